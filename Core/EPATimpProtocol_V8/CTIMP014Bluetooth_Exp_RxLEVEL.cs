/*
 * Holds one receive-level block (gain, mute state, maximum and minimum gain, a label, an ID and
 * two Rmr strings) and converts it between property form and several text encodings. Every write
 * goes through the property setters, whether it comes from a caller, SetDefaultValues, SetValues
 * or SetEPACommandPayload. The setters clamp numbers into range, ignore values their IsValid…
 * check refuses, and raise PropertyChanged unless notifications are switched off. The Get… methods
 * read the same properties to build config lines, a macro string, a payload length and a command
 * payload. SetEPACommandPayload parses a payload back in the order GetEPACommandPayload writes it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Globalization;

using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners see each setter call; SetSendNotification
    /// pauses these events.
    /// </summary>
    public class CTIMP014Bluetooth_Exp_RxLEVEL :
        INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Each setter writes one field here only after
        /// clamping and validation, and Equals compares these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]

        private struct
            STIMP014Bluetooth_Exp_RxLEVEL
        {
            public decimal TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            public byte TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            public decimal TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        private STIMP014Bluetooth_Exp_RxLEVEL _TIMP014Bluetooth_Exp_RxLEVEL;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged event; starts
        /// true.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Starts the strings at empty rather than the struct's default null, then applies the
        /// defaults through the setters. Because SetDefaultValues is virtual, a derived override
        /// runs here, before any derived constructor body.
        /// </summary>
        public CTIMP014Bluetooth_Exp_RxLEVEL()
        {
            _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
            
            _TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel = string.Empty;
            _TIMP014Bluetooth_Exp_RxLEVEL.RmrType = string.Empty;
            
            SetDefaultValues();
        }
        
        /// <summary>
        /// this() applies the defaults first, then SetValues copies each property through its
        /// setter, so copied values are clamped and validated again. Passing null throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014Bluetooth_Exp_RxLEVEL(CTIMP014Bluetooth_Exp_RxLEVEL timp014bluetooth_exp_rxlevel) :
            this()
        {
            SetValues(timp014bluetooth_exp_rxlevel);
        }
        
        ~CTIMP014Bluetooth_Exp_RxLEVEL()
        {
        }
        
        public decimal TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
        {
            set
            {
                // Only a value different from the stored one is processed. It is clamped into
                // -65..20, then stored only if it passes the 0.5 step check. Example: 25 clamps to
                // 20 and is stored, and 3.5 is stored. 3.2 fails (3200 % 500 = 200), so the old
                // value stays and nothing is thrown.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
                {
                    decimal temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = value;
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN > 20.000M)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = 20.000M;
                    }
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN < -65.000M)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = -65.000M;
                    }
       
                    if (IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
                    }
                }
                
                // Raised whether the value changed, was clamped or was rejected, so listeners can
                // get an event with no change and should read the resulting value through the
                // getter.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            }
        }
        
        public byte TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
        {
            set
            {
                // Mute takes 0, 1 or 2; anything above 2 is clamped to 2, so 5 is stored as 2.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
                {
                    byte temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = value;
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE > 0x02)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = 0x02;
                    }
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE < 0x00)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = 0x00;
                    }
       
                    if (IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            }
        }
        
        public decimal TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            set
            {
                // Same -65..20 clamp and 0.5 step as the gain; SetDefaultValues starts it at the
                // top of that range, 20.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = value;
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN > 20.000M)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.000M;
                    }
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN < -65.000M)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = -65.000M;
                    }
       
                    if (IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            }
        }
        
        public decimal TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            set
            {
                // Same rule as the other gains; SetDefaultValues starts it at the bottom of the
                // range, -65.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = value;
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN > 20.000M)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = 20.000M;
                    }
                    
                    if (temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN < -65.000M)
                    {
                        temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.000M;
                    }
       
                    if (IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            }
        }
        
        public string TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
        {
            set
            {
                // Strings are not clamped. A null label, or one longer than 129 characters, is
                // rejected whole and the previous label kept, with no truncation.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
                {
                    string temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = value;
                    
                    if (IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = temp_TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
            }
        }
        
        public UInt32 ID
        {
            set
            {
                // IDs above 0xFFFFFF00 are clamped down to it; every value from 0 up to that limit
                // passes IsValidID.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.ID)
                {
                    UInt32 temp_ID = value;
                    
                    if (temp_ID > 0xFFFFFF00)
                    {
                        temp_ID = 0xFFFFFF00;
                    }
                    
                    if (temp_ID < 0x00000000)
                    {
                        temp_ID = 0x00000000;
                    }
       
                    if (IsValidID(temp_ID))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.ID = temp_ID;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.ID;
            }
        }
        
        public string RmrLabel
        {
            set
            {
                // Like the label, but the length limit is 255 characters; null or longer strings
                // leave the old value.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel)
                {
                    string temp_RmrLabel = value;
                    
                    if (IsValidRmrLabel(temp_RmrLabel))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel = temp_RmrLabel;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel;
            }
        }
        
        public string RmrType
        {
            set
            {
                // Same 255-character rule as RmrLabel.
                if (value != _TIMP014Bluetooth_Exp_RxLEVEL.RmrType)
                {
                    string temp_RmrType = value;
                    
                    if (IsValidRmrType(temp_RmrType))
                    {
                        _TIMP014Bluetooth_Exp_RxLEVEL.RmrType = temp_RmrType;
                    }
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
            get
            {
                return _TIMP014Bluetooth_Exp_RxLEVEL.RmrType;
            }
        }
        
        /// <summary>
        /// Parameter numbers 1, 2, 5, 6 and 7 match the numbers written by GetEPAConfigString and
        /// switched on by GetEPAMacroString. The MaxParameterSize values feed GetEPAPayloadLength
        /// and the numeric fields of the payload encoder and decoder.
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 2869; } }
        
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 2870; } }
        
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2871; } }
        
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2872; } }
        
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        /// <summary>
        /// 129 is the label width that GetEPACommandPayload pads to, SetEPACommandPayload reads
        /// back, and the label check allows (0x81).
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 2873; } }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0. They add nothing to the
        /// payload length and appear in no payload or parameter line.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
        
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x00010003; } }
        
        public virtual void SetDefaultValues()
        {
            // Each default lies within its setter's range and passes validation, so all are
            // stored. Unchanged values still raise PropertyChanged while notifications are on.
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = 0;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = "";
            ID = 0x00000000;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies through the setters field by field, so each copied value is revalidated and, with
        /// notifications on, raises one event per property.
        /// </summary>
        public void SetValues(CTIMP014Bluetooth_Exp_RxLEVEL timp014bluetooth_exp_rxlevel)
        {
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = timp014bluetooth_exp_rxlevel.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = timp014bluetooth_exp_rxlevel.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp014bluetooth_exp_rxlevel.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp014bluetooth_exp_rxlevel.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = timp014bluetooth_exp_rxlevel.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL;
            ID = timp014bluetooth_exp_rxlevel.ID;
            RmrLabel = timp014bluetooth_exp_rxlevel.RmrLabel;
            RmrType = timp014bluetooth_exp_rxlevel.RmrType;
        }
        
        public override bool Equals(object other)
        {
            // Compares all eight backing fields by value, including the ID and both Rmr strings;
            // string fields use C#'s ordinal == comparison.
            return other is CTIMP014Bluetooth_Exp_RxLEVEL &&
                   _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN
                && _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE
                && _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN
                && _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN
                && _TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL
                && _TIMP014Bluetooth_Exp_RxLEVEL.ID == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.ID
                && _TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel
                && _TIMP014Bluetooth_Exp_RxLEVEL.RmrType == ((CTIMP014Bluetooth_Exp_RxLEVEL)other)._TIMP014Bluetooth_Exp_RxLEVEL.RmrType
                ;
        }
        
        public override int GetHashCode() { return base.GetHashCode(); }
        
        public virtual bool IsValid()
        {
            return IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(_TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN)
                || IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(_TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE)
                || IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                || IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                || IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(_TIMP014Bluetooth_Exp_RxLEVEL.TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL)
                || IsValidID(_TIMP014Bluetooth_Exp_RxLEVEL.ID)
                || IsValidRmrLabel(_TIMP014Bluetooth_Exp_RxLEVEL.RmrLabel)
                || IsValidRmrType(_TIMP014Bluetooth_Exp_RxLEVEL.RmrType)
                ;
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "1," plus the ID, e.g. ID 7 gives "1,7,".
            string configBeginning = String.Format("{0},{1},", (ushort) 1, ID);
            // Delegates to the overload, which also accepts any other prefix for the same lines.
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each parameter becomes one CRLF-terminated line, prefix then "1,number,value",
            // appended to configString rather than replacing it. With ID 7 and gain -3.5 the first
            // line is "1,7,1,1,-3.5". Decimals use the invariant culture, so the separator is
            // always a dot.
            configString += string.Format(
                CultureInfo.InvariantCulture,
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort) 1,
                (ushort) 1,
                TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
            
            // Mute and the label are formatted without an explicit culture; a byte and a string
            // print the same either way.
            configString += string.Format(
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort) 1,
                (ushort) 2,
                TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
            
            configString += string.Format(
                CultureInfo.InvariantCulture,
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort) 1,
                (ushort) 5,
                TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
            
            configString += string.Format(
                CultureInfo.InvariantCulture,
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort) 1,
                (ushort) 6,
                TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
            
            configString += string.Format(
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort) 1,
                (ushort) 7,
                TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
            
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this replaces configString: ID 7 yields "1,7".
            configString = string.Format("{0},{1}", (ushort) 1, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring is cleared first, so a sub-block other than 1 or an unlisted parameter
            // number (0, 3, 4, 8 and up) leaves it empty.
            macrostring = string.Empty;
            var macrobeginnig = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if (subBlockNumber != 1
               )
            {
                return;
            }
            else
            {
                switch (parameterNumber)
                {
                    default:
                    {
                        return;
                    }
                    case 1:
                    {
                        // Result is just the prefix and the value: prefix "M" with gain -3.5 gives
                        // "M,-3.5".
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN);
                        break;
                    }
                    
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE);
                        break;
                    }
                    
                    case 5:
                    {
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    }
                    
                    case 6:
                    {
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    }
                    
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL);
                        break;
                    }
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the maximum sizes: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as "151"; it does
            // not depend on the current values.
            uint payloadLengthLocal = 0
                                      + TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
                                      + TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
                                      + TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
                                      + TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
                                      + TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
                                      + ID_MaxParameterSize
                                      ;
            
            payloadLength = string.Format("{0}", payloadLengthLocal);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order gain, mute, max gain, min gain, label, the same
            // order SetEPACommandPayload reads them. The third argument is the length of each
            // value's current-culture ToString().
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is NUL-padded to its 129-character width, since
            // SetEPACommandPayload always reads exactly 129 characters for it.
            payload += TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL.PadRight(129, '\0');
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // lenghtInBytes is a cursor passed by reference to each read. The label is taken from
            // wherever it stands after the four numeric fields.
            var lenghtInBytes = 0;
            
            // Parsed values go through the setters, so out-of-range numbers are clamped and
            // off-step ones ignored rather than reported.
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref lenghtInBytes, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a result outside 0..255; values from 3
            // to 255 are then clamped to 2 by the setter.
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lenghtInBytes, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref lenghtInBytes, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref lenghtInBytes, TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain
            // from the cursor. Trim('\0') strips the NUL padding from both ends.
            TIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring(lenghtInBytes, 129).Trim('\0');
            lenghtInBytes += 129;
        }
        
        /// <summary>
        /// Switching off suppresses every property event, including those from SetValues,
        /// SetDefaultValues and SetEPACommandPayload. Switching back on raises nothing for changes
        /// made meanwhile.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        protected bool IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_GAIN(decimal timp014bluetooth_exp_rxlevel_level_gain)
        {
            var r = true;
            
            // Works in thousandths as Int64: the range is -65000..20000 (the constants divide to
            // these) and the step is 500, i.e. 0.5. Convert.ToInt64 rounds the scaled value to the
            // nearest integer first. Example: -12.5 gives -12500, a multiple of 500, so it is
            // valid. 7.25 gives 7250, remainder 250, so it is invalid.
            if (Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_gain * 1000) < Convert.ToInt64(-65000000 / 1000) || Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_gain * 1000) > Convert.ToInt64(20000000 / 1000))
            {
                r = false;
            }
            else if (Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_gain * 1000) % Convert.ToInt64(500000 / 1000) != 0 && timp014bluetooth_exp_rxlevel_level_gain != 20.000M)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MUTE(byte timp014bluetooth_exp_rxlevel_level_mute)
        {
            var r = true;
            
            // For a byte, exactly 0, 1 and 2 pass; anything above 2 fails.
            if (timp014bluetooth_exp_rxlevel_level_mute < 0x00 || timp014bluetooth_exp_rxlevel_level_mute > 0x02)
            {
                r = false;
            }
            else if (timp014bluetooth_exp_rxlevel_level_mute % 1 != 0 && timp014bluetooth_exp_rxlevel_level_mute != 0x02)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp014bluetooth_exp_rxlevel_level_max_gain)
        {
            var r = true;
            
            // Same thousandths range and 500 step test as the gain check.
            if (Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65000000 / 1000) || Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20000000 / 1000))
            {
                r = false;
            }
            else if (Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_max_gain * 1000) % Convert.ToInt64(500000 / 1000) != 0 && timp014bluetooth_exp_rxlevel_level_max_gain != 20.000M)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp014bluetooth_exp_rxlevel_level_min_gain)
        {
            var r = true;
            
            // Same thousandths range and 500 step test as the gain check.
            if (Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65000000 / 1000) || Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20000000 / 1000))
            {
                r = false;
            }
            else if (Convert.ToInt64(timp014bluetooth_exp_rxlevel_level_min_gain * 1000) % Convert.ToInt64(500000 / 1000) != 0 && timp014bluetooth_exp_rxlevel_level_min_gain != 20.000M)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidTIMP014Bluetooth_Exp_RxLEVEL_LEVEL_LABEL(string timp014bluetooth_exp_rxlevel_level_label)
        {
            var r = true;
            
            // Null fails, and so does any length above 0x81 (129); an empty label passes.
            if (timp014bluetooth_exp_rxlevel_level_label == null || timp014bluetooth_exp_rxlevel_level_label.Length < 0x00000000 || timp014bluetooth_exp_rxlevel_level_label.Length > 0x00000081)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidID(UInt32 id)
        {
            var r = true;
            
            // Accepts 0 through 0xFFFFFF00, the same limit the ID setter clamps to.
            if (id < 0x00000000 || id > 0xFFFFFF00)
            {
                r = false;
            }
            else if (id % 1 != 0x00000000 && id != 0xFFFFFF00)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var r = true;
            
            // Null or longer than 255 characters fails; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0x00000000 || rmrlabel.Length > 0x000000FF)
            {
                r = false;
            }
            
            return r;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            var r = true;
            
            // Null or longer than 255 characters fails; an empty string passes.
            if (rmrtype == null || rmrtype.Length < 0x00000000 || rmrtype.Length > 0x000000FF)
            {
                r = false;
            }
            
            return r;
        }
        
        /// <summary>
        /// Raised by OnPropertyChanged with the property's name as a string.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks for subscribers, and checks _SendNotification again so the flag also silences
            // direct calls, e.g. from a derived class.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
