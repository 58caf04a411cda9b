/*
 * Holds one record of block 20: a numeric ID and two strings kept in a private struct, plus six
 * child objects (KEY, INQUIRE, INQUIRE_RESULT, NOTIFICATION, ERROR, SETTINGS) that are created
 * along with the record. The scalar setters pass each value through a validator and raise
 * PropertyChanged. SetSendNotification turns notifications off or on for the record and its six
 * children together. Text output is built by composition: config, group and macro strings start
 * from a block prefix and are handed down to the children, and macro requests go to one child
 * chosen by sub-block number. Construction applies defaults first, and the copy constructor then
 * overwrites them through SetValues.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014User_Agent : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Block number of this record; the literal 20 used in the config and group strings below
        /// has the same value.
        /// </summary>
        public const ushort k_IPID = 20;
        /// <summary>
        /// Scalar values live in this struct; after construction only the validating setters write
        /// it, so the stored strings stay non-null and at most 255 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP014User_Agent
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP014User_Agent _TIMP014User_Agent;
        /// <summary>
        /// Each child is created here so the constructor's SetDefaultValues call can reach them;
        /// the methods below use these fields without null checks, so assigning null through a
        /// child property makes them throw.
        /// </summary>
        private CTIMP014User_AgentKEY _TIMP014User_AgentKEY = new CTIMP014User_AgentKEY();
        private CTIMP014User_AgentINQUIRE _TIMP014User_AgentINQUIRE = new CTIMP014User_AgentINQUIRE();
        private CTIMP014User_AgentINQUIRE_RESULT _TIMP014User_AgentINQUIRE_RESULT = new CTIMP014User_AgentINQUIRE_RESULT();
        private CTIMP014User_AgentNOTIFICATION _TIMP014User_AgentNOTIFICATION = new CTIMP014User_AgentNOTIFICATION();
        private CTIMP014User_AgentERROR _TIMP014User_AgentERROR = new CTIMP014User_AgentERROR();
        private CTIMP014User_AgentSETTINGS _TIMP014User_AgentSETTINGS = new CTIMP014User_AgentSETTINGS();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read by every setter and by OnPropertyChanged; changed only through SetSendNotification,
        /// which also pushes the value to the children.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings are set to empty before SetDefaultValues so the struct never holds null, and the
        /// defaults then go through the normal setters.
        /// </summary>
        public CTIMP014User_Agent()
        {
            this._TIMP014User_Agent.RmrLabel = string.Empty;
            this._TIMP014User_Agent.RmrType = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Chains to the default constructor first, so children exist and defaults are in place
        /// before SetValues copies the source over them.
        /// </summary>
        public CTIMP014User_Agent(CTIMP014User_Agent timp014user_agent) : this()
        {
            this.SetValues(timp014user_agent);
        }
        ~CTIMP014User_Agent()
        {
        }

        public UInt32 ID
        {
            get
            {
                return this._TIMP014User_Agent.ID;
            }
            set
            {
                // An equal value skips the store but still falls through to the notification
                // below, so assigning the current value still raises PropertyChanged.
                if (value != this._TIMP014User_Agent.ID)
                {
                    UInt32 x = value;
                    // Values above 4294967040 are clamped rather than rejected: 4294967295 becomes
                    // 4294967040, which IsValidID accepts, so that is the ID stored.
                    if (x > 4294967040)
                    {
                        x = 4294967040;
                    }
                    if (x < 0)
                    {
                        x = 0;
                    }
                    // A value the validator rejects is dropped silently; the old ID stays and
                    // PropertyChanged is still raised.
                    if (IsValidID(x))
                    {
                        this._TIMP014User_Agent.ID = x;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return this._TIMP014User_Agent.RmrLabel;
            }
            set
            {
                if (value != this._TIMP014User_Agent.RmrLabel)
                {
                    string x = value;
                    // Null or a string longer than 255 characters fails IsValidRmrLabel and leaves
                    // the previous label in place; the empty string is accepted.
                    if (IsValidRmrLabel(x))
                    {
                        this._TIMP014User_Agent.RmrLabel = x;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return this._TIMP014User_Agent.RmrType;
            }
            set
            {
                if (value != this._TIMP014User_Agent.RmrType)
                {
                    string x = value;
                    if (IsValidRmrType(x))
                    {
                        this._TIMP014User_Agent.RmrType = x;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// The child properties store whatever reference is given and raise no PropertyChanged,
        /// unlike the scalar properties above.
        /// </summary>
        public CTIMP014User_AgentKEY TIMP014User_AgentKEY
        {
            get
            {
                return this._TIMP014User_AgentKEY;
            }
            set
            {
                this._TIMP014User_AgentKEY = value;
            }
        }
        public CTIMP014User_AgentINQUIRE TIMP014User_AgentINQUIRE
        {
            get
            {
                return this._TIMP014User_AgentINQUIRE;
            }
            set
            {
                this._TIMP014User_AgentINQUIRE = value;
            }
        }
        public CTIMP014User_AgentINQUIRE_RESULT TIMP014User_AgentINQUIRE_RESULT
        {
            get
            {
                return this._TIMP014User_AgentINQUIRE_RESULT;
            }
            set
            {
                this._TIMP014User_AgentINQUIRE_RESULT = value;
            }
        }
        public CTIMP014User_AgentNOTIFICATION TIMP014User_AgentNOTIFICATION
        {
            get
            {
                return this._TIMP014User_AgentNOTIFICATION;
            }
            set
            {
                this._TIMP014User_AgentNOTIFICATION = value;
            }
        }
        public CTIMP014User_AgentERROR TIMP014User_AgentERROR
        {
            get
            {
                return this._TIMP014User_AgentERROR;
            }
            set
            {
                this._TIMP014User_AgentERROR = value;
            }
        }
        public CTIMP014User_AgentSETTINGS TIMP014User_AgentSETTINGS
        {
            get
            {
                return this._TIMP014User_AgentSETTINGS;
            }
            set
            {
                this._TIMP014User_AgentSETTINGS = value;
            }
        }

        /// <summary>
        /// Static metadata for each scalar property; GetEPAPayloadLength reads ID_MaxParameterSize
        /// from this set.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Scalars go through their setters, so each assignment may raise PropertyChanged. Each
        /// child is reset with its own defaults and then its ID is forced to 1; for the ERROR child
        /// this replaces the 0 its own SetDefaultValues writes.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
    
            this.TIMP014User_AgentKEY.SetDefaultValues();
            this.TIMP014User_AgentKEY.ID = 1;
            this.TIMP014User_AgentINQUIRE.SetDefaultValues();
            this.TIMP014User_AgentINQUIRE.ID = 1;
            this.TIMP014User_AgentINQUIRE_RESULT.SetDefaultValues();
            this.TIMP014User_AgentINQUIRE_RESULT.ID = 1;
            this.TIMP014User_AgentNOTIFICATION.SetDefaultValues();
            this.TIMP014User_AgentNOTIFICATION.ID = 1;
            this.TIMP014User_AgentERROR.SetDefaultValues();
            this.TIMP014User_AgentERROR.ID = 1;
            this.TIMP014User_AgentSETTINGS.SetDefaultValues();
            this.TIMP014User_AgentSETTINGS.ID = 1;
        }
        /// <summary>
        /// The source must be non-null. Scalars pass through the validating setters. Each child is
        /// replaced by a new instance built from the source's child, so the two records share no
        /// child objects afterwards. The new children are not given this record's notification
        /// flag, and anything subscribed to the old children stays attached to them.
        /// </summary>
        public void SetValues(CTIMP014User_Agent timp014user_agent)
        {
            this.ID = timp014user_agent.ID;
            this.RmrLabel = timp014user_agent.RmrLabel;
            this.RmrType = timp014user_agent.RmrType;
            
            this.TIMP014User_AgentKEY = new CTIMP014User_AgentKEY(timp014user_agent.TIMP014User_AgentKEY);
            this.TIMP014User_AgentINQUIRE = new CTIMP014User_AgentINQUIRE(timp014user_agent.TIMP014User_AgentINQUIRE);
            this.TIMP014User_AgentINQUIRE_RESULT = new CTIMP014User_AgentINQUIRE_RESULT(timp014user_agent.TIMP014User_AgentINQUIRE_RESULT);
            this.TIMP014User_AgentNOTIFICATION = new CTIMP014User_AgentNOTIFICATION(timp014user_agent.TIMP014User_AgentNOTIFICATION);
            this.TIMP014User_AgentERROR = new CTIMP014User_AgentERROR(timp014user_agent.TIMP014User_AgentERROR);
            this.TIMP014User_AgentSETTINGS = new CTIMP014User_AgentSETTINGS(timp014user_agent.TIMP014User_AgentSETTINGS);
        }

        /// <summary>
        /// Value equality over the three scalars and all six children. The 'is' test runs first and
        /// &amp;&amp; short-circuits, so null or another type returns false before any cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (
                other is CTIMP014User_Agent &&
                this._TIMP014User_Agent.ID == ((CTIMP014User_Agent)other)._TIMP014User_Agent.ID &&
                this._TIMP014User_Agent.RmrLabel == ((CTIMP014User_Agent)other)._TIMP014User_Agent.RmrLabel &&
                this._TIMP014User_Agent.RmrType == ((CTIMP014User_Agent)other)._TIMP014User_Agent.RmrType &&
            	
                this._TIMP014User_AgentKEY.Equals(((CTIMP014User_Agent)other)._TIMP014User_AgentKEY) &&
                this._TIMP014User_AgentINQUIRE.Equals(((CTIMP014User_Agent)other)._TIMP014User_AgentINQUIRE) &&
                this._TIMP014User_AgentINQUIRE_RESULT.Equals(((CTIMP014User_Agent)other)._TIMP014User_AgentINQUIRE_RESULT) &&
                this._TIMP014User_AgentNOTIFICATION.Equals(((CTIMP014User_Agent)other)._TIMP014User_AgentNOTIFICATION) &&
                this._TIMP014User_AgentERROR.Equals(((CTIMP014User_Agent)other)._TIMP014User_AgentERROR) &&
                this._TIMP014User_AgentSETTINGS.Equals(((CTIMP014User_Agent)other)._TIMP014User_AgentSETTINGS));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (
                    IsValidID(this._TIMP014User_Agent.ID) ||
                    IsValidRmrLabel(this._TIMP014User_Agent.RmrLabel) ||
                    IsValidRmrType(this._TIMP014User_Agent.RmrType));
        }

        /// <summary>
        /// For ID 7 the prefix is "20,7,". configString is passed by reference through this
        /// record's overload and then through each child in the fixed order KEY, INQUIRE,
        /// INQUIRE_RESULT, NOTIFICATION, ERROR, SETTINGS. Any text they add accumulates in that
        /// order on top of what the caller supplied.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 20, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            
            this._TIMP014User_AgentKEY.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP014User_AgentINQUIRE.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP014User_AgentINQUIRE_RESULT.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP014User_AgentNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP014User_AgentERROR.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP014User_AgentSETTINGS.GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString rather than appending; for ID 7 the result is "20,7" with no
        /// trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 20, this.ID);
        }
        /// <summary>
        /// macrostring is cleared first, so sub-block numbers that no case handles, including 20,
        /// return an empty string. For prefix "P", sub-block 3 and parameter 2, macroBeginning is
        /// "P,3,2,", and the INQUIRE_RESULT child receives that as its prefix along with the same
        /// sub-block and parameter numbers.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 20: break;
                default: break;
                case 1: 
                    this._TIMP014User_AgentKEY.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 2:
                    this._TIMP014User_AgentINQUIRE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    this._TIMP014User_AgentINQUIRE_RESULT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    this._TIMP014User_AgentNOTIFICATION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    this._TIMP014User_AgentERROR.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    this._TIMP014User_AgentSETTINGS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        /// <summary>
        /// Reports only ID_MaxParameterSize, which is 0, so payloadLength is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 configsize = CTIMP014User_Agent.ID_MaxParameterSize;
            payloadLength = string.Format("{0}",configsize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
           
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The flag is checked here as well as in the setters, so subclasses that call this
        /// directly are also silenced when notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Applies the flag to this record and the six current children; children assigned later
        /// through the properties or SetValues keep their own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._TIMP014User_AgentKEY.SetSendNotification(send);
            this._TIMP014User_AgentINQUIRE.SetSendNotification(send);
            this._TIMP014User_AgentINQUIRE_RESULT.SetSendNotification(send);
            this._TIMP014User_AgentNOTIFICATION.SetSendNotification(send);
            this._TIMP014User_AgentERROR.SetSendNotification(send);
            this._TIMP014User_AgentSETTINGS.SetSendNotification(send);
        }

		/// <summary>
		/// Rejects IDs above 4294967040 and passes every other UInt32, which is why the setter
		/// clamps to exactly that ceiling.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool bResult = true;
			if (id < 0 || id > 4294967040)
			{
				bResult = false;
			}
			else if( (( (id - 0) % 1))!= 0 && id != 4294967040 ){ bResult = false; }
			
			return bResult;
		}
		/// <summary>
		/// Accepts empty strings and lengths up to 255; rejecting null keeps the struct fields
		/// non-null.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bResult = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bResult = false;
			}
			return bResult;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool bResult = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				bResult = false;
			}
			return bResult;
		}

		/// <summary>
		/// Each of these helpers compares one child against an outside instance using that child's
		/// own Equals.
		/// </summary>
		public bool TIMP014User_AgentKEYEquals(CTIMP014User_AgentKEY other)
		{
			return this._TIMP014User_AgentKEY.Equals(other);
		}
		public bool TIMP014User_AgentINQUIREEquals(CTIMP014User_AgentINQUIRE other)
		{
			return this._TIMP014User_AgentINQUIRE.Equals(other);
		}
		public bool TIMP014User_AgentINQUIRE_RESULTEquals(CTIMP014User_AgentINQUIRE_RESULT other)
		{
			return this._TIMP014User_AgentINQUIRE_RESULT.Equals(other);
		}
		public bool TIMP014User_AgentNOTIFICATIONEquals(CTIMP014User_AgentNOTIFICATION other)
		{
			return this._TIMP014User_AgentNOTIFICATION.Equals(other);
		}
		public bool TIMP014User_AgentERROREquals(CTIMP014User_AgentERROR other)
		{
			return this._TIMP014User_AgentERROR.Equals(other);
		}
		public bool TIMP014User_AgentSETTINGSEquals(CTIMP014User_AgentSETTINGS other)
		{
			return this._TIMP014User_AgentSETTINGS.Equals(other);
		}
    }
}
