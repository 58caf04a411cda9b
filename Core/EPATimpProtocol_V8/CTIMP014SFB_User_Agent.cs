using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Configuration model for one user agent. It keeps ID, RmrLabel and RmrType in a private
    /// struct and owns five sub-blocks, numbered 1 to 5 in GetEPAMacroString, while the agent
    /// itself is block 27. Setters validate values and raise PropertyChanged while notifications
    /// are on.
    /// </summary>
    public class CTIMP014SFB_User_Agent : INotifyPropertyChanged
    {
        public const ushort k_IPID = 27;
        /// <summary>
        /// Holds the three scalar values. Equals compares this struct field by field, so a new
        /// scalar property needs a field here and a clause there.
        /// </summary>
        private STIMP014SFB_User_Agent _TIMP014SFB_User_Agent;
        private CTIMP014SFB_User_AgentKEY _TIMP014SFB_User_AgentKEY = new CTIMP014SFB_User_AgentKEY();
        private CTIMP014SFB_User_AgentINQUIRE _TIMP014SFB_User_AgentINQUIRE = new CTIMP014SFB_User_AgentINQUIRE();
        private CTIMP014SFB_User_AgentINQUIRE_RESULT _TIMP014SFB_User_AgentINQUIRE_RESULT = new CTIMP014SFB_User_AgentINQUIRE_RESULT();
        private CTIMP014SFB_User_AgentNOTIFICATION _TIMP014SFB_User_AgentNOTIFICATION = new CTIMP014SFB_User_AgentNOTIFICATION();
        private CTIMP014SFB_User_AgentSETTINGS _TIMP014SFB_User_AgentSETTINGS = new CTIMP014SFB_User_AgentSETTINGS();

        
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014SFB_User_Agent
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Storage for properties that are not supported by CTIMP014SFB_User_Agent (e.g. causes compatibility issues with another version of the CTIMP014SFB_User_Agent class).
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Storage for attributes that are not supported by CTIMP014SFB_User_Agent (e.g. causes compatibility issues with another version of the CTIMP014SFB_User_Agent class).
        /// </summary>
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Variable that determines if notifications are used.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Create an instance of CTIMP014SFB_User_Agent with default values.
        /// </summary>
        public CTIMP014SFB_User_Agent()
        {
            // Both strings start as empty rather than null, so the getters never return null, even
            // before SetDefaultValues runs.
            this._TIMP014SFB_User_Agent.RmrLabel = string.Empty;
            this._TIMP014SFB_User_Agent.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Create an instance of CTIMP014SFB_User_Agent by copying the values of another intance.
        /// </summary>
        /// <param name="timp014sfb_user_agent">CTIMP014SFB_User_Agent Object</param>
        public CTIMP014SFB_User_Agent(CTIMP014SFB_User_Agent timp014sfb_user_agent) : this()
        {
            // Runs after this() has applied defaults, so any value the source holds that fails
            // validation leaves the default in place.
            SetValues(timp014sfb_user_agent);
        }
        
        ~CTIMP014SFB_User_Agent()
        {
        }

        /// <summary>
        /// Unique Identification of User Agent within group
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014SFB_User_Agent.ID;
            }
            set
            {
                // An equal value skips validation, but the notification below is still raised.
                if (!object.Equals(value, _TIMP014SFB_User_Agent.ID))
                {
                    UInt32 val = value;
                    // Values above 4294967040 are clamped to that limit rather than rejected, so,
                    // for example, 4294967295 is stored as 4294967040.
                    if (val > 4294967040U)
                    {
                        val = 4294967040U;
                    }
                    if (val < 0U)
                    {
                        val = 0U;
                    }
                    // A value that fails validation is dropped silently and the previous ID is
                    // kept.
                    if (IsValidID(val) == true)
                    {
                        _TIMP014SFB_User_Agent.ID = val;
                    }
                }
                // PropertyChanged fires whenever notifications are on, even when the value was
                // unchanged or rejected.
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP014SFB_User_Agent.RmrLabel;
            }
            set
            {
                // Null differs from any stored string, so it reaches IsValidRmrLabel, which
                // rejects it and keeps the old label.
                if (!object.Equals(value, _TIMP014SFB_User_Agent.RmrLabel))
                {
                    string val = value;
                    // Strings longer than 255 characters are rejected whole, not truncated.
                    if (IsValidRmrLabel(val) == true)
                    {
                        _TIMP014SFB_User_Agent.RmrLabel = val;
                    }
                }
                // Raised even when the new label was equal to the old one or was rejected.
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP014SFB_User_Agent.RmrType;
            }
            set
            {
                // Same rules as RmrLabel: null and strings over 255 characters leave the stored
                // type unchanged.
                if (!object.Equals(value, _TIMP014SFB_User_Agent.RmrType))
                {
                    string val = value;
                    if (IsValidRmrType(val) == true)
                    {
                        _TIMP014SFB_User_Agent.RmrType = val;
                    }
                }
                // Raised even when the new type was equal to the old one or was rejected.
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }

        public CTIMP014SFB_User_AgentKEY TIMP014SFB_User_AgentKEY
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY;
            }
            set
            {
                // Replacing a sub-block raises no PropertyChanged, and the agent's notification
                // flag is not pushed to the new object.
                _TIMP014SFB_User_AgentKEY = value;
            }
        }

        public CTIMP014SFB_User_AgentINQUIRE TIMP014SFB_User_AgentINQUIRE
        {
            get
            {
                return _TIMP014SFB_User_AgentINQUIRE;
            }
            set
            {
                _TIMP014SFB_User_AgentINQUIRE = value;
            }
        }

        public CTIMP014SFB_User_AgentINQUIRE_RESULT TIMP014SFB_User_AgentINQUIRE_RESULT
        {
            get
            {
                return _TIMP014SFB_User_AgentINQUIRE_RESULT;
            }
            set
            {
                _TIMP014SFB_User_AgentINQUIRE_RESULT = value;
            }
        }

        public CTIMP014SFB_User_AgentNOTIFICATION TIMP014SFB_User_AgentNOTIFICATION
        {
            get
            {
                return _TIMP014SFB_User_AgentNOTIFICATION;
            }
            set
            {
                _TIMP014SFB_User_AgentNOTIFICATION = value;
            }
        }

        public CTIMP014SFB_User_AgentSETTINGS TIMP014SFB_User_AgentSETTINGS
        {
            get
            {
                return _TIMP014SFB_User_AgentSETTINGS;
            }
            set
            {
                _TIMP014SFB_User_AgentSETTINGS = value;
            }
        }
        
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                UInt32 ParameterNumber = 0;
                
                return ParameterNumber;
            }
        }
        
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                UInt32 MaxParameterSize = 0;
                
                return MaxParameterSize;
            }
        }
        
        /// <summary>
        /// Property identifiers used for the three scalars: 5480 for ID, and 65538 and 65539 for
        /// the two strings.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                UInt32 PropertyID = 5480;
                
                return PropertyID;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                UInt32 ParameterNumber = 0;
                
                return ParameterNumber;
            }
        }
        
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                UInt32 MaxParameterSize = 0;
                
                return MaxParameterSize;
            }
        }
        
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                UInt32 PropertyID = 65538;
                
                return PropertyID;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                UInt32 ParameterNumber = 0;
                
                return ParameterNumber;
            }
        }
        
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                UInt32 MaxParameterSize = 0;
                
                return MaxParameterSize;
            }
        }
        
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                UInt32 PropertyID = 65539;
                
                return PropertyID;
            }
        }

        /// <summary>
        /// Set all properties to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // Goes through the setter, so listeners get a change notification while notifications
            // are on.
            ID = 0U; //  keep value in range 0U to 4294967040U
            RmrLabel = ""; //  keep length within 0 and 255
            RmrType = ""; //  keep length within 0 and 255
            TIMP014SFB_User_AgentKEY.SetDefaultValues();
            // Each sub-block ID is set after that sub-block's own reset, so the reset cannot
            // overwrite the 1.
            TIMP014SFB_User_AgentKEY.ID = 1U;
            TIMP014SFB_User_AgentINQUIRE.SetDefaultValues();
            TIMP014SFB_User_AgentINQUIRE.ID = 1U;
            TIMP014SFB_User_AgentINQUIRE_RESULT.SetDefaultValues();
            TIMP014SFB_User_AgentINQUIRE_RESULT.ID = 1U;
            TIMP014SFB_User_AgentNOTIFICATION.SetDefaultValues();
            TIMP014SFB_User_AgentNOTIFICATION.ID = 1U;
            TIMP014SFB_User_AgentSETTINGS.SetDefaultValues();
            TIMP014SFB_User_AgentSETTINGS.ID = 1U;
        }

        /// <summary>
        /// Set all properties to property values of another instance.
        /// </summary>
        /// <param name="timp014sfb_user_agent">CTIMP014SFB_User_Agent Object</param>
        public void SetValues(CTIMP014SFB_User_Agent timp014sfb_user_agent)
        {

            // Copies go through the setters, so the values are validated again and notifications
            // are raised. A null source throws before anything is copied.
            this.ID = timp014sfb_user_agent.ID;
            this.RmrLabel = timp014sfb_user_agent.RmrLabel;
            this.RmrType = timp014sfb_user_agent.RmrType;

            // Each sub-block is replaced by a new copy, so the two agents never share sub-block
            // objects afterwards.
            this.TIMP014SFB_User_AgentKEY = new CTIMP014SFB_User_AgentKEY(timp014sfb_user_agent.TIMP014SFB_User_AgentKEY);

            this.TIMP014SFB_User_AgentINQUIRE = new CTIMP014SFB_User_AgentINQUIRE(timp014sfb_user_agent.TIMP014SFB_User_AgentINQUIRE);

            this.TIMP014SFB_User_AgentINQUIRE_RESULT = new CTIMP014SFB_User_AgentINQUIRE_RESULT(timp014sfb_user_agent.TIMP014SFB_User_AgentINQUIRE_RESULT);

            this.TIMP014SFB_User_AgentNOTIFICATION = new CTIMP014SFB_User_AgentNOTIFICATION(timp014sfb_user_agent.TIMP014SFB_User_AgentNOTIFICATION);

            this.TIMP014SFB_User_AgentSETTINGS = new CTIMP014SFB_User_AgentSETTINGS(timp014sfb_user_agent.TIMP014SFB_User_AgentSETTINGS);
        }

        /// <summary>
        /// Does object contain same properties as object in comparison?
        /// </summary>
        /// <param name="other">CTIMP014SFB_User_Agent Object </param>
        /// <returns>true-if objects are equal, false-if objects are not equal</returns>
        public override bool Equals(object other)
        {
            // The type test runs first, so null or another type returns false before any cast is
            // made.
            return other is CTIMP014SFB_User_Agent &&
                Equals(this._TIMP014SFB_User_Agent.ID, ((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_Agent.ID) &&
               Equals(this._TIMP014SFB_User_Agent.RmrLabel, ((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_Agent.RmrLabel) &&
               Equals(this._TIMP014SFB_User_Agent.RmrType, ((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_Agent.RmrType) &&
               TIMP014SFB_User_AgentKEY.Equals(((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_AgentKEY) &&
               TIMP014SFB_User_AgentINQUIRE.Equals(((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_AgentINQUIRE) &&
               TIMP014SFB_User_AgentINQUIRE_RESULT.Equals(((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_AgentINQUIRE_RESULT) &&
               TIMP014SFB_User_AgentNOTIFICATION.Equals(((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_AgentNOTIFICATION) &&
               TIMP014SFB_User_AgentSETTINGS.Equals(((CTIMP014SFB_User_Agent)other)._TIMP014SFB_User_AgentSETTINGS) &&
                true; /* end of base comparison */
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check all properties for valid values.
        /// </summary>
        /// <returns>false-any property outside valid range, true-all properties within valid range</returns>
        public virtual bool IsValid()
        { 
            return IsValidID(this._TIMP014SFB_User_Agent.ID)||
            IsValidRmrLabel(this._TIMP014SFB_User_Agent.RmrLabel)||
            IsValidRmrType(this._TIMP014SFB_User_Agent.RmrType)||
            false;
        }

        /// <summary>
        /// Build command string for EPA configuration interface (TIMP message creation).
        /// </summary>
        /// <param name="configString">EPA configuration string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configLocal;

            // Every line starts with the block number and the agent ID, for example "27,5," when
            // ID is 5. The same prefix is handed to each sub-block.
            configLocal = string.Format("{0},{1},", (UInt16)27, (ID));
            // This overload is empty here, so only the sub-blocks add text, in the fixed order 1
            // to 5.
            GetEPAConfigString(configLocal, ref configString);
            // The sub-blocks add to configString through ref, so the caller sees the text from all
            // five.
            this._TIMP014SFB_User_AgentKEY.GetEPAConfigString(configLocal, ref configString);
            this._TIMP014SFB_User_AgentINQUIRE.GetEPAConfigString(configLocal, ref configString);
            this._TIMP014SFB_User_AgentINQUIRE_RESULT.GetEPAConfigString(configLocal, ref configString);
            this._TIMP014SFB_User_AgentNOTIFICATION.GetEPAConfigString(configLocal, ref configString);
            this._TIMP014SFB_User_AgentSETTINGS.GetEPAConfigString(configLocal, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and has no trailing comma, for example
            // "27,5".
            configString = string.Format("{0},{1}", (UInt16)27, (ID));
        }
    
        /// <summary>
        /// Build macro command string for EPA configuration interface (TIMP message creation).
        /// </summary>
        /// <param name="prefix">macro prefix</param>
        /// <param name="subBlockNumber">Sub-Block Number</param>
        /// <param name="parameterNumber">Parameter Number</param>
        /// <param name="macrostring">EPA configuration macro command string</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so block 27 and any unknown sub-block number return an empty string.
            macrostring = string.Empty;
            string strLocal;
            // The prefix passed to sub-blocks is "prefix,block,parameter,", for example "M,2,3,"
            // for prefix "M", block 2 and parameter 3.
            strLocal = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Block numbers 1 to 5 must stay in line with the sub-block order used in
            // GetEPAConfigString.
            switch (subBlockNumber)
            {

                case 27:
                  // TIMP014SFB_User_Agent properties
                    break;
                    
                case 1:
                    // TIMP014SFB_User_AgentKEY sub-block properties
                     this._TIMP014SFB_User_AgentKEY.GetEPAMacroString(strLocal, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 2:
                    // TIMP014SFB_User_AgentINQUIRE sub-block properties
                     this._TIMP014SFB_User_AgentINQUIRE.GetEPAMacroString(strLocal, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 3:
                    // TIMP014SFB_User_AgentINQUIRE_RESULT sub-block properties
                     this._TIMP014SFB_User_AgentINQUIRE_RESULT.GetEPAMacroString(strLocal, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 4:
                    // TIMP014SFB_User_AgentNOTIFICATION sub-block properties
                     this._TIMP014SFB_User_AgentNOTIFICATION.GetEPAMacroString(strLocal, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 5:
                    // TIMP014SFB_User_AgentSETTINGS sub-block properties
                     this._TIMP014SFB_User_AgentSETTINGS.GetEPAMacroString(strLocal, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                default:
                    break;
            }
        }

        /// <summary>
        /// Build payload-length string for EPA configuration interface (frame length request from TIMP).
        /// </summary>
        /// <param name="payloadLength">EPA configuration payloadLength string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is always 0, so the result is always "0".
            UInt32 plLocal = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", plLocal);
        }

        /// <summary>
        /// Build payload string given configured properties for EPA configuration interface test command (frame creation request from TIMP).
        /// </summary>
        /// <param name="payload">EPA configuration payload string</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            return;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            return;
        }

        /// <summary>
        /// Used to toggle notification on or off.
        /// </summary>
        /// <param name="send">Turn notification on or off</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Only the sub-block objects held at the time of this call get the new flag.
            this._SendNotification = send;
            this._TIMP014SFB_User_AgentKEY.SetSendNotification(send);
            this._TIMP014SFB_User_AgentINQUIRE.SetSendNotification(send);
            this._TIMP014SFB_User_AgentINQUIRE_RESULT.SetSendNotification(send);
            this._TIMP014SFB_User_AgentNOTIFICATION.SetSendNotification(send);
            this._TIMP014SFB_User_AgentSETTINGS.SetSendNotification(send);
        }

        /// <summary>
        /// Is given id within specified range and within defined step values?
        /// </summary>
        /// <param name="id">id property</param>
        /// <returns>true-property within range, step, false-property outside range, step</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool IsValid = true;
            // The accepted range is 0 to 4294967040, inclusive.
            if (id < 0U || id > 4294967040U)
            {
                IsValid = false;
            }
            else
            {
                // check step range
                if (id % 1 != 0U)
                {
                    if (id != 4294967040U)
                    {
                        IsValid = false;
                    }
                }
            }
            return IsValid;
        }

        /// <summary>
        /// Is given rmrLabel within specified range and within defined step values?
        /// </summary>
        /// <param name="rmrlabel">rmrLabel property</param>
        /// <returns>true-property within range, step, false-property outside range, step</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool IsValid = true;
            // Null is invalid. Any length from 0 to 255 characters, inclusive, is valid, so an
            // empty string is allowed.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                IsValid = false;
            }
            return IsValid;
        }

        /// <summary>
        /// Is given rmrType within specified range and within defined step values?
        /// </summary>
        /// <param name="rmrtype">rmrType property</param>
        /// <returns>true-property within range, step, false-property outside range, step</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool IsValid = true;
            // Same rule as RmrLabel: null is invalid, and a length from 0 to 255, inclusive, is
            // valid.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                IsValid = false;
            }
            return IsValid;
        }
        
        /// <summary>
        /// Compares with the sub-block's own Equals, so the result depends on that class's equality
        /// rules.
        /// </summary>
        public bool TIMP014SFB_User_AgentKEYEquals(CTIMP014SFB_User_AgentKEY other)
        {
            return this._TIMP014SFB_User_AgentKEY.Equals(other);
        }

        public bool TIMP014SFB_User_AgentINQUIREEquals(CTIMP014SFB_User_AgentINQUIRE other)
        {
            return this._TIMP014SFB_User_AgentINQUIRE.Equals(other);
        }

        public bool TIMP014SFB_User_AgentINQUIRE_RESULTEquals(CTIMP014SFB_User_AgentINQUIRE_RESULT other)
        {
            return this._TIMP014SFB_User_AgentINQUIRE_RESULT.Equals(other);
        }

        public bool TIMP014SFB_User_AgentNOTIFICATIONEquals(CTIMP014SFB_User_AgentNOTIFICATION other)
        {
            return this._TIMP014SFB_User_AgentNOTIFICATION.Equals(other);
        }

        public bool TIMP014SFB_User_AgentSETTINGSEquals(CTIMP014SFB_User_AgentSETTINGS other)
        {
            return this._TIMP014SFB_User_AgentSETTINGS.Equals(other);
        }

        //  Event handler for property changed event.  Properties raise this event during the Set() 
        // while notifications are turned on.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well, so calls made directly to this method also respect
            // SetSendNotification(false).
            if ((PropertyChanged != null) && (this._SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
