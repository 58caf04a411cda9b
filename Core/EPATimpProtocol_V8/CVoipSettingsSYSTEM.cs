/*
 * Exposes a VoIP system settings record, held in _VoipSettingsSYSTEM, as properties that raise
 * PropertyChanged. Each getter reads the matching field of that record. Each setter first compares
 * the raw value with the stored one. A numeric value is then clamped into a fixed range, and the
 * result is written only if the field's own IsValid method accepts it. A string value goes
 * straight to its IsValid method, with no clamping. When _SendNotification is set, the property's
 * name is raised through OnPropertyChanged. Static getters at the end return fixed parameter
 * numbers, size limits and property IDs.
 */
using System.ComponentModel;
namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        #region Public Field Access properties
        /// <summary>
        /// Log level whose setter keeps the stored value within 0 to 8. For example, setting 12 is
        /// clamped to 8 before validation, and setting 3 passes through unchanged.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE_ARES
        {
            get
            {
                // The getter reads straight from the backing record and keeps no copy, so it
                // always shows what the record currently holds.
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES;
            }
            set
            {
                // The comparison uses the raw incoming value, before clamping. With 8 stored,
                // setting 12 passes this check, clamps back to 8 and writes the same 8 again. Only
                // a value exactly equal to the stored one skips the clamp and validation.
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES)
                {
                    byte newValue = value;
                    // Out-of-range input is clamped rather than rejected, so a caller never gets
                    // an exception here. IsValidSYSTEM_LOG_RVSIP_CORE_ARES therefore only ever
                    // sees values from 0 to 8.
                    if (newValue > 8)
                    {
                        newValue = 8;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    // Validation is the last gate. If it returns false, the record keeps its
                    // previous value and nothing reports the refusal to the caller, except that
                    // the getter still returns the old value.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE_ARES(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    // The notification sits outside the change check. It is raised when the value
                    // was equal, and also when validation refused it, so a listener must re-read
                    // the getter rather than assume its assignment was stored.
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE_ARES");
                }
            }
        }

        /// <summary>
        /// Uses the same 0 to 8 clamp as the other log-level properties. Setting 9 stores 8,
        /// provided IsValidSYSTEM_LOG_RVSIP_CORE accepts it.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_CORE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE)
                {
                    byte newValue = value;
                    if (newValue > 8)
                    {
                        newValue = 8;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    // Receives the clamped value rather than the caller's value. A failed check
                    // leaves the stored level as it was, but the notification below still fires
                    // when _SendNotification is set.
                    if (IsValidSYSTEM_LOG_RVSIP_CORE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_CORE");
                }
            }
        }

        /// <summary>
        /// Same clamp to 0 to 8 and the same compare, clamp, validate and notify order as the two
        /// log levels above it.
        /// </summary>
        public byte SYSTEM_LOG_RVSIP_ADS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS)
                {
                    byte newValue = value;
                    if (newValue > 8)
                    {
                        newValue = 8;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_LOG_RVSIP_ADS(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_LOG_RVSIP_ADS");
                }
            }
        }

        /// <summary>
        /// String setting with no clamp. The != test compares string contents, so assigning an
        /// equal string skips validation and the write, but it still notifies.
        /// </summary>
        public string SYSTEM_SECONDARY_REGISTRAR_ADDRESS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS)
                {
                    string newValue = value;
                    // The value is passed to the validator exactly as given, without trimming or
                    // case changes. Whatever IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS accepts is
                    // stored verbatim.
                    if (IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SECONDARY_REGISTRAR_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Port setter that raises anything below 1025 to 1025. For example, 80 becomes 1025, while
        /// 5060 passes through unchanged to validation.
        /// </summary>
        public ushort SYSTEM_SECONDARY_REGISTRAR_PORT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT)
                {
                    ushort newValue = value;
                    if (newValue > 65535)
                    {
                        newValue = 65535;
                    }
                    // Low ports are lifted to 1025 instead of being refused, so an assignment of 0
                    // ends up storing 1025 if the validator agrees.
                    if (newValue < 1025)
                    {
                        newValue = 1025;
                    }
                    if (IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SECONDARY_REGISTRAR_PORT");
                }
            }
        }

        /// <summary>
        /// Stored as given after IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS approves it. The
        /// getter returns the record's string unchanged.
        /// </summary>
        public string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Port with the same floor of 1025 as the secondary registrar port. Setting 443 stores
        /// 1025, and setting 5062 stores 5062, each only if validation passes.
        /// </summary>
        public ushort SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT)
                {
                    ushort newValue = value;
                    if (newValue > 65535)
                    {
                        newValue = 65535;
                    }
                    if (newValue < 1025)
                    {
                        newValue = 1025;
                    }
                    if (IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT");
                }
            }
        }

        /// <summary>
        /// Timer value bounded to 5 through 50. For example, 0 becomes 5, 200 becomes 50, and 20 is
        /// kept as is.
        /// </summary>
        public byte SYSTEM_DIGIT_MAP_SHORT_TIMER
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER)
                {
                    byte newValue = value;
                    if (newValue > 50)
                    {
                        newValue = 50;
                    }
                    // This floor check runs after the ceiling check. Since the bounds don't
                    // overlap, the order doesn't change the result: any byte ends up between 5 and
                    // 50.
                    if (newValue < 5)
                    {
                        newValue = 5;
                    }
                    if (IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DIGIT_MAP_SHORT_TIMER");
                }
            }
        }

        /// <summary>
        /// Timer value bounded to 10 through 100. For example, 7 becomes 10, 150 becomes 100, and
        /// 40 is unchanged before validation.
        /// </summary>
        public byte SYSTEM_DIGIT_MAP_LONGTIMER
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER)
                {
                    byte newValue = value;
                    if (newValue > 100)
                    {
                        newValue = 100;
                    }
                    if (newValue < 10)
                    {
                        newValue = 10;
                    }
                    if (IsValidSYSTEM_DIGIT_MAP_LONGTIMER(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DIGIT_MAP_LONGTIMER");
                }
            }
        }

        /// <summary>
        /// Timeout bounded to 100 through 5000. For example, 50 becomes 100, 6000 becomes 5000, and
        /// 1500 is passed on unchanged.
        /// </summary>
        public ushort SYSTEM_DIGIT_MAP_START_TIMEOUT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT)
                {
                    ushort newValue = value;
                    // The ceiling matters here because a ushort can hold values up to 65535.
                    // Setting 65000 is cut to 5000 before IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT
                    // sees it.
                    if (newValue > 5000)
                    {
                        newValue = 5000;
                    }
                    if (newValue < 100)
                    {
                        newValue = 100;
                    }
                    if (IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DIGIT_MAP_START_TIMEOUT");
                }
            }
        }

        /// <summary>
        /// Treated as a 0 or 1 flag. Any value above 1 collapses to 1, so setting 7 stores 1, and
        /// setting 0 stores 0.
        /// </summary>
        public byte SYSTEM_SECONDARY_ENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_SECONDARY_ENABLE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SECONDARY_ENABLE");
                }
            }
        }

        /// <summary>
        /// Tag value bounded to 24 through 63, and 63 is the largest value six bits can hold. For
        /// example, 10 becomes 24, 70 becomes 63, and 40 is kept.
        /// </summary>
        public byte SYSTEM_SIP_DSCP_PACKET_TAGGING
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING)
                {
                    byte newValue = value;
                    if (newValue > 63)
                    {
                        newValue = 63;
                    }
                    if (newValue < 24)
                    {
                        newValue = 24;
                    }
                    if (IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SIP_DSCP_PACKET_TAGGING");
                }
            }
        }

        /// <summary>
        /// Bounded like the SIP tag but with a higher floor: values below 46 rise to 46. For
        /// example, 0 becomes 46, 50 stays 50, and 100 becomes 63.
        /// </summary>
        public byte SYSTEM_RTP_DSCP_PACKET_TAGGING
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING)
                {
                    byte newValue = value;
                    if (newValue > 63)
                    {
                        newValue = 63;
                    }
                    if (newValue < 46)
                    {
                        newValue = 46;
                    }
                    if (IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_RTP_DSCP_PACKET_TAGGING");
                }
            }
        }

        /// <summary>
        /// Port with a floor of 1025. Setting 1000 stores 1025, and setting 10000 stores 10000,
        /// each subject to IsValidSYSTEM_RTP_START_PORT.
        /// </summary>
        public ushort SYSTEM_RTP_START_PORT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT)
                {
                    ushort newValue = value;
                    if (newValue > 65535)
                    {
                        newValue = 65535;
                    }
                    if (newValue < 1025)
                    {
                        newValue = 1025;
                    }
                    if (IsValidSYSTEM_RTP_START_PORT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_RTP_START_PORT");
                }
            }
        }

        /// <summary>
        /// Count bounded to 10 through 5000. For example, 4 becomes 10, 9000 becomes 5000, and 200
        /// is kept. The setter does not combine this value with SYSTEM_RTP_START_PORT.
        /// </summary>
        public ushort SYSTEM_RTP_RANGE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_RTP_RANGE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_RTP_RANGE)
                {
                    ushort newValue = value;
                    if (newValue > 5000)
                    {
                        newValue = 5000;
                    }
                    if (newValue < 10)
                    {
                        newValue = 10;
                    }
                    if (IsValidSYSTEM_RTP_RANGE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_RTP_RANGE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_RTP_RANGE");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag. Values 2 through 255 are stored as 1 if the validator accepts.
        /// </summary>
        public byte SYSTEM_OBP_ENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_OBP_ENABLE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_OBP_ENABLE");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag, independent of SYSTEM_OBP_ENABLE. Each has its own backing field and its
        /// own validator.
        /// </summary>
        public byte SYSTEM_SECONDARY_OBPENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_SECONDARY_OBPENABLE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_SECONDARY_OBPENABLE");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag. Setting 5 writes 1, and setting 0 writes 0, each only after
        /// IsValidSYSTEM_ENABLE_SRTP approves.
        /// </summary>
        public byte SYSTEM_ENABLE_SRTP
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_ENABLE_SRTP;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_ENABLE_SRTP)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_ENABLE_SRTP(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_ENABLE_SRTP = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_ENABLE_SRTP");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag using the same clamp-then-validate sequence as the other enable flags.
        /// </summary>
        public byte SYSTEM_PRINT_SIP_MESSAGES
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_PRINT_SIP_MESSAGES(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_PRINT_SIP_MESSAGES");
                }
            }
        }

        /// <summary>
        /// First of four DNS server strings. Each one has its own field, validator and notification
        /// name, so changing one never touches the others.
        /// </summary>
        public string SYSTEM_DNSSERVER1
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DNSSERVER1;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DNSSERVER1)
                {
                    string newValue = value;
                    // The string goes to validation unaltered. A rejected entry leaves the
                    // previous server string in place.
                    if (IsValidSYSTEM_DNSSERVER1(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DNSSERVER1 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DNSSERVER1");
                }
            }
        }

        /// <summary>
        /// Second DNS server string. It follows the same compare, validate and notify sequence as
        /// SYSTEM_DNSSERVER1.
        /// </summary>
        public string SYSTEM_DNSSERVER2
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DNSSERVER2;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DNSSERVER2)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_DNSSERVER2(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DNSSERVER2 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DNSSERVER2");
                }
            }
        }

        /// <summary>
        /// Third DNS server string, handled independently of the others.
        /// </summary>
        public string SYSTEM_DNSSERVER3
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DNSSERVER3;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DNSSERVER3)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_DNSSERVER3(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DNSSERVER3 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DNSSERVER3");
                }
            }
        }

        /// <summary>
        /// Fourth DNS server string, handled independently of the others.
        /// </summary>
        public string SYSTEM_DNSSERVER4
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DNSSERVER4;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DNSSERVER4)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_DNSSERVER4(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DNSSERVER4 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DNSSERVER4");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 selector, so setting 3 stores 1. The notification name is the full property
        /// name, including its VoipSettingsSYSTEM_ prefix, so bindings must use that exact text.
        /// </summary>
        public byte VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE
        {
            get
            {
                return _VoipSettingsSYSTEM.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidVoipSettingsSYSTEM_SYSTEM_IPADDRTYPE(newValue))
                    {
                        _VoipSettingsSYSTEM.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    // This string must stay identical to the property name, or bound listeners
                    // will not match the event to this property.
                    OnPropertyChanged("VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 selector. Any value above 1 is stored as 1 once validated.
        /// </summary>
        public byte SYSTEM_DNS_TRANSPORT_TYPE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_DNS_TRANSPORT_TYPE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DNS_TRANSPORT_TYPE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_DNS_TRANSPORT_TYPE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DNS_TRANSPORT_TYPE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_DNS_TRANSPORT_TYPE");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag. The TLS strings below have separate setters and are not cleared or
        /// checked when this flag changes.
        /// </summary>
        public byte SYSTEM_TLS_ENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_ENABLE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_ENABLE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_TLS_ENABLE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_ENABLE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_ENABLE");
                }
            }
        }

        /// <summary>
        /// Held as a plain string in the backing record and returned as is by the getter. Only
        /// IsValidSYSTEM_TLS_PRIVATE_KEY decides whether an assignment is kept.
        /// </summary>
        public string SYSTEM_TLS_PRIVATE_KEY
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY)
                {
                    string newValue = value;
                    // The key text goes to validation exactly as supplied. A refused value leaves
                    // the earlier key in the record.
                    if (IsValidSYSTEM_TLS_PRIVATE_KEY(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_PRIVATE_KEY");
                }
            }
        }

        /// <summary>
        /// First of five CA certificate strings. Each is stored, validated and notified on its own,
        /// with no check that the slots differ from one another.
        /// </summary>
        public string SYSTEM_TLS_CACERT1
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_TLS_CACERT1(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_CACERT1");
                }
            }
        }

        /// <summary>
        /// Second CA certificate slot. It follows the same sequence as SYSTEM_TLS_CACERT1.
        /// </summary>
        public string SYSTEM_TLS_CACERT2
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_TLS_CACERT2(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_CACERT2");
                }
            }
        }

        /// <summary>
        /// Third CA certificate slot, validated by IsValidSYSTEM_TLS_CACERT3.
        /// </summary>
        public string SYSTEM_TLS_CACERT3
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_TLS_CACERT3(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_CACERT3");
                }
            }
        }

        /// <summary>
        /// Fourth CA certificate slot, validated by IsValidSYSTEM_TLS_CACERT4.
        /// </summary>
        public string SYSTEM_TLS_CACERT4
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_TLS_CACERT4(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_CACERT4");
                }
            }
        }

        /// <summary>
        /// Fifth CA certificate slot, validated by IsValidSYSTEM_TLS_CACERT5.
        /// </summary>
        public string SYSTEM_TLS_CACERT5
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_TLS_CACERT5(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5 = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_CACERT5");
                }
            }
        }

        /// <summary>
        /// Certificate string, stored unchanged once IsValidSYSTEM_TLS_LOCAL_CERT approves it.
        /// </summary>
        public string SYSTEM_TLS_LOCAL_CERT
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_TLS_LOCAL_CERT(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_TLS_LOCAL_CERT");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag. The URL, user name and password that follow are separate strings that
        /// this setter does not consult.
        /// </summary>
        public byte SYSTEM_VOIP_CFG_ENABLE
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_ENABLE;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_ENABLE)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_VOIP_CFG_ENABLE(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_ENABLE = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_VOIP_CFG_ENABLE");
                }
            }
        }

        /// <summary>
        /// String stored as given once IsValidSYSTEM_VOIP_CFG_URL approves it, with no parsing or
        /// normalising here.
        /// </summary>
        public string SYSTEM_VOIP_CFG_URL
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_URL;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_URL)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_VOIP_CFG_URL(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_URL = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_VOIP_CFG_URL");
                }
            }
        }

        /// <summary>
        /// String stored as given after its validator approves it.
        /// </summary>
        public string SYSTEM_VOIP_CFG_USERNAME
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_USERNAME;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_USERNAME)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_VOIP_CFG_USERNAME(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_USERNAME = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_VOIP_CFG_USERNAME");
                }
            }
        }

        /// <summary>
        /// Held as a plain string in the backing record and returned unchanged by the getter.
        /// </summary>
        public string SYSTEM_VOIP_CFG_PASSWORD
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_PASSWORD;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_PASSWORD)
                {
                    string newValue = value;
                    if (IsValidSYSTEM_VOIP_CFG_PASSWORD(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_PASSWORD = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_VOIP_CFG_PASSWORD");
                }
            }
        }

        /// <summary>
        /// A 0 or 1 flag. Setting 2 stores 1.
        /// </summary>
        public byte SYSTEM_VOIP_CFG_AUTO
        {
            get
            {
                return _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_AUTO;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_AUTO)
                {
                    byte newValue = value;
                    if (newValue > 1)
                    {
                        newValue = 1;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidSYSTEM_VOIP_CFG_AUTO(newValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_AUTO = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("SYSTEM_VOIP_CFG_AUTO");
                }
            }
        }

        /// <summary>
        /// An unsigned value capped at 4294967040. Setting 4294967295 stores 4294967040, and
        /// setting 42 stores 42, each only after IsValidID accepts it.
        /// </summary>
        public uint ID
        {
            get
            {
                return _VoipSettingsSYSTEM.ID;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.ID)
                {
                    uint newValue = value;
                    // Values above the cap are lowered rather than refused, so the stored ID never
                    // exceeds 4294967040 through this setter.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidID(newValue))
                    {
                        _VoipSettingsSYSTEM.ID = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// String label with no clamp. Equal strings skip the write, and validation decides
        /// everything else.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _VoipSettingsSYSTEM.RmrLabel;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _VoipSettingsSYSTEM.RmrLabel = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// String type value, handled like RmrLabel with its own validator and notification name.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _VoipSettingsSYSTEM.RmrType;
            }
            set
            {
                if (value != _VoipSettingsSYSTEM.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _VoipSettingsSYSTEM.RmrType = newValue;
                    }
                }
                // send and notification
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion Public Field Access properties

        #region Database Parameter Constants
        /// <summary>
        /// These static getters return fixed numbers and read no instance state, so they can be
        /// used without an object. Entries come in groups of three: a parameter number, a maximum
        /// size and a property ID.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Every MaxParameterSize getter here returns 256.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// For parameter numbers 1 through 8, the property ID equals 4635 plus the parameter
        /// number. For example, parameter 1 gives 4636, and parameter 5 gives 4640.
        /// </summary>
        public static uint SYSTEM_STACK_TCP_PORT_PropertyID
        {
            get
            {
                return 4636;
            }
        }
        /// <summary>
        /// The parameter numbers rise by one from entry to entry, starting at 1 for the TCP port
        /// entry.
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Same 256 limit as the TCP port entry.
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 2 plus 4635 gives 4637.
        /// </summary>
        public static uint SYSTEM_STACK_UDP_PORT_PropertyID
        {
            get
            {
                return 4637;
            }
        }
        /// <summary>
        /// Parameter number 3 in the sequence.
        /// </summary>
        public static uint SYSTEM_STACK_TLS_PORT_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint SYSTEM_STACK_TLS_PORT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 3 plus 4635 gives 4638.
        /// </summary>
        public static uint SYSTEM_STACK_TLS_PORT_PropertyID
        {
            get
            {
                return 4638;
            }
        }
        /// <summary>
        /// Parameter number 4, with the same 256 size limit as the port entries.
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint SYSTEM_USER_DOMAIN_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 4 plus 4635 gives 4639.
        /// </summary>
        public static uint SYSTEM_USER_DOMAIN_PropertyID
        {
            get
            {
                return 4639;
            }
        }
        /// <summary>
        /// Parameter number 5 is the first of four secondary entries that mirror parameters 1 to 4
        /// in order.
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 5 plus 4635 gives 4640.
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TCP_PORT_PropertyID
        {
            get
            {
                return 4640;
            }
        }
        /// <summary>
        /// Parameter number 6, mirroring parameter 2.
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 6 plus 4635 gives 4641.
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_UDP_PORT_PropertyID
        {
            get
            {
                return 4641;
            }
        }
        /// <summary>
        /// Parameter number 7, mirroring parameter 3.
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TLS_PORT_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint SYSTEM_SECONDARY_STACK_TLS_PORT_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 7 plus 4635 gives 4642.
        /// </summary>
        public static uint SYSTEM_SECONDARY_STACK_TLS_PORT_PropertyID
        {
            get
            {
                return 4642;
            }
        }
        /// <summary>
        /// Parameter number 8, mirroring parameter 4.
        /// </summary>
        public static uint SYSTEM_SECONDARY_USER_DOMAIN_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
        public static uint SYSTEM_SECONDARY_USER_DOMAIN_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Parameter 8 plus 4635 gives 4643.
        /// </summary>
        public static uint SYSTEM_SECONDARY_USER_DOMAIN_PropertyID
        {
            get
            {
                return 4643;
            }
        }
        /// <summary>
        /// Parameter number 9 continues the sequence.
        /// </summary>
        public static uint SYSTEM_REGISTRAR_ADDRESS_ParameterNumber
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        /// Same 256 limit as every other entry in this block.
        /// </summary>
        public static uint SYSTEM_REGISTRAR_ADDRESS_MaxParameterSize
        {
            get
            {
                return 256;
            }
        }
        #endregion Database Parameter Constants
    }
}
