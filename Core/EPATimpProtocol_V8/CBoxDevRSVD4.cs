using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one reserved box-device entry (type number 4). Setters reject invalid values silently
    /// and keep the old value. They raise PropertyChanged whenever notifications are on, even when
    /// nothing was stored.
    /// </summary>
    public class CBoxDevRSVD4 : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no events. SetSendNotification toggles
        /// it.
        /// </summary>
        protected bool _SendNotification = true;

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevRSVD4
        {
            public string RSVD4_RESERVED;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        private SBoxDevRSVD4 _BoxDevRSVD4;
        /// <summary>
        /// The string fields are set to empty before SetDefaultValues runs. This way the setters
        /// compare against non-null values from the first call.
        /// </summary>
        public CBoxDevRSVD4()
        {
            _BoxDevRSVD4.RSVD4_RESERVED = string.Empty;
            _BoxDevRSVD4.RmrLabel = string.Empty;
            _BoxDevRSVD4.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so the copy starts from defaults. Each copied value then passes
        /// through the setters and their validation. A null argument throws NullReferenceException.
        /// </summary>
        public CBoxDevRSVD4(CBoxDevRSVD4 boxdevrsvd4) : this()
        {
            SetValues(boxdevrsvd4);
        }

        ~CBoxDevRSVD4()
        {
        }

        #region "Properties"
        public string RSVD4_RESERVED
        {
            get { return _BoxDevRSVD4.RSVD4_RESERVED; }
            // Only an empty string passes IsValidRSVD4_RESERVED, so this field stays empty. Null
            // or any non-empty text is ignored.
            set 
            { 
                if( value != _BoxDevRSVD4.RSVD4_RESERVED )
                {
                    string newValue = value;
                    if (IsValidRSVD4_RESERVED(newValue))
                    {
                        _BoxDevRSVD4.RSVD4_RESERVED = newValue;
                    }
                }
                
                // Raised even when the value was equal or rejected, so listeners may get a change
                // notice without any change.
                if( _SendNotification )
                {
                    OnPropertyChanged("RSVD4_RESERVED");
                }
            }
        }

        /// <summary>
        /// ID of the RMR
        /// </summary>
        public UInt32 ID
        {
            get { return _BoxDevRSVD4.ID; }
            // Values above 0xFFFFFF00 are clamped rather than rejected. For example, 0xFFFFFFFF is
            // stored as 0xFFFFFF00.
            set 
            {
                if (value != _BoxDevRSVD4.ID)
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
                        _BoxDevRSVD4.ID = newValue;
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
            get { return _BoxDevRSVD4.RmrLabel; }
            // Null or text longer than 255 characters is ignored and the old label kept. A
            // 255-character label is accepted.
            set 
            { 
                if( value != _BoxDevRSVD4.RmrLabel )
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _BoxDevRSVD4.RmrLabel = newValue;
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
            get { return _BoxDevRSVD4.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters is ignored.
            set 
            { 
                if( value != _BoxDevRSVD4.RmrType )
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _BoxDevRSVD4.RmrType = newValue;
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
        public static UInt32 RSVD4_RESERVED_ParameterNumber { get { return 1; } }
        public static UInt32 RSVD4_RESERVED_MaxParameterSize { get { return 0;} }
        public static UInt32 RSVD4_RESERVED_PropertyID { get { return 4470;} }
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
            RSVD4_RESERVED = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets type properties to values of another type object.
        /// </summary>
        /// <param name="boxdevrsvd4">A reference to another type object.</param>
        public void SetValues(CBoxDevRSVD4 boxdevrsvd4)
        {
            RSVD4_RESERVED = boxdevrsvd4.RSVD4_RESERVED;
            ID = boxdevrsvd4.ID;
            RmrLabel = boxdevrsvd4.RmrLabel;
            RmrType = boxdevrsvd4.RmrType;
        }

        /// <summary>
        /// Compares all four stored fields by value. The other object must be a CBoxDevRSVD4.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDevRSVD4
                && _BoxDevRSVD4.RSVD4_RESERVED == ((CBoxDevRSVD4)other)._BoxDevRSVD4.RSVD4_RESERVED
                && _BoxDevRSVD4.ID == ((CBoxDevRSVD4)other)._BoxDevRSVD4.ID
                && _BoxDevRSVD4.RmrLabel == ((CBoxDevRSVD4)other)._BoxDevRSVD4.RmrLabel
                && _BoxDevRSVD4.RmrType == ((CBoxDevRSVD4)other)._BoxDevRSVD4.RmrType;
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
            return IsValidRSVD4_RESERVED(_BoxDevRSVD4.RSVD4_RESERVED)
                || IsValidID(_BoxDevRSVD4.ID)
                || IsValidRmrLabel(_BoxDevRSVD4.RmrLabel)
                || IsValidRmrType(_BoxDevRSVD4.RmrType);
        }

        /// <summary>
        /// Builds the prefix "type,ID,". For example, ID 17 gives "4,17,". It then passes the
        /// prefix to the two-argument overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)4, ID);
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
            // Overwrites configString with no trailing comma. For example, ID 17 gives "4,17".
            configString = string.Format("{0},{1}", (UInt16)4, ID);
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
            if (4 == subBlockNumber)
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
            UInt32 length = RSVD4_RESERVED_MaxParameterSize 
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
            payload += RSVD4_RESERVED;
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
        protected bool IsValidRSVD4_RESERVED(string rsvd4_reserved)
        {
            bool isValid = true;
            if (rsvd4_reserved == null
                || rsvd4_reserved.Length < 0
                || rsvd4_reserved.Length > 0)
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
