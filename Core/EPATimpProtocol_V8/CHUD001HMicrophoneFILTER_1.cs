using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class is system generated from EPA .rmr config files. Class holds the set of properties and
    /// corresponding methods for the sub block - HUD001HMicrophoneFILTER_1
    /// PROPERTIES:
    /// HUD001HMicrophoneFILTER_1_FILTER_1_TYPE,                    Parameter number -  1, Max Size -      3  
    /// HUD001HMicrophoneFILTER_1_FILTER_1_FCY,                     Parameter number -  2, Max Size -     10  
    /// HUD001HMicrophoneFILTER_1_FILTER_1_GAIN,                    Parameter number -  3, Max Size -      7  
    /// HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE,                   Parameter number -  4, Max Size -      7  
    /// HUD001HMicrophoneFILTER_1_FILTER_1_SFT,                     Parameter number -  5, Max Size -      3  
    /// HUD001HMicrophoneFILTER_1_FILTER_1_BW,                      Parameter number -  6, Max Size -      7  
    /// HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE,                  Parameter number -  7, Max Size -      6  
    /// ID,                                                         Parameter number -  0, Max Size -      0  
    /// RmrLabel,                                                   Parameter number -  0, Max Size -      0  
    /// RmrType,                                                    Parameter number -  0, Max Size -      0  
    /// FUNCTIONS:
    /// SetDefaultValues()
    /// SetValues(CHUD001HMicrophoneFILTER_1 hud001hmicrophonefilter_1)
    /// Equals(object other)
    /// IsValid()
    /// GetEPAConfigString(ref string configString)
    /// GetEPAConfigString(String configBeginning, ref string configString)
    /// GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    /// GetEPAPayloadLength(ref string payloadLength)
    /// GetEPACommandPayload(ref string payload)
    /// SetEPACommandPayload(string payload)
    /// SetSendNotification(bool send = true)
    /// IsValidProperty(property_datatype property_value)
    /// </summary>
    public class CHUD001HMicrophoneFILTER_1 : INotifyPropertyChanged
    {
        #region PROPERTIES
        /// <summary>
        /// Each field is described by three static numbers: a parameter number, a maximum width and
        /// a property ID. The ParameterNumber values 1..7 and MaxParameterSize values 3, 10, 7, 7,
        /// 3, 7, 6 must agree with the literal offsets in SetEPACommandPayload, the parameter
        /// numbers in the config and macro methods, and the sum in GetEPAPayloadLength. Changing
        /// one without the others breaks the round trip.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SHUD001HMicrophoneFILTER_1
        {
            public byte HUD001HMicrophoneFILTER_1_FILTER_1_TYPE;
            public string HUD001HMicrophoneFILTER_1_FILTER_1_FCY;
            public string HUD001HMicrophoneFILTER_1_FILTER_1_GAIN;
            public string HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE;
            public string HUD001HMicrophoneFILTER_1_FILTER_1_SFT;
            public string HUD001HMicrophoneFILTER_1_FILTER_1_BW;
            public byte HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// All property values live in this single private struct, and Equals compares its fields
        /// directly rather than through the properties.
        /// </summary>
        private SHUD001HMicrophoneFILTER_1 _HUD001HMicrophoneFILTER_1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        protected bool _SendNotification  = true;

        /// <summary>
        /// Creates the sub block with all properties set to their default values.
        /// </summary>
        public CHUD001HMicrophoneFILTER_1()
        {
            // The strings are set to empty before SetDefaultValues runs. Otherwise the default
            // assignments of "" would compare against null, and the struct would briefly hold null
            // strings.
            _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY = string.Empty;
            _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN = string.Empty;
            _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE = string.Empty;
            _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT = string.Empty;
            _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW = string.Empty;
            _HUD001HMicrophoneFILTER_1.RmrLabel = string.Empty;
            _HUD001HMicrophoneFILTER_1.RmrType = string.Empty;
            // SetDefaultValues goes through the property setters, so with _SendNotification at its
            // initial true it raises PropertyChanged during construction. At this point no handler
            // can be attached yet.
            SetDefaultValues();
        }

        /// <summary>
        /// Creates the sub block as a copy of another instance.
        /// </summary>
        /// <param name="hud001hmicrophonefilter_1"> Object to copy the values from</param>
        public CHUD001HMicrophoneFILTER_1(CHUD001HMicrophoneFILTER_1 hud001hmicrophonefilter_1) : this()
        {
            // The copy runs after this() has applied the defaults. Each field is then assigned
            // through its setter, so the copied values are clamped and validated again.
            SetValues(hud001hmicrophonefilter_1);
        }

        ~CHUD001HMicrophoneFILTER_1()
        {
        }

        /// <summary>
        /// (1) Type.
        /// </summary>
        public byte HUD001HMicrophoneFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE;
            }
            set
            {
                // The value is stored only when it differs from the current one. The clamp and the
                // range check run only in that case, but a change notification is still raised
                // when the same value is assigned again.
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE)
                {
                    byte local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = value; 
                    // Out-of-range values are clamped to 11 rather than rejected, so assigning 200
                    // stores 11. The check against below zero can never be true for a byte.
                    if (local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE > 11) 
                        local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = 11; 
                    if (local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE < 0) 
                        local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = 0; 
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_TYPE(local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = local_HUD001HMicrophoneFILTER_1_FILTER_1_TYPE;
                    }
                }
                // The notification is raised whether or not the value changed or passed
                // validation. OnPropertyChanged checks _SendNotification again, so turning
                // notifications off suppresses them in both places.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_TYPE");
                }
            }
        }
        
        /// <summary>
        /// (2) FCY - 
        /// </summary>
        public string HUD001HMicrophoneFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY)
                {
                    string local_HUD001HMicrophoneFILTER_1_FILTER_1_FCY = value; 
                    // An invalid value, meaning null or longer than 10 characters, is silently
                    // dropped and the old value is kept. A notification still goes out, so
                    // listeners cannot tell that the assignment was rejected.
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_FCY(local_HUD001HMicrophoneFILTER_1_FILTER_1_FCY))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY = local_HUD001HMicrophoneFILTER_1_FILTER_1_FCY;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_FCY");
                }
            }
        }
        
        /// <summary>
        /// (3) Gain - 
        /// </summary>
        public string HUD001HMicrophoneFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN)
                {
                    string local_HUD001HMicrophoneFILTER_1_FILTER_1_GAIN = value; 
                    // Gain accepts at most 7 characters. Null or a longer string leaves the
                    // previous value in place.
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_GAIN(local_HUD001HMicrophoneFILTER_1_FILTER_1_GAIN))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN = local_HUD001HMicrophoneFILTER_1_FILTER_1_GAIN;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_GAIN");
                }
            }
        }
        
        /// <summary>
        /// (4) Slope - 
        /// </summary>
        public string HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE)
                {
                    string local_HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE = value; 
                    // Slope accepts at most 7 characters. Null or a longer string leaves the
                    // previous value in place.
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_SLOPE(local_HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE = local_HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// (5) Sft - 
        /// </summary>
        public string HUD001HMicrophoneFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT)
                {
                    string local_HUD001HMicrophoneFILTER_1_FILTER_1_SFT = value; 
                    // Sft accepts at most 3 characters. Null or a longer string leaves the
                    // previous value in place.
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_SFT(local_HUD001HMicrophoneFILTER_1_FILTER_1_SFT))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT = local_HUD001HMicrophoneFILTER_1_FILTER_1_SFT;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_SFT");
                }
            }
        }
        
        /// <summary>
        /// (6) BW - 
        /// </summary>
        public string HUD001HMicrophoneFILTER_1_FILTER_1_BW
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW)
                {
                    string local_HUD001HMicrophoneFILTER_1_FILTER_1_BW = value; 
                    // Bw accepts at most 7 characters. Null or a longer string leaves the previous
                    // value in place.
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_BW(local_HUD001HMicrophoneFILTER_1_FILTER_1_BW))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW = local_HUD001HMicrophoneFILTER_1_FILTER_1_BW;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_BW");
                }
            }
        }
        
        /// <summary>
        /// (7) Enable.
        /// </summary>
        public byte HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE)
                {
                    byte local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = value; 
                    // Enable is clamped to the range 0..2, so assigning 5 stores 2.
                    if (local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE > 2) 
                        local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = 2; 
                    if (local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE < 0) 
                        local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = 0; 
                    if (IsValidHUD001HMicrophoneFILTER_1_FILTER_1_ENABLE(local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE))
                    {
                        _HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = local_HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// . - Property not given in config file, it is a novalue = 
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.ID;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.ID)
                {
                    UInt32 local_ID = value; 
                    // ID is clamped to 0xffffff00, so any larger UInt32 is stored as 0xffffff00.
                    // ID never goes into the payload, but it does appear in the config-line
                    // prefix.
                    if (local_ID > 0xffffff00) 
                        local_ID = 0xffffff00; 
                    if (local_ID < 0) 
                        local_ID = 0; 
                    if (IsValidID(local_ID))
                    {
                        _HUD001HMicrophoneFILTER_1.ID = local_ID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }public string RmrLabel
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.RmrLabel;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.RmrLabel)
                {
                    string local_RmrLabel = value; 
                    // Labels longer than 255 characters, or null, are rejected and the old label
                    // is kept.
                    if (IsValidRmrLabel(local_RmrLabel))
                    {
                        _HUD001HMicrophoneFILTER_1.RmrLabel = local_RmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }public string RmrType
        {
            get
            {
                return _HUD001HMicrophoneFILTER_1.RmrType;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_1.RmrType)
                {
                    string local_RmrType = value; 
                    // Types longer than 255 characters, or null, are rejected and the old type is
                    // kept.
                    if (IsValidRmrType(local_RmrType))
                    {
                        _HUD001HMicrophoneFILTER_1.RmrType = local_RmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get { return 0xa6d; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_FCY_PropertyID
        {
            get { return 0xa6e; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get { return 0xa6f; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get { return 0xa70; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_SFT_PropertyID
        {
            get { return 0xa71; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_BW_PropertyID
        {
            get { return 0xa72; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get { return 0xa73; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 0x1568; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 0x10003; }
        }

        #endregion
        #region FUNCTIONS
        /// <summary>
        /// .
        /// Initially sets all the properties to their default values specified in the rmr config file.
        /// </summary>
        /// <returns></returns> 
        public virtual void SetDefaultValues()
        {
            HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = 0;
            HUD001HMicrophoneFILTER_1_FILTER_1_FCY = "";
            HUD001HMicrophoneFILTER_1_FILTER_1_GAIN = "";
            HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE = "";
            HUD001HMicrophoneFILTER_1_FILTER_1_SFT = "";
            HUD001HMicrophoneFILTER_1_FILTER_1_BW = "";
            HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Assigns the values from one instance of  CHUD001HMicrophoneFILTER_1 object to another. 
        /// </summary>
        /// <param name="hud001hmicrophonefilter_1"> Object to  assign  the values from</param>
        public void SetValues(CHUD001HMicrophoneFILTER_1 hud001hmicrophonefilter_1)
        {
            // The copy goes through the public setters, so it raises one notification per property
            // when notifications are on. A null argument throws NullReferenceException on the
            // first read, before anything has been changed.
            HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE;
            HUD001HMicrophoneFILTER_1_FILTER_1_FCY = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY;
            HUD001HMicrophoneFILTER_1_FILTER_1_GAIN = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN;
            HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE;
            HUD001HMicrophoneFILTER_1_FILTER_1_SFT = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT;
            HUD001HMicrophoneFILTER_1_FILTER_1_BW = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW;
            HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = hud001hmicrophonefilter_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE;
            ID = hud001hmicrophonefilter_1.ID;
            RmrLabel = hud001hmicrophonefilter_1.RmrLabel;
            RmrType = hud001hmicrophonefilter_1.RmrType;
        }
        /// <summary>
        /// .
        /// Checks if all properties of the current instance of class CHUD001HMicrophoneFILTER_1
        /// are equal to the other object
        /// could be UnEqual due to various reasons, right now only property values are been matched
        /// </summary>
        /// <param name="other"> Object to compare with</param>
        /// <returns></returns> 
        public override bool Equals(System.Object other)
        {
            // A null or a different type gives false. Fields are compared by value, strings
            // included, and _UnknownNodes and _UnknownAttributes are not compared.
            if (!(other is CHUD001HMicrophoneFILTER_1))
            {
                return false;
            }
            return ((_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE)&&
                        (_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY)&&
                        (_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN)&&
                        (_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE)&&
                        (_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT)&&
                        (_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW)&&
                        (_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE)&&
                        (_HUD001HMicrophoneFILTER_1.ID == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.ID)&&
                        (_HUD001HMicrophoneFILTER_1.RmrLabel == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.RmrLabel)&&
                        (_HUD001HMicrophoneFILTER_1.RmrType == ((CHUD001HMicrophoneFILTER_1)other)._HUD001HMicrophoneFILTER_1.RmrType)&&
                        true);
            
        }
        public override int GetHashCode()
        {
            // The hash comes from the object reference, not from the field values. Two instances
            // that compare equal can therefore give different hashes, and hashed collections will
            // treat them as distinct keys.
            return base.GetHashCode();
        }
        /// <summary>
        /// .
        /// Checks if any of the property values passes its range check.
        /// </summary>
        /// <returns>True if any of the class properties values are valid</returns> 
        public virtual bool IsValid()
        {
            // The flags are combined with OR, so the method returns true as soon as one field
            // passes its check, and the checks after that one are skipped. Only when every field
            // fails does it return false.
            bool isValid = false;
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_TYPE(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE);
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_FCY(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY);
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_GAIN(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN);
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_SLOPE(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE);
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_SFT(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT);
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_BW(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW);
            isValid = isValid || IsValidHUD001HMicrophoneFILTER_1_FILTER_1_ENABLE(_HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE);
            isValid = isValid || IsValidID(_HUD001HMicrophoneFILTER_1.ID);
            isValid = isValid || IsValidRmrLabel(_HUD001HMicrophoneFILTER_1.RmrLabel);
            isValid = isValid || IsValidRmrType(_HUD001HMicrophoneFILTER_1.RmrType);
            return isValid;
        }
        /// <summary>
        /// .
        /// Gets the current config param values of sub block - HUD001HMicrophoneFILTER_1 as EPA format
        /// </summary>
        /// <param name="configString">
        /// This will hold the current config values in EPA config file format
        /// which will be useful in file downloads.EX - pm_sbop2,p1,p33,HDMI-IN1
        /// Format <PropertyID covered in PACKET Payload format><space>p<Parameter no>,<value>\r\n>
        /// </param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix for each line is the sub-block number 7 followed by ID, for example
            // "7,12," for ID 12.
            string configBeginning = string.Format("{0},{1},",(UInt16)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// .
        /// Gets the current config param values of sub block - in EPA format
        /// </summary>
        /// <param name="configBeginning">
        /// This "pmsbop" Group will be used in EPA config file.Since some commands will involve (.Ex pm_mlc)
        /// </param>
        /// <param name="configString">
        /// This will hold the current config values in EPA config file format
        /// which will be useful in file downloads.EX - pm_sbop2,p1,p33,HDMI-IN1
        /// Format <PropertyID covered in PACKET Payload format><space>p<Parameter no>,<value>\r\n>
        /// </param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Each line is the prefix, then 7, then the parameter number 1..7, then the value,
            // ending in CRLF. With ID 12 and type 3 the first line is "7,12,7,1,3". The result is
            // appended to configString, so the caller must pass an empty string or one it intends
            // to extend.
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 1, HUD001HMicrophoneFILTER_1_FILTER_1_TYPE); 
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 2, HUD001HMicrophoneFILTER_1_FILTER_1_FCY); 
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 3, HUD001HMicrophoneFILTER_1_FILTER_1_GAIN); 
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 4, HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE); 
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 5, HUD001HMicrophoneFILTER_1_FILTER_1_SFT); 
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 6, HUD001HMicrophoneFILTER_1_FILTER_1_BW); 
            configString =  configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, 7, HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE); 
        }

        /// <summary>
        /// .
        /// This method gets the EPA macro configuration string which is used in downloading config file.
        /// The file downloading alogoirhtm includes EPA commands along with data.
        /// So this function, gets the EPA command which will be preseent in top of corresponding data in form of macro string.
        /// </summary>
        /// <param name="configString"> 
        /// return Macro EPA message string, Ex-"pm_sbop2,p1,"
        /// </param>
        /// <returns></returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it, unlike GetEPAConfigString.
            configString =  string.Format("{0},{1}",(UInt16)7, ID);
        }

        /// <summary>
        /// .
        /// This method gets the EPA macro configuration string which is used in downloading config file.
        /// The file downloading alogoirhtm includes EPA commands along with data.
        /// So this function, gets the EPA command which will be preseent in top of corresponding data in form of macro string.
        /// </summary>
        /// <param name="prefix"> 
        /// Prefix/EpaGroup of the parameter. - Ex. PmSbopPrefix, PmMlcPrefix etc can be passed.
        /// </param>
        /// <param name="subBlockNumber"> 
        /// SubBlock Nummber of the parameter being passed. Ex - SB-2  
        /// </param>
        /// <param name="parameterNumber"> 
        /// Parameter number within that subblock. Ex. p50                             
        /// </param>
        /// <param name="macrostring"> 
        /// return Macro EPA message string, Ex-"pm_sbop2,p1,"
        /// </param>
        /// <returns></returns>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a call for another sub block, or for a parameter
            // number outside 1..7, leaves it empty.
            macrostring =  string.Empty ; 

            // Initialstring is built here but plays no part in the result.
            string Initialstring =  string.Format("{0},{1},{2},",prefix,subBlockNumber, parameterNumber);
            // Only requests for sub block 7 are answered.
            if (subBlockNumber != 7)//getting only if same sub block
                return ;

            switch(parameterNumber)
            {
                case 1:
                    // The macro is the prefix, a comma, then the current value, with no sub-block
                    // or parameter number, for example prefix "pm" and type 3 give "pm,3".
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_TYPE);
                    break;
                case 2:
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_FCY);
                    break;
                case 3:
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_GAIN);
                    break;
                case 4:
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE);
                    break;
                case 5:
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_SFT);
                    break;
                case 6:
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_BW);
                    break;
                case 7:
                    macrostring =  string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE);
                    break;
            }
        }
        
        /// <summary>
        /// .
        /// Gets the payload length of all the properties of sub block -  HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="payloadLength">
        /// This would hold the final payload Length.
        /// </param>
        /// <returns></returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the per-field maximum widths, not of the current values:
            // 3+10+7+7+3+7+6, plus 0 for ID, gives 43. RmrLabel and RmrType are not counted,
            // because they are never part of the payload.
            UInt32 bufferLength = HUD001HMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize +
                                        HUD001HMicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize +
                                        HUD001HMicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize +
                                        HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize +
                                        HUD001HMicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize +
                                        HUD001HMicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize +
                                        HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize +
                                        ID_MaxParameterSize +
                                        0;
            payloadLength =  string.Format("{0}",bufferLength);
        }
        /// <summary>
        /// .
        /// This method gets all the EPA config values of  properties available in the  class - CHUD001HMicrophoneFILTER_1
        /// Once the control command message is completed to send this has to be cleared i.e., want to call 
        /// class.SetSendNotification(true); so that the same parameter, same value message will again be refreshed to system
        /// </summary>
        /// <param name="payload">
        /// This would give the payload and send back. Either that or a EPAPackets::GetSetPacket object
        /// is sent to find the 
        /// </param>
        /// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The type is written as a number padded to its maximum width of 3. The third argument
            // is the digit count of the current value, for example 1 for type 7 and 2 for type 11.
            payload +=  C1Packet.ConvertNumberToString(HUD001HMicrophoneFILTER_1_FILTER_1_TYPE, HUD001HMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize, HUD001HMicrophoneFILTER_1_FILTER_1_TYPE.ToString().Length);
            // The string fields are padded with NUL to their field widths, so every field sits at
            // the fixed offsets that SetEPACommandPayload reads.
            payload +=  HUD001HMicrophoneFILTER_1_FILTER_1_FCY.PadRight(10, '\0');
            payload +=  HUD001HMicrophoneFILTER_1_FILTER_1_GAIN.PadRight(7, '\0');
            payload +=  HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE.PadRight(7, '\0');
            payload +=  HUD001HMicrophoneFILTER_1_FILTER_1_SFT.PadRight(3, '\0');
            payload +=  HUD001HMicrophoneFILTER_1_FILTER_1_BW.PadRight(7, '\0');
            // Enable is padded to a width of 6, so a full payload is always
            // 3+10+7+7+3+7+6 = 43 characters. That is the same figure
            // GetEPAPayloadLength reports.
            payload +=  C1Packet.ConvertNumberToString(HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE, HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize, HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// .
        /// This method sets all the properties available in the  class - CHUD001HMicrophoneFILTER_1
        /// from the EPA command payload.
        /// </summary>
        /// <param name="payload">
        /// The payload to read the property values from.
        /// </param>
        /// <returns></returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            // Reads the type through C1Packet.ConvertStringToNumber with a width of 3, and that
            // call advances i past the field, so the fixed-width string fields that follow start
            // at the offset it leaves. If the helper consumes a different number of characters,
            // every later field is cut at the wrong place.
            HUD001HMicrophoneFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref i, HUD001HMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // The string fields are fixed width: 10, 7, 7, 3 and 7 characters, which match their
            // MaxParameterSize values. Trailing NUL padding is trimmed. If the payload is shorter
            // than the running offset plus the width, Substring throws
            // ArgumentOutOfRangeException, and the fields already assigned keep their new values.
            HUD001HMicrophoneFILTER_1_FILTER_1_FCY =  payload.Substring(i, 10).Trim('\0') ;
            i += 10;
            HUD001HMicrophoneFILTER_1_FILTER_1_GAIN =  payload.Substring(i, 7).Trim('\0') ;
            i += 7;
            HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE =  payload.Substring(i, 7).Trim('\0') ;
            i += 7;
            HUD001HMicrophoneFILTER_1_FILTER_1_SFT =  payload.Substring(i, 3).Trim('\0') ;
            i += 3;
            HUD001HMicrophoneFILTER_1_FILTER_1_BW =  payload.Substring(i, 7).Trim('\0') ;
            i += 7;
            // Enable is the last field and is read with a width of 6. A value the helper returns
            // outside 0..255 makes Convert.ToByte throw OverflowException. A value above 2 that
            // does fit in a byte is clamped to 2 by the property setter.
            HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref i, HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// .
        /// this will be useful while reciving the messgae where the values has to be set but, updates have to be sent to GUI,
        /// since the value has to be furhter send to other boards or propogate to other systems.
        /// </summary>
        /// <param name="send"> 
        /// true - updates will automatically be sent when the value is set in the code
        /// false - you have to manually need to send notifications and synchronize the object.              
        /// </param>
        /// <returns></returns>
        public virtual void SetSendNotification(bool send = true)
        {
            // When this is false, setters still store values but raise no PropertyChanged. Callers
            // that turn it off to apply an incoming payload have to turn it back on afterwards, or
            // the UI will not see later changes.
            _SendNotification = send;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_TYPE(byte hud001hmicrophonefilter_1_filter_1_type)
        {
            bool isValid = true;
            // The byte can never be below zero, so only the upper bound of 11 takes effect.
            if (hud001hmicrophonefilter_1_filter_1_type < 0 || hud001hmicrophonefilter_1_filter_1_type > 11)
            {
                isValid = false;
            }
            else if (hud001hmicrophonefilter_1_filter_1_type % 1 != 0 && hud001hmicrophonefilter_1_filter_1_type != 11)
            {
                isValid =  false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_FCY(string hud001hmicrophonefilter_1_filter_1_fcy)
        {
            bool isValid = true;
            // Null and anything longer than 10 characters fail. A string length is never negative,
            // so empty strings pass.
            if (hud001hmicrophonefilter_1_filter_1_fcy == null || hud001hmicrophonefilter_1_filter_1_fcy.Length < 0 || hud001hmicrophonefilter_1_filter_1_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_GAIN(string hud001hmicrophonefilter_1_filter_1_gain)
        {
            bool isValid = true;
            if (hud001hmicrophonefilter_1_filter_1_gain == null || hud001hmicrophonefilter_1_filter_1_gain.Length < 0 || hud001hmicrophonefilter_1_filter_1_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_SLOPE(string hud001hmicrophonefilter_1_filter_1_slope)
        {
            bool isValid = true;
            if (hud001hmicrophonefilter_1_filter_1_slope == null || hud001hmicrophonefilter_1_filter_1_slope.Length < 0 || hud001hmicrophonefilter_1_filter_1_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_SFT(string hud001hmicrophonefilter_1_filter_1_sft)
        {
            bool isValid = true;
            if (hud001hmicrophonefilter_1_filter_1_sft == null || hud001hmicrophonefilter_1_filter_1_sft.Length < 0 || hud001hmicrophonefilter_1_filter_1_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_BW(string hud001hmicrophonefilter_1_filter_1_bw)
        {
            bool isValid = true;
            if (hud001hmicrophonefilter_1_filter_1_bw == null || hud001hmicrophonefilter_1_filter_1_bw.Length < 0 || hud001hmicrophonefilter_1_filter_1_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidHUD001HMicrophoneFILTER_1_FILTER_1_ENABLE(byte hud001hmicrophonefilter_1_filter_1_enable)
        {
            bool isValid = true;
            // Enable is valid in the range 0..2. The modulo branch below never changes the result
            // for a byte.
            if (hud001hmicrophonefilter_1_filter_1_enable < 0 || hud001hmicrophonefilter_1_filter_1_enable > 2)
            {
                isValid = false;
            }
            else if (hud001hmicrophonefilter_1_filter_1_enable % 1 != 0 && hud001hmicrophonefilter_1_filter_1_enable != 2)
            {
                isValid =  false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Any UInt32 up to 0xffffff00 passes. The negative test and the modulo branch never
            // fire for an unsigned integer.
            if (id < 0 || id > 0xffffff00)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 0xffffff00)
            {
                isValid =  false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null or longer than 255 characters fails. An empty label passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// .
        /// checks the range for properties inside sub block - HUD001HMicrophoneFILTER_1
        /// </summary>
        /// <param name="property"> 
        /// property value to be checked for valdiation
        /// </param>
        /// <returns></returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // The flag is checked here as well as in each setter, so an event raised from anywhere
            // is dropped while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

#endregion
    }
}
