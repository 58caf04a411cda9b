/*
 * Holds one filter's settings (a type code, five short text values named FCY, GAIN, SLOPE, SFT and
 * BW, and an enable code), together with an ID and two label strings, and converts them to and
 * from text formats built around sub-block number 8. Each public setter clamps numeric input,
 * checks it with a matching IsValid method, stores it in one private struct only if it passes, and
 * then raises PropertyChanged unless notifications are switched off. The GetEPA methods read the
 * stored values to build comma-separated config lines, single macro strings and a fixed-width
 * command payload whose field widths come from the static MaxParameterSize properties.
 * SetEPACommandPayload walks the same widths in the same order to parse such a payload back
 * through the setters, so the encoder and the decoder must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{    
    /// <summary>
    /// Setters raise PropertyChanged even when a value is unchanged or rejected, so a listener must
    /// not treat an event as proof that the stored value changed.
    /// </summary>
    public class CTIMP017MicrophoneFILTER_2 : System.ComponentModel.INotifyPropertyChanged
    { 
        /// <summary>
        /// Every property reads and writes a field of this struct, and Equals compares these fields
        /// directly rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP017MicrophoneFILTER_2
        { 
            /// <summary>
            /// Type code, kept in 0..11 by the setter's clamp.
            /// </summary>
            public byte TIMP017MicrophoneFILTER_2_FILTER_2_TYPE;            
            /// <summary>
            /// String fields never hold null after construction: the constructor sets them to empty
            /// and every string validator rejects null, so assigning null leaves the old value in
            /// place.
            /// </summary>
            public string TIMP017MicrophoneFILTER_2_FILTER_2_FCY;            
            public string TIMP017MicrophoneFILTER_2_FILTER_2_GAIN;            
            public string TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE;            
            public string TIMP017MicrophoneFILTER_2_FILTER_2_SFT;            
            public string TIMP017MicrophoneFILTER_2_FILTER_2_BW;            
            /// <summary>
            /// Enable code, kept in 0..2 by the setter's clamp.
            /// </summary>
            public byte TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE;            
            /// <summary>
            /// Clamped to at most 4294967040, and written as the second value of every config line
            /// and of the group config string.
            /// </summary>
            public uint ID;            
            /// <summary>
            /// RmrLabel and RmrType accept up to 255 characters and appear in no config line, macro
            /// string or payload; outside their own properties, only SetDefaultValues, SetValues,
            /// Equals and IsValid use them.
            /// </summary>
            public string RmrLabel;            
            public string RmrType; 
        }

        /// <summary>
        /// Value-type storage for all ten properties; its numeric fields start at zero and its
        /// strings at null until the constructor fills them.
        /// </summary>
        CTIMP017MicrophoneFILTER_2.STIMP017MicrophoneFILTER_2 _TIMP017MicrophoneFILTER_2;
 
        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 
        /// <summary>
        /// Shared switch read by every setter and by OnPropertyChanged; while it is false,
        /// assignments still clamp, validate and store, but no PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Puts empty strings into the struct's text fields first so that none is null, then calls
        /// SetDefaultValues, which assigns the defaults through the setters. Because
        /// SetDefaultValues is virtual, an override runs here before the body of any derived
        /// constructor.
        /// </summary>
        public CTIMP017MicrophoneFILTER_2()
        {
            _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY = String.Empty;
            _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN = String.Empty;
            _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE = String.Empty;
            _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT = String.Empty;
            _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW = String.Empty;
            _TIMP017MicrophoneFILTER_2.RmrLabel = String.Empty;
            _TIMP017MicrophoneFILTER_2.RmrType = String.Empty;
            // The notifications raised by the setters during this call reach no PropertyChanged
            // handler, because none can be attached yet.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Builds the defaults first, then copies the source's ten values through the setters, so
        /// each copied value is clamped and validated again. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017MicrophoneFILTER_2(CTIMP017MicrophoneFILTER_2 timp017microphonefilter_2) 
            : this()
        {
            this.SetValues(timp017microphonefilter_2);
        }

        ~CTIMP017MicrophoneFILTER_2()
        {
        }

        
        
        public byte TIMP017MicrophoneFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE)
                {
                    byte checkValue = value;
                    // Values above 11 are cut down rather than rejected, so assigning 200 stores
                    // 11.
                    if(checkValue > 11) checkValue = 11;
                    if(checkValue < 0) checkValue = 0;
                    
                    // When validation fails, the stored value stays as it was and the setter
                    // reports no error.
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_TYPE(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_TYPE");
            }
        }

        public string TIMP017MicrophoneFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY;
            }

            set
            {
                // String comparison here is by content. Assigning null while the field holds a
                // string passes this test and then fails validation, so the field keeps its value.
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY)
                {
                    string checkValue = value;
                    
                    // A string longer than 10 characters fails here and is dropped silently,
                    // although PropertyChanged is still raised below.
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_FCY(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_FCY");
            }
        }

        public string TIMP017MicrophoneFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN)
                {
                    string checkValue = value;
                    
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_GAIN(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_GAIN");
            }
        }

        public string TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE)
                {
                    string checkValue = value;
                    
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_SLOPE(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE");
            }
        }

        public string TIMP017MicrophoneFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT)
                {
                    string checkValue = value;
                    
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_SFT(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_SFT");
            }
        }

        public string TIMP017MicrophoneFILTER_2_FILTER_2_BW
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW)
                {
                    string checkValue = value;
                    
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_BW(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_BW");
            }
        }

        public byte TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE)
                {
                    byte checkValue = value;
                    // Assigning 5 stores 2; only 0, 1 and 2 can ever be stored.
                    if(checkValue > 2) checkValue = 2;
                    if(checkValue < 0) checkValue = 0;
                    
                    if(IsValidTIMP017MicrophoneFILTER_2_FILTER_2_ENABLE(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE");
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.ID;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.ID)
                {
                    uint checkValue = value;
                    // Assigning uint.MaxValue (4294967295) stores 4294967040.
                    if(checkValue > 4294967040) checkValue = 4294967040;
                    if(checkValue < 0) checkValue = 0;
                    
                    if(IsValidID(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.ID = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("ID");
            }
        }

        
        
        
        public string RmrLabel
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.RmrLabel;
            }

            set
            {
                // Up to 255 characters are accepted; a longer string or null is ignored and the
                // old label stays.
                if(value != _TIMP017MicrophoneFILTER_2.RmrLabel)
                {
                    string checkValue = value;
                    
                    if(IsValidRmrLabel(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.RmrLabel = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP017MicrophoneFILTER_2.RmrType;
            }

            set
            {
                if(value != _TIMP017MicrophoneFILTER_2.RmrType)
                {
                    string checkValue = value;
                    
                    if(IsValidRmrType(checkValue)) 
                    {
                        _TIMP017MicrophoneFILTER_2.RmrType = checkValue;
                    }
                }
                if(_SendNotification) OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// The config and macro methods use the literals 1 to 7 rather than these ParameterNumber
        /// properties, so renumbering a parameter must be done in both places.
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width of the TYPE field in the command payload; GetEPAPayloadLength sums these widths.
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// The seven filter fields have PropertyIDs 174 through 180 in parameter order.
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 174;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 175;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 176;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 177;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 178;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 179;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 180;
            }
        }


        /// <summary>
        /// ID has parameter number 0 and payload size 0: it is none of the numbered parameters 1 to
        /// 7 and adds nothing to the payload length sum.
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

        /// <summary>
        /// RmrLabel and RmrType use 65538 and 65539, outside the 174 to 180 run of the filter
        /// fields.
        /// </summary>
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
        /// Assigns the defaults through the setters, so each one is validated and, while
        /// notifications are on, raises an event: type, enable and ID 0, every string empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            TIMP017MicrophoneFILTER_2_FILTER_2_TYPE = 0;
            TIMP017MicrophoneFILTER_2_FILTER_2_FCY = "";
            TIMP017MicrophoneFILTER_2_FILTER_2_GAIN = "";
            TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE = "";
            TIMP017MicrophoneFILTER_2_FILTER_2_SFT = "";
            TIMP017MicrophoneFILTER_2_FILTER_2_BW = "";
            TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = ""; 
        }

        /// <summary>
        /// Copies all ten values in field order through the setters, raising one notification per
        /// property while notifications are on; the source must not be null.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_2 timp017microphonefilter_2)
        {
            
            this.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE;
            this.TIMP017MicrophoneFILTER_2_FILTER_2_FCY = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY;
            this.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN;
            this.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE;
            this.TIMP017MicrophoneFILTER_2_FILTER_2_SFT = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT;
            this.TIMP017MicrophoneFILTER_2_FILTER_2_BW = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW;
            this.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE = timp017microphonefilter_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE;
            this.ID = timp017microphonefilter_2.ID;
            this.RmrLabel = timp017microphonefilter_2.RmrLabel;
            this.RmrType = timp017microphonefilter_2.RmrType; 
        }

        /// <summary>
        /// Compares all ten stored values, strings by content; null or an object of another type
        /// gives false. An instance of a derived type also passes the type check, so it can compare
        /// equal to a base instance with the same values.
        /// </summary>
        public override bool Equals(object? other)
        {
            if(other is CTIMP017MicrophoneFILTER_2)
            {
                return _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE && _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY && _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN && _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE && _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT && _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW && _TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE && _TIMP017MicrophoneFILTER_2.ID == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.ID && _TIMP017MicrophoneFILTER_2.RmrLabel == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.RmrLabel && _TIMP017MicrophoneFILTER_2.RmrType == ((CTIMP017MicrophoneFILTER_2)other)._TIMP017MicrophoneFILTER_2.RmrType;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_TYPE(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE) || this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_FCY(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_FCY) || this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_GAIN(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN) || this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_SLOPE(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE) || this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_SFT(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_SFT) || this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_BW(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_BW) || this.IsValidTIMP017MicrophoneFILTER_2_FILTER_2_ENABLE(_TIMP017MicrophoneFILTER_2.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE) || this.IsValidID(_TIMP017MicrophoneFILTER_2.ID) || this.IsValidRmrLabel(_TIMP017MicrophoneFILTER_2.RmrLabel) || this.IsValidRmrType(_TIMP017MicrophoneFILTER_2.RmrType);        
        }

        
        /// <summary>
        /// Builds the prefix "8,&lt;ID&gt;," and delegates. For example, ID 3 gives "8,3,", and
        /// with TYPE 2 the first line appended is "8,3,8,1,2" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {            
            string beginning = string.Format("{0},{1},", (ushort)8, this.ID);
            this.GetEPAConfigString(beginning, ref configString);
        }
        
        /// <summary>
        /// Appends to configString without replacing it, so clearing it is up to the caller. Seven
        /// CRLF-terminated lines are added, one per filter parameter 1 to 7, each made of the
        /// prefix, sub-block 8, the parameter number and the value. ID, RmrLabel and RmrType are
        /// not written as values.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {            
            
            // Values are written as they are, so an empty FCY gives the line "8,3,8,2," ending in
            // a comma when ID is 3.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, TIMP017MicrophoneFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, TIMP017MicrophoneFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, TIMP017MicrophoneFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, TIMP017MicrophoneFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)6, TIMP017MicrophoneFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)7, TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE);
        }

        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with "8,&lt;ID&gt;", for example
        /// "8,3", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {            
            configString = string.Format("{0},{1}", (ushort)8, this.ID);
        }

        /// <summary>
        /// Produces "prefix,value" for a single parameter. For example, prefix "M", sub-block 8,
        /// parameter 3 and GAIN "-6" give "M,-6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 8, or a parameter outside 1..7, returns
            // an empty string instead of the caller's old value.
            macrostring = string.Empty;
            
            if(subBlockNumber == 8)
            {
                if(parameterNumber == 1) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_TYPE);
                if(parameterNumber == 2) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_FCY);
                if(parameterNumber == 3) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_GAIN);
                if(parameterNumber == 4) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE);
                if(parameterNumber == 5) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_SFT);
                if(parameterNumber == 6) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_BW);
                if(parameterNumber == 7) macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE);
            }
        }

        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {            
            // Sum of the fixed field widths: 3+10+7+7+3+7+6 for the seven filter fields plus 0 for
            // ID gives 43. The RmrLabel and RmrType sizes are not included.
            uint totalLength = 
                TIMP017MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize + 
                TIMP017MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize + 
                TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize + 
                TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize + 
                TIMP017MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize + 
                TIMP017MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize + 
                TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize;

            // Returned as decimal text, for example "43".
            payloadLength = string.Format("{0}", totalLength);
        }

        
        /// <summary>
        /// Appends the fields to the caller's payload in parameter order 1 to 7.
        /// SetEPACommandPayload reads them back in the same order and at the same widths, so any
        /// change here must be mirrored there.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {            
            // Numeric fields go through C1Packet.ConvertNumberToString with the field width and
            // the value's decimal digit count; for example, TYPE 11 passes width 3 and digit count
            // 2.
            payload += C1Packet.ConvertNumberToString(this.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE, TIMP017MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize, this.TIMP017MicrophoneFILTER_2_FILTER_2_TYPE.ToString().Length);
            // The text fields are padded with NUL to their fixed widths. Their lengths are capped by
            // the validators at 10, 7, 7, 3 and 7 characters.
            payload += this.TIMP017MicrophoneFILTER_2_FILTER_2_FCY.PadRight((int)TIMP017MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += this.TIMP017MicrophoneFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += this.TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += this.TIMP017MicrophoneFILTER_2_FILTER_2_SFT.PadRight((int)TIMP017MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += this.TIMP017MicrophoneFILTER_2_FILTER_2_BW.PadRight((int)TIMP017MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // ENABLE is passed width 6 and a digit count that is always 1, because the setter
            // keeps it at 0..2.
            payload += C1Packet.ConvertNumberToString(this.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE, TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize, this.TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        
        /// <summary>
        /// Parses a payload laid out like the output of GetEPACommandPayload and assigns each field
        /// through its setter, so numbers are clamped and null or invalid strings are rejected just
        /// as in direct assignment. A payload shorter than the fixed widths makes Substring throw
        /// ArgumentOutOfRangeException partway through, after the earlier fields have already been
        /// updated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {            
            // Cursor into the payload. ConvertStringToNumber takes it by ref, and the FCY read
            // relies on that call having moved it past the TYPE field, since nothing else here
            // advances it first.
            int paramStart = 0;
            
            // Convert.ToByte throws if the parsed number does not fit in a byte; a number that
            // fits but exceeds 11 is then clamped by the setter.
            TIMP017MicrophoneFILTER_2_FILTER_2_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref paramStart, TIMP017MicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize) );
            
            // Reads exactly 10 characters and trims NUL padding from both ends: "1000" followed by
            // six NULs becomes "1000", and an all-NUL field becomes an empty string.
            TIMP017MicrophoneFILTER_2_FILTER_2_FCY = payload.Substring(paramStart, (int)TIMP017MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
            // The cursor advances by the fixed width, not by the trimmed length, so the next field
            // starts at the right offset.
            paramStart += (int)TIMP017MicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize;
            
            TIMP017MicrophoneFILTER_2_FILTER_2_GAIN = payload.Substring(paramStart, (int)TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
            paramStart += (int)TIMP017MicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            
            TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE = payload.Substring(paramStart, (int)TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
            paramStart += (int)TIMP017MicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            
            TIMP017MicrophoneFILTER_2_FILTER_2_SFT = payload.Substring(paramStart, (int)TIMP017MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
            paramStart += (int)TIMP017MicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize;
            
            TIMP017MicrophoneFILTER_2_FILTER_2_BW = payload.Substring(paramStart, (int)TIMP017MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
            paramStart += (int)TIMP017MicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize;
            
            // ENABLE is parsed last, from the cursor left after BW; a value above 2 that fits in a
            // byte is clamped to 2.
            TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref paramStart, TIMP017MicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize) );
        }

        /// <summary>
        /// Turns notifications off or on for later assignments; the default argument turns them
        /// back on. Re-enabling does not replay the changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Range check 0..11 that matches the TYPE setter's clamp; IsValid also applies it to the
        /// stored value.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_TYPE(byte timp017microphonefilter_2_filter_2_type)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_type < 0 || timp017microphonefilter_2_filter_2_type > 11) isValid = false;
            else if(timp017microphonefilter_2_filter_2_type % 1 != 0 && timp017microphonefilter_2_filter_2_type != 11) isValid = false; 
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 10 characters; an empty string is valid, and
        /// SetDefaultValues relies on that.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_FCY(string timp017microphonefilter_2_filter_2_fcy)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_fcy == null || timp017microphonefilter_2_filter_2_fcy.Length < 0 || timp017microphonefilter_2_filter_2_fcy.Length > 10) isValid = false;
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_GAIN(string timp017microphonefilter_2_filter_2_gain)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_gain == null || timp017microphonefilter_2_filter_2_gain.Length < 0 || timp017microphonefilter_2_filter_2_gain.Length > 7) isValid = false;
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_SLOPE(string timp017microphonefilter_2_filter_2_slope)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_slope == null || timp017microphonefilter_2_filter_2_slope.Length < 0 || timp017microphonefilter_2_filter_2_slope.Length > 7) isValid = false;
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_SFT(string timp017microphonefilter_2_filter_2_sft)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_sft == null || timp017microphonefilter_2_filter_2_sft.Length < 0 || timp017microphonefilter_2_filter_2_sft.Length > 3) isValid = false;
            return isValid;
        }

        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_BW(string timp017microphonefilter_2_filter_2_bw)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_bw == null || timp017microphonefilter_2_filter_2_bw.Length < 0 || timp017microphonefilter_2_filter_2_bw.Length > 7) isValid = false;
            return isValid;
        }

        /// <summary>
        /// Range check 0..2 that matches the ENABLE setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneFILTER_2_FILTER_2_ENABLE(byte timp017microphonefilter_2_filter_2_enable)
        {            
            bool isValid = true;
            if(timp017microphonefilter_2_filter_2_enable < 0 || timp017microphonefilter_2_filter_2_enable > 2) isValid = false;
            else if(timp017microphonefilter_2_filter_2_enable % 1 != 0 && timp017microphonefilter_2_filter_2_enable != 2) isValid = false; 
            return isValid;
        }

        /// <summary>
        /// The upper bound 4294967040 matches the ID setter's clamp and is 255 below uint.MaxValue.
        /// </summary>
        protected bool IsValidID(uint id)
        {            
            bool isValid = true;
            if(id < 0 || id > 4294967040) isValid = false;
            else if(id % 1 != 0 && id != 4294967040) isValid = false; 
            return isValid;
        }
        
        /// <summary>
        /// RmrLabel and RmrType follow the same rule: not null, at most 255 characters, empty
        /// allowed.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) isValid = false;
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) isValid = false;
            return isValid;
        }

        /// <summary>
        /// Declared virtual so that a derived class can override the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The setters
        /// also check _SendNotification, so an override of this method that skips the check is
        /// still gated when called from a setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
