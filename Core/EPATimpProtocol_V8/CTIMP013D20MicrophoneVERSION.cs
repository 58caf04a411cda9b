/*
 * Holds a single version text of at most 128 characters together with a numeric ID and two label
 * strings, stored in one private struct behind validating properties that raise PropertyChanged.
 * Setters drop values that fail their IsValid check and keep the old one, and the constructors,
 * SetValues and SetEPACommandPayload all assign through those setters. The version text alone
 * forms the 128-character fixed-width command payload, and config strings use block number 5
 * followed by the ID.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP013D20MicrophoneVERSION : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013D20MicrophoneVERSION
		{
			public String VERSION_APP_TX;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		
		private STIMP013D20MicrophoneVERSION _TIMP013D20MicrophoneVERSION;
		
		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
		
		
		/// <summary>
		/// Empty strings go in before SetDefaultValues so its setters compare against non-null
		/// values; ID starts at 0 from the struct default.
		/// </summary>
		public CTIMP013D20MicrophoneVERSION()
		{	
			_TIMP013D20MicrophoneVERSION.VERSION_APP_TX = string.Empty;
			_TIMP013D20MicrophoneVERSION.RmrLabel = string.Empty;
			_TIMP013D20MicrophoneVERSION.RmrType = string.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Copies through the setters, so each source value is validated again; a null source
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP013D20MicrophoneVERSION(CTIMP013D20MicrophoneVERSION timp013d20microphoneversion) : this()
		{		
			this.SetValues(timp013d20microphoneversion);
		}
		
		~CTIMP013D20MicrophoneVERSION()
		{
		}
		
		public String VERSION_APP_TX
		{
			get
			{
				return _TIMP013D20MicrophoneVERSION.VERSION_APP_TX;
			}
			set
			{
				// A null value or one longer than 128 characters is ignored and the old value
				// kept; PropertyChanged fires either way, also when the value is unchanged.
				if (value != _TIMP013D20MicrophoneVERSION.VERSION_APP_TX) {
					string newVERSION_APP_TX = value;
					if( IsValidVERSION_APP_TX(newVERSION_APP_TX) )
						{
							_TIMP013D20MicrophoneVERSION.VERSION_APP_TX = newVERSION_APP_TX;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("VERSION_APP_TX");
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP013D20MicrophoneVERSION.ID;
			}
			set
			{
				if (value != _TIMP013D20MicrophoneVERSION.ID) {
					uint newID = value;
					// Clamps anything above 0xffffff00 down to it, so 0xFFFFFFFF becomes
					// 4294967040 and the validator below accepts it.
					if (newID > 0xffffff00) {
						newID = 4294967040;
					}
					if (newID < 0) {
						newID = 0;
					}
					if( IsValidID(newID) )
						{
							_TIMP013D20MicrophoneVERSION.ID = newID;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
			get
			{
				return _TIMP013D20MicrophoneVERSION.RmrLabel;
			}
			set
			{
				if (value != _TIMP013D20MicrophoneVERSION.RmrLabel) {
					string newRmrLabel = value;
					if( IsValidRmrLabel(newRmrLabel) )
						{
							_TIMP013D20MicrophoneVERSION.RmrLabel = newRmrLabel;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
			get
			{
				return _TIMP013D20MicrophoneVERSION.RmrType;
			}
			set
			{
				if (value != _TIMP013D20MicrophoneVERSION.RmrType) {
					string newRmrType = value;
					if( IsValidRmrType(newRmrType) )
						{
							_TIMP013D20MicrophoneVERSION.RmrType = newRmrType;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("RmrType");
			}
		}


		/// <summary>
		/// Only VERSION_APP_TX has a parameter number and a size (128); ID and the Rmr fields
		/// report 0 for both, so they add nothing to the payload length.
		/// </summary>
		public static UInt32 VERSION_APP_TX_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 VERSION_APP_TX_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static UInt32 VERSION_APP_TX_PropertyID
		{
			get
			{
				return 2072;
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


		/// <summary>
		/// Each assignment goes through a setter, so one PropertyChanged per field is raised when
		/// handlers are attached and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.VERSION_APP_TX = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		public void SetValues(CTIMP013D20MicrophoneVERSION timp013d20microphoneversion)
		{
			this.VERSION_APP_TX = timp013d20microphoneversion.VERSION_APP_TX;
			this.ID = timp013d20microphoneversion.ID;
			this.RmrLabel = timp013d20microphoneversion.RmrLabel;
			this.RmrType = timp013d20microphoneversion.RmrType;
		}
		
		/// <summary>
		/// Compares the stored values field by field with ordinal string equality; null or another
		/// type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP013D20MicrophoneVERSION)) {
				return false;
			}

			return 
				_TIMP013D20MicrophoneVERSION.VERSION_APP_TX == ((CTIMP013D20MicrophoneVERSION) other)._TIMP013D20MicrophoneVERSION.VERSION_APP_TX &&
				_TIMP013D20MicrophoneVERSION.ID == ((CTIMP013D20MicrophoneVERSION) other)._TIMP013D20MicrophoneVERSION.ID &&
				_TIMP013D20MicrophoneVERSION.RmrLabel == ((CTIMP013D20MicrophoneVERSION) other)._TIMP013D20MicrophoneVERSION.RmrLabel &&
				_TIMP013D20MicrophoneVERSION.RmrType == ((CTIMP013D20MicrophoneVERSION) other)._TIMP013D20MicrophoneVERSION.RmrType
				;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// True when any one field passes its check; the checks run left to right and stop at the
		/// first success.
		/// </summary>
		public virtual bool IsValid()
		{
			return 
				IsValidVERSION_APP_TX(_TIMP013D20MicrophoneVERSION.VERSION_APP_TX) ||
				IsValidID(_TIMP013D20MicrophoneVERSION.ID) ||
				IsValidRmrLabel(_TIMP013D20MicrophoneVERSION.RmrLabel) ||
				IsValidRmrType(_TIMP013D20MicrophoneVERSION.RmrType)
					;
		}
		
		/// <summary>
		/// The prefix is block 5 and the ID, so ID 3 gives "5,3,"; the overload it calls leaves
		/// configString unchanged here.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (UInt16)5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Replaces configString with "5," followed by the ID, with no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)5, ID); 
		}
		
		/// <summary>
		/// The switch has only a default case, so macrostring is always left empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string stringPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 5) {
				switch (parameterNumber) {
					default:
						break;
				}
			}
		}
		
		/// <summary>
		/// Adds 128 + 0 = 128 and writes it as decimal text.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = VERSION_APP_TX_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Pads the value with NULs to its 128-character field, the fixed width read back by
			// SetEPACommandPayload.
			payload += VERSION_APP_TX.PadRight((int)VERSION_APP_TX_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Needs at least 128 characters, otherwise Substring throws ArgumentOutOfRangeException;
		/// NULs are stripped from both ends and the result goes through the setter, which validates
		/// it and raises PropertyChanged.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int index = 0;
			VERSION_APP_TX = payload.Substring(index, 128).Trim('\0');
			index += 128;
		}

		/// <summary>
		/// Gates events both in each setter and in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Empty text is valid; only null or more than 128 characters fails.
		/// </summary>
		protected Boolean IsValidVERSION_APP_TX(string version_app_tx)
		{
			Boolean valid = true;
			if( version_app_tx == null || version_app_tx.Length < 0 || version_app_tx.Length > 128 ) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Valid range is 0 through 0xffffff00 inclusive, matching the clamp in the ID setter.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;
			if( id < 0 || id > 0xffffff00 ) { valid = false; }
			else if( (id - 0) % 1 != 0 && id != 0xffffff00 ) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Labels and types may be empty and up to 255 characters long; null is rejected.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) { valid = false; }
			return valid;
		}

		protected Boolean IsValidRmrType(string rmrtype)
		{
			Boolean valid = true;
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) { valid = false; }
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if( PropertyChanged != null && _SendNotification == true )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
