/*
 * Holds one filter's settings (a type code, five text fields and an enable code) plus an ID and
 * two label strings, and converts them to and from the text formats of the surrounding protocol.
 * Every write goes through a property setter that clamps or validates the value before storing it
 * in one private struct, then raises PropertyChanged unless notifications were turned off with
 * SetSendNotification. The static ParameterNumber and MaxParameterSize properties tie the
 * conversions together. Parameter numbers 1 to 7 label the config lines and select the macro
 * cases, and the sizes fix the field widths shared by GetEPACommandPayload, SetEPACommandPayload
 * and GetEPAPayloadLength. Only the seven filter fields travel in the payload and config lines; ID
 * appears in the prologue and group string, and the two label strings are only defaulted, copied,
 * compared and validated.
 */
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
using System.Collections.Generic;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged with the property's own name from every setter, including sets that
    /// leave the stored value unchanged, so listeners may see events that carry no real change.
    /// </summary>
    public class CTIMP013CT_Beamforming_MicFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all ten values in one place, so Equals can compare the whole state by reading
        /// fields directly while the setters act as the only write path. For the string fields, the
        /// bounds in the trailing notes are string lengths, matching the Length checks in the
        /// validators, not numeric ranges.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013CT_Beamforming_MicFILTER_1
        {
            public byte TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE; // Valid values: 0 <= x <= 11; Multiple values: false
            public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY; // Valid values: 0<= x <= 10; Multiple values: false
            public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN; // Valid values: 0<= x <= 7; Multiple values: false
            public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE; // Valid values: 0<= x <= 7; Multiple values: false
            public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT; // Valid values: 0<= x <= 3; Multiple values: false
            public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW; // Valid values: 0<= x <= 7; Multiple values: false
            public byte TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE; // Valid values: 0 <= x <= 2; Multiple values: false
            /// <summary>
            /// Although the note gives the full uint range, the ID setter caps the value at
            /// 4294967040, so uint.MaxValue is never stored here.
            /// </summary>
            public uint ID; // Valid values: 0 <= x <= 4.29497e+09; Multiple values: false
            public string RmrLabel; // Valid values: 0<= x <= 255; Multiple values: false
            public string RmrType; // Valid values: 0<= x <= 255; Multiple values: false
        }

        /// <summary>
        /// Backing store for every public property; getters read it directly and setters write it
        /// only after their clamp and validation steps.
        /// </summary>
        CTIMP013CT_Beamforming_MicFILTER_1.STIMP013CT_Beamforming_MicFILTER_1 _TIMP013CT_Beamforming_MicFILTER_1;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by every setter and again inside OnPropertyChanged; while false, no
        /// PropertyChanged event is raised. Within this class it changes only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013CT_Beamforming_MicFILTER_1()
        {
            // Gives each string field a non-null value directly, so the fields hold text even if
            // an override of SetDefaultValues skips them; GetEPACommandPayload calls PadRight on
            // these strings, which would throw on null.
            _TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_1.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicFILTER_1.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body. The property sets inside it raise events, but no
            // handler can be attached yet.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues pushes each source
        /// value through the setters, so the copy holds the same already-clamped values. A null
        /// argument makes SetValues throw a NullReferenceException.
        /// </summary>
        public CTIMP013CT_Beamforming_MicFILTER_1(CTIMP013CT_Beamforming_MicFILTER_1 timp013ct_beamforming_micfilter_1) : this()
        {
            this.SetValues(timp013ct_beamforming_micfilter_1);
        }

        ~CTIMP013CT_Beamforming_MicFILTER_1()
        {

        }

        public byte TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE
        {
            set
            {
                // The comparison uses the raw value before clamping, so setting 15 while 11 is
                // stored still passes this test, clamps to 11 and rewrites the same 11.
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE)
                {
                    byte timp013ct_beamforming_micfilter_1_filter_1_type = value;
                    // Out-of-range values are clamped rather than rejected: setting 15 stores 11,
                    // and the validator then accepts it.
                    if (timp013ct_beamforming_micfilter_1_filter_1_type > 11) timp013ct_beamforming_micfilter_1_filter_1_type = 11;
                    if (timp013ct_beamforming_micfilter_1_filter_1_type < 0) timp013ct_beamforming_micfilter_1_filter_1_type = 0;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(timp013ct_beamforming_micfilter_1_filter_1_type))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = timp013ct_beamforming_micfilter_1_filter_1_type;
                    }
                }
                // Sits outside the change test, so the event fires on every set, including a set
                // with the same value or one the validator refused.
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE; }
        }

        public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY)
                {
                    string timp013ct_beamforming_micfilter_1_filter_1_fcy = value;
                    // Text is not clamped; a null or over-long value fails validation and the old
                    // value stays. For example, an 11-character string leaves FCY unchanged but
                    // still raises the event below.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY(timp013ct_beamforming_micfilter_1_filter_1_fcy))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY = timp013ct_beamforming_micfilter_1_filter_1_fcy;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY; }
        }

        public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN)
                {
                    string timp013ct_beamforming_micfilter_1_filter_1_gain = value;
                    // Same rule as FCY with a 7-character limit; longer text is dropped and the
                    // previous GAIN kept.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(timp013ct_beamforming_micfilter_1_filter_1_gain))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = timp013ct_beamforming_micfilter_1_filter_1_gain;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN; }
        }

        public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE)
                {
                    string timp013ct_beamforming_micfilter_1_filter_1_slope = value;
                    // Same rule with a 7-character limit; null or longer text leaves SLOPE as it
                    // was.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(timp013ct_beamforming_micfilter_1_filter_1_slope))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp013ct_beamforming_micfilter_1_filter_1_slope;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE; }
        }

        public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT)
                {
                    string timp013ct_beamforming_micfilter_1_filter_1_sft = value;
                    // Same rule with a 3-character limit, the shortest text field, so for example
                    // "1234" is refused.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT(timp013ct_beamforming_micfilter_1_filter_1_sft))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT = timp013ct_beamforming_micfilter_1_filter_1_sft;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT; }
        }

        public string TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW)
                {
                    string timp013ct_beamforming_micfilter_1_filter_1_bw = value;
                    // Same rule with a 7-character limit; null or longer text leaves BW as it was.
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW(timp013ct_beamforming_micfilter_1_filter_1_bw))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW = timp013ct_beamforming_micfilter_1_filter_1_bw;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW; }
        }

        public byte TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE)
                {
                    byte timp013ct_beamforming_micfilter_1_filter_1_enable = value;
                    // Clamps rather than rejects values above 2: setting 9 stores 2.
                    if (timp013ct_beamforming_micfilter_1_filter_1_enable > 2) timp013ct_beamforming_micfilter_1_filter_1_enable = 2;
                    if (timp013ct_beamforming_micfilter_1_filter_1_enable < 0) timp013ct_beamforming_micfilter_1_filter_1_enable = 0;
                    if (IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(timp013ct_beamforming_micfilter_1_filter_1_enable))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp013ct_beamforming_micfilter_1_filter_1_enable;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE; }
        }

        public uint ID
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.ID)
                {
                    uint id = value;
                    // Clamps larger values to the cap: setting 4294967295 stores 4294967040.
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;
                    if (IsValidID(id))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.ID = id;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("ID");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.ID; }
        }

        public string RmrLabel
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.RmrLabel)
                {
                    string rmrlabel = value;
                    // Accepts any non-null text of up to 255 characters, including the empty
                    // string; other values leave RmrLabel unchanged.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.RmrLabel; }
        }

        public string RmrType
        {
            set
            {
                if (value != this._TIMP013CT_Beamforming_MicFILTER_1.RmrType)
                {
                    string rmrtype = value;
                    // Same 255-character, non-null rule as RmrLabel.
                    if (IsValidRmrType(rmrtype))
                    {
                        this._TIMP013CT_Beamforming_MicFILTER_1.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification)
                    OnPropertyChanged("RmrType");
            }
            get { return this._TIMP013CT_Beamforming_MicFILTER_1.RmrType; }
        }

        /// <summary>
        /// Matches the parameter number written on TYPE's config line and the macro case 1; the
        /// numbers 1 to 7 follow the order of the fields in the struct and the payload.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Width of TYPE in the command payload and its share of the 43-character total from
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get { return 3081; }
        }

        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Width of FCY's slot in the payload, equal to the length limit in its validator, so
        /// padding always yields exactly 10 characters.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID
        {
            get { return 3082; }
        }

        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// GAIN, SLOPE and BW all use 7, each matching its validator's length limit.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get { return 3083; }
        }

        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get { return 3084; }
        }

        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }
        /// <summary>
        /// SFT's width of 3 matches its 3-character validator limit.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID
        {
            get { return 3085; }
        }

        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID
        {
            get { return 3086; }
        }

        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// Width of ENABLE in the payload; it is the last field, so the payload ends 6 characters
        /// after BW.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get { return 3087; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0: they get no line in the
        /// config string and no slot in the payload. ID's zero size is still added in
        /// GetEPAPayloadLength without changing the total.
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

        /// <summary>
        /// Resets through the setters, so every assignment raises PropertyChanged while
        /// notifications are on. Strings become empty and numeric fields 0, and each of these
        /// values passes its validator.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY = "";
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT = "";
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW = "";
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies field by field through the setters in struct order, so each value is clamped or
        /// validated again and one event per property fires. The source must not be null.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicFILTER_1 timp013ct_beamforming_micfilter_1)
        {
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp013ct_beamforming_micfilter_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            ID = timp013ct_beamforming_micfilter_1.ID;
            RmrLabel = timp013ct_beamforming_micfilter_1.RmrLabel;
            RmrType = timp013ct_beamforming_micfilter_1.RmrType;
        }
        /// <summary>
        /// Compares the raw struct fields of both objects. Strings compare by content with ==, so
        /// two instances with equal text are equal even if they hold different string objects. A
        /// null or another type fails the is test and returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013CT_Beamforming_MicFILTER_1))
                return false;

            return
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.ID == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.ID) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.RmrLabel == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.RmrLabel) &&
                (this._TIMP013CT_Beamforming_MicFILTER_1.RmrType == ((CTIMP013CT_Beamforming_MicFILTER_1)other)._TIMP013CT_Beamforming_MicFILTER_1.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the checks with ||, so it returns true as soon as any single field passes. TYPE is
        /// held in 0 to 11 by its setter and starts at 0, so the first check succeeds for each
        /// instance and the rest are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE) ||
                 IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY) ||
                 IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN) ||
                 IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE) ||
                 IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT) ||
                 IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW) ||
                 IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(this._TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE) ||
                 IsValidID(this._TIMP013CT_Beamforming_MicFILTER_1.ID) ||
                 IsValidRmrLabel(this._TIMP013CT_Beamforming_MicFILTER_1.RmrLabel) ||
                 IsValidRmrType(this._TIMP013CT_Beamforming_MicFILTER_1.RmrType);
        }

        /// <summary>
        /// Builds the prologue "11,&lt;ID&gt;," and hands it on. With ID 5 and TYPE 3, the first
        /// line appended is "11,5,11,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string prologue = string.Format("{0},{1},", (ushort)11, ID);
            GetEPAConfigString(prologue, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per filter field. Each line holds
        /// configBeginning, block number 11, the parameter number 1 to 7 and the value. It uses +=,
        /// so any text already in configString is kept and the caller must clear it for a fresh
        /// string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Values here are written as plain text without padding, unlike the fixed-width
            // command payload, so an empty FCY gives a line ending in "11,2,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending to it. With ID 5 the result is "11,5", with
        /// no trailing comma, unlike the prologue above.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)11, this.ID);
        }

        /// <summary>
        /// Returns "prefix,value" for sub-block 11 with parameter numbers 1 to 7, and an empty
        /// string for any other pair. For example, prefix "P", sub-block 11, parameter 2 and FCY
        /// "1000" give "P,1000"; the output carries neither number.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unmatched sub-block or parameter number returns empty rather
            // than whatever text the caller passed in.
            macrostring = string.Empty;
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 11:
                    switch (parameterNumber)
                    {
                        case 1:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE);
                                break;
                            }
                        case 2:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY);
                                break;
                            }
                        case 3:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN);
                                break;
                            }
                        case 4:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE);
                                break;
                            }
                        case 5:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT);
                                break;
                            }
                        case 6:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW);
                                break;
                            }
                        case 7:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE);
                                break;
                            }
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the seven filter widths plus ID's zero: 3+10+7+7+3+7+6+0 = 43, returned as the text
        /// "43". This equals the length GetEPACommandPayload produces when each numeric field fills
        /// its stated width.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthValue = 0;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize;
            payloadLengthValue += CTIMP013CT_Beamforming_MicFILTER_1.ID_MaxParameterSize;
            // Overwrites payloadLength instead of appending to it.
            payloadLength = string.Format("{0}", payloadLengthValue);
        }

        /// <summary>
        /// Appends fields in the same order SetEPACommandPayload reads them. TYPE and ENABLE are
        /// widened to 3 and 6 characters by ConvertNumberToString. The text fields are padded with
        /// '\0' out to their MaxParameterSize, so SetEPACommandPayload finds each later field at
        /// its fixed offset.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the value, for example 2 for
            // 11 and 1 for 5.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE, CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
            // The validators cap each text field at its MaxParameterSize, so PadRight yields
            // exactly that width; FCY "1000" becomes "1000" followed by six '\0'. PadRight never
            // truncates, so the fixed width depends on the setters having refused longer text.
            payload += TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight((int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight((int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight((int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW.PadRight((int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE, CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them, using the same fixed
        /// widths. Each value passes through its setter, so numbers are clamped and one event per
        /// field fires. A payload shorter than expected makes Substring throw
        /// ArgumentOutOfRangeException, and fields read before that point stay updated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentPosition = 0;
            // currentPosition goes in by ref and is not advanced by hand afterwards, so the FCY
            // read starts wherever ConvertStringToNumber leaves it. Convert.ToByte throws
            // OverflowException for numbers above 255. Numbers from 12 to 255 pass and the setter
            // clamps them to 11.
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Trim strips the '\0' padding from both ends. The slice is at most 10 characters, so
            // the result always passes FCY's length check and is stored.
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring(currentPosition, (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim(new char[1] { '\0' });
            currentPosition += (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize;
            // With TYPE taking its 3 characters, GAIN starts at offset 13, SLOPE at 20, SFT at 27,
            // BW at 30 and ENABLE at 37, ending at 43.
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring(currentPosition, (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim(new char[1] { '\0' });
            currentPosition += (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(currentPosition, (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim(new char[1] { '\0' });
            currentPosition += (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring(currentPosition, (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim(new char[1] { '\0' });
            currentPosition += (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize;
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring(currentPosition, (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize).Trim(new char[1] { '\0' });
            currentPosition += (int)CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize;
            // ENABLE is read last, from the position left after BW; values above 2 are clamped by
            // the setter, so 9 is stored as 2.
            TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, CTIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications off silences every setter, including the bulk paths
        /// SetDefaultValues, SetValues and SetEPACommandPayload. Turning them back on does not
        /// replay events skipped in between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 to 11 inclusive. The setter clamps before calling, so every value that reaches
        /// it from the setter passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(byte timp013ct_beamforming_micfilter_1_filter_1_type)
        {
            bool validValue = true;
            if (timp013ct_beamforming_micfilter_1_filter_1_type < 0 || timp013ct_beamforming_micfilter_1_filter_1_type > 11)
            {
                validValue = false;
            }
            else if ((timp013ct_beamforming_micfilter_1_filter_1_type % 1 != 0) && (!(timp013ct_beamforming_micfilter_1_filter_1_type == 11)))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Rejects null and text longer than 10 characters; the empty string passes, so the default
        /// "" is valid.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY(string timp013ct_beamforming_micfilter_1_filter_1_fcy)
        {
            bool validValue = true;
            if ((timp013ct_beamforming_micfilter_1_filter_1_fcy == null) || (timp013ct_beamforming_micfilter_1_filter_1_fcy.Length < 0) || (timp013ct_beamforming_micfilter_1_filter_1_fcy.Length > 10))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Rejects null and text longer than 7 characters; empty text passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(string timp013ct_beamforming_micfilter_1_filter_1_gain)
        {
            bool validValue = true;
            if ((timp013ct_beamforming_micfilter_1_filter_1_gain == null) || (timp013ct_beamforming_micfilter_1_filter_1_gain.Length < 0) || (timp013ct_beamforming_micfilter_1_filter_1_gain.Length > 7))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Rejects null and text longer than 7 characters; empty text passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(string timp013ct_beamforming_micfilter_1_filter_1_slope)
        {
            bool validValue = true;
            if ((timp013ct_beamforming_micfilter_1_filter_1_slope == null) || (timp013ct_beamforming_micfilter_1_filter_1_slope.Length < 0) || (timp013ct_beamforming_micfilter_1_filter_1_slope.Length > 7))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Rejects null and text longer than 3 characters; empty text passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT(string timp013ct_beamforming_micfilter_1_filter_1_sft)
        {
            bool validValue = true;
            if ((timp013ct_beamforming_micfilter_1_filter_1_sft == null) || (timp013ct_beamforming_micfilter_1_filter_1_sft.Length < 0) || (timp013ct_beamforming_micfilter_1_filter_1_sft.Length > 3))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Rejects null and text longer than 7 characters; empty text passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW(string timp013ct_beamforming_micfilter_1_filter_1_bw)
        {
            bool validValue = true;
            if ((timp013ct_beamforming_micfilter_1_filter_1_bw == null) || (timp013ct_beamforming_micfilter_1_filter_1_bw.Length < 0) || (timp013ct_beamforming_micfilter_1_filter_1_bw.Length > 7))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Accepts 0, 1 and 2. The setter clamps larger values to 2 first, so they pass by the time
        /// they reach this check.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte timp013ct_beamforming_micfilter_1_filter_1_enable)
        {
            bool validValue = true;
            if (timp013ct_beamforming_micfilter_1_filter_1_enable < 0 || timp013ct_beamforming_micfilter_1_filter_1_enable > 2)
            {
                validValue = false;
            }
            else if ((timp013ct_beamforming_micfilter_1_filter_1_enable % 1 != 0) && (!(timp013ct_beamforming_micfilter_1_filter_1_enable == 2)))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Accepts 0 up to 4294967040 inclusive; larger values fail here, but the setter clamps
        /// them to the cap before calling.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool validValue = true;
            if (id < 0 || id > 4294967040)
            {
                validValue = false;
            }
            else if ((id % 1 != 0) && (!(id == 4294967040)))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Rejects null and text longer than 255 characters; the empty default passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validValue = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                validValue = false;
            }
            return validValue;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validValue = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                validValue = false;
            }
            return validValue;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared virtual, so a derived class can replace the add and remove behaviour;
        /// OnPropertyChanged raises it with the changed property's name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion
        /// <summary>
        /// Checks the notification flag again, so a derived class calling this method directly is
        /// still silenced while notifications are off. It does nothing when no handler is attached
        /// and passes this instance as the sender.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }

    }
}
