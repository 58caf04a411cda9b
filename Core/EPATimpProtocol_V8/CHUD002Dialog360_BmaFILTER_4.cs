using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using PelreTix;

#pragma warning disable 1591

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class holds one filter band's settings. Each device field has a parameter number, a
    /// payload width and a property ID, given by the static properties. The config, macro and
    /// payload methods hard-code the same numbers and must stay in step with them.
    /// </summary>
    public class CHUD002Dialog360_BmaFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps declaration order and adds no padding when the
        /// struct is marshalled. The struct is private, so it is reached only through this class.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SHUD002Dialog360_BmaFILTER_4
        {
            /// <summary>
            /// Property: FILTER_4_TYPE
            /// </summary>
            public byte HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE;
            
            /// <summary>
            /// Property: FILTER_4_FCY
            /// </summary>
            public string HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY;
            
            /// <summary>
            /// Property: FILTER_4_GAIN
            /// </summary>
            public string HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN;
            
            /// <summary>
            /// Property: FILTER_4_SLOPE
            /// </summary>
            public string HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE;
            
            /// <summary>
            /// Property: FILTER_4_SFT
            /// </summary>
            public string HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT;
            
            /// <summary>
            /// Property: FILTER_4_BW
            /// </summary>
            public string HUD002Dialog360_BmaFILTER_4_FILTER_4_BW;
            
            /// <summary>
            /// Property: FILTER_4_ENABLE
            /// </summary>
            public byte HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE;
            
            /// <summary>
            /// Property: ID
            /// </summary>
            public uint ID;
            
            /// <summary>
            /// Property: RmrLabel
            /// </summary>
            public string RmrLabel;
            
            /// <summary>
            /// Property: RmrType
            /// </summary>
            public string RmrType;
        }
        
        /// <summary>
        /// All stored values live in this struct. The properties read and write its fields, and
        /// Equals compares them field by field.
        /// </summary>
        private CHUD002Dialog360_BmaFILTER_4.SHUD002Dialog360_BmaFILTER_4 _HUD002Dialog360_BmaFILTER_4;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// The flag that tells us whether it's safe to invoke
        /// our PropertyChangedEventHandler.
        ///
        /// Set to 'false' if you don't want to send notifications.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Constructor.  Sets The local variables that can be set from the properties section of the xml to their default values.
        /// </summary>
        public CHUD002Dialog360_BmaFILTER_4()
        {
            // The struct starts with null strings. Setting them to empty here keeps them non-null
            // even when a subclass overrides SetDefaultValues without assigning them.
            _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY = string.Empty;
            _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN = string.Empty;
            _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE = string.Empty;
            _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT = string.Empty;
            _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW = string.Empty;
            _HUD002Dialog360_BmaFILTER_4.RmrLabel = string.Empty;
            _HUD002Dialog360_BmaFILTER_4.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here, before that
            // subclass's own constructor body. No handler can be attached yet, so the
            // notifications it raises reach nobody.
            this.SetDefaultValues();
            
        }
        
        /// <summary>
        /// The Copy Constructor.
        /// This is just a convenience method that assists with copying from DataModels to Protocols during the refresh process.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4"></param>
        public CHUD002Dialog360_BmaFILTER_4(CHUD002Dialog360_BmaFILTER_4 hud002dialog360_bmafilter_4) : 
                this()
        {
            // This() has already applied the defaults, and values are then copied through the
            // setters. Every value is therefore clamped and validated again, and a null source
            // string is rejected, leaving the empty default. A null argument throws
            // NullReferenceException.
            this.SetValues(hud002dialog360_bmafilter_4);
        }
        
        /// <summary>
        /// Destructor.
        /// </summary>
        ~CHUD002Dialog360_BmaFILTER_4()
        {
        }
        
        #region Properties
        
        /// <summary>
        /// Property: FILTER_4_TYPE
        /// This property maps to the FILTER_4_TYPE property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public byte HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE;
            }
            // Values above 11 are clamped to 11, so 200 is stored as 11. The change check compares
            // the unclamped value: setting 200 while 11 is stored still passes validation and
            // stores 11 again.
            set
            {
                // this assignment can be changed is a better value could be set
                byte hud002dialog360_bmafilter_4_filter_4_type = value;
                
                // Apply the max bounds
                if ((hud002dialog360_bmafilter_4_filter_4_type > 11))
                {
                    hud002dialog360_bmafilter_4_filter_4_type = 11;
                }
                
                // Apply the min bounds 
                if ((hud002dialog360_bmafilter_4_filter_4_type < 0))
                {
                    hud002dialog360_bmafilter_4_filter_4_type = 0;
                }
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE(hud002dialog360_bmafilter_4_filter_4_type))
                    {
                        // A value that fails validation is dropped silently, and the previous
                        // value stays.
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE = hud002dialog360_bmafilter_4_filter_4_type;
                    }
                }
                // The notification is raised even when the value did not change or was rejected.
                // Listeners therefore see every assignment, including each one made by
                // SetDefaultValues and SetValues.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Property: FILTER_4_FCY
        /// This property maps to the FILTER_4_FCY property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY;
            }
            // Strings are neither clamped nor cut. Null or anything over 10 characters is rejected
            // and the old value kept. The empty string is accepted.
            set
            {
                // this assignment can be changed is a better value could be set
                string hud002dialog360_bmafilter_4_filter_4_fcy = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_FCY(hud002dialog360_bmafilter_4_filter_4_fcy))
                    {
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY = hud002dialog360_bmafilter_4_filter_4_fcy;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY");
                }
            }
        }
        
        /// <summary>
        /// Property: FILTER_4_GAIN
        /// This property maps to the FILTER_4_GAIN property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN;
            }
            // GAIN accepts up to 7 characters. Null or a longer string leaves the old value in
            // place.
            set
            {
                // this assignment can be changed is a better value could be set
                string hud002dialog360_bmafilter_4_filter_4_gain = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN(hud002dialog360_bmafilter_4_filter_4_gain))
                    {
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN = hud002dialog360_bmafilter_4_filter_4_gain;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Property: FILTER_4_SLOPE
        /// This property maps to the FILTER_4_SLOPE property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE;
            }
            // SLOPE accepts up to 7 characters. Null or a longer string leaves the old value in
            // place.
            set
            {
                // this assignment can be changed is a better value could be set
                string hud002dialog360_bmafilter_4_filter_4_slope = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE(hud002dialog360_bmafilter_4_filter_4_slope))
                    {
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE = hud002dialog360_bmafilter_4_filter_4_slope;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// Property: FILTER_4_SFT
        /// This property maps to the FILTER_4_SFT property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT;
            }
            // SFT accepts up to 3 characters. Null or a longer string leaves the old value in
            // place.
            set
            {
                // this assignment can be changed is a better value could be set
                string hud002dialog360_bmafilter_4_filter_4_sft = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SFT(hud002dialog360_bmafilter_4_filter_4_sft))
                    {
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT = hud002dialog360_bmafilter_4_filter_4_sft;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT");
                }
            }
        }
        
        /// <summary>
        /// Property: FILTER_4_BW
        /// This property maps to the FILTER_4_BW property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string HUD002Dialog360_BmaFILTER_4_FILTER_4_BW
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW;
            }
            // BW accepts up to 7 characters. Null or a longer string leaves the old value in
            // place.
            set
            {
                // this assignment can be changed is a better value could be set
                string hud002dialog360_bmafilter_4_filter_4_bw = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_BW(hud002dialog360_bmafilter_4_filter_4_bw))
                    {
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW = hud002dialog360_bmafilter_4_filter_4_bw;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_BW");
                }
            }
        }
        
        /// <summary>
        /// Property: FILTER_4_ENABLE
        /// This property maps to the FILTER_4_ENABLE property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public byte HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE;
            }
            // Values above 2 are clamped to 2, so ENABLE only ever holds 0, 1 or 2.
            set
            {
                // this assignment can be changed is a better value could be set
                byte hud002dialog360_bmafilter_4_filter_4_enable = value;
                
                // Apply the max bounds
                if ((hud002dialog360_bmafilter_4_filter_4_enable > 2))
                {
                    hud002dialog360_bmafilter_4_filter_4_enable = 2;
                }
                
                // Apply the min bounds 
                if ((hud002dialog360_bmafilter_4_filter_4_enable < 0))
                {
                    hud002dialog360_bmafilter_4_filter_4_enable = 0;
                }
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE(hud002dialog360_bmafilter_4_filter_4_enable))
                    {
                        _HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE = hud002dialog360_bmafilter_4_filter_4_enable;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Property: ID
        /// This property maps to the ID property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.ID;
            }
            // Values from 4294967041 up to uint.MaxValue are clamped to 4294967040. Every other
            // value is stored as given.
            set
            {
                // this assignment can be changed is a better value could be set
                uint id = value;
                
                // Apply the max bounds
                if ((id > 4294967040))
                {
                    id = 4294967040;
                }
                
                // Apply the min bounds 
                if ((id < 0))
                {
                    id = 0;
                }
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.ID))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidID(id))
                    {
                        _HUD002Dialog360_BmaFILTER_4.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Property: RmrLabel
        /// This property maps to the RmrLabel property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.RmrLabel;
            }
            // RmrLabel accepts up to 255 characters. Null or a longer string leaves the old value
            // in place.
            set
            {
                // this assignment can be changed is a better value could be set
                string rmrlabel = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.RmrLabel))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        _HUD002Dialog360_BmaFILTER_4.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Property: RmrType
        /// This property maps to the RmrType property within the HUD002 Dialog360 BmaFILTER 4 property grid.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_BmaFILTER_4.RmrType;
            }
            // RmrType accepts up to 255 characters. Null or a longer string leaves the old value
            // in place.
            set
            {
                // this assignment can be changed is a better value could be set
                string rmrtype = value;
                
                // Make sure the property is actually changing
                if ((value != _HUD002Dialog360_BmaFILTER_4.RmrType))
                {
                    // See if we can set the value.  This validation can be changed
                    // if a better way comes along.
                    if (this.IsValidRmrType(rmrtype))
                    {
                        _HUD002Dialog360_BmaFILTER_4.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 are the numbers written into the config lines and
                // matched in GetEPAMacroString.
                return 1;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            get
            {
                // TYPE takes 3 characters in the command payload, both when written and when read
                // back.
                return 3;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get
            {
                // Property IDs 4389 to 4395 run in step with parameter numbers 1 to 7.
                return 4389;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            get
            {
                // The FCY width of 10 must match the literal 10 in SetEPACommandPayload and the
                // FCY length check.
                return 10;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY_PropertyID
        {
            get
            {
                return 4390;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get
            {
                return 4391;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get
            {
                return 4392;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT_PropertyID
        {
            get
            {
                return 4393;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_BW
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_BW
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_BW
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_BW_PropertyID
        {
            get
            {
                return 4394;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get
            {
                // ENABLE takes 6 characters in the payload, though its value has only one digit.
                return 6;
            }
        }
        
        /// <summary>
        /// Property: HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE
        /// </summary>
        public static uint HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get
            {
                return 4395;
            }
        }
        
        /// <summary>
        /// Property: ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // A parameter number and size of 0 keep ID out of the config lines, macros and
                // payload.
                return 0;
            }
        }
        
        /// <summary>
        /// Property: ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Property: ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        
        /// <summary>
        /// Property: RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Property: RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Property: RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                // RmrLabel and RmrType likewise have parameter number and size 0, so they appear
                // in no config line, macro or payload.
                return 65538;
            }
        }
        
        /// <summary>
        /// Property: RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Property: RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Property: RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion
            
        /// <summary>
        /// SetDefaultValues: Sets the Protocols values to the default values.
        /// Default values are suggested values that can be referenced or ignored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so they pass the same clamping and checks as any
            // other value.
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE = 0;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY = "";
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN = "";
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE = "";
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT = "";
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW = "";
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// SetValues: Sets the Protocols values from values in another Protocols object.
        /// This is useful when updating from a refreshed Protocols.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4"></param>
        public void SetValues(CHUD002Dialog360_BmaFILTER_4 hud002dialog360_bmafilter_4)
        {
            // Each assignment raises PropertyChanged unless SetSendNotification(false) was called
            // first.
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE = hud002dialog360_bmafilter_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE;
            this.ID = hud002dialog360_bmafilter_4.ID;
            this.RmrLabel = hud002dialog360_bmafilter_4.RmrLabel;
            this.RmrType = hud002dialog360_bmafilter_4.RmrType;
        }
            
        /// <summary>
        /// Equals: This method compares the values of the two Protocols
        /// and returns true it the two are the same.
        ///
        /// 'Same' is significantly different than 'equal', which means
        /// the two objects are the same.  This comparison does not compare
        /// references.  Instead, it compares actual contents.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Stored values are compared, not references, with strings compared by ordinal
            // content. All ten fields take part, including ID, RmrLabel and RmrType. A null or
            // another type returns false.
            return (other is CHUD002Dialog360_BmaFILTER_4) && // Make sure 'other' is the correct type
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE) && 
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY) && 
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN) && 
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE) && 
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT) && 
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW) && 
                (_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE) && 
                (_HUD002Dialog360_BmaFILTER_4.ID == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.ID) && 
                (_HUD002Dialog360_BmaFILTER_4.RmrLabel == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.RmrLabel) && 
                (_HUD002Dialog360_BmaFILTER_4.RmrType == ((CHUD002Dialog360_BmaFILTER_4)(other))._HUD002Dialog360_BmaFILTER_4.RmrType);
        }
        
        /// <summary>
        /// Method: GetHashCode
        ///
        /// This method is provided to mirror the Equals override, and keep the compiler happy.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Method: IsValid
        ///
        /// This method returns true if the data contained in the Protocols
        /// passes it's validation methods.
        ///
        /// These validation tests are field-level tests.  It is up to the user to 
        /// write any validation tests that span multiple fields.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            return (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE) || 
                (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_FCY(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY) || 
                (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN) || 
                (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE) || 
                (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SFT(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT) || 
                (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_BW(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW) || 
                (this.IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE(_HUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE) || 
                (this.IsValidID(_HUD002Dialog360_BmaFILTER_4.ID) || 
                (this.IsValidRmrLabel(_HUD002Dialog360_BmaFILTER_4.RmrLabel) || this.IsValidRmrType(_HUD002Dialog360_BmaFILTER_4.RmrType))))))))));
        }
            
        /// <summary>
        /// GetEPAConfigString: Gets a formatted string containing the serializable object
        /// identifier and value in a field format.
        ///
        /// An example of the type of field this method would fulfill would be:
        ///
        /// $,510,1,1750000\r\n
        ///
        /// The beginning characters $,510, form part of the configuration file
        /// 'header'.  They indicate the configuration type and hardware type.
        ///
        /// The '1' is the propertyID.
        ///
        /// The 1750000 is the currently stored value.
        ///
        /// The format for these fields is a line of ASCII text terminated by
        /// the standard text line ending character, '\n', with a '\r' added before the \n.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // $,productID,instanceNo
            string configBeginning = string.Format("{0},{1},", (ushort)(10), this.ID);
            // The prefix is the sub-block and the instance ID. With ID 3 it is "10,3,", and a TYPE
            // of 5 becomes the line "10,3,10,1,5\r\n".
            this.GetEPAConfigString(configBeginning, ref configString);
        }
            
        /// <summary>
        /// Method: GetEPAConfigString(configBeginning, ref)
        ///
        /// This method is part of the serializable object API.  It's purpose is to
        /// provide a view of the serializable object as an EPA 3.00 compatible
        /// configuration line.
        ///
        /// An example of the type of field this method would fulfill would be:
        ///
        /// $,510,1,1750000\r\n
        ///
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each device field gets one line: the prefix, sub-block 10, the parameter number and
            // the value, ending in \r\n, appended to configString. The numbers 1 to 7 must match
            // the *_ParameterNumber properties and the cases in GetEPAMacroString. With prefix
            // "10,3," and FCY "1000", the FCY line is "10,3,10,2,1000\r\n". An empty field still
            // writes its line, ending in a comma before \r\n. ID, RmrLabel and RmrType get no
            // line.
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(1), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(2), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(3), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(4), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(5), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(6), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW));
            configString = (configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(7), this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE));
        }
            
        /// <summary>
        /// GetEPAGroupConfigString: Gets a formatted string containing the serializable object
        /// identifier in EPA configuration macro format.
        ///
        /// An example of the type of field this method would fulfill would be:
        ///
        /// $,510,1
        ///
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // $,productID,instanceNo
            configString = string.Format("{0},{1}", (ushort)(10), this.ID);
        }
            
        /// <summary>
        /// Method: GetEPAMacroString
        ///
        /// This method is part of the serializable object API.  It's purpose is to
        /// provide a view of the serializable object as an EPA 3.00 compatible
        /// configuration macro.
        ///
        /// An example of the type of field this method would fulfill would be:
        ///
        /// $,510,1,1
        ///
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Starting empty means an unknown sub-block or parameter number returns an empty
            // string, never text the caller passed in.
            macrostring = string.Empty;
            // Only sub-block 10 belongs to this object, the same number written into every config
            // line.
            if ((subBlockNumber == 10))
            {
                // Cases 1 to 7 follow the *_ParameterNumber values. Number 0, used by ID, RmrLabel
                // and RmrType, has no case and gives an empty string. For example, prefix "P" with
                // GAIN "-3.5" gives "P,-3.5".
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE);
                        break;
                }
            }
        }
            
        /// <summary>
        /// Method: GetEPAPayloadLength
        ///
        /// This method is part of the serializable object API.  It's purpose is to
        /// provide the summed maximum size of the serializable object's parameters.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The field widths sum to 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds 0, and RmrLabel
            // and RmrType are not counted, so none of these three travels in the command payload.
            uint length = (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE_MaxParameterSize 
                        + (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY_MaxParameterSize 
                        + (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN_MaxParameterSize 
                        + (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE_MaxParameterSize 
                        + (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT_MaxParameterSize 
                        + (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW_MaxParameterSize 
                        + (CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE_MaxParameterSize 
                        + CHUD002Dialog360_BmaFILTER_4.ID_MaxParameterSize)))))));
            // The result replaces the caller's string rather than appending to it. With the
            // current sizes it is the decimal text "43".
            payloadLength = string.Format("{0}", length);
        }
            
        /// <summary>
        /// Method: GetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // This appends to whatever payload the caller passes in, so the caller supplies the
            // start of the packet or an empty string. TYPE is written with field width 3 and its
            // digit count, for example 2 for a TYPE of 11.
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE, CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE_MaxParameterSize, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE.ToString().Length));
            // The string fields are appended padded with NUL to their widths, in the order SetEPACommandPayload reads
            // them back. The setters already keep each within its width: FCY 10, GAIN 7, SLOPE 7,
            // SFT 3, BW 7.
            payload = (payload + this.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY.PadRight((int)CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0'));
            payload = (payload + this.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN.PadRight((int)CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0'));
            payload = (payload + this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE.PadRight((int)CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0'));
            payload = (payload + this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT.PadRight((int)CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0'));
            payload = (payload + this.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW.PadRight((int)CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW_MaxParameterSize, '\0'));
            // ENABLE is written with field width 6 and its digit count. That count is always 1,
            // because the setter keeps ENABLE in 0 to 2.
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE, CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE_MaxParameterSize, this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE.ToString().Length));
        }
            
        /// <summary>
        /// Method: SetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The payload is read as fixed-width fields in the order GetEPACommandPayload writes
            // them: TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. Changing a width or the order here
            // without changing the writer and the MaxParameterSize values shifts every later
            // field.
            int offset = 0;
            // ConvertStringToNumber takes offset by reference, and the Substring calls below start
            // wherever it leaves it. Convert.ToByte throws OverflowException for a number outside
            // 0 to 255. A number from 12 to 255 is accepted here and then clamped to 11 by the
            // setter.
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // If the TYPE field leaves offset at its width of 3, the fields sit at fixed
            // positions. FCY is read from 3 to 12, GAIN from 13, SLOPE from 20, SFT from 27, BW
            // from 30 and ENABLE from 37, ending at 43, the total GetEPAPayloadLength reports.
            // Trim('\0') strips NUL padding from both ends and keeps spaces.
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_FCY = payload.Substring(offset, 10).Trim('\0');
            // The literal 10 must stay equal to FCY_MaxParameterSize and to the FCY length limit.
            // With that match, a trimmed field never fails the setter's length check.
            offset = offset + 10;
            // Substring throws ArgumentOutOfRangeException when the payload is too short for the
            // field. Because each field is assigned as soon as it is read, fields read before the
            // throw keep their new values.
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN = payload.Substring(offset, 7).Trim('\0');
            // GAIN, SLOPE and BW are 7 wide and SFT is 3 wide. These widths equal each field's
            // length limit, so the setters keep every trimmed value.
            offset = offset + 7;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE = payload.Substring(offset, 7).Trim('\0');
            offset = offset + 7;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_SFT = payload.Substring(offset, 3).Trim('\0');
            offset = offset + 3;
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_BW = payload.Substring(offset, 7).Trim('\0');
            offset = offset + 7;
            // ENABLE is the last field and is 6 characters wide. A parsed value above 2 is stored
            // as 2 by the setter.
            this.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CHUD002Dialog360_BmaFILTER_4.HUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }
            
        /// <summary>
        /// Method: SetSendNotification
        ///
        /// This method allows us to set the _SendNotification flag
        /// so that we can avoid the GUI update when we modify values
        /// during refresh.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Calling with no argument turns notifications back on.
            _SendNotification = send;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_type"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_TYPE(byte hud002dialog360_bmafilter_4_filter_4_type)
        {
            // The range is the same 0 to 11 that the TYPE setter clamps to, so a clamped value
            // always passes.
            bool isValid = true;
            if ((hud002dialog360_bmafilter_4_filter_4_type < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_type > 11))
            {
                isValid = false;
            }
            else if (((hud002dialog360_bmafilter_4_filter_4_type % 1) != 0) 
                        && (hud002dialog360_bmafilter_4_filter_4_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_FCY
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_fcy"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_FCY(string hud002dialog360_bmafilter_4_filter_4_fcy)
        {
            // Null or more than 10 characters is invalid, and the empty string is valid. The same
            // pattern with other limits applies to the string checks below.
            bool isValid = true;
            if (((hud002dialog360_bmafilter_4_filter_4_fcy == null) 
                        || ((hud002dialog360_bmafilter_4_filter_4_fcy.Length < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_fcy.Length > 10))))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_gain"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_GAIN(string hud002dialog360_bmafilter_4_filter_4_gain)
        {
            bool isValid = true;
            if (((hud002dialog360_bmafilter_4_filter_4_gain == null) 
                        || ((hud002dialog360_bmafilter_4_filter_4_gain.Length < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_gain.Length > 7))))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_slope"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SLOPE(string hud002dialog360_bmafilter_4_filter_4_slope)
        {
            bool isValid = true;
            if (((hud002dialog360_bmafilter_4_filter_4_slope == null) 
                        || ((hud002dialog360_bmafilter_4_filter_4_slope.Length < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_slope.Length > 7))))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SFT
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_sft"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_SFT(string hud002dialog360_bmafilter_4_filter_4_sft)
        {
            bool isValid = true;
            if (((hud002dialog360_bmafilter_4_filter_4_sft == null) 
                        || ((hud002dialog360_bmafilter_4_filter_4_sft.Length < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_sft.Length > 3))))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_BW
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_bw"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_BW(string hud002dialog360_bmafilter_4_filter_4_bw)
        {
            bool isValid = true;
            if (((hud002dialog360_bmafilter_4_filter_4_bw == null) 
                        || ((hud002dialog360_bmafilter_4_filter_4_bw.Length < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_bw.Length > 7))))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="hud002dialog360_bmafilter_4_filter_4_enable"></param>
        /// <returns></returns>
        protected bool IsValidHUD002Dialog360_BmaFILTER_4_FILTER_4_ENABLE(byte hud002dialog360_bmafilter_4_filter_4_enable)
        {
            // The range is the same 0 to 2 that the ENABLE setter clamps to, so a clamped value
            // always passes.
            bool isValid = true;
            if ((hud002dialog360_bmafilter_4_filter_4_enable < 0) 
                        || (hud002dialog360_bmafilter_4_filter_4_enable > 2))
            {
                isValid = false;
            }
            else if (((hud002dialog360_bmafilter_4_filter_4_enable % 1) != 0) 
                        && (hud002dialog360_bmafilter_4_filter_4_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidID
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            // The upper limit matches the ID setter's clamp, so a clamped value always passes.
            bool isValid = true;
            if ((id < 0) 
                        || (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id % 1) != 0) 
                        && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidRmrLabel
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns></returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255))))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Method: IsValidRmrType
        /// This routine will validate a value that can be stored in the property.
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns></returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255))))
            {
                isValid = false;
            }
            return isValid;
        }
            
        /// <summary>
        /// Event: PropertyChanged
        /// Raised through OnPropertyChanged when a property is set
        /// and _SendNotification is 'true'.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// OnPropertyChanged: code that is executed when a property value
        /// of the CHUD002Dialog360_BmaFILTER_4 changes.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so notifications stay off even
            // when a subclass calls this directly.
            if (((this.PropertyChanged != null) 
                        && _SendNotification))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
