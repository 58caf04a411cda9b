namespace EPATimpProtocol_V8
{
    public class CTIMP014AEC_Reference : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014AEC_Reference
        {
            /// <summary>
            /// The ID of the table row or id number of the record item.
            /// </summary>
            public System.UInt32 ID;
            /// <summary>
            /// RMR Label defined by the user. It should be a unique value.
            /// </summary>
            public System.String RmrLabel;
            /// <summary>
            /// RMR Type defined by the user.
            /// </summary>
            public System.String RmrType;
        }
        private STIMP014AEC_Reference _TIMP014AEC_Reference = new STIMP014AEC_Reference();
        /// <summary>
        /// The ID of the table row or id number of the record item.
        /// </summary>
        public System.UInt32 ID
        {
            get { return _TIMP014AEC_Reference.ID; }
            set
            {
                if (value != _TIMP014AEC_Reference.ID)
                {
                    System.UInt32 batemp = value;
                    // A setter call with a value above 4294967040 stores 4294967040 rather than
                    // being rejected, e.g. 4294967295 becomes 4294967040.
                    if (batemp > 4294967040u) batemp = 4294967040u;
                    if (batemp < 0u) batemp = 0u;
                    if (IsValidID(batemp))
                        _TIMP014AEC_Reference.ID = batemp;
                }
                // Notification fires on every set, even when the value is unchanged or was
                // rejected by validation, so listeners may see events without a change.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public static System.UInt32 ID_ParameterNumber
        {
            get { return 0u; }
        }
        public static System.UInt32 ID_MaxParameterSize
        {
            get { return 0u; }
        }
        public static System.UInt32 ID_PropertyID
        {
            get { return 5480u; }
        }
        /// <summary>
        /// RMR Label defined by the user. It should be a unique value.
        /// </summary>
        public System.String RmrLabel
        {
            get { return _TIMP014AEC_Reference.RmrLabel; }
            set
            {
                // String comparison here is by value, so assigning an equal but distinct string
                // instance does not rewrite the field but still raises the notification below.
                if (value != _TIMP014AEC_Reference.RmrLabel)
                {
                    System.String batemp = value;
                    // A null or over-255-character label is dropped silently and the previous
                    // label stays in place.
                    if (IsValidRmrLabel(batemp))
                        _TIMP014AEC_Reference.RmrLabel = batemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public static System.UInt32 RmrLabel_ParameterNumber
        {
            get { return 0u; }
        }
        public static System.UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0u; }
        }
        public static System.UInt32 RmrLabel_PropertyID
        {
            get { return 65538u; }
        }
        /// <summary>
        /// RMR Type defined by the user.
        /// </summary>
        public System.String RmrType
        {
            get { return _TIMP014AEC_Reference.RmrType; }
            set
            {
                if (value != _TIMP014AEC_Reference.RmrType)
                {
                    System.String batemp = value;
                    // A null or over-255-character type is dropped silently and the previous type
                    // stays in place.
                    if (IsValidRmrType(batemp))
                        _TIMP014AEC_Reference.RmrType = batemp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        public static System.UInt32 RmrType_ParameterNumber
        {
            get { return 0u; }
        }
        public static System.UInt32 RmrType_MaxParameterSize
        {
            get { return 0u; }
        }
        public static System.UInt32 RmrType_PropertyID
        {
            get { return 65539u; }
        }
        /// <summary>
        /// Construct a new object of the model object CTIMP014AEC_Reference. Initializes all strings with "".
        /// All other values are initialized with the default values.
        /// </summary>
        public CTIMP014AEC_Reference()
        {
            // Initialize all string to empty strings.
            _TIMP014AEC_Reference.RmrLabel = System.String.Empty;
            // Both strings are set before SetDefaultValues so that the struct never holds null,
            // which the validators would refuse.
            _TIMP014AEC_Reference.RmrType = System.String.Empty;
            // Runs through the public setters, so PropertyChanged is raised for each property if a
            // listener is already attached, and a derived override runs before the derived
            // constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Assigns all values from the other CTIMP014AEC_Reference model object to this object.
        /// </summary>
        /// <param name="timp014aec_reference">The model object from which all values will be copied into this object.</param>
        public CTIMP014AEC_Reference(CTIMP014AEC_Reference timp014aec_reference)
            : this()
        {
            // Values pass through the setters again, so a source holding out-of-range data is
            // clamped or rejected here rather than copied raw; a null argument throws.
            SetValues(timp014aec_reference);
        }
        /// <summary>
        /// The destructor.
        /// </summary>
        ~CTIMP014AEC_Reference()
        {

        }
        /// <summary>
        /// Sets the default values of each parameter.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = System.Convert.ToUInt32(0);
            RmrLabel = System.Convert.ToString("");
            RmrType = System.Convert.ToString("");
        }
        /// <summary>
        /// Assigns the values from the given model object to this model object.
        /// </summary>
        /// <param name="timp014aec_reference">The model object to copy all values from.</param>
        public void SetValues(CTIMP014AEC_Reference timp014aec_reference)
        {
            // Order is ID, RmrLabel, RmrType, and each assignment raises its own notification
            // while _SendNotification is true.
            ID = timp014aec_reference.ID;
            RmrLabel = timp014aec_reference.RmrLabel;
            RmrType = timp014aec_reference.RmrType;
        }
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, so two objects with the same ID, label and type
            // are equal regardless of their notification setting or unknown XML nodes.
            return other is CTIMP014AEC_Reference
                && _TIMP014AEC_Reference.ID == ((CTIMP014AEC_Reference)other)._TIMP014AEC_Reference.ID
                && _TIMP014AEC_Reference.RmrLabel == ((CTIMP014AEC_Reference)other)._TIMP014AEC_Reference.RmrLabel
                && _TIMP014AEC_Reference.RmrType == ((CTIMP014AEC_Reference)other)._TIMP014AEC_Reference.RmrType;
        }
        public override int GetHashCode()
        {
            // Combines the same stored fields that Equals compares, so equal objects hash alike.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014AEC_Reference.ID.GetHashCode();
                hash = hash * 31 + _TIMP014AEC_Reference.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014AEC_Reference.RmrType.GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// Checks whether any of the parameters holds a valid value.
        /// </summary>
        public virtual bool IsValid()
        {
            // Returns true if any single field passes; one valid field is enough.
            return IsValidID(_TIMP014AEC_Reference.ID) || IsValidRmrLabel(_TIMP014AEC_Reference.RmrLabel) || IsValidRmrType(_TIMP014AEC_Reference.RmrType);
        }
        /// <summary>
        /// Gets the config string of all additional properties only for this item.
        /// </summary>
        /// <param name="configString">Reference to a string where to append the additional config properties.</param>
        public virtual void GetEPAConfigString(ref System.String configString)
        {  
            // The base has the form "17,<ID>," with a trailing comma, e.g. ID 42 gives "17,42,",
            // ready for further properties to be appended.
            System.String configBase = System.String.Format("{0},{1},", (System.UInt16)17, ID);
            // This class adds nothing in the overload below, so configString is unchanged unless a
            // derived class overrides it.
            GetEPAConfigString(configBase, ref configString);
        }
        /// <summary>
        /// Gets the config string of all additional properties only for this item starting with a configuration base.
        /// </summary>
        /// <param name="configBeginning">The configuration string with which to begin the additional config properties.</param>
        /// <param name="configString">Reference to a string where to append the additional config properties.</param>
        public virtual void GetEPAConfigString(System.String configBeginning, ref System.String configString)
        {
        }
        /// <summary>
        /// Gets the config order group string of all additional properties only for this item.
        /// </summary>
        /// <param name="configString">Reference to a string where to append the additional config properties.</param>
        public virtual void GetEPAGroupConfigString(ref System.String configString)
        {
            // Overwrites configString rather than appending, and has no trailing comma, e.g. ID 42
            // gives "17,42".
            configString = System.String.Format("{0},{1}", (System.UInt16)17, ID);
        }
        /// <summary>
        /// Gets the macro transmit string of all additional properties only for this item.
        /// </summary>
        /// <param name="prefix">The Prefix of either a macro or a macro group.</param>
        /// <param name="subBlockNumber">The sub-block number which is generally the index into the table row.</param>
        /// <param name="parameterNumber">The parameter number must be greater than 0 for the getmw macro statement.</param>
        /// <param name="macrostring">Reference to a string where to write the macro string.</param>
        public virtual void GetEPAMacroString(System.String prefix, System.UInt32 subBlockNumber, System.UInt32 parameterNumber, ref System.String macrostring)
        {
            // The caller always receives an empty string from this implementation.
            macrostring = System.String.Empty;
            System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }
        /// <summary>
        /// Gets the value of the max-length of the payload when communicating with this parameter
        /// </summary>
        /// <param name="payloadLength">Reference to a string where to write the payload byte length string.</param>
        public virtual void GetEPAPayloadLength(ref System.String payloadLength)
        {
            // ID_MaxParameterSize is 0, so payloadLength is always "0".
            System.UInt32 value = CTIMP014AEC_Reference.ID_MaxParameterSize;
            payloadLength = System.String.Format("{0}", value);
        }
        /// <summary>
        /// Gets the command payload of all additional properties only for this item.
        /// </summary>
        /// <param name="payload">Reference to a string where to parse the properties</param>
        public virtual void GetEPACommandPayload(ref System.String payload)
        {
        }
        /// <summary>
        /// Sets the additional command payload values for the parameter into all additional properties only for this item
        /// </summary>
        /// <param name="payload">Input string where to take the values for this parameter</param>
        public virtual void SetEPACommandPayload(System.String payload)
        {
        }
        /// <summary>
        /// Switch to either send the notification or not. Default is that the notification would be send.
        /// </summary>
        /// <param name="send">The flag to either set the sending of notification on or off.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Calling with no argument turns notifications back on; passing false suppresses both
            // the setters' calls and OnPropertyChanged.
            _SendNotification = send;
        }
        /// <summary>
        /// Checks whether the id would be valid or not.
        /// </summary>
        /// <param name="id">The id value to check for valid values.</param>
        /// <returns>True if the id value is valid. False otherwise.</returns>
        protected bool IsValidID(System.UInt32 id)
        {
            bool isValid = true;
            // The upper bound matches the clamp in the ID setter, so a clamped value always
            // passes; the comparison with 0 can never be true for an unsigned value.
            if (id < 0 || id > 4294967040u)
            {
                isValid = false;
            }
            // Check whether the given value meets the stepsize
            else if ((id % 1u) != 0 && id != 4294967040u)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Checks whether the rmrlabel would be valid or not.
        /// </summary>
        /// <param name="rmrlabel">The rmrlabel value to check for valid values.</param>
        /// <returns>True if the rmrlabel value is valid. False otherwise.</returns>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool isValid = true;
            // Length limit is 255 characters; an empty string is accepted, a null is not.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Checks whether the rmrtype would be valid or not.
        /// </summary>
        /// <param name="rmrtype">The rmrtype value to check for valid values.</param>
        /// <returns>True if the rmrtype value is valid. False otherwise.</returns>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool isValid = true;
            // Same rule as the label: up to 255 characters, empty allowed, null refused.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// The event where the parameter of this model has been changed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes a NotifyPropertyChanges event if a PropertyChanged delegate has been defined.
        /// </summary>
        /// <param name="name">The name of the parameter that has been changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so a direct call from a derived
            // class also honours SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// All additional unknown xml nodes which have been added when the object read in a config file.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        /// <summary>
        /// All additional unknown xml attributes which have been added when the object read in a config file.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Variable to test and see if to send the event notification modifier.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
