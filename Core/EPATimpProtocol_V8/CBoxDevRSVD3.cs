using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one reserved box-device entry (type number 3). Setters reject invalid values silently
    /// and keep the old value. They raise PropertyChanged whenever notifications are on, even when
    /// nothing was stored.
    /// </summary>
    public class CBoxDevRSVD3 : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no events. SetSendNotification toggles
        /// it.
        /// </summary>
        protected bool _SendNotification = true;

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevRSVD3
        {
            public string RSVD3_RESERVED;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        private SBoxDevRSVD3 _BoxDevRSVD3;
        /// <summary>
        /// The string fields are set to empty before SetDefaultValues runs. This way the setters
        /// compare against non-null values from the first call.
        /// </summary>
        public CBoxDevRSVD3()
        {
            _BoxDevRSVD3.RSVD3_RESERVED = string.Empty;
            _BoxDevRSVD3.RmrLabel = string.Empty;
            _BoxDevRSVD3.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so the copy starts from defaults. Each copied value then passes
        /// through the setters and their validation. A null argument throws NullReferenceException.
        /// </summary>
        public CBoxDevRSVD3(CBoxDevRSVD3 boxdevrsvd3) : this()
        {
            SetValues(boxdevrsvd3);
        }

        ~CBoxDevRSVD3()
        {
        }

        #region "Properties"
        public string RSVD3_RESERVED
        {
            get { return _BoxDevRSVD3.RSVD3_RESERVED; }
            // Only an empty string passes IsValidRSVD3_RESERVED, so this field stays empty. Null
            // or any non-empty text is ignored.
            set 
            { 
                if( value != _BoxDevRSVD3.RSVD3_RESERVED )
                {
                    string newValue = value;
                    if (IsValidRSVD3_RESERVED(newValue))
                    {
                        _BoxDevRSVD3.RSVD3_RESERVED = newValue;
                    }
                }
                
                // Raised even when the value was equal or rejected, so listeners may get a change
                // notice without any change.
                if( _SendNotification )
                {
                    OnPropertyChanged("RSVD3_RESERVED");
                }
            }
        }

        /// <summary>
        /// ID of the RMR
        /// </summary>
        public UInt32 ID
        {
            get { return _BoxDevRSVD3.ID; }
            // Values above 0xFFFFFF00 are clamped rather than rejected. For example, 0xFFFFFFFF is
            // stored as 0xFFFFFF00.
            set 
            {
                if (value != _BoxDevRSVD3.ID)
                {
                    UInt32 newValue = value;
    
                    if (newValue > 0xFFFFFF00)
                    {
                        newValue = 0xFFFFFF00;                    
                    }
    
                    if (newValue < 0)
                    {
                        newValue = 0;                    
                    }
    
                    if (IsValidID(newValue))
                    {
                        _BoxDevRSVD3.ID = newValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label of the RMR
        /// </summary>
        public string RmrLabel
        {
            get { return _BoxDevRSVD3.RmrLabel; }
            // Null or text longer than 255 characters is ignored and the old label kept. A
            // 255-character label is accepted.
            set 
            { 
                if( value != _BoxDevRSVD3.RmrLabel )
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _BoxDevRSVD3.RmrLabel = newValue;
                    }
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Type of the RMR 
        /// </summary>
        public string RmrType
        {
            get { return _BoxDevRSVD3.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters is ignored.
            set 
            { 
                if( value != _BoxDevRSVD3.RmrType )
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _BoxDevRSVD3.RmrType = newValue;
                    }
                }
                
                if( _SendNotification )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #region parameter Attributes
        /// <summary>
        /// Static protocol metadata, the same for every instance. Only the reserved field has
        /// parameter number 1.
        /// </summary>
        public static UInt32 RSVD3_RESERVED_ParameterNumber { get { return 1; } }
        public static UInt32 RSVD3_RESERVED_MaxParameterSize { get { return 0;} }
        public static UInt32 RSVD3_RESERVED_PropertyID { get { return 4469;} }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0;} }
        public static UInt32 ID_PropertyID { get { return 5480;} }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0;} }
        public static UInt32 RmrLabel_PropertyID { get { return 65538;} }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0;} }
        public static UInt32 RmrType_PropertyID { get { return 65539;} }
        #endregion

        #endregion
        #region methods

        /// <summary>
        /// Sets type properties to initial values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            RSVD3_RESERVED = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets type properties to values of another type object.
        /// </summary>
        /// <param name="boxdevrsvd3">A reference to another type object.</param>
        public void SetValues(CBoxDevRSVD3 boxdevrsvd3)
        {
            RSVD3_RESERVED = boxdevrsvd3.RSVD3_RESERVED;
            ID = boxdevrsvd3.ID;
            RmrLabel = boxdevrsvd3.RmrLabel;
            RmrType = boxdevrsvd3.RmrType;
        }

        /// <summary>
        /// Compares all four stored fields by value. The other object must be a CBoxDevRSVD3.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDevRSVD3
                && _BoxDevRSVD3.RSVD3_RESERVED == ((CBoxDevRSVD3)other)._BoxDevRSVD3.RSVD3_RESERVED
                && _BoxDevRSVD3.ID == ((CBoxDevRSVD3)other)._BoxDevRSVD3.ID
                && _BoxDevRSVD3.RmrLabel == ((CBoxDevRSVD3)other)._BoxDevRSVD3.RmrLabel
                && _BoxDevRSVD3.RmrType == ((CBoxDevRSVD3)other)._BoxDevRSVD3.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the attribute values.
        /// </summary>
        /// <returns>Return true if some attribute has a valid value.</returns>
        public virtual bool IsValid()
        {
            return IsValidRSVD3_RESERVED(_BoxDevRSVD3.RSVD3_RESERVED)
                || IsValidID(_BoxDevRSVD3.ID)
                || IsValidRmrLabel(_BoxDevRSVD3.RmrLabel)
                || IsValidRmrType(_BoxDevRSVD3.RmrType);
        }

        /// <summary>
        /// Builds the prefix "type,ID,". For example, ID 17 gives "3,17,". It then passes the
        /// prefix to the two-argument overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Create the EPA 'config' command string of this type.
        /// </summary>
        /// <param name="configString">Refers to the string where the command will be created.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Create the EPA 'config' command string of this type for group categories
        /// </summary>
        /// <param name="configString">Refers to the string where the command will be created.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with no trailing comma. For example, ID 17 gives "3,17".
            configString = string.Format("{0},{1}", (UInt16)3, ID);
        }
        
        /// <summary>
        /// Create the EPA macro command string of this type to be sent to the EPA during the macroing
        /// </summary>
        /// <param name="prefix">The prefix indicate to EPA what the device (reader/RMR)
        /// that has to process this command.</param>
        /// <param name="subBlockNumber">Subblock of Command</param>
        /// <param name="parameterNumber">If 0, the complete command is returned.
        /// Otherwise, only the command part with this number is returned.</param>
        /// <param name="macrostring">Refers to the string where the command will be created.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is always reset first, so callers never see a previous command.
            macrostring = string.Empty;
            string position = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (3 == subBlockNumber)
            {

            }
        }

        /// <summary>
        /// Get EPA Payload length of this type.
        /// </summary>
        /// <param name="payloadLength">Refers to the string where the Payload length will be created.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Both sizes are 0, so the length is always "0".
            UInt32 length = RSVD3_RESERVED_MaxParameterSize 
                + ID_MaxParameterSize; 
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Get EPA Command Payload for this type to be given to device request parameters.
        /// </summary>
        /// <param name="payload">Refers to the string where the payload will be appended.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the reserved field. The setter only keeps an empty string, so the payload is
            // unchanged.
            payload += RSVD3_RESERVED;
        }

        /// <summary>
        /// Set Command Payload for this type to be used to get set device parameters payload in EPA.
        /// </summary>
        /// <param name="payload">Refers to the string that is parsed to payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        /// <summary>
        /// Default true. Pass false to batch several assignments without events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion 
        #region verifying helper methods
        /// <summary>
        /// Accepts only an empty, non-null string.
        /// </summary>
        protected bool IsValidRSVD3_RESERVED(string rsvd3_reserved)
        {
            bool isValid = true;
            if (rsvd3_reserved == null
                || rsvd3_reserved.Length < 0
                || rsvd3_reserved.Length > 0)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
                        
            bool isValid = true;            
            if (id < 0 || id > 0xFFFFFF00)            
            {
                isValid = false;            
            }            
            else if ( (id % 1) != 0 && id != 0xFFFFFF00) 
            {
                isValid = false;            
            }
                                
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 255 characters. Null fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Requires both a subscriber and notifications on.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion
    }
}
