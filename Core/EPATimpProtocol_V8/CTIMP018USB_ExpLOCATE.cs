/*
 * Holds one locate-block record (mode, timeout and enable bytes, an ID and two free-text strings)
 * in a private struct, with setters that clamp each value into range, validate it, store it and
 * raise PropertyChanged. Construction applies defaults through those setters, timeout 30 and the
 * rest 0 or empty, and the copy path reuses them so copied values are checked again. Output comes
 * as three config lines under block 4 and the ID, a group header, a per-parameter macro line and a
 * command payload whose declared length is 11. SetEPACommandPayload must read the three numeric
 * fields in the same order GetEPACommandPayload writes them: mode, timeout, enable.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP018USB_ExpLOCATE : INotifyPropertyChanged
	{
		//Property Block

		public byte TIMP018USB_ExpLOCATE_LOCATE_MODE
		{
			get { return m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_MODE; }
			// Mode is clamped to 0..1, so assigning 3 stores 1; the event fires even when the
			// value did not change.
			set
			{
				if (value != m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_MODE)
				{
					var for_value = value;
					if (for_value > (1))
						for_value = 1;
					if (for_value < (0))
						for_value = 0;
					if (IsValidTIMP018USB_ExpLOCATE_LOCATE_MODE(for_value))
						m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_MODE = for_value;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018USB_ExpLOCATE_LOCATE_MODE");
			}
		}
		
		public byte TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT
		{
			get { return m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT; }
			// Timeout is clamped to 1..60: assigning 0 stores 1 and assigning 200 stores 60. The
			// struct starts at 0, so the default of 30 differs from it and is stored.
			set
			{
				if (value != m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT)
				{
					var for_value = value;
					if (for_value > (60))
						for_value = 60;
					if (for_value < (1))
						for_value = 1;
					if (IsValidTIMP018USB_ExpLOCATE_LOCATE_TIMEOUT(for_value))
						m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT = for_value;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT");
			}
		}
		
		public byte TIMP018USB_ExpLOCATE_LOCATE_ENABLE
		{
			get { return m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_ENABLE; }
			// Same 0..1 clamping as mode.
			set
			{
				if (value != m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_ENABLE)
				{
					var for_value = value;
					if (for_value > (1))
						for_value = 1;
					if (for_value < (0))
						for_value = 0;
					if (IsValidTIMP018USB_ExpLOCATE_LOCATE_ENABLE(for_value))
						m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_ENABLE = for_value;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018USB_ExpLOCATE_LOCATE_ENABLE");
			}
		}
		
		public uint ID
		{
			get { return m_TIMP018USB_ExpLOCATE.ID; }
			// Values above 4294967040 are lowered to that ceiling before validation, so 4294967295
			// stores 4294967040.
			set
			{
				if (value != m_TIMP018USB_ExpLOCATE.ID)
				{
					var for_value = value;
					if (for_value > 4294967040)
						for_value = 4294967040;
					if (for_value < (0))
						for_value = 0;
					if (IsValidID(for_value))
						m_TIMP018USB_ExpLOCATE.ID = for_value;
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel
		{
			get { return m_TIMP018USB_ExpLOCATE.RmrLabel; }
			// A null string or one over 255 characters is ignored and the previous value kept;
			// PropertyChanged is still raised.
			set
			{
				if (value != m_TIMP018USB_ExpLOCATE.RmrLabel)
				{
					var for_value = value;
					if (IsValidRmrLabel(for_value))
						m_TIMP018USB_ExpLOCATE.RmrLabel = for_value;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get { return m_TIMP018USB_ExpLOCATE.RmrType; }
			// Same non-null, 255-character rule as RmrLabel.
			set
			{
				if (value != m_TIMP018USB_ExpLOCATE.RmrType)
				{
					var for_value = value;
					if (IsValidRmrType(for_value))
						m_TIMP018USB_ExpLOCATE.RmrType = for_value;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		
		
		/// <summary>
		/// Parameter numbers 1 to 3 match the parameter field of the config lines and the macro
		/// switch cases; the MaxParameterSize values 3, 5 and 3 are the widths passed when the
		/// payload is built and read.
		/// </summary>
		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_MODE_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_MODE_PropertyID
		{
			get { return 2540; }
		}
		
		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
		{
			get { return 5; }
		}

		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
		{
			get { return 2541; }
		}
		
		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
		{
			get { return 3; }
		}

		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 TIMP018USB_ExpLOCATE_LOCATE_ENABLE_PropertyID
		{
			get { return 2542; }
		}
		
		/// <summary>
		/// Zero widths keep ID, RmrLabel and RmrType out of the payload length and the payload
		/// itself.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}
		
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		

		/// <summary>
		/// Strings are set to empty before SetDefaultValues so they stay non-null even if a
		/// subclass overrides it; the byte fields get their defaults through the setters.
		/// </summary>
		public CTIMP018USB_ExpLOCATE()
		{
			m_TIMP018USB_ExpLOCATE.RmrLabel = string.Empty;
			m_TIMP018USB_ExpLOCATE.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults run first through this(), then SetValues copies the source through the setters;
		/// a null source throws NullReferenceException.
		/// </summary>
		public CTIMP018USB_ExpLOCATE(CTIMP018USB_ExpLOCATE timp018usb_explocate)
			:this()
		{
			SetValues(timp018usb_explocate);
		}

		~CTIMP018USB_ExpLOCATE()
		{
		}

		/// <summary>
		/// Each assignment goes through its setter, so defaults are clamped and raise notifications
		/// like any other write.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018USB_ExpLOCATE_LOCATE_MODE = 0;
			TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT = 30;
			TIMP018USB_ExpLOCATE_LOCATE_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters; values read from another instance were
		/// already clamped, so they pass unchanged.
		/// </summary>
		public void SetValues(CTIMP018USB_ExpLOCATE timp018usb_explocate)
		{
			TIMP018USB_ExpLOCATE_LOCATE_MODE = timp018usb_explocate.TIMP018USB_ExpLOCATE_LOCATE_MODE;
			TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT = timp018usb_explocate.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT;
			TIMP018USB_ExpLOCATE_LOCATE_ENABLE = timp018usb_explocate.TIMP018USB_ExpLOCATE_LOCATE_ENABLE;
			ID = timp018usb_explocate.ID;
			RmrLabel = timp018usb_explocate.RmrLabel;
			RmrType = timp018usb_explocate.RmrType;
		}
		
		/// <summary>
		/// Compares all six stored fields directly; strings compare by value and objects of other
		/// types are unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018USB_ExpLOCATE &&
				m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_MODE == ((CTIMP018USB_ExpLOCATE)other).m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_MODE &&
				m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP018USB_ExpLOCATE)other).m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT &&
				m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_ENABLE == ((CTIMP018USB_ExpLOCATE)other).m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_ENABLE &&
				m_TIMP018USB_ExpLOCATE.ID == ((CTIMP018USB_ExpLOCATE)other).m_TIMP018USB_ExpLOCATE.ID &&
				m_TIMP018USB_ExpLOCATE.RmrLabel == ((CTIMP018USB_ExpLOCATE)other).m_TIMP018USB_ExpLOCATE.RmrLabel &&
				m_TIMP018USB_ExpLOCATE.RmrType == ((CTIMP018USB_ExpLOCATE)other).m_TIMP018USB_ExpLOCATE.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidTIMP018USB_ExpLOCATE_LOCATE_MODE(m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_MODE) ||
				IsValidTIMP018USB_ExpLOCATE_LOCATE_TIMEOUT(m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT) ||
				IsValidTIMP018USB_ExpLOCATE_LOCATE_ENABLE(m_TIMP018USB_ExpLOCATE.TIMP018USB_ExpLOCATE_LOCATE_ENABLE) ||
				IsValidID(m_TIMP018USB_ExpLOCATE.ID) ||
				IsValidRmrLabel(m_TIMP018USB_ExpLOCATE.RmrLabel) ||
				IsValidRmrType(m_TIMP018USB_ExpLOCATE.RmrType);
		}
		
		
		/// <summary>
		/// The prefix is block 4 plus the ID; with ID 7 and defaults the overload appends 4,7,4,1,0
		/// then 4,7,4,2,30 then 4,7,4,3,0, each ended by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",
				(UInt16)(4), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString, so several records can share one string; lines come in
		/// parameter order 1, 2, 3.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)(4), (UInt16)(1), TIMP018USB_ExpLOCATE_LOCATE_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)(4), (UInt16)(2), TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)(4), (UInt16)(3), TIMP018USB_ExpLOCATE_LOCATE_ENABLE);
		}
		
		/// <summary>
		/// Overwrites configString instead of appending; ID 7 gives 4,7.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",
				(UInt16)(4), ID);
		}

		/// <summary>
		/// macrostring starts empty and is filled only for sub-block 4 with parameters 1 to 3, as
		/// the prefix followed by the value; prefix P and timeout 30 give P,30, and any other pair
		/// returns empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macrobeginning = string.Format("{0},{1},{2},",
				prefix, subBlockNumber, parameterNumber);


		switch (subBlockNumber)
		{
		case 4:
		{
			switch (parameterNumber) {
			case 1: {
				macrostring = string.Format("{0},{1}",
					prefix, TIMP018USB_ExpLOCATE_LOCATE_MODE);
				break;
			}
			case 2: {
				macrostring = string.Format("{0},{1}",
					prefix, TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT);
				break;
			}
			case 3: {
				macrostring = string.Format("{0},{1}",
					prefix, TIMP018USB_ExpLOCATE_LOCATE_ENABLE);
				break;
			}}

			break;
			}

		
		}
		}

		/// <summary>
		/// 3 + 5 + 3 + 0 = 11, returned as the text 11.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadlength = (TIMP018USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize + 
				TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize + 
				TIMP018USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize);
			
			payloadLength = string.Format("{0}", payloadlength);
		}

		/// <summary>
		/// Fields are appended in the order mode, timeout, enable, each with its MaxParameterSize;
		/// the value's digit count is passed alongside, for example 2 for a timeout of 30.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpLOCATE_LOCATE_MODE, TIMP018USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize, (TIMP018USB_ExpLOCATE_LOCATE_MODE.ToString()).Length);
			payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT, TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, (TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT.ToString()).Length);
			payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpLOCATE_LOCATE_ENABLE, TIMP018USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, (TIMP018USB_ExpLOCATE_LOCATE_ENABLE.ToString()).Length);
		}

		/// <summary>
		/// index is shared by the three reads and passed by reference so each conversion can
		/// continue where the previous one ended. Values go through the setters, so a decoded
		/// timeout of 0 becomes 1 and one above 60 becomes 60, while a number above 255 makes
		/// Convert.ToByte throw OverflowException before any setter runs.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			TIMP018USB_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
			TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			TIMP018USB_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));

		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		/// <summary>
		/// Disabling stops PropertyChanged, but setters still store values.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		/// <summary>
		/// Accepts only 0 and 1; the enable check applies the same range.
		/// </summary>
		protected bool IsValidTIMP018USB_ExpLOCATE_LOCATE_MODE(byte timp018usb_explocate_locate_mode)
		{
			bool valid = true;
			if (timp018usb_explocate_locate_mode < 0 ||
				timp018usb_explocate_locate_mode > 1)
			{
				valid = false;
			}
			else if ((timp018usb_explocate_locate_mode - 0) % 1 != 0 && timp018usb_explocate_locate_mode != 1)
			{
				valid = false;
			}

			return valid;
		}


		/// <summary>
		/// Accepts 1 to 60, so values arriving from the clamping setter already pass.
		/// </summary>
		protected bool IsValidTIMP018USB_ExpLOCATE_LOCATE_TIMEOUT(byte timp018usb_explocate_locate_timeout)
		{
			bool valid = true;
			if (timp018usb_explocate_locate_timeout < 1 ||
				timp018usb_explocate_locate_timeout > 60)
			{
				valid = false;
			}
			else if ((timp018usb_explocate_locate_timeout - 1) % 1 != 0 && timp018usb_explocate_locate_timeout != 60)
			{
				valid = false;
			}

			return valid;
		}


		protected bool IsValidTIMP018USB_ExpLOCATE_LOCATE_ENABLE(byte timp018usb_explocate_locate_enable)
		{
			bool valid = true;
			if (timp018usb_explocate_locate_enable < 0 ||
				timp018usb_explocate_locate_enable > 1)
			{
				valid = false;
			}
			else if ((timp018usb_explocate_locate_enable - 0) % 1 != 0 && timp018usb_explocate_locate_enable != 1)
			{
				valid = false;
			}

			return valid;
		}


		/// <summary>
		/// Accepts any uint up to 4294967040.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 ||
				id > 4294967040)
			{
				valid = false;
			}
			else if ((id - 0) % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}


		/// <summary>
		/// Empty strings pass; null or longer than 255 characters fail.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				valid = false;
			}


			return valid;
		}


		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				valid = false;
			}


			return valid;
		}


		/// <summary>
		/// Backing store read by every getter and compared by Equals; apart from the constructor's
		/// string seeding, writes go through the setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018USB_ExpLOCATE
		{
			public byte TIMP018USB_ExpLOCATE_LOCATE_MODE;
			public byte TIMP018USB_ExpLOCATE_LOCATE_TIMEOUT;
			public byte TIMP018USB_ExpLOCATE_LOCATE_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;

		};

		private STIMP018USB_ExpLOCATE m_TIMP018USB_ExpLOCATE;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true; SetSendNotification(false) lets fields be written without raising
		/// PropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
	};
}
