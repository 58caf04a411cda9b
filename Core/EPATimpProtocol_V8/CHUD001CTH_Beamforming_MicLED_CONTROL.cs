/*
 * Holds six byte LED settings, an ID and two strings for subblock 8 in one inline struct, and
 * exposes each value through a property. Each setter clamps the value to its range, checks it with
 * a matching IsValid helper, stores it, and raises PropertyChanged when notifications are on. The
 * constructor puts empty strings into the struct and then applies defaults through the setters.
 * The copy constructor then copies a source object through those same setters, so every value is
 * clamped again. The six byte settings are written out three ways: as CSV config lines keyed by
 * subblock 8 and parameter numbers 1 to 6, as a single macro value chosen by subblock and
 * parameter number, and as a packed payload that C1Packet builds and parses in parameter order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The mic led control data class for subblock HUD_001_CTH_Beamforming_Mic_LED_CONTROL (8)
    /// </summary>
    public class CHUD001CTH_Beamforming_MicLED_CONTROL : INotifyPropertyChanged
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CHUD001CTH_Beamforming_MicLED_CONTROL()
        {
            // Writes the empty strings straight into the struct, bypassing the setters, so both
            // string fields are non-null before SetDefaultValues runs. SetDefaultValues is
            // virtual, so a derived override that skips the strings still leaves them empty rather
            // than null.
            this._HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel = string.Empty;
            this._HUD001CTH_Beamforming_MicLED_CONTROL.RmrType = string.Empty;

            // Applies the defaults through the public setters, so each one is clamped and
            // validated like any other write. This is a virtual call inside a constructor, so a
            // derived override runs before the derived class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public CHUD001CTH_Beamforming_MicLED_CONTROL(CHUD001CTH_Beamforming_MicLED_CONTROL hud001cth_beamforming_micled_control) : this()
        {
            // The chained this() call has already applied the defaults, so SetValues overwrites
            // them with the source's values through the setters. A null argument throws
            // NullReferenceException at the first property read.
            this.SetValues(hud001cth_beamforming_micled_control);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CHUD001CTH_Beamforming_MicLED_CONTROL() { }

        // The structure with all values
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD001CTH_Beamforming_MicLED_CONTROL
        {
            // hud001cth_beamforming_micled_control.led_control.mute_color
            public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;

            // hud001cth_beamforming_micled_control.led_control.unmute_color
            public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;

            // hud001cth_beamforming_micled_control.led_control.mute_brightness
            public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;

            // hud001cth_beamforming_micled_control.led_control.unmute_brightness
            public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;

            // hud001cth_beamforming_micled_control.led_control.mute_blink
            public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;

            // hud001cth_beamforming_micled_control.led_control.unmute_blink
            public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;

            // hud001cth_beamforming_micled_control.id
            public UInt32 ID;

            // hud001cth_beamforming_micled_control.rmrlabel
            public string RmrLabel;

            // hud001cth_beamforming_micled_control.rmrtype
            public string RmrType;

        };

        // The structure with all values
        SHUD001CTH_Beamforming_MicLED_CONTROL _HUD001CTH_Beamforming_MicLED_CONTROL;

        // List of nodes that were not recognized when parsing a configuration file or customer file
        protected List<XElement> _UnknownNodes = new List<XElement>();

        // List of attributes that were not recognized when parsing a configuration file or customer file
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Flag to indicate whether to send property changed notification message
        protected bool _SendNotification = true;

        #region HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR

        /// <summary>
        /// This method gets or sets the value of property HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR or sets. The is internal data member. It is an atomic parameter stored with MaxParameterSize 3
        /// Min value of the property: 1
        /// Max value of the property: 8
        /// Step size: 1
        /// Other valid values: 8
        /// </summary>
        public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        {
            // Returns the stored byte as is. Equals compares this same struct field directly, and
            // the config, macro and payload methods read it through this property.
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
            }
            set
            {
                // Only a value that differs from the stored one is clamped and stored. Writing the
                // current value skips straight to the notification below.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
                {
                    byte tmp = value;

                    // Range validity check
                    if (tmp > 8)
                    {
                        // Values above 8 are pulled down to 8 rather than rejected, so 200 is
                        // stored as 8.
                        tmp = 8;
                    }
                    if (tmp < 1)
                    {
                        // Zero is raised to 1, the floor of the color range, so every possible
                        // byte ends up within 1..8.
                        tmp = 1;
                    }


                    // After clamping, the value is always within 1..8, so this check passes. A
                    // value that failed it would leave the previous color in place.
                    if (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = tmp;
                    }
                }
                // Fires whenever sending is enabled, whether or not the stored value changed.
                // Listeners therefore also see writes of an unchanged or clamped value.
                if (_SendNotification)
                {
                    // The string passed is exactly the property name, which is what listeners use
                    // to decide which property to read again.
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 puts this value on the first config line, selects it in case 1 of
        /// GetEPAMacroString, and fixes its first place in the payload.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber { get { return (1); } }
        /// <summary>
        /// This size of 3 is added into GetEPAPayloadLength and passed to C1Packet when the value
        /// is written into or read from the payload.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID { get { return (4081); } }

        #endregion
        #region HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR

        /// <summary>
        /// This method gets or sets the value of property HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR or sets. The is internal data member. It is an atomic parameter stored with MaxParameterSize 3
        /// Min value of the property: 1
        /// Max value of the property: 8
        /// Step size: 1
        /// Other valid values: 8
        /// </summary>
        public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
            }
            set
            {
                // Same flow as the mute color: an equal value is not stored again, but the
                // notification below still runs.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
                {
                    byte tmp = value;

                    // Range validity check
                    if (tmp > 8)
                    {
                        // Anything above 8 becomes 8; for example, 9 is stored as 8.
                        tmp = 8;
                    }
                    if (tmp < 1)
                    {
                        // A zero becomes 1, so the stored unmute color is never 0.
                        tmp = 1;
                    }


                    // Always true for a clamped value, so the clamped color is stored.
                    if (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = tmp;
                    }
                }
                // Fires even when the value was unchanged, as long as _SendNotification is true.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR");
                }
            }
        }

        /// <summary>
        /// Parameter number 2 makes this the second config line, case 2 of the macro switch and the
        /// second field of the payload.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber { get { return (2); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID { get { return (4082); } }

        #endregion
        #region HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS

        /// <summary>
        /// This method gets or sets the value of property HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS or sets. The is internal data member. It is an atomic parameter stored with MaxParameterSize 3
        /// Min value of the property: 0
        /// Max value of the property: 3
        /// Step size: 1
        /// Other valid values: 3
        /// </summary>
        public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
            }
            set
            {
                // A new brightness is stored only when it differs from the current one.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
                {
                    byte tmp = value;

                    // Range validity check
                    if (tmp > 3)
                    {
                        // Brightness is capped at 3, so 10 is stored as 3.
                        tmp = 3;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }


                    // Any byte from 0 to 3 passes, so the clamped value is stored.
                    if (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = tmp;
                    }
                }
                // The notification depends only on the flag, not on whether the stored brightness
                // changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS");
                }
            }
        }

        /// <summary>
        /// Parameter number 3 places mute brightness third in the config lines and the payload, and
        /// selects it in case 3 of the macro switch.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID { get { return (4083); } }

        #endregion
        #region HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS

        /// <summary>
        /// This method gets or sets the value of property HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS or sets. The is internal data member. It is an atomic parameter stored with MaxParameterSize 3
        /// Min value of the property: 0
        /// Max value of the property: 3
        /// Step size: 1
        /// Other valid values: 3
        /// </summary>
        public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
            }
            set
            {
                // Equal values skip clamping and storing but still reach the notification.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
                {
                    byte tmp = value;

                    // Range validity check
                    if (tmp > 3)
                    {
                        // Unmute brightness is also capped at 3; 255 becomes 3.
                        tmp = 3;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }


                    // Always accepts a clamped brightness, so the stored value stays within 0..3.
                    if (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = tmp;
                    }
                }
                // A property name is sent to listeners whenever sending is on.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS");
                }
            }
        }

        /// <summary>
        /// Parameter number 4 makes this the fourth config line and payload field and case 4 of the
        /// macro switch.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber { get { return (4); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID { get { return (4084); } }

        #endregion
        #region HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK

        /// <summary>
        /// This method gets or sets the value of property HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK or sets. The is internal data member. It is an atomic parameter stored with MaxParameterSize 3
        /// Min value of the property: 0
        /// Max value of the property: 1
        /// Step size: 1
        /// Other valid values: 1
        /// </summary>
        public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
            }
            set
            {
                // Only a differing blink value goes through clamping and storing.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
                {
                    byte tmp = value;

                    // Range validity check
                    if (tmp > 1)
                    {
                        // Any nonzero byte, such as 2 or 255, becomes 1, so the stored blink value
                        // is only ever 0 or 1.
                        tmp = 1;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }


                    // Both 0 and 1 pass, so the clamped value is always stored.
                    if (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = tmp;
                    }
                }
                // Raised on every write while notifications are enabled.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK");
                }
            }
        }

        /// <summary>
        /// Parameter number 5 places mute blink fifth in the config lines and the payload, and
        /// selects it in case 5 of the macro switch.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber { get { return (5); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID { get { return (4085); } }

        #endregion
        #region HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK

        /// <summary>
        /// This method gets or sets the value of property HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK or sets. The is internal data member. It is an atomic parameter stored with MaxParameterSize 3
        /// Min value of the property: 0
        /// Max value of the property: 1
        /// Step size: 1
        /// Other valid values: 1
        /// </summary>
        public byte HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
            }
            set
            {
                // Unmute blink follows the same rule: an equal value is not stored again.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
                {
                    byte tmp = value;

                    // Range validity check
                    if (tmp > 1)
                    {
                        // Values above 1 collapse to 1; for example, 7 is stored as 1.
                        tmp = 1;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }


                    // Accepts the clamped 0 or 1, so the write always succeeds.
                    if (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = tmp;
                    }
                }
                // Listeners hear of the write whenever sending is enabled.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK");
                }
            }
        }

        /// <summary>
        /// Parameter number 6 is the last of the six: sixth config line, sixth payload field, and
        /// case 6 of the macro switch.
        /// </summary>
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber { get { return (6); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize { get { return (3); } }
        static public UInt32 HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID { get { return (4086); } }

        #endregion
        #region ID

        /// <summary>
        /// This method gets or sets the value of property ID or sets. The is internal data member. It is not  atomic and does not have a parameterNumber. 
        /// Min value of the property: 0
        /// Max value of the property: 4294967040
        /// Step size: 1
        /// Other valid values: 4294967040
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.ID);
            }
            set
            {
                // The ID is compared as an unsigned 32-bit value; equal values skip storing.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.ID)
                {
                    UInt32 tmp = value;

                    // Range validity check
                    if (tmp > 4294967040)
                    {
                        // Values above the cap are lowered to it, so 4294967295 is stored as
                        // 4294967040.
                        tmp = 4294967040;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }


                    // Any clamped ID passes, so the value is stored.
                    if (IsValidID(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.ID = tmp;
                    }
                }
                // Fires with the name "ID" whenever sending is on, even if the ID did not change.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Parameter number 0 and size 0 mean the ID adds nothing to the payload length, has no
        /// macro case, and is left out of the payload. It appears only in the config prefix and the
        /// group config string.
        /// </summary>
        static public UInt32 ID_ParameterNumber { get { return (0); } }
        static public UInt32 ID_MaxParameterSize { get { return (0); } }
        static public UInt32 ID_PropertyID { get { return (5480); } }

        #endregion
        #region RmrLabel

        /// <summary>
        /// This method gets or sets the value of property RmrLabel or sets. The is internal data member. It is not  atomic and does not have a parameterNumber. 
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel);
            }
            set
            {
                // String != compares contents, so assigning an equal label from another instance
                // is treated as no change.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel)
                {
                    string tmp = value;
                    // Null or a string longer than 255 characters is rejected, and the previous
                    // label stays. The notification below still fires.
                    if (IsValidRmrLabel(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel = tmp;
                    }
                }
                // Raises "RmrLabel" when sending is on, regardless of whether the label was
                // accepted.
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Size 0 and parameter number 0: the label is not part of the config lines, the macro
        /// string or the payload.
        /// </summary>
        static public UInt32 RmrLabel_ParameterNumber { get { return (0); } }
        static public UInt32 RmrLabel_MaxParameterSize { get { return (0); } }
        static public UInt32 RmrLabel_PropertyID { get { return (65538); } }

        #endregion
        #region RmrType

        /// <summary>
        /// This method gets or sets the value of property RmrType or sets. The is internal data member. It is not  atomic and does not have a parameterNumber. 
        /// </summary>
        public string RmrType
        {
            get
            {
                return (_HUD001CTH_Beamforming_MicLED_CONTROL.RmrType);
            }
            set
            {
                // Compared by string content, like RmrLabel.
                if (value != _HUD001CTH_Beamforming_MicLED_CONTROL.RmrType)
                {
                    string tmp = value;
                    // Rejects null and strings over 255 characters, keeping the current type
                    // string.
                    if (IsValidRmrType(tmp))
                    {
                        _HUD001CTH_Beamforming_MicLED_CONTROL.RmrType = tmp;
                    }
                }
                // Notifies with "RmrType" on every write while sending is enabled.
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Like RmrLabel, RmrType is not included in any config, macro or payload output.
        /// </summary>
        static public UInt32 RmrType_ParameterNumber { get { return (0); } }
        static public UInt32 RmrType_MaxParameterSize { get { return (0); } }
        static public UInt32 RmrType_PropertyID { get { return (65539); } }

        #endregion

        /// <summary>
        /// This method sets the member data to the default values. This will initialize the member fields to the hardcoded
        /// factory setting defaults, which may or may not be the initialization values for the object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is range-checked and, with notifications
            // on, raises PropertyChanged once per property, nine in all.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
            // The unmute color default of 5 lies inside 1..8 and is stored unchanged.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
            // Both blink values start at 0, the lower end of their 0..1 range.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
            // Setting ID to 0 on a fresh object changes nothing, because the struct field already
            // starts at 0; only the notification runs.
            ID = 0;
            // An empty string passes IsValidRmrLabel, so the label stays non-null.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This method sets the values to another instance's values
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicLED_CONTROL hud001cth_beamforming_micled_control)
        {
            // Reads each source property and writes it through this object's setter, so values are
            // checked again and may raise notifications. Values already in range, such as any
            // value produced by these setters, copy unchanged.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = hud001cth_beamforming_micled_control.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = hud001cth_beamforming_micled_control.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = hud001cth_beamforming_micled_control.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = hud001cth_beamforming_micled_control.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = hud001cth_beamforming_micled_control.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = hud001cth_beamforming_micled_control.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            // The ID copies as a number, and the clamp leaves any value from another instance of
            // this class as it is.
            ID = hud001cth_beamforming_micled_control.ID;
            // The label string reference is shared with the source; strings are immutable, so a
            // later change on one object does not affect the other.
            RmrLabel = hud001cth_beamforming_micled_control.RmrLabel;
            RmrType = hud001cth_beamforming_micled_control.RmrType;
        }

        /// <summary>
        /// This method checks memberwise whether objects are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Starts as false, so anything that fails the type test below stays unequal.
            bool isEqual = false;;

            // Null or an object of any other type yields false. A subclass instance passes this
            // test and is compared on these fields alone.
            if (other is CHUD001CTH_Beamforming_MicLED_CONTROL)
            {
                // Compares all nine struct fields of both objects directly, bypassing the getters.
                // The strings use ==, which compares content, so two empty labels count as equal.
                isEqual = (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) && (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) && (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) && (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) && (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) && (_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) && (_HUD001CTH_Beamforming_MicLED_CONTROL.ID == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.ID) && (_HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel) && (_HUD001CTH_Beamforming_MicLED_CONTROL.RmrType == ((CHUD001CTH_Beamforming_MicLED_CONTROL)other)._HUD001CTH_Beamforming_MicLED_CONTROL.RmrType);;
            }
            // True only when every field matched.
            return (isEqual);
        }

        /// <summary>
        /// Delegates to Object.GetHashCode, which is based on the instance, not on the field values
        /// that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This method checks the member values for validity
        /// </summary>
        public virtual bool IsValid()
        {
            // Check member variables for data range floor value violations
            return ((IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)) || (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)) || (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)) || (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)) || (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)) || (IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)) || (IsValidID(_HUD001CTH_Beamforming_MicLED_CONTROL.ID)) || (IsValidRmrLabel(_HUD001CTH_Beamforming_MicLED_CONTROL.RmrLabel)) || (IsValidRmrType(_HUD001CTH_Beamforming_MicLED_CONTROL.RmrType)));
        }

        /// <summary>
        /// This method gets the config string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from subblock 8 and the ID; for example, ID 12 gives "8,12,".
            string configBeginning = String.Format("{0},{1},", (UInt16)8, ID);

            // Passes the prefix to the overload below, which appends the six parameter lines.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This method gets the config string
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, subblock 8, the parameter number and the value, ended by
            // CRLF. With ID 12 and the default mute color 1 it reads "8,12,8,1,1". The method
            // appends, so text the caller already had in configString is kept.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
            // With the default unmute color 5 and ID 12, this line is "8,12,8,2,5".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
            // The ParameterNumber casts to UInt16 never lose data, since the numbers are 1 to 6.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
            // The list ends with parameter 6. ID, RmrLabel and RmrType never produce a line of
            // their own.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);

        }

        /// <summary>
        /// This method gets the GUI config string
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending; ID 12 gives "8,12", with no trailing
            // comma or line break.
            configString = String.Format("{0},{1}", (UInt16)8, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subblock or parameter number that matches no case returns an
            // empty string.
            macrostring = String.Empty;
                   
            // Only subblock 8 is handled; any other number leaves macrostring empty.
            switch (subBlockNumber)
            {
                case 8:
                    // The cases follow the static ParameterNumber values 1 to 6. Parameter 0,
                    // which ID, RmrLabel and RmrType all use, leaves the string empty, as does any
                    // number above 6.
                    switch (parameterNumber)
                    {
                        case 1:
                            // With prefix "M" and mute color 3, this produces "M,3".
                            macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
                            break;
                        case 4:
                            // For example, unmute brightness 2 with prefix "M" gives "M,2".
                            macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
                            break;
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
                            break;
                        case 6:
                            // Case 6 is the highest parameter number handled; 7 falls through with
                            // an empty result.
                            macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// This method gets the payload length
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum of all seven sizes: six parameters of 3 each plus ID's 0, giving 18.
            UInt32 payloadLengthValue =
                HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize +
                HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize +
                HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize +
                HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize +
                HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize +
                HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize +
                ID_MaxParameterSize;
            // Returned as a decimal string, for example "18".
            payloadLength = String.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// This method gets the EPA command payload data
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the six values in parameter order 1 to 6, the same order
            // SetEPACommandPayload reads them. The third argument is the number of decimal digits
            // in the value; for example, 5 gives 1. ID is not written.
            payload +=
                  C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length);
            payload +=
                  C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length);
            payload +=
                  C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
            payload +=
                  C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
            payload +=
                  C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length);
            payload +=
                  C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);

        }

        /// <summary>
        /// This method sets the EPA command payload data
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single read position starts at 0 and is passed by ref to each
            // ConvertStringToNumber call in turn. The six reads must therefore stay in this order
            // to match GetEPACommandPayload.
            int payloadPosition = 0;
            // Convert.ToByte throws OverflowException when the decoded number lies outside 0..255.
            // An in-range number still passes through the setter and is clamped; for example, 9
            // becomes 8.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
            // Brightness read from the payload is clamped to 0..3 by its setter, so a decoded 6 is
            // stored as 3.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
            // Only the six LED values are read; ID and the strings keep whatever they held before.
            HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
        }

        /// <summary>
        /// Virtual, so a derived class can replace how subscribers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method notifies that a property has been changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // With no subscribers the call does nothing.
            if (PropertyChanged != null)
            {
                // Checked again here, so a derived class that calls OnPropertyChanged directly
                // also respects the flag.
                if (_SendNotification == true)
                {
                    // The sender is this instance, and the argument carries the property name
                    // given by the setter.
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// This method sets the notification flag to determine whether change notifications are sent or not
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Silences notifications only; setters still clamp, validate and store values while
            // sending is off. The default argument true turns them back on.
            _SendNotification = send;
        }


        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(byte hud001cth_beamforming_micled_control_led_control_mute_color)
        {
            // Starts as valid and is cleared when a test fails.
            bool isValid = true;

            // The color range is 1..8, so 0 and 9 fail. Values in range also pass the step test
            // below, since any integer minus 1 modulo 1 is zero, and 8 is exempt from that test
            // anyway.
            if (hud001cth_beamforming_micled_control_led_control_mute_color < 1 || hud001cth_beamforming_micled_control_led_control_mute_color > 8)
            {
                isValid = false;
            }
            else if ((((hud001cth_beamforming_micled_control_led_control_mute_color - 1) % 1) != 0) && hud001cth_beamforming_micled_control_led_control_mute_color != 8)
            {
                isValid = false;
            }


            // Returns true for 1 to 8 and false otherwise.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(byte hud001cth_beamforming_micled_control_led_control_unmute_color)
        {
            bool isValid = true;

            // Same 1..8 range as the mute color; for example, 12 fails.
            if (hud001cth_beamforming_micled_control_led_control_unmute_color < 1 || hud001cth_beamforming_micled_control_led_control_unmute_color > 8)
            {
                isValid = false;
            }
            else if ((((hud001cth_beamforming_micled_control_led_control_unmute_color - 1) % 1) != 0) && hud001cth_beamforming_micled_control_led_control_unmute_color != 8)
            {
                isValid = false;
            }


            // Returns the result of the range test.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(byte hud001cth_beamforming_micled_control_led_control_mute_brightness)
        {
            bool isValid = true;

            // Brightness must be 0 to 3; 4 fails.
            if (hud001cth_beamforming_micled_control_led_control_mute_brightness < 0 || hud001cth_beamforming_micled_control_led_control_mute_brightness > 3)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micled_control_led_control_mute_brightness % 1) != 0) && hud001cth_beamforming_micled_control_led_control_mute_brightness != 3)
            {
                isValid = false;
            }


            // True for 0, 1, 2 and 3.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(byte hud001cth_beamforming_micled_control_led_control_unmute_brightness)
        {
            bool isValid = true;

            // Same 0..3 bounds for unmute brightness; 5 fails.
            if (hud001cth_beamforming_micled_control_led_control_unmute_brightness < 0 || hud001cth_beamforming_micled_control_led_control_unmute_brightness > 3)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micled_control_led_control_unmute_brightness % 1) != 0) && hud001cth_beamforming_micled_control_led_control_unmute_brightness != 3)
            {
                isValid = false;
            }


            // Returns the range result.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(byte hud001cth_beamforming_micled_control_led_control_mute_blink)
        {
            bool isValid = true;

            // Blink accepts only 0 or 1; 2 fails.
            if (hud001cth_beamforming_micled_control_led_control_mute_blink < 0 || hud001cth_beamforming_micled_control_led_control_mute_blink > 1)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micled_control_led_control_mute_blink % 1) != 0) && hud001cth_beamforming_micled_control_led_control_mute_blink != 1)
            {
                isValid = false;
            }


            // True for exactly two byte values.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(byte hud001cth_beamforming_micled_control_led_control_unmute_blink)
        {
            bool isValid = true;

            // Unmute blink uses the same 0..1 bounds.
            if (hud001cth_beamforming_micled_control_led_control_unmute_blink < 0 || hud001cth_beamforming_micled_control_led_control_unmute_blink > 1)
            {
                isValid = false;
            }
            else if (((hud001cth_beamforming_micled_control_led_control_unmute_blink % 1) != 0) && hud001cth_beamforming_micled_control_led_control_unmute_blink != 1)
            {
                isValid = false;
            }


            // Returns whether the value was 0 or 1.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // Any ID up to 4294967040 passes; 4294967041 fails.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && id != 4294967040)
            {
                isValid = false;
            }


            // Returns the range result for the ID.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // Null is rejected first, before Length is read. A label of 255 characters passes and
            // one of 256 fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }


            // True for any non-null string of at most 255 characters, including the empty string.
            return (isValid);
        }
        /// <summary>
        /// This method tests whether the specified value is valid
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            // Same rules as the label: non-null and at most 255 characters.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }


            // Returns the result of the null and length test.
            return (isValid);
        }

    }

}
