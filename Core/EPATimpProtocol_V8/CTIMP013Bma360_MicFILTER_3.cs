/*
 * Holds one sub-block of settings in a private struct: seven protocol parameters plus an ID and
 * two free-text fields. Each one is exposed as a property that clamps byte and uint input, checks
 * it with a matching IsValid method and raises PropertyChanged. The static ParameterNumber,
 * MaxParameterSize and PropertyID getters give each field a fixed index and width. The text
 * builders use them to emit comma-separated config and macro lines tagged with sub-block 14, and a
 * fixed-width command payload. SetEPACommandPayload reads that payload back field by field in the
 * order GetEPACommandPayload writes it, so the two must change together. Defaults, copies and
 * parsed payloads are all written through the property setters, and _SendNotification gates every
 * event those setters raise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{   
    /// <summary>
    /// All state lives in the single struct field below, so every property reads and writes that
    /// field's members in place. The class itself adds only the notification flag and the two XML
    /// lists.
    /// </summary>
    public class CTIMP013Bma360_MicFILTER_3: INotifyPropertyChanged
    {   
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes  = new List<XAttribute>();
        
        /// <summary>
        /// Starts true. Each setter and OnPropertyChanged both test it, so while it is false no
        /// PropertyChanged event leaves the object. Only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// A new struct holds null in its string members and zero in TYPE, ENABLE and ID; the empty
        /// strings below make every string non-null before SetDefaultValues runs its setters.
        /// SetDefaultValues is virtual, so an override in a derived class runs before that class's
        /// own constructor body. No handler can be attached yet, so the events raised here reach no
        /// one.
        /// </summary>
        public CTIMP013Bma360_MicFILTER_3()
        {
            //Default value for string type(empty)
            this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY = string.Empty;
            this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN = string.Empty;
            this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
            this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT = string.Empty;
            this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW = string.Empty;
            this._TIMP013Bma360_MicFILTER_3.RmrLabel = string.Empty;
            this._TIMP013Bma360_MicFILTER_3.RmrType = string.Empty;
        
            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first, then copies every field from the source through the
        /// setters. The copy is therefore clamped and validated again rather than taking the source
        /// struct as is. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Bma360_MicFILTER_3(CTIMP013Bma360_MicFILTER_3 timp013bma360_micfilter_3)
        : this()
        {
            SetValues(timp013bma360_micfilter_3);
        }
        
        ~CTIMP013Bma360_MicFILTER_3()
        {
        }
        
        /// <summary>
        /// Input above 11 is stored as 11, so 20 becomes 11, while 0 to 11 passes validation and is
        /// stored unchanged. A value equal to the stored one skips the store step but still reaches
        /// the notification below.
        /// </summary>
        public byte TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte timp013bma360_micfilter_3_filter_3_type = value;
                    
                    if(timp013bma360_micfilter_3_filter_3_type > 11)
                    {
                        timp013bma360_micfilter_3_filter_3_type = 11;
                    }
                    if(timp013bma360_micfilter_3_filter_3_type < 0)
                    {
                        timp013bma360_micfilter_3_filter_3_type = 0;
                    }
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_TYPE(timp013bma360_micfilter_3_filter_3_type))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE = timp013bma360_micfilter_3_filter_3_type;
                    }
                }
                // The event is raised whether the value changed, matched the stored one or was
                // rejected, so a listener cannot use it to tell that a real change happened.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE;
            }
        }    
        /// <summary>
        /// Null or a string longer than 10 characters fails validation and is dropped silently,
        /// keeping the old value; for example, "12345678901" leaves the previous text in place. The
        /// empty string is accepted. The limit equals FCY_MaxParameterSize, which keeps the padded
        /// payload field exactly 10 characters wide.
        /// </summary>
        public string TIMP013Bma360_MicFILTER_3_FILTER_3_FCY
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY)
                {
                    string timp013bma360_micfilter_3_filter_3_fcy = value;
                    
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_FCY(timp013bma360_micfilter_3_filter_3_fcy))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY = timp013bma360_micfilter_3_filter_3_fcy;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_FCY");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY;
            }
        }    
        /// <summary>
        /// Same rule as FCY with a 7-character limit, matching GAIN_MaxParameterSize.
        /// </summary>
        public string TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN)
                {
                    string timp013bma360_micfilter_3_filter_3_gain = value;
                    
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_GAIN(timp013bma360_micfilter_3_filter_3_gain))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN = timp013bma360_micfilter_3_filter_3_gain;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN;
            }
        }    
        /// <summary>
        /// Same rule as FCY with a 7-character limit, matching SLOPE_MaxParameterSize.
        /// </summary>
        public string TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string timp013bma360_micfilter_3_filter_3_slope = value;
                    
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE(timp013bma360_micfilter_3_filter_3_slope))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE = timp013bma360_micfilter_3_filter_3_slope;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE;
            }
        }    
        /// <summary>
        /// Same rule as FCY with a 3-character limit, matching SFT_MaxParameterSize, so "1234" is
        /// refused and the old value stays.
        /// </summary>
        public string TIMP013Bma360_MicFILTER_3_FILTER_3_SFT
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT)
                {
                    string timp013bma360_micfilter_3_filter_3_sft = value;
                    
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_SFT(timp013bma360_micfilter_3_filter_3_sft))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT = timp013bma360_micfilter_3_filter_3_sft;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_SFT");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT;
            }
        }    
        /// <summary>
        /// Same rule as FCY with a 7-character limit, matching BW_MaxParameterSize.
        /// </summary>
        public string TIMP013Bma360_MicFILTER_3_FILTER_3_BW
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW)
                {
                    string timp013bma360_micfilter_3_filter_3_bw = value;
                    
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_BW(timp013bma360_micfilter_3_filter_3_bw))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW = timp013bma360_micfilter_3_filter_3_bw;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_BW");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW;
            }
        }    
        /// <summary>
        /// Clamped like TYPE but with 2 as the ceiling, so 5 is stored as 2 and only 0, 1 or 2 ever
        /// reaches the struct.
        /// </summary>
        public byte TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte timp013bma360_micfilter_3_filter_3_enable = value;
                    
                    if(timp013bma360_micfilter_3_filter_3_enable > 2)
                    {
                        timp013bma360_micfilter_3_filter_3_enable = 2;
                    }
                    if(timp013bma360_micfilter_3_filter_3_enable < 0)
                    {
                        timp013bma360_micfilter_3_filter_3_enable = 0;
                    }
                    if(IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE(timp013bma360_micfilter_3_filter_3_enable))
                    {
                        _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE = timp013bma360_micfilter_3_filter_3_enable;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE;
            }
        }    
        /// <summary>
        /// Values above 4294967040 are stored as that limit, and anything from 0 up to it is stored
        /// as given. ID is not one of the numbered parameters or a payload field. It appears only
        /// in the config prefix and the group string.
        /// </summary>
        public uint ID
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.ID)
                {
                    uint id = value;
                    
                    if(id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if(id < 0)
                    {
                        id = 0;
                    }
                    if(IsValidID(id))
                    {
                        _TIMP013Bma360_MicFILTER_3.ID = id;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.ID;
            }
        }    
        /// <summary>
        /// Accepts any non-null string of up to 255 characters. It is left out of config, macro and
        /// payload output; only Equals, SetValues and IsValid use it.
        /// </summary>
        public string RmrLabel
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if(IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP013Bma360_MicFILTER_3.RmrLabel = rmrlabel;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.RmrLabel;
            }
        }    
        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise absent from config, macro and payload
        /// output.
        /// </summary>
        public string RmrType
        {
            set
            {
                if(value != _TIMP013Bma360_MicFILTER_3.RmrType)
                {
                    string rmrtype = value;
                    
                    if(IsValidRmrType(rmrtype))
                    {
                        _TIMP013Bma360_MicFILTER_3.RmrType = rmrtype;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
            get
            {
                return _TIMP013Bma360_MicFILTER_3.RmrType;
            }
        }    
        /// <summary>
        /// ParameterNumber is the index written as the third item of each config line and matched
        /// by the switch in GetEPAMacroString. The seven protocol fields use 1 through 7 in
        /// declaration order.
        /// </summary>
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// MaxParameterSize is this field's width in the command payload. GetEPACommandPayload,
        /// SetEPACommandPayload and GetEPAPayloadLength all use it.
        /// </summary>
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            } 
        }
        
        /// <summary>
        /// The PropertyID values 3555 to 3561 run consecutively across the seven protocol fields;
        /// no method in this class reads them.
        /// </summary>
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 3555;
            }
        }     
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary>
        /// Width 10 must stay equal to the length limit in
        /// IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_FCY. If the width were smaller, PadRight would
        /// not shorten a longer stored value, and every offset SetEPACommandPayload reads after it
        /// would shift.
        /// </summary>
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            } 
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 3556;
            }
        }     
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            } 
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 3557;
            }
        }     
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            } 
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 3558;
            }
        }     
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            } 
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 3559;
            }
        }     
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            } 
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 3560;
            }
        }     
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// ENABLE takes 6 payload characters, although the setter keeps its value between 0 and 2.
        /// </summary>
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            } 
        }
        
        public static uint TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 3561;
            }
        }     
        /// <summary>
        /// ID, RmrLabel and RmrType report 0 for both number and size. They add nothing to
        /// GetEPAPayloadLength, and a request for parameter 0 falls to the default case in
        /// GetEPAMacroString.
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
        /// Resets every field through its setter, so each assignment raises PropertyChanged when
        /// notifications are on and a handler exists. Because writing an equal value still
        /// notifies, resetting an object that already holds defaults still raises ten events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE = 0;
            TIMP013Bma360_MicFILTER_3_FILTER_3_FCY = "";
            TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN = "";
            TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE = "";
            TIMP013Bma360_MicFILTER_3_FILTER_3_SFT = "";
            TIMP013Bma360_MicFILTER_3_FILTER_3_BW = "";
            TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the setters instead of copying the struct, so values are
        /// clamped and checked again. With notifications on, ten PropertyChanged events fire;
        /// calling SetSendNotification(false) first makes the copy silent. A null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicFILTER_3 timp013bma360_micfilter_3)
        {                      
            TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE;
            TIMP013Bma360_MicFILTER_3_FILTER_3_FCY = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY;
            TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN;
            TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE;
            TIMP013Bma360_MicFILTER_3_FILTER_3_SFT = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT;
            TIMP013Bma360_MicFILTER_3_FILTER_3_BW = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW;
            TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE = timp013bma360_micfilter_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE;
            ID = timp013bma360_micfilter_3.ID;
            RmrLabel = timp013bma360_micfilter_3.RmrLabel;
            RmrType = timp013bma360_micfilter_3.RmrType;
        }

        /// <summary>
        /// Compares all ten struct members directly, including ID and the two free-text fields, and
        /// == compares strings by value. Any object that is not this type, null included, gives
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013Bma360_MicFILTER_3))
                return false;
                
            return    this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE&&
                   this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY&&
                   this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN&&
                   this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE&&
                   this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT&&
                   this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW&&
                   this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE&&
                   this._TIMP013Bma360_MicFILTER_3.ID == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.ID&&
                   this._TIMP013Bma360_MicFILTER_3.RmrLabel == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.RmrLabel&&
                   this._TIMP013Bma360_MicFILTER_3.RmrType == ((CTIMP013Bma360_MicFILTER_3)other)._TIMP013Bma360_MicFILTER_3.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode ();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true when at least one field passes its
        /// own check, not only when every field does.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_TYPE(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE) ||
                IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_FCY(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY) ||
                IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_GAIN(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN) ||
                IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE) ||
                IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_SFT(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT) ||
                IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_BW(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW) ||
                IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE(_TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE) ||
                IsValidID(_TIMP013Bma360_MicFILTER_3.ID) ||
                IsValidRmrLabel(_TIMP013Bma360_MicFILTER_3.RmrLabel) ||
                IsValidRmrType(_TIMP013Bma360_MicFILTER_3.RmrType);
        }

        /// <summary>
        /// Builds the prefix "14,&lt;ID&gt;," and passes it to the overload; with ID 5 the prefix
        /// is "14,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_BW_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber, TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE);
        }
        
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString and ends without a trailing comma;
        /// ID 5 gives "14,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 14, ID);
        }

        /// <summary>
        /// Clears macrostring first, so a sub-block other than 14, or a parameter number outside 1
        /// to 7, returns an empty string. A match yields the prefix, a comma and the field's
        /// current value. For example, prefix "M" with parameter 2 and FCY "1000" gives "M,1000".
        /// The case numbers follow the ParameterNumber getters.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macrostringbeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 14)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE);
                    break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_FCY);
                    break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN);
                    break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE);
                    break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_SFT);
                    break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_BW);
                    break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE);
                    break;
                    default:
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the seven protocol widths and ID's zero: 3+10+7+7+3+7+6+0 = 43, so the result is
        /// always "43". Because the setters cap each string at its width, the five padded string
        /// fields contribute exactly 10+7+7+3+7 = 34 of those characters.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize +
                    TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize +
                    TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize +
                    TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
                    TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize +
                    TIMP013Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize +
                    TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
                    ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
    
        /// <summary>
        /// Appends to the caller's string and does not clear it, so several blocks can be chained
        /// into one payload. Only the two byte fields go through the width-aware number conversion.
        /// The five strings are padded with NUL to fixed widths of 10, 7, 7, 3 and 7, which
        /// SetEPACommandPayload reads back.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the count of decimal digits in the value, passed alongside the
            // width of 3: TYPE 11 passes 2 and TYPE 3 passes 1.
            payload += C1Packet.ConvertNumberToString(this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE, TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // PadRight never truncates, but the setters refuse strings longer than each width, so
            // every padded field is exactly its width. For example, FCY "1000" becomes "1000"
            // followed by six NUL characters.
            payload += this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP013Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // ENABLE is written last with width 6, matching the final read in
            // SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE, TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this._TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them, starting at index 0, so the
        /// payload must begin with this block.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared cursor. The two numeric reads receive it by ref, while each string read takes
            // a Substring at the cursor and then advances it by that field's width.
            int messageindex = 0; 

            // Convert.ToByte throws if the parsed number is outside 0 to 255. Otherwise the value
            // passes through the setter, so a parsed 200 is stored as 11.
            TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageindex, TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 10 characters remain;
            // by then TYPE has already been overwritten. Trim('\0') removes NUL characters at both
            // ends, so leading NULs are dropped too.
            TIMP013Bma360_MicFILTER_3_FILTER_3_FCY = payload.Substring(messageindex, (int)TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
            messageindex += (int)TIMP013Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize;
            TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN = payload.Substring(messageindex, (int)TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
            messageindex += (int)TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(messageindex, (int)TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
            messageindex += (int)TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
            TIMP013Bma360_MicFILTER_3_FILTER_3_SFT = payload.Substring(messageindex, (int)TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
            messageindex += (int)TIMP013Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize;
            TIMP013Bma360_MicFILTER_3_FILTER_3_BW = payload.Substring(messageindex, (int)TIMP013Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
            messageindex += (int)TIMP013Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize;
            // Goes through the ENABLE setter, so a parsed value above 2 is stored as 2.
            TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageindex, TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        

        /// <summary>
        /// Affects only later events: changes made while the flag was false are not announced when
        /// it is turned back on. The default argument makes a bare call re-enable notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Passes 0 to 11 inclusive. The setter clamps before calling it, so any input reaching it
        /// from the setter passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_TYPE(byte timp013bma360_micfilter_3_filter_3_type)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_type < 0 || timp013bma360_micfilter_3_filter_3_type > 11)
            {
                valid = false;
            }
            else if (timp013bma360_micfilter_3_filter_3_type % 1 != 0 && timp013bma360_micfilter_3_filter_3_type != 11)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 10 characters fails. Any string of 0 to 10 characters passes
        /// regardless of content, so non-numeric text is accepted.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_FCY(string timp013bma360_micfilter_3_filter_3_fcy)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_fcy == null || timp013bma360_micfilter_3_filter_3_fcy.Length < 0 || timp013bma360_micfilter_3_filter_3_fcy.Length > 10)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 7 characters fails; content is not inspected.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_GAIN(string timp013bma360_micfilter_3_filter_3_gain)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_gain == null || timp013bma360_micfilter_3_filter_3_gain.Length < 0 || timp013bma360_micfilter_3_filter_3_gain.Length > 7)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 7 characters fails; content is not inspected.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE(string timp013bma360_micfilter_3_filter_3_slope)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_slope == null || timp013bma360_micfilter_3_filter_3_slope.Length < 0 || timp013bma360_micfilter_3_filter_3_slope.Length > 7)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 3 characters fails; content is not inspected.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_SFT(string timp013bma360_micfilter_3_filter_3_sft)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_sft == null || timp013bma360_micfilter_3_filter_3_sft.Length < 0 || timp013bma360_micfilter_3_filter_3_sft.Length > 3)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 7 characters fails; content is not inspected.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_BW(string timp013bma360_micfilter_3_filter_3_bw)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_bw == null || timp013bma360_micfilter_3_filter_3_bw.Length < 0 || timp013bma360_micfilter_3_filter_3_bw.Length > 7)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Passes 0 to 2 inclusive, the same range the ENABLE setter clamps into.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE(byte timp013bma360_micfilter_3_filter_3_enable)
        {
            bool valid = true;
            
            if(timp013bma360_micfilter_3_filter_3_enable < 0 || timp013bma360_micfilter_3_filter_3_enable > 2)
            {
                valid = false;
            }
            else if (timp013bma360_micfilter_3_filter_3_enable % 1 != 0 && timp013bma360_micfilter_3_filter_3_enable != 2)
            {
                valid = false;
            }
            return valid;
        }         
        /// <summary>
        /// Passes 0 up to 4294967040 inclusive, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 255 characters fails. This limit does not depend on
        /// RmrLabel_MaxParameterSize, which is 0.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }         
        
        /// <summary>
        /// Null or more than 255 characters fails, with the same 255 limit as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        } 
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        
        /// <summary>
        /// Tests for handlers and for the flag before raising, so nothing happens with no
        /// subscribers, as during construction. The sender is this object, and the name is the
        /// string each setter passes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Private storage for every value. It is held by value in a field, so the setters change
        /// its members in place. The class only reads and writes its members directly, and Equals
        /// compares them one by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP013Bma360_MicFILTER_3
        {
            public byte TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE;
            public string TIMP013Bma360_MicFILTER_3_FILTER_3_FCY;
            public string TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN;
            public string TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE;
            public string TIMP013Bma360_MicFILTER_3_FILTER_3_SFT;
            public string TIMP013Bma360_MicFILTER_3_FILTER_3_BW;
            public byte TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }        
        
        /// <summary>
        /// The single instance of the storage struct; its strings are null until the constructor
        /// sets them to empty.
        /// </summary>
        private STIMP013Bma360_MicFILTER_3 _TIMP013Bma360_MicFILTER_3;
    }
}
