/*
 * Holds one speaker filter's settings and converts them to and from comma-separated and
 * fixed-width string forms. The settings are a type code, five short text values, an enable code,
 * an ID and two free-text labels. All state lives in one private struct; apart from the
 * constructor's initial empty strings, only the public setters write to it. The setters clamp
 * numeric inputs, reject strings that are null or too long, and raise PropertyChanged unless
 * notifications are switched off. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all assign through those setters, so every path in gets the same checks.
 * GetEPACommandPayload and SetEPACommandPayload share one field order and fixed widths, and must
 * be changed together.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Each setter raises PropertyChanged with its own property name, so a listener bound by name
    /// sees events for all ten public properties.
    /// </summary>
    public class CTIMP014Bma360_SpeakerFILTER_2 : INotifyPropertyChanged
    {
        #region Declarations
        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order with no padding. Within this class
        /// the struct is used only as a plain value holder, read and written through the
        /// properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bma360_SpeakerFILTER_2
        {
            /// <summary>
            /// Only the two byte fields and the uint ID are numeric; the five filter values are
            /// kept as strings. They are checked only for length, never parsed.
            /// </summary>
            public byte TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW;
            public byte TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// This is the single store for every value. Getters return its fields directly, and Equals
        /// compares its fields without going through the properties.
        /// </summary>
        private STIMP014Bma360_SpeakerFILTER_2 _TIMP014Bma360_SpeakerFILTER_2;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked in every setter and again inside OnPropertyChanged. SetSendNotification is the
        /// only method that changes it, and it starts as true.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructor
        /// <summary>
        /// No listener can be attached yet, so the events SetDefaultValues raises here reach
        /// nobody.
        /// </summary>
        public CTIMP014Bma360_SpeakerFILTER_2() : base()
        {
            // Strings start empty rather than null, so each field already holds a value its
            // validator accepts. The setters reject null, so a null here could never be replaced
            // by one.
            _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY = System.String.Empty;
            _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN = System.String.Empty;
            _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = System.String.Empty;
            _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT = System.String.Empty;
            _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW = System.String.Empty;
            _TIMP014Bma360_SpeakerFILTER_2.RmrLabel = System.String.Empty;
            _TIMP014Bma360_SpeakerFILTER_2.RmrType = System.String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults and then copies every value through the setters, so copied
        /// values are clamped and validated again. A null argument throws as soon as its first
        /// property is read.
        /// </summary>
        public CTIMP014Bma360_SpeakerFILTER_2(CTIMP014Bma360_SpeakerFILTER_2 timp014bma360_speakerfilter_2)
            : this()
        {
            SetValues(timp014bma360_speakerfilter_2);
        }

        ~CTIMP014Bma360_SpeakerFILTER_2()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The filter type is a byte limited to 0–11.
        /// </summary>
        public byte TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                // When the value equals the current one, clamping and storing are skipped, but the
                // change event below is still raised.
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE)
                {
                    byte value2 = value;
                    // Out-of-range input is clamped rather than rejected: assigning 200 stores 11.
                    if (value2 > 11)
                    {
                        value2 = 11;
                    }

                    if (value2 < 0)
                    {
                        value2 = 0;
                    }

                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE = value2;
                    }
                }

                // This runs whether the value was stored, rejected or unchanged, so listeners can
                // get an event for an assignment that changed nothing.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE");
                }
            }
        }

        /// <summary>
        /// Any string of up to 10 characters is accepted, and so is an empty one. Null or a longer
        /// string fails validation, so the previous value stays.
        /// </summary>
        public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY)
                {
                    string value2 = value;
                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY");
                }
            }
        }

        /// <summary>
        /// Limited to 7 characters, matching its width in the command payload. A rejected
        /// assignment leaves the old text and still notifies.
        /// </summary>
        public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN)
                {
                    string value2 = value;
                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN");
                }
            }
        }

        /// <summary>
        /// The 7-character limit here must stay equal to the 7-character slot SetEPACommandPayload
        /// reads for this field.
        /// </summary>
        public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE)
                {
                    string value2 = value;
                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE");
                }
            }
        }

        /// <summary>
        /// The shortest text field, capped at 3 characters to fit its 3-character payload slot.
        /// </summary>
        public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT)
                {
                    string value2 = value;
                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT");
                }
            }
        }

        /// <summary>
        /// Capped at 7 characters. It is written last among the text fields in the payload, just
        /// before ENABLE.
        /// </summary>
        public string TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW)
                {
                    string value2 = value;
                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW");
                }
            }
        }

        /// <summary>
        /// Clamped to 0–2, so assigning 5 stores 2. It is written after BW, the last field of the
        /// payload.
        /// </summary>
        public byte TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE)
                {
                    byte value2 = value;
                    if (value2 > 2)
                    {
                        value2 = 2;
                    }

                    if (value2 < 0)
                    {
                        value2 = 0;
                    }

                    if (IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it; for example uint.MaxValue, 4294967295,
        /// becomes 4294967040. ID forms the second item of the config prefix but is not part of the
        /// command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.ID;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.ID)
                {
                    uint value2 = value;
                    if (value2 > 4294967040u)
                    {
                        value2 = 4294967040u;
                    }

                    if (value2 < 0u)
                    {
                        value2 = 0u;
                    }

                    if (IsValidID(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.ID = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts up to 255 characters. Neither this label nor RmrType is written to any config,
        /// macro or payload string built here.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.RmrLabel)
                {
                    string value2 = value;
                    if (IsValidRmrLabel(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.RmrLabel = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Shares RmrLabel's 255-character limit and its null rejection.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014Bma360_SpeakerFILTER_2.RmrType;
            }
            set
            {
                if (value != _TIMP014Bma360_SpeakerFILTER_2.RmrType)
                {
                    string value2 = value;
                    if (IsValidRmrType(value2))
                    {
                        _TIMP014Bma360_SpeakerFILTER_2.RmrType = value2;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Every field has three static constants. ParameterNumber (1–7 for the filter fields)
        /// matches the parameter column written by GetEPAConfigString and the case chosen in
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// MaxParameterSize is summed by GetEPAPayloadLength and passed as the width for TYPE's
        /// number conversion in both payload methods.
        /// </summary>
        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// PropertyID values are fixed numbers, returned as they are; 3994–4000 run in step with
        /// parameters 1–7.
        /// </summary>
        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 3994;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// This value of 10 is also hard-coded as the FCY slot width in SetEPACommandPayload, so
        /// both must change together.
        /// </summary>
        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 3995;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 3996;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 3997;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 3998;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 3999;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 4000;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all have ParameterNumber 0 and MaxParameterSize 0. ID's size is
        /// still included in GetEPAPayloadLength, where it adds nothing.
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
        #endregion

        #region Methods
        /// <summary>
        /// Resets every field through its setter. Each line may therefore raise an event when
        /// notifications are on and the value was already different.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 0;
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY = "";
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN = "";
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = "";
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT = "";
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW = "";
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0u;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through this object's setters. The source's values therefore pass
        /// this object's clamping and validation, and each assignment can notify.
        /// </summary>
        public void SetValues(CTIMP014Bma360_SpeakerFILTER_2 timp014bma360_speakerfilter_2)
        {
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW;
            this.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = timp014bma360_speakerfilter_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
            this.ID = timp014bma360_speakerfilter_2.ID;
            this.RmrLabel = timp014bma360_speakerfilter_2.RmrLabel;
            this.RmrType = timp014bma360_speakerfilter_2.RmrType;
        }

        /// <summary>
        /// Compares all ten stored fields, including ID and both labels. Strings are compared by
        /// value with the == operator, and an object of any other type is never equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014Bma360_SpeakerFILTER_2 &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.ID == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.ID) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.RmrLabel == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.RmrLabel) &&
                (this._TIMP014Bma360_SpeakerFILTER_2.RmrType == ((CTIMP014Bma360_SpeakerFILTER_2)other)._TIMP014Bma360_SpeakerFILTER_2.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE) ||
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY) ||
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN) ||
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE) ||
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT) ||
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW) ||
                this.IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP014Bma360_SpeakerFILTER_2.TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE) ||
                this.IsValidID(_TIMP014Bma360_SpeakerFILTER_2.ID) ||
                this.IsValidRmrLabel(_TIMP014Bma360_SpeakerFILTER_2.RmrLabel) ||
                this.IsValidRmrType(_TIMP014Bma360_SpeakerFILTER_2.RmrType);
        }

        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and delegates. With ID 12 and TYPE 4, the first
        /// appended line is "3,12,3,1,4" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines to whatever configString already holds, one per
        /// filter parameter 1–7. Each line reads prefix, then 3, the parameter number and the
        /// current value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 1, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 2, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 3, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 4, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 5, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 6, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 7, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE);
        }

        /// <summary>
        /// This overwrites configString instead of appending to it, giving only "3,&lt;ID&gt;" with
        /// no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// The result is always cleared first, so any sub-block other than 3, or any parameter
        /// outside 1–7, returns an empty string. With prefix "P", parameter 2 and FCY "1000", the
        /// result is "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 3u)
            {
                switch (parameterNumber)
                {
                    default:
                        return;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize +
                            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize +
                            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize +
                            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
                            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize +
                            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize +
                            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
                            ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Writes the fields in the same order SetEPACommandPayload reads them. Only TYPE and
        /// ENABLE go through ConvertNumberToString with their maximum sizes. The five text fields
        /// are padded on the right with NULs to the widths the reader expects (FCY 10, GAIN 7,
        /// SLOPE 7, SFT 3, BW 7).
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the current value, so TYPE 11
            // passes 2 and TYPE 4 passes 1.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
            // PadRight never truncates. The setters cap each string at its width, so every text
            // piece is exactly that many characters long.
            payload += TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // Appends to any existing payload text, so a caller building a fresh payload must
            // start from an empty string.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses the layout that GetEPACommandPayload writes, in the same order. Every value goes
        /// through its setter, so parsed values are clamped or rejected like any other assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;

            // start is passed by ref, so the conversion can move it past TYPE. The fixed-width
            // reads below continue from wherever it is left.
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Each text field is a fixed slot: 10, 7, 7, 3 and 7 characters. Trim('\0') strips the
            // NUL padding, so "1000" followed by six NULs becomes "1000". A payload too short for
            // a slot makes Substring throw ArgumentOutOfRangeException.
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(start, 10).Trim('\0');
            start += 10;
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(start, 7).Trim('\0');
            start += 7;
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(start, 7).Trim('\0');
            start += 7;
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(start, 3).Trim('\0');
            start += 3;
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(start, 7).Trim('\0');
            start += 7;
            // ENABLE is read last, starting right after the BW slot, with its own maximum size.
            TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications off silences both the setters and OnPropertyChanged until this is
        /// called again with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts exactly the byte values 0 through 11 inclusive.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_TYPE(byte timp014bma360_speakerfilter_2_filter_2_type)
        {
            bool ret = true;
            if (timp014bma360_speakerfilter_2_filter_2_type < 0 || timp014bma360_speakerfilter_2_filter_2_type > 11)
            {
                ret = false;
            }
            else
            {
                if ((timp014bma360_speakerfilter_2_filter_2_type % 1) != 0 &&
                    (timp014bma360_speakerfilter_2_filter_2_type != 11))
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Fails for null and for strings longer than 10 characters; the empty string passes.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_FCY(string timp014bma360_speakerfilter_2_filter_2_fcy)
        {
            bool ret = true;
            if ((timp014bma360_speakerfilter_2_filter_2_fcy == null) ||
                ((timp014bma360_speakerfilter_2_filter_2_fcy.Length < 0) || (timp014bma360_speakerfilter_2_filter_2_fcy.Length > 10)))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same rule as FCY, with a limit of 7 characters.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_GAIN(string timp014bma360_speakerfilter_2_filter_2_gain)
        {
            bool ret = true;
            if ((timp014bma360_speakerfilter_2_filter_2_gain == null) ||
                ((timp014bma360_speakerfilter_2_filter_2_gain.Length < 0) || (timp014bma360_speakerfilter_2_filter_2_gain.Length > 7)))
            {
                ret = false;
            }

            return ret;
        }

        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(string timp014bma360_speakerfilter_2_filter_2_slope)
        {
            bool ret = true;
            if ((timp014bma360_speakerfilter_2_filter_2_slope == null) ||
                ((timp014bma360_speakerfilter_2_filter_2_slope.Length < 0) || (timp014bma360_speakerfilter_2_filter_2_slope.Length > 7)))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same rule, with a limit of 3 characters.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_SFT(string timp014bma360_speakerfilter_2_filter_2_sft)
        {
            bool ret = true;
            if ((timp014bma360_speakerfilter_2_filter_2_sft == null) ||
                ((timp014bma360_speakerfilter_2_filter_2_sft.Length < 0) || (timp014bma360_speakerfilter_2_filter_2_sft.Length > 3)))
            {
                ret = false;
            }

            return ret;
        }

        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_BW(string timp014bma360_speakerfilter_2_filter_2_bw)
        {
            bool ret = true;
            if ((timp014bma360_speakerfilter_2_filter_2_bw == null) ||
                ((timp014bma360_speakerfilter_2_filter_2_bw.Length < 0) || (timp014bma360_speakerfilter_2_filter_2_bw.Length > 7)))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Accepts exactly 0, 1 and 2.
        /// </summary>
        protected bool IsValidTIMP014Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(byte timp014bma360_speakerfilter_2_filter_2_enable)
        {
            bool ret = true;
            if (timp014bma360_speakerfilter_2_filter_2_enable < 0 || timp014bma360_speakerfilter_2_filter_2_enable > 2)
            {
                ret = false;
            }
            else
            {
                if ((timp014bma360_speakerfilter_2_filter_2_enable % 1) != 0 &&
                    (timp014bma360_speakerfilter_2_filter_2_enable != 2))
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Accepts every uint from 0 up to and including 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            else
            {
                if ((id % 1) != 0 &&
                    (id != 4294967040))
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Null fails, and so do labels longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if ((rmrlabel == null) ||
                ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                ret = false;
            }

            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if ((rmrtype == null) ||
                ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                ret = false;
            }

            return ret;
        }
        #endregion

        #region INotifyPropertyChanged Implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is at least one subscriber and notifications are on. It
        /// re-checks the same flag the setters already tested.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
