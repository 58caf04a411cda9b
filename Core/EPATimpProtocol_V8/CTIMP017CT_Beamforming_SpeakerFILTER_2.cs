/*
 * Holds one set of seven filter parameters, plus an ID, a label and a type string, in a private
 * value-type struct, and exposes each through a property whose setter clamps, validates and raises
 * PropertyChanged. Setters never throw on bad input: a rejected value is dropped and the old one
 * kept. The same stored values are turned into several text forms: per-parameter config lines, a
 * group config header, a single-parameter macro string, and a fixed-width command payload that
 * SetEPACommandPayload parses back. Those two payload methods must agree on field order and
 * widths, which come from the static MaxParameterSize values. The _SendNotification flag is shared
 * by every setter and by OnPropertyChanged, and SetSendNotification switches it.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Change-notifying wrapper around the private struct below. Every public write goes through a
    /// setter, so the struct only holds values that passed clamping and validation. The exceptions
    /// are the string fields seeded directly in the constructor.
    /// </summary>
    public class CTIMP017CT_Beamforming_SpeakerFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all ten values. Because it is a struct held inline, getters and
        /// setters read and write its fields in place, and Equals reads another instance's copy
        /// directly through the private field.
        /// </summary>
        private STIMP017CT_Beamforming_SpeakerFILTER_2 _TIMP017CT_Beamforming_SpeakerFILTER_2;
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// When false, setters skip OnPropertyChanged, and OnPropertyChanged also checks it.
        /// Turning it off with SetSendNotification(false) silences every property event, for
        /// example during SetValues or SetEPACommandPayload, until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The new struct starts with null strings and zero numbers. The string fields are set to
        /// empty before SetDefaultValues runs, so a getter never returns null even if
        /// SetDefaultValues is overridden and skips a field.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerFILTER_2()
        {
            // Written straight into the struct, bypassing the setters, so no validation or
            // notification happens for these seeds.
            _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = string.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = string.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = string.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = string.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = string.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel = string.Empty;
            _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's constructor body. Events raised here reach no one, because nothing can have
            // subscribed yet.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: it first gets the defaults from this(), then overwrites them with the
        /// source's values.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerFILTER_2(CTIMP017CT_Beamforming_SpeakerFILTER_2 timp017ct_beamforming_speakerfilter_2)
            : this()
        {
            // Copies through the public setters, so each value is clamped and validated again. A
            // null source throws NullReferenceException on its first property read.
            SetValues(timp017ct_beamforming_speakerfilter_2);
        }

        ~CTIMP017CT_Beamforming_SpeakerFILTER_2()
        {
        }

        /// <summary>
        /// Byte parameter 1 of sub-block 3. The setter clamps to 0..11 and then validates, so any
        /// byte is reduced into range rather than rejected.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            }

            set
            {
                // If the value equals the current one, nothing is stored. The notification below
                // still fires either way.
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE)
                {
                    byte timp017ct_beamforming_speakerfilter_2_filter_2_type = value;
                    // Values above 11 are pulled down to 11. For example, setting 200 stores 11,
                    // not 200, and the event reports the property as changed.
                    if (timp017ct_beamforming_speakerfilter_2_filter_2_type > 11)
                    {
                        timp017ct_beamforming_speakerfilter_2_filter_2_type = 11;
                    }

                    if (timp017ct_beamforming_speakerfilter_2_filter_2_type < 0)
                    {
                        timp017ct_beamforming_speakerfilter_2_filter_2_type = 0;
                    }

                    // The clamped value always passes the 0..11 range check, so in practice this
                    // store always happens once a value differs from the current one.
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(timp017ct_beamforming_speakerfilter_2_filter_2_type))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = timp017ct_beamforming_speakerfilter_2_filter_2_type;
                    }
                }

                // Raised whether the value changed, was clamped, or was left as it was. Listeners
                // can get events with no actual change.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE");
            }
        }

        /// <summary>
        /// Parameter 2, a string of at most 10 characters. The setter does no trimming or clamping:
        /// an 11-character string or null fails validation and the old value stays.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY)
                {
                    string timp017ct_beamforming_speakerfilter_2_filter_2_fcy = value;
                    // The length limit enforced here keeps the payload layout intact. A stored FCY
                    // is never longer than 10, so padding it to 10 in GetEPACommandPayload always
                    // gives exactly 10 characters.
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(timp017ct_beamforming_speakerfilter_2_filter_2_fcy))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = timp017ct_beamforming_speakerfilter_2_filter_2_fcy;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY");
            }
        }

        /// <summary>
        /// Parameter 3, a string of at most 7 characters. Longer strings and null are silently
        /// ignored by the setter.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN)
                {
                    string timp017ct_beamforming_speakerfilter_2_filter_2_gain = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(timp017ct_beamforming_speakerfilter_2_filter_2_gain))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = timp017ct_beamforming_speakerfilter_2_filter_2_gain;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN");
            }
        }

        /// <summary>
        /// Parameter 4, a string of at most 7 characters. Same silent-reject behaviour as the other
        /// string setters.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE)
                {
                    string timp017ct_beamforming_speakerfilter_2_filter_2_slope = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(timp017ct_beamforming_speakerfilter_2_filter_2_slope))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = timp017ct_beamforming_speakerfilter_2_filter_2_slope;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE");
            }
        }

        /// <summary>
        /// Parameter 5, the shortest field at no more than 3 characters. A 4-character value is
        /// dropped and the previous value kept.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT)
                {
                    string timp017ct_beamforming_speakerfilter_2_filter_2_sft = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(timp017ct_beamforming_speakerfilter_2_filter_2_sft))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = timp017ct_beamforming_speakerfilter_2_filter_2_sft;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT");
            }
        }

        /// <summary>
        /// Parameter 6, a string of at most 7 characters. It is the last string field in the
        /// payload layout.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW)
                {
                    string timp017ct_beamforming_speakerfilter_2_filter_2_bw = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(timp017ct_beamforming_speakerfilter_2_filter_2_bw))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = timp017ct_beamforming_speakerfilter_2_filter_2_bw;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW");
            }
        }

        /// <summary>
        /// Parameter 7, a byte clamped to 0..2. For example, setting 5 stores 2.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE)
                {
                    byte timp017ct_beamforming_speakerfilter_2_filter_2_enable = value;
                    if (timp017ct_beamforming_speakerfilter_2_filter_2_enable > 2)
                    {
                        timp017ct_beamforming_speakerfilter_2_filter_2_enable = 2;
                    }

                    if (timp017ct_beamforming_speakerfilter_2_filter_2_enable < 0)
                    {
                        timp017ct_beamforming_speakerfilter_2_filter_2_enable = 0;
                    }

                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(timp017ct_beamforming_speakerfilter_2_filter_2_enable))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = timp017ct_beamforming_speakerfilter_2_filter_2_enable;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE");
            }
        }

        /// <summary>
        /// Identifier used to build the config line prefixes. It is not part of the command
        /// payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.ID;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.ID)
                {
                    uint id = value;
                    // Values above 4294967040 are lowered to that cap. For example, uint.MaxValue
                    // (4294967295) is stored as 4294967040.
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
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.ID = id;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Free text up to 255 characters. No config, macro or payload method in this class emits
        /// it, and it takes part only in Equals.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same 255-character limit and silent-reject behaviour as RmrLabel. It is likewise used
        /// only by Equals.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType;
            }

            set
            {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Each ParameterNumber matches the second number written for that field in
        /// GetEPAConfigString and the case label in GetEPAMacroString. Renumbering one requires
        /// changing all three places.
        /// </summary>
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width used for the TYPE number in GetEPACommandPayload and SetEPACommandPayload. It also
        /// counts toward the total in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The seven filter PropertyIDs run 3400..3406 in parameter order. None of them is read
        /// elsewhere in this class.
        /// </summary>
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 3400;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                // Must stay equal to the length limit in the FCY validator and the Substring width
                // in SetEPACommandPayload. Otherwise padded output and parsed input fall out of
                // step.
                return 10;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 3401;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                // Matches the 7-character GAIN limit and the 7-character slice in
                // SetEPACommandPayload.
                return 7;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 3402;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 3403;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                // Matches the 3-character SFT limit and slice.
                return 3;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 3404;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 3405;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                // Width passed for the ENABLE number in both payload directions. It is the last
                // field in the payload.
                return 6;
            }
        }
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 3406;
            }
        }
        /// <summary>
        /// ID has no parameter number and a zero size. It therefore adds nothing to
        /// GetEPAPayloadLength and never appears in the payload.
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
                // Contributes 0 to the payload length sum.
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
                // RmrLabel and RmrType have only a PropertyID. Their ParameterNumber and
                // MaxParameterSize are 0.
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
        /// The class uses this only as a plain field, with no marshalling in this class. Field
        /// order here matches the parameter order 1..7 followed by ID and the two strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017CT_Beamforming_SpeakerFILTER_2
        {
            public byte TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            public string TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            public byte TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Resets through the setters, so each assignment is validated and raises an event when
        /// notifications are on. An empty string passes every string validator, and 0 passes both
        /// byte ranges and the ID range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = 0;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = "";
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = "";
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = "";
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = "";
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = "";
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Field-by-field copy in parameter order via the setters. Unlike assigning the struct,
        /// each incoming value is clamped and validated again, and one event is raised per
        /// property.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_SpeakerFILTER_2 timp017ct_beamforming_speakerfilter_2)
        {
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = timp017ct_beamforming_speakerfilter_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
            ID = timp017ct_beamforming_speakerfilter_2.ID;
            RmrLabel = timp017ct_beamforming_speakerfilter_2.RmrLabel;
            RmrType = timp017ct_beamforming_speakerfilter_2.RmrType;
        }

        /// <summary>
        /// Equal only to another instance of this class with all ten stored values equal. The
        /// strings are compared with ==, which compares their characters, not their references.
        /// </summary>
        public override bool Equals(object other)
        {
            // The casts read the other object's private struct directly. This is allowed because
            // both sides are the same class.
            return other is CTIMP017CT_Beamforming_SpeakerFILTER_2 && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW && _TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE && _TIMP017CT_Beamforming_SpeakerFILTER_2.ID == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.ID && _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel && _TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType == ((CTIMP017CT_Beamforming_SpeakerFILTER_2)other)._TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE) || IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY) || IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN) || IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE) || IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT) || IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW) || IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP017CT_Beamforming_SpeakerFILTER_2.TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE) || IsValidID(_TIMP017CT_Beamforming_SpeakerFILTER_2.ID) || IsValidRmrLabel(_TIMP017CT_Beamforming_SpeakerFILTER_2.RmrLabel) || IsValidRmrType(_TIMP017CT_Beamforming_SpeakerFILTER_2.RmrType);
        }

        /// <summary>
        /// Builds the prefix from the sub-block number 3 and the current ID, then delegates. For ID
        /// 12 the prefix is "3,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{3},{ID},";
            // The overload appends; nothing in this path clears configString first.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per filter parameter, in parameter order 1..7. A caller can
        /// pass its own prefix to place the lines under a different header.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With prefix "3,12," and TYPE 5 this appends "3,12,3,1,5" followed by CRLF. The 3
            // after the prefix is the sub-block and the 1 is the parameter number.
            configString += $"{configBeginning}{3},{1},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE}\r\n";
            // String fields are written as stored, with no padding. An empty FCY gives "3,12,3,2,"
            // with nothing after the last comma.
            configString += $"{configBeginning}{3},{2},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY}\r\n";
            configString += $"{configBeginning}{3},{3},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN}\r\n";
            configString += $"{configBeginning}{3},{4},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE}\r\n";
            configString += $"{configBeginning}{3},{5},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT}\r\n";
            configString += $"{configBeginning}{3},{6},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW}\r\n";
            configString += $"{configBeginning}{3},{7},{TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE}\r\n";
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending. For ID 12
        /// the result is "3,12" with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{3},{ID}";
        }

        /// <summary>
        /// Writes "prefix,value" for one parameter. macrostring is cleared first, so it ends empty
        /// for any sub-block other than 3 or any parameter number outside 1..7.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string commandString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 3 exists in this class, and each inner case label equals that field's
            // ParameterNumber.
            switch (subBlockNumber)
            {
                case 3:
                    switch (parameterNumber)
                    {
                        case 1:
                            // For prefix "M" and TYPE 4 this produces "M,4". The sub-block and
                            // parameter numbers do not appear in the output.
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY);
                            break;
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN);
                            break;
                        case 4:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE);
                            break;
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT);
                            break;
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW);
                            break;
                        case 7:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the per-field widths: 3+10+7+7+3+7+6+0 = 43. The result is returned as the
            // text "43", and RmrLabel and RmrType are not included.
            uint length = TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $"{length}";
        }

        /// <summary>
        /// Appends the fields in parameter order 1..7: a numeric TYPE, five NUL-padded strings,
        /// then a numeric ENABLE. The result is added to whatever payload already holds, and ID is
        /// not written.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The helper gets the value, its maximum width of 3 and its current digit count. For
            // TYPE 11 the digit count passed is 2.
            payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
            // The string fields are NUL-padded to their maximum sizes, with no separator. The
            // field order matches the order SetEPACommandPayload reads them back in.
            payload += TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // ENABLE is encoded with width 6, after all five string fields. The digit count passed
            // is always 1, since the setter limits ENABLE to 0..2.
            payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Inverse of GetEPACommandPayload, reading fields in the same order. Each value goes
        /// through its setter, so clamping, validation and events apply. A payload too short for a
        /// Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Running read position in payload. It is shared by the numeric helper calls and the
            // fixed-width string slices.
            int start = 0;
            // start is passed by reference. The Substring reads that follow begin wherever this
            // call leaves it.
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are written out here instead of using the
            // MaxParameterSize properties, so both must be changed together. From a start s, FCY
            // is s..s+9, GAIN s+10..s+16, SLOPE s+17..s+23, SFT s+24..s+26 and BW s+27..s+33.
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(start, 10).Trim('\0');
            start += 10;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(start, 7).Trim('\0');
            start += 7;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(start, 7).Trim('\0');
            start += 7;
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(start, 3).Trim('\0');
            start += 3;
            // Trim removes NUL padding from both ends, so "500" followed by four NULs becomes
            // "500".
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(start, 7).Trim('\0');
            start += 7;
            // Read from s+34 onwards with width 6. Convert.ToByte throws OverflowException if the
            // helper returns a number above 255 or below 0; a number inside that range is then
            // clamped by the setter to 0..2.
            TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// With no argument this re-enables notifications. It does not replay events missed while
        /// they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0..11 inclusive, the same range the TYPE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(byte timp017ct_beamforming_speakerfilter_2_filter_2_type)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_type < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_type > 11)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_speakerfilter_2_filter_2_type % 1 != 0 && timp017ct_beamforming_speakerfilter_2_filter_2_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and anything longer than 10 characters. An empty string is valid and is
        /// what SetDefaultValues stores.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(string timp017ct_beamforming_speakerfilter_2_filter_2_fcy)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_fcy == null || timp017ct_beamforming_speakerfilter_2_filter_2_fcy.Length < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// GAIN limit of 7, matching its MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(string timp017ct_beamforming_speakerfilter_2_filter_2_gain)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_gain == null || timp017ct_beamforming_speakerfilter_2_filter_2_gain.Length < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// SLOPE limit of 7, matching its MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(string timp017ct_beamforming_speakerfilter_2_filter_2_slope)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_slope == null || timp017ct_beamforming_speakerfilter_2_filter_2_slope.Length < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// SFT limit of 3, matching its MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(string timp017ct_beamforming_speakerfilter_2_filter_2_sft)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_sft == null || timp017ct_beamforming_speakerfilter_2_filter_2_sft.Length < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// BW limit of 7, matching its MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW(string timp017ct_beamforming_speakerfilter_2_filter_2_bw)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_bw == null || timp017ct_beamforming_speakerfilter_2_filter_2_bw.Length < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0..2 inclusive, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(byte timp017ct_beamforming_speakerfilter_2_filter_2_enable)
        {
            bool isValid = true;

            if (timp017ct_beamforming_speakerfilter_2_filter_2_enable < 0 || timp017ct_beamforming_speakerfilter_2_filter_2_enable > 2)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_speakerfilter_2_filter_2_enable % 1 != 0 && timp017ct_beamforming_speakerfilter_2_filter_2_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 up to 4294967040, the same cap the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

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
        /// Accepts null-free strings of up to 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }


        /// <summary>
        /// Declared virtual, so a derived class may replace how handlers are stored.
        /// OnPropertyChanged reads the event through the field-like accessor.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Checks both for subscribers and for _SendNotification, so calling it directly also
        /// respects the flag. Handlers run synchronously on the caller's thread, inside the setter
        /// that triggered them.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    } 
}
