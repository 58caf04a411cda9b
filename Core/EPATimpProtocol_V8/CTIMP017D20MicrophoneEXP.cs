namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Xml.Linq;
    /// <summary>
    /// Extension node, block number 9 under the microphone; carries a serial string of at most 32
    /// characters besides the common ID and labels.
    /// </summary>
    public class CTIMP017D20MicrophoneEXP : INotifyPropertyChanged
    {
        // Block number and value limits
        public const ushort BLOCK_NUMBER = 9;
        public const long TIMP017D20MicrophoneEXP_EXP_SN_MINLENGTH = 0;
        /// <summary>
        /// Matches the 32 returned by EXP_SN_MaxParameterSize and the fixed 32-character slice read
        /// from the payload; keep all three equal.
        /// </summary>
        public const long TIMP017D20MicrophoneEXP_EXP_SN_MAXLENGTH = 32;
        public const uint ID_MIN = 0;
        /// <summary>
        /// Clamp ceiling for ID that is also the unknown marker below.
        /// </summary>
        public const uint ID_MAX = 4294967040;
        public const uint ID_OCCURS = 1;
        public const uint ID_UNKNOWN = 4294967040;
        public const long RMRLABEL_MINLENGTH = 0;
        public const long RMRLABEL_MAXLENGTH = 255;
        public const long RMRTYPE_MINLENGTH = 0;
        public const long RMRTYPE_MAXLENGTH = 255;

        // Fields for root node
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017D20MicrophoneEXP
        {

            public string TIMP017D20MicrophoneEXP_EXP_SN;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        STIMP017D20MicrophoneEXP _TIMP017D20MicrophoneEXP;
       // Unknown nodes and attributes to make sure file is parsed compeltely, but copied exactly
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        // Controls whether property change notifications are sent
        protected bool _SendNotification = true;

        /// <summary>
        /// Default constructor for CTIMP017D20MicrophoneEXP
        /// </summary>
        public CTIMP017D20MicrophoneEXP() : base()
        {
            // Initialize string fields
            _TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN = string.Empty;
            _TIMP017D20MicrophoneEXP.RmrLabel = string.Empty;
            _TIMP017D20MicrophoneEXP.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor for CTIMP017D20MicrophoneEXP
        /// </summary>
        public CTIMP017D20MicrophoneEXP(CTIMP017D20MicrophoneEXP timp017d20microphoneexp) :  this()
        {
            SetValues(timp017d20microphoneexp);
        }
        /// <summary>
        /// Destructor for CTIMP017D20MicrophoneEXP
        /// </summary>
        ~CTIMP017D20MicrophoneEXP()
        {
        }
        // Accessors
        /// <summary>
        /// Gets or sets the value of TIMP017D20MicrophoneEXP_EXP_SN.
        /// </summary>
        public string TIMP017D20MicrophoneEXP_EXP_SN
        {
            get { return _TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN; }
            set {

                // Equal values skip validation yet still raise the notification below.
                if (value != _TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN)
                {
                    string val = value;

                    if (IsValidTIMP017D20MicrophoneEXP_EXP_SN(val))
                    {
                        _TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneEXP_EXP_SN"); }
            }
        }
        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017D20MicrophoneEXP.ID; }
            set {

                if (value != _TIMP017D20MicrophoneEXP.ID)
                {
                    uint val = value;

                    // Update value based on max value
                    if (val > ID_MAX)
                    {
                        val = ID_MAX;
                    }

                    // Update value based on min value
                    if (val < ID_MIN)
                    {
                        val = ID_MIN;
                    }

                    if (IsValidID(val))
                    {
                        _TIMP017D20MicrophoneEXP.ID = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }
        /// <summary>
        /// Gets or sets the value of RmrLabel.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017D20MicrophoneEXP.RmrLabel; }
            set {

                if (value != _TIMP017D20MicrophoneEXP.RmrLabel)
                {
                    string val = value;

                    if (IsValidRmrLabel(val))
                    {
                        _TIMP017D20MicrophoneEXP.RmrLabel = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }
        /// <summary>
        /// Gets or sets the value of RmrType.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017D20MicrophoneEXP.RmrType; }
            set {

                if (value != _TIMP017D20MicrophoneEXP.RmrType)
                {
                    string val = value;

                    if (IsValidRmrType(val))
                    {
                        _TIMP017D20MicrophoneEXP.RmrType = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        // Accessors
        /// <summary>
        /// Return parameter number of TIMP017D20MicrophoneEXP_EXP_SN
        /// </summary>
        public static uint TIMP017D20MicrophoneEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Return max parameter size of TIMP017D20MicrophoneEXP_EXP_SN
        /// </summary>
        public static uint TIMP017D20MicrophoneEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        /// <summary>
        /// Return property ID of TIMP017D20MicrophoneEXP_EXP_SN
        /// </summary>
        public static uint TIMP017D20MicrophoneEXP_EXP_SN_PropertyID
        {
            get { return 2171; }
        }
        /// <summary>
        /// Return parameter number of ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Return max parameter size of ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Return property ID of ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        /// <summary>
        /// Return parameter number of RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Return max parameter size of RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Return property ID of RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        /// <summary>
        /// Return parameter number of RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Return max parameter size of RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Return property ID of RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        // Functions
        /// <summary>
        /// Explicit function sets node to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The serial is reset before ID and labels, each raising its own notification while
            // notifications are enabled.
            TIMP017D20MicrophoneEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Used to define complete object
        /// </summary>
        public void SetValues(CTIMP017D20MicrophoneEXP timp017d20microphoneexp)
        {
            TIMP017D20MicrophoneEXP_EXP_SN = timp017d20microphoneexp.TIMP017D20MicrophoneEXP_EXP_SN;
            ID = timp017d20microphoneexp.ID;
            RmrLabel = timp017d20microphoneexp.RmrLabel;
            RmrType = timp017d20microphoneexp.RmrType;
        }

        /// <summary>
        /// Used to check if object are equal, overrides default Equals operator
        /// </summary>
        public override bool Equals(object other)
        {
            if(other is CTIMP017D20MicrophoneEXP)
            {
                return  _TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN == ((CTIMP017D20MicrophoneEXP)other)._TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN &&
                        _TIMP017D20MicrophoneEXP.ID == ((CTIMP017D20MicrophoneEXP)other)._TIMP017D20MicrophoneEXP.ID &&
                        _TIMP017D20MicrophoneEXP.RmrLabel == ((CTIMP017D20MicrophoneEXP)other)._TIMP017D20MicrophoneEXP.RmrLabel &&
                        _TIMP017D20MicrophoneEXP.RmrType == ((CTIMP017D20MicrophoneEXP)other)._TIMP017D20MicrophoneEXP.RmrType;
            }
 
            return false;
        }
        /// <summary>
        /// This is required by compiler, causees warning if not included
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Used to check if object is valid to parse into EPA config
        /// </summary>
        public virtual bool IsValid()
        {
            // OR-combined, so one valid field makes the whole node valid.
            return  IsValidTIMP017D20MicrophoneEXP_EXP_SN(_TIMP017D20MicrophoneEXP.TIMP017D20MicrophoneEXP_EXP_SN) || 
                    IsValidID(_TIMP017D20MicrophoneEXP.ID) || 
                    IsValidRmrLabel(_TIMP017D20MicrophoneEXP.RmrLabel) || 
                    IsValidRmrType(_TIMP017D20MicrophoneEXP.RmrType);
        }

        /// <summary>
        /// Function is used to parse object into a string and append to exisitng config string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "9,ID,", e.g. ID 1 gives "9,1,"; the overload it feeds appends nothing.
            string groupConfig = string.Format("{0},{1},", BLOCK_NUMBER, this.ID);
            GetEPAConfigString(groupConfig, ref configString);
        }
        /// <summary>
        /// Given string to append too, parse the object into a config string based on config string given
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Function is used to get EPA Config header
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", BLOCK_NUMBER, this.ID);
        }

        /// <summary>
        /// Using a string, parse object into macros for UI
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Has no cases, so the macro string for this node is always empty.
            switch (subBlockNumber)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// Obtain the payload length of the command sent to device
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 32 + 0, so the length string is "32".
            uint len = TIMP017D20MicrophoneEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// return string parsed to the payload wanted for command
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            {
                // Appends the serial padded with NUL characters to 32, matching the length
                // reported above.
                payload += TIMP017D20MicrophoneEXP_EXP_SN.PadRight((int)TIMP017D20MicrophoneEXP_EXP_SN_MaxParameterSize, '\0');
            }
        }

        /// <summary>
        /// Parse the payload sent from the device and update values to object
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int curpos = 0;

            {
                // Reads exactly 32 characters from the start and strips NUL padding; a payload
                // shorter than 32 characters makes Substring throw.
                TIMP017D20MicrophoneEXP_EXP_SN = payload.Substring(curpos, 32).Trim('\0');
                // Advances past the serial slot so later fields would start at position 32.
                curpos += 32;
            }
        }
        /// <summary>
        /// If send is set to true, this object will send its property change notification and its contained objects
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // No children, so only this node's flag changes.
            _SendNotification = send;
        }
        protected bool IsValidTIMP017D20MicrophoneEXP_EXP_SN(string timp017d20microphoneexp_exp_sn)
        {
            bool bIsValid = true;
            // Validate length
            if (timp017d20microphoneexp_exp_sn == null || timp017d20microphoneexp_exp_sn.Length < TIMP017D20MicrophoneEXP_EXP_SN_MINLENGTH || timp017d20microphoneexp_exp_sn.Length > TIMP017D20MicrophoneEXP_EXP_SN_MAXLENGTH) // Max length is TIMP017D20MicrophoneEXP_EXP_SN_MAXLENGTH characters
            {
                bIsValid = false;
            }

            return bIsValid;
        }
        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;
            // Validate value range
            if (id < ID_MIN || id > ID_MAX)
            {
                bIsValid = false;
            }
            // Validate required occurs for parameters
            else if ((id % ID_OCCURS != 0) && (id != ID_UNKNOWN))
            {
                bIsValid = false;
            }

            return bIsValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;
            // Validate length
            if (rmrlabel == null || rmrlabel.Length < RMRLABEL_MINLENGTH || rmrlabel.Length > RMRLABEL_MAXLENGTH) // Max length is RMRLABEL_MAXLENGTH characters
            {
                bIsValid = false;
            }

            return bIsValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool bIsValid = true;
            // Validate length
            if (rmrtype == null || rmrtype.Length < RMRTYPE_MINLENGTH || rmrtype.Length > RMRTYPE_MAXLENGTH) // Max length is RMRTYPE_MAXLENGTH characters
            {
                bIsValid = false;
            }

            return bIsValid;
        }
        /// <summary>
        /// Event used to communicate a property value has changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Event is called when a property value has changed
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
               PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
