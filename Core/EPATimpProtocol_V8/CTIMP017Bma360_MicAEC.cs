/*
 * Holds one microphone echo-cancellation settings record as a packed struct behind
 * change-notifying properties, and turns those values into and out of the text forms of a
 * parameter protocol. Every property setter keeps its value inside a fixed range, then raises
 * PropertyChanged unless notifications are switched off. The config, macro and payload methods
 * only read the enable flag and the reference gain, through sub-block 2 with parameter numbers 1
 * and 2. Static getters supply each field's parameter number, maximum encoded size and property
 * ID, and the payload methods use the sizes as field widths. SetEPACommandPayload must read fields
 * in the same order GetEPACommandPayload writes them.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Xml.Linq;
using PelreTix;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Bma360_MicAEC : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with one-byte packing keeps the fields in declaration order with no
		/// padding between them.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017Bma360_MicAEC
		{
			public Byte TIMP017Bma360_MicAEC_AEC_ENABLE; // Valid range: 0 - 2
			public Int16 TIMP017Bma360_MicAEC_AEC_REFGAIN; // Valid range: -12 - 12
			public UInt32 ID; // Valid range: 0 - 4294967040
			public String RmrLabel; // Valid range: 0 - 255
			public String RmrType; // Valid range: 0 - 255
		}
		
		/// <summary>
		/// The one store behind all five public properties; Equals compares these fields directly.
		/// </summary>
		private STIMP017Bma360_MicAEC _TIMP017Bma360_MicAEC;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		
		public CTIMP017Bma360_MicAEC()
		{
			// The strings start empty rather than null, so the later assignment of "" in
			// SetDefaultValues finds an equal value and only raises the notification.
			_TIMP017Bma360_MicAEC.RmrLabel = string.Empty;
			_TIMP017Bma360_MicAEC.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so every copied
		/// value is clamped and checked again.
		/// </summary>
		public CTIMP017Bma360_MicAEC(CTIMP017Bma360_MicAEC timp017bma360_micaec) : this()
		{
			SetValues(timp017bma360_micaec);
		}
		
		~CTIMP017Bma360_MicAEC()
		{
		}
		
		public Byte TIMP017Bma360_MicAEC_AEC_ENABLE
		{
			get
			{
				return _TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_ENABLE;
			}
			set
			{
				// An unchanged value skips the store, but the notification below still fires on
				// every assignment.
				if (value != this._TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_ENABLE)
				{
					Byte tmp = value;
					// Out-of-range input is clamped rather than rejected: assigning 5 stores 2.
					if (tmp > 2)
					{
						tmp = 2;
					}
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP017Bma360_MicAEC_AEC_ENABLE(tmp))
					{
						this._TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_ENABLE = tmp;
					}
				}
				
				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicAEC_AEC_ENABLE");
			}
		}

		public Int16 TIMP017Bma360_MicAEC_AEC_REFGAIN
		{
			get
			{
				return _TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_REFGAIN;
			}
			set
			{
				if (value != this._TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_REFGAIN)
				{
					Int16 tmp = value;
					// Assigning 20 stores 12 and assigning -30 stores -12; the check below then
					// always passes.
					if (tmp > 12)
					{
						tmp = 12;
					}
					if (tmp < -12)
					{
						tmp = -12;
					}
					if (IsValidTIMP017Bma360_MicAEC_AEC_REFGAIN(tmp))
					{
						this._TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_REFGAIN = tmp;
					}
				}
				
				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicAEC_AEC_REFGAIN");
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP017Bma360_MicAEC.ID;
			}
			set
			{
				if (value != this._TIMP017Bma360_MicAEC.ID)
				{
					UInt32 tmp = value;
					// Values above 4294967040 are clamped down to that limit.
					if (tmp > 4294967040)
					{
						tmp = 4294967040;
					}
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidID(tmp))
					{
						this._TIMP017Bma360_MicAEC.ID = tmp;
					}
				}
				
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
			get
			{
				return _TIMP017Bma360_MicAEC.RmrLabel;
			}
			set
			{
				if (value != this._TIMP017Bma360_MicAEC.RmrLabel)
				{
					String tmp = value;
					// Strings are not clamped: null or a string longer than 255 characters fails
					// the check and the old value stays.
					if (IsValidRmrLabel(tmp))
					{
						this._TIMP017Bma360_MicAEC.RmrLabel = tmp;
					}
				}
				
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
			get
			{
				return _TIMP017Bma360_MicAEC.RmrType;
			}
			set
			{
				if (value != this._TIMP017Bma360_MicAEC.RmrType)
				{
					String tmp = value;
					if (IsValidRmrType(tmp))
					{
						this._TIMP017Bma360_MicAEC.RmrType = tmp;
					}
				}
				
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Parameter numbers 1 and 2 match the numbers written by GetEPAConfigString and matched in
		/// GetEPAMacroString.
		/// </summary>
		public static UInt32 TIMP017Bma360_MicAEC_AEC_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Maximum sizes are summed by GetEPAPayloadLength and used as field widths by the payload
		/// methods.
		/// </summary>
		public static UInt32 TIMP017Bma360_MicAEC_AEC_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 TIMP017Bma360_MicAEC_AEC_ENABLE_PropertyID
		{
			get
			{
				return 3775;
			}
		}

		public static UInt32 TIMP017Bma360_MicAEC_AEC_REFGAIN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static UInt32 TIMP017Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize
		{
			get
			{
				return 8;
			}
		}

		public static UInt32 TIMP017Bma360_MicAEC_AEC_REFGAIN_PropertyID
		{
			get
			{
				return 3776;
			}
		}

		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so each raises PropertyChanged while
			// notifications are on.
			TIMP017Bma360_MicAEC_AEC_ENABLE = 0;
			TIMP017Bma360_MicAEC_AEC_REFGAIN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		public void SetValues(CTIMP017Bma360_MicAEC timp017bma360_micaec)
		{
			TIMP017Bma360_MicAEC_AEC_ENABLE = timp017bma360_micaec.TIMP017Bma360_MicAEC_AEC_ENABLE;
			TIMP017Bma360_MicAEC_AEC_REFGAIN = timp017bma360_micaec.TIMP017Bma360_MicAEC_AEC_REFGAIN;
			ID = timp017bma360_micaec.ID;
			RmrLabel = timp017bma360_micaec.RmrLabel;
			RmrType = timp017bma360_micaec.RmrType;
		}
		public override bool Equals(object other)
		{
			bool bEquals = (other is CTIMP017Bma360_MicAEC);
			bEquals = bEquals && _TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_ENABLE == ((CTIMP017Bma360_MicAEC)other)._TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_ENABLE;
			bEquals = bEquals && _TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_REFGAIN == ((CTIMP017Bma360_MicAEC)other)._TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_REFGAIN;
			bEquals = bEquals && _TIMP017Bma360_MicAEC.ID == ((CTIMP017Bma360_MicAEC)other)._TIMP017Bma360_MicAEC.ID;
			bEquals = bEquals && _TIMP017Bma360_MicAEC.RmrLabel == ((CTIMP017Bma360_MicAEC)other)._TIMP017Bma360_MicAEC.RmrLabel;
			bEquals = bEquals && _TIMP017Bma360_MicAEC.RmrType == ((CTIMP017Bma360_MicAEC)other)._TIMP017Bma360_MicAEC.RmrType;
			return bEquals;
		}
		public override int GetHashCode() { return base.GetHashCode(); }
		/// <summary>
		/// Each field check runs on the stored value and the results are joined with |=, so the
		/// result is true when at least one check passes.
		/// </summary>
		public virtual bool IsValid()
		{
			bool bValid = IsValidTIMP017Bma360_MicAEC_AEC_ENABLE(_TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_ENABLE);
			bValid |= IsValidTIMP017Bma360_MicAEC_AEC_REFGAIN(_TIMP017Bma360_MicAEC.TIMP017Bma360_MicAEC_AEC_REFGAIN);
			bValid |= IsValidID(_TIMP017Bma360_MicAEC.ID);
			bValid |= IsValidRmrLabel(_TIMP017Bma360_MicAEC.RmrLabel);
			bValid |= IsValidRmrType(_TIMP017Bma360_MicAEC.RmrType);
			return bValid;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the "2,<ID>," prefix that starts every line the overload below appends.
			String configBeginning = String.Format("{0},{1},",(ushort)2,ID);
			GetEPAConfigString(configBeginning,ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning,ref string configString)
		{
			// Appends rather than replaces; with ID 5, enable 1 and gain -3 it adds
			// "2,5,2,1,1\r\n" and then "2,5,2,2,-3\r\n".
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2,(ushort)1,TIMP017Bma360_MicAEC_AEC_ENABLE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2,(ushort)2,TIMP017Bma360_MicAEC_AEC_REFGAIN);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, so with ID 5 it becomes
			// "2,5".
			configString = String.Format("{0},{1}",(ushort)2,ID);
		}
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 2 or any parameter other than 1 or 2
			// leaves an empty string.
			macrostring = String.Empty;
			switch(subBlockNumber)
			{
				case 2:
					switch(parameterNumber)
					{
						case 1:
							// With prefix "P" and enable 1 this gives "P,1".
							macrostring = String.Format("{0},{1}",prefix,TIMP017Bma360_MicAEC_AEC_ENABLE);
							break;
						case 2:
							macrostring = String.Format("{0},{1}",prefix,TIMP017Bma360_MicAEC_AEC_REFGAIN);
							break;
					}
					break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 3 + 8 + 0 = 11; the label and type strings add nothing.
			UInt32 payload = TIMP017Bma360_MicAEC_AEC_ENABLE_MaxParameterSize + TIMP017Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}",payload);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable is written before gain, each padded to its maximum size, and that order is
			// what SetEPACommandPayload reads back.
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAEC_AEC_ENABLE,TIMP017Bma360_MicAEC_AEC_ENABLE_MaxParameterSize,TIMP017Bma360_MicAEC_AEC_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicAEC_AEC_REFGAIN,TIMP017Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize,TIMP017Bma360_MicAEC_AEC_REFGAIN.ToString().Length);
		}
		public virtual void SetEPACommandPayload(String payload)
		{
			// The same startIndex is passed by reference to both reads, so the gain read continues
			// where the enable read left off.
			int startIndex = 0;
			// Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number is
			// outside their type's range; values that fit are then clamped by the setters.
			TIMP017Bma360_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMP017Bma360_MicAEC_AEC_ENABLE_MaxParameterSize));
			TIMP017Bma360_MicAEC_AEC_REFGAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMP017Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize));
		}
		/// <summary>
		/// Calling with false silences every setter's notification until it is called again with
		/// true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		protected bool IsValidTIMP017Bma360_MicAEC_AEC_ENABLE(Byte timp017bma360_micaec_aec_enable)
		{
			bool bValid = true;
			// The range is inclusive, 0 to 2; the setter clamps before calling this, so from that
			// path it always passes.
			if (timp017bma360_micaec_aec_enable <0 || timp017bma360_micaec_aec_enable >2) bValid = false;else if (timp017bma360_micaec_aec_enable % 1 != 0 && timp017bma360_micaec_aec_enable != 2)
				bValid = false;
			return bValid;
		}
		protected bool IsValidTIMP017Bma360_MicAEC_AEC_REFGAIN(Int16 timp017bma360_micaec_aec_refgain)
		{
			bool bValid = true;
			// Inclusive range -12 to 12, matching the setter's clamp bounds.
			if (timp017bma360_micaec_aec_refgain <-12 || timp017bma360_micaec_aec_refgain >12) bValid = false;else if ((timp017bma360_micaec_aec_refgain-(-12)) % 1 != 0 && timp017bma360_micaec_aec_refgain != 12)
				bValid = false;
			return bValid;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool bValid = true;
			// Inclusive upper bound 4294967040, the same limit the ID setter clamps to.
			if (id <0 || id >4294967040) bValid = false;else if (id % 1 != 0 && id != 4294967040)
				bValid = false;
			return bValid;
		}
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool bValid = true;
			// Null fails, as does anything over 255 characters; an empty string passes.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) bValid = false;
			return bValid;
		}
		protected bool IsValidRmrType(String rmrtype)
		{
			bool bValid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) bValid = false;
			return bValid;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so callers other than the setters are also silenced while
			// notifications are off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		
	} // class CTIMP017Bma360_MicAEC
} // namespace EPATimpProtocol_V8
