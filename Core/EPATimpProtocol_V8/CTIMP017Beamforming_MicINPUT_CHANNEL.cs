using PelreTix;
namespace EPATimpProtocol_V8
{
    #region CTIMP017Beamforming_MicINPUT_CHANNEL
    //
    // Enhanced mic input channel group (virtual booms and distant talker).
    //
    public class CTIMP017Beamforming_MicINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017Beamforming_MicINPUT_CHANNEL
        {
            // Input Channel Number.
            public byte TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;

            // ID of instance belonging to this group.
            public uint ID;

            // This label is a free formatted text and has an RMR parameter id number.
            public string RmrLabel;

            // This type is a string containing one of the available types defined in RMR parameter number 257. All available types shall be present in the module. A type that is not supported shall be rejected.
            public string RmrType;
        }

        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

        private STIMP017Beamforming_MicINPUT_CHANNEL _TIMP017Beamforming_MicINPUT_CHANNEL;
        protected bool _SendNotification = true;

        #region Constructor / Destructor
        /// <summary>
        /// The constructor initializes the Channel Number, ID, RMR Label, and RMR Type
        /// members. It will also initialize local and default members.
        /// </summary>
        public CTIMP017Beamforming_MicINPUT_CHANNEL()
        {
            // The strings start out empty before the defaults are applied. That way the setters
            // compare against a real string and the struct never holds null after construction.
            _TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
            // Defaults are applied through the property setters, so they are clamped and validated
            // the same way as later assignments. A fresh instance has no subscribers yet, so no
            // event reaches anyone.
            SetDefaultValues();
        }

        public CTIMP017Beamforming_MicINPUT_CHANNEL(CTIMP017Beamforming_MicINPUT_CHANNEL timp017beamforming_micinput_channel)
        : this()
        {
            // The copy goes through the setters one property at a time, and each one raises its
            // own notification. Passing null throws when the first property is read.
            SetValues(timp017beamforming_micinput_channel);
        }

        ~CTIMP017Beamforming_MicINPUT_CHANNEL()
        {
        }
        #endregion


        #region Properties

