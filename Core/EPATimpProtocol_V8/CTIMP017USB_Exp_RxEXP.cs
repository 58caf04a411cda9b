/*
 * Holds the expansion sub-block of the receive block: a serial-number string of up to 32
 * characters, a uint ID and two label strings. Each is stored in a private struct behind a
 * validating setter that raises PropertyChanged. The serial number is the only field carried in
 * the command payload: GetEPACommandPayload appends it, and SetEPACommandPayload reads it back
 * from the first 32 characters. Config strings use block number 4 and the ID, and the parent
 * passes macro requests for sub-block 4 on to this class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
	public class CTIMP017USB_Exp_RxEXP : INotifyPropertyChanged
		{
		#region Parameter Definitions
		
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017USB_Exp_RxEXP
			{
			/// <summary>
			/// ByValTStr with SizeConst 32 marshals the serial number as a fixed 32-character
			/// buffer. This matches the 32 in its MaxParameterSize and in SetEPACommandPayload.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string TIMP017USB_Exp_RxEXP_EXP_SN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
			}
		
		private STIMP017USB_Exp_RxEXP _TIMP017USB_Exp_RxEXP;
		
		public string TIMP017USB_Exp_RxEXP_EXP_SN
			{
			get
				{
				return _TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN;
				}
			// A null serial number, or one over 32 characters, is rejected and the old one kept.
			// PropertyChanged still fires while notifications are on.
			set
				{
				if (value != _TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN)
					{
					string timp017usb_exp_rxexp_exp_sn = value;
					if (IsValidTIMP017USB_Exp_RxEXP_EXP_SN(timp017usb_exp_rxexp_exp_sn))
						{
						_TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN = timp017usb_exp_rxexp_exp_sn;
						}
					}
				if (_SendNotification)
					{
					OnPropertyChanged("TIMP017USB_Exp_RxEXP_EXP_SN");
					}
				}
			}
		
		public uint ID
			{
			get
				{
				return _TIMP017USB_Exp_RxEXP.ID;
				}
			// Caps the value at 4294967040 before validating it; the notification fires even when
			// the value is unchanged.
			set
				{
				if (value != _TIMP017USB_Exp_RxEXP.ID)
					{
					uint id = value;
					if (id > 4294967040)
						id = 4294967040;
					if (id < 0)
						id = 0;
					if (IsValidID(id))
						{
						_TIMP017USB_Exp_RxEXP.ID = id;
						}
					}
				if (_SendNotification)
					{
					OnPropertyChanged("ID");
					}
				}
			}
		
		public string RmrLabel
			{
			get
				{
				return _TIMP017USB_Exp_RxEXP.RmrLabel;
				}
			// A null value, or one over 255 characters, leaves the label as it was.
			set
				{
				if (value != _TIMP017USB_Exp_RxEXP.RmrLabel)
					{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
						{
						_TIMP017USB_Exp_RxEXP.RmrLabel = rmrlabel;
						}
					}
				if (_SendNotification)
					{
					OnPropertyChanged("RmrLabel");
					}
				}
			}
		
		public string RmrType
			{
			get
				{
				return _TIMP017USB_Exp_RxEXP.RmrType;
				}
			set
				{
				if (value != _TIMP017USB_Exp_RxEXP.RmrType)
					{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						{
						_TIMP017USB_Exp_RxEXP.RmrType = rmrtype;
						}
					}
				if (_SendNotification)
					{
					OnPropertyChanged("RmrType");
					}
				}
			}
		#endregion  // Parameter Definitions


		#region Properties and Public Methods

		/// <summary>
		/// The serial number is parameter 1 with 32 characters of payload. The other three are
		/// parameter 0 with size 0, so only the serial number adds to the payload length.
		/// </summary>
		public static uint TIMP017USB_Exp_RxEXP_EXP_SN_ParameterNumber
			{
			get { return 1; }
			}

		public static uint TIMP017USB_Exp_RxEXP_EXP_SN_MaxParameterSize
			{
			get { return (32); }
			}

		public static uint TIMP017USB_Exp_RxEXP_EXP_SN_PropertyID
			{
			get { return 2235; }
			}

		public static uint ID_ParameterNumber
			{
			get { return 0; }
			}

		public static uint ID_MaxParameterSize
			{
			get { return (0); }
			}

		public static uint ID_PropertyID
			{
			get { return 5480; }
			}

		public static uint RmrLabel_ParameterNumber
			{
			get { return 0; }
			}

		public static uint RmrLabel_MaxParameterSize
			{
			get { return (0); }
			}

		public static uint RmrLabel_PropertyID
			{
			get { return 65538; }
			}

		public static uint RmrType_ParameterNumber
			{
			get { return 0; }
			}

		public static uint RmrType_MaxParameterSize
			{
			get { return (0); }
			}

		public static uint RmrType_PropertyID
			{
			get { return 65539; }
			}


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected Boolean _SendNotification = true;

		/// <summary>
		/// Empty strings go into the struct before SetDefaultValues, which then resets every field
		/// through its setter.
		/// </summary>
		public CTIMP017USB_Exp_RxEXP()
			{
			this._TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN = System.String.Empty;
			this._TIMP017USB_Exp_RxEXP.RmrLabel = System.String.Empty;
			this._TIMP017USB_Exp_RxEXP.RmrType = System.String.Empty;
			this.SetDefaultValues();
			}

		public CTIMP017USB_Exp_RxEXP(CTIMP017USB_Exp_RxEXP timp017usb_exp_rxexp)
			: this()
			{
			this.SetValues(timp017usb_exp_rxexp);
			}
	
		~CTIMP017USB_Exp_RxEXP()
			{
			}
			
		/// <summary>
		/// Sets ID to 0. When this object is a child of the receive block, the parent's
		/// SetDefaultValues then sets the ID to 1.
		/// </summary>
		public virtual void SetDefaultValues()
			{
			TIMP017USB_Exp_RxEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			}

		/// <summary>
		/// Copies all four values through the setters, so invalid source values are dropped and
		/// notifications fire as for any assignment.
		/// </summary>
		public void SetValues(CTIMP017USB_Exp_RxEXP timp017usb_exp_rxexp)
			{
			this.TIMP017USB_Exp_RxEXP_EXP_SN = timp017usb_exp_rxexp.TIMP017USB_Exp_RxEXP_EXP_SN;
			this.ID = timp017usb_exp_rxexp.ID;
			this.RmrLabel = timp017usb_exp_rxexp.RmrLabel;
			this.RmrType = timp017usb_exp_rxexp.RmrType;
			}
	
		/// <summary>
		/// Strings compare by value with ==, so two instances with the same serial number, ID,
		/// label and type are equal.
		/// </summary>
		public override Boolean Equals(Object other)
			{
			return
				other is CTIMP017USB_Exp_RxEXP &&
				this._TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN == ((CTIMP017USB_Exp_RxEXP)other)._TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN &&
				this._TIMP017USB_Exp_RxEXP.ID == ((CTIMP017USB_Exp_RxEXP)other)._TIMP017USB_Exp_RxEXP.ID &&
				this._TIMP017USB_Exp_RxEXP.RmrLabel == ((CTIMP017USB_Exp_RxEXP)other)._TIMP017USB_Exp_RxEXP.RmrLabel &&
				this._TIMP017USB_Exp_RxEXP.RmrType == ((CTIMP017USB_Exp_RxEXP)other)._TIMP017USB_Exp_RxEXP.RmrType
				;
			}
	
		public override int GetHashCode()
			{
			return base.GetHashCode();
			}
	
		public virtual Boolean IsValid()
			{
			return
				(IsValidTIMP017USB_Exp_RxEXP_EXP_SN(_TIMP017USB_Exp_RxEXP.TIMP017USB_Exp_RxEXP_EXP_SN)) ||
				(IsValidID(_TIMP017USB_Exp_RxEXP.ID)) ||
				(IsValidRmrLabel(_TIMP017USB_Exp_RxEXP.RmrLabel)) ||
				(IsValidRmrType(_TIMP017USB_Exp_RxEXP.RmrType))
				;
			}

		/// <summary>
		/// With ID 1 the prefix is "4,1,". The overload it calls has an empty body, so configString
		/// comes back unchanged.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
			{
			String configBeginning = string.Format("{0},{1},", 4, ID);
			GetEPAConfigString(configBeginning, ref configString);
			}

		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
			{
			}

		/// <summary>
		/// Replaces configString; for ID 1 it becomes "4,1".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
			{
			configString = System.String.Format("{0},{1}", 4, ID);
			}

		/// <summary>
		/// Resets macrostring to empty. The only listed case, 4, does nothing, so the result is
		/// always empty.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
			{
			macrostring = String.Empty;
			String macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
				{
				case 4:
					break;

				}
 			}

		/// <summary>
		/// 32 for the serial number plus 0 for the ID gives "32".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
			{
			uint payLoadLength = TIMP017USB_Exp_RxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payLoadLength);
			}

		/// <summary>
		/// Appends the serial number as it is, without padding, so a 10-character serial adds 10
		/// characters, not 32.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
			{
			payload = payload + TIMP017USB_Exp_RxEXP_EXP_SN;
			}

		/// <summary>
		/// Takes the first 32 characters and strips NUL characters from both ends; "ABC" followed
		/// by 29 NULs becomes "ABC". Substring throws ArgumentOutOfRangeException when payload
		/// holds fewer than 32 characters. The result goes through the setter's 32-character check.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
			{
			int start = 0;
			TIMP017USB_Exp_RxEXP_EXP_SN = payload.Substring(start, 32).Trim('\0');
			start += 32;
			}
	
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
			{
			if (PropertyChanged != null)
				if (this._SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

		/// <summary>
		/// Sets only this object's flag; this class holds no children to pass it on to.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
			{
			_SendNotification = send;
			}

		/// <summary>
		/// Rejects null and strings over 32 characters; the empty default passes.
		/// </summary>
		protected Boolean IsValidTIMP017USB_Exp_RxEXP_EXP_SN(string timp017usb_exp_rxexp_exp_sn)
			{ 
			Boolean valid = true;
			if (timp017usb_exp_rxexp_exp_sn == null || (timp017usb_exp_rxexp_exp_sn.Length < 0 || timp017usb_exp_rxexp_exp_sn.Length > 32))
				{
				valid = false;
				}
			return valid;
			} // IsValidTIMP017USB_Exp_RxEXP_EXP_SN

		/// <summary>
		/// Accepts 0 through 4294967040, the same cap the ID setter applies.
		/// </summary>
		protected Boolean IsValidID(uint id)
			{ 
			Boolean valid = true;
			if (id < 0 || id > 4294967040.0)
				{
				valid = false;
				}
			else if ((id-0)%1 != 0 && id != 4294967040.0)
				{
				valid = false;
				}
			return valid;
			} // IsValidID


		protected Boolean IsValidRmrLabel(string rmrlabel)
			{ 
			Boolean valid = true;
			if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
				{
				valid = false;
				}
			return valid;
			} // IsValidRmrLabel


		protected Boolean IsValidRmrType(string rmrtype)
			{ 
			Boolean valid = true;
			if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
				{
				valid = false;
				}
			return valid;
			} // IsValidRmrType

		#endregion  // Properties and Public Methods

		#region Private and Internal Methods

		#endregion // Private and Internal Methods
		}
	
}
