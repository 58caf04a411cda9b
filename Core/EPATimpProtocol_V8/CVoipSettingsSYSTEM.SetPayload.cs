/*
 * Fills a settings object from one fixed-layout text payload and provides range checks for the
 * values it holds. SetEPACommandPayload moves a single cursor, index, through the payload from
 * start to end. It reads numeric fields through C1Packet.ConvertStringToNumber and text fields as
 * fixed-width NUL-padded slots of 256 or 270 characters, assigning each to a property in a fixed
 * order. Each field's position depends on the widths of all fields before it, so the order of the
 * assignments is the payload layout. The IsValid methods are separate predicates, each testing one
 * candidate value against an inclusive range or a null and length limit, and the parser does not
 * call them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Parses the payload in sequence with no header or field count, so each read starts where
        /// the previous one ended and the caller must pass a payload that begins at the first
        /// field. A payload that is too short makes Substring throw ArgumentOutOfRangeException
        /// partway through, after earlier properties have already been assigned, which can leave
        /// the object partly updated. Numeric values go through Convert.ToByte, ToUInt16 or
        /// ToUInt32, which throw on a value that does not fit the target type rather than
        /// truncating it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is the shared read cursor. It is passed by ref so each numeric read can move
            // it past the characters it consumed. Substring does not move it, so every text field
            // is followed by an explicit step equal to its slot width.
            int index = 0;


            // Each numeric read gets the shared cursor and its own _MaxParameterSize constant.
            // Convert.ToUInt16 narrows the result to 0 through 65535, so a larger port value
            // throws here instead of being stored.
            SYSTEM_STACK_TCP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_STACK_TCP_PORT_MaxParameterSize));
            SYSTEM_STACK_UDP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_STACK_UDP_PORT_MaxParameterSize));
            SYSTEM_STACK_TLS_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_STACK_TLS_PORT_MaxParameterSize));
            // Text fields occupy a fixed 256-character slot padded with NUL characters. Trim('\0')
            // strips padding from both ends, so a slot holding "abc" followed by 253 NULs yields
            // "abc" and an all-NUL slot yields an empty string. Only NUL is trimmed, so spaces
            // survive.
            SYSTEM_USER_DOMAIN = payload.Substring(index, 256).Trim('\0');
            // The step must equal the width passed to Substring. With index at n, the domain spans
            // n to n+255 and the secondary TCP port starts at n+256; any mismatch would misread
            // every field after it.
            index = index + 256;
            // The secondary stack repeats the primary layout: three port reads followed by a
            // 256-character domain slot.
            SYSTEM_SECONDARY_STACK_TCP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize));
            SYSTEM_SECONDARY_STACK_UDP_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize));
            SYSTEM_SECONDARY_STACK_TLS_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_STACK_TLS_PORT_MaxParameterSize));
            SYSTEM_SECONDARY_USER_DOMAIN = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            // Registrar and outbound proxy each pair a 256-character address slot with a numeric
            // port read straight after it. The port's position therefore depends on the address
            // slot step above it.
            SYSTEM_REGISTRAR_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            SYSTEM_REGISTRAR_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_REGISTRAR_PORT_MaxParameterSize));
            SYSTEM_OUTBOUND_PROXY_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            SYSTEM_OUTBOUND_PROXY_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize));
            // Values are stored exactly as parsed. Range checks such as the 0 to 3 limit for
            // transport types live in the separate IsValid predicates further down.
            SYSTEM_TRANSPORT_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_TRANSPORT_TYPE_MaxParameterSize));
            SYSTEM_SECONDARY_TRANSPORT_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize));
            SYSTEM_REGISTRATION_EXPIRE_INSEC = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize));
            SYSTEM_REFER_TIMEOUT_INMSEC = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize));
            // Dial tone duration and the two session timer values are UInt32. The IsValid methods
            // accept them up to 120000 and 262140, which would not fit a UInt16, whose maximum is
            // 65535.
            SYSTEM_DIALTONE_DURATION_INMSEC = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize));
            SYSTEM_DTMF_RELAY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DTMF_RELAY_MaxParameterSize));
            SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize));
            SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize));
            SYSTEM_SESSION_TIMER_SESSION_EXPIRES = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize));
            SYSTEM_SEND_OLD_HOLD_FORMAT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize));
            SYSTEM_ADD_UPDATE_SUPPORT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize));
            // SDP and digit map file names are two consecutive 256-character slots, so together
            // they advance the cursor by 512.
            SYSTEM_SDP_FILENAME = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            SYSTEM_DIGIT_MAP_FILENAME = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            // From here a long run of one-byte debug and log flags is read back to back with no
            // text slots in between, so their relative order alone fixes each flag's position.
            SYSTEM_DEBUG_LEVEL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DEBUG_LEVEL_MaxParameterSize));
            SYSTEM_LOG_SOCKET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_SOCKET_MaxParameterSize));
            SYSTEM_LOG_THREAD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_THREAD_MaxParameterSize));
            SYSTEM_LOG_MUTEX = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_MUTEX_MaxParameterSize));
            SYSTEM_LOG_SEMA4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_SEMA4_MaxParameterSize));
            SYSTEM_LOG_LOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_LOCK_MaxParameterSize));
            SYSTEM_LOG_MEMORY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_MEMORY_MaxParameterSize));
            SYSTEM_LOG_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_TIMER_MaxParameterSize));
            SYSTEM_LOG_QUEUE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_QUEUE_MaxParameterSize));
            SYSTEM_LOG_SELECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_SELECT_MaxParameterSize));
            SYSTEM_LOG_CLOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_CLOCK_MaxParameterSize));
            SYSTEM_LOG_TIMESTAMP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_TIMESTAMP_MaxParameterSize));
            SYSTEM_LOG_IPP_UTIL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_UTIL_MaxParameterSize));
            SYSTEM_LOG_IPP_USERAPP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_USERAPP_MaxParameterSize));
            SYSTEM_LOG_IPP_CALLCON = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_CALLCON_MaxParameterSize));
            SYSTEM_LOG_IPP_MDM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_MDM_MaxParameterSize));
            SYSTEM_LOG_IPP_MDMCONT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize));
            SYSTEM_LOG_IPP_SIPCONT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize));
            SYSTEM_LOG_RPOOL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RPOOL_MaxParameterSize));
            SYSTEM_LOG_RA = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RA_MaxParameterSize));
            // The RVSIP log flags continue the same byte run. Inserting or removing one shifts
            // every flag after it and also the secondary registrar slot that follows the run.
            SYSTEM_LOG_RVSIP_CALL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CALL_MaxParameterSize));
            SYSTEM_LOG_RVSIP_TRANSACTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize));
            SYSTEM_LOG_RVSIP_MESSAGE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize));
            SYSTEM_LOG_RVSIP_TRANSPORT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize));
            SYSTEM_LOG_RVSIP_PARSER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize));
            SYSTEM_LOG_RVSIP_STACK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_STACK_MaxParameterSize));
            SYSTEM_LOG_RVSIP_MSGBUILDER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize));
            SYSTEM_LOG_RVSIP_AUTHENTICATOR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize));
            SYSTEM_LOG_RVSIP_REGCLIENT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize));
            SYSTEM_LOG_RVSIP_SUBSCRIPTION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize));
            SYSTEM_LOG_RVSIP_COMPARTMENT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize));
            SYSTEM_LOG_RVSIP_TRANSMITTER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize));
            SYSTEM_LOG_RVSIP_ADS_RLIST = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize));
            SYSTEM_LOG_RVSIP_ADS_RA = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize));
            SYSTEM_LOG_RVSIP_ADS_RPOOL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize));
            SYSTEM_LOG_RVSIP_ADS_HASH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize));
            SYSTEM_LOG_RVSIP_ADS_PQUEUE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_SEMAPHONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_MUTEX = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_LOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_MEMORY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_THREAD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_QUEUE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_TIMESTAMP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_CLOCK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_TM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_SOCKET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_PORTRANGE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_SELECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_HOST = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_TLS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE_ARES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize));
            SYSTEM_LOG_RVSIP_CORE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_CORE_MaxParameterSize));
            SYSTEM_LOG_RVSIP_ADS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_LOG_RVSIP_ADS_MaxParameterSize));
            // Secondary registrar and secondary outbound proxy follow the same
            // address-slot-then-port pattern as the primary pair, again with 256-character slots.
            SYSTEM_SECONDARY_REGISTRAR_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            SYSTEM_SECONDARY_REGISTRAR_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize));
            SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = payload.Substring(index, 256).Trim('\0');
            index = index + 256;
            SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize));
            // The short and long digit map timers are read as bytes while the start timeout is a
            // UInt16, so a short or long timer above 255 makes Convert.ToByte throw.
            SYSTEM_DIGIT_MAP_SHORT_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize));
            SYSTEM_DIGIT_MAP_LONGTIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize));
            SYSTEM_DIGIT_MAP_START_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize));
            SYSTEM_SECONDARY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_ENABLE_MaxParameterSize));
            SYSTEM_SIP_DSCP_PACKET_TAGGING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize));
            SYSTEM_RTP_DSCP_PACKET_TAGGING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize));
            SYSTEM_RTP_START_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_START_PORT_MaxParameterSize));
            SYSTEM_RTP_RANGE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_RTP_RANGE_MaxParameterSize));
            SYSTEM_OBP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_OBP_ENABLE_MaxParameterSize));
            SYSTEM_SECONDARY_OBPENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize));
            SYSTEM_ENABLE_SRTP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_ENABLE_SRTP_MaxParameterSize));
            SYSTEM_PRINT_SIP_MESSAGES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_PRINT_SIP_MESSAGES_MaxParameterSize));
            // DNS server entries switch to a wider 270-character slot, and the four consecutive
            // slots advance the cursor by 1080 in total. Stepping by 256 here would leave the
            // cursor 14 characters short after each entry and misalign everything after the first.
            SYSTEM_DNSSERVER1 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_DNSSERVER2 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_DNSSERVER3 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_DNSSERVER4 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            // IP address type, DNS transport type and TLS enable are three byte reads that sit
            // between the DNS block and the TLS block.
            VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE_MaxParameterSize));
            SYSTEM_DNS_TRANSPORT_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_DNS_TRANSPORT_TYPE_MaxParameterSize));
            SYSTEM_TLS_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_TLS_ENABLE_MaxParameterSize));
            // The TLS block is seven 270-character slots: private key, five CA certificates and
            // local certificate, moving the cursor 1890 characters in all. Each slot's text is
            // kept as carried, with only NUL padding removed.
            SYSTEM_TLS_PRIVATE_KEY = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_TLS_CACERT1 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_TLS_CACERT2 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_TLS_CACERT3 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_TLS_CACERT4 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_TLS_CACERT5 = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_TLS_LOCAL_CERT = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            // The configuration enable byte precedes three 270-character slots for URL, user name
            // and password, 810 characters together. The final auto byte then closes the sequence.
            SYSTEM_VOIP_CFG_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_VOIP_CFG_ENABLE_MaxParameterSize));
            SYSTEM_VOIP_CFG_URL = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_VOIP_CFG_USERNAME = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            SYSTEM_VOIP_CFG_PASSWORD = payload.Substring(index, 270).Trim('\0');
            index = index + 270;
            // This is the last read, and any characters beyond the cursor after it are ignored.
            SYSTEM_VOIP_CFG_AUTO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, SYSTEM_VOIP_CFG_AUTO_MaxParameterSize));
        }
        /// <summary>
        /// Stores the caller's choice in _SendNotification. A call with no argument sets the flag
        /// to true because of the default parameter value. The method is virtual, so a derived
        /// class can replace it.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }

        //System Stack TCP Port Validation code
        protected bool IsValidSYSTEM_STACK_TCP_PORT(System.UInt16 system_stack_tcp_port)
        {
            // ret starts true and is cleared only by a failing test, so a value that passes the
            // range check is accepted.
            bool ret=true;

            // Accepts 1025 through 65535 inclusive. A UInt16 cannot exceed 65535, so only 0
            // through 1024 are rejected: 1024 returns false, and 1025 and 5060 return true. With a
            // step of 1, (5060 - 1025) % 1 is 0, so any value inside the range also passes the
            // step test below.
            if (system_stack_tcp_port < 1025 || system_stack_tcp_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_stack_tcp_port - 1025) % 1) != 0 && (system_stack_tcp_port != 65535))
                ret = false;

            // Returns the outcome without throwing, leaving the caller to decide what to do with a
            // rejected value.
            return ret;
        }
        //System Stack UDP Port Validation code
        protected bool IsValidSYSTEM_STACK_UDP_PORT(System.UInt16 system_stack_udp_port)
        {
            bool ret=true;

            // Same 1025 to 65535 rule as the TCP check, applied to the UDP port.
            if (system_stack_udp_port < 1025 || system_stack_udp_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_stack_udp_port - 1025) % 1) != 0 && (system_stack_udp_port != 65535))
                ret = false;

            return ret;
        }
        //System Stack TLS Port Validation code
        protected bool IsValidSYSTEM_STACK_TLS_PORT(System.UInt16 system_stack_tls_port)
        {
            bool ret=true;

            // Same 1025 to 65535 rule, applied to the TLS port.
            if (system_stack_tls_port < 1025 || system_stack_tls_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_stack_tls_port - 1025) % 1) != 0 && (system_stack_tls_port != 65535))
                ret = false;

            return ret;
        }
        //System User Domain Validation code
        protected bool IsValidSYSTEM_USER_DOMAIN(string system_user_domain)
        {
            bool ret=true;

            // null fails and any length from 0 to 256 passes, so an empty string is valid. The 256
            // limit matches the slot width SetEPACommandPayload reads for this field, so a trimmed
            // value read from that slot always passes.
            if ((system_user_domain == null) || (system_user_domain.Length < 0) || (system_user_domain.Length > 256))
                ret = false;
            return ret;
        }
        //System Secondary Stack TCP Port Validation code
        protected bool IsValidSYSTEM_SECONDARY_STACK_TCP_PORT(System.UInt16 system_secondary_stack_tcp_port)
        {
            bool ret=true;

            // Secondary stack ports use the same 1025 to 65535 range as the primary ones.
            if (system_secondary_stack_tcp_port < 1025 || system_secondary_stack_tcp_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_secondary_stack_tcp_port - 1025) % 1) != 0 && (system_secondary_stack_tcp_port != 65535))
                ret = false;

            return ret;
        }
        //System Secondary Stack UDP Port Validation code
        protected bool IsValidSYSTEM_SECONDARY_STACK_UDP_PORT(System.UInt16 system_secondary_stack_udp_port)
        {
            bool ret=true;

            if (system_secondary_stack_udp_port < 1025 || system_secondary_stack_udp_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_secondary_stack_udp_port - 1025) % 1) != 0 && (system_secondary_stack_udp_port != 65535))
                ret = false;

            return ret;
        }
        //System Secondary Stack TLS Port Validation code
        protected bool IsValidSYSTEM_SECONDARY_STACK_TLS_PORT(System.UInt16 system_secondary_stack_tls_port)
        {
            bool ret=true;

            if (system_secondary_stack_tls_port < 1025 || system_secondary_stack_tls_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_secondary_stack_tls_port - 1025) % 1) != 0 && (system_secondary_stack_tls_port != 65535))
                ret = false;

            return ret;
        }
        //System Secondary User Domain Validation code
        protected bool IsValidSYSTEM_SECONDARY_USER_DOMAIN(string system_secondary_user_domain)
        {
            bool ret=true;

            // Same null and 256-character rule as the primary domain, which matches its
            // 256-character payload slot.
            if ((system_secondary_user_domain == null) || (system_secondary_user_domain.Length < 0) || (system_secondary_user_domain.Length > 256))
                ret = false;
            return ret;
        }
        //System Registrar Address Validation code
        protected bool IsValidSYSTEM_REGISTRAR_ADDRESS(string system_registrar_address)
        {
            bool ret=true;

            // null fails and lengths 0 to 256 pass, matching the registrar address slot width.
            if ((system_registrar_address == null) || (system_registrar_address.Length < 0) || (system_registrar_address.Length > 256))
                ret = false;
            return ret;
        }
        //System Registrar Port Validation code
        protected bool IsValidSYSTEM_REGISTRAR_PORT(System.UInt16 system_registrar_port)
        {
            bool ret=true;

            // Registrar port follows the same rule: 1025 through 65535, so 1024 fails and 1025
            // passes.
            if (system_registrar_port < 1025 || system_registrar_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_registrar_port - 1025) % 1) != 0 && (system_registrar_port != 65535))
                ret = false;

            return ret;
        }
        //System Outbound Proxy Address Validation code
        protected bool IsValidSYSTEM_OUTBOUND_PROXY_ADDRESS(string system_outbound_proxy_address)
        {
            bool ret=true;

            // Outbound proxy address uses the same null and 256-character limit as its payload
            // slot.
            if ((system_outbound_proxy_address == null) || (system_outbound_proxy_address.Length < 0) || (system_outbound_proxy_address.Length > 256))
                ret = false;
            return ret;
        }
        //System Outbound Proxy Port Validation code
        protected bool IsValidSYSTEM_OUTBOUND_PROXY_PORT(System.UInt16 system_outbound_proxy_port)
        {
            bool ret=true;

            // Outbound proxy port uses the same 1025 through 65535 range.
            if (system_outbound_proxy_port < 1025 || system_outbound_proxy_port > 65535)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_outbound_proxy_port - 1025) % 1) != 0 && (system_outbound_proxy_port != 65535))
                ret = false;

            return ret;
        }
        //System Transport Type Validation code
        protected bool IsValidSYSTEM_TRANSPORT_TYPE(System.Byte system_transport_type)
        {
            bool ret=true;

            // Accepts 0 through 3. A byte cannot be negative, so only 4 through 255 are rejected:
            // 3 passes and 4 fails.
            if (system_transport_type < 0 || system_transport_type > 3)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_transport_type - (0)) % 1) != 0 && (system_transport_type != 3))
                ret = false;

            return ret;
        }
        //System Secondary Transport Type Validation code
        protected bool IsValidSYSTEM_SECONDARY_TRANSPORT_TYPE(System.Byte system_secondary_transport_type)
        {
            bool ret=true;

            // Same 0 to 3 rule as the primary transport type.
            if (system_secondary_transport_type < 0 || system_secondary_transport_type > 3)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_secondary_transport_type - (0)) % 1) != 0 && (system_secondary_transport_type != 3))
                ret = false;

            return ret;
        }

		//System Registration Expire count in seconds Validation code
        protected bool IsValidSYSTEM_REGISTRATION_EXPIRE_INSEC(System.UInt16 system_registration_expire_insec)
        {
            bool ret=true;

            // Accepts 0 through 5000 seconds inclusive, so 5000 passes and 5001 fails.
            if (system_registration_expire_insec < 0 || system_registration_expire_insec > 5000)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_registration_expire_insec - (0)) % 1) != 0 && (system_registration_expire_insec != 5000))
                ret = false;

            return ret;
        }
        //System Refer Timeout Count in milli-sec Validation code
        protected bool IsValidSYSTEM_REFER_TIMEOUT_INMSEC(System.UInt16 system_refer_timeout_inmsec)
        {
            bool ret=true;

            // Accepts 500 through 10000 milliseconds: 499 fails, 500 and 10000 pass, 10001 fails.
            // Among these checks, only this one and the port checks have a lower bound above zero.
            if (system_refer_timeout_inmsec < 500 || system_refer_timeout_inmsec > 10000)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_refer_timeout_inmsec - (500)) % 1) != 0 && (system_refer_timeout_inmsec != 10000))
                ret = false;

            return ret;
        }
        //System Dial Tone Duration Count in milli-sec Validation code
        protected bool IsValidSYSTEM_DIALTONE_DURATION_INMSEC(System.UInt32 system_dialtone_duration_inmsec)
        {
            bool ret=true;

            // Accepts 0 through 120000 milliseconds. In UInt32 arithmetic (x - 0) % 1 is 0 for
            // every x, so only the upper bound can reject, for example 120001.
            if (system_dialtone_duration_inmsec < 0 || system_dialtone_duration_inmsec > 120000)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_dialtone_duration_inmsec - (0)) % 1) != 0 && (system_dialtone_duration_inmsec != 120000))
                ret = false;

            return ret;
        }
        //System DTMF relay Validation code
        protected bool IsValidSYSTEM_DTMF_RELAY(System.Byte system_dtmf_relay)
        {
            bool ret=true;

            // Accepts 0 through 3, so values 4 through 255 are rejected.
            if (system_dtmf_relay < 0 || system_dtmf_relay > 3)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_dtmf_relay - (0)) % 1) != 0 && (system_dtmf_relay != 3))
                ret = false;

            return ret;
        }
        //System Session Timer Refresh by UPDATE Validation code
        protected bool IsValidSYSTEM_SESSION_TIMER_REFRESH_BYUPDATE(System.Byte system_session_timer_refresh_byupdate)
        {
            bool ret=true;

            // Accepts only 0 or 1, so the byte acts as an on or off value and 2 is rejected.
            if (system_session_timer_refresh_byupdate < 0 || system_session_timer_refresh_byupdate > 1)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_session_timer_refresh_byupdate - (0)) % 1) != 0 && (system_session_timer_refresh_byupdate != 1))
                ret = false;

            return ret;
        }
        //System Session Timer Minimum Allowed Count in sec Validation code
        protected bool IsValidSYSTEM_SESSION_TIMER_MINIMUM_ALLOWED(System.UInt32 system_session_timer_minimum_allowed)
        {
            bool ret=true;

            // Accepts 0 through 262140 seconds. The session expires check below uses the same
            // bound.
            if (system_session_timer_minimum_allowed < 0 || system_session_timer_minimum_allowed > 262140)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_session_timer_minimum_allowed - (0)) % 1) != 0 && (system_session_timer_minimum_allowed != 262140))
                ret = false;

            return ret;
        }
        //System Session Timer Session Expires Count in sec Validation code
        protected bool IsValidSYSTEM_SESSION_TIMER_SESSION_EXPIRES(System.UInt32 system_session_timer_session_expires)
        {
            bool ret=true;

            // Same 0 to 262140 range as the minimum allowed check, so 262141 fails.
            if (system_session_timer_session_expires < 0 || system_session_timer_session_expires > 262140)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_session_timer_session_expires - (0)) % 1) != 0 && (system_session_timer_session_expires != 262140))
                ret = false;

            return ret;
        }
        //Send Old Hold Format based on RFC-2543 Validation code
        protected bool IsValidSYSTEM_SEND_OLD_HOLD_FORMAT(System.Byte system_send_old_hold_format)
        {
            bool ret=true;

            // Accepts only 0 or 1, the same on or off rule as the refresh by UPDATE flag.
            if (system_send_old_hold_format < 0 || system_send_old_hold_format > 1)
                ret = false;
            //step 1 and are Valid Values
            else if (((system_send_old_hold_format - (0)) % 1) != 0 && (system_send_old_hold_format != 1))
                ret = false;

            return ret;
        }
    }
}