        // Input Channel Number.
        public byte TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP017Beamforming_MicINPUT_CHANNEL.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // An unchanged value skips clamping and validation. The notification below still
                // fires, so listeners see a change event even when nothing changed.
                if (value != _TIMP017Beamforming_MicINPUT_CHANNEL.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newVal = value;
                    const byte maxValue = 16;
                    const byte minValue = 0;

                    // Out-of-range input is clamped, not rejected. Setting 20 stores 16, and the
                    // validity check that follows then passes.
                    if (newVal > maxValue)
                        newVal = maxValue;
                    if (newVal < minValue)
                        newVal = minValue;

                    if (IsValidTIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newVal))
                    {
                        _TIMP017Beamforming_MicINPUT_CHANNEL.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newVal;
                    }
                }

                // The notification is raised on every assignment, including ones where the value
                // was equal or was rejected.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        }

        // ID of instance belonging to this group.
        public uint ID
        {
            get
            {
                return _TIMP017Beamforming_MicINPUT_CHANNEL.ID;
            }
            set
            {
                // Same flow as the channel number: equal values skip the update, but the
                // notification below still fires.
                if (value != _TIMP017Beamforming_MicINPUT_CHANNEL.ID)
                {
                    uint newVal = value;
                    const uint maxValue = 4294967040;
                    const uint minValue = 0;

                    // Values above the ceiling are clamped. Setting 4294967295 stores 4294967040,
                    // so the top 255 values of uint can never be held.
                    if (newVal > maxValue)
                        newVal = maxValue;
                    if (newVal < minValue)
                        newVal = minValue;

                    if (IsValidID(newVal))
                    {
                        _TIMP017Beamforming_MicINPUT_CHANNEL.ID = newVal;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        // This label is a free formatted text and has an RMR parameter id number.
        public string RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                // A null or over-long label is refused without any error. The previous label stays
                // in place, yet the change notification below still fires.
                if (value != _TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    string newVal = value;

                    if (IsValidRmrLabel(newVal))
                    {
                        _TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel = newVal;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        // This type is a string containing one of the available types defined in RMR parameter number 257. All available types shall be present in the module. A type that is not supported shall be rejected.
        public string RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicINPUT_CHANNEL.RmrType;
            }
            set
            {
                // Same rule as the label: a null or longer-than-255 type is refused without any
                // error, and the old value is kept.
                if (value != _TIMP017Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    string newVal = value;

                    if (IsValidRmrType(newVal))
                    {
                        _TIMP017Beamforming_MicINPUT_CHANNEL.RmrType = newVal;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Constants

        public static uint TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 1535; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 0x00010003; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method sets all of the default (initial) values for members
        /// of the class.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every setter fires PropertyChanged here, even when the value is already the default.
            // Call SetSendNotification(false) first to reset quietly.
            TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        ///<summary>
        /// Sets the TIMP017Beamforming_MicINPUT_CHANNEL structure from
        /// the values of a TIMP017Beamforming_MicINPUT_CHANNEL structure.
        ///</summary>
        ///<param name="timp017beamforming_micinput_channel">
        /// The TIMP017Beamforming_MicINPUT_CHANNEL structure to set from.
        ///</param>
        public void SetValues(CTIMP017Beamforming_MicINPUT_CHANNEL timp017beamforming_micinput_channel)
        {
            TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017beamforming_micinput_channel.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp017beamforming_micinput_channel.ID;
            RmrLabel = timp017beamforming_micinput_channel.RmrLabel;
            RmrType = timp017beamforming_micinput_channel.RmrType;
        }


        ///<summary>
        /// Compare two instances of this object and returns true if they are
        /// completely equal, otherwise it returns false.  Note that properties
        /// which are not settable (readonly) are not compared.
        ///</summary>
        ///<param name="other">
        /// The object to compare against.
        ///</param>
        ///<returns>
        /// True if object and this object are equal, else false
        ///</returns>
        public override bool Equals(object other)
        {
            // The stored fields are compared directly, so two instances with the same channel, ID,
            // label and type are equal. Strings are compared by value.
            return other is CTIMP017Beamforming_MicINPUT_CHANNEL &&
                _TIMP017Beamforming_MicINPUT_CHANNEL.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017Beamforming_MicINPUT_CHANNEL)other)._TIMP017Beamforming_MicINPUT_CHANNEL.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
               _TIMP017Beamforming_MicINPUT_CHANNEL.ID == ((CTIMP017Beamforming_MicINPUT_CHANNEL)other)._TIMP017Beamforming_MicINPUT_CHANNEL.ID &&
               _TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CTIMP017Beamforming_MicINPUT_CHANNEL)other)._TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel &&
               _TIMP017Beamforming_MicINPUT_CHANNEL.RmrType == ((CTIMP017Beamforming_MicINPUT_CHANNEL)other)._TIMP017Beamforming_MicINPUT_CHANNEL.RmrType;
        }


        /// <summary>
        /// Changes the default hash code provided by System.Object
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        ///<summary>
        /// Determine if the group is set to some non-default value.
        ///</summary>
        ///<returns>True if the group is set to some non-default value, else false.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so the group counts as valid as soon as any single
            // field passes.
            return IsValidTIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017Beamforming_MicINPUT_CHANNEL.TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP017Beamforming_MicINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP017Beamforming_MicINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP017Beamforming_MicINPUT_CHANNEL.RmrType);
        }

        ///<summary>
        /// Builds the group string for get commands.
        /// The string is appended to the incoming configString parameter.
        ///</summary>
        ///<param name="configString">
        /// String that is appended with configuration-specific string information
        /// (output parameter)
        ///</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID = 5 and channel number 3, the full get line is "8,5,8,1,3\r\n". The first
            // "8,5," comes from here and the rest from the overload below.
            string configBeginning = string.Format("{0},{1},",
                                8,
                                 ID);
            GetEPAConfigString(configBeginning, ref configString);
        }


        ///<summary>
        /// Builds the group string for get commands.
        /// The string is appended to the incoming configString parameter.  The configBeginning parameter lets you specify the beginning
        /// of the string directly.
        ///</summary>
        ///<param name="configBeginning">
        /// String that gets appended to start of configString
        ///</param>
        ///<param name="configString">
        /// Configuration string that is appended with configuration-specific string
        /// information (output parameter)
        ///</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The line is appended to configString, so several groups can be collected into one
            // multi-line command. Each line ends with CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                                configBeginning,
                                8,
                                1,
                                 TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        ///<summary>
        /// Builds a new string appropriate for the calling group with GET commands enabled
        ///</summary>
        ///<param name="configString">
        /// Group config string with GET commands enabled (output parameter)
        /// </param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it. With ID = 5 the result is
            // "8,5".
            configString = string.Format("{0},{1}",
                8,
                ID);
        }

        ///<summary>
        /// Builds the macro string for the given sub block and parameter number.
        /// The macro string is reset to empty first.
        ///</summary>
        ///<param name="prefix">
        /// Macro string to prepend to command
        ///</param>
        ///<param name="subBlockNumber">
        /// Sub block number
        ///</param>
        ///<param name="parameterNumber">
        /// Parameter number
        ///</param>
        ///<param name="macrostring">
        /// Resulting macro string (output parameter)
        ///</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so any pair other than sub block 8 and parameter 1
            // returns an empty string.
            macrostring = string.Empty;

            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 8 && parameterNumber == 1)
            {
                // With prefix "P" and channel number 3, the result is "P,3".
                macrostring = string.Format("{0},{1}",
                    prefix,
                    TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        ///<summary>
        /// Get the payload length (max) for this group.
        ///</summary>
        ///<param name="payloadLength">
        /// Max payload length
        ///</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The payload length only counts the channel number and the ID. With sizes 6 + 0 the
            // string is "6"; label and type add nothing.
            uint iPayloadLength = TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize +
                                        ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iPayloadLength);
        }


        ///<summary>
        /// Write the group payload (only the payload) into the incoming string.
        ///</summary>
        ///<param name="payload">
        /// Target string that this group appends its payload to
        ///</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Only the channel number is written to the payload. ID, label and type are not part
            // of it.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        ///<summary>
        /// Set the payload of this group from the payload string.
        ///</summary>
        ///<param name="payload">
        /// The payload string with byte data
        ///</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The payload is read from its start, and only the channel number is taken from it.
            int offset = 0;

            // A number above 255 makes Convert.ToByte throw an OverflowException. Values from 17
            // to 255 are clamped to 16 by the setter.
            TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }


        ///<summary>
        /// Changes whether or not a notification occurs when member variables are set.
        ///</summary>
        ///<param name="send">
        /// True to enable notifications, false to disable
        ///</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // This only gates notifications. Values are still clamped and validated while
            // notifications are off.
            _SendNotification = send;
        }

        protected bool IsValidTIMP017Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017beamforming_micinput_channel_input_channel_number)
        {
            bool isValid = true;
            // The byte type cannot go below zero, so only the upper bound of 16 can make this
            // check fail.
            if (timp017beamforming_micinput_channel_input_channel_number < 0 ||
                timp017beamforming_micinput_channel_input_channel_number > 16)
            {
                isValid = false;
            }
            else if (timp017beamforming_micinput_channel_input_channel_number % 1 != 0)
            {
                if (timp017beamforming_micinput_channel_input_channel_number != 16)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 ||
                id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0)
            {
                if (id != 4294967040)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null is rejected here, which is why the constructor seeds the strings with empty
            // values rather than leaving them null.
            if (rmrlabel == null)
            {
                isValid = false;
            }
            else if (rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null)
            {
                isValid = false;
            }
            else if (rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion


        #region Events

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked again here, so a call from a derived class is also
            // silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
    #endregion
}
