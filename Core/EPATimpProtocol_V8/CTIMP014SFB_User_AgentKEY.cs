/*
 * Holds one record of 36 numbered key parameters, plus an ID and two labels, in a private struct.
 * Each value is exposed through a property whose setter clamps and validates it and then raises
 * PropertyChanged. The record is written out as comma-separated config lines, single macro strings
 * and a command payload. Construction fills the struct with empty strings and then runs
 * SetDefaultValues through the same setters. Parameter numbers 1 to 36 line up across the static
 * members, GetEPAConfigString and GetEPAMacroString, and each property ID is 1908 plus that
 * number. SetEPACommandPayload reads back only the five byte keys, and SetSendNotification gates
 * every change event.
 */
namespace EPATimpProtocol_V8
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

    
    
/// <summary>
/// INotifyPropertyChanged is implemented by hand: every setter passes its own property name to
/// OnPropertyChanged as a string literal. Renaming a property therefore means editing that literal
/// too, or bound listeners will watch a name that is never raised.
/// </summary>
public  class CTIMP014SFB_User_AgentKEY : INotifyPropertyChanged
{
/************************************************/
/************** Constructors *********************/
/************************************************/
        public CTIMP014SFB_User_AgentKEY()
        {
            // Seeds the string slots with empty text before any setter runs. The struct starts
            // with null strings, the setters compare against the stored value, and GetHashCode
            // calls RmrLabel.GetHashCode(), which needs RmrLabel to be non-null.
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER = string.Empty;
            _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION = string.Empty;
            _TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION = string.Empty;
            // RmrLabel and RmrType get the same empty start, even though their validators allow up
            // to 255 characters.
            _TIMP014SFB_User_AgentKEY.RmrLabel = string.Empty;
            _TIMP014SFB_User_AgentKEY.RmrType = string.Empty;
            // Runs last and goes through the property setters. The empty-string defaults now match
            // the seeded values and are not stored again, so the only stored changes are the two
            // ringtone bytes going from 0 to 1. Because the method is virtual, a derived override
            // runs here before the derived constructor body. PropertyChanged normally has no
            // subscribers yet, so these events reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first builds a default instance, then SetValues pulls each
        /// value from the source through the setters. A null source throws NullReferenceException
        /// on the first property read in SetValues.
        /// </summary>
        public CTIMP014SFB_User_AgentKEY(CTIMP014SFB_User_AgentKEY timp014sfb_user_agentkey) 
            : this()
        {
            SetValues(timp014sfb_user_agentkey);
        }

        ~CTIMP014SFB_User_AgentKEY()
        {
        }

/************************************************/
/************** Accessors *********************/
/************************************************/
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_CALL
        {
            // Getter and setter both act on the struct field in place; no property has a separate
            // backing field of its own.
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL;
            }

            // Setter pattern shared by every property in the class. A value that differs from the
            // stored one is checked, and it is stored only if it passes. The change event is
            // raised afterwards in every case, even when the value was equal or was rejected.
            set
            {
                // String != compares content, so assigning equal text skips validation and
                // storage. A null value counts as different from the stored empty string and goes
                // on to validation.
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL)
                {
                    string timp014sfb_user_agentkey_key_key_call = value;
                    // IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_CALL passes only the empty string. A
                    // value such as "abc", or null, is dropped without an exception and the old
                    // value stays in place.
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_CALL(timp014sfb_user_agentkey_key_key_call))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL = timp014sfb_user_agentkey_key_key_call;
                    }
                }

                // Sits outside the inequality block, so a rejected or unchanged assignment still
                // notifies. OnPropertyChanged repeats the _SendNotification test and also needs at
                // least one subscriber.
                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_CALL");
            }
        }
        /// <summary>
        /// Parameter 2, property ID 1910. It follows the setter pattern of the first property, and
        /// since its validator accepts only empty text, the stored value stays empty after
        /// construction.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED)
                {
                    string timp014sfb_user_agentkey_key_key_digit_pressed = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED(timp014sfb_user_agentkey_key_key_digit_pressed))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED = timp014sfb_user_agentkey_key_key_digit_pressed;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED");
            }
        }
        /// <summary>
        /// Parameter 3, property ID 1911. A non-empty assignment is discarded by its validator, yet
        /// listeners still receive a change event for this name.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED)
                {
                    string timp014sfb_user_agentkey_key_key_digit_released = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED(timp014sfb_user_agentkey_key_key_digit_released))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED = timp014sfb_user_agentkey_key_key_digit_released;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED");
            }
        }
        /// <summary>
        /// Parameter 4, property ID 1912. It is written as the fourth config line and returned by
        /// case 4 of GetEPAMacroString; only the empty string is accepted.
        /// </summary>
        public string KEY_KEY_SEND_IM
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM)
                {
                    string key_key_send_im = value;
                    if (IsValidKEY_KEY_SEND_IM(key_key_send_im))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM = key_key_send_im;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_SEND_IM");
            }
        }
        /// <summary>
        /// Parameter 5, property ID 1913. It is written on the fifth config line and appended fifth
        /// in the command payload, and it always holds empty text under its validator.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK)
                {
                    string timp014sfb_user_agentkey_key_key_hook = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_HOOK(timp014sfb_user_agentkey_key_key_hook))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK = timp014sfb_user_agentkey_key_key_hook;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK");
            }
        }
        /// <summary>
        /// Parameter 6, property ID 1914. It uses the same empty-only rule; assigning null leaves
        /// the empty value in place and still raises the event.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD)
                {
                    string timp014sfb_user_agentkey_key_key_hold = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_HOLD(timp014sfb_user_agentkey_key_key_hold))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD = timp014sfb_user_agentkey_key_key_hold;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD");
            }
        }
        /// <summary>
        /// Parameter 7, property ID 1915. It shares the setter pattern and the empty-only validator
        /// with the other string keys.
        /// </summary>
        public string KEY_KEY_RESUME
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME)
                {
                    string key_key_resume = value;
                    if (IsValidKEY_KEY_RESUME(key_key_resume))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME = key_key_resume;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_RESUME");
            }
        }
        /// <summary>
        /// Parameter 8, property ID 1916. It is case 8 in GetEPAMacroString and the eighth append
        /// in GetEPACommandPayload.
        /// </summary>
        public string KEY_KEY_ADD_PARTICIPANT_TO_SESSION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION)
                {
                    string key_key_add_participant_to_session = value;
                    if (IsValidKEY_KEY_ADD_PARTICIPANT_TO_SESSION(key_key_add_participant_to_session))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION = key_key_add_participant_to_session;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_ADD_PARTICIPANT_TO_SESSION");
            }
        }
        /// <summary>
        /// Parameter 9, property ID 1917. Its validator accepts only the empty string, so the value
        /// read back is always empty.
        /// </summary>
        public string KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION)
                {
                    string key_key_remove_participant_from_session = value;
                    if (IsValidKEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION(key_key_remove_participant_from_session))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION = key_key_remove_participant_from_session;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION");
            }
        }
        /// <summary>
        /// Parameter 10, property ID 1918. It is an empty-only string key and is written on the
        /// tenth config line.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER)
                {
                    string timp014sfb_user_agentkey_key_key_transfer = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER(timp014sfb_user_agentkey_key_key_transfer))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER = timp014sfb_user_agentkey_key_key_transfer;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER");
            }
        }
        /// <summary>
        /// Parameter 11, property ID 1919. It is the last string key before the first byte key,
        /// forward.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER)
                {
                    string timp014sfb_user_agentkey_key_key_blind_transfer = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER(timp014sfb_user_agentkey_key_key_blind_transfer))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER = timp014sfb_user_agentkey_key_key_blind_transfer;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER");
            }
        }
        /// <summary>
        /// Parameter 12, property ID 1920, and the first byte key. The setter clamps the value, the
        /// validator checks the range 0 to 3, and it is one of the five values SetEPACommandPayload
        /// reads back.
        /// </summary>
        public byte TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD)
                {
                    byte timp014sfb_user_agentkey_key_key_forward = value;
                    // Clamps before validating, so 9 becomes 3 and the validator always passes
                    // here. Because the inequality test runs on the unclamped value, setting 9
                    // while 3 is stored simply stores 3 again.
                    if (timp014sfb_user_agentkey_key_key_forward > 3) timp014sfb_user_agentkey_key_key_forward = 3;
                    if (timp014sfb_user_agentkey_key_key_forward < 0) timp014sfb_user_agentkey_key_key_forward = 0;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD(timp014sfb_user_agentkey_key_key_forward))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD = timp014sfb_user_agentkey_key_key_forward;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD");
            }
        }
        /// <summary>
        /// Parameter 13, property ID 1921. It is the first string key after forward and follows the
        /// empty-only rule.
        /// </summary>
        public string TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT)
                {
                    string timp014sfb_user_agentkey_key_key_reject = value;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_REJECT(timp014sfb_user_agentkey_key_key_reject))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT = timp014sfb_user_agentkey_key_key_reject;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT");
            }
        }
        /// <summary>
        /// Parameter 14, property ID 1922. Its validator rejects every non-empty value, so the
        /// stored text stays empty.
        /// </summary>
        public string KEY_KEY_PRESENCE
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE)
                {
                    string key_key_presence = value;
                    if (IsValidKEY_KEY_PRESENCE(key_key_presence))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE = key_key_presence;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_PRESENCE");
            }
        }
        /// <summary>
        /// Parameter 15, property ID 1923. It is written on the fifteenth config line and returned
        /// by macro case 15.
        /// </summary>
        public string KEY_KEY_CREATE_GROUP
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP)
                {
                    string key_key_create_group = value;
                    if (IsValidKEY_KEY_CREATE_GROUP(key_key_create_group))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP = key_key_create_group;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_CREATE_GROUP");
            }
        }
        /// <summary>
        /// Parameter 16, property ID 1924. It follows the same empty-only string pattern.
        /// </summary>
        public string KEY_KEY_DELETE_GROUP
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP)
                {
                    string key_key_delete_group = value;
                    if (IsValidKEY_KEY_DELETE_GROUP(key_key_delete_group))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP = key_key_delete_group;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_DELETE_GROUP");
            }
        }
        /// <summary>
        /// Parameter 17, property ID 1925. A rejected assignment keeps the old value but still
        /// notifies listeners.
        /// </summary>
        public string KEY_KEY_ADD_TO_GROUP
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP)
                {
                    string key_key_add_to_group = value;
                    if (IsValidKEY_KEY_ADD_TO_GROUP(key_key_add_to_group))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP = key_key_add_to_group;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_ADD_TO_GROUP");
            }
        }
        /// <summary>
        /// Parameter 18, property ID 1926. It is an empty-only string key.
        /// </summary>
        public string KEY_KEY_REMOVE_FROM_GROUP
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP)
                {
                    string key_key_remove_from_group = value;
                    if (IsValidKEY_KEY_REMOVE_FROM_GROUP(key_key_remove_from_group))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP = key_key_remove_from_group;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_REMOVE_FROM_GROUP");
            }
        }
        /// <summary>
        /// Parameter 19, property ID 1927. It is an empty-only string key, compared by Equals like
        /// every stored field.
        /// </summary>
        public string KEY_KEY_REMOVE_FROM_ALL_GROUPS
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS)
                {
                    string key_key_remove_from_all_groups = value;
                    if (IsValidKEY_KEY_REMOVE_FROM_ALL_GROUPS(key_key_remove_from_all_groups))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS = key_key_remove_from_all_groups;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_REMOVE_FROM_ALL_GROUPS");
            }
        }
        /// <summary>
        /// Parameter 20, property ID 1928. It is appended twentieth in the command payload, where
        /// its empty text adds nothing.
        /// </summary>
        public string KEY_KEY_CLEAR_IM_LOG
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG)
                {
                    string key_key_clear_im_log = value;
                    if (IsValidKEY_KEY_CLEAR_IM_LOG(key_key_clear_im_log))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG = key_key_clear_im_log;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_CLEAR_IM_LOG");
            }
        }
        /// <summary>
        /// Parameter 21, property ID 1929. It is the last string before the four ringtone, answer
        /// and session bytes.
        /// </summary>
        public string KEY_KEY_CLEAR_CALL_LOG
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG)
                {
                    string key_key_clear_call_log = value;
                    if (IsValidKEY_KEY_CLEAR_CALL_LOG(key_key_clear_call_log))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG = key_key_clear_call_log;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_CLEAR_CALL_LOG");
            }
        }
        /// <summary>
        /// Parameter 22, property ID 1930. Its default is 1, and it is the second numeric value in
        /// the payload.
        /// </summary>
        public byte KEY_KEY_SET_RINGTONE
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_RINGTONE;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_RINGTONE)
                {
                    byte key_key_set_ringtone = value;
                    // Values above 5 become 5 and 0 becomes 1, so 200 is stored as 5. Every byte
                    // therefore maps into 1 to 5 before the validator sees it.
                    if (key_key_set_ringtone > 5) key_key_set_ringtone = 5;
                    if (key_key_set_ringtone < 1) key_key_set_ringtone = 1;
                    if (IsValidKEY_KEY_SET_RINGTONE(key_key_set_ringtone))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_RINGTONE = key_key_set_ringtone;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_SET_RINGTONE");
            }
        }
        /// <summary>
        /// Parameter 23, property ID 1931. It has the same 1-to-5 range and default of 1 as set
        /// ringtone.
        /// </summary>
        public byte TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE)
                {
                    byte timp014sfb_user_agentkey_key_key_play_ringtone = value;
                    // Uses the same clamp as set ringtone: 7 is stored as 5 and 0 as 1.
                    if (timp014sfb_user_agentkey_key_key_play_ringtone > 5) timp014sfb_user_agentkey_key_key_play_ringtone = 5;
                    if (timp014sfb_user_agentkey_key_key_play_ringtone < 1) timp014sfb_user_agentkey_key_key_play_ringtone = 1;
                    if (IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE(timp014sfb_user_agentkey_key_key_play_ringtone))
                    {
                        _TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE = timp014sfb_user_agentkey_key_key_play_ringtone;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE");
            }
        }
        /// <summary>
        /// Parameter 24, property ID 1932. Only 0 and 1 can be stored.
        /// </summary>
        public byte KEY_KEY_AUTO_ANSWER
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_AUTO_ANSWER;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_AUTO_ANSWER)
                {
                    byte key_key_auto_answer = value;
                    // Any value above 1 becomes 1, so 2 and 255 are both stored as 1.
                    if (key_key_auto_answer > 1) key_key_auto_answer = 1;
                    if (key_key_auto_answer < 0) key_key_auto_answer = 0;
                    if (IsValidKEY_KEY_AUTO_ANSWER(key_key_auto_answer))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_AUTO_ANSWER = key_key_auto_answer;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_AUTO_ANSWER");
            }
        }
        /// <summary>
        /// Parameter 25, property ID 1933. It is the last numeric key in both payload methods and
        /// holds 0 or 1.
        /// </summary>
        public byte KEY_KEY_SET_ACTIVE_SESSION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_ACTIVE_SESSION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_ACTIVE_SESSION)
                {
                    byte key_key_set_active_session = value;
                    // Uses the same clamp as auto answer: anything above 1 is stored as 1.
                    if (key_key_set_active_session > 1) key_key_set_active_session = 1;
                    if (key_key_set_active_session < 0) key_key_set_active_session = 0;
                    if (IsValidKEY_KEY_SET_ACTIVE_SESSION(key_key_set_active_session))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_ACTIVE_SESSION = key_key_set_active_session;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_SET_ACTIVE_SESSION");
            }
        }
        /// <summary>
        /// Parameter 26, property ID 1934. It is the first string key after the four bytes and
        /// accepts only empty text.
        /// </summary>
        public string KEY_KEY_RELEASE_PHOTO
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO)
                {
                    string key_key_release_photo = value;
                    if (IsValidKEY_KEY_RELEASE_PHOTO(key_key_release_photo))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO = key_key_release_photo;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_RELEASE_PHOTO");
            }
        }
        /// <summary>
        /// Parameter 27, property ID 1935. It is an empty-only string key.
        /// </summary>
        public string KEY_KEY_CREATE_SESSION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION)
                {
                    string key_key_create_session = value;
                    if (IsValidKEY_KEY_CREATE_SESSION(key_key_create_session))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION = key_key_create_session;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_CREATE_SESSION");
            }
        }
        /// <summary>
        /// Parameter 28, property ID 1936. It follows the empty-only string pattern.
        /// </summary>
        public string KEY_KEY_LEAVE_SESSION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION)
                {
                    string key_key_leave_session = value;
                    if (IsValidKEY_KEY_LEAVE_SESSION(key_key_leave_session))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION = key_key_leave_session;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_LEAVE_SESSION");
            }
        }
        /// <summary>
        /// Parameter 29, property ID 1937. A non-empty value is rejected silently and the old value
        /// is kept.
        /// </summary>
        public string KEY_KEY_ADD_AUDIO_TO_SESSION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION)
                {
                    string key_key_add_audio_to_session = value;
                    if (IsValidKEY_KEY_ADD_AUDIO_TO_SESSION(key_key_add_audio_to_session))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION = key_key_add_audio_to_session;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_ADD_AUDIO_TO_SESSION");
            }
        }
        /// <summary>
        /// Parameter 30, property ID 1938. It is an empty-only string key.
        /// </summary>
        public string KEY_KEY_JOIN_MEETING
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING)
                {
                    string key_key_join_meeting = value;
                    if (IsValidKEY_KEY_JOIN_MEETING(key_key_join_meeting))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING = key_key_join_meeting;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_JOIN_MEETING");
            }
        }
        /// <summary>
        /// Parameter 31, property ID 1939. It is written on the thirty-first config line.
        /// </summary>
        public string KEY_KEY_JOIN_CONFERENCE
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE)
                {
                    string key_key_join_conference = value;
                    if (IsValidKEY_KEY_JOIN_CONFERENCE(key_key_join_conference))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE = key_key_join_conference;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_JOIN_CONFERENCE");
            }
        }
        /// <summary>
        /// Parameter 32, property ID 1940. It is an empty-only string key.
        /// </summary>
        public string KEY_KEY_MEET_NOW
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW)
                {
                    string key_key_meet_now = value;
                    if (IsValidKEY_KEY_MEET_NOW(key_key_meet_now))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW = key_key_meet_now;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_MEET_NOW");
            }
        }
        /// <summary>
        /// Parameter 33, property ID 1941. It is an empty-only string key, returned by macro case
        /// 33.
        /// </summary>
        public string KEY_KEY_ACCEPT
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT)
                {
                    string key_key_accept = value;
                    if (IsValidKEY_KEY_ACCEPT(key_key_accept))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT = key_key_accept;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_ACCEPT");
            }
        }
        /// <summary>
        /// Parameter 34, property ID 1942. It follows the empty-only string pattern.
        /// </summary>
        public string KEY_KEY_HANGUP
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP)
                {
                    string key_key_hangup = value;
                    if (IsValidKEY_KEY_HANGUP(key_key_hangup))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP = key_key_hangup;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_HANGUP");
            }
        }
        /// <summary>
        /// Parameter 35, property ID 1943. It is an empty-only string key.
        /// </summary>
        public string KEY_KEY_SET_CALENDAR_NOTIFICATION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION)
                {
                    string key_key_set_calendar_notification = value;
                    if (IsValidKEY_KEY_SET_CALENDAR_NOTIFICATION(key_key_set_calendar_notification))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION = key_key_set_calendar_notification;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_SET_CALENDAR_NOTIFICATION");
            }
        }
        /// <summary>
        /// Parameter 36, property ID 1944. It is the last numbered key, giving the final config
        /// line and the final payload append.
        /// </summary>
        public string KEY_KEY_CANCEL_CALENDAR_NOTIFICATION
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION)
                {
                    string key_key_cancel_calendar_notification = value;
                    if (IsValidKEY_KEY_CANCEL_CALENDAR_NOTIFICATION(key_key_cancel_calendar_notification))
                    {
                        _TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION = key_key_cancel_calendar_notification;
                    }
                }

                if (_SendNotification) OnPropertyChanged("KEY_KEY_CANCEL_CALENDAR_NOTIFICATION");
            }
        }
        /// <summary>
        /// ID is not a numbered parameter. It fills the second field of the config prefix and of
        /// the group string, and it feeds GetHashCode.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.ID;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.ID)
                {
                    uint id = value;
                    // Caps the value at 4294967040, so 4294967295 is stored as 4294967040. The
                    // validator's upper bound is the same number, so the capped value always
                    // passes.
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;
                    if (IsValidID(id))
                    {
                        _TIMP014SFB_User_AgentKEY.ID = id;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Free text of up to 255 characters. It is compared by Equals and hashed by GetHashCode,
        /// but none of the config, macro or payload methods write it.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.RmrLabel;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.RmrLabel)
                {
                    string rmrlabel = value;
                    // Null, or text of 256 characters or more, is rejected and the old label is
                    // kept; a 300-character label, for example, leaves the previous value.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014SFB_User_AgentKEY.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Follows the same 255-character rule as RmrLabel. It takes part in Equals, but not in
        /// GetHashCode or in any output string.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014SFB_User_AgentKEY.RmrType;
            }

            set
            {
                if (value != _TIMP014SFB_User_AgentKEY.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014SFB_User_AgentKEY.RmrType = rmrtype;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

/************************************************/
/*********** Static Members *********************/
/************************************************/
        /* TIMP014SFB_User_AgentKEY_KEY_KEY_CALL Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_CALL_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 36 mirror the literals used in GetEPAConfigString and in
                // the GetEPAMacroString switch. Those literals don't read these properties, so any
                // renumbering must be made in all three places.
                return 1;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_CALL_MaxParameterSize
        {
            get
            {
                // Every MaxParameterSize in the class returns 0, which makes GetEPAPayloadLength
                // report "0".
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_CALL_PropertyID
        {
            get
            {
                // Property IDs run from 1909 to 1944 for parameters 1 to 36, each being 1908 plus
                // the parameter number.
                return 1909;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED_ParameterNumber
        {
            get
            {
                // Parameter 2, which gives property ID 1908 + 2 = 1910.
                return 2;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED_PropertyID
        {
            get
            {
                return 1910;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED_ParameterNumber
        {
            get
            {
                // Parameter 3, paired with property ID 1911.
                return 3;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED_PropertyID
        {
            get
            {
                return 1911;
            }
        }

        /* KEY_KEY_SEND_IM Static Members */
        public static uint KEY_KEY_SEND_IM_ParameterNumber
        {
            get
            {
                // Parameter 4, used for the fourth config line and macro case 4.
                return 4;
            }
        }

        public static uint KEY_KEY_SEND_IM_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_SEND_IM_PropertyID
        {
            get
            {
                return 1912;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK_ParameterNumber
        {
            get
            {
                // Parameter 5, paired with property ID 1913.
                return 5;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK_PropertyID
        {
            get
            {
                return 1913;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD_ParameterNumber
        {
            get
            {
                // Parameter 6, paired with property ID 1914.
                return 6;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD_PropertyID
        {
            get
            {
                return 1914;
            }
        }

        /* KEY_KEY_RESUME Static Members */
        public static uint KEY_KEY_RESUME_ParameterNumber
        {
            get
            {
                // Parameter 7, paired with property ID 1915.
                return 7;
            }
        }

        public static uint KEY_KEY_RESUME_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_RESUME_PropertyID
        {
            get
            {
                return 1915;
            }
        }

        /* KEY_KEY_ADD_PARTICIPANT_TO_SESSION Static Members */
        public static uint KEY_KEY_ADD_PARTICIPANT_TO_SESSION_ParameterNumber
        {
            get
            {
                // Parameter 8, paired with property ID 1916.
                return 8;
            }
        }

        public static uint KEY_KEY_ADD_PARTICIPANT_TO_SESSION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_ADD_PARTICIPANT_TO_SESSION_PropertyID
        {
            get
            {
                return 1916;
            }
        }

        /* KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION Static Members */
        public static uint KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION_ParameterNumber
        {
            get
            {
                // Parameter 9, paired with property ID 1917.
                return 9;
            }
        }

        public static uint KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION_PropertyID
        {
            get
            {
                return 1917;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER_ParameterNumber
        {
            get
            {
                // Parameter 10, paired with property ID 1918.
                return 10;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER_PropertyID
        {
            get
            {
                return 1918;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER_ParameterNumber
        {
            get
            {
                // Parameter 11, paired with property ID 1919.
                return 11;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER_PropertyID
        {
            get
            {
                return 1919;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD_ParameterNumber
        {
            get
            {
                // Parameter 12, the first numeric key in payload order.
                return 12;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD_MaxParameterSize
        {
            get
            {
                // Passed as the size argument to both C1Packet conversions for forward, so the
                // payload writer and reader use the same 0.
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD_PropertyID
        {
            get
            {
                return 1920;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT_ParameterNumber
        {
            get
            {
                // Parameter 13, paired with property ID 1921.
                return 13;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT_PropertyID
        {
            get
            {
                return 1921;
            }
        }

        /* KEY_KEY_PRESENCE Static Members */
        public static uint KEY_KEY_PRESENCE_ParameterNumber
        {
            get
            {
                // Parameter 14, paired with property ID 1922.
                return 14;
            }
        }

        public static uint KEY_KEY_PRESENCE_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_PRESENCE_PropertyID
        {
            get
            {
                return 1922;
            }
        }

        /* KEY_KEY_CREATE_GROUP Static Members */
        public static uint KEY_KEY_CREATE_GROUP_ParameterNumber
        {
            get
            {
                // Parameter 15, paired with property ID 1923.
                return 15;
            }
        }

        public static uint KEY_KEY_CREATE_GROUP_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_CREATE_GROUP_PropertyID
        {
            get
            {
                return 1923;
            }
        }

        /* KEY_KEY_DELETE_GROUP Static Members */
        public static uint KEY_KEY_DELETE_GROUP_ParameterNumber
        {
            get
            {
                // Parameter 16, paired with property ID 1924.
                return 16;
            }
        }

        public static uint KEY_KEY_DELETE_GROUP_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_DELETE_GROUP_PropertyID
        {
            get
            {
                return 1924;
            }
        }

        /* KEY_KEY_ADD_TO_GROUP Static Members */
        public static uint KEY_KEY_ADD_TO_GROUP_ParameterNumber
        {
            get
            {
                // Parameter 17, paired with property ID 1925.
                return 17;
            }
        }

        public static uint KEY_KEY_ADD_TO_GROUP_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_ADD_TO_GROUP_PropertyID
        {
            get
            {
                return 1925;
            }
        }

        /* KEY_KEY_REMOVE_FROM_GROUP Static Members */
        public static uint KEY_KEY_REMOVE_FROM_GROUP_ParameterNumber
        {
            get
            {
                // Parameter 18, paired with property ID 1926.
                return 18;
            }
        }

        public static uint KEY_KEY_REMOVE_FROM_GROUP_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_REMOVE_FROM_GROUP_PropertyID
        {
            get
            {
                return 1926;
            }
        }

        /* KEY_KEY_REMOVE_FROM_ALL_GROUPS Static Members */
        public static uint KEY_KEY_REMOVE_FROM_ALL_GROUPS_ParameterNumber
        {
            get
            {
                // Parameter 19, paired with property ID 1927.
                return 19;
            }
        }

        public static uint KEY_KEY_REMOVE_FROM_ALL_GROUPS_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_REMOVE_FROM_ALL_GROUPS_PropertyID
        {
            get
            {
                return 1927;
            }
        }

        /* KEY_KEY_CLEAR_IM_LOG Static Members */
        public static uint KEY_KEY_CLEAR_IM_LOG_ParameterNumber
        {
            get
            {
                // Parameter 20, paired with property ID 1928.
                return 20;
            }
        }

        public static uint KEY_KEY_CLEAR_IM_LOG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_CLEAR_IM_LOG_PropertyID
        {
            get
            {
                return 1928;
            }
        }

        /* KEY_KEY_CLEAR_CALL_LOG Static Members */
        public static uint KEY_KEY_CLEAR_CALL_LOG_ParameterNumber
        {
            get
            {
                // Parameter 21, paired with property ID 1929.
                return 21;
            }
        }

        public static uint KEY_KEY_CLEAR_CALL_LOG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_CLEAR_CALL_LOG_PropertyID
        {
            get
            {
                return 1929;
            }
        }

        /* KEY_KEY_SET_RINGTONE Static Members */
        public static uint KEY_KEY_SET_RINGTONE_ParameterNumber
        {
            get
            {
                // Parameter 22: the second numeric value written to the payload and the second one
                // read back.
                return 22;
            }
        }

        public static uint KEY_KEY_SET_RINGTONE_MaxParameterSize
        {
            get
            {
                // The size handed to both ConvertNumberToString and ConvertStringToNumber for this
                // key.
                return 0;
            }
        }

        public static uint KEY_KEY_SET_RINGTONE_PropertyID
        {
            get
            {
                return 1930;
            }
        }

        /* TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE Static Members */
        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE_ParameterNumber
        {
            get
            {
                // Parameter 23, the third numeric value in payload order.
                return 23;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE_PropertyID
        {
            get
            {
                return 1931;
            }
        }

        /* KEY_KEY_AUTO_ANSWER Static Members */
        public static uint KEY_KEY_AUTO_ANSWER_ParameterNumber
        {
            get
            {
                // Parameter 24, the fourth numeric value in payload order.
                return 24;
            }
        }

        public static uint KEY_KEY_AUTO_ANSWER_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_AUTO_ANSWER_PropertyID
        {
            get
            {
                return 1932;
            }
        }

        /* KEY_KEY_SET_ACTIVE_SESSION Static Members */
        public static uint KEY_KEY_SET_ACTIVE_SESSION_ParameterNumber
        {
            get
            {
                // Parameter 25, the fifth and last numeric value in payload order.
                return 25;
            }
        }

        public static uint KEY_KEY_SET_ACTIVE_SESSION_MaxParameterSize
        {
            get
            {
                // Shared by the write and the read of active session in the payload methods.
                return 0;
            }
        }

        public static uint KEY_KEY_SET_ACTIVE_SESSION_PropertyID
        {
            get
            {
                return 1933;
            }
        }

        /* KEY_KEY_RELEASE_PHOTO Static Members */
        public static uint KEY_KEY_RELEASE_PHOTO_ParameterNumber
        {
            get
            {
                // Parameter 26, paired with property ID 1934.
                return 26;
            }
        }

        public static uint KEY_KEY_RELEASE_PHOTO_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_RELEASE_PHOTO_PropertyID
        {
            get
            {
                return 1934;
            }
        }

        /* KEY_KEY_CREATE_SESSION Static Members */
        public static uint KEY_KEY_CREATE_SESSION_ParameterNumber
        {
            get
            {
                // Parameter 27, paired with property ID 1935.
                return 27;
            }
        }

        public static uint KEY_KEY_CREATE_SESSION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_CREATE_SESSION_PropertyID
        {
            get
            {
                return 1935;
            }
        }

        /* KEY_KEY_LEAVE_SESSION Static Members */
        public static uint KEY_KEY_LEAVE_SESSION_ParameterNumber
        {
            get
            {
                // Parameter 28, paired with property ID 1936.
                return 28;
            }
        }

        public static uint KEY_KEY_LEAVE_SESSION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_LEAVE_SESSION_PropertyID
        {
            get
            {
                return 1936;
            }
        }

        /* KEY_KEY_ADD_AUDIO_TO_SESSION Static Members */
        public static uint KEY_KEY_ADD_AUDIO_TO_SESSION_ParameterNumber
        {
            get
            {
                // Parameter 29, paired with property ID 1937.
                return 29;
            }
        }

        public static uint KEY_KEY_ADD_AUDIO_TO_SESSION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_ADD_AUDIO_TO_SESSION_PropertyID
        {
            get
            {
                return 1937;
            }
        }

        /* KEY_KEY_JOIN_MEETING Static Members */
        public static uint KEY_KEY_JOIN_MEETING_ParameterNumber
        {
            get
            {
                // Parameter 30, paired with property ID 1938.
                return 30;
            }
        }

        public static uint KEY_KEY_JOIN_MEETING_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_JOIN_MEETING_PropertyID
        {
            get
            {
                return 1938;
            }
        }

        /* KEY_KEY_JOIN_CONFERENCE Static Members */
        public static uint KEY_KEY_JOIN_CONFERENCE_ParameterNumber
        {
            get
            {
                // Parameter 31, paired with property ID 1939.
                return 31;
            }
        }

        public static uint KEY_KEY_JOIN_CONFERENCE_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_JOIN_CONFERENCE_PropertyID
        {
            get
            {
                return 1939;
            }
        }

        /* KEY_KEY_MEET_NOW Static Members */
        public static uint KEY_KEY_MEET_NOW_ParameterNumber
        {
            get
            {
                // Parameter 32, paired with property ID 1940.
                return 32;
            }
        }

        public static uint KEY_KEY_MEET_NOW_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_MEET_NOW_PropertyID
        {
            get
            {
                return 1940;
            }
        }

        /* KEY_KEY_ACCEPT Static Members */
        public static uint KEY_KEY_ACCEPT_ParameterNumber
        {
            get
            {
                // Parameter 33, paired with property ID 1941.
                return 33;
            }
        }

        public static uint KEY_KEY_ACCEPT_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_ACCEPT_PropertyID
        {
            get
            {
                return 1941;
            }
        }

        /* KEY_KEY_HANGUP Static Members */
        public static uint KEY_KEY_HANGUP_ParameterNumber
        {
            get
            {
                // Parameter 34, paired with property ID 1942.
                return 34;
            }
        }

        public static uint KEY_KEY_HANGUP_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_HANGUP_PropertyID
        {
            get
            {
                return 1942;
            }
        }

        /* KEY_KEY_SET_CALENDAR_NOTIFICATION Static Members */
        public static uint KEY_KEY_SET_CALENDAR_NOTIFICATION_ParameterNumber
        {
            get
            {
                // Parameter 35, paired with property ID 1943.
                return 35;
            }
        }

        public static uint KEY_KEY_SET_CALENDAR_NOTIFICATION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_SET_CALENDAR_NOTIFICATION_PropertyID
        {
            get
            {
                return 1943;
            }
        }

        /* KEY_KEY_CANCEL_CALENDAR_NOTIFICATION Static Members */
        public static uint KEY_KEY_CANCEL_CALENDAR_NOTIFICATION_ParameterNumber
        {
            get
            {
                // Parameter 36, the last numbered parameter; its property ID 1944 closes the run.
                return 36;
            }
        }

        public static uint KEY_KEY_CANCEL_CALENDAR_NOTIFICATION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint KEY_KEY_CANCEL_CALENDAR_NOTIFICATION_PropertyID
        {
            get
            {
                return 1944;
            }
        }

        /* ID Static Members */
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID uses parameter number 0, outside 1 to 36, so neither the numbered config
                // lines nor the macro switch reach it.
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                // Included in GetEPAPayloadLength's sum; being 0, it leaves the total unchanged.
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                // Property ID 5480 stands apart from the 1909 to 1944 run of the numbered keys.
                return 5480;
            }
        }

        /* RmrLabel Static Members */
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                // Parameter number 0, like ID. RmrLabel and RmrType are left out of
                // GetEPAPayloadLength.
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                // RmrLabel and RmrType use the consecutive property IDs 65538 and 65539.
                return 65538;
            }
        }

        /* RmrType Static Members */
        public static uint RmrType_ParameterNumber
        {
            get
            {
                // Parameter number 0, the same as RmrLabel.
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

/************************************************/
/************** Member Methods *******************/
/************************************************/
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so an override that calls the base method gets the same
            // clamps and checks. Each assignment raises a change event when notifications are on
            // and a handler is attached. Called on a used instance, it returns every field to the
            // constructor's values.
            TIMP014SFB_User_AgentKEY_KEY_KEY_CALL = "";
            TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED = "";
            TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED = "";
            KEY_KEY_SEND_IM = "";
            TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK = "";
            TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD = "";
            KEY_KEY_RESUME = "";
            KEY_KEY_ADD_PARTICIPANT_TO_SESSION = "";
            KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION = "";
            TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER = "";
            TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER = "";
            // 0 lies inside forward's range of 0 to 3, so it is stored unchanged.
            TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD = 0;
            TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT = "";
            KEY_KEY_PRESENCE = "";
            KEY_KEY_CREATE_GROUP = "";
            KEY_KEY_DELETE_GROUP = "";
            KEY_KEY_ADD_TO_GROUP = "";
            KEY_KEY_REMOVE_FROM_GROUP = "";
            KEY_KEY_REMOVE_FROM_ALL_GROUPS = "";
            KEY_KEY_CLEAR_IM_LOG = "";
            KEY_KEY_CLEAR_CALL_LOG = "";
            // 1 is the lowest ringtone value the setters keep; a default of 0 would be clamped to
            // 1 anyway.
            KEY_KEY_SET_RINGTONE = 1;
            TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE = 1;
            // Auto answer and active session default to 0, one end of their 0-to-1 range.
            KEY_KEY_AUTO_ANSWER = 0;
            KEY_KEY_SET_ACTIVE_SESSION = 0;
            KEY_KEY_RELEASE_PHOTO = "";
            KEY_KEY_CREATE_SESSION = "";
            KEY_KEY_LEAVE_SESSION = "";
            KEY_KEY_ADD_AUDIO_TO_SESSION = "";
            KEY_KEY_JOIN_MEETING = "";
            KEY_KEY_JOIN_CONFERENCE = "";
            KEY_KEY_MEET_NOW = "";
            KEY_KEY_ACCEPT = "";
            KEY_KEY_HANGUP = "";
            KEY_KEY_SET_CALENDAR_NOTIFICATION = "";
            KEY_KEY_CANCEL_CALENDAR_NOTIFICATION = "";
            // ID 0 is valid and makes the config prefix "1,0,".
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies each of the 39 values through the setters rather than assigning the struct. Every
        /// value therefore passes the clamps and checks again, and every property raises its own
        /// change event; _SendNotification on this instance is not copied.
        /// </summary>
        public void SetValues(CTIMP014SFB_User_AgentKEY timp014sfb_user_agentkey)
        {
            // A null source throws NullReferenceException here, before any field of this instance
            // has changed.
            TIMP014SFB_User_AgentKEY_KEY_KEY_CALL = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL;
            TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED;
            TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED;
            KEY_KEY_SEND_IM = timp014sfb_user_agentkey.KEY_KEY_SEND_IM;
            TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK;
            TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD;
            KEY_KEY_RESUME = timp014sfb_user_agentkey.KEY_KEY_RESUME;
            KEY_KEY_ADD_PARTICIPANT_TO_SESSION = timp014sfb_user_agentkey.KEY_KEY_ADD_PARTICIPANT_TO_SESSION;
            KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION = timp014sfb_user_agentkey.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION;
            TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER;
            TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER;
            // Byte values copy across unchanged, because the source's own setter has already
            // clamped them into range.
            TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD;
            TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT;
            KEY_KEY_PRESENCE = timp014sfb_user_agentkey.KEY_KEY_PRESENCE;
            KEY_KEY_CREATE_GROUP = timp014sfb_user_agentkey.KEY_KEY_CREATE_GROUP;
            KEY_KEY_DELETE_GROUP = timp014sfb_user_agentkey.KEY_KEY_DELETE_GROUP;
            KEY_KEY_ADD_TO_GROUP = timp014sfb_user_agentkey.KEY_KEY_ADD_TO_GROUP;
            KEY_KEY_REMOVE_FROM_GROUP = timp014sfb_user_agentkey.KEY_KEY_REMOVE_FROM_GROUP;
            KEY_KEY_REMOVE_FROM_ALL_GROUPS = timp014sfb_user_agentkey.KEY_KEY_REMOVE_FROM_ALL_GROUPS;
            KEY_KEY_CLEAR_IM_LOG = timp014sfb_user_agentkey.KEY_KEY_CLEAR_IM_LOG;
            KEY_KEY_CLEAR_CALL_LOG = timp014sfb_user_agentkey.KEY_KEY_CLEAR_CALL_LOG;
            KEY_KEY_SET_RINGTONE = timp014sfb_user_agentkey.KEY_KEY_SET_RINGTONE;
            TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE = timp014sfb_user_agentkey.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE;
            KEY_KEY_AUTO_ANSWER = timp014sfb_user_agentkey.KEY_KEY_AUTO_ANSWER;
            KEY_KEY_SET_ACTIVE_SESSION = timp014sfb_user_agentkey.KEY_KEY_SET_ACTIVE_SESSION;
            KEY_KEY_RELEASE_PHOTO = timp014sfb_user_agentkey.KEY_KEY_RELEASE_PHOTO;
            KEY_KEY_CREATE_SESSION = timp014sfb_user_agentkey.KEY_KEY_CREATE_SESSION;
            KEY_KEY_LEAVE_SESSION = timp014sfb_user_agentkey.KEY_KEY_LEAVE_SESSION;
            KEY_KEY_ADD_AUDIO_TO_SESSION = timp014sfb_user_agentkey.KEY_KEY_ADD_AUDIO_TO_SESSION;
            KEY_KEY_JOIN_MEETING = timp014sfb_user_agentkey.KEY_KEY_JOIN_MEETING;
            KEY_KEY_JOIN_CONFERENCE = timp014sfb_user_agentkey.KEY_KEY_JOIN_CONFERENCE;
            KEY_KEY_MEET_NOW = timp014sfb_user_agentkey.KEY_KEY_MEET_NOW;
            KEY_KEY_ACCEPT = timp014sfb_user_agentkey.KEY_KEY_ACCEPT;
            KEY_KEY_HANGUP = timp014sfb_user_agentkey.KEY_KEY_HANGUP;
            KEY_KEY_SET_CALENDAR_NOTIFICATION = timp014sfb_user_agentkey.KEY_KEY_SET_CALENDAR_NOTIFICATION;
            KEY_KEY_CANCEL_CALENDAR_NOTIFICATION = timp014sfb_user_agentkey.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION;
            // The source's ID has already been capped by its setter, so the same number is stored
            // here.
            ID = timp014sfb_user_agentkey.ID;
            RmrLabel = timp014sfb_user_agentkey.RmrLabel;
            RmrType = timp014sfb_user_agentkey.RmrType;
        }

        public override bool Equals(object other)
        {
            // `is` returns false for null and for unrelated types, which then fall to the false
            // branch. An instance of a derived class passes and is compared on these fields only.
            if (other is CTIMP014SFB_User_AgentKEY)
            {
                // Reads the other object's private struct directly, which C# allows within the
                // same class, and compares all 39 stored fields. == on strings compares content,
                // so two separately built instances holding the same values are equal.
                return this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_SET_RINGTONE == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_SET_RINGTONE
                && this._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_AUTO_ANSWER == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_AUTO_ANSWER
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_SET_ACTIVE_SESSION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_SET_ACTIVE_SESSION
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION
                && this._TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION
                && this._TIMP014SFB_User_AgentKEY.ID == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.ID
                && this._TIMP014SFB_User_AgentKEY.RmrLabel == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.RmrLabel
                && this._TIMP014SFB_User_AgentKEY.RmrType == ((CTIMP014SFB_User_AgentKEY)other)._TIMP014SFB_User_AgentKEY.RmrType
                ;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses only ID and RmrLabel, a subset of what Equals compares, so instances that differ
        /// only in other fields can share a hash. Changing ID or RmrLabel changes the result.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash comes from fields compared in Equals, so equal objects hash alike.
            return _TIMP014SFB_User_AgentKEY.ID.GetHashCode() ^ _TIMP014SFB_User_AgentKEY.RmrLabel.GetHashCode();
        }

        /// <summary>
        /// Runs the stored values through the same non-virtual validators the setters use.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_CALL(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_CALL)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED)
            || IsValidKEY_KEY_SEND_IM(_TIMP014SFB_User_AgentKEY.KEY_KEY_SEND_IM)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_HOOK(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_HOLD(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD)
            || IsValidKEY_KEY_RESUME(_TIMP014SFB_User_AgentKEY.KEY_KEY_RESUME)
            || IsValidKEY_KEY_ADD_PARTICIPANT_TO_SESSION(_TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_PARTICIPANT_TO_SESSION)
            || IsValidKEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION(_TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_REJECT(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT)
            || IsValidKEY_KEY_PRESENCE(_TIMP014SFB_User_AgentKEY.KEY_KEY_PRESENCE)
            || IsValidKEY_KEY_CREATE_GROUP(_TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_GROUP)
            || IsValidKEY_KEY_DELETE_GROUP(_TIMP014SFB_User_AgentKEY.KEY_KEY_DELETE_GROUP)
            || IsValidKEY_KEY_ADD_TO_GROUP(_TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_TO_GROUP)
            || IsValidKEY_KEY_REMOVE_FROM_GROUP(_TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_GROUP)
            || IsValidKEY_KEY_REMOVE_FROM_ALL_GROUPS(_TIMP014SFB_User_AgentKEY.KEY_KEY_REMOVE_FROM_ALL_GROUPS)
            || IsValidKEY_KEY_CLEAR_IM_LOG(_TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_IM_LOG)
            || IsValidKEY_KEY_CLEAR_CALL_LOG(_TIMP014SFB_User_AgentKEY.KEY_KEY_CLEAR_CALL_LOG)
            || IsValidKEY_KEY_SET_RINGTONE(_TIMP014SFB_User_AgentKEY.KEY_KEY_SET_RINGTONE)
            || IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE(_TIMP014SFB_User_AgentKEY.TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE)
            || IsValidKEY_KEY_AUTO_ANSWER(_TIMP014SFB_User_AgentKEY.KEY_KEY_AUTO_ANSWER)
            || IsValidKEY_KEY_SET_ACTIVE_SESSION(_TIMP014SFB_User_AgentKEY.KEY_KEY_SET_ACTIVE_SESSION)
            || IsValidKEY_KEY_RELEASE_PHOTO(_TIMP014SFB_User_AgentKEY.KEY_KEY_RELEASE_PHOTO)
            || IsValidKEY_KEY_CREATE_SESSION(_TIMP014SFB_User_AgentKEY.KEY_KEY_CREATE_SESSION)
            || IsValidKEY_KEY_LEAVE_SESSION(_TIMP014SFB_User_AgentKEY.KEY_KEY_LEAVE_SESSION)
            || IsValidKEY_KEY_ADD_AUDIO_TO_SESSION(_TIMP014SFB_User_AgentKEY.KEY_KEY_ADD_AUDIO_TO_SESSION)
            || IsValidKEY_KEY_JOIN_MEETING(_TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_MEETING)
            || IsValidKEY_KEY_JOIN_CONFERENCE(_TIMP014SFB_User_AgentKEY.KEY_KEY_JOIN_CONFERENCE)
            || IsValidKEY_KEY_MEET_NOW(_TIMP014SFB_User_AgentKEY.KEY_KEY_MEET_NOW)
            || IsValidKEY_KEY_ACCEPT(_TIMP014SFB_User_AgentKEY.KEY_KEY_ACCEPT)
            || IsValidKEY_KEY_HANGUP(_TIMP014SFB_User_AgentKEY.KEY_KEY_HANGUP)
            || IsValidKEY_KEY_SET_CALENDAR_NOTIFICATION(_TIMP014SFB_User_AgentKEY.KEY_KEY_SET_CALENDAR_NOTIFICATION)
            || IsValidKEY_KEY_CANCEL_CALENDAR_NOTIFICATION(_TIMP014SFB_User_AgentKEY.KEY_KEY_CANCEL_CALENDAR_NOTIFICATION)
            || IsValidID(_TIMP014SFB_User_AgentKEY.ID)
            || IsValidRmrLabel(_TIMP014SFB_User_AgentKEY.RmrLabel)
            || IsValidRmrType(_TIMP014SFB_User_AgentKEY.RmrType)
            ;
        }

        /// <summary>
        /// Builds the shared line prefix and delegates; with ID 42 the prefix is "1,42,", and every
        /// appended line starts with it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The UInt16 cast of 1 formats as plain "1"; the ID follows in decimal.
            string configBeginning = string.Format("{0},{1},", (System.UInt16)1, ID);
            // Appends to whatever configString already holds, so several records can be collected
            // into one string.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Writes one CRLF-terminated line per numbered parameter, 36 in all, as prefix, sub-block
        /// 1, parameter number and value. With prefix "1,42,", set ringtone 3 gives
        /// "1,42,1,22,3\r\n" and the empty call key gives "1,42,1,1,\r\n". A null configString is
        /// treated as empty by string concatenation. ID and the two labels get no line of their
        /// own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers here are literals and must stay in step with the
            // ParameterNumber statics and the macro switch.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)1, TIMP014SFB_User_AgentKEY_KEY_KEY_CALL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)2, TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)3, TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)4, KEY_KEY_SEND_IM);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)5, TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)6, TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)7, KEY_KEY_RESUME);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)8, KEY_KEY_ADD_PARTICIPANT_TO_SESSION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)9, KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)10, TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)11, TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER);
            // Byte values format as decimal text, so forward 2 yields a line ending in ",1,12,2".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)12, TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)13, TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)14, KEY_KEY_PRESENCE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)15, KEY_KEY_CREATE_GROUP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)16, KEY_KEY_DELETE_GROUP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)17, KEY_KEY_ADD_TO_GROUP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)18, KEY_KEY_REMOVE_FROM_GROUP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)19, KEY_KEY_REMOVE_FROM_ALL_GROUPS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)20, KEY_KEY_CLEAR_IM_LOG);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)21, KEY_KEY_CLEAR_CALL_LOG);
            // Ringtone values are 1 to 5 after clamping, so this field is always a single digit.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)22, KEY_KEY_SET_RINGTONE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)23, TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)24, KEY_KEY_AUTO_ANSWER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)25, KEY_KEY_SET_ACTIVE_SESSION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)26, KEY_KEY_RELEASE_PHOTO);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)27, KEY_KEY_CREATE_SESSION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)28, KEY_KEY_LEAVE_SESSION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)29, KEY_KEY_ADD_AUDIO_TO_SESSION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)30, KEY_KEY_JOIN_MEETING);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)31, KEY_KEY_JOIN_CONFERENCE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)32, KEY_KEY_MEET_NOW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)33, KEY_KEY_ACCEPT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)34, KEY_KEY_HANGUP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)35, KEY_KEY_SET_CALENDAR_NOTIFICATION);
            // Last line, parameter 36; nothing follows the final CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)36, KEY_KEY_CANCEL_CALENDAR_NOTIFICATION);
        }

        /// <summary>
        /// Replaces configString rather than appending, giving "1,ID" with no trailing comma. For
        /// ID 42 that is "1,42", where the config-line prefix would be "1,42,".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (System.UInt16)1, ID);
        }

        /// <summary>
        /// Selects one parameter's value by sub-block and parameter number and formats it as the
        /// prefix, a comma, then the value.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 1, or a parameter number outside 1 to 36,
            // leaves an empty string rather than the caller's old text.
            macrostring = string.Empty;
            string configString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                // Case numbers match the ParameterNumber statics; a new parameter needs a case
                // here as well as a config line.
                switch (parameterNumber)
                {
                    case 1:
                        // String keys hold empty text, so these cases give the prefix and a bare
                        // comma, e.g. "P,".
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_CALL);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_SEND_IM);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_RESUME);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_ADD_PARTICIPANT_TO_SESSION);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER);
                        break;
                    case 12:
                        // Forward is numeric, so prefix "P" with forward 3 gives "P,3".
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD);
                        break;
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT);
                        break;
                    case 14:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_PRESENCE);
                        break;
                    case 15:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_CREATE_GROUP);
                        break;
                    case 16:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_DELETE_GROUP);
                        break;
                    case 17:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_ADD_TO_GROUP);
                        break;
                    case 18:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_REMOVE_FROM_GROUP);
                        break;
                    case 19:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_REMOVE_FROM_ALL_GROUPS);
                        break;
                    case 20:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_CLEAR_IM_LOG);
                        break;
                    case 21:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_CLEAR_CALL_LOG);
                        break;
                    case 22:
                        // Set ringtone 4 with prefix "P" gives "P,4".
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_SET_RINGTONE);
                        break;
                    case 23:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE);
                        break;
                    case 24:
                        // Auto answer yields "P,0" or "P,1", the only two values its setter keeps.
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_AUTO_ANSWER);
                        break;
                    case 25:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_SET_ACTIVE_SESSION);
                        break;
                    case 26:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_RELEASE_PHOTO);
                        break;
                    case 27:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_CREATE_SESSION);
                        break;
                    case 28:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_LEAVE_SESSION);
                        break;
                    case 29:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_ADD_AUDIO_TO_SESSION);
                        break;
                    case 30:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_JOIN_MEETING);
                        break;
                    case 31:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_JOIN_CONFERENCE);
                        break;
                    case 32:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_MEET_NOW);
                        break;
                    case 33:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_ACCEPT);
                        break;
                    case 34:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_HANGUP);
                        break;
                    case 35:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_SET_CALENDAR_NOTIFICATION);
                        break;
                    case 36:
                        macrostring = string.Format("{0},{1}", prefix, KEY_KEY_CANCEL_CALENDAR_NOTIFICATION);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the MaxParameterSize of the 36 numbered keys and ID, leaving out RmrLabel and
            // RmrType. All of them return 0, so the total is 0.
            uint configLength = TIMP014SFB_User_AgentKEY_KEY_KEY_CALL_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize +
            KEY_KEY_SEND_IM_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD_MaxParameterSize +
            KEY_KEY_RESUME_MaxParameterSize +
            KEY_KEY_ADD_PARTICIPANT_TO_SESSION_MaxParameterSize +
            KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT_MaxParameterSize +
            KEY_KEY_PRESENCE_MaxParameterSize +
            KEY_KEY_CREATE_GROUP_MaxParameterSize +
            KEY_KEY_DELETE_GROUP_MaxParameterSize +
            KEY_KEY_ADD_TO_GROUP_MaxParameterSize +
            KEY_KEY_REMOVE_FROM_GROUP_MaxParameterSize +
            KEY_KEY_REMOVE_FROM_ALL_GROUPS_MaxParameterSize +
            KEY_KEY_CLEAR_IM_LOG_MaxParameterSize +
            KEY_KEY_CLEAR_CALL_LOG_MaxParameterSize +
            KEY_KEY_SET_RINGTONE_MaxParameterSize +
            TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE_MaxParameterSize +
            KEY_KEY_AUTO_ANSWER_MaxParameterSize +
            KEY_KEY_SET_ACTIVE_SESSION_MaxParameterSize +
            KEY_KEY_RELEASE_PHOTO_MaxParameterSize +
            KEY_KEY_CREATE_SESSION_MaxParameterSize +
            KEY_KEY_LEAVE_SESSION_MaxParameterSize +
            KEY_KEY_ADD_AUDIO_TO_SESSION_MaxParameterSize +
            KEY_KEY_JOIN_MEETING_MaxParameterSize +
            KEY_KEY_JOIN_CONFERENCE_MaxParameterSize +
            KEY_KEY_MEET_NOW_MaxParameterSize +
            KEY_KEY_ACCEPT_MaxParameterSize +
            KEY_KEY_HANGUP_MaxParameterSize +
            KEY_KEY_SET_CALENDAR_NOTIFICATION_MaxParameterSize +
            KEY_KEY_CANCEL_CALENDAR_NOTIFICATION_MaxParameterSize +
            ID_MaxParameterSize;

            // Overwrites payloadLength with the decimal text, which is "0" for the current sizes.
            payloadLength = string.Format("{0}", configLength);
        }

        /// <summary>
        /// Appends the 36 key values to payload in parameter order with no separators; ID and the
        /// labels are not included. The existing content of payload is kept in front.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // String keys are appended as they are; their setters keep them empty, so they add
            // nothing to the payload.
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_CALL;
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED;
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED;
            payload = payload + KEY_KEY_SEND_IM;
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK;
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD;
            payload = payload + KEY_KEY_RESUME;
            payload = payload + KEY_KEY_ADD_PARTICIPANT_TO_SESSION;
            payload = payload + KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION;
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER;
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER;
            // Numeric keys go through C1Packet.ConvertNumberToString with their MaxParameterSize
            // (0) and the digit count of their decimal text. The clamp keeps forward at 0 to 3, so
            // that count is always 1.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD, TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD_MaxParameterSize, TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD.ToString().Length);
            payload = payload + TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT;
            payload = payload + KEY_KEY_PRESENCE;
            payload = payload + KEY_KEY_CREATE_GROUP;
            payload = payload + KEY_KEY_DELETE_GROUP;
            payload = payload + KEY_KEY_ADD_TO_GROUP;
            payload = payload + KEY_KEY_REMOVE_FROM_GROUP;
            payload = payload + KEY_KEY_REMOVE_FROM_ALL_GROUPS;
            payload = payload + KEY_KEY_CLEAR_IM_LOG;
            payload = payload + KEY_KEY_CLEAR_CALL_LOG;
            // Ringtones are 1 to 5, again a single digit, so the third argument is 1.
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_SET_RINGTONE, KEY_KEY_SET_RINGTONE_MaxParameterSize, KEY_KEY_SET_RINGTONE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE, TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE_MaxParameterSize, TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE.ToString().Length);
            // Auto answer and active session are 0 or 1, so their digit count is also 1.
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_AUTO_ANSWER, KEY_KEY_AUTO_ANSWER_MaxParameterSize, KEY_KEY_AUTO_ANSWER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(KEY_KEY_SET_ACTIVE_SESSION, KEY_KEY_SET_ACTIVE_SESSION_MaxParameterSize, KEY_KEY_SET_ACTIVE_SESSION.ToString().Length);
            payload = payload + KEY_KEY_RELEASE_PHOTO;
            payload = payload + KEY_KEY_CREATE_SESSION;
            payload = payload + KEY_KEY_LEAVE_SESSION;
            payload = payload + KEY_KEY_ADD_AUDIO_TO_SESSION;
            payload = payload + KEY_KEY_JOIN_MEETING;
            payload = payload + KEY_KEY_JOIN_CONFERENCE;
            payload = payload + KEY_KEY_MEET_NOW;
            payload = payload + KEY_KEY_ACCEPT;
            payload = payload + KEY_KEY_HANGUP;
            payload = payload + KEY_KEY_SET_CALENDAR_NOTIFICATION;
            // Final append; the order of the numeric appends here fixes the order in which
            // SetEPACommandPayload must read them.
            payload = payload + KEY_KEY_CANCEL_CALENDAR_NOTIFICATION;
        }

        /// <summary>
        /// Reads back only the five numeric keys, in the order GetEPACommandPayload writes them.
        /// String keys, ID and the labels keep their current values, and each assignment goes
        /// through a setter, so events fire as usual.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One offset is passed by ref to every C1Packet.ConvertStringToNumber call, so
            // reordering these calls changes which value each field receives.
            int offset = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0 to 255. In-range
            // values then go through the setter, so 9 for forward is stored as 3.
            TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD_MaxParameterSize));
            // A 0 read here is lifted to 1 by the ringtone setter.
            KEY_KEY_SET_RINGTONE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, KEY_KEY_SET_RINGTONE_MaxParameterSize));
            TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE_MaxParameterSize));
            // Any value from 2 to 255 is stored as 1 by the auto answer setter.
            KEY_KEY_AUTO_ANSWER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, KEY_KEY_AUTO_ANSWER_MaxParameterSize));
            KEY_KEY_SET_ACTIVE_SESSION = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, KEY_KEY_SET_ACTIVE_SESSION_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications back on does not replay changes made while they were off. Calling
        /// the method with no argument enables them.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

