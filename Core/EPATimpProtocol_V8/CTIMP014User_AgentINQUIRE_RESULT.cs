/*
 * Holds one group of nine values (six status strings, a numeric ID and two Rmr strings) in a
 * private struct and exposes them as change-notifying properties. Each write goes through a
 * property setter that skips equal values, runs the matching IsValid check, stores only values
 * that pass, and then raises PropertyChanged while _SendNotification is true. Both constructors
 * load values through those same setters, so defaults and copies follow the same validation as any
 * other write. Static ParameterNumber, MaxParameterSize and PropertyID properties describe each
 * field, and the EPA methods use the ID and those sizes to build config, group, payload-length and
 * payload strings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    ///     Property group for INQUIRE_RESULT
    /// </summary>
    public class CTIMP014User_AgentINQUIRE_RESULT : INotifyPropertyChanged
    {
        #region ctors

        /// <summary>
        ///     Default Constructor
        /// </summary>
        public CTIMP014User_AgentINQUIRE_RESULT()
        {
            // The struct's string fields start as null, so each one is set to an empty string
            // here, directly and without notification, before any setter compares against it.
            this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MAX_CALLS_PER_UA = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.RmrLabel = string.Empty;
            this._TIMP014User_AgentINQUIRE_RESULT.RmrType = string.Empty;
            // SetDefaultValues runs after the fields are seeded; each setter then sees "" equal to
            // the stored value, so nothing is rewritten and only notifications go out. Because the
            // method is virtual, a derived override runs here, before the derived constructor
            // body.
            SetDefaultValues();
        }

        /// <summary>
        ///     Copy Constructor
        /// </summary>
        public CTIMP014User_AgentINQUIRE_RESULT(
            CTIMP014User_AgentINQUIRE_RESULT timp014user_agentinquire_result) : this()
        {
            // The chained this() call has already applied the defaults, so SetValues only
            // overwrites them with the source's values; a null source throws on its first property
            // read.
            SetValues(timp014user_agentinquire_result);
        }

        /// <summary>
        ///     Destructor
        /// </summary>
        ~CTIMP014User_AgentINQUIRE_RESULT()
        {
        }

        #endregion

        #region Enums

        #endregion

        #region Public Members

        /// <summary>
        /// Every string property below follows this same pattern: read straight from the backing
        /// struct, write only when the value differs and the matching validator accepts it.
        /// </summary>
        public string INQUIRE_RESULT_REG_STATUS
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS;
            set
            {
                // String inequality here is by value, so assigning an equal string skips
                // validation and storage entirely.
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS)
                {
#pragma warning disable 219
                    var inquire_result_reg_status = value;
                    // IsValidINQUIRE_RESULT_REG_STATUS accepts only the empty string, so a
                    // non-empty value leaves the stored value as it was, without any exception.
                    if (IsValidINQUIRE_RESULT_REG_STATUS(inquire_result_reg_status))
                        _TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS = value;
#pragma warning restore 219
                }

                // This check sits outside the change test, so PropertyChanged is raised even when
                // the value was equal or was rejected, as long as notifications are enabled.
                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_RESULT_REG_STATUS");
            }
        }

        public string INQUIRE_RESULT_ACTIVE_PARTIES
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES)
                {
#pragma warning disable 219
                    var inquire_result_active_parties = value;
                    if (IsValidINQUIRE_RESULT_ACTIVE_PARTIES(inquire_result_active_parties))
                        _TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_RESULT_ACTIVE_PARTIES");
            }
        }

        public string INQUIRE_RESULT_CFW_STATUS
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS)
                {
#pragma warning disable 219
                    var inquire_result_cfw_status = value;
                    if (IsValidINQUIRE_RESULT_CFW_STATUS(inquire_result_cfw_status))
                        _TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_RESULT_CFW_STATUS");
            }
        }

        public string INQUIRE_RESULT_DND_STATUS
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS)
                {
#pragma warning disable 219
                    var inquire_result_dnd_status = value;
                    if (IsValidINQUIRE_RESULT_DND_STATUS(inquire_result_dnd_status))
                        _TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_RESULT_DND_STATUS");
            }
        }

        public string INQUIRE_RESULT_MAX_CALLS_PER_UA
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MAX_CALLS_PER_UA;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MAX_CALLS_PER_UA)
                {
#pragma warning disable 219
                    var inquire_result_max_calls_per_ua = value;
                    if (IsValidINQUIRE_RESULT_MAX_CALLS_PER_UA(inquire_result_max_calls_per_ua))
                        _TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MAX_CALLS_PER_UA = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_RESULT_MAX_CALLS_PER_UA");
            }
        }

        public string INQUIRE_RESULT_SIP_STATUS
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS)
                {
#pragma warning disable 219
                    var inquire_result_sip_status = value;
                    if (IsValidINQUIRE_RESULT_SIP_STATUS(inquire_result_sip_status))
                        _TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("INQUIRE_RESULT_SIP_STATUS");
            }
        }

        /// <summary>
        /// Unlike the string properties, the setter clamps the incoming value before validating it.
        /// </summary>
        public uint ID
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.ID;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.ID)
                {
                    var id = value;
                    // Values above 4294967040 are lowered to it rather than rejected; for example,
                    // assigning 4294967295 stores 4294967040.
                    if (id > 4294967040u) id = 4294967040u;
                    if (id < 0) id = 0;

                    // After clamping, every uint passes IsValidID, so any differing value is
                    // stored.
                    if (IsValidID(id))
                        _TIMP014User_AgentINQUIRE_RESULT.ID = id;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.RmrLabel;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.RmrLabel)
                {
#pragma warning disable 219
                    var rmrlabel = value;
                    // IsValidRmrLabel accepts non-null strings of up to 255 characters, so a
                    // 256-character label is ignored and the old label stays.
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP014User_AgentINQUIRE_RESULT.RmrLabel = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get => this._TIMP014User_AgentINQUIRE_RESULT.RmrType;
            set
            {
                if (value != this._TIMP014User_AgentINQUIRE_RESULT.RmrType)
                {
#pragma warning disable 219
                    var rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        _TIMP014User_AgentINQUIRE_RESULT.RmrType = value;
#pragma warning restore 219
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 6 for the six INQUIRE_RESULT fields match the case
        /// labels handled in GetEPAMacroString under sub-block 3.
        /// </summary>
        public static uint INQUIRE_RESULT_REG_STATUS_ParameterNumber => 1;
        public static uint INQUIRE_RESULT_REG_STATUS_MaxParameterSize => 0;
        public static uint INQUIRE_RESULT_REG_STATUS_PropertyID => 1809;
        public static uint INQUIRE_RESULT_ACTIVE_PARTIES_ParameterNumber => 2;
        public static uint INQUIRE_RESULT_ACTIVE_PARTIES_MaxParameterSize => 0;
        public static uint INQUIRE_RESULT_ACTIVE_PARTIES_PropertyID => 1810;
        public static uint INQUIRE_RESULT_CFW_STATUS_ParameterNumber => 3;
        public static uint INQUIRE_RESULT_CFW_STATUS_MaxParameterSize => 0;
        public static uint INQUIRE_RESULT_CFW_STATUS_PropertyID => 1811;
        public static uint INQUIRE_RESULT_DND_STATUS_ParameterNumber => 4;
        public static uint INQUIRE_RESULT_DND_STATUS_MaxParameterSize => 0;
        public static uint INQUIRE_RESULT_DND_STATUS_PropertyID => 1812;
        public static uint INQUIRE_RESULT_MAX_CALLS_PER_UA_ParameterNumber => 5;
        public static uint INQUIRE_RESULT_MAX_CALLS_PER_UA_MaxParameterSize => 0;
        public static uint INQUIRE_RESULT_MAX_CALLS_PER_UA_PropertyID => 1813;
        public static uint INQUIRE_RESULT_SIP_STATUS_ParameterNumber => 6;
        public static uint INQUIRE_RESULT_SIP_STATUS_MaxParameterSize => 0;
        public static uint INQUIRE_RESULT_SIP_STATUS_PropertyID => 1814;
        /// <summary>
        /// ID, RmrLabel and RmrType share parameter number 0 and so fall outside the macro switch
        /// cases.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        /// <summary>
        ///     sets default values for this property group
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so an override or a caller that has already
            // changed values gets them reset with validation and a notification per property.
            this.INQUIRE_RESULT_REG_STATUS = "";
            this.INQUIRE_RESULT_ACTIVE_PARTIES = "";
            this.INQUIRE_RESULT_CFW_STATUS = "";
            this.INQUIRE_RESULT_DND_STATUS = "";
            this.INQUIRE_RESULT_MAX_CALLS_PER_UA = "";
            this.INQUIRE_RESULT_SIP_STATUS = "";
            // Zero passes the clamp and IsValidID, so ID is always reset by this call.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        ///     sets the values of another property group of the same type
        /// </summary>
        public void SetValues(CTIMP014User_AgentINQUIRE_RESULT timp014user_agentinquire_result)
        {
            // Values are copied one at a time through the setters; with notifications enabled,
            // each assignment raises its own PropertyChanged event.
            this.INQUIRE_RESULT_REG_STATUS = timp014user_agentinquire_result.INQUIRE_RESULT_REG_STATUS;
            this.INQUIRE_RESULT_ACTIVE_PARTIES = timp014user_agentinquire_result.INQUIRE_RESULT_ACTIVE_PARTIES;
            this.INQUIRE_RESULT_CFW_STATUS = timp014user_agentinquire_result.INQUIRE_RESULT_CFW_STATUS;
            this.INQUIRE_RESULT_DND_STATUS = timp014user_agentinquire_result.INQUIRE_RESULT_DND_STATUS;
            this.INQUIRE_RESULT_MAX_CALLS_PER_UA = timp014user_agentinquire_result.INQUIRE_RESULT_MAX_CALLS_PER_UA;
            this.INQUIRE_RESULT_SIP_STATUS = timp014user_agentinquire_result.INQUIRE_RESULT_SIP_STATUS;
            // The source ID has already been clamped, so copying it never changes its value.
            this.ID = timp014user_agentinquire_result.ID;
            this.RmrLabel = timp014user_agentinquire_result.RmrLabel;
            this.RmrType = timp014user_agentinquire_result.RmrType;
        }

        /// <summary>
        ///     Determines if the given property group object is equal to this property group
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the private struct fields of both objects directly, bypassing the getters;
            // strings compare by ordinal value and a null or differently typed argument gives
            // false.
            return other is CTIMP014User_AgentINQUIRE_RESULT ctimp014user_agentinquire_result &&
                   this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS &&
                   this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_PARTIES &&
                   this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS &&
                   this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS &&
                   this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MAX_CALLS_PER_UA ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MAX_CALLS_PER_UA &&
                   this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS &&
                   this._TIMP014User_AgentINQUIRE_RESULT.ID ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.ID &&
                   this._TIMP014User_AgentINQUIRE_RESULT.RmrLabel ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.RmrLabel &&
                   this._TIMP014User_AgentINQUIRE_RESULT.RmrType ==
                   ctimp014user_agentinquire_result._TIMP014User_AgentINQUIRE_RESULT.RmrType;
        }

        /// <summary>
        ///     Not implemented - hash code is not unique to this class
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///     Returns ture if any of the members of this property group are in a valid state and false otherwise
        /// </summary>
        public virtual bool IsValid()
        {
            // Short-circuits on the first field that passes; since the status validators accept
            // the empty string and IsValidID accepts any uint, a freshly constructed object
            // returns true.
            return IsValidINQUIRE_RESULT_REG_STATUS(this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_REG_STATUS) ||
                   IsValidINQUIRE_RESULT_ACTIVE_PARTIES(this._TIMP014User_AgentINQUIRE_RESULT
                       .INQUIRE_RESULT_ACTIVE_PARTIES) ||
                   IsValidINQUIRE_RESULT_CFW_STATUS(this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CFW_STATUS) ||
                   IsValidINQUIRE_RESULT_DND_STATUS(this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_DND_STATUS) ||
                   IsValidINQUIRE_RESULT_MAX_CALLS_PER_UA(this._TIMP014User_AgentINQUIRE_RESULT
                       .INQUIRE_RESULT_MAX_CALLS_PER_UA) ||
                   IsValidINQUIRE_RESULT_SIP_STATUS(this._TIMP014User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SIP_STATUS) ||
                   IsValidID(this._TIMP014User_AgentINQUIRE_RESULT.ID) ||
                   IsValidRmrLabel(this._TIMP014User_AgentINQUIRE_RESULT.RmrLabel) ||
                   IsValidRmrType(this._TIMP014User_AgentINQUIRE_RESULT.RmrType);
        }

        /// <summary>
        ///     Returns a string representation of this property group that can be written to the EPA config file
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the fixed value 3 followed by the ID and a trailing comma; with ID 7
            // it is "3,7,".
            string configBeginning = string.Format("{0},{1},", (ushort) 3,
                ID);
            // The built prefix is handed to the overload taking configBeginning, which subclasses
            // can override to append the field data to configString.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        ///     Returns a string representation of this property group that can be written to the EPA config file
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //NOT IMPLEMENTED
        }

        /// <summary>
        ///     Returns a string that will get used to group this property group in the EPA config file.  If this
        ///     property group isn't an EPA Group, an empty string will be returned
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, and has no trailing comma; with ID 7
            // the result is "3,7".
            configString = string.Format("{0},{1}", (ushort) 3, ID);
        }

        /// <summary>
        ///     Returns a macro string that is prefixed with the prefix given as an input
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,
            ref string macrostring)
        {
            // Cleared first so the caller's earlier value never survives the call, whatever
            // sub-block or parameter number is passed.
            macrostring = string.Empty;
            string submacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 3 reaches the per-parameter cases, whose numbers match the static
            // ParameterNumber properties.
            if (subBlockNumber == 3)
                switch (parameterNumber)
                {
                    case 1:
                        //INQUIRE_RESULT_REG_STATUS
                        break;
                    case 2:
                        //INQUIRE_RESULT_ACTIVE_PARTIES
                        break;
                    case 3:
                        //INQUIRE_RESULT_CFW_STATUS
                        break;
                    case 4:
                        //INQUIRE_RESULT_DND_STATUS
                        break;
                    case 5:
                        //INQUIRE_RESULT_MAX_CALLS_PER_UA
                        break;
                    case 6:
                        //INQUIRE_RESULT_SIP_STATUS
                        break;
                }
        }

        /// <summary>
        ///     calculates the size that this payload will be and returns that
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize of the six INQUIRE_RESULT fields and the ID; RmrLabel and
            // RmrType sizes are not included. With all sizes at 0 the sum is 0.
            uint length = INQUIRE_RESULT_REG_STATUS_MaxParameterSize + INQUIRE_RESULT_ACTIVE_PARTIES_MaxParameterSize +
                          INQUIRE_RESULT_CFW_STATUS_MaxParameterSize + INQUIRE_RESULT_DND_STATUS_MaxParameterSize +
                          INQUIRE_RESULT_MAX_CALLS_PER_UA_MaxParameterSize + INQUIRE_RESULT_SIP_STATUS_MaxParameterSize +
                          ID_MaxParameterSize;
            // The length is returned as decimal text, so a sum of 0 writes "0" into payloadLength.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        ///     returns a string representation of the payload of a command used in an EPASEt call that represents this property
        ///     group
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever payload already holds, in parameter-number order and with no
            // separators; ID and the Rmr fields are not part of it. With all six at their empty
            // defaults, a payload of "X" comes back as "X".
            payload = payload + this.INQUIRE_RESULT_REG_STATUS;
            payload = payload + this.INQUIRE_RESULT_ACTIVE_PARTIES;
            payload = payload + this.INQUIRE_RESULT_CFW_STATUS;
            payload = payload + this.INQUIRE_RESULT_DND_STATUS;
            payload = payload + this.INQUIRE_RESULT_MAX_CALLS_PER_UA;
            payload = payload + this.INQUIRE_RESULT_SIP_STATUS;
        }

        /// <summary>
        ///     sets the payload of the command used in an EPASSet based on the given string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            //NOT IMPLEMENTED
        }

        /// <summary>
        /// Callers can pass false before a bulk update such as SetValues and true afterwards; the
        /// default argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        #endregion

        #region Protected Members

        #region data

        // the one we want our wrappers to access
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014User_AgentINQUIRE_RESULT
        {
            /// <summary>
            /// Field order matches the ParameterNumber order, with ID and the Rmr fields last; the
            /// StructLayout attribute only affects how the struct would be marshalled.
            /// </summary>
            public string INQUIRE_RESULT_REG_STATUS;
            public string INQUIRE_RESULT_ACTIVE_PARTIES;
            public string INQUIRE_RESULT_CFW_STATUS;
            public string INQUIRE_RESULT_DND_STATUS;
            public string INQUIRE_RESULT_MAX_CALLS_PER_UA;
            public string INQUIRE_RESULT_SIP_STATUS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        /// <summary>
        /// Being a struct, this value lives inside each instance, so copying between objects
        /// through SetValues copies values, not a shared reference.
        /// </summary>
        private STIMP014User_AgentINQUIRE_RESULT _TIMP014User_AgentINQUIRE_RESULT;
        /// <summary>
        /// Each instance starts with its own empty lists for XML nodes and attributes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();

        // kludge to prevent individual notification events from being risen when it is not desirable to have this
        // i.e. in SetValues, when we know that we have to do a full update anyway...
        protected bool _SendNotification = true;

        #region parameter validators

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidINQUIRE_RESULT_REG_STATUS(string inquire_result_reg_status)
        {
            // Starts true and is cleared by any failing condition, so only a non-null string of
            // length 0 stays valid.
            var isValid = true;

            // Null fails the first test before Length is read, so a null never causes an exception
            // here.
            if (inquire_result_reg_status == null
                || inquire_result_reg_status.Length < 0
                || inquire_result_reg_status.Length > 0)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidINQUIRE_RESULT_ACTIVE_PARTIES(string inquire_result_active_parties)
        {
            var isValid = true;

            if (inquire_result_active_parties == null
                || inquire_result_active_parties.Length < 0
                || inquire_result_active_parties.Length > 0)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidINQUIRE_RESULT_CFW_STATUS(string inquire_result_cfw_status)
        {
            var isValid = true;

            if (inquire_result_cfw_status == null
                || inquire_result_cfw_status.Length < 0
                || inquire_result_cfw_status.Length > 0)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidINQUIRE_RESULT_DND_STATUS(string inquire_result_dnd_status)
        {
            var isValid = true;

            if (inquire_result_dnd_status == null
                || inquire_result_dnd_status.Length < 0
                || inquire_result_dnd_status.Length > 0)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidINQUIRE_RESULT_MAX_CALLS_PER_UA(string inquire_result_max_calls_per_ua)
        {
            var isValid = true;

            if (inquire_result_max_calls_per_ua == null
                || inquire_result_max_calls_per_ua.Length < 0
                || inquire_result_max_calls_per_ua.Length > 0)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidINQUIRE_RESULT_SIP_STATUS(string inquire_result_sip_status)
        {
            var isValid = true;

            if (inquire_result_sip_status == null
                || inquire_result_sip_status.Length < 0
                || inquire_result_sip_status.Length > 0)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidID(uint id)
        {
            // Starts true and is cleared only when the value falls outside 0 to 4294967040.
            var isValid = true;

            // The setter clamps before calling this, so through the property only an out-of-range
            // value passed directly to this method can fail.
            if (id < 0 || id > 4294967040)
                isValid = false;
            else if ((id % 1) != 0 && id != 4294967040) isValid = false;
            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var isValid = true;

            // Accepts lengths from 0 to 255 inclusive; for example, "" and a 255-character string
            // pass, a null or a 256-character string fails.
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255)
                isValid = false;

            return isValid;
        }

        // Check if the given value is valid based on the parameter's individual range
        protected bool IsValidRmrType(string rmrtype)
        {
            var isValid = true;

            // Same rule as the label check: non-null and at most 255 characters.
            if (rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255)
                isValid = false;

            return isValid;
        }

        #endregion

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Virtual so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so a direct call from a subclass is also muted while
            // notifications are off, and nothing is raised when no handler is attached.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #endregion
    }
}
