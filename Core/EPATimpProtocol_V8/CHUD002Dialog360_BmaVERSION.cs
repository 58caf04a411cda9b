/*
 * Holds three version texts plus a numeric ID and label and type strings in one private struct.
 * Each value is exposed through a property whose setter validates the value before storing it,
 * then raises PropertyChanged. Static getters pair each value with a parameter number, a maximum
 * size and a property ID; the three version texts are parameters 1 to 3 and each has a
 * 128-character slot. GetEPACommandPayload writes the texts as three NUL-padded 128-character
 * blocks and SetEPACommandPayload reads them back at the same offsets, so both must keep the same
 * order and widths. Config strings start with block number 13 and the ID, and SetSendNotification
 * can mute the events.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Linq;
using System.ComponentModel;



namespace EPATimpProtocol_V8
{
   public class CHUD002Dialog360_BmaVERSION:INotifyPropertyChanged
   {

		/// <summary>
		/// Every stored value lives in this one struct; Equals and GetHashCode read its fields
		/// directly rather than going through the properties.
		/// </summary>
		private SHUD002Dialog360_BmaVERSION _HUD002Dialog360_BmaVERSION;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// Sequential layout with 1-byte packing keeps the fields in declared order with no padding
		/// if the struct is marshalled; CharSet.Auto lets the marshaller choose the string encoding
		/// for the platform.
		/// </summary>
		[StructLayout ( LayoutKind.Sequential , Pack = 1 , CharSet = CharSet.Auto )]
		private struct SHUD002Dialog360_BmaVERSION
		{
			public string HUD002Dialog360_BmaVERSION_VERSION_MDO;
			public string HUD002Dialog360_BmaVERSION_VERSION_APP;
			public string HUD002Dialog360_BmaVERSION_VERSION_FPGA;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		public CHUD002Dialog360_BmaVERSION()
		{
			// Seeds the strings directly so that no field is null even before SetDefaultValues
			// runs through the validating setters.
			_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO = string.Empty;
			_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP = string.Empty;
			_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA = string.Empty;
			_HUD002Dialog360_BmaVERSION.RmrLabel = string.Empty;
			_HUD002Dialog360_BmaVERSION.RmrType = string.Empty;
			// SetDefaultValues goes through the setters, so it raises PropertyChanged for every
			// property; no handler can be attached yet while the constructor runs.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Copies another instance: this() first resets to defaults, then SetValues copies each
		/// value through the setters, so the copy gets the same validation. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CHUD002Dialog360_BmaVERSION(CHUD002Dialog360_BmaVERSION hud002dialog360_bmaversion)
			: this()
		{
			this.SetValues(hud002dialog360_bmaversion);
		}

		~CHUD002Dialog360_BmaVERSION()
		{
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;


		public string HUD002Dialog360_BmaVERSION_VERSION_MDO
		{
			get
			{
				return _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO;
			}
			// A new value is stored only if it differs and passes the length check (non-null, at
			// most 128 characters); a rejected value leaves the old one in place without any
			// error. PropertyChanged is raised whenever notifications are on, even when nothing
			// was stored.
			set
			{
                if (value != _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO)
				{
					string newValue = value;
					if ( IsValidHUD002Dialog360_BmaVERSION_VERSION_MDO ( newValue ) )
					{
						_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged ( "HUD002Dialog360_BmaVERSION_VERSION_MDO" );
				}
			}
		}

		public string HUD002Dialog360_BmaVERSION_VERSION_APP
		{
			get
			{
				return _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP;
			}
			// Same rule as the MDO setter: store only a differing, non-null value of at most 128
			// characters, then notify regardless of whether it was stored.
			set
			{
                if (value != _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP)
				{
					string newValue = value;
					if ( IsValidHUD002Dialog360_BmaVERSION_VERSION_APP ( newValue ) )
					{
						_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged ( "HUD002Dialog360_BmaVERSION_VERSION_APP" );
				}
			}
		}

		public string HUD002Dialog360_BmaVERSION_VERSION_FPGA
		{
			get
			{
				return _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA;
			}
			// Same rule as the other version texts; a 129-character string is dropped and the
			// previous value stays.
			set
			{
                if (value != _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA)
				{
					string newValue = value;
					if ( IsValidHUD002Dialog360_BmaVERSION_VERSION_FPGA ( newValue ) )
					{
						_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged ( "HUD002Dialog360_BmaVERSION_VERSION_FPGA" );
				}
			}
		}

		public uint ID
		{
			get
			{
				return _HUD002Dialog360_BmaVERSION.ID;
			}
			set
			{
                if (value != _HUD002Dialog360_BmaVERSION.ID)
				{
					uint newValue = value;
					// Values above 0xffffff00 are clamped rather than rejected, so 0xffffffff is
					// stored as 0xffffff00.
					if ( newValue > 0xffffff00 ) newValue = 0xffffff00;
					if ( newValue < 0 ) newValue = 0;
					if ( IsValidID ( newValue ) )
					{
						_HUD002Dialog360_BmaVERSION.ID = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged ( "ID" );
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _HUD002Dialog360_BmaVERSION.RmrLabel;
			}
			set
			{
                // Label and type accept up to 255 characters, unlike the 128 of the version texts,
                // and have no payload slot, so their length is limited only by this check.
                if (value != _HUD002Dialog360_BmaVERSION.RmrLabel)
				{
					string newValue = value;
					if ( IsValidRmrLabel ( newValue ) )
					{
						_HUD002Dialog360_BmaVERSION.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged ( "RmrLabel" );
				}
			}
		}

		public string RmrType
		{
			get
			{
				return _HUD002Dialog360_BmaVERSION.RmrType;
			}
			set
			{
                if (value != _HUD002Dialog360_BmaVERSION.RmrType)
				{
					string newValue = value;
					if ( IsValidRmrType ( newValue ) )
					{
						_HUD002Dialog360_BmaVERSION.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged ( "RmrType" );
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 3 give the order of the version texts in the command payload; the
		/// max size of 128 must match the PadRight and Substring widths used there.
		/// </summary>
		public static uint HUD002Dialog360_BmaVERSION_VERSION_MDO_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_MDO_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_MDO_PropertyID
		{
			get
			{
				return 4404;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_APP_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_APP_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_APP_PropertyID
		{
			get
			{
				return 4405;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_FPGA_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_FPGA_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static uint HUD002Dialog360_BmaVERSION_VERSION_FPGA_PropertyID
		{
			get
			{
				return 4406;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and max size 0, so they add nothing to
		/// GetEPAPayloadLength and take no part in the command payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		public virtual void SetDefaultValues()
		{
			this.HUD002Dialog360_BmaVERSION_VERSION_MDO = "";
			this.HUD002Dialog360_BmaVERSION_VERSION_APP = "";
			this.HUD002Dialog360_BmaVERSION_VERSION_FPGA = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Assigns through the setters, so each value is validated again and PropertyChanged is
		/// raised for each property while notifications are on.
		/// </summary>
		public void SetValues(CHUD002Dialog360_BmaVERSION hud002dialog360_bmaversion)
		{
			this.HUD002Dialog360_BmaVERSION_VERSION_MDO = hud002dialog360_bmaversion.HUD002Dialog360_BmaVERSION_VERSION_MDO;
			this.HUD002Dialog360_BmaVERSION_VERSION_APP = hud002dialog360_bmaversion.HUD002Dialog360_BmaVERSION_VERSION_APP;
			this.HUD002Dialog360_BmaVERSION_VERSION_FPGA = hud002dialog360_bmaversion.HUD002Dialog360_BmaVERSION_VERSION_FPGA;
			this.ID = hud002dialog360_bmaversion.ID;
			this.RmrLabel = hud002dialog360_bmaversion.RmrLabel;
			this.RmrType = hud002dialog360_bmaversion.RmrType;
		}
        /// <summary>
        /// Compares the stored struct fields of both instances directly; strings compare by value
        /// with ==, so two instances with equal texts, ID, label and type are equal.
        /// </summary>
        public override bool Equals ( Object other )
		{
			return ( other is CHUD002Dialog360_BmaVERSION ) &&
				_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO == ((CHUD002Dialog360_BmaVERSION)other)._HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO &&
				_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP == ((CHUD002Dialog360_BmaVERSION)other)._HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP &&
				_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA == ((CHUD002Dialog360_BmaVERSION)other)._HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA &&
				_HUD002Dialog360_BmaVERSION.ID == ((CHUD002Dialog360_BmaVERSION)other)._HUD002Dialog360_BmaVERSION.ID &&
				_HUD002Dialog360_BmaVERSION.RmrLabel == ((CHUD002Dialog360_BmaVERSION)other)._HUD002Dialog360_BmaVERSION.RmrLabel &&
				_HUD002Dialog360_BmaVERSION.RmrType == ((CHUD002Dialog360_BmaVERSION)other)._HUD002Dialog360_BmaVERSION.RmrType;
		}

		/// <summary>
		/// No field is null here, because the constructor seeds empty strings and every setter
		/// rejects null, so each GetHashCode call has an object to work on. The multipliers 31 and
		/// 61 keep identical MDO, APP and FPGA texts from cancelling each other in the XOR; the
		/// products wrap on overflow in the default unchecked context.
		/// </summary>
		public override int GetHashCode()
		{
			return _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO.GetHashCode () ^
				( _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP.GetHashCode () * 31 ) ^
				( _HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA.GetHashCode () * 61 ) ^
				_HUD002Dialog360_BmaVERSION.ID.GetHashCode () ^
				_HUD002Dialog360_BmaVERSION.RmrLabel.GetHashCode () ^
				_HUD002Dialog360_BmaVERSION.RmrType.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			return IsValidHUD002Dialog360_BmaVERSION_VERSION_MDO(_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_MDO) ||
				IsValidHUD002Dialog360_BmaVERSION_VERSION_APP(_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_APP) ||
				IsValidHUD002Dialog360_BmaVERSION_VERSION_FPGA(_HUD002Dialog360_BmaVERSION.HUD002Dialog360_BmaVERSION_VERSION_FPGA) ||
				IsValidID(_HUD002Dialog360_BmaVERSION.ID) ||
				IsValidRmrLabel(_HUD002Dialog360_BmaVERSION.RmrLabel) ||
				IsValidRmrType(_HUD002Dialog360_BmaVERSION.RmrType);
		}

		public virtual void GetEPAConfigString ( ref string configString )
		{
			// Builds the common prefix from block number 13 and the ID, so ID 7 gives "13,7,", and
			// passes it to the overload, which a derived class can override to append its own
			// fields.
			string configBegin = string.Format("{0},{1},", (ushort)13, ID);
			GetEPAConfigString(configBegin, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString ( ref string configString )
		{
            // Unlike the config prefix, this string has no trailing comma, so ID 7 gives "13,7".
            // It replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", (ushort)13, ID);
		}

		public virtual void GetEPAMacroString ( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring )
		{
			macrostring = string.Empty;
            string prefixNewVariable = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1: //VERSION_MDO
                        break;
                    case 2: //VERSION_APP
                        break;
                    case 3: //VERSION_FPGA
                        break;
                    default:
                        break;
                }
            }
		}

		public virtual void GetEPAPayloadLength ( ref string payloadLength )
		{
            // Sums the max sizes, 128 + 128 + 128 + 0 = 384, which matches the number of
            // characters GetEPACommandPayload appends.
            uint payloadLen = HUD002Dialog360_BmaVERSION_VERSION_MDO_MaxParameterSize +
                              HUD002Dialog360_BmaVERSION_VERSION_APP_MaxParameterSize +
                              HUD002Dialog360_BmaVERSION_VERSION_FPGA_MaxParameterSize +
                              ID_MaxParameterSize;
            payloadLength = string.Format("{0}",payloadLen);
		}

		/// <summary>
		/// Appends to whatever payload already holds, so callers can chain several blocks into one
		/// string.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the three texts in parameter order, with no separators, each NUL-padded to
			// its 128-character slot.
			payload = payload + this.HUD002Dialog360_BmaVERSION_VERSION_MDO.PadRight(128, '\0');
			payload = payload + this.HUD002Dialog360_BmaVERSION_VERSION_APP.PadRight(128, '\0');
			payload = payload + this.HUD002Dialog360_BmaVERSION_VERSION_FPGA.PadRight(128, '\0');
		}

		/// <summary>
		/// Reads the three texts back from the fixed offsets 0, 128 and 256, reversing
		/// GetEPACommandPayload. The payload must hold at least 384 characters from its start, or
		/// Substring throws ArgumentOutOfRangeException. Trim removes NULs at both ends, so the
		/// padding added on write is stripped.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int idx = 0;

			this.HUD002Dialog360_BmaVERSION_VERSION_MDO = payload.Substring(idx , 128).Trim('\0');
			idx += 128;
			this.HUD002Dialog360_BmaVERSION_VERSION_APP = payload.Substring(idx , 128).Trim('\0');
			idx += 128;
			this.HUD002Dialog360_BmaVERSION_VERSION_FPGA = payload.Substring(idx , 128).Trim('\0');
			idx += 128;

		}

		/// <summary>
		/// With false, setters still store values but raise no PropertyChanged, and
		/// OnPropertyChanged checks the flag as well. The flag keeps its setting until this method
		/// is called again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		/// <summary>
		/// A value passes when it is non-null and at most 128 characters long, the width of its
		/// payload slot; an empty string passes.
		/// </summary>
		protected Boolean IsValidHUD002Dialog360_BmaVERSION_VERSION_MDO ( string hud002dialog360_bmaversion_version_mdo )
		{
			bool isValid = true;
			if (hud002dialog360_bmaversion_version_mdo == null || hud002dialog360_bmaversion_version_mdo.Length < 0 || hud002dialog360_bmaversion_version_mdo.Length > 128)
			{
				isValid = false;
			}
			return isValid;
		}

		protected Boolean IsValidHUD002Dialog360_BmaVERSION_VERSION_APP ( string hud002dialog360_bmaversion_version_app )
		{
			bool isValid = true;
			if (hud002dialog360_bmaversion_version_app == null || hud002dialog360_bmaversion_version_app.Length < 0 || hud002dialog360_bmaversion_version_app.Length > 128)
			{
				isValid = false;
			}
			return isValid;
		}

		protected Boolean IsValidHUD002Dialog360_BmaVERSION_VERSION_FPGA ( string hud002dialog360_bmaversion_version_fpga )
		{
			bool isValid = true;
			if (hud002dialog360_bmaversion_version_fpga == null || hud002dialog360_bmaversion_version_fpga.Length < 0 || hud002dialog360_bmaversion_version_fpga.Length > 128)
			{
				isValid = false;
			}
			return isValid;
		}

		protected Boolean IsValidID ( uint id )
		{
			bool isValid = true;
			if (id < 0 || id > 0xffffff00)
			{
				isValid = false;
			}
			else if ((id - 0) % 1 != 00 && id != 0xffffff00)
			{
				isValid = false;
			}
			return isValid;
		}

		protected Boolean IsValidRmrLabel ( string rmrlabel )
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		protected Boolean IsValidRmrType ( string rmrtype )
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on, passing the
		/// property name given by the caller.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}


	}
}
