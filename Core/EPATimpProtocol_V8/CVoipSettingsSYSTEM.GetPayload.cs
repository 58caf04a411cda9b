/*
 * Builds a command payload string for system-level VoIP settings by appending a fixed sequence of
 * this class's settings to a string supplied by the caller. Numeric settings go through
 * C1Packet.ConvertNumberToString, each with its own maximum-size constant and the character count
 * of the value's own text. Text settings such as addresses, file names, certificates and
 * credentials are appended exactly as held. The method only reads the properties and changes none
 * of them; its one output is the longer string handed back by reference.
 */
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM: INotifyPropertyChanged
    {
        /// <summary>
        /// Appends to payload rather than replacing it, so any text the caller already built stays
        /// at the front. A null payload still works, because C# concatenation treats a null string
        /// operand as empty. The method is virtual, so a subclass can replace the whole layout; an
        /// override that reorders fields changes which value sits at each position of the result.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each numeric field is passed as three arguments: the value, its own
            // _MaxParameterSize constant, and the length of value.ToString(). For a port of 5060
            // the third argument is 4, and for 0 it is 1. A negative value's minus sign counts
            // toward that length. How the two sizes shape the appended text is decided inside
            // ConvertNumberToString, not here.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_STACK_TCP_PORT, SYSTEM_STACK_TCP_PORT_MaxParameterSize, SYSTEM_STACK_TCP_PORT.ToString().Length);
            // The primary stack ports go in TCP, UDP, TLS order. The secondary stack further down
            // repeats the same three in the same order, so keep the two groups parallel when
            // editing either one.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_STACK_UDP_PORT, SYSTEM_STACK_UDP_PORT_MaxParameterSize, SYSTEM_STACK_UDP_PORT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_STACK_TLS_PORT, SYSTEM_STACK_TLS_PORT_MaxParameterSize, SYSTEM_STACK_TLS_PORT.ToString().Length);
            // This method adds no separator, length prefix or padding to a string field. The
            // domain text therefore runs straight into the secondary TCP port that follows it, and
            // a null domain adds no characters at all.
            payload = payload + SYSTEM_USER_DOMAIN;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_TCP_PORT, SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize, SYSTEM_SECONDARY_STACK_TCP_PORT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_UDP_PORT, SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize, SYSTEM_SECONDARY_STACK_UDP_PORT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_STACK_TLS_PORT, SYSTEM_SECONDARY_STACK_TLS_PORT_MaxParameterSize, SYSTEM_SECONDARY_STACK_TLS_PORT.ToString().Length);
            // The secondary domain mirrors the primary one and sits right after the secondary
            // ports, the same position the primary domain has relative to the primary ports.
            payload = payload + SYSTEM_SECONDARY_USER_DOMAIN;
            // Registrar and outbound proxy are each an address/port pair: the address text comes
            // first, then its port goes through the numeric encoding.
            payload = payload + SYSTEM_REGISTRAR_ADDRESS;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_REGISTRAR_PORT, SYSTEM_REGISTRAR_PORT_MaxParameterSize, SYSTEM_REGISTRAR_PORT.ToString().Length);
            payload = payload + SYSTEM_OUTBOUND_PROXY_ADDRESS;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_OUTBOUND_PROXY_PORT, SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize, SYSTEM_OUTBOUND_PROXY_PORT.ToString().Length);
            // The primary and secondary transport types sit next to each other here and are
            // encoded as numbers. This differs from the ports and domains, which are grouped by
            // stack.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_TRANSPORT_TYPE, SYSTEM_TRANSPORT_TYPE_MaxParameterSize, SYSTEM_TRANSPORT_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_TRANSPORT_TYPE, SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize, SYSTEM_SECONDARY_TRANSPORT_TYPE.ToString().Length);
            // Each time value's unit appears only in its name, seconds for the registration expiry
            // and milliseconds for the refer timeout and dial tone. The value is sent as held with
            // no unit conversion, so a stored expiry of 3600 is passed on as 3600.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_REGISTRATION_EXPIRE_INSEC, SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize, SYSTEM_REGISTRATION_EXPIRE_INSEC.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_REFER_TIMEOUT_INMSEC, SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize, SYSTEM_REFER_TIMEOUT_INMSEC.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DIALTONE_DURATION_INMSEC, SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize, SYSTEM_DIALTONE_DURATION_INMSEC.ToString().Length);
            // The DTMF relay, session-timer and hold/update settings follow as numbers. Each
            // field's size limit lives in its own constant, not in this call, so changing one
            // field's allowed width means changing that constant.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DTMF_RELAY, SYSTEM_DTMF_RELAY_MaxParameterSize, SYSTEM_DTMF_RELAY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SESSION_TIMER_SESSION_EXPIRES, SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize, SYSTEM_SESSION_TIMER_SESSION_EXPIRES.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SEND_OLD_HOLD_FORMAT, SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize, SYSTEM_SEND_OLD_HOLD_FORMAT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_ADD_UPDATE_SUPPORT, SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize, SYSTEM_ADD_UPDATE_SUPPORT.ToString().Length);
            // The two file names are appended back to back with nothing between them. If the SDP
            // file name is empty, the digit-map file name begins exactly where the SDP name would
            // have started.
            payload = payload + SYSTEM_SDP_FILENAME;
            payload = payload + SYSTEM_DIGIT_MAP_FILENAME;
            // A long run of logging settings starts here: the debug level first, then the
            // per-subsystem log settings, all encoded the same numeric way. Inserting a new
            // setting anywhere but the end of this run shifts every later field in the payload.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DEBUG_LEVEL, SYSTEM_DEBUG_LEVEL_MaxParameterSize, SYSTEM_DEBUG_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_SOCKET, SYSTEM_LOG_SOCKET_MaxParameterSize, SYSTEM_LOG_SOCKET.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_THREAD, SYSTEM_LOG_THREAD_MaxParameterSize, SYSTEM_LOG_THREAD.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_MUTEX, SYSTEM_LOG_MUTEX_MaxParameterSize, SYSTEM_LOG_MUTEX.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_SEMA4, SYSTEM_LOG_SEMA4_MaxParameterSize, SYSTEM_LOG_SEMA4.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_LOCK, SYSTEM_LOG_LOCK_MaxParameterSize, SYSTEM_LOG_LOCK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_MEMORY, SYSTEM_LOG_MEMORY_MaxParameterSize, SYSTEM_LOG_MEMORY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_TIMER, SYSTEM_LOG_TIMER_MaxParameterSize, SYSTEM_LOG_TIMER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_QUEUE, SYSTEM_LOG_QUEUE_MaxParameterSize, SYSTEM_LOG_QUEUE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_SELECT, SYSTEM_LOG_SELECT_MaxParameterSize, SYSTEM_LOG_SELECT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_CLOCK, SYSTEM_LOG_CLOCK_MaxParameterSize, SYSTEM_LOG_CLOCK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_TIMESTAMP, SYSTEM_LOG_TIMESTAMP_MaxParameterSize, SYSTEM_LOG_TIMESTAMP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_UTIL, SYSTEM_LOG_IPP_UTIL_MaxParameterSize, SYSTEM_LOG_IPP_UTIL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_USERAPP, SYSTEM_LOG_IPP_USERAPP_MaxParameterSize, SYSTEM_LOG_IPP_USERAPP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_CALLCON, SYSTEM_LOG_IPP_CALLCON_MaxParameterSize, SYSTEM_LOG_IPP_CALLCON.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_MDM, SYSTEM_LOG_IPP_MDM_MaxParameterSize, SYSTEM_LOG_IPP_MDM.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_MDMCONT, SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize, SYSTEM_LOG_IPP_MDMCONT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_IPP_SIPCONT, SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize, SYSTEM_LOG_IPP_SIPCONT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RPOOL, SYSTEM_LOG_RPOOL_MaxParameterSize, SYSTEM_LOG_RPOOL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RA, SYSTEM_LOG_RA_MaxParameterSize, SYSTEM_LOG_RA.ToString().Length);
            // The RVSIP-prefixed log settings follow the IPP and RPOOL/RA ones. Each keeps its own
            // size constant even though the calls are identical in form.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CALL, SYSTEM_LOG_RVSIP_CALL_MaxParameterSize, SYSTEM_LOG_RVSIP_CALL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSACTION, SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize, SYSTEM_LOG_RVSIP_TRANSACTION.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_MESSAGE, SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize, SYSTEM_LOG_RVSIP_MESSAGE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSPORT, SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize, SYSTEM_LOG_RVSIP_TRANSPORT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_PARSER, SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize, SYSTEM_LOG_RVSIP_PARSER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_STACK, SYSTEM_LOG_RVSIP_STACK_MaxParameterSize, SYSTEM_LOG_RVSIP_STACK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_MSGBUILDER, SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize, SYSTEM_LOG_RVSIP_MSGBUILDER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_AUTHENTICATOR, SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize, SYSTEM_LOG_RVSIP_AUTHENTICATOR.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_REGCLIENT, SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize, SYSTEM_LOG_RVSIP_REGCLIENT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_SUBSCRIPTION, SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize, SYSTEM_LOG_RVSIP_SUBSCRIPTION.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_COMPARTMENT, SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize, SYSTEM_LOG_RVSIP_COMPARTMENT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_TRANSMITTER, SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize, SYSTEM_LOG_RVSIP_TRANSMITTER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RLIST, SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_RLIST.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RA, SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_RA.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_RPOOL, SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_RPOOL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_HASH, SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_HASH.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS_PQUEUE, SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS_PQUEUE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SEMAPHONE, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_MUTEX, SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_MUTEX.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_LOCK, SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_LOCK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_MEMORY, SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_MEMORY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_THREAD, SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_THREAD.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_QUEUE, SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_QUEUE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TIMER, SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TIMER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TIMESTAMP, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_CLOCK, SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_CLOCK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TM, SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TM.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SOCKET, SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_SOCKET.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_PORTRANGE, SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_PORTRANGE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_SELECT, SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_SELECT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_HOST, SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_HOST.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_TLS, SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_TLS.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE_ARES, SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE_ARES.ToString().Length);
            // SYSTEM_LOG_RVSIP_CORE and SYSTEM_LOG_RVSIP_ADS are appended only after every
            // per-module entry that shares their prefix, not ahead of them.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_CORE, SYSTEM_LOG_RVSIP_CORE_MaxParameterSize, SYSTEM_LOG_RVSIP_CORE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_LOG_RVSIP_ADS, SYSTEM_LOG_RVSIP_ADS_MaxParameterSize, SYSTEM_LOG_RVSIP_ADS.ToString().Length);
            // The secondary registrar and outbound proxy pairs come after the log block, far from
            // their primary counterparts. In the payload they are not next to the primary
            // address/port pairs.
            payload = payload + SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_REGISTRAR_PORT, SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize, SYSTEM_SECONDARY_REGISTRAR_PORT.ToString().Length);
            payload = payload + SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT.ToString().Length);
            // The three digit-map timers go in short, long, start order as numbers. The digit-map
            // file name itself was appended earlier, alongside the SDP file name.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_SHORT_TIMER, SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize, SYSTEM_DIGIT_MAP_SHORT_TIMER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_LONGTIMER, SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize, SYSTEM_DIGIT_MAP_LONGTIMER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DIGIT_MAP_START_TIMEOUT, SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize, SYSTEM_DIGIT_MAP_START_TIMEOUT.ToString().Length);
            // The secondary-enable flag comes here, well after the secondary addresses and ports
            // it relates to, followed by the two DSCP tagging values.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_ENABLE, SYSTEM_SECONDARY_ENABLE_MaxParameterSize, SYSTEM_SECONDARY_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SIP_DSCP_PACKET_TAGGING, SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize, SYSTEM_SIP_DSCP_PACKET_TAGGING.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_RTP_DSCP_PACKET_TAGGING, SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize, SYSTEM_RTP_DSCP_PACKET_TAGGING.ToString().Length);
            // The RTP start port and range are sent as two separate numbers. Nothing here computes
            // or combines them: a start of 10000 with a range of 100 goes out as those two values.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_RTP_START_PORT, SYSTEM_RTP_START_PORT_MaxParameterSize, SYSTEM_RTP_START_PORT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_RTP_RANGE, SYSTEM_RTP_RANGE_MaxParameterSize, SYSTEM_RTP_RANGE.ToString().Length);
            // The primary and secondary outbound-proxy enable flags sit together here, apart from
            // the proxy addresses and ports appended earlier.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_OBP_ENABLE, SYSTEM_OBP_ENABLE_MaxParameterSize, SYSTEM_OBP_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SECONDARY_OBPENABLE, SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize, SYSTEM_SECONDARY_OBPENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_ENABLE_SRTP, SYSTEM_ENABLE_SRTP_MaxParameterSize, SYSTEM_ENABLE_SRTP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_PRINT_SIP_MESSAGES, SYSTEM_PRINT_SIP_MESSAGES_MaxParameterSize, SYSTEM_PRINT_SIP_MESSAGES.ToString().Length);
            // The four DNS server entries are appended as text one after another. An entry that is
            // null or empty adds nothing, so the next server's text follows directly.
            payload = payload + SYSTEM_DNSSERVER1;
            payload = payload + SYSTEM_DNSSERVER2;
            payload = payload + SYSTEM_DNSSERVER3;
            payload = payload + SYSTEM_DNSSERVER4;
            // This field's property and its size constant both carry the VoipSettingsSYSTEM_
            // prefix, unlike the fields around it, so renaming it means changing both names
            // together.
            payload = payload + C1Packet.ConvertNumberToString(VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE, VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE_MaxParameterSize, VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_DNS_TRANSPORT_TYPE, SYSTEM_DNS_TRANSPORT_TYPE_MaxParameterSize, SYSTEM_DNS_TRANSPORT_TYPE.ToString().Length);
            // The TLS enable flag goes out as a number ahead of the TLS text fields that follow
            // it.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_TLS_ENABLE, SYSTEM_TLS_ENABLE_MaxParameterSize, SYSTEM_TLS_ENABLE.ToString().Length);
            // The private key, five CA certificate slots in order 1 to 5, and the local
            // certificate are appended as their full text with nothing added. Their content, not
            // this method, decides how many characters each one contributes.
            payload = payload + SYSTEM_TLS_PRIVATE_KEY;
            payload = payload + SYSTEM_TLS_CACERT1;
            payload = payload + SYSTEM_TLS_CACERT2;
            payload = payload + SYSTEM_TLS_CACERT3;
            payload = payload + SYSTEM_TLS_CACERT4;
            payload = payload + SYSTEM_TLS_CACERT5;
            payload = payload + SYSTEM_TLS_LOCAL_CERT;
            // The configuration enable flag opens the last group: a number, then the URL, username
            // and password as plain text, then the auto flag.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_VOIP_CFG_ENABLE, SYSTEM_VOIP_CFG_ENABLE_MaxParameterSize, SYSTEM_VOIP_CFG_ENABLE.ToString().Length);
            payload = payload + SYSTEM_VOIP_CFG_URL;
            payload = payload + SYSTEM_VOIP_CFG_USERNAME;
            // The password is appended as held, with no encoding applied here, right after the
            // username text and right before the final numeric flag.
            payload = payload + SYSTEM_VOIP_CFG_PASSWORD;
            // This is the last field appended. Anything the caller adds to payload after this
            // method returns follows directly after this value.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_VOIP_CFG_AUTO, SYSTEM_VOIP_CFG_AUTO_MaxParameterSize, SYSTEM_VOIP_CFG_AUTO.ToString().Length);
        }
    }
}
