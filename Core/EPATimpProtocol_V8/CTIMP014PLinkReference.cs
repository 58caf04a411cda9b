using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{ 
    /// <summary>
    /// Link reference.
    /// </summary>
    public class CTIMP014PLinkReference : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are laid out in declaration order with no padding. This holds all stored state
        /// for the link reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014PLinkReference
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        STIMP014PLinkReference _TIMP014PLinkReference;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        /// <summary>
        /// Constructor.
        /// </summary>
        public CTIMP014PLinkReference()
        {
            // Starts both strings as empty rather than null, so neither string field is ever null,
            // even before the defaults run.
            _TIMP014PLinkReference.RmrLabel = string.Empty;
            _TIMP014PLinkReference.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="timp014plinkreference">CTIMP014PLinkReference object to initialize from.</param>
        public CTIMP014PLinkReference(CTIMP014PLinkReference timp014plinkreference)
            : this()
        {
            // The defaults are applied by this() first, and then each field is copied through its
            // validating setter.
            SetValues(timp014plinkreference);
        }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014PLinkReference()
        {
        }
        /// <summary>
        /// Block Number
        /// </summary>
        public uint ID
        {
            get { return _TIMP014PLinkReference.ID; }
            set
            {
                // Clamping and storing happen only when the value differs. The notification below
                // fires either way.
                if (value != _TIMP014PLinkReference.ID)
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
                        _TIMP014PLinkReference.ID = newValue;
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
            get { return _TIMP014PLinkReference.RmrLabel; }
            set
            {
                // A null or over-255-character label is not stored. The notification is still
                // raised.
                if (value != _TIMP014PLinkReference.RmrLabel)
                {
                    string newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    // only set value if it is different
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014PLinkReference.RmrLabel = newValue;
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
            get { return _TIMP014PLinkReference.RmrType; }
            set
            {
                // A null or over-255-character type is not stored. The notification is still
                // raised.
                if (value != _TIMP014PLinkReference.RmrType)
                {
                    string newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    // only set value if it is different
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014PLinkReference.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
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
            // ID contributes nothing to the payload, so GetEPAPayloadLength reports 0 for this
            // block.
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
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Set this object's values to those of the object that was passed to this method.
        /// </summary>
        /// <param name="timp014plinkreference">CTIMP014PLinkReference object to initialize from.</param>
        public void SetValues(CTIMP014PLinkReference timp014plinkreference)
        {
            // Each field is copied through its setter, so it is validated again and raises change
            // notifications when these are enabled.
            ID = timp014plinkreference.ID;
            RmrLabel = timp014plinkreference.RmrLabel;
            RmrType = timp014plinkreference.RmrType;
        }
        /// <summary>
        /// Check for equality between this object and the object passed to the method.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014PLinkReference &&
                _TIMP014PLinkReference.ID == ((CTIMP014PLinkReference)other)._TIMP014PLinkReference.ID &&
                _TIMP014PLinkReference.RmrLabel == ((CTIMP014PLinkReference)other)._TIMP014PLinkReference.RmrLabel &&
                _TIMP014PLinkReference.RmrType == ((CTIMP014PLinkReference)other)._TIMP014PLinkReference.RmrType);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _TIMP014PLinkReference.ID.GetHashCode();
                hash = hash * 31 + _TIMP014PLinkReference.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014PLinkReference.RmrType.GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// Compare fields to field validity criteria and report validity..
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP014PLinkReference.ID) ||
                IsValidRmrLabel(_TIMP014PLinkReference.RmrLabel) ||
                IsValidRmrType(_TIMP014PLinkReference.RmrType));
        }
        /// <summary>
        /// The prefix is the block type 23 followed by the block ID. This block adds no parameter
        /// lines, so configString is left unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)23, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString. For ID 4 the result is "23,4".
            configString = string.Format("{0},{1}", (ushort)23, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // macrostring always comes back empty for this block, whatever sub-block or parameter
            // is asked for.
            macrostring = String.Empty;
            string newPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// No fields are read from the payload, so the stored values are left as they are.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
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
