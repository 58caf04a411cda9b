/*
 * Holds one set of microphone version data: three version strings (MDO, APP, FPGA) plus an ID, a
 * label and a type, all kept in a single private struct. Each public setter checks its value,
 * stores it only if it differs and passes its IsValid check, then raises PropertyChanged unless
 * notifications are off. Static getters give each field's parameter number, fixed slot size and
 * property ID. Those slot sizes drive the wire format: GetEPACommandPayload writes the three
 * version strings as 128-character NUL-padded slots, SetEPACommandPayload reads them back in the
 * same order, and GetEPAPayloadLength reports their total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP017CT_Beamforming_MicVERSION : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017CT_Beamforming_MicVERSION
		{
			public string TIMP017CT_Beamforming_MicVERSION_VERSION_MDO;
			public string TIMP017CT_Beamforming_MicVERSION_VERSION_APP;
			public string TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Backing store for every public property. Equals reads these fields directly instead of
		/// going through the getters.
		/// </summary>
		private STIMP017CT_Beamforming_MicVERSION _TIMP017CT_Beamforming_MicVERSION;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters and OnPropertyChanged raise no events. It is toggled through
		/// SetSendNotification and starts out true.
		/// </summary>
		protected bool _SendNotification = true;

		public string TIMP017CT_Beamforming_MicVERSION_VERSION_MDO
		{
			get { return _TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO; }
			// A value that is null or longer than 128 characters is ignored and the old value
			// stays. PropertyChanged is still raised, even when the value was unchanged or
			// rejected, so subscribers can be told of a change that did not happen.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO)
				{
					string newValue = value;
					if (IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_MDO(newValue))
					{
						_TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicVERSION_VERSION_MDO");
				}
			}
		}

		public string TIMP017CT_Beamforming_MicVERSION_VERSION_APP
		{
			get { return _TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP; }
			// Follows the same rules as the MDO setter: the value must be non-null and at most 128
			// characters, and notification always follows.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP)
				{
					string newValue = value;
					if (IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_APP(newValue))
					{
						_TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicVERSION_VERSION_APP");
				}
			}
		}

		public string TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA
		{
			get { return _TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA; }
			// Follows the same rules as the MDO setter: the value must be non-null and at most 128
			// characters, and notification always follows.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA)
				{
					string newValue = value;
					if (IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_FPGA(newValue))
					{
						_TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP017CT_Beamforming_MicVERSION.ID; }
			// Values above 4294967040 are clamped rather than rejected, so they are stored at the
			// ceiling.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicVERSION.ID)
				{
					uint newValue = value;
					// Example: assigning uint.MaxValue (4294967295) stores 4294967040, which then
					// passes IsValidID.
					if (newValue > 4294967040) { newValue = 4294967040; }
					if (newValue < 0) { newValue = 0; }
					if (IsValidID(newValue))
					{
						_TIMP017CT_Beamforming_MicVERSION.ID = newValue;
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
			get { return _TIMP017CT_Beamforming_MicVERSION.RmrLabel; }
			// Accepts up to 255 characters, unlike the 128-character limit on the version strings.
			// Null is ignored, and notification always follows.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicVERSION.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017CT_Beamforming_MicVERSION.RmrLabel = newValue;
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
			get { return _TIMP017CT_Beamforming_MicVERSION.RmrType; }
			// Same rules as RmrLabel: non-null, at most 255 characters, and notification always
			// follows.
			set
			{
				if (value != _TIMP017CT_Beamforming_MicVERSION.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP017CT_Beamforming_MicVERSION.RmrType = newValue;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 3 give the order of the version slots. MaxParameterSize is both
		/// the validation limit and the padded slot width in the payload.
		/// </summary>
		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_ParameterNumber
		{
			get { return 1; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_PropertyID
		{
			get { return 3301; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_APP_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_APP_PropertyID
		{
			get { return 3302; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_PropertyID
		{
			get { return 3303; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload or to its length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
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
			get { return 0; }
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
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		/// <summary>
		/// Setting the struct strings directly keeps them empty rather than null, whatever an
		/// override of the virtual SetDefaultValues does.
		/// </summary>
		public CTIMP017CT_Beamforming_MicVERSION()
		{
			this._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO = string.Empty;
			this._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP = string.Empty;
			this._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA = string.Empty;
			this._TIMP017CT_Beamforming_MicVERSION.RmrLabel = string.Empty;
			this._TIMP017CT_Beamforming_MicVERSION.RmrType = string.Empty;

			// Runs through the public setters. No handler can be subscribed yet, so no events
			// reach anyone here.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so clamping and
		/// validation apply again. A null argument throws NullReferenceException.
		/// </summary>
		public CTIMP017CT_Beamforming_MicVERSION(CTIMP017CT_Beamforming_MicVERSION timp017ct_beamforming_micversion)
			: this()
		{
			this.SetValues(timp017ct_beamforming_micversion);
		}

		~CTIMP017CT_Beamforming_MicVERSION()
		{

		}

		public virtual void SetDefaultValues()
		{
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO = "";
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_APP = "";
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Each assignment goes through a setter, so one PropertyChanged event is raised per
		/// property while notifications are on.
		/// </summary>
		public void SetValues(CTIMP017CT_Beamforming_MicVERSION timp017ct_beamforming_micversion)
		{
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO = timp017ct_beamforming_micversion.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO;
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_APP = timp017ct_beamforming_micversion.TIMP017CT_Beamforming_MicVERSION_VERSION_APP;
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA = timp017ct_beamforming_micversion.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA;
			this.ID = timp017ct_beamforming_micversion.ID;
			this.RmrLabel = timp017ct_beamforming_micversion.RmrLabel;
			this.RmrType = timp017ct_beamforming_micversion.RmrType;
		}

		/// <summary>
		/// Strings are compared with ==, which is ordinal value equality. The is check also accepts
		/// instances of derived types.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017CT_Beamforming_MicVERSION &&
				this._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO == ((CTIMP017CT_Beamforming_MicVERSION)other)._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO &&
				this._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP == ((CTIMP017CT_Beamforming_MicVERSION)other)._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP &&
				this._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA == ((CTIMP017CT_Beamforming_MicVERSION)other)._TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA &&
				this._TIMP017CT_Beamforming_MicVERSION.ID == ((CTIMP017CT_Beamforming_MicVERSION)other)._TIMP017CT_Beamforming_MicVERSION.ID &&
				this._TIMP017CT_Beamforming_MicVERSION.RmrLabel == ((CTIMP017CT_Beamforming_MicVERSION)other)._TIMP017CT_Beamforming_MicVERSION.RmrLabel &&
				this._TIMP017CT_Beamforming_MicVERSION.RmrType == ((CTIMP017CT_Beamforming_MicVERSION)other)._TIMP017CT_Beamforming_MicVERSION.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_MDO(_TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO) ||
				IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_APP(_TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_APP) ||
				IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_FPGA(_TIMP017CT_Beamforming_MicVERSION.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA) ||
				IsValidID(_TIMP017CT_Beamforming_MicVERSION.ID) ||
				IsValidRmrLabel(_TIMP017CT_Beamforming_MicVERSION.RmrLabel) ||
				IsValidRmrType(_TIMP017CT_Beamforming_MicVERSION.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Example: ID 7 gives "18,7,", with the sub-block number 18 in front of the ID.
			string configBeginning = string.Format("{0},{1},",
				(ushort)18,
				this.ID);
			// This overload leaves configString as it is in this class. Derived classes can
			// override it to add their own text.
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending, and has no trailing comma. Example:
			// ID 7 gives "18,7".
			configString = string.Format("{0},{1}",
				(ushort)18,
				this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The caller's string is cleared first, so it comes back empty unless a case below
			// assigns it.
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},",
				prefix,
				subBlockNumber,
				parameterNumber);

			if (subBlockNumber == 18)
			{
				switch (parameterNumber)
				{
					case 1:
						break;
					case 2:
						break;
					case 3:
						break;
					default:
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 128 + 128 + 128 + 0 = 384, returned as the decimal string "384". This equals the
			// payload length GetEPACommandPayload produces, since the setters keep each value
			// within 128 characters.
			uint length = TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize +
				TIMP017CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize +
				TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to payload rather than replacing it, so any prefix the caller has already put
		/// there is kept.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each value is padded with NUL characters to its fixed 128-character slot, matching
			// the layout SetEPACommandPayload reads.
			payload += this.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO.PadRight((int)TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize, '\0');
			payload += this.TIMP017CT_Beamforming_MicVERSION_VERSION_APP.PadRight((int)TIMP017CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize, '\0');
			payload += this.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA.PadRight((int)TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads three fixed slices at offsets 0, 128 and 256. The payload must be at least 384
		/// characters long, or Substring throws ArgumentOutOfRangeException.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// Trim('\0') strips NULs from both ends. Example: "1.2" followed by 125 NULs becomes
			// "1.2".
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_MDO = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP017CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize;
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_APP = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP017CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize;
			this.TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA = payload.Substring(startIndex, (int)TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP017CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize;
		}

		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		/// <summary>
		/// Rejects null or more than 128 characters. An empty string is valid, which is what
		/// SetDefaultValues assigns.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_MDO(string timp017ct_beamforming_micversion_version_mdo)
		{
			bool valid = true;
			if (timp017ct_beamforming_micversion_version_mdo == null ||
				timp017ct_beamforming_micversion_version_mdo.Length < 0 ||
				timp017ct_beamforming_micversion_version_mdo.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_APP(string timp017ct_beamforming_micversion_version_app)
		{
			bool valid = true;
			if (timp017ct_beamforming_micversion_version_app == null ||
				timp017ct_beamforming_micversion_version_app.Length < 0 ||
				timp017ct_beamforming_micversion_version_app.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP017CT_Beamforming_MicVERSION_VERSION_FPGA(string timp017ct_beamforming_micversion_version_fpga)
		{
			bool valid = true;
			if (timp017ct_beamforming_micversion_version_fpga == null ||
				timp017ct_beamforming_micversion_version_fpga.Length < 0 ||
				timp017ct_beamforming_micversion_version_fpga.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 4294967040 inclusive, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects null or more than 255 characters. An empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects null or more than 255 characters. An empty string is valid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked again here, so calls from derived classes also respect it. The
			// null check skips raising the event when nothing is subscribed.
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
