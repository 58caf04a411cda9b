/*
 * Keeps six small byte settings for muted and unmuted LED state (color, brightness, blink), along
 * with a uint ID and two label strings, and converts them to and from the text forms of a device
 * protocol. All values live in one private packed struct. Every property setter clamps its input
 * into a fixed range, runs a range validator, stores the result in the struct and then raises
 * PropertyChanged unless the _SendNotification flag is off. The six byte values go out as
 * sub-block 8, parameters 1 to 6, in config lines, macro strings and a command payload, and
 * SetEPACommandPayload reads a payload back in that same order. ID only opens config lines, and
 * the two strings never leave the object except through copying and equality.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017CT_Beamforming_MicLED_CONTROL : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Backing store for every property. Getters read its fields and setters write them
        /// directly, so the value-type struct is changed in place rather than copied. Its string
        /// fields start as null until the constructor sets them.
        /// </summary>
        private STIMP017CT_Beamforming_MicLED_CONTROL _TIMP017CT_Beamforming_MicLED_CONTROL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked both by each setter and by OnPropertyChanged. When it is false, setters
        /// still store values but raise no events. It changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Constructor, Destructor, and Set Methods
        /// <summary>
        /// Puts empty strings into the struct directly, so neither string is null when
        /// SetDefaultValues runs the setters, which compare against the stored value. The defaults
        /// then go through the normal clamped setters. No listener can be attached yet, so the
        /// events raised during construction reach nobody.
        /// </summary>
        public CTIMP017CT_Beamforming_MicLED_CONTROL()
        {
			_TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel = string.Empty;
			_TIMP017CT_Beamforming_MicLED_CONTROL.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor. this() first applies the defaults, then SetValues copies each value
		/// from the source through the setters, so the copy holds clamped values. A null source
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017CT_Beamforming_MicLED_CONTROL(CTIMP017CT_Beamforming_MicLED_CONTROL timp017ct_beamforming_micled_control) : this()
		{
			SetValues(timp017ct_beamforming_micled_control);
		}

		~CTIMP017CT_Beamforming_MicLED_CONTROL()
		{
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Setter pattern shared by all six byte properties. When the incoming value differs from
		/// the stored one, it is clamped into range, checked by the matching validator and stored.
		/// For a color, assigning 12 stores 8 and assigning 0 stores 1. The comparison uses the raw
		/// value, so assigning 12 while 8 is stored still runs the clamp and stores 8 again.
		/// </summary>
		public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
                {
                    byte lValue = value;
                    // After this clamp only 1 to 8 remains, which the validator always accepts, so
                    // the assignment below always happens. The validator matters only if the clamp
                    // bounds are changed so that they differ from it.
                    if (lValue > 8)
                        lValue = 8;
                    if (lValue < 1)
                        lValue = 1;
                    if (IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = lValue;
                }
                // The event is raised on every assignment, even when the value equals the stored
                // one or was rejected. Listeners can therefore see notifications with no actual
                // change.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR");
            }
		}
		/// <summary>
		/// Same clamp to 1..8 as the mute color. SetDefaultValues starts it at 5.
		/// </summary>
		public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
                {
                    byte lValue = value;
                    if (lValue > 8)
                        lValue = 8;
                    if (lValue < 1)
                        lValue = 1;
                    if (IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR");
            }
		}
		/// <summary>
		/// Brightness values are clamped to 0..3; for example, assigning 7 stores 3. Zero is a
		/// valid brightness, unlike the colors.
		/// </summary>
		public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
                {
                    byte lValue = value;
                    if (lValue > 3)
                        lValue = 3;
                    if (lValue < 0)
                        lValue = 0;
                    if (IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS");
            }
		}
		/// <summary>
		/// Shares the 0..3 clamp with the mute brightness and also defaults to 1.
		/// </summary>
		public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
                {
                    byte lValue = value;
                    if (lValue > 3)
                        lValue = 3;
                    if (lValue < 0)
                        lValue = 0;
                    if (IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS");
            }
		}
		/// <summary>
		/// Blink values are clamped to 0..1, so any nonzero assignment such as 5 stores 1.
		/// </summary>
		public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
                {
                    byte lValue = value;
                    if (lValue > 1)
                        lValue = 1;
                    if (lValue < 0)
                        lValue = 0;
                    if (IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK");
            }
		}
		/// <summary>
		/// Shares the 0..1 clamp with the mute blink and also defaults to 0.
		/// </summary>
		public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
                {
                    byte lValue = value;
                    if (lValue > 1)
                        lValue = 1;
                    if (lValue < 0)
                        lValue = 0;
                    if (IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK");
            }
		}
		/// <summary>
		/// Clamped to at most 4294967040, so assigning uint.MaxValue stores 4294967040. ID is not
		/// part of the command payload, but it starts every config line and the group config
		/// string.
		/// </summary>
		public uint ID
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.ID; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.ID)
                {
                    uint lValue = value;
                    if (lValue > 4294967040)
                        lValue = 4294967040;
                    if (lValue < 0)
                        lValue = 0;
                    if (IsValidID(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.ID = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
		}
		/// <summary>
		/// Strings are not clamped. A null value or one longer than 255 characters fails
		/// IsValidRmrLabel and is dropped, leaving the previous label in place while the change
		/// event still fires.
		/// </summary>
		public string RmrLabel
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel)
                {
                    string lValue = value;
                    if (IsValidRmrLabel(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
		}
		/// <summary>
		/// Same rule as RmrLabel: null or more than 255 characters leaves the stored type
		/// unchanged, and the event still fires.
		/// </summary>
		public string RmrType
        {
			get { return _TIMP017CT_Beamforming_MicLED_CONTROL.RmrType; }
            set
            {
                if (value != _TIMP017CT_Beamforming_MicLED_CONTROL.RmrType)
                {
                    string lValue = value;
                    if (IsValidRmrType(lValue))
			            _TIMP017CT_Beamforming_MicLED_CONTROL.RmrType = lValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
		}

        /// <summary>
        /// Parameter numbers 1 to 6 follow the order in which the byte properties are written by
        /// GetEPAConfigString, GetEPAMacroString and the payload methods. Those methods repeat the
        /// numbers as literals instead of reading these statics, so both must be changed together.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_ParameterNumber
        {
            get
            {
				return 1;
            }
        }
        /// <summary>
        /// Each byte parameter has a max size of 3. GetEPAPayloadLength sums these sizes, and both
        /// payload methods pass them to C1Packet for each field.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize
        {
            get
            {
				return 3;
            }
        }
        /// <summary>
        /// Fixed identifier returned as is. The six byte parameters use consecutive values from
        /// 3245 to 3250.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_PropertyID
        {
            get
            {
				return 3245;
            }
        }
		public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_ParameterNumber
        {
            get
            {
				return 2;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize
        {
            get
            {
				return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_PropertyID
        {
            get
            {
				return 3246;
            }
        }
		public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_ParameterNumber
        {
            get
            {
				return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize
        {
            get
            {
				return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_PropertyID
        {
            get
            {
				return 3247;
            }
        }
		public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_ParameterNumber
        {
            get
            {
				return 4;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize
        {
            get
            {
				return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_PropertyID
        {
            get
            {
				return 3248;
            }
        }
		public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_ParameterNumber
        {
            get
            {
				return 5;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize
        {
            get
            {
				return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_PropertyID
        {
            get
            {
				return 3249;
            }
        }
		public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_ParameterNumber
        {
            get
            {
				return 6;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize
        {
            get
            {
				return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_PropertyID
        {
            get
            {
				return 3250;
            }
        }
		/// <summary>
		/// ID reports parameter number 0 and max size 0. That size is included in the payload
		/// length sum but adds nothing to it.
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
            }
        }
		/// <summary>
		/// RmrLabel and RmrType report parameter number 0 and max size 0, and their sizes are not
		/// part of the payload length sum.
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
				return 65538;
            }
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
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Applies defaults through the public setters, so each value is clamped and validated and
        /// may raise PropertyChanged. The resulting state is mute color 1, unmute color 5, both
        /// brightness values 1, both blink values 0, ID 0 and empty strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = 1;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = 5;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = 1;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = 1;
			// On a fresh object, zero already equals the struct's initial byte, so only the
			// notification runs. On a later call it resets the blink value to 0.
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = 0;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

		/// <summary>
		/// Copies the nine values one property at a time through the setters, so each is clamped
		/// and raises its own PropertyChanged unless SetSendNotification has turned events off. A
		/// null argument throws on the first read, before anything has changed.
		/// </summary>
		public void SetValues(CTIMP017CT_Beamforming_MicLED_CONTROL timp017ct_beamforming_micled_control)
        {
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = timp017ct_beamforming_micled_control.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = timp017ct_beamforming_micled_control.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = timp017ct_beamforming_micled_control.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = timp017ct_beamforming_micled_control.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = timp017ct_beamforming_micled_control.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = timp017ct_beamforming_micled_control.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
			ID = timp017ct_beamforming_micled_control.ID;
			RmrLabel = timp017ct_beamforming_micled_control.RmrLabel;
			RmrType = timp017ct_beamforming_micled_control.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all nine stored fields match. Strings are compared by value
        /// with ==, so a null label and an empty label differ. An object of another type, or null,
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017CT_Beamforming_MicLED_CONTROL && this._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR && this._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR && this._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS && this._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS && this._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK && this._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK && this._TIMP017CT_Beamforming_MicLED_CONTROL.ID == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.ID && this._TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel && this._TIMP017CT_Beamforming_MicLED_CONTROL.RmrType == ((CTIMP017CT_Beamforming_MicLED_CONTROL)other)._TIMP017CT_Beamforming_MicLED_CONTROL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(_TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR)
									||IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(_TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR)
									||IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(_TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS)
									||IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(_TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS)
									||IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(_TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK)
									||IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(_TIMP017CT_Beamforming_MicLED_CONTROL.TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK)
									||IsValidID(_TIMP017CT_Beamforming_MicLED_CONTROL.ID)
									||IsValidRmrLabel(_TIMP017CT_Beamforming_MicLED_CONTROL.RmrLabel)
									||IsValidRmrType(_TIMP017CT_Beamforming_MicLED_CONTROL.RmrType)
									;
        }

        /// <summary>
        /// Builds the prefix "8,{ID}," and passes it to the overload below. For example, with ID 12
        /// and default values, the appended text begins "8,12,8,1,1\r\n8,12,8,2,5\r\n" and
        /// continues through parameter 6.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The 8 is the same sub-block number that GetEPAMacroString matches on. The trailing
            // comma lets the overload place the next fields directly after the ID.
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers wanting only this block's lines must clear
        /// configString first. A null configString is treated as empty by string concatenation.
        /// Each line holds the given beginning, sub-block 8, the parameter number and the current
        /// value, and ends with CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The literal parameter numbers 1 to 6 here must stay aligned with the ParameterNumber
            // statics and with the cases in GetEPAMacroString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)6, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and yields only "8,{ID}", with
        /// no trailing comma or line end. With ID 12 the result is "8,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }

        /// <summary>
        /// Returns "{prefix},{value}" for one byte parameter, chosen by parameterNumber 1 to 6
        /// within sub-block 8. For example, prefix "P", sub-block 8 and parameter 2 with defaults
        /// gives "P,5". The sub-block and parameter numbers are not included in the result.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any other sub-block or parameter number returns an empty string
            // rather than the caller's old text.
            macrostring = string.Empty;
            string lprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 8)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the seven max sizes, six byte parameters at 3 each plus ID at 0, giving 18. The
        /// result replaces payloadLength as the decimal text "18".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint lPayloadLength = TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize
									+TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize
									+TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize
									+TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize
									+TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize
									+TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize
									+ID_MaxParameterSize;
            payloadLength = string.Format("{0}", lPayloadLength);
        }

        /// <summary>
        /// Appends the six byte values in parameter order 1 to 6 through
        /// C1Packet.ConvertNumberToString. Each call passes the value, its max size of 3 and the
        /// digit count of its decimal text; for example, 5 gives 1. ID and the strings are not
        /// written. This order is the order SetEPACommandPayload reads back, so the two methods
        /// must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK.ToString().Length);

        }

        /// <summary>
        /// Reads six numbers from payload in the order GetEPACommandPayload writes them and assigns
        /// them through the setters, so out-of-range values are clamped; a parsed 9 for a color
        /// becomes 8. System.Convert.ToByte throws OverflowException for a number that does not fit
        /// a byte, leaving any earlier fields already updated. ID and the strings are not touched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Cursor into payload, starting at the first character. One cursor is passed by ref to
            // all six ConvertStringToNumber calls, so each read continues from the same shared
            // position.
            int lpayloadLocation = 0;
			// The first read takes the mute color with max size 3, starting at cursor 0.
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lpayloadLocation, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR_MaxParameterSize));
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lpayloadLocation, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR_MaxParameterSize));
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lpayloadLocation, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS_MaxParameterSize));
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lpayloadLocation, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS_MaxParameterSize));
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lpayloadLocation, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK_MaxParameterSize));
			TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lpayloadLocation, TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK_MaxParameterSize));
        }
        /// <summary>
        /// When set to false, later setter calls skip PropertyChanged entirely. Events suppressed
        /// in the meantime are not raised again when the flag returns to true. Calling with no
        /// argument re-enables notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Accepts 1 to 8 inclusive. The second test takes a value modulo 1, which is 0 for every
        /// integer, so the range check alone decides the result.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR(byte timp017ct_beamforming_micled_control_led_control_mute_color)
        {
            bool lIsValid = true;
            if(timp017ct_beamforming_micled_control_led_control_mute_color < 1 || timp017ct_beamforming_micled_control_led_control_mute_color > 8)
            {
                lIsValid = false;
            }
            else if((timp017ct_beamforming_micled_control_led_control_mute_color - 1) % 1 != 0 && timp017ct_beamforming_micled_control_led_control_mute_color != 8)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Same 1 to 8 rule as the mute color validator.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR(byte timp017ct_beamforming_micled_control_led_control_unmute_color)
        {
            bool lIsValid = true;
            if(timp017ct_beamforming_micled_control_led_control_unmute_color < 1 || timp017ct_beamforming_micled_control_led_control_unmute_color > 8)
            {
                lIsValid = false;
            }
            else if((timp017ct_beamforming_micled_control_led_control_unmute_color - 1) % 1 != 0 && timp017ct_beamforming_micled_control_led_control_unmute_color != 8)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Accepts 0 to 3. A byte cannot be negative, so only the upper bound can reject a value;
		/// for example, 4 fails.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS(byte timp017ct_beamforming_micled_control_led_control_mute_brightness)
        {
            bool lIsValid = true;
            if(timp017ct_beamforming_micled_control_led_control_mute_brightness < 0 || timp017ct_beamforming_micled_control_led_control_mute_brightness > 3)
            {
                lIsValid = false;
            }
            else if(timp017ct_beamforming_micled_control_led_control_mute_brightness % 1 != 0 && timp017ct_beamforming_micled_control_led_control_mute_brightness != 3)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Same 0 to 3 rule as the mute brightness validator.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS(byte timp017ct_beamforming_micled_control_led_control_unmute_brightness)
        {
            bool lIsValid = true;
            if(timp017ct_beamforming_micled_control_led_control_unmute_brightness < 0 || timp017ct_beamforming_micled_control_led_control_unmute_brightness > 3)
            {
                lIsValid = false;
            }
            else if(timp017ct_beamforming_micled_control_led_control_unmute_brightness % 1 != 0 && timp017ct_beamforming_micled_control_led_control_unmute_brightness != 3)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Accepts 0 or 1. Any larger byte, such as 2, is rejected.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK(byte timp017ct_beamforming_micled_control_led_control_mute_blink)
        {
            bool lIsValid = true;
            if(timp017ct_beamforming_micled_control_led_control_mute_blink < 0 || timp017ct_beamforming_micled_control_led_control_mute_blink > 1)
            {
                lIsValid = false;
            }
            else if(timp017ct_beamforming_micled_control_led_control_mute_blink % 1 != 0 && timp017ct_beamforming_micled_control_led_control_mute_blink != 1)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		protected bool IsValidTIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK(byte timp017ct_beamforming_micled_control_led_control_unmute_blink)
        {
            bool lIsValid = true;
            if(timp017ct_beamforming_micled_control_led_control_unmute_blink < 0 || timp017ct_beamforming_micled_control_led_control_unmute_blink > 1)
            {
                lIsValid = false;
            }
            else if(timp017ct_beamforming_micled_control_led_control_unmute_blink % 1 != 0 && timp017ct_beamforming_micled_control_led_control_unmute_blink != 1)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Accepts any uint up to 4294967040. Only values above that, such as uint.MaxValue, are
		/// rejected.
		/// </summary>
		protected bool IsValidID(uint id)
        {
            bool lIsValid = true;
            if(id < 0 || id > 4294967040)
            {
                lIsValid = false;
            }
            else if(id % 1 != 0 && id != 4294967040)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Rejects null and strings over 255 characters. An empty string is accepted, which is what
		/// the constructor and SetDefaultValues store.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool lIsValid = true;
            if(rmrlabel==null || rmrlabel.Length<0 || rmrlabel.Length>255)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
		/// <summary>
		/// Same rule as IsValidRmrLabel: null or more than 255 characters fails, and an empty
		/// string passes.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
        {
            bool lIsValid = true;
            if(rmrtype==null || rmrtype.Length<0 || rmrtype.Length>255)
            {
                lIsValid = false;
            }
            return lIsValid;
        }
        #endregion
        #region INotifyPropertyChanged
        /// <summary>
        /// Raised by the setters with the property name as a string. Those names must match the
        /// property names exactly for data bindings to pick up the change.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both for listeners and for the _SendNotification flag, so calls from a subclass
        /// are also silenced while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if(PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
        #region Structs
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the six bytes and the uint adjacent, with no
		/// padding in marshalled form. The struct is private and is reached only through the outer
		/// class's properties.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017CT_Beamforming_MicLED_CONTROL
        {
			public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR;
			public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR;
			public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS;
			public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS;
			public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK;
			public byte TIMP017CT_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK;
			/// <summary>
			/// The only 32-bit field. It feeds the config line prefix and the group config string
			/// but not the command payload.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Both strings are null in a newly created struct. The constructor replaces them with
			/// empty strings before any setter runs.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
        }

        #endregion
    }
}
