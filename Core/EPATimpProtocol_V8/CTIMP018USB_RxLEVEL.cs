using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	// The structure below is provided for reference purposes only. It provides a block of
	// memory to hold the values for the subblock parameters and other properties and fields in the subblock
	// This subblock information is:
	// - Tag: [SubBlock Name(RxLEVEL)]
	// - ID: [1683]
	// - Method Count: [0]
	//
	// The labels below describe the properties of the structure below. Those annotations
	// are:
	// - Type: [rmr_int, rmr_long, rmr_bool, rmr_double, rmr_float, rmr_string, rmr_struct, rmr_datetime, rmr_enum, rmr_real64, rmr_real32, rmr_short, rmr_char, rmr_uint8, rmr_uint16, rmr_uint32, rmr_unknown, rmr_label, rmr_array]
	// - DataUsageType: [ProtocolData, Neither, RemoteMemory, all]
	// - ParameterNumber: [the number listed as 'ID' for the property in the xml file]
	// - MaxParameterSize: ['MaxParameterSize' for the property in the xml file]
	// - PropertyID: [ID + ParameterNumber]

	#region Copy below this line to the class definition
	public class CTIMP018USB_RxLEVEL : INotifyPropertyChanged
	{

		// Use this structure to hold the values for the subblock parameters that you set and get
		// as well as the other properties in the subblock
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018USB_RxLEVEL
		{
			// Type: [rmr_real64]
			// DataUsageType: [all]
			// ParameterNumber: [1]
			// MaxParameterSize: [7]
			// PropertyID: [1683]
			public decimal TIMP018USB_RxLEVEL_LEVEL_GAIN;			// subblock parameter 1 field
			// Type: [rmr_uint8]
			// DataUsageType: [all]
			// ParameterNumber: [2]
			// MaxParameterSize: [3]
			// PropertyID: [1684]
			public byte TIMP018USB_RxLEVEL_LEVEL_MUTE;			// subblock parameter 2 field
			// Type: [rmr_real64]
			// DataUsageType: [all]
			// ParameterNumber: [5]
			// MaxParameterSize: [6]
			// PropertyID: [1685]
			public decimal TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN;			// subblock parameter 5 field
			// Type: [rmr_real64]
			// DataUsageType: [all]
			// ParameterNumber: [6]
			// MaxParameterSize: [6]
			// PropertyID: [1686]
			public decimal TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN;			// subblock parameter 6 field
			// Type: [rmr_label]
			// DataUsageType: [all]
			// ParameterNumber: [7]
			// MaxParameterSize: [129]
			// PropertyID: [1687]
			public string TIMP018USB_RxLEVEL_LEVEL_LABEL;			// subblock parameter 7 field
			// Type: [rmr_uint32]
			// DataUsageType: [all]
			// ParameterNumber: [0]
			// MaxParameterSize: [0]
			// PropertyID: [5480]
			public uint ID;			// subblock ID field
			// Type: [rmr_label]
			// DataUsageType: [all]
			// ParameterNumber: [0]
			// MaxParameterSize: [0]
			// PropertyID: [65538]
			public string RmrLabel;			// subblock RmrLabel field
			// Type: [rmr_label]
			// DataUsageType: [all]
			// ParameterNumber: [0]
			// MaxParameterSize: [0]
			// PropertyID: [65539]
			public string RmrType;			// subblock RmrType field
		}
		/// <summary>
		/// Backing store for every property. The property setters are the only path that clamps and
		/// validates, so assign through the properties rather than writing this struct's fields
		/// directly.
		/// </summary>
		private STIMP018USB_RxLEVEL _TIMP018USB_RxLEVEL;
		#endregion Copy above this line to the class definition

		// Default constructor sets default values from XML
		public CTIMP018USB_RxLEVEL()
		{
			// The strings start as empty rather than null, so the label and identity fields are
			// never null even if a later assignment is rejected by its validator.
			_TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP018USB_RxLEVEL.RmrLabel = string.Empty;
			_TIMP018USB_RxLEVEL.RmrType = string.Empty;
			// This runs after the field initializers, so _SendNotification is already true here.
			// Change events fire during construction, but nothing can have subscribed yet.
			SetDefaultValues();
		}


		// Constructor to set values from an existing class
		public CTIMP018USB_RxLEVEL(CTIMP018USB_RxLEVEL timp018usb_rxlevel)
		:this()
		{
			// The values are copied through the setters, so they are clamped and validated again
			// rather than copied raw.
			SetValues(timp018usb_rxlevel);
		}

		// Destructor
		~CTIMP018USB_RxLEVEL()
		{
		}

		#region Properties to modify parameter values
		public decimal TIMP018USB_RxLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_GAIN;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_GAIN)
                {
                    decimal newValue = value;
                    // Out-of-range values are clamped first and then checked for the 0.5 step. For
                    // example, 25 is stored as 20, while 3.2 passes the range check but is
                    // rejected (3200 % 500 = 200), so the old value is kept without any error.
                    if (newValue > 20.000M)
                    {
                        newValue = 20.000M;
                    }
                    if (newValue < -65.000M)
                    {
                        newValue = -65.000M;
                    }
                    if (this.IsValidTIMP018USB_RxLEVEL_LEVEL_GAIN(newValue))
                        _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_GAIN = newValue;
                }
					// This is raised on every assignment, including one that was unchanged or
					// rejected, so bound views re-read the stored value and show the clamped or
					// kept result.
					if (_SendNotification)
						OnPropertyChanged("TIMP018USB_RxLEVEL_LEVEL_GAIN");
			}
        }

        public string TIMP018USB_RxLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL;
            }
            set
            {
                // A string that is null or longer than 129 characters fails validation, so the
                // previous label stays in place.
                if (value != _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;
                    if (this.IsValidTIMP018USB_RxLEVEL_LEVEL_LABEL(newValue))
                        _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("TIMP018USB_RxLEVEL_LEVEL_LABEL");
			}
        }

        public decimal TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newValue = value;
                    // This uses the same -65..20 range and 0.5 step as the gain. Nothing here
                    // enforces any order between the maximum and minimum gains.
                    if (newValue > 20.000M)
                    {
                        newValue = 20.000M;
                    }
                    if (newValue < -65.000M)
                    {
                        newValue = -65.000M;
                    }
                    if (this.IsValidTIMP018USB_RxLEVEL_LEVEL_MAX_GAIN(newValue))
                        _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN");
			}
        }

        public decimal TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newValue = value;
                    if (newValue > 20.000M)
                    {
                        newValue = 20.000M;
                    }
                    if (newValue < -65.000M)
                    {
                        newValue = -65.000M;
                    }
                    if (this.IsValidTIMP018USB_RxLEVEL_LEVEL_MIN_GAIN(newValue))
                        _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN");
			}
        }

        public byte TIMP018USB_RxLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MUTE)
                {
                    byte newValue = value;
                    // Mute only accepts 0, 1 or 2. Any larger byte is stored as 2.
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    // A byte can never be below 0, so only the upper clamp has any effect.
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (this.IsValidTIMP018USB_RxLEVEL_LEVEL_MUTE(newValue))
                        _TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MUTE = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("TIMP018USB_RxLEVEL_LEVEL_MUTE");
			}
        }

        public uint ID
        {
            get
            {
                return _TIMP018USB_RxLEVEL.ID;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.ID)
                {
                    uint newValue = value;
                    // The ID is capped at 0xffffff00. Any larger uint is stored as that cap.
                    if (newValue > 0xffffff00)
                    {
                        newValue = 0xffffff00;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (this.IsValidID(newValue))
                        _TIMP018USB_RxLEVEL.ID = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("ID");
			}
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018USB_RxLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.RmrLabel)
                {
                    string newValue = value;
                    if (this.IsValidRmrLabel(newValue))
                        _TIMP018USB_RxLEVEL.RmrLabel = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("RmrLabel");
			}
        }

        public string RmrType
        {
            get
            {
                return _TIMP018USB_RxLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP018USB_RxLEVEL.RmrType)
                {
                    string newValue = value;
                    if (this.IsValidRmrType(newValue))
                        _TIMP018USB_RxLEVEL.RmrType = newValue;
                }
					if (_SendNotification)
						OnPropertyChanged("RmrType");
			}
        }

        #endregion

		#region C1 Classes and Constants

		// [TIMP018USB_RxLEVEL_LEVEL_GAIN ParameterNumber]
		public static uint TIMP018USB_RxLEVEL_LEVEL_GAIN_ParameterNumber => 1;

		// [TIMP018USB_RxLEVEL_LEVEL_GAIN MaxParameterSize]
		public static uint TIMP018USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize => 7;

		// [TIMP018USB_RxLEVEL_LEVEL_GAIN PropertyID]
		public static uint TIMP018USB_RxLEVEL_LEVEL_GAIN_PropertyID => 1683;
		
		
		// [TIMP018USB_RxLEVEL_LEVEL_LABEL ParameterNumber]
		public static uint TIMP018USB_RxLEVEL_LEVEL_LABEL_ParameterNumber => 7;

		// [TIMP018USB_RxLEVEL_LEVEL_LABEL MaxParameterSize]
		public static uint TIMP018USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize => 129;

		// [TIMP018USB_RxLEVEL_LEVEL_LABEL PropertyID]
		public static uint TIMP018USB_RxLEVEL_LEVEL_LABEL_PropertyID => 1687;
		
		
		// [TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN ParameterNumber]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber => 5;

		// [TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN MaxParameterSize]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize => 6;

		// [TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN PropertyID]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_PropertyID => 1685;
		
		
		// [TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN ParameterNumber]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber => 6;

		// [TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN MaxParameterSize]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize => 6;

		// [TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN PropertyID]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_PropertyID => 1686;
		
		
		// [TIMP018USB_RxLEVEL_LEVEL_MUTE ParameterNumber]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MUTE_ParameterNumber => 2;

		// [TIMP018USB_RxLEVEL_LEVEL_MUTE MaxParameterSize]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize => 3;

		// [TIMP018USB_RxLEVEL_LEVEL_MUTE PropertyID]
		public static uint TIMP018USB_RxLEVEL_LEVEL_MUTE_PropertyID => 1684;
		
		
		// [ID ParameterNumber]
		public static uint ID_ParameterNumber => 0;
		// [ID MaxParameterSize]
		public static uint ID_MaxParameterSize => 0;
		// [ID PropertyID]
		public static uint ID_PropertyID => 5480;
		
		
		// [RmrLabel ParameterNumber]
		public static uint RmrLabel_ParameterNumber => 0;
		// [RmrLabel MaxParameterSize]
		public static uint RmrLabel_MaxParameterSize => 0;
		// [RmrLabel PropertyID]
		public static uint RmrLabel_PropertyID => 65538;
		
		
		// [RmrType ParameterNumber]
		public static uint RmrType_ParameterNumber => 0;
		// [RmrType MaxParameterSize]
		public static uint RmrType_MaxParameterSize => 0;
		// [RmrType PropertyID]
		public static uint RmrType_PropertyID => 65539;
		

		#endregion // C1 Classes and Constants

		#region C1 Get/Set

		// Sets the class members to their default values
        public virtual void SetDefaultValues()
        {
            // These defaults go through the setters. Assigning a value equal to the current one
            // still raises a change event.
            this.TIMP018USB_RxLEVEL_LEVEL_GAIN = 0.0M;
            // Mute already holds 0 after construction, so this assignment stores nothing new and
            // only raises the event.
            this.TIMP018USB_RxLEVEL_LEVEL_MUTE = 0;
            this.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            this.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            this.TIMP018USB_RxLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        // Sets the class members to the specified values
        public void SetValues(CTIMP018USB_RxLEVEL timp018usb_rxlevel)
        {
            this.TIMP018USB_RxLEVEL_LEVEL_GAIN = timp018usb_rxlevel.TIMP018USB_RxLEVEL_LEVEL_GAIN;
            this.TIMP018USB_RxLEVEL_LEVEL_MUTE = timp018usb_rxlevel.TIMP018USB_RxLEVEL_LEVEL_MUTE;
            this.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN = timp018usb_rxlevel.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN = timp018usb_rxlevel.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP018USB_RxLEVEL_LEVEL_LABEL = timp018usb_rxlevel.TIMP018USB_RxLEVEL_LEVEL_LABEL;
            this.ID = timp018usb_rxlevel.ID;
            this.RmrLabel = timp018usb_rxlevel.RmrLabel;
            this.RmrType = timp018usb_rxlevel.RmrType;
        }

        // Compares two classes.
        public override bool Equals(object other)
        {
            return other is CTIMP018USB_RxLEVEL &&
                   this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_GAIN == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_GAIN &&
                   this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MUTE == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MUTE &&
                   this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN &&
                   this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN &&
                   this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL &&
                   this._TIMP018USB_RxLEVEL.ID == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.ID &&
                   this._TIMP018USB_RxLEVEL.RmrLabel == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.RmrLabel &&
                   this._TIMP018USB_RxLEVEL.RmrType == ((CTIMP018USB_RxLEVEL)other)._TIMP018USB_RxLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Checks if any of the class values is valid
        public virtual bool IsValid()
        {
            // The results are combined with OR. This returns true as soon as any one field passes
            // its own check, not only when all fields pass.
            return this.IsValidTIMP018USB_RxLEVEL_LEVEL_GAIN(this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_GAIN) ||
                   this.IsValidTIMP018USB_RxLEVEL_LEVEL_MUTE(this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MUTE) ||
                   this.IsValidTIMP018USB_RxLEVEL_LEVEL_MAX_GAIN(this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN) ||
                   this.IsValidTIMP018USB_RxLEVEL_LEVEL_MIN_GAIN(this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN) ||
                   this.IsValidTIMP018USB_RxLEVEL_LEVEL_LABEL(this._TIMP018USB_RxLEVEL.TIMP018USB_RxLEVEL_LEVEL_LABEL) ||
                   this.IsValidID(this._TIMP018USB_RxLEVEL.ID) ||
                   this.IsValidRmrLabel(this._TIMP018USB_RxLEVEL.RmrLabel) ||
                   this.IsValidRmrType(this._TIMP018USB_RxLEVEL.RmrType);
        }

        // Creates a V8 EPA configuration string
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line prefix is "<macro>,<ID>,". Every parameter line written below starts with
            // it.
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        // Creates a V8 EPA configuration string, allows for changing the configuration string beginning
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP018USB_RxLEVEL_LEVEL_GAIN_ParameterNumber, this.TIMP018USB_RxLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP018USB_RxLEVEL_LEVEL_MUTE_ParameterNumber, this.TIMP018USB_RxLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, this.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, this.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP018USB_RxLEVEL_LEVEL_LABEL_ParameterNumber, this.TIMP018USB_RxLEVEL_LEVEL_LABEL);
        }

        // Creates the V8 EPA group config string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

		// Return V8 info
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// macrostring stays empty unless subBlockNumber is 1 and parameterNumber is one of 1,
			// 2, 5, 6 or 7.
			macrostring = string.Empty;
			string configString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 1)
			{
				switch(parameterNumber)
				{
				// The case numbers are the parameter numbers from the constants above. Keep them
				// in step if those numbers change.
				case 1:
					macrostring = string.Format("{0},{1}", prefix, TIMP018USB_RxLEVEL_LEVEL_GAIN);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, TIMP018USB_RxLEVEL_LEVEL_MUTE);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, TIMP018USB_RxLEVEL_LEVEL_LABEL);
					break;
				default:break;
				}
			}
		}

        // Get the payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Total width: 7 + 3 + 6 + 6 + 129 + 0 = 151 characters. ID adds 0 because it is not
            // carried in the payload.
            uint nLength = TIMP018USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize +
                           TIMP018USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize +
                           TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                           TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                           TIMP018USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize +
                           ID_MaxParameterSize +
						   0;
			payloadLength = string.Format("{0}", nLength);
		}

        // Creates the payload of the command in the V8 EPA string format
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order here (gain, mute, max gain, min gain, label) must match the read
            // order in SetEPACommandPayload. Each number is given its fixed maximum width together
            // with the length of its own text.
            payload += C1Packet.ConvertNumberToString(this.TIMP018USB_RxLEVEL_LEVEL_GAIN, TIMP018USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP018USB_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018USB_RxLEVEL_LEVEL_MUTE, TIMP018USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP018USB_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN, TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN, TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with '\0' to 129 characters, matching the fixed-width read.
            payload += this.TIMP018USB_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP018USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        // Populates the values of the class with the specified payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // nReadPosition is advanced by each fixed-width read, so the reads must stay in the
            // same order as in GetEPACommandPayload.
            int nReadPosition = 0;

            // Read in the numbers
            this.TIMP018USB_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref nReadPosition, TIMP018USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws an OverflowException if the parsed number is outside 0..255.
            // Values inside that range but above 2 are then clamped by the setter.
            this.TIMP018USB_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nReadPosition, TIMP018USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            // The parsed gains go through the setters, so a value outside -65..20 is clamped, and
            // one off the 0.5 step is rejected and the previous value kept.
            this.TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref nReadPosition, TIMP018USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref nReadPosition, TIMP018USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);

            // Read in the strings
            this.TIMP018USB_RxLEVEL_LEVEL_LABEL = payload.Substring(nReadPosition, (int)TIMP018USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            nReadPosition += (int)TIMP018USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        // Sets whether we send notifications upon changed values
        public virtual void SetSendNotification(bool send = true)
        {
            // When this is false, both the setters and OnPropertyChanged skip raising events, so
            // SetValues or SetEPACommandPayload can update silently.
            _SendNotification = send;
        }

		#endregion // C1 Get/Set

		//========================================
		// Functions to validate the data.
		//
		// The rules are:
		// - For rmr_uint8, rmr_uint32 and rmr_real64 types it checks if the value is between
		//   the min and max value and on an allowed step.
		// - rmr_label checks that the text is set and not longer than its maximum length.
		// ==========================
		#region Validation code

		// Returns if the setting is valid based on the available value ranges
		protected bool IsValidTIMP018USB_RxLEVEL_LEVEL_GAIN(decimal timp018usb_rxlevel_level_gain)
        {
            var bValid = true;

            #region Check if count is out of range

			#region Check min and max

			// The value is scaled by 1000 to compare in integer thousandths. Convert.ToInt64
			// rounds to the nearest whole number, with halves going to even, so digits beyond
			// three decimals are rounded off before the check.
			if (Convert.ToInt64((timp018usb_rxlevel_level_gain* 1000)) < Convert.ToInt64(-65.0M * 1000) ||
				Convert.ToInt64((timp018usb_rxlevel_level_gain * 1000)) > Convert.ToInt64(20.0M * 1000))
			{
				bValid = false;
                    }

			#endregion // Check min and max

			#endregion // Check if count is out of range

			#region Next check step

			// The step is 0.5 dB, that is 500 thousandths. For example, -64.5 gives -64500 % 500 =
			// 0 and is valid, while 1.25 gives 1250 % 500 = 250 and is invalid.
			if (bValid && (Convert.ToInt64(timp018usb_rxlevel_level_gain* 1000) % Convert.ToInt64(0.5M* 1000) != 0) && timp018usb_rxlevel_level_gain != 20)
			{bValid = false;}

			#endregion // Next check step
			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidTIMP018USB_RxLEVEL_LEVEL_LABEL(string timp018usb_rxlevel_level_label)
        {
            var bValid = true;

            #region Check if count is out of range

			// The label is valid when it is not null and has at most 129 characters. An empty
			// string is valid.
			if((null == timp018usb_rxlevel_level_label) 			|| (-1 > timp018usb_rxlevel_level_label.Length) 			|| (129 < timp018usb_rxlevel_level_label.Length))
			{
				bValid = false;
			}

			#endregion // Check if count is out of range

			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidTIMP018USB_RxLEVEL_LEVEL_MUTE(byte timp018usb_rxlevel_level_mute)
        {
            var bValid = true;

            #region Check if count is out of range

			#region Check min and max

			// The allowed range is 0..2. Since the value is a byte, the lower bound of 0 is always
			// met.
			if (timp018usb_rxlevel_level_mute < 0 ||
				timp018usb_rxlevel_level_mute > 2)
			{
				bValid = false;
                    }

			#endregion // Check min and max

			#endregion // Check if count is out of range

			#region Next check step

			if (bValid && (timp018usb_rxlevel_level_mute % 1 != 0) && timp018usb_rxlevel_level_mute != 2)
			{bValid = false;}

			#endregion // Next check step
			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidTIMP018USB_RxLEVEL_LEVEL_MAX_GAIN(decimal timp018usb_rxlevel_level_max_gain)
        {
            var bValid = true;

            #region Check if count is out of range

			#region Check min and max

			// This uses the same thousandths scaling and rounding as the gain check. The range is
			// -65000..20000.
			if (Convert.ToInt64((timp018usb_rxlevel_level_max_gain* 1000)) < Convert.ToInt64(-65.0M * 1000) ||
				Convert.ToInt64((timp018usb_rxlevel_level_max_gain * 1000)) > Convert.ToInt64(20.0M * 1000))
			{
				bValid = false;
                    }

			#endregion // Check min and max

			#endregion // Check if count is out of range

			#region Next check step

			// This applies the same 0.5 step rule as the gain. For example, 19.5 passes and 19.7
			// (19700 % 500 = 200) fails.
			if (bValid && (Convert.ToInt64(timp018usb_rxlevel_level_max_gain* 1000) % Convert.ToInt64(0.5M* 1000) != 0) && timp018usb_rxlevel_level_max_gain != 20)
			{bValid = false;}

			#endregion // Next check step
			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidTIMP018USB_RxLEVEL_LEVEL_MIN_GAIN(decimal timp018usb_rxlevel_level_min_gain)
        {
            var bValid = true;

            #region Check if count is out of range

			#region Check min and max

			// This uses the same range rule as the other two gains, -65..20 in thousandths.
			if (Convert.ToInt64((timp018usb_rxlevel_level_min_gain* 1000)) < Convert.ToInt64(-65.0M * 1000) ||
				Convert.ToInt64((timp018usb_rxlevel_level_min_gain * 1000)) > Convert.ToInt64(20.0M * 1000))
			{
				bValid = false;
                    }

			#endregion // Check min and max

			#endregion // Check if count is out of range

			#region Next check step

			// This applies the same 0.5 step rule. For example, -65 passes and -64.8 fails.
			if (bValid && (Convert.ToInt64(timp018usb_rxlevel_level_min_gain* 1000) % Convert.ToInt64(0.5M* 1000) != 0) && timp018usb_rxlevel_level_min_gain != 20)
			{bValid = false;}

			#endregion // Next check step
			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidID(uint id)
        {
            var bValid = true;

            #region Check if count is out of range

			#region Check min and max

			// Only the upper limit of 0xffffff00 can reject a uint here.
			if (id < 0 ||
				id > 0xffffff00)
			{
				bValid = false;
                    }

			#endregion // Check min and max

			#endregion // Check if count is out of range

			#region Next check step

			if (bValid && (id % 1 != 0) && id != 0xffffff00)
			{bValid = false;}

			#endregion // Next check step
			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var bValid = true;

            #region Check if count is out of range

			// RmrLabel allows up to 255 characters, which is wider than the 129 allowed for the
			// level label. Null is rejected.
			if((null == rmrlabel) 			|| (-1 > rmrlabel.Length) 			|| (255 < rmrlabel.Length))
			{
				bValid = false;
			}

			#endregion // Check if count is out of range

			return bValid;
        }

        // Returns if the setting is valid based on the available value ranges
        protected bool IsValidRmrType(string rmrtype)
        {
            var bValid = true;

            #region Check if count is out of range

			// RmrType allows up to 255 characters. Null is rejected.
			if((null == rmrtype) 			|| (-1 > rmrtype.Length) 			|| (255 < rmrtype.Length))
			{
				bValid = false;
			}

			#endregion // Check if count is out of range

			return bValid;
        }

        #endregion // Validation code

		#region INotifyPropertyChanged methods

		// Creates & sends PropertyChanged events for the specified property
		public virtual event PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked again here, so subclasses that raise events directly
			// are also muted by SetSendNotification(false).
			if (null != PropertyChanged && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion // INotifyPropertyChanged methods


		// Contains the list of unknown nodes
		protected List<XElement> _UnknownNodes = new List<XElement>();

		// Contains the list of unknown attributes
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Holds whether we send notifications with value changes
		protected bool _SendNotification = true;
	}
}
