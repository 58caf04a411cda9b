using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#if ! (__ANDROID__ || __IOS__ || __WatchOS__ || WINDOWS_UWP )
using System.Xml.XPath;
#endif


namespace EPATimpProtocol_V8
{
    public partial class CTIMP017ProcessingFILTER_6 : INotifyPropertyChanged
    { 
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017ProcessingFILTER_6        // Property
        {   public byte TIMP017ProcessingFILTER_6_FILTER_6_TYPE;             // 1029
            public string TIMP017ProcessingFILTER_6_FILTER_6_FCY;            // 1030
            public string TIMP017ProcessingFILTER_6_FILTER_6_GAIN;           // 1031
            public string TIMP017ProcessingFILTER_6_FILTER_6_SLOPE;          // 1032
            public string TIMP017ProcessingFILTER_6_FILTER_6_SFT;            // 1033
            public string TIMP017ProcessingFILTER_6_FILTER_6_BW;             // 1034
            public byte TIMP017ProcessingFILTER_6_FILTER_6_ENABLE;            // 1035
            public uint ID;                                                 // 5480

            public string RmrLabel;                                         // 65538
            public string RmrType;                                          // 65539
        };

        STIMP017ProcessingFILTER_6 _TIMP017ProcessingFILTER_6;

        public CTIMP017ProcessingFILTER_6()
        {   _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY       = string.Empty;
            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN      = string.Empty;
            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE     = string.Empty;
            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT       = string.Empty;
            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW        = string.Empty;
            _TIMP017ProcessingFILTER_6.RmrLabel                             = string.Empty;
            _TIMP017ProcessingFILTER_6.RmrType                              = string.Empty;
            SetDefaultValues();
        }

        public CTIMP017ProcessingFILTER_6(CTIMP017ProcessingFILTER_6 timp017processingfilter_6) : this()
        {   SetValues(timp017processingfilter_6);
        }

        ~CTIMP017ProcessingFILTER_6()
        {
        }

//        UnknownNodes

        protected List<XElement> _UnknownNodes = new List<XElement>();

//        UnknownAttributes

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

//        TIMP017ProcessingFILTER_6_FILTER_6_TYPE

/// <summary>
///  Cutoff frequency type<br />
///          0 = Freely adjustable<br />
///         1 = Fixed with a frequency setting (FCY)<br />
///         2 = Fixed at 5 kHz<br />
///         3 = Fixed at 3.2 kHz<br />
///         4 = Fixed at 2.5 kHz<br />
///         5 = Fixed at 2.0 kHz<br />
///         6 = Fixed at 1.6 kHz<br />
///         7 = Fixed at 1.25 kHz<br />
///         8 = Fixed at 1.0 kHz        <br />
///         9 = Fixed at 800 Hz<br />
///         10 = Fixed at 630 Hz<br />
///         11 = Fixed at 500 Hz<br />
/// </summary>
        public byte TIMP017ProcessingFILTER_6_FILTER_6_TYPE
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE)
                    {   byte timp017processingfilter_6_filter_6_type = value;
                        if (timp017processingfilter_6_filter_6_type > 11)
                            timp017processingfilter_6_filter_6_type = 11;

                         if (timp017processingfilter_6_filter_6_type < 0)
                            timp017processingfilter_6_filter_6_type = 0;

                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_TYPE(timp017processingfilter_6_filter_6_type))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE = timp017processingfilter_6_filter_6_type;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_TYPE");     // 1029
                }
        }
/// <summary>
/// Cutoff frequency<br />
///         0.5 ... 12.5 kHz (100, not 100.0)<br />
///         0.160 ... 5.000 kHz (1000, not 1000.0)<br />
///         50 ... 800 Hz<br />
///         0.16 ... 2.50 kHz
/// </summary>
        public string TIMP017ProcessingFILTER_6_FILTER_6_FCY
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY)
                    {   string timp017processingfilter_6_filter_6_fcy = value;
                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_FCY(timp017processingfilter_6_filter_6_fcy))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY = timp017processingfilter_6_filter_6_fcy;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_FCY");     // 1030
                }
        }
/// <summary>
/// Gain in dB<br />
///         -20.00 ... +24.00
/// </summary>
        public string TIMP017ProcessingFILTER_6_FILTER_6_GAIN
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN)
                    {   string timp017processingfilter_6_filter_6_gain = value;
                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_GAIN(timp017processingfilter_6_filter_6_gain))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN = timp017processingfilter_6_filter_6_gain;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_GAIN");     // 1031
                }
        }
/// <summary>
/// Slope in dB/oct<br />
///         6.25 ... 60.00<br />
/// </summary>
        public string TIMP017ProcessingFILTER_6_FILTER_6_SLOPE
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE)
                    {   string timp017processingfilter_6_filter_6_slope = value;
                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_SLOPE(timp017processingfilter_6_filter_6_slope))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE = timp017processingfilter_6_filter_6_slope;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_SLOPE");     // 1032
                }
        }
