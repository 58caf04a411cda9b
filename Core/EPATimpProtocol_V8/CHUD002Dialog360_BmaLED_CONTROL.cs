/*
 * Holds one set of six LED settings (mute and unmute colour, brightness and blink) plus an ID and
 * two text fields, and converts them to and from comma-separated protocol strings. Every property
 * setter clamps its value into a fixed range, runs a range check, stores it in a private struct
 * and raises PropertyChanged unless notifications are switched off. Static properties give each
 * LED field a parameter number from 1 to 6, a maximum size of 3 and a property ID. The config and
 * macro exporters write fields under sub-block 4 in that parameter order. GetEPACommandPayload and
 * SetEPACommandPayload encode and decode the same six fields in the same fixed order through
 * C1Packet, so the two must stay in step.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so bound views hear about every property assignment; all
    /// values live in one nested struct field, and the class adds clamping, validation and string
    /// export on top of it.
    /// </summary>
    public class CHUD002Dialog360_BmaLED_CONTROL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 describes the marshalled form of the struct: fields in
        /// declared order with no alignment padding between them.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct SHUD002Dialog360_BmaLED_CONTROL
        {   
            public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            /// <summary>
            /// ID is not among the six encoded payload fields; it only appears as the second item
            /// of the config and group strings.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// The two string fields are the only ones that can hold null in the struct; the
            /// constructor replaces null with empty text before defaults are applied.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Single backing store for every property; Equals and the validators read it directly,
        /// while SetValues and the payload methods go through the properties.
        /// </summary>
        CHUD002Dialog360_BmaLED_CONTROL.SHUD002Dialog360_BmaLED_CONTROL _HUD002Dialog360_BmaLED_CONTROL;

        // Unknown nodes
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
       
        // Unknown attributes
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        #region " Constructor / Destructor "
        /// <summary>
        /// Initialises the string fields, then fills every field with its default through the
        /// setters.
        /// </summary>
        public CHUD002Dialog360_BmaLED_CONTROL()
        {
            // A fresh struct holds null strings; setting them empty here means the getters never
            // return null, even if an override of SetDefaultValues leaves them untouched.
            _HUD002Dialog360_BmaLED_CONTROL.RmrLabel = string.Empty;
            _HUD002Dialog360_BmaLED_CONTROL.RmrType  = string.Empty;
            // Virtual call from a constructor: a derived override runs before the derived
            // constructor body, so it must not depend on fields that body sets.
            SetDefaultValues();
        } // CHUD002Dialog360_BmaLED_CONTROL.

        /// <summary>
        /// Copy constructor: this() first applies defaults, then SetValues overwrites each field
        /// with the source's value.
        /// </summary>
        public CHUD002Dialog360_BmaLED_CONTROL( CHUD002Dialog360_BmaLED_CONTROL hud002dialog360_bmaled_control ) : 
            this()
        {
            // A null argument throws NullReferenceException inside SetValues, after the defaults
            // have already been applied.
            SetValues( hud002dialog360_bmaled_control);
        } // CHUD002Dialog360_BmaLED_CONTROL.

        ~CHUD002Dialog360_BmaLED_CONTROL()
        {

        } // ~CHUD002Dialog360_BmaLED_CONTROL.
        #endregion

        /// <summary>
        /// Shared switch read by every setter and again by OnPropertyChanged; SetSendNotification
        /// is the only method that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        #region " Public definitions "
        /// <summary>
        /// Mute colour, kept in the range 1 to 8.
        /// </summary>
        public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            }

            set
            {
                // Only a different value goes through clamping and storage, but the notification
                // below fires either way, so assigning the current value still raises
                // PropertyChanged.
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR )
                {
                    byte temp = value;
                    // Clamp into 1..8 before validation: 12 becomes 8 and 0 becomes 1, so every
                    // byte ends up stored rather than rejected.
                    if (temp > 8)
                    {
                        temp = 8;
                    }
					
                    if (temp < 1)
                    {
                        temp = 1;
                    }
					
                    // After the clamp this check always passes for values 1..8; it remains the
                    // gate that decides whether the struct is written.
                    if ( IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR = temp;
                    }
                }

                // Raised after the store so handlers reading the property see the new value.
                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR" );
                }
            }
        }

        /// <summary>
        /// Unmute colour uses the same clamp and check as the mute colour, range 1 to 8; its
        /// default from SetDefaultValues is 5.
        /// </summary>
        public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            }

            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR )
                {
                    byte temp = value;
                    // Upper clamp, e.g. 200 is stored as 8.
                    if (temp > 8)
                    {
                        temp = 8;
                    }
					
                    if (temp < 1)
                    {
                        temp = 1;
                    }
					
                    if ( IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR" );
                }
            }
        }

        /// <summary>
        /// Mute brightness, range 0 to 3; values 0 to 3 are stored as given.
        /// </summary>
        public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            }

            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS )
                {
                    byte temp = value;
                    // Values above 3 are cut to 3, e.g. 7 is stored as 3.
                    if (temp > 3)
                    {
                        temp = 3;
                    }
					
                    if (temp < 0)
                    {
                        temp = 0;
                    }
					
                    if ( IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS" );
                }
            }
        }

        /// <summary>
        /// Unmute brightness, same rules as mute brightness: 0 to 3, anything higher stored as 3.
        /// </summary>
        public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            }

            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS )
                {
                    byte temp = value;
                    // Same upper clamp as mute brightness, e.g. 255 becomes 3.
                    if (temp > 3)
                    {
                        temp = 3;
                    }
					
                    if (temp < 0)
                    {
                        temp = 0;
                    }
					
                    if ( IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS" );
                }
            }
        }

        /// <summary>
        /// Mute blink behaves as a two-state flag: 0 stays 0, any value of 1 or more is stored as
        /// 1.
        /// </summary>
        public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            }

            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK )
                {
                    byte temp = value;
                    // Clamp to 1, e.g. 2 is stored as 1 rather than rejected.
                    if (temp > 1)
                    {
                        temp = 1;
                    }
					
                    if (temp < 0)
                    {
                        temp = 0;
                    }
					
                    if ( IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK" );
                }
            }
        }

        /// <summary>
        /// Unmute blink, same two-state rule as mute blink.
        /// </summary>
        public byte HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            }

            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK )
                {
                    byte temp = value;
                    // Any value of 2 or more is stored as 1.
                    if (temp > 1)
                    {
                        temp = 1;
                    }
					
                    if (temp < 0)
                    {
                        temp = 0;
                    }
					
                    if ( IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK" );
                }
            }
        }

        /// <summary>
        /// Numeric ID written into the config and group strings; it is not part of the command
        /// payload.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.ID;
            }

            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.ID )
                {
                    uint temp = value;
                    // Any larger uint is stored as 4294967040; smaller values are kept unchanged.
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }
					
                    if (temp < 0)
                    {
                        temp = 0;
                    }
					
                    if ( IsValidID(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.ID = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "ID" );
                }
            }
        }


        /// <summary>
        /// Free text with no clamping: null or a value longer than 255 characters fails
        /// IsValidRmrLabel and is dropped, leaving the old value, yet PropertyChanged still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.RmrLabel;
            }
                    
            set
            {
                // String comparison here is by value, so reassigning equal text skips validation
                // and storage but still notifies.
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.RmrLabel )
                {
                    string temp = value;
                    if ( IsValidRmrLabel(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.RmrLabel = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }
        /// <summary>
        /// Second free-text field, with the same null and 255-character rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_BmaLED_CONTROL.RmrType;
            }
                    
            set
            {
                if ( value != this._HUD002Dialog360_BmaLED_CONTROL.RmrType )
                {
                    string temp = value;
                    // A rejected value leaves the previous text in place without any error.
                    if ( IsValidRmrType(temp) )
                    {
                        this._HUD002Dialog360_BmaLED_CONTROL.RmrType = temp;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }

        /// <summary>
        /// The parameter number matches the third item of each line GetEPAConfigString writes and
        /// the case label GetEPAMacroString uses; changing one without the others breaks that
        /// mapping.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width 3 is used to encode this field in GetEPACommandPayload, to decode it in
        /// SetEPACommandPayload, and is summed in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The six LED property IDs run from 4360 to 4365 in the same order as parameter numbers 1
        /// to 6.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID
        {
            get
            {
                return 4360;
            }
        }

        /// <summary>
        /// Parameter number 2 matches the second config line and case 2 of the macro switch.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID
        {
            get
            {
                return 4361;
            }
        }

        /// <summary>
        /// Parameter number 3 matches the third config line and case 3 of the macro switch.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID
        {
            get
            {
                return 4362;
            }
        }

        /// <summary>
        /// Parameter number 4 matches the fourth config line and case 4 of the macro switch.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID
        {
            get
            {
                return 4363;
            }
        }

        /// <summary>
        /// Parameter number 5 matches the fifth config line and case 5 of the macro switch.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID
        {
            get
            {
                return 4364;
            }
        }

        /// <summary>
        /// Parameter number 6 matches the last config line and case 6 of the macro switch.
        /// </summary>
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID
        {
            get
            {
                return 4365;
            }
        }

        /// <summary>
        /// ID has parameter number 0 and size 0, so it adds nothing to GetEPAPayloadLength and is
        /// not among the encoded payload fields.
        /// </summary>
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

        /// <summary>
        /// The two string fields also have number and size 0 and are not added in the payload
        /// length sum at all.
        /// </summary>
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
        /// Assigns through the property setters, so each default is clamped, checked and announced;
        /// when called from the constructor no handler is attached yet, so nothing is heard.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults: both colours start at 1 and 5, both brightnesses at 1, both blinks at 0,
            // ID at 0 and both strings empty.
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters, so source values pass through
        /// clamping again and each assignment raises PropertyChanged when notifications are on.
        /// </summary>
        public void SetValues( CHUD002Dialog360_BmaLED_CONTROL hud002dialog360_bmaled_control )
        {
            // A null source throws NullReferenceException here, before any field is changed.
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR = hud002dialog360_bmaled_control.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = hud002dialog360_bmaled_control.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = hud002dialog360_bmaled_control.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = hud002dialog360_bmaled_control.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK = hud002dialog360_bmaled_control.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = hud002dialog360_bmaled_control.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            this.ID = hud002dialog360_bmaled_control.ID;
            this.RmrLabel = hud002dialog360_bmaled_control.RmrLabel;
            this.RmrType = hud002dialog360_bmaled_control.RmrType;
        } 

        /// <summary>
        /// Compares all nine stored fields of another instance, strings by value; any other type,
        /// including null, gives false. Example: two instances left at defaults are equal, and
        /// changing only RmrType on one makes the result false.
        /// </summary>
        public override bool Equals( object other ) 
        {
            bool result = false;

            // The is test also rejects null, so the casts below cannot fail.
            if ( other is CHUD002Dialog360_BmaLED_CONTROL )
            {
                result =   this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR
                        && this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
                        && this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
                        && this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
                        && this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK
                        && this._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
                        && this._HUD002Dialog360_BmaLED_CONTROL.ID == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.ID
                        && this._HUD002Dialog360_BmaLED_CONTROL.RmrLabel == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.RmrLabel
                        && this._HUD002Dialog360_BmaLED_CONTROL.RmrType == ( (CHUD002Dialog360_BmaLED_CONTROL) other)._HUD002Dialog360_BmaLED_CONTROL.RmrType
                        ;
            }
            return result;
        } // Equals.
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } // GetHashCode.

        public virtual bool IsValid()
        {
            return IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR(_HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR) ||
                    IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) ||
                    IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) ||
                    IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) ||
                    IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK(_HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK) ||
                    IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_HUD002Dialog360_BmaLED_CONTROL.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) ||
                    IsValidID(_HUD002Dialog360_BmaLED_CONTROL.ID) ||
                    IsValidRmrLabel(_HUD002Dialog360_BmaLED_CONTROL.RmrLabel) ||
                    IsValidRmrType(_HUD002Dialog360_BmaLED_CONTROL.RmrType) ||
                    false;
        }
        #endregion

        /// <summary>
        /// Builds the shared prefix from sub-block 4 and the ID, then delegates the line writing to
        /// the overload.
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            // For ID 7 this gives "4,7,", including the trailing comma the overload relies on.
            string configBeginning = string.Format( "{0},{1},", (UInt16)4, this.ID );
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Appends six CRLF-terminated lines, one per LED field, in parameter order 1 to 6;
        /// existing text in configString is kept, and a null start simply becomes the first line.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Each line is prefix, sub-block 4, parameter number, value; with prefix "4,7," and
            // mute colour 1 the line is "4,7,4,1,1" followed by CRLF.
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, ((UInt16) 1), this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, ((UInt16) 2), this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, ((UInt16) 3), this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, ((UInt16) 4), this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, ((UInt16) 5), this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, ((UInt16) 6), this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK );
        }

        /// <summary>
        /// Replaces rather than appends: configString becomes sub-block 4 and the ID, e.g. "4,7"
        /// for ID 7, with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString ( ref string configString )
        {
            configString = string.Format("{0},{1}", (UInt16)4, this.ID);
        }
        /// <summary>
        /// Returns "prefix,value" for one LED field chosen by sub-block and parameter number.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so every input that matches no case leaves an empty string rather than
            // a caller's old text.
            macrostring = string.Empty;
            string buildString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 4 is served; any other number returns the empty string.
            if(subBlockNumber == 4)
            {
                switch(parameterNumber)
                {               
                    case 1:
                        // Example: prefix "P" with parameter 1 and mute colour 3 yields "P,3"; the
                        // sub-block and parameter numbers are not part of the output.
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
                        break;
                    // Parameter numbers outside 1 to 6, including 0 used by ID and the strings,
                    // fall through with the empty result.
                    default: 
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed encoded widths of the payload fields and returns the total as decimal
        /// text.
        /// </summary>
        public virtual void GetEPAPayloadLength ( ref string payloadLength )
        {
            // Six LED fields of width 3 plus ID's 0 give 18, so payloadLength becomes "18"; adding
            // a field to the payload needs its size added here too.
            uint len =  
                        HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize +  
                        HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize +  
                        HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize +  
                        HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize +  
                        HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize +  
                        HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize +  
                        ID_MaxParameterSize +
                        0;
            payloadLength = string.Format( "{0}", len );
        }

        /// <summary>
        /// Appends the six LED fields in parameter order 1 to 6 to whatever payload already holds;
        /// SetEPACommandPayload reads them back in this exact order.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Each call passes the value, its fixed width of 3 and the number of decimal digits in
            // the value, e.g. 5 has one digit and 12 would have two.
            payload += 
              C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length) +
              C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length) +
              C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length) +
              C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length) +
              C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length) +
              C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);
        }

        /// <summary>
        /// Decodes the six LED fields from payload in the same order GetEPACommandPayload wrote
        /// them; ID and the strings are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            // The same ptr is passed by reference to all six calls in field order, so any advance
            // one call makes carries over to the next.
            int ptr = 0;
            // Convert.ToByte throws if the decoded number does not fit in a byte; values that do
            // fit still go through the setter's clamp, so a decoded 9 is stored as 8.
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
            this.HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, HUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
        }

		/// <summary>
		/// The default argument true re-enables notifications; passing false silences both the
		/// setters and OnPropertyChanged until it is called again.
		/// </summary>
		public virtual void SetSendNotification( bool send = true) { _SendNotification = send; }

        #region " Bound parameter checker "
        /// <summary>
        /// Returns true only for 1 to 8; the setter's clamp means stored values always satisfy it.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR( byte hud002dialog360_bmaled_control_led_control_mute_color)
        {
            bool rc = true;
            // Example: 0 and 9 both give false, 1 and 8 give true.
            if((hud002dialog360_bmaled_control_led_control_mute_color < 1) || (hud002dialog360_bmaled_control_led_control_mute_color > 8))
            {
                rc = false;
            }
            else if(((hud002dialog360_bmaled_control_led_control_mute_color - 1)% 1 != 0) && (hud002dialog360_bmaled_control_led_control_mute_color != 8) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_COLOR.

        protected bool IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR( byte hud002dialog360_bmaled_control_led_control_unmute_color)
        {
            bool rc = true;
            if((hud002dialog360_bmaled_control_led_control_unmute_color < 1) || (hud002dialog360_bmaled_control_led_control_unmute_color > 8))
            {
                rc = false;
            }
            else if(((hud002dialog360_bmaled_control_led_control_unmute_color - 1)% 1 != 0) && (hud002dialog360_bmaled_control_led_control_unmute_color != 8) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.

        /// <summary>
        /// Accepts 0 to 3; e.g. 4 gives false.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS( byte hud002dialog360_bmaled_control_led_control_mute_brightness)
        {
            bool rc = true;
            if((hud002dialog360_bmaled_control_led_control_mute_brightness < 0) || (hud002dialog360_bmaled_control_led_control_mute_brightness > 3))
            {
                rc = false;
            }
            else if(((hud002dialog360_bmaled_control_led_control_mute_brightness - 0)% 1 != 0) && (hud002dialog360_bmaled_control_led_control_mute_brightness !=  3) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.

        /// <summary>
        /// Same 0 to 3 range as the mute brightness check.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS( byte hud002dialog360_bmaled_control_led_control_unmute_brightness)
        {
            bool rc = true;
            if((hud002dialog360_bmaled_control_led_control_unmute_brightness < 0) || (hud002dialog360_bmaled_control_led_control_unmute_brightness > 3))
            {
                rc = false;
            }
            else if(((hud002dialog360_bmaled_control_led_control_unmute_brightness - 0)% 1 != 0) && (hud002dialog360_bmaled_control_led_control_unmute_brightness !=  3) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.

        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK( byte hud002dialog360_bmaled_control_led_control_mute_blink)
        {
            bool rc = true;
            if((hud002dialog360_bmaled_control_led_control_mute_blink < 0) || (hud002dialog360_bmaled_control_led_control_mute_blink > 1))
            {
                rc = false;
            }
            else if(((hud002dialog360_bmaled_control_led_control_mute_blink - 0)% 1 != 0) && (hud002dialog360_bmaled_control_led_control_mute_blink !=  1) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_MUTE_BLINK.

        /// <summary>
        /// Same 0 and 1 rule as the mute blink check.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK( byte hud002dialog360_bmaled_control_led_control_unmute_blink)
        {
            bool rc = true;
            if((hud002dialog360_bmaled_control_led_control_unmute_blink < 0) || (hud002dialog360_bmaled_control_led_control_unmute_blink > 1))
            {
                rc = false;
            }
            else if(((hud002dialog360_bmaled_control_led_control_unmute_blink - 0)% 1 != 0) && (hud002dialog360_bmaled_control_led_control_unmute_blink !=  1) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidHUD002Dialog360_BmaLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.

        /// <summary>
        /// Accepts any value up to 4294967040 and rejects only larger ones.
        /// </summary>
        protected bool IsValidID( UInt32 id)
        {
            bool rc = true;
            if((id < 0) || (id > 4294967040))
            {
                rc = false;
            }
            else if(((id - 0)% 1 != 0) && (id !=  4294967040) )
            {
               rc = false;
            }

            return (rc);
        } // IsValidID.

        /// <summary>
        /// Rejects null and any string longer than 255 characters; the empty string passes, which
        /// is what the defaults use.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel)
        {
            bool rc = true;
            if((rmrlabel == null) || (rmrlabel.Length <  0) || (rmrlabel.Length > 255))
            {
                rc = false;
            }
            return (rc);
        } // IsValidRmrLabel.

        /// <summary>
        /// Same rule as IsValidRmrLabel: not null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType( string rmrtype)
        {
            bool rc = true;
            if((rmrtype == null) || (rmrtype.Length <  0) || (rmrtype.Length > 255))
            {
                rc = false;
            }
            return (rc);
        } // IsValidRmrType.

        // INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name, passing this object as sender.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            // Checks the flag a second time, so even direct calls from a derived class stay silent
            // while notifications are switched off.
            if ( PropertyChanged != null && _SendNotification )
            {
                PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
            }
        } // OnPropertyChanged.
        #endregion
    }//CHUD002Dialog360_BmaLED_CONTROL.
}//namespace EPATimpProtocol_V8.
