/*
 * Holds three one-byte settings (MODE, TIMEOUT, ENABLE), a numeric ID and two strings, and turns
 * the three settings into the text forms used by the EPA methods and back. Each public setter
 * clamps the incoming value to its range and checks it with the matching IsValid method. It then
 * stores the value in a private struct and raises PropertyChanged unless notifications are
 * switched off. Defaults, copies and parsed payloads all go through those same setters, so they
 * get the same clamping. The config, macro and payload methods read only the three settings,
 * always in the order mode, timeout, enable, under sub-block 4 with parameter numbers 1 to 3.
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
    /// Implements INotifyPropertyChanged so that listeners are told about each property assignment
    /// made through the public setters.
    /// </summary>
    public class CTIMP017GPIO_ExpLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout packed to one byte; it holds the stored value behind every public
        /// property.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1,CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017GPIO_ExpLOCATE
        {
            public byte TIMP017GPIO_ExpLOCATE_LOCATE_MODE;
            public byte TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT;
            public byte TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #region Members
        /// <summary>
        /// All getters read from this struct, and Equals compares it field by field with another
        /// instance's struct.
        /// </summary>
        private STIMP017GPIO_ExpLOCATE _TIMP017GPIO_ExpLOCATE;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged; SetSendNotification is the
        /// only shown way to change it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs because a fresh struct holds
        /// null strings. SetDefaultValues then assigns every value through the public setters.
        /// </summary>
        public CTIMP017GPIO_ExpLOCATE()
        {
            _TIMP017GPIO_ExpLOCATE.RmrLabel = string.Empty;
            _TIMP017GPIO_ExpLOCATE.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first, then SetValues copies each value through the setters,
        /// so the copy is clamped and validated again. A null argument throws when SetValues reads
        /// its first property.
        /// </summary>
        public CTIMP017GPIO_ExpLOCATE(CTIMP017GPIO_ExpLOCATE timp017gpio_explocate) : this()
        {
            SetValues(timp017gpio_explocate);
        }

        ~CTIMP017GPIO_ExpLOCATE()
        {
        }

        #region CSP-DefinedProperties

        public byte TIMP017GPIO_ExpLOCATE_LOCATE_MODE
        {
            get { return _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_MODE; }
            set
            {
                // Work happens only when the value differs: it is clamped to 0..1 (5 becomes 1)
                // and stored only if the validator accepts it. The change event below is raised
                // even when the value was equal, as long as notifications are on.
                if (value != _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_MODE)
                {
                    byte enumvalue = value;
                    if (enumvalue > 1)
                    {
                         enumvalue = 1;
                    }
                    else if (enumvalue < 0)
                    {
                         enumvalue = 0;
                    }
                    if (IsValidTIMP017GPIO_ExpLOCATE_LOCATE_MODE(enumvalue))
                    {
                        _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_MODE = enumvalue;
                    }
                }
                if(_SendNotification)
                { 
                    OnPropertyChanged("TIMP017GPIO_ExpLOCATE_LOCATE_MODE");
                }
            }
        }
        
        public byte TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT; }
            set
            {
                if (value != _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT)
                {
                    byte enumvalue = value;
                    // The value is pulled to the nearest bound of 1..60 rather than rejected: 0
                    // becomes 1 and 200 becomes 60.
                    if (enumvalue > 60)
                    {
                         enumvalue = 60;
                    }
                    else if (enumvalue < 1)
                    {
                         enumvalue = 1;
                    }
                    if (IsValidTIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT(enumvalue))
                    {
                        _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT = enumvalue;
                    }
                }
                if(_SendNotification)
                { 
                    OnPropertyChanged("TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT");
                }
            }
        }
        
        public byte TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE; }
            set
            {
                if (value != _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE)
                {
                    byte enumvalue = value;
                    // Uses the same 0..1 clamp as MODE, so 2 is stored as 1.
                    if (enumvalue > 1)
                    {
                         enumvalue = 1;
                    }
                    else if (enumvalue < 0)
                    {
                         enumvalue = 0;
                    }
                    if (IsValidTIMP017GPIO_ExpLOCATE_LOCATE_ENABLE(enumvalue))
                    {
                        _TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE = enumvalue;
                    }
                }
                if(_SendNotification)
                { 
                    OnPropertyChanged("TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE");
                }
            }
        }
        
        public uint ID
        {
            get { return _TIMP017GPIO_ExpLOCATE.ID; }
            set
            {
                if (value != _TIMP017GPIO_ExpLOCATE.ID)
                {
                    uint enumvalue = value;
                    // Values above 4294967040 are pulled down to it, so 4294967295 is stored as
                    // 4294967040.
                    if (enumvalue > 4294967040u)
                    {
                         enumvalue = 4294967040u;
                    }
                    else if (enumvalue < 0u)
                    {
                         enumvalue = 0u;
                    }
                    if (IsValidID(enumvalue))
                    {
                        _TIMP017GPIO_ExpLOCATE.ID = enumvalue;
                    }
                }
                if(_SendNotification)
                { 
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get { return _TIMP017GPIO_ExpLOCATE.RmrLabel; }
            set
            {
                if (value != _TIMP017GPIO_ExpLOCATE.RmrLabel)
                {
                    string enumvalue = value;
                    
                    // A null label or one longer than 255 characters fails validation and is
                    // dropped without error, leaving the old value, yet the notification below
                    // still fires.
                    if(IsValidRmrLabel(enumvalue))
                    {
                        _TIMP017GPIO_ExpLOCATE.RmrLabel = enumvalue;
                    }
                }
                if(_SendNotification)
                { 
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        public string RmrType
        {
            get { return _TIMP017GPIO_ExpLOCATE.RmrType; }
            set
            {
                if (value != _TIMP017GPIO_ExpLOCATE.RmrType)
                {
                    string enumvalue = value;
                    
                    // Same rule as RmrLabel: null or over-255-character text keeps the previous
                    // type.
                    if(IsValidRmrType(enumvalue))
                    {
                        _TIMP017GPIO_ExpLOCATE.RmrType = enumvalue;
                    }
                }
                if(_SendNotification)
                { 
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        #endregion

        #region CSP_Read-Only

        /// <summary>
        /// Parameter numbers 1 to 3 match the fourth field written by GetEPAConfigString and the
        /// case labels in GetEPAMacroString. MaxParameterSize sets the width each value gets in the
        /// command payload.
        /// </summary>
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_MODE_ParameterNumber
        {
            get { return 1u; }
        }
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize
        {
            get { return 3u; }
        }
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_MODE_PropertyID
        {
            get { return 2600u;}
        }
        
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get { return 2u; }
        }
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            get { return 5u; }
        }
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get { return 2601u;}
        }
        
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get { return 3u; }
        }
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            get { return 3u; }
        }
        public static uint TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE_PropertyID
        {
            get { return 2602u;}
        }
        
        /// <summary>
        /// ID and the two strings have parameter number and size 0, so they add nothing to the
        /// payload length and are not written to any payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0u; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0u; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480u;}
        }
        
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0u; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0u; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538u;}
        }
        
        public static uint RmrType_ParameterNumber
        {
            get { return 0u; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0u; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539u;}
        }
        #endregion

        #region Methods
        /// <summary>
        /// Assigns through the setters, so each default is clamped and validated and may raise
        /// PropertyChanged. The timeout default of 30 lies inside its 1..60 range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017GPIO_ExpLOCATE_LOCATE_MODE = 0; //value should be 0.
            TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT = 30; //value should be 30.
            TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE = 0; //value should be 0.
            ID = 0; //value should be 0.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters, so each assignment can raise its own
        /// PropertyChanged event while notifications are on.
        /// </summary>
        public void SetValues(CTIMP017GPIO_ExpLOCATE timp017gpio_explocate)
        {
            TIMP017GPIO_ExpLOCATE_LOCATE_MODE = timp017gpio_explocate.TIMP017GPIO_ExpLOCATE_LOCATE_MODE;
            TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT = timp017gpio_explocate.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT;
            TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE = timp017gpio_explocate.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE;
            ID = timp017gpio_explocate.ID;
            RmrLabel = timp017gpio_explocate.RmrLabel;
            RmrType = timp017gpio_explocate.RmrType;
		}

        /// <summary>
        /// Returns false for null or any other type. Otherwise all six stored values must match,
        /// with the strings compared by content through ==.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP017GPIO_ExpLOCATE))
            {
                return false;
            }

            return (_TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_MODE == ((CTIMP017GPIO_ExpLOCATE)other)._TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_MODE) &&
                (_TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP017GPIO_ExpLOCATE)other)._TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT) &&
                (_TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE == ((CTIMP017GPIO_ExpLOCATE)other)._TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE) &&
                (_TIMP017GPIO_ExpLOCATE.ID == ((CTIMP017GPIO_ExpLOCATE)other)._TIMP017GPIO_ExpLOCATE.ID) &&
                (_TIMP017GPIO_ExpLOCATE.RmrLabel == ((CTIMP017GPIO_ExpLOCATE)other)._TIMP017GPIO_ExpLOCATE.RmrLabel) &&
                (_TIMP017GPIO_ExpLOCATE.RmrType == ((CTIMP017GPIO_ExpLOCATE)other)._TIMP017GPIO_ExpLOCATE.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so this returns true as soon as any one field passes its
        /// check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP017GPIO_ExpLOCATE_LOCATE_MODE(_TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_MODE) ||
                IsValidTIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT(_TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT) ||
                IsValidTIMP017GPIO_ExpLOCATE_LOCATE_ENABLE(_TIMP017GPIO_ExpLOCATE.TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE) ||
                IsValidID(_TIMP017GPIO_ExpLOCATE.ID) ||
                IsValidRmrLabel(_TIMP017GPIO_ExpLOCATE.RmrLabel) ||
                IsValidRmrType(_TIMP017GPIO_ExpLOCATE.RmrType);
        }

        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," and passes it on. With ID 7, mode 0, timeout 30 and
        /// enable 0 this appends "4,7,4,1,0", "4,7,4,2,30" and "4,7,4,3,0", each ending in CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)4, ID.ToString());
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so a caller can collect several blocks in one string.
        /// configBeginning is placed unchanged before each of the three lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)4, (UInt16)1, TIMP017GPIO_ExpLOCATE_LOCATE_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)4, (UInt16)2, TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT);
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)4, (UInt16)3, TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE);
		}

        /// <summary>
        /// Replaces configString instead of appending to it; ID 7 gives "4,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)4, ID.ToString());
		}

        /// <summary>
        /// The result starts empty, so a sub-block other than 4 or a parameter outside 1 to 3
        /// yields an empty string. Prefix "P", sub-block 4, parameter 2 and timeout 30 give "P,30".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string epaMacro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 4)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017GPIO_ExpLOCATE_LOCATE_MODE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths 3 + 5 + 3 + 0 = 11 and returns "11", whatever the current values
        /// are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLen =  TIMP017GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize + TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize + TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLen);
        }
        /// <summary>
        /// Appends the three settings in the order mode, timeout, enable. Each is passed to
        /// C1Packet with its maximum size and the digit count of its decimal text.
        /// SetEPACommandPayload has to read them back in the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpLOCATE_LOCATE_MODE, TIMP017GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017GPIO_ExpLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT, TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE, TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The offset is passed by ref to each read, so every call continues where the previous
            // field ended; reordering these lines would read fields from the wrong positions.
            int nPayloadOffset = 0;
            // Convert.ToByte throws if the parsed number does not fit in 0..255. A value that fits
            // is then clamped by the setter, so a timeout of 0 is stored as 1.
            TIMP017GPIO_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPayloadOffset, TIMP017GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPayloadOffset, TIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPayloadOffset, TIMP017GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// With false, both the setters and OnPropertyChanged skip raising events, but the stored
        /// values still change.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Accepts 0 and 1 and rejects anything above 1, the same bounds the MODE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpLOCATE_LOCATE_MODE(byte timp017gpio_explocate_locate_mode)
        {
            bool isValid = true;
            if (timp017gpio_explocate_locate_mode < 0 || timp017gpio_explocate_locate_mode > 1)
            {
                isValid = false;
            }
            else if ((timp017gpio_explocate_locate_mode) % 1 != 0 &&
                     (timp017gpio_explocate_locate_mode != 1)) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 1 through 60, the same bounds the TIMEOUT setter clamps to, so a clamped value
        /// always passes.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpLOCATE_LOCATE_TIMEOUT(byte timp017gpio_explocate_locate_timeout)
        {
            bool isValid = true;
            if (timp017gpio_explocate_locate_timeout < 1 || timp017gpio_explocate_locate_timeout > 60)
            {
                isValid = false;
            }
            else if ((timp017gpio_explocate_locate_timeout - 1) % 1 != 0 &&
                     (timp017gpio_explocate_locate_timeout != 60)) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 and 1, matching the ENABLE clamp.
        /// </summary>
        protected bool IsValidTIMP017GPIO_ExpLOCATE_LOCATE_ENABLE(byte timp017gpio_explocate_locate_enable)
        {
            bool isValid = true;
            if (timp017gpio_explocate_locate_enable < 0 || timp017gpio_explocate_locate_enable > 1)
            {
                isValid = false;
            }
            else if ((timp017gpio_explocate_locate_enable) % 1 != 0 &&
                     (timp017gpio_explocate_locate_enable != 1)) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts any uint up to 4294967040, matching the clamp in the ID setter.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id) % 1 != 0 &&
                     (id != 4294967040)) 
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Uses the same null and 255-character limit as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Property Changed Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled, with
        /// this instance as the sender.
        /// </summary>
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
