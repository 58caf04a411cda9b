using System;
using System.Collections.Generic;
using System.Linq;
using PelreTix;
using DaldaVan;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.XPath;

namespace DaldaVan
{
    public class CTIMP017Bma360_MicFILTER_3 : INotifyPropertyChanged
    {
        #region Structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017Bma360_MicFILTER_3
        {
            // defined type

            // TYPE_3
            public byte TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE;



            // standard

            // FCY
            public string TIMP017Bma360_MicFILTER_3_FILTER_3_FCY;


            // GAIN
            public string TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN;


            // SLOPE
            public string TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE;


            // SFT
            public string TIMP017Bma360_MicFILTER_3_FILTER_3_SFT;


            // BW
            public string TIMP017Bma360_MicFILTER_3_FILTER_3_BW;


            // ENABLE_3
            public byte TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE;


            // ID
            public uint ID;

            // Rmr properties

            // Rmr Label
            public string RmrLabel;

            // Rmr Type
            public string RmrType;
        };
        #endregion

        #region Variables declaration
        /// <summary>
        /// structures variable
        /// </summary>
        private STIMP017Bma360_MicFILTER_3 _TIMP017Bma360_MicFILTER_3;

        // list that keeps all unknown xml nodes, that need to be backuped
        protected List<XElement> _UnknownNodes = new List<XElement>();
        // list that keeps all unknown attributes, that need to be backuped
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        // flag that marks wheater to send notification or not
        protected Boolean _SendNotification = true;
        #endregion

