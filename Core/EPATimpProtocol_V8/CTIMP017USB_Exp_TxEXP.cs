/*
 * Holds a serial-number string, a numeric ID and two free-text fields in a private struct, and
 * exposes each through a property whose setter validates before storing and then raises
 * PropertyChanged while notifications are enabled. Construction resets every field through
 * SetDefaultValues, and the copy constructor then copies each property from the source through the
 * same setters. For the command payload, the serial number uses a 32-character slot:
 * GetEPACommandPayload appends the string as it stands, and SetEPACommandPayload reads the first
 * 32 characters back. Config and group strings begin with block number 4 followed by the ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
	public class CTIMP017USB_Exp_TxEXP : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout, Pack = 1 and CharSet.Auto only shape interop marshalling; inside this
		/// class the struct is simply the backing store for all four properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017USB_Exp_TxEXP
		{
			public string TIMP017USB_Exp_TxEXP_EXP_SN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		
		/// <summary>
		/// Being a value type, this struct is compared field by field in Equals, not by reference.
		/// </summary>
		private STIMP017USB_Exp_TxEXP _TIMP017USB_Exp_TxEXP;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged; SetSendNotification is the
		/// only shown method that changes it.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Strings start as empty rather than null, so the struct holds no null strings even before
		/// SetDefaultValues runs; because SetDefaultValues is virtual, a derived override also runs
		/// from here.
		/// </summary>
		public CTIMP017USB_Exp_TxEXP()
		{
			 _TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN = String.Empty;
			 _TIMP017USB_Exp_TxEXP.RmrLabel = String.Empty;
			 _TIMP017USB_Exp_TxEXP.RmrType = String.Empty;
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// A null source throws NullReferenceException in SetValues on its first property read.
		/// </summary>
		public CTIMP017USB_Exp_TxEXP(CTIMP017USB_Exp_TxEXP timp017usb_exp_txexp) : this()
		{
			SetValues(timp017usb_exp_txexp);
		}
		
		/// <summary>
		/// Each assignment goes through its setter, so one PropertyChanged per property is raised
		/// while notifications are on, even when the value is already the default.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017USB_Exp_TxEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		public void SetValues(CTIMP017USB_Exp_TxEXP timp017usb_exp_txexp)
		{
			TIMP017USB_Exp_TxEXP_EXP_SN = timp017usb_exp_txexp.TIMP017USB_Exp_TxEXP_EXP_SN;
			ID = timp017usb_exp_txexp.ID;
			RmrLabel = timp017usb_exp_txexp.RmrLabel;
			RmrType = timp017usb_exp_txexp.RmrType;
		}
		
		~CTIMP017USB_Exp_TxEXP() 
		{
		}

		
		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			if(PropertyChanged != null && _SendNotification == true) 
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		
		/// <summary>
		/// A differing value that fails validation (null or longer than 32 characters) is dropped
		/// and the old value stays, yet PropertyChanged is still raised; it is also raised when the
		/// value is unchanged.
		/// </summary>
		public string TIMP017USB_Exp_TxEXP_EXP_SN
		{
			get { return _TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN)
				{
					string imp017usb_exp_txexp_exp_sn = value;
					if(IsValidTIMP017USB_Exp_TxEXP_EXP_SN(imp017usb_exp_txexp_exp_sn))
						_TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN = imp017usb_exp_txexp_exp_sn;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("TIMP017USB_Exp_TxEXP_EXP_SN");
			}
		}
		
		/// <summary>
		/// Parameter 1 with a 32-character slot; GetEPAPayloadLength and SetEPACommandPayload both
		/// take their sizes from MaxParameterSize.
		/// </summary>
		public static uint TIMP017USB_Exp_TxEXP_EXP_SN_ParameterNumber { get { return 1; } }
		public static uint TIMP017USB_Exp_TxEXP_EXP_SN_MaxParameterSize { get { return 32; } }
		public static uint TIMP017USB_Exp_TxEXP_EXP_SN_PropertyID { get { return 2267; } } 
		
		
		public uint ID
		{
			get { return _TIMP017USB_Exp_TxEXP.ID; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxEXP.ID)
				{
					uint id = value;
					// Values above 4294967040 are clamped, not rejected: uint.MaxValue
					// (4294967295) becomes 4294967040 and is stored.
					if(id > 4294967040) id = 4294967040;
					if(id < 0) id = 0;
					if(IsValidID(id))
						_TIMP017USB_Exp_TxEXP.ID = id;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("ID");
			}
		}
		
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } } 
		
		
		public string RmrLabel
		{
			get { return _TIMP017USB_Exp_TxEXP.RmrLabel; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxEXP.RmrLabel)
				{
					string rmrlabel = value;
					if(IsValidRmrLabel(rmrlabel))
						_TIMP017USB_Exp_TxEXP.RmrLabel = rmrlabel;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } } 
		
		
		public string RmrType
		{
			get { return _TIMP017USB_Exp_TxEXP.RmrType; }
			set 
			{
				if(value != _TIMP017USB_Exp_TxEXP.RmrType)
				{
					string rmrtype = value;
					if(IsValidRmrType(rmrtype))
						_TIMP017USB_Exp_TxEXP.RmrType = rmrtype;
				}
				if(_SendNotification == true)  
					OnPropertyChanged("RmrType");
			}
		}
		
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } } 
		

		public override bool Equals(object other)
		{
			return other is CTIMP017USB_Exp_TxEXP && 
			_TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN == ((CTIMP017USB_Exp_TxEXP) other)._TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN && 
			_TIMP017USB_Exp_TxEXP.ID == ((CTIMP017USB_Exp_TxEXP) other)._TIMP017USB_Exp_TxEXP.ID && 
			_TIMP017USB_Exp_TxEXP.RmrLabel == ((CTIMP017USB_Exp_TxEXP) other)._TIMP017USB_Exp_TxEXP.RmrLabel && 
			_TIMP017USB_Exp_TxEXP.RmrType == ((CTIMP017USB_Exp_TxEXP) other)._TIMP017USB_Exp_TxEXP.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			 return IsValidTIMP017USB_Exp_TxEXP_EXP_SN(_TIMP017USB_Exp_TxEXP.TIMP017USB_Exp_TxEXP_EXP_SN) || 
			IsValidID(_TIMP017USB_Exp_TxEXP.ID) || 
			IsValidRmrLabel(_TIMP017USB_Exp_TxEXP.RmrLabel) || 
			IsValidRmrType(_TIMP017USB_Exp_TxEXP.RmrType);
		}

		/// <summary>
		/// With ID 7 the prefix is "4,7,", which is handed to the two-argument overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 4, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
}

		/// <summary>
		/// Overwrites rather than appends, and has no trailing comma: ID 7 gives "4,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result is reset first, so a caller always receives a string and never a stale
			// value.
			macrostring = String.Empty;
			string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if(subBlockNumber == 4)
			{
			
			}
			
		}

		/// <summary>
		/// 32 + 0 gives a length of 32, returned as the decimal text "32".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP017USB_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Appends to whatever the caller already built rather than replacing it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			payload += TIMP017USB_Exp_TxEXP_EXP_SN;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			
			// Substring throws ArgumentOutOfRangeException when the payload is shorter than 32
			// characters; Trim('\0') removes NUL characters from both ends, so "ABC" followed by
			// 29 NULs becomes "ABC" before the setter validates it.
			TIMP017USB_Exp_TxEXP_EXP_SN = payload.Substring(payloadIndex , (int)TIMP017USB_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP017USB_Exp_TxEXP_EXP_SN_MaxParameterSize;
		}
		
		/// <summary>
		/// Turning this off stops notifications from every setter, but values are still stored.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		

		/// <summary>
		/// Accepts the empty string and anything up to 32 characters; null is rejected.
		/// </summary>
		protected bool IsValidTIMP017USB_Exp_TxEXP_EXP_SN(string timp017usb_exp_txexp_exp_sn)
		{
			 bool valid = true;
			 
			 if(timp017usb_exp_txexp_exp_sn == null || timp017usb_exp_txexp_exp_sn.Length < 0 || timp017usb_exp_txexp_exp_sn.Length > 32) valid = false;
			 
			 return valid;
		}
		
		/// <summary>
		/// Accepts IDs from 0 through 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			 bool valid = true;
			 
			 if (id < 0 || id > 4294967040) valid = false; 
			 else if (id % 1 != 0 && id != 4294967040) valid = false; 
			 return valid;
		}
		
		/// <summary>
		/// Labels and types (next method) may be empty or up to 255 characters; null is rejected.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			 bool valid = true;
			 
			 if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
			 
			 return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			 bool valid = true;
			 
			 if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
			 
			 return valid;
		}
	
	}
}
