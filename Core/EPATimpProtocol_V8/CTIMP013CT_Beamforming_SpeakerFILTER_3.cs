/*
 * Stores one filter's settings (TYPE, FCY, GAIN, SLOPE, SFT, BW and ENABLE), an ID and two Rmr
 * text fields, and converts them to and from comma-separated config lines and a fixed-width
 * command payload. All values live in one private struct. The public property setters are the only
 * way to write them: they clamp byte and ID values, reject strings that are null or too long, and
 * raise PropertyChanged unless notifications are switched off. SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so defaults, copies and parsed replies get
 * the same checks. GetEPACommandPayload and SetEPACommandPayload must agree on field order and
 * widths, which come from the static MaxParameterSize properties and the literal widths in the
 * parser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PelreTix;
using System.ComponentModel;
namespace EPATimpProtocol_V8
{
    ///<summary>
    /// TIMP 013 Beamforming Speaker Fi
    ///</summary>
    public class CTIMP013CT_Beamforming_SpeakerFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every backing value in one sequential, 1-byte-packed value type. Because it is a
        /// struct held in a field, writes such as _field.Member = x change this instance's copy in
        /// place, and Equals reads these members directly instead of going through the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013CT_Beamforming_SpeakerFILTER_3
        {
            /// <summary>
            /// Kept within 0..11 by the TYPE setter, which clamps larger values to 11 before
            /// storing.
            /// </summary>
            public byte TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// Text of at most 10 characters; the setter refuses anything longer or null, and the
            /// payload gives it exactly 10 characters.
            /// </summary>
            public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
            public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
            public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
            public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
            public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Kept within 0..2 by the ENABLE setter, which clamps larger values to 2.
            /// </summary>
            public byte TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// Clamped by its setter to at most 4294967040. It is written into config line
            /// prefixes, but it takes no space in the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Text of at most 255 characters. Neither Rmr field is written to the config string,
            /// the macro string or the payload; both take part only in Equals and IsValid.
            /// </summary>
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// The single copy of this instance's state. Every getter reads from it and every setter
        /// that accepts a value writes to it.
        /// </summary>
        private STIMP013CT_Beamforming_SpeakerFILTER_3 _TIMP013CT_Beamforming_SpeakerFILTER_3;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Defaults to true. Both the setters and OnPropertyChanged test it, so setting it false
        /// through SetSendNotification silences every PropertyChanged event until it is set back to
        /// true.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP013CT_Beamforming_SpeakerFILTER_3"/> class.
        /// </summary>
        public CTIMP013CT_Beamforming_SpeakerFILTER_3()
        {
            // A new struct's String members are null. Assigning Empty here means no getter can
            // return null, even before SetDefaultValues runs.
            _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = String.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = String.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = String.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = String.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = String.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel = String.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType = String.Empty;
            // No PropertyChanged handler can be attached yet, so the events raised by the default
            // setters reach nobody. Because this call is virtual, a derived override runs here
            // before the derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP013CT_Beamforming_SpeakerFILTER_3"/> class.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3">C# Structured Value Object used to copy the properties and data from.</param>
        public CTIMP013CT_Beamforming_SpeakerFILTER_3(CTIMP013CT_Beamforming_SpeakerFILTER_3 timp013ct_beamforming_speakerfilter_3) : this()
        {
            // this() runs first, so the defaults are set and then overwritten property by property
            // from the source. A null source throws NullReferenceException on the first property
            // read.
            SetValues(timp013ct_beamforming_speakerfilter_3);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CTIMP013CT_Beamforming_SpeakerFILTER_3"/> class.
        /// </summary>
        ~CTIMP013CT_Beamforming_SpeakerFILTER_3()
        {
        }

        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        public byte TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
            }

            set
            {
                // An equal value skips clamping and storing altogether. Otherwise the value is
                // clamped into 0..11, so for example 200 is stored as 11 rather than rejected.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE)
                {
                    byte timp013ct_beamforming_speakerfilter_3_filter_3_type = value;

                    if (timp013ct_beamforming_speakerfilter_3_filter_3_type > 11)
                    {
                        timp013ct_beamforming_speakerfilter_3_filter_3_type = 11;
                    }
                    // A byte is never below zero, so only the upper clamp above can change the
                    // value.
                    if (timp013ct_beamforming_speakerfilter_3_filter_3_type < 0)
                    {
                        timp013ct_beamforming_speakerfilter_3_filter_3_type = 0;
                    }

                    // After clamping, the value is within 0..11, which is exactly the range the
                    // validator accepts, so this test passes for every input.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(timp013ct_beamforming_speakerfilter_3_filter_3_type))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = timp013ct_beamforming_speakerfilter_3_filter_3_type;
                    }
                }
                // The event fires whether or not anything was stored, including when the new value
                // equals the old one, as long as notifications are on.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE");
                }
            }

        }
        /// <summary>
        /// Gets or sets the FCY.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
            }

            set
            {
                // Strings are compared by content. A null input differs from any stored string,
                // reaches the validator and is refused there, so the old text stays.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY)
                {
                    String timp013ct_beamforming_speakerfilter_3_filter_3_fcy = value;

                    // An 11-character input such as "12345678901" fails this check and is dropped
                    // without an exception. The stored FCY keeps its previous text, and the event
                    // below still fires.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(timp013ct_beamforming_speakerfilter_3_filter_3_fcy))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = timp013ct_beamforming_speakerfilter_3_filter_3_fcy;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY");
                }
            }

        }
        /// <summary>
        /// Gets or sets the GAIN.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
            }

            set
            {
                // GAIN accepts up to 7 characters, so "-12.5" (5 characters) is stored and
                // "-12.5000" (8 characters) is silently ignored.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN)
                {
                    String timp013ct_beamforming_speakerfilter_3_filter_3_gain = value;

                    // Rejection leaves the previous GAIN in place, so a caller cannot tell from
                    // the setter alone whether its value was taken. It has to read the property
                    // back to check.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(timp013ct_beamforming_speakerfilter_3_filter_3_gain))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = timp013ct_beamforming_speakerfilter_3_filter_3_gain;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN");
                }
            }

        }
        /// <summary>
        /// Gets or sets the SLOPE.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
            }

            set
            {
                // SLOPE accepts null-free strings of up to 7 characters. Any other value leaves
                // the stored text unchanged.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE)
                {
                    String timp013ct_beamforming_speakerfilter_3_filter_3_slope = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(timp013ct_beamforming_speakerfilter_3_filter_3_slope))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = timp013ct_beamforming_speakerfilter_3_filter_3_slope;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE");
                }
            }

        }
        /// <summary>
        /// Gets or sets the SFT.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
            }

            set
            {
                // SFT has the tightest limit, 3 characters: "12" is stored, while "1234" is
                // refused and the old value kept.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT)
                {
                    String timp013ct_beamforming_speakerfilter_3_filter_3_sft = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(timp013ct_beamforming_speakerfilter_3_filter_3_sft))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = timp013ct_beamforming_speakerfilter_3_filter_3_sft;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT");
                }
            }

        }
        /// <summary>
        /// Gets or sets the BW.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
            }

            set
            {
                // BW follows the same rule with a 7-character limit, which matches the 7
                // characters the payload reserves for it.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW)
                {
                    String timp013ct_beamforming_speakerfilter_3_filter_3_bw = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW(timp013ct_beamforming_speakerfilter_3_filter_3_bw))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = timp013ct_beamforming_speakerfilter_3_filter_3_bw;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW");
                }
            }

        }
        /// <summary>
        /// Gets or sets the ENABLE.
        /// </summary>
        public byte TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
            }

            set
            {
                // ENABLE is clamped into 0..2 before validation: 5 becomes 2, and 1 is stored
                // unchanged.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE)
                {
                    byte timp013ct_beamforming_speakerfilter_3_filter_3_enable = value;

                    // After this clamp the value always lies in the validator's 0..2 range, so the
                    // test below never refuses it.
                    if (timp013ct_beamforming_speakerfilter_3_filter_3_enable > 2)
                    {
                        timp013ct_beamforming_speakerfilter_3_filter_3_enable = 2;
                    }
                    if (timp013ct_beamforming_speakerfilter_3_filter_3_enable < 0)
                    {
                        timp013ct_beamforming_speakerfilter_3_filter_3_enable = 0;
                    }

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(timp013ct_beamforming_speakerfilter_3_filter_3_enable))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = timp013ct_beamforming_speakerfilter_3_filter_3_enable;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE");
                }
            }

        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.ID;
            }

            set
            {
                // Values above 4294967040 are clamped rather than refused, so uint.MaxValue
                // (4294967295) is stored as 4294967040.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.ID)
                {
                    uint id = value;

                    // Any value that reaches the validator is already in its range, because this
                    // clamp uses the same upper bound.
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
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.ID = id;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }

        }

        /// <summary>
        /// Gets or sets the RmrLabel.
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel;
            }

            set
            {
                // RmrLabel accepts any non-null string of up to 255 characters. A 256-character
                // value is dropped and the old label stays.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel)
                {
                    String rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }

        }
        /// <summary>
        /// Gets or sets the RmrType.
        /// </summary>
        public String RmrType
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType;
            }

            set
            {
                // RmrType uses the same null and 255-character limits as RmrLabel.
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType)
                {
                    String rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType = rmrtype;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }

        }
        /// <summary>
        /// ParameterNumber values 1..7 are the parameter numbers that GetEPAConfigString writes
        /// into each line and that GetEPAMacroString switches on.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Every MaxParameterSize is the width, in characters, that the field occupies in the
        /// command payload. GetEPAPayloadLength adds them all together.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The seven filter parameters have PropertyID values 0xd01 through 0xd07, in the same
        /// order as their parameter numbers.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 0xd01;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// This width of 10 must stay equal to the literal 10 in SetEPACommandPayload and the
        /// length limit in the FCY validator. Otherwise the writer and reader of the payload fall
        /// out of step.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 0xd02;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The GAIN width of 7 is matched by the 7-character read in SetEPACommandPayload and the
        /// 7-character limit in its validator.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 0xd03;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// The SLOPE width of 7 is matched by the parser's 7-character read and the validator's
        /// limit.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 0xd04;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// The SFT width of 3 is matched by the parser's 3-character read and the validator's
        /// 3-character limit.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 0xd05;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// The BW width of 7 is matched by the parser's 7-character read and the validator's limit.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 0xd06;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        /// <summary>
        /// ENABLE is given 6 characters in the payload, twice the width TYPE gets, even though its
        /// value never exceeds 2.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 0xd07;
            }
        }

        /// <summary>
        /// ID has parameter number 0 and size 0, so it adds nothing to the payload length. It is
        /// emitted only in config prefixes.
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
                return 0x1568;
            }
        }

        /// <summary>
        /// Both Rmr fields have zero size and number, so they never affect the payload length.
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
                return 0x10002;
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
                return 0x10003;
            }
        }

        /// <summary>
        /// Sets the default values for all of the properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so they are clamped and validated like any other
            // input. Each one raises PropertyChanged when notifications are on and a handler is
            // attached, even if the value is unchanged.
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = 0;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = "";
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = "";
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = "";
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = "";
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = "";
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3">C# Structured Value Object used as the source for setting the properties.</param>
        public void SetValues(CTIMP013CT_Beamforming_SpeakerFILTER_3 timp013ct_beamforming_speakerfilter_3)
        {
            // Every value is copied through this instance's setters, so validation and
            // notification apply here too. The source values already passed the same checks when
            // they were set, so each is accepted as it is.
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = timp013ct_beamforming_speakerfilter_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
            this.ID = timp013ct_beamforming_speakerfilter_3.ID;
            this.RmrLabel = timp013ct_beamforming_speakerfilter_3.RmrLabel;
            this.RmrType = timp013ct_beamforming_speakerfilter_3.RmrType;
        }

        /// <summary>
        /// The Equals method
        /// </summary>
        /// <param name="other">C# Structured Value Object to be compared</param>
        /// <returns>True if the parameter object has the same property values as this object.</returns>
        public override bool Equals(object other)
        {
            // The `is` test makes a null argument, or an object of another type, return false
            // before any cast. String members are compared by content, so two instances with the
            // same ten values are equal even when their strings are separate objects.
            return other is CTIMP013CT_Beamforming_SpeakerFILTER_3 && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW && this._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE && this._TIMP013CT_Beamforming_SpeakerFILTER_3.ID == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.ID && this._TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel && this._TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType == ((CTIMP013CT_Beamforming_SpeakerFILTER_3)(other))._TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is valid. Checks the properties for whether they contain a valid value.
        /// </summary>
        /// <returns>True if this instance contains a valid value in any property.</returns>
        public virtual bool IsValid()
        {
            // Starts false and is ORed with each validator in turn. Once one returns true, the
            // `||` short-circuits and the later validators are not called. Right after
            // construction, TYPE is 0 and valid, so the result is true from the first check.
            bool timp013ct_beamforming_speakerfilter_3_result = false;

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(_TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidID(_TIMP013CT_Beamforming_SpeakerFILTER_3.ID);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidRmrLabel(_TIMP013CT_Beamforming_SpeakerFILTER_3.RmrLabel);

            // check that this value is valid.
            timp013ct_beamforming_speakerfilter_3_result = timp013ct_beamforming_speakerfilter_3_result ||
                        IsValidRmrType(_TIMP013CT_Beamforming_SpeakerFILTER_3.RmrType);



            // Returns false only if every one of the ten values fails its validator.
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Gets the EPA Configuration String.
        /// </summary>
        /// <param name="configString">The string to contain the configuration string.</param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning;

            // Builds the prefix from the literal 4 and the ID; for example, an ID of 7 gives
            // "4,7,".
            configBeginning = System.String.Format("{0},{1},", (ushort)4, this.ID);
            // Delegates to the overload, which appends the seven parameter lines after this
            // prefix.
            GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// Gets the EPA Configuration String.
        /// </summary>
        /// <param name="configString">The string to contain the configuration string.</param>
        /// <param name="configBeginning">The beginning of the configuration string. Typically used to specify the instance ID.</param>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Each line reads prefix, subblock 4, parameter number, value, then CRLF. With ID 7
            // and TYPE 2 this gives "4,7,4,1,2\r\n". The += appends to whatever the caller passed
            // in, so text already in configString is kept.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 1, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE*/
            // String values are written as they are, so an empty FCY produces "4,7,4,2,\r\n" with
            // nothing after the last comma.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 2, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY*/
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 3, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN*/
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 4, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE*/
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 5, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT*/
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 6, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW*/
            // Seven lines are written in all, one per filter parameter. ID, RmrLabel and RmrType
            // do not appear as parameters.
            configString += System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4 /* Subblock Number */, 7, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE); /*parameter TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE*/
        }

        /// <summary>
        /// Gets the EPA Configuration String for EPA Groups.
        /// </summary>
        /// <param name="configString">The string to contain the configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending. For ID
            // 7 the result is exactly "4,7".
            configString = System.String.Format("{0},{1}", (ushort)4, this.ID);
        }

        /// <summary>
        /// Gets the EPA Macros for use in source code controls.
        /// </summary>
        /// <param name="prefix">The prefix to be added to the macros.</param>
        /// <param name="subBlockNumber">The subblock number.</param>
        /// <param name="parameterNumber">The sub-blocks parameter Number</param>
        /// <param name="macrostring">The resulting macro string.</param>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // Cleared first, so any subblock or parameter number without a matching case returns
            // an empty string.
            macrostring = String.Empty;
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 4 is handled; any other subblock number leaves macrostring empty.
            switch (subBlockNumber)
            {

                case 4: /* TIMP013CT_Beamforming_SpeakerFILTER_3 */
                    // Parameter numbers 1..7 match the ParameterNumber values; 0 or 8 leave the
                    // result empty.
                    switch (parameterNumber)
                    {
                        case 1: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE */
                            // The result is the prefix, a comma, then the value. With prefix "P"
                            // and TYPE 3 this gives "P,3".
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE);
                            break;
                        case 2: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY */
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY);
                            break;
                        case 3: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN */
                            // For GAIN "-6" and prefix "P" this yields "P,-6". Empty strings yield
                            // "P,".
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN);
                            break;
                        case 4: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE */
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE);
                            break;
                        case 5: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT */
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT);
                            break;
                        case 6: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW */
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW);
                            break;
                        case 7: /* TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE */
                            macrostring = String.Format("{0},{1}", prefix, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE);
                            break;
                    }
                    break;
            } /* end switch */
        }

        /// <summary>
        /// Gets the EPA Payload Length. The length in bytes needed to create the EPA command payload.
        /// </summary>
        /// <param name="payloadLength">The length of the payload in bytes.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Adds the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The length depends only
            // on these constants, never on the current values.
            uint timp013ct_beamforming_speakerfilter_3_EPALength = TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize +
                                    TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize +
                                    TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize +
                                    TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
                                    TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize +
                                    TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize +
                                    TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
                                    ID_MaxParameterSize
                            ;
            // Returned as decimal text, so the caller receives "43".
            payloadLength = System.String.Format("{0}", timp013ct_beamforming_speakerfilter_3_EPALength);
        }

        /// <summary>
        /// Gets the EPA Command Payload. The array of bytes used in the Command Payload portion of the EPA Command C2Packet.
        /// </summary>
        /// <param name="payload">The array of bytes repesenting the Command Payload to send to the device.</param>
        public virtual void GetEPACommandPayload(ref String payload)
        {

            // TYPE is turned into text by C1Packet using its 3-character maximum width and the
            // number of decimal digits in the value; for 11 that digit count is 2. Like the other
            // fields, it is appended, so payload must hold the preceding content or be empty.
            payload += C1Packet.ConvertNumberToString(this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE, TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE*/
            // The string fields are padded with NUL characters to their maximum sizes.
            // SetEPACommandPayload reads fixed widths of 10, 7, 7, 3 and 7 characters and trims
            // the trailing NUL padding.
            payload += this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0'); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY*/
            // The validators keep each string within its width, so every field takes exactly its
            // width. GAIN "-6" becomes "-6" followed by five NULs, while a full 7-character value
            // is appended unpadded.
            payload += this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0'); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN*/
            payload += this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0'); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE*/
            payload += this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0'); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT*/
            payload += this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0'); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW*/
            // ENABLE is written last, with its 6-character width, and SetEPACommandPayload reads
            // it last.
            payload += C1Packet.ConvertNumberToString(this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE, TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length); /*parameterTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE*/
        }

        /// <summary>
        /// Sets the EPA properties from the EPA Command Payload. Used after receiving an EPA GET Command response.
        /// </summary>
        /// <param name="payload">The array of bytes received in the Command Payload portion of the EPA Command C2Packet.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // A running read position. C1Packet.ConvertStringToNumber receives it by ref for the
            // numeric fields, and the code advances it by hand after each fixed-width string.
            int offSet = 0;

            // The parsed number goes through Convert.ToByte, which throws if it does not fit in a
            // byte. It is then stored through the setter, so a parsed 15 becomes 11.
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offSet, TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // offset plus 10. Trim removes NULs from both ends, so "1000" plus six NULs yields
            // "1000".
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = (payload.Substring(offSet, 10)).Trim('\0');
            // The step must equal the width just read. If it did not, every later field would be
            // cut from the wrong place.
            offSet += 10;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = (payload.Substring(offSet, 7)).Trim('\0');
            offSet += 7;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = (payload.Substring(offSet, 7)).Trim('\0');
            offSet += 7;
            // SFT is read from the next 3 characters. If TYPE took 3 characters, FCY starts at 3,
            // GAIN at 13, SLOPE at 20 and SFT at 27.
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = (payload.Substring(offSet, 3)).Trim('\0');
            offSet += 3;
            // Under that same assumption BW starts at 30, and the offset becomes 37 for ENABLE.
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = (payload.Substring(offSet, 7)).Trim('\0');
            offSet += 7;
            // ENABLE is parsed from the current offset with its 6-character width, and the setter
            // then clamps the byte to 0..2.
            this.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offSet, TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// Sets whether or not to send notifications when setting a property.
        /// </summary>
        /// <param name="send">True to send notification, false to not send notification.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Defaults to true when no argument is given. Calling it with false before several
            // assignments suppresses their events; calling it with true afterwards does not replay
            // the events that were skipped.
            _SendNotification = send;
        }
        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_type">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(byte timp013ct_beamforming_speakerfilter_3_filter_3_type)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // A byte is never negative, and any integer modulo 1 is zero, so only the upper bound
            // of 11 can make this return false.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_type < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_type > 11))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            else if (((timp013ct_beamforming_speakerfilter_3_filter_3_type % 1) != 0) && (timp013ct_beamforming_speakerfilter_3_filter_3_type != 11))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_fcy">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(String timp013ct_beamforming_speakerfilter_3_filter_3_fcy)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // Null and strings longer than 10 characters fail. A length is never negative, so the
            // empty string passes and is a valid FCY.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_fcy == null) || (timp013ct_beamforming_speakerfilter_3_filter_3_fcy.Length < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_fcy.Length > 10))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_gain">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(String timp013ct_beamforming_speakerfilter_3_filter_3_gain)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // GAIN fails only when null or longer than 7 characters, so the empty default is
            // valid.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_gain == null) || (timp013ct_beamforming_speakerfilter_3_filter_3_gain.Length < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_gain.Length > 7))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_slope">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(String timp013ct_beamforming_speakerfilter_3_filter_3_slope)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // SLOPE fails only when null or longer than 7 characters.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_slope == null) || (timp013ct_beamforming_speakerfilter_3_filter_3_slope.Length < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_slope.Length > 7))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_sft">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(String timp013ct_beamforming_speakerfilter_3_filter_3_sft)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // SFT fails only when null or longer than 3 characters, so "abc" passes and "abcd"
            // fails.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_sft == null) || (timp013ct_beamforming_speakerfilter_3_filter_3_sft.Length < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_sft.Length > 3))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_bw">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW(String timp013ct_beamforming_speakerfilter_3_filter_3_bw)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // BW fails only when null or longer than 7 characters.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_bw == null) || (timp013ct_beamforming_speakerfilter_3_filter_3_bw.Length < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_bw.Length > 7))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="timp013ct_beamforming_speakerfilter_3_filter_3_enable">The value being validated.</param>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(byte timp013ct_beamforming_speakerfilter_3_filter_3_enable)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // Only values above 2 fail; the negative and modulo tests can never be true for a
            // byte.
            if ((timp013ct_beamforming_speakerfilter_3_filter_3_enable < 0) || (timp013ct_beamforming_speakerfilter_3_filter_3_enable > 2))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            else if (((timp013ct_beamforming_speakerfilter_3_filter_3_enable % 1) != 0) && (timp013ct_beamforming_speakerfilter_3_filter_3_enable != 2))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="id">The value being validated.</param>
        protected bool IsValidID(uint id)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // Only values above 4294967040 fail, since a uint is never negative and uint % 1 is
            // zero.
            if ((id < 0) || (id > 4294967040))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="rmrlabel">The value being validated.</param>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // RmrLabel fails only when null or longer than 255 characters; an empty label passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="rmrtype">The value being validated.</param>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool timp013ct_beamforming_speakerfilter_3_result = true;
            // RmrType fails only when null or longer than 255 characters.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                timp013ct_beamforming_speakerfilter_3_result = false;
            }
            return timp013ct_beamforming_speakerfilter_3_result;
        }

        /// <summary>
        /// Occurs when one of the properties changes value.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Checks the notification flag again, so a derived class that calls this directly is
            // silenced by SetSendNotification(false) too, and no event is raised when there are no
            // handlers.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                // Handlers run synchronously on the thread that set the property, before the
                // setter returns, and receive this instance and the property name.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
