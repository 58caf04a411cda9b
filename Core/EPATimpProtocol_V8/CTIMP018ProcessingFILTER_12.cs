/*
 * Holds the seven settings of one filter, plus an ID and two label strings. It validates every
 * assignment and converts the values to and from several text formats. All values live in one
 * private struct. After construction, the public property setters are the only code that writes
 * it: each one clamps or checks its input and then raises PropertyChanged unless notifications are
 * switched off. GetEPAConfigString, GetEPAGroupConfigString and GetEPAMacroString turn the current
 * values into comma-separated text keyed by sub-block 15 and parameter numbers 1 to 7.
 * GetEPACommandPayload writes a fixed-width payload, and SetEPACommandPayload reads it back in the
 * same field order, using the widths given by the MaxParameterSize properties. When loading many
 * values at once, call SetSendNotification(false) first and turn it back on afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances are mutable and compare by their stored field values in Equals, so two distinct
    /// objects holding the same settings are equal. Subscribers to PropertyChanged hear about every
    /// setter call unless notifications are suppressed.
    /// </summary>
    public class CTIMP018ProcessingFILTER_12 : INotifyPropertyChanged
    {

        #region Private Data

        /// <summary>
        /// One value-type record holds every stored value. The public properties read and write its
        /// fields, and Equals reads the other instance's copy directly rather than going through
        /// the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_12
        {
            public byte TIMP018ProcessingFILTER_12_FILTER_12_TYPE;
            public string TIMP018ProcessingFILTER_12_FILTER_12_FCY;
            public string TIMP018ProcessingFILTER_12_FILTER_12_GAIN;
            public string TIMP018ProcessingFILTER_12_FILTER_12_SLOPE;
            public string TIMP018ProcessingFILTER_12_FILTER_12_SFT;
            public string TIMP018ProcessingFILTER_12_FILTER_12_BW;
            public byte TIMP018ProcessingFILTER_12_FILTER_12_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// This is the single store for all values. Its byte and UInt32 fields start at zero
        /// because the struct is default-initialized along with the object.
        /// </summary>
        private STIMP018ProcessingFILTER_12 _TIMP018ProcessingFILTER_12;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CTIMP018ProcessingFILTER_12()
        {
            // These direct writes bypass the setters, so they run no validation and raise no
            // notification. They make every string field non-null before SetDefaultValues compares
            // against them.
            _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY = string.Empty;
            _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT = string.Empty;
            _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW = string.Empty;
            _TIMP018ProcessingFILTER_12.RmrLabel = string.Empty;
            _TIMP018ProcessingFILTER_12.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived class's override runs here, before that
            // class's own constructor body. No handler can be attached yet, so nothing is raised.
            SetDefaultValues();
        }

        /// <summary>
        /// Construct this message from another message.
        /// </summary>
        /// <param name="timp018processingfilter_12">Additional arguments specific to the message.</param>
        public CTIMP018ProcessingFILTER_12(CTIMP018ProcessingFILTER_12 timp018processingfilter_12)
            : this()
        {
            // this() has already applied the defaults. SetValues then copies the source through
            // the public setters, so every value is clamped and checked again. A null source
            // throws NullReferenceException on the first property read.
            SetValues(timp018processingfilter_12);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018ProcessingFILTER_12()
        { }

        // Unknown XML Nodes and Attributes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        //Suppress notifications when setting properties from rmr file
        protected bool _SendNotification = true;

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_TYPE property
        ///</summary>        
        ///
        public Byte TIMP018ProcessingFILTER_12_FILTER_12_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE;
            }
            set
            {
                // Only a different value goes through clamping and validation. An equal value
                // leaves the field untouched but still reaches the notification below.
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE)
                {
                    Byte val = value;
                    // Clamping first means the validator only ever sees 0 to 11, so every byte
                    // ends up stored. For example, 200 becomes 11 and 5 stays 5.
                    if (val > 11)
                        val = 11;
                    if (val < 0)
                        val = 0;
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_TYPE(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE = val;
                    }
                }
                // This is raised whether or not the value changed or was accepted, so a listener
                // can receive a notification while the stored value stays the same.
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_TYPE");
            }
        }

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_FCY property
        ///</summary>        
        ///
        public String TIMP018ProcessingFILTER_12_FILTER_12_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY;
            }
            set
            {
                // A null value differs from any stored string, so it reaches the check, fails, and
                // is dropped, keeping the old value.
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY)
                {
                    String val = value;
                    // Strings of 0 to 10 characters pass. An 11-character string is silently
                    // ignored and FCY keeps its previous text, but PropertyChanged is still
                    // raised.
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_FCY(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_FCY");
            }
        }

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_GAIN property
        ///</summary>        
        ///
        public String TIMP018ProcessingFILTER_12_FILTER_12_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN)
                {
                    String val = value;
                    // The limit here is 7 characters, the same as GAIN_MaxParameterSize. This
                    // keeps the padded GAIN field in the command payload exactly 7 characters
                    // wide.
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_GAIN(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_GAIN");
            }
        }

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_SLOPE property
        ///</summary>        
        ///
        public String TIMP018ProcessingFILTER_12_FILTER_12_SLOPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE)
                {
                    String val = value;
                    // SLOPE accepts up to 7 characters, matching its payload width. For example,
                    // "12345678" is rejected and the old slope remains.
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_SLOPE(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_SLOPE");
            }
        }

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_SFT property
        ///</summary>        
        ///
        public String TIMP018ProcessingFILTER_12_FILTER_12_SFT
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT)
                {
                    String val = value;
                    // SFT has the smallest string limit, 3 characters. A value such as "1234" is
                    // dropped, so the payload field never grows past 3.
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_SFT(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_SFT");
            }
        }

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_BW property
        ///</summary>        
        ///
        public String TIMP018ProcessingFILTER_12_FILTER_12_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW)
                {
                    String val = value;
                    // BW accepts up to 7 characters. Null or longer text keeps the previous
                    // bandwidth string.
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_BW(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_BW");
            }
        }

        /// <summary>
        ///  gets or sets the  TIMP018ProcessingFILTER_12_FILTER_12_ENABLE property
        ///</summary>        
        ///
        public Byte TIMP018ProcessingFILTER_12_FILTER_12_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE)
                {
                    Byte val = value;
                    // Values above 2 become 2, so every byte ends up stored within 0 to 2. For
                    // example, 9 is stored as 2.
                    if (val > 2)
                        val = 2;
                    if (val < 0)
                        val = 0;
                    if (IsValidTIMP018ProcessingFILTER_12_FILTER_12_ENABLE(val))
                    {
                        _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_12_FILTER_12_ENABLE");
            }
        }

        /// <summary>
        ///  gets or sets the  ID property
        ///</summary>        
        ///
        public UInt32 ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.ID;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.ID)
                {
                    UInt32 val = value;
                    // Any UInt32 above 4294967040 is lowered to that value, so 4294967295 is
                    // stored as 4294967040. Smaller values are stored unchanged.
                    if (val > 4294967040)
                        val = 4294967040;
                    if (val < 0)
                        val = 0;
                    if (IsValidID(val))
                    {
                        _TIMP018ProcessingFILTER_12.ID = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        ///  gets or sets the  RmrLabel property
        ///</summary>        
        ///
        public String RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.RmrLabel;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.RmrLabel)
                {
                    String val = value;
                    // Up to 255 characters are accepted, and null or longer text keeps the old
                    // label. RmrLabel and RmrType appear in no config, macro or payload output.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP018ProcessingFILTER_12.RmrLabel = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        ///  gets or sets the  RmrType property
        ///</summary>        
        ///
        public String RmrType
        {
            get
            {
                return _TIMP018ProcessingFILTER_12.RmrType;
            }
            set
            {
                if (value != _TIMP018ProcessingFILTER_12.RmrType)
                {
                    String val = value;
                    // RmrType follows the same 255-character rule as RmrLabel and is excluded from
                    // every generated string in the same way.
                    if (IsValidRmrType(val))
                    {
                        _TIMP018ProcessingFILTER_12.RmrType = val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_TYPE param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 match the third number of each config line and the case
                // labels in GetEPAMacroString. Those are written as literals, so changing a number
                // here means changing them too.
                return 1; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_TYPE max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize
        {
            get
            {
                // Each MaxParameterSize sets the width of its field in the command payload, and
                // GetEPAPayloadLength adds them all together.
                return 3;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_TYPE_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_TYPE_PropertyID
        {
            get
            {
                return 1248;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_FCY param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_FCY_ParameterNumber
        {
            get
            {
                return 2; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_FCY max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize
        {
            get
            {
                // 10 is also the FCY validation limit and the literal Substring length in
                // SetEPACommandPayload. The three must stay equal, or reading a payload back
                // shifts every later field.
                return 10;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_FCY_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_FCY_PropertyID
        {
            get
            {
                return 1249;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_GAIN param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_GAIN_ParameterNumber
        {
            get
            {
                return 3; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_GAIN max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize
        {
            get
            {
                // GAIN's width 7 matches both its validation limit and the literal 7 used when
                // reading the payload.
                return 7;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_GAIN_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_GAIN_PropertyID
        {
            get
            {
                return 1250;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_SLOPE param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_SLOPE_ParameterNumber
        {
            get
            {
                return 4; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_SLOPE max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize
        {
            get
            {
                // SLOPE's width 7 is repeated as a literal in SetEPACommandPayload and as the
                // SLOPE validation limit.
                return 7;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_SLOPE_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_SLOPE_PropertyID
        {
            get
            {
                return 1251;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_SFT param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_SFT_ParameterNumber
        {
            get
            {
                return 5; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_SFT max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize
        {
            get
            {
                // SFT's width 3 matches its validation limit and the literal 3 used when reading
                // the payload back.
                return 3;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_SFT_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_SFT_PropertyID
        {
            get
            {
                return 1252;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_BW param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_BW_ParameterNumber
        {
            get
            {
                return 6; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_BW max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize
        {
            get
            {
                // BW's width 7 matches its validation limit and the fifth literal width read in
                // SetEPACommandPayload.
                return 7;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_BW_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_BW_PropertyID
        {
            get
            {
                return 1253;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_ENABLE param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_ParameterNumber
        {
            get
            {
                return 7; 
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_ENABLE max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize
        {
            get
            {
                // ENABLE takes 6 payload characters even though its values stay within 0 to 2.
                // Both GetEPACommandPayload and SetEPACommandPayload use this width.
                return 6;
            }
        }

        /// <summary>
        /// Get TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_PropertyID
        {
            get
            {
                return 1254;
            }
        }

        /// <summary>
        /// Get ID param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0 and width 0. It adds nothing to GetEPAPayloadLength
                // and is written to neither payload; it appears only as the prefix of config
                // strings.
                return 0; 
            }
        }

        /// <summary>
        /// Get ID max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get ID_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// Get RmrLabel param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                // The Rmr properties also have parameter number 0 and width 0, and they are left
                // out of the payload length sum entirely.
                return 0; 
            }
        }

        /// <summary>
        /// Get RmrLabel max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get RmrLabel_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Get RmrType param number
        /// </summary>        
        /// <returns>number</returns>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Get RmrType max param size
        /// </summary>        
        /// <returns>number</returns>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get RmrType_PropertyID
        /// </summary>        
        /// <returns>number</returns>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Sets default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so validation applies, and so does
            // PropertyChanged when enabled and subscribed. Called on a live instance, this resets
            // every value, including ID and both labels.
            TIMP018ProcessingFILTER_12_FILTER_12_TYPE = 0;
            TIMP018ProcessingFILTER_12_FILTER_12_FCY = "";
            TIMP018ProcessingFILTER_12_FILTER_12_GAIN = "";
            TIMP018ProcessingFILTER_12_FILTER_12_SLOPE = "";
            TIMP018ProcessingFILTER_12_FILTER_12_SFT = "";
            TIMP018ProcessingFILTER_12_FILTER_12_BW = "";
            TIMP018ProcessingFILTER_12_FILTER_12_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Copy values from one message to another.
        /// </summary>
        /// <param name="timp018processingfilter_12">The CTIMP018ProcessingFILTER_12 message</param>
        public void SetValues(CTIMP018ProcessingFILTER_12 timp018processingfilter_12)
        {
            // Copying goes through the setters rather than the struct. The source's values were
            // themselves accepted by the same setters, so every check passes and all ten values
            // are copied.
            TIMP018ProcessingFILTER_12_FILTER_12_TYPE = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE;
            TIMP018ProcessingFILTER_12_FILTER_12_FCY = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY;
            TIMP018ProcessingFILTER_12_FILTER_12_GAIN = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN;
            TIMP018ProcessingFILTER_12_FILTER_12_SLOPE = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE;
            TIMP018ProcessingFILTER_12_FILTER_12_SFT = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT;
            TIMP018ProcessingFILTER_12_FILTER_12_BW = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_BW;
            TIMP018ProcessingFILTER_12_FILTER_12_ENABLE = timp018processingfilter_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE;
            ID = timp018processingfilter_12.ID;
            RmrLabel = timp018processingfilter_12.RmrLabel;
            RmrType = timp018processingfilter_12.RmrType;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The <see cref="object"/> to compare with the current object.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="object"/> is equal to the current
        /// <see cref="object"/>; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other)
        {
            // The is test makes null or any other type return false. String fields compare by
            // value, and _UnknownNodes and _UnknownAttributes take no part in the comparison.
            return other is CTIMP018ProcessingFILTER_12 &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW &&
                _TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE &&
                _TIMP018ProcessingFILTER_12.ID == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.ID &&
                _TIMP018ProcessingFILTER_12.RmrLabel == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.RmrLabel &&
                _TIMP018ProcessingFILTER_12.RmrType == ((CTIMP018ProcessingFILTER_12)other)._TIMP018ProcessingFILTER_12.RmrType;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidTIMP018ProcessingFILTER_12_FILTER_12_TYPE(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_TYPE) ||
                                  IsValidTIMP018ProcessingFILTER_12_FILTER_12_FCY(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_FCY) ||
                                  IsValidTIMP018ProcessingFILTER_12_FILTER_12_GAIN(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_GAIN) ||
                                  IsValidTIMP018ProcessingFILTER_12_FILTER_12_SLOPE(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SLOPE) ||
                                  IsValidTIMP018ProcessingFILTER_12_FILTER_12_SFT(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_SFT) ||
                                  IsValidTIMP018ProcessingFILTER_12_FILTER_12_BW(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_BW) ||
                                  IsValidTIMP018ProcessingFILTER_12_FILTER_12_ENABLE(_TIMP018ProcessingFILTER_12.TIMP018ProcessingFILTER_12_FILTER_12_ENABLE) ||
                                  IsValidID(_TIMP018ProcessingFILTER_12.ID) ||
                                  IsValidRmrLabel(_TIMP018ProcessingFILTER_12.RmrLabel) ||
                                  IsValidRmrType(_TIMP018ProcessingFILTER_12.RmrType);
        }

        /// <summary>
        /// Gets the EPA config string.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 0xF formats as 15, so with ID 3 the prefix is "15,3,". The overload below appends
            // seven parameter lines after it.
            string configBeginning = string.Format("{0},{1},", 0xF, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the EPA config string with ID.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended, not replaced, so one string can collect the output of several
            // objects. Each line holds the prefix, sub-block 15, the parameter number and the
            // value. With prefix "15,3," and TYPE 2 this line is "15,3,15,1,2" followed by CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x1, TIMP018ProcessingFILTER_12_FILTER_12_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x2, TIMP018ProcessingFILTER_12_FILTER_12_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x3, TIMP018ProcessingFILTER_12_FILTER_12_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x4, TIMP018ProcessingFILTER_12_FILTER_12_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x5, TIMP018ProcessingFILTER_12_FILTER_12_SFT);
            // String values are written exactly as stored, so an empty BW produces the line
            // "15,3,15,6," with nothing after the final comma.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x6, TIMP018ProcessingFILTER_12_FILTER_12_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0xF, 0x7, TIMP018ProcessingFILTER_12_FILTER_12_ENABLE);
        }

        /// <summary>
        /// Gets the EPA group config string.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending. With
            // ID 3 it becomes "15,3".
            configString = string.Format("{0},{1}", 0xF, ID);
        }

        /// <summary>
        /// Gets the EPA macro string.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <param name="subBlockNumber">The sub block number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a sub-block other than 15, or a parameter number
            // outside 1 to 7, returns an empty string.
            macrostring = string.Empty;
            string config = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0x000F)
            {
                switch (parameterNumber)
                {
                     case 0x1:
                         // Only the prefix and the value are joined. With prefix "P" and TYPE 4,
                         // parameter 1 gives "P,4".
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_TYPE);
                         break;
                     case 0x2:
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_FCY);
                         break;
                     case 0x3:
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_GAIN);
                         break;
                     case 0x4:
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_SLOPE);
                         break;
                     case 0x5:
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_SFT);
                         break;
                     case 0x6:
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_BW);
                         break;
                     case 0x7:
                         // ENABLE is formatted as its decimal byte, so with prefix "P" and ENABLE
                         // 1 the result is "P,1".
                         macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_12_FILTER_12_ENABLE);
                         break;
                 }
            }
        }

        /// <summary>
        /// Gets the EPA payload length.
        /// </summary>
        /// <param name="payloadLength">Length of the payload.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The five string fields
            // account for 34 of that, which is exactly what GetEPACommandPayload pads them to.
            uint len = TIMP018ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize +
                TIMP018ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize +
                TIMP018ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize +
                TIMP018ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize +
                TIMP018ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize +
                TIMP018ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize +
                TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            // The length is returned as decimal text, "43" for the widths above.
            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// Gets the EPA payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields go through C1Packet with their MaxParameterSize widths. The
            // string fields are padded with '\0' to their MaxParameterSize widths, which
            // SetEPACommandPayload trims when reading this payload back.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_12_FILTER_12_TYPE, TIMP018ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_12_FILTER_12_TYPE.ToString().Length);
            // PadRight never shortens a string, so the 10-character width holds only because the
            // setter rejects longer FCY values. For example, "1k" becomes "1k" followed by eight
            // '\0' characters.
            payload = payload + TIMP018ProcessingFILTER_12_FILTER_12_FCY.PadRight((int)TIMP018ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize, '\0');
            payload = payload + TIMP018ProcessingFILTER_12_FILTER_12_GAIN.PadRight((int)TIMP018ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize, '\0');
            payload = payload + TIMP018ProcessingFILTER_12_FILTER_12_SLOPE.PadRight((int)TIMP018ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize, '\0');
            payload = payload + TIMP018ProcessingFILTER_12_FILTER_12_SFT.PadRight((int)TIMP018ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize, '\0');
            payload = payload + TIMP018ProcessingFILTER_12_FILTER_12_BW.PadRight((int)TIMP018ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize, '\0');
            // ENABLE goes last, which is the order SetEPACommandPayload expects when it reads the
            // final number.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_12_FILTER_12_ENABLE, TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_12_FILTER_12_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets the EPA payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            // offset is passed by ref, and the Substring reads below start from wherever this call
            // leaves it. Fields are read in the same order GetEPACommandPayload writes them.
            // Convert.ToByte throws OverflowException if the number read exceeds 255.
            TIMP018ProcessingFILTER_12_FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are literals that must match the MaxParameterSize
            // properties. Substring throws ArgumentOutOfRangeException if the payload ends before
            // a field does. Trim('\0') strips padding at both ends, so a field of only '\0'
            // becomes the empty string.
            TIMP018ProcessingFILTER_12_FILTER_12_FCY = payload.Substring(offset, 10).Trim('\0');
            offset += 10;
            TIMP018ProcessingFILTER_12_FILTER_12_GAIN = payload.Substring(offset, 7).Trim('\0');
            offset += 7;
            TIMP018ProcessingFILTER_12_FILTER_12_SLOPE = payload.Substring(offset, 7).Trim('\0');
            offset += 7;
            TIMP018ProcessingFILTER_12_FILTER_12_SFT = payload.Substring(offset, 3).Trim('\0');
            offset += 3;
            TIMP018ProcessingFILTER_12_FILTER_12_BW = payload.Substring(offset, 7).Trim('\0');
            offset += 7;
            // Every value goes through its setter, so TYPE above 11 and ENABLE above 2 are clamped
            // rather than refused. Each assignment also raises PropertyChanged unless
            // SetSendNotification(false) was called first.
            TIMP018ProcessingFILTER_12_FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize));

        }

        /// <summary>
        /// Sets if notifications should be sent.
        /// </summary>
        /// <param name="send">True to send, false to not.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // This flag is read both by the setters and by OnPropertyChanged. It stays off until
            // this is called again with true, which is also the default argument.
            _SendNotification = send;
        }

        #endregion
        #region Private/Protected Methods
        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_TYPE param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_TYPE(byte timp018processingfilter_12_filter_12_type)
        {
            bool valid = true;

            // Accepts 0 to 11 and rejects 12 or more. For any integer, the modulo test that
            // follows yields 0, so the range test alone settles the result.
            if ((timp018processingfilter_12_filter_12_type < 0) || (timp018processingfilter_12_filter_12_type > 11))
            {
                valid = false;
            }
            else
                if ((timp018processingfilter_12_filter_12_type % 1 != 0)
                    && (timp018processingfilter_12_filter_12_type != 11))
                {
                    valid = false;
                }
            return valid;
        }

        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_FCY param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_FCY(string timp018processingfilter_12_filter_12_fcy)
        {
            bool valid = true;

            // Null is tested before Length is read, so a null argument returns false instead of
            // throwing. Lengths 0 to 10 pass.
            if ((timp018processingfilter_12_filter_12_fcy == null) ||
                (timp018processingfilter_12_filter_12_fcy.Length < 0) || (timp018processingfilter_12_filter_12_fcy.Length > 10))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_GAIN param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_GAIN(string timp018processingfilter_12_filter_12_gain)
        {
            bool valid = true;

            if ((timp018processingfilter_12_filter_12_gain == null) ||
                (timp018processingfilter_12_filter_12_gain.Length < 0) || (timp018processingfilter_12_filter_12_gain.Length > 7))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_SLOPE param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_SLOPE(string timp018processingfilter_12_filter_12_slope)
        {
            bool valid = true;

            if ((timp018processingfilter_12_filter_12_slope == null) ||
                (timp018processingfilter_12_filter_12_slope.Length < 0) || (timp018processingfilter_12_filter_12_slope.Length > 7))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_SFT param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_SFT(string timp018processingfilter_12_filter_12_sft)
        {
            bool valid = true;

            if ((timp018processingfilter_12_filter_12_sft == null) ||
                (timp018processingfilter_12_filter_12_sft.Length < 0) || (timp018processingfilter_12_filter_12_sft.Length > 3))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_BW param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_BW(string timp018processingfilter_12_filter_12_bw)
        {
            bool valid = true;

            if ((timp018processingfilter_12_filter_12_bw == null) ||
                (timp018processingfilter_12_filter_12_bw.Length < 0) || (timp018processingfilter_12_filter_12_bw.Length > 7))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Verify TIMP018ProcessingFILTER_12_FILTER_12_ENABLE param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidTIMP018ProcessingFILTER_12_FILTER_12_ENABLE(byte timp018processingfilter_12_filter_12_enable)
        {
            bool valid = true;

            // Accepts 0, 1 and 2, and any larger byte fails. Because the setter clamps first, this
            // check only turns a value away when called directly.
            if ((timp018processingfilter_12_filter_12_enable < 0) || (timp018processingfilter_12_filter_12_enable > 2))
            {
                valid = false;
            }
            else
                if ((timp018processingfilter_12_filter_12_enable % 1 != 0)
                    && (timp018processingfilter_12_filter_12_enable != 2))
                {
                    valid = false;
                }
            return valid;
        }

        /// <summary>
        /// Verify ID param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // Accepts 0 to 4294967040, and larger UInt32 values fail. The ID setter clamps before
            // calling this, so an assigned ID is never turned away.
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else
                if ((id % 1 != 0)
                    && (id != 4294967040))
                {
                    valid = false;
                }
            return valid;
        }

        /// <summary>
        /// Verify RmrLabel param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Null, or text longer than 255 characters, fails. The empty string passes, and it is
            // also the default label.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Verify RmrType param
        /// </summary>
        /// <returns>True for valid</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // This applies the same rule as RmrLabel: null fails, and 0 to 255 characters pass.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }


        #endregion

        #region Events

        /// <summary>
        /// The event is declared virtual, so a derived class may supply its own accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // _SendNotification is rechecked here even though the setters already test it, so a
            // direct call from a derived class still honours suppression. With no subscriber,
            // nothing is raised.
            if ((PropertyChanged != null) && (_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
