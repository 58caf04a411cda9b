/*
 * Holds one notification block: thirty notification strings, an ID and two label strings, all kept
 * in one private struct and exposed through properties that validate each write and raise
 * PropertyChanged. A setter stores a value only when its IsValid check accepts it, so the struct
 * holds only accepted values. The EPA methods read the properties in a fixed order, parameter
 * numbers 1 to 30 under sub-block 4, to build config lines, macro strings, a command payload and
 * its length. SetSendNotification turns change events on or off for every setter at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8 {
    /// <summary>
    /// Implements INotifyPropertyChanged so a bound consumer sees each setter call. The data lives
    /// in one private struct rather than in separate fields, and every property reads or writes one
    /// field of it. Construction fixes every string to empty and ID to zero before any caller can
    /// subscribe to events.
    /// </summary>
    public class CTIMP014SFB_User_AgentNOTIFICATION : INotifyPropertyChanged {

        /// <summary>
        /// Backing store for every property. Outside the constructor, only the property setters
        /// write its fields, and each write happens after the matching IsValid check passes. Equals
        /// and IsValid read the fields directly instead of going through the getters.
        /// </summary>
        private STIMP014SFB_User_AgentNOTIFICATION _TIMP014SFB_User_AgentNOTIFICATION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates change events. Each setter checks it before calling OnPropertyChanged, and
        /// OnPropertyChanged checks it again. Turning it off through SetSendNotification silences
        /// all events but still lets values be stored. It starts true.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructor Definitions

        /// <summary>
        /// Builds an instance with every string empty and ID zero. The struct fields are set
        /// directly first, then SetDefaultValues passes the same values through the setters.
        /// Because the values already match, the setters skip storage and only call
        /// OnPropertyChanged, which finds no subscriber this early. SetDefaultValues is virtual, so
        /// an override in a derived class runs here, before that derived class's own constructor
        /// body.
        /// </summary>
        public CTIMP014SFB_User_AgentNOTIFICATION() {

            // The struct's string fields start as null. Assigning empty strings here means every
            // getter returns a string from the start, and every later setter comparison is against
            // an empty string rather than null. ID needs no line because a uint field of a fresh
            // struct is already 0.
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED = String.Empty;
            // RmrLabel and RmrType start empty too, although their validators allow up to 255
            // characters. ID is the only struct field left at its default.
            _TIMP014SFB_User_AgentNOTIFICATION.RmrLabel = String.Empty;
            _TIMP014SFB_User_AgentNOTIFICATION.RmrType = String.Empty;

            // Runs after the direct assignments, so each setter sees an unchanged value and skips
            // validation. An override of SetDefaultValues can still store different values,
            // subject to the same validators.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first gives a fully defaulted object, then SetValues copies
        /// each property through the setters, so copied values pass the same validation as any
        /// other write. A null argument fails inside SetValues at its first property read with a
        /// NullReferenceException.
        /// </summary>
        public CTIMP014SFB_User_AgentNOTIFICATION(CTIMP014SFB_User_AgentNOTIFICATION timp014sfb_user_agentnotification) : this() {
            SetValues(timp014sfb_user_agentnotification);
        }

        ~CTIMP014SFB_User_AgentNOTIFICATION() { }

        #endregion

        #region Instance and Attribute Management Functions

        /// <summary>
        /// First of the thirty notification properties, all with this shape. The getter returns the
        /// struct field. The setter compares with the stored value, validates only when the value
        /// differs, stores only when it is valid, and then raises the change event whenever
        /// notifications are on, even if nothing was stored. Example: assigning "hi" while the
        /// field holds "" fails IsValidNOTIFICATION_IM_RECEIVED (length 2 &gt; 0), so the getter
        /// still returns "" but PropertyChanged still fires.
        /// </summary>
        public string NOTIFICATION_IM_RECEIVED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED;
            }
            set {
                // The comparison is ordinal string equality. An equal value skips validation and
                // storage entirely, which is how the constructor's SetDefaultValues pass leaves
                // the data untouched.
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED) {
                    string tmp_notification_im_received = value;

                    // Rejection is silent: there is no exception and no return code. A caller that
                    // needs to know whether the write took effect must read the property back
                    // afterwards.
                    if (IsValidNOTIFICATION_IM_RECEIVED(tmp_notification_im_received)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED = tmp_notification_im_received;
                    }
                }

                // This sits outside the if-blocks above, so the event fires for unchanged and
                // rejected values alike. Listeners cannot tell from the event alone whether the
                // stored value changed.
                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_IM_RECEIVED");
                }
            }
        }

        /// <summary>
        /// Parameter 2 of sub-block 4. GetEPAConfigString writes it second, case 2 in
        /// GetEPAMacroString matches it, and its PropertyID is 2018. Like the other notification
        /// strings, it keeps only values that pass its validator, which accepts just the empty
        /// string.
        /// </summary>
        public string NOTIFICATION_PRESENCE_UPDATE {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE) {
                    string tmp_notification_presence_update = value;

                    if (IsValidNOTIFICATION_PRESENCE_UPDATE(tmp_notification_presence_update)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE = tmp_notification_presence_update;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_PRESENCE_UPDATE");
                }
            }
        }

        /// <summary>
        /// Parameter 3, PropertyID 2019. Its name carries the class prefix while most of its
        /// neighbours do not. OnPropertyChanged receives that full name, so a binding must use that
        /// exact spelling to receive updates.
        /// </summary>
        public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED) {
                    string tmp_timp014sfb_user_agentnotification_notification_reg_succeed = value;

                    if (IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED(tmp_timp014sfb_user_agentnotification_notification_reg_succeed)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED = tmp_timp014sfb_user_agentnotification_notification_reg_succeed;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED");
                }
            }
        }

        /// <summary>
        /// Parameter 4, PropertyID 2020; it is the fourth config line and macro case 4 matches it.
        /// A null assignment differs from the stored empty string, reaches the validator and fails
        /// its null test. The field stays empty, and the event is still raised.
        /// </summary>
        public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED) {
                    string tmp_timp014sfb_user_agentnotification_notification_reg_failed = value;

                    if (IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED(tmp_timp014sfb_user_agentnotification_notification_reg_failed)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED = tmp_timp014sfb_user_agentnotification_notification_reg_failed;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED");
                }
            }
        }

        /// <summary>
        /// Parameter 5, PropertyID 2021. With ID 7 and the only value it can hold, the empty
        /// string, its config line reads "4,7,4,5," followed by CRLF.
        /// </summary>
        public string NOTIFICATION_GROUP_CREATED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED) {
                    string tmp_notification_group_created = value;

                    if (IsValidNOTIFICATION_GROUP_CREATED(tmp_notification_group_created)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED = tmp_notification_group_created;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_GROUP_CREATED");
                }
            }
        }

        /// <summary>
        /// Parameter 6, PropertyID 2022. Its value is the sixth piece GetEPACommandPayload
        /// concatenates. Pieces are joined with nothing between them, so only the order places this
        /// value in the payload, not a delimiter.
        /// </summary>
        public string NOTIFICATION_CONTACT_ADDED_TO_GROUP {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP) {
                    string tmp_notification_contact_added_to_group = value;

                    if (IsValidNOTIFICATION_CONTACT_ADDED_TO_GROUP(tmp_notification_contact_added_to_group)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP = tmp_notification_contact_added_to_group;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_CONTACT_ADDED_TO_GROUP");
                }
            }
        }

        /// <summary>
        /// Parameter 7, PropertyID 2023. Equals includes it, so two instances that differ only here
        /// compare unequal. Under the current validator, both sides can only hold the empty string.
        /// </summary>
        public string NOTIFICATION_CONTACT_REMOVED_FROM_GROUP {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP) {
                    string tmp_notification_contact_removed_from_group = value;

                    if (IsValidNOTIFICATION_CONTACT_REMOVED_FROM_GROUP(tmp_notification_contact_removed_from_group)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP = tmp_notification_contact_removed_from_group;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_CONTACT_REMOVED_FROM_GROUP");
                }
            }
        }

        /// <summary>
        /// Parameter 8, PropertyID 2024. Its setter follows the compare, validate, store, notify
        /// order of NOTIFICATION_IM_RECEIVED. Storing happens only inside the changed-value branch,
        /// so an unchanged value reaches only the notification step.
        /// </summary>
        public string NOTIFICATION_GROUP_REMOVED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED) {
                    string tmp_notification_group_removed = value;

                    if (IsValidNOTIFICATION_GROUP_REMOVED(tmp_notification_group_removed)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED = tmp_notification_group_removed;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_GROUP_REMOVED");
                }
            }
        }

        /// <summary>
        /// Parameter 9, PropertyID 2025. SetDefaultValues and SetValues both assign it between
        /// GROUP_REMOVED and IM_LOG_CLEARED. With notifications on, its event is the ninth in
        /// either sequence.
        /// </summary>
        public string NOTIFICATION_CALL_LOG_CLEARED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED) {
                    string tmp_notification_call_log_cleared = value;

                    if (IsValidNOTIFICATION_CALL_LOG_CLEARED(tmp_notification_call_log_cleared)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED = tmp_notification_call_log_cleared;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_CALL_LOG_CLEARED");
                }
            }
        }

        /// <summary>
        /// Parameter 10, PropertyID 2026, the first two-digit parameter number. GetEPAConfigString
        /// writes it as "10" in the third field, so config lines do not all have the same width.
        /// </summary>
        public string NOTIFICATION_IM_LOG_CLEARED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED) {
                    string tmp_notification_im_log_cleared = value;

                    if (IsValidNOTIFICATION_IM_LOG_CLEARED(tmp_notification_im_log_cleared)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED = tmp_notification_im_log_cleared;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_IM_LOG_CLEARED");
                }
            }
        }

        /// <summary>
        /// Parameter 11, PropertyID 2027. Reads return the struct field directly, so the getter
        /// never validates. It returns exactly what the last accepted write, or the constructor,
        /// left there.
        /// </summary>
        public string NOTIFICATION_SESSION_CREATED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED) {
                    string tmp_notification_session_created = value;

                    if (IsValidNOTIFICATION_SESSION_CREATED(tmp_notification_session_created)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED = tmp_notification_session_created;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SESSION_CREATED");
                }
            }
        }

        /// <summary>
        /// Parameter 12, PropertyID 2028. Macro case 12 formats it as prefix, comma, value; for
        /// example, prefix "P" with the empty value gives "P,".
        /// </summary>
        public string NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION) {
                    string tmp_notification_participant_added_to_session = value;

                    if (IsValidNOTIFICATION_PARTICIPANT_ADDED_TO_SESSION(tmp_notification_participant_added_to_session)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION = tmp_notification_participant_added_to_session;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION");
                }
            }
        }

        /// <summary>
        /// Parameter 13, PropertyID 2029. Like every notification setter, it compares before
        /// validating. Assigning the same value repeatedly costs one string comparison and one
        /// event per call.
        /// </summary>
        public string NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION) {
                    string tmp_notification_participant_removed_from_session = value;

                    if (IsValidNOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION(tmp_notification_participant_removed_from_session)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION = tmp_notification_participant_removed_from_session;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION");
                }
            }
        }

        /// <summary>
        /// Parameter 14, PropertyID 2030. IsValidNOTIFICATION_SESSION_CALL_STATE_CHANGE is the one
        /// place that decides what this property accepts, since the setter stores whatever that
        /// check approves.
        /// </summary>
        public string NOTIFICATION_SESSION_CALL_STATE_CHANGE {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE) {
                    string tmp_notification_session_call_state_change = value;

                    if (IsValidNOTIFICATION_SESSION_CALL_STATE_CHANGE(tmp_notification_session_call_state_change)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE = tmp_notification_session_call_state_change;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SESSION_CALL_STATE_CHANGE");
                }
            }
        }

        /// <summary>
        /// Parameter 15, PropertyID 2031, the midpoint of the thirty. The relation PropertyID =
        /// 2016 + parameter number holds here as 2016 + 15 = 2031.
        /// </summary>
        public string NOTIFICATION_ACTIVE_SESSION {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION) {
                    string tmp_notification_active_session = value;

                    if (IsValidNOTIFICATION_ACTIVE_SESSION(tmp_notification_active_session)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION = tmp_notification_active_session;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_ACTIVE_SESSION");
                }
            }
        }

        /// <summary>
        /// Parameter 16, PropertyID 2032. IsValid checks this field only if all fifteen earlier
        /// notification checks failed, because the || chain stops at the first true result.
        /// </summary>
        public string NOTIFICATION_SESSION_ENDED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED) {
                    string tmp_notification_session_ended = value;

                    if (IsValidNOTIFICATION_SESSION_ENDED(tmp_notification_session_ended)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED = tmp_notification_session_ended;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SESSION_ENDED");
                }
            }
        }

        /// <summary>
        /// Parameter 17, PropertyID 2033, another name with the class prefix. The event name,
        /// struct field, validator and static descriptors all repeat that prefix, so a rename has
        /// to change all of them together.
        /// </summary>
        public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR) {
                    string tmp_timp014sfb_user_agentnotification_notification_error = value;

                    if (IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR(tmp_timp014sfb_user_agentnotification_notification_error)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR = tmp_timp014sfb_user_agentnotification_notification_error;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR");
                }
            }
        }

        /// <summary>
        /// Parameter 18, PropertyID 2034. A value its validator rejects is dropped without an
        /// exception. GetEPAConfigString and GetEPACommandPayload then emit the previous value.
        /// </summary>
        public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE) {
                    string tmp_timp014sfb_user_agentnotification_notification_message = value;

                    if (IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE(tmp_timp014sfb_user_agentnotification_notification_message)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE = tmp_timp014sfb_user_agentnotification_notification_message;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE");
                }
            }
        }

        /// <summary>
        /// Parameter 19, PropertyID 2035. While SetSendNotification(false) is in effect, this
        /// setter still stores accepted values; only the event is skipped.
        /// </summary>
        public string NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS) {
                    string tmp_notification_contact_removed_from_all_groups = value;

                    if (IsValidNOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS(tmp_notification_contact_removed_from_all_groups)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS = tmp_notification_contact_removed_from_all_groups;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS");
                }
            }
        }

        /// <summary>
        /// Parameter 20, PropertyID 2036. GetEPAConfigString appends its line twentieth; with the
        /// ID 7 prefix it reads "4,7,4,20," plus the value and CRLF.
        /// </summary>
        public string NOTIFICATION_SESSION_UPDATED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED) {
                    string tmp_notification_session_updated = value;

                    if (IsValidNOTIFICATION_SESSION_UPDATED(tmp_notification_session_updated)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED = tmp_notification_session_updated;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SESSION_UPDATED");
                }
            }
        }

        /// <summary>
        /// Parameter 21, PropertyID 2037. GetEPAMacroString returns it only for sub-block 4. Asking
        /// for parameter 21 under any other sub-block yields an empty string.
        /// </summary>
        public string NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED) {
                    string tmp_notification_participant_media_state_updated = value;

                    if (IsValidNOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED(tmp_notification_participant_media_state_updated)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED = tmp_notification_participant_media_state_updated;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED");
                }
            }
        }

        /// <summary>
        /// Parameter 22, PropertyID 2038. Equals compares this field with the string == operator,
        /// which compares characters rather than references, and null equals only null.
        /// </summary>
        public string NOTIFICATION_I_WAS_REMOVED_FROM_SESSION {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION) {
                    string tmp_notification_i_was_removed_from_session = value;

                    if (IsValidNOTIFICATION_I_WAS_REMOVED_FROM_SESSION(tmp_notification_i_was_removed_from_session)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION = tmp_notification_i_was_removed_from_session;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_I_WAS_REMOVED_FROM_SESSION");
                }
            }
        }

        /// <summary>
        /// Parameter 23, PropertyID 2039. The event name matches the property name exactly, which
        /// lets INotifyPropertyChanged consumers refresh just this value.
        /// </summary>
        public string NOTIFICATION_IM_INVITE {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE) {
                    string tmp_notification_im_invite = value;

                    if (IsValidNOTIFICATION_IM_INVITE(tmp_notification_im_invite)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE = tmp_notification_im_invite;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_IM_INVITE");
                }
            }
        }

        /// <summary>
        /// Parameter 24, PropertyID 2040. It comes twenty-fourth in the config output, the macro
        /// switch, the payload concatenation, SetDefaultValues and SetValues; all of these lists
        /// share one order.
        /// </summary>
        public string NOTIFICATION_SFB_READY {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY) {
                    string tmp_notification_sfb_ready = value;

                    if (IsValidNOTIFICATION_SFB_READY(tmp_notification_sfb_ready)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY = tmp_notification_sfb_ready;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SFB_READY");
                }
            }
        }

        /// <summary>
        /// Parameter 25, PropertyID 2041. Setting it to a non-empty string before calling
        /// GetEPAConfigString does not change the output: the setter discards the value, and the
        /// builder reads the getter.
        /// </summary>
        public string NOTIFICATION_INVITE_JOIN_AUDIO {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO) {
                    string tmp_notification_invite_join_audio = value;

                    if (IsValidNOTIFICATION_INVITE_JOIN_AUDIO(tmp_notification_invite_join_audio)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO = tmp_notification_invite_join_audio;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_INVITE_JOIN_AUDIO");
                }
            }
        }

        /// <summary>
        /// Parameter 26, PropertyID 2042. It is defaulted twice during construction, once directly
        /// on the struct and once through SetDefaultValues; only the direct write changes the
        /// field.
        /// </summary>
        public string NOTIFICATION_SFB_INITIALIZING {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING) {
                    string tmp_notification_sfb_initializing = value;

                    if (IsValidNOTIFICATION_SFB_INITIALIZING(tmp_notification_sfb_initializing)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING = tmp_notification_sfb_initializing;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SFB_INITIALIZING");
                }
            }
        }

        /// <summary>
        /// Parameter 27, PropertyID 2043. The getter has no side effects, so the EPA builders can
        /// read it any number of times.
        /// </summary>
        public string NOTIFICATION_SFB_RESETTING {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING) {
                    string tmp_notification_sfb_resetting = value;

                    if (IsValidNOTIFICATION_SFB_RESETTING(tmp_notification_sfb_resetting)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING = tmp_notification_sfb_resetting;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SFB_RESETTING");
                }
            }
        }

        /// <summary>
        /// Parameter 28, PropertyID 2044. Its validator is protected, so a derived class can call
        /// it to pre-check a value. That method is not virtual, so a derived class cannot replace
        /// the check this setter uses.
        /// </summary>
        public string NOTIFICATION_SFB_SHUTTING_DOWN {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN) {
                    string tmp_notification_sfb_shutting_down = value;

                    if (IsValidNOTIFICATION_SFB_SHUTTING_DOWN(tmp_notification_sfb_shutting_down)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN = tmp_notification_sfb_shutting_down;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_SFB_SHUTTING_DOWN");
                }
            }
        }

        /// <summary>
        /// Parameter 29, PropertyID 2045, the second-to-last entry in every ordered list of the
        /// block.
        /// </summary>
        public string NOTIFICATION_MEETING_CREATED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED) {
                    string tmp_notification_meeting_created = value;

                    if (IsValidNOTIFICATION_MEETING_CREATED(tmp_notification_meeting_created)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED = tmp_notification_meeting_created;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_MEETING_CREATED");
                }
            }
        }

        /// <summary>
        /// Parameter 30, PropertyID 2046, the last notification. It is the final line of
        /// GetEPAConfigString, case 30 of the macro switch and the final piece of the command
        /// payload. ID follows it in the struct and in SetValues but is not emitted with the
        /// notifications.
        /// </summary>
        public string NOTIFICATION_MEETING_MEETING_DELETED {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED) {
                    string tmp_notification_meeting_meeting_deleted = value;

                    if (IsValidNOTIFICATION_MEETING_MEETING_DELETED(tmp_notification_meeting_meeting_deleted)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED = tmp_notification_meeting_meeting_deleted;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("NOTIFICATION_MEETING_MEETING_DELETED");
                }
            }
        }

        /// <summary>
        /// The identifier placed after the sub-block number in every config prefix and in the group
        /// config string. The setter clamps instead of rejecting: anything above 4294967040
        /// (255·2^24 + 255·2^16 + 255·2^8, or 0xFFFFFF00) is lowered to that ceiling before
        /// validation. Example: 4294967295 is stored as 4294967040, while 300 is stored unchanged.
        /// </summary>
        public uint ID {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.ID;
            }
            set {
                uint tmp_id = value;

                if (value != _TIMP014SFB_User_AgentNOTIFICATION.ID) {
                    // Inputs from 4294967041 through 4294967295 all collapse to 4294967040, so
                    // different inputs above the ceiling end up as the same stored ID.
                    if (tmp_id > ((uint)255 * 256 * 256 * 256 + 255 * 256 * 256 + 255 * 256 + 0)) {
                        tmp_id = ((uint)255 * 256 * 256 * 256 + 255 * 256 * 256 + 255 * 256 + 0);
                    }
                    if (tmp_id < 0) {
                        tmp_id = 0;
                    }

                    // After clamping, the value is within IsValidID's range, so any ID that
                    // differs from the stored one is written.
                    if (IsValidID(tmp_id)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.ID = tmp_id;
                    }
                }

                // As with the string properties, the event fires even when the new ID equals the
                // old one.
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// A label string that the struct keeps and Equals compares, but that none of the EPA
        /// string builders writes out. Its validator accepts any non-null string of 0 to 255
        /// characters. A 256-character value is dropped, and the previous label stays.
        /// </summary>
        public string RmrLabel {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.RmrLabel;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.RmrLabel) {
                    string tmp_rmrlabel = value;

                    // Unlike the notification validators, this one accepts non-empty text, so
                    // RmrLabel and RmrType are the only string properties here that can hold
                    // content.
                    if (IsValidRmrLabel(tmp_rmrlabel)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.RmrLabel = tmp_rmrlabel;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as RmrLabel: 0 to 255 characters, null rejected, and an event on
        /// every set. Its PropertyID is 65539, one above RmrLabel's. Its ParameterNumber is 0, so
        /// the sub-block-4 switch in GetEPAMacroString never selects it.
        /// </summary>
        public string RmrType {
            get {
                return _TIMP014SFB_User_AgentNOTIFICATION.RmrType;
            }
            set {
                if (value != _TIMP014SFB_User_AgentNOTIFICATION.RmrType) {
                    string tmp_rmrtype = value;

                    if (IsValidRmrType(tmp_rmrtype)) {
                        _TIMP014SFB_User_AgentNOTIFICATION.RmrType = tmp_rmrtype;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Each notification property has three static descriptors: ParameterNumber (1 to 30, the
        /// position under sub-block 4 used by GetEPAConfigString and GetEPAMacroString),
        /// MaxParameterSize, and PropertyID. Being static, they can be read without an instance.
        /// </summary>
        public static uint NOTIFICATION_IM_RECEIVED_ParameterNumber {
            get {
                return 1;
            }
        }

        /// <summary>
        /// Every MaxParameterSize in this class returns 0. GetEPAPayloadLength sums them, so it
        /// reports "0" however long the stored strings are.
        /// </summary>
        public static uint NOTIFICATION_IM_RECEIVED_MaxParameterSize {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Notification PropertyIDs run consecutively from 2017 to 2046, each equal to 2016 plus
        /// its parameter number; here 2016 + 1 = 2017. That pairing holds for all thirty, so an
        /// inserted or renumbered parameter has to keep it.
        /// </summary>
        public static uint NOTIFICATION_IM_RECEIVED_PropertyID {
            get {
                return 2017;
            }
        }

        public static uint NOTIFICATION_PRESENCE_UPDATE_ParameterNumber {
            get {
                return 2;
            }
        }

        public static uint NOTIFICATION_PRESENCE_UPDATE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_PRESENCE_UPDATE_PropertyID {
            get {
                return 2018;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED_ParameterNumber {
            get {
                return 3;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED_PropertyID {
            get {
                return 2019;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED_ParameterNumber {
            get {
                return 4;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED_PropertyID {
            get {
                return 2020;
            }
        }

        public static uint NOTIFICATION_GROUP_CREATED_ParameterNumber {
            get {
                return 5;
            }
        }

        public static uint NOTIFICATION_GROUP_CREATED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_GROUP_CREATED_PropertyID {
            get {
                return 2021;
            }
        }

        public static uint NOTIFICATION_CONTACT_ADDED_TO_GROUP_ParameterNumber {
            get {
                return 6;
            }
        }

        public static uint NOTIFICATION_CONTACT_ADDED_TO_GROUP_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_CONTACT_ADDED_TO_GROUP_PropertyID {
            get {
                return 2022;
            }
        }

        public static uint NOTIFICATION_CONTACT_REMOVED_FROM_GROUP_ParameterNumber {
            get {
                return 7;
            }
        }

        public static uint NOTIFICATION_CONTACT_REMOVED_FROM_GROUP_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_CONTACT_REMOVED_FROM_GROUP_PropertyID {
            get {
                return 2023;
            }
        }

        public static uint NOTIFICATION_GROUP_REMOVED_ParameterNumber {
            get {
                return 8;
            }
        }

        public static uint NOTIFICATION_GROUP_REMOVED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_GROUP_REMOVED_PropertyID {
            get {
                return 2024;
            }
        }

        public static uint NOTIFICATION_CALL_LOG_CLEARED_ParameterNumber {
            get {
                return 9;
            }
        }

        public static uint NOTIFICATION_CALL_LOG_CLEARED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_CALL_LOG_CLEARED_PropertyID {
            get {
                return 2025;
            }
        }

        public static uint NOTIFICATION_IM_LOG_CLEARED_ParameterNumber {
            get {
                return 10;
            }
        }

        public static uint NOTIFICATION_IM_LOG_CLEARED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_IM_LOG_CLEARED_PropertyID {
            get {
                return 2026;
            }
        }

        public static uint NOTIFICATION_SESSION_CREATED_ParameterNumber {
            get {
                return 11;
            }
        }

        public static uint NOTIFICATION_SESSION_CREATED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SESSION_CREATED_PropertyID {
            get {
                return 2027;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION_ParameterNumber {
            get {
                return 12;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION_PropertyID {
            get {
                return 2028;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION_ParameterNumber {
            get {
                return 13;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION_PropertyID {
            get {
                return 2029;
            }
        }

        public static uint NOTIFICATION_SESSION_CALL_STATE_CHANGE_ParameterNumber {
            get {
                return 14;
            }
        }

        public static uint NOTIFICATION_SESSION_CALL_STATE_CHANGE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SESSION_CALL_STATE_CHANGE_PropertyID {
            get {
                return 2030;
            }
        }

        public static uint NOTIFICATION_ACTIVE_SESSION_ParameterNumber {
            get {
                return 15;
            }
        }

        public static uint NOTIFICATION_ACTIVE_SESSION_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_ACTIVE_SESSION_PropertyID {
            get {
                return 2031;
            }
        }

        public static uint NOTIFICATION_SESSION_ENDED_ParameterNumber {
            get {
                return 16;
            }
        }

        public static uint NOTIFICATION_SESSION_ENDED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SESSION_ENDED_PropertyID {
            get {
                return 2032;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR_ParameterNumber {
            get {
                return 17;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR_PropertyID {
            get {
                return 2033;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE_ParameterNumber {
            get {
                return 18;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE_PropertyID {
            get {
                return 2034;
            }
        }

        public static uint NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS_ParameterNumber {
            get {
                return 19;
            }
        }

        public static uint NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS_PropertyID {
            get {
                return 2035;
            }
        }

        public static uint NOTIFICATION_SESSION_UPDATED_ParameterNumber {
            get {
                return 20;
            }
        }

        public static uint NOTIFICATION_SESSION_UPDATED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SESSION_UPDATED_PropertyID {
            get {
                return 2036;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED_ParameterNumber {
            get {
                return 21;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED_PropertyID {
            get {
                return 2037;
            }
        }

        public static uint NOTIFICATION_I_WAS_REMOVED_FROM_SESSION_ParameterNumber {
            get {
                return 22;
            }
        }

        public static uint NOTIFICATION_I_WAS_REMOVED_FROM_SESSION_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_I_WAS_REMOVED_FROM_SESSION_PropertyID {
            get {
                return 2038;
            }
        }

        public static uint NOTIFICATION_IM_INVITE_ParameterNumber {
            get {
                return 23;
            }
        }

        public static uint NOTIFICATION_IM_INVITE_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_IM_INVITE_PropertyID {
            get {
                return 2039;
            }
        }

        public static uint NOTIFICATION_SFB_READY_ParameterNumber {
            get {
                return 24;
            }
        }

        public static uint NOTIFICATION_SFB_READY_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SFB_READY_PropertyID {
            get {
                return 2040;
            }
        }

        public static uint NOTIFICATION_INVITE_JOIN_AUDIO_ParameterNumber {
            get {
                return 25;
            }
        }

        public static uint NOTIFICATION_INVITE_JOIN_AUDIO_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_INVITE_JOIN_AUDIO_PropertyID {
            get {
                return 2041;
            }
        }

        public static uint NOTIFICATION_SFB_INITIALIZING_ParameterNumber {
            get {
                return 26;
            }
        }

        public static uint NOTIFICATION_SFB_INITIALIZING_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SFB_INITIALIZING_PropertyID {
            get {
                return 2042;
            }
        }

        public static uint NOTIFICATION_SFB_RESETTING_ParameterNumber {
            get {
                return 27;
            }
        }

        public static uint NOTIFICATION_SFB_RESETTING_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SFB_RESETTING_PropertyID {
            get {
                return 2043;
            }
        }

        public static uint NOTIFICATION_SFB_SHUTTING_DOWN_ParameterNumber {
            get {
                return 28;
            }
        }

        public static uint NOTIFICATION_SFB_SHUTTING_DOWN_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_SFB_SHUTTING_DOWN_PropertyID {
            get {
                return 2044;
            }
        }

        public static uint NOTIFICATION_MEETING_CREATED_ParameterNumber {
            get {
                return 29;
            }
        }

        public static uint NOTIFICATION_MEETING_CREATED_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint NOTIFICATION_MEETING_CREATED_PropertyID {
            get {
                return 2045;
            }
        }

        /// <summary>
        /// Parameter 30 is the highest number in the block. Both GetEPAMacroString's switch and
        /// GetEPAConfigString's lines stop here.
        /// </summary>
        public static uint NOTIFICATION_MEETING_MEETING_DELETED_ParameterNumber {
            get {
                return 30;
            }
        }

        public static uint NOTIFICATION_MEETING_MEETING_DELETED_MaxParameterSize {
            get {
                return 0;
            }
        }

        /// <summary>
        /// 2016 + 30 = 2046, the last of the consecutive notification PropertyIDs.
        /// </summary>
        public static uint NOTIFICATION_MEETING_MEETING_DELETED_PropertyID {
            get {
                return 2046;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report ParameterNumber 0, outside the 1 to 30 range the EPA
        /// switch recognises. None of them has a macro string or its own config line.
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }

        /// <summary>
        /// GetEPAPayloadLength includes this in its sum alongside the thirty notification sizes; it
        /// does not include the RmrLabel and RmrType sizes.
        /// </summary>
        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Built from bytes: 0·2^24 + 0·2^16 + 21·256 + 104 = 5480.
        /// </summary>
        public static uint ID_PropertyID {
            get {
                return ((uint)0 * 256 * 256 * 256 + 0 * 256 * 256 + 21 * 256 + 104);
            }
        }

        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }

        /// <summary>
        /// 0·2^24 + 1·65536 + 0·256 + 2 = 65538; RmrType's value below is 65539.
        /// </summary>
        public static uint RmrLabel_PropertyID {
            get {
                return ((uint)0 * 256 * 256 * 256 + 1 * 256 * 256 + 0 * 256 + 2);
            }
        }

        public static uint RmrType_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint RmrType_PropertyID {
            get {
                return ((uint)0 * 256 * 256 * 256 + 1 * 256 * 256 + 0 * 256 + 3);
            }
        }

        /// <summary>
        /// Resets every property through its setter, so each value passes its validator. When
        /// notifications are on and someone is subscribed, it raises one PropertyChanged per
        /// property, thirty-three in all. It is virtual and called from the constructor, so an
        /// override runs before a derived constructor body has set up its own state.
        /// </summary>
        public virtual void SetDefaultValues() {
            NOTIFICATION_IM_RECEIVED = "";
            NOTIFICATION_PRESENCE_UPDATE = "";
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED = "";
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED = "";
            NOTIFICATION_GROUP_CREATED = "";
            NOTIFICATION_CONTACT_ADDED_TO_GROUP = "";
            NOTIFICATION_CONTACT_REMOVED_FROM_GROUP = "";
            NOTIFICATION_GROUP_REMOVED = "";
            NOTIFICATION_CALL_LOG_CLEARED = "";
            NOTIFICATION_IM_LOG_CLEARED = "";
            NOTIFICATION_SESSION_CREATED = "";
            NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION = "";
            NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION = "";
            NOTIFICATION_SESSION_CALL_STATE_CHANGE = "";
            NOTIFICATION_ACTIVE_SESSION = "";
            NOTIFICATION_SESSION_ENDED = "";
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR = "";
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE = "";
            NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS = "";
            NOTIFICATION_SESSION_UPDATED = "";
            NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED = "";
            NOTIFICATION_I_WAS_REMOVED_FROM_SESSION = "";
            NOTIFICATION_IM_INVITE = "";
            NOTIFICATION_SFB_READY = "";
            NOTIFICATION_INVITE_JOIN_AUDIO = "";
            NOTIFICATION_SFB_INITIALIZING = "";
            NOTIFICATION_SFB_RESETTING = "";
            NOTIFICATION_SFB_SHUTTING_DOWN = "";
            NOTIFICATION_MEETING_CREATED = "";
            NOTIFICATION_MEETING_MEETING_DELETED = "";
            // Zero is within range, so it is stored; on an object whose ID was set earlier, this
            // call returns it to zero.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the source's thirty-three property values into this object, in declaration order,
        /// through the setters. Each copied value still has to meet this object's validators, and
        /// one PropertyChanged fires per property while notifications are on. The notification flag
        /// and the event subscribers stay as they are on this object; neither is taken from the
        /// source.
        /// </summary>
        public void SetValues(CTIMP014SFB_User_AgentNOTIFICATION timp014sfb_user_agentnotification) {
            // The source is read through its getters. A null source throws here, before any
            // property of this object has changed.
            NOTIFICATION_IM_RECEIVED = timp014sfb_user_agentnotification.NOTIFICATION_IM_RECEIVED;
            NOTIFICATION_PRESENCE_UPDATE = timp014sfb_user_agentnotification.NOTIFICATION_PRESENCE_UPDATE;
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED = timp014sfb_user_agentnotification.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED;
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED = timp014sfb_user_agentnotification.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED;
            NOTIFICATION_GROUP_CREATED = timp014sfb_user_agentnotification.NOTIFICATION_GROUP_CREATED;
            NOTIFICATION_CONTACT_ADDED_TO_GROUP = timp014sfb_user_agentnotification.NOTIFICATION_CONTACT_ADDED_TO_GROUP;
            NOTIFICATION_CONTACT_REMOVED_FROM_GROUP = timp014sfb_user_agentnotification.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP;
            NOTIFICATION_GROUP_REMOVED = timp014sfb_user_agentnotification.NOTIFICATION_GROUP_REMOVED;
            NOTIFICATION_CALL_LOG_CLEARED = timp014sfb_user_agentnotification.NOTIFICATION_CALL_LOG_CLEARED;
            NOTIFICATION_IM_LOG_CLEARED = timp014sfb_user_agentnotification.NOTIFICATION_IM_LOG_CLEARED;
            NOTIFICATION_SESSION_CREATED = timp014sfb_user_agentnotification.NOTIFICATION_SESSION_CREATED;
            NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION = timp014sfb_user_agentnotification.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION;
            NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION = timp014sfb_user_agentnotification.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION;
            NOTIFICATION_SESSION_CALL_STATE_CHANGE = timp014sfb_user_agentnotification.NOTIFICATION_SESSION_CALL_STATE_CHANGE;
            NOTIFICATION_ACTIVE_SESSION = timp014sfb_user_agentnotification.NOTIFICATION_ACTIVE_SESSION;
            NOTIFICATION_SESSION_ENDED = timp014sfb_user_agentnotification.NOTIFICATION_SESSION_ENDED;
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR = timp014sfb_user_agentnotification.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR;
            TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE = timp014sfb_user_agentnotification.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE;
            NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS = timp014sfb_user_agentnotification.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS;
            NOTIFICATION_SESSION_UPDATED = timp014sfb_user_agentnotification.NOTIFICATION_SESSION_UPDATED;
            NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED = timp014sfb_user_agentnotification.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED;
            NOTIFICATION_I_WAS_REMOVED_FROM_SESSION = timp014sfb_user_agentnotification.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION;
            NOTIFICATION_IM_INVITE = timp014sfb_user_agentnotification.NOTIFICATION_IM_INVITE;
            NOTIFICATION_SFB_READY = timp014sfb_user_agentnotification.NOTIFICATION_SFB_READY;
            NOTIFICATION_INVITE_JOIN_AUDIO = timp014sfb_user_agentnotification.NOTIFICATION_INVITE_JOIN_AUDIO;
            NOTIFICATION_SFB_INITIALIZING = timp014sfb_user_agentnotification.NOTIFICATION_SFB_INITIALIZING;
            NOTIFICATION_SFB_RESETTING = timp014sfb_user_agentnotification.NOTIFICATION_SFB_RESETTING;
            NOTIFICATION_SFB_SHUTTING_DOWN = timp014sfb_user_agentnotification.NOTIFICATION_SFB_SHUTTING_DOWN;
            NOTIFICATION_MEETING_CREATED = timp014sfb_user_agentnotification.NOTIFICATION_MEETING_CREATED;
            NOTIFICATION_MEETING_MEETING_DELETED = timp014sfb_user_agentnotification.NOTIFICATION_MEETING_MEETING_DELETED;
            // ID copies through the clamping setter. The source's ID is already at or below the
            // ceiling, because it too could only be set through that setter or left at zero.
            ID = timp014sfb_user_agentnotification.ID;
            RmrLabel = timp014sfb_user_agentnotification.RmrLabel;
            RmrType = timp014sfb_user_agentnotification.RmrType;
        }

        /// <summary>
        /// Value equality over all thirty-three struct fields: true only when other is this type or
        /// derived from it and every string and the ID match. A null or differently typed argument
        /// fails the is test and returns false before any cast runs.
        /// </summary>
        public override bool Equals(Object other) {
            // The && chain stops at the is test for a foreign type, so each cast below runs only
            // on a matching object. Strings compare ordinally with ==.
            bool result = ((other is
                CTIMP014SFB_User_AgentNOTIFICATION) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.ID == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.ID) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.RmrLabel == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.RmrLabel) &&
                (this._TIMP014SFB_User_AgentNOTIFICATION.RmrType == ((CTIMP014SFB_User_AgentNOTIFICATION)other)._TIMP014SFB_User_AgentNOTIFICATION.RmrType));
            return result;
        }

        /// <summary>
        /// Returns Object's hash, which does not read any of the fields that Equals compares.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        #endregion

        #region Data Validation Fucntions

        /// <summary>
        /// Joins the per-field validators with ||, so it returns true as soon as one field passes
        /// and skips the rest. An empty notification string passes, so a freshly constructed object
        /// returns true from the first check.
        /// </summary>
        public virtual bool IsValid() {

            return (IsValidNOTIFICATION_IM_RECEIVED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_RECEIVED) ||
                    IsValidNOTIFICATION_PRESENCE_UPDATE(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PRESENCE_UPDATE) ||
                    IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED(this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED) ||
                    IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED(this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED) ||
                    IsValidNOTIFICATION_GROUP_CREATED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_CREATED) ||
                    IsValidNOTIFICATION_CONTACT_ADDED_TO_GROUP(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_ADDED_TO_GROUP) ||
                    IsValidNOTIFICATION_CONTACT_REMOVED_FROM_GROUP(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_GROUP) ||
                    IsValidNOTIFICATION_GROUP_REMOVED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_GROUP_REMOVED) ||
                    IsValidNOTIFICATION_CALL_LOG_CLEARED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CALL_LOG_CLEARED) ||
                    IsValidNOTIFICATION_IM_LOG_CLEARED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_LOG_CLEARED) ||
                    IsValidNOTIFICATION_SESSION_CREATED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CREATED) ||
                    IsValidNOTIFICATION_PARTICIPANT_ADDED_TO_SESSION(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION) ||
                    IsValidNOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION) ||
                    IsValidNOTIFICATION_SESSION_CALL_STATE_CHANGE(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_CALL_STATE_CHANGE) ||
                    IsValidNOTIFICATION_ACTIVE_SESSION(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_ACTIVE_SESSION) ||
                    IsValidNOTIFICATION_SESSION_ENDED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_ENDED) ||
                    IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR(this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR) ||
                    IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE(this._TIMP014SFB_User_AgentNOTIFICATION.TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE) ||
                    IsValidNOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS) ||
                    IsValidNOTIFICATION_SESSION_UPDATED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SESSION_UPDATED) ||
                    IsValidNOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED) ||
                    IsValidNOTIFICATION_I_WAS_REMOVED_FROM_SESSION(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_I_WAS_REMOVED_FROM_SESSION) ||
                    IsValidNOTIFICATION_IM_INVITE(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_IM_INVITE) ||
                    IsValidNOTIFICATION_SFB_READY(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_READY) ||
                    IsValidNOTIFICATION_INVITE_JOIN_AUDIO(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_INVITE_JOIN_AUDIO) ||
                    IsValidNOTIFICATION_SFB_INITIALIZING(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_INITIALIZING) ||
                    IsValidNOTIFICATION_SFB_RESETTING(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_RESETTING) ||
                    IsValidNOTIFICATION_SFB_SHUTTING_DOWN(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_SFB_SHUTTING_DOWN) ||
                    IsValidNOTIFICATION_MEETING_CREATED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_CREATED) ||
                    IsValidNOTIFICATION_MEETING_MEETING_DELETED(this._TIMP014SFB_User_AgentNOTIFICATION.NOTIFICATION_MEETING_MEETING_DELETED) ||
                    IsValidID(this._TIMP014SFB_User_AgentNOTIFICATION.ID) ||
                    IsValidRmrLabel(this._TIMP014SFB_User_AgentNOTIFICATION.RmrLabel) ||
                    IsValidRmrType(this._TIMP014SFB_User_AgentNOTIFICATION.RmrType));
        }

        #endregion

        #region EPA Protocol Specific Functions

        /// <summary>
        /// Builds the standard prefix "4,{ID}," and hands it to the overload, which appends thirty
        /// lines to configString. Example: with ID 7, each line starts "4,7,4," followed by the
        /// parameter number and value. The first line is "4,7,4,1," plus the IM_RECEIVED text and
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString) {
            // The ushort 4 here is the same sub-block number that each line repeats in its next
            // field and that GetEPAMacroString requires as subBlockNumber.
            String configBeginning = String.Format("{0},{1},", ((ushort)4), ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, never replaces: each of the thirty lines is concatenated onto configString with
        /// +=, so a caller can collect several blocks in one buffer. String concatenation treats a
        /// null configString as empty. Lines follow parameter numbers 1 to 30 in order, with values
        /// read through the getters. ID appears only if the caller's prefix carries it, as the
        /// other overload's does; RmrLabel and RmrType never appear.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString) {

            // The third format field is the parameter number, matching
            // NOTIFICATION_IM_RECEIVED_ParameterNumber. When the stored string is empty, the line
            // ends in a bare comma before CRLF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)1), NOTIFICATION_IM_RECEIVED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)2), NOTIFICATION_PRESENCE_UPDATE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)3), TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)4), TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)5), NOTIFICATION_GROUP_CREATED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)6), NOTIFICATION_CONTACT_ADDED_TO_GROUP);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)7), NOTIFICATION_CONTACT_REMOVED_FROM_GROUP);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)8), NOTIFICATION_GROUP_REMOVED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)9), NOTIFICATION_CALL_LOG_CLEARED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)10), NOTIFICATION_IM_LOG_CLEARED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)11), NOTIFICATION_SESSION_CREATED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)12), NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)13), NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)14), NOTIFICATION_SESSION_CALL_STATE_CHANGE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)15), NOTIFICATION_ACTIVE_SESSION);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)16), NOTIFICATION_SESSION_ENDED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)17), TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)18), TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)19), NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)20), NOTIFICATION_SESSION_UPDATED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)21), NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)22), NOTIFICATION_I_WAS_REMOVED_FROM_SESSION);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)23), NOTIFICATION_IM_INVITE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)24), NOTIFICATION_SFB_READY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)25), NOTIFICATION_INVITE_JOIN_AUDIO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)26), NOTIFICATION_SFB_INITIALIZING);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)27), NOTIFICATION_SFB_RESETTING);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)28), NOTIFICATION_SFB_SHUTTING_DOWN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)29), NOTIFICATION_MEETING_CREATED);
            // The last line carries parameter 30. A new notification needs a line here, a switch
            // case in GetEPAMacroString and a term in the payload builders, all with the same
            // number.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)4), ((ushort)30), NOTIFICATION_MEETING_MEETING_DELETED);
        }

        /// <summary>
        /// Overwrites configString rather than appending, using only sub-block and ID, e.g. "4,7"
        /// for ID 7. Unlike the prefix built in GetEPAConfigString, it has no trailing comma and no
        /// line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString) {

            configString = String.Format("{0},{1}", ((ushort)4), ID);
        }

        /// <summary>
        /// Looks up one parameter by sub-block and parameter number and returns "{prefix},{value}".
        /// Example: prefix "M", sub-block 4 and parameter 5 give "M," followed by
        /// NOTIFICATION_GROUP_CREATED. Any other sub-block, or a parameter outside 1 to 30, leaves
        /// macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring) {

            // Cleared first, so a call that matches nothing returns an empty string instead of the
            // caller's old text.
            macrostring = String.Empty;

            if (subBlockNumber == 4) {
                // Case numbers equal the ParameterNumber descriptors and the third field of
                // GetEPAConfigString's lines. The switch has no default branch, so unmatched
                // numbers leave the empty string.
                switch (parameterNumber) {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_IM_RECEIVED);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_PRESENCE_UPDATE);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_GROUP_CREATED);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_CONTACT_ADDED_TO_GROUP);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_CONTACT_REMOVED_FROM_GROUP);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_GROUP_REMOVED);
                        break;
                    case 9:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_CALL_LOG_CLEARED);
                        break;
                    case 10:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_IM_LOG_CLEARED);
                        break;
                    case 11:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SESSION_CREATED);
                        break;
                    case 12:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION);
                        break;
                    case 13:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION);
                        break;
                    case 14:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SESSION_CALL_STATE_CHANGE);
                        break;
                    case 15:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_ACTIVE_SESSION);
                        break;
                    case 16:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SESSION_ENDED);
                        break;
                    case 17:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR);
                        break;
                    case 18:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE);
                        break;
                    case 19:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS);
                        break;
                    case 20:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SESSION_UPDATED);
                        break;
                    case 21:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED);
                        break;
                    case 22:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_I_WAS_REMOVED_FROM_SESSION);
                        break;
                    case 23:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_IM_INVITE);
                        break;
                    case 24:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SFB_READY);
                        break;
                    case 25:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_INVITE_JOIN_AUDIO);
                        break;
                    case 26:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SFB_INITIALIZING);
                        break;
                    case 27:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SFB_RESETTING);
                        break;
                    case 28:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SFB_SHUTTING_DOWN);
                        break;
                    case 29:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_MEETING_CREATED);
                        break;
                    case 30:
                        macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_MEETING_MEETING_DELETED);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize descriptors of the thirty notifications and ID and writes the
        /// total as decimal text. All of them return 0, so the result is "0". RmrLabel and RmrType
        /// sizes are not part of the sum, and the stored string lengths play no part.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength) {

            uint length = (NOTIFICATION_IM_RECEIVED_MaxParameterSize +
                NOTIFICATION_PRESENCE_UPDATE_MaxParameterSize +
                TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED_MaxParameterSize +
                TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED_MaxParameterSize +
                NOTIFICATION_GROUP_CREATED_MaxParameterSize +
                NOTIFICATION_CONTACT_ADDED_TO_GROUP_MaxParameterSize +
                NOTIFICATION_CONTACT_REMOVED_FROM_GROUP_MaxParameterSize +
                NOTIFICATION_GROUP_REMOVED_MaxParameterSize +
                NOTIFICATION_CALL_LOG_CLEARED_MaxParameterSize +
                NOTIFICATION_IM_LOG_CLEARED_MaxParameterSize +
                NOTIFICATION_SESSION_CREATED_MaxParameterSize +
                NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION_MaxParameterSize +
                NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION_MaxParameterSize +
                NOTIFICATION_SESSION_CALL_STATE_CHANGE_MaxParameterSize +
                NOTIFICATION_ACTIVE_SESSION_MaxParameterSize +
                NOTIFICATION_SESSION_ENDED_MaxParameterSize +
                TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR_MaxParameterSize +
                TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE_MaxParameterSize +
                NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS_MaxParameterSize +
                NOTIFICATION_SESSION_UPDATED_MaxParameterSize +
                NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED_MaxParameterSize +
                NOTIFICATION_I_WAS_REMOVED_FROM_SESSION_MaxParameterSize +
                NOTIFICATION_IM_INVITE_MaxParameterSize +
                NOTIFICATION_SFB_READY_MaxParameterSize +
                NOTIFICATION_INVITE_JOIN_AUDIO_MaxParameterSize +
                NOTIFICATION_SFB_INITIALIZING_MaxParameterSize +
                NOTIFICATION_SFB_RESETTING_MaxParameterSize +
                NOTIFICATION_SFB_SHUTTING_DOWN_MaxParameterSize +
                NOTIFICATION_MEETING_CREATED_MaxParameterSize +
                NOTIFICATION_MEETING_MEETING_DELETED_MaxParameterSize +
                ID_MaxParameterSize);

            // Replaces payloadLength rather than appending, unlike GetEPACommandPayload.
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends the thirty notification values in parameter order, with no separators, lengths
        /// or terminators, so nothing in the text marks where one value ends. With every value
        /// empty, payload is left as it was. ID and the two Rmr strings are not appended.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload) {

            payload += NOTIFICATION_IM_RECEIVED;
            payload += NOTIFICATION_PRESENCE_UPDATE;
            payload += TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED;
            payload += TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED;
            payload += NOTIFICATION_GROUP_CREATED;
            payload += NOTIFICATION_CONTACT_ADDED_TO_GROUP;
            payload += NOTIFICATION_CONTACT_REMOVED_FROM_GROUP;
            payload += NOTIFICATION_GROUP_REMOVED;
            payload += NOTIFICATION_CALL_LOG_CLEARED;
            payload += NOTIFICATION_IM_LOG_CLEARED;
            payload += NOTIFICATION_SESSION_CREATED;
            payload += NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION;
            payload += NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION;
            payload += NOTIFICATION_SESSION_CALL_STATE_CHANGE;
            payload += NOTIFICATION_ACTIVE_SESSION;
            payload += NOTIFICATION_SESSION_ENDED;
            payload += TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR;
            payload += TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE;
            payload += NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS;
            payload += NOTIFICATION_SESSION_UPDATED;
            payload += NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED;
            payload += NOTIFICATION_I_WAS_REMOVED_FROM_SESSION;
            payload += NOTIFICATION_IM_INVITE;
            payload += NOTIFICATION_SFB_READY;
            payload += NOTIFICATION_INVITE_JOIN_AUDIO;
            payload += NOTIFICATION_SFB_INITIALIZING;
            payload += NOTIFICATION_SFB_RESETTING;
            payload += NOTIFICATION_SFB_SHUTTING_DOWN;
            payload += NOTIFICATION_MEETING_CREATED;
            payload += NOTIFICATION_MEETING_MEETING_DELETED;
        }

        public virtual void SetEPACommandPayload(string payload) {

        }

        /// <summary>
        /// Sets the flag that both the setters and OnPropertyChanged check. Example:
        /// SetSendNotification(false), then SetValues(other), then SetSendNotification(true) copies
        /// every value without raising any event. Turning notifications back on does not replay the
        /// suppressed events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
        }

    /**************** Data Validation ****************/
    protected bool IsValidNOTIFICATION_IM_RECEIVED(String notification_im_received) {
            // The thirty notification validators all follow this pattern: null fails, and any
            // length above 0 fails, so the empty string is the only value they accept. Example: ""
            // passes, "x" fails on length 1 > 0, and null fails at the first test.
            bool valid = true;
            
            // The null test comes first, and || short-circuits, so Length is never read on a null
            // argument.
            if ((notification_im_received == null) || (notification_im_received.Length < 0) || (notification_im_received.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    /// <summary>
    /// Same rule as the IM_RECEIVED check: only the empty string passes. Besides the
    /// PRESENCE_UPDATE setter, IsValid calls it, but only after the IM_RECEIVED check has returned
    /// false.
    /// </summary>
    protected bool IsValidNOTIFICATION_PRESENCE_UPDATE(String notification_presence_update) {
            bool valid = true;
            
            if ((notification_presence_update == null) || (notification_presence_update.Length < 0) || (notification_presence_update.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED(String timp014sfb_user_agentnotification_notification_reg_succeed) {
            bool valid = true;
            
            if ((timp014sfb_user_agentnotification_notification_reg_succeed == null) || (timp014sfb_user_agentnotification_notification_reg_succeed.Length < 0) || (timp014sfb_user_agentnotification_notification_reg_succeed.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED(String timp014sfb_user_agentnotification_notification_reg_failed) {
            bool valid = true;
            
            if ((timp014sfb_user_agentnotification_notification_reg_failed == null) || (timp014sfb_user_agentnotification_notification_reg_failed.Length < 0) || (timp014sfb_user_agentnotification_notification_reg_failed.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_GROUP_CREATED(String notification_group_created) {
            bool valid = true;
            
            if ((notification_group_created == null) || (notification_group_created.Length < 0) || (notification_group_created.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_CONTACT_ADDED_TO_GROUP(String notification_contact_added_to_group) {
            bool valid = true;
            
            if ((notification_contact_added_to_group == null) || (notification_contact_added_to_group.Length < 0) || (notification_contact_added_to_group.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_CONTACT_REMOVED_FROM_GROUP(String notification_contact_removed_from_group) {
            bool valid = true;
            
            if ((notification_contact_removed_from_group == null) || (notification_contact_removed_from_group.Length < 0) || (notification_contact_removed_from_group.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_GROUP_REMOVED(String notification_group_removed) {
            bool valid = true;
            
            if ((notification_group_removed == null) || (notification_group_removed.Length < 0) || (notification_group_removed.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_CALL_LOG_CLEARED(String notification_call_log_cleared) {
            bool valid = true;
            
            if ((notification_call_log_cleared == null) || (notification_call_log_cleared.Length < 0) || (notification_call_log_cleared.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_IM_LOG_CLEARED(String notification_im_log_cleared) {
            bool valid = true;
            
            if ((notification_im_log_cleared == null) || (notification_im_log_cleared.Length < 0) || (notification_im_log_cleared.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SESSION_CREATED(String notification_session_created) {
            bool valid = true;
            
            if ((notification_session_created == null) || (notification_session_created.Length < 0) || (notification_session_created.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_PARTICIPANT_ADDED_TO_SESSION(String notification_participant_added_to_session) {
            bool valid = true;
            
            if ((notification_participant_added_to_session == null) || (notification_participant_added_to_session.Length < 0) || (notification_participant_added_to_session.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION(String notification_participant_removed_from_session) {
            bool valid = true;
            
            if ((notification_participant_removed_from_session == null) || (notification_participant_removed_from_session.Length < 0) || (notification_participant_removed_from_session.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SESSION_CALL_STATE_CHANGE(String notification_session_call_state_change) {
            bool valid = true;
            
            if ((notification_session_call_state_change == null) || (notification_session_call_state_change.Length < 0) || (notification_session_call_state_change.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_ACTIVE_SESSION(String notification_active_session) {
            bool valid = true;
            
            if ((notification_active_session == null) || (notification_active_session.Length < 0) || (notification_active_session.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SESSION_ENDED(String notification_session_ended) {
            bool valid = true;
            
            if ((notification_session_ended == null) || (notification_session_ended.Length < 0) || (notification_session_ended.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    /// <summary>
    /// Applies the same empty-only rule to the ERROR notification. Its callers in this class are
    /// the setter and IsValid.
    /// </summary>
    protected bool IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR(String timp014sfb_user_agentnotification_notification_error) {
            bool valid = true;
            
            if ((timp014sfb_user_agentnotification_notification_error == null) || (timp014sfb_user_agentnotification_notification_error.Length < 0) || (timp014sfb_user_agentnotification_notification_error.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidTIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE(String timp014sfb_user_agentnotification_notification_message) {
            bool valid = true;
            
            if ((timp014sfb_user_agentnotification_notification_message == null) || (timp014sfb_user_agentnotification_notification_message.Length < 0) || (timp014sfb_user_agentnotification_notification_message.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS(String notification_contact_removed_from_all_groups) {
            bool valid = true;
            
            if ((notification_contact_removed_from_all_groups == null) || (notification_contact_removed_from_all_groups.Length < 0) || (notification_contact_removed_from_all_groups.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SESSION_UPDATED(String notification_session_updated) {
            bool valid = true;
            
            if ((notification_session_updated == null) || (notification_session_updated.Length < 0) || (notification_session_updated.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED(String notification_participant_media_state_updated) {
            bool valid = true;
            
            if ((notification_participant_media_state_updated == null) || (notification_participant_media_state_updated.Length < 0) || (notification_participant_media_state_updated.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_I_WAS_REMOVED_FROM_SESSION(String notification_i_was_removed_from_session) {
            bool valid = true;
            
            if ((notification_i_was_removed_from_session == null) || (notification_i_was_removed_from_session.Length < 0) || (notification_i_was_removed_from_session.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_IM_INVITE(String notification_im_invite) {
            bool valid = true;
            
            if ((notification_im_invite == null) || (notification_im_invite.Length < 0) || (notification_im_invite.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SFB_READY(String notification_sfb_ready) {
            bool valid = true;
            
            if ((notification_sfb_ready == null) || (notification_sfb_ready.Length < 0) || (notification_sfb_ready.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_INVITE_JOIN_AUDIO(String notification_invite_join_audio) {
            bool valid = true;
            
            if ((notification_invite_join_audio == null) || (notification_invite_join_audio.Length < 0) || (notification_invite_join_audio.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SFB_INITIALIZING(String notification_sfb_initializing) {
            bool valid = true;
            
            if ((notification_sfb_initializing == null) || (notification_sfb_initializing.Length < 0) || (notification_sfb_initializing.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SFB_RESETTING(String notification_sfb_resetting) {
            bool valid = true;
            
            if ((notification_sfb_resetting == null) || (notification_sfb_resetting.Length < 0) || (notification_sfb_resetting.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_SFB_SHUTTING_DOWN(String notification_sfb_shutting_down) {
            bool valid = true;
            
            if ((notification_sfb_shutting_down == null) || (notification_sfb_shutting_down.Length < 0) || (notification_sfb_shutting_down.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    protected bool IsValidNOTIFICATION_MEETING_CREATED(String notification_meeting_created) {
            bool valid = true;
            
            if ((notification_meeting_created == null) || (notification_meeting_created.Length < 0) || (notification_meeting_created.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    /// <summary>
    /// Last of the thirty empty-only validators. A new notification property needs its own copy,
    /// since each setter calls its validator by name.
    /// </summary>
    protected bool IsValidNOTIFICATION_MEETING_MEETING_DELETED(String notification_meeting_meeting_deleted) {
            bool valid = true;
            
            if ((notification_meeting_meeting_deleted == null) || (notification_meeting_meeting_deleted.Length < 0) || (notification_meeting_meeting_deleted.Length > (0))) {
                valid = false;
            }
            
            return valid;
        }
    
    /// <summary>
    /// Range check for ID against the same ceiling the setter clamps to, 4294967040. IsValid also
    /// calls it on the stored ID, which is always within range because the setter clamps before
    /// storing.
    /// </summary>
    protected bool IsValidID(uint id) {
            bool valid = true;
            
            // This bound must stay identical to the setter's clamp ceiling; the setter relies on
            // the clamped value passing here in order to store it.
            if (id < 0 || id > ((uint)255 * 256 * 256 * 256 + 255 * 256 * 256 + 255 * 256 + 0)) {
                valid = false;
            } else if ((id % 1) != 0 && id != ((uint)255 * 256 * 256 * 256 + 255 * 256 * 256 + 255 * 256 + 0)) {
                valid = false;
            }
            
            return valid;
        }
    
    /// <summary>
    /// Accepts any non-null string of up to 255 characters, including the empty string. Example: a
    /// 255-character label passes, while 256 characters fail and the RmrLabel setter keeps the
    /// previous value.
    /// </summary>
    protected bool IsValidRmrLabel(String rmrlabel) {
            bool valid = true;
            
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > (255))) {
                valid = false;
            }
            
            return valid;
        }
    
    /// <summary>
    /// Applies the same 0 to 255 character rule as IsValidRmrLabel, here to RmrType.
    /// </summary>
    protected bool IsValidRmrType(String rmrtype) {
            bool valid = true;
            
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > (255))) {
                valid = false;
            }
            
            return valid;
        }

        #endregion

        #region Binding Specific Functions

        /// <summary>
        /// Subscribers receive one event per setter call while notifications are on, including
        /// calls that stored nothing.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name. It checks _SendNotification a second time,
        /// so calls from derived code are also silenced when notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            // The null check skips raising the event when there are no subscribers.
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// When the struct is marshalled, sequential layout with Pack = 1 keeps the declared field
        /// order with no padding, and CharSet.Auto lets the platform choose the character encoding
        /// for its strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014SFB_User_AgentNOTIFICATION {
            public string NOTIFICATION_IM_RECEIVED;
            public string NOTIFICATION_PRESENCE_UPDATE;
            public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_SUCCEED;
            public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_REG_FAILED;
            public string NOTIFICATION_GROUP_CREATED;
            public string NOTIFICATION_CONTACT_ADDED_TO_GROUP;
            public string NOTIFICATION_CONTACT_REMOVED_FROM_GROUP;
            public string NOTIFICATION_GROUP_REMOVED;
            public string NOTIFICATION_CALL_LOG_CLEARED;
            public string NOTIFICATION_IM_LOG_CLEARED;
            public string NOTIFICATION_SESSION_CREATED;
            public string NOTIFICATION_PARTICIPANT_ADDED_TO_SESSION;
            public string NOTIFICATION_PARTICIPANT_REMOVED_FROM_SESSION;
            public string NOTIFICATION_SESSION_CALL_STATE_CHANGE;
            public string NOTIFICATION_ACTIVE_SESSION;
            public string NOTIFICATION_SESSION_ENDED;
            public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_ERROR;
            public string TIMP014SFB_User_AgentNOTIFICATION_NOTIFICATION_MESSAGE;
            public string NOTIFICATION_CONTACT_REMOVED_FROM_ALL_GROUPS;
            public string NOTIFICATION_SESSION_UPDATED;
            public string NOTIFICATION_PARTICIPANT_MEDIA_STATE_UPDATED;
            public string NOTIFICATION_I_WAS_REMOVED_FROM_SESSION;
            public string NOTIFICATION_IM_INVITE;
            public string NOTIFICATION_SFB_READY;
            public string NOTIFICATION_INVITE_JOIN_AUDIO;
            public string NOTIFICATION_SFB_INITIALIZING;
            public string NOTIFICATION_SFB_RESETTING;
            public string NOTIFICATION_SFB_SHUTTING_DOWN;
            public string NOTIFICATION_MEETING_CREATED;
            public string NOTIFICATION_MEETING_MEETING_DELETED;
            /// <summary>
            /// ID sits between the thirty notification strings and the two Rmr strings, the same
            /// order that SetValues and Equals follow.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

    }

}
