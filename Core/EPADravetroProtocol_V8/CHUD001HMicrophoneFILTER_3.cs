/*
 * Holds one filter block's settings as a bindable object: seven numbered parameters plus ID,
 * RmrLabel and RmrType, stored in a private struct and exposed through properties. On assignment,
 * numeric inputs are clamped, values that fail range or length checks are dropped, and
 * PropertyChanged is raised unless notifications are switched off. The values are also turned into
 * text in several forms. These are config lines prefixed with block number 9 and the ID, a short
 * group string, single-parameter macro strings, and a fixed-width payload whose field widths come
 * from the MaxParameterSize constants. SetEPACommandPayload reads that payload back using the same
 * widths. Copying, resetting and payload parsing all write through the property setters, so
 * clamping, validation and notifications apply to them too.
 */
namespace EPADravetroProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Text.RegularExpressions;
    using PelreTix;
    
    
    

/// <summary>
/// CHUD001HMicrophoneFILTER_3 
/// </summary>
    public class CHUD001HMicrophoneFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property, held by value. Assignments like
        /// this._HUD001HMicrophoneFILTER_3.ID = id change the field in place because they go
        /// through the field itself; copying the struct into a local and changing the copy would
        /// leave the object untouched. Before the constructor runs, the byte and uint members are 0
        /// and the string members are null.
        /// </summary>
        private SHUD001HMicrophoneFILTER_3 _HUD001HMicrophoneFILTER_3;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// enables or disables NotifyPropertyChanged Event.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Default constructor of CHUD001HMicrophoneFILTER_3
        /// </summary>
        public CHUD001HMicrophoneFILTER_3()
        {
            // The struct's string members start out null, so they are set to empty here before
            // SetDefaultValues runs. This ensures the string getters return empty text rather than
            // null from the start.
            this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY = string.Empty;
            this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN = string.Empty;
            this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE = string.Empty;
            this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT = string.Empty;
            this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW = string.Empty;
            this._HUD001HMicrophoneFILTER_3.RmrLabel = string.Empty;
            this._HUD001HMicrophoneFILTER_3.RmrType = string.Empty;
            // Each default is assigned through its setter, so validation and notifications run as
            // usual, though no handler can be attached yet. Because SetDefaultValues is virtual,
            // an override in a derived class runs here, before the derived constructor's own body.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor of CHUD001HMicrophoneFILTER_3 
        /// </summary>
        public CHUD001HMicrophoneFILTER_3(CHUD001HMicrophoneFILTER_3 hud001hmicrophonefilter_3) : 
                this()
        {
            // The this() call first builds a fully defaulted object, then copies the source's
            // values over it. A null argument throws a NullReferenceException inside SetValues.
            this.SetValues(hud001hmicrophonefilter_3);
        }
        
        /// <summary>
        /// Destructor of CHUD001HMicrophoneFILTER_3
        /// </summary>
        ~CHUD001HMicrophoneFILTER_3()
        {
        }
        
        public byte HUD001HMicrophoneFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE;
            }
            set
            {
                // When the value is unchanged the store is skipped, but control still reaches the
                // notification below. Assigning the current value again therefore still raises
                // PropertyChanged.
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE))
                {
byte hud001hmicrophonefilter_3_filter_3_type = value;
                    // Out-of-range input is clamped to the top of the accepted 0–11 range rather
                    // than rejected. For example, assigning 200 stores 11.
                    if (hud001hmicrophonefilter_3_filter_3_type > 11)
                    {
                        hud001hmicrophonefilter_3_filter_3_type = 11;
                    }
                    if (hud001hmicrophonefilter_3_filter_3_type < 0)
                    {
                        hud001hmicrophonefilter_3_filter_3_type = 0;
                    }
                    // After clamping, the value lies in 0–11, which the validator accepts. A value
                    // the validator refused would be dropped silently, keeping the previous one.
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_TYPE(hud001hmicrophonefilter_3_filter_3_type))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE = hud001hmicrophonefilter_3_filter_3_type;
                    }
                }
                 // Raised whenever notifications are on, whether or not the value changed or was
                 // accepted. Listeners should re-read the property rather than assume the
                 // assignment took effect.
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_TYPE");
                 }
               
            }
        }
        public string HUD001HMicrophoneFILTER_3_FILTER_3_FCY
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY;
            }
            set
            {
                // String == compares content, so assigning an equal string held in a different
                // instance does not store it again.
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY))
                {
string hud001hmicrophonefilter_3_filter_3_fcy = value;
                    // Accepts any non-null string of up to 10 characters, which is FCY's width in
                    // the payload. Null or longer text is ignored without an exception and the old
                    // value stays, so "12345678901" leaves FCY as it was.
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_FCY(hud001hmicrophonefilter_3_filter_3_fcy))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY = hud001hmicrophonefilter_3_filter_3_fcy;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_FCY");
                 }
               
            }
        }
        public string HUD001HMicrophoneFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN))
                {
string hud001hmicrophonefilter_3_filter_3_gain = value;
                    // Accepts non-null text of up to 7 characters, matching GAIN's payload width.
                    // Anything else keeps the previous value.
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_GAIN(hud001hmicrophonefilter_3_filter_3_gain))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN = hud001hmicrophonefilter_3_filter_3_gain;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_GAIN");
                 }
               
            }
        }
        public string HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE))
                {
string hud001hmicrophonefilter_3_filter_3_slope = value;
                    // Accepts non-null text of up to 7 characters, matching SLOPE's payload width.
                    // Null or longer input is ignored.
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_SLOPE(hud001hmicrophonefilter_3_filter_3_slope))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE = hud001hmicrophonefilter_3_filter_3_slope;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE");
                 }
               
            }
        }
        public string HUD001HMicrophoneFILTER_3_FILTER_3_SFT
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT))
                {
string hud001hmicrophonefilter_3_filter_3_sft = value;
                    // SFT has the narrowest string limit, 3 characters. "1234" would be refused
                    // and the old value kept.
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_SFT(hud001hmicrophonefilter_3_filter_3_sft))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT = hud001hmicrophonefilter_3_filter_3_sft;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_SFT");
                 }
               
            }
        }
        public string HUD001HMicrophoneFILTER_3_FILTER_3_BW
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW))
                {
string hud001hmicrophonefilter_3_filter_3_bw = value;
                    // Accepts non-null text of up to 7 characters, matching BW's payload width.
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_BW(hud001hmicrophonefilter_3_filter_3_bw))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW = hud001hmicrophonefilter_3_filter_3_bw;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_BW");
                 }
               
            }
        }
        public byte HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE))
                {
byte hud001hmicrophonefilter_3_filter_3_enable = value;
                    // Clamps to the top of the accepted 0–2 range. For example, assigning 5 stores
                    // 2.
                    if (hud001hmicrophonefilter_3_filter_3_enable > 2)
                    {
                        hud001hmicrophonefilter_3_filter_3_enable = 2;
                    }
                    if (hud001hmicrophonefilter_3_filter_3_enable < 0)
                    {
                        hud001hmicrophonefilter_3_filter_3_enable = 0;
                    }
                    if (this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_ENABLE(hud001hmicrophonefilter_3_filter_3_enable))
                    {
                        this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE = hud001hmicrophonefilter_3_filter_3_enable;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE");
                 }
               
            }
        }
        public uint ID
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.ID;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.ID))
                {
uint id = value;
                    // Clamps large IDs down to the accepted maximum. Assigning 4294967295 stores
                    // 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (this.IsValidID(id))
                    {
                        this._HUD001HMicrophoneFILTER_3.ID = id;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("ID");
                 }
               
            }
        }
        public string RmrLabel
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.RmrLabel;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.RmrLabel))
                {
string rmrlabel = value;
                    // RmrLabel allows up to 255 characters. It is not part of the config lines,
                    // macro strings or payload built below, so this limit is the only constraint
                    // on it.
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        this._HUD001HMicrophoneFILTER_3.RmrLabel = rmrlabel;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("RmrLabel");
                 }
               
            }
        }
        public string RmrType
        {
            get
            {
                return this._HUD001HMicrophoneFILTER_3.RmrType;
            }
            set
            {
                if ((value != this._HUD001HMicrophoneFILTER_3.RmrType))
                {
string rmrtype = value;
                    // Same rule as RmrLabel: non-null text of up to 255 characters, otherwise the
                    // old value stays.
                    if (this.IsValidRmrType(rmrtype))
                    {
                        this._HUD001HMicrophoneFILTER_3.RmrType = rmrtype;
                    }
                }
                 if (_SendNotification) { 
                         this.OnPropertyChanged("RmrType");
                 }
               
            }
        }
        
        /// <summary>
        /// This parameter number matches the literal 1 written for TYPE in GetEPAConfigString and
        /// the case 1 branch in GetEPAMacroString. The methods use literals rather than these
        /// properties, so both must be kept in step.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Reserved width of TYPE at the start of the command payload. It is passed to C1Packet
        /// both when writing and when reading.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// Property IDs are fixed per field. They run from 2683 to 2689 for the seven numbered
        /// parameters in order, with 5480 for ID and 65538 and 65539 for RmrLabel and RmrType.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 2683;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary>
        /// Width 10 appears in three places: this constant, the FCY length check, and the literal
        /// 10 in SetEPACommandPayload. Changing one without the others shifts every later field in
        /// the payload.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 2684;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// GAIN's width of 7 is repeated as a literal in SetEPACommandPayload.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 2685;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 2686;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        
        /// <summary>
        /// SFT's width of 3 is repeated as a literal in SetEPACommandPayload.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 2687;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        
        /// <summary>
        /// BW's width of 7 is repeated as a literal in SetEPACommandPayload.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 2688;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Reserved width of ENABLE, the last field of the payload.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        
        public static uint HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 2689;
            }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are not numbered
        /// parameters in the config or macro strings and add nothing to the payload length.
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
        
        /// <summary>
        /// set all variables to their default values. 
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults 0 and "" all pass validation, so every field ends at its default. With
            // notifications on, this raises ten PropertyChanged events, one per property.
            this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE = 0;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_FCY = @"";
            this.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN = @"";
            this.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE = @"";
            this.HUD001HMicrophoneFILTER_3_FILTER_3_SFT = @"";
            this.HUD001HMicrophoneFILTER_3_FILTER_3_BW = @"";
            this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = @"";
            this.RmrType = @"";
        }
        
        /// <summary>
        /// set all variables to the given values. 
        /// </summary>
        public void SetValues(CHUD001HMicrophoneFILTER_3 hud001hmicrophonefilter_3)
        {
            // Reads through the source's getters and writes through this object's setters, so
            // values are clamped and validated again and each assignment can raise a notification.
            // Fields are copied in declaration order, starting with TYPE.
            this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_FCY = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_SFT = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_BW = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW;
            this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE = hud001hmicrophonefilter_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE;
            // ID, RmrLabel and RmrType are copied too, even though they are not part of the
            // payload.
            this.ID = hud001hmicrophonefilter_3.ID;
            this.RmrLabel = hud001hmicrophonefilter_3.RmrLabel;
            this.RmrType = hud001hmicrophonefilter_3.RmrType;
        }
        
