/*
 * Supplies fixed numeric descriptors for VoIP system settings, plus a routine that puts an
 * instance's settings back to their starting values. Each descriptor is a read-only static
 * property that returns a literal. The descriptors hold no state and need no instance. Each
 * setting listed gets three of them: a parameter number, a maximum parameter size and a property
 * ID. SetDefaultValues is an instance method that assigns one member per line. Because it is
 * virtual, a derived class can replace it.
 */
using System;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// A maximum size of 256 goes with the settings whose defaults in SetDefaultValues are
        /// numbers. The string-valued settings use 270 instead: the DNS servers, the TLS key and
        /// certificates, and the CFG URL, username and password.
        /// </summary>
        public static UInt32 SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_RTP_DSCP_PACKET_TAGGING_PropertyID { get { return 4725; } }
        /// <summary>
        /// From here through SYSTEM_VOIP_CFG_AUTO, parameter numbers run from 91 to 115 in step
        /// with property IDs 4726 to 4750. Each PropertyID therefore equals its ParameterNumber
        /// plus 4635; for example, RTP_RANGE gives 92 + 4635 = 4727.
        /// </summary>
        public static UInt32 SYSTEM_RTP_START_PORT_ParameterNumber { get { return 91; } }
        public static UInt32 SYSTEM_RTP_START_PORT_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_RTP_START_PORT_PropertyID { get { return 4726; } }
        public static UInt32 SYSTEM_RTP_RANGE_ParameterNumber { get { return 92; } }
        public static UInt32 SYSTEM_RTP_RANGE_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_RTP_RANGE_PropertyID { get { return 4727; } }
        public static UInt32 SYSTEM_OBP_ENABLE_ParameterNumber { get { return 93; } }
        public static UInt32 SYSTEM_OBP_ENABLE_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_OBP_ENABLE_PropertyID { get { return 4728; } }
        public static UInt32 SYSTEM_SECONDARY_OBPENABLE_ParameterNumber { get { return 94; } }
        public static UInt32 SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_SECONDARY_OBPENABLE_PropertyID { get { return 4729; } }
        public static UInt32 SYSTEM_ENABLE_SRTP_ParameterNumber { get { return 95; } }
        public static UInt32 SYSTEM_ENABLE_SRTP_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_ENABLE_SRTP_PropertyID { get { return 4730; } }
        public static UInt32 SYSTEM_PRINT_SIP_MESSAGES_ParameterNumber { get { return 96; } }
        public static UInt32 SYSTEM_PRINT_SIP_MESSAGES_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_PRINT_SIP_MESSAGES_PropertyID { get { return 4731; } }
        public static UInt32 SYSTEM_DNSSERVER1_ParameterNumber { get { return 97; } }
        /// <summary>
        /// The four DNS server entries share the 270 limit with the other string settings, and
        /// SetDefaultValues clears each of them to empty text.
        /// </summary>
        public static UInt32 SYSTEM_DNSSERVER1_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_DNSSERVER1_PropertyID { get { return 4732; } }
        public static UInt32 SYSTEM_DNSSERVER2_ParameterNumber { get { return 98; } }
        public static UInt32 SYSTEM_DNSSERVER2_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_DNSSERVER2_PropertyID { get { return 4733; } }
        public static UInt32 SYSTEM_DNSSERVER3_ParameterNumber { get { return 99; } }
        public static UInt32 SYSTEM_DNSSERVER3_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_DNSSERVER3_PropertyID { get { return 4734; } }
        public static UInt32 SYSTEM_DNSSERVER4_ParameterNumber { get { return 100; } }
        public static UInt32 SYSTEM_DNSSERVER4_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_DNSSERVER4_PropertyID { get { return 4735; } }
        /// <summary>
        /// This trio alone has the VoipSettingsSYSTEM_ prefix, yet its numbers (101 and 4736)
        /// continue the same sequence as its neighbours, so the prefix does not mark a separate
        /// range.
        /// </summary>
        public static UInt32 VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE_ParameterNumber { get { return 101; } }
        public static UInt32 VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE_MaxParameterSize { get { return 256; } }
        public static UInt32 VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE_PropertyID { get { return 4736; } }
        public static UInt32 SYSTEM_DNS_TRANSPORT_TYPE_ParameterNumber { get { return 102; } }
        public static UInt32 SYSTEM_DNS_TRANSPORT_TYPE_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_DNS_TRANSPORT_TYPE_PropertyID { get { return 4737; } }
        public static UInt32 SYSTEM_TLS_ENABLE_ParameterNumber { get { return 103; } }
        public static UInt32 SYSTEM_TLS_ENABLE_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_TLS_ENABLE_PropertyID { get { return 4738; } }
        /// <summary>
        /// The private key, the five CA certificates and the local certificate take parameters 104
        /// to 110 and IDs 4739 to 4745, all with the 270 string limit.
        /// </summary>
        public static UInt32 SYSTEM_TLS_PRIVATE_KEY_ParameterNumber { get { return 104; } }
        public static UInt32 SYSTEM_TLS_PRIVATE_KEY_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_PRIVATE_KEY_PropertyID { get { return 4739; } }
        public static UInt32 SYSTEM_TLS_CACERT1_ParameterNumber { get { return 105; } }
        public static UInt32 SYSTEM_TLS_CACERT1_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_CACERT1_PropertyID { get { return 4740; } }
        public static UInt32 SYSTEM_TLS_CACERT2_ParameterNumber { get { return 106; } }
        public static UInt32 SYSTEM_TLS_CACERT2_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_CACERT2_PropertyID { get { return 4741; } }
        public static UInt32 SYSTEM_TLS_CACERT3_ParameterNumber { get { return 107; } }
        public static UInt32 SYSTEM_TLS_CACERT3_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_CACERT3_PropertyID { get { return 4742; } }
        public static UInt32 SYSTEM_TLS_CACERT4_ParameterNumber { get { return 108; } }
        public static UInt32 SYSTEM_TLS_CACERT4_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_CACERT4_PropertyID { get { return 4743; } }
        public static UInt32 SYSTEM_TLS_CACERT5_ParameterNumber { get { return 109; } }
        public static UInt32 SYSTEM_TLS_CACERT5_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_CACERT5_PropertyID { get { return 4744; } }
        public static UInt32 SYSTEM_TLS_LOCAL_CERT_ParameterNumber { get { return 110; } }
        public static UInt32 SYSTEM_TLS_LOCAL_CERT_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_TLS_LOCAL_CERT_PropertyID { get { return 4745; } }
        public static UInt32 SYSTEM_VOIP_CFG_ENABLE_ParameterNumber { get { return 111; } }
        public static UInt32 SYSTEM_VOIP_CFG_ENABLE_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_VOIP_CFG_ENABLE_PropertyID { get { return 4746; } }
        /// <summary>
        /// Within the CFG group, the URL, username and password are strings with the 270 limit,
        /// while the enable and auto entries on either side use 256 and default to 0.
        /// </summary>
        public static UInt32 SYSTEM_VOIP_CFG_URL_ParameterNumber { get { return 112; } }
        public static UInt32 SYSTEM_VOIP_CFG_URL_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_VOIP_CFG_URL_PropertyID { get { return 4747; } }
        public static UInt32 SYSTEM_VOIP_CFG_USERNAME_ParameterNumber { get { return 113; } }
        public static UInt32 SYSTEM_VOIP_CFG_USERNAME_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_VOIP_CFG_USERNAME_PropertyID { get { return 4748; } }
        public static UInt32 SYSTEM_VOIP_CFG_PASSWORD_ParameterNumber { get { return 114; } }
        public static UInt32 SYSTEM_VOIP_CFG_PASSWORD_MaxParameterSize { get { return 270; } }
        public static UInt32 SYSTEM_VOIP_CFG_PASSWORD_PropertyID { get { return 4749; } }
        public static UInt32 SYSTEM_VOIP_CFG_AUTO_ParameterNumber { get { return 115; } }
        public static UInt32 SYSTEM_VOIP_CFG_AUTO_MaxParameterSize { get { return 256; } }
        public static UInt32 SYSTEM_VOIP_CFG_AUTO_PropertyID { get { return 4750; } }
        /// <summary>
        /// ID, RmrLabel and RmrType report 0 for both parameter number and maximum size, which sets
        /// them apart from the numbered settings above. Their property IDs (5480, 65538, 65539)
        /// also lie outside the 4725 to 4750 block.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        
        /// <summary>
        /// Sets starting values by plain assignment. String settings get empty text rather than
        /// null, so a caller reading one of the strings listed here right after this call gets "".
        /// An override in a derived class that does not call this version leaves these assignments
        /// undone.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The stack ports default to 5060 for TCP and UDP and 5061 for TLS, the registered SIP
            // port numbers for plain and TLS transport. The secondary stack and the registrar and
            // proxy ports below reuse 5060 and 5061 in the same way.
            this.SYSTEM_STACK_TCP_PORT = 5060;
            this.SYSTEM_STACK_UDP_PORT = 5060;
            this.SYSTEM_STACK_TLS_PORT = 5061;
            this.SYSTEM_USER_DOMAIN = "";
            this.SYSTEM_SECONDARY_STACK_TCP_PORT = 5060;
            this.SYSTEM_SECONDARY_STACK_UDP_PORT = 5060;
            this.SYSTEM_SECONDARY_STACK_TLS_PORT = 5061;
            this.SYSTEM_SECONDARY_USER_DOMAIN = "";
            this.SYSTEM_REGISTRAR_ADDRESS = "";
            this.SYSTEM_REGISTRAR_PORT = 5060;
            this.SYSTEM_OUTBOUND_PROXY_ADDRESS = "";
            this.SYSTEM_OUTBOUND_PROXY_PORT = 5060;
            // The primary and secondary transport types start from the same code, so the two
            // stacks begin configured alike.
            this.SYSTEM_TRANSPORT_TYPE = 0;
            this.SYSTEM_SECONDARY_TRANSPORT_TYPE = 0;
            // Each unit comes from the name: 3600 seconds is one hour, 2000 milliseconds is two
            // seconds and 60000 milliseconds is one minute.
            this.SYSTEM_REGISTRATION_EXPIRE_INSEC = 3600;
            this.SYSTEM_REFER_TIMEOUT_INMSEC = 2000;
            this.SYSTEM_DIALTONE_DURATION_INMSEC = 60000;
            // DTMF relay starts at 3, while the other mode-style settings in this method start at
            // 0.
            this.SYSTEM_DTMF_RELAY = 3;
            // All three session timer values, along with the hold-format and update-support flags,
            // start at 0.
            this.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = 0;
            this.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = 0;
            this.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = 0;
            this.SYSTEM_SEND_OLD_HOLD_FORMAT = 0;
            this.SYSTEM_ADD_UPDATE_SUPPORT = 0;
            // The SDP and digit map file names start empty, so no file is named until one is set.
            this.SYSTEM_SDP_FILENAME = "";
            this.SYSTEM_DIGIT_MAP_FILENAME = "";
            // The debug level and every logging flag from here through SYSTEM_LOG_RVSIP_ADS start
            // at 0, so a newly reset object has all of them cleared.
            this.SYSTEM_DEBUG_LEVEL = 0;
            this.SYSTEM_LOG_SOCKET = 0;
            this.SYSTEM_LOG_THREAD = 0;
            this.SYSTEM_LOG_MUTEX = 0;
            this.SYSTEM_LOG_SEMA4 = 0;
            this.SYSTEM_LOG_LOCK = 0;
            this.SYSTEM_LOG_MEMORY = 0;
            this.SYSTEM_LOG_TIMER = 0;
            this.SYSTEM_LOG_QUEUE = 0;
            this.SYSTEM_LOG_SELECT = 0;
            this.SYSTEM_LOG_CLOCK = 0;
            this.SYSTEM_LOG_TIMESTAMP = 0;
            this.SYSTEM_LOG_IPP_UTIL = 0;
            this.SYSTEM_LOG_IPP_USERAPP = 0;
            this.SYSTEM_LOG_IPP_CALLCON = 0;
            this.SYSTEM_LOG_IPP_MDM = 0;
            this.SYSTEM_LOG_IPP_MDMCONT = 0;
            this.SYSTEM_LOG_IPP_SIPCONT = 0;
            this.SYSTEM_LOG_RPOOL = 0;
            this.SYSTEM_LOG_RA = 0;
            this.SYSTEM_LOG_RVSIP_CALL = 0;
            this.SYSTEM_LOG_RVSIP_TRANSACTION = 0;
            this.SYSTEM_LOG_RVSIP_MESSAGE = 0;
            this.SYSTEM_LOG_RVSIP_TRANSPORT = 0;
            this.SYSTEM_LOG_RVSIP_PARSER = 0;
            this.SYSTEM_LOG_RVSIP_STACK = 0;
            this.SYSTEM_LOG_RVSIP_MSGBUILDER = 0;
            this.SYSTEM_LOG_RVSIP_AUTHENTICATOR = 0;
            this.SYSTEM_LOG_RVSIP_REGCLIENT = 0;
            this.SYSTEM_LOG_RVSIP_SUBSCRIPTION = 0;
            this.SYSTEM_LOG_RVSIP_COMPARTMENT = 0;
            this.SYSTEM_LOG_RVSIP_TRANSMITTER = 0;
            this.SYSTEM_LOG_RVSIP_ADS_RLIST = 0;
            this.SYSTEM_LOG_RVSIP_ADS_RA = 0;
            this.SYSTEM_LOG_RVSIP_ADS_RPOOL = 0;
            this.SYSTEM_LOG_RVSIP_ADS_HASH = 0;
            this.SYSTEM_LOG_RVSIP_ADS_PQUEUE = 0;
            this.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = 0;
            this.SYSTEM_LOG_RVSIP_CORE_MUTEX = 0;
            this.SYSTEM_LOG_RVSIP_CORE_LOCK = 0;
            this.SYSTEM_LOG_RVSIP_CORE_MEMORY = 0;
            this.SYSTEM_LOG_RVSIP_CORE_THREAD = 0;
            this.SYSTEM_LOG_RVSIP_CORE_QUEUE = 0;
            this.SYSTEM_LOG_RVSIP_CORE_TIMER = 0;
            this.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = 0;
            this.SYSTEM_LOG_RVSIP_CORE_CLOCK = 0;
            this.SYSTEM_LOG_RVSIP_CORE_TM = 0;
            this.SYSTEM_LOG_RVSIP_CORE_SOCKET = 0;
            this.SYSTEM_LOG_RVSIP_CORE_PORTRANGE = 0;
            this.SYSTEM_LOG_RVSIP_CORE_SELECT = 0;
            this.SYSTEM_LOG_RVSIP_CORE_HOST = 0;
            this.SYSTEM_LOG_RVSIP_CORE_TLS = 0;
            this.SYSTEM_LOG_RVSIP_CORE_ARES = 0;
            this.SYSTEM_LOG_RVSIP_CORE = 0;
            this.SYSTEM_LOG_RVSIP_ADS = 0;
            // The secondary registrar and outbound proxy repeat the primary defaults: an empty
            // address and port 5060.
            this.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = "";
            this.SYSTEM_SECONDARY_REGISTRAR_PORT = 5060;
            this.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = "";
            this.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = 5060;
            // The digit map timers carry no unit in their names. As plain numbers, the long timer
            // (50) is five times the short one (10), and the start timeout is 1500.
            this.SYSTEM_DIGIT_MAP_SHORT_TIMER = 10;
            this.SYSTEM_DIGIT_MAP_LONGTIMER = 50;
            this.SYSTEM_DIGIT_MAP_START_TIMEOUT = 1500;
            // SYSTEM_SECONDARY_ENABLE starts at 0, as do both DSCP tagging values and the OBP,
            // SRTP, TLS and CFG enable flags further down.
            this.SYSTEM_SECONDARY_ENABLE = 0;
            this.SYSTEM_SIP_DSCP_PACKET_TAGGING = 0;
            this.SYSTEM_RTP_DSCP_PACKET_TAGGING = 0;
            // RTP_START_PORT and RTP_RANGE are parameters 91 and 92 in the descriptor list; they
            // start at 30000 and 200.
            this.SYSTEM_RTP_START_PORT = 30000;
            this.SYSTEM_RTP_RANGE = 200;
            this.SYSTEM_OBP_ENABLE = 0;
            this.SYSTEM_SECONDARY_OBPENABLE = 0;
            this.SYSTEM_ENABLE_SRTP = 0;
            this.SYSTEM_PRINT_SIP_MESSAGES = 0;
            // The DNS servers, the TLS key and certificates, and the CFG URL, username and
            // password all start as empty text. These are exactly the entries given the 270 size
            // limit in the descriptors.
            this.SYSTEM_DNSSERVER1 = "";
            this.SYSTEM_DNSSERVER2 = "";
            this.SYSTEM_DNSSERVER3 = "";
            this.SYSTEM_DNSSERVER4 = "";
            // The address type and the DNS transport type both start from code 0.
            this.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE = 0;
            this.SYSTEM_DNS_TRANSPORT_TYPE = 0;
            this.SYSTEM_TLS_ENABLE = 0;
            this.SYSTEM_TLS_PRIVATE_KEY = "";
            this.SYSTEM_TLS_CACERT1 = "";
            this.SYSTEM_TLS_CACERT2 = "";
            this.SYSTEM_TLS_CACERT3 = "";
            this.SYSTEM_TLS_CACERT4 = "";
            this.SYSTEM_TLS_CACERT5 = "";
            this.SYSTEM_TLS_LOCAL_CERT = "";
            this.SYSTEM_VOIP_CFG_ENABLE = 0;
            this.SYSTEM_VOIP_CFG_URL = "";
            this.SYSTEM_VOIP_CFG_USERNAME = "";
            this.SYSTEM_VOIP_CFG_PASSWORD = "";
            this.SYSTEM_VOIP_CFG_AUTO = 0;
            // ID starts at 0 and both Rmr strings start as empty text; these are the same three
            // entries whose descriptors report 0 for parameter number and size.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
    }
}
