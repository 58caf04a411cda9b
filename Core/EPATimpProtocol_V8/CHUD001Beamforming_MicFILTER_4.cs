/*
 * Holds one filter's parameter set (a type code, five text fields capped at fixed lengths and an
 * enable code) together with an ID and two label strings, and turns it into and back from several
 * text formats. Every write goes through a property setter, which clamps the numeric codes and
 * checks the value with a matching IsValid method. When the check fails the setter keeps the old
 * value without any error, and it then raises PropertyChanged unless notifications are switched
 * off. The static ParameterNumber and MaxParameterSize values link the formats: numbers 1 to 7
 * label the config and macro lines, and the sizes set the width of each slot in the fixed-length
 * command payload. GetEPACommandPayload and SetEPACommandPayload walk the seven parameters in the
 * same order, so a payload written by one instance can be read back by another.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged with the property's exact name as a literal string in each setter, so
    /// renaming a property also means changing that string, or bound listeners will stop matching
    /// it.
    /// </summary>
    public class CHUD001Beamforming_MicFILTER_4 : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Backing record for every public property. The class reads and writes these values only
        /// through the single _HUD001Beamforming_MicFILTER_4 instance, and Equals compares these
        /// fields directly instead of going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001Beamforming_MicFILTER_4
        {
            public byte HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE;
            public string HUD001Beamforming_MicFILTER_4_FILTER_4_FCY;
            public string HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN;
            public string HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            public string HUD001Beamforming_MicFILTER_4_FILTER_4_SFT;
            public string HUD001Beamforming_MicFILTER_4_FILTER_4_BW;
            public byte HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;

        };
        /// <summary>
        /// Because the backing store is a struct held in a field, the setters change it in place.
        /// No copy of the struct leaves the class, since the getters return only individual field
        /// values.
        /// </summary>
        private SHUD001Beamforming_MicFILTER_4 _HUD001Beamforming_MicFILTER_4;
        #endregion

        #region Protected Members

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This flag is checked twice, once in every setter and again inside OnPropertyChanged. It
        /// starts true, so the SetDefaultValues call in the constructor goes down the notify path,
        /// but no outside subscriber can be attached to the event at that point.
        /// </summary>
        protected Boolean _SendNotification = true;

        #endregion

        public CHUD001Beamforming_MicFILTER_4()
        {
            // The struct's string fields start out null. Setting them to String.Empty here means
            // no string field is ever null once construction is done, because the setters and
            // validators never accept null afterwards.
            _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY = String.Empty;
            _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN = String.Empty;
            _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE = String.Empty;
            _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT = String.Empty;
            _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW = String.Empty;
            _HUD001Beamforming_MicFILTER_4.RmrLabel = String.Empty;
            _HUD001Beamforming_MicFILTER_4.RmrType = String.Empty;
            // Runs through the public setters. TYPE, ENABLE and ID already hold 0 from the struct
            // default, so those setters find no change and store nothing. The string setters see
            // "" equal to the String.Empty just stored, so they store nothing either. Each setter
            // still raises its notification.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. It first runs the parameterless constructor to get defaults, then
        /// overwrites each value from the source.
        /// </summary>
        public CHUD001Beamforming_MicFILTER_4(CHUD001Beamforming_MicFILTER_4 hud001beamforming_micfilter_4)  : this()
        {
            // Copying goes through the setters, so the source values are clamped and validated
            // again. A null source fails with a NullReferenceException at the first property read
            // inside SetValues.
            SetValues(hud001beamforming_micfilter_4);
        }

        ~CHUD001Beamforming_MicFILTER_4()
        {

        }

        #region Public Properties

        public byte HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE;
            }

            set
            {
                // A value equal to the stored one skips clamping and validation entirely. The
                // notification below is still raised whether the value changed, was rejected, or
                // was the same.
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE)
                {
                    byte hud001beamforming_micfilter_4_filter_4_type = value;

                    // Values above the top code are clamped rather than rejected. For example,
                    // setting 200 stores 11.
                    if (hud001beamforming_micfilter_4_filter_4_type > 11)
                    {
                        hud001beamforming_micfilter_4_filter_4_type = 11;
                    }
                    if (hud001beamforming_micfilter_4_filter_4_type < 0)
                    {
                        hud001beamforming_micfilter_4_filter_4_type = 0;
                    }

                    // After clamping, the byte is always inside 0..11, so this check passes for
                    // every value that reaches it.
                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_TYPE(hud001beamforming_micfilter_4_filter_4_type))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE = hud001beamforming_micfilter_4_filter_4_type;
                    }
                }
                // This sits outside the change check, so listeners are told about every
                // assignment, including no-op and rejected ones.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE");
                }
            }
        }

        public string HUD001Beamforming_MicFILTER_4_FILTER_4_FCY
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY;
            }

            set
            {
                // Strings are compared by value. A null value never equals the stored string,
                // because the stored one is never null, so null goes on to the validator, which
                // rejects it and the previous value stays.
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY)
                {
                    string hud001beamforming_micfilter_4_filter_4_fcy = value;

                    // Strings longer than 10 characters are rejected, not truncated. For example,
                    // assigning an 11-character string leaves the old FCY in place. The limit of
                    // 10 equals FCY_MaxParameterSize, so the payload slot is never exceeded.
                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_FCY(hud001beamforming_micfilter_4_filter_4_fcy))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY = hud001beamforming_micfilter_4_filter_4_fcy;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_FCY");
                }
            }
        }

        public string HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN)
                {
                    string hud001beamforming_micfilter_4_filter_4_gain = value;

                    // The 7-character limit matches GAIN_MaxParameterSize. Longer input is
                    // dropped, not cut down.
                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_GAIN(hud001beamforming_micfilter_4_filter_4_gain))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN = hud001beamforming_micfilter_4_filter_4_gain;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN");
                }
            }
        }

        public string HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE)
                {
                    string hud001beamforming_micfilter_4_filter_4_slope = value;

                    // The 7-character limit matches SLOPE_MaxParameterSize, which keeps the padded
                    // payload slot at exactly 7 characters.
                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE(hud001beamforming_micfilter_4_filter_4_slope))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE = hud001beamforming_micfilter_4_filter_4_slope;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE");
                }
            }
        }

        public string HUD001Beamforming_MicFILTER_4_FILTER_4_SFT
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT)
                {
                    string hud001beamforming_micfilter_4_filter_4_sft = value;

                    // SFT has the smallest string slot. Anything over 3 characters, for example
                    // "1234", is rejected and the old value is kept.
                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_SFT(hud001beamforming_micfilter_4_filter_4_sft))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT = hud001beamforming_micfilter_4_filter_4_sft;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_SFT");
                }
            }
        }

        public string HUD001Beamforming_MicFILTER_4_FILTER_4_BW
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW)
                {
                    string hud001beamforming_micfilter_4_filter_4_bw = value;

                    // The 7-character limit matches BW_MaxParameterSize. Null or over-long values
                    // leave BW unchanged.
                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_BW(hud001beamforming_micfilter_4_filter_4_bw))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW = hud001beamforming_micfilter_4_filter_4_bw;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_BW");
                }
            }
        }

        public byte HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE)
                {
                    byte hud001beamforming_micfilter_4_filter_4_enable = value;

                    // ENABLE is clamped to a top code of 2, so for example 5 is stored as 2. The
                    // validator then accepts every clamped byte.
                    if (hud001beamforming_micfilter_4_filter_4_enable > 2)
                    {
                        hud001beamforming_micfilter_4_filter_4_enable = 2;
                    }
                    if (hud001beamforming_micfilter_4_filter_4_enable < 0)
                    {
                        hud001beamforming_micfilter_4_filter_4_enable = 0;
                    }

                    if (IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE(hud001beamforming_micfilter_4_filter_4_enable))
                    {
                        _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE = hud001beamforming_micfilter_4_filter_4_enable;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _HUD001Beamforming_MicFILTER_4.ID;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.ID)
                {
                    uint id = value;

                    // IDs above 4294967040 are clamped to that value, so 4294967295 is stored as
                    // 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _HUD001Beamforming_MicFILTER_4.ID = id;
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
                return _HUD001Beamforming_MicFILTER_4.RmrLabel;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.RmrLabel)
                {
                    string rmrlabel = value;

                    // Labels up to 255 characters are accepted, and longer ones keep the previous
                    // label. RmrLabel appears in no config, macro or payload output.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001Beamforming_MicFILTER_4.RmrLabel = rmrlabel;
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
                return _HUD001Beamforming_MicFILTER_4.RmrType;
            }

            set
            {
                if (value != _HUD001Beamforming_MicFILTER_4.RmrType)
                {
                    string rmrtype = value;

                    // The limit is the same 255 characters as RmrLabel. RmrType is likewise only
                    // stored, compared in Equals and notified.
                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001Beamforming_MicFILTER_4.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// The ParameterNumber values 1 to 7 are the same numbers written into GetEPAConfigString
        /// lines and matched in the GetEPAMacroString switch. Changing one here does not update
        /// those literal numbers.
        /// </summary>
        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Each MaxParameterSize is the slot width used by GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload. For the string fields it also equals the
        /// length limit in that field's validator.
        /// </summary>
        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get { return 1637; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID
        {
            get { return 1638; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get { return 1639; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get { return 1640; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID
        {
            get { return 1641; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 1642; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get { return 1643; }
        }

        /// <summary>
        /// ID has parameter number 0 and size 0, so it adds nothing to the payload length and is
        /// not written into the payload. It travels only in the config prefix.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// RmrLabel and RmrType use parameter number 0 and size 0. No EPA method in this class
        /// emits them.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Resets every property through its setter, so each one is validated and notified like a
        /// user assignment. Numeric fields go to 0 and strings to "".
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY = "";
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT = "";
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_BW = "";
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies all ten properties through this instance's setters, in the same order they are
        /// declared. With notifications on, listeners get one event per property.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicFILTER_4 hud001beamforming_micfilter_4)
        {
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_BW = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW;
            this.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE = hud001beamforming_micfilter_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            this.ID = hud001beamforming_micfilter_4.ID;
            this.RmrLabel = hud001beamforming_micfilter_4.RmrLabel;
            this.RmrType = hud001beamforming_micfilter_4.RmrType;
        }

        /// <summary>
        /// Value equality over all ten stored fields, with strings compared by content. A null or
        /// different-type argument fails the is test and returns false. An instance of a derived
        /// type passes the test and is compared on these fields only.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001Beamforming_MicFILTER_4 &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW &&
                   _HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE &&
                   _HUD001Beamforming_MicFILTER_4.ID == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.ID &&
                   _HUD001Beamforming_MicFILTER_4.RmrLabel == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.RmrLabel &&
                   _HUD001Beamforming_MicFILTER_4.RmrType == ((CHUD001Beamforming_MicFILTER_4)other)._HUD001Beamforming_MicFILTER_4.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_TYPE(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE) ||
                   IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_FCY(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_FCY) ||
                   IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_GAIN(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN) ||
                   IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE) ||
                   IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_SFT(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_SFT) ||
                   IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_BW(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_BW) ||
                   IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE(_HUD001Beamforming_MicFILTER_4.HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE) ||
                   IsValidID(_HUD001Beamforming_MicFILTER_4.ID) ||
                   IsValidRmrLabel(_HUD001Beamforming_MicFILTER_4.RmrLabel) ||
                   IsValidRmrType(_HUD001Beamforming_MicFILTER_4.RmrType);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the default prefix "13,<ID>,". For example, ID 5 gives "13,5,", and every
            // line below starts with it.
            String configBeginning = String.Format("{0},{1},", (ushort)13, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter, to whatever configString already
        /// holds. Callers can pass their own prefix in place of the ID-based one.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Each line reads prefix, 13, parameter number, value. For example, with prefix
            // "13,5," and TYPE 3 the line is "13,5,13,1,3" followed by CRLF. String values are
            // written as they are, so an empty FCY yields a line ending in a comma.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 1, HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 2, HUD001Beamforming_MicFILTER_4_FILTER_4_FCY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 3, HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 4, HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 5, HUD001Beamforming_MicFILTER_4_FILTER_4_SFT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 6, HUD001Beamforming_MicFILTER_4_FILTER_4_BW);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, 7, HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString instead of appending to it, and has no trailing comma. For
            // example, ID 5 gives "13,5".
            configString = String.Format("{0},{1}", (ushort)13, ID);
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // Cleared first, so a call with a sub-block other than 13 or a parameter outside 1..7
            // returns an empty string.
            macrostring = String.Empty;

            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The output is prefix, a comma, then the current value. For example,
                        // prefix "P" with parameter 3 and GAIN "2.5" would give "P,2.5" from the
                        // GAIN case.
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_SFT);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_BW);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Adds up the slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43.
            UInt32 tempLength = HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + HUD001Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize + HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            // The length is returned as decimal text, so with the current sizes it is always "43".
            payloadLength = String.Format("{0}", tempLength);
        }

        /// <summary>
        /// Appends to the existing payload in parameter order 1 to 7. TYPE and ENABLE go through
        /// the C1Packet number formatter with their MaxParameterSize. The string fields are
        /// padded with NUL characters to their MaxParameterSize.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The third argument is the digit count of the value's decimal text. For example, TYPE
            // 11 passes 2.
            payload = payload + C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE, HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
            // PadRight only adds NULs and never shortens a string. The fixed width depends on the
            // FCY validator having kept the value at 10 characters or fewer. For example, "1000"
            // becomes "1000" plus 6 NULs.
            payload = payload + HUD001Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight((Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            payload = payload + HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight((Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            payload = payload + HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight((Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload = payload + HUD001Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight((Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            payload = payload + HUD001Beamforming_MicFILTER_4_FILTER_4_BW.PadRight((Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            payload = payload + C1Packet.ConvertNumberToString(HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE, HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the payload layout produced by GetEPACommandPayload, field by field. The setters
        /// clamp, validate and notify each value as it is read.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // A single cursor shared by all seven reads. The order of the reads below must match
            // the write order in GetEPACommandPayload, or every later field shifts.
            Int32 index = 0;

            // index is passed by ref so the helper can move it past the TYPE slot. The string
            // reads after this advance it themselves. Convert.ToByte throws for numbers outside
            // 0..255, and values inside that range are then clamped to 11 by the setter.
            HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload ends before this
            // 10-character slot. Trim('\0') removes the NUL padding from both ends.
            HUD001Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(index, (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
            // The cursor is advanced by the full slot width, not by the trimmed length, so the
            // next field starts at the correct offset.
            index += (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize;
            HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(index, (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
            index += (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize;
            HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(index, (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
            index += (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
            HUD001Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(index, (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
            index += (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize;
            HUD001Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(index, (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
            index += (Int32)HUD001Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize;
            // ENABLE is read from the current cursor, after the 34 characters of string slots.
            // Values above 2 are clamped by the setter.
            HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Calling it with no argument turns notifications back on. Switching them off before a
        /// bulk load such as SetEPACommandPayload suppresses the per-property events, and nothing
        /// is raised afterward to make up for them.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Accepts only codes 0 to 11. This is the same range the TYPE setter clamps to.
        /// </summary>
        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_TYPE(byte hud001beamforming_micfilter_4_filter_4_type)
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_type < 0 || hud001beamforming_micfilter_4_filter_4_type > 11)
            {
                isValid = false;
            }
            else if (hud001beamforming_micfilter_4_filter_4_type % 1 != 0 && hud001beamforming_micfilter_4_filter_4_type != 11)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and any string longer than 10 characters. An empty string is accepted.
        /// </summary>
        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_FCY(string hud001beamforming_micfilter_4_filter_4_fcy) 
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_fcy == null || hud001beamforming_micfilter_4_filter_4_fcy.Length < 0 || hud001beamforming_micfilter_4_filter_4_fcy.Length > 10)
            {
                isValid = false;
            } 

            return isValid;
        }

        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_GAIN(string hud001beamforming_micfilter_4_filter_4_gain) 
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_gain == null || hud001beamforming_micfilter_4_filter_4_gain.Length < 0 || hud001beamforming_micfilter_4_filter_4_gain.Length > 7)
            {
                isValid = false;
            } 

            return isValid;
        }

        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_SLOPE(string hud001beamforming_micfilter_4_filter_4_slope) 
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_slope == null || hud001beamforming_micfilter_4_filter_4_slope.Length < 0 || hud001beamforming_micfilter_4_filter_4_slope.Length > 7)
            {
                isValid = false;
            } 

            return isValid;
        }

        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_SFT(string hud001beamforming_micfilter_4_filter_4_sft) 
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_sft == null || hud001beamforming_micfilter_4_filter_4_sft.Length < 0 || hud001beamforming_micfilter_4_filter_4_sft.Length > 3)
            {
                isValid = false;
            } 

            return isValid;
        }

        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_BW(string hud001beamforming_micfilter_4_filter_4_bw) 
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_bw == null || hud001beamforming_micfilter_4_filter_4_bw.Length < 0 || hud001beamforming_micfilter_4_filter_4_bw.Length > 7)
            {
                isValid = false;
            } 

            return isValid;
        }

        /// <summary>
        /// Accepts only codes 0 to 2, which matches the ENABLE setter's clamp.
        /// </summary>
        protected Boolean IsValidHUD001Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte hud001beamforming_micfilter_4_filter_4_enable)
        {
            Boolean isValid = true;

            if (hud001beamforming_micfilter_4_filter_4_enable < 0 || hud001beamforming_micfilter_4_filter_4_enable > 2)
            {
                isValid = false;
            }
            else if (hud001beamforming_micfilter_4_filter_4_enable % 1 != 0 && hud001beamforming_micfilter_4_filter_4_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }
	
        /// <summary>
        /// Accepts any uint up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            Boolean isValid = true;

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

        /// <summary>
        /// Rejects null and strings over 255 characters. An empty label is valid and is the
        /// default.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel) 
        {
            Boolean isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            } 

            return isValid;
        }
	
        protected Boolean IsValidRmrType(string rmrtype) 
        {
            Boolean isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            } 

            return isValid;
        }
	#endregion

        #region Public Event Handlers

        /// <summary>
        /// Declared virtual, so derived classes can override how subscribers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // The flag is checked again here, so a derived class that calls OnPropertyChanged
            // directly is also silenced while notifications are off. Handlers run synchronously on
            // the caller's thread, and the sender is this instance.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
