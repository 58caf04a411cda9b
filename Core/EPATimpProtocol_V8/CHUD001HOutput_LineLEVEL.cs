/*
 * Holds nine values (a gain with maximum and minimum gains, two small byte settings, a label, an
 * ID and two Rmr strings) in one private struct and exposes each through a property whose setter
 * clamps, validates and then raises PropertyChanged. The values are written out as text in several
 * forms: comma-separated config lines, a group header, single-parameter macro strings, and a
 * fixed-width command payload that SetEPACommandPayload reads back in the same field order. Static
 * ParameterNumber and MaxParameterSize values give each field's position and width in those
 * formats. Defaults, copies and parsed payloads all go through the setters, so the same range
 * rules apply to every write.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001HOutput_LineLEVEL : INotifyPropertyChanged
    {
        #region SHUD001HOutput_LineLEVEL

        /// <summary>
        /// Backing store for every property; sequential layout with one-byte packing fixes the
        /// member order and removes padding between members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001HOutput_LineLEVEL 
        {
            public decimal HUD001HOutput_LineLEVEL_LEVEL_GAIN;
            public byte HUD001HOutput_LineLEVEL_LEVEL_MUTE;
            public byte HUD001HOutput_LineLEVEL_LEVEL_POLARITY;
            public decimal HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN;
            public string HUD001HOutput_LineLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Declared as a field, not a property, so the setters' member assignments change this
        /// struct in place rather than a copy of it.
        /// </summary>
        private SHUD001HOutput_LineLEVEL _HUD001HOutput_LineLEVEL;

        #endregion


        #region UnknownNodes/Properties
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events; it is
        /// toggled through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion


        #region HUD001HOutput_LineLEVEL_LEVEL_GAIN Helpers

        public decimal HUD001HOutput_LineLEVEL_LEVEL_GAIN
        {
            get { return _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN; }
            set
            {
                // An equal value skips clamping and storing, but the notification below is still
                // raised.
                if (value != _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN)
                {
                    decimal newValue = value;
                    // Out-of-range input is clamped before validation, so 30 becomes 20 and -80
                    // becomes -65 instead of being rejected.
                    if (newValue > 20.000m)
                    {
                        newValue = 20.000m;
                    }
                    if (newValue < -65.000m)
                    {
                        newValue = -65.000m;
                    }
                    // The validator also enforces 0.5 steps: 3.25 is refused and the field keeps
                    // its old value, while 3.5 is stored. A refused value still raises the change
                    // notification.
                    if (IsValidHUD001HOutput_LineLEVEL_LEVEL_GAIN(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN = newValue;
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HOutput_LineLEVEL_LEVEL_GAIN");
                }
            }
        } //HUD001HOutput_LineLEVEL_LEVEL_GAIN

        /// <summary>
        /// Matches the parameter number hard-coded for this field in GetEPAConfigString and
        /// GetEPAMacroString.
        /// </summary>
        public static uint HUD001HOutput_LineLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width this field gets in the command payload; it is also one term of the sum in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint HUD001HOutput_LineLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 2821; }
        }

        #endregion 

        #region HUD001HOutput_LineLEVEL_LEVEL_MUTE Helpers

        public byte HUD001HOutput_LineLEVEL_LEVEL_MUTE
        {
            get { return _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE)
                {
                    byte newValue = value;
                    // Values above 2 are clamped to 2, so setting 5 stores 2.
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidHUD001HOutput_LineLEVEL_LEVEL_MUTE(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HOutput_LineLEVEL_LEVEL_MUTE");
                }
            }
        } //HUD001HOutput_LineLEVEL_LEVEL_MUTE

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 2822; }
        }

        #endregion 

        #region HUD001HOutput_LineLEVEL_LEVEL_POLARITY Helpers

        public byte HUD001HOutput_LineLEVEL_LEVEL_POLARITY
        {
            get { return _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY; }
            set
            {
                if (value != _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY)
                {
                    byte newValue = value;
                    // Same clamping as the mute field: anything above 2 is stored as 2.
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidHUD001HOutput_LineLEVEL_LEVEL_POLARITY(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HOutput_LineLEVEL_LEVEL_POLARITY");
                }
            }
        } //HUD001HOutput_LineLEVEL_LEVEL_POLARITY

        public static uint HUD001HOutput_LineLEVEL_LEVEL_POLARITY_ParameterNumber
        {
            get { return 3; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_POLARITY_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_POLARITY_PropertyID
        {
            get { return 2823; }
        }

        #endregion 

        #region HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN Helpers

        public decimal HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN
        {
            get { return _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newValue = value;
                    // Uses the same -65 to 20 range and 0.5 step as the gain, so 12.3 is refused
                    // and the previous limit stays.
                    if (newValue > 20.000m)
                    {
                        newValue = 20.000m;
                    }
                    if (newValue < -65.000m)
                    {
                        newValue = -65.000m;
                    }
                    if (IsValidHUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN");
                }
            }
        } //HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN

        /// <summary>
        /// Parameter numbers skip from 3 to 7 here; the config and macro writers use the same
        /// numbers.
        /// </summary>
        public static uint HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 7; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 2824; }
        }

        #endregion 

        #region HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN Helpers

        public decimal HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN
        {
            get { return _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newValue = value;
                    // Same range and step rule as the other two gain properties.
                    if (newValue > 20.000m)
                    {
                        newValue = 20.000m;
                    }
                    if (newValue < -65.000m)
                    {
                        newValue = -65.000m;
                    }
                    if (IsValidHUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN");
                }
            }
        } //HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 8; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 2825; }
        }

        #endregion 

        #region HUD001HOutput_LineLEVEL_LEVEL_LABEL Helpers

        public string HUD001HOutput_LineLEVEL_LEVEL_LABEL
        {
            get { return _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL; }
            set
            {
                // There is no clamping for strings: a null value or one over 129 characters is
                // refused, and the old label stays.
                if (value != _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;
                    if (IsValidHUD001HOutput_LineLEVEL_LEVEL_LABEL(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001HOutput_LineLEVEL_LEVEL_LABEL");
                }
            }
        } //HUD001HOutput_LineLEVEL_LEVEL_LABEL

        public static uint HUD001HOutput_LineLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 10; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // Matches both the 129-character limit in the label validator and the NUL padding
            // width in GetEPACommandPayload.
            get { return 129; }
        }

        public static uint HUD001HOutput_LineLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2826; }
        }

        #endregion 

        #region ID Helpers

        public uint ID
        {
            get { return _HUD001HOutput_LineLEVEL.ID; }
            set
            {
                if (value != _HUD001HOutput_LineLEVEL.ID)
                {
                    uint newValue = value;
                    // IDs above this limit are clamped down to it rather than refused.
                    if (newValue > (uint)4294967040.000)
                    {
                        newValue = (uint)4294967040.000;
                    }
                    if (newValue < (uint)0.000)
                    {
                        newValue = (uint)0.000;
                    }
                    if (IsValidID(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.ID = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        } //ID

        /// <summary>
        /// Zero parameter number and zero size: the ID goes into no payload field, and appears only
        /// in the config headers.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        #endregion 

        #region RmrLabel Helpers

        public string RmrLabel
        {
            get { return _HUD001HOutput_LineLEVEL.RmrLabel; }
            set
            {
                // Refused if null or longer than 255 characters; this field is left out of every
                // config string and payload.
                if (value != _HUD001HOutput_LineLEVEL.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.RmrLabel = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        } //RmrLabel

        /// <summary>
        /// Zero number and zero size, like ID; RmrLabel is not part of GetEPAPayloadLength.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        #endregion 

        #region RmrType Helpers

        public string RmrType
        {
            get { return _HUD001HOutput_LineLEVEL.RmrType; }
            set
            {
                // Same 255-character limit as RmrLabel; it is likewise left out of every config
                // string and payload.
                if (value != _HUD001HOutput_LineLEVEL.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _HUD001HOutput_LineLEVEL.RmrType = newValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        } //RmrType

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        #endregion 

        /// <summary>
        /// Runs the virtual SetDefaultValues while constructing, before any handler can be
        /// attached, so the defaults raise no events.
        /// </summary>
        public CHUD001HOutput_LineLEVEL()
        {
            // Makes the three strings non-null before the virtual SetDefaultValues runs, so an
            // override that skips them still leaves empty strings rather than null.
            _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL = string.Empty;
            _HUD001HOutput_LineLEVEL.RmrLabel = string.Empty;
            _HUD001HOutput_LineLEVEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first through this(), then every value is copied through the
        /// setters, so it is clamped and validated again. A null argument throws when its members
        /// are read.
        /// </summary>
        public CHUD001HOutput_LineLEVEL(CHUD001HOutput_LineLEVEL hud001houtput_linelevel)
            :this()
        {
            SetValues(hud001houtput_linelevel);
        }

        ~CHUD001HOutput_LineLEVEL()
        {
        }

        /// <summary>
        /// The gain limits default to the full range, 20 and -65. Each assignment goes through its
        /// setter, so an override can change the defaults and still keep the range checks.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HOutput_LineLEVEL_LEVEL_GAIN = 0.0m;
            HUD001HOutput_LineLEVEL_LEVEL_MUTE = 0;
            HUD001HOutput_LineLEVEL_LEVEL_POLARITY = 0;
            HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN = 20.0m;
            HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN = -65.0m;
            HUD001HOutput_LineLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is attached and notifications are on, so the setters' own flag
        /// check is repeated here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Copies the nine fields in declaration order through the setters, so each one raises its
        /// own notification unless notifications are off.
        /// </summary>
        public void SetValues(CHUD001HOutput_LineLEVEL hud001houtput_linelevel)
        {
            HUD001HOutput_LineLEVEL_LEVEL_GAIN = hud001houtput_linelevel.HUD001HOutput_LineLEVEL_LEVEL_GAIN;
            HUD001HOutput_LineLEVEL_LEVEL_MUTE = hud001houtput_linelevel.HUD001HOutput_LineLEVEL_LEVEL_MUTE;
            HUD001HOutput_LineLEVEL_LEVEL_POLARITY = hud001houtput_linelevel.HUD001HOutput_LineLEVEL_LEVEL_POLARITY;
            HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN = hud001houtput_linelevel.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN;
            HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN = hud001houtput_linelevel.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN;
            HUD001HOutput_LineLEVEL_LEVEL_LABEL = hud001houtput_linelevel.HUD001HOutput_LineLEVEL_LEVEL_LABEL;
            ID = hud001houtput_linelevel.ID;
            RmrLabel = hud001houtput_linelevel.RmrLabel;
            RmrType = hud001houtput_linelevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares all nine struct members; strings are compared by content with ==. Any
            // object that is not this type gives false.
            if (other is CHUD001HOutput_LineLEVEL && _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN && _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE && _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY && _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN && _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN && _HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL && _HUD001HOutput_LineLEVEL.ID == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.ID && _HUD001HOutput_LineLEVEL.RmrLabel == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.RmrLabel && _HUD001HOutput_LineLEVEL.RmrType == ((CHUD001HOutput_LineLEVEL)other)._HUD001HOutput_LineLEVEL.RmrType)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidHUD001HOutput_LineLEVEL_LEVEL_GAIN(_HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN) || IsValidHUD001HOutput_LineLEVEL_LEVEL_MUTE(_HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE) || IsValidHUD001HOutput_LineLEVEL_LEVEL_POLARITY(_HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY) || IsValidHUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN(_HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN) || IsValidHUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN(_HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN) || IsValidHUD001HOutput_LineLEVEL_LEVEL_LABEL(_HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL) || IsValidID(_HUD001HOutput_LineLEVEL.ID) || IsValidRmrLabel(_HUD001HOutput_LineLEVEL.RmrLabel) || IsValidRmrType(_HUD001HOutput_LineLEVEL.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "1,ID," prefix, so ID 5 gives "1,5," before the per-parameter lines are
            // added.
            string configBeginning = String.Format("{0},{1},", 1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends six CRLF-terminated lines, one per payload field, using parameter numbers 1, 2,
        /// 3, 7, 8 and 10. With prefix "1,5," and gain -3.5, the first line is "1,5,1,1,-3.5". ID
        /// and the Rmr strings are not written out.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Uses += so the caller's existing text is kept; the lines are appended after it.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, HUD001HOutput_LineLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, HUD001HOutput_LineLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, HUD001HOutput_LineLEVEL_LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 8, HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 10, HUD001HOutput_LineLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString with "1,ID" and has no trailing
        /// comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 1, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for a single parameter. For example, prefix "X" with sub-block
        /// 1, parameter 2 and mute 1 gives "X,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
        {
            // Cleared first, so any sub-block other than 1 or any unlisted parameter number
            // returns an empty string.
            macrostring = string.Empty;
            string commandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLEVEL_LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLEVEL_LEVEL_POLARITY);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up the field widths, 7+3+3+6+6+129+0, which gives "154". ID's zero width adds
            // nothing.
            uint epaPayloadLength = HUD001HOutput_LineLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001HOutput_LineLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001HOutput_LineLEVEL_LEVEL_POLARITY_MaxParameterSize + HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001HOutput_LineLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", epaPayloadLength);
        }

        /// <summary>
        /// Appends the six fields in a fixed order: gain, mute, polarity, max gain, min gain, then
        /// label. SetEPACommandPayload relies on this order and these widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is passed with its maximum field width and the length of its default
            // ToString text.
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLEVEL_LEVEL_GAIN, HUD001HOutput_LineLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001HOutput_LineLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLEVEL_LEVEL_MUTE, HUD001HOutput_LineLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001HOutput_LineLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLEVEL_LEVEL_POLARITY, HUD001HOutput_LineLEVEL_LEVEL_POLARITY_MaxParameterSize, HUD001HOutput_LineLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN, HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN, HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to its 129-character field.
            payload += HUD001HOutput_LineLEVEL_LEVEL_LABEL.PadRight((int)HUD001HOutput_LineLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them. The shared index
        /// goes by ref, so each conversion can continue where the previous one ended.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int iPayloadIndex = 0;
            // Parsed values go through the setters, so they are clamped and step-checked like any
            // other write.
            HUD001HOutput_LineLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HOutput_LineLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws for numbers outside 0 to 255, so such input fails here instead
            // of being clamped to 2.
            HUD001HOutput_LineLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HOutput_LineLEVEL_LEVEL_MUTE_MaxParameterSize));
            HUD001HOutput_LineLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HOutput_LineLEVEL_LEVEL_POLARITY_MaxParameterSize));
            HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Reads a fixed 129 characters and trims NUL padding from both ends. A payload shorter
            // than that throws from Substring.
            HUD001HOutput_LineLEVEL_LEVEL_LABEL = payload.Substring(iPayloadIndex, 129).Trim('\0');
            iPayloadIndex += 129;
        }

        /// <summary>
        /// Called with no argument, this turns notifications back on. Turning them off silences
        /// both the setters and OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        // Validators/Enforcers
        protected bool IsValidHUD001HOutput_LineLEVEL_LEVEL_GAIN(decimal hud001houtput_linelevel_level_gain)
        {
                    
            bool isValid = true;
            // Scales to thousandths so the range and step checks use whole numbers: -65 becomes
            // -65000 and 20 becomes 20000.
            if (Convert.ToInt64(hud001houtput_linelevel_level_gain * 1000) < Convert.ToInt64(-65000.000m) ||
                Convert.ToInt64(hud001houtput_linelevel_level_gain*1000) > Convert.ToInt64(20000.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(hud001houtput_linelevel_level_gain * 1000) % Convert.ToInt64(500.000m) != 0 && hud001houtput_linelevel_level_gain != 20.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001HOutput_LineLEVEL_LEVEL_MUTE(byte hud001houtput_linelevel_level_mute)
        {
                    
            bool isValid = true;
            // Accepts 0, 1 and 2; the setter's clamp means a larger byte never reaches this check
            // through the property.
            if (hud001houtput_linelevel_level_mute < 0 || hud001houtput_linelevel_level_mute > 2)
            {
                isValid = false;
            }
            else if (hud001houtput_linelevel_level_mute % 1 != 0 && hud001houtput_linelevel_level_mute != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001HOutput_LineLEVEL_LEVEL_POLARITY(byte hud001houtput_linelevel_level_polarity)
        {
                    
            bool isValid = true;
            if (hud001houtput_linelevel_level_polarity < 0 || hud001houtput_linelevel_level_polarity > 2)
            {
                isValid = false;
            }
            else if (hud001houtput_linelevel_level_polarity % 1 != 0 && hud001houtput_linelevel_level_polarity != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN(decimal hud001houtput_linelevel_level_max_gain)
        {
                    
            bool isValid = true;
            // Uses the same -65 to 20 range and 0.5 step check as the gain validator.
            if (Convert.ToInt64(hud001houtput_linelevel_level_max_gain * 1000) < Convert.ToInt64(-65000.000m) ||
                Convert.ToInt64(hud001houtput_linelevel_level_max_gain*1000) > Convert.ToInt64(20000.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(hud001houtput_linelevel_level_max_gain * 1000) % Convert.ToInt64(500.000m) != 0 && hud001houtput_linelevel_level_max_gain != 20.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN(decimal hud001houtput_linelevel_level_min_gain)
        {
                    
            bool isValid = true;
            // Same range and step check as the gain and max-gain validators.
            if (Convert.ToInt64(hud001houtput_linelevel_level_min_gain * 1000) < Convert.ToInt64(-65000.000m) ||
                Convert.ToInt64(hud001houtput_linelevel_level_min_gain*1000) > Convert.ToInt64(20000.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(hud001houtput_linelevel_level_min_gain * 1000) % Convert.ToInt64(500.000m) != 0 && hud001houtput_linelevel_level_min_gain != 20.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001HOutput_LineLEVEL_LEVEL_LABEL(string hud001houtput_linelevel_level_label)
        {
                    
            bool isValid = true;
            // Null or more than 129 characters fails, so an empty label is valid.
            if (hud001houtput_linelevel_level_label == null || hud001houtput_linelevel_level_label.Length < 0 || hud001houtput_linelevel_level_label.Length > 129)
            {
                isValid = false;
            };
            return isValid;
        }

        protected bool IsValidID(uint id)
        {
                    
            bool isValid = true;
            // Anything above 4294967040 fails; since the setter clamps first, this rejects nothing
            // that comes through the ID property.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
                    
            bool isValid = true;
            // Null or longer than 255 characters fails; an empty string is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            };
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
                    
            bool isValid = true;
            // Same rule as RmrLabel: null or more than 255 characters fails.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            };
            return isValid;
        }
    }
}
