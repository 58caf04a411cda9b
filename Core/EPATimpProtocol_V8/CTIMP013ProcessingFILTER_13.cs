/*
 * Holds one set of filter-13 processing parameters and converts them to and from the
 * comma-separated config lines, macro strings and fixed-width command payload produced by the
 * GetEPA and SetEPA methods. Values enter through property setters, which clamp numeric input and
 * check string lengths, keep the old value when a check fails, and raise PropertyChanged.
 * SetValues, the copy constructor and SetEPACommandPayload all write through those setters, so
 * copied and parsed data follow the same rules. The static parameter numbers and maximum sizes set
 * the layout of every text form, so changing one changes both the writing and the reading side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every field lives in one private struct; equality compares that struct field by field, and
    /// each instance decides through _SendNotification whether its setters raise events.
    /// </summary>
    public class CTIMP013ProcessingFILTER_13 : INotifyPropertyChanged
    {

        #region STRUCTS

        /// <summary>
        /// The layout attribute only affects how the struct would be marshaled to unmanaged code;
        /// inside this class it is used as an ordinary value type.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1 )]
        struct STIMP013ProcessingFILTER_13
        {
            /// <summary>
            /// Accepted range 0 to 11, enforced by clamping in the setter and by
            /// IsValidFILTER_13_TYPE.
            /// </summary>
            public byte FILTER_13_TYPE;
            /// <summary>
            /// Its length limit of 10 equals FILTER_13_FCY_MaxParameterSize, the width this text
            /// occupies in the command payload.
            /// </summary>
            public string FILTER_13_FCY;
            public string FILTER_13_GAIN;
            public string FILTER_13_SLOPE;
            public string FILTER_13_SFT;
            public string FILTER_13_BW;
            /// <summary>
            /// Accepted range 0 to 2, enforced by clamping in the setter.
            /// </summary>
            public byte FILTER_13_ENABLE;
            /// <summary>
            /// Written only as part of the config prefix, never into the command payload; accepted
            /// range 0 to 4294967040.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Up to 255 characters; not written into any config, macro or payload string.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        #endregion //STRUCTS
        #region MEMBERS

        /// <summary>
        /// Kept as a field rather than a property so that assignments such as
        /// _TIMP013ProcessingFILTER_13.FILTER_13_FCY = x change the stored struct in place instead
        /// of a temporary copy.
        /// </summary>
        STIMP013ProcessingFILTER_13 _TIMP013ProcessingFILTER_13;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged; changed through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;


        #endregion //MEMBERS

        #region CONSTRUCT/DESTRUCT

        /// <summary>
        /// A default struct holds null strings, so each string field is set to empty before
        /// SetDefaultValues runs; the setters' inequality checks then compare against empty text
        /// rather than null.
        /// </summary>
        public CTIMP013ProcessingFILTER_13()
        {
            _TIMP013ProcessingFILTER_13.FILTER_13_FCY = String.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_GAIN = String.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE = String.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_SFT = String.Empty;
            _TIMP013ProcessingFILTER_13.FILTER_13_BW = String.Empty;
            _TIMP013ProcessingFILTER_13.RmrLabel = String.Empty;
            _TIMP013ProcessingFILTER_13.RmrType = String.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body. No handler can be attached yet, so the
            // notifications it triggers go nowhere.
            SetDefaultValues();
        }

        /// <summary>
        /// Default-initialises, then copies through the setters; a null argument throws
        /// NullReferenceException on the first property read in SetValues.
        /// </summary>
        public CTIMP013ProcessingFILTER_13(CTIMP013ProcessingFILTER_13 timp013processingfilter_13)
            : this()
        {
            SetValues(timp013processingfilter_13);
        }

        ~CTIMP013ProcessingFILTER_13() { }

        #endregion //CONSTRUCT/DESTRUCT


        #region PROPERTIES

        public Byte FILTER_13_TYPE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_TYPE; }
            set
            {
                // Only a different value is clamped and stored; values above 11 become 11 (200 is
                // stored as 11), and a clamped value always passes IsValidFILTER_13_TYPE, so this
                // setter never rejects a changed value.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_TYPE)
                {
                    Byte valuetemp = value;
                    if (valuetemp > 11) valuetemp = 11;
                    if (valuetemp < 0) valuetemp = 0;
                    if (IsValidFILTER_13_TYPE(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_TYPE = valuetemp;
                }
                // PropertyChanged is raised whenever notifications are on, even when the value was
                // unchanged or rejected, so bound listeners re-read the property after every
                // assignment.
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_TYPE");
            }
        }

        public string FILTER_13_FCY
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_FCY; }
            set
            {
                // A null or longer-than-10 value fails IsValidFILTER_13_FCY and is ignored without
                // an error: assigning an 11-character string keeps the previous text but still
                // raises PropertyChanged.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_FCY)
                {
                    string valuetemp = value;
                    if (IsValidFILTER_13_FCY(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_FCY = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_FCY");
            }
        }

        public string FILTER_13_GAIN
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_GAIN; }
            set
            {
                // Same rule as FILTER_13_FCY with a 7-character limit.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_GAIN)
                {
                    string valuetemp = value;
                    if (IsValidFILTER_13_GAIN(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_GAIN = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_GAIN");
            }
        }

        public string FILTER_13_SLOPE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE; }
            set
            {
                // Rejected text (null or over 7 characters) leaves the prior value in place.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE)
                {
                    string valuetemp = value;
                    if (IsValidFILTER_13_SLOPE(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_SLOPE");
            }
        }

        public string FILTER_13_SFT
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_SFT; }
            set
            {
                // Limit of 3 characters, matching the 3-character slot this field fills in the
                // payload.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_SFT)
                {
                    string valuetemp = value;
                    if (IsValidFILTER_13_SFT(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_SFT = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_SFT");
            }
        }

        public string FILTER_13_BW
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_BW; }
            set
            {
                // Limit of 7 characters; null is rejected and the previous value kept.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_BW)
                {
                    string valuetemp = value;
                    if (IsValidFILTER_13_BW(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_BW = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_BW");
            }
        }

        public Byte FILTER_13_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE; }
            set
            {
                // Values above 2 are clamped to 2, so assigning 5 stores 2.
                if (value != _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE)
                {
                    Byte valuetemp = value;
                    if (valuetemp > 2) valuetemp = 2;
                    if (valuetemp < 0) valuetemp = 0;
                    if (IsValidFILTER_13_ENABLE(valuetemp))
                        _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("FILTER_13_ENABLE");
            }
        }

        public uint ID
        {
            get { return _TIMP013ProcessingFILTER_13.ID; }
            set
            {
                // Values above 4294967040 are clamped to that limit, so 4294967295 is stored as
                // 4294967040.
                if (value != _TIMP013ProcessingFILTER_13.ID)
                {
                    uint valuetemp = value;
                    if (valuetemp > 4294967040) valuetemp = 4294967040;
                    if (valuetemp < 0) valuetemp = 0;
                    if (IsValidID(valuetemp))
                        _TIMP013ProcessingFILTER_13.ID = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013ProcessingFILTER_13.RmrLabel; }
            set
            {
                // Up to 255 characters; longer or null text is ignored.
                if (value != _TIMP013ProcessingFILTER_13.RmrLabel)
                {
                    string valuetemp = value;
                    if (IsValidRmrLabel(valuetemp))
                        _TIMP013ProcessingFILTER_13.RmrLabel = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013ProcessingFILTER_13.RmrType; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_13.RmrType)
                {
                    string valuetemp = value;
                    if (IsValidRmrType(valuetemp))
                        _TIMP013ProcessingFILTER_13.RmrType = valuetemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        #endregion //PROPERTIES
        #region STATICS

        /// <summary>
        /// The parameter number is the second-to-last field of each config line and the case
        /// GetEPAMacroString matches; the maximum size is this field's width in the command
        /// payload, 3 characters here.
        /// </summary>
        public static uint FILTER_13_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_13_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_13_TYPE_PropertyID { get { return 724; } }

        /// <summary>
        /// FCY fills 10 characters in the payload, the same limit its validator enforces.
        /// </summary>
        public static uint FILTER_13_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_13_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_13_FCY_PropertyID { get { return 725; } }

        public static uint FILTER_13_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_13_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_13_GAIN_PropertyID { get { return 726; } }

        public static uint FILTER_13_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_13_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_13_SLOPE_PropertyID { get { return 727; } }

        public static uint FILTER_13_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_13_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_13_SFT_PropertyID { get { return 728; } }

        public static uint FILTER_13_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_13_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_13_BW_PropertyID { get { return 729; } }

        public static uint FILTER_13_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_13_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_13_ENABLE_PropertyID { get { return 730; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0: none of them appears in
        /// config lines after the prefix, in macro strings or in the payload, and ID adds nothing
        /// to the payload length.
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


        #endregion //STATICS

        #region METHODS

        /// <summary>
        /// Assigns through the setters, so each assignment raises PropertyChanged when
        /// notifications are on and a handler is attached; strings become empty and numbers zero.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_13_TYPE = 0;
            FILTER_13_FCY = "";
            FILTER_13_GAIN = "";
            FILTER_13_SLOPE = "";
            FILTER_13_SFT = "";
            FILTER_13_BW = "";
            FILTER_13_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so values are clamped and checked again;
        /// because the source already obeys the same limits, the copy then compares equal to the
        /// source under Equals.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_13 timp013processingfilter_13)
        {
            FILTER_13_TYPE = timp013processingfilter_13.FILTER_13_TYPE;
            FILTER_13_FCY = timp013processingfilter_13.FILTER_13_FCY;
            FILTER_13_GAIN = timp013processingfilter_13.FILTER_13_GAIN;
            FILTER_13_SLOPE = timp013processingfilter_13.FILTER_13_SLOPE;
            FILTER_13_SFT = timp013processingfilter_13.FILTER_13_SFT;
            FILTER_13_BW = timp013processingfilter_13.FILTER_13_BW;
            FILTER_13_ENABLE = timp013processingfilter_13.FILTER_13_ENABLE;
            ID = timp013processingfilter_13.ID;
            RmrLabel = timp013processingfilter_13.RmrLabel;
            RmrType = timp013processingfilter_13.RmrType;
        }

        /// <summary>
        /// Compares every struct field, including ID and the two Rmr strings, using ordinal string
        /// equality; null or an object of another type compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013ProcessingFILTER_13 &&
                _TIMP013ProcessingFILTER_13.FILTER_13_TYPE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_TYPE &&
                _TIMP013ProcessingFILTER_13.FILTER_13_FCY == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_FCY &&
                _TIMP013ProcessingFILTER_13.FILTER_13_GAIN == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_GAIN &&
                _TIMP013ProcessingFILTER_13.FILTER_13_SLOPE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_SLOPE &&
                _TIMP013ProcessingFILTER_13.FILTER_13_SFT == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_SFT &&
                _TIMP013ProcessingFILTER_13.FILTER_13_BW == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_BW &&
                _TIMP013ProcessingFILTER_13.FILTER_13_ENABLE == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.FILTER_13_ENABLE &&
                _TIMP013ProcessingFILTER_13.ID == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.ID &&
                _TIMP013ProcessingFILTER_13.RmrLabel == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.RmrLabel &&
                _TIMP013ProcessingFILTER_13.RmrType == ((CTIMP013ProcessingFILTER_13)other)._TIMP013ProcessingFILTER_13.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region isValid
        public virtual bool IsValid()
        {
            return (
            IsValidFILTER_13_TYPE(_TIMP013ProcessingFILTER_13.FILTER_13_TYPE) ||
            IsValidFILTER_13_FCY(_TIMP013ProcessingFILTER_13.FILTER_13_FCY) ||
            IsValidFILTER_13_GAIN(_TIMP013ProcessingFILTER_13.FILTER_13_GAIN) ||
            IsValidFILTER_13_SLOPE(_TIMP013ProcessingFILTER_13.FILTER_13_SLOPE) ||
            IsValidFILTER_13_SFT(_TIMP013ProcessingFILTER_13.FILTER_13_SFT) ||
            IsValidFILTER_13_BW(_TIMP013ProcessingFILTER_13.FILTER_13_BW) ||
            IsValidFILTER_13_ENABLE(_TIMP013ProcessingFILTER_13.FILTER_13_ENABLE) ||
            IsValidID(_TIMP013ProcessingFILTER_13.ID) ||
            IsValidRmrLabel(_TIMP013ProcessingFILTER_13.RmrLabel) ||
            IsValidRmrType(_TIMP013ProcessingFILTER_13.RmrType)
            );
        }
        #endregion //isValid
        #region GetEPAConfigString
        /// <summary>
        /// Builds the prefix "16,&lt;ID&gt;," and delegates; with ID 5 and FILTER_13_TYPE 3 the
        /// first appended line is "16,5,16,1,3" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning  = String.Format("{0},{1},", (ushort)16, ID );
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per parameter 1 to 7, to whatever configString already holds;
        /// each line is the caller's prefix, then 16, the parameter number and the value as text.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_TYPE_ParameterNumber, FILTER_13_TYPE );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_FCY_ParameterNumber, FILTER_13_FCY );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_GAIN_ParameterNumber, FILTER_13_GAIN );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_SLOPE_ParameterNumber, FILTER_13_SLOPE );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_SFT_ParameterNumber, FILTER_13_SFT );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_BW_ParameterNumber, FILTER_13_BW );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, FILTER_13_ENABLE_ParameterNumber, FILTER_13_ENABLE );
        }

        /// <summary>
        /// Overwrites configString rather than appending, leaving only "16,&lt;ID&gt;", for example
        /// "16,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)16, ID );
        }
        #endregion //GetEPAConfigString
        #region GetEPAMacroString
        /// <summary>
        /// Clears the output first, so an unmatched sub-block or parameter number leaves an empty
        /// string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

            // Only sub-block 16 is handled; the result is the prefix and the value of the
            // parameter whose ParameterNumber matches, so prefix "M" with parameter 3 and
            // FILTER_13_GAIN "2.5" gives "M,2.5".
            if (subBlockNumber == 16 )
            {
                switch (parameterNumber)
                {
                    case 1:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_TYPE );
                                break;
                    case 2:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_FCY );
                                break;
                    case 3:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_GAIN );
                                break;
                    case 4:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_SLOPE );
                                break;
                    case 5:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_SFT );
                                break;
                    case 6:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_BW );
                                break;
                    case 7:
                                macrostring = String.Format("{0},{1}", prefix, FILTER_13_ENABLE );
                                break;
                }
            }
        }
        #endregion //GetEPAMacroString
        #region GetEPAPayloadLength
        /// <summary>
        /// Sums the MaxParameterSize values, 3+10+7+7+3+7+6+0 = 43, and overwrites payloadLength
        /// with "43"; these are the same widths the payload writer and reader give each field.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint result= FILTER_13_TYPE_MaxParameterSize + FILTER_13_FCY_MaxParameterSize + FILTER_13_GAIN_MaxParameterSize + 
                            FILTER_13_SLOPE_MaxParameterSize + FILTER_13_SFT_MaxParameterSize + FILTER_13_BW_MaxParameterSize + 
                            FILTER_13_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength =  String.Format("{0}", result );

        }
        #endregion GetEPAPayloadLength
        #region GetEPACommandPayload
        /// <summary>
        /// Appends the fields in parameter-number order, TYPE through ENABLE, to the existing
        /// payload; SetEPACommandPayload reads them back in this order, so the two methods must
        /// change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric field goes through C1Packet.ConvertNumberToString with the 3-character
            // width and the count of decimal digits in the value, for example 2 for TYPE 11.
            payload += C1Packet.ConvertNumberToString(FILTER_13_TYPE, FILTER_13_TYPE_MaxParameterSize, FILTER_13_TYPE.ToString().Length );

            // String fields are padded with NUL characters up to MaxParameterSize. The setters
            // guarantee that their length does not exceed MaxParameterSize.
            payload += FILTER_13_FCY.PadRight((int)FILTER_13_FCY_MaxParameterSize, (Char)0);

            payload += FILTER_13_GAIN.PadRight((int)FILTER_13_GAIN_MaxParameterSize, (Char)0);

            payload += FILTER_13_SLOPE.PadRight((int)FILTER_13_SLOPE_MaxParameterSize, (Char)0);

            payload += FILTER_13_SFT.PadRight((int)FILTER_13_SFT_MaxParameterSize, (Char)0);

            payload += FILTER_13_BW.PadRight((int)FILTER_13_BW_MaxParameterSize, (Char)0);

            // ENABLE uses a 6-character width; its digit count is always 1 because the setter
            // keeps it between 0 and 2.
            payload += C1Packet.ConvertNumberToString(FILTER_13_ENABLE, FILTER_13_ENABLE_MaxParameterSize, FILTER_13_ENABLE.ToString().Length );
        }
        #endregion GetEPACommandPayload
        #region SetEPACommandPayload
        /// <summary>
        /// Reads the layout written by GetEPACommandPayload; position tracks the read offset
        /// through the payload string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload )
        {
            int position = 0;

            // position is passed by reference, and the string fields below are read from wherever
            // it stands after this call. Convert.ToByte throws rather than clamps if the number
            // does not fit a byte; a value from 12 to 255 is clamped to 11 by the setter.
            FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_13_TYPE_MaxParameterSize ) );

            // Substring throws ArgumentOutOfRangeException if the payload is too short for the
            // field; Trim removes the NUL padding from both ends, so text that itself began or
            // ended with NUL loses it.
            FILTER_13_FCY = payload.Substring(position, (int)FILTER_13_FCY_MaxParameterSize).Trim((Char)0);
            // Each string field advances position by its fixed width however much text it held, so
            // FCY always moves it by 10.
            position += (int)FILTER_13_FCY_MaxParameterSize;

            FILTER_13_GAIN = payload.Substring(position, (int)FILTER_13_GAIN_MaxParameterSize).Trim((Char)0);
            position += (int)FILTER_13_GAIN_MaxParameterSize;

            FILTER_13_SLOPE = payload.Substring(position, (int)FILTER_13_SLOPE_MaxParameterSize).Trim((Char)0);
            position += (int)FILTER_13_SLOPE_MaxParameterSize;

            FILTER_13_SFT = payload.Substring(position, (int)FILTER_13_SFT_MaxParameterSize).Trim((Char)0);
            position += (int)FILTER_13_SFT_MaxParameterSize;

            FILTER_13_BW = payload.Substring(position, (int)FILTER_13_BW_MaxParameterSize).Trim((Char)0);
            position += (int)FILTER_13_BW_MaxParameterSize;

            // ENABLE values from 3 to 255 are clamped to 2 by the setter; anything after this last
            // field is not read.
            FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_13_ENABLE_MaxParameterSize ) );

        }
        #endregion //SetEPACommandPayload
        #region SetSendNotification
        /// <summary>
        /// Turning notifications off lets callers assign many fields without events; turning them
        /// back on raises nothing by itself, so listeners see no change until the next assignment.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion //SetSendNotification


        #endregion //METHODS

        #region VALIDATORS

        /// <summary>
        /// Accepts 0 to 11 inclusive; the setter clamps before calling it.
        /// </summary>
        protected bool IsValidFILTER_13_TYPE(Byte filter_13_type)
        {
             bool valid = true;
            if (filter_13_type < 0 || filter_13_type > 11 )
            {
                valid = false;
            }
            else if (((filter_13_type - 0) % 1 != 0) &&
                     (filter_13_type != 11 ))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null text of at most 10 characters, including the empty string.
        /// </summary>
        protected bool IsValidFILTER_13_FCY(string filter_13_fcy)
        {
             bool valid = true;
            if (filter_13_fcy == null || filter_13_fcy.Length < 0 || filter_13_fcy.Length > 10 )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidFILTER_13_GAIN(string filter_13_gain)
        {
             bool valid = true;
            if (filter_13_gain == null || filter_13_gain.Length < 0 || filter_13_gain.Length > 7 )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidFILTER_13_SLOPE(string filter_13_slope)
        {
             bool valid = true;
            if (filter_13_slope == null || filter_13_slope.Length < 0 || filter_13_slope.Length > 7 )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidFILTER_13_SFT(string filter_13_sft)
        {
             bool valid = true;
            if (filter_13_sft == null || filter_13_sft.Length < 0 || filter_13_sft.Length > 3 )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidFILTER_13_BW(string filter_13_bw)
        {
             bool valid = true;
            if (filter_13_bw == null || filter_13_bw.Length < 0 || filter_13_bw.Length > 7 )
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidFILTER_13_ENABLE(Byte filter_13_enable)
        {
             bool valid = true;
            if (filter_13_enable < 0 || filter_13_enable > 2 )
            {
                valid = false;
            }
            else if (((filter_13_enable - 0) % 1 != 0) &&
                     (filter_13_enable != 2 ))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
             bool valid = true;
            if (id < 0u || id > 4294967040u )
            {
                valid = false;
            }
            else if (((id - 0u) % 1 != 0) &&
                     (id != 4294967040u ))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null text of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
             bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
             bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                valid = false;
            }
            return valid;
        }

        #endregion //VALIDATORS

        #region INotifyPropertyChanged Members

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached and notifications are on; the setters already test
        /// _SendNotification, so on that path the flag is checked twice.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion //INotifyPropertyChanged Members
    }
}