        #region constructors, destructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public CTIMP017Bma360_MicFILTER_3()
        {
            // TIMP017Bma360_MicFILTER_3_FILTER_3_FCY property initialization
            _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = string.Empty;

            // TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN property initialization
            _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = string.Empty;

            // TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE property initialization
            _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE = string.Empty;

            // TIMP017Bma360_MicFILTER_3_FILTER_3_SFT property initialization
            _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT = string.Empty;

            // TIMP017Bma360_MicFILTER_3_FILTER_3_BW property initialization
            _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW = string.Empty;

            // RmrLabel property initialization
            _TIMP017Bma360_MicFILTER_3.RmrLabel = string.Empty;

            // RmrType property initialization
            _TIMP017Bma360_MicFILTER_3.RmrType = string.Empty;


            // The string fields are set to empty before this call so that the setters compare
            // against a non-null value. No handler can be attached yet, so no notification reaches
            // anyone during construction.
            SetDefaultValues();
        }


        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="timp017bma360_micfilter_3"></param>
        public CTIMP017Bma360_MicFILTER_3(CTIMP017Bma360_MicFILTER_3 timp017bma360_micfilter_3)
            : this()
        {
            // Copying goes through the public setters, so copied values are clamped and validated
            // again and raise notifications if they are enabled. A null source throws
            // NullReferenceException.
            SetValues(timp017bma360_micfilter_3);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017Bma360_MicFILTER_3()
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE property
        /// </summary>
        public byte TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE)
                {
                    // A value above 11 is clamped to 11 before validation, so it is stored as 11
                    // instead of being rejected.
                    byte l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE property values
                    if(l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE > 11)
                    {
                        l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = 11;	// setting value to max
                    }
                    if(l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE < 0)
                    {
                        l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = 0;	// setting value to min
                    }
                    // Only values that pass validation are stored. Otherwise the previous value
                    // stays unchanged and no error is raised.
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_TYPE(l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = l_TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE");
                }
            }
        }
        
        
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_FCY property
        /// </summary>
        public string TIMP017Bma360_MicFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY)
                {
                    string l_TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_FCY property values
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_FCY(l_TIMP017Bma360_MicFILTER_3_FILTER_3_FCY))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = l_TIMP017Bma360_MicFILTER_3_FILTER_3_FCY;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_FCY");
                }
            }
        }
        
        
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN property
        /// </summary>
        public string TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN)
                {
                    string l_TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN property values
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_GAIN(l_TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = l_TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN");
                }
            }
        }
        
        
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE property
        /// </summary>
        public string TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string l_TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE property values
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE(l_TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE = l_TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE");
                }
            }
        }
        
        
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_SFT property
        /// </summary>
        public string TIMP017Bma360_MicFILTER_3_FILTER_3_SFT
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT)
                {
                    string l_TIMP017Bma360_MicFILTER_3_FILTER_3_SFT = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_SFT property values
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_SFT(l_TIMP017Bma360_MicFILTER_3_FILTER_3_SFT))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT = l_TIMP017Bma360_MicFILTER_3_FILTER_3_SFT;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_SFT");
                }
            }
        }
        
        
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_BW property
        /// </summary>
        public string TIMP017Bma360_MicFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW)
                {
                    string l_TIMP017Bma360_MicFILTER_3_FILTER_3_BW = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_BW property values
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_BW(l_TIMP017Bma360_MicFILTER_3_FILTER_3_BW))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW = l_TIMP017Bma360_MicFILTER_3_FILTER_3_BW;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_BW");
                }
            }
        }
        
        
        /// <summary>
        /// TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE property
        /// </summary>
        public byte TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = value;
                    // sets only valid TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE property values
                    if(l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE > 2)
                    {
                        l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = 2;	// setting value to max
                    }
                    if(l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE < 0)
                    {
                        l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = 0;	// setting value to min
                    }
                    if (IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE(l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE))
                    {
                        _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = l_TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE");
                }
            }
        }
        
        
        /// <summary>
        /// ID property
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.ID;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.ID)
                {
                    uint l_ID = value;
                    // sets only valid ID property values
                    if(l_ID > 4294967040)
                    {
                        l_ID = 4294967040;	// setting value to max
                    }
                    if(l_ID < 0)
                    {
                        l_ID = 0;	// setting value to min
                    }
                    if (IsValidID(l_ID))
                    {
                        _TIMP017Bma360_MicFILTER_3.ID = l_ID;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        // Rmr properties

        /// <summary>
        /// Rmr RmrLabel property
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.RmrLabel;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.RmrLabel)
                {
                    string l_RmrLabel = value;
                    // sets only valid RmrLabel property values
                    if (IsValidRmrLabel(l_RmrLabel))
                    {
                        _TIMP017Bma360_MicFILTER_3.RmrLabel = l_RmrLabel;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// Rmr RmrType property
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Bma360_MicFILTER_3.RmrType;
            }
            set
            {
                // if the passed property value is different from the property value
                if (value != _TIMP017Bma360_MicFILTER_3.RmrType)
                {
                    string l_RmrType = value;
                    // sets only valid RmrType property values
                    if (IsValidRmrType(l_RmrType))
                    {
                        _TIMP017Bma360_MicFILTER_3.RmrType = l_RmrType;
                    }
                }
                // notification will be sent if the option is set to true
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region parameter infos
        /// <summary>
        /// ParameterNumber is the index used in config lines and macro cases. MaxParameterSize is
        /// the field width in the command payload. PropertyID is returned as given by each getter.
        /// </summary>
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 3899;
            } 
        }
		public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 3900;
            } 
        }
		public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 3901;
            } 
        }
		public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 3902;
            } 
        }
		public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 3903;
            } 
        }
		public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 3904;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            } 
        }
        public static uint TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 3905;
            } 
        }
		/// <summary>
		/// ID and the Rmr properties have parameter number 0 and size 0. They are not sent as
		/// parameters, and ID adds nothing to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            } 
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            } 
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            } 
        }
		public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            } 
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            } 
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            } 
        }
		public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            } 
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            } 
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            } 
        }
        #endregion


        #region public functions
        #region set default values function
        /// <summary>
        /// this function set default values to properties
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // sets default variable values
            TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = 0;
            // All defaults pass validation, because the empty string fits every length limit and 0
            // lies within every numeric range.
            TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = "";
            TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = "";
            TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE = "";
            TIMP017Bma360_MicFILTER_3_FILTER_3_SFT = "";
            TIMP017Bma360_MicFILTER_3_FILTER_3_BW = "";
            TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        #endregion

        #region Set values function
        /// <summary>
        /// this function sets variable values from given variable
        /// </summary>
        /// <param name="timp017bma360_micfilter_3">setting vairable</param>
        public void SetValues(CTIMP017Bma360_MicFILTER_3 timp017bma360_micfilter_3)
        {
            // The assignments use the setters, so each one raises its own PropertyChanged event
            // unless notifications are turned off first.
            TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE;
            TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY;
            TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN;
            TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE;
            TIMP017Bma360_MicFILTER_3_FILTER_3_SFT = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT;
            TIMP017Bma360_MicFILTER_3_FILTER_3_BW = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW;
            TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = timp017bma360_micfilter_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE;
            ID = timp017bma360_micfilter_3.ID;
            RmrLabel = timp017bma360_micfilter_3.RmrLabel;
            RmrType = timp017bma360_micfilter_3.RmrType;
            return;
        }
        #endregion

        #region Equals function
        /// <summary>
        /// this function checks if objects are equals
        /// </summary>
        /// <param name="other">given object</param>
        /// <returns>true or false</returns>
        public override bool Equals(object other)
        {
            // The comparison is field by field on the stored values. Strings are compared
            // ordinally with ==, and the Rmr properties are included, so two bands that differ
            // only in label are not equal.
            if (other is CTIMP017Bma360_MicFILTER_3 && // checks the variable instance
                _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE && _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY && _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN && _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE && _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT && _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW && _TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE && _TIMP017Bma360_MicFILTER_3.ID == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.ID && _TIMP017Bma360_MicFILTER_3.RmrLabel == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.RmrLabel && _TIMP017Bma360_MicFILTER_3.RmrType == ((CTIMP017Bma360_MicFILTER_3)other)._TIMP017Bma360_MicFILTER_3.RmrType)
            {
            	return true;
            }
            else
            {
            	return false;
            }
        }
        #endregion
        
        #region HashCode getter
        /// <summary>
        /// This function gets class hash code
        /// </summary>
        /// <returns>hash code of class</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region is valid function
        /// <summary>
        /// this function checks if value of variables are valid
        /// </summary>
        /// <returns>true or false</returns>
        public virtual Boolean IsValid()
        {
           	if (// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_TYPE(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE) ||
				// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_FCY
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_FCY(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY) ||
				// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_GAIN(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN) ||
				// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE) ||
				// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_SFT
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_SFT(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_SFT) ||
				// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_BW
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_BW(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_BW) ||
				// checks the TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE
                IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE(_TIMP017Bma360_MicFILTER_3.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE) ||
				// checks the ID
                IsValidID(_TIMP017Bma360_MicFILTER_3.ID) ||
				// checks the RmrLabel property
                IsValidRmrLabel(_TIMP017Bma360_MicFILTER_3.RmrLabel) ||
				// checks the RmrType property
                IsValidRmrType(_TIMP017Bma360_MicFILTER_3.RmrType)
            )
            {
				return true;
            }

            return false;
        }
        #endregion

        #region get IXDEZO config string function
        /// <summary>
        /// this function convert data into IXDEZO config string format
        /// </summary>
        /// <param name="configString">config string to complete</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The default line prefix is the sub-block number 14 followed by the ID. For ID 5 this
            // gives "14,5,".
            string l_configBeginning = string.Format("{0},{1},",
                            (ushort)14, 
                            ID
			);
			// The prefix is passed through unchanged, so the caller can supply a different
			// beginning through the overload.
			GetEPAConfigString(l_configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Each parameter is appended as its own line: prefix, 14, parameter number, value,
			// then CRLF. With the prefix "14,5," and TYPE 3, the line is "14,5,14,1,3\r\n". The
			// text is appended, so the existing configString content is kept. Empty string values
			// still produce a line that ends in a comma.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_BW_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_BW);
			// ENABLE is parameter 7 and is always the last of the seven lines. ID and the Rmr
			// properties have parameter number 0 and never get a line.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
						configBeginning,
						(ushort)14,
						(ushort)TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber,
						TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE);
        }
        #endregion
        #region get IXDEZO group config string function
        /// <summary>
        /// this function convert data into IXDEZO config string format
        /// </summary>
        /// <param name="configString">config string to complete</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to
            // it. For ID 5 the result is "14,5".
            configString = string.Format("{0},{1}",
                            (ushort)14,
                            ID);
        }
        #endregion
        #region get IXDEZO macro string function
        /// <summary>
        /// this function convert data into IXDEZO macro string format
        /// </summary>
        /// <param name="macrostring">macro string to complete</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result starts empty, so any sub-block other than 14, or any parameter number
            // outside 1 to 7, returns an empty string.
            macrostring = String.Empty;
            string l_prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 14)
            {
                // The case numbers match the ParameterNumber values of the properties. FCY is 2,
                // for example, so the macro for FCY "1000" with prefix "P" is "P,1000".
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE);
                         break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_FCY);
                         break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN);
                         break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE);
                         break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_SFT);
                         break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_BW);
                         break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE);
                         break;
                }
            }
        }
        #endregion
        #region get IXDEZO payload length function
        /// <summary>
        /// this function convert data into IXDEZO payload length string
        /// </summary>
        /// <param name="payloadLength">returning payload string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The expected payload length is the sum of the field widths: 3 + 10 + 7 + 7 + 3 + 7 +
            // 6 + 0 (ID) = 43. If a MaxParameterSize changes, this sum and the parsing offsets
            // change together.
            uint l_payload_length = TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP017Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            // The length is returned as decimal text, for example "43".
            payloadLength = string.Format("{0}", l_payload_length);
        }
        #endregion
        #region  get, set IXDEZO command packet payload functions
        /// <summary>
        /// this function convert data into IXDEZO command string
        /// </summary>
        /// <param name="payload">IXDEZO command string to complete</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TYPE and ENABLE go through ConvertNumberToString with their maximum width and their
            // current digit count. For example, TYPE 3 is written with width 3 and one digit.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE, TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // The string fields are padded with NULs to the fixed widths of 10, 7, 7, 3 and 7
            // that SetEPACommandPayload reads.
            payload = payload + TIMP017Bma360_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP017Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE, TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }
        /// <summary>
        /// this function sets data from IXDEZO command
        /// </summary>
        /// <param name="payload">IXDEZO paylaod string to get data from</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read at fixed offsets in the same order that GetEPACommandPayload
            // writes them. Each string field is cut to its MaxParameterSize width, and l_index
            // then moves past it. The widths are TYPE 3, FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7 and
            // ENABLE 6, which add up to the 43 reported by GetEPAPayloadLength. Reordering
            // these lines or changing a width shifts every later field.
            int l_index = 0;
            // l_index is passed by reference so the numeric reader can move the cursor before FCY
            // is read. Convert.ToByte throws OverflowException for a number above 255. A value
            // from 12 to 255 is clamped to 11 by the setter.
            TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref l_index, TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than
            // l_index plus the field width. A truncated payload therefore fails here, after TYPE
            // has already been assigned. Trim('\0') removes null padding from both ends, so the
            // stored value is the text without its fill.
            TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = payload.Substring(l_index, (int)TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0'); l_index += (int)TIMP017Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize;
            TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = payload.Substring(l_index, (int)TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0'); l_index += (int)TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(l_index, (int)TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0'); l_index += (int)TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
            TIMP017Bma360_MicFILTER_3_FILTER_3_SFT = payload.Substring(l_index, (int)TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0'); l_index += (int)TIMP017Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize;
            TIMP017Bma360_MicFILTER_3_FILTER_3_BW = payload.Substring(l_index, (int)TIMP017Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0'); l_index += (int)TIMP017Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize;
            // ENABLE is the last field and is read numerically like TYPE. Values above 2 are
            // clamped to 2 by the setter, and values above 255 fail in Convert.ToByte.
            TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref l_index, TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        #endregion
        #region set notification control function
        /// <summary>
        /// This function sets the notification property change
        /// </summary>
        /// <param name="send">true or false - send or do not send notification</param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // Both the setters and OnPropertyChanged check this flag. Turning it off suppresses
            // every change event until it is turned on again, which is useful around bulk updates
            // such as SetValues or payload parsing.
            _SendNotification = send;
            return;
        }
        #endregion
        #endregion
        
        #region protected functions
        #region validation functions
        
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_type">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_TYPE(byte timp017bma360_micfilter_3_filter_3_type)
        {
            Boolean l_retVal = true;
            // The range 0 to 11 must stay in step with the clamp in the TYPE setter, or clamped
            // values would be rejected.
            if(timp017bma360_micfilter_3_filter_3_type < 0 || timp017bma360_micfilter_3_filter_3_type > 11)
            {
                l_retVal = false;
            }
            else if(timp017bma360_micfilter_3_filter_3_type % 1 != 0 && timp017bma360_micfilter_3_filter_3_type != 11)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_FCY function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_fcy">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_FCY(string timp017bma360_micfilter_3_filter_3_fcy)
        {
            Boolean l_retVal = true;
            // Null is rejected, so setting FCY to null leaves the stored value unchanged. The
            // upper bound 10 must stay equal to FCY_MaxParameterSize.
            if(timp017bma360_micfilter_3_filter_3_fcy == null || timp017bma360_micfilter_3_filter_3_fcy.Length < 0 || timp017bma360_micfilter_3_filter_3_fcy.Length > 10)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_gain">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_GAIN(string timp017bma360_micfilter_3_filter_3_gain)
        {
            Boolean l_retVal = true;
            // The upper bound 7 must stay equal to GAIN_MaxParameterSize.
            if(timp017bma360_micfilter_3_filter_3_gain == null || timp017bma360_micfilter_3_filter_3_gain.Length < 0 || timp017bma360_micfilter_3_filter_3_gain.Length > 7)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_slope">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE(string timp017bma360_micfilter_3_filter_3_slope)
        {
            Boolean l_retVal = true;
            // The upper bound 7 must stay equal to SLOPE_MaxParameterSize.
            if(timp017bma360_micfilter_3_filter_3_slope == null || timp017bma360_micfilter_3_filter_3_slope.Length < 0 || timp017bma360_micfilter_3_filter_3_slope.Length > 7)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_SFT function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_sft">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_SFT(string timp017bma360_micfilter_3_filter_3_sft)
        {
            Boolean l_retVal = true;
            // The upper bound 3 must stay equal to SFT_MaxParameterSize.
            if(timp017bma360_micfilter_3_filter_3_sft == null || timp017bma360_micfilter_3_filter_3_sft.Length < 0 || timp017bma360_micfilter_3_filter_3_sft.Length > 3)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_BW function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_bw">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_BW(string timp017bma360_micfilter_3_filter_3_bw)
        {
            Boolean l_retVal = true;
            // The upper bound 7 must stay equal to BW_MaxParameterSize.
            if(timp017bma360_micfilter_3_filter_3_bw == null || timp017bma360_micfilter_3_filter_3_bw.Length < 0 || timp017bma360_micfilter_3_filter_3_bw.Length > 7)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="timp017bma360_micfilter_3_filter_3_enable">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidTIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE(byte timp017bma360_micfilter_3_filter_3_enable)
        {
            Boolean l_retVal = true;
            // The range 0 to 2 must stay in step with the clamp in the ENABLE setter.
            if(timp017bma360_micfilter_3_filter_3_enable < 0 || timp017bma360_micfilter_3_filter_3_enable > 2)
            {
                l_retVal = false;
            }
            else if(timp017bma360_micfilter_3_filter_3_enable % 1 != 0 && timp017bma360_micfilter_3_filter_3_enable != 2)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid ID function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="id">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidID(uint id)
        {
            Boolean l_retVal = true;
            // The bound 4294967040 must stay in step with the clamp in the ID setter.
            if(id < 0 || id > 4294967040)
            {
                l_retVal = false;
            }
            else if(id % 1 != 0 && id != 4294967040)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid RmrLabel function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="rmrlabel">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean l_retVal = true;
            // 255 characters is the limit for both Rmr strings, and null is rejected.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region is valid RmrType function
        /// <summary>
        /// this function checks valid property values
        /// </summary>
        /// <param name="rmrtype">checking property value</param>
        /// <returns>: true or false</returns>
        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean l_retVal = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                l_retVal = false;
            }
            return l_retVal;
        }
        #endregion
        #region notification function
        /// <summary>
        /// this function sends notification on property change if the notification setting is enabled
        /// </summary>
        /// <param name="name">name of the property which is changed</param>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // No event is raised when there are no subscribers or when notifications are turned
            // off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
