/*
 * Holds eight notification text parameters, a numeric ID and two label strings in one private
 * struct, and exposes each as a property that checks a value before storing it and then raises
 * PropertyChanged. Each setter sends its value through a per-field plausibility method; a rejected
 * value leaves the stored one unchanged, but the change event still fires. Stored values leave the
 * object through formatting methods that build comma-separated configuration lines, a macro string
 * for one chosen parameter, and a concatenated payload, all keyed by sub-block 4 and parameter
 * numbers 1 to 8. Construction first fills every string with empty and then runs SetDefaultValues,
 * and copying uses the same setters, so copied values pass the same checks. Equals and GetHashCode
 * both read all eleven struct fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014User_AgentNOTIFICATION:INotifyPropertyChanged
    {
        #region private members

        /// <summary>
        /// Backing store for every property. It is a struct held by value, so setters write its
        /// fields in place, and Equals reads the private copy of another instance directly.
        /// </summary>
        private STIMP014User_AgentNOTIFICATION _TIMP014User_AgentNOTIFICATION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        /// <summary>
        /// The flag is checked by each setter and again inside OnPropertyChanged, so false
        /// suppresses every PropertyChanged event from this object until SetSendNotification turns
        /// it back on.
        /// </summary>
        protected bool _SendNotification = true;                                                        //Sendet ein OnPropertyChanged, wenn die Property gesetzt wird
        #endregion

        #region constructor

        public CTIMP014User_AgentNOTIFICATION()
        {
            #region SetupParameters

            // Writing straight into the struct makes every string non-null before any setter runs,
            // even if a derived override of SetDefaultValues skips a field. GetHashCode calls
            // GetHashCode on each string and would throw on a null.
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED = String.Empty;
            _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT = String.Empty;
            _TIMP014User_AgentNOTIFICATION.RmrLabel = String.Empty;
            _TIMP014User_AgentNOTIFICATION.RmrType = String.Empty;
            #endregion

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // class's own constructor body. The base version assigns through the setters, so each
            // field passes its check, and PropertyChanged is raised, though no handler can be
            // attached yet.
            SetDefaultValues();
            
        }

        /// <summary>
        /// this() runs first and sets defaults, then SetValues copies the source through the
        /// setters. Any source value that a check rejects leaves the default in place, and a null
        /// source throws at its first property read.
        /// </summary>
        public CTIMP014User_AgentNOTIFICATION(CTIMP014User_AgentNOTIFICATION timp014user_agentnotification):this()
        {
            SetValues(timp014user_agentnotification);

        }

        ~CTIMP014User_AgentNOTIFICATION()
        {
        }
    

        #endregion

        #region properties
    
        /// <summary>
        /// Parameter 1 of sub-block 4. The getter returns the struct field. The setter stores only
        /// a value that differs from the current one and passes IsValidNOTIFICATION_STATE_CHANGE;
        /// the other string properties follow the same pattern.
        /// </summary>
        public string NOTIFICATION_STATE_CHANGE
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE; }
            set
            {
                // String != compares contents ordinally, so a null value counts as different from
                // a stored empty string and reaches the check, which then rejects it.
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE)
                {
                    string diag_NOTIFICATION_STATE_CHANGE = value;
                    if (IsValidNOTIFICATION_STATE_CHANGE(diag_NOTIFICATION_STATE_CHANGE))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE = diag_NOTIFICATION_STATE_CHANGE;
                    }
                    
                }
                // This sits outside the difference check, so the event fires even when the value
                // was equal or rejected. Listeners should re-read the property rather than assume
                // it changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_STATE_CHANGE");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 2 of sub-block 4. It uses the same store-if-valid, always-notify setter and is
        /// checked by IsValidNOTIFICATION_INDICATION.
        /// </summary>
        public string NOTIFICATION_INDICATION
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION)
                {
                    string diag_NOTIFICATION_INDICATION = value;
                    if (IsValidNOTIFICATION_INDICATION(diag_NOTIFICATION_INDICATION))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION = diag_NOTIFICATION_INDICATION;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_INDICATION");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 3 of sub-block 4. It uses the same setter pattern and is checked by
        /// IsValidNOTIFICATION_MESSAGE.
        /// </summary>
        public string NOTIFICATION_MESSAGE
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE)
                {
                    string diag_NOTIFICATION_MESSAGE = value;
                    if (IsValidNOTIFICATION_MESSAGE(diag_NOTIFICATION_MESSAGE))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE = diag_NOTIFICATION_MESSAGE;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_MESSAGE");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 4 of sub-block 4. It uses the same setter pattern and is checked by
        /// IsValidNOTIFICATION_ERROR.
        /// </summary>
        public string NOTIFICATION_ERROR
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR)
                {
                    string diag_NOTIFICATION_ERROR = value;
                    if (IsValidNOTIFICATION_ERROR(diag_NOTIFICATION_ERROR))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR = diag_NOTIFICATION_ERROR;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_ERROR");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 5 of sub-block 4. It uses the same setter pattern and is checked by
        /// IsValidNOTIFICATION_REG_FAILED.
        /// </summary>
        public string NOTIFICATION_REG_FAILED
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED)
                {
                    string diag_NOTIFICATION_REG_FAILED = value;
                    if (IsValidNOTIFICATION_REG_FAILED(diag_NOTIFICATION_REG_FAILED))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED = diag_NOTIFICATION_REG_FAILED;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_REG_FAILED");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 6 of sub-block 4. It uses the same setter pattern and is checked by
        /// IsValidNOTIFICATION_REG_SUCCEED.
        /// </summary>
        public string NOTIFICATION_REG_SUCCEED
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED)
                {
                    string diag_NOTIFICATION_REG_SUCCEED = value;
                    if (IsValidNOTIFICATION_REG_SUCCEED(diag_NOTIFICATION_REG_SUCCEED))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED = diag_NOTIFICATION_REG_SUCCEED;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_REG_SUCCEED");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 7 of sub-block 4. It uses the same setter pattern and is checked by
        /// IsValidNOTIFICATION_UNREG_SUCCEED.
        /// </summary>
        public string NOTIFICATION_UNREG_SUCCEED
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED)
                {
                    string diag_NOTIFICATION_UNREG_SUCCEED = value;
                    if (IsValidNOTIFICATION_UNREG_SUCCEED(diag_NOTIFICATION_UNREG_SUCCEED))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED = diag_NOTIFICATION_UNREG_SUCCEED;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_UNREG_SUCCEED");
                }
            }
        }
        
   
        /// <summary>
        /// Parameter 8 of sub-block 4, the last one written by GetEPAConfigString and
        /// GetEPACommandPayload. It uses the same setter pattern.
        /// </summary>
        public string NOTIFICATION_MAX_CALLS_PER_USER_AGENT
        {
            get { return _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT)
                {
                    string diag_NOTIFICATION_MAX_CALLS_PER_USER_AGENT = value;
                    if (IsValidNOTIFICATION_MAX_CALLS_PER_USER_AGENT(diag_NOTIFICATION_MAX_CALLS_PER_USER_AGENT))
                    {
                        _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT = diag_NOTIFICATION_MAX_CALLS_PER_USER_AGENT;                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NOTIFICATION_MAX_CALLS_PER_USER_AGENT");
                }
            }
        }
        
   
        /// <summary>
        /// The ID is not one of the numbered parameters. Instead it becomes the second field of the
        /// prefix on every config line and of the group config string.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014User_AgentNOTIFICATION.ID; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.ID)
                {
                    // Values above 4294967040 are clamped down rather than rejected. For example,
                    // 4294967295 is stored as 4294967040, while 4294967040 and anything smaller
                    // are kept as given.
                    UInt32 diag_id = value;
                    
                    // restricting value to 0..4294967040 (round up to multiple of 1)
                    if(diag_id > 4294967040)
                        diag_id = 4294967040;
                    if(diag_id < 0)
                        diag_id = 0;
                    #region CheckPlausibility
                    // After the clamp, the value always lies inside IsValidID's accepted range, so
                    // any ID that differs from the stored one is stored.
                    if (IsValidID(diag_id))
                    {
                        _TIMP014User_AgentNOTIFICATION.ID = diag_id;
                    }
                    #endregion
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
   
        /// <summary>
        /// RmrLabel is accepted when it is non-null and at most 255 characters long; a longer
        /// string is silently ignored. It is compared and hashed, but no formatting method writes
        /// it out.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014User_AgentNOTIFICATION.RmrLabel; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.RmrLabel)
                {
                    string diag_rmrlabel = value;
                    if (IsValidRmrLabel(diag_rmrlabel))
                    {
                        _TIMP014User_AgentNOTIFICATION.RmrLabel = diag_rmrlabel;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
   
        /// <summary>
        /// Same rules as RmrLabel: non-null and at most 255 characters, or the stored value is
        /// kept. It is also left out of the config, macro and payload output.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014User_AgentNOTIFICATION.RmrType; }
            set
            {
                if (value != _TIMP014User_AgentNOTIFICATION.RmrType)
                {
                    string diag_rmrtype = value;
                    if (IsValidRmrType(diag_rmrtype))
                    {
                        _TIMP014User_AgentNOTIFICATION.RmrType = diag_rmrtype;
                    }
                    
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
   
        #region Read Only Properties

        /// <summary>
        /// The ParameterNumber values 1 through 8 match the parameter column written by
        /// GetEPAConfigString and the cases handled in GetEPAMacroString.
        /// </summary>
        public static uint NOTIFICATION_STATE_CHANGE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Every MaxParameterSize is 0. GetEPAPayloadLength sums them, and the string checks accept
        /// only length 0, which is consistent with this size.
        /// </summary>
        public static uint NOTIFICATION_STATE_CHANGE_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// The PropertyID constants are fixed numbers returned as they are; nothing in this class
        /// reads them.
        /// </summary>
        public static uint NOTIFICATION_STATE_CHANGE_PropertyID
        {
            get { return 1815; }
        }

        public static uint NOTIFICATION_INDICATION_ParameterNumber
        {
            get { return 2; }
        }

        public static uint NOTIFICATION_INDICATION_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_INDICATION_PropertyID
        {
            get { return 1816; }
        }

        public static uint NOTIFICATION_MESSAGE_ParameterNumber
        {
            get { return 3; }
        }

        public static uint NOTIFICATION_MESSAGE_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_MESSAGE_PropertyID
        {
            get { return 1817; }
        }

        public static uint NOTIFICATION_ERROR_ParameterNumber
        {
            get { return 4; }
        }

        public static uint NOTIFICATION_ERROR_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_ERROR_PropertyID
        {
            get { return 1818; }
        }

        public static uint NOTIFICATION_REG_FAILED_ParameterNumber
        {
            get { return 5; }
        }

        public static uint NOTIFICATION_REG_FAILED_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_REG_FAILED_PropertyID
        {
            get { return 1819; }
        }

        public static uint NOTIFICATION_REG_SUCCEED_ParameterNumber
        {
            get { return 6; }
        }

        public static uint NOTIFICATION_REG_SUCCEED_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_REG_SUCCEED_PropertyID
        {
            get { return 1820; }
        }

        public static uint NOTIFICATION_UNREG_SUCCEED_ParameterNumber
        {
            get { return 7; }
        }

        public static uint NOTIFICATION_UNREG_SUCCEED_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_UNREG_SUCCEED_PropertyID
        {
            get { return 1821; }
        }

        public static uint NOTIFICATION_MAX_CALLS_PER_USER_AGENT_ParameterNumber
        {
            get { return 8; }
        }

        public static uint NOTIFICATION_MAX_CALLS_PER_USER_AGENT_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint NOTIFICATION_MAX_CALLS_PER_USER_AGENT_PropertyID
        {
            get { return 1822; }
        }

        /// <summary>
        /// The ID, RmrLabel and RmrType parameter numbers are 0, outside the 1 to 8 range used by
        /// the formatting methods, so none of them appears as a parameter line or macro.
        /// </summary>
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
            get { return 65538; }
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
            get { return 65539; }
        }

        #endregion
        #endregion

        #region methods

        /// <summary>
        /// Set Default Values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is checked and raises PropertyChanged
            // when enabled. The strings are already empty from the constructor, so the assignments
            // here only produce events unless an earlier value was stored.
            this.NOTIFICATION_STATE_CHANGE = @"";
            this.NOTIFICATION_INDICATION = @"";
            this.NOTIFICATION_MESSAGE = @"";
            this.NOTIFICATION_ERROR = @"";
            this.NOTIFICATION_REG_FAILED = @"";
            this.NOTIFICATION_REG_SUCCEED = @"";
            this.NOTIFICATION_UNREG_SUCCEED = @"";
            this.NOTIFICATION_MAX_CALLS_PER_USER_AGENT = @"";
            // 0 is within IsValidID's range and is stored whenever the current ID differs.
            this.ID = 0;
            this.RmrLabel = @"";
            this.RmrType = @"";
        }
        /// <summary>
        /// SetValues
        /// </summary>
        public void SetValues(CTIMP014User_AgentNOTIFICATION timp014user_agentnotification)
        {
            // Copies field by field in declaration order through the setters. For any field whose
            // check rejects the source value, the target keeps its own value, and one
            // PropertyChanged per field is raised when notifications are enabled.
            NOTIFICATION_STATE_CHANGE = timp014user_agentnotification.NOTIFICATION_STATE_CHANGE;
            
            NOTIFICATION_INDICATION = timp014user_agentnotification.NOTIFICATION_INDICATION;
            
            NOTIFICATION_MESSAGE = timp014user_agentnotification.NOTIFICATION_MESSAGE;
            
            NOTIFICATION_ERROR = timp014user_agentnotification.NOTIFICATION_ERROR;
            
            NOTIFICATION_REG_FAILED = timp014user_agentnotification.NOTIFICATION_REG_FAILED;
            
            NOTIFICATION_REG_SUCCEED = timp014user_agentnotification.NOTIFICATION_REG_SUCCEED;
            
            NOTIFICATION_UNREG_SUCCEED = timp014user_agentnotification.NOTIFICATION_UNREG_SUCCEED;
            
            NOTIFICATION_MAX_CALLS_PER_USER_AGENT = timp014user_agentnotification.NOTIFICATION_MAX_CALLS_PER_USER_AGENT;
            
            // The ID is copied through the clamping setter; a source ID is already at most
            // 4294967040, so it arrives unchanged.
            ID = timp014user_agentnotification.ID;
            
            RmrLabel = timp014user_agentnotification.RmrLabel;
            
            RmrType = timp014user_agentnotification.RmrType;
        }

        /// <summary>
        /// Gets called when the Object is compared to an Object
        /// </summary>
        public override bool Equals(Object other)
        {


            // Returns false for null or for any object that is not this type or a subclass.
            // Otherwise it compares all eleven struct fields, strings by ordinal contents, so two
            // distinct instances holding the same values are equal.
            return ((other is CTIMP014User_AgentNOTIFICATION) &&
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED && 
                    _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT && 
                    _TIMP014User_AgentNOTIFICATION.ID == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.ID && 
                    _TIMP014User_AgentNOTIFICATION.RmrLabel == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.RmrLabel && 
                    _TIMP014User_AgentNOTIFICATION.RmrType == ((CTIMP014User_AgentNOTIFICATION)other)._TIMP014User_AgentNOTIFICATION.RmrType);

        }


        /// <summary>
        /// On Changes in the above class (e.g. auto implemented changes regarding hash function)
        /// the Equals-Function must be manually changed to ensure compatibility with the hash function
        /// </summary>
        public override int GetHashCode()
        {
            // The hash is built from the same field values that Equals compares, so two
            // instances that are Equals give the same hash code.
            unchecked
            {
                // Starts at 17 and multiplies by 31 before adding each field's hash, so field
                // order matters. Overflow wraps silently inside unchecked; for example, ID 0 adds
                // 0 at its step.
                int hash = 17;
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.ID.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014User_AgentNOTIFICATION.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Check the plausibilities of the Parameters
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidNOTIFICATION_STATE_CHANGE(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_STATE_CHANGE) ||
                    IsValidNOTIFICATION_INDICATION(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_INDICATION) ||
                    IsValidNOTIFICATION_MESSAGE(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_MESSAGE) ||
                    IsValidNOTIFICATION_ERROR(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_ERROR) ||
                    IsValidNOTIFICATION_REG_FAILED(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_FAILED) ||
                    IsValidNOTIFICATION_REG_SUCCEED(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_REG_SUCCEED) ||
                    IsValidNOTIFICATION_UNREG_SUCCEED(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED) ||
                    IsValidNOTIFICATION_MAX_CALLS_PER_USER_AGENT(this._TIMP014User_AgentNOTIFICATION.NOTIFICATION_MAX_CALLS_PER_USER_AGENT) ||
                    IsValidID(this._TIMP014User_AgentNOTIFICATION.ID) ||
                    IsValidRmrLabel(this._TIMP014User_AgentNOTIFICATION.RmrLabel) ||
                    IsValidRmrType(this._TIMP014User_AgentNOTIFICATION.RmrType));
        }
    
#endregion

        #region public

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7, the prefix becomes "4,7,". The cast to UInt16 only changes how the number
            // 4 is formatted.
            string configBeginning = String.Format("{0},{1},", (UInt16)4, ID);
            this.GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Appends eight CRLF-terminated lines to whatever configString already holds, one for each
        /// parameter 1 to 8. With prefix "4,7," and an empty NOTIFICATION_STATE_CHANGE, the first
        /// line is "4,7,4,1," followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // String concatenation treats a null configString as empty, so passing null still
            // yields the eight lines.
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)1, NOTIFICATION_STATE_CHANGE);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)2, NOTIFICATION_INDICATION);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)3, NOTIFICATION_MESSAGE);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)4, NOTIFICATION_ERROR);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)5, NOTIFICATION_REG_FAILED);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)6, NOTIFICATION_REG_SUCCEED);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)7, NOTIFICATION_UNREG_SUCCEED);
            configString = configString +
                                    String.Format("{0}{1},{2},{3}\r\n", 	configBeginning,	(UInt16)4, (UInt16)8, NOTIFICATION_MAX_CALLS_PER_USER_AGENT);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending. ID 7 gives
        /// "4,7" with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Reset first so that any sub-block or parameter number not matched below returns an
            // empty string instead of the caller's old value.
            macrostring = string.Empty;
            string prefixString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            switch(subBlockNumber)
            {
                // Only sub-block 4 is handled, the same block number written into every config
                // line.
                case 4:
                {
                    switch(parameterNumber)
                    {
                        case 1:
                            // The result is the prefix, a comma and the value; for example, prefix
                            // "P" with an empty value gives "P,". The sub-block and parameter
                            // numbers are not part of the output.
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_STATE_CHANGE);
                            break;

                
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_INDICATION);
                            break;

                
                        case 3:
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_MESSAGE);
                            break;

                
                        case 4:
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_ERROR);
                            break;

                
                        case 5:
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_REG_FAILED);
                            break;

                
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_REG_SUCCEED);
                            break;

                
                        case 7:
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_UNREG_SUCCEED);
                            break;

                
                        case 8:
                            // Parameter numbers outside 1 to 8 match no case, so macrostring stays
                            // empty.
                            macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_MAX_CALLS_PER_USER_AGENT);
                            break;

                    }
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum covers the eight notification sizes plus ID_MaxParameterSize, all 0, so the
            // result is the string "0". The RmrLabel and RmrType sizes are not added.
            UInt32 length = NOTIFICATION_STATE_CHANGE_MaxParameterSize + NOTIFICATION_INDICATION_MaxParameterSize + NOTIFICATION_MESSAGE_MaxParameterSize + NOTIFICATION_ERROR_MaxParameterSize + NOTIFICATION_REG_FAILED_MaxParameterSize + NOTIFICATION_REG_SUCCEED_MaxParameterSize + NOTIFICATION_UNREG_SUCCEED_MaxParameterSize + NOTIFICATION_MAX_CALLS_PER_USER_AGENT_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Values are appended in parameter order 1 to 8 with no separators, so the result does
            // not mark where one value ends and the next begins.
            payload = payload + NOTIFICATION_STATE_CHANGE;
            payload = payload + NOTIFICATION_INDICATION;
            payload = payload + NOTIFICATION_MESSAGE;
            payload = payload + NOTIFICATION_ERROR;
            payload = payload + NOTIFICATION_REG_FAILED;
            payload = payload + NOTIFICATION_REG_SUCCEED;
            payload = payload + NOTIFICATION_UNREG_SUCCEED;
            payload = payload + NOTIFICATION_MAX_CALLS_PER_USER_AGENT;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
       
        }


        /// <summary>
        /// Calling with false before a bulk update such as SetValues suppresses every event.
        /// Calling again with the default true re-enables them, and no catch-up event is raised for
        /// changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
    
        #region plausibilities

        /// <summary>
        /// Check the plausibility of NOTIFICATION_STATE_CHANGE
        /// </summary>
        protected Boolean IsValidNOTIFICATION_STATE_CHANGE(string notification_state_change)
        {
            // Accepts only a non-null string of length 0, in line with MaxParameterSize 0. For any
            // other string, the setter keeps the stored value.
            Boolean isvalid = true;
            if (notification_state_change == null || notification_state_change.Length < 0 || notification_state_change.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_INDICATION
        /// </summary>
        protected Boolean IsValidNOTIFICATION_INDICATION(string notification_indication)
        {
            // Same rule as the other notification checks: only a non-null empty string passes.
            Boolean isvalid = true;
            if (notification_indication == null || notification_indication.Length < 0 || notification_indication.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_MESSAGE
        /// </summary>
        protected Boolean IsValidNOTIFICATION_MESSAGE(string notification_message)
        {
            // Only a non-null empty string passes; a message such as "x" is rejected and the
            // stored message stays as it was.
            Boolean isvalid = true;
            if (notification_message == null || notification_message.Length < 0 || notification_message.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_ERROR
        /// </summary>
        protected Boolean IsValidNOTIFICATION_ERROR(string notification_error)
        {
            // Only a non-null empty string passes this check.
            Boolean isvalid = true;
            if (notification_error == null || notification_error.Length < 0 || notification_error.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_REG_FAILED
        /// </summary>
        protected Boolean IsValidNOTIFICATION_REG_FAILED(string notification_reg_failed)
        {
            // Only a non-null empty string passes this check.
            Boolean isvalid = true;
            if (notification_reg_failed == null || notification_reg_failed.Length < 0 || notification_reg_failed.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_REG_SUCCEED
        /// </summary>
        protected Boolean IsValidNOTIFICATION_REG_SUCCEED(string notification_reg_succeed)
        {
            // Only a non-null empty string passes this check.
            Boolean isvalid = true;
            if (notification_reg_succeed == null || notification_reg_succeed.Length < 0 || notification_reg_succeed.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_UNREG_SUCCEED
        /// </summary>
        protected Boolean IsValidNOTIFICATION_UNREG_SUCCEED(string notification_unreg_succeed)
        {
            // Only a non-null empty string passes this check.
            Boolean isvalid = true;
            if (notification_unreg_succeed == null || notification_unreg_succeed.Length < 0 || notification_unreg_succeed.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of NOTIFICATION_MAX_CALLS_PER_USER_AGENT
        /// </summary>
        protected Boolean IsValidNOTIFICATION_MAX_CALLS_PER_USER_AGENT(string notification_max_calls_per_user_agent)
        {
            // Only a non-null empty string passes this check.
            Boolean isvalid = true;
            if (notification_max_calls_per_user_agent == null || notification_max_calls_per_user_agent.Length < 0 || notification_max_calls_per_user_agent.Length > 0) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of ID
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
       {
            Boolean isvalid = true;
            // Accepts 0 through 4294967040. The ID setter clamps before calling this, so its calls
            // always pass.
            if (id < 0 || id > 4294967040) isvalid = false;
            else if((id - 0) % 1 != 0 && id != 4294967040) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of RmrLabel
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean isvalid = true;
            // Null is rejected, and lengths 0 to 255 pass; for example, a 256-character label
            // fails and the setter keeps the old label.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) isvalid = false;

            return isvalid;
        }

        /// <summary>
        /// Check the plausibility of RmrType
        /// </summary>
        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean isvalid = true;
            // Same limits as IsValidRmrLabel: non-null and at most 255 characters.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) isvalid = false;

            return isvalid;
        }

        #endregion
        #endregion
        #region event
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // This second check of _SendNotification means direct calls from derived classes also
            // respect the flag. Handlers run synchronously on the thread that set the property.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region struct

        /// <summary>
        /// Pack = 1 and CharSet.Auto only affect how the struct is marshaled. Inside this class it
        /// is a plain value holder whose string fields are references.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014User_AgentNOTIFICATION
        {
            public string NOTIFICATION_STATE_CHANGE;
            public string NOTIFICATION_INDICATION;
            public string NOTIFICATION_MESSAGE;
            public string NOTIFICATION_ERROR;
            public string NOTIFICATION_REG_FAILED;
            public string NOTIFICATION_REG_SUCCEED;
            public string NOTIFICATION_UNREG_SUCCEED;
            public string NOTIFICATION_MAX_CALLS_PER_USER_AGENT;
            /// <summary>
            /// ID is the only non-string field. Its UInt32 type means it can never be negative, and
            /// the setter keeps it at or below 4294967040.
            /// </summary>
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion
	}
}
