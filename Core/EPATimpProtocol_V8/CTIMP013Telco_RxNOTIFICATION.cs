using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Hand wired from TIMP013_Telco_RxNOTIFICATION::TIMP013_Telco_RxNOTIFICATION class
    /// </summary>
    public class CTIMP013Telco_RxNOTIFICATION : INotifyPropertyChanged
    {
        #region Struct Definition

        /// <summary>
        /// Sequential layout with Pack 1 keeps these fields in declaration order with no padding
        /// when the struct is marshalled, so reordering them changes that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,
                Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Telco_RxNOTIFICATION
        {
            // All parameters are stored in the structure.
            public byte NOTIFICATION_INCOMING_CALL;
            public string NOTIFICATION_CALLER_ID;
            public string NOTIFICATION_CALL_DURATION;
            public byte NOTIFICATION_HOOK;
            public byte NOTIFICATION_RING;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion // Struct Definition

        #region Data Members
        /// <summary>
        /// All property values live in this one struct. Equals reads its fields directly rather
        /// than going through the getters.
        /// </summary>
        private STIMP013Telco_RxNOTIFICATION _TIMP013Telco_RxNOTIFICATION;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for CTIMP013Telco_RxNOTIFICATION.
        /// </summary>
        public CTIMP013Telco_RxNOTIFICATION()
        {
            // Init Strings
            this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID = string.Empty;
            this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION = string.Empty;
            this._TIMP013Telco_RxNOTIFICATION.RmrLabel = string.Empty;
            this._TIMP013Telco_RxNOTIFICATION.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body has run and must not depend on fields a subclass sets there. The strings were
            // set to empty above, so the getters never return null, even if a default fails
            // validation and is dropped.
            SetDefaultValues();

        }

        /// <summary>
        /// Copy Constructor for CTIMP013Telco_RxNOTIFICATION.
        /// </summary>
        /// <param name="timp013telco_rxnotification"> source.</param>
        public CTIMP013Telco_RxNOTIFICATION(CTIMP013Telco_RxNOTIFICATION timp013telco_rxnotification) : this()
        {
            // this() has already applied the defaults. SetValues then copies through the public
            // setters, so every copied value is clamped and validated again, and a rejected one
            // leaves the default in place. No handler can be attached yet, so no PropertyChanged
            // event is delivered here.
            SetValues(timp013telco_rxnotification);
        }

        /// <summary>
        /// Destructor for CTIMP013Telco_RxNOTIFICATION
        /// </summary>
        ~CTIMP013Telco_RxNOTIFICATION() { }
        #endregion

        #region Parameters Methods

        #region Getters and Setters
        /// <summary>
        /// Gets or sets the Notification_Incoming_Call
        /// </summary>
        public byte NOTIFICATION_INCOMING_CALL
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_INCOMING_CALL;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_INCOMING_CALL)
                {
                    byte tmpNOTIFICATION_INCOMING_CALL = value;

                    // Values above 1 are clamped to 1, so assigning 5 stores 1. The comparison
                    // above is made against the raw value, so assigning 5 while 1 is stored
                    // changes nothing.
                    if (tmpNOTIFICATION_INCOMING_CALL > 1)
                        tmpNOTIFICATION_INCOMING_CALL = 1;
                    if (tmpNOTIFICATION_INCOMING_CALL < 0)
                        tmpNOTIFICATION_INCOMING_CALL = 0;

                    // A value that fails validation is dropped silently and the previous value
                    // stays. No exception is thrown.
                    if (IsValidNOTIFICATION_INCOMING_CALL(tmpNOTIFICATION_INCOMING_CALL))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_INCOMING_CALL = tmpNOTIFICATION_INCOMING_CALL;

                    }
                }
                // This runs even when the assigned value equalled the stored one or was rejected.
                // A PropertyChanged event therefore does not mean the value changed, only that an
                // assignment happened while notifications were on.
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_INCOMING_CALL");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Notification_Caller_ID
        /// </summary>
        public string NOTIFICATION_CALLER_ID
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID;
            }
            set
            {
                // Assigning null still reaches the validator, which rejects null, so the stored
                // string stays non-null.
                if (value != this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID)
                {
                    string tmpNOTIFICATION_CALLER_ID = value;

                    if (IsValidNOTIFICATION_CALLER_ID(tmpNOTIFICATION_CALLER_ID))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID = tmpNOTIFICATION_CALLER_ID;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_CALLER_ID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Notification_Call_Duration
        /// </summary>
        public string NOTIFICATION_CALL_DURATION
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION)
                {
                    string tmpNOTIFICATION_CALL_DURATION = value;

                    if (IsValidNOTIFICATION_CALL_DURATION(tmpNOTIFICATION_CALL_DURATION))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION = tmpNOTIFICATION_CALL_DURATION;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_CALL_DURATION");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Notification_Hook
        /// </summary>
        public byte NOTIFICATION_HOOK
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_HOOK;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_HOOK)
                {
                    byte tmpNOTIFICATION_HOOK = value;

                    // Same clamp as the incoming call flag: any value above 1 is stored as 1.
                    if (tmpNOTIFICATION_HOOK > 1)
                        tmpNOTIFICATION_HOOK = 1;
                    if (tmpNOTIFICATION_HOOK < 0)
                        tmpNOTIFICATION_HOOK = 0;

                    if (IsValidNOTIFICATION_HOOK(tmpNOTIFICATION_HOOK))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_HOOK = tmpNOTIFICATION_HOOK;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_HOOK");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Notification_Ring
        /// </summary>
        public byte NOTIFICATION_RING
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_RING;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_RING)
                {
                    byte tmpNOTIFICATION_RING = value;

                    // Same clamp: any value above 1 is stored as 1.
                    if (tmpNOTIFICATION_RING > 1)
                        tmpNOTIFICATION_RING = 1;
                    if (tmpNOTIFICATION_RING < 0)
                        tmpNOTIFICATION_RING = 0;

                    if (IsValidNOTIFICATION_RING(tmpNOTIFICATION_RING))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_RING = tmpNOTIFICATION_RING;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_RING");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.ID;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.ID)
                {
                    uint tmpID = value;
                    // Values above 4294967040 are clamped to it, so 4294967295 is stored as
                    // 4294967040.
                    if (tmpID > 4294967040 )
                        tmpID = 4294967040;
                    if (tmpID < 0)
                        tmpID = 0;
                    if (IsValidID(tmpID))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.ID = tmpID;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.RmrLabel;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.RmrLabel)
                {
                    string tmpRmrLabel = value;

                    // A null label or one longer than 255 characters is rejected and the old label
                    // kept. Exactly 255 characters is accepted.
                    if (IsValidRmrLabel(tmpRmrLabel))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.RmrLabel = tmpRmrLabel;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Gets or sets the RmrType
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._TIMP013Telco_RxNOTIFICATION.RmrType;
            }
            set
            {
                if (value != this._TIMP013Telco_RxNOTIFICATION.RmrType)
                {
                    string tmpRmrType = value;

                    // Same limits as RmrLabel: null or more than 255 characters is rejected, 255
                    // is accepted.
                    if (IsValidRmrType(tmpRmrType))
                    {
                        this._TIMP013Telco_RxNOTIFICATION.RmrType = tmpRmrType;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion // Getters and Setters

        #region Parameter Property Access

        // NOTIFICATION_INCOMING_CALL Attribute
        /// <summary>
        /// Gets the Notification_Incoming_Call ParameterNumber
        /// </summary>
        static public uint NOTIFICATION_INCOMING_CALL_ParameterNumber
        {
          get
          {
            // The five notification fields are numbered 1 to 5 in the order they appear in the
            // struct and in the command payload.
            return 1;
          }
        }

        /// <summary>
        /// Gets the Notification_Incoming_Call MaxParameterSize
        /// </summary>
        static public uint NOTIFICATION_INCOMING_CALL_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the Notification_Incoming_Call PropertyID
        /// </summary>
        static public uint NOTIFICATION_INCOMING_CALL_PropertyID
        {
          get
          {
            return 241;
          }
        }

        // NOTIFICATION_CALLER_ID Attribute
        /// <summary>
        /// Gets the Notification_Caller_ID ParameterNumber
        /// </summary>
        static public uint NOTIFICATION_CALLER_ID_ParameterNumber
        {
          get
          {
            return 2;
          }
        }

        /// <summary>
        /// Gets the Notification_Caller_ID MaxParameterSize
        /// </summary>
        static public uint NOTIFICATION_CALLER_ID_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the Notification_Caller_ID PropertyID
        /// </summary>
        static public uint NOTIFICATION_CALLER_ID_PropertyID
        {
          get
          {
            return 242;
          }
        }

        // NOTIFICATION_CALL_DURATION Attribute
        /// <summary>
        /// Gets the Notification_Call_Duration ParameterNumber
        /// </summary>
        static public uint NOTIFICATION_CALL_DURATION_ParameterNumber
        {
          get
          {
            return 3;
          }
        }

        /// <summary>
        /// Gets the Notification_Call_Duration MaxParameterSize
        /// </summary>
        static public uint NOTIFICATION_CALL_DURATION_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the Notification_Call_Duration PropertyID
        /// </summary>
        static public uint NOTIFICATION_CALL_DURATION_PropertyID
        {
          get
          {
            return 243;
          }
        }

        // NOTIFICATION_HOOK Attribute
        /// <summary>
        /// Gets the Notification_Hook ParameterNumber
        /// </summary>
        static public uint NOTIFICATION_HOOK_ParameterNumber
        {
          get
          {
            return 4;
          }
        }

        /// <summary>
        /// Gets the Notification_Hook MaxParameterSize
        /// </summary>
        static public uint NOTIFICATION_HOOK_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the Notification_Hook PropertyID
        /// </summary>
        static public uint NOTIFICATION_HOOK_PropertyID
        {
          get
          {
            return 244;
          }
        }

        // NOTIFICATION_RING Attribute
        /// <summary>
        /// Gets the Notification_Ring ParameterNumber
        /// </summary>
        static public uint NOTIFICATION_RING_ParameterNumber
        {
          get
          {
            return 5;
          }
        }

        /// <summary>
        /// Gets the Notification_Ring MaxParameterSize
        /// </summary>
        static public uint NOTIFICATION_RING_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the Notification_Ring PropertyID
        /// </summary>
        static public uint NOTIFICATION_RING_PropertyID
        {
          get
          {
            return 245;
          }
        }

        // ID Attribute
        /// <summary>
        /// Gets the ID ParameterNumber
        /// 
        /// Note: does not belong to a specific parameter set.
        /// </summary>
        static public uint ID_ParameterNumber
        {
          get
          {
            // Zero marks a value outside the parameter set. ID, RmrLabel and RmrType share it, and
            // none of them is written as a config line or into the payload.
            return 0;
          }
        }

        /// <summary>
        /// Gets the ID MaxParameterSize
        /// </summary>
        static public uint ID_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the ID PropertyID
        /// </summary>
        static public uint ID_PropertyID
        {
          get
          {
            return 5480;
          }
        }

        // RmrLabel Attribute
        /// <summary>
        /// Gets the RmrLabel ParameterNumber
        /// 
        /// Note: does not belong to a specific parameter set.
        /// </summary>
        static public uint RmrLabel_ParameterNumber
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the RmrLabel MaxParameterSize
        /// </summary>
        static public uint RmrLabel_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the RmrLabel PropertyID
        /// </summary>
        static public uint RmrLabel_PropertyID
        {
          get
          {
            return 65538;
          }
        }

        // RmrType Attribute
        /// <summary>
        /// Gets the RmrType ParameterNumber
        /// 
        /// Note: does not belong to a specific parameter set.
        /// </summary>
        static public uint RmrType_ParameterNumber
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the RmrType MaxParameterSize
        /// </summary>
        static public uint RmrType_MaxParameterSize
        {
          get
          {
            return 0;
          }
        }

        /// <summary>
        /// Gets the RmrType PropertyID
        /// </summary>
        static public uint RmrType_PropertyID
        {
          get
          {
            return 65539;
          }
        }

        #endregion // Parameter Property Access

        #endregion // Parameters Methods

        #region Methods

        /// <summary>
        /// Set Parameters to Default Values (only for non-skipped parameters)
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.NOTIFICATION_INCOMING_CALL = 0;
            // Defaults go through the setters, so they are validated like any other value, and
            // each raises PropertyChanged while notifications are on.
            this.NOTIFICATION_CALLER_ID = @"";
            this.NOTIFICATION_CALL_DURATION = @"";
            this.NOTIFICATION_HOOK = 0;
            this.NOTIFICATION_RING = 0;
            this.ID = 0;
            this.RmrLabel = @"";
            this.RmrType = @"";
        }

        /// <summary>
        /// Set Parameters to Given Values (only for non-skipped parameters)
        /// </summary>
        /// <param name="timp013telco_rxnotification">CTIMP013Telco_RxNOTIFICATION to get the values from.</param>
        public void SetValues(CTIMP013Telco_RxNOTIFICATION timp013telco_rxnotification)
        {
            // A null source throws NullReferenceException on this first read, before anything has
            // been changed.
            this.NOTIFICATION_INCOMING_CALL = timp013telco_rxnotification.NOTIFICATION_INCOMING_CALL;
            this.NOTIFICATION_CALLER_ID = timp013telco_rxnotification.NOTIFICATION_CALLER_ID;
            this.NOTIFICATION_CALL_DURATION = timp013telco_rxnotification.NOTIFICATION_CALL_DURATION;
            this.NOTIFICATION_HOOK = timp013telco_rxnotification.NOTIFICATION_HOOK;
            this.NOTIFICATION_RING = timp013telco_rxnotification.NOTIFICATION_RING;
            this.ID = timp013telco_rxnotification.ID;
            this.RmrLabel = timp013telco_rxnotification.RmrLabel;
            this.RmrType = timp013telco_rxnotification.RmrType;
        }

        /// <summary>
        /// Checks if the passed CTIMP013Telco_RxNOTIFICATION has the same parameters values as the current one.
        /// </summary>
        /// <param name="other"> CTIMP013Telco_RxNOTIFICATION to compare to.</param>
        /// <returns>true if same values.</returns>
        public override bool Equals(object other)
        {
            // Strings are compared with ==, which is ordinal and case-sensitive. All eight stored
            // fields must match, including ID, label and type, which the config and payload output
            // leave out.
            return (other is CTIMP013Telco_RxNOTIFICATION) &&
                (this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_INCOMING_CALL == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_INCOMING_CALL) &&
                (this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID) &&
                (this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION) &&
                (this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_HOOK == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_HOOK) &&
                (this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_RING == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_RING) &&
                (this._TIMP013Telco_RxNOTIFICATION.ID == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.ID) &&
                (this._TIMP013Telco_RxNOTIFICATION.RmrLabel == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.RmrLabel) &&
                (this._TIMP013Telco_RxNOTIFICATION.RmrType == ((CTIMP013Telco_RxNOTIFICATION)other)._TIMP013Telco_RxNOTIFICATION.RmrType) ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if the data in the Class would be valid to send to the receiving radio.
        /// </summary>
        /// <returns> true if data is valid</returns>
        public virtual bool IsValid()
        {
            return (IsValidNOTIFICATION_INCOMING_CALL(this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_INCOMING_CALL) ||
                    IsValidNOTIFICATION_CALLER_ID(this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALLER_ID) ||
                    IsValidNOTIFICATION_CALL_DURATION(this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_CALL_DURATION) ||
                    IsValidNOTIFICATION_HOOK(this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_HOOK) ||
                    IsValidNOTIFICATION_RING(this._TIMP013Telco_RxNOTIFICATION.NOTIFICATION_RING) ||
                    IsValidID(this._TIMP013Telco_RxNOTIFICATION.ID) ||
                    IsValidRmrLabel(this._TIMP013Telco_RxNOTIFICATION.RmrLabel) ||
                    IsValidRmrType(this._TIMP013Telco_RxNOTIFICATION.RmrType));
        }

        /// <summary>
        /// Builds a Config string from all data members with default header.
        /// </summary>
        /// <param name="configString"> configurateion string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string temp = string.Format("{0},{1},", (ushort)4, this.ID);
            GetEPAConfigString(temp, ref configString);
        }

        /// <summary>
        /// Builds a Config string from all data members, with custom header.
        /// </summary>
        /// <param name="configBeginning"> string to add to the begining of the configuration.</param>
        /// <param name="configString"> configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends rather than replaces, so the caller must clear configString to start
            // fresh. A null configString is treated as empty by string concatenation. Only the
            // five notification fields are written, one per line, each ending in CR LF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, this.NOTIFICATION_INCOMING_CALL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, this.NOTIFICATION_CALLER_ID);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, this.NOTIFICATION_CALL_DURATION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, this.NOTIFICATION_HOOK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, this.NOTIFICATION_RING);
        }

        /// <summary>
        /// Builds a Config string from Parameters that belong to the group.
        /// </summary>
        /// <param name="configString"> output string to display configuration</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the header above, this overwrites configString and has no trailing comma or
            // line break, so ID 7 gives "<block>,7".
            configString = string.Format("{0},{1}", (ushort)4, this.ID);
        }

        /// <summary>
        /// Builds a parameter line of a macro file.
        /// </summary>
        /// <param name="prefix"> first character of each line.</param>
        /// <param name="subBlockNumber"> block the parameter resides in.</param>
        /// <param name="parameterNumber"> the parameter number.</param>
        /// <param name="macrostring"> line will pre appended to the macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a block number other than this class's, or an unknown parameter
            // number, leaves an empty string rather than the caller's earlier text.
            macrostring = string.Empty;
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The line carries only the prefix and the value, without the block and
                        // parameter numbers. Prefix "S" with value 1 gives "S,1".
                        macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_INCOMING_CALL);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_CALLER_ID);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_CALL_DURATION);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_HOOK);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_RING);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the Maximum size of the Payload in bytes. This is the minimal value needed to send all data members in a comamnd.
        /// </summary>
        /// <param name="payloadLength"> returned payload length in bytes.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // RmrLabel and RmrType sizes are not counted. The payload built below never carries
            // them.
            uint maxLength = NOTIFICATION_INCOMING_CALL_MaxParameterSize +
                NOTIFICATION_CALLER_ID_MaxParameterSize +
                NOTIFICATION_CALL_DURATION_MaxParameterSize +
                NOTIFICATION_HOOK_MaxParameterSize +
                NOTIFICATION_RING_MaxParameterSize +
                ID_MaxParameterSize;

            // The total is returned as decimal text, so a sum of 12 gives "12".
            payloadLength = string.Format("{0}", maxLength);
        }

        /// <summary>
        /// Builds the command Payload from the data members.
        /// </summary>
        /// <param name="payload"> string containing the payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order here defines the payload layout: incoming call, caller ID, duration,
            // hook, ring. The third argument is the digit count of the value's decimal text, which
            // is 1 for the values 0 and 1 the setters allow. The result is appended to payload, so
            // the caller must clear it first.
            payload += C1Packet.ConvertNumberToString(this.NOTIFICATION_INCOMING_CALL, NOTIFICATION_INCOMING_CALL_MaxParameterSize, this.NOTIFICATION_INCOMING_CALL.ToString().Length);
            // The strings are appended as they are, with no length or separator, so the payload
            // does not mark where they end.
            payload += this.NOTIFICATION_CALLER_ID;
            payload += this.NOTIFICATION_CALL_DURATION;
            payload += C1Packet.ConvertNumberToString(this.NOTIFICATION_HOOK, NOTIFICATION_HOOK_MaxParameterSize, this.NOTIFICATION_HOOK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.NOTIFICATION_RING, NOTIFICATION_RING_MaxParameterSize, this.NOTIFICATION_RING.ToString().Length);
        }

        /// <summary>
        /// Sets the data members based on a given payload.
        /// </summary>
        /// <param name="payload"> the payload data.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is passed by reference so each read can move it on for the next. The hook and
            // ring values are therefore taken from where the preceding read stopped.
            int index = 0;

            // Convert.ToByte throws OverflowException for a number above 255 or below 0. A number
            // from 2 to 255 gets through and is then clamped to 1 by the setter.
            this.NOTIFICATION_INCOMING_CALL = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_INCOMING_CALL_MaxParameterSize));
            this.NOTIFICATION_HOOK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_HOOK_MaxParameterSize));
            this.NOTIFICATION_RING = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_RING_MaxParameterSize));
        }

        /// <summary>
        /// Set the Parameter value changes sent to object subscribers.
        /// </summary>
        /// <param name="send"> if true will send updates to subscribers.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // While off, the setters still store values but no event is raised, since
            // OnPropertyChanged checks this flag too. Turning it back on does not replay the
            // changes made in between.
            this._SendNotification = send;
        }
        #endregion // Methods

        #region Callouts For Validation

        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="notification_incoming_call">NOTIFICATION_INCOMING_CALL value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidNOTIFICATION_INCOMING_CALL(byte notification_incoming_call)
        {
            bool valid = true;
            if (notification_incoming_call < 0 || notification_incoming_call > 1)
            {
                valid = false;
            }
            else if ((notification_incoming_call % 1) != 0 && (notification_incoming_call != 1))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="notification_caller_id">NOTIFICATION_CALLER_ID value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidNOTIFICATION_CALLER_ID(string notification_caller_id)
        {
            bool valid = true;
            if (((notification_caller_id == null) || (notification_caller_id.Length < 0L)) || (notification_caller_id.Length > 0L))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="notification_call_duration">NOTIFICATION_CALL_DURATION value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidNOTIFICATION_CALL_DURATION(string notification_call_duration)
        {
            bool valid = true;
            if (((notification_call_duration == null) || (notification_call_duration.Length < 0L)) || (notification_call_duration.Length > 0L))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="notification_hook">NOTIFICATION_HOOK value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidNOTIFICATION_HOOK(byte notification_hook)
        {
            bool valid = true;
            if (notification_hook < 0 || notification_hook > 1)
            {
                valid = false;
            }
            else if ((notification_hook % 1) != 0 && (notification_hook != 1))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="notification_ring">NOTIFICATION_RING value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidNOTIFICATION_RING(byte notification_ring)
        {
            bool valid = true;
            if (notification_ring < 0 || notification_ring > 1)
            {
                valid = false;
            }
            else if ((notification_ring % 1) != 0 && (notification_ring != 1))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="id">ID value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="rmrlabel">RmrLabel value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (((rmrlabel == null) || (rmrlabel.Length < 0L)) || (rmrlabel.Length > 255L))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Checks if the passed value is valid in the range.
        /// </summary>
        /// <param name="rmrtype">RmrType value to be validated.</param>
        /// <returns>True if the value is valid.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (((rmrtype == null) || (rmrtype.Length < 0L)) || (rmrtype.Length > 255L))
            {
                valid = false;
            }

            return valid;
        }

        #endregion // Callouts For Validation

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event PropertyChanged that is passed up to subsrcibers
        /// </summary>
        virtual public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called to invoke the PropertyChanged event.
        /// </summary>
        /// <param name="name"> Name of property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Invoke the class event triggerer
            if (PropertyChanged != null && _SendNotification)
            {
                // Handlers run synchronously on the thread that made the assignment, before the
                // setter returns.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion // INotifyPropertyChanged Members
    }
}
