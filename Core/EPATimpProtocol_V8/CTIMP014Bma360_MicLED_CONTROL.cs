/*
 * Stores one sub-block of LED settings in a private packed struct. The settings are six byte
 * parameters (colour, brightness and blink for the mute and unmute states), a uint ID and two
 * label strings. Each setter clamps the incoming value into its range, checks it with a matching
 * IsValid method, stores it, and then raises PropertyChanged. The constructor, SetValues and
 * SetEPACommandPayload all write through those same setters, so clamping applies to every path
 * that fills the struct. The six LED parameters are written out as text in three forms: config
 * lines keyed by sub-block 9 and parameter numbers 1 to 6, a single-parameter macro string, and a
 * payload encoded and decoded with C1Packet helpers in a fixed order. The static ParameterNumber
 * and MaxParameterSize values link the properties to those formats.
 */
using System.Xml.XPath;
using System.Xml.Linq;
using System;
using PelreTix;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Reflection.PortableExecutable;
using System.Transactions;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class definition for CTIMP014Bma360_MicLED_CONTROL
    /// </summary>
    public class CTIMP014Bma360_MicLED_CONTROL : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Backing store for every property. It is a struct field, so this instance owns its own
        /// copy. On a new instance, all bytes and the ID start at zero and both strings start as
        /// null until the constructor runs.
        /// </summary>
        private STIMP014Bma360_MicLED_CONTROL _TIMP014Bma360_MicLED_CONTROL;
        /// <summary>
        /// Checked by every setter and again by OnPropertyChanged. When it is false, values are
        /// still clamped and stored, but no PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;
        #region Interface Constructors and Destructors
        /// <summary>
        /// No handler can be attached while the constructor runs, so the notifications raised by
        /// the default assignments below reach no subscriber.
        /// </summary>
        public CTIMP014Bma360_MicLED_CONTROL()
        {
            // The strings are set to empty text directly on the struct first. This keeps RmrLabel
            // and RmrType from being null even if an override of SetDefaultValues leaves them
            // unset.
            _TIMP014Bma360_MicLED_CONTROL.RmrLabel = string.Empty;
            _TIMP014Bma360_MicLED_CONTROL.RmrType = string.Empty;
            // The defaults are compared against the zeroed struct. MUTE_COLOR 1 differs from 0 and
            // is stored. MUTE_BLINK 0 equals 0, so nothing is stored, but the field already holds
            // the wanted value.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, so defaults are in place before the source values
        /// are copied over them through the setters. Passing null throws a NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP014Bma360_MicLED_CONTROL(CTIMP014Bma360_MicLED_CONTROL timp014bma360_micled_control)
            : this()
        {
            // Each copied value goes through this instance's setters, so it is clamped and
            // validated again rather than copied raw from the source struct.
            SetValues(timp014bma360_micled_control);
        }
        ~CTIMP014Bma360_MicLED_CONTROL()
        {
        }
        #endregion
        #region Public Interface Properties
        /// <summary>
        /// Property definition for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        ///   1 - 1 (1)
        ///   2 - 2 (2)
        ///   3 - 3 (3)
        ///   4 - 4 (4)
        ///   5 - 5 (5)
        ///   6 - 6 (6)
        ///   7 - 7 (7)
        ///   8 - (White) 8 (8)
        /// </summary>
        public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            }
            // Clamps into 1..8 before validation, so an out-of-range byte is moved to the nearest
            // bound instead of being rejected. A value equal to the stored one skips the store,
            // but the PropertyChanged call below still runs on every assignment while
            // notifications are on.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
                {
                    byte value1 = value;
                    // Example: assigning 0 when 1 is stored passes the inequality test, is raised
                    // to 1 here, and stores the same 1 again. Assigning 12 is lowered to 8.
                    if (value1 > 8)
                    {
                        value1 = 8;
                    }
                    if (value1 < 1)
                    {
                        value1 = 1;
                    }
                    if (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR");
                }
            }
        }
        /// <summary>
        /// Property definition for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        ///   1 - 1 (1)
        ///   2 - 2 (2)
        ///   3 - 3 (3)
        ///   4 - 4 (4)
        ///   5 - 5 (5)
        ///   6 - 6 (6)
        ///   7 - 7 (7)
        ///   8 - (White) 8 (8)
        /// </summary>
        public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            }
            // Uses the same clamp, validate, store order as the mute colour, with the same 1..8
            // range. For example, 9 is stored as 8 and 3 is stored as 3.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
                {
                    byte value1 = value;
                    if (value1 > 8)
                    {
                        value1 = 8;
                    }
                    if (value1 < 1)
                    {
                        value1 = 1;
                    }
                    if (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR");
                }
            }
        }
        /// <summary>
        /// Property definition for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        ///   5% (0)
        ///   35% (1)
        ///   65% (2)
        ///   95% (3)
        /// </summary>
        public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            }
            // Any byte above 3 is stored as 3, and 0 through 3 are stored as given. For example, 2
            // stays 2 and 7 becomes 3.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
                {
                    byte value1 = value;
                    if (value1 > 3)
                    {
                        value1 = 3;
                    }
                    if (value1 < 0)
                    {
                        value1 = 0;
                    }
                    if (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS");
                }
            }
        }
        /// <summary>
        /// Property definition for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        ///   5% (0)
        ///   35% (1)
        ///   65% (2)
        ///   95% (3)
        /// </summary>
        public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            }
            // Same 0..3 range and clamping as the mute brightness. For example, 255 is stored as
            // 3.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
                {
                    byte value1 = value;
                    if (value1 > 3)
                    {
                        value1 = 3;
                    }
                    if (value1 < 0)
                    {
                        value1 = 0;
                    }
                    if (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS");
                }
            }
        }
        /// <summary>
        /// Property definition for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        ///   off (0)
        ///   on (1)
        /// </summary>
        public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            }
            // Any byte above 1 is stored as 1, so assigning 5 sets blink on rather than being
            // refused. 0 and 1 are stored as given.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
                {
                    byte value1 = value;
                    if (value1 > 1)
                    {
                        value1 = 1;
                    }
                    if (value1 < 0)
                    {
                        value1 = 0;
                    }
                    if (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK");
                }
            }
        }
        /// <summary>
        /// Property definition for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        ///   off (0)
        ///   on (1)
        /// </summary>
        public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            }
            // Same 0/1 handling as the mute blink. Any nonzero assignment ends up as 1.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
                {
                    byte value1 = value;
                    if (value1 > 1)
                    {
                        value1 = 1;
                    }
                    if (value1 < 0)
                    {
                        value1 = 0;
                    }
                    if (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK");
                }
            }
        }
        /// <summary>
        /// Property definition for ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.ID;
            }
            // Values above 4294967040 are stored as 4294967040; for example, 4294967295 is lowered
            // to that bound. The ID is not part of the command payload. It appears only as the
            // second field of the config and group config strings.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.ID)
                {
                    uint value1 = value;
                    if (value1 > 4294967040)
                    {
                        value1 = 4294967040;
                    }
                    if (value1 < 0)
                    {
                        value1 = 0;
                    }
                    if (IsValidID(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.ID = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Property definition for RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.RmrLabel;
            }
            // Strings are not clamped. A null value, or one longer than 255 characters, fails
            // IsValidRmrLabel and is dropped, leaving the previous label in place. The
            // notification below still fires in that case.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.RmrLabel)
                {
                    string value1 = value;
                    if (IsValidRmrLabel(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.RmrLabel = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Property definition for RmrType
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014Bma360_MicLED_CONTROL.RmrType;
            }
            // Same rules as RmrLabel: a null or over-255-character value is ignored, the old type
            // text stays, and the notification still fires.
            set
            {
                if (value != _TIMP014Bma360_MicLED_CONTROL.RmrType)
                {
                    string value1 = value;
                    if (IsValidRmrType(value1))
                    {
                        _TIMP014Bma360_MicLED_CONTROL.RmrType = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        #region Public Static Properties
        /// <summary>
        /// Each of the six LED parameters has three constants. ParameterNumber runs 1 to 6 and
        /// matches the struct comments, the config lines and the macro switch. MaxParameterSize is
        /// 3. PropertyID runs consecutively from 3705 to 3710. The ID and the two strings have 0
        /// for both number and size.
        /// </summary>
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Read by GetEPAPayloadLength and by both payload methods. Changing a size here changes
        /// the encoded payload, the decoded field boundaries and the reported length together.
        /// </summary>
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID
        {
            get
            {
                return 3705;
            } // 0x00000E79
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID
        {
            get
            {
                return 3706;
            } // 0x00000E7A
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID
        {
            get
            {
                return 3707;
            } // 0x00000E7B
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID
        {
            get
            {
                return 3708;
            } // 0x00000E7C
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID
        {
            get
            {
                return 3709;
            } // 0x00000E7D
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID
        {
            get
            {
                return 3710;
            } // 0x00000E7E
        }
        /// <summary>
        /// A size of 0 means the ID adds nothing to the length reported by GetEPAPayloadLength,
        /// matching the fact that the ID is never written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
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
            } // 0x00001568
        }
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
        /// <summary>
        /// The two string properties have constants here, but none of the EPA methods below
        /// serialize them.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            } // 0x00010002
        }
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
            } // 0x00010003
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Goes through the setters, so clamping and notifications apply. A fresh instance ends up
        /// with mute colour 1, unmute colour 5, both brightnesses 1, both blinks 0, ID 0 and empty
        /// strings. Because the constructor calls this virtual method, an override runs before any
        /// derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies field by field through this instance's setters rather than assigning the struct.
        /// Each value is re-clamped and validated, and one notification is raised per property. The
        /// source's own notification flag plays no part.
        /// </summary>
        public void SetValues(CTIMP014Bma360_MicLED_CONTROL timp014bma360_micled_control)
        {
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = timp014bma360_micled_control.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = timp014bma360_micled_control.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = timp014bma360_micled_control.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = timp014bma360_micled_control.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = timp014bma360_micled_control.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = timp014bma360_micled_control.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
            ID = timp014bma360_micled_control.ID;
            RmrLabel = timp014bma360_micled_control.RmrLabel;
            RmrType = timp014bma360_micled_control.RmrType;
        }
        /// <summary>
        /// Compares the stored struct fields directly, not through the properties. Strings use
        /// ordinal value equality, so two distinct objects holding the same nine values are equal.
        /// Null or any other type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP014Bma360_MicLED_CONTROL) &&
                (this._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) &&
                (this._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) &&
                (this._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) &&
                (this._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) &&
                (this._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) &&
                (this._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) &&
                (this._TIMP014Bma360_MicLED_CONTROL.ID == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.ID) &&
                (this._TIMP014Bma360_MicLED_CONTROL.RmrLabel == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.RmrLabel) &&
                (this._TIMP014Bma360_MicLED_CONTROL.RmrType == ((CTIMP014Bma360_MicLED_CONTROL)other)._TIMP014Bma360_MicLED_CONTROL.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Combines the nine per-field checks with OR. It returns true as soon as one stored field
        /// passes, and false only when all nine fail.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(_TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR) ||
                IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR) ||
                IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS) ||
                IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS) ||
                IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(_TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK) ||
                IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_TIMP014Bma360_MicLED_CONTROL.TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK) ||
                IsValidID(_TIMP014Bma360_MicLED_CONTROL.ID) ||
                IsValidRmrLabel(_TIMP014Bma360_MicLED_CONTROL.RmrLabel) ||
                IsValidRmrType(_TIMP014Bma360_MicLED_CONTROL.RmrType));
        }
        /// <summary>
        /// Builds the line prefix from sub-block 9 and the ID, then appends through the overload
        /// below. Example: ID 12 gives the prefix "9,12,". Mute colour 1 then produces the first
        /// line "9,12,9,1,1" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The ushort cast only fixes the constant's type; it still formats as the digit 9.
            string epaConfigString = string.Format("{0},{1},", (ushort)(9), ID);
            GetEPAConfigString(epaConfigString, ref configString);
        }
        /// <summary>
        /// Appends six CRLF-terminated lines, one per LED parameter in order 1 to 6. Each line is
        /// configBeginning, then sub-block 9, the parameter number and the current value. It never
        /// clears configString, so repeated calls keep adding lines. The ID and the strings get no
        /// line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(1), TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(2), TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(3), TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(4), TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(5), TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(9), (ushort)(6), TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
        }
        /// <summary>
        /// Unlike the config string methods, this overwrites configString instead of appending. ID
        /// 12 yields "9,12", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)(9), ID);
        }
        /// <summary>
        /// Resets macrostring to empty first. Any sub-block other than 9, or any parameter number
        /// outside 1..6, therefore returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBegining = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // For sub-block 9 the result is the prefix plus the one matching value. For example,
            // prefix "M" with parameter 3 and mute brightness 2 gives "M,2".
            if (subBlockNumber == 9)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Sums the MaxParameterSize constants. Six LED parameters at 3 each plus the ID at 0 gives
        /// 18, returned as the string "18". The result never depends on the current property
        /// values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            length += TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize;
            length += TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize;
            length += TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize;
            length += TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize;
            length += TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize;
            length += TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the six LED values in parameter-number order. Each is passed to
        /// C1Packet.ConvertNumberToString with its MaxParameterSize of 3 and the count of its
        /// decimal digits (1 for a value of 5, for example). It appends rather than replaces, and
        /// leaves out the ID and the strings.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);
        }
        /// <summary>
        /// Reads the six values back in the same order GetEPACommandPayload writes them. One index
        /// is passed by reference to every read, so the order of these lines must stay in step with
        /// that method.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws if a decoded number falls outside 0..255. A value inside that
            // range still passes through the setter, so 9 read for a colour is stored as 8.
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
            TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
        }
        /// <summary>
        /// Called with no argument, it turns notifications back on. While they are off, setters
        /// still store values, just without raising events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Validation for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        ///   1 - 1 (1)
        ///   2 - 2 (2)
        ///   3 - 3 (3)
        ///   4 - 4 (4)
        ///   5 - 5 (5)
        ///   6 - 6 (6)
        ///   7 - 7 (7)
        ///   8 - (White) 8 (8)
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(byte timp014bma360_micled_control_led_control_mute_color)
        {
            // Accepts 1 through 8. The setter calls it on the clamped value, and IsValid calls it
            // on the stored byte.
            bool isvalid = true;
            if ((timp014bma360_micled_control_led_control_mute_color < 1 || timp014bma360_micled_control_led_control_mute_color > 8))
            {
                isvalid = false;
            }
            else if (((timp014bma360_micled_control_led_control_mute_color - 1) % 1) != 0 && timp014bma360_micled_control_led_control_mute_color != 8)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        ///   1 - 1 (1)
        ///   2 - 2 (2)
        ///   3 - 3 (3)
        ///   4 - 4 (4)
        ///   5 - 5 (5)
        ///   6 - 6 (6)
        ///   7 - 7 (7)
        ///   8 - (White) 8 (8)
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(byte timp014bma360_micled_control_led_control_unmute_color)
        {
            bool isvalid = true;
            if ((timp014bma360_micled_control_led_control_unmute_color < 1 || timp014bma360_micled_control_led_control_unmute_color > 8))
            {
                isvalid = false;
            }
            else if (((timp014bma360_micled_control_led_control_unmute_color - 1) % 1) != 0 && timp014bma360_micled_control_led_control_unmute_color != 8)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        ///   5% (0)
        ///   35% (1)
        ///   65% (2)
        ///   95% (3)
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(byte timp014bma360_micled_control_led_control_mute_brightness)
        {
            // Accepts 0 through 3, the same range the brightness setter clamps into.
            bool isvalid = true;
            if ((timp014bma360_micled_control_led_control_mute_brightness < 0 || timp014bma360_micled_control_led_control_mute_brightness > 3))
            {
                isvalid = false;
            }
            else if (((timp014bma360_micled_control_led_control_mute_brightness - 0) % 1) != 0 && timp014bma360_micled_control_led_control_mute_brightness != 3)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        ///   5% (0)
        ///   35% (1)
        ///   65% (2)
        ///   95% (3)
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(byte timp014bma360_micled_control_led_control_unmute_brightness)
        {
            bool isvalid = true;
            if ((timp014bma360_micled_control_led_control_unmute_brightness < 0 || timp014bma360_micled_control_led_control_unmute_brightness > 3))
            {
                isvalid = false;
            }
            else if (((timp014bma360_micled_control_led_control_unmute_brightness - 0) % 1) != 0 && timp014bma360_micled_control_led_control_unmute_brightness != 3)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        ///   off (0)
        ///   on (1)
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(byte timp014bma360_micled_control_led_control_mute_blink)
        {
            // Accepts 0 or 1, the same range the blink setters clamp into.
            bool isvalid = true;
            if ((timp014bma360_micled_control_led_control_mute_blink < 0 || timp014bma360_micled_control_led_control_mute_blink > 1))
            {
                isvalid = false;
            }
            else if (((timp014bma360_micled_control_led_control_mute_blink - 0) % 1) != 0 && timp014bma360_micled_control_led_control_mute_blink != 1)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        ///   off (0)
        ///   on (1)
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(byte timp014bma360_micled_control_led_control_unmute_blink)
        {
            bool isvalid = true;
            if ((timp014bma360_micled_control_led_control_unmute_blink < 0 || timp014bma360_micled_control_led_control_unmute_blink > 1))
            {
                isvalid = false;
            }
            else if (((timp014bma360_micled_control_led_control_unmute_blink - 0) % 1) != 0 && timp014bma360_micled_control_led_control_unmute_blink != 1)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for ID
        /// </summary>
        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 4294967040, the bound the ID setter clamps to.
            bool isvalid = true;
            if ((id < 0 || id > 4294967040))
            {
                isvalid = false;
            }
            else if (((id - 0) % 1) != 0 && id != 4294967040)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for RmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Rejects null and strings longer than 255 characters. An empty string is accepted,
            // which is what the constructor and SetDefaultValues store.
            bool isvalid = true;
            if ((rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Validation for RmrType
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            // Same rule as the label check: null or more than 255 characters fails, and empty text
            // passes.
            bool isvalid = true;
            if ((rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255))
            {
                isvalid = false;
            }
            return isvalid;
        }
        #endregion
        #region Interface Events
        #region Public Events
        /// <summary>
        /// Raised by every property setter while _SendNotification is true, with the property's
        /// name as the argument. It is raised even when an assignment leaves the stored value
        /// unchanged.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag again, so a derived class that calls this directly is also silenced by
        /// SetSendNotification. With no subscriber it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
        /// That order lists the six LED bytes in parameter-number order 1 to 6, followed by the ID
        /// and the two strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bma360_MicLED_CONTROL // TIMP014Bma360_MicLED_CONTROL SubBlock ID 9
        {
            public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR; // parameter number 1
            public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR; // parameter number 2
            public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS; // parameter number 3
            public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS; // parameter number 4
            public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK; // parameter number 5
            public byte TIMP014Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK; // parameter number 6
            public uint ID; // parameter number 0
            public string RmrLabel;
            public string RmrType;
        }
    }
}
