/*
 * Holds a set of seven parameters (a type code, five text values and an enable code), plus an ID,
 * a label and a type string, and converts them to and from the EPA text formats used by the
 * surrounding protocol code. Every property setter clamps numeric input, checks it with the
 * matching IsValid method, stores it in one private struct and raises PropertyChanged, which
 * SetSendNotification can silence. The EPA methods build config lines keyed by sub-block 3 and
 * each parameter number, a single-parameter macro string, a payload length and a fixed-width
 * command payload. SetEPACommandPayload reads that payload back in the same field order, so both
 * methods must stay in step with the MaxParameterSize values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Timers;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each property pairs an instance value with static constants: ParameterNumber is written into
    /// config lines and matched in GetEPAMacroString, and MaxParameterSize fixes the field width in
    /// the command payload and feeds GetEPAPayloadLength.
    /// </summary>
    public class CTIMP013Bma360_SpeakerFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value. The layout attributes only matter if the struct
        /// is marshalled. In this class it is plain storage that the setters write and Equals
        /// compares directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Bma360_SpeakerFILTER_2
        {
            public Byte TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW;
            public Byte TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;

            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// As a value type it starts with zero numbers and null strings until the constructor
        /// replaces the strings with empty ones.
        /// </summary>
        STIMP013Bma360_SpeakerFILTER_2 _TIMP013Bma360_SpeakerFILTER_2 = new STIMP013Bma360_SpeakerFILTER_2();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true. OnPropertyChanged checks it, so a caller can turn notifications off with
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets the string fields to empty before SetDefaultValues runs, so no property ever
        /// returns null. The setters then see "" as equal and leave it. No handlers can be attached
        /// yet, so the defaults raise no events.
        /// </summary>
        public CTIMP013Bma360_SpeakerFILTER_2()
        {
            _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = String.Empty;
            _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = String.Empty;
            _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = String.Empty;
            _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = String.Empty;
            _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = String.Empty;
            _TIMP013Bma360_SpeakerFILTER_2.RmrLabel = String.Empty;
            _TIMP013Bma360_SpeakerFILTER_2.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() first applies the defaults, then SetValues copies through the setters, so every
        /// copied value is clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Bma360_SpeakerFILTER_2(CTIMP013Bma360_SpeakerFILTER_2 timp013bma360_speakerfilter_2) : this()
        {
            SetValues(timp013bma360_speakerfilter_2);
        }
        ~CTIMP013Bma360_SpeakerFILTER_2() { }

        #region Properties

        /// <summary>
        /// Setter flow for the numeric properties: if the value differs from the stored one, it is
        /// clamped to the range, checked, and stored only if the check passes. PropertyChanged is
        /// raised in every case, including when the value is unchanged.
        /// </summary>
        public byte TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE)
                {
                    byte valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = value;
                    // Values above 11 are clamped rather than rejected, so setting 200 stores 11.
                    // IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE then accepts any clamped
                    // value.
                    if (valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE > 11) { valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 11; }
                    if (valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE < 0) { valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 0; }
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
                    }
                }
                // Raised even when nothing was stored, so listeners cannot treat the event as
                // proof of a change.
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE");
            }
        }
        /// <summary>
        /// Written as the third number of this property's config line and used as the case label
        /// for it in GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Width of this field in the command payload and its share of GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get { return 3955; }
        }

        /// <summary>
        /// String setters do no clamping. A null or overlong value is dropped silently and the old
        /// value stays. For example, an 11-character string here is rejected because the limit is
        /// 10, yet the event still fires.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY)
                {
                    string valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = value;
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY;
                    }
                }
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY");
            }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Matches the 10-character limit in IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY.
        /// This keeps the padded payload field exactly 10 characters wide.
        /// </summary>
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_PropertyID
        {
            get { return 3956; }
        }

        /// <summary>
        /// Accepts 0 to 7 characters, matching its payload width of 7. Null keeps the previous
        /// value.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN)
                {
                    string valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = value;
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
                    }
                }
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN");
            }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get { return 3957; }
        }

        /// <summary>
        /// Accepts 0 to 7 characters, matching its payload width of 7.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE)
                {
                    string valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = value;
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
                    }
                }
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE");
            }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get { return 3958; }
        }

        /// <summary>
        /// Accepts 0 to 3 characters, matching its payload width of 3.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT)
                {
                    string valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = value;
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT;
                    }
                }
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT");
            }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_PropertyID
        {
            get { return 3959; }
        }

        /// <summary>
        /// Accepts 0 to 7 characters, matching its payload width of 7.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW)
                {
                    string valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = value;
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW;
                    }
                }
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW");
            }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_PropertyID
        {
            get { return 3960; }
        }

        /// <summary>
        /// Same flow as the TYPE setter, with an upper bound of 2. Setting 5 stores 2.
        /// </summary>
        public byte TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE)
                {
                    byte valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = value;
                    if (valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE > 2) { valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 2; }
                    if (valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE < 0) { valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 0; }
                    if (IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = valueTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
                    }
                }
                OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE");
            }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get { return 3961; }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it, so setting 4294967295 stores 4294967040. ID
        /// goes into the config-line prefix, not into the command payload.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.ID;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.ID)
                {
                    UInt32 valueID = value;
                    if (valueID > 4294967040) { valueID = 4294967040; }
                    if (valueID < 0) { valueID = 0; }
                    if (IsValidID(valueID))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.ID = valueID;
                    }
                }
                OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// ParameterNumber and MaxParameterSize of 0 mean ID adds nothing to the payload length. It
        /// is not emitted as its own config line.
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

        /// <summary>
        /// Up to 255 characters. RmrLabel and RmrType take no part in any EPA string, but Equals
        /// compares them and SetValues copies them.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.RmrLabel)
                {
                    string valueRmrLabel = value;
                    if (IsValidRmrLabel(valueRmrLabel))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.RmrLabel = valueRmrLabel;
                    }
                }
                OnPropertyChanged("RmrLabel");
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_SpeakerFILTER_2.RmrType;
            }
            set
            {
                if (value != _TIMP013Bma360_SpeakerFILTER_2.RmrType)
                {
                    string valueRmrType = value;
                    if (IsValidRmrType(valueRmrType))
                    {
                        _TIMP013Bma360_SpeakerFILTER_2.RmrType = valueRmrType;
                    }
                }
                OnPropertyChanged("RmrType");
            }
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

        #endregion

        #region Public Methods

        /// <summary>
        /// Assigns through the setters, so each value is validated and an event fires per property
        /// when a handler is attached. Because the base constructor calls this virtual method, an
        /// override runs before the derived constructor's body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = 0;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = "";
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = "";
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = "";
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = "";
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = "";
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all ten values through this instance's setters, so the source's values are
        /// validated again and this instance's listeners are notified. It reads the source through
        /// its public getters.
        /// </summary>
        public void SetValues(CTIMP013Bma360_SpeakerFILTER_2 timp013bma360_speakerfilter_2)
        {
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = timp013bma360_speakerfilter_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE;
            ID = timp013bma360_speakerfilter_2.ID;
            RmrLabel = timp013bma360_speakerfilter_2.RmrLabel;
            RmrType = timp013bma360_speakerfilter_2.RmrType;
        }

        /// <summary>
        /// Compares the ten stored values field by field; the strings compare by content. A null or
        /// another type makes the `is` test false, so the result is false without a cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013Bma360_SpeakerFILTER_2 &&

                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE &&
                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY &&
                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN &&
                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE &&
                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT &&
                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW &&
                _TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE &&
                _TIMP013Bma360_SpeakerFILTER_2.ID == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.ID &&
                _TIMP013Bma360_SpeakerFILTER_2.RmrLabel == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.RmrLabel &&
                _TIMP013Bma360_SpeakerFILTER_2.RmrType == ((CTIMP013Bma360_SpeakerFILTER_2)other)._TIMP013Bma360_SpeakerFILTER_2.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE) ||
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY) ||
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN) ||
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE) ||
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT) ||
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW) ||
                IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE) ||
                IsValidID(_TIMP013Bma360_SpeakerFILTER_2.ID) ||
                IsValidRmrLabel(_TIMP013Bma360_SpeakerFILTER_2.RmrLabel) ||
                IsValidRmrType(_TIMP013Bma360_SpeakerFILTER_2.RmrType);
        }


        /// <summary>
        /// Builds the prefix from sub-block 3 and the ID. With ID 7 the prefix is "3,7,", and the
        /// overload below adds one line per parameter.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(beginning, ref configString);
        }


        /// <summary>
        /// Appends seven lines in parameter order 1 to 7, each as prefix, 3, the parameter number
        /// and the value, ended by CRLF. With prefix "3,7," and TYPE 4 the first line is
        /// "3,7,3,1,4". A null configString is fine, because string concatenation treats it as
        /// empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Text values are written as they are, so any comma inside them ends up in the line
            // unescaped.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE);
        }

        /// <summary>
        /// Overwrites configString rather than appending to it. With ID 7 the result is "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// Returns the prefix and one parameter's current value joined by a comma. For example,
        /// sub-block 3, parameter 3 and GAIN "-2.5" with prefix "P" give "P,-2.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any other sub-block or a parameter outside 1 to 7 leaves an empty
            // string rather than the caller's old text.
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 3u:
                    switch (parameterNumber)
                    {
                        case 1: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE); break;
                        case 2: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY); break;
                        case 3: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN); break;
                        case 4: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE); break;
                        case 5: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT); break;
                        case 6: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW); break;
                        case 7: macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE); break;
                    } break;
            }
        }

        /// <summary>
        /// Sums the fixed widths: 3+10+7+7+3+7+6, plus 0 for ID, gives 43. The result is returned
        /// as decimal text, "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 expectedPayloadLength = TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize +
                TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize +
                TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize +
                TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
                TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize +
                TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize +
                TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", expectedPayloadLength);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it, so a caller can chain several
        /// blocks into one string. TYPE and ENABLE are formatted through C1Packet with their max
        /// sizes of 3 and 6. The text fields are padded with nulls to their max sizes.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the value, so TYPE 11 passes 2
            // and TYPE 4 passes 1, together with the width of 3.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
            // PadRight never truncates, so the fixed width holds only because the setter rejects
            // longer strings. "1000" becomes "1000" followed by six '\0' characters.
            payload += TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them, and assigns each
        /// through its setter, so values are clamped and validated and events fire. A payload
        /// shorter than the layout throws ArgumentOutOfRangeException from Substring.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Running offset into payload, shared by every field read below.
            int startIndex = 0;
            // startIndex is passed by ref so the helper can move it past the TYPE field. The
            // Substring reads that follow start wherever it leaves it. Convert.ToByte throws
            // OverflowException for numbers above 255.
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Each text field takes exactly its max width, and Trim('\0') strips the padding at
            // both ends before the offset moves on. With a 3-character TYPE field, FCY covers
            // offsets 3 to 12.
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(startIndex, (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0'); startIndex += (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(startIndex, (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0'); startIndex += (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(startIndex, (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0'); startIndex += (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(startIndex, (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0'); startIndex += (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize;
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(startIndex, (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0'); startIndex += (int)TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize;
            // ENABLE is read last through the same ref offset. A value of 3 to 255 is clamped to 2
            // by the setter.
            TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }


        /// <summary>
        /// Turning notifications back on does not replay events missed while they were off. A
        /// caller can wrap SetEPACommandPayload or SetValues in a false/true pair to suppress the
        /// per-field events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Accepts 0 to 11. The setter clamps before calling it, so it rejects values only when
        /// called with a byte that was not clamped first.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE(byte timp013bma360_speakerfilter_2_filter_2_type)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_type < 0 || timp013bma360_speakerfilter_2_filter_2_type > 11)
            {
                isValid = false;
            }
            else if ((timp013bma360_speakerfilter_2_filter_2_type % 1 != 0) && (timp013bma360_speakerfilter_2_filter_2_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 10 characters. An empty string passes, which is why
        /// the defaults of "" are accepted.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY(string timp013bma360_speakerfilter_2_filter_2_fcy)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_fcy == null || timp013bma360_speakerfilter_2_filter_2_fcy.Length < 0 || timp013bma360_speakerfilter_2_filter_2_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings over 7 characters; the empty string passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN(string timp013bma360_speakerfilter_2_filter_2_gain)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_gain == null || timp013bma360_speakerfilter_2_filter_2_gain.Length < 0 || timp013bma360_speakerfilter_2_filter_2_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE(string timp013bma360_speakerfilter_2_filter_2_slope)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_slope == null || timp013bma360_speakerfilter_2_filter_2_slope.Length < 0 || timp013bma360_speakerfilter_2_filter_2_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings over 3 characters; the empty string passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT(string timp013bma360_speakerfilter_2_filter_2_sft)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_sft == null || timp013bma360_speakerfilter_2_filter_2_sft.Length < 0 || timp013bma360_speakerfilter_2_filter_2_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW(string timp013bma360_speakerfilter_2_filter_2_bw)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_bw == null || timp013bma360_speakerfilter_2_filter_2_bw.Length < 0 || timp013bma360_speakerfilter_2_filter_2_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0, 1 and 2. The ENABLE setter clamps to 2 first, so its calls always pass.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE(byte timp013bma360_speakerfilter_2_filter_2_enable)
        {
            bool isValid = true;
            if (timp013bma360_speakerfilter_2_filter_2_enable < 0 || timp013bma360_speakerfilter_2_filter_2_enable > 2)
            {
                isValid = false;
            }
            else if ((timp013bma360_speakerfilter_2_filter_2_enable % 1 != 0) && (timp013bma360_speakerfilter_2_filter_2_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and labels over 255 characters; the empty string passes.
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
        /// Same rule as IsValidRmrLabel: not null and at most 255 characters.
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

        #endregion

        /// <summary>
        /// Raised by OnPropertyChanged, with the property's name as the argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed must match the property's name exactly for binding code to pick up the
        /// change.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached or when notifications have been turned
            // off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
