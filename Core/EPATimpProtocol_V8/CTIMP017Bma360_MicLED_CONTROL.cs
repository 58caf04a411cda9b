/*
 * Holds one set of microphone LED settings (colour, brightness and blink for the muted and unmuted
 * states), plus a numeric ID and two free-text strings, in a private value-type struct. Properties
 * clamp and validate each value before storing it and raise PropertyChanged for data binding. The
 * class turns the six LED values into several comma-separated text forms tagged with sub-block 9.
 * It also writes them to a command payload through C1Packet and reads them back from one. Static
 * properties give each field's parameter number, maximum wire size and property ID; the
 * payload-length and payload methods use the sizes.
 */
namespace EPATimpProtocol_V8
{
using PelreTix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    /// <summary>
    /// Each instance owns its settings through the struct field below, so copies made with the copy
    /// constructor or SetValues do not share state with their source.
    /// </summary>
    public class CTIMP017Bma360_MicLED_CONTROL : INotifyPropertyChanged
    {
        /// <summary>
        /// Because this is a struct, its numeric fields start at zero and its strings at null until
        /// the constructor runs; every property reads and writes this one value.
        /// </summary>
        private STIMP017Bma360_MicLED_CONTROL _TIMP017Bma360_MicLED_CONTROL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates every PropertyChanged raise, both in the setters and again in OnPropertyChanged;
        /// SetSendNotification is the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs so they are never null even if
        /// a derived class overrides that virtual method. Equals and GetHashCode read the strings
        /// without null checks.
        /// </summary>
        public CTIMP017Bma360_MicLED_CONTROL()
        {
            _TIMP017Bma360_MicLED_CONTROL.RmrLabel = string.Empty;
            _TIMP017Bma360_MicLED_CONTROL.RmrType = string.Empty;

            // A virtual call from a constructor: an override in a derived class runs before that
            // class's own constructor body. No handler can be attached yet, so the setters raise
            // no events here.
            SetDefaultValues();
         }

        /// <summary>
        /// Chains to the default constructor first, so defaults are in place; then SetValues
        /// overwrites every field. A null argument throws NullReferenceException at the first
        /// property read in SetValues.
        /// </summary>
        public CTIMP017Bma360_MicLED_CONTROL(CTIMP017Bma360_MicLED_CONTROL timp017bma360_micled_control)
            : this()
        {
            SetValues(timp017bma360_micled_control);
        }

        ~CTIMP017Bma360_MicLED_CONTROL()
        {
        }