/************************************************/
/************** Protected Methods ***************/
/************************************************/
        #region Protected Methods

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_CALL(string timp014sfb_user_agentkey_key_key_call)
        {
            bool verifySuccess = true;
            // Only the empty string passes: null fails, any text of length 1 or more fails, and
            // nothing throws. The method is not virtual, so a derived class cannot loosen the rule
            // the setter relies on.
            if ((timp014sfb_user_agentkey_key_key_call == null) || (timp014sfb_user_agentkey_key_key_call.Length < 0) || (timp014sfb_user_agentkey_key_key_call.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED(string timp014sfb_user_agentkey_key_key_digit_pressed)
        {
            bool verifySuccess = true;
            // The same empty-only rule; null returns false rather than throwing.
            if ((timp014sfb_user_agentkey_key_key_digit_pressed == null) || (timp014sfb_user_agentkey_key_key_digit_pressed.Length < 0) || (timp014sfb_user_agentkey_key_key_digit_pressed.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED(string timp014sfb_user_agentkey_key_key_digit_released)
        {
            bool verifySuccess = true;
            // Empty-only; called by the digit released setter and by IsValid.
            if ((timp014sfb_user_agentkey_key_key_digit_released == null) || (timp014sfb_user_agentkey_key_key_digit_released.Length < 0) || (timp014sfb_user_agentkey_key_key_digit_released.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_SEND_IM(string key_key_send_im)
        {
            bool verifySuccess = true;
            // Empty-only rule for the send IM key.
            if ((key_key_send_im == null) || (key_key_send_im.Length < 0) || (key_key_send_im.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_HOOK(string timp014sfb_user_agentkey_key_key_hook)
        {
            bool verifySuccess = true;
            // Empty-only rule for the hook key.
            if ((timp014sfb_user_agentkey_key_key_hook == null) || (timp014sfb_user_agentkey_key_key_hook.Length < 0) || (timp014sfb_user_agentkey_key_key_hook.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_HOLD(string timp014sfb_user_agentkey_key_key_hold)
        {
            bool verifySuccess = true;
            // Empty-only rule for the hold key.
            if ((timp014sfb_user_agentkey_key_key_hold == null) || (timp014sfb_user_agentkey_key_key_hold.Length < 0) || (timp014sfb_user_agentkey_key_key_hold.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_RESUME(string key_key_resume)
        {
            bool verifySuccess = true;
            // Empty-only rule for the resume key.
            if ((key_key_resume == null) || (key_key_resume.Length < 0) || (key_key_resume.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_ADD_PARTICIPANT_TO_SESSION(string key_key_add_participant_to_session)
        {
            bool verifySuccess = true;
            // Empty-only rule for adding a participant.
            if ((key_key_add_participant_to_session == null) || (key_key_add_participant_to_session.Length < 0) || (key_key_add_participant_to_session.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION(string key_key_remove_participant_from_session)
        {
            bool verifySuccess = true;
            // Empty-only rule for removing a participant.
            if ((key_key_remove_participant_from_session == null) || (key_key_remove_participant_from_session.Length < 0) || (key_key_remove_participant_from_session.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER(string timp014sfb_user_agentkey_key_key_transfer)
        {
            bool verifySuccess = true;
            // Empty-only rule for the transfer key.
            if ((timp014sfb_user_agentkey_key_key_transfer == null) || (timp014sfb_user_agentkey_key_key_transfer.Length < 0) || (timp014sfb_user_agentkey_key_key_transfer.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER(string timp014sfb_user_agentkey_key_key_blind_transfer)
        {
            bool verifySuccess = true;
            // Empty-only rule for the blind transfer key.
            if ((timp014sfb_user_agentkey_key_key_blind_transfer == null) || (timp014sfb_user_agentkey_key_key_blind_transfer.Length < 0) || (timp014sfb_user_agentkey_key_key_blind_transfer.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD(byte timp014sfb_user_agentkey_key_key_forward)
        {
            bool verifySuccess = true;
            // Accepts 0 to 3 inclusive, so 4 fails. The forward setter clamps before calling, so a
            // call from there always passes.
            if ((timp014sfb_user_agentkey_key_key_forward < 0) || (timp014sfb_user_agentkey_key_key_forward > 3))
            {
                verifySuccess = false;
            }
            else if ((timp014sfb_user_agentkey_key_key_forward % 1 != 0) && (timp014sfb_user_agentkey_key_key_forward != 3))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_REJECT(string timp014sfb_user_agentkey_key_key_reject)
        {
            bool verifySuccess = true;
            // Empty-only rule for the reject key.
            if ((timp014sfb_user_agentkey_key_key_reject == null) || (timp014sfb_user_agentkey_key_key_reject.Length < 0) || (timp014sfb_user_agentkey_key_key_reject.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_PRESENCE(string key_key_presence)
        {
            bool verifySuccess = true;
            // Empty-only rule for the presence key.
            if ((key_key_presence == null) || (key_key_presence.Length < 0) || (key_key_presence.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_CREATE_GROUP(string key_key_create_group)
        {
            bool verifySuccess = true;
            // Empty-only rule for creating a group.
            if ((key_key_create_group == null) || (key_key_create_group.Length < 0) || (key_key_create_group.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_DELETE_GROUP(string key_key_delete_group)
        {
            bool verifySuccess = true;
            // Empty-only rule for deleting a group.
            if ((key_key_delete_group == null) || (key_key_delete_group.Length < 0) || (key_key_delete_group.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_ADD_TO_GROUP(string key_key_add_to_group)
        {
            bool verifySuccess = true;
            // Empty-only rule for adding to a group.
            if ((key_key_add_to_group == null) || (key_key_add_to_group.Length < 0) || (key_key_add_to_group.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_REMOVE_FROM_GROUP(string key_key_remove_from_group)
        {
            bool verifySuccess = true;
            // Empty-only rule for removing from a group.
            if ((key_key_remove_from_group == null) || (key_key_remove_from_group.Length < 0) || (key_key_remove_from_group.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_REMOVE_FROM_ALL_GROUPS(string key_key_remove_from_all_groups)
        {
            bool verifySuccess = true;
            // Empty-only rule for removing from all groups.
            if ((key_key_remove_from_all_groups == null) || (key_key_remove_from_all_groups.Length < 0) || (key_key_remove_from_all_groups.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_CLEAR_IM_LOG(string key_key_clear_im_log)
        {
            bool verifySuccess = true;
            // Empty-only rule for clearing the IM log.
            if ((key_key_clear_im_log == null) || (key_key_clear_im_log.Length < 0) || (key_key_clear_im_log.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_CLEAR_CALL_LOG(string key_key_clear_call_log)
        {
            bool verifySuccess = true;
            // Empty-only rule for clearing the call log.
            if ((key_key_clear_call_log == null) || (key_key_clear_call_log.Length < 0) || (key_key_clear_call_log.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_SET_RINGTONE(byte key_key_set_ringtone)
        {
            bool verifySuccess = true;
            // Accepts 1 to 5, so 0 and 6 fail. The setter clamps 0 to 1 and values over 5 to 5
            // before calling.
            if ((key_key_set_ringtone < 1) || (key_key_set_ringtone > 5))
            {
                verifySuccess = false;
            }
            else if (((key_key_set_ringtone - 1) % 1 != 0) && (key_key_set_ringtone != 5))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidTIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE(byte timp014sfb_user_agentkey_key_key_play_ringtone)
        {
            bool verifySuccess = true;
            // The same 1-to-5 range as set ringtone.
            if ((timp014sfb_user_agentkey_key_key_play_ringtone < 1) || (timp014sfb_user_agentkey_key_key_play_ringtone > 5))
            {
                verifySuccess = false;
            }
            else if (((timp014sfb_user_agentkey_key_key_play_ringtone - 1) % 1 != 0) && (timp014sfb_user_agentkey_key_key_play_ringtone != 5))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_AUTO_ANSWER(byte key_key_auto_answer)
        {
            bool verifySuccess = true;
            // Accepts 0 and 1 only; 2 fails here, but the setter turns it into 1 first.
            if ((key_key_auto_answer < 0) || (key_key_auto_answer > 1))
            {
                verifySuccess = false;
            }
            else if ((key_key_auto_answer % 1 != 0) && (key_key_auto_answer != 1))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_SET_ACTIVE_SESSION(byte key_key_set_active_session)
        {
            bool verifySuccess = true;
            // Accepts 0 and 1 only, matching the active session setter's clamp.
            if ((key_key_set_active_session < 0) || (key_key_set_active_session > 1))
            {
                verifySuccess = false;
            }
            else if ((key_key_set_active_session % 1 != 0) && (key_key_set_active_session != 1))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_RELEASE_PHOTO(string key_key_release_photo)
        {
            bool verifySuccess = true;
            // Empty-only rule for the release photo key.
            if ((key_key_release_photo == null) || (key_key_release_photo.Length < 0) || (key_key_release_photo.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_CREATE_SESSION(string key_key_create_session)
        {
            bool verifySuccess = true;
            // Empty-only rule for creating a session.
            if ((key_key_create_session == null) || (key_key_create_session.Length < 0) || (key_key_create_session.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_LEAVE_SESSION(string key_key_leave_session)
        {
            bool verifySuccess = true;
            // Empty-only rule for leaving a session.
            if ((key_key_leave_session == null) || (key_key_leave_session.Length < 0) || (key_key_leave_session.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_ADD_AUDIO_TO_SESSION(string key_key_add_audio_to_session)
        {
            bool verifySuccess = true;
            // Empty-only rule for adding audio to a session.
            if ((key_key_add_audio_to_session == null) || (key_key_add_audio_to_session.Length < 0) || (key_key_add_audio_to_session.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_JOIN_MEETING(string key_key_join_meeting)
        {
            bool verifySuccess = true;
            // Empty-only rule for joining a meeting.
            if ((key_key_join_meeting == null) || (key_key_join_meeting.Length < 0) || (key_key_join_meeting.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_JOIN_CONFERENCE(string key_key_join_conference)
        {
            bool verifySuccess = true;
            // Empty-only rule for joining a conference.
            if ((key_key_join_conference == null) || (key_key_join_conference.Length < 0) || (key_key_join_conference.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_MEET_NOW(string key_key_meet_now)
        {
            bool verifySuccess = true;
            // Empty-only rule for the meet now key.
            if ((key_key_meet_now == null) || (key_key_meet_now.Length < 0) || (key_key_meet_now.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_ACCEPT(string key_key_accept)
        {
            bool verifySuccess = true;
            // Empty-only rule for the accept key.
            if ((key_key_accept == null) || (key_key_accept.Length < 0) || (key_key_accept.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_HANGUP(string key_key_hangup)
        {
            bool verifySuccess = true;
            // Empty-only rule for the hang-up key.
            if ((key_key_hangup == null) || (key_key_hangup.Length < 0) || (key_key_hangup.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_SET_CALENDAR_NOTIFICATION(string key_key_set_calendar_notification)
        {
            bool verifySuccess = true;
            // Empty-only rule for setting a calendar notification.
            if ((key_key_set_calendar_notification == null) || (key_key_set_calendar_notification.Length < 0) || (key_key_set_calendar_notification.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidKEY_KEY_CANCEL_CALENDAR_NOTIFICATION(string key_key_cancel_calendar_notification)
        {
            bool verifySuccess = true;
            // Empty-only rule for cancelling a calendar notification.
            if ((key_key_cancel_calendar_notification == null) || (key_key_cancel_calendar_notification.Length < 0) || (key_key_cancel_calendar_notification.Length > 0))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidID(uint id)
        {
            bool verifySuccess = true;
            // Accepts 0 to 4294967040, so 4294967041 fails here, though the ID setter caps it
            // first.
            if ((id < 0) || (id > 4294967040))
            {
                verifySuccess = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool verifySuccess = true;
            // Accepts empty text and anything up to 255 characters, while null and longer text
            // fail. For example, 255 characters pass and 256 fail.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool verifySuccess = true;
            // The same 255-character rule, applied to RmrType.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                verifySuccess = false;
            }
            return verifySuccess;
        }
        #endregion

/************************************************/
/************** PropertyChanged *****************/
/************************************************/
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Tests _SendNotification again, so a derived class calling this protected method
            // directly is also silenced by SetSendNotification(false). With no subscribers the
            // event is null and nothing happens.
            if ((PropertyChanged != null) && _SendNotification)
            {
                // The setter's literal property name is passed through unchanged as the event
                // argument.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

/************************************************/
/************ Member Variables ******************/
/************************************************/
        [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto  )]
        struct STIMP014SFB_User_AgentKEY
        {
            /// <summary>
            /// Slots follow parameter order 1 to 36, then ID, RmrLabel and RmrType. The
            /// StructLayout attribute only affects how the struct would be marshaled.
            /// </summary>
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_CALL;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_PRESSED;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_DIGIT_RELEASED;
            public string KEY_KEY_SEND_IM;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_HOOK;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_HOLD;
            public string KEY_KEY_RESUME;
            public string KEY_KEY_ADD_PARTICIPANT_TO_SESSION;
            public string KEY_KEY_REMOVE_PARTICIPANT_FROM_SESSION;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_TRANSFER;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_BLIND_TRANSFER;
            /// <summary>
            /// Parameter 12 is the only byte among the first 21 slots.
            /// </summary>
            public byte TIMP014SFB_User_AgentKEY_KEY_KEY_FORWARD;
            public string TIMP014SFB_User_AgentKEY_KEY_KEY_REJECT;
            public string KEY_KEY_PRESENCE;
            public string KEY_KEY_CREATE_GROUP;
            public string KEY_KEY_DELETE_GROUP;
            public string KEY_KEY_ADD_TO_GROUP;
            public string KEY_KEY_REMOVE_FROM_GROUP;
            public string KEY_KEY_REMOVE_FROM_ALL_GROUPS;
            public string KEY_KEY_CLEAR_IM_LOG;
            public string KEY_KEY_CLEAR_CALL_LOG;
            /// <summary>
            /// Parameters 22 to 25 are the remaining byte slots.
            /// </summary>
            public byte KEY_KEY_SET_RINGTONE;
            public byte TIMP014SFB_User_AgentKEY_KEY_KEY_PLAY_RINGTONE;
            public byte KEY_KEY_AUTO_ANSWER;
            public byte KEY_KEY_SET_ACTIVE_SESSION;
            public string KEY_KEY_RELEASE_PHOTO;
            public string KEY_KEY_CREATE_SESSION;
            public string KEY_KEY_LEAVE_SESSION;
            public string KEY_KEY_ADD_AUDIO_TO_SESSION;
            public string KEY_KEY_JOIN_MEETING;
            public string KEY_KEY_JOIN_CONFERENCE;
            public string KEY_KEY_MEET_NOW;
            public string KEY_KEY_ACCEPT;
            public string KEY_KEY_HANGUP;
            public string KEY_KEY_SET_CALENDAR_NOTIFICATION;
            public string KEY_KEY_CANCEL_CALENDAR_NOTIFICATION;
            /// <summary>
            /// ID is the only uint, capped by its setter at 4294967040.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Held by value in a field, so member assignments through it change this object's own data
        /// directly. Copying the struct into a local and assigning there would not affect the
        /// object.
        /// </summary>
        private STIMP014SFB_User_AgentKEY _TIMP014SFB_User_AgentKEY;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. Field initializers run before the constructor body, so the setter calls
        /// made during construction already see notifications turned on.
        /// </summary>
        protected bool _SendNotification = true;
}
}
