using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// LED Control to notify user of mute status
    /// </summary>
    public class CTIMP014CT_Beamforming_MicLED_CONTROL : System.ComponentModel.INotifyPropertyChanged
    {
        #region Structure Declarations
    /// <summary>
    /// The struct is laid out sequentially with no padding (Pack = 1), but the class only uses it
    /// as a holder for the fields and never marshals it.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    struct STIMP014CT_Beamforming_MicLED_CONTROL
        {
        /// <summary>
        /// Optional: 
        /// Color to use when microphone is muted.
        ///	Value range is 1-8.
        /// Param Size = 3, Prop ID = C57, Param Number = 1, Units = 
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
        /// <summary>
        /// Optional: 
        /// Color to use when microphone is unmuted.
        ///	Value range is 1-8.
        /// Param Size = 3, Prop ID = C58, Param Number = 2, Units = 
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
        /// <summary>
        /// Optional: LED brightness Mute.
        ///	Value range is 0-3.
        /// Param Size = 3, Prop ID = C59, Param Number = 3, Units = 
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
        /// <summary>
        /// Optional: LED brightness Unmute.
        ///	Value range is 0-3.
        /// Param Size = 3, Prop ID = C5A, Param Number = 4, Units = 
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
        /// <summary>
        /// Optional: 
        /// Mute State - Enable blink when microphone is muted. 
        ///	Value range is 0-1.
        /// Param Size = 3, Prop ID = C5B, Param Number = 5, Units = 
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
        /// <summary>
        /// Optional: 
        /// Unmute State - Enable blink when microphone is unmuted. 
        ///	Value range is 0-1.
        /// Param Size = 3, Prop ID = C5C, Param Number = 6, Units = 
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
        /// <summary>
        /// Optional: Unique Subblock ID to Set or Get message
        ///	Value range is 0-4294967040.
        /// Param Size = 4, Prop ID = 1568, Param Number = 0, Units = 
        /// </summary>
        public uint ID;
        /// <summary>
        /// Required: User label for an instantiation of this command set, for SC use
        /// Param Size = 255, Prop ID = 10002, Param Number = 0, Units = 
        /// </summary>
        public string RmrLabel;
        /// <summary>
        /// Required: DSP name for use by the SC, for SC use
        /// Param Size = 255, Prop ID = 10003, Param Number = 0, Units = 
        /// </summary>
        public string RmrType;

    };

        #endregion Structure Declarations

        #region Variable Declarations

	    STIMP014CT_Beamforming_MicLED_CONTROL				_TIMP014CT_Beamforming_MicLED_CONTROL;
    	
	    /// <summary>
	    /// These lists are initialised here but are not read or written anywhere in this class.
	    /// </summary>
	    protected System.Collections.Generic.List<System.Xml.Linq.XElement>				_UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
	    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute>			_UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
	    protected bool _SendNotification = true;
        
	
	
        #endregion Variable Declarations

        #region Constructor
        public CTIMP014CT_Beamforming_MicLED_CONTROL()
        {
            // The struct's string fields start out null, so they are set here before
            // SetDefaultValues runs; otherwise the first comparison in the RmrLabel and RmrType
            // setters would compare against null.
            _TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicLED_CONTROL.RmrType = string.Empty;
	
		    // The defaults go through the setters, so they are clamped and validated the same way
		    // as any other value, and they raise notifications. During construction no handler can
		    // be attached yet, so nobody receives them.
		    SetDefaultValues();
        }

		/// <summary>
		/// The new object is built with the default values first and then overwritten field by
		/// field from the source. A null source throws inside SetValues.
		/// </summary>
		public CTIMP014CT_Beamforming_MicLED_CONTROL(CTIMP014CT_Beamforming_MicLED_CONTROL timp014ct_beamforming_micled_control): this()
        {
		    SetValues(timp014ct_beamforming_micled_control);
        }
	
        ~CTIMP014CT_Beamforming_MicLED_CONTROL()
        {
        }
        #endregion Constructor

        #region Accessors

        /// <summary>
        /// Optional: 
        /// Color to use when microphone is muted.
        ///	Value range is 1-8. 
        /// Param Size = 3, Prop ID = C57, Param Number = 1, Units = , Sec Req = No
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR; }
            set
            {
                // The clamp and the notification below depend on this check. A value equal to the
                // stored one skips the clamp but still raises PropertyChanged, so writing the same
                // value again still notifies listeners.
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
                {
                    byte temp = value;

                    // Check the max boundary
                    if (temp > 8)
                    {
                        temp = 8;
                    }

                    // Check the min boundary
                    if (temp < 1)
                    {
                        temp = 1;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(temp))
                    {
                        // After the clamp to 1..8 the validator always accepts temp, so any byte
                        // ends up stored; 0 becomes 1 and 200 becomes 8.
                        _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = temp;
                    }
                }

                // This runs even when the value was unchanged or clamped, so listeners can be told
                // of a change that did not alter the stored value.
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR");
                }
            }
        }
        /// <summary>
        /// Optional: 
        /// Color to use when microphone is unmuted.
        ///	Value range is 1-8. 
        /// Param Size = 3, Prop ID = C58, Param Number = 2, Units = , Sec Req = No
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
                {
                    byte temp = value;

                    // Check the max boundary
                    if (temp > 8)
                    {
                        temp = 8;
                    }

                    // Check the min boundary
                    if (temp < 1)
                    {
                        temp = 1;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR");
                }
            }
        }
        /// <summary>
        /// Optional: LED brightness Mute.
        ///	Value range is 0-3. 
        /// Param Size = 3, Prop ID = C59, Param Number = 3, Units = , Sec Req = No
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
                {
                    byte temp = value;

                    // Check the max boundary
                    if (temp > 3)
                    {
                        temp = 3;
                    }

                    // Check the min boundary
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS");
                }
            }
        }
        /// <summary>
        /// Optional: LED brightness Unmute.
        ///	Value range is 0-3. 
        /// Param Size = 3, Prop ID = C5A, Param Number = 4, Units = , Sec Req = No
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
                {
                    byte temp = value;

                    // Check the max boundary
                    if (temp > 3)
                    {
                        temp = 3;
                    }

                    // Check the min boundary
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS");
                }
            }
        }
        /// <summary>
        /// Optional: 
        /// Mute State - Enable blink when microphone is muted. 
        ///	Value range is 0-1. 
        /// Param Size = 3, Prop ID = C5B, Param Number = 5, Units = , Sec Req = No
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
                {
                    byte temp = value;

                    // Check the max boundary
                    if (temp > 1)
                    {
                        temp = 1;
                    }

                    // Check the min boundary
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK");
                }
            }
        }
        /// <summary>
        /// Optional: 
        /// Unmute State - Enable blink when microphone is unmuted. 
        ///	Value range is 0-1. 
        /// Param Size = 3, Prop ID = C5C, Param Number = 6, Units = , Sec Req = No
        /// </summary>
        public byte TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
                {
                    byte temp = value;

                    // Check the max boundary
                    if (temp > 1)
                    {
                        temp = 1;
                    }

                    // Check the min boundary
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK");
                }
            }
        }
        /// <summary>
        /// Optional: Unique Subblock ID to Set or Get message
        ///	Value range is 0-4294967040. 
        /// Param Size = 4, Prop ID = 1568, Param Number = 0, Units = , Sec Req = No
        /// </summary>
        public uint ID
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.ID; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.ID)
                {
                    uint temp = value;

                    // Check the max boundary
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }

                    // Check the min boundary
                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    //Determine if the parameter is a range value
                    if (IsValidID(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.ID = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Required: User label for an instantiation of this command set
        /// Param Size = 255, Prop ID = 10002, Param Number = 0, Units = , Sec Req = No
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel; }
            set
            {
                // Strings are not clamped. A null value or one longer than 255 characters fails
                // IsValidRmrLabel and is dropped, so the old label stays, but PropertyChanged is
                // still raised.
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel)
                {
                    string temp = value;
                    //Determine if the parameter is a range value
                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }        
        /// <summary>
        /// Required: DSP name for use by the SC
        /// Param Size = 255, Prop ID = 10003, Param Number = 0, Units = , Sec Req = No
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL.RmrType; }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicLED_CONTROL.RmrType)
                {
                    string temp = value;
                    //Determine if the parameter is a range value
                    if (IsValidRmrType(temp))
                    {
                        _TIMP014CT_Beamforming_MicLED_CONTROL.RmrType = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }        
        #endregion Accessors

        #region Static Methods
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber { get { return 1; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID { get { return 0xC57; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber { get { return 2; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID { get { return 0xC58; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID { get { return 0xC59; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber { get { return 4; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID { get { return 0xC5A; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber { get { return 5; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID { get { return 0xC5B; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber { get { return 6; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize { get { return 3; } }
        static public uint TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID { get { return 0xC5C; } }
        static public uint ID_ParameterNumber { get { return 0; } }
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 0x00001568; } }
        static public uint RmrLabel_ParameterNumber { get { return 0; } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 0x00010002; } }
        static public uint RmrType_ParameterNumber { get { return 0; } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 0x00010003; } }
        #endregion Static Methods

        #region Methods

        /// <summary>
        /// Sets only the default values
        /// </summary>
	    virtual public void SetDefaultValues()
        {
            this.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
            // The unmute colour defaults to 5 and the mute colour to 1, so the two states start
            // with different colours.
            this.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
            this.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
            this.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
            this.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
            this.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
        
            // An ID of 0 is written into the config and group strings as the leading subblock ID.
            ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }


        /// <summary>
        ///Sets the current values to be the same as the passed in structure
        /// </summary>
	    public void SetValues(CTIMP014CT_Beamforming_MicLED_CONTROL timp014ct_beamforming_micled_control)
        {
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = timp014ct_beamforming_micled_control.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = timp014ct_beamforming_micled_control.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = timp014ct_beamforming_micled_control.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = timp014ct_beamforming_micled_control.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = timp014ct_beamforming_micled_control.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = timp014ct_beamforming_micled_control.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
        
            ID = timp014ct_beamforming_micled_control.ID;
            this.RmrLabel = timp014ct_beamforming_micled_control.RmrLabel;
            this.RmrType = timp014ct_beamforming_micled_control.RmrType;
        }


        public override bool Equals(object other)
        {
            // Equality compares all nine stored fields, including ID and both strings, so two
            // objects that differ only in RmrLabel are not equal.
            return other is CTIMP014CT_Beamforming_MicLED_CONTROL &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.ID == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.ID &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel &&
                this._TIMP014CT_Beamforming_MicLED_CONTROL.RmrType == ((CTIMP014CT_Beamforming_MicLED_CONTROL)other)._TIMP014CT_Beamforming_MicLED_CONTROL.RmrType;
        }

        public override int GetHashCode()
        {
            // The hash comes from object identity, so two objects that are Equal can still have
            // different hashes. Dictionaries and hash sets will not match them by value.
            return base.GetHashCode();
        }


        /// <summary>
        /// Determines if any of the current values are valid
        /// </summary>
	    virtual public bool IsValid()
        {
            // The fields are joined with OR, so this returns true when any single field passes its
            // validator. Because of the clamping in the setters, the numeric fields normally
            // always pass.
            return this.IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(_TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) || 
                this.IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) || 
                this.IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) || 
                this.IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) || 
                this.IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(_TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) || 
                this.IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_TIMP014CT_Beamforming_MicLED_CONTROL.TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) || 
                this.IsValidID(_TIMP014CT_Beamforming_MicLED_CONTROL.ID) ||
                this.IsValidRmrLabel(_TIMP014CT_Beamforming_MicLED_CONTROL.RmrLabel) || 
                this.IsValidRmrType(_TIMP014CT_Beamforming_MicLED_CONTROL.RmrType);        
        }

        /// <summary>
        /// Populates the config string object with full path
        /// </summary>
	    virtual public void GetEPAConfigString(ref string configString)
        {
            // The full path begins "<property set>,<ID>,", and the overload below then adds the
            // property set again before each parameter.
            string configBeginning = string.Format("{0},{1},", (ushort) 8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Populates the config string object based on passed in string as beginning
        /// </summary>
	    virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
	        // Each line has the form "<beginning><set>,<param>,<value>\r\n". The text is appended
	        // to configString rather than replacing it, so the caller must clear it first when a
	        // fresh string is wanted.
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 1, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 2, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 3, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 4, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 5, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
	        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 8, (ushort) 6, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
        }

        /// <summary>
        /// Populates the config string object with the group number and ID
        /// </summary>
	    virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString, and the result has no
            // trailing comma or newline.
            configString = string.Format("{0},{1}", (ushort) 8, ID);
        }

        /// <summary>
        /// Populates the macro string object with full path
        /// </summary>
	    virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
	        // The string is cleared first, so any subblock or parameter that does not match leaves
	        // it empty.
	        macrostring = string.Empty;
	        // prefixAndpath is built here but never used; the output only contains the prefix
	        // followed by the value.
	        string prefixAndpath = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 8:
                    {
                        switch (parameterNumber)
                        {
                    case 1:
			            // The result is "<prefix>,<value>"; for example, prefix "P" with mute
			            // colour 3 gives "P,3".
			            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
			        break;
                    case 2:
			            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
			        break;
                    case 3:
			            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
			        break;
                    case 4:
			            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
			        break;
                    case 5:
			            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
			        break;
                    case 6:
			            macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
			        break;
                    default :
                        break;
                        }   // End switch parameterNumber
                    }   // End case Sub_Block_Number              
                    break;

                default :
                    // This returns instead of breaking out, but either way macrostring stays
                    // empty.
                    return;
                
            }   // End switch subBlockNumber
        
        }

        /// <summary>
        ///Populates the parameter length
        /// </summary>
	    virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            // Six fields of size 3 plus ID's size of 0 give a length of 18, which matches the six
            // values GetEPACommandPayload writes.
            uint length = TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize +
                TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize +
                TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize +
                TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize +
                TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize +
                TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize +
                ID_MaxParameterSize;
            // The length is returned as decimal text, for example "18", and not as a number.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the payload of the command
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
	        // Each field is written with a width of 3, in the order mute colour, unmute colour,
	        // mute brightness, unmute brightness, mute blink, unmute blink; SetEPACommandPayload
	        // depends on this order. ID is not part of the payload.
	        payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);
		
        }

        /// <summary>
        /// Sets the class values from the payload of the command
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
	        int index = 0;
	        
            // Values go through the property setters, so an out-of-range number such as 12 is
            // clamped to 8 before it is stored, and a notification is raised for each field unless
            // notifications are off.
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
            // Each read advances index by the field's max size of 3, so the six fields must be
            // read in this same order as GetEPACommandPayload writes them; ID, RmrLabel and
            // RmrType are not read back.
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
            TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
        }

        /// <summary>
        /// Set the notification for property changed
        /// </summary>
        virtual public void SetSendNotification(bool send = true) 
        {
	        // When set to false, this turns off both the check in every setter and the check in
	        // OnPropertyChanged, so bulk updates such as SetValues raise no events until it is set
	        // back to true.
	        _SendNotification = send;
        }

        #endregion Methods

        #region Validators


        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(byte timp014ct_beamforming_micled_control_led_control_mute_color)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (timp014ct_beamforming_micled_control_led_control_mute_color < 1 || timp014ct_beamforming_micled_control_led_control_mute_color > 8)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if (((timp014ct_beamforming_micled_control_led_control_mute_color - 1) % 1) != 0 && timp014ct_beamforming_micled_control_led_control_mute_color != 8)
            {
                value = false;
            }

            return value;
        }        

        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(byte timp014ct_beamforming_micled_control_led_control_unmute_color)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (timp014ct_beamforming_micled_control_led_control_unmute_color < 1 || timp014ct_beamforming_micled_control_led_control_unmute_color > 8)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if (((timp014ct_beamforming_micled_control_led_control_unmute_color - 1) % 1) != 0 && timp014ct_beamforming_micled_control_led_control_unmute_color != 8)
            {
                value = false;
            }

            return value;
        }        

        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(byte timp014ct_beamforming_micled_control_led_control_mute_brightness)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (timp014ct_beamforming_micled_control_led_control_mute_brightness < 0 || timp014ct_beamforming_micled_control_led_control_mute_brightness > 3)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if ((timp014ct_beamforming_micled_control_led_control_mute_brightness % 1) != 0 && timp014ct_beamforming_micled_control_led_control_mute_brightness != 3)
            {
                value = false;
            }

            return value;
        }        

        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(byte timp014ct_beamforming_micled_control_led_control_unmute_brightness)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (timp014ct_beamforming_micled_control_led_control_unmute_brightness < 0 || timp014ct_beamforming_micled_control_led_control_unmute_brightness > 3)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if ((timp014ct_beamforming_micled_control_led_control_unmute_brightness % 1) != 0 && timp014ct_beamforming_micled_control_led_control_unmute_brightness != 3)
            {
                value = false;
            }

            return value;
        }        

        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(byte timp014ct_beamforming_micled_control_led_control_mute_blink)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (timp014ct_beamforming_micled_control_led_control_mute_blink < 0 || timp014ct_beamforming_micled_control_led_control_mute_blink > 1)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if ((timp014ct_beamforming_micled_control_led_control_mute_blink % 1) != 0 && timp014ct_beamforming_micled_control_led_control_mute_blink != 1)
            {
                value = false;
            }

            return value;
        }        

        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidTIMP014CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(byte timp014ct_beamforming_micled_control_led_control_unmute_blink)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (timp014ct_beamforming_micled_control_led_control_unmute_blink < 0 || timp014ct_beamforming_micled_control_led_control_unmute_blink > 1)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if ((timp014ct_beamforming_micled_control_led_control_unmute_blink % 1) != 0 && timp014ct_beamforming_micled_control_led_control_unmute_blink != 1)
            {
                value = false;
            }

            return value;
        }        

        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
	    protected bool IsValidID(uint id)
        {
            bool value = true;

            //Determine if the value is in the right range
            if (id < 0 || id > 4294967040)
            {
                value = false;
            }
            //Determine if the parameter is a range value
            else if ((id % 1) != 0 && id != 4294967040)
            {
                value = false;
            }

            return value;
        }             
        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool value = true;

            // Check for a null value
            if (rmrlabel == null)
            {
                value = false;
            }
                // Check the min boundary
            else if (rmrlabel.Length < 0)
            {
                value = false;
            }
                // Check the max boundary
            else if (rmrlabel.Length > 255)
            {
                value = false;
            }

            return value;
        }
        /// <summary>
        /// Determines if the passed in parameter is a valid value
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool value = true;

            // Check for a null value
            if (rmrtype == null)
            {
                value = false;
            }
                // Check the min boundary
            else if (rmrtype.Length < 0)
            {
                value = false;
            }
                // Check the max boundary
            else if (rmrtype.Length > 255)
            {
                value = false;
            }

            return value;
        }
        #endregion Validators

        #region INotifyPropertyChanged Members

        virtual public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The setters already check _SendNotification, and it is checked again here, so calls
            // made directly to OnPropertyChanged are also silenced.
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }	// End of class CTIMP014CT_Beamforming_MicLED_CONTROL


} // End namespace EPATimpProtocol_V8
