using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings of one keypad receive block. Property setters validate or clamp before storing, and
	/// the Get methods build the text sent to the cradle with sub-block number 3 and parameter
	/// numbers 1 to 7.
	/// </summary>
	public class CTIMP013Telco_RxKEY: INotifyPropertyChanged
	{
		// Structure representing the state data of the CTIMP013Telco_RxKEY class.
		// WARNING: Any changes in this structure may result in versioning problems for
		// both streaming & serializing version of this class.
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP013Telco_RxKEY
		{
			// Parameters for the 'KEY_KEY_CALL' property.
			public System.String KEY_KEY_CALL;

			// Parameters for the 'KEY_KEY_HOOK_FLASH' property.
			public System.String KEY_KEY_HOOK_FLASH;

			// Parameters for the 'KEY_KEY_SPEED_DIAL' property.
			public System.String KEY_KEY_SPEED_DIAL;

			// Parameters for the 'KEY_KEY_REDIAL' property.
			public System.String KEY_KEY_REDIAL;

			// Parameters for the 'KEY_KEY_HOOK' property.
			public System.Byte KEY_KEY_HOOK;

			// Parameters for the 'KEY_KEY_DIGIT_PRESSED' property.
			public System.String KEY_KEY_DIGIT_PRESSED;

			// Parameters for the 'KEY_KEY_DIGIT_RELEASED' property.
			public System.String KEY_KEY_DIGIT_RELEASED;

			// Parameters for the 'ID' property.
			public System.UInt32 ID;

			// Parameters for the 'RmrLabel' property.
			public System.String RmrLabel;

			// Parameters for the 'RmrType' property.
			public System.String RmrType;

		}

		// Current state data of the CTIMP013Telco_RxKEY class.
		// WARNING: Any changes in this structure may result in versioning problems for
		// both streaming & serializing version of this class.
		private STIMP013Telco_RxKEY _TIMP013Telco_RxKEY;

		// Extra XML elements (child nodes) of the element that are not part of this class.
		protected List<XElement> _UnknownNodes = new List<XElement>(); 

		// Extra XML attributes of the element that are not part of this class.
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Flag to indicate whether a notification must be sent for the property change. 
		protected bool _SendNotification =  true;

		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_CALL
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.String KEY_KEY_CALL
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_CALL;
			}
			set
			{
				// A value equal to the stored one is not stored again, but the change notification
				// below is still raised.
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_CALL)
				{
					System.String valueCurrent = value;
					// A rejected value leaves the old value in place without any error. With a
					// maximum length of 0, only the empty string passes, so any non-empty text is
					// dropped silently.
					if (IsValidKEY_KEY_CALL(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_CALL = valueCurrent;
					}
				}

				// This runs on every assignment, whether the value changed, was rejected or was
				// the same, so listeners can get events with no real change.
				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_CALL");
				}
			}
		}

	
		public static UInt32 KEY_KEY_CALL_ParameterNumber
		{
			get
			{
				// This matches the parameter number hard-coded for this field in
				// GetEPAConfigString and GetEPAMacroString. Keep all three in step.
				return 1;;
			}
		}

		public static UInt32 KEY_KEY_CALL_MaxParameterSize
		{
			get
			{
				// Every MaxParameterSize here is 0, so GetEPAPayloadLength adds up to 0.
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_CALL_PropertyID
		{
			get {return 234;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_HOOK_FLASH
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.String KEY_KEY_HOOK_FLASH
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH)
				{
					System.String valueCurrent = value;
					if (IsValidKEY_KEY_HOOK_FLASH(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_HOOK_FLASH");
				}
			}
		}

	
		public static UInt32 KEY_KEY_HOOK_FLASH_ParameterNumber
		{
			get
			{
				return 2;;
			}
		}

		public static UInt32 KEY_KEY_HOOK_FLASH_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_HOOK_FLASH_PropertyID
		{
			get {return 235;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_SPEED_DIAL
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.String KEY_KEY_SPEED_DIAL
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL)
				{
					System.String valueCurrent = value;
					if (IsValidKEY_KEY_SPEED_DIAL(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_SPEED_DIAL");
				}
			}
		}

	
		public static UInt32 KEY_KEY_SPEED_DIAL_ParameterNumber
		{
			get
			{
				return 3;;
			}
		}

		public static UInt32 KEY_KEY_SPEED_DIAL_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_SPEED_DIAL_PropertyID
		{
			get {return 236;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_REDIAL
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.String KEY_KEY_REDIAL
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_REDIAL;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_REDIAL)
				{
					System.String valueCurrent = value;
					if (IsValidKEY_KEY_REDIAL(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_REDIAL = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_REDIAL");
				}
			}
		}

	
		public static UInt32 KEY_KEY_REDIAL_ParameterNumber
		{
			get
			{
				return 4;;
			}
		}

		public static UInt32 KEY_KEY_REDIAL_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_REDIAL_PropertyID
		{
			get {return 237;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_HOOK
		// Min value= 0
		// Max value= 1
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.Byte KEY_KEY_HOOK
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_HOOK;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_HOOK)
				{
					System.Byte valueCurrent = value;
					// Values above 1 are clamped to 1 rather than rejected. For example, 7 is
					// stored as 1.
					if (valueCurrent > 1)
					{
						valueCurrent = 1;
					}
					// A Byte is never below 0, so this branch never runs.
					if (valueCurrent < 0)
					{
						valueCurrent = 0;
					}
					if (IsValidKEY_KEY_HOOK(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_HOOK = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_HOOK");
				}
			}
		}

	
		public static UInt32 KEY_KEY_HOOK_ParameterNumber
		{
			get
			{
				return 5;;
			}
		}

		public static UInt32 KEY_KEY_HOOK_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_HOOK_PropertyID
		{
			get {return 238;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_DIGIT_PRESSED
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.String KEY_KEY_DIGIT_PRESSED
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED)
				{
					System.String valueCurrent = value;
					if (IsValidKEY_KEY_DIGIT_PRESSED(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_DIGIT_PRESSED");
				}
			}
		}

	
		public static UInt32 KEY_KEY_DIGIT_PRESSED_ParameterNumber
		{
			get
			{
				return 6;;
			}
		}

		public static UInt32 KEY_KEY_DIGIT_PRESSED_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_DIGIT_PRESSED_PropertyID
		{
			get {return 239;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property KEY_KEY_DIGIT_RELEASED
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.String KEY_KEY_DIGIT_RELEASED
		{
			get
			{
				return _TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED)
				{
					System.String valueCurrent = value;
					if (IsValidKEY_KEY_DIGIT_RELEASED(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("KEY_KEY_DIGIT_RELEASED");
				}
			}
		}

	
		public static UInt32 KEY_KEY_DIGIT_RELEASED_ParameterNumber
		{
			get
			{
				return 7;;
			}
		}

		public static UInt32 KEY_KEY_DIGIT_RELEASED_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 KEY_KEY_DIGIT_RELEASED_PropertyID
		{
			get {return 240;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property ID
		// Min value= 0
		// Max value= 4294967040
		//  Min length= 0
		//  Max length= 0
		////////////////////////////////////////////////////////////////////////
		public System.UInt32 ID
		{
			get
			{
				return _TIMP013Telco_RxKEY.ID;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.ID)
				{
					System.UInt32 valueCurrent = value;
					// Values above the maximum are clamped rather than rejected. For example,
					// 4294967295 is stored as 4294967040.
					if (valueCurrent > 4294967040)
					{
						valueCurrent = 4294967040;
					}
					// A UInt32 is never below 0, so this branch never runs.
					if (valueCurrent < 0)
					{
						valueCurrent = 0;
					}
					if (IsValidID(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.ID = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}

	
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				// ID, RmrLabel and RmrType have parameter number 0. ID goes only into the line
				// prefix, and the Rmr fields are never written to the cradle strings.
				return 0;;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get {return 5480;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property RmrLabel
		//  Min length= 0
		//  Max length= 255
		////////////////////////////////////////////////////////////////////////
		public System.String RmrLabel
		{
			get
			{
				return _TIMP013Telco_RxKEY.RmrLabel;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.RmrLabel)
				{
					System.String valueCurrent = value;
					if (IsValidRmrLabel(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.RmrLabel = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

	
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			// The Rmr property IDs sit in a different numeric range from the keypad parameters,
			// 234 to 240.
			get {return 65538;}
		}
		////////////////////////////////////////////////////////////////////////
		// For the property RmrType
		//  Min length= 0
		//  Max length= 255
		////////////////////////////////////////////////////////////////////////
		public System.String RmrType
		{
			get
			{
				return _TIMP013Telco_RxKEY.RmrType;
			}
			set
			{
				if (value != _TIMP013Telco_RxKEY.RmrType)
				{
					System.String valueCurrent = value;
					if (IsValidRmrType(valueCurrent) == true)
					{
						_TIMP013Telco_RxKEY.RmrType = valueCurrent;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

	
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;;
			}
		}
		public static UInt32 RmrType_PropertyID
		{
			get {return 65539;}
		}
		////////////////////////////////////////////////////////////////////////
		// Constructor for the class CTIMP013Telco_RxKEY
		// This sets all the default values for all the properties.
		////////////////////////////////////////////////////////////////////////
		public CTIMP013Telco_RxKEY()
		{
			// Initialize the properties according to the C1 protocol specification

			// Initialize the default values of fixed length string properties
			_TIMP013Telco_RxKEY.KEY_KEY_CALL = String.Empty;
			// The fields are made non-null before SetDefaultValues runs, so they stay non-null
			// even if an override skips some setters.
			_TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH = String.Empty;
			_TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL = String.Empty;
			_TIMP013Telco_RxKEY.KEY_KEY_REDIAL = String.Empty;
			_TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED = String.Empty;
			_TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED = String.Empty;

			// Initialize the default values of rmr string properties
			_TIMP013Telco_RxKEY.RmrLabel = String.Empty;
			_TIMP013Telco_RxKEY.RmrType = String.Empty;
			// This runs through the property setters, so it raises a PropertyChanged event for
			// every field while the object is being built.
			SetDefaultValues();
			
		}

		////////////////////////////////////////////////////////////////////////
		// Constructor for the class CTIMP013Telco_RxKEY
		// This sets all the properties to same as the values passed in.
		////////////////////////////////////////////////////////////////////////
		public CTIMP013Telco_RxKEY(CTIMP013Telco_RxKEY timp013telco_rxkey) : this() 
		{
			// this() has already set the defaults, so every field is then overwritten through its
			// setter. The copy is therefore validated and clamped, and values the source holds
			// that fail validation are not copied. A null argument throws NullReferenceException
			// here.
			SetValues(timp013telco_rxkey);
		}
		
		////////////////////////////////////////////////////////////////////////
		// Destructor for the class CTIMP013Telco_RxKEY
		////////////////////////////////////////////////////////////////////////
		~CTIMP013Telco_RxKEY()
		{
		}

		////////////////////////////////////////////////////////////////////////
		// This sets all the properties to default values.
		////////////////////////////////////////////////////////////////////////
		public virtual void SetDefaultValues()
		{
			// These defaults must pass each validator. Otherwise the setter keeps the previous
			// value.
			KEY_KEY_CALL = "";
			KEY_KEY_HOOK_FLASH = "";
			KEY_KEY_SPEED_DIAL = "";
			KEY_KEY_REDIAL = "";
			KEY_KEY_HOOK = 0;
			KEY_KEY_DIGIT_PRESSED = "";
			KEY_KEY_DIGIT_RELEASED = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		////////////////////////////////////////////////////////////////////////
		// This sets all the properties to same as the values passed in.
		////////////////////////////////////////////////////////////////////////
		public void SetValues(CTIMP013Telco_RxKEY timp013telco_rxkey)
		{
			// Assigning through the setters re-validates and re-clamps each value, and raises one
			// notification per field.
			KEY_KEY_CALL = timp013telco_rxkey.KEY_KEY_CALL;
			KEY_KEY_HOOK_FLASH = timp013telco_rxkey.KEY_KEY_HOOK_FLASH;
			KEY_KEY_SPEED_DIAL = timp013telco_rxkey.KEY_KEY_SPEED_DIAL;
			KEY_KEY_REDIAL = timp013telco_rxkey.KEY_KEY_REDIAL;
			KEY_KEY_HOOK = timp013telco_rxkey.KEY_KEY_HOOK;
			KEY_KEY_DIGIT_PRESSED = timp013telco_rxkey.KEY_KEY_DIGIT_PRESSED;
			KEY_KEY_DIGIT_RELEASED = timp013telco_rxkey.KEY_KEY_DIGIT_RELEASED;
			ID = timp013telco_rxkey.ID;
			RmrLabel = timp013telco_rxkey.RmrLabel;
			RmrType = timp013telco_rxkey.RmrType;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines equality by comparing the
		// properties of this object with other one.
		////////////////////////////////////////////////////////////////////////
		public override bool Equals(Object other)
		{
			// This compares the raw stored fields, including RmrLabel and RmrType, which are not
			// part of the cradle strings.
			return other is CTIMP013Telco_RxKEY 
                && _TIMP013Telco_RxKEY.KEY_KEY_CALL == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_CALL
                && _TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH
                && _TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL
                && _TIMP013Telco_RxKEY.KEY_KEY_REDIAL == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_REDIAL
                && _TIMP013Telco_RxKEY.KEY_KEY_HOOK == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_HOOK
                && _TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED
                && _TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED
                && _TIMP013Telco_RxKEY.ID == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.ID
                && _TIMP013Telco_RxKEY.RmrLabel == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.RmrLabel
                && _TIMP013Telco_RxKEY.RmrType == ((CTIMP013Telco_RxKEY)other)._TIMP013Telco_RxKEY.RmrType;
		}
		
		////////////////////////////////////////////////////////////////////////
		// This function should not be used.
		// Use the overloaded function Equals(Object other) instead.
		////////////////////////////////////////////////////////////////////////
		public override int GetHashCode()
		{
		  return (base.GetHashCode());
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current state of the object is
		// valid or not.
		////////////////////////////////////////////////////////////////////////
		public virtual bool IsValid()
		{
			// The field checks are joined with ||, so this returns true as soon as any single
			// field passes.
			return IsValidKEY_KEY_CALL(_TIMP013Telco_RxKEY.KEY_KEY_CALL) ||
            IsValidKEY_KEY_HOOK_FLASH(_TIMP013Telco_RxKEY.KEY_KEY_HOOK_FLASH) ||
            IsValidKEY_KEY_SPEED_DIAL(_TIMP013Telco_RxKEY.KEY_KEY_SPEED_DIAL) ||
            IsValidKEY_KEY_REDIAL(_TIMP013Telco_RxKEY.KEY_KEY_REDIAL) ||
            IsValidKEY_KEY_HOOK(_TIMP013Telco_RxKEY.KEY_KEY_HOOK) ||
            IsValidKEY_KEY_DIGIT_PRESSED(_TIMP013Telco_RxKEY.KEY_KEY_DIGIT_PRESSED) ||
            IsValidKEY_KEY_DIGIT_RELEASED(_TIMP013Telco_RxKEY.KEY_KEY_DIGIT_RELEASED) ||
            IsValidID(_TIMP013Telco_RxKEY.ID) ||
            IsValidRmrLabel(_TIMP013Telco_RxKEY.RmrLabel) ||
            IsValidRmrType(_TIMP013Telco_RxKEY.RmrType);
		}

		////////////////////////////////////////////////////////////////////////
		// This function gets complete config string for the parameters that need
		// to be sent to the cradle from a class of type CTIMP013Telco_RxKEY.
		////////////////////////////////////////////////////////////////////////
        public virtual void GetEPAConfigString(ref System.String configString)
        {
            // This builds the line prefix from the block type 3 and the ID. For example, ID 12
            // gives "3,12,".
            System.String configBeginning = String.Format("{0},{1},", 3,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
		////////////////////////////////////////////////////////////////////////
		// This function gets complete config string for the parameters that need
		// to be sent to the cradle from a class of type CTIMP013Telco_RxKEY.
		////////////////////////////////////////////////////////////////////////
        public virtual void GetEPAConfigString(System.String configBeginning, ref System.String configString)
        {
            // Each line is the prefix, then sub-block 3, then the parameter number, then the
            // value, ended with CRLF. For example, with prefix "3,12," and an empty KEY_KEY_CALL,
            // the line is "3,12,3,1,\r\n". Lines are appended to configString and never replace
            // it, so the caller must clear it first if needed.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, KEY_KEY_CALL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, KEY_KEY_HOOK_FLASH);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, KEY_KEY_SPEED_DIAL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, KEY_KEY_REDIAL);
			// The byte is formatted as a decimal number. For example, KEY_KEY_HOOK 1 gives
			// "3,12,3,5,1\r\n".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, KEY_KEY_HOOK);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, KEY_KEY_DIGIT_PRESSED);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, KEY_KEY_DIGIT_RELEASED);
        }


		////////////////////////////////////////////////////////////////////////
		// This function gets complete config string for the parameters that need
		// to be sent to the cradle from a class of type CTIMP013Telco_RxKEY.
		////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAGroupConfigString(ref System.String configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString. For example, ID 12 gives
			// "3,12" with no trailing comma or line end.
			configString = String.Format("{0},{1}", 3,ID);
		}

		////////////////////////////////////////////////////////////////////////
		// This function gets macro string for the parameters that need
		// to be sent to the cradle form a class of type CTIMP013Telco_RxKEY.
		////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAMacroString(System.String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref System.String macrostring)
		{
			// Cleared first, so any sub-block other than 3, or any parameter number outside 1 to
			// 7, returns an empty string.
			macrostring = String.Empty;
			System.String prefixcommaparamnumbercomma = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 3)
			{
				switch(parameterNumber)
				{
					case 1:
					{
						// The output is the prefix and the value only. The sub-block and parameter
						// numbers are not included. For example, prefix "M" with an empty
						// KEY_KEY_CALL gives "M,".
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_CALL);
						break;
					}
					case 2:
					{
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_HOOK_FLASH);
						break;
					}
					case 3:
					{
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_SPEED_DIAL);
						break;
					}
					case 4:
					{
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_REDIAL);
						break;
					}
					case 5:
					{
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_HOOK);
						break;
					}
					case 6:
					{
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_DIGIT_PRESSED);
						break;
					}
					case 7:
					{
						macrostring = String.Format("{0},{1}", prefix, KEY_KEY_DIGIT_RELEASED);
						break;
					}
					default:
					{
						break;
					}
				}
			}
		}

		////////////////////////////////////////////////////////////////////////
		// This function gets total length of the payload to be sent to the 
		// cradle for a class of type CTIMP013Telco_RxKEY
		////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAPayloadLength(ref System.String payloadLength)
		{
			// This sums the eight MaxParameterSize values. All of them are 0, so the result is
			// always "0". RmrLabel and RmrType are not included.
			UInt32 length = 
							KEY_KEY_CALL_MaxParameterSize +
							KEY_KEY_HOOK_FLASH_MaxParameterSize +
							KEY_KEY_SPEED_DIAL_MaxParameterSize +
							KEY_KEY_REDIAL_MaxParameterSize +
							KEY_KEY_HOOK_MaxParameterSize +
							KEY_KEY_DIGIT_PRESSED_MaxParameterSize +
							KEY_KEY_DIGIT_RELEASED_MaxParameterSize +
							ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		////////////////////////////////////////////////////////////////////////
		// This function gets command payload i.e. actual data might need to be sent
		// to the cradle form from a class of type CTIMP013Telco_RxKEY.
		////////////////////////////////////////////////////////////////////////
		public virtual void GetEPACommandPayload(ref System.String payload)
		{
			// Fields are joined with no separators, in parameter order 1 to 7. The string fields
			// can only hold "", so in practice only the hook value adds characters. The text is
			// appended to payload, which must not be null.
			payload += KEY_KEY_CALL;
			payload += KEY_KEY_HOOK_FLASH;
			payload += KEY_KEY_SPEED_DIAL;
			payload += KEY_KEY_REDIAL;
			// The hook value is passed with a maximum size of 0 and with its own decimal length.
			// For example, 1 has a length of 1.
			payload += C1Packet.ConvertNumberToString(KEY_KEY_HOOK, KEY_KEY_HOOK_MaxParameterSize, KEY_KEY_HOOK.ToString().Length);
			payload += KEY_KEY_DIGIT_PRESSED;
			payload += KEY_KEY_DIGIT_RELEASED;
		}

		////////////////////////////////////////////////////////////////////////
		// This function gets command payload i.e. actual data might need to be sent
		// to the cradle form from a class of type CTIMP013Telco_RxKEY.
		////////////////////////////////////////////////////////////////////////
		public virtual void SetEPACommandPayload(System.String payload)
		{
			int start = 0;
			// Only KEY_KEY_HOOK is read back, starting at offset 0. The other fields keep their
			// values. Convert.ToByte throws if the parsed number falls outside 0 to 255. A value
			// of 2 to 255 is clamped to 1 by the setter.
			KEY_KEY_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, KEY_KEY_HOOK_MaxParameterSize));
		}

		#region Change Notifications

        ////////////////////////////////////////////////////////////////////////
        // This function takes singnal whether property changes to send notification for, or not. 
        ////////////////////////////////////////////////////////////////////////

        public virtual void SetSendNotification(bool send=true)
        {
            // When this is false, setters and OnPropertyChanged both skip raising events, so bulk
            // updates can run silently. Turn it back on afterwards, or later changes will go
            // unreported.
            _SendNotification = send;
        }
        #endregion
		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_CALL
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_CALL(System.String raw_key_key_call)
		{
			bool isValidKEY_KEY_CALL = true;
			// null fails, and so does any length above 0. Only "" passes. The third clause can
			// never be true, because a UInt32 is never below 0.
			if ((raw_key_key_call == null) || 
				 ((raw_key_key_call.Length >= 0) && ((UInt32)raw_key_key_call.Length > 0)) ||
				 ((raw_key_key_call.Length <= 0) && ((UInt32)raw_key_key_call.Length < 0))
				)
			{
				isValidKEY_KEY_CALL = false;
			}

			return isValidKEY_KEY_CALL;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_HOOK_FLASH
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_HOOK_FLASH(System.String raw_key_key_hook_flash)
		{
			bool isValidKEY_KEY_HOOK_FLASH = true;
			if ((raw_key_key_hook_flash == null) || 
				 ((raw_key_key_hook_flash.Length >= 0) && ((UInt32)raw_key_key_hook_flash.Length > 0)) ||
				 ((raw_key_key_hook_flash.Length <= 0) && ((UInt32)raw_key_key_hook_flash.Length < 0))
				)
			{
				isValidKEY_KEY_HOOK_FLASH = false;
			}

			return isValidKEY_KEY_HOOK_FLASH;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_SPEED_DIAL
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_SPEED_DIAL(System.String raw_key_key_speed_dial)
		{
			bool isValidKEY_KEY_SPEED_DIAL = true;
			if ((raw_key_key_speed_dial == null) || 
				 ((raw_key_key_speed_dial.Length >= 0) && ((UInt32)raw_key_key_speed_dial.Length > 0)) ||
				 ((raw_key_key_speed_dial.Length <= 0) && ((UInt32)raw_key_key_speed_dial.Length < 0))
				)
			{
				isValidKEY_KEY_SPEED_DIAL = false;
			}

			return isValidKEY_KEY_SPEED_DIAL;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_REDIAL
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_REDIAL(System.String raw_key_key_redial)
		{
			bool isValidKEY_KEY_REDIAL = true;
			if ((raw_key_key_redial == null) || 
				 ((raw_key_key_redial.Length >= 0) && ((UInt32)raw_key_key_redial.Length > 0)) ||
				 ((raw_key_key_redial.Length <= 0) && ((UInt32)raw_key_key_redial.Length < 0))
				)
			{
				isValidKEY_KEY_REDIAL = false;
			}

			return isValidKEY_KEY_REDIAL;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_HOOK
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_HOOK(System.Byte raw_key_key_hook)
		{
			bool isValidKEY_KEY_HOOK = true;
			if ((raw_key_key_hook < 0) ||
				(raw_key_key_hook > 1) 
				)
			{
				isValidKEY_KEY_HOOK = false;
			}
			// If there is an increment value defined, check for conformance 
			// to that 
			else if(((raw_key_key_hook%1) != (UInt32)(0)) && (raw_key_key_hook != 1))
			{
				isValidKEY_KEY_HOOK = false;
			}
 
			return isValidKEY_KEY_HOOK;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_DIGIT_PRESSED
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_DIGIT_PRESSED(System.String raw_key_key_digit_pressed)
		{
			bool isValidKEY_KEY_DIGIT_PRESSED = true;
			if ((raw_key_key_digit_pressed == null) || 
				 ((raw_key_key_digit_pressed.Length >= 0) && ((UInt32)raw_key_key_digit_pressed.Length > 0)) ||
				 ((raw_key_key_digit_pressed.Length <= 0) && ((UInt32)raw_key_key_digit_pressed.Length < 0))
				)
			{
				isValidKEY_KEY_DIGIT_PRESSED = false;
			}

			return isValidKEY_KEY_DIGIT_PRESSED;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property KEY_KEY_DIGIT_RELEASED
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidKEY_KEY_DIGIT_RELEASED(System.String raw_key_key_digit_released)
		{
			bool isValidKEY_KEY_DIGIT_RELEASED = true;
			if ((raw_key_key_digit_released == null) || 
				 ((raw_key_key_digit_released.Length >= 0) && ((UInt32)raw_key_key_digit_released.Length > 0)) ||
				 ((raw_key_key_digit_released.Length <= 0) && ((UInt32)raw_key_key_digit_released.Length < 0))
				)
			{
				isValidKEY_KEY_DIGIT_RELEASED = false;
			}

			return isValidKEY_KEY_DIGIT_RELEASED;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property ID
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidID(System.UInt32 raw_id)
		{
			bool isValidID = true;
			if ((raw_id < 0) ||
				(raw_id > 4294967040) 
				)
			{
				isValidID = false;
			}
			// If there is an increment value defined, check for conformance 
			// to that 
			else if(((raw_id%1) != 0) && (raw_id != 4294967040))
			{
				isValidID = false;
			}
 
			return isValidID;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property RmrLabel
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidRmrLabel(System.String rawrmrlabel)
		{
			bool isValidRmrLabel = true;
			// null fails, and so does any text longer than 255 characters. "" is allowed.
			if ((rawrmrlabel == null) || 
				 ((rawrmrlabel.Length >= 0) && ((UInt32)rawrmrlabel.Length > 255)) ||
				 ((rawrmrlabel.Length <= 0) && ((UInt32)rawrmrlabel.Length < 0))
				)
			{
				isValidRmrLabel = false;
			}

			return isValidRmrLabel;
		}

		////////////////////////////////////////////////////////////////////////
		// This function determines whether the current value of the property RmrType
		// is valid or not.
		////////////////////////////////////////////////////////////////////////
		protected bool IsValidRmrType(System.String rawrmrtype)
		{
			bool isValidRmrType = true;
			if ((rawrmrtype == null) || 
				 ((rawrmrtype.Length >= 0) && ((UInt32)rawrmrtype.Length > 255)) ||
				 ((rawrmrtype.Length <= 0) && ((UInt32)rawrmrtype.Length < 0))
				)
			{
				isValidRmrType = false;
			}

			return isValidRmrType;
		}

	
		public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // This checks both that there are subscribers and that the flag is set, so it is a
            // no-op while notifications are turned off.
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
	}
}