/// <summary>
/// SFT<br />
///         055 ... 252
/// </summary>
        public string TIMP017ProcessingFILTER_6_FILTER_6_SFT
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT)
                    {   string timp017processingfilter_6_filter_6_sft = value;
                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_SFT(timp017processingfilter_6_filter_6_sft))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT = timp017processingfilter_6_filter_6_sft;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_SFT");     // 1033
                }
        }
/// <summary>
/// BW<br />
///         -3.00 ... +3.00 (val = val x 10)
/// </summary>
        public string TIMP017ProcessingFILTER_6_FILTER_6_BW
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW)
                    {   string timp017processingfilter_6_filter_6_bw = value;
                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_BW(timp017processingfilter_6_filter_6_bw))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW = timp017processingfilter_6_filter_6_bw;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_BW");     // 1034
                }
        }
/// <summary>
///  Filter enable<br />
///          0 = Not calculated<br />
///         1 = Calculated
/// </summary>
        public byte TIMP017ProcessingFILTER_6_FILTER_6_ENABLE
        {   get { return _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE; }
            set {   if (value != _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE)
                    {   byte timp017processingfilter_6_filter_6_enable = value;
                        if (timp017processingfilter_6_filter_6_enable > 2)
                            timp017processingfilter_6_filter_6_enable = 2;

                         if (timp017processingfilter_6_filter_6_enable < 0)
                            timp017processingfilter_6_filter_6_enable = 0;

                        if (IsValidTIMP017ProcessingFILTER_6_FILTER_6_ENABLE(timp017processingfilter_6_filter_6_enable))
                            _TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE = timp017processingfilter_6_filter_6_enable;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("TIMP017ProcessingFILTER_6_FILTER_6_ENABLE");     // 1035
                }
        }
/// <summary>
/// ID
/// </summary>
        public uint ID
        {   get { return _TIMP017ProcessingFILTER_6.ID; }
            set {   if (value != _TIMP017ProcessingFILTER_6.ID)
                    {   uint id = value;
                        if (id > 4294967040)
                            id = 4294967040;

                         if (id < 0)
                            id = 0;

                        if (IsValidID(id))
                            _TIMP017ProcessingFILTER_6.ID = id;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("ID");     // 5480
                }
        }
//        RmrLabel

        public string RmrLabel
        {   get { return _TIMP017ProcessingFILTER_6.RmrLabel; }
            set {   if (value != _TIMP017ProcessingFILTER_6.RmrLabel)
                    {   string rmrlabel = value;
                        if (IsValidRmrLabel(rmrlabel))
                            _TIMP017ProcessingFILTER_6.RmrLabel = rmrlabel;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("RmrLabel");     // 65538
                }
        }
//        RmrType

        public string RmrType
        {   get { return _TIMP017ProcessingFILTER_6.RmrType; }
            set {   if (value != _TIMP017ProcessingFILTER_6.RmrType)
                    {   string rmrtype = value;
                        if (IsValidRmrType(rmrtype))
                            _TIMP017ProcessingFILTER_6.RmrType = rmrtype;
                    }

                    if (_SendNotification)
                        OnPropertyChanged("RmrType");     // 65539
                }
        }
// Address Manager parameters
// C# definitions corresponding to C/C++ macro definitions
/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_TYPE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_TYPE_ParameterNumber { get { return 1; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_TYPE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize { get { return 3; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_TYPE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_TYPE_PropertyID { get { return 1029; } }

/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_FCY
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_FCY_ParameterNumber { get { return 2; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_FCY
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize { get { return 10; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_FCY
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_FCY_PropertyID { get { return 1030; } }

/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_GAIN
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_GAIN_ParameterNumber { get { return 3; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_GAIN
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize { get { return 7; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_GAIN
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_GAIN_PropertyID { get { return 1031; } }

/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_SLOPE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_SLOPE_ParameterNumber { get { return 4; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_SLOPE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize { get { return 7; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_SLOPE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_SLOPE_PropertyID { get { return 1032; } }

/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_SFT
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_SFT_ParameterNumber { get { return 5; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_SFT
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize { get { return 3; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_SFT
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_SFT_PropertyID { get { return 1033; } }

/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_BW
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_BW_ParameterNumber { get { return 6; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_BW
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize { get { return 7; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_BW
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_BW_PropertyID { get { return 1034; } }

/// <summary>
/// Parameter Number for TIMP017ProcessingFILTER_6_FILTER_6_ENABLE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_ENABLE_ParameterNumber { get { return 7; } }
/// <summary>
/// Maximum Parameter Size for TIMP017ProcessingFILTER_6_FILTER_6_ENABLE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize { get { return 6; } }
/// <summary>
/// Property ID for TIMP017ProcessingFILTER_6_FILTER_6_ENABLE
/// </summary>
        public static uint TIMP017ProcessingFILTER_6_FILTER_6_ENABLE_PropertyID { get { return 1035; } }

/// <summary>
/// Parameter Number for ID
/// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
/// <summary>
/// Maximum Parameter Size for ID
/// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
/// <summary>
/// Property ID for ID
/// </summary>
        public static uint ID_PropertyID { get { return 5480; } }

/// <summary>
/// Parameter Number for RmrLabel
/// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
/// <summary>
/// Maximum Parameter Size for RmrLabel
/// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
/// <summary>
/// Property ID for RmrLabel
/// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

/// <summary>
/// Parameter Number for RmrType
/// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }
/// <summary>
/// Maximum Parameter Size for RmrType
/// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }
/// <summary>
/// Property ID for RmrType
/// </summary>
        public static uint RmrType_PropertyID { get { return 65539; } }

        public virtual void SetDefaultValues()
        {   
            TIMP017ProcessingFILTER_6_FILTER_6_TYPE = 0;
            TIMP017ProcessingFILTER_6_FILTER_6_FCY = @"";
            TIMP017ProcessingFILTER_6_FILTER_6_GAIN = @"";
            TIMP017ProcessingFILTER_6_FILTER_6_SLOPE = @"";
            TIMP017ProcessingFILTER_6_FILTER_6_SFT = @"";
            TIMP017ProcessingFILTER_6_FILTER_6_BW = @"";
            TIMP017ProcessingFILTER_6_FILTER_6_ENABLE = 0;
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }

        public void SetValues(CTIMP017ProcessingFILTER_6 timp017processingfilter_6)
        {
            TIMP017ProcessingFILTER_6_FILTER_6_TYPE = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE;
            TIMP017ProcessingFILTER_6_FILTER_6_FCY = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY;
            TIMP017ProcessingFILTER_6_FILTER_6_GAIN = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN;
            TIMP017ProcessingFILTER_6_FILTER_6_SLOPE = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE;
            TIMP017ProcessingFILTER_6_FILTER_6_SFT = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT;
            TIMP017ProcessingFILTER_6_FILTER_6_BW = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_BW;
            TIMP017ProcessingFILTER_6_FILTER_6_ENABLE = timp017processingfilter_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE;
            ID = timp017processingfilter_6.ID;
            RmrLabel = timp017processingfilter_6.RmrLabel;
            RmrType = timp017processingfilter_6.RmrType;
        }

        public override bool Equals(object other)
        {
            if (!(other is CTIMP017ProcessingFILTER_6))
                return false;

            bool timp017processingfilter_6_filter_6_type_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE);
            bool timp017processingfilter_6_filter_6_fcy_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY);
            bool timp017processingfilter_6_filter_6_gain_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN);
            bool timp017processingfilter_6_filter_6_slope_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE);
            bool timp017processingfilter_6_filter_6_sft_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT);
            bool timp017processingfilter_6_filter_6_bw_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW);
            bool timp017processingfilter_6_filter_6_enable_equal = (_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE);
            bool id_equal = (_TIMP017ProcessingFILTER_6.ID == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.ID);
            bool rmrlabel_equal = (_TIMP017ProcessingFILTER_6.RmrLabel == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.RmrLabel);
            bool rmrtype_equal = (_TIMP017ProcessingFILTER_6.RmrType == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.RmrType);

            return timp017processingfilter_6_filter_6_type_equal &&
                timp017processingfilter_6_filter_6_fcy_equal &&
                timp017processingfilter_6_filter_6_gain_equal &&
                timp017processingfilter_6_filter_6_slope_equal &&
                timp017processingfilter_6_filter_6_sft_equal &&
                timp017processingfilter_6_filter_6_bw_equal &&
                timp017processingfilter_6_filter_6_enable_equal &&
                id_equal &&
                rmrlabel_equal &&
                rmrtype_equal &&
                true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

/// <summary>
/// Return True if any property has a valid value
/// </summary>
/// <returns></returns>
        public virtual bool IsValid()
        {
            return
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_TYPE(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_TYPE) ||
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_FCY(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_FCY) ||
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_GAIN(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_GAIN) ||
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_SLOPE(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SLOPE) ||
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_SFT(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_SFT) ||
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_BW(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_BW) ||
                IsValidTIMP017ProcessingFILTER_6_FILTER_6_ENABLE(_TIMP017ProcessingFILTER_6.TIMP017ProcessingFILTER_6_FILTER_6_ENABLE) ||
                IsValidID(_TIMP017ProcessingFILTER_6.ID) ||
                IsValidRmrLabel(_TIMP017ProcessingFILTER_6.RmrLabel) ||
                IsValidRmrType(_TIMP017ProcessingFILTER_6.RmrType) ||
                false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {   configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, TIMP017ProcessingFILTER_6_FILTER_6_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, TIMP017ProcessingFILTER_6_FILTER_6_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, TIMP017ProcessingFILTER_6_FILTER_6_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, TIMP017ProcessingFILTER_6_FILTER_6_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, TIMP017ProcessingFILTER_6_FILTER_6_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)6, TIMP017ProcessingFILTER_6_FILTER_6_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)7, TIMP017ProcessingFILTER_6_FILTER_6_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 9)
            {   switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_6_FILTER_6_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {   uint length = TIMP017ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize +
                                TIMP017ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize +
                                TIMP017ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize +
                                TIMP017ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize +
                                TIMP017ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize +
                                TIMP017ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize +
                                TIMP017ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize +
                                ID_MaxParameterSize +
                                0;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {   payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_6_FILTER_6_TYPE, TIMP017ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_6_FILTER_6_TYPE.ToString().Length);
            payload += TIMP017ProcessingFILTER_6_FILTER_6_FCY;
            payload += TIMP017ProcessingFILTER_6_FILTER_6_GAIN;
            payload += TIMP017ProcessingFILTER_6_FILTER_6_SLOPE;
            payload += TIMP017ProcessingFILTER_6_FILTER_6_SFT;
            payload += TIMP017ProcessingFILTER_6_FILTER_6_BW;
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_6_FILTER_6_ENABLE, TIMP017ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_6_FILTER_6_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {   int i = 0;
            TIMP017ProcessingFILTER_6_FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP017ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize));
            TIMP017ProcessingFILTER_6_FILTER_6_FCY = payload.Substring(i, (int)TIMP017ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize).Trim('\0');
            i += (int)TIMP017ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize;
            TIMP017ProcessingFILTER_6_FILTER_6_GAIN = payload.Substring(i, (int)TIMP017ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize).Trim('\0');
            i += (int)TIMP017ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize;
            TIMP017ProcessingFILTER_6_FILTER_6_SLOPE = payload.Substring(i, (int)TIMP017ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize).Trim('\0');
            i += (int)TIMP017ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize;
            TIMP017ProcessingFILTER_6_FILTER_6_SFT = payload.Substring(i, (int)TIMP017ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize).Trim('\0');
            i += (int)TIMP017ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize;
            TIMP017ProcessingFILTER_6_FILTER_6_BW = payload.Substring(i, (int)TIMP017ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize).Trim('\0');
            i += (int)TIMP017ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize;
            TIMP017ProcessingFILTER_6_FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP017ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize));
        }

        /// <summary>
        ///  Disable or enable notifications of property changes
        /// </summary>
        /// <param name="send">Whether notifications are sent on property changes</param>
        public virtual void SetSendNotification(bool send=true)
        {   _SendNotification = send;
        }

        protected bool _SendNotification = true;

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_TYPE(byte timp017processingfilter_6_filter_6_type)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_type < 0 || timp017processingfilter_6_filter_6_type > 11)
                valid = false;
            else if (timp017processingfilter_6_filter_6_type % 1 != 0 && timp017processingfilter_6_filter_6_type != 11)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_FCY(string timp017processingfilter_6_filter_6_fcy)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_fcy == null || timp017processingfilter_6_filter_6_fcy.Length < 0 || timp017processingfilter_6_filter_6_fcy.Length > 10)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_GAIN(string timp017processingfilter_6_filter_6_gain)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_gain == null || timp017processingfilter_6_filter_6_gain.Length < 0 || timp017processingfilter_6_filter_6_gain.Length > 7)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_SLOPE(string timp017processingfilter_6_filter_6_slope)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_slope == null || timp017processingfilter_6_filter_6_slope.Length < 0 || timp017processingfilter_6_filter_6_slope.Length > 7)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_SFT(string timp017processingfilter_6_filter_6_sft)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_sft == null || timp017processingfilter_6_filter_6_sft.Length < 0 || timp017processingfilter_6_filter_6_sft.Length > 3)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_BW(string timp017processingfilter_6_filter_6_bw)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_bw == null || timp017processingfilter_6_filter_6_bw.Length < 0 || timp017processingfilter_6_filter_6_bw.Length > 7)
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_6_FILTER_6_ENABLE(byte timp017processingfilter_6_filter_6_enable)
        {   bool valid = true;
            if (timp017processingfilter_6_filter_6_enable < 0 || timp017processingfilter_6_filter_6_enable > 2)
                valid = false;
            else if (timp017processingfilter_6_filter_6_enable % 1 != 0 && timp017processingfilter_6_filter_6_enable != 2)
                valid = false;
            return valid;
        }

        protected bool IsValidID(uint id)
        {   bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {   bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {   bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {   if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
