/*
 * Holds one block of system-level VoIP settings behind properties that report changes, with the
 * raw values kept in a single private settings field. Each getter reads straight from that field.
 * Each setter first checks whether the value changed, then pulls numeric input into a fixed range,
 * asks the matching IsValid method, and writes only when that method accepts the value.
 * Construction sets the text members to empty strings and then runs SetDefaultValues; the copy
 * constructor runs SetValues after that, so defaults always come before copied values. A shared
 * flag decides whether setters raise OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

#pragma warning disable 0067
#pragma warning disable 0169

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : System.ComponentModel.INotifyPropertyChanged
    {
        #region private data members...

        /// <summary>
        /// Backing store for every property below. Getters and setters read and write its members
        /// by the same names, so each property here depends on a member of that name in
        /// SVoipSettingsSYSTEM.
        /// </summary>
        private SVoipSettingsSYSTEM _VoipSettingsSYSTEM;

        #endregion

        #region XML Attribute declare region...

        #endregion

        #region Serialization declare region...

        /// <summary>
        /// Both lists are created empty with each instance. Being protected, they can be reached
        /// from derived types as well as from the rest of this partial class.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        #endregion

        /// <summary>
        /// Checked at the end of every setter. While it is false, setters still store accepted
        /// values but raise no change event. It starts true, so a new instance sends notifications
        /// by default.
        /// </summary>
        protected bool _SendNotification = true;

        #region Construction Destruction region...

        /// <summary>
        /// Text members get an empty string here first. SetDefaultValues runs last, so any value it
        /// assigns replaces the ones set above.
        /// </summary>
        public CVoipSettingsSYSTEM()
        {
            // initialize default values...
            _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_DNSSERVER1 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_DNSSERVER2 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_DNSSERVER3 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_DNSSERVER4 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5 = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_URL = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_USERNAME = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_PASSWORD = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.RmrLabel = System.Convert.ToString(String.Empty);
            _VoipSettingsSYSTEM.RmrType = System.Convert.ToString(String.Empty);

            // Runs after the empty-string assignments, so its values take precedence over them.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor so the empty strings and defaults are in place, then
        /// SetValues takes values from voipsettingssystem. Because this() runs first, any member
        /// that SetValues does not copy keeps its default instead of the source's value.
        /// </summary>
        public CVoipSettingsSYSTEM(CVoipSettingsSYSTEM voipsettingssystem)
            : this()
        {
            SetValues(voipsettingssystem);
        }

        /// <summary>
        /// The finalizer has an empty body and releases nothing.
        /// </summary>
        ~CVoipSettingsSYSTEM()
        {
        }
        #endregion

        #region Public data accessor...

        /// <summary>
        /// The port setters share one sequence: compare the raw input with the stored value, clamp
        /// it to 1025..65535, validate it, then store it. Example: with 5060 stored, setting 80
        /// passes the test 80 != 5060, is raised to 1025, and 1025 is stored if
        /// IsValidSYSTEM_STACK_TCP_PORT accepts it.
        /// </summary>
        public ushort SYSTEM_STACK_TCP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT; }
            set
            {
                // The equality test uses the raw input before clamping. An out-of-range value that
                // clamps to the stored value still goes through validation and writes the same
                // number again.
                if (value != _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					// Any value from 0 to 1024 becomes 1025, so this setter never passes a port
					// below 1025 to the store.
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    // When the check rejects the clamped value, the old value stays and no error
                    // is raised.
                    if (IsValidSYSTEM_STACK_TCP_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT = effectiveValue;
                    }
                }
                // This sits outside the change test, so while _SendNotification is true the event
                // fires on every assignment, including equal or rejected values. The string must
                // match the property name exactly, because PropertyChanged listeners match on that
                // name.
                if (_SendNotification) { OnPropertyChanged("SYSTEM_STACK_TCP_PORT"); }
            }
        }

        /// <summary>
        /// Uses the same clamp, validate and store sequence as the TCP port, on a separate UDP
        /// member. For example, 0 becomes 1025 before validation.
        /// </summary>
        public ushort SYSTEM_STACK_UDP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_STACK_UDP_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT = effectiveValue;
                    }
                }
                // Like every setter here, this notifies even when nothing was stored.
                if (_SendNotification) { OnPropertyChanged("SYSTEM_STACK_UDP_PORT"); }
            }
        }

        /// <summary>
        /// Same sequence again. Setting 65535 passes both bounds unchanged and goes straight to
        /// IsValidSYSTEM_STACK_TLS_PORT.
        /// </summary>
        public ushort SYSTEM_STACK_TLS_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_STACK_TLS_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_STACK_TLS_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_STACK_TLS_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_STACK_TLS_PORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_STACK_TLS_PORT"); }
            }
        }

        /// <summary>
        /// Text setters do no clamping; the incoming string goes to IsValidSYSTEM_USER_DOMAIN as
        /// given. For strings, != compares content, so assigning an equal string from another
        /// reference counts as no change.
        /// </summary>
        public string SYSTEM_USER_DOMAIN
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN)
                {
                    string effectiveValue = value;
                    // A rejected string leaves the previous one in place, and the notification
                    // below still fires.
                    if (IsValidSYSTEM_USER_DOMAIN(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_USER_DOMAIN"); }
            }
        }

        /// <summary>
        /// The secondary-stack ports are stored apart from the primary ones, each with its own
        /// member and IsValid method, but they use the same 1025..65535 clamp.
        /// </summary>
        public ushort SYSTEM_SECONDARY_STACK_TCP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SECONDARY_STACK_TCP_PORT"); }
            }
        }

        /// <summary>
        /// Example: 500 is raised to 1025; 5060 passes through to validation unchanged.
        /// </summary>
        public ushort SYSTEM_SECONDARY_STACK_UDP_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SECONDARY_STACK_UDP_PORT"); }
            }
        }

        /// <summary>
        /// This port is independent of SYSTEM_STACK_TLS_PORT; setting one never changes the other.
        /// </summary>
        public ushort SYSTEM_SECONDARY_STACK_TLS_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TLS_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TLS_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_SECONDARY_STACK_TLS_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TLS_PORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SECONDARY_STACK_TLS_PORT"); }
            }
        }

        /// <summary>
        /// Stored exactly as given once IsValidSYSTEM_SECONDARY_USER_DOMAIN accepts it; it is never
        /// derived from the primary domain.
        /// </summary>
        public string SYSTEM_SECONDARY_USER_DOMAIN
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN)
                {
                    string effectiveValue = value;
                    if (IsValidSYSTEM_SECONDARY_USER_DOMAIN(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SECONDARY_USER_DOMAIN"); }
            }
        }

        /// <summary>
        /// Address strings are stored as given, with no trimming or reformatting in this setter.
        /// Only the IsValid method decides whether the value is kept.
        /// </summary>
        public string SYSTEM_REGISTRAR_ADDRESS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS)
                {
                    string effectiveValue = value;
                    if (IsValidSYSTEM_REGISTRAR_ADDRESS(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_REGISTRAR_ADDRESS"); }
            }
        }

        /// <summary>
        /// Example: 1024 is raised to 1025, while 5061 reaches IsValidSYSTEM_REGISTRAR_PORT
        /// unchanged.
        /// </summary>
        public ushort SYSTEM_REGISTRAR_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_REGISTRAR_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_REGISTRAR_PORT"); }
            }
        }

        /// <summary>
        /// Like the registrar address, this is accepted or refused whole by its IsValid method; the
        /// setter does no parsing.
        /// </summary>
        public string SYSTEM_OUTBOUND_PROXY_ADDRESS
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS)
                {
                    string effectiveValue = value;
                    if (IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_ADDRESS"); }
            }
        }

        /// <summary>
        /// Uses the same 1025..65535 clamp as the registrar port, but the two values are stored and
        /// validated separately.
        /// </summary>
        public ushort SYSTEM_OUTBOUND_PROXY_PORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 65535) { effectiveValue = 65535; }
					if (effectiveValue <  1025) { effectiveValue =  1025; }
                    if (IsValidSYSTEM_OUTBOUND_PROXY_PORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_OUTBOUND_PROXY_PORT"); }
            }
        }

        /// <summary>
        /// A byte code limited to 0..3: 7 becomes 3 before IsValidSYSTEM_TRANSPORT_TYPE sees it.
        /// This setter does not define what each code means.
        /// </summary>
        public byte SYSTEM_TRANSPORT_TYPE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 3) { effectiveValue = 3; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_TRANSPORT_TYPE(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_TRANSPORT_TYPE"); }
            }
        }

        /// <summary>
        /// Has the same 0..3 range as the primary transport type but is stored separately, so the
        /// two stacks can hold different codes.
        /// </summary>
        public byte SYSTEM_SECONDARY_TRANSPORT_TYPE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 3) { effectiveValue = 3; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SECONDARY_TRANSPORT_TYPE"); }
            }
        }

        /// <summary>
        /// Seconds, capped at 5000 with no raised lower bound. For example, 7200 is stored as 5000,
        /// while 0 reaches validation unchanged.
        /// </summary>
        public ushort SYSTEM_REGISTRATION_EXPIRE_INSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 5000) { effectiveValue = 5000; }
					if (effectiveValue <    0) { effectiveValue =    0; }
                    if (IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_REGISTRATION_EXPIRE_INSEC"); }
            }
        }

        /// <summary>
        /// Milliseconds limited to 500..10000: 200 becomes 500 and 20000 becomes 10000. Apart from
        /// the ports, this is the only setter here with a lower bound above zero.
        /// </summary>
        public ushort SYSTEM_REFER_TIMEOUT_INMSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC)
                {
                    ushort effectiveValue = value;
					if (effectiveValue > 10000) { effectiveValue = 10000; }
					if (effectiveValue <   500) { effectiveValue =   500; }
                    if (IsValidSYSTEM_REFER_TIMEOUT_INMSEC(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_REFER_TIMEOUT_INMSEC"); }
            }
        }

        /// <summary>
        /// A uint in milliseconds, capped at 120000, which is two minutes. For example, 150000 is
        /// cut to 120000.
        /// </summary>
        public uint SYSTEM_DIALTONE_DURATION_INMSEC
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC)
                {
                    uint effectiveValue = value;
					if (effectiveValue > 120000) { effectiveValue = 120000; }
					if (effectiveValue <      0) { effectiveValue =      0; }
                    if (IsValidSYSTEM_DIALTONE_DURATION_INMSEC(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_DIALTONE_DURATION_INMSEC"); }
            }
        }

        /// <summary>
        /// Limited to 0..3 like the transport codes. For example, 4 is stored as 3 if
        /// IsValidSYSTEM_DTMF_RELAY accepts it.
        /// </summary>
        public byte SYSTEM_DTMF_RELAY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 3) { effectiveValue = 3; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_DTMF_RELAY(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_DTMF_RELAY"); }
            }
        }

        /// <summary>
        /// Limited to 0 or 1, so any nonzero input, such as 5, is stored as 1. This keeps the value
        /// usable as an on/off switch.
        /// </summary>
        public byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 1) { effectiveValue = 1; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE"); }
            }
        }

        /// <summary>
        /// Capped at 262140: 300000 becomes 262140. This member and
        /// SYSTEM_SESSION_TIMER_SESSION_EXPIRES are clamped separately, and these setters do not
        /// compare them with each other.
        /// </summary>
        public uint SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED)
                {
                    uint effectiveValue = value;
					if (effectiveValue > 262140) { effectiveValue = 262140; }
					if (effectiveValue <      0) { effectiveValue =      0; }
                    if (IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED"); }
            }
        }

        /// <summary>
        /// Uses the same 262140 cap as the minimum above. A value of 0 is not raised and goes to
        /// IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES as is.
        /// </summary>
        public uint SYSTEM_SESSION_TIMER_SESSION_EXPIRES
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES)
                {
                    uint effectiveValue = value;
					if (effectiveValue > 262140) { effectiveValue = 262140; }
					if (effectiveValue <      0) { effectiveValue =      0; }
                    if (IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SESSION_TIMER_SESSION_EXPIRES"); }
            }
        }

        /// <summary>
        /// Limited to 0 or 1; any larger byte becomes 1.
        /// </summary>
        public byte SYSTEM_SEND_OLD_HOLD_FORMAT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 1) { effectiveValue = 1; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SEND_OLD_HOLD_FORMAT"); }
            }
        }

        /// <summary>
        /// Another 0-or-1 byte. For example, 255 is stored as 1 if IsValidSYSTEM_ADD_UPDATE_SUPPORT
        /// accepts it.
        /// </summary>
        public byte SYSTEM_ADD_UPDATE_SUPPORT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 1) { effectiveValue = 1; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_ADD_UPDATE_SUPPORT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_ADD_UPDATE_SUPPORT"); }
            }
        }

        /// <summary>
        /// File names are stored as given. The setter itself reads no file; only
        /// IsValidSYSTEM_SDP_FILENAME decides whether the name is kept.
        /// </summary>
        public string SYSTEM_SDP_FILENAME
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME)
                {
                    string effectiveValue = value;
                    if (IsValidSYSTEM_SDP_FILENAME(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_SDP_FILENAME"); }
            }
        }

        /// <summary>
        /// Follows the same rule as the SDP file name: no clamping, and only the IsValid method
        /// decides.
        /// </summary>
        public string SYSTEM_DIGIT_MAP_FILENAME
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME)
                {
                    string effectiveValue = value;
                    if (IsValidSYSTEM_DIGIT_MAP_FILENAME(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_DIGIT_MAP_FILENAME"); }
            }
        }

        /// <summary>
        /// Limited to 0..4: 9 becomes 4 before validation.
        /// </summary>
        public byte SYSTEM_DEBUG_LEVEL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 4) { effectiveValue = 4; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_DEBUG_LEVEL(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_DEBUG_LEVEL"); }
            }
        }

        /// <summary>
        /// The log setters from here to the end share a 0..8 range. For example, 12 is stored as 8
        /// if the matching IsValid method accepts it.
        /// </summary>
        public byte SYSTEM_LOG_SOCKET
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_SOCKET(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_SOCKET"); }
            }
        }

        /// <summary>
        /// Same 0..8 clamp as SYSTEM_LOG_SOCKET, on its own member.
        /// </summary>
        public byte SYSTEM_LOG_THREAD
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_THREAD(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_THREAD = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_THREAD"); }
            }
        }

        /// <summary>
        /// 0..8 again. Values 0 through 8 pass through unchanged.
        /// </summary>
        public byte SYSTEM_LOG_MUTEX
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_MUTEX(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_MUTEX"); }
            }
        }

        /// <summary>
        /// Same range; 200 becomes 8.
        /// </summary>
        public byte SYSTEM_LOG_SEMA4
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_SEMA4(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_SEMA4"); }
            }
        }

        /// <summary>
        /// Same range; each log setting is validated and notified on its own, so changing one does
        /// not touch the others.
        /// </summary>
        public byte SYSTEM_LOG_LOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_LOCK(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_LOCK = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_LOCK"); }
            }
        }

        /// <summary>
        /// Uses the 0..8 clamp and then IsValidSYSTEM_LOG_MEMORY.
        /// </summary>
        public byte SYSTEM_LOG_MEMORY
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_MEMORY(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_MEMORY"); }
            }
        }

        /// <summary>
        /// Same sequence: 9 becomes 8, then validation, then the store.
        /// </summary>
        public byte SYSTEM_LOG_TIMER
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_TIMER(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_TIMER = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_TIMER"); }
            }
        }

        /// <summary>
        /// 0..8; the notification name must stay "SYSTEM_LOG_QUEUE" to match this property.
        /// </summary>
        public byte SYSTEM_LOG_QUEUE
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_QUEUE(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_QUEUE"); }
            }
        }

        /// <summary>
        /// Same clamp and validation sequence as the other log settings.
        /// </summary>
        public byte SYSTEM_LOG_SELECT
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_SELECT(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_SELECT = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_SELECT"); }
            }
        }

        /// <summary>
        /// 0..8 range; a rejected value leaves the old level in place.
        /// </summary>
        public byte SYSTEM_LOG_CLOCK
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_CLOCK(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_CLOCK"); }
            }
        }

        /// <summary>
        /// Same range; 10 is stored as 8 if it passes validation.
        /// </summary>
        public byte SYSTEM_LOG_TIMESTAMP
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_TIMESTAMP(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_TIMESTAMP"); }
            }
        }

        /// <summary>
        /// Last log setting, with the same 0..8 clamp. Its notification, like the others, depends
        /// only on _SendNotification.
        /// </summary>
        public byte SYSTEM_LOG_IPP_UTIL
        {
            get { return _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL; }
            set
            {
                if (value != _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL)
                {
                    byte effectiveValue = value;
					if (effectiveValue > 8) { effectiveValue = 8; }
					if (effectiveValue < 0) { effectiveValue = 0; }
                    if (IsValidSYSTEM_LOG_IPP_UTIL(effectiveValue))
                    {
                        _VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL = effectiveValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SYSTEM_LOG_IPP_UTIL"); }
            }
        }

        #endregion
    }
}
