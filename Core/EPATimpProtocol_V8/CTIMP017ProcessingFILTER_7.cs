/*
 * Holds seven parameters, numbered 1 to 7 under subblock 10, plus an ID, a label and a type
 * string, in one private struct. Public properties clamp or length-check each write and raise
 * PropertyChanged. Data comes in through the setters, a copy via SetValues, or
 * SetEPACommandPayload parsing a fixed-width payload. It goes out as comma-separated config lines,
 * a group string, a per-parameter macro string, or a fixed-width payload whose width
 * GetEPAPayloadLength reports. Apart from the constructor's initial empty strings, every write
 * goes through the properties, so the same limits and notification rules apply however data
 * arrives. The _SendNotification flag, set by SetSendNotification, is read by every setter and by
 * OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// All state lives in the single struct field below. The properties are the only way, besides
    /// the constructor, that the fields change, so copies, parsed payloads and direct writes all
    /// get the same clamping and length limits.
    /// </summary>
    public class CTIMP017ProcessingFILTER_7 : INotifyPropertyChanged
    {
        /// <summary>
        /// Plain value holder behind the properties. The Sequential, Pack=1 and CharSet.Auto layout
        /// settings only matter if the struct is marshalled, since the class itself reads and
        /// writes the fields by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_7
        {
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: Filter Type, 
            public byte TIMP017ProcessingFILTER_7_FILTER_7_TYPE;
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: Fcy, 
            public string TIMP017ProcessingFILTER_7_FILTER_7_FCY;
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: Gain, 
            public string TIMP017ProcessingFILTER_7_FILTER_7_GAIN;
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: Slope, 
            public string TIMP017ProcessingFILTER_7_FILTER_7_SLOPE;
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: SFT, 
            public string TIMP017ProcessingFILTER_7_FILTER_7_SFT;
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: BW, 
            public string TIMP017ProcessingFILTER_7_FILTER_7_BW;
            /// Subblock: TIMP017ProcessingFILTER_7_FILTER_7
            /// Labels: Enable, 
            public byte TIMP017ProcessingFILTER_7_FILTER_7_ENABLE;
            /// Parameter ID = 5480      
            public uint ID;
            /// Parameter ID = 65538      
            public string RmrLabel;
            /// Parameter ID = 65539      
            public string RmrType;
        }

        //NOTICE!!! --- _CTIMP017ProcessingFILTER_7 has to have the public Set/Get Methods and the IsValidate functions.
        private STIMP017ProcessingFILTER_7 _TIMP017ProcessingFILTER_7 = new STIMP017ProcessingFILTER_7();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read by every setter and by OnPropertyChanged. It starts true, so each write raises
        /// PropertyChanged once a handler is attached.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The string fields are set to empty before the virtual SetDefaultValues runs, so they are
        /// not null even if a derived override leaves some of them unset. SetDefaultValues then
        /// writes every field through the setters.
        /// </summary>
        public CTIMP017ProcessingFILTER_7()
        {
            _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY = string.Empty;
            _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT = string.Empty;
            _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW = string.Empty;
            _TIMP017ProcessingFILTER_7.RmrLabel = string.Empty;
            _TIMP017ProcessingFILTER_7.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied first through this(), then every value of the source is copied
        /// through the setters. A null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP017ProcessingFILTER_7(CTIMP017ProcessingFILTER_7 timp017processingfilter_7)
            : this()
        {
            SetValues(timp017processingfilter_7);
        }
        ~CTIMP017ProcessingFILTER_7()
        {
        }
        /// <summary>
        /// Writes above 11 are clamped to 11 before validation, so 200 is stored as 11 rather than
        /// rejected. An equal value skips the store, but the notification after the if is raised in
        /// either case while notifications are on.
        /// </summary>
        public byte TIMP017ProcessingFILTER_7_FILTER_7_TYPE
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE; }
            set
            {
                // Comparing against the stored value first means a repeated write does no work,
                // yet listeners still get an event for it.
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE)
                {
                    byte timp017processingfilter_7_filter_7_type = value;
                    if (timp017processingfilter_7_filter_7_type > 11)
                    { 
                        timp017processingfilter_7_filter_7_type = 11;
                    }
                    
                    if (timp017processingfilter_7_filter_7_type < 0)
                    { 
                        timp017processingfilter_7_filter_7_type = 0;
                    }
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_TYPE(timp017processingfilter_7_filter_7_type))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE = timp017processingfilter_7_filter_7_type;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_TYPE"); }
            }
        }

        /// <summary>
        /// Strings are not clamped. A null or 11-character value fails the length check and the old
        /// value stays, but the notification below still fires, so an event does not prove the
        /// value changed.
        /// </summary>
        public string TIMP017ProcessingFILTER_7_FILTER_7_FCY
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY)
                {
                    string timp017processingfilter_7_filter_7_fcy = value;
                    
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_FCY(timp017processingfilter_7_filter_7_fcy))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY = timp017processingfilter_7_filter_7_fcy;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_FCY"); }
            }
        }

        /// <summary>
        /// Same rule as FCY with a 7-character limit, equal to GAIN_MaxParameterSize, so a stored
        /// value always fits its payload slot.
        /// </summary>
        public string TIMP017ProcessingFILTER_7_FILTER_7_GAIN
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN)
                {
                    string timp017processingfilter_7_filter_7_gain = value;
                    
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_GAIN(timp017processingfilter_7_filter_7_gain))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN = timp017processingfilter_7_filter_7_gain;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_GAIN"); }
            }
        }

        /// <summary>
        /// Limited to 7 characters, the width of its payload slot. An 8-character write is dropped
        /// silently and the old value is kept.
        /// </summary>
        public string TIMP017ProcessingFILTER_7_FILTER_7_SLOPE
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE)
                {
                    string timp017processingfilter_7_filter_7_slope = value;
                    
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_SLOPE(timp017processingfilter_7_filter_7_slope))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE = timp017processingfilter_7_filter_7_slope;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_SLOPE"); }
            }
        }

        /// <summary>
        /// Limited to 3 characters, matching SFT_MaxParameterSize. For example, "1234" is refused
        /// while "" and "12" are stored.
        /// </summary>
        public string TIMP017ProcessingFILTER_7_FILTER_7_SFT
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT)
                {
                    string timp017processingfilter_7_filter_7_sft = value;
                    
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_SFT(timp017processingfilter_7_filter_7_sft))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT = timp017processingfilter_7_filter_7_sft;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_SFT"); }
            }
        }

        /// <summary>
        /// Limited to 7 characters like GAIN and SLOPE. It occupies the slot at offset 30 of the
        /// command payload.
        /// </summary>
        public string TIMP017ProcessingFILTER_7_FILTER_7_BW
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW)
                {
                    string timp017processingfilter_7_filter_7_bw = value;
                    
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_BW(timp017processingfilter_7_filter_7_bw))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW = timp017processingfilter_7_filter_7_bw;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_BW"); }
            }
        }

        /// <summary>
        /// Clamped to 2, so a write of 5 stores 2. The field can therefore only hold 0, 1 or 2.
        /// </summary>
        public byte TIMP017ProcessingFILTER_7_FILTER_7_ENABLE
        {
            get { return this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE)
                {
                    byte timp017processingfilter_7_filter_7_enable = value;
                    if (timp017processingfilter_7_filter_7_enable > 2)
                    { 
                        timp017processingfilter_7_filter_7_enable = 2;
                    }
                    
                    if (timp017processingfilter_7_filter_7_enable < 0)
                    { 
                        timp017processingfilter_7_filter_7_enable = 0;
                    }
                    if (IsValidTIMP017ProcessingFILTER_7_FILTER_7_ENABLE(timp017processingfilter_7_filter_7_enable))
                    {
                        this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE = timp017processingfilter_7_filter_7_enable;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("TIMP017ProcessingFILTER_7_FILTER_7_ENABLE"); }
            }
        }

        /// <summary>
        /// Clamped to 4294967040, so writing uint.MaxValue stores 4294967040. The ID is not part of
        /// the payload, but it appears in the config prefix and the group string.
        /// </summary>
        public uint ID
        {
            get { return this._TIMP017ProcessingFILTER_7.ID; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.ID)
                {
                    uint id = value;
                    if (id > 4294967040U)
                    { 
                        id = 4294967040U;
                    }
                    
                    if (id < 0)
                    { 
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        this._TIMP017ProcessingFILTER_7.ID = id;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        /// <summary>
        /// Up to 255 characters. This field takes part only in copies and Equals, not in config
        /// strings or payloads.
        /// </summary>
        public string RmrLabel
        {
            get { return this._TIMP017ProcessingFILTER_7.RmrLabel; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP017ProcessingFILTER_7.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        /// <summary>
        /// Same 255-character limit as RmrLabel. It is likewise kept out of the config lines, macro
        /// strings and payload.
        /// </summary>
        public string RmrType
        {
            get { return this._TIMP017ProcessingFILTER_7.RmrType; }
            set
            {
                if (value != this._TIMP017ProcessingFILTER_7.RmrType)
                {
                    string rmrtype = value;
                    
                    if (IsValidRmrType(rmrtype))
                    {
                        this._TIMP017ProcessingFILTER_7.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }


        /// <summary>
        /// ParameterNumber matches the index used in the config lines and the macro switch.
        /// MaxParameterSize is both the string length limit and the payload slot width. PropertyID
        /// sets bit 10 and ORs in a low number, e.g. (1 &lt;&lt; 10) | 12 = 1036.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_TYPE_PropertyID { get { return ((1 << 10) | 12); } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_FCY_PropertyID { get { return ((1 << 10) | 13); } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_GAIN_PropertyID { get { return ((1 << 10) | 14); } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_PropertyID { get { return ((1 << 10) | 15); } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_SFT_PropertyID { get { return ((1 << 10) | 16); } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_BW_PropertyID { get { return ((1 << 10) | 17); } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_ENABLE_ParameterNumber { get { return 7; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP017ProcessingFILTER_7_FILTER_7_ENABLE_PropertyID { get { return ((1 << 10) | 18); } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they take no room in the
        /// payload. Their PropertyID is a plain constant rather than a bit-10 value.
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
        /// Each assignment goes through its setter, so it raises PropertyChanged while
        /// notifications are on. Derived classes can override this to change the starting values
        /// the constructor applies.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017ProcessingFILTER_7_FILTER_7_TYPE = 0;
            TIMP017ProcessingFILTER_7_FILTER_7_FCY = ""; // ""
            TIMP017ProcessingFILTER_7_FILTER_7_GAIN = ""; // ""
            TIMP017ProcessingFILTER_7_FILTER_7_SLOPE = ""; // ""
            TIMP017ProcessingFILTER_7_FILTER_7_SFT = ""; // ""
            TIMP017ProcessingFILTER_7_FILTER_7_BW = ""; // ""
            TIMP017ProcessingFILTER_7_FILTER_7_ENABLE = 0;
            ID = 0; // 0
            RmrLabel = ""; // ""
            RmrType = ""; // ""
        }
        /// <summary>
        /// Copies field by field through the setters, so the target's clamping and checks apply and
        /// each field raises its own event. Call SetSendNotification(false) first to copy silently.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_7 timp017processingfilter_7)
        {
            TIMP017ProcessingFILTER_7_FILTER_7_TYPE = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE;
            TIMP017ProcessingFILTER_7_FILTER_7_FCY = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY;
            TIMP017ProcessingFILTER_7_FILTER_7_GAIN = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN;
            TIMP017ProcessingFILTER_7_FILTER_7_SLOPE = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE;
            TIMP017ProcessingFILTER_7_FILTER_7_SFT = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT;
            TIMP017ProcessingFILTER_7_FILTER_7_BW = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_BW;
            TIMP017ProcessingFILTER_7_FILTER_7_ENABLE = timp017processingfilter_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE;
            ID = timp017processingfilter_7.ID;
            RmrLabel = timp017processingfilter_7.RmrLabel;
            RmrType = timp017processingfilter_7.RmrType;

        }
        /// <summary>
        /// Compares all ten struct fields with ==, which for strings is ordinal value equality. A
        /// derived-class instance passes the type test and is compared on these fields only.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null || !(other is CTIMP017ProcessingFILTER_7))
            {
                return false;
            }
            else if( 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE && 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY && 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN && 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE && 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT && 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW && 
                _TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE && 
                _TIMP017ProcessingFILTER_7.ID == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.ID && 
                _TIMP017ProcessingFILTER_7.RmrLabel == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.RmrLabel && 
                _TIMP017ProcessingFILTER_7.RmrType == ((CTIMP017ProcessingFILTER_7)other)._TIMP017ProcessingFILTER_7.RmrType )
            {
                return true;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            if (
                IsValidTIMP017ProcessingFILTER_7_FILTER_7_TYPE(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_TYPE) == false
                && IsValidTIMP017ProcessingFILTER_7_FILTER_7_FCY(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_FCY) == false
                && IsValidTIMP017ProcessingFILTER_7_FILTER_7_GAIN(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_GAIN) == false
                && IsValidTIMP017ProcessingFILTER_7_FILTER_7_SLOPE(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SLOPE) == false
                && IsValidTIMP017ProcessingFILTER_7_FILTER_7_SFT(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_SFT) == false
                && IsValidTIMP017ProcessingFILTER_7_FILTER_7_BW(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_BW) == false
                && IsValidTIMP017ProcessingFILTER_7_FILTER_7_ENABLE(this._TIMP017ProcessingFILTER_7.TIMP017ProcessingFILTER_7_FILTER_7_ENABLE) == false
                && IsValidID(this._TIMP017ProcessingFILTER_7.ID) == false
                && IsValidRmrLabel(this._TIMP017ProcessingFILTER_7.RmrLabel) == false
                && IsValidRmrType(this._TIMP017ProcessingFILTER_7.RmrType) == false
            )
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Get the configuration string required for configuration of all the properties in this object with Subblock, Set command and no reply.
        /// </summary>
        /// <param name="configString">Copy configuration string to this and append to it.</param>
        /// <returns>Copies configuration and append is to configString.<returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "10,<ID>,". With ID 5 and TYPE 3, the first line becomes "10,5,10,1,3"
            // followed by CRLF.
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Get the configuration string required for configuration of all the properties in this object, each line starting with configBeginning.
        /// </summary>
        /// <param name="configString">Copy configuration string to this and append to it.</param>
        /// <returns>Copies configuration and append is to configString.<returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends without resetting: seven lines, one per parameter 1 to 7, each
            // "<beginning>10,<n>,<value>" ending in CRLF. ID and the two Rmr strings are not
            // emitted as lines. A null configString works because C# string concatenation treats
            // null as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)1
            , TIMP017ProcessingFILTER_7_FILTER_7_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)2
            , TIMP017ProcessingFILTER_7_FILTER_7_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)3
            , TIMP017ProcessingFILTER_7_FILTER_7_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)4
            , TIMP017ProcessingFILTER_7_FILTER_7_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)5
            , TIMP017ProcessingFILTER_7_FILTER_7_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)6
            , TIMP017ProcessingFILTER_7_FILTER_7_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning
            , (ushort)10
            , (ushort)7
            , TIMP017ProcessingFILTER_7_FILTER_7_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending. For example, ID 5 gives "10,5" with no
            // line ending.
            configString = string.Format("{0},{1}"
            , (ushort)10
            , ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subblock other than 10, or a parameter outside 1 to 7, leaves an
            // empty string.
            macrostring = string.Empty;
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is "prefix,value" and does not include the subblock or
                        // parameter number. For example, prefix "M" with TYPE 4 gives "M,4".
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_7_FILTER_7_ENABLE);
                        break;

                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the slot widths 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43". RmrLabel
            // and RmrType are not counted, and the previous value of payloadLength is replaced.
            uint length = 0;
            length += TIMP017ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize;
            length += TIMP017ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize;
            length += TIMP017ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize;
            length += TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize;
            length += TIMP017ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize;
            length += TIMP017ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize;
            length += TIMP017ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Type and enable are written as numbers formatted to their maximum width (3 and 6).
            // The five strings are padded with '\0' to their maximum width, in parameter order 2 to 6.
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_7_FILTER_7_TYPE, TIMP017ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_7_FILTER_7_TYPE.ToString().Length);
            // PadRight only lengthens a string, so each slot keeps its fixed width only because
            // the setters cap the lengths. Slots start at offsets 3, 13, 20, 27 and 30, with
            // ENABLE from 37, for 43 in all when the number fields fill 3 and 6 characters.
            payload += TIMP017ProcessingFILTER_7_FILTER_7_FCY.PadRight((int)TIMP017ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_7_FILTER_7_GAIN.PadRight((int)TIMP017ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_7_FILTER_7_SLOPE.PadRight((int)TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_7_FILTER_7_SFT.PadRight((int)TIMP017ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize, '\0');
            payload += TIMP017ProcessingFILTER_7_FILTER_7_BW.PadRight((int)TIMP017ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_7_FILTER_7_ENABLE, TIMP017ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_7_FILTER_7_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads slots in the same order and widths that GetEPACommandPayload writes. The
            // number reads receive startLocation by ref, while each string read advances it by
            // hand by its slot width after Substring.
            int startLocation = 0;
            // The value passes through the TYPE setter, so a parsed 15 is stored as 11.
            // Convert.ToByte throws if the parsed number does not fit in a byte.
            TIMP017ProcessingFILTER_7_FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startLocation, TIMP017ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // slot. Trim('\0') removes padding from both ends, so a slot of only '\0' becomes an
            // empty string.
            TIMP017ProcessingFILTER_7_FILTER_7_FCY = payload.Substring(startLocation, (int)TIMP017ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize).Trim('\0');
            startLocation += (int)TIMP017ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize;
            TIMP017ProcessingFILTER_7_FILTER_7_GAIN = payload.Substring(startLocation, (int)TIMP017ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize).Trim('\0');
            startLocation += (int)TIMP017ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize;
            TIMP017ProcessingFILTER_7_FILTER_7_SLOPE = payload.Substring(startLocation, (int)TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize).Trim('\0');
            startLocation += (int)TIMP017ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize;
            TIMP017ProcessingFILTER_7_FILTER_7_SFT = payload.Substring(startLocation, (int)TIMP017ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize).Trim('\0');
            startLocation += (int)TIMP017ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize;
            TIMP017ProcessingFILTER_7_FILTER_7_BW = payload.Substring(startLocation, (int)TIMP017ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize).Trim('\0');
            startLocation += (int)TIMP017ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize;
            // Reads the last slot, 6 characters wide. The ENABLE setter clamps the result, so a
            // parsed 9 is stored as 2.
            TIMP017ProcessingFILTER_7_FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startLocation, TIMP017ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Accepts 0 to 11, the same range the setter clamps to. After clamping, this check passes
        /// for any byte the setter receives.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_TYPE(byte timp017processingfilter_7_filter_7_type)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_type < 0 || timp017processingfilter_7_filter_7_type > 11)
            {
                returnValue = false;
            }
            else if (timp017processingfilter_7_filter_7_type % 1 != 0 && timp017processingfilter_7_filter_7_type != 11)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Empty strings pass. Only null or more than 10 characters fail, matching
        /// FCY_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_FCY(string timp017processingfilter_7_filter_7_fcy)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_fcy == null || timp017processingfilter_7_filter_7_fcy.Length < 0 || timp017processingfilter_7_filter_7_fcy.Length > 10)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Allows up to 7 characters; a null value fails and leaves the stored GAIN unchanged in
        /// the setter.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_GAIN(string timp017processingfilter_7_filter_7_gain)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_gain == null || timp017processingfilter_7_filter_7_gain.Length < 0 || timp017processingfilter_7_filter_7_gain.Length > 7)
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_SLOPE(string timp017processingfilter_7_filter_7_slope)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_slope == null || timp017processingfilter_7_filter_7_slope.Length < 0 || timp017processingfilter_7_filter_7_slope.Length > 7)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// The tightest string limit, at 3 characters, which is also the width of the SFT payload
        /// slot.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_SFT(string timp017processingfilter_7_filter_7_sft)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_sft == null || timp017processingfilter_7_filter_7_sft.Length < 0 || timp017processingfilter_7_filter_7_sft.Length > 3)
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_BW(string timp017processingfilter_7_filter_7_bw)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_bw == null || timp017processingfilter_7_filter_7_bw.Length < 0 || timp017processingfilter_7_filter_7_bw.Length > 7)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Accepts 0 to 2, the range the ENABLE setter clamps to, so clamped writes always pass.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_7_FILTER_7_ENABLE(byte timp017processingfilter_7_filter_7_enable)
        {
            bool returnValue = true;
            if (timp017processingfilter_7_filter_7_enable < 0 || timp017processingfilter_7_filter_7_enable > 2)
            {
                returnValue = false;
            }
            else if (timp017processingfilter_7_filter_7_enable % 1 != 0 && timp017processingfilter_7_filter_7_enable != 2)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// The upper bound equals the setter's clamp value, so every clamped ID passes this check.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            if (id < 0 || id > 4294967040U)
            {
                returnValue = false;
            }
            else if (id % 1U != 0U && id != 4294967040U)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// The 255-character limit here is not tied to a MaxParameterSize, which is 0 for this
        /// field.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Turning it off silences every setter, for example before SetValues or
        /// SetEPACommandPayload applies many fields at once. The flag stays as set until it is
        /// called again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag again, so a derived class calling this directly also respects
        /// SetSendNotification. When no handler is attached, nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
