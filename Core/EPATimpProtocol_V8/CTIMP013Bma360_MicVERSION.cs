using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Contains the properties of the VERSION parameter. 
	/// <para>The DIGITAL_MEMSMIC VERSION parameter reports the MDO Interface Version, the Application Build version, and the FPGA Build Version.</para>
	/// </summary>
	public class CTIMP013Bma360_MicVERSION : INotifyPropertyChanged
	{
		/// <summary>
		///  This structure is used to contain all of the members of its parent class. 
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
		private struct STIMP013Bma360_MicVERSION
		{
			/// <summary>
			/// Contains the properties of the VERSION parameter. 
			/// </summary>
			public string TIMP013Bma360_MicVERSION_VERSION_MDO;
			/// <summary>
			/// Contains the properties of the VERSION parameter. 
			/// </summary>
			public string TIMP013Bma360_MicVERSION_VERSION_APP;
			/// <summary>
			/// Contains the properties of the VERSION parameter. 
			/// </summary>
			public string TIMP013Bma360_MicVERSION_VERSION_FPGA;
			/// <summary>
			/// Contains the properties of the VERSION parameter. 
			/// </summary>
			public uint ID;
			/// <summary>
			/// RMR label
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// RMR type
			/// </summary>
			public string RmrType;
		}

		/// <summary>
		/// Collection for containing XML nodes for its parents that are unknown to the class
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Collection for containing XML attributes that are unknown to the class
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Instance of the structure for containing all of the members of the class
		/// </summary>
		private STIMP013Bma360_MicVERSION _TIMP013Bma360_MicVERSION;
		/// <summary>
		/// Flag for controlling announcement of property change
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Default constructor
		/// </summary>
		public CTIMP013Bma360_MicVERSION()
		{
			// The backing strings start as empty instead of null, so the getters never return null
			// even if an override of SetDefaultValues skips a property.
			_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO = string.Empty;
			_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP = string.Empty;
			_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA = string.Empty;
			_TIMP013Bma360_MicVERSION.RmrLabel = string.Empty;
			_TIMP013Bma360_MicVERSION.RmrType = string.Empty;

			// SetDefaultValues is virtual and is called from the constructor. An override runs
			// before the derived class's constructor body, so it must not rely on fields that body
			// sets.
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor initializing the initial values of the class' members
		/// </summary>
		/// <param name="timp013bma360_micversion">
		/// Instance from which the new instance should be initialized
		/// </param>
		public CTIMP013Bma360_MicVERSION(CTIMP013Bma360_MicVERSION timp013bma360_micversion) : this()
		{
			// The chained this() applies the defaults first, and then each value is copied over
			// them. A null argument fails inside SetValues after the defaults are already set.
			this.SetValues(timp013bma360_micversion);
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP013Bma360_MicVERSION()
		{
		}

		/// <summary>
		/// Gets/sets the TIMP013Bma360_MicVERSION_VERSION_MDO property
		/// </summary>
		public string TIMP013Bma360_MicVERSION_VERSION_MDO
		{
			get { return _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO; }
			set
			{
				// The stored value changes only when it differs from the new value and passes
				// validation. A rejected value, such as null or text longer than 128 characters,
				// is ignored without an error.
				if(value != _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO)
				{
					string newValue = value;
					if(this.IsValidTIMP013Bma360_MicVERSION_VERSION_MDO(newValue))
					{
						_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO = newValue;
					}
				}
				// The change is announced even when the value was equal or was rejected. Listeners
				// may therefore get an event with no change in state.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013Bma360_MicVERSION_VERSION_MDO");
				}
			}
		}
		/// <summary>
		/// Gets/sets the TIMP013Bma360_MicVERSION_VERSION_APP property
		/// </summary>
		public string TIMP013Bma360_MicVERSION_VERSION_APP
		{
			get { return _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP; }
			set
			{
				if(value != _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP)
				{
					string newValue = value;
					if(this.IsValidTIMP013Bma360_MicVERSION_VERSION_APP(newValue))
					{
						_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013Bma360_MicVERSION_VERSION_APP");
				}
			}
		}
		/// <summary>
		/// Gets/sets the TIMP013Bma360_MicVERSION_VERSION_FPGA property
		/// </summary>
		public string TIMP013Bma360_MicVERSION_VERSION_FPGA
		{
			get { return _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA; }
			set
			{
				if(value != _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA)
				{
					string newValue = value;
					if(this.IsValidTIMP013Bma360_MicVERSION_VERSION_FPGA(newValue))
					{
						_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013Bma360_MicVERSION_VERSION_FPGA");
				}
			}
		}
		/// <summary>
		/// Gets/sets the ID property
		/// </summary>
		public uint ID
		{
			get { return _TIMP013Bma360_MicVERSION.ID; }
			set
			{
				if(value != _TIMP013Bma360_MicVERSION.ID)
				{
					uint newValue = value;
					// Values above 4294967040 are clamped down to it before validation, so setting
					// uint.MaxValue stores 4294967040. This stays in step with the upper bound in
					// IsValidID.
					if(newValue > 4294967040) { newValue = 4294967040; }
					if(newValue < 0) { newValue = 0; }
					if(this.IsValidID(newValue))
					{
						_TIMP013Bma360_MicVERSION.ID = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Gets/sets the RmrLabel property
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP013Bma360_MicVERSION.RmrLabel; }
			set
			{
				// The label allows up to 255 characters, unlike the 128-character version fields.
				// Null is rejected and leaves the old label in place.
				if(value != _TIMP013Bma360_MicVERSION.RmrLabel)
				{
					string newValue = value;
					if(this.IsValidRmrLabel(newValue))
					{
						_TIMP013Bma360_MicVERSION.RmrLabel = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// Gets/sets the RmrType property
		/// </summary>
		public string RmrType
		{
			get { return _TIMP013Bma360_MicVERSION.RmrType; }
			set
			{
				if(value != _TIMP013Bma360_MicVERSION.RmrType)
				{
					string newValue = value;
					if(this.IsValidRmrType(newValue))
					{
						_TIMP013Bma360_MicVERSION.RmrType = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// Provides access to the parameter UID for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_MDO_ParameterNumber
		{
			// Parameter numbers 1, 2 and 3 give the order of the three fields in the payload and
			// in the macro switch.
			get { return 1; }
		}
		/// <summary>
		/// Provides access to the maximum allowable parameter size in bytes for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_MDO_MaxParameterSize
		{
			get { return 128; }
		}
		/// <summary>
		/// Provides access to the PropertyID for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_MDO_PropertyID
		{
			get { return 3590; }
		}

		/// <summary>
		/// Provides access to the parameter UID for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_APP_ParameterNumber
		{
			get { return 2; }
		}
		/// <summary>
		/// Provides access to the maximum allowable parameter size in bytes for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_APP_MaxParameterSize
		{
			get { return 128; }
		}
		/// <summary>
		/// Provides access to the PropertyID for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_APP_PropertyID
		{
			get { return 3591; }
		}

		/// <summary>
		/// Provides access to the parameter UID for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_FPGA_ParameterNumber
		{
			get { return 3; }
		}
		/// <summary>
		/// Provides access to the maximum allowable parameter size in bytes for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize
		{
			get { return 128; }
		}
		/// <summary>
		/// Provides access to the PropertyID for this Block parameter.
		/// </summary>
		public static uint TIMP013Bma360_MicVERSION_VERSION_FPGA_PropertyID
		{
			get { return 3592; }
		}

		/// <summary>
		/// Provides access to the parameter UID for this Block parameter.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they are not carried
			// in the command payload. ID is used only in the config string prefix.
			get { return 0; }
		}
		/// <summary>
		/// Provides access to the maximum allowable parameter size in bytes for this Block parameter.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		/// <summary>
		/// Provides access to the PropertyID for this Block parameter.
		/// </summary>
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		/// <summary>
		/// Provides access to the parameter UID for this Block parameter.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		/// <summary>
		/// Provides access to the maximum allowable parameter size in bytes for this Block parameter.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		/// <summary>
		/// Provides access to the PropertyID for this Block parameter.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			// RmrLabel and RmrType use property IDs 65538 and 65539, which are above the range
			// used by the device parameters in this class.
			get { return 65538; }
		}

		/// <summary>
		/// Provides access to the parameter UID for this Block parameter.
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		/// <summary>
		/// Provides access to the maximum allowable parameter size in bytes for this Block parameter.
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		/// <summary>
		/// Provides access to the PropertyID for this Block parameter.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		/// <summary>
		/// Sets the values of the class to their initial values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013Bma360_MicVERSION_VERSION_MDO = "";
			TIMP013Bma360_MicVERSION_VERSION_APP = "";
			TIMP013Bma360_MicVERSION_VERSION_FPGA = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Sets the values of the class to be equal to another instance.
		/// </summary>
		/// <param name="timp013bma360_micversion">
		/// The instance from which to set values
		/// </param>
		public void SetValues(CTIMP013Bma360_MicVERSION timp013bma360_micversion)
		{
			// Each value is copied through its setter rather than into the struct directly. The
			// source values are validated again here, and up to six PropertyChanged events are
			// raised unless notification is turned off.
			TIMP013Bma360_MicVERSION_VERSION_MDO = timp013bma360_micversion.TIMP013Bma360_MicVERSION_VERSION_MDO;
			TIMP013Bma360_MicVERSION_VERSION_APP = timp013bma360_micversion.TIMP013Bma360_MicVERSION_VERSION_APP;
			TIMP013Bma360_MicVERSION_VERSION_FPGA = timp013bma360_micversion.TIMP013Bma360_MicVERSION_VERSION_FPGA;
			ID = timp013bma360_micversion.ID;
			RmrLabel = timp013bma360_micversion.RmrLabel;
			RmrType = timp013bma360_micversion.RmrType;
		}
		/// <summary>
		/// Determines equality between this instance and another instance by comparing all fields.
		/// </summary>
		/// <param name="other">The object to be compared to this instance</param>
		/// <returns>True if all fields of both objects are equal; otherwise false.</returns>
		public override bool Equals(object other)
		{
			{
				// All six stored fields are compared, and the strings use ordinal equality.
				// Anything that is not this class, including null, compares unequal.
				return (other is CTIMP013Bma360_MicVERSION) &&
					   (_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO == ((CTIMP013Bma360_MicVERSION)other)._TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO) &&
					   (_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP == ((CTIMP013Bma360_MicVERSION)other)._TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP) &&
					   (_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA == ((CTIMP013Bma360_MicVERSION)other)._TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA) &&
					   (_TIMP013Bma360_MicVERSION.ID == ((CTIMP013Bma360_MicVERSION)other)._TIMP013Bma360_MicVERSION.ID) &&
					   (_TIMP013Bma360_MicVERSION.RmrLabel == ((CTIMP013Bma360_MicVERSION)other)._TIMP013Bma360_MicVERSION.RmrLabel) &&
					   (_TIMP013Bma360_MicVERSION.RmrType == ((CTIMP013Bma360_MicVERSION)other)._TIMP013Bma360_MicVERSION.RmrType)
					   ;
			}
		}
		/// <summary>
		/// Calculates a hash value based upon all the fields of the instance.
		/// </summary>
		/// <returns>
		/// A hash value calculated from all the fields of the instance.
		/// </returns>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + (_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO == null ? 0 : _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO.GetHashCode());
				hash = hash * 31 + (_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP == null ? 0 : _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP.GetHashCode());
				hash = hash * 31 + (_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA == null ? 0 : _TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA.GetHashCode());
				hash = hash * 31 + _TIMP013Bma360_MicVERSION.ID.GetHashCode();
				hash = hash * 31 + (_TIMP013Bma360_MicVERSION.RmrLabel == null ? 0 : _TIMP013Bma360_MicVERSION.RmrLabel.GetHashCode());
				hash = hash * 31 + (_TIMP013Bma360_MicVERSION.RmrType == null ? 0 : _TIMP013Bma360_MicVERSION.RmrType.GetHashCode());
				return hash;
			}
		}
		/// <summary>
		/// Determines if any of the properties of the object has a valid value.
		/// </summary>
		/// <returns>
		/// Returns true if any of the properties of the object has a valid value; otherwise, returns false.
		/// </returns>
		public virtual bool IsValid()
		{
			// The result is true when any single field passes its check, not all of them. Empty
			// strings pass, so a newly constructed instance already returns true.
			return
				this.IsValidTIMP013Bma360_MicVERSION_VERSION_MDO(_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_MDO) ||
				this.IsValidTIMP013Bma360_MicVERSION_VERSION_APP(_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_APP) ||
				this.IsValidTIMP013Bma360_MicVERSION_VERSION_FPGA(_TIMP013Bma360_MicVERSION.TIMP013Bma360_MicVERSION_VERSION_FPGA) ||
				this.IsValidID(_TIMP013Bma360_MicVERSION.ID) ||
				this.IsValidRmrLabel(_TIMP013Bma360_MicVERSION.RmrLabel) ||
				this.IsValidRmrType(_TIMP013Bma360_MicVERSION.RmrType);
		}

		/// <summary>
		/// Gets the EPA configuration string that is used for configuration of the parent Sub-Block's parameter within the device's internal database.
		/// </summary>
		/// <param name="configString">
		/// A string containing the configuration for the device.
		/// </param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the sub-block number 19, then the ID, with a trailing comma so
			// parameter fields can follow. For example, ID 7 gives "19,7,".
			string configBeginning = string.Format("{0},{1},",19,ID);
			this.GetEPAConfigString(configBeginning,ref configString);
		}

		/// <summary>
		/// Gets the EPA configuration string that is used for configuration of the parent Sub-Block's parameter within the device's internal database.
		/// </summary>
		/// <param name="configBeginning">
		/// A string containing the common EPA config string portion containing the Block Type and Instance and the Sub-Block Number and Instance.
		/// </param>
		/// <param name="configString">
		/// A string containing the configuration for the device.
		/// </param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Gets the EPA Group Configuration String used to configure EACH of the parent Sub-Block's parameters.
		/// </summary>
		/// <param name="configString">
		/// The string reference that the string should be placed into.
		/// </param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, and it has no trailing comma.
			// For example, ID 7 gives "19,7".
			configString = string.Format("{0},{1}",19,ID);
		}

		/// <summary>
		/// Gets the EPA default macro string that allows the protocol to break-down the command string into a structured packet.
		/// </summary>
		/// <param name="prefix">
		/// The SenderID string value that should be at the beginning of each EPA packet.  This string should also contain the trailing comma.
		/// </param>
		/// <param name="subBlockNumber">
		/// The sub-block number of the sub-block calling the method.
		/// </param>
		/// <param name="parameterNumber">
		/// The parameter number of the sub-block calling the method.
		/// </param>
		/// <param name="macrostring">
		/// The collected macrostring that should used to parse the command query into a structured packet.
		/// </param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so a caller never gets back a previous value in
			// macrostring.
			macrostring = string.Empty;
			string mstring = prefix;
			mstring = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
			// 19 is the same sub-block number written at the start of the config strings.
			// Parameter numbers 1 to 3 are the ParameterNumber values of MDO, APP and FPGA.
			if(subBlockNumber == 19)
			{
				switch(parameterNumber)
				{
				case 1:
					break;
				case 2:
					break;
				case 3:
					break;
				}
			}
		}

		/// <summary>
		/// Gets the EPA payload length for the SET and GET command payloads
		/// </summary>
		/// <param name="payloadLength">
		/// A string containing the payload length.
		/// </param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The total is 3 × 128 = 384. The three 128s match the MaxParameterSize of the MDO,
			// APP and FPGA parameters, and the 0 matches ID_MaxParameterSize. RmrLabel and RmrType
			// add nothing.
			uint length = 0;
			length += 128;
			length += 128;
			length += 128;
			length += 0;
			payloadLength = string.Format("{0}",length);
		}

		/// <summary>
		/// Gets the command payload based upon the information stored in the class' properties for the class' parent sub-block
		/// </summary>
		/// <param name="payload">
		/// A string containing the command payload based upon the class' properties for the parent sub-block.
		/// </param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The values are appended as stored, with no padding. The text added is therefore 384
			// characters long only when each value is exactly 128 characters. Any text already in
			// payload is kept in front, and a null payload is treated as empty by string
			// concatenation.
			payload = payload +
				TIMP013Bma360_MicVERSION_VERSION_MDO +
				TIMP013Bma360_MicVERSION_VERSION_APP +
				TIMP013Bma360_MicVERSION_VERSION_FPGA;
		}


		/// <summary>
		/// Sets the properties for this class' parent sub-block and this class' parameters found within the command response payload
		/// </summary>
		/// <param name="payload">
		/// A string containing the payload to be parsed into data.
		/// </param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int start = 0;
			// The payload must hold at least 384 characters: three fixed 128-character fields at
			// offsets 0, 128 and 256. A shorter string makes Substring throw
			// ArgumentOutOfRangeException, and a null payload throws before any property changes.
			// Trim('\0') removes NUL padding from both ends of each field, so a field of "1.2"
			// followed by 125 NULs is stored as "1.2".
			TIMP013Bma360_MicVERSION_VERSION_MDO = payload.Substring(start,128).Trim('\0');
			// Each field is assigned through its property setter, so the 128-character limit and
			// change notifications apply here as well.
			start = start + 128;
			TIMP013Bma360_MicVERSION_VERSION_APP = payload.Substring(start,128).Trim('\0');
			start = start + 128;
			TIMP013Bma360_MicVERSION_VERSION_FPGA = payload.Substring(start,128).Trim('\0');
			start = start + 128;
		}

		/// <summary>
		/// Passing false silences every setter. OnPropertyChanged checks the same flag, so derived
		/// classes that call it directly are silenced as well.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Determines if the value stored in 'timp013bma360_micversion_version_mdo' is valid for the VERSION_MDO property.
		/// </summary>
		/// <param name="timp013bma360_micversion_version_mdo">
		/// The value that will be tested for validity for the VERSION_MDO property.
		/// </param>
		/// <returns>
		/// Returns true if the value stored in 'timp013bma360_micversion_version_mdo' is valid for the TIMP013Bma360_MicVERSION_VERSION_MDO property; otherwise returns false.
		/// </returns>
		protected bool IsValidTIMP013Bma360_MicVERSION_VERSION_MDO(string timp013bma360_micversion_version_mdo)
		{
			bool valid = true;
			// The 128-character limit matches the MaxParameterSize of the MDO field and its slot
			// width in the payload. Null is rejected.
			if((timp013bma360_micversion_version_mdo == null) || (timp013bma360_micversion_version_mdo.Length < 0) || (timp013bma360_micversion_version_mdo.Length > 128)) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Determines if the value stored in 'timp013bma360_micversion_version_app' is valid for the VERSION_APP property.
		/// </summary>
		/// <param name="timp013bma360_micversion_version_app">
		/// The value that will be tested for validity for the VERSION_APP property.
		/// </param>
		/// <returns>
		/// Returns true if the value stored in 'timp013bma360_micversion_version_app' is valid for the TIMP013Bma360_MicVERSION_VERSION_APP property; otherwise returns false.
		/// </returns>
		protected bool IsValidTIMP013Bma360_MicVERSION_VERSION_APP(string timp013bma360_micversion_version_app)
		{
			bool valid = true;
			// This applies the same null and 128-character rule as MDO, tied to the APP slot
			// width.
			if((timp013bma360_micversion_version_app == null) || (timp013bma360_micversion_version_app.Length < 0) || (timp013bma360_micversion_version_app.Length > 128)) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Determines if the value stored in 'timp013bma360_micversion_version_fpga' is valid for the VERSION_FPGA property.
		/// </summary>
		/// <param name="timp013bma360_micversion_version_fpga">
		/// The value that will be tested for validity for the VERSION_FPGA property.
		/// </param>
		/// <returns>
		/// Returns true if the value stored in 'timp013bma360_micversion_version_fpga' is valid for the TIMP013Bma360_MicVERSION_VERSION_FPGA property; otherwise returns false.
		/// </returns>
		protected bool IsValidTIMP013Bma360_MicVERSION_VERSION_FPGA(string timp013bma360_micversion_version_fpga)
		{
			bool valid = true;
			// This applies the same null and 128-character rule as MDO, tied to the FPGA slot
			// width.
			if((timp013bma360_micversion_version_fpga == null) || (timp013bma360_micversion_version_fpga.Length < 0) || (timp013bma360_micversion_version_fpga.Length > 128)) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Determines if the value stored in 'id' is valid for the ID property.
		/// </summary>
		/// <param name="id">
		/// The value that will be tested for validity for the ID property.
		/// </param>
		/// <returns>
		/// Returns true if the value stored in 'id' is valid for the ID property; otherwise returns false.
		/// </returns>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// The upper bound of 4294967040 is the same value the ID setter clamps to. Any uint at
			// or below it passes.
			if((id < 0) || (id > 4294967040)) { valid = false; }
			else if(((id % 1) != 0) && (id != 4294967040)) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Determines if the value stored in 'rmrlabel' is valid for the RmrLabel property.
		/// </summary>
		/// <param name="rmrlabel">
		/// The value that will be tested for validity for the RmrLabel property.
		/// </param>
		/// <returns>
		/// Returns true if the value stored in 'rmrlabel' is valid for the RmrLabel property; otherwise returns false.
		/// </returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// RmrLabel allows up to 255 characters. It is not part of the command payload, so no
			// slot width applies.
			if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Determines if the value stored in 'rmrtype' is valid for the RmrType property.
		/// </summary>
		/// <param name="rmrtype">
		/// The value that will be tested for validity for the RmrType property.
		/// </param>
		/// <returns>
		/// Returns true if the value stored in 'rmrtype' is valid for the RmrType property; otherwise returns false.
		/// </returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			// RmrType follows the same null and 255-character rule as RmrLabel.
			if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) { valid = false; }
			return valid;
		}


		/// <summary>
		/// The event is virtual, so a derived class can override how handlers are stored.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called whenever a property has been changed
		/// </summary>
		/// <param name="name">
		/// Name of the property that has been changed
		/// </param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Only send notification if we should and an action exists
			if(this.PropertyChanged != null && _SendNotification)
			{
				// Announce change for property
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
} // End of namespace EPATimpProtocol_V8
