namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Holds one gating block's settings in a packed structure and exposes each one through a
    /// property. Each setter clamps the value into range and then validates it before storing it.
    /// The class also writes the values out as config, macro and payload strings, and reads them
    /// back from a payload.
    /// </summary>
    public class CHUD001HMicrophoneGATING : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Processor Packed Structure
        /// WARNING: This structure is compiler dependant!!!
        /// Do not modify the data types or pack directive!!!
        /// </summary>
        // Define Structure
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SHUD001HMicrophoneGATING
        {
            public byte HUD001HMicrophoneGATING_GATING_GROUP; 
            public byte HUD001HMicrophoneGATING_GATING_NONE; 
            public byte HUD001HMicrophoneGATING_GATING_MODE; 
            public byte HUD001HMicrophoneGATING_GATING_CHAIRMAN; 
            public byte HUD001HMicrophoneGATING_GATING_PA_ADAPT; 
            public byte HUD001HMicrophoneGATING_GATING_ADAPT_AMB; 
            public decimal HUD001HMicrophoneGATING_GATING_AMB_LEVEL; 
            public decimal HUD001HMicrophoneGATING_GATING_OFF_ATTEN; 
            public decimal HUD001HMicrophoneGATING_GATING_GATE_RATIO; 
            public decimal HUD001HMicrophoneGATING_GATING_HOLD_TIME; 
            public byte HUD001HMicrophoneGATING_GATING_DECAY_RATE; 
            public string HUD001HMicrophoneGATING_GATING_STATUS; 
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        #endregion

        private SHUD001HMicrophoneGATING _HUD001HMicrophoneGATING;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;
        
        #region Constructors / Deconstructors
        public CHUD001HMicrophoneGATING() : base()
        {
            // A default struct holds null strings. Setting them to empty here means the string
            // setters and the Equals comparisons start from an empty string and not from null.
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS = string.Empty;
 _HUD001HMicrophoneGATING.RmrLabel = string.Empty;
 _HUD001HMicrophoneGATING.RmrType = string.Empty;
            // This virtual call runs before any derived constructor body. An override therefore
            // sees its own fields before that constructor has initialised them.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, and then every value is copied through the public setters.
        /// Copied values are therefore clamped and validated again, so an invalid source value
        /// leaves the default in place.
        /// </summary>
        public CHUD001HMicrophoneGATING(CHUD001HMicrophoneGATING hud001hmicrophonegating) : this()
        {
            SetValues(hud001hmicrophonegating);
        }

        ~CHUD001HMicrophoneGATING()
        {
        }
        #endregion
        
        #region Properties

        public byte HUD001HMicrophoneGATING_GATING_GROUP
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // Values above 8 are clamped to 8 before validation, so an out-of-range group
                    // is stored as 8 and not ignored.
                    if (limitedValue > 8)
                    {
                        limitedValue = 8;
                    }
                    if (limitedValue < 0)
                    {
                        limitedValue = 0;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_GROUP(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP = limitedValue;
                    }
                    
                }
                
                // The event is raised whenever notifications are on, even when the value was equal
                // to the old one or was rejected by validation. Listeners must not treat the event
                // as proof of a change.
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_GROUP");
                }
            }
        }

        public byte HUD001HMicrophoneGATING_GATING_NONE
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    if (limitedValue > 2)
                    {
                        limitedValue = 2;
                    }
                    if (limitedValue < 0)
                    {
                        limitedValue = 0;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_NONE(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_NONE");
                }
            }
        }

        public byte HUD001HMicrophoneGATING_GATING_MODE
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // Mode is clamped into 1..3. A value of 0 becomes 1 instead of being rejected.
                    if (limitedValue > 3)
                    {
                        limitedValue = 3;
                    }
                    if (limitedValue < 1)
                    {
                        limitedValue = 1;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_MODE(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_MODE");
                }
            }
        }

        public byte HUD001HMicrophoneGATING_GATING_CHAIRMAN
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    if (limitedValue > 2)
                    {
                        limitedValue = 2;
                    }
                    if (limitedValue < 0)
                    {
                        limitedValue = 0;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_CHAIRMAN(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_CHAIRMAN");
                }
            }
        }

        public byte HUD001HMicrophoneGATING_GATING_PA_ADAPT
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    if (limitedValue > 2)
                    {
                        limitedValue = 2;
                    }
                    if (limitedValue < 0)
                    {
                        limitedValue = 0;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_PA_ADAPT(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_PA_ADAPT");
                }
            }
        }

        public byte HUD001HMicrophoneGATING_GATING_ADAPT_AMB
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    if (limitedValue > 2)
                    {
                        limitedValue = 2;
                    }
                    if (limitedValue < 0)
                    {
                        limitedValue = 0;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_ADAPT_AMB(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_ADAPT_AMB");
                }
            }
        }

        public decimal HUD001HMicrophoneGATING_GATING_AMB_LEVEL
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // The ambient level is clamped into -80..0 dB first. A value inside the range
                    // but off the 0.5 step, such as -30.2, still fails validation, and the old
                    // value is kept.
                    if (limitedValue > 0.000m)
                    {
                        limitedValue = 0.000m;
                    }
                    if (limitedValue < -80.000m)
                    {
                        limitedValue = -80.000m;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_AMB_LEVEL(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_AMB_LEVEL");
                }
            }
        }

        public decimal HUD001HMicrophoneGATING_GATING_OFF_ATTEN
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // Attenuation is clamped into 0..60. Off-step values such as 6.3 are then
                    // rejected by validation and not rounded.
                    if (limitedValue > 60m)
                    {
                        limitedValue = 60m;
                    }
                    if (limitedValue < 0m)
                    {
                        limitedValue = 0m;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_OFF_ATTEN(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_OFF_ATTEN");
                }
            }
        }

        public decimal HUD001HMicrophoneGATING_GATING_GATE_RATIO
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // The ratio is clamped into 0..50. The 0.5 step is enforced only afterwards,
                    // by validation.
                    if (limitedValue > 50m)
                    {
                        limitedValue = 50m;
                    }
                    if (limitedValue < 0m)
                    {
                        limitedValue = 0m;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_GATE_RATIO(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_GATE_RATIO");
                }
            }
        }

        public decimal HUD001HMicrophoneGATING_GATING_HOLD_TIME
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // The hold time is clamped into 0.1..8. For example, 0 becomes 0.1, which is
                    // on the 0.1 step and is therefore stored.
                    if (limitedValue > 8m)
                    {
                        limitedValue = 8m;
                    }
                    if (limitedValue < 0.1m)
                    {
                        limitedValue = 0.1m;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_HOLD_TIME(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_HOLD_TIME");
                }
            }
        }

        public byte HUD001HMicrophoneGATING_GATING_DECAY_RATE
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // The decay rate is clamped into 1..3, so 0 is stored as 1 and 9 is stored as
                    // 3.
                    if (limitedValue > 3)
                    {
                        limitedValue = 3;
                    }
                    if (limitedValue < 1)
                    {
                        limitedValue = 1;
                    }

                    // Check if value is valid, assign value
                    if (IsValidHUD001HMicrophoneGATING_GATING_DECAY_RATE(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_DECAY_RATE");
                }
            }
        }

        public string HUD001HMicrophoneGATING_GATING_STATUS
        {
            get { return _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS)
                {
                
                    // Only an empty string passes this check. Any non-empty or null status is
                    // ignored, and the stored value is unchanged.
                    if (IsValidHUD001HMicrophoneGATING_GATING_STATUS(value) == true )
                    {
                        _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS = value;
                    }
                    
                }
                
                if( _SendNotification == true )
                {
                    OnPropertyChanged("HUD001HMicrophoneGATING_GATING_STATUS");
                }
            }
        }

        public uint ID
        {
            get { return _HUD001HMicrophoneGATING.ID; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.ID)
                {
                    // Check is value is within bounds, if not limit it
                    var limitedValue = value;
                    // The ID is capped at 4294967040, which is 255 below uint.MaxValue. Larger IDs
                    // are stored as that cap.
                    if (limitedValue > 4294967040)
                    {
                        limitedValue = 4294967040;
                    }
                    if (limitedValue < 0)
                    {
                        limitedValue = 0;
                    }

                    // Check if value is valid, assign value
                    if (IsValidID(limitedValue) == true )
                    {
                        _HUD001HMicrophoneGATING.ID = limitedValue;
                    }
                    
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _HUD001HMicrophoneGATING.RmrLabel; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.RmrLabel)
                {
                
                    // Null labels and labels longer than 255 characters are ignored, and the
                    // previous label is kept.
                    if (IsValidRmrLabel(value) == true )
                    {
                        _HUD001HMicrophoneGATING.RmrLabel = value;
                    }
                    
                }
                
                if( _SendNotification == true )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _HUD001HMicrophoneGATING.RmrType; }
            set 
            {
                if (value != _HUD001HMicrophoneGATING.RmrType)
                {
                
                    // Null types and types longer than 255 characters are ignored, and the
                    // previous type is kept.
                    if (IsValidRmrType(value) == true )
                    {
                        _HUD001HMicrophoneGATING.RmrType = value;
                    }
                    
                }
                
                if( _SendNotification == true )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion
        
        #region Static Definitions

        /// <summary>
        /// Parameter numbers 1..12 are the same numbers written by GetEPAConfigString and matched
        /// in GetEPAMacroString. PropertyIDs run consecutively from 2657 to 2668 in the same order.
        /// </summary>
        public static uint HUD001HMicrophoneGATING_GATING_GROUP_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize is the fixed text width of the field in the command payload. Byte
        /// fields take 5 characters and decimal fields take 7.
        /// </summary>
        public static uint HUD001HMicrophoneGATING_GATING_GROUP_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_GROUP_PropertyID { get { return 2657; } }
        public static uint HUD001HMicrophoneGATING_GATING_NONE_ParameterNumber { get { return 2; } }
        public static uint HUD001HMicrophoneGATING_GATING_NONE_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_NONE_PropertyID { get { return 2658; } }
        public static uint HUD001HMicrophoneGATING_GATING_MODE_ParameterNumber { get { return 3; } }
        public static uint HUD001HMicrophoneGATING_GATING_MODE_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_MODE_PropertyID { get { return 2659; } }
        public static uint HUD001HMicrophoneGATING_GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
        public static uint HUD001HMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_CHAIRMAN_PropertyID { get { return 2660; } }
        public static uint HUD001HMicrophoneGATING_GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_PA_ADAPT_PropertyID { get { return 2661; } }
        public static uint HUD001HMicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
        public static uint HUD001HMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_ADAPT_AMB_PropertyID { get { return 2662; } }
        public static uint HUD001HMicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
        public static uint HUD001HMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
        public static uint HUD001HMicrophoneGATING_GATING_AMB_LEVEL_PropertyID { get { return 2663; } }
        public static uint HUD001HMicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
        public static uint HUD001HMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
        public static uint HUD001HMicrophoneGATING_GATING_OFF_ATTEN_PropertyID { get { return 2664; } }
        public static uint HUD001HMicrophoneGATING_GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
        public static uint HUD001HMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
        public static uint HUD001HMicrophoneGATING_GATING_GATE_RATIO_PropertyID { get { return 2665; } }
        public static uint HUD001HMicrophoneGATING_GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
        public static uint HUD001HMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
        public static uint HUD001HMicrophoneGATING_GATING_HOLD_TIME_PropertyID { get { return 2666; } }
        public static uint HUD001HMicrophoneGATING_GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
        public static uint HUD001HMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
        public static uint HUD001HMicrophoneGATING_GATING_DECAY_RATE_PropertyID { get { return 2667; } }
        public static uint HUD001HMicrophoneGATING_GATING_STATUS_ParameterNumber { get { return 12; } }
        /// <summary>
        /// A width of 0 means the status has no fixed slot. It is appended raw at the end of the
        /// payload and is not parsed back.
        /// </summary>
        public static uint HUD001HMicrophoneGATING_GATING_STATUS_MaxParameterSize { get { return 0; } }
        public static uint HUD001HMicrophoneGATING_GATING_STATUS_PropertyID { get { return 2668; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Methods

        /// <summary>
        /// Public method SetDefaultValues
        /// Initializes property values to XDD file default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each value goes through its setter, so the defaults are validated too. They are all
            // on-step and in range, so all of them are stored.
            HUD001HMicrophoneGATING_GATING_GROUP = 1;  // Band: NONE Min: 0 Max: 8 Step: 8
            HUD001HMicrophoneGATING_GATING_NONE = 0;  // Band: NONE Min: 0 Max: 2 Step: 2
            HUD001HMicrophoneGATING_GATING_MODE = 1;  // Band: NONE Min: 1 Max: 3 Step: 3
            HUD001HMicrophoneGATING_GATING_CHAIRMAN = 0;  // Band: NONE Min: 0 Max: 2 Step: 2
            HUD001HMicrophoneGATING_GATING_PA_ADAPT = 0;  // Band: NONE Min: 0 Max: 2 Step: 2
            HUD001HMicrophoneGATING_GATING_ADAPT_AMB = 1;  // Band: NONE Min: 0 Max: 2 Step: 2
            // -30.0 scales to -30000 thousandths, and -30000 % 500 = 0, so the default passes the
            // step check.
            HUD001HMicrophoneGATING_GATING_AMB_LEVEL = -30.0m;  // Band: NONE Min: -80.0 Max: 0.0 Step: 0.5
            HUD001HMicrophoneGATING_GATING_OFF_ATTEN = 6.0m;  // Band: NONE Min: 0.0 Max: 60.0 Step: 0.5
            HUD001HMicrophoneGATING_GATING_GATE_RATIO = 9.0m;  // Band: NONE Min: 0.0 Max: 50.0 Step: 0.5
            // 0.3 scales to 300 thousandths, and 300 % 100 = 0, so it passes the 0.1 step check.
            HUD001HMicrophoneGATING_GATING_HOLD_TIME = 0.3m;  // Band: NONE Min: 0.1 Max: 8.0 Step: 0.1
            HUD001HMicrophoneGATING_GATING_DECAY_RATE = 2;  // Band: NONE Min: 1 Max: 3 Step: 3
            HUD001HMicrophoneGATING_GATING_STATUS = "";  // Band: NONE Min: 0 Max: 0 Step: 0
            ID = 0;  // Band: NONE Min: 0 Max: 4294967040 Step: 1
            RmrLabel = "";  // Band: NONE Min: 0 Max: 255 Step: 1
            RmrType = "";  // Band: NONE Min: 0 Max: 255 Step: 1
        }

        /// <summary>
        /// Public method SetValues
        /// Sets the DeviceProperties structure to the same values as the passed structure
        /// </summary>
        public void SetValues(CHUD001HMicrophoneGATING hud001hmicrophonegating)
        {
            // Values are copied one by one through the setters. With notifications on, this raises
            // one event per property.
            HUD001HMicrophoneGATING_GATING_GROUP = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_GROUP;
            HUD001HMicrophoneGATING_GATING_NONE = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_NONE;
            HUD001HMicrophoneGATING_GATING_MODE = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_MODE;
            HUD001HMicrophoneGATING_GATING_CHAIRMAN = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_CHAIRMAN;
            HUD001HMicrophoneGATING_GATING_PA_ADAPT = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_PA_ADAPT;
            HUD001HMicrophoneGATING_GATING_ADAPT_AMB = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_ADAPT_AMB;
            HUD001HMicrophoneGATING_GATING_AMB_LEVEL = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_AMB_LEVEL;
            HUD001HMicrophoneGATING_GATING_OFF_ATTEN = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_OFF_ATTEN;
            HUD001HMicrophoneGATING_GATING_GATE_RATIO = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_GATE_RATIO;
            HUD001HMicrophoneGATING_GATING_HOLD_TIME = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_HOLD_TIME;
            HUD001HMicrophoneGATING_GATING_DECAY_RATE = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_DECAY_RATE;
            HUD001HMicrophoneGATING_GATING_STATUS = hud001hmicrophonegating.HUD001HMicrophoneGATING_GATING_STATUS;
            ID = hud001hmicrophonegating.ID;
            RmrLabel = hud001hmicrophonegating.RmrLabel;
            RmrType = hud001hmicrophonegating.RmrType;
        }

        /// <summary>
        /// Public method Equals
        /// Indicates whether the current instance is equal to another instance of the same type
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the raw stored fields of both instances. Strings are compared by value
            // through the string == operator, and a non-matching type gives false.
            return (other is CHUD001HMicrophoneGATING) &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE &&
            _HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS &&
            _HUD001HMicrophoneGATING.ID == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.ID &&
            _HUD001HMicrophoneGATING.RmrLabel == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.RmrLabel &&
            _HUD001HMicrophoneGATING.RmrType == ((CHUD001HMicrophoneGATING)other)._HUD001HMicrophoneGATING.RmrType;
        }

        /// <summary>
        /// Public method GetHashCode
        /// Returns the hash code for this instance
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Public method IsValid
        /// Returns true if any property holds a valid value
        /// </summary>
        public virtual bool IsValid()
        {
            return
            IsValidHUD001HMicrophoneGATING_GATING_GROUP(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP)||
            IsValidHUD001HMicrophoneGATING_GATING_NONE(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE)||
            IsValidHUD001HMicrophoneGATING_GATING_MODE(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE)||
            IsValidHUD001HMicrophoneGATING_GATING_CHAIRMAN(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN)||
            IsValidHUD001HMicrophoneGATING_GATING_PA_ADAPT(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT)||
            IsValidHUD001HMicrophoneGATING_GATING_ADAPT_AMB(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB)||
            IsValidHUD001HMicrophoneGATING_GATING_AMB_LEVEL(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL)||
            IsValidHUD001HMicrophoneGATING_GATING_OFF_ATTEN(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN)||
            IsValidHUD001HMicrophoneGATING_GATING_GATE_RATIO(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO)||
            IsValidHUD001HMicrophoneGATING_GATING_HOLD_TIME(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME)||
            IsValidHUD001HMicrophoneGATING_GATING_DECAY_RATE(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE)||
            IsValidHUD001HMicrophoneGATING_GATING_STATUS(_HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_STATUS)||
            IsValidID(_HUD001HMicrophoneGATING.ID)||
            IsValidRmrLabel(_HUD001HMicrophoneGATING.RmrLabel)||
            IsValidRmrType(_HUD001HMicrophoneGATING.RmrType) ;
        }

        /// <summary>
        /// Public method GetEPAConfigString
        /// Returns a string equivalent to parameter config strings
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "6,<ID>,". Each line then adds "6,<param>,<value>". For example,
            // with ID 12 and group 1 the first line is "6,12,6,1,1".
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);

            // The lines are appended to configString, not written over it, so the caller can
            // gather several blocks into one string.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Public method GetEPAConfigString
        /// Returns a string equivalent to parameter config strings
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line ends in CRLF. Decimal values are formatted with the invariant culture, so
            // they always use a point as the decimal separator.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, HUD001HMicrophoneGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, HUD001HMicrophoneGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, HUD001HMicrophoneGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, HUD001HMicrophoneGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, HUD001HMicrophoneGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, HUD001HMicrophoneGATING_GATING_ADAPT_AMB);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, HUD001HMicrophoneGATING_GATING_AMB_LEVEL);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)8, HUD001HMicrophoneGATING_GATING_OFF_ATTEN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)9, HUD001HMicrophoneGATING_GATING_GATE_RATIO);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)10, HUD001HMicrophoneGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)11, HUD001HMicrophoneGATING_GATING_DECAY_RATE);
            // The status is written as line 12 even when it is empty, which leaves a trailing
            // comma before the CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)12, HUD001HMicrophoneGATING_GATING_STATUS);
        }

        /// <summary>
        /// Public method GetEPAGroupConfigString
        /// Returns a string equivalent to the groups configuration string
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it, and has no trailing comma,
            // for example "6,12".
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }

        /// <summary>
        /// Public method GetEPAMacroString
        /// Returns a string which indicates the parameter macro
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 6 produces a macro. Any other sub-block or parameter number leaves
            // macrostring empty.
            switch (subBlockNumber)
            {
                case 6:
                    switch (parameterNumber)
                    {
                        case 1:      // property 2657
                            // The macro is the prefix followed by the current value, for example
                            // "P,1" when the prefix is "P" and the group is 1.
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_GROUP);
                            break;
                        case 2:      // property 2658
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_NONE);
                            break;
                        case 3:      // property 2659
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_MODE);
                            break;
                        case 4:      // property 2660
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_CHAIRMAN);
                            break;
                        case 5:      // property 2661
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_PA_ADAPT);
                            break;
                        case 6:      // property 2662
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_ADAPT_AMB);
                            break;
                        case 7:      // property 2663
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_AMB_LEVEL);
                            break;
                        case 8:      // property 2664
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_OFF_ATTEN);
                            break;
                        case 9:      // property 2665
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_GATE_RATIO);
                            break;
                        case 10:      // property 2666
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_HOLD_TIME);
                            break;
                        case 11:      // property 2667
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_DECAY_RATE);
                            break;
                        case 12:      // property 2668
                            macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneGATING_GATING_STATUS);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Public method GetEPAPayloadLength
        /// Returns a string which indicates the payload length of a command
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 7 byte fields at 5 give 35, 4 decimal fields at 7 give 28,
            // and status and ID add 0, for a total of 63.
            uint payload = HUD001HMicrophoneGATING_GATING_GROUP_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_NONE_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_MODE_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize +
            HUD001HMicrophoneGATING_GATING_STATUS_MaxParameterSize +
            ID_MaxParameterSize;
            // The length is returned as decimal text, for example "63".
            payloadLength = string.Format("{0}", payload);
        }

        /// <summary>
        /// Public method GetEPACommandPayload
        /// Returns a string which indicates the parameter values payload for parameter change commands
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter order, each into its fixed width.
            // SetEPACommandPayload reads them back in this same order, so the two lists must
            // change together.
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_GROUP, HUD001HMicrophoneGATING_GATING_GROUP_MaxParameterSize, HUD001HMicrophoneGATING_GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_NONE, HUD001HMicrophoneGATING_GATING_NONE_MaxParameterSize, HUD001HMicrophoneGATING_GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_MODE, HUD001HMicrophoneGATING_GATING_MODE_MaxParameterSize, HUD001HMicrophoneGATING_GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_CHAIRMAN, HUD001HMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, HUD001HMicrophoneGATING_GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_PA_ADAPT, HUD001HMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, HUD001HMicrophoneGATING_GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_ADAPT_AMB, HUD001HMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, HUD001HMicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_AMB_LEVEL, HUD001HMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, HUD001HMicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_OFF_ATTEN, HUD001HMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, HUD001HMicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_GATE_RATIO, HUD001HMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, HUD001HMicrophoneGATING_GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_HOLD_TIME, HUD001HMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, HUD001HMicrophoneGATING_GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneGATING_GATING_DECAY_RATE, HUD001HMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, HUD001HMicrophoneGATING_GATING_DECAY_RATE.ToString().Length);
            // The status has no fixed width, so it must stay last. Anything after it could not be
            // located by width.
            payload += HUD001HMicrophoneGATING_GATING_STATUS;
        }

        /// <summary>
        /// Public method SetEPACommandPayload
        /// Sets the DeviceProperties structure to the same value as the configuration string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // startIndex is advanced by each read through ref. Each field is taken from where the
            // previous one ended, so the read order must match the write order exactly.
            int startIndex = 0;

            // Convert.ToByte rounds the decimal to the nearest whole number, with halves going to
            // even. It throws OverflowException outside 0..255, which aborts the remaining reads.
            HUD001HMicrophoneGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_GROUP_MaxParameterSize));
            HUD001HMicrophoneGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_NONE_MaxParameterSize));
            HUD001HMicrophoneGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_MODE_MaxParameterSize));
            HUD001HMicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
            HUD001HMicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
            HUD001HMicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal fields are passed to the setters unrounded. An off-step value read here is
            // rejected and the old value kept.
            HUD001HMicrophoneGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize);
            HUD001HMicrophoneGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize);
            HUD001HMicrophoneGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize);
            HUD001HMicrophoneGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize);
            // The status is not read back. It stays at whatever value it held before.
            HUD001HMicrophoneGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001HMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off silences both the setters and OnPropertyChanged until it is turned back
        /// on. Callers that batch updates must re-enable it themselves.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Independent Validation Methods

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_GROUP
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_GROUP(byte hud001hmicrophonegating_gating_group)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_group < 0 || hud001hmicrophonegating_gating_group > 8)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if (hud001hmicrophonegating_gating_group % 1 != 0 && hud001hmicrophonegating_gating_group != 8)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_NONE
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_NONE(byte hud001hmicrophonegating_gating_none)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_none < 0 || hud001hmicrophonegating_gating_none > 2)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if (hud001hmicrophonegating_gating_none % 1 != 0 && hud001hmicrophonegating_gating_none != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_MODE
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_MODE(byte hud001hmicrophonegating_gating_mode)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_mode < 1 || hud001hmicrophonegating_gating_mode > 3)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if ((hud001hmicrophonegating_gating_mode - 1) % 1 != 0 && hud001hmicrophonegating_gating_mode != 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_CHAIRMAN
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_CHAIRMAN(byte hud001hmicrophonegating_gating_chairman)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_chairman < 0 || hud001hmicrophonegating_gating_chairman > 2)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if (hud001hmicrophonegating_gating_chairman % 1 != 0 && hud001hmicrophonegating_gating_chairman != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_PA_ADAPT
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_PA_ADAPT(byte hud001hmicrophonegating_gating_pa_adapt)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_pa_adapt < 0 || hud001hmicrophonegating_gating_pa_adapt > 2)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if (hud001hmicrophonegating_gating_pa_adapt % 1 != 0 && hud001hmicrophonegating_gating_pa_adapt != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_ADAPT_AMB
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_ADAPT_AMB(byte hud001hmicrophonegating_gating_adapt_amb)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_adapt_amb < 0 || hud001hmicrophonegating_gating_adapt_amb > 2)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if (hud001hmicrophonegating_gating_adapt_amb % 1 != 0 && hud001hmicrophonegating_gating_adapt_amb != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_AMB_LEVEL
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Decimal)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_AMB_LEVEL(decimal hud001hmicrophonegating_gating_amb_level)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (Convert.ToInt64(hud001hmicrophonegating_gating_amb_level * 1000) < Convert.ToInt64(-80.000m * 1000) || 
            Convert.ToInt64(hud001hmicrophonegating_gating_amb_level * 1000) > Convert.ToInt64(0.000m * 1000))
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if ((Convert.ToInt64(hud001hmicrophonegating_gating_amb_level * 1000) % Convert.ToInt64(0.5m * 1000)) != 0 && hud001hmicrophonegating_gating_amb_level != 0.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_OFF_ATTEN
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Decimal)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_OFF_ATTEN(decimal hud001hmicrophonegating_gating_off_atten)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (Convert.ToInt64(hud001hmicrophonegating_gating_off_atten * 1000) < Convert.ToInt64(0.0m * 1000) || 
            Convert.ToInt64(hud001hmicrophonegating_gating_off_atten * 1000) > Convert.ToInt64(60.000m * 1000))
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if ((Convert.ToInt64(hud001hmicrophonegating_gating_off_atten * 1000) % Convert.ToInt64(0.5m * 1000)) != 0 && hud001hmicrophonegating_gating_off_atten != 60.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_GATE_RATIO
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Decimal)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_GATE_RATIO(decimal hud001hmicrophonegating_gating_gate_ratio)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (Convert.ToInt64(hud001hmicrophonegating_gating_gate_ratio * 1000) < Convert.ToInt64(0.0m * 1000) || 
            Convert.ToInt64(hud001hmicrophonegating_gating_gate_ratio * 1000) > Convert.ToInt64(50.000m * 1000))
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if ((Convert.ToInt64(hud001hmicrophonegating_gating_gate_ratio * 1000) % Convert.ToInt64(0.5m * 1000)) != 0 && hud001hmicrophonegating_gating_gate_ratio != 50.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_HOLD_TIME
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Decimal)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_HOLD_TIME(decimal hud001hmicrophonegating_gating_hold_time)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (Convert.ToInt64(hud001hmicrophonegating_gating_hold_time * 1000) < Convert.ToInt64(0.1m * 1000) || 
            Convert.ToInt64(hud001hmicrophonegating_gating_hold_time * 1000) > Convert.ToInt64(8.000m * 1000))
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if ((Convert.ToInt64(hud001hmicrophonegating_gating_hold_time * 1000) % Convert.ToInt64(0.1m * 1000)) != 0 && hud001hmicrophonegating_gating_hold_time != 8.000m)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_DECAY_RATE
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (Int16)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_DECAY_RATE(byte hud001hmicrophonegating_gating_decay_rate)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_decay_rate < 1 || hud001hmicrophonegating_gating_decay_rate > 3)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if ((hud001hmicrophonegating_gating_decay_rate - 1) % 1 != 0 && hud001hmicrophonegating_gating_decay_rate != 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidHUD001HMicrophoneGATING_GATING_STATUS
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (String)
        protected bool IsValidHUD001HMicrophoneGATING_GATING_STATUS(string hud001hmicrophonegating_gating_status)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (hud001hmicrophonegating_gating_status == null || hud001hmicrophonegating_gating_status.Length < 0 || hud001hmicrophonegating_gating_status.Length > 0)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidID
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (UInt32)
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            // Or if not an integer multiple of the low increment
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidRmrLabel
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (String)
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Property Independent Validation Method IsValidRmrType
        /// Returns TRUE if the parameter is within the stated valid values
        /// </summary>
        // Get Property Validation (String)
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // If not within the valid range of values
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Events
        /// <summary>
        /// Event PropertyChanged
        /// Notifies the bound device it should send feedback
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
       
        /// <summary>
        /// Event OnPropertyChanged
        /// Raises the property changed event
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well, so a call to OnPropertyChanged from a derived
            // class is also silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } 
        #endregion
   }
}
