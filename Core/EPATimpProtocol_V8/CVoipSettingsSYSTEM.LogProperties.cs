using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        #region SYSTEM_LOG properties

        /// <summary>
        /// Gets and sets the level for logging all stack APIs for user app. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_IPP_USERAPP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP; }
            // The setter first compares, then caps, then validates, then stores, and finally
            // notifies; every SYSTEM_LOG setter in this region follows the same order, so a change
            // to one should be mirrored in all of them.
            set
            {
                // The comparison uses the raw incoming value, not the capped one. With 8 stored,
                // setting 12 still passes this test, is capped to 8 and stores 8 again.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP)
                {
                    // The capped copy is kept apart from value so that the comparison above and
                    // the limit test below both see what the caller actually passed.
                    byte value_hlp = value;

                    // Levels run from 0 (off) to 8 (all logs). Anything larger is stored as 8, so
                    // 9, 100 and 255 all end up as 8 rather than being rejected.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If the validator refuses the capped level, the stored level stays as it was
                    // and the caller gets no error, so a read afterwards returns the old value.
                    if (IsValidSYSTEM_LOG_IPP_USERAPP(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP = value_hlp;
                }

                // This sits outside the change test, so listeners are told about
                // SYSTEM_LOG_IPP_USERAPP whenever notifications are on, even when the value was
                // equal or was refused by validation.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_IPP_USERAPP");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the state machine stack APIs for call control. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_IPP_CALLCON
        {
            // The level is read straight from _VoipSettingsSYSTEM, so a value written there by
            // other code shows up here without any notification.
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON; }
            set
            {
                // This compares the uncapped value. With 8 stored, setting 20 still gets through
                // and writes 8 again.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON)
                {
                    byte value_hlp = value;

                    // Levels above 8 are clamped to 8 (all logs) instead of being refused.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // When validation fails, the previous call control level stays in place and
                    // nothing reports the refusal.
                    if (IsValidSYSTEM_LOG_IPP_CALLCON(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON = value_hlp;
                }

                // Listeners are notified whether or not anything changed, as long as
                // _SendNotification is set.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_IPP_CALLCON");
            }
        }
        /// <summary>
        /// Gets and sets thelevel for logging all MD related stack APIs. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_IPP_MDM
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM; }
            set
            {
                // This compares the uncapped value, so a value above 8 gets past it even when 8 is
                // already stored.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM)
                {
                    byte value_hlp = value;

                    // Clamp to the top level 8. For example, 15 is stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // The stored level changes only if the validator accepts the clamped value.
                    // Otherwise it is left untouched without any error.
                    if (IsValidSYSTEM_LOG_IPP_MDM(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM = value_hlp;
                }

                // This fires for every assignment while notifications are on, including ones that
                // stored nothing.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_IPP_MDM");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all MD controller related stack APIs. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_IPP_MDMCONT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT; }
            set
            {
                // The raw value is compared, so a request above 8 reaches the clamp even when the
                // stored level is already 8.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A rejected level leaves the stored MD controller level unchanged.
                    if (IsValidSYSTEM_LOG_IPP_MDMCONT(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT = value_hlp;
                }

                // This is raised on every set while _SendNotification is true, whatever the
                // outcome above.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_IPP_MDMCONT");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all SIP content related stack APIs. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_IPP_SIPCONT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT; }
            set
            {
                // This compares the uncapped request against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is written. A refused one is dropped without any
                    // error.
                    if (IsValidSYSTEM_LOG_IPP_SIPCONT(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT = value_hlp;
                }

                // The notification does not depend on whether the level actually changed.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_IPP_SIPCONT");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the operations performed on the log pool. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RPOOL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL; }
            set
            {
                // The raw request is compared here. Clamping happens only after this check.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL)
                {
                    byte value_hlp = value;

                    // Clamp to 8. For example, 9 is stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the previous log pool level stays.
                    if (IsValidSYSTEM_LOG_RPOOL(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL = value_hlp;
                }

                // Listeners hear about every assignment while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RPOOL");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack allocator. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RA
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RA; }
            set
            {
                // This compares before clamping, so values above 8 are never skipped here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RA)
                {
                    byte value_hlp = value;

                    // Anything above 8 is stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level leaves the stored allocator level as it was.
                    if (IsValidSYSTEM_LOG_RA(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RA = value_hlp;
                }

                // This is raised even when nothing was stored.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RA");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the operations performed on the stack SIP HEADER and STATUS LINE objects. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CALL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL; }
            set
            {
                // The uncapped request is compared with the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level replaces the stored one.
                    if (IsValidSYSTEM_LOG_RVSIP_CALL(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL = value_hlp;
                }

                // The notification is raised regardless of whether the value changed.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CALL");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the operations performed on the stack SIP TRANSACTION objects. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_TRANSACTION
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION; }
            set
            {
                // This compares the raw request, before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the stored transaction level is kept.
                    if (IsValidSYSTEM_LOG_RVSIP_TRANSACTION(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION = value_hlp;
                }

                // This fires on every set while _SendNotification is true.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSACTION");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the operations performed on the message manager (stack message buffer stack) objects. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_MESSAGE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE; }
            set
            {
                // The raw request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE)
                {
                    byte value_hlp = value;

                    // Clamp to the top level 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level is dropped without reporting an error.
                    if (IsValidSYSTEM_LOG_RVSIP_MESSAGE(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE = value_hlp;
                }

                // Listeners are notified even for unchanged or refused values.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_MESSAGE");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the stack transport layer operations. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_TRANSPORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT; }
            set
            {
                // The comparison is made before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT)
                {
                    byte value_hlp = value;

                    // Requests above 8 are stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is written to the transport setting.
                    if (IsValidSYSTEM_LOG_RVSIP_TRANSPORT(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT = value_hlp;
                }

                // This is raised on every assignment while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSPORT");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all parsing operations. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_PARSER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER; }
            set
            {
                // This compares the uncapped request.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the parser level stays unchanged.
                    if (IsValidSYSTEM_LOG_RVSIP_PARSER(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER = value_hlp;
                }

                // The notification does not depend on a change.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_PARSER");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the operations related to stack layers (lm and trx). 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_STACK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK)
                {
                    byte value_hlp = value;

                    // Clamp to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level leaves the stored value as it was.
                    if (IsValidSYSTEM_LOG_RVSIP_STACK(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK = value_hlp;
                }

                // This is raised even when nothing was stored.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_STACK");
            }
        }
        /// <summary>
        /// Gets and sets the msg building operations. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_MSGBUILDER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is stored.
                    if (IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER = value_hlp;
                }

                // Listeners are notified on every set while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_MSGBUILDER");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the authenticator object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_AUTHENTICATOR
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level keeps the previous authenticator level.
                    if (IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR = value_hlp;
                }

                // This fires whether or not the level changed.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_AUTHENTICATOR");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on registration client objects. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_REGCLIENT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT)
                {
                    byte value_hlp = value;

                    // Clamp to the top level 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level replaces the stored one.
                    if (IsValidSYSTEM_LOG_RVSIP_REGCLIENT(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT = value_hlp;
                }

                // This is raised on every assignment while _SendNotification is true.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_REGCLIENT");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the subscription client object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_SUBSCRIPTION
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION)
                {
                    byte value_hlp = value;

                    // Requests above 8 are stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the stored subscription level stays.
                    if (IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION = value_hlp;
                }

                // The notification is raised even for unchanged or refused values.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_SUBSCRIPTION");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack subscription compartment manager objects. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_COMPARTMENT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level is dropped without any error.
                    if (IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT = value_hlp;
                }

                // Listeners are notified regardless of the outcome.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_COMPARTMENT");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack subscription transmitter object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_TRANSMITTER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER)
                {
                    byte value_hlp = value;

                    // Clamp to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is stored.
                    if (IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER = value_hlp;
                }

                // This fires on every set while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_TRANSMITTER");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS resource list object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RLIST
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level keeps the previous value.
                    if (IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST = value_hlp;
                }

                // This is raised even when nothing was stored.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RLIST");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack advanced reference allocator object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RA
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is written.
                    if (IsValidSYSTEM_LOG_RVSIP_ADS_RA(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA = value_hlp;
                }

                // The notification does not depend on a change.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RA");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all the operations performed on the stack ADS resource pool (APIs for allocating single memory object). 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_RPOOL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL)
                {
                    byte value_hlp = value;

                    // Clamp to the top level 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the stored level stays unchanged.
                    if (IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL = value_hlp;
                }

                // Listeners are notified on every assignment.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_RPOOL");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS hash object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_HASH
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH)
                {
                    byte value_hlp = value;

                    // Requests above 8 are stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level is dropped without any error.
                    if (IsValidSYSTEM_LOG_RVSIP_ADS_HASH(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH = value_hlp;
                }

                // This is raised regardless of whether the value changed.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_HASH");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack priority queue object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS_PQUEUE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level replaces the stored one.
                    if (IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE = value_hlp;
                }

                // This fires on every set while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS_PQUEUE");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS core semaphone module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE)
                {
                    byte value_hlp = value;

                    // Clamp to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level keeps the previous value.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = value_hlp;
                }

                // This is raised even for unchanged values.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SEMAPHONE");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS core MUTEX module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_MUTEX
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is stored.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX = value_hlp;
                }

                // Listeners are notified whatever happened above.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_MUTEX");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS core RW LOCK module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_LOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the stored level stays.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK = value_hlp;
                }

                // This is raised on every assignment while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_LOCK");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS MEMORY pool object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_MEMORY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY)
                {
                    byte value_hlp = value;

                    // Clamp to the top level 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level is dropped without any error.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY = value_hlp;
                }

                // The notification does not depend on a change.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_MEMORY");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all thread related operations. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_THREAD
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD)
                {
                    byte value_hlp = value;

                    // Requests above 8 are stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is written.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD = value_hlp;
                }

                // This fires even when nothing was stored.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_THREAD");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS QUEUE object. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_QUEUE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level keeps the previous value.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE = value_hlp;
                }

                // Listeners are notified on every set.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_QUEUE");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS TIMER module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TIMER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER)
                {
                    byte value_hlp = value;

                    // Clamp to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level replaces the stored one.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER = value_hlp;
                }

                // This is raised regardless of the outcome.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TIMER");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS TIMESTAMP module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the stored level stays unchanged.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = value_hlp;
                }

                // This fires on every assignment while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TIMESTAMP");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS clock module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_CLOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level is dropped without any error.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK = value_hlp;
                }

                // The notification is raised even for unchanged values.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_CLOCK");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS Time-Manager (TM) module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TM
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM)
                {
                    byte value_hlp = value;

                    // Clamp to the top level 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is stored.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_TM(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM = value_hlp;
                }

                // Listeners are notified whatever happened above.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TM");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS SOCKET module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SOCKET
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET)
                {
                    byte value_hlp = value;

                    // Requests above 8 are stored as 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level keeps the previous value.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET = value_hlp;
                }

                // This is raised on every set while notifications are on.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SOCKET");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS PORT RANGE module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE; }
            set
            {
                // This compares before clamping.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level is written.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE = value_hlp;
                }

                // The notification does not depend on a change.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_PORTRANGE");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS select engine module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_SELECT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT; }
            set
            {
                // The raw request is compared here.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT)
                {
                    byte value_hlp = value;

                    // Clamp to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // If validation fails, the stored level stays.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT = value_hlp;
                }

                // This fires even when nothing was stored.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_SELECT");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS HOST module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_HOST
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST; }
            set
            {
                // The uncapped request is compared against the stored level.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST)
                {
                    byte value_hlp = value;

                    // Requests above 8 are clamped to 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // A refused level is dropped without any error.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_HOST(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST = value_hlp;
                }

                // Listeners are notified on every assignment.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_HOST");
            }
        }
        /// <summary>
        /// Gets and sets the level for logging all operations performed on the stack ADS TLS module. 0 (Log OFF) to 8 (All logs).
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_TLS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS; }
            set
            {
                // This compares before clamping, so 8 stored and 10 requested still rewrites 8.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS)
                {
                    byte value_hlp = value;

                    // Values above 8 become 8.
                    if (value > 8)
                    {
                        value_hlp = 8;
                    }

                    if (value < 0)
                    {
                        value_hlp = 0;
                    }

                    // Only a validated level replaces the stored TLS level.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_TLS(value_hlp))
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS = value_hlp;
                }

                // This is raised regardless of whether the value changed, as long as
                // _SendNotification is set.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_TLS");
            }
        }
        #endregion
    }
}