#region Equals and GetHashCode implementation
		/// <summary>
		/// Determines whether the specified CHUD001HMicrophoneFILTER_3 is equal to the current CHUD001HMicrophoneFILTER_3.
		/// </summary>
		/// <param name="other">The CHUD001HMicrophoneFILTER_3 to compare with the current CHUD001HMicrophoneFILTER_3.</param>
		/// <returns>true if the specified CHUD001HMicrophoneFILTER_3 is equal to the current class; otherwise, false.</returns>
		public override bool Equals(object other)
		{
			
			// The is test fails for null, so Equals(null) returns false. Instances of derived
			// classes pass the test and are compared on these same fields.
			if(!(other is CHUD001HMicrophoneFILTER_3))
			{
				return false;
			}

			// Compares the ten backing fields directly rather than through the getters. Strings
			// are compared by content, and the notification flag and event subscribers play no
			// part.
			return (
				this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE
				&&
					this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY
				&&
					this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN
				&&
					this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE
				&&
					this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT
				&&
					this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW
				&&
					this._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE
				&&
					this._HUD001HMicrophoneFILTER_3.ID ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.ID
				&&
					this._HUD001HMicrophoneFILTER_3.RmrLabel ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.RmrLabel
				&&
					this._HUD001HMicrophoneFILTER_3.RmrType ==  ((CHUD001HMicrophoneFILTER_3)other)._HUD001HMicrophoneFILTER_3.RmrType
			);
		}

		/// <summary>
		/// Returns a hash code for the current CHUD001HMicrophoneFILTER_3.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
