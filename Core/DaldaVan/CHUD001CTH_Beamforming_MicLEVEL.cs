using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    public class CHUD001CTH_Beamforming_MicLEVEL : INotifyPropertyChanged
    {
        #region Delcares and Definitions
        
        /// <summary>
        /// Layout attributes on the backing struct. Its fields are accessed only through the
        /// wrapper properties shown here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct SHUD001CTH_Beamforming_MicLEVEL
        {
            public System.Decimal   HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN; //supports 000.000
            public System.Byte      HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE; //1 bytes supports 0-2 
            public System.Decimal   HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN; //supports 000.000
            public System.Decimal   HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN; //supports 000.000
            public System.String    HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL; //0-129                          
            public System.UInt32    ID;                                        //UInt32
            public System.String    RmrLabel;                                  //0-255                          
            public System.String    RmrType;                                   //0-255                          
        }; //HUD001CTH_Beamforming_MicLEVEL
        private SHUD001CTH_Beamforming_MicLEVEL _HUD001CTH_Beamforming_MicLEVEL;

        /// <summary>
        /// These lists are not read or written anywhere in this class.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;
        
        #endregion
        
        #region Constructors
        
        //Default Constructor 
        public CHUD001CTH_Beamforming_MicLEVEL()
        {  
            // The strings start empty rather than null. The string setters only assign when the
            // new value differs from the current one, and the Equals method calls Equals on these
            // fields.
            _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL = String.Empty;
            _HUD001CTH_Beamforming_MicLEVEL.RmrLabel = String.Empty;
            _HUD001CTH_Beamforming_MicLEVEL.RmrType = String.Empty;
            // SetDefaultValues goes through the setters, so with notification on by default it
            // raises PropertyChanged for every field. Subscribers cannot be attached yet at this
            // point.
            SetDefaultValues();
        }

        public CHUD001CTH_Beamforming_MicLEVEL(CHUD001CTH_Beamforming_MicLEVEL hud001cth_beamforming_miclevel) : this() 
        {
            // Copies through the setters, so every value is clamped and validated again rather
            // than copied raw.
            SetValues(hud001cth_beamforming_miclevel);
        }

        //Destructor
        ~CHUD001CTH_Beamforming_MicLEVEL(){}

        #endregion
        
        #region "Public Properties"

        // Definition for HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN    
        public System.Decimal HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN 
        { 
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN )
                {
                    //Check if the value needs to be hard limited
                    decimal value_temp_gain = value;
                    // Out-of-range input is clamped to -65..+20 before the step check, so 30 is
                    // stored as 20. A value that is in range but off the 0.5 step is dropped
                    // silently and the old value stays.
                    if( value_temp_gain > 20.000M )
                    {
                        value_temp_gain = 20.000M;
                    }
                    if( value_temp_gain < -65.000M )
                    {
                        value_temp_gain = -65.000M;
                    }
                    //Check if the value can be set
                    if( IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN(value_temp_gain) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN = value_temp_gain;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN");
                }
            }
        }

        // Definition for HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE    
        public System.Byte HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE 
        { 
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE )
                {
                    //Check if the value needs to be hard limited
                    byte value_temp_mute = value;
                    // Mute is clamped to 0..2, so a value such as 5 is stored as 2.
                    if( value_temp_mute > 2)
                    {
                        value_temp_mute = 2;
                    }
                    if( value_temp_mute < 0)
                    {
                        value_temp_mute = 0;
                    }
                    //Check if the value can be set
                    if( IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE(value_temp_mute) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE = value_temp_mute;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE");
                }
            }
        }

        // Definition for HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN    
        public System.Decimal HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN 
        { 
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN )
                {
                    //Check if the value needs to be hard limited
                    decimal value_temp_max = value;
                    // The same -65..+20 clamp is used as for gain. Max gain and min gain are never
                    // checked against each other, so min may end up above max.
                    if( value_temp_max > 20.000M )
                    {
                        value_temp_max = 20.000M;
                    }
                    if( value_temp_max < -65.000M )
                    {
                        value_temp_max = -65.000M;
                    }
                    //Check if the value can be set
                    if( IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(value_temp_max) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = value_temp_max;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        // Definition for HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN    
        public System.Decimal HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN 
        { 
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN )
                {
                    //Check if the value needs to be hard limited
                    decimal value_temp_min = value;
                    if( value_temp_min > 20.000M )
                    {
                        value_temp_min = 20.000M;
                    }
                    if( value_temp_min < -65.000M )
                    {
                        value_temp_min = -65.000M;
                    }
                    //Check if the value can be set
                    if( IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(value_temp_min) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = value_temp_min;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        // Definition for HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL   
        public System.String HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL
        {
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL)
                {
                    //Check if the value can be set
                    if( IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL(value) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL= value;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL");
                }                
            }
        } //HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL
        
        // Definition for ID   
        public System.UInt32 ID 
        { 
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.ID;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.ID )
                {
                    //Check if the value needs to be hard limited
                    uint value_temp_id = value;
                    // IDs are clamped to 0xFFFFFF00 at most. The lower clamp can never trigger for
                    // an unsigned value.
                    if( value_temp_id > 0xFFFFFF00 )
                    {
                        value_temp_id = 0xFFFFFF00;
                    }
                    if( value_temp_id < 0x00 )
                    {
                        value_temp_id = 0x00;
                    }
                    //Check if the value can be set
                    if( IsValidID(value_temp_id) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.ID = value_temp_id;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        // Definition for RmrLabel   
        public System.String RmrLabel
        {
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.RmrLabel;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.RmrLabel)
                {
                    //Check if the value can be set
                    if( IsValidRmrLabel(value) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.RmrLabel= value;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }                
            }
        } //RmrLabel
        
        // Definition for RmrType   
        public System.String RmrType
        {
            get
            {
                return _HUD001CTH_Beamforming_MicLEVEL.RmrType;
            }

            set
            {
                //Check if the value can be set
                if ( value != _HUD001CTH_Beamforming_MicLEVEL.RmrType)
                {
                    //Check if the value can be set
                    if( IsValidRmrType(value) )
                    {
                        _HUD001CTH_Beamforming_MicLEVEL.RmrType= value;
                    }
                }
                //Check if we send the notification even if this is the same as the current value
                if ( _SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }                
            }
        } //RmrType
        
        #endregion
        #region "Parameter Number Definition"
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber 
        { 
            get 
            { 
                return 0x01;
            }

        }
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber 
        { 
            get 
            { 
                return 0x02;
            }

        }
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber 
        { 
            get 
            { 
                return 0x05;
            }

        }
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber 
        { 
            get 
            { 
                return 0x06;
            }

        }
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber 
        { 
            get 
            { 
                return 0x07;
            }

        } //HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber        
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint ID_ParameterNumber 
        { 
            // ID and the Rmr fields share parameter number 0 and max size 0, so they are left out
            // of the per-parameter config, macro and command payload output.
            get 
            { 
                return 0x00;
            }

        }
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint RmrLabel_ParameterNumber 
        { 
            get 
            { 
                return 0x00;
            }

        } //RmrLabel_ParameterNumber        
        
        // The parameter number associated with Beamforming_MicLEVEL   
        public static uint RmrType_ParameterNumber 
        { 
            get 
            { 
                return 0x00;
            }

        } //RmrType_ParameterNumber        
        
        #endregion
        #region "Parameter Max Size Definition"
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize 
        { 
            get 
            { 
                return 8;
            }

        }
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize 
        { 
            get 
            { 
                return 3;
            }

        }
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize 
        { 
            get 
            { 
                return 6;
            }

        }
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize 
        { 
            get 
            { 
                return 6;
            }

        }
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize 
        { 
            get 
            { 
                return 129;
            }

        } //HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize        
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint ID_MaxParameterSize 
        { 
            get 
            { 
                return 0;
            }

        }
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint RmrLabel_MaxParameterSize 
        { 
            get 
            { 
                return 0;
            }

        } //RmrLabel_MaxParameterSize        
        
        // The max size property associated with Beamforming_MicLEVEL   
        public static uint RmrType_MaxParameterSize 
        { 
            get 
            { 
                return 0;
            }

        } //RmrType_MaxParameterSize        
        
        #endregion
        
        #region "Property IDs"
        
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
        {
            get 
            { 
                return 0x00000FDB;
            }
        }
        
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
        {
            get 
            { 
                return 0x00000FDC;
            }
        }
        
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get 
            { 
                return 0x00000FDD;
            }
        }
        
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get 
            { 
                return 0x00000FDE;
            }
        }
        
        public static uint HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
        {
            get 
            { 
                return 0x00000FDF;
            }
        }
        
        public static uint ID_PropertyID
        {
            get 
            { 
                return 0x000015A8;
            }
        }
        
        public static uint RmrLabel_PropertyID
        {
            get 
            { 
                return 0x00010002;
            }
        }
        
        public static uint RmrType_PropertyID
        {
            get 
            { 
                return 0x00010003;
            }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Clears the HUD001CTH_Beamforming_MicLEVEL field to the factory defaults.
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN = 0.0M;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE = 0;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0M;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0M;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL = "";
            ID = 0x0;
            RmrLabel = "";
            RmrType = "";
        }//End of SetDefaultValues


        /// <summary>
        /// Copy from another element
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicLEVEL hud001cth_beamforming_miclevel)
        {
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN = hud001cth_beamforming_miclevel.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE = hud001cth_beamforming_miclevel.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = hud001cth_beamforming_miclevel.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = hud001cth_beamforming_miclevel.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL = hud001cth_beamforming_miclevel.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL;
            ID = hud001cth_beamforming_miclevel.ID;
            RmrLabel = hud001cth_beamforming_miclevel.RmrLabel;
            RmrType = hud001cth_beamforming_miclevel.RmrType;
        }
        
        /// <summary>
        /// Check if Equal to another element
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. A null label or Rmr string on this instance
            // would throw, but the constructor and setters keep them non-null because the
            // validators reject null.
            return other is CHUD001CTH_Beamforming_MicLEVEL &&
            _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN) &&
            _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE) &&
            _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN) &&
            _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN) &&
            _HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL) &&
            _HUD001CTH_Beamforming_MicLEVEL.ID.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.ID) &&
            _HUD001CTH_Beamforming_MicLEVEL.RmrLabel.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.RmrLabel) &&
            _HUD001CTH_Beamforming_MicLEVEL.RmrType.Equals(((CHUD001CTH_Beamforming_MicLEVEL)other)._HUD001CTH_Beamforming_MicLEVEL.RmrType)
            ;
        }
        
        /// <summary>
        /// GetHashCode for Comparison
        /// </summary>
        public override int GetHashCode()
        {
            // Returns the reference-based hash, so two instances that compare Equal can hash
            // differently. Keep this in mind before using them as dictionary keys.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Check if populated with valid value
        /// </summary>
        public virtual bool IsValid()
        {
            // The field checks are joined with OR, so this returns true as soon as any one field
            // passes.
            return (IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN(_HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN) ||
            IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE(_HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE) ||
            IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN) ||
            IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN) ||
            IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL(_HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL) ||
            IsValidID(_HUD001CTH_Beamforming_MicLEVEL.ID) ||
            IsValidRmrLabel(_HUD001CTH_Beamforming_MicLEVEL.RmrLabel) ||
            IsValidRmrType(_HUD001CTH_Beamforming_MicLEVEL.RmrType)
            );
        }
        //IXDEZO Formatted Packets

        //Single Parameter GetEPAConfigString Function
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The config prefix is "1,<ID>,". Each line then adds the sub-block type, the
            // parameter number and the value, ending with CRLF, for example "1,7,<type>,1,-12.5".
            string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
		
        //Individual Component GetEPAConfigString Function
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber, HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber, HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL);
        }//GetEPAConfigString
		
        //GetEPAGroupConfigString Function
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it, unlike the per-parameter
            // config builder.
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }
        
        //GetEPAMacroString Function
        public virtual void GetEPAMacroString(string prefix,uint subBlockNumber,uint parameterNumber, ref string macrostring)
        {
            // An unknown sub-block or parameter number yields an empty string rather than an
            // error.
            macrostring = string.Empty;
        
            // The case values must match the ParameterNumber properties: gain 1, mute 2, max gain
            // 5, min gain 6 and label 7.
            if (subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 0x01:
                        macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN);
                        break;
                    case 0x02:
                        macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE);
                        break;
                    case 0x05:
                        macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 0x06:
                        macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 0x07:
                        macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL);
                        break;
                }//End switch
            }
        }//GetEPAMacroString

        //GetEPAPayloadLength Function
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the max sizes: 8 + 3 + 6 + 6 + 129 + 0 = 152. ID adds 0 and the Rmr fields
            // are not counted, because they never go into the command payload.
            uint payload_length = HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payload_length);
        }//End GetPayloadLength
        
        //GetEPACommandPayload Function
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each numeric field is written into its fixed max size, with the value's current text
            // length passed as the used width. For example gain -64.5 is 5 characters placed into
            // an 8-character slot.
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN, HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to 129, matching the fixed 129-character
            // block the parser reads.
            payload += HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }//End GetCommandPayload
        
        //SetEPACommandPayload Function
        public virtual void SetEPACommandPayload(string payload)
        {
            int location = 0;
            // Fields are read in the same order GetEPACommandPayload writes them, and
            // location advances by each field's max size: gain 8, mute 3, max gain 6, min gain 6,
            // so the label starts at offset 23. Reordering either method alone shifts every later
            // field.
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref location, HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
            // The parsed number goes through Convert.ToByte, which throws on a negative or
            // above-255 value before the setter can clamp it to 0..2.
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref location, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref location, HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Reads the label as a fixed block of 129 characters at the current offset and strips
            // NUL padding. Substring throws if the payload is shorter than the four numeric fields
            // plus 129 characters, so a short payload leaves the numeric values already applied
            // and the label unchanged.
            HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(location, (int)CHUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            location += (int)CHUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
        }//End SetCommandPayload
        
        /// <summary>
        /// When set to false, the setters and OnPropertyChanged both stay quiet until it is turned
        /// back on. Callers can use this for bulk updates such as SetEPACommandPayload.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }
        #endregion
        #region PRIVATE METHODS
        
        /////////////////// HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN //////////// 
        /// <summary>
        /// Valid value check for HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN(System.Decimal hud001cth_beamforming_miclevel_level_gain)
        {
            bool valid = true;
            //Range: -65.000 to +20.000, SIGNED, decimal, 3 places, step 0.500
            //So the valid values are -65.000, -64.500, ... , -0.500, 0.000, +0.500, ..., +19.500, +20.000
            //resulting in a multiple of 0.5 steps.
            //+20.000 is the only valid 20.XXX value.
            if( Convert.ToInt64(hud001cth_beamforming_miclevel_level_gain*1000) < Convert.ToInt64(-65.000M*1000) ||
                Convert.ToInt64(hud001cth_beamforming_miclevel_level_gain*1000) > Convert.ToInt64(20.000M*1000)
            )
            {
               valid = false;
            } else if (
                        // not a multiple of 0.5 and it's not 20.000
                        ( Convert.ToInt64(hud001cth_beamforming_miclevel_level_gain*1000) % Convert.ToInt64(0.5M*1000) != 0 ) &&
                        ( hud001cth_beamforming_miclevel_level_gain != 20.000M )
                      )
            {
                valid = false;
            }
            return valid;
        }//End of IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN
        
        /////////////////// HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE //////////// 
        /// <summary>
        /// Valid value check for HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE(System.Byte hud001cth_beamforming_miclevel_level_mute)
        {
            bool valid = true;
            if( hud001cth_beamforming_miclevel_level_mute < 0 ||
                hud001cth_beamforming_miclevel_level_mute > 2
            )
            {
               valid = false;
            }
            else if(
                (hud001cth_beamforming_miclevel_level_mute % 1 != 0)
                && (hud001cth_beamforming_miclevel_level_mute != 2)
                )
            {
                valid = false;
            }        
            return valid;
        }//End of IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE
        
        /////////////////// HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN //////////// 
        /// <summary>
        /// Valid value check for HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(System.Decimal hud001cth_beamforming_miclevel_level_max_gain)
        {
            bool valid = true;
            //Range: -65.000 to +20.000, SIGNED, decimal, 3 places, step 0.500
            //So the valid values are -65.000, -64.500, ... , -0.500, 0.000, +0.500, ..., +19.500, +20.000
            //resulting in a multiple of 0.5 steps.
            //+20.000 is the only valid 20.XXX value.
            if( Convert.ToInt64(hud001cth_beamforming_miclevel_level_max_gain*1000) < Convert.ToInt64(-65.000M*1000) ||
                Convert.ToInt64(hud001cth_beamforming_miclevel_level_max_gain*1000) > Convert.ToInt64(20.000M*1000)
            )
            {
               valid = false;
            } else if (
                        // not a multiple of 0.5 and it's not 20.000
                        ( Convert.ToInt64(hud001cth_beamforming_miclevel_level_max_gain*1000) % Convert.ToInt64(0.5M*1000) != 0 ) &&
                        ( hud001cth_beamforming_miclevel_level_max_gain != 20.000M )
                      )
            {
                valid = false;
            }
            return valid;
        }//End of IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN
        
        /////////////////// HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN //////////// 
        /// <summary>
        /// Valid value check for HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(System.Decimal hud001cth_beamforming_miclevel_level_min_gain)
        {
            bool valid = true;
            //Range: -65.000 to +20.000, SIGNED, decimal, 3 places, step 0.500
            //So the valid values are -65.000, -64.500, ... , -0.500, 0.000, +0.500, ..., +19.500, +20.000
            //resulting in a multiple of 0.5 steps.
            //+20.000 is the only valid 20.XXX value.
            if( Convert.ToInt64(hud001cth_beamforming_miclevel_level_min_gain*1000) < Convert.ToInt64(-65.000M*1000) ||
                Convert.ToInt64(hud001cth_beamforming_miclevel_level_min_gain*1000) > Convert.ToInt64(20.000M*1000)
            )
            {
               valid = false;
            } else if (
                        // not a multiple of 0.5 and it's not 20.000
                        ( Convert.ToInt64(hud001cth_beamforming_miclevel_level_min_gain*1000) % Convert.ToInt64(0.5M*1000) != 0 ) &&
                        ( hud001cth_beamforming_miclevel_level_min_gain != 20.000M )
                      )
            {
                valid = false;
            }
            return valid;
        }//End of IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN

        /////////////////// HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL //////////// 
        /// <summary>
        /// Valid Size and Value check for HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL(System.String hud001cth_beamforming_miclevel_level_label)
        {
            bool valid = true;
            // Null is rejected, so the label can never be set to null. The Length < 0 test can
            // never be true, and the real limit is 129 characters, matching
            // LABEL_MaxParameterSize.
            if( hud001cth_beamforming_miclevel_level_label == null ||
                hud001cth_beamforming_miclevel_level_label.Length < 0 ||
                hud001cth_beamforming_miclevel_level_label.Length > 129
            )
            {
                valid = false;
            }
            return valid;
        }//End of IsValidHUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL
        
        
        /////////////////// ID //////////// 
        /// <summary>
        /// Valid value check for ID
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool valid = true;
            if( id < 0 ||
                id > 0xFFFFFF00
            )  
            {
               valid = false;
            }
            else if(
                    (id % 1 != 0)
                    && (id != 0xFFFFFF00)
                  )
            {
                valid = false;
            }        
            return valid;
        }//End of IsValidID
        
        /////////////////// RmrLabel //////////// 
        /// <summary>
        /// Valid Size and Value check for RmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool valid = true;
            if( rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255
            )
            {
                valid = false;
            }
            return valid;
        }//End of IsValidRmrLabel
        
        /////////////////// RmrType //////////// 
        /// <summary>
        /// Valid Size and Value check for RmrType
        /// </summary>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool valid = true;
            if( rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255
            )
            {
                valid = false;
            }
            return valid;
        }//End of IsValidRmrType
        #endregion
        #region PropertyChangedEventHandler

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // If we have subscribers -
            if (PropertyChanged != null && _SendNotification)
            {
                // Fire the event.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }//end class CHUD001CTH_Beamforming_MicLEVEL
}//end namespace DaldaVan
