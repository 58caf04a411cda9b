namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;

	public class CTIMP013Bluetooth_ExpVERSION : INotifyPropertyChanged
	{
		/// <summary>
		/// Whenever any Property is changed OnPropertyChanged routine is fired.  
		/// If _SendNotification is false, then the notification is suppressed.  
		/// It is turned on by default and can be switched off/on using SetSendNotification method.
		/// </summary>
		private STIMP013Bluetooth_ExpVERSION _TIMP013Bluetooth_ExpVERSION; 	// Global struct instance
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		///constructor
		public CTIMP013Bluetooth_ExpVERSION()
		{
			//Initialize all property variables with default values
			_TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO = string.Empty; 
			_TIMP013Bluetooth_ExpVERSION.VERSION_BASE = string.Empty; 
			_TIMP013Bluetooth_ExpVERSION.VERSION_APP1 = string.Empty; 
			_TIMP013Bluetooth_ExpVERSION.VERSION_APP2 = string.Empty; 
			_TIMP013Bluetooth_ExpVERSION.VERSION_WRAP = string.Empty; 
			_TIMP013Bluetooth_ExpVERSION.RmrLabel = string.Empty; 
			_TIMP013Bluetooth_ExpVERSION.RmrType = string.Empty; 
			// This virtual call runs from the constructor, so an override executes before the
			// derived constructor body has run. Its setters also raise PropertyChanged, but no
			// handler can be attached yet.
			SetDefaultValues();
		}
		
		/// copy constructor
		public CTIMP013Bluetooth_ExpVERSION(CTIMP013Bluetooth_ExpVERSION timp013bluetooth_expversion) : this()
		{
			// this() runs first, so defaults are in place and notifications are on before the
			// copy. Each copied field then raises its own change notification. A null source
			// throws.
			SetValues(timp013bluetooth_expversion);
		}
		
		//destructor
		~CTIMP013Bluetooth_ExpVERSION()
		{
		}
		/// <summary>
		/// Property: _TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO
		/// 	Dimensions:1
		/// 	Range: 0 to 255
		/// 	Property ID: 2949 
		/// 	Maximum Property Size: 128
		/// 	Parameter Number: 1
		/// </summary>
		public string TIMP013Bluetooth_ExpVERSION_VERSION_MDO
		{
			get
			{
				return _TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO;
			}
			set
			{
				// Shape shared by every setter: an unchanged value skips the store, and an invalid
				// one such as null or longer than 128 characters is silently dropped so the old
				// value stays. The change notification is raised in every case, even when nothing
				// was stored.
				if (value != _TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO)
				{
					string newValue = value;
					if (IsValidTIMP013Bluetooth_ExpVERSION_VERSION_MDO(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Bluetooth_ExpVERSION_VERSION_MDO");
				}
			}
		}
		/// <summary>
		/// Property: _TIMP013Bluetooth_ExpVERSION.VERSION_BASE
		/// 	Dimensions:1
		/// 	Range: 0 to 255
		/// 	Property ID: 2950 
		/// 	Maximum Property Size: 128
		/// 	Parameter Number: 2
		/// </summary>
		public string VERSION_BASE
		{
			get
			{
				return _TIMP013Bluetooth_ExpVERSION.VERSION_BASE;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.VERSION_BASE)
				{
					string newValue = value;
					if (IsValidVERSION_BASE(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.VERSION_BASE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VERSION_BASE");
				}
			}
		}
		/// <summary>
		/// Property: _TIMP013Bluetooth_ExpVERSION.VERSION_APP1
		/// 	Dimensions:1
		/// 	Range: 0 to 255
		/// 	Property ID: 2951 
		/// 	Maximum Property Size: 128
		/// 	Parameter Number: 3
		/// </summary>
		public string VERSION_APP1
		{
			get
			{
				return _TIMP013Bluetooth_ExpVERSION.VERSION_APP1;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.VERSION_APP1)
				{
					string newValue = value;
					if (IsValidVERSION_APP1(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.VERSION_APP1 = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VERSION_APP1");
				}
			}
		}
		/// <summary>
		/// Property: _TIMP013Bluetooth_ExpVERSION.VERSION_APP2
		/// 	Dimensions:1
		/// 	Range: 0 to 255
		/// 	Property ID: 2952 
		/// 	Maximum Property Size: 128
		/// 	Parameter Number: 4
		/// </summary>
		public string VERSION_APP2
		{
			get
			{
				return _TIMP013Bluetooth_ExpVERSION.VERSION_APP2;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.VERSION_APP2)
				{
					string newValue = value;
					if (IsValidVERSION_APP2(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.VERSION_APP2 = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VERSION_APP2");
				}
			}
		}
		/// <summary>
		/// Property: _TIMP013Bluetooth_ExpVERSION.VERSION_WRAP
		/// 	Dimensions:1
		/// 	Range: 0 to 255
		/// 	Property ID: 2953 
		/// 	Maximum Property Size: 128
		/// 	Parameter Number: 5
		/// </summary>
		public string VERSION_WRAP
		{
			get
			{
				return _TIMP013Bluetooth_ExpVERSION.VERSION_WRAP;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.VERSION_WRAP)
				{
					string newValue = value;
					if (IsValidVERSION_WRAP(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.VERSION_WRAP = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VERSION_WRAP");
				}
			}
		}
		/// <summary>
		/// Property: _TIMP013Bluetooth_ExpVERSION.ID
		/// 	Range: 0 to 4294967040 step 1
		/// 	Property ID: 5480 
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP013Bluetooth_ExpVERSION.ID;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.ID)
				{
					uint newValue = value;
					// Values above 4294967040 are clamped rather than rejected. That is
					// 0xFFFFFF00, which the validator's comment calls the 'none' value. A uint is
					// never below 0, so the lower clamp never changes anything.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidID(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.ID = newValue;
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
				return _TIMP013Bluetooth_ExpVERSION.RmrLabel;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.RmrLabel = newValue;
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
				return _TIMP013Bluetooth_ExpVERSION.RmrType;
			}
			set
			{
				if (value != _TIMP013Bluetooth_ExpVERSION.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP013Bluetooth_ExpVERSION.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Parameter: TIMP013Bluetooth_ExpVERSION_VERSION_MDO
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		///		Dimensions:1
		///		Range: 0 to 255
		///		Property ID: 2949 
		///		Maximum Payload Size: 128
		///		Parameter Number: 1 
		/// </summary>

		public static uint TIMP013Bluetooth_ExpVERSION_VERSION_MDO_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint TIMP013Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}
		public static uint TIMP013Bluetooth_ExpVERSION_VERSION_MDO_PropertyID
		{
			get
			{
				return 2949; 
			}
		}
		/// <summary>
		/// Parameter: VERSION_BASE
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		///		Dimensions:1
		///		Range: 0 to 255
		///		Property ID: 2950 
		///		Maximum Payload Size: 128
		///		Parameter Number: 2 
		/// </summary>

		public static uint VERSION_BASE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint VERSION_BASE_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}
		public static uint VERSION_BASE_PropertyID
		{
			get
			{
				return 2950; 
			}
		}
		/// <summary>
		/// Parameter: VERSION_APP1
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		///		Dimensions:1
		///		Range: 0 to 255
		///		Property ID: 2951 
		///		Maximum Payload Size: 128
		///		Parameter Number: 3 
		/// </summary>

		public static uint VERSION_APP1_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint VERSION_APP1_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}
		public static uint VERSION_APP1_PropertyID
		{
			get
			{
				return 2951; 
			}
		}
		/// <summary>
		/// Parameter: VERSION_APP2
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		///		Dimensions:1
		///		Range: 0 to 255
		///		Property ID: 2952 
		///		Maximum Payload Size: 128
		///		Parameter Number: 4 
		/// </summary>

		public static uint VERSION_APP2_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint VERSION_APP2_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}
		public static uint VERSION_APP2_PropertyID
		{
			get
			{
				return 2952; 
			}
		}
		/// <summary>
		/// Parameter: VERSION_WRAP
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		///		Dimensions:1
		///		Range: 0 to 255
		///		Property ID: 2953 
		///		Maximum Payload Size: 128
		///		Parameter Number: 5 
		/// </summary>

		public static uint VERSION_WRAP_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint VERSION_WRAP_MaxParameterSize
		{
			get
			{
				return 128;
			}
		}
		public static uint VERSION_WRAP_PropertyID
		{
			get
			{
				return 2953; 
			}
		}
		/// <summary>
		/// Parameter: ID
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		///		Range: 0 to 4294967040
		///		Property ID: 5480 
		/// </summary>

		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType use parameter number 0 and size 0 because none of them is a
			// payload parameter.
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
		/// <summary>
		/// Parameter: RmrLabel
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		/// </summary>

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
				// These property IDs are above the 16-bit range, unlike the device parameter IDs
				// 2949 to 2953 and 5480.
				return 65538; 
			}
		}
		/// <summary>
		/// Parameter: RmrType
		/// Represents the Parameter attribute belonging to accept block of the configuration file
		/// </summary>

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
		
		// Sets default values
		public virtual void SetDefaultValues()
		{
			TIMP013Bluetooth_ExpVERSION_VERSION_MDO = "";
			VERSION_BASE = "";
			VERSION_APP1 = "";
			VERSION_APP2 = "";
			VERSION_WRAP = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		// Copies all values from another instance
		public void SetValues(CTIMP013Bluetooth_ExpVERSION timp013bluetooth_expversion)
		{
			TIMP013Bluetooth_ExpVERSION_VERSION_MDO  = timp013bluetooth_expversion.TIMP013Bluetooth_ExpVERSION_VERSION_MDO;
			VERSION_BASE  = timp013bluetooth_expversion.VERSION_BASE;
			VERSION_APP1  = timp013bluetooth_expversion.VERSION_APP1;
			VERSION_APP2  = timp013bluetooth_expversion.VERSION_APP2;
			VERSION_WRAP  = timp013bluetooth_expversion.VERSION_WRAP;
			ID  = timp013bluetooth_expversion.ID;
			RmrLabel  = timp013bluetooth_expversion.RmrLabel;
			RmrType  = timp013bluetooth_expversion.RmrType;
		}
		
		// Value equality over all fields
		public override bool Equals(object other)
		{
			bool result;
			// The cast is done only after the type test, so a null or foreign object yields false
			// without an exception. Strings compare by value and ID compares numerically.
			result = (other is CTIMP013Bluetooth_ExpVERSION) &&
			(_TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO) &&
			(_TIMP013Bluetooth_ExpVERSION.VERSION_BASE == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.VERSION_BASE) &&
			(_TIMP013Bluetooth_ExpVERSION.VERSION_APP1 == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.VERSION_APP1) &&
			(_TIMP013Bluetooth_ExpVERSION.VERSION_APP2 == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.VERSION_APP2) &&
			(_TIMP013Bluetooth_ExpVERSION.VERSION_WRAP == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.VERSION_WRAP) &&
			(_TIMP013Bluetooth_ExpVERSION.ID == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.ID) &&
			(_TIMP013Bluetooth_ExpVERSION.RmrLabel == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.RmrLabel) &&
			(_TIMP013Bluetooth_ExpVERSION.RmrType == ((CTIMP013Bluetooth_ExpVERSION)other)._TIMP013Bluetooth_ExpVERSION.RmrType);
			return result;
		}
		
		//Overload Get Hash Code routine
		public override int GetHashCode()
		{
			// Equals compares field values, but this returns the reference-based hash. Two
			// instances that compare equal can therefore give different hash codes.
			return base.GetHashCode();
		}
		
		// Verify vital field values
		public virtual bool IsValid()
		{
			// The results are OR-ed, starting from false, so this returns true when any single
			// field is valid, not only when all are.
			bool result = false; 
			result |= IsValidTIMP013Bluetooth_ExpVERSION_VERSION_MDO(_TIMP013Bluetooth_ExpVERSION.TIMP013Bluetooth_ExpVERSION_VERSION_MDO); 
			result |= IsValidVERSION_BASE(_TIMP013Bluetooth_ExpVERSION.VERSION_BASE); 
			result |= IsValidVERSION_APP1(_TIMP013Bluetooth_ExpVERSION.VERSION_APP1); 
			result |= IsValidVERSION_APP2(_TIMP013Bluetooth_ExpVERSION.VERSION_APP2); 
			result |= IsValidVERSION_WRAP(_TIMP013Bluetooth_ExpVERSION.VERSION_WRAP); 
			result |= IsValidID(_TIMP013Bluetooth_ExpVERSION.ID); 
			result |= IsValidRmrLabel(_TIMP013Bluetooth_ExpVERSION.RmrLabel); 
			result |= IsValidRmrType(_TIMP013Bluetooth_ExpVERSION.RmrType); 
			return result;
		}
		
		/// <summary>
		/// Block: BluetoothExpVERSION
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The block prefix is the numeric block code followed by ID, with a trailing comma for
			// the parameters that follow. The two-argument overload shown here appends nothing, so
			// configString stays unchanged unless a derived class overrides it.
			string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
		/// <summary>
		/// Block: BluetoothExpVERSION
		/// </summary>
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with the block code and ID only, with no trailing comma,
			// unlike the config prefix.
			configString = string.Format("{0},{1}", (ushort)4, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result is always empty here. The prefix string is built, and the parameter
			// numbers 1 to 5 are matched, but nothing is assigned to macrostring.
			macrostring = string.Empty;
			string subBlockNumberMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
			  	case 1:
					{
						break;
					}
			  	case 2:
					{
						break;
					}
			  	case 3:
					{
						break;
					}
			  	case 4:
					{
						break;
					}
			  	case 5:
					{
						break;
					}
			  		default:
			  			break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLength2 = 0;
			// Sums the maximum sizes of the payload fields: 5 x 128 + 0 for ID gives 640. RmrLabel
			// and RmrType are not counted because they are not part of the payload.
			payloadLength2 = TIMP013Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize + 
						VERSION_BASE_MaxParameterSize + 
						VERSION_APP1_MaxParameterSize + 
						VERSION_APP2_MaxParameterSize + 
						VERSION_WRAP_MaxParameterSize + 
						ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLength2); 
			
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each field is padded with NUL characters to its 128-character width, so the result is
			// fixed-width. Appends to whatever payload
			// already holds, so the caller must clear it first for a fresh payload.
			payload += TIMP013Bluetooth_ExpVERSION_VERSION_MDO.PadRight((int)TIMP013Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
			payload += VERSION_BASE.PadRight((int)VERSION_BASE_MaxParameterSize, '\0');
			payload += VERSION_APP1.PadRight((int)VERSION_APP1_MaxParameterSize, '\0');
			payload += VERSION_APP2.PadRight((int)VERSION_APP2_MaxParameterSize, '\0');
			payload += VERSION_WRAP.PadRight((int)VERSION_WRAP_MaxParameterSize, '\0');
			// ID is not included as being part of the command payload
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;
			// Reads five fixed-width 128-character fields in order MDO, BASE, APP1, APP2, WRAP, so
			// the payload must hold at least 640 characters or Substring throws. Trailing and
			// leading NUL padding is stripped from each field. ID, RmrLabel and RmrType are not
			// read from the payload.
			TIMP013Bluetooth_ExpVERSION_VERSION_MDO = payload.Substring(pos, (int)TIMP013Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
			pos += (int)TIMP013Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize;
			VERSION_BASE = payload.Substring(pos, (int)VERSION_BASE_MaxParameterSize).Trim('\0');
			pos += (int)VERSION_BASE_MaxParameterSize;
			VERSION_APP1 = payload.Substring(pos, (int)VERSION_APP1_MaxParameterSize).Trim('\0');
			pos += (int)VERSION_APP1_MaxParameterSize;
			VERSION_APP2 = payload.Substring(pos, (int)VERSION_APP2_MaxParameterSize).Trim('\0');
			pos += (int)VERSION_APP2_MaxParameterSize;
			VERSION_WRAP = payload.Substring(pos, (int)VERSION_WRAP_MaxParameterSize).Trim('\0');
			pos += (int)VERSION_WRAP_MaxParameterSize;
		}

		/// <summary>
		/// Whenever any Property is changed OnPropertyChanged routine is fired.  
		/// If sendNotification is false, then the notification is suppressed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Turning this off suppresses notifications from every setter, including those called
			// by SetValues and SetDefaultValues. It is checked both here in the setters and again
			// in OnPropertyChanged.
			_SendNotification = send;
		}
		
		// Parameter validation functions
		protected bool IsValidTIMP013Bluetooth_ExpVERSION_VERSION_MDO(string timp013bluetooth_expversion_version_mdo)
		{
			// timp013bluetooth_expversion_version_mdo is valid if it is not null and
			// if its length is between 0 and 128 characters long
			bool valid = true;
			// A string Length is never negative, so only null and lengths over 128 fail here. The
			// empty string is valid, which is what the constructor and SetDefaultValues rely on.
			if (timp013bluetooth_expversion_version_mdo == null ||
				timp013bluetooth_expversion_version_mdo.Length < 0 ||
				timp013bluetooth_expversion_version_mdo.Length > 128)
			{
				valid = false;
			}
			return valid; 
		}
		protected bool IsValidVERSION_BASE(string version_base)
		{
			// version_base is valid if it is not null and
			// if its length is between 0 and 128 characters long
			bool valid = true;
			if (version_base == null ||
				version_base.Length < 0 ||
				version_base.Length > 128)
			{
				valid = false;
			}
			return valid; 
		}
		protected bool IsValidVERSION_APP1(string version_app1)
		{
			// version_app1 is valid if it is not null and
			// if its length is between 0 and 128 characters long
			bool valid = true;
			if (version_app1 == null ||
				version_app1.Length < 0 ||
				version_app1.Length > 128)
			{
				valid = false;
			}
			return valid; 
		}
		protected bool IsValidVERSION_APP2(string version_app2)
		{
			// version_app2 is valid if it is not null and
			// if its length is between 0 and 128 characters long
			bool valid = true;
			if (version_app2 == null ||
				version_app2.Length < 0 ||
				version_app2.Length > 128)
			{
				valid = false;
			}
			return valid; 
		}
		protected bool IsValidVERSION_WRAP(string version_wrap)
		{
			// version_wrap is valid if it is not null and
			// if its length is between 0 and 128 characters long
			bool valid = true;
			if (version_wrap == null ||
				version_wrap.Length < 0 ||
				version_wrap.Length > 128)
			{
				valid = false;
			}
			return valid; 
		}
		protected bool IsValidID(uint id)
		{
			// id is valid if it is between 0 and 4294967040 in steps of 1,
			// 4294967040 being a special value indicating 'none'
			bool valid = true;
			// With a step of 1 and an offset of 0, the step test is always equal. In practice only
			// the upper bound of 4294967040 limits ID.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id != ((id - 0) / 1) * 1 + 0 &&
				id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// rmrlabel is valid if it is not null and
			// if its length is between 0 and 255 characters long
			bool valid = true;
			// RmrLabel allows up to 255 characters, unlike the 128 allowed for the version fields.
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid; 
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			// rmrtype is valid if it is not null and
			// if its length is between 0 and 255 characters long
			bool valid = true;
			if (rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid; 
		}
		
		/// <summary>
		/// The struct is only a private value holder inside this class. Its layout attribute has no
		/// effect on the strings, which are written to the payload through the properties instead.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013Bluetooth_ExpVERSION
		{
			public string TIMP013Bluetooth_ExpVERSION_VERSION_MDO;
			public string VERSION_BASE;
			public string VERSION_APP1;
			public string VERSION_APP2;
			public string VERSION_WRAP;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The field is checked a second time, so a derived class that calls this directly is
			// still silenced when notifications are off.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
} // namespace EPATimpProtocol_V8
