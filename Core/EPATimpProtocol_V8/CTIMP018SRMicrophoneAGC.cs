using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    public class CTIMP018SRMicrophoneAGC: INotifyPropertyChanged
    {
        #region variables
        
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018SRMicrophoneAGC
        {
            public decimal TIMP018SRMicrophoneAGC_AGC_GAIN; // Range: 0 to 18 
            public decimal TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL; // Range: -30 to 20 
            public ushort TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME; // Range: 100 to 10000 
            public decimal TIMP018SRMicrophoneAGC_AGC_THRESHOLD; // Range: -50 to 0 
            
            public uint ID; // Range: 0 to 4294967040 
            public string RmrLabel; // String Length: 0 to 255 
            public string RmrType; // String Length: 0 to 255 
		}

		private STIMP018SRMicrophoneAGC _TIMP018SRMicrophoneAGC;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

		#endregion variables

        #region constructors
		
        public CTIMP018SRMicrophoneAGC()
        {
            _TIMP018SRMicrophoneAGC.RmrLabel = string.Empty;
            _TIMP018SRMicrophoneAGC.RmrType = string.Empty;
            
            SetDefaultValues();
        }
        
        #if !REDUCE_CONSTRUCTORS
        public CTIMP018SRMicrophoneAGC(CTIMP018SRMicrophoneAGC timp018srmicrophoneagc)
            :this()
        {
            SetValues(timp018srmicrophoneagc);
        }
        #endif
        
        #endregion constructors

        #region destructor

        ~CTIMP018SRMicrophoneAGC()
        {
        }

        #endregion destructor

        #region properties
		
        public decimal TIMP018SRMicrophoneAGC_AGC_GAIN // dB, Range: 0 to 18 dB, Decibels with resolution 0.5 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN)
                {
                    decimal timp018srmicrophoneagc_agc_gain = value;
                    
                    if (timp018srmicrophoneagc_agc_gain > 18)
                    {
                        timp018srmicrophoneagc_agc_gain = 18;
                    }
                    
                    if (timp018srmicrophoneagc_agc_gain < 0)
                    {
                        timp018srmicrophoneagc_agc_gain = 0;
                    }
                    
                    if (IsValidTIMP018SRMicrophoneAGC_AGC_GAIN(timp018srmicrophoneagc_agc_gain) == true)
                    {
                        _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN = timp018srmicrophoneagc_agc_gain;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneAGC_AGC_GAIN");
                }
            }
        }

        public decimal TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL // dB, Range: -30 to 20 dB, Decibels with resolution 0.5 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL)
                {
                    decimal timp018srmicrophoneagc_agc_target_level = value;
                    
                    if (timp018srmicrophoneagc_agc_target_level > 20)
                    {
                        timp018srmicrophoneagc_agc_target_level = 20;
                    }
                    
                    if (timp018srmicrophoneagc_agc_target_level < -30)
                    {
                        timp018srmicrophoneagc_agc_target_level = -30;
                    }
                    
                    if (IsValidTIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL(timp018srmicrophoneagc_agc_target_level) == true)
                    {
                        _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL = timp018srmicrophoneagc_agc_target_level;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL");
                }
            }
        }

        public ushort TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME // ms, Range: 100 to 10000 ms, Milliseconds 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME)
                {
                    ushort timp018srmicrophoneagc_agc_response_time = value;
                    
                    if (timp018srmicrophoneagc_agc_response_time > 10000)
                    {
                        timp018srmicrophoneagc_agc_response_time = 10000;
                    }
                    
                    if (timp018srmicrophoneagc_agc_response_time < 100)
                    {
                        timp018srmicrophoneagc_agc_response_time = 100;
                    }
                    
                    if (IsValidTIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME(timp018srmicrophoneagc_agc_response_time) == true)
                    {
                        _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME = timp018srmicrophoneagc_agc_response_time;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME");
                }
            }
        }

        public decimal TIMP018SRMicrophoneAGC_AGC_THRESHOLD // dB, Range: -50 to 0 dB, Decibels with resolution 0.5 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD)
                {
                    decimal timp018srmicrophoneagc_agc_threshold = value;
                    
                    if (timp018srmicrophoneagc_agc_threshold > 0)
                    {
                        timp018srmicrophoneagc_agc_threshold = 0;
                    }
                    
                    if (timp018srmicrophoneagc_agc_threshold < -50)
                    {
                        timp018srmicrophoneagc_agc_threshold = -50;
                    }
                    
                    if (IsValidTIMP018SRMicrophoneAGC_AGC_THRESHOLD(timp018srmicrophoneagc_agc_threshold) == true)
                    {
                        _TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD = timp018srmicrophoneagc_agc_threshold;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneAGC_AGC_THRESHOLD");
                }
            }
        }

        

        public uint ID  // Range: 0 to 4294967040 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.ID;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.ID)
                {
                    uint id = value;
                    
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    
                    if (id < 0)
                    {
                        id = 0;
                    }
                    
                    if (IsValidID(id) == true)
                    {
                        _TIMP018SRMicrophoneAGC.ID = id;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel // String Length: 0 to 255 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.RmrLabel;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.RmrLabel)
                {
                    string rmrlabel = value;
                    
                    if (IsValidRmrLabel(rmrlabel) == true)
                    {
                        _TIMP018SRMicrophoneAGC.RmrLabel = rmrlabel;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType // String Length: 0 to 255 
        {
            get
            {
                return _TIMP018SRMicrophoneAGC.RmrType;
            }
            set
            {
                if (value != _TIMP018SRMicrophoneAGC.RmrType)
                {
                    string rmrtype = value;
                    
                    if (IsValidRmrType(rmrtype) == true)
                    {
                        _TIMP018SRMicrophoneAGC.RmrType = rmrtype;
                    }
                }

                if(_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_GAIN_PropertyID
        {
            get
            {
                return 0x73D;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL_PropertyID
        {
            get
            {
                return 0x73E;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME_PropertyID
        {
            get
            {
                return 0x73F;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_THRESHOLD_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP018SRMicrophoneAGC_AGC_THRESHOLD_PropertyID
        {
            get
            {
                return 0x740;
            }
        }

        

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
                return 0x1568;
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
                return 0x00010002;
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
                return 0x00010003;
            }
        }

        #endregion properties

        #region methods

        public virtual void SetDefaultValues()
        {
            TIMP018SRMicrophoneAGC_AGC_GAIN = 6.0M;
            TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL = 0.0M;
            TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME = 2000;
            TIMP018SRMicrophoneAGC_AGC_THRESHOLD = -25.0M;
        
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP018SRMicrophoneAGC timp018srmicrophoneagc)
        {
            TIMP018SRMicrophoneAGC_AGC_GAIN = timp018srmicrophoneagc.TIMP018SRMicrophoneAGC_AGC_GAIN;
            TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL = timp018srmicrophoneagc.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL;
            TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME = timp018srmicrophoneagc.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME;
            TIMP018SRMicrophoneAGC_AGC_THRESHOLD = timp018srmicrophoneagc.TIMP018SRMicrophoneAGC_AGC_THRESHOLD;
            
            ID = timp018srmicrophoneagc.ID;
            RmrLabel = timp018srmicrophoneagc.RmrLabel;
            RmrType = timp018srmicrophoneagc.RmrType;
        }

        public override bool Equals(object other)
        {
            return
                (other is CTIMP018SRMicrophoneAGC) &&
                (_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN) &&
                (_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL) &&
                (_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME) &&
                (_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD) &&
                (_TIMP018SRMicrophoneAGC.ID == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.ID) &&
                (_TIMP018SRMicrophoneAGC.RmrLabel == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.RmrLabel) &&
                (_TIMP018SRMicrophoneAGC.RmrType == ((CTIMP018SRMicrophoneAGC)other)._TIMP018SRMicrophoneAGC.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                (IsValidTIMP018SRMicrophoneAGC_AGC_GAIN(_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN)) ||
                (IsValidTIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL(_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL)) ||
                (IsValidTIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME(_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME)) ||
                (IsValidTIMP018SRMicrophoneAGC_AGC_THRESHOLD(_TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD)) ||
                (IsValidID(_TIMP018SRMicrophoneAGC.ID)) ||
                (IsValidRmrLabel(_TIMP018SRMicrophoneAGC.RmrLabel)) ||
                (IsValidRmrType(_TIMP018SRMicrophoneAGC.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 4, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 1, TIMP018SRMicrophoneAGC_AGC_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 2, TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 3, TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 4, TIMP018SRMicrophoneAGC_AGC_THRESHOLD);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            if (subBlockNumber == 4)
            {
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneAGC_AGC_GAIN);
                }
                else if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL);
                }
                else if (parameterNumber == 3)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME);
                }
                else if (parameterNumber == 4)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneAGC_AGC_THRESHOLD);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadlength = 0;
            payloadlength += TIMP018SRMicrophoneAGC_AGC_GAIN_MaxParameterSize; // TIMP018SRMicrophoneAGC_AGC_GAIN: SubBlock: 4, Parameter: 1 
            payloadlength += TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize; // TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL: SubBlock: 4, Parameter: 2 
            payloadlength += TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize; // TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME: SubBlock: 4, Parameter: 3 
            payloadlength += TIMP018SRMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize; // TIMP018SRMicrophoneAGC_AGC_THRESHOLD: SubBlock: 4, Parameter: 4 
            payloadlength += ID_MaxParameterSize; // ID: SubBlock: 5480, Parameter: 0 
            
            payloadLength = string.Format("{0}", payloadlength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneAGC_AGC_GAIN, TIMP018SRMicrophoneAGC_AGC_GAIN_MaxParameterSize, TIMP018SRMicrophoneAGC_AGC_GAIN.ToString().Length); // TIMP018SRMicrophoneAGC_AGC_GAIN 
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL, TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize, TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL.ToString().Length); // TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL 
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME, TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize, TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME.ToString().Length); // TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME 
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneAGC_AGC_THRESHOLD, TIMP018SRMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize, TIMP018SRMicrophoneAGC_AGC_THRESHOLD.ToString().Length); // TIMP018SRMicrophoneAGC_AGC_THRESHOLD 
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int startingPosition = 0;
            TIMP018SRMicrophoneAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref startingPosition, TIMP018SRMicrophoneAGC_AGC_GAIN_MaxParameterSize);
            TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startingPosition, TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize);
            TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startingPosition, TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize));
            TIMP018SRMicrophoneAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startingPosition, TIMP018SRMicrophoneAGC_AGC_THRESHOLD_MaxParameterSize);
            
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion methods

        #region validation
        
        protected bool IsValidTIMP018SRMicrophoneAGC_AGC_GAIN(decimal timp018srmicrophoneagc_agc_gain)// dB, Range: 0 to 18 dB, Decibels with resolution 0.5 
        {
            bool timp018srmicrophoneagc_agc_gainisvalid = true;
            
            if (
                (Convert.ToInt64(timp018srmicrophoneagc_agc_gain * 1000) < Convert.ToInt64(0 * (decimal)1000)) ||
                (Convert.ToInt64(timp018srmicrophoneagc_agc_gain * 1000) > Convert.ToInt64(18 * (decimal)1000))
                )
            {
                timp018srmicrophoneagc_agc_gainisvalid = false;
            }
            else
            {
                if (Convert.ToInt64(timp018srmicrophoneagc_agc_gain * 1000) % Convert.ToInt64((decimal)0.5 * (decimal)1000.0) != 0) // must follow resolution
                {
                    if(timp018srmicrophoneagc_agc_gain != 18)
                    {
                        timp018srmicrophoneagc_agc_gainisvalid = false;
                    }
                }
            }

            return timp018srmicrophoneagc_agc_gainisvalid;
        }
        

        protected bool IsValidTIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL(decimal timp018srmicrophoneagc_agc_target_level)// dB, Range: -30 to 20 dB, Decibels with resolution 0.5 
        {
            bool timp018srmicrophoneagc_agc_target_levelisvalid = true;
            
            if (
                (Convert.ToInt64(timp018srmicrophoneagc_agc_target_level * 1000) < Convert.ToInt64(-30 * (decimal)1000)) ||
                (Convert.ToInt64(timp018srmicrophoneagc_agc_target_level * 1000) > Convert.ToInt64(20 * (decimal)1000))
                )
            {
                timp018srmicrophoneagc_agc_target_levelisvalid = false;
            }
            else
            {
                if (Convert.ToInt64(timp018srmicrophoneagc_agc_target_level * 1000) % Convert.ToInt64((decimal)0.5 * (decimal)1000.0) != 0) // must follow resolution
                {
                    if(timp018srmicrophoneagc_agc_target_level != 20)
                    {
                        timp018srmicrophoneagc_agc_target_levelisvalid = false;
                    }
                }
            }

            return timp018srmicrophoneagc_agc_target_levelisvalid;
        }
        

        protected bool IsValidTIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME(ushort timp018srmicrophoneagc_agc_response_time)// ms, Range: 100 to 10000 ms, Milliseconds 
        {
            bool timp018srmicrophoneagc_agc_response_timeisvalid = true;
            
            if (
                (timp018srmicrophoneagc_agc_response_time < 100) ||
                (timp018srmicrophoneagc_agc_response_time > 10000)
                )
            {
                timp018srmicrophoneagc_agc_response_timeisvalid = false;
            }
            else
            {
                if ((timp018srmicrophoneagc_agc_response_time - 100) % 1 != 0) // must follow resolution
                {
                    if(timp018srmicrophoneagc_agc_response_time != 10000)
                    {
                        timp018srmicrophoneagc_agc_response_timeisvalid = false;
                    }
                }
            }

            return timp018srmicrophoneagc_agc_response_timeisvalid;
        }
        

        protected bool IsValidTIMP018SRMicrophoneAGC_AGC_THRESHOLD(decimal timp018srmicrophoneagc_agc_threshold)// dB, Range: -50 to 0 dB, Decibels with resolution 0.5 
        {
            bool timp018srmicrophoneagc_agc_thresholdisvalid = true;
            
            if (
                (Convert.ToInt64(timp018srmicrophoneagc_agc_threshold * 1000) < Convert.ToInt64(-50 * (decimal)1000)) ||
                (Convert.ToInt64(timp018srmicrophoneagc_agc_threshold * 1000) > Convert.ToInt64(0 * (decimal)1000))
                )
            {
                timp018srmicrophoneagc_agc_thresholdisvalid = false;
            }
            else
            {
                if (Convert.ToInt64(timp018srmicrophoneagc_agc_threshold * 1000) % Convert.ToInt64((decimal)0.5 * (decimal)1000.0) != 0) // must follow resolution
                {
                    if(timp018srmicrophoneagc_agc_threshold != 0)
                    {
                        timp018srmicrophoneagc_agc_thresholdisvalid = false;
                    }
                }
            }

            return timp018srmicrophoneagc_agc_thresholdisvalid;
        }
        


        protected bool IsValidID(uint id)// Range: 0 to 4294967040 
        {
            bool idisvalid = true;

            if ((id < 0) || (id > 4294967040))
            {
                idisvalid = false;
            }
            else
            {
                if (id % 1 != 0) // must follow resolution
                {
                    if (id != 4294967040)
                    {
                        idisvalid = false;
                    }
                }
            }
            
            return idisvalid;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool rmrlabelisvalid = true;

            if(rmrlabel == null)
            {
                rmrlabelisvalid = false;
                return rmrlabelisvalid;
            }
            
            if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                rmrlabelisvalid = false;
            }
            
            return rmrlabelisvalid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool rmrtypeisvalid = true;

            if(rmrtype == null)
            {
                rmrtypeisvalid = false;
                return rmrtypeisvalid;
            }
            
            if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                rmrtypeisvalid = false;
            }
            
            return rmrtypeisvalid;
        }
        #endregion validation

        #region events
        
		public virtual event PropertyChangedEventHandler PropertyChanged;
        
		protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if ((handler != null) && (_SendNotification == true))
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        
        #endregion events
    }
}