#endregion		
#region Valid function		
		/// <summary>
		/// check if the class is valid. 
		/// </summary>
		public virtual bool IsValid()
		{
		     return (
		     	 this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_TYPE(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE) 
		        || 
		         this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_FCY(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY) 
		        || 
		         this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_GAIN(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN) 
		        || 
		         this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_SLOPE(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE) 
		        || 
		         this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_SFT(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT) 
		        || 
		         this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_BW(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW) 
		        || 
		         this.IsValidHUD001HMicrophoneFILTER_3_FILTER_3_ENABLE(_HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE) 
		        || 
		         this.IsValidID(_HUD001HMicrophoneFILTER_3.ID) 
		        || 
		         this.IsValidRmrLabel(_HUD001HMicrophoneFILTER_3.RmrLabel) 
		        || 
		         this.IsValidRmrType(_HUD001HMicrophoneFILTER_3.RmrType));
		}
#endregion	
#region Epa Specific functions
		/// <summary>
		/// Creates the EPA Config string for CHUD001HMicrophoneFILTER_3. 
		/// </summary>
		/// <param name="configString">This is a return value and will return the config string for this instance.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
		    // The prefix is the block number 9 followed by the ID, each ending in a comma. With ID
		    // 42 it is "9,42,".
		    string configBeginning = string.Format("{0},{1},", (ushort)9, this.ID);
		    // Delegates to the overload below, which appends one line per numbered parameter after
		    // this prefix.
		    GetEPAConfigString(configBeginning, ref configString);
		    
		}
		/// <summary>
		/// Creates the EPA Config string for CHUD001HMicrophoneFILTER_3 with the given beginning. 
		/// </summary>
		/// <param name="configString">This is a return value and will return the config string for this instance.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than assigns, so configString can already hold lines from other
			// blocks; a null starting value is treated as empty by concatenation. With prefix
			// "9,42," and TYPE 3, this line adds "9,42,9,1,3" followed by CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, this.HUD001HMicrophoneFILTER_3_FILTER_3_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, this.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, this.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, this.HUD001HMicrophoneFILTER_3_FILTER_3_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)6, this.HUD001HMicrophoneFILTER_3_FILTER_3_BW);
			// Seven lines are written, for parameters 1 to 7. ID appears only inside the prefix,
			// and RmrLabel and RmrType are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)7, this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE);
		}
		/// <summary>
		/// Creates the EPA Group Config string for CHUD001HMicrophoneFILTER_3. 
		/// </summary>
		/// <param name="configString">This is a return value and will return the group config strings for this instance.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites the argument instead of appending to it. With ID 42 the result is "9,42".
			configString = $"{(ushort)9},{this.ID}";
		}
		
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unknown block or parameter number yields an empty string rather
			// than leftover text.
			macrostring = string.Empty;
			// Only sub-block 9 produces output; any other number leaves the string empty.
			if(subBlockNumber == 9) 
			{

				// Cases 1 to 7 follow the ParameterNumber constants. With prefix "P", parameter 2
				// and FCY "100", the result is "P,100".
				switch(parameterNumber) 
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_FCY);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_SFT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_BW);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE);
					break;

				}
			}
		}
		/// <summary>
		/// Gets a string containing the total length required for this BLOCK
		/// </summary>
		/// <param name="payloadLength">This string returns the length of this instance</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the reserved widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text
			// "43". A change to any width must stay consistent with the payload writer and reader.
			payloadLength = $"{HUD001HMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize + HUD001HMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize + HUD001HMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize + HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize + HUD001HMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize + HUD001HMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize + HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize}";
		}
		/// <summary>
		/// Writes the Payload the instance represents to the payload string
		/// </summary>
		/// <param name="payload">This string contains the payload of this instance already</param>
		public virtual void GetEPACommandPayload(ref string payload) 
		{
			// Numbers go through C1Packet with their reserved width and their current digit count.
			// The string fields that follow are padded with NUL to their reserved width.
			payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE, HUD001HMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE.ToString().Length);
			// PadRight fills with NUL up to the width but never shortens text. The FCY setter
			// already caps length at 10, so the field takes exactly 10 characters: "1000" becomes
			// "1000" plus six NULs.
			payload += this.HUD001HMicrophoneFILTER_3_FILTER_3_FCY.PadRight((int)HUD001HMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize, '\x0000');
			payload += this.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN.PadRight((int)HUD001HMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\x0000');
			payload += this.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE.PadRight((int)HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\x0000');
			payload += this.HUD001HMicrophoneFILTER_3_FILTER_3_SFT.PadRight((int)HUD001HMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize, '\x0000');
			payload += this.HUD001HMicrophoneFILTER_3_FILTER_3_BW.PadRight((int)HUD001HMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize, '\x0000');
			// ENABLE closes the payload, after the five fixed-width string fields in the same
			// order the reader expects.
			payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE, HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Sets the instance value given the payload buffer
		/// </summary>
		/// <param name="payload">Payload string for this instance</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Running offset into the payload. It is passed by reference to the number reader and
			// advanced by hand after each string field.
			int curIndex = 0;
			// Convert.ToByte throws if the number read lies outside 0–255. A value within that
			// range then goes through the setter, so 40 is stored as 11.
			this.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref curIndex,HUD001HMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// Substring throws an ArgumentOutOfRangeException if the payload is shorter than the
			// field. Trim removes NUL padding from both ends, so "1000" followed by six NULs reads
			// back as "1000".
			this.HUD001HMicrophoneFILTER_3_FILTER_3_FCY = ((payload.Substring(curIndex, 10).Trim('\x0000')));
			// The literal step must equal the width just read; otherwise every later field is read
			// from the wrong offset.
			curIndex = (curIndex + 10);
			// Reads GAIN from the next 7 characters. The setter then drops it if it is longer than
			// allowed, which cannot happen after a 7-character substring.
			this.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN = ((payload.Substring(curIndex, 7).Trim('\x0000')));
			curIndex = (curIndex + 7);
			this.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE = ((payload.Substring(curIndex, 7).Trim('\x0000')));
			curIndex = (curIndex + 7);
			// SFT takes 3 characters. If TYPE's reader left curIndex at 3, SFT occupies offsets 27
			// to 29.
			this.HUD001HMicrophoneFILTER_3_FILTER_3_SFT = ((payload.Substring(curIndex, 3).Trim('\x0000')));
			curIndex = (curIndex + 3);
			this.HUD001HMicrophoneFILTER_3_FILTER_3_BW = ((payload.Substring(curIndex, 7).Trim('\x0000')));
			curIndex = (curIndex + 7);
			// ENABLE is read last from the remaining offset. It is converted to a byte and clamped
			// to 0–2 by the setter.
			this.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref curIndex,HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}
	#endregion		
#region Send Notification		
		/// <summary>
		/// enables or disables NotifyPropertyChanged Event for this Class.
		/// </summary>
		/// <param name="send">true to enable NotifyPropertyChanged Event, false to disable NotifyPropertyChanged Event</param>
		public virtual void SetSendNotification(bool send = true)
		{
		 // Setters and OnPropertyChanged both check this flag. Turning it back on does not replay
		 // changes made while it was off, so listeners must refresh themselves afterwards.
		 _SendNotification = send;
		}
	#endregion		
#region Validate Value Range
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_type">byte to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_TYPE(byte hud001hmicrophonefilter_3_filter_3_type)
		{
			bool isValid = true;
			// The accepted range 0–11 matches the clamp in the TYPE setter.
			if (hud001hmicrophonefilter_3_filter_3_type < 0 || hud001hmicrophonefilter_3_filter_3_type > 11)
			{
				isValid = false;
			}
			else if ((hud001hmicrophonefilter_3_filter_3_type % 1 != 0) && (hud001hmicrophonefilter_3_filter_3_type != 11))
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_fcy">string to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_FCY(string hud001hmicrophonefilter_3_filter_3_fcy)
		{
			bool isValid = true;
			// Rejects null and anything longer than 10 characters. An empty string is accepted.
			if (hud001hmicrophonefilter_3_filter_3_fcy == null || hud001hmicrophonefilter_3_filter_3_fcy.Length < 0 || hud001hmicrophonefilter_3_filter_3_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_gain">string to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_GAIN(string hud001hmicrophonefilter_3_filter_3_gain)
		{
			bool isValid = true;
			// GAIN accepts non-null text of 0 to 7 characters.
			if (hud001hmicrophonefilter_3_filter_3_gain == null || hud001hmicrophonefilter_3_filter_3_gain.Length < 0 || hud001hmicrophonefilter_3_filter_3_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_slope">string to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_SLOPE(string hud001hmicrophonefilter_3_filter_3_slope)
		{
			bool isValid = true;
			// SLOPE accepts non-null text of 0 to 7 characters.
			if (hud001hmicrophonefilter_3_filter_3_slope == null || hud001hmicrophonefilter_3_filter_3_slope.Length < 0 || hud001hmicrophonefilter_3_filter_3_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_sft">string to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_SFT(string hud001hmicrophonefilter_3_filter_3_sft)
		{
			bool isValid = true;
			// SFT accepts non-null text of 0 to 3 characters.
			if (hud001hmicrophonefilter_3_filter_3_sft == null || hud001hmicrophonefilter_3_filter_3_sft.Length < 0 || hud001hmicrophonefilter_3_filter_3_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_bw">string to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_BW(string hud001hmicrophonefilter_3_filter_3_bw)
		{
			bool isValid = true;
			// BW accepts non-null text of 0 to 7 characters.
			if (hud001hmicrophonefilter_3_filter_3_bw == null || hud001hmicrophonefilter_3_filter_3_bw.Length < 0 || hud001hmicrophonefilter_3_filter_3_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="hud001hmicrophonefilter_3_filter_3_enable">byte to check</param>
		protected bool IsValidHUD001HMicrophoneFILTER_3_FILTER_3_ENABLE(byte hud001hmicrophonefilter_3_filter_3_enable)
		{
			bool isValid = true;
			// The accepted range 0–2 matches the clamp in the ENABLE setter.
			if (hud001hmicrophonefilter_3_filter_3_enable < 0 || hud001hmicrophonefilter_3_filter_3_enable > 2)
			{
				isValid = false;
			}
			else if ((hud001hmicrophonefilter_3_filter_3_enable % 1 != 0) && (hud001hmicrophonefilter_3_filter_3_enable != 2))
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="id">uint to check</param>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// The upper bound 4294967040 matches the clamp in the ID setter.
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="rmrlabel">string to check</param>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// RmrLabel accepts non-null text of up to 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Validates this value.
		/// </summary>
		/// <param name="rmrtype">string to check</param>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			// RmrType has the same 255-character limit as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
#endregion		
#region INotifyPropertyChanged		
		/// <summary>
		/// occurs when a value of any property changed.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// handles PropertyChanged Event.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing happens with no subscribers. The flag is checked again here, so derived
			// classes calling this method directly also respect SetSendNotification(false).
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
#endregion		
		/// <summary>
		/// Lays out the backing values sequentially with 1-byte packing. Strings are given
		/// CharSet.Auto in case the struct is marshalled; here it is only read and written through
		/// the class's properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
private struct SHUD001HMicrophoneFILTER_3
{
			
			public byte HUD001HMicrophoneFILTER_3_FILTER_3_TYPE;
			
			public string HUD001HMicrophoneFILTER_3_FILTER_3_FCY;
			
			public string HUD001HMicrophoneFILTER_3_FILTER_3_GAIN;
			
			public string HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE;
			
			public string HUD001HMicrophoneFILTER_3_FILTER_3_SFT;
			
			public string HUD001HMicrophoneFILTER_3_FILTER_3_BW;
			
			public byte HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE;
			
			public uint ID;
			
			public string RmrLabel;
			
			public string RmrType;
}
	}
}
