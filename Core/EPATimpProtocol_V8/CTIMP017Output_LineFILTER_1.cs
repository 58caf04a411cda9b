/*
 * Holds one filter's settings (type, FCY, gain, slope, SFT, BW, enable), plus an ID and two
 * free-text fields, in a private struct behind validating properties that raise PropertyChanged.
 * Each setter clamps numeric input, checks it with the matching IsValid helper, and stores it only
 * if the check passes. The values are turned into text in three ways: comma-separated config
 * lines, single-value macro strings, and a fixed-width command payload. SetEPACommandPayload reads
 * that payload back using the same field order and widths. The static ParameterNumber and
 * MaxParameterSize constants tie these formats together.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// All state lives in the single struct field, so copying, comparing and serializing an
    /// instance each mean walking the same ten values in the same order.
    /// </summary>
    public class CTIMP017Output_LineFILTER_1 : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared gate for notifications: both every setter and OnPropertyChanged check it, so
        /// turning it off through SetSendNotification silences all PropertyChanged events until it
        /// is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start as null, so they are set to empty here before any
        /// setter or serializer reads them. Without this, a SetDefaultValues override that skipped
        /// a field would leave it null, and GetEPACommandPayload would then throw when it calls
        /// PadRight on that field.
        /// </summary>
        public CTIMP017Output_LineFILTER_1()
        {
            // Assigned straight to the struct rather than through the properties, so these lines
            // raise no PropertyChanged event and skip validation. The byte and uint fields need no
            // such step because their struct default is already 0.
            _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY = string.Empty;
            _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN = string.Empty;
            _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE = string.Empty;
            _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT = string.Empty;
            _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW = string.Empty;
            _TIMP017Output_LineFILTER_1.RmrLabel = string.Empty;
            _TIMP017Output_LineFILTER_1.RmrType = string.Empty;
            // Runs through the public setters, so each default is validated and notified. During
            // construction no handler can be attached yet, so those events reach no one.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first so every field has a non-null default, then
        /// copies the source through the setters. A null argument throws NullReferenceException on
        /// the first property read in SetValues.
        /// </summary>
        public CTIMP017Output_LineFILTER_1(CTIMP017Output_LineFILTER_1 timp017output_linefilter_1) : this()
        {
            this.SetValues(timp017output_linefilter_1);
        }

        ~CTIMP017Output_LineFILTER_1()
        {
        }

        /// <summary>
        /// Stored as a byte and clamped to the range 0 to 11 before validation. Out-of-range input
        /// is therefore pulled in to a bound instead of being rejected.
        /// </summary>
        public byte TIMP017Output_LineFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE;
            }

            set
            {
                // The clamp and the store run only when the incoming value differs from the stored
                // one. The notification below runs in every case.
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE)
                {
                    byte timp017output_linefilter_1_filter_1_type = value;
                    // Example: setting 20 clamps it to 11, which the validator accepts, so 11 is
                    // stored. A byte can never be below 0, so the lower clamp never changes
                    // anything.
                    if (timp017output_linefilter_1_filter_1_type > 11)
                    {
                        timp017output_linefilter_1_filter_1_type = 11;
                    }

                    if (timp017output_linefilter_1_filter_1_type < 0)
                    {
                        timp017output_linefilter_1_filter_1_type = 0;
                    }

                    // A value that fails validation is dropped without an error, and the previous
                    // value stays in place.
                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_TYPE(timp017output_linefilter_1_filter_1_type))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE = timp017output_linefilter_1_filter_1_type;
                    }
                }

                // Raised even when the value was unchanged or was rejected, so listeners cannot
                // take an event as proof that the stored value changed.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// String setters do no clamping. A value is stored only if it is non-null and no longer
        /// than its MaxParameterSize, which keeps every stored string short enough to fit its slot
        /// in GetEPACommandPayload.
        /// </summary>
        public string TIMP017Output_LineFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY;
            }

            set
            {
                // A null value always differs from the non-null stored string, so it reaches the
                // validator, which rejects it. The old value is kept.
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY)
                {
                    string timp017output_linefilter_1_filter_1_fcy = value;
                    // Example: "1000" (4 characters) is stored. An 11-character string is rejected
                    // because FCY allows at most 10.
                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_FCY(timp017output_linefilter_1_filter_1_fcy))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY = timp017output_linefilter_1_filter_1_fcy;
                    }
                }

                // As with every property here, this fires whether or not the assignment was
                // accepted.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// Same pattern as FCY with a 7-character limit, matching the 7-character GAIN slot in the
        /// command payload.
        /// </summary>
        public string TIMP017Output_LineFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN)
                {
                    string timp017output_linefilter_1_filter_1_gain = value;
                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_GAIN(timp017output_linefilter_1_filter_1_gain))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN = timp017output_linefilter_1_filter_1_gain;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// Same pattern as FCY with a 7-character limit, matching the 7-character SLOPE slot in the
        /// command payload.
        /// </summary>
        public string TIMP017Output_LineFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE)
                {
                    string timp017output_linefilter_1_filter_1_slope = value;
                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_SLOPE(timp017output_linefilter_1_filter_1_slope))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE = timp017output_linefilter_1_filter_1_slope;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_SLOPE");
                }
            }
        }

        /// <summary>
        /// Same pattern as FCY with a 3-character limit, matching the 3-character SFT slot in the
        /// command payload.
        /// </summary>
        public string TIMP017Output_LineFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT)
                {
                    string timp017output_linefilter_1_filter_1_sft = value;
                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_SFT(timp017output_linefilter_1_filter_1_sft))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT = timp017output_linefilter_1_filter_1_sft;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_SFT");
                }
            }
        }

        /// <summary>
        /// Same pattern as FCY with a 7-character limit, matching the 7-character BW slot in the
        /// command payload.
        /// </summary>
        public string TIMP017Output_LineFILTER_1_FILTER_1_BW
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW)
                {
                    string timp017output_linefilter_1_filter_1_bw = value;
                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_BW(timp017output_linefilter_1_filter_1_bw))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW = timp017output_linefilter_1_filter_1_bw;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// Clamped to 0 through 2 before validation. Example: setting 5 stores 2, and setting 1
        /// stores 1.
        /// </summary>
        public byte TIMP017Output_LineFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE)
                {
                    byte timp017output_linefilter_1_filter_1_enable = value;
                    if (timp017output_linefilter_1_filter_1_enable > 2)
                    {
                        timp017output_linefilter_1_filter_1_enable = 2;
                    }

                    if (timp017output_linefilter_1_filter_1_enable < 0)
                    {
                        timp017output_linefilter_1_filter_1_enable = 0;
                    }

                    if (this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_ENABLE(timp017output_linefilter_1_filter_1_enable))
                    {
                        _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE = timp017output_linefilter_1_filter_1_enable;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Output_LineFILTER_1_FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Clamped so that values above 4294967040 are stored as 4294967040. ID appears in the
        /// config-string prefix and the group config string but not in the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.ID;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.ID)
                {
                    uint id = value;
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (this.IsValidID(id))
                    {
                        _TIMP017Output_LineFILTER_1.ID = id;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters. None of the config, macro or
        /// payload writers in this class include it. Only Equals, SetValues and the defaults touch
        /// it.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.RmrLabel;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.RmrLabel)
                {
                    string rmrlabel = value;
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017Output_LineFILTER_1.RmrLabel = rmrlabel;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: non-null and at most 255 characters, and it is not written into
        /// any EPA string by this class.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Output_LineFILTER_1.RmrType;
            }

            set
            {
                if (value != _TIMP017Output_LineFILTER_1.RmrType)
                {
                    string rmrtype = value;
                    if (this.IsValidRmrType(rmrtype))
                    {
                        _TIMP017Output_LineFILTER_1.RmrType = rmrtype;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 match the parameter positions written by
        /// GetEPAConfigString and the switch cases in GetEPAMacroString. Renumbering here without
        /// changing those methods would make them disagree.
        /// </summary>
        public static uint TIMP017Output_LineFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// TYPE takes 3 payload characters. This constant feeds both GetEPAPayloadLength and the
        /// numeric parse at the start of SetEPACommandPayload.
        /// </summary>
        public static uint TIMP017Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 0x1C3;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Must stay equal to the literal 10 used for the FCY Substring in SetEPACommandPayload and
        /// to the limit in its validator. Otherwise the writer and the reader would disagree on
        /// where the following fields begin.
        /// </summary>
        public static uint TIMP017Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_FCY_PropertyID
        {
            get
            {
                return 0x1C4;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 0x1C5;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 0x1C6;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_SFT_PropertyID
        {
            get
            {
                return 0x1C7;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_BW_PropertyID
        {
            get
            {
                return 0x1C8;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// ENABLE's 6 characters are the last part of the payload, and they count toward the 43
        /// reported by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Output_LineFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 0x1C9;
            }
        }

        /// <summary>
        /// All three ID constants except PropertyID are 0. As a result, ID adds nothing to the
        /// total computed in GetEPAPayloadLength.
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
        /// Zero sizes here and for RmrType match the fact that neither string takes part in the
        /// command payload.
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
        /// A struct held in a field, so assignments like _TIMP017Output_LineFILTER_1.ID = id change
        /// it in place. If this were turned into a property, those member assignments would stop
        /// compiling, because a property returns a copy.
        /// </summary>
        private CTIMP017Output_LineFILTER_1.STIMP017Output_LineFILTER_1 _TIMP017Output_LineFILTER_1;

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and packing for interop
        /// marshalling. The field order also matches the order used by SetValues and Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Output_LineFILTER_1
        {
            public byte TIMP017Output_LineFILTER_1_FILTER_1_TYPE;
            public string TIMP017Output_LineFILTER_1_FILTER_1_FCY;
            public string TIMP017Output_LineFILTER_1_FILTER_1_GAIN;
            public string TIMP017Output_LineFILTER_1_FILTER_1_SLOPE;
            public string TIMP017Output_LineFILTER_1_FILTER_1_SFT;
            public string TIMP017Output_LineFILTER_1_FILTER_1_BW;
            public byte TIMP017Output_LineFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Virtual, so a derived class can change the defaults. Every assignment goes through a
        /// setter and therefore raises PropertyChanged while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE = 0;
            this.TIMP017Output_LineFILTER_1_FILTER_1_FCY = "";
            this.TIMP017Output_LineFILTER_1_FILTER_1_GAIN = "";
            this.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE = "";
            this.TIMP017Output_LineFILTER_1_FILTER_1_SFT = "";
            this.TIMP017Output_LineFILTER_1_FILTER_1_BW = "";
            this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the public properties rather than copying the struct. Each
        /// value is therefore clamped and validated again, and each raises its own PropertyChanged
        /// event.
        /// </summary>
        public void SetValues(CTIMP017Output_LineFILTER_1 timp017output_linefilter_1)
        {
            this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE;
            this.TIMP017Output_LineFILTER_1_FILTER_1_FCY = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY;
            this.TIMP017Output_LineFILTER_1_FILTER_1_GAIN = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN;
            this.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE;
            this.TIMP017Output_LineFILTER_1_FILTER_1_SFT = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT;
            this.TIMP017Output_LineFILTER_1_FILTER_1_BW = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_BW;
            this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE = timp017output_linefilter_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE;
            this.ID = timp017output_linefilter_1.ID;
            this.RmrLabel = timp017output_linefilter_1.RmrLabel;
            this.RmrType = timp017output_linefilter_1.RmrType;
        }

        /// <summary>
        /// Value equality over all ten struct fields. Strings are compared by content with ==. The
        /// is-check lets any instance of this type or a derived type match, and a null other
        /// returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017Output_LineFILTER_1 && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW && _TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE && _TIMP017Output_LineFILTER_1.ID == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.ID && _TIMP017Output_LineFILTER_1.RmrLabel == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.RmrLabel && _TIMP017Output_LineFILTER_1.RmrType == ((CTIMP017Output_LineFILTER_1)other)._TIMP017Output_LineFILTER_1.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The calls are joined with ||, so the result is true as soon as any one field's stored
        /// value passes its check. With the constructor defaults, the TYPE check of 0 alone makes
        /// it true.
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_TYPE(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE) || this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_FCY(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY) || this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_GAIN(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN) || this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_SLOPE(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE) || this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_SFT(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT) || this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_BW(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW) || this.IsValidTIMP017Output_LineFILTER_1_FILTER_1_ENABLE(_TIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE) || this.IsValidID(_TIMP017Output_LineFILTER_1.ID) || this.IsValidRmrLabel(_TIMP017Output_LineFILTER_1.RmrLabel) || this.IsValidRmrType(_TIMP017Output_LineFILTER_1.RmrType);
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and passes it to the overload. Example: with ID 5 the
        /// prefix is "2,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading 2 is written as a ushort literal. It is the same block number that
            // GetEPAMacroString checks for and that appears after the prefix on each line.
            string configBeginning = string.Format("{0},{1},", (ushort)2, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends exactly seven CRLF-terminated lines, one per filter setting in ParameterNumber
        /// order, to whatever configString already holds. Callers can therefore gather several
        /// blocks into one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Example: with prefix "2,5," and TYPE 3, this appends "2,5,2,1,3\r\n". The next line
            // uses parameter 2 and the FCY text, and so on up to 7.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, this.TIMP017Output_LineFILTER_1_FILTER_1_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, this.TIMP017Output_LineFILTER_1_FILTER_1_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, this.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, this.TIMP017Output_LineFILTER_1_FILTER_1_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)6, this.TIMP017Output_LineFILTER_1_FILTER_1_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending. Example: ID 5 yields "2,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, this.ID);
        }

        /// <summary>
        /// Produces "&lt;prefix&gt;,&lt;value&gt;" for one setting, chosen by block and parameter
        /// number. Example: prefix "X", block 2, parameter 3, GAIN "1.5" yields "X,1.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any block other than 2, or a parameter number outside 1 to 7,
            // returns an empty string instead of stale content.
            macrostring = string.Empty;
            string propPath = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only block 2 is handled here, matching the block number written by
            // GetEPAConfigString. Every other block number leaves the result empty.
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize constants: 3+10+7+7+3+7+6+0 = 43. ID adds 0, and RmrLabel and
        /// RmrType are not counted. The result replaces payloadLength as decimal text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthInt = CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize + CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize + CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize + CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize + CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize + CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize + CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize + CTIMP017Output_LineFILTER_1.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it, so callers can build one
        /// payload from several blocks. The numeric fields are padded to their MaxParameterSize.
        /// The string fields are right-padded with NUL characters to their MaxParameterSize, so the
        /// payload lines up with SetEPACommandPayload's fixed offsets, which trim the NULs again.
        /// For example, an FCY of "1000" adds 10 characters: the value and six NULs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's decimal text. Example: TYPE 7 passes
            // 1, and TYPE 11 passes 2.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE, CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize, this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE.ToString().Length);
            // PadRight never shortens a string. The fixed width holds only because the setters
            // refuse strings longer than the MaxParameterSize used here.
            payload = payload + this.TIMP017Output_LineFILTER_1_FILTER_1_FCY.PadRight((int)CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload = payload + this.TIMP017Output_LineFILTER_1_FILTER_1_GAIN.PadRight((int)CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload = payload + this.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE.PadRight((int)CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload = payload + this.TIMP017Output_LineFILTER_1_FILTER_1_SFT.PadRight((int)CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload = payload + this.TIMP017Output_LineFILTER_1_FILTER_1_BW.PadRight((int)CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            // ENABLE goes last, so it fills the final 6 characters of the 43-character layout
            // counted by GetEPAPayloadLength.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE, CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize, this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in exactly the order GetEPACommandPayload writes them, assigning each
        /// through its setter so clamping, validation and notifications apply. Substring throws
        /// ArgumentOutOfRangeException if the payload is shorter than the offsets reach.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startValue = 0;
            // startValue is passed by ref and is not advanced in this method after the number, so
            // FCY starts wherever the call leaves it. Convert.ToByte throws OverflowException if
            // the parsed number is above 255.
            this.TIMP017Output_LineFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startValue, CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // If the TYPE parse leaves startValue at 3, FCY is read from 3 to 12, GAIN from 13 to
            // 19, SLOPE from 20 to 26, SFT from 27 to 29, BW from 30 to 36, and ENABLE from 37.
            // Trim removes the NUL padding from both ends.
            this.TIMP017Output_LineFILTER_1_FILTER_1_FCY = payload.Substring(startValue, 10).Trim(new char[] { '\0' });
            // Each literal width below repeats the field's MaxParameterSize. Changing one constant
            // without changing the matching literal would shift every later field.
            startValue = startValue + 10;
            this.TIMP017Output_LineFILTER_1_FILTER_1_GAIN = payload.Substring(startValue, 7).Trim(new char[] { '\0' });
            startValue = startValue + 7;
            this.TIMP017Output_LineFILTER_1_FILTER_1_SLOPE = payload.Substring(startValue, 7).Trim(new char[] { '\0' });
            startValue = startValue + 7;
            this.TIMP017Output_LineFILTER_1_FILTER_1_SFT = payload.Substring(startValue, 3).Trim(new char[] { '\0' });
            startValue = startValue + 3;
            this.TIMP017Output_LineFILTER_1_FILTER_1_BW = payload.Substring(startValue, 7).Trim(new char[] { '\0' });
            startValue = startValue + 7;
            // ENABLE is parsed the same way as TYPE. A parsed value above 2 is then clamped to 2
            // by the setter.
            this.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startValue, CTIMP017Output_LineFILTER_1.TIMP017Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// With no argument it turns notifications back on. Pass false to batch changes such as
        /// SetValues without raising an event for each property.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only if a handler is attached and notifications are on. This second check of the
        /// flag also covers calls that do not come from a setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Accepts 0 through 11. Because the setter clamps first, any byte assigned through the
        /// property passes this check.
        /// </summary>
        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_TYPE(byte timp017output_linefilter_1_filter_1_type)
        {
            bool valid_timp017output_linefilter_1_filter_1_type = true;
            if (timp017output_linefilter_1_filter_1_type < 0 || timp017output_linefilter_1_filter_1_type > 11)
            {
                valid_timp017output_linefilter_1_filter_1_type = false;
            }
            else if (timp017output_linefilter_1_filter_1_type % 1 != 0 && timp017output_linefilter_1_filter_1_type != 11)
            {
                valid_timp017output_linefilter_1_filter_1_type = false;
            }

            return valid_timp017output_linefilter_1_filter_1_type;
        }

        /// <summary>
        /// Rejects null and strings longer than 10 characters. The empty string is accepted, and it
        /// becomes 10 NUL characters in the payload.
        /// </summary>
        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_FCY(string timp017output_linefilter_1_filter_1_fcy)
        {
            bool valid_timp017output_linefilter_1_filter_1_fcy = true;
            if (timp017output_linefilter_1_filter_1_fcy == null || timp017output_linefilter_1_filter_1_fcy.Length < 0 || timp017output_linefilter_1_filter_1_fcy.Length > 10)
            {
                valid_timp017output_linefilter_1_filter_1_fcy = false;
            }

            return valid_timp017output_linefilter_1_filter_1_fcy;
        }

        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_GAIN(string timp017output_linefilter_1_filter_1_gain)
        {
            bool valid_timp017output_linefilter_1_filter_1_gain = true;
            if (timp017output_linefilter_1_filter_1_gain == null || timp017output_linefilter_1_filter_1_gain.Length < 0 || timp017output_linefilter_1_filter_1_gain.Length > 7)
            {
                valid_timp017output_linefilter_1_filter_1_gain = false;
            }

            return valid_timp017output_linefilter_1_filter_1_gain;
        }

        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_SLOPE(string timp017output_linefilter_1_filter_1_slope)
        {
            bool valid_timp017output_linefilter_1_filter_1_slope = true;
            if (timp017output_linefilter_1_filter_1_slope == null || timp017output_linefilter_1_filter_1_slope.Length < 0 || timp017output_linefilter_1_filter_1_slope.Length > 7)
            {
                valid_timp017output_linefilter_1_filter_1_slope = false;
            }

            return valid_timp017output_linefilter_1_filter_1_slope;
        }

        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_SFT(string timp017output_linefilter_1_filter_1_sft)
        {
            bool valid_timp017output_linefilter_1_filter_1_sft = true;
            if (timp017output_linefilter_1_filter_1_sft == null || timp017output_linefilter_1_filter_1_sft.Length < 0 || timp017output_linefilter_1_filter_1_sft.Length > 3)
            {
                valid_timp017output_linefilter_1_filter_1_sft = false;
            }

            return valid_timp017output_linefilter_1_filter_1_sft;
        }

        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_BW(string timp017output_linefilter_1_filter_1_bw)
        {
            bool valid_timp017output_linefilter_1_filter_1_bw = true;
            if (timp017output_linefilter_1_filter_1_bw == null || timp017output_linefilter_1_filter_1_bw.Length < 0 || timp017output_linefilter_1_filter_1_bw.Length > 7)
            {
                valid_timp017output_linefilter_1_filter_1_bw = false;
            }

            return valid_timp017output_linefilter_1_filter_1_bw;
        }

        /// <summary>
        /// Accepts 0 through 2, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Output_LineFILTER_1_FILTER_1_ENABLE(byte timp017output_linefilter_1_filter_1_enable)
        {
            bool valid_timp017output_linefilter_1_filter_1_enable = true;
            if (timp017output_linefilter_1_filter_1_enable < 0 || timp017output_linefilter_1_filter_1_enable > 2)
            {
                valid_timp017output_linefilter_1_filter_1_enable = false;
            }
            else if (timp017output_linefilter_1_filter_1_enable % 1 != 0 && timp017output_linefilter_1_filter_1_enable != 2)
            {
                valid_timp017output_linefilter_1_filter_1_enable = false;
            }

            return valid_timp017output_linefilter_1_filter_1_enable;
        }

        /// <summary>
        /// Accepts up to 4294967040, the same bound the ID setter clamps to, so an ID assigned
        /// through the setter always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid_id = true;
            if (id < 0 || id > 4294967040)
            {
                valid_id = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid_id = false;
            }

            return valid_id;
        }

        /// <summary>
        /// Non-null and at most 255 characters. The empty string that the constructor and the
        /// defaults assign passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid_rmrlabel = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid_rmrlabel = false;
            }

            return valid_rmrlabel;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid_rmrtype = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid_rmrtype = false;
            }

            return valid_rmrtype;
        }
    }
}
