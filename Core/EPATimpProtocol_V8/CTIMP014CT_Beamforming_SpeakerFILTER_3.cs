/*
 * Stores one filter's settings (a type code, five short strings, an enable code, an ID and two
 * labels) in a private packed struct. Each setting is exposed through a property setter that
 * clamps or validates the value before storing it and then raises PropertyChanged. The same values
 * are written out in three forms: comma-separated config lines keyed by block 4 and the ID, single
 * macro strings chosen by subblock and parameter number, and a fixed-width command payload whose
 * field widths come from the static MaxParameterSize accessors. SetEPACommandPayload reads that
 * payload layout back through the same setters. The _SendNotification flag is shared by every
 * setter and by OnPropertyChanged, so calling SetSendNotification(false) before bulk updates such
 * as SetValues or SetEPACommandPayload silences their events.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Contained parameters: TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE 
    /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY 
    /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN 
    /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE 
    /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT 
    /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW 
    /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE 
    /// ID 
    /// RmrLabel 
    /// RmrType
    /// </summary>
    public class CTIMP014CT_Beamforming_SpeakerFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// The only storage for every field value. Properties read and write its members in place,
        /// and Equals compares it member by member. Because it is a struct held in a field, a new
        /// instance starts with zero bytes and null strings until the constructor runs.
        /// </summary>
        private STIMP014CT_Beamforming_SpeakerFILTER_3 _TIMP014CT_Beamforming_SpeakerFILTER_3;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	    /// <summary>
	    /// Starts true and is checked twice: once in each setter and again in OnPropertyChanged.
	    /// The setters still update storage when it is false; only the events are suppressed.
	    /// </summary>
	    protected bool _SendNotification = true;

        /// <summary>
        /// Nested structure of the class elements as defined in the XSD
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014CT_Beamforming_SpeakerFILTER_3
        {
                /// <summary>
                /// Members are declared in the order of parameter numbers 1 through 7 used by the
                /// serialization methods, followed by ID and the two labels, which are not part of
                /// the payload.
                /// </summary>
                public byte TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
                /// <summary>
                /// In a fresh struct this string is null. The constructor assigns empty strings
                /// directly before any setter or validator sees it.
                /// </summary>
                public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
                public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
                public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
                public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
                public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
                public byte TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
                /// <summary>
                /// ID is not one of the numbered parameters. It is used as the object ID in the
                /// config string prefixes.
                /// </summary>
                public uint ID;
                public string RmrLabel;
                public string RmrType;
        }	

        /// <summary>
        /// Writes empty strings straight into the struct, which bypasses validation and
        /// notification. SetDefaultValues then goes through the property setters, so every field is
        /// validated, and PropertyChanged is raised for each one because the flag starts true.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerFILTER_3()
        {
            _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so all fields start at their defaults and then are
        /// overwritten one by one through the setters. A null argument causes a
        /// NullReferenceException on the first property read in SetValues.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerFILTER_3(CTIMP014CT_Beamforming_SpeakerFILTER_3 timp014ct_beamforming_speakerfilter_3)
            : this()
        {
            SetValues(timp014ct_beamforming_speakerfilter_3);
        }

        ~CTIMP014CT_Beamforming_SpeakerFILTER_3()
        {
        }
        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE field
        /// uint8
        /// Valid Range : 0 to 11
        /// Possible values: FILTER_BQ_TYPE_NONE, FILTER_BQ_TYPE_LPF, FILTER_BQ_TYPE_HPF, FILTER_BQ_TYPE_BPF, FILTER_BQ_TYPE_NOTCH, FILTER_BQ_TYPE_FILTER_BQ_TYPE_P2G, FILTER_BQ_TYPE_FILTER_BQ_TYPE_2P0ZLP, FILTER_BQ_TYPE_FILTER_BQ_TYPE_2P0ZHP, FILTER_BQ_TYPE_FILTER_BQ_TYPE_4P_LP, FILTER_BQ_TYPE_FILTER_BQ_TYPE_4P_HP, FILTER_BQ_TYPE_SCALE
        /// </summary>
        public byte TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE; }
            set
            {
                // Storage changes only when the new value differs from the current one. The
                // notification further down fires on every call with the flag set, including when
                // the value is equal or is left unchanged.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE)
                {
                    byte saveValue = value;

                    // Values above 11 are clamped rather than rejected. For example, setting 200
                    // stores 11.
                    if (saveValue > 11)
                    {
                        saveValue = 11;
                    }
                    if (saveValue < 0)
                    {
                        saveValue = 0;
                    }
                    // After clamping, the value lies in 0..11, which this validator accepts, so
                    // the store takes place.
                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(saveValue))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = saveValue;
                    }
                }
                // This runs outside the inequality check, so assigning the same value still raises
                // PropertyChanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY; }
            set
            {
                // String equality here compares content, not references. Strings are not clamped
                // or truncated: a value that fails validation is dropped silently and the old
                // value stays.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY)
                {
                    string saveValue = value;

                    // Accepts null only as a rejection. Any string of 0 to 10 characters is
                    // stored, while an 11-character string leaves the previous value in place.
                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN; }
            set
            {
                // Same pattern as FCY, with a 7-character limit. An 8-character gain string is
                // dropped, and null is also dropped.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN)
                {
                    string saveValue = value;

                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE; }
            set
            {
                // Same pattern, with a 7-character limit that matches the slice width used when
                // parsing the payload.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE)
                {
                    string saveValue = value;

                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT; }
            set
            {
                // Same pattern, but with the shortest limit of 3 characters. For example, "1234"
                // is rejected and "123" is stored.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT)
                {
                    string saveValue = value;

                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT");
                }
            }
        }

        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW; }
            set
            {
                // Same pattern, with a 7-character limit.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW)
                {
                    string saveValue = value;

                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE field
        /// uint8
        /// Valid Range : 0 to 2
        /// Possible values: FILTER_3_OFF, FILTER_3_ON
        /// </summary>
        public byte TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE)
                {
                    byte saveValue = value;

                    // Values above 2 are clamped, so setting 5 stores 2. Because of this, the
                    // accepted range includes 2 as well as 0 and 1.
                    if (saveValue > 2)
                    {
                        saveValue = 2;
                    }
                    if (saveValue < 0)
                    {
                        saveValue = 0;
                    }
                    if (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(saveValue))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// ID field
        /// uint32
        /// Valid Range : 0 to 4294967040
        /// Possible values: 
        /// </summary>
        public uint ID
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.ID; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.ID)
                {
                    uint saveValue = value;

                    // Values above the stated maximum are clamped to it. For example,
                    // uint.MaxValue stores 4294967040.
                    if (saveValue > 4294967040)
                    {
                        saveValue = 4294967040;
                    }
                    if (saveValue < 0)
                    {
                        saveValue = 0;
                    }
                    if (IsValidID(saveValue))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.ID = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel; }
            set
            {
                // Labels up to 255 characters are accepted. Longer strings and null keep the old
                // label.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel)
                {
                    string saveValue = value;

                    if (IsValidRmrLabel(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// RmrType field
        /// string
        /// Valid Range : 
        /// Possible values: 
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType; }
            set
            {
                // Same 255-character limit as RmrLabel.
                if (value != _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType)
                {
                    string saveValue = value;

                    if (IsValidRmrType(value))
                    {
                        _TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType = saveValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// The MaxParameterSize values are the fixed widths used by GetEPACommandPayload and
        /// SetEPACommandPayload, and they are summed by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID { get { return 3368; } }
        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// The width of 10 matches the Substring length in SetEPACommandPayload and the FCY
        /// validator's length limit. Changing one requires changing the others.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_PropertyID { get { return 3369; } }
        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// The width of 7 matches the gain validator limit and the parser's slice width.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID { get { return 3370; } }
        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
        /// <summary>
        /// The width of 7 matches the slope validator limit and the parser's slice width.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 3371; } }
        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
        /// <summary>
        /// The width of 3 matches the SFT validator limit and the parser's slice width.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_PropertyID { get { return 3372; } }
        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
        /// <summary>
        /// The width of 7 matches the BW validator limit and the parser's slice width.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_PropertyID { get { return 3373; } }
        /// <summary>
        /// XML Access for TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE field
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// This is the width passed for ENABLE when the payload is both written and parsed, and it
        /// is the last field in the payload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 3374; } }
        /// <summary>
        /// XML Access for ID field
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Parameter number 0 and size 0 mean ID adds nothing to the payload length sum and never
        /// appears in the command payload.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        /// <summary>
        /// XML Access for RmrLabel field
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Size 0, so the label is not part of the payload or of its length.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        /// <summary>
        /// XML Access for RmrType field
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Size 0, so the type label is not part of the payload or of its length.
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Checks whether a given object equals this object 
        /// </summary>
        /// <param name="other">Object to check</param>
        /// <returns>True if the object and this object are the same, false otherwise</returns>
        public override bool Equals(object other)
        {
            // The `is` test returns false for null or for any other type before any cast runs. All
            // ten struct members are then compared, with strings compared by content, so the two
            // labels and the ID affect equality as well.
            return (other is CTIMP014CT_Beamforming_SpeakerFILTER_3 &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.ID == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.ID &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel &&
                    this._TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType == ((CTIMP014CT_Beamforming_SpeakerFILTER_3)other)._TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Sets the default values of this class
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so defaults are validated and, with
            // notification on, raise one event per field, ten in total.
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = 0;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = "";
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = "";
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = "";
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = "";
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = "";
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the values of this class to the values of the given class
        /// </summary>
        /// <param name="timp014ct_beamforming_speakerfilter_3">Class with the new values</param>
        public void SetValues(CTIMP014CT_Beamforming_SpeakerFILTER_3 timp014ct_beamforming_speakerfilter_3)
        {
            // Copies through the public getters and setters in declaration order, so each value is
            // clamped and validated again and raises its own notification. To copy silently, call
            // SetSendNotification(false) first.
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = timp014ct_beamforming_speakerfilter_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
            ID = timp014ct_beamforming_speakerfilter_3.ID;
            RmrLabel = timp014ct_beamforming_speakerfilter_3.RmrLabel;
            RmrType = timp014ct_beamforming_speakerfilter_3.RmrType;
        }

        /// <summary>
        /// Determines whether the class contains valid data
        /// </summary>
        /// <returns>True if at least one property holds a valid value</returns>
        public virtual bool IsValid()
        {
            // Returns true if any single field passes its validator, because the checks are joined
            // by OR and stop at the first true. With defaults, TYPE 0 passes at once, so a freshly
            // constructed instance reports valid.
            return (IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE)
                == true || IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY)
                == true || IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN)
                == true || IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE)
                == true || IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT)
                == true || IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW)
                == true || IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(_TIMP014CT_Beamforming_SpeakerFILTER_3.TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE)
                == true || IsValidID(_TIMP014CT_Beamforming_SpeakerFILTER_3.ID)
                == true || IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerFILTER_3.RmrLabel)
                == true || IsValidRmrType(_TIMP014CT_Beamforming_SpeakerFILTER_3.RmrType)
                == true);
        }

        /// <summary>
        /// Gets the EPA Config String parameter payload for an individual parameter
        /// </summary>
        /// <param name="configString">The format for a parameter is block number, object ID, subblocknum, parameternum, parametervalue with the 
        /// numbers being ascii characters.  Each parameter is on its own line.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the block and object prefix, always block 4, with a trailing comma. For
            // example, ID 12 gives "4,12,", which the overload below places before each parameter
            // line.
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            // Appends seven lines to configString. It does not reset it, so the caller controls
            // whether earlier content is kept.
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets the EPA Config String parameter payload for an individual parameter
        /// </summary>
        /// <param name="configBeginning">This is the (block number),(Object ID),</param>
        /// <param name="configString">The format for a parameter is subblocknum, parameternum, parametervalue with the 
        /// numbers being ascii characters.  Each parameter is on its own line.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix, subblock 4, parameter number and value, ending in
            // CRLF. For example, ID 12 with TYPE 3 appends "4,12,4,1,3\r\n". Empty strings give a
            // line ending in a comma, such as "4,12,4,2,\r\n". Appending to a null configString
            // behaves like appending to an empty one.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW);
            // ENABLE is the seventh and last line. ID, RmrLabel and RmrType are never emitted as
            // parameter lines.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE);
        }
        /// <summary>
        /// Gets the beginning of the config string that specifies which object the following parameters will be for
        /// </summary>
        /// <param name="configString">The returned (block number),(Object ID) string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and has no trailing comma, unlike the
            // prefix built above. For example, ID 12 gives "4,12".
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }
        /// <summary>
        /// Gets the EPA Macro String for a given parameter.
        /// </summary>
        /// <param name="prefix">Begining of the command.</param>
        /// <param name="subBlockNumber">Subblock number of the parameter.  This is a defined constant.</param>
        /// <param name="parameterNumber">Parameter number for which the command will response.  This is a defined constant.</param>
        /// <param name="macrostring">The returned string that holds the value of the @ macro.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any unmatched subblock or parameter number returns an empty string
            // instead of a stale value.
            macrostring = string.Empty;
            // Only subblock 4 is recognized, which is the same subblock written into every config
            // line.
            if (subBlockNumber == 4)
            {
                // Cases 1 through 7 match the ParameterNumber accessors. For example, prefix "P",
                // parameter 3 and GAIN "-3.0" give "P,-3.0". Parameter 0 or 8 leaves the result
                // empty.
                switch (parameterNumber)
                {
                    case 0x00000001:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE);
                        break;
                    }
                    case 0x00000002:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY);
                        break;
                    }
                    case 0x00000003:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN);
                        break;
                    }
                    case 0x00000004:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE);
                        break;
                    }
                    case 0x00000005:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT);
                        break;
                    }
                    case 0x00000006:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW);
                        break;
                    }
                    case 0x00000007:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE);
                        break;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Gets the Payload Length for this command class.
        /// </summary>
        /// <param name="payloadLength">The returned string representing the length of the entire payload of a command to set these values.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum depends only on the fixed widths, not on current values: 3+10+7+7+3+7+6+0 =
            // 43, so the result is always "43".
            uint length = TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
                           + TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
                           + TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
                           + TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
                           + TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
                           + TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
                           + TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
                           + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the EPA command payload
        /// </summary>
        /// <param name="payload">The payload without the actual command</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields go through C1Packet.ConvertNumberToString with their max width.
            // The string fields below are padded with NUL characters to their max width.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
            // Strings are right-padded with NUL characters to their width. For example, FCY "1000"
            // becomes "1000" followed by six NULs. The setters keep every string within its width,
            // so each slice stays fixed-length.
            payload += TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0'); 
            // Gain is padded to 7 characters. The order of the appends here must match the order
            // in which SetEPACommandPayload reads them back.
            payload += TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0'); 
            payload += TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0'); 
            // SFT is padded to 3 characters, the narrowest string slot.
            payload += TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0'); 
            payload += TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0'); 
            // ENABLE closes the payload. The whole result is appended to payload, so the caller
            // supplies any command text placed in front of it.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses and sets the EPACommand payload
        /// </summary>
        /// <param name="payload">The payload without the actual command</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The position advances through the fixed-width layout in the same field order as
            // GetEPACommandPayload.
            int index = 0;
            // The index is passed by ref, and the string slices below start wherever this call
            // leaves it. The parsed number then goes through the clamping setter.
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // A fixed 10-character slice. Trim('\0') strips the NUL padding from both ends, so
            // "1000" plus six NULs gives back "1000". A payload too short for the slice makes
            // Substring throw ArgumentOutOfRangeException.
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(index, 10).Trim('\0');
            // These literal widths repeat the MaxParameterSize values, so a width change must be
            // made in both places.
            index += 10;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // SFT takes only 3 characters. After trimming, its length is at most 3, so the
            // setter's validator always accepts it.
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // The final numeric field is read from the position left after BW. Its value passes
            // through the ENABLE setter, so a parsed 5 would be stored as 2.
            TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets the send notification flag
        /// </summary>
        /// <param name="send">True to enable notification, false to disable</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // With the default argument, a bare call turns notifications back on. While the flag
            // is false, setters still store values silently.
            _SendNotification = send;
        }


        /// <summary>
        /// Accepts 0 through 11. It is called by the TYPE setter after clamping and by IsValid on
        /// the stored value.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(byte timp014ct_beamforming_speakerfilter_3_filter_3_type)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_type < 0) ||
            (timp014ct_beamforming_speakerfilter_3_filter_3_type > 11))
            {
                valueValid = false;
            }
            else if ((timp014ct_beamforming_speakerfilter_3_filter_3_type % 1) != 0 && timp014ct_beamforming_speakerfilter_3_filter_3_type != 11)
            {
                valueValid = false;
            }
            return valueValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 10 characters. The empty string, used as the
        /// default, is accepted.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(string timp014ct_beamforming_speakerfilter_3_filter_3_fcy)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_fcy == null) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_fcy.Length < 0) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_fcy.Length > 10))
            {
                valueValid = false;
            }

            return valueValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(string timp014ct_beamforming_speakerfilter_3_filter_3_gain)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_gain == null) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_gain.Length < 0) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_gain.Length > 7))
            {
                valueValid = false;
            }

            return valueValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(string timp014ct_beamforming_speakerfilter_3_filter_3_slope)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_slope == null) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_slope.Length < 0) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_slope.Length > 7))
            {
                valueValid = false;
            }

            return valueValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 3 characters.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(string timp014ct_beamforming_speakerfilter_3_filter_3_sft)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_sft == null) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_sft.Length < 0) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_sft.Length > 3))
            {
                valueValid = false;
            }

            return valueValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 7 characters.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW(string timp014ct_beamforming_speakerfilter_3_filter_3_bw)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_bw == null) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_bw.Length < 0) ||
                (timp014ct_beamforming_speakerfilter_3_filter_3_bw.Length > 7))
            {
                valueValid = false;
            }

            return valueValid;
        }
        /// <summary>
        /// Accepts 0 through 2, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(byte timp014ct_beamforming_speakerfilter_3_filter_3_enable)
        {
            bool valueValid = true;
            if ((timp014ct_beamforming_speakerfilter_3_filter_3_enable < 0) ||
            (timp014ct_beamforming_speakerfilter_3_filter_3_enable > 2))
            {
                valueValid = false;
            }
            else if ((timp014ct_beamforming_speakerfilter_3_filter_3_enable % 1) != 0 && timp014ct_beamforming_speakerfilter_3_filter_3_enable != 2)
            {
                valueValid = false;
            }
            return valueValid;
        }
        /// <summary>
        /// Accepts any value up to 4294967040, the ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valueValid = true;
            if ((id < 0) ||
            (id > 4294967040))
            {
                valueValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                valueValid = false;
            }
            return valueValid;
        }
        /// <summary>
        /// Rejects null and labels longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valueValid = true;
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                valueValid = false;
            }

            return valueValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valueValid = true;
            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                valueValid = false;
            }

            return valueValid;
        }

        /// <summary>
        /// Virtual, so a derived class can override how handlers are stored. OnPropertyChanged
        /// below reads it through this member.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Copies the delegate into a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Tests the flag again, so derived classes that call this method directly are also
            // silenced while notifications are off.
            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }    
}
