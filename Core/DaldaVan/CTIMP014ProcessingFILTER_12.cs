/*
 * Holds seven numbered parameters, a numeric ID and two label strings in one private struct, and
 * exposes each value through a property that clamps or validates it and raises PropertyChanged.
 * Values come in through the setters, SetDefaultValues, SetValues (which copies from another
 * instance) or SetEPACommandPayload (which parses a fixed-width payload). They go out through
 * GetEPAConfigString, GetEPAGroupConfigString, GetEPAMacroString and GetEPACommandPayload, and
 * each of these tags its output with sub-block 15. Static per-field constants give each value its
 * parameter number, fixed payload width and property ID, so the payload writer and reader must use
 * the same widths in the same order. A single flag, set through SetSendNotification, gates every
 * change event the setters raise.
 */
namespace DaldaVan
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged through the PropertyChanged event and OnPropertyChanged
    /// near the end. Every public setter calls OnPropertyChanged with its own property name, so
    /// bound listeners can react field by field.
    /// </summary>
    public class CTIMP014ProcessingFILTER_12 : INotifyPropertyChanged
    {
        #region Enums

        #endregion

        #region Lists

        
        #endregion

        #region Classes

        #endregion

        #region Structs

        /// <summary>
        /// All ten property values live in this one private struct, so the object's whole state is
        /// a single field. The layout attributes only describe how the struct would be marshaled,
        /// and no code in this class passes it to unmanaged code. Equals compares its fields one at
        /// a time rather than comparing the struct as a whole.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_12
        {
            /// <summary>
            /// Stored as a byte. The property setter clamps incoming values into 0 through 11
            /// before storing them.
            /// </summary>
            public byte TIMP014ProcessingFILTER_12_FILTER_12_TYPE;
            /// <summary>
            /// The five values from here to BW are held as text, not numbers. Nothing in this class
            /// parses them, so any characters are accepted as long as the length is within the
            /// limit each IsValid method checks (10 here, then 7, 7, 3 and 7).
            /// </summary>
            public string TIMP014ProcessingFILTER_12_FILTER_12_FCY;
            public string TIMP014ProcessingFILTER_12_FILTER_12_GAIN;
            public string TIMP014ProcessingFILTER_12_FILTER_12_SLOPE;
            public string TIMP014ProcessingFILTER_12_FILTER_12_SFT;
            public string TIMP014ProcessingFILTER_12_FILTER_12_BW;
            /// <summary>
            /// Stored as a byte. The setter clamps it into 0 through 2.
            /// </summary>
            public byte TIMP014ProcessingFILTER_12_FILTER_12_ENABLE;
            /// <summary>
            /// Written into the prefix of GetEPAConfigString and into GetEPAGroupConfigString, but
            /// never into the command payload; both the payload reader and writer skip it.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType take part in copying, defaults and Equals, but none of the
            /// string or payload builders emit them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Members

        /// <summary>
        /// The single holder of state. Because it is a struct embedded in the object, each instance
        /// has its own independent copy of every field. The copy constructor does not assign this
        /// struct as a whole; it goes field by field through the properties.
        /// </summary>
        private STIMP014ProcessingFILTER_12 _TIMP014ProcessingFILTER_12;
        protected List<XElement> _UnknownNodes = new();		// Temporary until all unknown nodes can be populated
        protected List<XAttribute> _UnknownAttributes = new();	// Temporary until all unknown attributes can be populated
        /// <summary>
        /// Starts true. The setters check it before calling OnPropertyChanged, and
        /// OnPropertyChanged checks it again, so turning it off through SetSendNotification
        /// silences every change event until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors

        // Default constructor
        public CTIMP014ProcessingFILTER_12()
        {
            // Class Members

            // Structure Members
            _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY = string.Empty;
            // Like FCY above, the remaining string fields start empty rather than null, while the
            // byte and uint fields already default to 0. The struct therefore already holds
            // exactly the values SetDefaultValues then assigns through the properties.
            _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN = string.Empty;
            _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE = string.Empty;
            _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT = string.Empty;
            _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW = string.Empty;
            _TIMP014ProcessingFILTER_12.RmrLabel = string.Empty;
            _TIMP014ProcessingFILTER_12.RmrType = string.Empty;

            // Constructor Body
            // Class Members
            SetDefaultValues();
        }

        
        // Copy constructor.
        public CTIMP014ProcessingFILTER_12(CTIMP014ProcessingFILTER_12 timp014processingfilter_12)
            : this()
        {
            // Copy Values
            SetValues(timp014processingfilter_12);
        }

        // Destructor
        ~CTIMP014ProcessingFILTER_12()
        {
        }
        #endregion

        #region Properties

        // TIMP014ProcessingFILTER_12_FILTER_12_TYPE

        /// <summary>
        /// Gets or sets the FILTER_12_TYPE.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// minimum = 0
        /// maximum = 11
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public byte TIMP014ProcessingFILTER_12_FILTER_12_TYPE
        {
            // Returns the stored byte directly; the limits are enforced only on the way in.
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE;
            }
            // Every setter in this class follows the same order: ignore a value equal to the
            // stored one, clamp numbers into range, run the matching IsValid check, store the
            // value only if it passes, then raise PropertyChanged if notifications are on.
            set
            {
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE)
                {
                    // The work is done on a local copy so the stored field is touched only once,
                    // after clamping and validation.
                    byte timp014processingfilter_12_filter_12_type = value;
                    // verify within limits
                    if (timp014processingfilter_12_filter_12_type > 11)
                    {
                        // Out-of-range input is clamped rather than rejected. Assigning 200 stores
                        // 11, and a value above 11 parsed by SetEPACommandPayload ends up as 11
                        // the same way.
                        timp014processingfilter_12_filter_12_type = 11;
                    }
                    if (timp014processingfilter_12_filter_12_type < 0)
                    {
                        timp014processingfilter_12_filter_12_type = 0;
                    }
                    // After clamping, the value is always within 0 to 11, so this check passes for
                    // anything that reaches it from the setter.
                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_TYPE(timp014processingfilter_12_filter_12_type))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE = timp014processingfilter_12_filter_12_type;
                    }
                }
                // This runs outside the change test, so the event fires even when the assigned
                // value equals the stored one or was rejected. Listeners cannot assume the value
                // actually changed.
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_TYPE");
                }
            }
        }

        // TIMP014ProcessingFILTER_12_FILTER_12_FCY

        /// <summary>
        /// Gets or sets the FILTER_12_FCY.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 10
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public string TIMP014ProcessingFILTER_12_FILTER_12_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY;
            }
            // String setters do no clamping or truncation: a value longer than its limit is
            // rejected whole and the old text stays. For FCY, assigning an 11-character string
            // keeps the previous value, while a 10-character string is stored.
            set
            {
                // Null differs from the stored empty string, so it reaches the validator, which
                // refuses null. The field keeps its text and the event still fires.
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY)
                {
                    string timp014processingfilter_12_filter_12_fcy = value;
                    // verify within limits

                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_FCY(timp014processingfilter_12_filter_12_fcy))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY = timp014processingfilter_12_filter_12_fcy;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_FCY");
                }
            }
        }

        // TIMP014ProcessingFILTER_12_FILTER_12_GAIN

        /// <summary>
        /// Gets or sets the FILTER_12_GAIN.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 7
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public string TIMP014ProcessingFILTER_12_FILTER_12_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN;
            }
            set
            {
                // GAIN accepts up to 7 characters. For example, "1234567" is stored, while
                // "12345678" is refused and the old value is kept.
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN)
                {
                    string timp014processingfilter_12_filter_12_gain = value;
                    // verify within limits

                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_GAIN(timp014processingfilter_12_filter_12_gain))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN = timp014processingfilter_12_filter_12_gain;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_GAIN");
                }
            }
        }

        // TIMP014ProcessingFILTER_12_FILTER_12_SLOPE

        /// <summary>
        /// Gets or sets the FILTER_12_SLOPE.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 7
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public string TIMP014ProcessingFILTER_12_FILTER_12_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE;
            }
            set
            {
                // SLOPE follows the same rule with a 7-character limit, which matches its
                // 7-character slot in the payload.
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE)
                {
                    string timp014processingfilter_12_filter_12_slope = value;
                    // verify within limits

                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_SLOPE(timp014processingfilter_12_filter_12_slope))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE = timp014processingfilter_12_filter_12_slope;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_SLOPE");
                }
            }
        }

        // TIMP014ProcessingFILTER_12_FILTER_12_SFT

        /// <summary>
        /// Gets or sets the FILTER_12_SFT.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 3
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public string TIMP014ProcessingFILTER_12_FILTER_12_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT;
            }
            set
            {
                // SFT has the shortest limit, 3 characters, equal to its payload width. For
                // example, "12" is stored, while "1234" leaves the previous value.
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT)
                {
                    string timp014processingfilter_12_filter_12_sft = value;
                    // verify within limits

                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_SFT(timp014processingfilter_12_filter_12_sft))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT = timp014processingfilter_12_filter_12_sft;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_SFT");
                }
            }
        }

        // TIMP014ProcessingFILTER_12_FILTER_12_BW

        /// <summary>
        /// Gets or sets the FILTER_12_BW.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 7
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public string TIMP014ProcessingFILTER_12_FILTER_12_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW;
            }
            set
            {
                // BW accepts up to 7 characters, the same width SetEPACommandPayload reads for it.
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW)
                {
                    string timp014processingfilter_12_filter_12_bw = value;
                    // verify within limits

                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_BW(timp014processingfilter_12_filter_12_bw))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW = timp014processingfilter_12_filter_12_bw;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_BW");
                }
            }
        }

        // TIMP014ProcessingFILTER_12_FILTER_12_ENABLE

        /// <summary>
        /// Gets or sets the FILTER_12_ENABLE.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// minimum = 0
        /// maximum = 2
        /// unit = NA
        /// type = int
        /// 
        /// </remarks>
        public byte TIMP014ProcessingFILTER_12_FILTER_12_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE;
            }
            set
            {
                // Same pattern as the type setter, but with a ceiling of 2.
                if (value != _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE)
                {
                    byte timp014processingfilter_12_filter_12_enable = value;
                    // verify within limits
                    if (timp014processingfilter_12_filter_12_enable > 2)
                    {
                        // Any byte above 2 becomes 2. Assigning 7 stores 2, and the validity check
                        // that follows then always passes.
                        timp014processingfilter_12_filter_12_enable = 2;
                    }
                    if (timp014processingfilter_12_filter_12_enable < 0)
                    {
                        timp014processingfilter_12_filter_12_enable = 0;
                    }
                    if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_ENABLE(timp014processingfilter_12_filter_12_enable))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE = timp014processingfilter_12_filter_12_enable;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("TIMP014ProcessingFILTER_12_FILTER_12_ENABLE");
                }
            }
        }

        // ID

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// minimum = 0
        /// maximum = 4294967040
        /// unit = NA
        /// type = uint
        /// 
        /// </remarks>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.ID;
            }
            set
            {
                // ID is the only uint property, and its ceiling is 4294967040 rather than the full
                // uint range.
                if (value != _TIMP014ProcessingFILTER_12.ID)
                {
                    uint id = value;
                    // verify within limits
                    if (id > 4294967040)
                    {
                        // For example, uint.MaxValue (4294967295) is clamped down to 4294967040
                        // and stored.
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("ID");
                }
            }
        }

        // RmrLabel

        /// <summary>
        /// Gets or sets the RmrLabel.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 255
        /// unit = NA
        /// type = string
        /// 
        /// </remarks>
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.RmrLabel;
            }
            set
            {
                // RmrLabel and RmrType below allow up to 255 characters. Longer text or null is
                // refused and the old value kept, with the event still raised.
                if (value != _TIMP014ProcessingFILTER_12.RmrLabel)
                {
                    string rmrlabel = value;
                    // verify within limits

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        // RmrType

        /// <summary>
        /// Gets or sets the RmrType.
        /// </summary>
        /// <remarks>
        /// notes: 
        /// maximum length = 255
        /// unit = NA
        /// type = string
        /// 
        /// </remarks>
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFILTER_12.RmrType;
            }
            set
            {
                // Same 255-character rule as RmrLabel. This value only affects Equals, copying and
                // defaults.
                if (value != _TIMP014ProcessingFILTER_12.RmrType)
                {
                    string rmrtype = value;
                    // verify within limits

                    if (IsValidRmrType(rmrtype))
                    {
                        // Set value
                        _TIMP014ProcessingFILTER_12.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    // Raise notification
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Public Static Methods

        // Properties
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Each of the seven payload fields has three constants. Its ParameterNumber (1 to 7) is
        /// the third item of each GetEPAConfigString line and the case used in GetEPAMacroString.
        /// Its MaxParameterSize is the fixed width of its payload slot. Its PropertyID is the third
        /// constant. These widths must stay in step with GetEPAPayloadLength and with the read
        /// order of SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_TYPE_PropertyID { get { return 894; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_FCY_PropertyID { get { return 895; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_GAIN_PropertyID { get { return 896; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_PropertyID { get { return 897; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_SFT_PropertyID { get { return 898; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_BW_PropertyID { get { return 899; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// ENABLE has a 6-character payload slot, the widest of the two numeric slots; TYPE's slot
        /// is 3.
        /// </summary>
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_PropertyID { get { return 900; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They have no payload slot
        /// and no numbered config line, and their zero width leaves the sum in GetEPAPayloadLength
        /// unchanged.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x00010003; } }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the property setters, so they are checked like any other
            // assignment and raise PropertyChanged for each property when notifications are on.
            // The method is virtual and the constructor calls it, so a derived override runs
            // before the derived constructor body.
            TIMP014ProcessingFILTER_12_FILTER_12_TYPE = 0;
            TIMP014ProcessingFILTER_12_FILTER_12_FCY = "";
            TIMP014ProcessingFILTER_12_FILTER_12_GAIN = "";
            TIMP014ProcessingFILTER_12_FILTER_12_SLOPE = "";
            TIMP014ProcessingFILTER_12_FILTER_12_SFT = "";
            TIMP014ProcessingFILTER_12_FILTER_12_BW = "";
            TIMP014ProcessingFILTER_12_FILTER_12_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="timp014processingfilter_12"></param>
        public void SetValues(CTIMP014ProcessingFILTER_12 timp014processingfilter_12)
        {
            // Copies field by field through the source's getters and this object's setters, so
            // every value is revalidated and each assignment raises its event. A null argument
            // fails with NullReferenceException on this first read. Copying an instance onto
            // itself leaves every value unchanged, because each setter skips equal values.
            TIMP014ProcessingFILTER_12_FILTER_12_TYPE = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE;
            TIMP014ProcessingFILTER_12_FILTER_12_FCY = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY;
            TIMP014ProcessingFILTER_12_FILTER_12_GAIN = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN;
            TIMP014ProcessingFILTER_12_FILTER_12_SLOPE = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE;
            TIMP014ProcessingFILTER_12_FILTER_12_SFT = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT;
            TIMP014ProcessingFILTER_12_FILTER_12_BW = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_BW;
            TIMP014ProcessingFILTER_12_FILTER_12_ENABLE = timp014processingfilter_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE;
            // The source's ID is already within the ceiling, so the clamp in the ID setter never
            // alters a copied value.
            ID = timp014processingfilter_12.ID;
            RmrLabel = timp014processingfilter_12.RmrLabel;
            RmrType = timp014processingfilter_12.RmrType;
        }

        public override bool Equals(object other)
        {
            // Returns true only for another CTIMP014ProcessingFILTER_12 (or a derived instance)
            // whose ten stored fields all match; null fails the type test. Strings compare by
            // value, so two objects that both hold "100" as FCY are equal even when the string
            // instances differ. Event subscribers and the notification flag are not compared.
            if (other is CTIMP014ProcessingFILTER_12 &&
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE && 
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY && 
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN && 
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE && 
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT && 
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW && 
                _TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE && 
                _TIMP014ProcessingFILTER_12.ID == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.ID && 
                _TIMP014ProcessingFILTER_12.RmrLabel == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.RmrLabel && 
                _TIMP014ProcessingFILTER_12.RmrType == ((CTIMP014ProcessingFILTER_12)other)._TIMP014ProcessingFILTER_12.RmrType)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Object Methods
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Determines whether the current class is valid.
        /// </summary>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        public virtual bool IsValid()
        {

            // Validate all parameters
            if (IsValidTIMP014ProcessingFILTER_12_FILTER_12_TYPE(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE) == false &&
                IsValidTIMP014ProcessingFILTER_12_FILTER_12_FCY(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY) == false &&
                IsValidTIMP014ProcessingFILTER_12_FILTER_12_GAIN(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN) == false &&
                IsValidTIMP014ProcessingFILTER_12_FILTER_12_SLOPE(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE) == false &&
                IsValidTIMP014ProcessingFILTER_12_FILTER_12_SFT(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT) == false &&
                IsValidTIMP014ProcessingFILTER_12_FILTER_12_BW(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW) == false &&
                IsValidTIMP014ProcessingFILTER_12_FILTER_12_ENABLE(_TIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE) == false &&
                IsValidID(_TIMP014ProcessingFILTER_12.ID) == false &&
                IsValidRmrLabel(_TIMP014ProcessingFILTER_12.RmrLabel) == false &&
                IsValidRmrType(_TIMP014ProcessingFILTER_12.RmrType) == false)
            {
                return false;
            }

            // Return result
            return true;
        }

        /// <summary>
        /// Gets the IXDEZO Configuration String.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 15 followed by the ID, each followed by a comma. With ID 7
            // the prefix is "15,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)15, ID);
            // The overload below does the work; callers that build their own prefix can call it
            // directly.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the IXDEZO Configuration String.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then sub-block 15 again, the parameter number and the
            // value, ended by a carriage return and line feed. With ID 7 and type 3 this line
            // reads "15,7,15,1,3". The text is appended with +=, so earlier content of
            // configString is kept, and a null configString acts as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_TYPE_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_TYPE); 
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_FCY_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_FCY); 
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_GAIN_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_GAIN); 
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_SLOPE); 
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_SFT_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_SFT); 
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_BW_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_BW); 
            // Enable is the seventh and last line. Exactly seven lines, numbered 1 to 7, are
            // appended per call, and ID, RmrLabel and RmrType get no line of their own.
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, (CTIMP014ProcessingFILTER_12.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_ParameterNumber), TIMP014ProcessingFILTER_12_FILTER_12_ENABLE); 
        }

        /// <summary>
        /// Builds the GROUPCONFIG string for this class
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it,
            // and gives only the sub-block and ID, for example "15,7" for ID 7.
            configString = string.Format("{0},{1}", (ushort)15, ID);
        }

        /// <summary>
        /// Builds a Macro string, based up the subBlockNumber and the parameterNumber.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any combination not matched below returns an empty string rather
            // than the caller's previous text.
            macrostring = string.Empty;
            string configString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 15 belongs to this class; any other sub-block number leaves the
            // result empty.
            switch (subBlockNumber)
            {
                case 15:
                    switch (parameterNumber)
                    {
                        case 1:
                            // Each case returns the prefix, a comma and the current value of the
                            // field whose ParameterNumber matches. For example, prefix "M" with
                            // parameter 2 and FCY "1000" gives "M,1000". Parameter numbers outside
                            // 1 to 7, including 0, produce nothing.
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_12_FILTER_12_ENABLE);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets the IXDEZO Command Payload Length.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The payload length is the sum of the fixed field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6
            // + 0 = 43. Changing any MaxParameterSize changes this total and every later offset in
            // SetEPACommandPayload.
            uint length = TIMP014ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize + 
                TIMP014ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize + 
                TIMP014ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize + 
                TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize + 
                TIMP014ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize + 
                TIMP014ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize + 
                TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize;
            // The sum goes out as a plain decimal string: "43" with the current widths.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the IXDEZO Command Payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The type is written through C1Packet.ConvertNumberToString at its 3-character field
            // width (TYPE_MaxParameterSize). The string fields that follow are padded with NULs to
            // the fixed widths SetEPACommandPayload reads them at (10, 7, 7, 3, 7), so later
            // offsets line up.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_12_FILTER_12_TYPE, TIMP014ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_12_FILTER_12_TYPE.ToString().Length);
            // PadRight only lengthens a string and never cuts a longer one. The string setters
            // refuse text longer than 10, 7, 7, 3 and 7 characters, the same numbers as these
            // widths, so for values stored through the properties each slot comes out exactly its
            // width. An empty FCY becomes ten NUL characters.
            payload += TIMP014ProcessingFILTER_12_FILTER_12_FCY.PadRight((int)TIMP014ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_12_FILTER_12_GAIN.PadRight((int)TIMP014ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_12_FILTER_12_SLOPE.PadRight((int)TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014ProcessingFILTER_12_FILTER_12_SFT.PadRight((int)TIMP014ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize, '\0');
            // BW is the last padded text slot; only the numeric enable field follows it.
            payload += TIMP014ProcessingFILTER_12_FILTER_12_BW.PadRight((int)TIMP014ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize, '\0');
            // The enable value closes the payload in a 6-character field
            // (ENABLE_MaxParameterSize). ID is not written, which matches its size of 0 in
            // GetEPAPayloadLength.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_12_FILTER_12_ENABLE, TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_12_FILTER_12_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets the IXDEZO Command Payload.
        /// </summary>
        /// <param name="payload"></param>
        virtual public void SetEPACommandPayload(string payload)
        {
            // pos is the running read offset into the payload. Fields must be read in exactly the
            // order GetEPACommandPayload writes them: type, FCY, GAIN, SLOPE, SFT, BW,
            // enable.
            int pos = 0;

            // pos is passed to C1Packet.ConvertStringToNumber by reference, so the Substring call
            // on the next line reads from wherever that call leaves it. The number is narrowed
            // with Convert.ToByte, which throws OverflowException for anything outside 0 to 255.
            // Values from 12 to 255 are then clamped to 11 by the setter.
            TIMP014ProcessingFILTER_12_FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when the payload is too short for this
            // slot. Trim removes NUL padding from both ends, so "1000" followed by six NULs
            // becomes "1000", and an all-NUL slot becomes an empty string.
            TIMP014ProcessingFILTER_12_FILTER_12_FCY = payload.Substring(pos, (int)TIMP014ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize).Trim('\0');
            // The offset advances by the full slot width, not by the trimmed length, which keeps
            // every later slot at its fixed position.
            pos += (int)TIMP014ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize;
            TIMP014ProcessingFILTER_12_FILTER_12_GAIN = payload.Substring(pos, (int)TIMP014ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize).Trim('\0');
            pos += (int)TIMP014ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize;
            TIMP014ProcessingFILTER_12_FILTER_12_SLOPE = payload.Substring(pos, (int)TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize).Trim('\0');
            pos += (int)TIMP014ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize;
            TIMP014ProcessingFILTER_12_FILTER_12_SFT = payload.Substring(pos, (int)TIMP014ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize).Trim('\0');
            pos += (int)TIMP014ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize;
            TIMP014ProcessingFILTER_12_FILTER_12_BW = payload.Substring(pos, (int)TIMP014ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize).Trim('\0');
            pos += (int)TIMP014ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize;
            // The enable value is read last, and a parsed 5 is clamped to 2 by the setter. Each
            // assignment in this method raises its own PropertyChanged unless
            // SetSendNotification(false) was called first; nothing here raises a single event for
            // the whole load.
            TIMP014ProcessingFILTER_12_FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only future assignments. Events skipped while the flag was false are not
            // replayed when it is set back to true.
            _SendNotification = send;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_TYPE is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_type"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_TYPE(byte timp014processingfilter_12_filter_12_type)
        {
            // Accepts 0 through 11 inclusive: 11 is valid, 12 is not. Besides the setter, IsValid
            // calls this on the stored value.
            bool isValid = true;

            // Within limits
            if (timp014processingfilter_12_filter_12_type < 0 || timp014processingfilter_12_filter_12_type > 11)
            {
                isValid = false;
            }
            // Constant Increment
            else if (timp014processingfilter_12_filter_12_type % 1 != 0 && timp014processingfilter_12_filter_12_type != 11)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_FCY is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_fcy"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_FCY(string timp014processingfilter_12_filter_12_fcy)
        {
            // Null is refused and the empty string accepted, so lengths 0 through 10 are valid.
            // The same pattern, with other limits, repeats in the GAIN, SLOPE, SFT, BW, RmrLabel
            // and RmrType checks below.
            bool isValid = true;

            // maximum length
            if (timp014processingfilter_12_filter_12_fcy == null || timp014processingfilter_12_filter_12_fcy.Length < 0 || timp014processingfilter_12_filter_12_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_GAIN is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_gain"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_GAIN(string timp014processingfilter_12_filter_12_gain)
        {
            // A 7-character limit, shared with SLOPE and BW.
            bool isValid = true;

            // maximum length
            if (timp014processingfilter_12_filter_12_gain == null || timp014processingfilter_12_filter_12_gain.Length < 0 || timp014processingfilter_12_filter_12_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_SLOPE is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_slope"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_SLOPE(string timp014processingfilter_12_filter_12_slope)
        {
            bool isValid = true;

            // maximum length
            if (timp014processingfilter_12_filter_12_slope == null || timp014processingfilter_12_filter_12_slope.Length < 0 || timp014processingfilter_12_filter_12_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_SFT is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_sft"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_SFT(string timp014processingfilter_12_filter_12_sft)
        {
            // The 3-character limit here is what keeps SFT within its 3-character payload slot.
            bool isValid = true;

            // maximum length
            if (timp014processingfilter_12_filter_12_sft == null || timp014processingfilter_12_filter_12_sft.Length < 0 || timp014processingfilter_12_filter_12_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_BW is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_bw"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_BW(string timp014processingfilter_12_filter_12_bw)
        {
            bool isValid = true;

            // maximum length
            if (timp014processingfilter_12_filter_12_bw == null || timp014processingfilter_12_filter_12_bw.Length < 0 || timp014processingfilter_12_filter_12_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified TIMP014ProcessingFILTER_12_FILTER_12_ENABLE is valid.
        /// </summary>
        /// <param name="timp014processingfilter_12_filter_12_enable"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidTIMP014ProcessingFILTER_12_FILTER_12_ENABLE(byte timp014processingfilter_12_filter_12_enable)
        {
            // Accepts 0, 1 and 2; 3 and above are invalid.
            bool isValid = true;

            // Within limits
            if (timp014processingfilter_12_filter_12_enable < 0 || timp014processingfilter_12_filter_12_enable > 2)
            {
                isValid = false;
            }
            // Constant Increment
            else if (timp014processingfilter_12_filter_12_enable % 1 != 0 && timp014processingfilter_12_filter_12_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified ID is valid.
        /// </summary>
        /// <param name="id"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidID(uint id)
        {
            // Accepts every uint up to 4294967040; only the 255 values above it are invalid.
            bool isValid = true;

            // Within limits
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            // Constant Increment
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified RmrLabel is valid.
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Up to 255 characters, empty allowed, null refused. RmrType below uses the same
            // limit.
            bool isValid = true;

            // maximum length
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether the specified RmrType is valid.
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns>
        /// true if valid; false if invalid.
        /// </returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            // maximum length
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Virtual, so a derived class can replace how handlers are stored. The setters raise it
        /// through OnPropertyChanged with the property's exact name, for example "ID" or
        /// "RmrLabel".
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The null test skips the call when nobody has subscribed, which is always the case
            // during construction, so the default assignments made there raise nothing observable.
            // The flag test repeats the one in the setters, so a direct call from a derived class
            // is silenced too.
            if (PropertyChanged != null && _SendNotification)
            {
                // Handlers run synchronously on the thread that assigned the property, with this
                // object as the sender.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
