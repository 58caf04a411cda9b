using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{ 
    /// <summary>
    /// PLink input config.
    /// </summary>
    public class CTIMP014PLink_In : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are laid out in declaration order with no padding. The LEVEL sub-block is held in
        /// a separate object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014PLink_In
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        STIMP014PLink_In _TIMP014PLink_In;
        /// <summary>
        /// The LEVEL sub-block is created with the object, so it is never null unless something
        /// assigns null through the property.
        /// </summary>
        CTIMP014PLink_InLEVEL _TIMP014PLink_InLEVEL = new CTIMP014PLink_InLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        /// <summary>
        /// Constructor.
        /// </summary>
        public CTIMP014PLink_In()
        {
            _TIMP014PLink_In.RmrLabel = string.Empty;
            _TIMP014PLink_In.RmrType = string.Empty;
            // SetDefaultValues also resets the LEVEL sub-block, so the LEVEL object has to exist
            // before this call. Its field initializer guarantees that.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="timp014plink_in">CTIMP014PLink_In object to initialize from.</param>
        public CTIMP014PLink_In(CTIMP014PLink_In timp014plink_in)
            : this()
        {
            // The defaults are applied first, and then the fields and a fresh LEVEL copy replace
            // them.
            SetValues(timp014plink_in);
        }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014PLink_In()
        {
        }
        /// <summary>
        /// Block Number
        /// </summary>
        public uint ID
        {
            get { return _TIMP014PLink_In.ID; }
            set
            {
                // Clamping and storing happen only when the value differs. The notification below
                // fires either way.
                if (value != _TIMP014PLink_In.ID)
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
                        _TIMP014PLink_In.ID = newValue;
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
            get { return _TIMP014PLink_In.RmrLabel; }
            set
            {
                // A null or over-255-character label is not stored. The notification is still
                // raised.
                if (value != _TIMP014PLink_In.RmrLabel)
                {
                    string newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    // only set value if it is different
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014PLink_In.RmrLabel = newValue;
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
            get { return _TIMP014PLink_In.RmrType; }
            set
            {
                // A null or over-255-character type is not stored. The notification is still
                // raised.
                if (value != _TIMP014PLink_In.RmrType)
                {
                    string newValue = value; // assume value is valid
                    // adjust value up or down if it is out of range
                    // only set value if it is different
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014PLink_In.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Sub-Block group LEVEL.
        /// </summary>
        public CTIMP014PLink_InLEVEL TIMP014PLink_InLEVEL
        { 
            get { return _TIMP014PLink_InLEVEL; }
            // The object is stored as given, with no copy and no notification, so the caller's
            // instance becomes shared with this one.
            set { _TIMP014PLink_InLEVEL = value; }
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
            // Sub-block number 1 is set after the LEVEL defaults, so it is not overwritten by
            // them. This number matches case 1 in GetEPAMacroString.
            TIMP014PLink_InLEVEL.SetDefaultValues();
            TIMP014PLink_InLEVEL.ID = 1;
        }
        /// <summary>
        /// Set this object's values to those of the object that was passed to this method.
        /// </summary>
        /// <param name="timp014plink_in">CTIMP014PLink_In object to initialize from.</param>
        public void SetValues(CTIMP014PLink_In timp014plink_in)
        {
            ID = timp014plink_in.ID;
            RmrLabel = timp014plink_in.RmrLabel;
            RmrType = timp014plink_in.RmrType;
            // A new LEVEL object replaces the old one instead of sharing the source's. Handlers
            // attached to the old LEVEL object no longer see changes.
            TIMP014PLink_InLEVEL = new CTIMP014PLink_InLEVEL(timp014plink_in.TIMP014PLink_InLEVEL);
        }
        /// <summary>
        /// Check for equality between this object and the object passed to the method.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014PLink_In &&
                _TIMP014PLink_In.ID == ((CTIMP014PLink_In)other)._TIMP014PLink_In.ID &&
                _TIMP014PLink_In.RmrLabel == ((CTIMP014PLink_In)other)._TIMP014PLink_In.RmrLabel &&
                _TIMP014PLink_In.RmrType == ((CTIMP014PLink_In)other)._TIMP014PLink_In.RmrType &&
                _TIMP014PLink_InLEVEL.Equals(((CTIMP014PLink_In)other)._TIMP014PLink_InLEVEL));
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
            return (IsValidID(_TIMP014PLink_In.ID) ||
                IsValidRmrLabel(_TIMP014PLink_In.RmrLabel) ||
                IsValidRmrType(_TIMP014PLink_In.RmrType));
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The same prefix, "18,ID,", is passed down to the LEVEL sub-block. All of its lines
            // therefore carry this block's type and ID.
            string configBeginning = String.Format("{0},{1},", (ushort)18, ID);
            GetEPAConfigString(configBeginning, ref configString);
            // Only the LEVEL sub-block contributes lines, because this block's own overload
            // appends nothing. The result is appended to configString, not replacing it.
            _TIMP014PLink_InLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString. For ID 3 the result is "18,3".
            configString = string.Format("{0},{1}", (ushort)18, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            // The prefix grows by sub-block and parameter before being passed to LEVEL. For prefix
            // "P", sub-block 1 and parameter 2, it becomes "P,1,2,".
            string newPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                // Sub-block 18 has no parameters of its own, so macrostring stays empty.
                case 18:
                    break;
                case 1: // TIMP014PLink_InLEVEL
                    _TIMP014PLink_InLEVEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only ID is counted, and its size is 0, so this block reports "0".
            uint totalLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Notification is switched on or off for the LEVEL object held at this moment as well.
            _TIMP014PLink_InLEVEL.SetSendNotification(send);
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
        /// <summary>
        /// Is the value of this PLink_In object's TIMP014PLink_InLEVEL equal to the parameter other?
        /// </summary>
        public bool TIMP014PLink_InLEVELEquals(CTIMP014PLink_InLEVEL other)
        {
            // This uses the LEVEL class's own Equals, so it compares values only if that class
            // overrides Equals.
            return _TIMP014PLink_InLEVEL.Equals(other);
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
