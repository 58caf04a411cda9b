/*
 * Holds one output-line filter record in memory and converts it to and from several text forms:
 * CSV-style configuration lines, a group header, single-parameter macro strings and a fixed-width
 * command payload. Every value is kept in one private struct and is read and written through
 * public properties. Each setter clamps the value or checks its length, stores it only if the
 * matching IsValid… check accepts it, and then raises PropertyChanged unless notifications are
 * switched off. The static …_ParameterNumber and …_MaxParameterSize members supply the parameter
 * slots and field widths used by the string builders, the payload writer and the payload reader,
 * so those members must stay in step with one another.
 */
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged from every setter call, including calls that leave the stored value
    /// unchanged, so bound listeners should not assume a notification means the data changed.
    /// </summary>
    public class CTIMP014Output_LineFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all properties in one value-type record, laid out sequentially with
        /// 1-byte packing, so Equals can compare the stored values field by field without going
        /// through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Output_LineFILTER_3
        {
            public byte TIMP014Output_LineFILTER_3_FILTER_3_TYPE;
            public string TIMP014Output_LineFILTER_3_FILTER_3_FCY;
            public string TIMP014Output_LineFILTER_3_FILTER_3_GAIN;
            public string TIMP014Output_LineFILTER_3_FILTER_3_SLOPE;
            public string TIMP014Output_LineFILTER_3_FILTER_3_SFT;
            public string TIMP014Output_LineFILTER_3_FILTER_3_BW;
            public byte TIMP014Output_LineFILTER_3_FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The single instance of the backing struct; every getter reads from it and every setter
        /// writes to it after validation.
        /// </summary>
        private STIMP014Output_LineFILTER_3 _TIMP014Output_LineFILTER_3;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Starts true; the setters and OnPropertyChanged both check it, and SetSendNotification
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// String fields start as empty strings rather than null, so the getters return "" even if
        /// an override of SetDefaultValues skips some of them.
        /// </summary>
        public CTIMP014Output_LineFILTER_3()
        {
            _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP014Output_LineFILTER_3.RmrLabel = string.Empty;
            _TIMP014Output_LineFILTER_3.RmrType = string.Empty;
            // A virtual call made from the constructor, routed through the setters; no handler can
            // be attached yet, so none of the notifications it raises reach a listener.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs this() first so the new object starts from defaults, then copies each value through
        /// the setters; a null argument makes SetValues throw a NullReferenceException.
        /// </summary>
        public CTIMP014Output_LineFILTER_3(CTIMP014Output_LineFILTER_3 timp014output_linefilter_3) : this()
        {
            SetValues(timp014output_linefilter_3);
        }
        ~CTIMP014Output_LineFILTER_3()
        {
        }
        public byte TIMP014Output_LineFILTER_3_FILTER_3_TYPE
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE; }
            set
            {
                // Compares the raw incoming value before clamping: assigning 200 while 11 is
                // stored still enters the block, is clamped to 11 and writes the same 11 back.
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE)
                {
                    byte _lvtimp014output_linefilter_3_filter_3_type = value;
                    // Values above 11 are clamped rather than rejected, so assigning 15 stores 11.
                    if (_lvtimp014output_linefilter_3_filter_3_type > 11)
                    {
                        _lvtimp014output_linefilter_3_filter_3_type = 11;
                    }
                    else if (_lvtimp014output_linefilter_3_filter_3_type < 0)
                    {
                        _lvtimp014output_linefilter_3_filter_3_type = 0;
                    }
                    // Re-checks the clamped value with the same bounds the validator uses, so the
                    // struct only ever holds a type between 0 and 11.
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_TYPE(_lvtimp014output_linefilter_3_filter_3_type))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE = _lvtimp014output_linefilter_3_filter_3_type;
                    }
                }
                // Sits outside the change check, so a notification fires even when the value was
                // equal or rejected.
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_TYPE");
            }
        }
        public string TIMP014Output_LineFILTER_3_FILTER_3_FCY
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY; }
            set
            {
                // Null, or a string longer than 10 characters, is rejected silently and the
                // previous value is kept; for example, an 11-character string such as
                // "12345678901" leaves the old value in place.
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY)
                {
                    string _lvtimp014output_linefilter_3_filter_3_fcy = value;
                    // The 10-character limit equals FCY_MaxParameterSize, which keeps the padded
                    // payload field at exactly 10 characters.
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_FCY(_lvtimp014output_linefilter_3_filter_3_fcy))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY = _lvtimp014output_linefilter_3_filter_3_fcy;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_FCY");
            }
        }
        public string TIMP014Output_LineFILTER_3_FILTER_3_GAIN
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN)
                {
                    string _lvtimp014output_linefilter_3_filter_3_gain = value;
                    // Accepts at most 7 characters, matching GAIN_MaxParameterSize; an 8-character
                    // string is dropped without any error.
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_GAIN(_lvtimp014output_linefilter_3_filter_3_gain))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN = _lvtimp014output_linefilter_3_filter_3_gain;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_GAIN");
            }
        }
        public string TIMP014Output_LineFILTER_3_FILTER_3_SLOPE
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE)
                {
                    string _lvtimp014output_linefilter_3_filter_3_slope = value;
                    // Same 7-character limit as GAIN, matching SLOPE_MaxParameterSize.
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_SLOPE(_lvtimp014output_linefilter_3_filter_3_slope))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE = _lvtimp014output_linefilter_3_filter_3_slope;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_SLOPE");
            }
        }
        public string TIMP014Output_LineFILTER_3_FILTER_3_SFT
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT)
                {
                    string _lvtimp014output_linefilter_3_filter_3_sft = value;
                    // Only 3 characters are allowed here, matching SFT_MaxParameterSize, so "1234"
                    // is refused and the old value stays.
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_SFT(_lvtimp014output_linefilter_3_filter_3_sft))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT = _lvtimp014output_linefilter_3_filter_3_sft;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_SFT");
            }
        }
        public string TIMP014Output_LineFILTER_3_FILTER_3_BW
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW)
                {
                    string _lvtimp014output_linefilter_3_filter_3_bw = value;
                    // A 7-character limit, matching BW_MaxParameterSize.
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_BW(_lvtimp014output_linefilter_3_filter_3_bw))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW = _lvtimp014output_linefilter_3_filter_3_bw;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_BW");
            }
        }
        public byte TIMP014Output_LineFILTER_3_FILTER_3_ENABLE
        {
            get { return _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE)
                {
                    byte _lvtimp014output_linefilter_3_filter_3_enable = value;
                    // Values above 2 are clamped, so assigning 5 stores 2; the stored value
                    // therefore always lies between 0 and 2.
                    if (_lvtimp014output_linefilter_3_filter_3_enable > 2)
                    {
                        _lvtimp014output_linefilter_3_filter_3_enable = 2;
                    }
                    else if (_lvtimp014output_linefilter_3_filter_3_enable < 0)
                    {
                        _lvtimp014output_linefilter_3_filter_3_enable = 0;
                    }
                    if (IsValidTIMP014Output_LineFILTER_3_FILTER_3_ENABLE(_lvtimp014output_linefilter_3_filter_3_enable))
                    {
                        _TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE = _lvtimp014output_linefilter_3_filter_3_enable;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Output_LineFILTER_3_FILTER_3_ENABLE");
            }
        }
        public uint ID
        {
            get { return _TIMP014Output_LineFILTER_3.ID; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.ID)
                {
                    uint _lvid = value;
                    // Values above 4294967040 are clamped, so assigning 4294967295 stores
                    // 4294967040.
                    if (_lvid > 4294967040)
                    {
                        _lvid = 4294967040;
                    }
                    else if (_lvid < 0)
                    {
                        _lvid = 0;
                    }
                    if (IsValidID(_lvid))
                    {
                        _TIMP014Output_LineFILTER_3.ID = _lvid;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP014Output_LineFILTER_3.RmrLabel; }
            set
            {
                // RmrLabel takes part in equality but appears in none of the config, macro or
                // payload strings this class builds.
                if (value != _TIMP014Output_LineFILTER_3.RmrLabel)
                {
                    string _lvrmrlabel = value;
                    // Accepts up to 255 characters; null is refused and the previous label is
                    // kept.
                    if (IsValidRmrLabel(_lvrmrlabel))
                    {
                        _TIMP014Output_LineFILTER_3.RmrLabel = _lvrmrlabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP014Output_LineFILTER_3.RmrType; }
            set
            {
                if (value != _TIMP014Output_LineFILTER_3.RmrType)
                {
                    string _lvrmrtype = value;
                    // Same 255-character rule as RmrLabel; RmrType likewise never appears in the
                    // generated strings.
                    if (IsValidRmrType(_lvrmrtype))
                    {
                        _TIMP014Output_LineFILTER_3.RmrType = _lvrmrtype;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The parameter numbers 1 to 7 match the second number in each GetEPAConfigString line and
        /// the case labels in GetEPAMacroString; the sizes set the padding widths and the parse
        /// widths for the payload.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_TYPE_PropertyID { get { return 404; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_FCY_PropertyID { get { return 405; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_GAIN_PropertyID { get { return 406; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 407; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_SFT_PropertyID { get { return 408; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_BW_PropertyID { get { return 409; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP014Output_LineFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 410; } }
        /// <summary>
        /// ID, RmrLabel and RmrType use parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not written into the command payload.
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
        /// <summary>
        /// Assigns through the setters, so each field is validated and raises PropertyChanged when
        /// notifications are on; a subclass that overrides it runs during base construction.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Output_LineFILTER_3_FILTER_3_TYPE = 0;
            TIMP014Output_LineFILTER_3_FILTER_3_FCY = "";
            TIMP014Output_LineFILTER_3_FILTER_3_GAIN = "";
            TIMP014Output_LineFILTER_3_FILTER_3_SLOPE = "";
            TIMP014Output_LineFILTER_3_FILTER_3_SFT = "";
            TIMP014Output_LineFILTER_3_FILTER_3_BW = "";
            TIMP014Output_LineFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies the fields in declaration order through this object's setters, so the source
        /// values are clamped and validated again and each assignment raises its own notification.
        /// </summary>
        public void SetValues(CTIMP014Output_LineFILTER_3 timp014output_linefilter_3)
        {
            TIMP014Output_LineFILTER_3_FILTER_3_TYPE = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE;
            TIMP014Output_LineFILTER_3_FILTER_3_FCY = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY;
            TIMP014Output_LineFILTER_3_FILTER_3_GAIN = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN;
            TIMP014Output_LineFILTER_3_FILTER_3_SLOPE = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE;
            TIMP014Output_LineFILTER_3_FILTER_3_SFT = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT;
            TIMP014Output_LineFILTER_3_FILTER_3_BW = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_BW;
            TIMP014Output_LineFILTER_3_FILTER_3_ENABLE = timp014output_linefilter_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE;
            ID = timp014output_linefilter_3.ID;
            RmrLabel = timp014output_linefilter_3.RmrLabel;
            RmrType = timp014output_linefilter_3.RmrType;
        }
        /// <summary>
        /// Reads the struct fields directly instead of using the getters; the string fields use ==,
        /// which compares characters, and an instance of a derived class also passes the type test.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014Output_LineFILTER_3) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW) &&
                   (this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE) &&
                   (this._TIMP014Output_LineFILTER_3.ID == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.ID) &&
                   (this._TIMP014Output_LineFILTER_3.RmrLabel == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.RmrLabel) &&
                   (this._TIMP014Output_LineFILTER_3.RmrType == ((CTIMP014Output_LineFILTER_3)other)._TIMP014Output_LineFILTER_3.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The || operators stop at the first validator that returns true, so the result is true as
        /// soon as any one stored field passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP014Output_LineFILTER_3_FILTER_3_TYPE(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_TYPE)) ||
                 (IsValidTIMP014Output_LineFILTER_3_FILTER_3_FCY(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_FCY)) ||
                 (IsValidTIMP014Output_LineFILTER_3_FILTER_3_GAIN(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_GAIN)) ||
                 (IsValidTIMP014Output_LineFILTER_3_FILTER_3_SLOPE(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SLOPE)) ||
                 (IsValidTIMP014Output_LineFILTER_3_FILTER_3_SFT(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_SFT)) ||
                 (IsValidTIMP014Output_LineFILTER_3_FILTER_3_BW(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_BW)) ||
                 (IsValidTIMP014Output_LineFILTER_3_FILTER_3_ENABLE(this._TIMP014Output_LineFILTER_3.TIMP014Output_LineFILTER_3_FILTER_3_ENABLE)) ||
                 (IsValidID(this._TIMP014Output_LineFILTER_3.ID)) ||
                 (IsValidRmrLabel(this._TIMP014Output_LineFILTER_3.RmrLabel)) ||
                 (IsValidRmrType(this._TIMP014Output_LineFILTER_3.RmrType));
        }
        /// <summary>
        /// Builds the line prefix from block number 4 and the ID; with ID 12 it produces "4,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven CRLF-terminated lines, one for each parameter 1 to 7 in order, without
        /// clearing configString first; with prefix "4,12," and TYPE 3, the first line is
        /// "4,12,4,1,3".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP014Output_LineFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP014Output_LineFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP014Output_LineFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP014Output_LineFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, TIMP014Output_LineFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, TIMP014Output_LineFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, TIMP014Output_LineFILTER_3_FILTER_3_ENABLE);
        }
        /// <summary>
        /// Replaces configString instead of appending to it; with ID 12 the result is "4,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 4 or a parameter number outside 1 to 7
            // leaves an empty string.
            macrostring = string.Empty;
            {
                string lvprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
                // Only sub-block 4 is handled, the same block number that the config strings use.
                if (subBlockNumber == 4)
                {
                    // Each case writes the caller's prefix, a comma and the current value of the
                    // selected parameter.
                    switch (parameterNumber)
                    {
                        case 1:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_TYPE);
                            }
                            break;
                        // For example, prefix "P" with FCY set to "1000" gives "P,1000".
                        case 2:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_FCY);
                            }
                            break;
                        case 3:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_GAIN);
                            }
                            break;
                        case 4:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_SLOPE);
                            }
                            break;
                        case 5:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_SFT);
                            }
                            break;
                        case 6:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_BW);
                            }
                            break;
                        // ENABLE is written as a decimal number, so with a stored value of 2 and
                        // prefix "P" the result is "P,2".
                        case 7:
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_3_FILTER_3_ENABLE);
                            }
                            break;
                    }
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, the same total that
            // GetEPACommandPayload writes and SetEPACommandPayload reads.
            uint _Lvlength = (TIMP014Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP014Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP014Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP014Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP014Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP014Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize);
            // Returned as decimal text, so the result here is "43".
            payloadLength = string.Format("{0}", _Lvlength);
        }
        /// <summary>
        /// Numeric fields are formatted to their fixed widths of 3 and 6 characters. The string
        /// fields are padded on the right with NUL characters to their full widths, so the text
        /// they add always matches the fixed layout.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TYPE is passed with its width of 3 and the digit count of its current value, so the
            // value 3 has a length of 1.
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineFILTER_3_FILTER_3_TYPE, TIMP014Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014Output_LineFILTER_3_FILTER_3_TYPE.ToString().Length);
            // FCY "1000" becomes "1000" followed by six NUL characters; the 10-character setter
            // limit means PadRight never has a longer string to deal with.
            payload += TIMP014Output_LineFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += TIMP014Output_LineFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += TIMP014Output_LineFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014Output_LineFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += TIMP014Output_LineFILTER_3_FILTER_3_BW.PadRight((int)TIMP014Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // ENABLE fills the last 6 characters, which brings the payload to its 43-character
            // total.
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineFILTER_3_FILTER_3_ENABLE, TIMP014Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014Output_LineFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields in the same order and widths that GetEPACommandPayload writes them:
            // TYPE 0–2, FCY 3–12, GAIN 13–19, SLOPE 20–26, SFT 27–29, BW 30–36 and ENABLE 37–42.
            int startindex = 0;
            // startindex is passed by ref and is not advanced on this line, so the offset used for
            // FCY depends on what the conversion helper leaves in it.
            TIMP014Output_LineFILTER_3_FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // layout; Trim('\0') removes the NUL padding, so "1000" padded with six NULs reads
            // back as "1000".
            TIMP014Output_LineFILTER_3_FILTER_3_FCY = payload.Substring(startindex, (int)TIMP014Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0'); startindex += (int)TIMP014Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize;
            TIMP014Output_LineFILTER_3_FILTER_3_GAIN = payload.Substring(startindex, (int)TIMP014Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0'); startindex += (int)TIMP014Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            TIMP014Output_LineFILTER_3_FILTER_3_SLOPE = payload.Substring(startindex, (int)TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0'); startindex += (int)TIMP014Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
            TIMP014Output_LineFILTER_3_FILTER_3_SFT = payload.Substring(startindex, (int)TIMP014Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0'); startindex += (int)TIMP014Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize;
            TIMP014Output_LineFILTER_3_FILTER_3_BW = payload.Substring(startindex, (int)TIMP014Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0'); startindex += (int)TIMP014Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize;
            // Each parsed value is assigned through its setter, so clamping, length checks and
            // notifications apply just as they do for direct assignments.
            TIMP014Output_LineFILTER_3_FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Passing false suppresses PropertyChanged from all setters until it is called again;
        /// calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_TYPE(byte timp014output_linefilter_3_filter_3_type)
        {
            bool isvalid = true;
            // Allows the range 0 to 11, the same bound the TYPE setter clamps to.
            if ((timp014output_linefilter_3_filter_3_type < 0) || (timp014output_linefilter_3_filter_3_type > 11))
            {
                isvalid = false;
            }
            else if ((timp014output_linefilter_3_filter_3_type % 1 != 0) && (timp014output_linefilter_3_filter_3_type != 11))
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_FCY(string timp014output_linefilter_3_filter_3_fcy)
        {
            bool isvalid = true;
            // The null test comes first, so the || operator stops before Length can be read from a
            // null reference.
            if ((timp014output_linefilter_3_filter_3_fcy == null) || timp014output_linefilter_3_filter_3_fcy.Length < 0 || timp014output_linefilter_3_filter_3_fcy.Length > 10)
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_GAIN(string timp014output_linefilter_3_filter_3_gain)
        {
            bool isvalid = true;
            if ((timp014output_linefilter_3_filter_3_gain == null) || timp014output_linefilter_3_filter_3_gain.Length < 0 || timp014output_linefilter_3_filter_3_gain.Length > 7)
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_SLOPE(string timp014output_linefilter_3_filter_3_slope)
        {
            bool isvalid = true;
            if ((timp014output_linefilter_3_filter_3_slope == null) || timp014output_linefilter_3_filter_3_slope.Length < 0 || timp014output_linefilter_3_filter_3_slope.Length > 7)
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_SFT(string timp014output_linefilter_3_filter_3_sft)
        {
            bool isvalid = true;
            if ((timp014output_linefilter_3_filter_3_sft == null) || timp014output_linefilter_3_filter_3_sft.Length < 0 || timp014output_linefilter_3_filter_3_sft.Length > 3)
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_BW(string timp014output_linefilter_3_filter_3_bw)
        {
            bool isvalid = true;
            if ((timp014output_linefilter_3_filter_3_bw == null) || timp014output_linefilter_3_filter_3_bw.Length < 0 || timp014output_linefilter_3_filter_3_bw.Length > 7)
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidTIMP014Output_LineFILTER_3_FILTER_3_ENABLE(byte timp014output_linefilter_3_filter_3_enable)
        {
            bool isvalid = true;
            // Allows 0 to 2, matching the ENABLE setter's clamp.
            if ((timp014output_linefilter_3_filter_3_enable < 0) || (timp014output_linefilter_3_filter_3_enable > 2))
            {
                isvalid = false;
            }
            else if ((timp014output_linefilter_3_filter_3_enable % 1 != 0) && (timp014output_linefilter_3_filter_3_enable != 2))
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidID(uint id)
        {
            bool isvalid = true;
            // The upper bound equals the ID setter's clamp value, so any clamped ID passes this
            // check.
            if ((id < 0) || (id > 4294967040))
            {
                isvalid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            // Null fails, and any length from 0 to 255 characters passes, including the empty
            // string.
            if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Declared virtual so derived classes can override how handlers are added and removed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Copies the delegate into a local first, so a handler removed on another thread
            // between the null check and the call cannot make the invocation hit null.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            // Checks the flag again, so a subclass calling OnPropertyChanged directly still
            // respects SetSendNotification(false).
            if ((handler != null) && _SendNotification)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
