/*
 * Stores ten values (a 0–11 byte, five length-limited strings, a 0–2 byte, a capped unsigned ID
 * and two labels) in one private struct, exposed through properties that clamp or validate every
 * write and can raise PropertyChanged. The seven values numbered 1 to 7 are serialized in three
 * forms: comma-separated config lines tagged with sub-block 5, a single "prefix,value" macro for
 * one parameter, and a fixed-width command payload whose slot widths come from the
 * MaxParameterSize constants. SetEPACommandPayload reads that payload back in the same field
 * order. Defaults, copies and parsed payloads all pass through the property setters, so the same
 * range and length rules apply everywhere. The _SendNotification flag controls whether events are
 * raised.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region CHUD001HProcessingFILTER_2 Interface

    public class CHUD001HProcessingFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct's string fields start as null. Setting them to empty first means the getters
        /// never return null. It also means SetDefaultValues' "" assignments match and skip the
        /// store. No PropertyChanged event can fire here because nothing has subscribed yet.
        /// Because SetDefaultValues is virtual, a subclass override runs at this point, before the
        /// subclass constructor body.
        /// </summary>
        public CHUD001HProcessingFILTER_2()
        {
            _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY = string.Empty;
            _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN = string.Empty;
            _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE = string.Empty;
            _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT = string.Empty;
            _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW = string.Empty;
            _HUD001HProcessingFILTER_2.RmrLabel = string.Empty;
            _HUD001HProcessingFILTER_2.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so every field holds its default before SetValues copies the source
        /// through this instance's setters. The copy therefore passes the same clamping and length
        /// checks. A null argument throws NullReferenceException when SetValues reads its first
        /// property.
        /// </summary>
        public CHUD001HProcessingFILTER_2(CHUD001HProcessingFILTER_2 hud001hprocessingfilter_2)
            : this()
        {
            SetValues(hud001hprocessingfilter_2);
        }

        ~CHUD001HProcessingFILTER_2()
        {
        }

        /// <summary>
        /// The setter clamps before validating, so input above 11 is saturated rather than
        /// rejected: 15 or 200 is stored as 11. An equal value skips the store, but the event is
        /// still raised while _SendNotification is true. Listeners can therefore receive events
        /// with no actual change.
        /// </summary>
        public byte HUD001HProcessingFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE)
                {
                    byte value1 = value;

                    if (value1 > 11)
                    {
                        value1 = 11;
                    }

                    if (value1 < 0)
                    {
                        value1 = 0;
                    }

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_TYPE(value1))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE = value1;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_TYPE");
                }
            }
        }

        /// <summary>
        /// String properties are not clamped. Input that fails the check (null, or longer than 10
        /// characters) is dropped without an exception, and the old value stays. For example,
        /// "12345678901" has 11 characters and leaves the previous FCY in place. The limit of 10
        /// equals FCY_MaxParameterSize, so a stored value always fits its payload slot.
        /// </summary>
        public string HUD001HProcessingFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY)
                {
                    string hud001hprocessingfilter_2_filter_2_fcy = value;

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_FCY(hud001hprocessingfilter_2_filter_2_fcy))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY = hud001hprocessingfilter_2_filter_2_fcy;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_FCY");
                }
            }
        }

        /// <summary>
        /// Same rule as FCY with a limit of 7 characters, matching GAIN_MaxParameterSize. Null or
        /// longer input is dropped and the previous value kept.
        /// </summary>
        public string HUD001HProcessingFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN)
                {
                    string hud001hprocessingfilter_2_filter_2_gain = value;

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_GAIN(hud001hprocessingfilter_2_filter_2_gain))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN = hud001hprocessingfilter_2_filter_2_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_GAIN");
                }
            }
        }

        /// <summary>
        /// Limit of 7 characters, matching SLOPE_MaxParameterSize. Rejected input leaves the old
        /// value unchanged.
        /// </summary>
        public string HUD001HProcessingFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE)
                {
                    string hud001hprocessingfilter_2_filter_2_slope = value;

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_SLOPE(hud001hprocessingfilter_2_filter_2_slope))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE = hud001hprocessingfilter_2_filter_2_slope;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_SLOPE");
                }
            }
        }

        /// <summary>
        /// Limit of 3 characters, matching SFT_MaxParameterSize. For example, "1234" is rejected
        /// and the old value kept.
        /// </summary>
        public string HUD001HProcessingFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT)
                {
                    string hud001hprocessingfilter_2_filter_2_sft = value;

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_SFT(hud001hprocessingfilter_2_filter_2_sft))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT = hud001hprocessingfilter_2_filter_2_sft;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_SFT");
                }
            }
        }

        /// <summary>
        /// Limit of 7 characters, matching BW_MaxParameterSize. Rejected input is dropped without
        /// an exception.
        /// </summary>
        public string HUD001HProcessingFILTER_2_FILTER_2_BW
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW)
                {
                    string hud001hprocessingfilter_2_filter_2_bw = value;

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_BW(hud001hprocessingfilter_2_filter_2_bw))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW = hud001hprocessingfilter_2_filter_2_bw;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_BW");
                }
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2 before validation, so 9 is stored as 2. The result is
        /// written as parameter 7 in config lines and macros, and as the last slot of the command
        /// payload.
        /// </summary>
        public byte HUD001HProcessingFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE)
                {
                    byte value1 = value;

                    if (value1 > 2)
                    {
                        value1 = 2;
                    }

                    if (value1 < 0)
                    {
                        value1 = 0;
                    }

                    if (IsValidHUD001HProcessingFILTER_2_FILTER_2_ENABLE(value1))
                    {
                        _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE = value1;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingFILTER_2_FILTER_2_ENABLE");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are capped to it before the check. ID is not part of the command
        /// payload. It forms the "5,&lt;ID&gt;," prefix of config lines and the whole group config
        /// string.
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD001HProcessingFILTER_2.ID;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.ID)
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
                        _HUD001HProcessingFILTER_2.ID = value1;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters. It takes part in Equals, SetValues
        /// and copying, but is written to none of the config, macro or payload strings.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD001HProcessingFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001HProcessingFILTER_2.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel. It likewise appears only in Equals, SetValues and
        /// copying, not in any EPA output.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD001HProcessingFILTER_2.RmrType;
            }
            set
            {
                if (value != _HUD001HProcessingFILTER_2.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001HProcessingFILTER_2.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 match the parameter indexes GetEPAConfigString writes
        /// and the cases GetEPAMacroString switches on. Those methods use literal numbers rather
        /// than these properties, so a change here must be repeated there by hand.
        /// </summary>
        public static uint HUD001HProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Each MaxParameterSize is the width of that value's slot in the command payload.
        /// GetEPAPayloadLength sums them, and GetEPACommandPayload and SetEPACommandPayload use
        /// them as slot widths. Changing one therefore shifts every later field on both sides.
        /// </summary>
        public static uint HUD001HProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 2723;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// This 10 must stay equal to the length limit in the FCY validator. The setter then never
        /// stores more than 10 characters, and PadRight in GetEPACommandPayload produces exactly
        /// 10.
        /// </summary>
        public static uint HUD001HProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 2724;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 2725;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 2726;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 2727;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 2728;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD001HProcessingFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 2729;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have ParameterNumber 0 and MaxParameterSize 0. None of them has
        /// a numbered slot in config or macro output, ID adds 0 to the payload length, and none of
        /// them takes payload space.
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
        /// Every assignment goes through the setters. With subscribers attached and
        /// _SendNotification true, this raises one event per property, even where the value was
        /// already the default. Afterwards each string is "" and each number is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HProcessingFILTER_2_FILTER_2_TYPE = 0;
            HUD001HProcessingFILTER_2_FILTER_2_FCY = "";
            HUD001HProcessingFILTER_2_FILTER_2_GAIN = "";
            HUD001HProcessingFILTER_2_FILTER_2_SLOPE = "";
            HUD001HProcessingFILTER_2_FILTER_2_SFT = "";
            HUD001HProcessingFILTER_2_FILTER_2_BW = "";
            HUD001HProcessingFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the ten values in this order through this instance's public setters. Each one is
        /// clamped or validated again, and each can raise its own event. A value the source holds
        /// is always within these rules, so nothing is dropped when copying between instances of
        /// this class.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_2 hud001hprocessingfilter_2)
        {
            HUD001HProcessingFILTER_2_FILTER_2_TYPE = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE;
            HUD001HProcessingFILTER_2_FILTER_2_FCY = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_FCY;
            HUD001HProcessingFILTER_2_FILTER_2_GAIN = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN;
            HUD001HProcessingFILTER_2_FILTER_2_SLOPE = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE;
            HUD001HProcessingFILTER_2_FILTER_2_SFT = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_SFT;
            HUD001HProcessingFILTER_2_FILTER_2_BW = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_BW;
            HUD001HProcessingFILTER_2_FILTER_2_ENABLE = hud001hprocessingfilter_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE;
            ID = hud001hprocessingfilter_2.ID;
            RmrLabel = hud001hprocessingfilter_2.RmrLabel;
            RmrType = hud001hprocessingfilter_2.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields directly, not through the getters. String fields use
        /// ==, which compares content, so two separate instances with the same text are equal. A
        /// null argument or another type fails the "is" test and returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001HProcessingFILTER_2 &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW &&
                _HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE &&
                _HUD001HProcessingFILTER_2.ID == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.ID &&
                _HUD001HProcessingFILTER_2.RmrLabel == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.RmrLabel &&
                _HUD001HProcessingFILTER_2.RmrType == (other as CHUD001HProcessingFILTER_2)._HUD001HProcessingFILTER_2.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001HProcessingFILTER_2_FILTER_2_TYPE(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE) ||
            IsValidHUD001HProcessingFILTER_2_FILTER_2_FCY(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY) ||
            IsValidHUD001HProcessingFILTER_2_FILTER_2_GAIN(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN) ||
            IsValidHUD001HProcessingFILTER_2_FILTER_2_SLOPE(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE) ||
            IsValidHUD001HProcessingFILTER_2_FILTER_2_SFT(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT) ||
            IsValidHUD001HProcessingFILTER_2_FILTER_2_BW(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW) ||
            IsValidHUD001HProcessingFILTER_2_FILTER_2_ENABLE(_HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE) ||
            IsValidID(_HUD001HProcessingFILTER_2.ID) ||
            IsValidRmrLabel(_HUD001HProcessingFILTER_2.RmrLabel) ||
            IsValidRmrType(_HUD001HProcessingFILTER_2.RmrType);
        }

        /// <summary>
        /// Builds the prefix from the sub-block 5 and the current ID, then delegates. For example,
        /// ID 7 gives the prefix "5,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per numbered parameter, 1 through 7, in the form
        /// prefix, 5, number, value. It appends rather than replaces, so one string can collect
        /// lines from several objects. With prefix "5,7,", TYPE 3 gives "5,7,5,1,3\r\n" and FCY
        /// "1000" gives "5,7,5,2,1000\r\n". An empty string field yields a line ending in a comma,
        /// such as "5,7,5,3,\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, HUD001HProcessingFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, HUD001HProcessingFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, HUD001HProcessingFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, HUD001HProcessingFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, HUD001HProcessingFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, HUD001HProcessingFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, HUD001HProcessingFILTER_2_FILTER_2_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending to it. ID 7
        /// gives "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 5, ID);
        }

        /// <summary>
        /// The output is cleared first, so a sub-block other than 5 or a parameter number outside
        /// 1–7 returns an empty string rather than the caller's old text. For example, prefix "M",
        /// sub-block 5, parameter 7 and ENABLE 1 give "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_2_FILTER_2_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed slot widths, not the lengths of the current values. The total is
        /// 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43" whatever the fields hold.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = 0;
            payloadSize += HUD001HProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize +
            HUD001HProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize +
            HUD001HProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize +
            HUD001HProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
            HUD001HProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize +
            HUD001HProcessingFILTER_2_FILTER_2_BW_MaxParameterSize +
            HUD001HProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Fields are appended in ParameterNumber order, and SetEPACommandPayload reads them back
        /// in that same order. Reordering one side breaks the exchange. The string fields are
        /// padded with '\0' so each one fills exactly its MaxParameterSize characters, as the
        /// reader expects.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields are passed to C1Packet.ConvertNumberToString with the slot width and
            // the count of decimal digits in the value. For example, TYPE 11 passes width 3 and
            // digit count 2.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_2_FILTER_2_TYPE, HUD001HProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize, HUD001HProcessingFILTER_2_FILTER_2_TYPE.ToString().Length);
            // FCY "1000" becomes "1000" followed by six '\0' characters. PadRight never shortens a
            // string, so the 10-character limit in the setter is what keeps the value inside its
            // slot.
            payload += HUD001HProcessingFILTER_2_FILTER_2_FCY.PadRight((int)HUD001HProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_2_FILTER_2_GAIN.PadRight((int)HUD001HProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_2_FILTER_2_SLOPE.PadRight((int)HUD001HProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_2_FILTER_2_SFT.PadRight((int)HUD001HProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += HUD001HProcessingFILTER_2_FILTER_2_BW.PadRight((int)HUD001HProcessingFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_2_FILTER_2_ENABLE, HUD001HProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields with one cursor in the same order GetEPACommandPayload writes them.
        /// Each value goes through its setter, so clamping applies, and an over-long string is
        /// dropped with the old value kept. Substring throws ArgumentOutOfRangeException if the
        /// payload is shorter than the slots it reads. Convert.ToByte throws OverflowException if a
        /// parsed number is outside 0–255.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int packetIndex = 0;

            // The cursor is passed by ref, and the FCY Substring below starts at whatever position
            // the cursor holds after this call.
            HUD001HProcessingFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, HUD001HProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Trim('\0') removes the writer's padding from both ends, so "1000" followed by six
            // NULs reads back as "1000".
            HUD001HProcessingFILTER_2_FILTER_2_FCY = payload.Substring(packetIndex, (int)(HUD001HProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize)).Trim('\0');
            // String slots advance the cursor by hand by their full width, however many characters
            // remain after trimming. If TYPE leaves the cursor at 3, FCY covers positions 3–12 and
            // GAIN 13–19.
            packetIndex += (int)HUD001HProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize;
            HUD001HProcessingFILTER_2_FILTER_2_GAIN = payload.Substring(packetIndex, (int)(HUD001HProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize)).Trim('\0');
            packetIndex += (int)HUD001HProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            HUD001HProcessingFILTER_2_FILTER_2_SLOPE = payload.Substring(packetIndex, (int)(HUD001HProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize)).Trim('\0');
            packetIndex += (int)HUD001HProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            HUD001HProcessingFILTER_2_FILTER_2_SFT = payload.Substring(packetIndex, (int)(HUD001HProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize)).Trim('\0');
            packetIndex += (int)HUD001HProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize;
            HUD001HProcessingFILTER_2_FILTER_2_BW = payload.Substring(packetIndex, (int)(HUD001HProcessingFILTER_2_FILTER_2_BW_MaxParameterSize)).Trim('\0');
            packetIndex += (int)HUD001HProcessingFILTER_2_FILTER_2_BW_MaxParameterSize;
            // This is the last read. Any characters after the ENABLE slot are ignored.
            HUD001HProcessingFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, HUD001HProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// The default argument is true. Passing false silences events from every setter, and so
        /// also from SetDefaultValues, SetValues and SetEPACommandPayload, until it is turned back
        /// on. Turning it back on raises nothing by itself.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11 inclusive. The TYPE setter clamps before calling this, so a setter
        /// write never fails here.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_TYPE(byte hud001hprocessingfilter_2_filter_2_type)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_type < 0 ||
                hud001hprocessingfilter_2_filter_2_type > 11)
            {
                bValid = false;
            }
            else if (hud001hprocessingfilter_2_filter_2_type % 1 != 0 &&
                     hud001hprocessingfilter_2_filter_2_type != 11)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Null or more than 10 characters fails. An empty string passes, so "" is a legal stored
        /// value and is sent as ten '\0' characters.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_FCY(string hud001hprocessingfilter_2_filter_2_fcy)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_fcy == null ||
                hud001hprocessingfilter_2_filter_2_fcy.Length < 0 ||
                hud001hprocessingfilter_2_filter_2_fcy.Length > 10)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Null or more than 7 characters fails. An empty string is valid.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_GAIN(string hud001hprocessingfilter_2_filter_2_gain)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_gain == null ||
                hud001hprocessingfilter_2_filter_2_gain.Length < 0 ||
                hud001hprocessingfilter_2_filter_2_gain.Length > 7)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Null or more than 7 characters fails. An empty string is valid.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_SLOPE(string hud001hprocessingfilter_2_filter_2_slope)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_slope == null ||
                hud001hprocessingfilter_2_filter_2_slope.Length < 0 ||
                hud001hprocessingfilter_2_filter_2_slope.Length > 7)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Null or more than 3 characters fails. For example, "12" passes and "1234" fails.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_SFT(string hud001hprocessingfilter_2_filter_2_sft)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_sft == null ||
                hud001hprocessingfilter_2_filter_2_sft.Length < 0 ||
                hud001hprocessingfilter_2_filter_2_sft.Length > 3)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Null or more than 7 characters fails. An empty string is valid.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_BW(string hud001hprocessingfilter_2_filter_2_bw)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_bw == null ||
                hud001hprocessingfilter_2_filter_2_bw.Length < 0 ||
                hud001hprocessingfilter_2_filter_2_bw.Length > 7)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Accepts 0 through 2 inclusive. The setter clamps first, so a setter write never fails
        /// here.
        /// </summary>
        protected bool IsValidHUD001HProcessingFILTER_2_FILTER_2_ENABLE(byte hud001hprocessingfilter_2_filter_2_enable)
        {
            bool bValid = true;

            if (hud001hprocessingfilter_2_filter_2_enable < 0 ||
                hud001hprocessingfilter_2_filter_2_enable > 2)
            {
                bValid = false;
            }
            else if (hud001hprocessingfilter_2_filter_2_enable % 1 != 0 &&
                     hud001hprocessingfilter_2_filter_2_enable != 2)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same bound the ID setter caps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bValid = true;

            if (id < 0 ||
                id > 4294967040)
            {
                bValid = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Null fails, as does a length of 256 or more. For example, a 255-character label passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bValid = true;

            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Same rule as RmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool bValid = true;

            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                bValid = false;
            }

            return bValid;
        }

        #region Public Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true. The name each setter passes must match its property name exactly for bound
        /// listeners to refresh the right value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Holds all ten values in one place. The properties assign to its members through the
        /// field below, which is allowed because that is a field; through a property, the struct
        /// would be a copy. Sequential layout with Pack = 1 fixes field order and packing for
        /// interop marshaling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001HProcessingFILTER_2
        {
            public Byte HUD001HProcessingFILTER_2_FILTER_2_TYPE;
            public string HUD001HProcessingFILTER_2_FILTER_2_FCY;
            public string HUD001HProcessingFILTER_2_FILTER_2_GAIN;
            public string HUD001HProcessingFILTER_2_FILTER_2_SLOPE;
            public string HUD001HProcessingFILTER_2_FILTER_2_SFT;
            public string HUD001HProcessingFILTER_2_FILTER_2_BW;
            public Byte HUD001HProcessingFILTER_2_FILTER_2_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The only storage for the instance's values. Equals compares this field between two
        /// instances member by member.
        /// </summary>
        private SHUD001HProcessingFILTER_2 _HUD001HProcessingFILTER_2;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so events are enabled from construction. Every setter reads it, and so does
        /// OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
    }

    #endregion
}
