/*
 * Holds ten settings (a type code, five text fields, an enable code, an ID and two label strings)
 * in one private struct, and exposes each through a property that clamps or length-checks the
 * value, stores it, and then raises PropertyChanged. Static per-field numbers give each setting a
 * parameter number, a reserved width and a property ID, and the serializers walk the seven
 * numbered settings in order. GetEPAConfigString writes one comma-separated line per parameter,
 * and GetEPAMacroString picks out a single parameter. GetEPACommandPayload and
 * SetEPACommandPayload write and read a fixed-width packed string in the same field order.
 * Construction seeds empty strings and then runs SetDefaultValues, and SetSendNotification gates
 * every change event, including those raised during bulk loads.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every setter raises PropertyChanged while notifications are on, even when the assigned value
    /// was unchanged or rejected, so listeners should read the property back rather than trust what
    /// was assigned.
    /// </summary>
    public class CHUD001HProcessingFILTER_8 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The only store for all ten values. Being a struct field, it lives inside this object, so
        /// SetValues copies values rather than sharing them. Its string fields are null until the
        /// constructor fills them.
        /// </summary>
        private SHUD001HProcessingFILTER_8 _HUD001HProcessingFILTER_8;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged. It starts true, so a freshly
        /// built object notifies.
        /// </summary>
        protected bool _SendNotification = true;

        public CHUD001HProcessingFILTER_8()
        {
            // Strings are written straight into the struct, bypassing the setters and events, so
            // no stored string is null by the time SetDefaultValues runs its setters.
            _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY = string.Empty;
            _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN = string.Empty;
            _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT = string.Empty;
            _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW = string.Empty;
            _HUD001HProcessingFILTER_8.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_8.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body. Its setters raise PropertyChanged, but nothing can have subscribed yet.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every value through the public setters,
        /// so the copy is validated and clamped again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CHUD001HProcessingFILTER_8(CHUD001HProcessingFILTER_8 hud001hprocessingfilter_8) : this()
        {
            SetValues(hud001hprocessingfilter_8);
        }

        ~CHUD001HProcessingFILTER_8()
        {
        }

        public byte HUD001HProcessingFILTER_8_FILTER_8_TYPE
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE;
            }

            set
            {
                // The comparison uses the raw value before clamping, so setting 12 over a stored
                // 11 still enters this branch and simply writes 11 again.
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE)
                {
                    byte hUD001HProcessingFILTER_8_FILTER_8_TYPE = value;
                    // Values above 11 are pulled down rather than rejected: setting 200 stores 11.
                    if (hUD001HProcessingFILTER_8_FILTER_8_TYPE > 11)
                    {
                        hUD001HProcessingFILTER_8_FILTER_8_TYPE = 11;
                    }

                    if (hUD001HProcessingFILTER_8_FILTER_8_TYPE < 0)
                    {
                        hUD001HProcessingFILTER_8_FILTER_8_TYPE = 0;
                    }

                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_TYPE(hUD001HProcessingFILTER_8_FILTER_8_TYPE))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE = hUD001HProcessingFILTER_8_FILTER_8_TYPE;
                    }
                }

                // Fires whenever notifications are on, whether the value changed, was clamped to
                // the same value, or was refused.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_TYPE");
                }
            }
        }

        public string HUD001HProcessingFILTER_8_FILTER_8_FCY
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY;
            }

            set
            {
                // A null value, or one longer than 10 characters, fails the check and is dropped
                // without error, leaving the previous text in place. For example, an 11-character
                // string leaves FCY as it was.
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY)
                {
                    string hUD001HProcessingFILTER_8_FILTER_8_FCY = value;
                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_FCY(hUD001HProcessingFILTER_8_FILTER_8_FCY))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY = hUD001HProcessingFILTER_8_FILTER_8_FCY;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_FCY");
                }
            }
        }

        public string HUD001HProcessingFILTER_8_FILTER_8_GAIN
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN)
                {
                    string hUD001HProcessingFILTER_8_FILTER_8_GAIN = value;
                    // The limit here is 7 characters, equal to GAIN_MaxParameterSize, so the
                    // NUL-padded payload slot is always exactly 7 wide.
                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_GAIN(hUD001HProcessingFILTER_8_FILTER_8_GAIN))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN = hUD001HProcessingFILTER_8_FILTER_8_GAIN;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_GAIN");
                }
            }
        }

        public string HUD001HProcessingFILTER_8_FILTER_8_SLOPE
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE)
                {
                    string hUD001HProcessingFILTER_8_FILTER_8_SLOPE = value;
                    // Same 7-character ceiling as GAIN, matching SLOPE's payload width.
                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_SLOPE(hUD001HProcessingFILTER_8_FILTER_8_SLOPE))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE = hUD001HProcessingFILTER_8_FILTER_8_SLOPE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_SLOPE");
                }
            }
        }

        public string HUD001HProcessingFILTER_8_FILTER_8_SFT
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT)
                {
                    string hUD001HProcessingFILTER_8_FILTER_8_SFT = value;
                    // At most 3 characters, so a value such as "1234" is ignored and the old text
                    // stays.
                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_SFT(hUD001HProcessingFILTER_8_FILTER_8_SFT))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT = hUD001HProcessingFILTER_8_FILTER_8_SFT;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_SFT");
                }
            }
        }

        public string HUD001HProcessingFILTER_8_FILTER_8_BW
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW)
                {
                    string hUD001HProcessingFILTER_8_FILTER_8_BW = value;
                    // The 7-character limit matches BW_MaxParameterSize, keeping the payload slot
                    // fixed.
                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_BW(hUD001HProcessingFILTER_8_FILTER_8_BW))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW = hUD001HProcessingFILTER_8_FILTER_8_BW;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_BW");
                }
            }
        }

        public byte HUD001HProcessingFILTER_8_FILTER_8_ENABLE
        {
            get
            {
                return _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE)
                {
                    byte hUD001HProcessingFILTER_8_FILTER_8_ENABLE = value;
                    // Clamped into 0 to 2: setting 5 stores 2.
                    if (hUD001HProcessingFILTER_8_FILTER_8_ENABLE > 2)
                    {
                        hUD001HProcessingFILTER_8_FILTER_8_ENABLE = 2;
                    }

                    if (hUD001HProcessingFILTER_8_FILTER_8_ENABLE < 0)
                    {
                        hUD001HProcessingFILTER_8_FILTER_8_ENABLE = 0;
                    }

                    if (IsValidHUD001HProcessingFILTER_8_FILTER_8_ENABLE(hUD001HProcessingFILTER_8_FILTER_8_ENABLE))
                    {
                        _HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE = hUD001HProcessingFILTER_8_FILTER_8_ENABLE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_8_FILTER_8_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _HUD001HProcessingFILTER_8.ID;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.ID)
                {
                    uint iD = value;
                    // Anything above 4294967040 is capped there, so uint.MaxValue (4294967295)
                    // stores 4294967040. ID has no payload slot but leads every config line.
                    if (iD > 4294967040)
                    {
                        iD = 4294967040;
                    }

                    if (iD < 0)
                    {
                        iD = 0;
                    }

                    if (IsValidID(iD))
                    {
                        _HUD001HProcessingFILTER_8.ID = iD;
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
                return _HUD001HProcessingFILTER_8.RmrLabel;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.RmrLabel)
                {
                    string rmrLabel = value;
                    // Accepts up to 255 characters; null or longer values are ignored.
                    if (IsValidRmrLabel(rmrLabel))
                    {
                        _HUD001HProcessingFILTER_8.RmrLabel = rmrLabel;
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
                return _HUD001HProcessingFILTER_8.RmrType;
            }

            set
            {
                if (value != _HUD001HProcessingFILTER_8.RmrType)
                {
                    string rmrType = value;
                    // Same 255-character limit as RmrLabel. Neither label appears in any EPA
                    // output; both only take part in SetValues and Equals.
                    if (IsValidRmrType(rmrType))
                    {
                        _HUD001HProcessingFILTER_8.RmrType = rmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter numbers 1 to 7 match the second number written on each GetEPAConfigString line
        /// and the GetEPAMacroString switch cases. Those methods hard-code the numbers rather than
        /// reading these properties, so both must change together.
        /// </summary>
        public static uint HUD001HProcessingFILTER_8_FILTER_8_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width reserved in the command payload; it is passed to C1Packet's number conversions for
        /// TYPE.
        /// </summary>
        public static uint HUD001HProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property IDs run 2765 to 2771 for the seven numbered parameters, in parameter order.
        /// </summary>
        public static uint HUD001HProcessingFILTER_8_FILTER_8_TYPE_PropertyID
        {
            get
            {
                return 2765;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// FCY's width of 10 equals the setter's length limit, so PadRight always produces exactly
        /// 10 characters.
        /// </summary>
        public static uint HUD001HProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_FCY_PropertyID
        {
            get
            {
                return 2766;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_GAIN_PropertyID
        {
            get
            {
                return 2767;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_SLOPE_PropertyID
        {
            get
            {
                return 2768;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// SFT's width of 3 equals its validator limit.
        /// </summary>
        public static uint HUD001HProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_SFT_PropertyID
        {
            get
            {
                return 2769;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_BW_PropertyID
        {
            get
            {
                return 2770;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// ENABLE reserves 6 payload positions, although its stored value never exceeds 2.
        /// </summary>
        public static uint HUD001HProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD001HProcessingFILTER_8_FILTER_8_ENABLE_PropertyID
        {
            get
            {
                return 2771;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number 0 and width 0, placing them outside the
        /// numbered parameters. ID's zero width is why it adds nothing in GetEPAPayloadLength.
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
        /// RmrLabel and RmrType use 65538 and 65539, well above the other property IDs.
        /// </summary>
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
        /// <summary>
        /// Assigns through the setters, so each line raises PropertyChanged while notifications are
        /// on. Right after construction most assignments change nothing, because the struct already
        /// holds 0 and empty strings, yet the events still fire.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HProcessingFILTER_8_FILTER_8_TYPE = 0;
            HUD001HProcessingFILTER_8_FILTER_8_FCY = "";
            HUD001HProcessingFILTER_8_FILTER_8_GAIN = "";
            HUD001HProcessingFILTER_8_FILTER_8_SLOPE = "";
            HUD001HProcessingFILTER_8_FILTER_8_SFT = "";
            HUD001HProcessingFILTER_8_FILTER_8_BW = "";
            HUD001HProcessingFILTER_8_FILTER_8_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, so listeners see ten
        /// separate change events. Call SetSendNotification(false) first to suppress them.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_8 hud001hprocessingfilter_8)
        {
            HUD001HProcessingFILTER_8_FILTER_8_TYPE = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE;
            HUD001HProcessingFILTER_8_FILTER_8_FCY = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_FCY;
            HUD001HProcessingFILTER_8_FILTER_8_GAIN = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN;
            HUD001HProcessingFILTER_8_FILTER_8_SLOPE = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE;
            HUD001HProcessingFILTER_8_FILTER_8_SFT = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_SFT;
            HUD001HProcessingFILTER_8_FILTER_8_BW = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_BW;
            HUD001HProcessingFILTER_8_FILTER_8_ENABLE = hud001hprocessingfilter_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE;
            ID = hud001hprocessingfilter_8.ID;
            RmrLabel = hud001hprocessingfilter_8.RmrLabel;
            RmrType = hud001hprocessingfilter_8.RmrType;
        }

        /// <summary>
        /// Compares the stored struct fields directly, including ID and both labels, using ordinal
        /// string equality. A null or unrelated argument fails the is test and yields false.
        /// Because is also accepts subclasses, a derived instance can compare equal to a base one.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001HProcessingFILTER_8 && this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE &&
                this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY &&
                this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN &&
                this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE &&
                this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT &&
                this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW &&
                this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE &&
                this._HUD001HProcessingFILTER_8.ID == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.ID &&
                this._HUD001HProcessingFILTER_8.RmrLabel == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.RmrLabel &&
                this._HUD001HProcessingFILTER_8.RmrType == ((CHUD001HProcessingFILTER_8)other)._HUD001HProcessingFILTER_8.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001HProcessingFILTER_8_FILTER_8_TYPE(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE) ||
                IsValidHUD001HProcessingFILTER_8_FILTER_8_FCY(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY) ||
                IsValidHUD001HProcessingFILTER_8_FILTER_8_GAIN(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN) ||
                IsValidHUD001HProcessingFILTER_8_FILTER_8_SLOPE(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE) ||
                IsValidHUD001HProcessingFILTER_8_FILTER_8_SFT(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT) ||
                IsValidHUD001HProcessingFILTER_8_FILTER_8_BW(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW) ||
                IsValidHUD001HProcessingFILTER_8_FILTER_8_ENABLE(this._HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE) ||
                IsValidID(this._HUD001HProcessingFILTER_8.ID) ||
                IsValidRmrLabel(this._HUD001HProcessingFILTER_8.RmrLabel) ||
                IsValidRmrType(this._HUD001HProcessingFILTER_8.RmrType);
        }

        /// <summary>
        /// Builds the prefix "11,{ID}," and delegates. With ID 5 and TYPE 3, the first line becomes
        /// "11,5,11,1,3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)11, ID);
            GetEPAConfigString(configBeginning, ref configString);
		}
        /// <summary>
        /// Appends seven CRLF-terminated lines shaped {configBeginning}11,{parameter},{value}, in
        /// parameter order 1 to 7. An empty text field still yields a line ending in a comma, for
        /// example "11,5,11,2," for an empty FCY. Because it appends, the caller must clear
        /// configString to start fresh.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The byte is formatted as its decimal value, so TYPE 11 is written as "11".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, HUD001HProcessingFILTER_8_FILTER_8_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, HUD001HProcessingFILTER_8_FILTER_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, HUD001HProcessingFILTER_8_FILTER_8_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, HUD001HProcessingFILTER_8_FILTER_8_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, HUD001HProcessingFILTER_8_FILTER_8_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, HUD001HProcessingFILTER_8_FILTER_8_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, HUD001HProcessingFILTER_8_FILTER_8_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and yields only "11,{ID}", for
        /// example "11,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 11, or a parameter outside 1 to 7, leaves
            // an empty string.
            macrostring = string.Empty;
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    // Each case writes "{prefix},{value}": prefix "M" with parameter 7 and ENABLE
                    // 1 gives "M,1".
                    case 1: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_TYPE);
                        break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_FCY);
                        break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_GAIN);
                        break;
                    case 4: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_SLOPE);
                        break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_SFT);
                        break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_BW);
                        break;
                    case 7: macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_8_FILTER_8_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the reserved widths, 3+10+7+7+3+7+6+0 = 43, and returns the text "43". The
            // total is fixed and does not depend on the current values; RmrLabel and RmrType are
            // not counted.
            uint totalBytes = HUD001HProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize +
                HUD001HProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize +
                HUD001HProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize +
                HUD001HProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize +
                HUD001HProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize +
                HUD001HProcessingFILTER_8_FILTER_8_BW_MaxParameterSize +
                HUD001HProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize +
                ID_MaxParameterSize 
			  ;
            payloadLength = string.Format("{0}", totalBytes);
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it, so several blocks can be
        /// chained into one payload. Text fields are padded with NULs to their maximum width, so
        /// the result matches the fixed layout SetEPACommandPayload reads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the current value's decimal digit count, for example 2 for a
            // TYPE of 11, passed alongside the 3-position width.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_8_FILTER_8_TYPE, HUD001HProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize, HUD001HProcessingFILTER_8_FILTER_8_TYPE.ToString().Length);
            // PadRight never truncates, so the fixed 10-character slot depends on the setter
            // having rejected anything longer than 10.
            payload += HUD001HProcessingFILTER_8_FILTER_8_FCY.PadRight((int)HUD001HProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_8_FILTER_8_GAIN.PadRight((int)HUD001HProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_8_FILTER_8_SLOPE.PadRight((int)HUD001HProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_8_FILTER_8_SFT.PadRight((int)HUD001HProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_8_FILTER_8_BW.PadRight((int)HUD001HProcessingFILTER_8_FILTER_8_BW_MaxParameterSize, '\0');
            // ENABLE closes the payload, using the same conversion as TYPE with its 6-position
            // width.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_8_FILTER_8_ENABLE, HUD001HProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_8_FILTER_8_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the order and widths that GetEPACommandPayload writes them, tracking a
        /// running offset. Values are assigned through the setters, so they are clamped and
        /// PropertyChanged fires once per field. ID, RmrLabel and RmrType keep their previous
        /// values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int idxStartPosition = 0;
            // ConvertStringToNumber takes the offset by reference, and the FCY read that follows
            // starts wherever it leaves that offset. Convert.ToByte throws OverflowException for
            // numbers above 255, while values 12 to 255 are clamped to 11 by the setter.
            HUD001HProcessingFILTER_8_FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idxStartPosition, HUD001HProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than this
            // layout. Trim removes NUL padding from both ends, so a 10-character slot holding "12"
            // plus eight NULs yields "12".
            HUD001HProcessingFILTER_8_FILTER_8_FCY = payload.Substring(idxStartPosition, (int)HUD001HProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize).Trim('\0');
            // Advances by the full slot width, however many characters the trim removed.
            idxStartPosition += (int)HUD001HProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize;
            HUD001HProcessingFILTER_8_FILTER_8_GAIN = payload.Substring(idxStartPosition, (int)HUD001HProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize).Trim('\0');
            idxStartPosition += (int)HUD001HProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize;
            HUD001HProcessingFILTER_8_FILTER_8_SLOPE = payload.Substring(idxStartPosition, (int)HUD001HProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize).Trim('\0');
            idxStartPosition += (int)HUD001HProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize;
            HUD001HProcessingFILTER_8_FILTER_8_SFT = payload.Substring(idxStartPosition, (int)HUD001HProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize).Trim('\0');
            idxStartPosition += (int)HUD001HProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize;
            HUD001HProcessingFILTER_8_FILTER_8_BW = payload.Substring(idxStartPosition, (int)HUD001HProcessingFILTER_8_FILTER_8_BW_MaxParameterSize).Trim('\0');
            idxStartPosition += (int)HUD001HProcessingFILTER_8_FILTER_8_BW_MaxParameterSize;
            // The last read again relies on the helper for the offset; any characters after this
            // slot are ignored.
            HUD001HProcessingFILTER_8_FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idxStartPosition, HUD001HProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects both the setters and OnPropertyChanged. Turning it back on does not replay
            // events missed while it was off.
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11, the same range the TYPE setter clamps to before calling this.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_TYPE(byte hud001hprocessingfilter_8_filter_8_type)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_type < 0 || hud001hprocessingfilter_8_filter_8_type > 11)
            {
                valid = false;
            }
            else if ((hud001hprocessingfilter_8_filter_8_type % 1) != 0 && hud001hprocessingfilter_8_filter_8_type != 11)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and anything over 10 characters; the empty string passes.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_FCY(string hud001hprocessingfilter_8_filter_8_fcy)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_fcy == null || hud001hprocessingfilter_8_filter_8_fcy.Length < 0 || hud001hprocessingfilter_8_filter_8_fcy.Length > 10)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_GAIN(string hud001hprocessingfilter_8_filter_8_gain)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_gain == null || hud001hprocessingfilter_8_filter_8_gain.Length < 0 || hud001hprocessingfilter_8_filter_8_gain.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_SLOPE(string hud001hprocessingfilter_8_filter_8_slope)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_slope == null || hud001hprocessingfilter_8_filter_8_slope.Length < 0 || hud001hprocessingfilter_8_filter_8_slope.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_SFT(string hud001hprocessingfilter_8_filter_8_sft)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_sft == null || hud001hprocessingfilter_8_filter_8_sft.Length < 0 || hud001hprocessingfilter_8_filter_8_sft.Length > 3)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_BW(string hud001hprocessingfilter_8_filter_8_bw)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_bw == null || hud001hprocessingfilter_8_filter_8_bw.Length < 0 || hud001hprocessingfilter_8_filter_8_bw.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0 through 2, matching the ENABLE setter's clamp.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_8_FILTER_8_ENABLE(byte hud001hprocessingfilter_8_filter_8_enable)
        {
            bool valid = true;

            if (hud001hprocessingfilter_8_filter_8_enable < 0 || hud001hprocessingfilter_8_filter_8_enable > 2)
            {
                valid = false;
            }
            else if ((hud001hprocessingfilter_8_filter_8_enable % 1) != 0 && hud001hprocessingfilter_8_filter_8_enable != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The ceiling of 4294967040 is the same value the ID setter caps at, so a clamped ID
        /// always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// This 255-character ceiling is shared with IsValidRmrType.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Rechecks _SendNotification, so a call from a derived class is also suppressed while
        /// notifications are off. With no subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Private value holder for all ten settings. Equals reads these fields directly, bypassing
        /// the property getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SHUD001HProcessingFILTER_8
        {
            public byte HUD001HProcessingFILTER_8_FILTER_8_TYPE;

            public string HUD001HProcessingFILTER_8_FILTER_8_FCY;

            public string HUD001HProcessingFILTER_8_FILTER_8_GAIN;

            public string HUD001HProcessingFILTER_8_FILTER_8_SLOPE;

            public string HUD001HProcessingFILTER_8_FILTER_8_SFT;

            public string HUD001HProcessingFILTER_8_FILTER_8_BW;

            public byte HUD001HProcessingFILTER_8_FILTER_8_ENABLE;

            /// <summary>
            /// Stored alongside the other settings, but written only into config prefixes, never
            /// into the command payload.
            /// </summary>
            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }
    }
}
