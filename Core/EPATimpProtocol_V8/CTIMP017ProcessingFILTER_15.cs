/*
 * Holds the settings of one filter record: a type code, five short text fields, an enable code, an
 * ID and two label strings. It converts them to and from the text forms the protocol code
 * exchanges. Every value lives in one private struct, and every write goes through a property
 * setter that clamps numbers, ignores invalid values and raises PropertyChanged unless
 * notification is off; this holds for writes from callers, SetDefaultValues, SetValues and
 * SetEPACommandPayload. The Get methods build config lines, a group header, single-value macro
 * strings and a fixed-width payload, and SetEPACommandPayload reads that payload back in the same
 * field order. The static ParameterNumber and MaxParameterSize values tie these formats together,
 * so they must stay in step with the literals and validators that repeat them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners attached to PropertyChanged hear about every
    /// property write, including the writes made by the bulk and payload methods.
    /// </summary>
    public class CTIMP017ProcessingFILTER_15 : INotifyPropertyChanged
    {
        /// <summary>
        /// All property values are stored in this struct field; since it is a field and not a local
        /// copy, the setters modify it in place, and Equals reads the other instance's field
        /// directly.
        /// </summary>
        private STIMP017ProcessingFILTER_15 _TIMP017ProcessingFILTER_15;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged; SetSendNotification
        /// changes it, and OnPropertyChanged checks it a second time.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017ProcessingFILTER_15()
        {
			// The struct's string fields start as null, so they are set to empty here directly,
			// without events, before SetDefaultValues runs. SetDefaultValues is virtual, so a
			// derived override runs before the derived constructor body and may skip these fields;
			// this keeps them non-null either way.
			_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY = string.Empty;
			_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT = string.Empty;
			_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW = string.Empty;
			_TIMP017ProcessingFILTER_15.RmrLabel = string.Empty;
			_TIMP017ProcessingFILTER_15.RmrType = string.Empty;
            
            // Goes through the setters, but no handler can be attached during construction, so no
            // event reaches anyone; the string setters also see "" equal to the empty value
            // already stored and write nothing new.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() sets defaults first, then SetValues copies every property of
        /// the source through the setters, so a null source throws when SetValues dereferences it.
        /// </summary>
        public CTIMP017ProcessingFILTER_15(CTIMP017ProcessingFILTER_15 timp017processingfilter_15)
        : this()
        {
            SetValues(timp017processingfilter_15);
        }

        ~CTIMP017ProcessingFILTER_15()
        {
        }

        #region Properties

        /// <summary>
        /// Values above 11 are clamped to 11 before validation, so setting 200 stores 11; the byte
        /// type already rules out negatives. An unchanged value writes nothing, but PropertyChanged
        /// is raised either way while notification is on.
        /// </summary>
        public byte  TIMP017ProcessingFILTER_15_FILTER_15_TYPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE)
               {
                    byte v = value;
                    if (v > 11) v = 11;
                    if (v < 0) v = 0;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_TYPE(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_TYPE");
            }
        }

        /// <summary>
        /// A null string or one longer than 10 characters fails validation and is silently ignored,
        /// keeping the old value; the notification is still raised. The 10 matches this field's
        /// payload width.
        /// </summary>
        public string  TIMP017ProcessingFILTER_15_FILTER_15_FCY
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY)
               {
                    string v = value;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_FCY(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_FCY");
            }
        }

        /// <summary>
        /// Same rule as FCY with a limit of 7 characters, which equals the GAIN payload width;
        /// empty strings are accepted.
        /// </summary>
        public string  TIMP017ProcessingFILTER_15_FILTER_15_GAIN
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN)
               {
                    string v = value;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_GAIN(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_GAIN");
            }
        }

        /// <summary>
        /// Accepts null-free strings of up to 7 characters, the SLOPE payload width; a rejected
        /// value leaves the previous one in place.
        /// </summary>
        public string  TIMP017ProcessingFILTER_15_FILTER_15_SLOPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE)
               {
                    string v = value;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_SLOPE(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_SLOPE");
            }
        }

        /// <summary>
        /// Limit is 3 characters, the narrowest text field in the payload; for example "12" is
        /// stored, "1234" is ignored.
        /// </summary>
        public string  TIMP017ProcessingFILTER_15_FILTER_15_SFT
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT)
               {
                    string v = value;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_SFT(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_SFT");
            }
        }

        /// <summary>
        /// Accepts up to 7 characters, the BW payload width; as with the other text fields, the
        /// notification is sent even when the value was rejected.
        /// </summary>
        public string  TIMP017ProcessingFILTER_15_FILTER_15_BW
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW)
               {
                    string v = value;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_BW(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_BW");
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2 before validation, so setting 9 stores 2; the accepted
        /// range is 0 to 2.
        /// </summary>
        public byte  TIMP017ProcessingFILTER_15_FILTER_15_ENABLE
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE)
               {
                    byte v = value;
                    if (v > 2) v = 2;
                    if (v < 0) v = 0;
                    if (IsValidTIMP017ProcessingFILTER_15_FILTER_15_ENABLE(v))
                    {
                        this._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("TIMP017ProcessingFILTER_15_FILTER_15_ENABLE");
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it, so uint.MaxValue (4294967295) stores
        /// 4294967040. ID appears in the config and group strings but takes no space in the command
        /// payload.
        /// </summary>
        public UInt32  ID
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.ID;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.ID)
               {
                    UInt32 v = value;
                    if (v > 4294967040) v = 4294967040;
                    if (v < 0) v = 0;
                    if (IsValidID(v))
                    {
                        this._TIMP017ProcessingFILTER_15.ID = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Accepts non-null strings of up to 255 characters; this value is not written into any of
        /// the EPA strings or the payload built here.
        /// </summary>
        public string  RmrLabel
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.RmrLabel;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.RmrLabel)
               {
                    string v = value;
                    if (IsValidRmrLabel(v))
                    {
                        this._TIMP017ProcessingFILTER_15.RmrLabel = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel; it takes part only in Equals, copying and
        /// defaults.
        /// </summary>
        public string  RmrType
        {
            get
            {
                return _TIMP017ProcessingFILTER_15.RmrType;
            }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_15.RmrType)
               {
                    string v = value;
                    if (IsValidRmrType(v))
                    {
                        this._TIMP017ProcessingFILTER_15.RmrType = v;
                    }
                }
                if (_SendNotification)OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// ParameterNumber is the number written after sub-block 18 in each config line and matched
        /// by the switch in GetEPAMacroString; MaxParameterSize is this field's fixed width in the
        /// command payload.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_TYPE_PropertyID { get { return 1092; } }

        public static uint TIMP017ProcessingFILTER_15_FILTER_15_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// The width 10 is repeated as a literal in SetEPACommandPayload and as the FCY validator's
        /// maximum, so all three must change together.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_FCY_PropertyID { get { return 1093; } }

        public static uint TIMP017ProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Width 7 is repeated in SetEPACommandPayload and the GAIN validator; SLOPE and BW below
        /// follow the same pattern with 7, and SFT with 3.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_GAIN_PropertyID { get { return 1094; } }

        public static uint TIMP017ProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_SLOPE_PropertyID { get { return 1095; } }

        public static uint TIMP017ProcessingFILTER_15_FILTER_15_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_SFT_PropertyID { get { return 1096; } }

        public static uint TIMP017ProcessingFILTER_15_FILTER_15_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_BW_PropertyID { get { return 1097; } }

        public static uint TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// ENABLE is converted as a number by C1Packet with this width of 6; the same constant is
        /// passed when reading it back, so both directions agree.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_PropertyID { get { return 1098; } }

        /// <summary>
        /// ID and the two Rmr strings have size 0 and parameter number 0, so they add nothing to
        /// GetEPAPayloadLength and have no case in GetEPAMacroString.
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

        #endregion // Properties

        #region Methods

        // SetDefaultValues
        public virtual void SetDefaultValues()
        {
            // Each reset goes through a setter, so with subscribers attached and notification on,
            // this raises ten PropertyChanged events; call SetSendNotification(false) first to
            // reset silently.
            TIMP017ProcessingFILTER_15_FILTER_15_TYPE = 0;
            TIMP017ProcessingFILTER_15_FILTER_15_FCY = "";
            TIMP017ProcessingFILTER_15_FILTER_15_GAIN = "";
            TIMP017ProcessingFILTER_15_FILTER_15_SLOPE = "";
            TIMP017ProcessingFILTER_15_FILTER_15_SFT = "";
            TIMP017ProcessingFILTER_15_FILTER_15_BW = "";
            TIMP017ProcessingFILTER_15_FILTER_15_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        // SetValues
        public void SetValues(CTIMP017ProcessingFILTER_15 timp017processingfilter_15)
        {
            // Copies in declaration order through the setters; the source's values already passed
            // the same checks, so each one is stored. A null argument throws
            // NullReferenceException, and up to ten notifications are raised.
            TIMP017ProcessingFILTER_15_FILTER_15_TYPE = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE;
            TIMP017ProcessingFILTER_15_FILTER_15_FCY = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY;
            TIMP017ProcessingFILTER_15_FILTER_15_GAIN = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN;
            TIMP017ProcessingFILTER_15_FILTER_15_SLOPE = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE;
            TIMP017ProcessingFILTER_15_FILTER_15_SFT = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT;
            TIMP017ProcessingFILTER_15_FILTER_15_BW = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_BW;
            TIMP017ProcessingFILTER_15_FILTER_15_ENABLE = timp017processingfilter_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE;
            ID = timp017processingfilter_15.ID;
            RmrLabel = timp017processingfilter_15.RmrLabel;
            RmrType = timp017processingfilter_15.RmrType;
        }

        public override bool Equals(object other)
        {
            // Anything that is not an instance of this class, including null, compares unequal;
            // otherwise all ten stored fields must match, with strings compared by content.
            if(!(other is CTIMP017ProcessingFILTER_15)) return false;

            return false||((_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE)&&(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY)&&(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN)&&(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE)&&(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT)&&(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW)&&(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE)&&(_TIMP017ProcessingFILTER_15.ID == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.ID)&&(_TIMP017ProcessingFILTER_15.RmrLabel == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.RmrLabel)&&(_TIMP017ProcessingFILTER_15.RmrType == (( CTIMP017ProcessingFILTER_15)other)._TIMP017ProcessingFILTER_15.RmrType));
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return false||IsValidTIMP017ProcessingFILTER_15_FILTER_15_TYPE(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_TYPE) || IsValidTIMP017ProcessingFILTER_15_FILTER_15_FCY(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_FCY) || IsValidTIMP017ProcessingFILTER_15_FILTER_15_GAIN(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_GAIN) || IsValidTIMP017ProcessingFILTER_15_FILTER_15_SLOPE(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SLOPE) || IsValidTIMP017ProcessingFILTER_15_FILTER_15_SFT(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_SFT) || IsValidTIMP017ProcessingFILTER_15_FILTER_15_BW(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_BW) || IsValidTIMP017ProcessingFILTER_15_FILTER_15_ENABLE(_TIMP017ProcessingFILTER_15.TIMP017ProcessingFILTER_15_FILTER_15_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_15.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_15.RmrLabel) || IsValidRmrType(_TIMP017ProcessingFILTER_15.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
			// Builds the shared line header from sub-block 18 and the ID, for example "18,5," when
			// ID is 5, and hands it to the overload.
			string configBeginning = string.Format("{0},{1},", (ushort)18, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			string definedConfigBeginning = configBeginning;
			// property 0: TIMP017ProcessingFILTER_15_FILTER_15_TYPE, parameter number 1
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_TYPE_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_TYPE);
			// property 1: TIMP017ProcessingFILTER_15_FILTER_15_FCY, parameter number 2
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_FCY_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_FCY); // string
			// property 2: TIMP017ProcessingFILTER_15_FILTER_15_GAIN, parameter number 3
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_GAIN_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_GAIN); // string
			// property 3: TIMP017ProcessingFILTER_15_FILTER_15_SLOPE, parameter number 4
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_SLOPE_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_SLOPE); // string
			// property 4: TIMP017ProcessingFILTER_15_FILTER_15_SFT, parameter number 5
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_SFT_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_SFT); // string
			// property 5: TIMP017ProcessingFILTER_15_FILTER_15_BW, parameter number 6
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_BW_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_BW); // string
			// property 6: TIMP017ProcessingFILTER_15_FILTER_15_ENABLE, parameter number 7
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", definedConfigBeginning, (ushort)18, TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_ParameterNumber, TIMP017ProcessingFILTER_15_FILTER_15_ENABLE);
		}

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Overwrites instead of appending, and has no trailing comma or line break: ID 5 gives
			// "18,5".
			configString = string.Format("{0},{1}", (ushort)18, ID);
        }

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 18, or a parameter number outside 1 to 7,
			// returns an empty string.
			macrostring = string.Empty;

			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 18)
			{
				switch (parameterNumber)
				{
					case 1:  
					{
						// The output is only the prefix and the value; for example, prefix "P"
						// with parameter 2 and FCY "1000" gives "P,1000", with the sub-block and
						// parameter number left out.
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_TYPE);
					}
					break;

					case 2:  
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_FCY);
					}
					break;

					case 3:  
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_GAIN);
					}
					break;

					case 4:  
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_SLOPE);
					}
					break;

					case 5:  
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_SFT);
					}
					break;

					case 6:  
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_BW);
					}
					break;

					case 7:  
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_15_FILTER_15_ENABLE);
					}
					break;

				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so the result is "43"
			// whatever the current values are.
			uint length = TIMP017ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize + TIMP017ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize + TIMP017ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize + TIMP017ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize + TIMP017ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize + TIMP017ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize + TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize + ID_MaxParameterSize; 
			payloadLength = string.Format("{0}", length);
		}

        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Appends to the existing payload; the third argument is the number of decimal digits
			// in the value, so TYPE 11 passes 2 and TYPE 3 passes 1.
			payload =  payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_15_FILTER_15_TYPE, TIMP017ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_15_FILTER_15_TYPE.ToString().Length); // number
			// The text fields are padded with '\0' to their fixed widths and appended in the same
			// order SetEPACommandPayload reads them: FCY, GAIN, SLOPE, SFT, BW.
			payload = payload + TIMP017ProcessingFILTER_15_FILTER_15_FCY.PadRight((Int32)TIMP017ProcessingFILTER_15_FILTER_15_FCY_MaxParameterSize, '\0');
			// PadRight only lengthens, so each text field is exactly its width only because the
			// setters reject longer strings; GAIN "-3.5" becomes "-3.5" followed by three '\0'.
			payload = payload + TIMP017ProcessingFILTER_15_FILTER_15_GAIN.PadRight((Int32)TIMP017ProcessingFILTER_15_FILTER_15_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP017ProcessingFILTER_15_FILTER_15_SLOPE.PadRight((Int32)TIMP017ProcessingFILTER_15_FILTER_15_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP017ProcessingFILTER_15_FILTER_15_SFT.PadRight((Int32)TIMP017ProcessingFILTER_15_FILTER_15_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP017ProcessingFILTER_15_FILTER_15_BW.PadRight((Int32)TIMP017ProcessingFILTER_15_FILTER_15_BW_MaxParameterSize, '\0');
			// ENABLE is written last, after the five text fields, matching the read order in
			// SetEPACommandPayload.
			payload =  payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_15_FILTER_15_ENABLE, TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_15_FILTER_15_ENABLE.ToString().Length); // number
		}

        public virtual void SetEPACommandPayload(string payload)
        {
        	// Running read offset. It is passed by ref to ConvertStringToNumber, and the text
        	// reads start wherever that call leaves it.
        	Int32 index = 0;

			{
				TIMP017ProcessingFILTER_15_FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFILTER_15_FILTER_15_TYPE_MaxParameterSize));
			}
			// The widths 10, 7, 7, 3 and 7 must match the write order and the MaxParameterSize
			// values. Trim('\0') strips padding from both ends, so "1000" plus six '\0' becomes
			// "1000". A payload too short makes Substring throw ArgumentOutOfRangeException after
			// the earlier fields are already changed.
			TIMP017ProcessingFILTER_15_FILTER_15_FCY = ((payload.Substring(index,10)).Trim('\0')); index+=10;
			TIMP017ProcessingFILTER_15_FILTER_15_GAIN = ((payload.Substring(index,7)).Trim('\0')); index+=7;
			TIMP017ProcessingFILTER_15_FILTER_15_SLOPE = ((payload.Substring(index,7)).Trim('\0')); index+=7;
			TIMP017ProcessingFILTER_15_FILTER_15_SFT = ((payload.Substring(index,3)).Trim('\0')); index+=3;
			TIMP017ProcessingFILTER_15_FILTER_15_BW = ((payload.Substring(index,7)).Trim('\0')); index+=7;
			{
				// The value still goes through the ENABLE setter, so anything above 2 that reaches
				// it is clamped to 2, and each field read here raises its own notification.
				TIMP017ProcessingFILTER_15_FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFILTER_15_FILTER_15_ENABLE_MaxParameterSize));
			}
        }

        /// <summary>
        /// Defaults to true, so SetSendNotification() turns events back on; no event is replayed
        /// for changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

		#endregion // Methods
		
		#region Validators

        /// <summary>
        /// Accepts 0 to 11; the TYPE setter clamps before calling this, so any value it passes in
        /// is in range.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_TYPE(byte timp017processingfilter_15_filter_15_type)
        {
            bool valid = true;

            if((timp017processingfilter_15_filter_15_type < 0) || (timp017processingfilter_15_filter_15_type > 11))
            {
                valid = false;
            }
            else if(((timp017processingfilter_15_filter_15_type - Convert.ToInt32(timp017processingfilter_15_filter_15_type)) != 0) && (timp017processingfilter_15_filter_15_type != 11))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and any string longer than 10 characters; the empty string is accepted,
        /// which is what the defaults rely on.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_FCY(string timp017processingfilter_15_filter_15_fcy)
        {
            bool valid = true;

            if(timp017processingfilter_15_filter_15_fcy == null)
            {
                valid = false;
            }
            else if((timp017processingfilter_15_filter_15_fcy.Length < 0) || (timp017processingfilter_15_filter_15_fcy.Length > 10))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_GAIN(string timp017processingfilter_15_filter_15_gain)
        {
            bool valid = true;

            if(timp017processingfilter_15_filter_15_gain == null)
            {
                valid = false;
            }
            else if((timp017processingfilter_15_filter_15_gain.Length < 0) || (timp017processingfilter_15_filter_15_gain.Length > 7))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_SLOPE(string timp017processingfilter_15_filter_15_slope)
        {
            bool valid = true;

            if(timp017processingfilter_15_filter_15_slope == null)
            {
                valid = false;
            }
            else if((timp017processingfilter_15_filter_15_slope.Length < 0) || (timp017processingfilter_15_filter_15_slope.Length > 7))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 3 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_SFT(string timp017processingfilter_15_filter_15_sft)
        {
            bool valid = true;

            if(timp017processingfilter_15_filter_15_sft == null)
            {
                valid = false;
            }
            else if((timp017processingfilter_15_filter_15_sft.Length < 0) || (timp017processingfilter_15_filter_15_sft.Length > 3))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_BW(string timp017processingfilter_15_filter_15_bw)
        {
            bool valid = true;

            if(timp017processingfilter_15_filter_15_bw == null)
            {
                valid = false;
            }
            else if((timp017processingfilter_15_filter_15_bw.Length < 0) || (timp017processingfilter_15_filter_15_bw.Length > 7))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0 to 2; the ENABLE setter clamps before calling this.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_15_FILTER_15_ENABLE(byte timp017processingfilter_15_filter_15_enable)
        {
            bool valid = true;

            if((timp017processingfilter_15_filter_15_enable < 0) || (timp017processingfilter_15_filter_15_enable > 2))
            {
                valid = false;
            }
            else if(((timp017processingfilter_15_filter_15_enable - Convert.ToInt32(timp017processingfilter_15_filter_15_enable)) != 0) && (timp017processingfilter_15_filter_15_enable != 2))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if(((id % 1) != 0) && (id != 4294967040))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if(rmrlabel == null)
            {
                valid = false;
            }
            else if((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if(rmrtype == null)
            {
                valid = false;
            }
            else if((rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        #endregion // Validators

        #region NotifyPropertyChanged

        public virtual event PropertyChangedEventHandler  PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks both for subscribers and for the flag, so even a direct call from a derived
            // class raises nothing while notification is off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // NotifyPropertyChanged

        #region Types

        /// <summary>
        /// Sequential layout, 1-byte packing and CharSet.Auto only govern how this struct would be
        /// marshalled to unmanaged code; here it is plain storage for the ten values, and its
        /// strings default to null, which is why the constructor empties them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017ProcessingFILTER_15
        {
        
            public byte  TIMP017ProcessingFILTER_15_FILTER_15_TYPE;
            public string  TIMP017ProcessingFILTER_15_FILTER_15_FCY;
            public string  TIMP017ProcessingFILTER_15_FILTER_15_GAIN;
            public string  TIMP017ProcessingFILTER_15_FILTER_15_SLOPE;
            public string  TIMP017ProcessingFILTER_15_FILTER_15_SFT;
            public string  TIMP017ProcessingFILTER_15_FILTER_15_BW;
            public byte  TIMP017ProcessingFILTER_15_FILTER_15_ENABLE;
            public UInt32  ID;
            public string  RmrLabel;
            public string  RmrType;
        }
        
        #endregion // Types
    }
}