        /// <summary>
        /// Sequential layout with Pack = 1 places the fields in declaration order with no padding
        /// if the struct is marshalled. Reordering or inserting fields changes that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bma360_MicLED_CONTROL 
        {
            public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;

            public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;

            public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;

            public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;

            public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;

            public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
 
            public uint ID;

            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The setter clamps to 1..8 rather than rejecting input. For example, setting 12 stores 8
        /// and setting 0 stores 1.
        /// </summary>
        public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        { 
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            }
            set
            {
                // Work is skipped only when the incoming value already equals the stored one. If
                // the stored value is 8 and 12 is assigned, the clamp yields 8 again and the same
                // value is rewritten.
                if (value != _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
                {
                    byte Value = value;

                    if (Value > 8)
                        Value = 8;

                    if (Value < 1)
                        Value = 1;

                    // After clamping, the value is always inside the range the validator checks,
                    // so for bytes this test does not block the assignment.
                    if(IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(Value))
                        _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = Value;
                }

                // Sits outside the change check, so listeners are told about every assignment,
                // including one that leaves the value unchanged.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR");
            }
        }

        public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        { 
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
                {
                    byte Value = value;

                    if (Value > 8)
                        Value = 8;

                    if (Value < 1)
                        Value = 1;

                    if(IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(Value))
                        _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR");
            }
        }

        /// <summary>
        /// Brightness is clamped to 0..3; for example, assigning 7 stores 3. The lower clamp cannot
        /// fire because a byte is never below zero.
        /// </summary>
        public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        { 
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
                {
                    byte Value = value;

                    if (Value > 3)
                        Value = 3;

                    if (Value < 0)
                        Value = 0;

                    if(IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(Value))
                        _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS");
            }
        }

        public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        { 
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
                {
                    byte Value = value;

                    if (Value > 3)
                        Value = 3;

                    if (Value < 0)
                        Value = 0;

                    if(IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(Value))
                        _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS");
            }
        }

        /// <summary>
        /// Blink is treated as a flag: any value above 1, such as 5, is stored as 1.
        /// </summary>
        public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        { 
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
                {
                    byte Value = value;

                    if (Value > 1)
                        Value = 1;

                    if (Value < 0)
                        Value = 0;

                    if(IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(Value))
                        _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK");
            }
        }

        public byte TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        { 
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
                {
                    byte Value = value;

                    if (Value > 1)
                        Value = 1;

                    if (Value < 0)
                        Value = 0;

                    if(IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(Value))
                        _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK");
            }
        }

        /// <summary>
        /// The ID is clamped to at most 4294967040; assigning uint.MaxValue stores that ceiling.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.ID;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.ID)
                {
                    uint Value = value;

                    if(Value > 4294967040)
                        Value = 4294967040;

                    if(Value < 0)
                        Value = 0;

                    if(IsValidID(Value))
                        _TIMP017Bma360_MicLED_CONTROL.ID = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Strings are not trimmed or cut to length. A null value or one longer than 255 characters
        /// fails IsValidRmrLabel and the old value stays, but a notification is still raised.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.RmrLabel)
                {
                    string Value = value;

                    if (IsValidRmrLabel(Value))
                        _TIMP017Bma360_MicLED_CONTROL.RmrLabel = Value;
                }

                // As with the numeric setters, this raise happens whether or not the new string
                // was accepted.
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: null or over 255 characters leaves the stored string unchanged,
        /// and listeners are notified either way.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Bma360_MicLED_CONTROL.RmrType;
            }
            set
            {
                if (value != _TIMP017Bma360_MicLED_CONTROL.RmrType)
                {
                    string Value = value;

                    if (IsValidRmrType(Value))
                        _TIMP017Bma360_MicLED_CONTROL.RmrType = Value;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 6 for the LED fields match the numbers written by
        /// GetEPAConfigString and the cases in GetEPAMacroString; keep all three in step.
        /// </summary>
        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber        // This is a constant value
	    {
		    get { return 1; }
	    }

        /// <summary>
        /// Each LED field has a maximum size of 3. GetEPAPayloadLength adds these sizes, and the
        /// payload get and set methods use them for every field.
        /// </summary>
        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize        // This is a constant value
	    {
		    get { return 3; }
	    }

        /// <summary>
        /// The six LED property IDs run from 3877 to 3882, one step per parameter number from 1 to
        /// 6.
        /// </summary>
        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 3877; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber        // This is a constant value
	    {
		    get { return 2; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize        // This is a constant value
	    {
		    get { return 3; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 3878; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber        // This is a constant value
	    {
		    get { return 3; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize        // This is a constant value
	    {
		    get { return 3; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 3879; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber        // This is a constant value
	    {
		    get { return 4; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize        // This is a constant value
	    {
		    get { return 3; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 3880; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber        // This is a constant value
	    {
		    get { return 5; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize        // This is a constant value
	    {
		    get { return 3; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 3881; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber        // This is a constant value
	    {
		    get { return 6; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize        // This is a constant value
	    {
		    get { return 3; }
	    }

        public static uint TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 3882; }
	    }

        public static uint ID_ParameterNumber        // This is a constant value
	    {
		    get { return 0; }
	    }

        /// <summary>
        /// ID has size 0, so it adds nothing to GetEPAPayloadLength and is not part of the command
        /// payload.
        /// </summary>
        public static uint ID_MaxParameterSize        // This is a constant value
	    {
		    get { return 0; }
	    }

        public static uint ID_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 5480; }
	    }

        public static uint RmrLabel_ParameterNumber        // This is a constant value
	    {
		    get { return 0; }
	    }

        public static uint RmrLabel_MaxParameterSize        // This is a constant value
	    {
		    get { return 0; }
	    }

        /// <summary>
        /// The two string fields have parameter number and size 0 and take no part in payloads or
        /// config strings; only their property IDs are defined.
        /// </summary>
        public static uint RmrLabel_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 65538; }
	    }

        public static uint RmrType_ParameterNumber        // This is a constant value
	    {
		    get { return 0; }
	    }

        public static uint RmrType_MaxParameterSize        // This is a constant value
	    {
		    get { return 0; }
	    }

        public static uint RmrType_PropertyID        // This is a constant value derived from the BlockNumber and Parameter Number
	    {
		    get { return 65539; }
	    }

        /// <summary>
        /// Starts with no handlers; OnPropertyChanged checks for null before invoking.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Goes through the property setters, so each value passes the same clamping as caller
        /// input and raises a notification if any handlers are attached. The defaults are colours 1
        /// and 5, brightness 1 and 1, blink off for both, ID 0 and empty strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so each assignment raises its own
        /// notification. A value that arrives out of range is clamped again on the way in.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicLED_CONTROL timp017bma360_micled_control)
        {
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = timp017bma360_micled_control.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = timp017bma360_micled_control.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = timp017bma360_micled_control.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = timp017bma360_micled_control.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = timp017bma360_micled_control.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = timp017bma360_micled_control.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            ID = timp017bma360_micled_control.ID;
            RmrLabel = timp017bma360_micled_control.RmrLabel;
            RmrType = timp017bma360_micled_control.RmrType;
        }

		/// <summary>
		/// Equality compares every stored field including ID and the two strings; GetHashCode below
		/// is based on the same fields, so equal instances hash alike.
		/// </summary>
		public override bool Equals(Object other)
		{
            // Reads the other instance's struct directly rather than its properties. A null or
            // non-matching type yields false via the is test. String comparison uses string
            // equality by value.
            return ((other is CTIMP017Bma360_MicLED_CONTROL) &&
                (_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) &&
                (_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) &&
                (_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) &&
                (_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) &&
                (_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) &&
                (_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) &&
                (_TIMP017Bma360_MicLED_CONTROL.ID == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.ID) &&
                (_TIMP017Bma360_MicLED_CONTROL.RmrLabel == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.RmrLabel) &&
                (_TIMP017Bma360_MicLED_CONTROL.RmrType == ((CTIMP017Bma360_MicLED_CONTROL)other)._TIMP017Bma360_MicLED_CONTROL.RmrType));
		}

        /// <summary>
        /// Uses the same nine fields as Equals, so equal instances produce the same hash. Because
        /// the setters reject null, the string fields stay non-null and can be hashed without a
        /// check.
        /// </summary>
        public override int GetHashCode()
		{
            // Multiplication overflows on purpose here; unchecked makes it wrap instead of
            // throwing in a checked build.
            unchecked
            {
                // Worked example with defaults: 17*31+1 gives 528 for mute colour, then 528*31+5
                // gives 16373 after unmute colour, and so on for the rest.
                int hash = 17;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.ID.GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP017Bma360_MicLED_CONTROL.RmrType.GetHashCode();
                return hash;
            }
		}

        /// <summary>
        /// Combines the per-field validators with OR. The result is true as soon as any one stored
        /// field passes its check, and later checks are then not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) ||
                IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) ||
                IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) ||
                IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) ||
                IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) ||
                IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_TIMP017Bma360_MicLED_CONTROL.TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) ||
                IsValidID(_TIMP017Bma360_MicLED_CONTROL.ID) ||
                IsValidRmrLabel(_TIMP017Bma360_MicLED_CONTROL.RmrLabel) ||
                IsValidRmrType(_TIMP017Bma360_MicLED_CONTROL.RmrType));
        }

        /// <summary>
        /// Builds the prefix from the literal 9 and the ID, then delegates. For example, ID 42
        /// gives the prefix "9,42,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
			string epaConfigString = String.Format("{0},{1},", 9, ID);
			// The overload appends to configString, so whatever the caller already put in the
			// string is kept.
			GetEPAConfigString(epaConfigString, ref configString);
		}

        /// <summary>
        /// Appends one CRLF-terminated line per LED field in the form prefix, 9, parameter number,
        /// value. With prefix "9,42," and default mute colour 1, the first line is "9,42,9,1,1". A
        /// null configString is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers 1 to 6 used here are literals; they must agree with the static
            // ParameterNumber properties and the macro switch.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 1, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 2, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 3, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 4, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 5, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 6, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending. It writes
        /// no trailing comma, so ID 42 gives "9,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 9, ID);
        }

        /// <summary>
        /// Writes "prefix,value" for one LED field chosen by sub-block and parameter number. For
        /// example, prefix "P", sub-block 9, parameter 2 and unmute colour 5 give "P,5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clearing first means any sub-block other than 9, or a parameter number outside 1..6,
            // leaves the caller with an empty string rather than stale text.
            macrostring = string.Empty;
			if (subBlockNumber == 9)
            {
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
						break;
				}
            }
        }

        /// <summary>
        /// Sums the six LED sizes of 3 and the ID size of 0, giving "18". The two string fields are
        /// left out.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize + TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize + TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize + TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize + TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize + TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
        }
	
        /// <summary>
        /// Appends the six LED values in parameter order 1 to 6. Each call passes the field's
        /// maximum size of 3 and the number of decimal digits in the value, such as 1 for a value
        /// of 5. SetEPACommandPayload reads the fields back in this same order with the same sizes,
        /// so both methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);

        }

        /// <summary>
        /// Reads the six LED values back in the same order GetEPACommandPayload writes them. Each
        /// parsed number passes through the property setter, so clamping applies; for example, a
        /// mute colour of 9 is stored as 8.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The one offset is passed by reference to every read so the helper can carry the
            // position from field to field; starting each read at zero would reread the first
            // field.
            int offset = 0;

            // Convert.ToByte throws OverflowException for a number above 255. Fields set before
            // the throw keep their new values, and the later ones keep their old values.
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
            TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
        }

        /// <summary>
        /// Defaults to true when called with no argument. Turning notifications back on raises
        /// nothing for changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// A colour is valid when it lies in 1..8 inclusive. Any remainder by 1 is always zero, so
        /// only the range test decides.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(byte timp017bma360_micled_control_led_control_mute_color)
		{
			bool Valid = true;
			
            if ((timp017bma360_micled_control_led_control_mute_color < 1) || (timp017bma360_micled_control_led_control_mute_color > 8))
                Valid = false;
            else if ((((timp017bma360_micled_control_led_control_mute_color - 1) % 1) != 0) && (timp017bma360_micled_control_led_control_mute_color != 8))
				Valid = false;

			return Valid;
		}

        protected bool IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(byte timp017bma360_micled_control_led_control_unmute_color)
		{
			bool Valid = true;
			
            if ((timp017bma360_micled_control_led_control_unmute_color < 1) || (timp017bma360_micled_control_led_control_unmute_color > 8))
                Valid = false;
            else if ((((timp017bma360_micled_control_led_control_unmute_color - 1) % 1) != 0) && (timp017bma360_micled_control_led_control_unmute_color != 8))
				Valid = false;

			return Valid;
		}

        /// <summary>
        /// Brightness is valid in 0..3. The lower-bound test cannot fail for a byte, so in practice
        /// this checks only that the value is at most 3.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(byte timp017bma360_micled_control_led_control_mute_brightness)
		{
			bool Valid = true;
			
            if ((timp017bma360_micled_control_led_control_mute_brightness < 0) || (timp017bma360_micled_control_led_control_mute_brightness > 3))
                Valid = false;
            else if (((timp017bma360_micled_control_led_control_mute_brightness % 1) != 0) && (timp017bma360_micled_control_led_control_mute_brightness != 3))
				Valid = false;

			return Valid;
		}

        protected bool IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(byte timp017bma360_micled_control_led_control_unmute_brightness)
		{
			bool Valid = true;
			
            if ((timp017bma360_micled_control_led_control_unmute_brightness < 0) || (timp017bma360_micled_control_led_control_unmute_brightness > 3))
                Valid = false;
            else if (((timp017bma360_micled_control_led_control_unmute_brightness % 1) != 0) && (timp017bma360_micled_control_led_control_unmute_brightness != 3))
				Valid = false;

			return Valid;
		}

        /// <summary>
        /// Blink is valid only as 0 or 1.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(byte timp017bma360_micled_control_led_control_mute_blink)
		{
			bool Valid = true;
			
            if ((timp017bma360_micled_control_led_control_mute_blink < 0) || (timp017bma360_micled_control_led_control_mute_blink > 1))
                Valid = false;
            else if (((timp017bma360_micled_control_led_control_mute_blink % 1) != 0) && (timp017bma360_micled_control_led_control_mute_blink != 1))
				Valid = false;

			return Valid;
		}

        protected bool IsValidTIMP017Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(byte timp017bma360_micled_control_led_control_unmute_blink)
		{
			bool Valid = true;
			
            if ((timp017bma360_micled_control_led_control_unmute_blink < 0) || (timp017bma360_micled_control_led_control_unmute_blink > 1))
                Valid = false;
            else if (((timp017bma360_micled_control_led_control_unmute_blink % 1) != 0) && (timp017bma360_micled_control_led_control_unmute_blink != 1))
				Valid = false;

			return Valid;
		}

        /// <summary>
        /// The ID is valid up to 4294967040 inclusive. A uint is never below zero, so only the
        /// upper bound matters.
        /// </summary>
        protected bool IsValidID(uint id)
		{
			bool Valid = true;
			
            if ((id < 0) || (id > 4294967040))
                Valid = false;
            else if (((id % 1) != 0) && (id != 4294967040))
				Valid = false;

			return Valid;
		}

        /// <summary>
        /// Null fails. Any string of 0 to 255 characters passes, including the empty string the
        /// constructor stores.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool Valid = true;

            if (rmrlabel == null)
                Valid = false;
            else if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                Valid = false;

			return Valid;
		}

        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null and no more than 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
		{
			bool Valid = true;

            if (rmrtype == null)
                Valid = false;
            else if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
                Valid = false;

			return Valid;
		}

        /// <summary>
        /// Protected and virtual so derived classes can raise or intercept notifications. It is the
        /// single place PropertyChanged is invoked.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Re-checks _SendNotification, so notifications are suppressed even when a derived
            // class calls this directly while they are turned off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
