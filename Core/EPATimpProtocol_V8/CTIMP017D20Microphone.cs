using DaldaVan;
namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Xml.Linq;
    /// <summary>
    /// Data model for one microphone block (block number 28) with nine child nodes, one per
    /// sub-block, each owned and replaced as a whole by this object.
    /// </summary>
    public class CTIMP017D20Microphone : INotifyPropertyChanged
    {
        // Block number and value limits
        public const ushort BLOCK_NUMBER = 28;
        public const uint ID_MIN = 0;
        /// <summary>
        /// ID is clamped to this ceiling rather than rejected, so any larger uint stored through
        /// the ID setter becomes 4294967040.
        /// </summary>
        public const uint ID_MAX = 4294967040;
        public const uint ID_OCCURS = 1;
        /// <summary>
        /// ID_UNKNOWN equals ID_MAX, so the top of the range doubles as the unknown marker and
        /// passes the occurs check regardless of divisibility.
        /// </summary>
        public const uint ID_UNKNOWN = 4294967040;
        public const long RMRLABEL_MINLENGTH = 0;
        public const long RMRLABEL_MAXLENGTH = 255;
        public const long RMRTYPE_MINLENGTH = 0;
        public const long RMRTYPE_MAXLENGTH = 255;

        // Fields for root node
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017D20Microphone
        {

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        /// <summary>
        /// Struct field, so the root values live inline in this object and are copied along with
        /// it.
        /// </summary>
        STIMP017D20Microphone _TIMP017D20Microphone;
        // Fields for unique child nodes
        private CTIMP017D20MicrophoneLEVEL _TIMP017D20MicrophoneLEVEL = new CTIMP017D20MicrophoneLEVEL();
        private CTIMP017D20MicrophoneINPUT_CHANNEL _TIMP017D20MicrophoneINPUT_CHANNEL = new CTIMP017D20MicrophoneINPUT_CHANNEL();
        private CTIMP017D20MicrophoneOUTPUT_CHANNEL _TIMP017D20MicrophoneOUTPUT_CHANNEL = new CTIMP017D20MicrophoneOUTPUT_CHANNEL();
        private CTIMP017D20MicrophoneGATING _TIMP017D20MicrophoneGATING = new CTIMP017D20MicrophoneGATING();
        private CTIMP017D20MicrophoneVERSION _TIMP017D20MicrophoneVERSION = new CTIMP017D20MicrophoneVERSION();
        private CTIMP017D20MicrophoneUNIT _TIMP017D20MicrophoneUNIT = new CTIMP017D20MicrophoneUNIT();
        private CTIMP017D20MicrophoneNOTIFICATION _TIMP017D20MicrophoneNOTIFICATION = new CTIMP017D20MicrophoneNOTIFICATION();
        private CTIMP017D20MicrophoneTRANSMITTER _TIMP017D20MicrophoneTRANSMITTER = new CTIMP017D20MicrophoneTRANSMITTER();
        private CTIMP017D20MicrophoneEXP _TIMP017D20MicrophoneEXP = new CTIMP017D20MicrophoneEXP();

        // Unknown nodes and attributes to make sure file is parsed compeltely, but copied exactly
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        // Controls whether property change notifications are sent
        protected bool _SendNotification = true;

        /// <summary>
        /// Default constructor for CTIMP017D20Microphone
        /// </summary>
        public CTIMP017D20Microphone() : base()
        {
            // Initialize string fields
            _TIMP017D20Microphone.RmrLabel = string.Empty;
            _TIMP017D20Microphone.RmrType = string.Empty;
            // Runs after the string fields are set, but the setters in SetDefaultValues still
            // compare against the current value, so the empty strings above matter only until
            // then.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor for CTIMP017D20Microphone
        /// </summary>
        public CTIMP017D20Microphone(CTIMP017D20Microphone timp017d20microphone) :  this()
        {
            // The chained default constructor runs first, so the source values overwrite defaults
            // and each change raises its own notification.
            SetValues(timp017d20microphone);
        }
        /// <summary>
        /// Destructor for CTIMP017D20Microphone
        /// </summary>
        ~CTIMP017D20Microphone()
        {
        }
        // Accessors
        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017D20Microphone.ID; }
            set {

                // An equal value skips validation but still raises PropertyChanged below, so
                // listeners see a notification even when nothing changed.
                if (value != _TIMP017D20Microphone.ID)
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

                    // A value failing validation is silently discarded, yet the notification below
                    // still fires and the old value stays.
                    if (IsValidID(val))
                    {
                        _TIMP017D20Microphone.ID = val;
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
            get { return _TIMP017D20Microphone.RmrLabel; }
            set {

                // String comparison by value, so assigning an equal string with a different
                // reference is treated as unchanged.
                if (value != _TIMP017D20Microphone.RmrLabel)
                {
                    string val = value;

                    // Null or over-255-character labels are discarded without error; the old label
                    // is kept.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP017D20Microphone.RmrLabel = val;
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
            get { return _TIMP017D20Microphone.RmrType; }
            set {

                if (value != _TIMP017D20Microphone.RmrType)
                {
                    string val = value;

                    if (IsValidRmrType(val))
                    {
                        _TIMP017D20Microphone.RmrType = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        // Accessors
        public CTIMP017D20MicrophoneLEVEL TIMP017D20MicrophoneLEVEL
        {
            get { return _TIMP017D20MicrophoneLEVEL; }
            // Child setters assign the reference directly with no validation or notification, so
            // the caller shares ownership of the assigned object.
            set { _TIMP017D20MicrophoneLEVEL = value; }
        }
        public CTIMP017D20MicrophoneINPUT_CHANNEL TIMP017D20MicrophoneINPUT_CHANNEL
        {
            get { return _TIMP017D20MicrophoneINPUT_CHANNEL; }
            set { _TIMP017D20MicrophoneINPUT_CHANNEL = value; }
        }
        public CTIMP017D20MicrophoneOUTPUT_CHANNEL TIMP017D20MicrophoneOUTPUT_CHANNEL
        {
            get { return _TIMP017D20MicrophoneOUTPUT_CHANNEL; }
            set { _TIMP017D20MicrophoneOUTPUT_CHANNEL = value; }
        }
        public CTIMP017D20MicrophoneGATING TIMP017D20MicrophoneGATING
        {
            get { return _TIMP017D20MicrophoneGATING; }
            set { _TIMP017D20MicrophoneGATING = value; }
        }
        public CTIMP017D20MicrophoneVERSION TIMP017D20MicrophoneVERSION
        {
            get { return _TIMP017D20MicrophoneVERSION; }
            set { _TIMP017D20MicrophoneVERSION = value; }
        }
        public CTIMP017D20MicrophoneUNIT TIMP017D20MicrophoneUNIT
        {
            get { return _TIMP017D20MicrophoneUNIT; }
            set { _TIMP017D20MicrophoneUNIT = value; }
        }
        public CTIMP017D20MicrophoneNOTIFICATION TIMP017D20MicrophoneNOTIFICATION
        {
            get { return _TIMP017D20MicrophoneNOTIFICATION; }
            set { _TIMP017D20MicrophoneNOTIFICATION = value; }
        }
        public CTIMP017D20MicrophoneTRANSMITTER TIMP017D20MicrophoneTRANSMITTER
        {
            get { return _TIMP017D20MicrophoneTRANSMITTER; }
            set { _TIMP017D20MicrophoneTRANSMITTER = value; }
        }
        public CTIMP017D20MicrophoneEXP TIMP017D20MicrophoneEXP
        {
            get { return _TIMP017D20MicrophoneEXP; }
            set { _TIMP017D20MicrophoneEXP = value; }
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
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each child is reset first and its ID forced to 1 afterward, so a child's own default
            // ID is always overridden here.
            TIMP017D20MicrophoneLEVEL.SetDefaultValues();
            TIMP017D20MicrophoneLEVEL.ID = 1;
            TIMP017D20MicrophoneINPUT_CHANNEL.SetDefaultValues();
            TIMP017D20MicrophoneINPUT_CHANNEL.ID = 1;
            TIMP017D20MicrophoneOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017D20MicrophoneOUTPUT_CHANNEL.ID = 1;
            TIMP017D20MicrophoneGATING.SetDefaultValues();
            TIMP017D20MicrophoneGATING.ID = 1;
            TIMP017D20MicrophoneVERSION.SetDefaultValues();
            TIMP017D20MicrophoneVERSION.ID = 1;
            TIMP017D20MicrophoneUNIT.SetDefaultValues();
            TIMP017D20MicrophoneUNIT.ID = 1;
            TIMP017D20MicrophoneNOTIFICATION.SetDefaultValues();
            TIMP017D20MicrophoneNOTIFICATION.ID = 1;
            TIMP017D20MicrophoneTRANSMITTER.SetDefaultValues();
            TIMP017D20MicrophoneTRANSMITTER.ID = 1;
            TIMP017D20MicrophoneEXP.SetDefaultValues();
            TIMP017D20MicrophoneEXP.ID = 1;
        }

        /// <summary>
        /// Used to define complete object
        /// </summary>
        public void SetValues(CTIMP017D20Microphone timp017d20microphone)
        {
            // Root values go through the clamping setters, so an out-of-range source ID is
            // clamped, not copied verbatim.
            ID = timp017d20microphone.ID;
            RmrLabel = timp017d20microphone.RmrLabel;
            RmrType = timp017d20microphone.RmrType;
            // Each child is rebuilt with its copy constructor, so this object never shares child
            // instances with the source.
            TIMP017D20MicrophoneLEVEL = new CTIMP017D20MicrophoneLEVEL(timp017d20microphone.TIMP017D20MicrophoneLEVEL);
            TIMP017D20MicrophoneINPUT_CHANNEL = new CTIMP017D20MicrophoneINPUT_CHANNEL(timp017d20microphone.TIMP017D20MicrophoneINPUT_CHANNEL);
            TIMP017D20MicrophoneOUTPUT_CHANNEL = new CTIMP017D20MicrophoneOUTPUT_CHANNEL(timp017d20microphone.TIMP017D20MicrophoneOUTPUT_CHANNEL);
            TIMP017D20MicrophoneGATING = new CTIMP017D20MicrophoneGATING(timp017d20microphone.TIMP017D20MicrophoneGATING);
            TIMP017D20MicrophoneVERSION = new CTIMP017D20MicrophoneVERSION(timp017d20microphone.TIMP017D20MicrophoneVERSION);
            TIMP017D20MicrophoneUNIT = new CTIMP017D20MicrophoneUNIT(timp017d20microphone.TIMP017D20MicrophoneUNIT);
            TIMP017D20MicrophoneNOTIFICATION = new CTIMP017D20MicrophoneNOTIFICATION(timp017d20microphone.TIMP017D20MicrophoneNOTIFICATION);
            TIMP017D20MicrophoneTRANSMITTER = new CTIMP017D20MicrophoneTRANSMITTER(timp017d20microphone.TIMP017D20MicrophoneTRANSMITTER);
            TIMP017D20MicrophoneEXP = new CTIMP017D20MicrophoneEXP(timp017d20microphone.TIMP017D20MicrophoneEXP);
        }

        /// <summary>
        /// Used to check if object are equal, overrides default Equals operator
        /// </summary>
        public override bool Equals(object other)
        {
            if(other is CTIMP017D20Microphone)
            {
                // Compares the root values plus every child via its own Equals; unknown nodes and
                // attributes are not part of equality.
                return  _TIMP017D20Microphone.ID == ((CTIMP017D20Microphone)other)._TIMP017D20Microphone.ID &&
                        _TIMP017D20Microphone.RmrLabel == ((CTIMP017D20Microphone)other)._TIMP017D20Microphone.RmrLabel &&
                        _TIMP017D20Microphone.RmrType == ((CTIMP017D20Microphone)other)._TIMP017D20Microphone.RmrType && 
                        _TIMP017D20MicrophoneLEVEL.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneLEVEL) && 
                        _TIMP017D20MicrophoneINPUT_CHANNEL.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneINPUT_CHANNEL) && 
                        _TIMP017D20MicrophoneOUTPUT_CHANNEL.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneOUTPUT_CHANNEL) && 
                        _TIMP017D20MicrophoneGATING.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneGATING) && 
                        _TIMP017D20MicrophoneVERSION.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneVERSION) && 
                        _TIMP017D20MicrophoneUNIT.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneUNIT) && 
                        _TIMP017D20MicrophoneNOTIFICATION.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneNOTIFICATION) && 
                        _TIMP017D20MicrophoneTRANSMITTER.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneTRANSMITTER) && 
                        _TIMP017D20MicrophoneEXP.Equals(((CTIMP017D20Microphone)other)._TIMP017D20MicrophoneEXP);
            }
 
            return false;
        }
        /// <summary>
        /// This is required by compiler, causees warning if not included
        /// </summary>
        public override int GetHashCode()
        {
            // Reference-based hash while Equals is value-based, so two equal instances can hash
            // differently in dictionaries and sets.
            return base.GetHashCode();
        }

        /// <summary>
        /// Used to check if object is valid to parse into EPA config
        /// </summary>
        public virtual bool IsValid()
        {
            // Joined with OR, so the whole object counts as valid when any single root field is
            // valid, not all of them.
            return  IsValidID(_TIMP017D20Microphone.ID) || 
                    IsValidRmrLabel(_TIMP017D20Microphone.RmrLabel) || 
                    IsValidRmrType(_TIMP017D20Microphone.RmrType);
        }

        /// <summary>
        /// Function is used to parse object into a string and append to exisitng config string
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "block,ID,", e.g. ID 3 gives "28,3,", shared by the root and all children
            // so their entries sit under this microphone.
            string groupConfig = string.Format("{0},{1},", BLOCK_NUMBER, this.ID);
            // The root overload below appends nothing, so only the children contribute text.
            GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneLEVEL.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneINPUT_CHANNEL.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneOUTPUT_CHANNEL.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneGATING.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneVERSION.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneUNIT.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneNOTIFICATION.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneTRANSMITTER.GetEPAConfigString(groupConfig, ref configString);
            _TIMP017D20MicrophoneEXP.GetEPAConfigString(groupConfig, ref configString);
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
            // Unlike the config prefix, this header has no trailing comma, e.g. "28,3", and
            // replaces configString rather than appending.
            configString = string.Format("{0},{1}", BLOCK_NUMBER, this.ID);
        }

        /// <summary>
        /// Using a string, parse object into macros for UI
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so an unmatched sub-block number leaves an empty result instead of
            // stale text.
            macrostring = string.Empty;
            // Header is "prefix,sub,param," and is handed to the child as its prefix, so the child
            // adds its own fields after it.
            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Case labels are the children's BLOCK_NUMBER constants, so those must be compile-time
            // constants that are distinct from each other.
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP017D20MicrophoneLEVEL.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017D20MicrophoneINPUT_CHANNEL.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017D20MicrophoneOUTPUT_CHANNEL.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017D20MicrophoneGATING.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017D20MicrophoneVERSION.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017D20MicrophoneUNIT.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP017D20MicrophoneNOTIFICATION.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017D20MicrophoneTRANSMITTER.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case CTIMP017D20MicrophoneEXP.BLOCK_NUMBER:
                    _TIMP017D20MicrophoneEXP.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Obtain the payload length of the command sent to device
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the root ID size counts, which is 0, so the root payload length string is
            // always "0".
            uint len = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// return string parsed to the payload wanted for command
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Parse the payload sent from the device and update values to object
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        /// <summary>
        /// If send is set to true, this object will send its property change notification and its contained objects
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Set before cascading, so the root and every current child agree; a child assigned
            // later through a setter keeps its own flag.
            _SendNotification = send;
            _TIMP017D20MicrophoneLEVEL.SetSendNotification(send);
            _TIMP017D20MicrophoneINPUT_CHANNEL.SetSendNotification(send);
            _TIMP017D20MicrophoneOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP017D20MicrophoneGATING.SetSendNotification(send);
            _TIMP017D20MicrophoneVERSION.SetSendNotification(send);
            _TIMP017D20MicrophoneUNIT.SetSendNotification(send);
            _TIMP017D20MicrophoneNOTIFICATION.SetSendNotification(send);
            _TIMP017D20MicrophoneTRANSMITTER.SetSendNotification(send);
            _TIMP017D20MicrophoneEXP.SetSendNotification(send);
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
        /// Function compared TIMP017D20MicrophoneLEVEL with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneLEVELEquals(CTIMP017D20MicrophoneLEVEL other)
        {
            return _TIMP017D20MicrophoneLEVEL.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneINPUT_CHANNEL with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneINPUT_CHANNELEquals(CTIMP017D20MicrophoneINPUT_CHANNEL other)
        {
            return _TIMP017D20MicrophoneINPUT_CHANNEL.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneOUTPUT_CHANNEL with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneOUTPUT_CHANNELEquals(CTIMP017D20MicrophoneOUTPUT_CHANNEL other)
        {
            return _TIMP017D20MicrophoneOUTPUT_CHANNEL.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneGATING with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneGATINGEquals(CTIMP017D20MicrophoneGATING other)
        {
            return _TIMP017D20MicrophoneGATING.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneVERSION with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneVERSIONEquals(CTIMP017D20MicrophoneVERSION other)
        {
            return _TIMP017D20MicrophoneVERSION.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneUNIT with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneUNITEquals(CTIMP017D20MicrophoneUNIT other)
        {
            return _TIMP017D20MicrophoneUNIT.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneNOTIFICATION with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneNOTIFICATIONEquals(CTIMP017D20MicrophoneNOTIFICATION other)
        {
            return _TIMP017D20MicrophoneNOTIFICATION.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneTRANSMITTER with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneTRANSMITTEREquals(CTIMP017D20MicrophoneTRANSMITTER other)
        {
            return _TIMP017D20MicrophoneTRANSMITTER.Equals(other);
        }
        /// <summary>
        /// Function compared TIMP017D20MicrophoneEXP with given object to compare
        /// </summary>
        public bool TIMP017D20MicrophoneEXPEquals(CTIMP017D20MicrophoneEXP other)
        {
            return _TIMP017D20MicrophoneEXP.Equals(other);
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
            // Checks the flag again, so callers that skip the setter check are still suppressed
            // when notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
               PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
