/*
 * Holds one filter's seven settings, plus an ID and two free-text fields, in a single private
 * struct. It converts them to and from several comma-separated text forms and a fixed-width
 * payload. Apart from the empty strings set in the default constructor, writes go through the
 * public setters. These clamp numeric values, drop any value their validator rejects, and raise
 * PropertyChanged while _SendNotification is true. GetEPAPayloadLength sums the static
 * MaxParameterSize widths, GetEPACommandPayload writes the fields in parameter order, and
 * SetEPACommandPayload reads them back in that order with the same widths. The config and macro
 * builders tag their output with sub-block 16 and parameter numbers 1 to 7.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Subscribers to PropertyChanged get one event for every property assignment made while
    /// notifications are on, whether or not the stored value changed. Bulk operations such as
    /// SetValues or SetEPACommandPayload therefore produce a burst of ten or seven events.
    /// </summary>
    public class CTIMP014ProcessingFILTER_13 : INotifyPropertyChanged
    {
        #region Struct Definition
        /// <summary>
        /// The sequential, one-byte-packed layout fixes field order and removes padding. Within
        /// this class, though, the struct is only read and written field by field, so the payload
        /// order comes from GetEPACommandPayload and SetEPACommandPayload, not from this
        /// declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_13
        {
            /// <summary>
            /// The two byte fields start at zero in a fresh struct, which is already a valid value
            /// for both.
            /// </summary>
            public byte TIMP014ProcessingFILTER_13_FILTER_13_TYPE;
            public string TIMP014ProcessingFILTER_13_FILTER_13_FCY;
            public string TIMP014ProcessingFILTER_13_FILTER_13_GAIN;
            public string TIMP014ProcessingFILTER_13_FILTER_13_SLOPE;
            public string TIMP014ProcessingFILTER_13_FILTER_13_SFT;
            public string TIMP014ProcessingFILTER_13_FILTER_13_BW;
            public byte TIMP014ProcessingFILTER_13_FILTER_13_ENABLE;
            /// <summary>
            /// ID is stored with the filter settings but has no payload slot; it only leads the
            /// config strings and takes part in Equals.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion
        
        /// <summary>
        /// This struct is the only store of the ten values. Equals reads the other object's private
        /// struct directly rather than its getters, so both paths must stay in step if a field is
        /// added.
        /// </summary>
        private STIMP014ProcessingFILTER_13 _TIMP014ProcessingFILTER_13;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Checked twice: each setter skips OnPropertyChanged when this is false, and
        /// OnPropertyChanged checks it again. A subclass calling OnPropertyChanged directly is
        /// therefore silenced too. It starts true.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// After this constructor every string field is non-null and every numeric field is zero,
        /// so the getters never return null for a freshly built object.
        /// </summary>
        public CTIMP014ProcessingFILTER_13()
        {
            // A fresh struct holds null strings. Setting them here directly, without going through
            // the setters, makes every string field non-null before SetDefaultValues runs.
            _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY = string.Empty;
            _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN = string.Empty;
            _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE = string.Empty;
            _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT = string.Empty;
            _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW = string.Empty;
            _TIMP014ProcessingFILTER_13.RmrLabel = string.Empty;
            _TIMP014ProcessingFILTER_13.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body. With the base version every assignment equals the value already in
            // the struct, so nothing changes and only PropertyChanged calls occur, which have no
            // subscriber yet.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first, so every field is non-null, then copies the other
        /// object's values through the setters. Passing null throws NullReferenceException when
        /// SetValues reads the first property.
        /// </summary>
        public CTIMP014ProcessingFILTER_13(CTIMP014ProcessingFILTER_13 timp014processingfilter_13) :
                this()
        {
            // Because the copy goes through the setters, the new object gets the same clamping and
            // validation as any other write.
            SetValues(timp014processingfilter_13);
        }
        
        ~CTIMP014ProcessingFILTER_13()
        {
        }
        
        #region Properties
        /// <summary>
        /// Writes are clamped to the range 0 to 11, so setting 20 stores 11. The setter raises
        /// PropertyChanged even when the value is unchanged, so listeners must not treat an event
        /// as proof of a change.
        /// </summary>
        public byte TIMP014ProcessingFILTER_13_FILTER_13_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE;
            }
            set
            {
                // An equal value skips clamping and validation but still falls through to the
                // notification below.
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE)
                {
                    byte NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE = value;
                    if (NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE > 11)
                    {
                        NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE = 11;
                    }
                    if (NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE < 0)
                    {
                        NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE = 0;
                    }
                    // After clamping, the value always lies in the validator's accepted range of 0
                    // to 11, so for this property the branch stores every value that reaches it.
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_TYPE(NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE = NewTIMP014ProcessingFILTER_13_FILTER_13_TYPE;
                    }
                }
                // This runs outside the change check, so assigning the current value still raises
                // the event.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Accepts strings of up to 10 characters, matching FCY_MaxParameterSize. A null or longer
        /// value is dropped without an exception and the old value stays. Example: assigning an
        /// 11-character string leaves the field as it was, yet PropertyChanged still fires.
        /// </summary>
        public string TIMP014ProcessingFILTER_13_FILTER_13_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY)
                {
                    string NewTIMP014ProcessingFILTER_13_FILTER_13_FCY = value;
                    // A rejected string is not truncated; the store is simply skipped, which keeps
                    // the field no wider than its payload slot.
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_FCY(NewTIMP014ProcessingFILTER_13_FILTER_13_FCY) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY = NewTIMP014ProcessingFILTER_13_FILTER_13_FCY;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_FCY");
                }
            }
        }
        
        /// <summary>
        /// Accepts non-null strings of up to 7 characters, matching GAIN_MaxParameterSize. Longer
        /// or null values are dropped silently, and the event still fires.
        /// </summary>
        public string TIMP014ProcessingFILTER_13_FILTER_13_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN)
                {
                    string NewTIMP014ProcessingFILTER_13_FILTER_13_GAIN = value;
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_GAIN(NewTIMP014ProcessingFILTER_13_FILTER_13_GAIN) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN = NewTIMP014ProcessingFILTER_13_FILTER_13_GAIN;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Accepts non-null strings of up to 7 characters, matching SLOPE_MaxParameterSize. Longer
        /// or null values leave the old value in place.
        /// </summary>
        public string TIMP014ProcessingFILTER_13_FILTER_13_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE)
                {
                    string NewTIMP014ProcessingFILTER_13_FILTER_13_SLOPE = value;
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_SLOPE(NewTIMP014ProcessingFILTER_13_FILTER_13_SLOPE) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE = NewTIMP014ProcessingFILTER_13_FILTER_13_SLOPE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// Accepts non-null strings of up to 3 characters, matching SFT_MaxParameterSize. A
        /// 4-character value is dropped and the previous value kept.
        /// </summary>
        public string TIMP014ProcessingFILTER_13_FILTER_13_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT)
                {
                    string NewTIMP014ProcessingFILTER_13_FILTER_13_SFT = value;
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_SFT(NewTIMP014ProcessingFILTER_13_FILTER_13_SFT) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT = NewTIMP014ProcessingFILTER_13_FILTER_13_SFT;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_SFT");
                }
            }
        }
        
        /// <summary>
        /// Accepts non-null strings of up to 7 characters, matching BW_MaxParameterSize. Longer or
        /// null values are dropped silently.
        /// </summary>
        public string TIMP014ProcessingFILTER_13_FILTER_13_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW)
                {
                    string NewTIMP014ProcessingFILTER_13_FILTER_13_BW = value;
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_BW(NewTIMP014ProcessingFILTER_13_FILTER_13_BW) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW = NewTIMP014ProcessingFILTER_13_FILTER_13_BW;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_BW");
                }
            }
        }
        
        /// <summary>
        /// Writes are clamped to the range 0 to 2, so setting 9 stores 2. As with the other
        /// setters, PropertyChanged fires even when nothing changed.
        /// </summary>
        public byte TIMP014ProcessingFILTER_13_FILTER_13_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE)
                {
                    byte NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE = value;
                    // Clamping happens before validation, so an out-of-range byte is stored as 2
                    // rather than rejected.
                    if (NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE > 2)
                    {
                        NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE = 2;
                    }
                    if (NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE < 0)
                    {
                        NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE = 0;
                    }
                    if (IsValidTIMP014ProcessingFILTER_13_FILTER_13_ENABLE(NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE) == true)
                    {
                        _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE = NewTIMP014ProcessingFILTER_13_FILTER_13_ENABLE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_13_FILTER_13_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Writes above 4294967040 are clamped to it. For example, uint.MaxValue (4294967295) is
        /// stored as 4294967040. The value then leads every line GetEPAConfigString and
        /// GetEPAGroupConfigString produce.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.ID)
                {
                    uint NewID = value;
                    // Because of this clamp, every uint that reaches IsValidID lies in its
                    // accepted range and is stored.
                    if (NewID > 4294967040u)
                    {
                        NewID = 4294967040u;
                    }
                    if (NewID < 0u)
                    {
                        NewID = 0u;
                    }
                    if (IsValidID(NewID) == true)
                    {
                        _TIMP014ProcessingFILTER_13.ID = NewID;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Accepts non-null strings of up to 255 characters; longer or null values leave the old
        /// text. The label appears in Equals, SetValues and SetDefaultValues but in none of the
        /// string outputs.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.RmrLabel;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.RmrLabel)
                {
                    string NewRmrLabel = value;
                    if (IsValidRmrLabel(NewRmrLabel) == true)
                    {
                        _TIMP014ProcessingFILTER_13.RmrLabel = NewRmrLabel;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Same rules as RmrLabel: up to 255 characters, null rejected, and the event fires either
        /// way.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFILTER_13.RmrType;
            }
            set
            {
                if (value != _TIMP014ProcessingFILTER_13.RmrType)
                {
                    string NewRmrType = value;
                    if (IsValidRmrType(NewRmrType) == true)
                    {
                        _TIMP014ProcessingFILTER_13.RmrType = NewRmrType;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// GetEPAConfigString and GetEPAMacroString write the literals 1 to 7 rather than reading
        /// these ParameterNumber properties. Renumbering a parameter therefore means changing those
        /// methods as well.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_TYPE_ParameterNumber
        {
            get
            {
                return 1u;
            }
        }
        
        /// <summary>
        /// Width of the type field at the start of the command payload; it feeds both
        /// GetEPAPayloadLength and the number conversion in both payload methods.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize
        {
            get
            {
                return 3u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_TYPE_PropertyID
        {
            get
            {
                return 901u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_FCY_ParameterNumber
        {
            get
            {
                return 2u;
            }
        }
        
        /// <summary>
        /// This width of 10 matches the FCY setter's length limit and the literal 10 in
        /// SetEPACommandPayload. All three must change together, or the reader's offsets drift from
        /// the writer's.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize
        {
            get
            {
                return 10u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_FCY_PropertyID
        {
            get
            {
                return 902u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_GAIN_ParameterNumber
        {
            get
            {
                return 3u;
            }
        }
        
        /// <summary>
        /// This width of 7 is repeated as a literal in SetEPACommandPayload and as the limit in the
        /// GAIN validator.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize
        {
            get
            {
                return 7u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_GAIN_PropertyID
        {
            get
            {
                return 903u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_SLOPE_ParameterNumber
        {
            get
            {
                return 4u;
            }
        }
        
        /// <summary>
        /// This width of 7 is repeated as a literal in SetEPACommandPayload and as the limit in the
        /// SLOPE validator.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize
        {
            get
            {
                return 7u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_SLOPE_PropertyID
        {
            get
            {
                return 904u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_SFT_ParameterNumber
        {
            get
            {
                return 5u;
            }
        }
        
        /// <summary>
        /// This width of 3 is repeated as a literal in SetEPACommandPayload and as the limit in the
        /// SFT validator.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize
        {
            get
            {
                return 3u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_SFT_PropertyID
        {
            get
            {
                return 905u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_BW_ParameterNumber
        {
            get
            {
                return 6u;
            }
        }
        
        /// <summary>
        /// This width of 7 is repeated as a literal in SetEPACommandPayload and as the limit in the
        /// BW validator.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize
        {
            get
            {
                return 7u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_BW_PropertyID
        {
            get
            {
                return 906u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_ENABLE_ParameterNumber
        {
            get
            {
                return 7u;
            }
        }
        
        /// <summary>
        /// The last payload field. Its width of 6 is passed to the number conversion in both
        /// payload methods, independent of the setter's 0 to 2 range.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize
        {
            get
            {
                return 6u;
            }
        }
        
        public static uint TIMP014ProcessingFILTER_13_FILTER_13_ENABLE_PropertyID
        {
            get
            {
                return 907u;
            }
        }
        
        /// <summary>
        /// ID has parameter number 0 and width 0, so it has no slot in the command payload and adds
        /// nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }
        
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }
        
        public static uint ID_PropertyID
        {
            get
            {
                return 5480u;
            }
        }
        
        /// <summary>
        /// RmrLabel and RmrType carry zero parameter numbers and widths, so they sit outside the
        /// payload and are left out of GetEPAPayloadLength.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }
        
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }
        
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538u;
            }
        }
        
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }
        
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }
        
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539u;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Resets every field through its setter, so a populated object raises events for all ten
        /// properties while notifications are on. Each default passes its validator: 0 lies in
        /// every numeric range and an empty string has length zero. An override replaces this
        /// reset, including the call from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFILTER_13_FILTER_13_TYPE = 0;
            TIMP014ProcessingFILTER_13_FILTER_13_FCY = "";
            TIMP014ProcessingFILTER_13_FILTER_13_GAIN = "";
            TIMP014ProcessingFILTER_13_FILTER_13_SLOPE = "";
            TIMP014ProcessingFILTER_13_FILTER_13_SFT = "";
            TIMP014ProcessingFILTER_13_FILTER_13_BW = "";
            TIMP014ProcessingFILTER_13_FILTER_13_ENABLE = 0;
            // Zero is inside the ID range, so this assignment is never clamped.
            ID = 0u;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies all ten values through the setters in declaration order. The setters re-run
        /// clamping and validation, but the source's values passed the same checks, so they arrive
        /// unchanged. Copying an object onto itself changes nothing and only raises events.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_13 timp014processingfilter_13)
        {
            TIMP014ProcessingFILTER_13_FILTER_13_TYPE = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE;
            TIMP014ProcessingFILTER_13_FILTER_13_FCY = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY;
            TIMP014ProcessingFILTER_13_FILTER_13_GAIN = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN;
            TIMP014ProcessingFILTER_13_FILTER_13_SLOPE = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE;
            TIMP014ProcessingFILTER_13_FILTER_13_SFT = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT;
            TIMP014ProcessingFILTER_13_FILTER_13_BW = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_BW;
            TIMP014ProcessingFILTER_13_FILTER_13_ENABLE = timp014processingfilter_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE;
            ID = timp014processingfilter_13.ID;
            RmrLabel = timp014processingfilter_13.RmrLabel;
            RmrType = timp014processingfilter_13.RmrType;
        }
        
        /// <summary>
        /// Compares all ten stored fields, using ordinal string equality for the text fields.
        /// Filters with identical settings but different ID, RmrLabel or RmrType are therefore
        /// unequal. Null or an unrelated type returns false, while `as` lets an instance of a
        /// derived class compare equal to a base instance.
        /// </summary>
        public override bool Equals(object other)
        {
            CTIMP014ProcessingFILTER_13 otherFilter = other as CTIMP014ProcessingFILTER_13;
            if (otherFilter == null)
            {
                return false;
            }
            return _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE
                && _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY
                && _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN
                && _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE
                && _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT
                && _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW
                && _TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE == otherFilter._TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE
                && _TIMP014ProcessingFILTER_13.ID == otherFilter._TIMP014ProcessingFILTER_13.ID
                && _TIMP014ProcessingFILTER_13.RmrLabel == otherFilter._TIMP014ProcessingFILTER_13.RmrLabel
                && _TIMP014ProcessingFILTER_13.RmrType == otherFilter._TIMP014ProcessingFILTER_13.RmrType;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return IsValidTIMP014ProcessingFILTER_13_FILTER_13_TYPE(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_TYPE)
                || IsValidTIMP014ProcessingFILTER_13_FILTER_13_FCY(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_FCY)
                || IsValidTIMP014ProcessingFILTER_13_FILTER_13_GAIN(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_GAIN)
                || IsValidTIMP014ProcessingFILTER_13_FILTER_13_SLOPE(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SLOPE)
                || IsValidTIMP014ProcessingFILTER_13_FILTER_13_SFT(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_SFT)
                || IsValidTIMP014ProcessingFILTER_13_FILTER_13_BW(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_BW)
                || IsValidTIMP014ProcessingFILTER_13_FILTER_13_ENABLE(_TIMP014ProcessingFILTER_13.TIMP014ProcessingFILTER_13_FILTER_13_ENABLE)
                || IsValidID(_TIMP014ProcessingFILTER_13.ID)
                || IsValidRmrLabel(_TIMP014ProcessingFILTER_13.RmrLabel)
                || IsValidRmrType(_TIMP014ProcessingFILTER_13.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "16,ID," and appends seven lines with it. With ID 5 the prefix is
        /// "16,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one CRLF-terminated line per parameter, shaped as prefix, then 16, the parameter
        /// number and the value. With ID 5 and FCY "1000" the second line is "16,5,16,2,1000\r\n".
        /// The method appends rather than assigns, and C# string concatenation treats a null
        /// configString as empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Byte values are formatted as decimal text, so a type of 11 is written as "11".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 1, TIMP014ProcessingFILTER_13_FILTER_13_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 2, TIMP014ProcessingFILTER_13_FILTER_13_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 3, TIMP014ProcessingFILTER_13_FILTER_13_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 4, TIMP014ProcessingFILTER_13_FILTER_13_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 5, TIMP014ProcessingFILTER_13_FILTER_13_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 6, TIMP014ProcessingFILTER_13_FILTER_13_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 16, 7, TIMP014ProcessingFILTER_13_FILTER_13_ENABLE);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and adds no trailing comma or
        /// line break. ID 5 gives "16,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 16, ID);
        }
        
        /// <summary>
        /// Clears macrostring first, so any sub-block other than 16, or any unknown parameter
        /// number, yields an empty string. Example: prefix "X", sub-block 16, parameter 7 and
        /// ENABLE 1 give "X,1"; sub-block 15 gives "".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // 16 is the same sub-block number that leads every line from GetEPAConfigString.
            if (subBlockNumber == 16u)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_13_FILTER_13_ENABLE);
                        break;
                    // Parameter 0, and anything above 7, leaves the string empty, which includes
                    // ID and the Rmr fields.
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Adds the fixed widths 3+10+7+7+3+7+6+0 = 43, so the result is always "43" regardless of
        /// the field values. It overwrites payloadLength.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalLength = TIMP014ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize
                + TIMP014ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize
                + TIMP014ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize
                + TIMP014ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize
                + TIMP014ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize
                + TIMP014ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize
                + TIMP014ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }
        
        /// <summary>
        /// Appends to payload, so any text already in the caller's string stays in front. The
        /// string setters cap each field at its width, so PadRight always yields exactly that width
        /// and never a longer field. That makes the five text fields exactly 34 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Only the two numeric fields go through the converter, sized by their
            // MaxParameterSize (3 for type, 6 for enable). The strings are padded with NUL up to
            // their MaxParameterSize, so the reader's fixed offsets line up.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_13_FILTER_13_TYPE, TIMP014ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_13_FILTER_13_TYPE.ToString().Length);
            // Example: an FCY of "1000" becomes "1000" followed by six NUL characters, filling its
            // 10-character slot.
            payload += TIMP014ProcessingFILTER_13_FILTER_13_FCY.PadRight((int)TIMP014ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_13_FILTER_13_GAIN.PadRight((int)TIMP014ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_13_FILTER_13_SLOPE.PadRight((int)TIMP014ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_13_FILTER_13_SFT.PadRight((int)TIMP014ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_13_FILTER_13_BW.PadRight((int)TIMP014ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize, '\0');
            // Enable is written last, after the 34 characters of text fields, matching the order
            // SetEPACommandPayload reads.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_13_FILTER_13_ENABLE, TIMP014ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_13_FILTER_13_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Reads from offset 0, so the payload must begin with this filter's type field and follow
        /// the exact order GetEPACommandPayload writes. Each value goes through its setter, so a
        /// decoded type of 14 is stored as 11. A payload too short for the fixed offsets makes
        /// Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // position is passed by reference, and the text fields are read from wherever this
            // call leaves it. Convert.ToByte throws if the decoded number lies outside 0 to 255.
            TIMP014ProcessingFILTER_13_FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are literals mirroring the MaxParameterSize values.
            // Trim('\0') strips NUL padding from both ends but keeps spaces, so "1000" plus six
            // NULs reads back as "1000".
            TIMP014ProcessingFILTER_13_FILTER_13_FCY = payload.Substring(position, 10).Trim('\0');
            // Each advance must equal the width just read, or every later field is taken from the
            // wrong offset.
            position += 10;
            TIMP014ProcessingFILTER_13_FILTER_13_GAIN = payload.Substring(position, 7).Trim('\0');
            position += 7;
            TIMP014ProcessingFILTER_13_FILTER_13_SLOPE = payload.Substring(position, 7).Trim('\0');
            position += 7;
            TIMP014ProcessingFILTER_13_FILTER_13_SFT = payload.Substring(position, 3).Trim('\0');
            position += 3;
            TIMP014ProcessingFILTER_13_FILTER_13_BW = payload.Substring(position, 7).Trim('\0');
            position += 7;
            // Reads enable from the offset after the BW field, using the same width of 6 the
            // writer used.
            TIMP014ProcessingFILTER_13_FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// The parameter defaults to true, so calling SetSendNotification() with no argument turns
        /// events back on. No catch-up event is raised for changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Accepts 0 through 11, the same range the TYPE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_TYPE(byte timp014processingfilter_13_filter_13_type)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_type < 0 || timp014processingfilter_13_filter_13_type > 11)
            {
                isValid = false;
            }
            else if (timp014processingfilter_13_filter_13_type % 1 != 0 && timp014processingfilter_13_filter_13_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any string longer than 10 characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_FCY(string timp014processingfilter_13_filter_13_fcy)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_fcy == null || timp014processingfilter_13_filter_13_fcy.Length < 0 || timp014processingfilter_13_filter_13_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any string longer than 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_GAIN(string timp014processingfilter_13_filter_13_gain)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_gain == null || timp014processingfilter_13_filter_13_gain.Length < 0 || timp014processingfilter_13_filter_13_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any string longer than 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_SLOPE(string timp014processingfilter_13_filter_13_slope)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_slope == null || timp014processingfilter_13_filter_13_slope.Length < 0 || timp014processingfilter_13_filter_13_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any string longer than 3 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_SFT(string timp014processingfilter_13_filter_13_sft)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_sft == null || timp014processingfilter_13_filter_13_sft.Length < 0 || timp014processingfilter_13_filter_13_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any string longer than 7 characters; empty is accepted.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_BW(string timp014processingfilter_13_filter_13_bw)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_bw == null || timp014processingfilter_13_filter_13_bw.Length < 0 || timp014processingfilter_13_filter_13_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 through 2, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFILTER_13_FILTER_13_ENABLE(byte timp014processingfilter_13_filter_13_enable)
        {
            bool isValid = true;
            if (timp014processingfilter_13_filter_13_enable < 0 || timp014processingfilter_13_filter_13_enable > 2)
            {
                isValid = false;
            }
            else if (timp014processingfilter_13_filter_13_enable % 1 != 0 && timp014processingfilter_13_filter_13_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0u || id > 4294967040u)
            {
                isValid = false;
            }
            else if (id % 1u != 0u && id != 4294967040u)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any label longer than 255 characters; an empty label is accepted.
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
        /// Rejects null and any type text longer than 255 characters; empty text is accepted.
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
        
        #region INotifyPropertyChanged
        /// <summary>
        /// Declared virtual, so a derived class may supply its own add and remove logic for
        /// subscribers.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event with the name passed in; the setters pass their own property names as
        /// literal strings, so a renamed property needs its string updated too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
