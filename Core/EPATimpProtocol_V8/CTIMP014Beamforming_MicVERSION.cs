/*
 * Holds one version record of three text fields, each up to 128 characters, plus an ID, a label
 * and a type, and parses the text fields from a payload of three 128-character slots. Every write
 * goes through a property setter that validates, clamps the ID, stores into the private struct and
 * raises PropertyChanged unless notifications are switched off. Construction, copying, resetting
 * and payload parsing all reuse those setters. Static members give each field's parameter number,
 * maximum size and property ID, and the config strings begin with block number 17 and the current
 * ID.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Beamforming_MicVERSION : INotifyPropertyChanged
	{
		#region Declarations
		#region Private Fields
		/// <summary>
		/// The one place the six values live; setters write into this struct field in place, and
		/// Equals compares it directly against the other object's copy.
		/// </summary>
		private STIMP014Beamforming_MicVERSION _TIMP014Beamforming_MicVERSION;
		#endregion Private Fields

		#region Protected Fields
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Shared switch for notifications: the setters test it and OnPropertyChanged tests it
		/// again before invoking handlers.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion Protected Fields

		#region Struct used to manage parameter of my block		
		/// <summary>
		/// Sequential, 1-byte packed layout; the string members are null by default until the
		/// constructor fills them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP014Beamforming_MicVERSION
		{
			public string TIMP014Beamforming_MicVERSION_VERSION_MDO;
			public string TIMP014Beamforming_MicVERSION_VERSION_APP;
			public string TIMP014Beamforming_MicVERSION_VERSION_FPGA;
			public uint ID;
			public string RmrLabel;
			public string RmrType;

		}
		#endregion Struct used to manage parameter of my block
		#endregion Declarations

		#region Constructors
		public CTIMP014Beamforming_MicVERSION()
		{
			// Direct struct writes that skip validation and events, done before SetDefaultValues
			// assigns the same empty values through the setters; with no subscribers yet, no
			// events result.
			_TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO = string.Empty;
			_TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP = string.Empty;
			_TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA = string.Empty;

			_TIMP014Beamforming_MicVERSION.RmrLabel = string.Empty;
			_TIMP014Beamforming_MicVERSION.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Chains to the default constructor, then copies via SetValues, so the new object gets the
		/// source's values after the usual validation and ID clamp; a null source fails when its
		/// properties are read.
		/// </summary>
		public CTIMP014Beamforming_MicVERSION(CTIMP014Beamforming_MicVERSION timp014beamforming_micversion) : this()
		{
			SetValues(timp014beamforming_micversion);
		}

		~CTIMP014Beamforming_MicVERSION()
		{
		}
		#endregion Constructors

		#region Public Properties

		public string TIMP014Beamforming_MicVERSION_VERSION_MDO
		{
			get
			{
				return _TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO;
			}
			set
			{
				// All six setters follow this pattern: an unchanged value or one its validator
				// rejects is silently dropped, while the notification still goes out, so a
				// 129-character FPGA string keeps the previous string yet notifies listeners.
				if(value != this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO)
				{
					var tmp = value;
					if(IsValidTIMP014Beamforming_MicVERSION_VERSION_MDO(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicVERSION_VERSION_MDO");
			}
		}

		public string TIMP014Beamforming_MicVERSION_VERSION_APP
		{
			get
			{
				return _TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP)
				{
					var tmp = value;
					if(IsValidTIMP014Beamforming_MicVERSION_VERSION_APP(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicVERSION_VERSION_APP");
			}
		}

		public string TIMP014Beamforming_MicVERSION_VERSION_FPGA
		{
			get
			{
				return _TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA)
				{
					var tmp = value;
					if(IsValidTIMP014Beamforming_MicVERSION_VERSION_FPGA(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicVERSION_VERSION_FPGA");
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP014Beamforming_MicVERSION.ID;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicVERSION.ID)
				{
					var tmp = value;
					// IDs over 4294967040 are lowered to that value before validation; assigning
					// 4294967295 stores 4294967040.
					if(tmp > 4294967040u)
					{
						tmp = 4294967040u;
					}
					if(tmp < 0u)
					{
						tmp = 0u;
					}
					if(IsValidID(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicVERSION.ID = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014Beamforming_MicVERSION.RmrLabel;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicVERSION.RmrLabel)
				{
					var tmp = value;
					if(IsValidRmrLabel(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicVERSION.RmrLabel = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP014Beamforming_MicVERSION.RmrType;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicVERSION.RmrType)
				{
					var tmp = value;
					if(IsValidRmrType(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicVERSION.RmrType = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		#endregion Public Properties

		#region Compiler informations

		#region ParameterNumber
		/// <summary>
		/// Parameters 1, 2 and 3 are the three version strings, matching their order in the
		/// payload; the three zeros mark members outside it.
		/// </summary>
		public static uint TIMP014Beamforming_MicVERSION_VERSION_MDO_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint TIMP014Beamforming_MicVERSION_VERSION_APP_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP014Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion ParameterNumber

		#region MaxParameterSize
		/// <summary>
		/// Each version slot is 128 characters wide; the validators and SetEPACommandPayload repeat
		/// the literal 128, so all of them must change together.
		/// </summary>
		public static uint TIMP014Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static uint TIMP014Beamforming_MicVERSION_VERSION_APP_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static uint TIMP014Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}

		public static uint ID_MaxParameterSize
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

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion MaxParameterSize

		#region PropertyID
		/// <summary>
		/// Identifiers per field; ID, RmrLabel and RmrType reuse the same identifiers as the
		/// MicUNIT class.
		/// </summary>
		public static uint TIMP014Beamforming_MicVERSION_VERSION_MDO_PropertyID
		{
			get
			{
				return 1502u;
			}
		}

		public static uint TIMP014Beamforming_MicVERSION_VERSION_APP_PropertyID
		{
			get
			{
				return 1503u;
			}
		}

		public static uint TIMP014Beamforming_MicVERSION_VERSION_FPGA_PropertyID
		{
			get
			{
				return 1504u;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}
		#endregion PropertyID		

		#region Methods
		/// <summary>
		/// Every default goes through its setter, so with notifications on each one raises an
		/// event; an ID of 0 is within range.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP014Beamforming_MicVERSION_VERSION_MDO = "";
			this.TIMP014Beamforming_MicVERSION_VERSION_APP = "";
			this.TIMP014Beamforming_MicVERSION_VERSION_FPGA = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		/// <summary>
		/// Field-by-field copy through the setters, so each value is checked again and each
		/// assignment raises an event, whether or not it changes anything.
		/// </summary>
		public void SetValues(CTIMP014Beamforming_MicVERSION timp014beamforming_micversion)
			{
			this.TIMP014Beamforming_MicVERSION_VERSION_MDO = timp014beamforming_micversion.TIMP014Beamforming_MicVERSION_VERSION_MDO;
			this.TIMP014Beamforming_MicVERSION_VERSION_APP = timp014beamforming_micversion.TIMP014Beamforming_MicVERSION_VERSION_APP;
			this.TIMP014Beamforming_MicVERSION_VERSION_FPGA = timp014beamforming_micversion.TIMP014Beamforming_MicVERSION_VERSION_FPGA;
			this.ID = timp014beamforming_micversion.ID;
			this.RmrLabel = timp014beamforming_micversion.RmrLabel;
			this.RmrType = timp014beamforming_micversion.RmrType;
		}
		/// <summary>
		/// Equal only when the other object is of this type and all six stored values match,
		/// strings compared ordinally with ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014Beamforming_MicVERSION
				&& this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO == ((CTIMP014Beamforming_MicVERSION)other)._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO
				&& this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP == ((CTIMP014Beamforming_MicVERSION)other)._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP
				&& this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA == ((CTIMP014Beamforming_MicVERSION)other)._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA
				&& this._TIMP014Beamforming_MicVERSION.ID == ((CTIMP014Beamforming_MicVERSION)other)._TIMP014Beamforming_MicVERSION.ID
				&& this._TIMP014Beamforming_MicVERSION.RmrLabel == ((CTIMP014Beamforming_MicVERSION)other)._TIMP014Beamforming_MicVERSION.RmrLabel
				&& this._TIMP014Beamforming_MicVERSION.RmrType == ((CTIMP014Beamforming_MicVERSION)other)._TIMP014Beamforming_MicVERSION.RmrType;
		}
		public override int GetHashCode()
		{
			
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidTIMP014Beamforming_MicVERSION_VERSION_MDO(this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_MDO)
				|| IsValidTIMP014Beamforming_MicVERSION_VERSION_APP(this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_APP)
				|| IsValidTIMP014Beamforming_MicVERSION_VERSION_FPGA(this._TIMP014Beamforming_MicVERSION.TIMP014Beamforming_MicVERSION_VERSION_FPGA)
				|| IsValidID(this._TIMP014Beamforming_MicVERSION.ID)
				|| IsValidRmrLabel(this._TIMP014Beamforming_MicVERSION.RmrLabel)
				|| IsValidRmrType(this._TIMP014Beamforming_MicVERSION.RmrType);
		}
		/// <summary>
		/// Prefix is block number 17, then the ID and a comma, so ID 5 gives "17,5,"; it is passed
		/// with the caller's string to the virtual two-argument overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)17, this.ID.ToString());
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/// <summary>
		/// Replaces configString entirely; ID 5 produces "17,5", without a trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)17, this.ID.ToString());
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Reset first so no stale text survives; the switch only runs when subBlockNumber is
			// 17.
			macrostring = string.Empty;
			string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber==17u)
			{
				switch (parameterNumber)
				{
					case 1u:
						break;
					case 2u:
						break;
					case 3u:
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the three 128-character slots and ID's size of 0: 128 × 3 gives "384", the
			// length SetEPACommandPayload reads.
			uint L = TIMP014Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize
					+ TIMP014Beamforming_MicVERSION_VERSION_APP_MaxParameterSize
					+ TIMP014Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize
					+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", L);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the three version strings in parameter order 1, 2, 3 onto whatever payload
			// already holds.
			payload += this.TIMP014Beamforming_MicVERSION_VERSION_MDO;
			payload += this.TIMP014Beamforming_MicVERSION_VERSION_APP;
			payload += this.TIMP014Beamforming_MicVERSION_VERSION_FPGA;

		}
		/// <summary>
		/// Needs at least 384 characters; a shorter payload makes Substring throw
		/// ArgumentOutOfRangeException, possibly after earlier fields were already assigned.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int  offset = 0;
			
			// Stores the raw 128-character slot, which always passes the length check, then
			// replaces it with the NUL-trimmed text, so each field changes and notifies twice;
			// "1.2" plus 125 NULs ends as "1.2".
			this.TIMP014Beamforming_MicVERSION_VERSION_MDO = payload.Substring(offset, 128);
			this.TIMP014Beamforming_MicVERSION_VERSION_MDO = this.TIMP014Beamforming_MicVERSION_VERSION_MDO.Trim('\0');
			offset = offset + 128;
			
			this.TIMP014Beamforming_MicVERSION_VERSION_APP = payload.Substring(offset, 128);
			this.TIMP014Beamforming_MicVERSION_VERSION_APP = this.TIMP014Beamforming_MicVERSION_VERSION_APP.Trim('\0');
			offset = offset + 128;
			
			this.TIMP014Beamforming_MicVERSION_VERSION_FPGA = payload.Substring(offset, 128);
			this.TIMP014Beamforming_MicVERSION_VERSION_FPGA = this.TIMP014Beamforming_MicVERSION_VERSION_FPGA.Trim('\0');
			offset = offset + 128;
			
		}
		
		/// <summary>
		/// The default argument means a bare call re-enables notifications.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion Methods
		#endregion Compiler informations

		#region Validation methods
		/// <summary>
		/// Empty strings and strings up to 128 characters pass; null or longer fails, and the
		/// setter then keeps the previous value.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicVERSION_VERSION_MDO(string timp014beamforming_micversion_version_mdo)
		{
			bool ret = true;
			if(timp014beamforming_micversion_version_mdo == null ||  timp014beamforming_micversion_version_mdo.Length< 0 ||  timp014beamforming_micversion_version_mdo.Length > 128)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidTIMP014Beamforming_MicVERSION_VERSION_APP(string timp014beamforming_micversion_version_app)
		{
			bool ret = true;
			if(timp014beamforming_micversion_version_app == null ||  timp014beamforming_micversion_version_app.Length< 0 ||  timp014beamforming_micversion_version_app.Length > 128)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidTIMP014Beamforming_MicVERSION_VERSION_FPGA(string timp014beamforming_micversion_version_fpga)
		{
			bool ret = true;
			if(timp014beamforming_micversion_version_fpga == null ||  timp014beamforming_micversion_version_fpga.Length< 0 ||  timp014beamforming_micversion_version_fpga.Length > 128)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Every ID from 0 through 4294967040 passes, matching what the setter's clamp can produce.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if(id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else
			if(id % 1 !=0 && id != 4294967040)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Up to 255 characters is accepted for the label and the type; null is refused.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if(rmrlabel == null ||  rmrlabel.Length< 0 ||  rmrlabel.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if(rmrtype == null ||  rmrtype.Length< 0 ||  rmrtype.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		#endregion Validation methods

		#region Operators
		#endregion Operators

		#region Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The flag is tested again here, so calls from derived classes also honor
		/// SetSendNotification, and with no subscriber the call is a no-op.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion Events
		 
	}
}
