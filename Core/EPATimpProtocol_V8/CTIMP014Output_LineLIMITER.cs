using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{ 
    /// <summary>
    /// Line LIMITER definitions.
    /// </summary>
    public class CTIMP014Output_LineLIMITER : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are laid out in declaration order with no padding. Every setter and getter goes
        /// through this one struct instance.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Output_LineLIMITER
        {
            public byte TIMP014Output_LineLIMITER_LIMITER_ENABLE;
            public decimal TIMP014Output_LineLIMITER_LIMITER_THRESHOLD;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// This holds the stored state. Equals compares it directly, bypassing the property
        /// getters.
        /// </summary>
        STIMP014Output_LineLIMITER _TIMP014Output_LineLIMITER;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        /// <summary>
        /// Constructor.
        /// </summary>
        public CTIMP014Output_LineLIMITER()
        {
            // Starts both strings as empty rather than null, so neither string field is ever null,
            // even before the defaults run.
            _TIMP014Output_LineLIMITER.RmrLabel = string.Empty;
            _TIMP014Output_LineLIMITER.RmrType = string.Empty;
            // This goes through the property setters, so the defaults are clamped and validated
            // like any other assignment. No handler can be attached yet, so no event reaches
            // anyone.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="timp014output_linelimiter">CTIMP014Output_LineLIMITER object to initialize from.</param>
        public CTIMP014Output_LineLIMITER(CTIMP014Output_LineLIMITER timp014output_linelimiter)
            : this()
        {
            // The defaults are applied first by this(), and then every field is overwritten
            // through the setters. The copy therefore goes through the same clamping as a normal
            // assignment.
            SetValues(timp014output_linelimiter);
        }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014Output_LineLIMITER()
        {
        }
        /// <summary>
        /// The LIMITER_ENABLE property.
        /// Default value is 0.
        /// Valid range is 0 to 2.
        /// </summary>
        public byte TIMP014Output_LineLIMITER_LIMITER_ENABLE
        {
            get { return _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_ENABLE; }
            set
            {
                // Clamping and storing happen only when the value differs. The PropertyChanged
                // notification below fires even when the value is unchanged.
                if (value != _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_ENABLE)
                {
                    byte newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    
                    // only set value if it is different
                    if (IsValidTIMP014Output_LineLIMITER_LIMITER_ENABLE(newValue))
                    {
                        _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_ENABLE = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Output_LineLIMITER_LIMITER_ENABLE");
            }
        }
        /// <summary>
        /// The LIMITER_THRESHOLD property.
        /// Default value is 0.0.
        /// Valid range is -65.000 to 20.000 in increments of 0.5.
        /// </summary>
        public decimal TIMP014Output_LineLIMITER_LIMITER_THRESHOLD
        {
            get { return _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD; }
            set
            {
                // The value is clamped into -65 to 20 first. It is stored only if it also lies on
                // a 0.5 step. For example, 25 stores 20 and 1.5 stores 1.5. Assigning 1.3 leaves
                // the old value in place, but the notification still fires.
                if (value != _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD)
                {
                    decimal newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    if (newValue > 20.000M)
                    {
                        newValue = 20.000M;
                    }
                    
                    if (newValue < -65.000M)
                    {
                        newValue = -65.000M;
                    }
                    
                    // only set value if it is different
                    if (IsValidTIMP014Output_LineLIMITER_LIMITER_THRESHOLD(newValue))
                    {
                        _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Output_LineLIMITER_LIMITER_THRESHOLD");
            }
        }
        /// <summary>
        /// Block Number
        /// </summary>
        public uint ID
        {
            get { return _TIMP014Output_LineLIMITER.ID; }
            set
            {
                if (value != _TIMP014Output_LineLIMITER.ID)
                {
                    uint newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    if (newValue > 0xFFFFFF00)
                    {
                        newValue = 0xFFFFFF00;
                    }
                    
                    if (newValue < 0x00000000)
                    {
                        newValue = 0x00000000;
                    }
                    
                    // only set value if it is different
                    if (IsValidID(newValue))
                    {
                        _TIMP014Output_LineLIMITER.ID = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014Output_LineLIMITER.RmrLabel; }
            set
            {
                // A null or over-255-character string fails IsValidRmrLabel, so the previous label
                // is kept. The notification is still raised.
                if (value != _TIMP014Output_LineLIMITER.RmrLabel)
                {
                    string newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    // only set value if it is different
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014Output_LineLIMITER.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// RmrType
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014Output_LineLIMITER.RmrType; }
            set
            {
                // A null or over-255-character string fails IsValidRmrType, so the previous type
                // is kept. The notification is still raised.
                if (value != _TIMP014Output_LineLIMITER.RmrType)
                {
                    string newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    // only set value if it is different
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014Output_LineLIMITER.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Parameter Number for LIMITER_ENABLE
        /// </summary>
        public static uint TIMP014Output_LineLIMITER_LIMITER_ENABLE_ParameterNumber
        {
            // This parameter number is the one written after sub-block 7 in config lines and
            // matched in GetEPAMacroString.
            get { return 1; }
        }
        /// <summary>
        /// Max Parameter Size for LIMITER_ENABLE
        /// </summary>
        public static uint TIMP014Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize
        {
            // Three characters are reserved for this field in the command payload. They are read
            // back with the same width in SetEPACommandPayload.
            get { return 3; }
        }
        /// <summary>
        /// Property ID for LIMITER_ENABLE
        /// </summary>
        public static uint TIMP014Output_LineLIMITER_LIMITER_ENABLE_PropertyID
        {
            get { return 429; }
        }
        /// <summary>
        /// Parameter Number for LIMITER_THRESHOLD
        /// </summary>
        public static uint TIMP014Output_LineLIMITER_LIMITER_THRESHOLD_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Max Parameter Size for LIMITER_THRESHOLD
        /// </summary>
        public static uint TIMP014Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize
        {
            // Six characters are reserved for the threshold in the command payload. These widths
            // set the read offsets, so changing one shifts every later field.
            get { return 6; }
        }
        /// <summary>
        /// Property ID for LIMITER_THRESHOLD
        /// </summary>
        public static uint TIMP014Output_LineLIMITER_LIMITER_THRESHOLD_PropertyID
        {
            get { return 430; }
        }
        /// <summary>
        /// Parameter Number for ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Max Parameter Size for ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // ID takes no room in the command payload. It is still added into GetEPAPayloadLength
            // as zero.
            get { return 0; }
        }
        /// <summary>
        /// Property ID for ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        /// <summary>
        /// Parameter Number for RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Max Parameter Size for RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        /// <summary>
        /// Parameter Number for RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Max Parameter Size for RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 0x00010003; }
        }
        /// <summary>
        /// Set parameters to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Output_LineLIMITER_LIMITER_ENABLE = 0;
            TIMP014Output_LineLIMITER_LIMITER_THRESHOLD = 0.0M;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Set this object's values to those of the object that was passed to this method.
        /// </summary>
        /// <param name="timp014output_linelimiter">CTIMP014Output_LineLIMITER object to initialize from.</param>
        public void SetValues(CTIMP014Output_LineLIMITER timp014output_linelimiter)
        {
            // The fields are copied through the setters, so each copied value is validated again
            // on this object. Change notifications fire for every field when enabled.
            TIMP014Output_LineLIMITER_LIMITER_ENABLE = timp014output_linelimiter.TIMP014Output_LineLIMITER_LIMITER_ENABLE;
            TIMP014Output_LineLIMITER_LIMITER_THRESHOLD = timp014output_linelimiter.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD;
            ID = timp014output_linelimiter.ID;
            RmrLabel = timp014output_linelimiter.RmrLabel;
            RmrType = timp014output_linelimiter.RmrType;
        }
        /// <summary>
        /// Check for equality between this object and the object passed to the method.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014Output_LineLIMITER &&
                _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_ENABLE == ((CTIMP014Output_LineLIMITER)other)._TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_ENABLE &&
                _TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD == ((CTIMP014Output_LineLIMITER)other)._TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD &&
                _TIMP014Output_LineLIMITER.ID == ((CTIMP014Output_LineLIMITER)other)._TIMP014Output_LineLIMITER.ID &&
                _TIMP014Output_LineLIMITER.RmrLabel == ((CTIMP014Output_LineLIMITER)other)._TIMP014Output_LineLIMITER.RmrLabel &&
                _TIMP014Output_LineLIMITER.RmrType == ((CTIMP014Output_LineLIMITER)other)._TIMP014Output_LineLIMITER.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Compare fields to field validity criteria and report validity..
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP014Output_LineLIMITER_LIMITER_ENABLE(_TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_ENABLE) ||
                IsValidTIMP014Output_LineLIMITER_LIMITER_THRESHOLD(_TIMP014Output_LineLIMITER.TIMP014Output_LineLIMITER_LIMITER_THRESHOLD) ||
                IsValidID(_TIMP014Output_LineLIMITER.ID) ||
                IsValidRmrLabel(_TIMP014Output_LineLIMITER.RmrLabel) ||
                IsValidRmrType(_TIMP014Output_LineLIMITER.RmrType));
        }
        /// <summary>
        /// The prefix is the block type 7 followed by the block ID. For ID 5 the prefix is "7,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// This appends to configString and does not replace it, so the caller must pass in an
        /// empty string for a single block. With ID 5, enable 1 and threshold -10.5, it appends
        /// "7,5,7,1,1\r\n7,5,7,2,-10.5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, TIMP014Output_LineLIMITER_LIMITER_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, TIMP014Output_LineLIMITER_LIMITER_THRESHOLD);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString, unlike GetEPAConfigString, which appends. For ID 5 the
            // result is "7,5".
            configString = string.Format("{0},{1}", (ushort)7, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any sub-block other than 7, or any parameter other than 1 or 2, leaves macrostring
            // empty.
            macrostring = String.Empty;
            string newPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 7)
            {
                switch (parameterNumber)
                {
                    case 1: // LIMITER_ENABLE
                        // The output is just prefix and value, with no sub-block or parameter
                        // inserted. For prefix "P" and enable 1, the output is "P,1".
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineLIMITER_LIMITER_ENABLE);
                        break;
                    case 2: // LIMITER_THRESHOLD
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineLIMITER_LIMITER_THRESHOLD);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3 + 6 + 0 = 9 characters, which matches the two fields written by
            // GetEPACommandPayload.
            uint totalLength = TIMP014Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize + TIMP014Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }
        /// <summary>
        /// The payload is appended to, enable first and then threshold. SetEPACommandPayload must
        /// read the fields in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLIMITER_LIMITER_ENABLE, TIMP014Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize, TIMP014Output_LineLIMITER_LIMITER_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLIMITER_LIMITER_THRESHOLD, TIMP014Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize, TIMP014Output_LineLIMITER_LIMITER_THRESHOLD.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // payloadIndex advances through the string as each fixed-width field is consumed. The
            // enable field starts at 0 and the threshold starts 3 characters later.
            int payloadIndex = 0;
            // Convert.ToByte throws OverflowException for a decoded number outside 0 to 255.
            // Values from 3 to 255 are clamped to 2 by the setter.
            TIMP014Output_LineLIMITER_LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize));
            TIMP014Output_LineLIMITER_LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize);
        }
        /// <summary>
        /// When this is false, setters still store their values but raise no PropertyChanged
        /// events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Check for LIMITER_ENABLE to be between 0 and 2 and is an increment of 1
        /// </summary>
        protected bool IsValidTIMP014Output_LineLIMITER_LIMITER_ENABLE(byte timp014output_linelimiter_limiter_enable)
        {
            bool isValid = true;
            if ((timp014output_linelimiter_limiter_enable < 0) || (timp014output_linelimiter_limiter_enable > 2))
            {
                isValid = false;
            }
            else if ((timp014output_linelimiter_limiter_enable % 1 != 0) && timp014output_linelimiter_limiter_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Check for LIMITER_THRESHOLD to be between -65.000 and 20.000 and is an increment of 0.5
        /// </summary>
        protected bool IsValidTIMP014Output_LineLIMITER_LIMITER_THRESHOLD(decimal timp014output_linelimiter_limiter_threshold)
        {
            bool isValid = true;
            // The threshold is scaled to thousandths so the range and step can be tested as
            // integers. For example, -10.5 becomes -10500, and -10500 % 500 is 0, so the value is
            // valid. Convert.ToInt64 rounds any digits finer than a thousandth.
            if ((Convert.ToInt64(timp014output_linelimiter_limiter_threshold * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(timp014output_linelimiter_limiter_threshold * 1000) > Convert.ToInt64(20.000M * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp014output_linelimiter_limiter_threshold * 1000) % Convert.ToInt64(0.5M * 1000) != 0) && timp014output_linelimiter_limiter_threshold != 20.000M)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Check for  to be between 0x00000000 and 0xFFFFFF00 and is an increment of 1
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0x00000000) || (id > 0xFFFFFF00))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && id != 0xFFFFFF00)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Check for RmrLabel to be between 0 characters and 255 characters
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // An empty string passes. Only null or more than 255 characters fails.
            if ( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Check for RmrType to be between 0 characters and 255 characters
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ( (rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255) )
            {
                isValid = false;
            }
            return isValid;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only while there is a subscriber and notification is enabled.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
