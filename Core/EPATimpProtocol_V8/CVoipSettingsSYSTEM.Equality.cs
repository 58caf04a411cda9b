/*
 * Decides when two CVoipSettingsSYSTEM objects count as equal and what hash code they report, for
 * a class that also implements INotifyPropertyChanged through the System.ComponentModel namespace
 * imported here. Equals reads the wrapped _VoipSettingsSYSTEM record of both objects and compares
 * its SIP, RTP, DNS, TLS, logging and provisioning settings field by field, then the ID, RmrLabel
 * and RmrType fields, and answers true only when every pair matches. GetHashCode reads only ID
 * from that same record. Because ID is one of the compared fields, objects that Equals calls equal
 * always produce the same hash. Neither method changes any state, so they can be called in any
 * order and any number of times.
 */
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Извлеченное из БД, сообщение с настройками SIP для одного устройства IP in Premise в каталоге
    /// </summary>
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        #region opertors

        #region comparators

        /// <summary>
        /// Returns false at once when other is null or not a CVoipSettingsSYSTEM, because the is
        /// test fails for both cases and &amp;&amp; stops before any cast runs. Otherwise it checks
        /// each field of this._VoipSettingsSYSTEM against the same field of the other object's
        /// record, in the order written below. Any new field added to the record must also get a
        /// clause here; without one, two objects that differ only in that field compare equal.
        /// Collections that look up or remove items through Equals, such as List.Contains or a
        /// Dictionary key, rely on this result.
        /// </summary>
        public override bool Equals(object other)
        {
            // Holds the single result of the big expression below, so the method has one exit
            // point at the return.
            bool bres;
            // The conditions are joined by && and evaluated left to right, so the first pair that
            // differs ends the evaluation, and the fields after it are never read. Example: two
            // objects that match on every field except SYSTEM_RTP_RANGE pass the type test and all
            // the port, domain, registrar, proxy, timer and log clauses, fail at the
            // SYSTEM_RTP_RANGE clause, and bres becomes false without the DNS, TLS, VoIP
            // provisioning or ID clauses being evaluated. As long as these clauses only read
            // values, reordering them can change the speed but not the result.
            bres = ((other is CVoipSettingsSYSTEM) &&
                    #region список PropertyXxx 
                    (this._VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_STACK_TLS_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_STACK_TLS_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TLS_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TLS_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SEND_OLD_HOLD_FORMAT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_ADD_UPDATE_SUPPORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SOCKET) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_THREAD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_THREAD) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_MUTEX) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SEMA4) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_LOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_LOCK) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_MEMORY) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_TIMER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_QUEUE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_SELECT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_SELECT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_CLOCK) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_TIMESTAMP) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_UTIL) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_USERAPP) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_CALLCON) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDM) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_MDMCONT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_IPP_SIPCONT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RPOOL) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RA == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RA) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CALL) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSACTION) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MESSAGE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSPORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_PARSER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_STACK) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_MSGBUILDER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_AUTHENTICATOR) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_REGCLIENT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_SUBSCRIPTION) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_COMPARTMENT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_TRANSMITTER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RLIST) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RA) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_RPOOL) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_HASH) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS_PQUEUE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MUTEX) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_LOCK) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_MEMORY) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_THREAD) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_QUEUE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_CLOCK) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TM) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SOCKET) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_PORTRANGE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_SELECT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_HOST) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_TLS) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE_ARES) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_CORE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_LOG_RVSIP_ADS) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_RTP_RANGE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_ENABLE_SRTP == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_ENABLE_SRTP) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DNSSERVER1 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DNSSERVER1) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DNSSERVER2 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DNSSERVER2) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DNSSERVER3 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DNSSERVER3) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DNSSERVER4 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DNSSERVER4) &&
                    (this._VoipSettingsSYSTEM.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_DNS_TRANSPORT_TYPE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_DNS_TRANSPORT_TYPE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_ENABLE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5 == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_ENABLE == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_ENABLE) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_URL == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_URL) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_USERNAME == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_USERNAME) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_PASSWORD == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_PASSWORD) &&
                    (this._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_AUTO == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.SYSTEM_VOIP_CFG_AUTO) &&
                    (this._VoipSettingsSYSTEM.ID == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.ID) && 
                    (this._VoipSettingsSYSTEM.RmrLabel == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.RmrLabel) &&
                    (this._VoipSettingsSYSTEM.RmrType == ((CVoipSettingsSYSTEM)other)._VoipSettingsSYSTEM.RmrType)
            #endregion
                );
            // True only when the type test passed and every field comparison above held; false for
            // null, for objects of another type, and for any single mismatching field.
            return bres;
        }
        #endregion

        #region public and private methods

        /// <summary>
        /// Overridden together with Equals. The value comes from the ID field, which Equals also
        /// compares, so equal objects give equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            // Only ID feeds the hash, so objects with the same ID but different port or log
            // settings get the same hash code while Equals still tells them apart; the hash
            // contract allows this, and such objects simply share a bucket in a Dictionary or
            // HashSet. Example: two objects with equal ID values and SYSTEM_REGISTRAR_PORT values
            // of 5060 and 5070 give equal hashes, yet Equals returns false at the
            // SYSTEM_REGISTRAR_PORT clause. If ID is changed while the object is stored as a key
            // in a hashed collection, the collection keeps it under the old hash and later lookups
            // by the new value miss it. Any other field can change without affecting the hash.
            return this._VoipSettingsSYSTEM.ID.GetHashCode();
        }

        #endregion public and private methods
        #endregion opertors
    }
}
