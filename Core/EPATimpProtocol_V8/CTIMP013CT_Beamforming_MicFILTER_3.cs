/*
 * Holds one filter's settings (a type byte, five short text values and an enable byte) plus an ID
 * and two label strings, and converts them to and from several text encodings tagged with block
 * number 13. Every write goes through a public property setter that clamps numeric values, checks
 * lengths and then raises PropertyChanged when _SendNotification is set. The constructors,
 * SetValues, SetDefaultValues and SetEPACommandPayload all share that path. GetEPAConfigString,
 * GetEPAMacroString and GetEPACommandPayload read the current values, and SetEPACommandPayload
 * parses the fixed-width layout that GetEPACommandPayload builds. The static ParameterNumber and
 * MaxParameterSize properties tie these encodings together: parameter numbers 1 to 7 index the
 * fields in the text lines, and the sizes fix the payload widths.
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
    /// Implements INotifyPropertyChanged so bound views see every property assignment; batch
    /// updates can switch the events off with SetSendNotification.
    /// </summary>
    public class CTIMP013CT_Beamforming_MicFILTER_3 : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Single backing store for all ten values; the properties read and write its fields
        /// directly, and Equals compares two instances field by field through it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013CT_Beamforming_MicFILTER_3
        {
            /// <summary>
            /// Kept in 0 to 11 by the property setter.
            /// </summary>
            public byte TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// The five string fields hold at most 10, 7, 7, 3 and 7 characters respectively, the
            /// same widths the command payload reserves for them.
            /// </summary>
            public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
            public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
            public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Kept in 0 to 2 by the property setter.
            /// </summary>
            public byte TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// ID, RmrLabel and RmrType are stored, copied and compared but not written into the
            /// command payload; ID appears only in the config-line prefix and the group string.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #endregion

        #region Members

        /// <summary>
        /// Being a struct field, its members start at zero and null until the constructor assigns
        /// them.
        /// </summary>
        private STIMP013CT_Beamforming_MicFILTER_3 _TIMP013CT_Beamforming_MicFILTER_3;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; checked both in each setter and in OnPropertyChanged, so false suppresses
        /// every change event.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// No handler can be attached yet while the constructor runs, so the assignments below
        /// raise no events.
        /// </summary>
        public CTIMP013CT_Beamforming_MicFILTER_3()
        {
            // The strings are made non-null directly on the struct first, so getters never return
            // null even if an override of SetDefaultValues leaves some of them unset.
            _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_3.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_3.RmrType = string.Empty;
            // A virtual call from the constructor: an override in a derived class runs before that
            // class's own constructor body, so it cannot rely on that class's fields being
            // initialised.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds a copy by first applying defaults through this() and then copying each value
        /// through the setters, so the copied values are clamped and validated again; a null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013CT_Beamforming_MicFILTER_3(CTIMP013CT_Beamforming_MicFILTER_3 timp013ct_beamforming_micfilter_3)
            : this()
        {
            // Runs after the defaults are in place, so each value the source holds overwrites its
            // default one at a time.
            SetValues(timp013ct_beamforming_micfilter_3);
        }

        ~CTIMP013CT_Beamforming_MicFILTER_3()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setter clamps to 0..11, validates and stores; a value outside the range is clamped
        /// rather than rejected, so setting 200 stores 11.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            }
            set
            {
                // An equal value skips the clamp and store, but the change event below still
                // fires.
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte timp013ct_beamforming_micfilter_3_filter_3_type = value;
                    // Clamping comes before validation so an out-of-range byte becomes the nearest
                    // bound instead of being dropped.
                    if (timp013ct_beamforming_micfilter_3_filter_3_type > 11)
                        timp013ct_beamforming_micfilter_3_filter_3_type = 11;
                    if (timp013ct_beamforming_micfilter_3_filter_3_type < 0)
                        timp013ct_beamforming_micfilter_3_filter_3_type = 0;
                    // The check runs after clamping, so any rule in the validator beyond the range
                    // also applies before the store.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(timp013ct_beamforming_micfilter_3_filter_3_type))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = timp013ct_beamforming_micfilter_3_filter_3_type;
                }
                // Raised whether the value changed, was clamped or was rejected, as long as
                // notifications are on.
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE");
            }
        }

        /// <summary>
        /// A null or over-long string fails the check and leaves the previous value in place
        /// without any error; an 11-character string is ignored because the limit is 10.
        /// </summary>
        public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // counts as no change.
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY)
                {
                    string timp013ct_beamforming_micfilter_3_filter_3_fcy = value;
                    // The string setters have no clamp: validation alone decides, so a rejected
                    // value is dropped rather than shortened to fit.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY(timp013ct_beamforming_micfilter_3_filter_3_fcy))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY = timp013ct_beamforming_micfilter_3_filter_3_fcy;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY");
            }
        }

        /// <summary>
        /// Same pattern as the FCY setter with a 7-character limit.
        /// </summary>
        public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN)
                {
                    string timp013ct_beamforming_micfilter_3_filter_3_gain = value;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(timp013ct_beamforming_micfilter_3_filter_3_gain))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = timp013ct_beamforming_micfilter_3_filter_3_gain;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN");
            }
        }

        /// <summary>
        /// Same pattern with a 7-character limit.
        /// </summary>
        public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string timp013ct_beamforming_micfilter_3_filter_3_slope = value;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(timp013ct_beamforming_micfilter_3_filter_3_slope))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp013ct_beamforming_micfilter_3_filter_3_slope;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE");
            }
        }

        /// <summary>
        /// Same pattern with a 3-character limit, the narrowest text field in the payload.
        /// </summary>
        public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT)
                {
                    string timp013ct_beamforming_micfilter_3_filter_3_sft = value;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT(timp013ct_beamforming_micfilter_3_filter_3_sft))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT = timp013ct_beamforming_micfilter_3_filter_3_sft;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT");
            }
        }

        /// <summary>
        /// Same pattern with a 7-character limit.
        /// </summary>
        public string TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW)
                {
                    string timp013ct_beamforming_micfilter_3_filter_3_bw = value;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW(timp013ct_beamforming_micfilter_3_filter_3_bw))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW = timp013ct_beamforming_micfilter_3_filter_3_bw;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW");
            }
        }

        /// <summary>
        /// Setter clamps to 0..2, so setting 5 stores 2.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte timp013ct_beamforming_micfilter_3_filter_3_enable = value;
                    // With this clamp, 2 stays 2 and 3 becomes 2.
                    if (timp013ct_beamforming_micfilter_3_filter_3_enable > 2)
                        timp013ct_beamforming_micfilter_3_filter_3_enable = 2;
                    if (timp013ct_beamforming_micfilter_3_filter_3_enable < 0)
                        timp013ct_beamforming_micfilter_3_filter_3_enable = 0;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(timp013ct_beamforming_micfilter_3_filter_3_enable))
                        _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp013ct_beamforming_micfilter_3_filter_3_enable;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE");
            }
        }

        /// <summary>
        /// Setter clamps to at most 4294967040, which is 255 below uint.MaxValue; setting
        /// uint.MaxValue stores 4294967040.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.ID;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.ID)
                {
                    uint id = value;
                    // For a uint only this upper bound can take effect.
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;
                    if (IsValidID(id))
                        _TIMP013CT_Beamforming_MicFILTER_3.ID = id;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Up to 255 characters; not part of any EPA string or payload built by this class.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.RmrLabel;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP013CT_Beamforming_MicFILTER_3.RmrLabel = rmrlabel;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same 255-character limit as RmrLabel; only stored, copied and compared.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013CT_Beamforming_MicFILTER_3.RmrType;
            }
            set
            {
                if (value != _TIMP013CT_Beamforming_MicFILTER_3.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP013CT_Beamforming_MicFILTER_3.RmrType = rmrtype;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// Each field has three constants: its parameter number (the index written in config lines
        /// and matched by GetEPAMacroString), its payload width in characters, and an ID number.
        /// The IDs 3095 to 3101 run in field order.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID { get { return 3095; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID { get { return 3096; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID { get { return 3097; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 3098; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID { get { return 3099; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID { get { return 3100; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// The ENABLE slot is 6 characters wide although the setter keeps its value at 2 or below.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 3101; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0; the ID size is still added in
        /// GetEPAPayloadLength but contributes nothing.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Methods

        /// <summary>
        /// Goes through the setters, so each reset raises PropertyChanged when notifications are on
        /// and a handler is attached; derived classes can override it to supply other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Type and enable reset to 0 and every string to empty, all inside their valid ranges,
            // so each assignment is stored.
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY = "";
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = "";
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = "";
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT = "";
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW = "";
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all ten values through the setters in declaration order; each assignment may
        /// raise an event, so callers doing many copies can turn notifications off first.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicFILTER_3 timp013ct_beamforming_micfilter_3)
        {
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp013ct_beamforming_micfilter_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            ID = timp013ct_beamforming_micfilter_3.ID;
            RmrLabel = timp013ct_beamforming_micfilter_3.RmrLabel;
            RmrType = timp013ct_beamforming_micfilter_3.RmrType;
        }

        /// <summary>
        /// Two instances are equal when the other object is this class or derived from it and all
        /// ten stored values match, with strings compared by content.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is-check comes first so the casts that follow cannot fail; a null argument
            // yields false.
            return (other is CTIMP013CT_Beamforming_MicFILTER_3
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW
                && _TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE
                && _TIMP013CT_Beamforming_MicFILTER_3.ID == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.ID
                && _TIMP013CT_Beamforming_MicFILTER_3.RmrLabel == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.RmrLabel
                && _TIMP013CT_Beamforming_MicFILTER_3.RmrType == ((CTIMP013CT_Beamforming_MicFILTER_3)other)._TIMP013CT_Beamforming_MicFILTER_3.RmrType
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE)
                || IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY)
                || IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN)
                || IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                || IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT)
                || IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW)
                || IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(_TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                || IsValidID(_TIMP013CT_Beamforming_MicFILTER_3.ID)
                || IsValidRmrLabel(_TIMP013CT_Beamforming_MicFILTER_3.RmrLabel)
                || IsValidRmrType(_TIMP013CT_Beamforming_MicFILTER_3.RmrType)
            );
        }

        /// <summary>
        /// Starts the prefix with the block number and ID, so ID 5 gives "13,5,", and leaves the
        /// line building to the overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // ID prints in plain decimal with no padding.
            string configBeginning = string.Format("{0},{1},", 13, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per filter field, to configString without
        /// clearing it. Each line is the caller's prefix, the block number 13, the parameter number
        /// and the value; with prefix "13,5," and TYPE 3 the first line is "13,5,13,1,3". Bytes
        /// print as decimal and strings as stored, so an empty string yields a line ending in a
        /// comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers 1 to 7 here are the same indexes the ParameterNumber constants
            // hold, so the two must stay in step.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 1, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 2, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 3, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 4, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 5, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 6, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 7, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
        }

        /// <summary>
        /// Replaces configString rather than appending; ID 5 gives "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 13, ID);
        }

        /// <summary>
        /// Builds "prefix,value" for one field picked by parameter number; prefix "P", parameter 6
        /// and BW "2.0" give "P,2.0". A sub-block other than 13 or a parameter outside 1..7 leaves
        /// macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so every unmatched case returns an empty string rather than the
            // caller's old text.
            macrostring = string.Empty;
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // The outer switch is on sub-block and the inner on parameter number; only block 13 is
            // handled by this class.
            switch (subBlockNumber)
            {
                case 13:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sums the widths of the seven payload fields and ID: 3+10+7+7+3+7+6+0 = 43, returned as
        /// "43". The five string fields account for 34 of these, and the setters never let them
        /// exceed their widths.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Every term is static, so the result does not depend on the current values.
            uint packetLength =
                TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
                + TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
                + TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
                + TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
                + TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
                + TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize
                + TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
                + ID_MaxParameterSize;
            // Formatted as plain decimal with no padding.
            payloadLength = string.Format("{0}", packetLength);
        }

        /// <summary>
        /// Appends to the caller's string rather than replacing it, so several blocks can be
        /// chained into one payload. The two byte fields go through C1Packet at their
        /// MaxParameterSize widths. The five string fields are padded with NUL characters to their
        /// MaxParameterSize widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the value, so 11 gives 2 and 0
            // gives 1.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // PadRight only lengthens; the setter's length check keeps FCY at 10 characters or
            // fewer, so this slot is always exactly 10 wide. "1000" becomes "1000" followed by six
            // NULs.
            payload += TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // Same conversion as TYPE, using the wider 6-character slot.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields back in the same order GetEPACommandPayload writes them and assigns
        /// them through the setters, so clamping, length checks and change events all apply. A
        /// payload too short for any Substring throws ArgumentOutOfRangeException, and the fields
        /// assigned before that point keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared cursor: passed by ref to the numeric reads so they can move it, and advanced
            // by hand after each text field.
            int offset = 0;
            // TYPE is read first, with its 3-character width as the size argument.
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // The hard-coded lengths 10, 7, 7, 3 and 7 equal the MaxParameterSize values and must
            // change with them. If the TYPE read leaves offset at 3, FCY spans characters 3 to 12,
            // GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29, BW 30 to 36, and ENABLE starts at 37.
            // Trim removes NULs from both ends of each slot.
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY = (payload.Substring(offset, 10)).Trim('\0');
            offset += 10;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = (payload.Substring(offset, 7)).Trim('\0');
            offset += 7;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = (payload.Substring(offset, 7)).Trim('\0');
            offset += 7;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT = (payload.Substring(offset, 3)).Trim('\0');
            offset += 3;
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW = (payload.Substring(offset, 7)).Trim('\0');
            offset += 7;
            // ENABLE is read last; any characters after it in the payload are not read.
            TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets if the Data Model should send a notification when a property changes.
        /// Sending notifications takes a LOT of time. Setting this flag to false before
        /// setting a bunch of properties will speed things up greatly.
        /// </summary>
        /// <param name="send">True to send notifications, false to not send them.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Accepts 0 through 11, the same range the setter clamps to, so a clamped value always
        /// passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE(byte timp013ct_beamforming_micfilter_3_filter_3_type)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_type < 0 || timp013ct_beamforming_micfilter_3_filter_3_type > 11)
                valid = false;
            else if ((timp013ct_beamforming_micfilter_3_filter_3_type % 1) != 0 && (timp013ct_beamforming_micfilter_3_filter_3_type != 11))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Only null or more than 10 characters fail; the empty string is valid, which is what the
        /// defaults use.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY(string timp013ct_beamforming_micfilter_3_filter_3_fcy)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_fcy == null || timp013ct_beamforming_micfilter_3_filter_3_fcy.Length < 0 || timp013ct_beamforming_micfilter_3_filter_3_fcy.Length > 10)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN(string timp013ct_beamforming_micfilter_3_filter_3_gain)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_gain == null || timp013ct_beamforming_micfilter_3_filter_3_gain.Length < 0 || timp013ct_beamforming_micfilter_3_filter_3_gain.Length > 7)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE(string timp013ct_beamforming_micfilter_3_filter_3_slope)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_slope == null || timp013ct_beamforming_micfilter_3_filter_3_slope.Length < 0 || timp013ct_beamforming_micfilter_3_filter_3_slope.Length > 7)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT(string timp013ct_beamforming_micfilter_3_filter_3_sft)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_sft == null || timp013ct_beamforming_micfilter_3_filter_3_sft.Length < 0 || timp013ct_beamforming_micfilter_3_filter_3_sft.Length > 3)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW(string timp013ct_beamforming_micfilter_3_filter_3_bw)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_bw == null || timp013ct_beamforming_micfilter_3_filter_3_bw.Length < 0 || timp013ct_beamforming_micfilter_3_filter_3_bw.Length > 7)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 2, matching the setter's clamp.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte timp013ct_beamforming_micfilter_3_filter_3_enable)
        {
            bool valid = true;
            if (timp013ct_beamforming_micfilter_3_filter_3_enable < 0 || timp013ct_beamforming_micfilter_3_filter_3_enable > 2)
                valid = false;
            else if ((timp013ct_beamforming_micfilter_3_filter_3_enable % 1) != 0 && (timp013ct_beamforming_micfilter_3_filter_3_enable != 2))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts every value up to 4294967040, the setter's clamp bound.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if ((id % 1) != 0 && (id != 4294967040))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Null or over 255 characters fail; RmrType uses the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            return valid;
        }

        #endregion

        #region Notifications

        /// <summary>
        /// Virtual, so a derived class may replace the event; OnPropertyChanged raises it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this after its store step; the extra _SendNotification check keeps
        /// events off even when derived code calls it directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions are needed: with no subscribers there is nothing to call, and the
            // flag lets batch updates stay silent.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
