using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
      /// <summary>
    /// CHUD001HMicrophoneFILTER_2.cs
    /// </summary>
    public class CHUD001HMicrophoneFILTER_2 : INotifyPropertyChanged
    {
#if NETSTANDARD1_5 || NETCOREAPP1_0
    
    
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
#else
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
#endif
        private struct SHUD001HMicrophoneFILTER_2
        {
            public byte HUD001HMicrophoneFILTER_2_FILTER_2_TYPE;
            
            public string HUD001HMicrophoneFILTER_2_FILTER_2_FCY;
            
            public string HUD001HMicrophoneFILTER_2_FILTER_2_GAIN;
            
            public string HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE;
            
            public string HUD001HMicrophoneFILTER_2_FILTER_2_SFT;
            
            public string HUD001HMicrophoneFILTER_2_FILTER_2_BW;
            
            public byte HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE;
            
            public UInt32 ID;
            
            public string RmrLabel;
            
            public string RmrType;
        }
    
        SHUD001HMicrophoneFILTER_2 _HUD001HMicrophoneFILTER_2;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        public CHUD001HMicrophoneFILTER_2()
        {
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY = string.Empty;
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN = string.Empty;
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE = string.Empty;
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT = string.Empty;
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW = string.Empty;
            _HUD001HMicrophoneFILTER_2.RmrLabel = string.Empty;
            _HUD001HMicrophoneFILTER_2.RmrType = string.Empty;
            SetDefaultValues();
        }
        public CHUD001HMicrophoneFILTER_2(CHUD001HMicrophoneFILTER_2 hud001hmicrophonefilter_2) : this()
        {
            SetValues(hud001hmicrophonefilter_2);
        }

        //Destructor
        ~CHUD001HMicrophoneFILTER_2()
        {
        }

        public Byte HUD001HMicrophoneFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE)
                {
                    Byte newVal = value;
                    if (newVal > 11) newVal = 11;
                    if (newVal < 0) newVal = 0;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_TYPE(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_TYPE");
            }
        }
        
        public string HUD001HMicrophoneFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY)
                {
                    string newVal = value;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_FCY(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_FCY");
            }
        }
        
        public string HUD001HMicrophoneFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN)
                {
                    string newVal = value;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_GAIN(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_GAIN");
            }
        }
        
        public string HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE)
                {
                    string newVal = value;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_SLOPE(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE");
            }
        }
        
        public string HUD001HMicrophoneFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT)
                {
                    string newVal = value;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_SFT(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_SFT");
            }
        }
        
        public string HUD001HMicrophoneFILTER_2_FILTER_2_BW
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW)
                {
                    string newVal = value;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_BW(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_BW");
            }
        }
        
        public Byte HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE)
                {
                    Byte newVal = value;
                    if (newVal > 2) newVal = 2;
                    if (newVal < 0) newVal = 0;
                    if (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_ENABLE(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE");
            }
        }
        
        
        public UInt32 ID
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.ID;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.ID)
                {
                    UInt32 newVal = value;
                    if (newVal > 4294967040) newVal = 4294967040;
                    if (newVal < 0) newVal = 0;
                    if (IsValidID(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.ID = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        public string RmrLabel
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.RmrLabel)
                {
                    string newVal = value;
                    if (IsValidRmrLabel(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.RmrLabel = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public string RmrType
        {
            get
            {
                return _HUD001HMicrophoneFILTER_2.RmrType;
            }
            set
            {
                if (value != _HUD001HMicrophoneFILTER_2.RmrType)
                {
                    string newVal = value;
                    if (IsValidRmrType(newVal))
                    {
                        _HUD001HMicrophoneFILTER_2.RmrType = newVal;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 2676;
            }    
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 2677;
            }    
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 2678;
            }    
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 2679;
            }    
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 2680;
            }    
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 2681;
            }    
        }
        
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }  
        }
        public static UInt32 HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 2682;
            }    
        }
        
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }  
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }  
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }    
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }  
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }  
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }    
        }
        
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }  
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }  
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }    
        }
        
        public virtual void SetDefaultValues()
        {
            HUD001HMicrophoneFILTER_2_FILTER_2_TYPE = 0;
            HUD001HMicrophoneFILTER_2_FILTER_2_FCY = "";
            HUD001HMicrophoneFILTER_2_FILTER_2_GAIN = "";
            HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE = "";
            HUD001HMicrophoneFILTER_2_FILTER_2_SFT = "";
            HUD001HMicrophoneFILTER_2_FILTER_2_BW = "";
            HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            
        }
        
        public void SetValues(CHUD001HMicrophoneFILTER_2 hud001hmicrophonefilter_2)
        {
            HUD001HMicrophoneFILTER_2_FILTER_2_TYPE = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE;
            HUD001HMicrophoneFILTER_2_FILTER_2_FCY = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY;
            HUD001HMicrophoneFILTER_2_FILTER_2_GAIN = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN;
            HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE;
            HUD001HMicrophoneFILTER_2_FILTER_2_SFT = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT;
            HUD001HMicrophoneFILTER_2_FILTER_2_BW = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW;
            HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE = hud001hmicrophonefilter_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE;
            ID = hud001hmicrophonefilter_2.ID;
            RmrLabel = hud001hmicrophonefilter_2.RmrLabel;
            RmrType = hud001hmicrophonefilter_2.RmrType;
        }
        
        public override bool Equals(object other)
        {
            return (other is CHUD001HMicrophoneFILTER_2 &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW &&
            _HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE &&
            _HUD001HMicrophoneFILTER_2.ID == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.ID &&
            _HUD001HMicrophoneFILTER_2.RmrLabel == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.RmrLabel &&
            _HUD001HMicrophoneFILTER_2.RmrType == ((CHUD001HMicrophoneFILTER_2)other)._HUD001HMicrophoneFILTER_2.RmrType
            );
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return (IsValidHUD001HMicrophoneFILTER_2_FILTER_2_TYPE(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE) ||
            IsValidHUD001HMicrophoneFILTER_2_FILTER_2_FCY(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY) ||
            IsValidHUD001HMicrophoneFILTER_2_FILTER_2_GAIN(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN) ||
            IsValidHUD001HMicrophoneFILTER_2_FILTER_2_SLOPE(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE) ||
            IsValidHUD001HMicrophoneFILTER_2_FILTER_2_SFT(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT) ||
            IsValidHUD001HMicrophoneFILTER_2_FILTER_2_BW(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW) ||
            IsValidHUD001HMicrophoneFILTER_2_FILTER_2_ENABLE(_HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE) ||
            IsValidID(_HUD001HMicrophoneFILTER_2.ID) ||
            IsValidRmrLabel(_HUD001HMicrophoneFILTER_2.RmrLabel) ||
            IsValidRmrType(_HUD001HMicrophoneFILTER_2.RmrType) 
            );
        }
    
        public virtual void GetEPAConfigString(ref string configString)
        {
            string subBlockOrParameterString = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(subBlockOrParameterString, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, HUD001HMicrophoneFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, HUD001HMicrophoneFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, HUD001HMicrophoneFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, HUD001HMicrophoneFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)6, HUD001HMicrophoneFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)7, HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macrostringBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE);
                        break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = HUD001HMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize +
            HUD001HMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize +
            HUD001HMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize +
            HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
            HUD001HMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize +
            HUD001HMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize +
            HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
            ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneFILTER_2_FILTER_2_TYPE, HUD001HMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize, HUD001HMicrophoneFILTER_2_FILTER_2_TYPE.ToString().Length);
            payload += HUD001HMicrophoneFILTER_2_FILTER_2_FCY;
            payload += HUD001HMicrophoneFILTER_2_FILTER_2_GAIN;
            payload += HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE;
            payload += HUD001HMicrophoneFILTER_2_FILTER_2_SFT;
            payload += HUD001HMicrophoneFILTER_2_FILTER_2_BW;
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE, HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize, HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            int startLocation = 0;
            HUD001HMicrophoneFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startLocation, HUD001HMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            HUD001HMicrophoneFILTER_2_FILTER_2_FCY = payload.Substring(startLocation, 10).Trim('\0');
            startLocation += 10;
            
            HUD001HMicrophoneFILTER_2_FILTER_2_GAIN = payload.Substring(startLocation, 7).Trim('\0');
            startLocation += 7;
            
            HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE = payload.Substring(startLocation, 7).Trim('\0');
            startLocation += 7;
            
            HUD001HMicrophoneFILTER_2_FILTER_2_SFT = payload.Substring(startLocation, 3).Trim('\0');
            startLocation += 3;
            
            HUD001HMicrophoneFILTER_2_FILTER_2_BW = payload.Substring(startLocation, 7).Trim('\0');
            startLocation += 7;
            
            HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startLocation, HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }
        
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_TYPE(Byte hud001hmicrophonefilter_2_filter_2_type)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_type < 0 || hud001hmicrophonefilter_2_filter_2_type > 11)
            {
                retValue = false;
            }
            else if (hud001hmicrophonefilter_2_filter_2_type % 1 != 0 && hud001hmicrophonefilter_2_filter_2_type != 11)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_FCY(string hud001hmicrophonefilter_2_filter_2_fcy)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_fcy == null || hud001hmicrophonefilter_2_filter_2_fcy.Length < 0 || hud001hmicrophonefilter_2_filter_2_fcy.Length > 10)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_GAIN(string hud001hmicrophonefilter_2_filter_2_gain)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_gain == null || hud001hmicrophonefilter_2_filter_2_gain.Length < 0 || hud001hmicrophonefilter_2_filter_2_gain.Length > 7)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_SLOPE(string hud001hmicrophonefilter_2_filter_2_slope)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_slope == null || hud001hmicrophonefilter_2_filter_2_slope.Length < 0 || hud001hmicrophonefilter_2_filter_2_slope.Length > 7)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_SFT(string hud001hmicrophonefilter_2_filter_2_sft)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_sft == null || hud001hmicrophonefilter_2_filter_2_sft.Length < 0 || hud001hmicrophonefilter_2_filter_2_sft.Length > 3)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_BW(string hud001hmicrophonefilter_2_filter_2_bw)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_bw == null || hud001hmicrophonefilter_2_filter_2_bw.Length < 0 || hud001hmicrophonefilter_2_filter_2_bw.Length > 7)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_2_FILTER_2_ENABLE(Byte hud001hmicrophonefilter_2_filter_2_enable)
        {
            bool retValue = true;
            if (hud001hmicrophonefilter_2_filter_2_enable < 0 || hud001hmicrophonefilter_2_filter_2_enable > 2)
            {
                retValue = false;
            }
            else if (hud001hmicrophonefilter_2_filter_2_enable % 1 != 0 && hud001hmicrophonefilter_2_filter_2_enable != 2)
            {
                retValue = false;
            }

            return retValue;
        }
        
        
        protected bool IsValidID(UInt32 id)
        {
            bool retValue = true;
            if (id < 0 || id > 4294967040)
            {
                retValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retValue = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retValue = false;
            }

            return retValue;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retValue = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retValue = false;
            }

            return retValue;
        }
        
#region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
    }
}
