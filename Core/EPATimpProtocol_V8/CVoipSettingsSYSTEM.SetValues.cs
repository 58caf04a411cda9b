/*
 * Copies the settings held by another CVoipSettingsSYSTEM instance onto this one, member by
 * member, in one fixed sequence of assignments. The source is only read and the target only
 * written; the method returns nothing and creates no new object. Identity members ID, RmrLabel and
 * RmrType are copied last, so afterwards the target carries the source's identity as well as its
 * settings. Any member not named in the list keeps the target's previous value.
 */
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// The argument must not be null: reading its first member throws NullReferenceException
        /// before any assignment runs, so a null source leaves the target unchanged. Passing the
        /// target itself makes every assignment write back the value it already holds. If an
        /// assignment throws partway through, the members before it stay updated and the later ones
        /// keep their old values, because nothing is rolled back.
        /// </summary>
        public void SetValues(CVoipSettingsSYSTEM voipsettingssystem)
        {
            // The primary TCP, UDP and TLS ports and user domain come first. The SECONDARY group
            // of the same four members follows and is copied independently, so neither group is
            // derived from the other.
            SYSTEM_STACK_TCP_PORT = voipsettingssystem.SYSTEM_STACK_TCP_PORT;
            SYSTEM_STACK_UDP_PORT = voipsettingssystem.SYSTEM_STACK_UDP_PORT;
            SYSTEM_STACK_TLS_PORT = voipsettingssystem.SYSTEM_STACK_TLS_PORT;
            SYSTEM_USER_DOMAIN = voipsettingssystem.SYSTEM_USER_DOMAIN;
            SYSTEM_SECONDARY_STACK_TCP_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_TCP_PORT;
            SYSTEM_SECONDARY_STACK_UDP_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_UDP_PORT;
            SYSTEM_SECONDARY_STACK_TLS_PORT = voipsettingssystem.SYSTEM_SECONDARY_STACK_TLS_PORT;
            SYSTEM_SECONDARY_USER_DOMAIN = voipsettingssystem.SYSTEM_SECONDARY_USER_DOMAIN;
            // Registrar and outbound proxy addresses are copied together with their ports, so each
            // address and port pair on the target matches the source after the call.
            SYSTEM_REGISTRAR_ADDRESS = voipsettingssystem.SYSTEM_REGISTRAR_ADDRESS;
            SYSTEM_REGISTRAR_PORT = voipsettingssystem.SYSTEM_REGISTRAR_PORT;
            SYSTEM_OUTBOUND_PROXY_ADDRESS = voipsettingssystem.SYSTEM_OUTBOUND_PROXY_ADDRESS;
            SYSTEM_OUTBOUND_PROXY_PORT = voipsettingssystem.SYSTEM_OUTBOUND_PROXY_PORT;
            // The primary and secondary transport types are copied here, apart from the ports
            // above; the method does not compare a transport type with the ports it belongs to.
            SYSTEM_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_TRANSPORT_TYPE;
            SYSTEM_SECONDARY_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_SECONDARY_TRANSPORT_TYPE;
            // The timing values are copied exactly as held. The INSEC and INMSEC units in the
            // names are not converted, and no range is checked, so a value that is out of range on
            // the source is also out of range here.
            SYSTEM_REGISTRATION_EXPIRE_INSEC = voipsettingssystem.SYSTEM_REGISTRATION_EXPIRE_INSEC;
            SYSTEM_REFER_TIMEOUT_INMSEC = voipsettingssystem.SYSTEM_REFER_TIMEOUT_INMSEC;
            SYSTEM_DIALTONE_DURATION_INMSEC = voipsettingssystem.SYSTEM_DIALTONE_DURATION_INMSEC;
            // The DTMF, session-timer, hold-format and update-support members, and the two file
            // names, are copied as plain values with no lookup of the named files.
            SYSTEM_DTMF_RELAY = voipsettingssystem.SYSTEM_DTMF_RELAY;
            SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = voipsettingssystem.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;
            SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = voipsettingssystem.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED;
            SYSTEM_SESSION_TIMER_SESSION_EXPIRES = voipsettingssystem.SYSTEM_SESSION_TIMER_SESSION_EXPIRES;
            SYSTEM_SEND_OLD_HOLD_FORMAT = voipsettingssystem.SYSTEM_SEND_OLD_HOLD_FORMAT;
            SYSTEM_ADD_UPDATE_SUPPORT = voipsettingssystem.SYSTEM_ADD_UPDATE_SUPPORT;
            SYSTEM_SDP_FILENAME = voipsettingssystem.SYSTEM_SDP_FILENAME;
            SYSTEM_DIGIT_MAP_FILENAME = voipsettingssystem.SYSTEM_DIGIT_MAP_FILENAME;
            // The debug level and the long run of SYSTEM_LOG_ members are copied by explicit
            // assignments rather than a loop or collection. A new log member therefore needs its
            // own line in this list, or SetValues will not copy it.
            SYSTEM_DEBUG_LEVEL = voipsettingssystem.SYSTEM_DEBUG_LEVEL;
            SYSTEM_LOG_SOCKET = voipsettingssystem.SYSTEM_LOG_SOCKET;
            SYSTEM_LOG_THREAD = voipsettingssystem.SYSTEM_LOG_THREAD;
            SYSTEM_LOG_MUTEX = voipsettingssystem.SYSTEM_LOG_MUTEX;
            SYSTEM_LOG_SEMA4 = voipsettingssystem.SYSTEM_LOG_SEMA4;
            SYSTEM_LOG_LOCK = voipsettingssystem.SYSTEM_LOG_LOCK;
            SYSTEM_LOG_MEMORY = voipsettingssystem.SYSTEM_LOG_MEMORY;
            SYSTEM_LOG_TIMER = voipsettingssystem.SYSTEM_LOG_TIMER;
            SYSTEM_LOG_QUEUE = voipsettingssystem.SYSTEM_LOG_QUEUE;
            SYSTEM_LOG_SELECT = voipsettingssystem.SYSTEM_LOG_SELECT;
            SYSTEM_LOG_CLOCK = voipsettingssystem.SYSTEM_LOG_CLOCK;
            SYSTEM_LOG_TIMESTAMP = voipsettingssystem.SYSTEM_LOG_TIMESTAMP;
            SYSTEM_LOG_IPP_UTIL = voipsettingssystem.SYSTEM_LOG_IPP_UTIL;
            SYSTEM_LOG_IPP_USERAPP = voipsettingssystem.SYSTEM_LOG_IPP_USERAPP;
            SYSTEM_LOG_IPP_CALLCON = voipsettingssystem.SYSTEM_LOG_IPP_CALLCON;
            SYSTEM_LOG_IPP_MDM = voipsettingssystem.SYSTEM_LOG_IPP_MDM;
            SYSTEM_LOG_IPP_MDMCONT = voipsettingssystem.SYSTEM_LOG_IPP_MDMCONT;
            SYSTEM_LOG_IPP_SIPCONT = voipsettingssystem.SYSTEM_LOG_IPP_SIPCONT;
            SYSTEM_LOG_RPOOL = voipsettingssystem.SYSTEM_LOG_RPOOL;
            SYSTEM_LOG_RA = voipsettingssystem.SYSTEM_LOG_RA;
            SYSTEM_LOG_RVSIP_CALL = voipsettingssystem.SYSTEM_LOG_RVSIP_CALL;
            SYSTEM_LOG_RVSIP_TRANSACTION = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSACTION;
            SYSTEM_LOG_RVSIP_MESSAGE = voipsettingssystem.SYSTEM_LOG_RVSIP_MESSAGE;
            SYSTEM_LOG_RVSIP_TRANSPORT = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSPORT;
            SYSTEM_LOG_RVSIP_PARSER = voipsettingssystem.SYSTEM_LOG_RVSIP_PARSER;
            SYSTEM_LOG_RVSIP_STACK = voipsettingssystem.SYSTEM_LOG_RVSIP_STACK;
            SYSTEM_LOG_RVSIP_MSGBUILDER = voipsettingssystem.SYSTEM_LOG_RVSIP_MSGBUILDER;
            SYSTEM_LOG_RVSIP_AUTHENTICATOR = voipsettingssystem.SYSTEM_LOG_RVSIP_AUTHENTICATOR;
            SYSTEM_LOG_RVSIP_REGCLIENT = voipsettingssystem.SYSTEM_LOG_RVSIP_REGCLIENT;
            SYSTEM_LOG_RVSIP_SUBSCRIPTION = voipsettingssystem.SYSTEM_LOG_RVSIP_SUBSCRIPTION;
            SYSTEM_LOG_RVSIP_COMPARTMENT = voipsettingssystem.SYSTEM_LOG_RVSIP_COMPARTMENT;
            SYSTEM_LOG_RVSIP_TRANSMITTER = voipsettingssystem.SYSTEM_LOG_RVSIP_TRANSMITTER;
            SYSTEM_LOG_RVSIP_ADS_RLIST = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RLIST;
            SYSTEM_LOG_RVSIP_ADS_RA = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RA;
            SYSTEM_LOG_RVSIP_ADS_RPOOL = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_RPOOL;
            SYSTEM_LOG_RVSIP_ADS_HASH = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_HASH;
            SYSTEM_LOG_RVSIP_ADS_PQUEUE = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS_PQUEUE;
            SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
            SYSTEM_LOG_RVSIP_CORE_MUTEX = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_MUTEX;
            SYSTEM_LOG_RVSIP_CORE_LOCK = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_LOCK;
            SYSTEM_LOG_RVSIP_CORE_MEMORY = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_MEMORY;
            SYSTEM_LOG_RVSIP_CORE_THREAD = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_THREAD;
            SYSTEM_LOG_RVSIP_CORE_QUEUE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_QUEUE;
            SYSTEM_LOG_RVSIP_CORE_TIMER = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TIMER;
            SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
            SYSTEM_LOG_RVSIP_CORE_CLOCK = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_CLOCK;
            SYSTEM_LOG_RVSIP_CORE_TM = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TM;
            SYSTEM_LOG_RVSIP_CORE_SOCKET = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SOCKET;
            SYSTEM_LOG_RVSIP_CORE_PORTRANGE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
            SYSTEM_LOG_RVSIP_CORE_SELECT = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_SELECT;
            SYSTEM_LOG_RVSIP_CORE_HOST = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_HOST;
            SYSTEM_LOG_RVSIP_CORE_TLS = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_TLS;
            SYSTEM_LOG_RVSIP_CORE_ARES = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE_ARES;
            SYSTEM_LOG_RVSIP_CORE = voipsettingssystem.SYSTEM_LOG_RVSIP_CORE;
            SYSTEM_LOG_RVSIP_ADS = voipsettingssystem.SYSTEM_LOG_RVSIP_ADS;
            // Each assignment reads only from the source. Placing the secondary registrar and
            // proxy members here, away from their primary counterparts, has no effect on the
            // values that are read.
            SYSTEM_SECONDARY_REGISTRAR_ADDRESS = voipsettingssystem.SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            SYSTEM_SECONDARY_REGISTRAR_PORT = voipsettingssystem.SYSTEM_SECONDARY_REGISTRAR_PORT;
            SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = voipsettingssystem.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = voipsettingssystem.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
            // The three digit-map timer values are copied unchanged, with no check on how the
            // short, long and start values relate to each other.
            SYSTEM_DIGIT_MAP_SHORT_TIMER = voipsettingssystem.SYSTEM_DIGIT_MAP_SHORT_TIMER;
            SYSTEM_DIGIT_MAP_LONGTIMER = voipsettingssystem.SYSTEM_DIGIT_MAP_LONGTIMER;
            SYSTEM_DIGIT_MAP_START_TIMEOUT = voipsettingssystem.SYSTEM_DIGIT_MAP_START_TIMEOUT;
            // The enable flags are copied as values without reference to the addresses set above,
            // so a group whose flag is off still receives its addresses and ports.
            SYSTEM_SECONDARY_ENABLE = voipsettingssystem.SYSTEM_SECONDARY_ENABLE;
            SYSTEM_SIP_DSCP_PACKET_TAGGING = voipsettingssystem.SYSTEM_SIP_DSCP_PACKET_TAGGING;
            SYSTEM_RTP_DSCP_PACKET_TAGGING = voipsettingssystem.SYSTEM_RTP_DSCP_PACKET_TAGGING;
            // The start port and the range are copied separately. The method never checks that the
            // start plus the range stays within any port limit.
            SYSTEM_RTP_START_PORT = voipsettingssystem.SYSTEM_RTP_START_PORT;
            SYSTEM_RTP_RANGE = voipsettingssystem.SYSTEM_RTP_RANGE;
            SYSTEM_OBP_ENABLE = voipsettingssystem.SYSTEM_OBP_ENABLE;
            SYSTEM_SECONDARY_OBPENABLE = voipsettingssystem.SYSTEM_SECONDARY_OBPENABLE;
            SYSTEM_ENABLE_SRTP = voipsettingssystem.SYSTEM_ENABLE_SRTP;
            SYSTEM_PRINT_SIP_MESSAGES = voipsettingssystem.SYSTEM_PRINT_SIP_MESSAGES;

            // Four DNS server members and the DNS transport type are copied here. The address-type
            // member sits between them and keeps its different VoipSettingsSYSTEM_ prefix as it
            // stands.
            SYSTEM_DNSSERVER1 = voipsettingssystem.SYSTEM_DNSSERVER1;
            SYSTEM_DNSSERVER2 = voipsettingssystem.SYSTEM_DNSSERVER2;
            SYSTEM_DNSSERVER3 = voipsettingssystem.SYSTEM_DNSSERVER3;
            SYSTEM_DNSSERVER4 = voipsettingssystem.SYSTEM_DNSSERVER4;
            VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE = voipsettingssystem.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE;
            SYSTEM_DNS_TRANSPORT_TYPE = voipsettingssystem.SYSTEM_DNS_TRANSPORT_TYPE;
            // The TLS enable flag, private key, five CA certificate members and local certificate
            // are copied as whatever the source holds. Nothing is parsed, validated or
            // transformed.
            SYSTEM_TLS_ENABLE = voipsettingssystem.SYSTEM_TLS_ENABLE;
            SYSTEM_TLS_PRIVATE_KEY = voipsettingssystem.SYSTEM_TLS_PRIVATE_KEY;
            SYSTEM_TLS_CACERT1 = voipsettingssystem.SYSTEM_TLS_CACERT1;
            SYSTEM_TLS_CACERT2 = voipsettingssystem.SYSTEM_TLS_CACERT2;
            SYSTEM_TLS_CACERT3 = voipsettingssystem.SYSTEM_TLS_CACERT3;
            SYSTEM_TLS_CACERT4 = voipsettingssystem.SYSTEM_TLS_CACERT4;
            SYSTEM_TLS_CACERT5 = voipsettingssystem.SYSTEM_TLS_CACERT5;
            SYSTEM_TLS_LOCAL_CERT = voipsettingssystem.SYSTEM_TLS_LOCAL_CERT;
            // The configuration enable flag, URL, username, password and auto members are copied
            // verbatim like every other member above.
            SYSTEM_VOIP_CFG_ENABLE = voipsettingssystem.SYSTEM_VOIP_CFG_ENABLE;
            SYSTEM_VOIP_CFG_URL = voipsettingssystem.SYSTEM_VOIP_CFG_URL;
            SYSTEM_VOIP_CFG_USERNAME = voipsettingssystem.SYSTEM_VOIP_CFG_USERNAME;
            SYSTEM_VOIP_CFG_PASSWORD = voipsettingssystem.SYSTEM_VOIP_CFG_PASSWORD;
            SYSTEM_VOIP_CFG_AUTO = voipsettingssystem.SYSTEM_VOIP_CFG_AUTO;

            // ID, RmrLabel and RmrType are copied as well. After the call the target matches the
            // source in every listed member, including these identity values.
            ID = voipsettingssystem.ID;
            RmrLabel = voipsettingssystem.RmrLabel;
            RmrType = voipsettingssystem.RmrType;
       }
    }
}
