/*
 * Turns the SYSTEM group of VoIP settings held by this partial class into text for the EPA macro
 * protocol. GetEPAMacroString picks one setting by its sub-block and parameter number and writes
 * it after a caller-given prefix. GetEPAPayloadLength adds up the maximum size declared for each
 * of those settings, plus ID, and returns the total as a decimal string. Both methods only read
 * members declared in other parts of the class and assign none of them, so they can be called in
 * any order and repeatedly. The parameter numbering in the switch and the order of terms in the
 * sum follow the same sequence, so a setting added to one normally needs a matching entry in the
 * other.
 */
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Writes one setting into macrostring as "prefix,value". The sub-block and parameter
        /// numbers only choose which setting is written; they do not appear in the output. For
        /// example, prefix "P", sub-block 1 and parameter 10 select SYSTEM_REGISTRAR_PORT, so a
        /// port of 5060 yields "P,5060". Because the method is virtual, a derived class can replace
        /// the whole mapping. The result comes back through ref into the caller's own variable.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that any call matching no case hands back an empty string rather
            // than whatever the caller passed in. Examples are sub-block 2, parameter 0 or
            // parameter 116. Callers can therefore test for empty to detect an unknown number.
            macrostring = string.Empty;
            string prefixformat = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 is mapped; any other sub-block number skips the switch and leaves
            // macrostring empty.
            if (subBlockNumber == 1)
            {
                // Parameter numbers run from 1 to 115 with no gaps. Each case formats exactly one
                // member and then breaks, so a call makes at most one assignment after the clear
                // above.
                switch (parameterNumber)
                {
                    // Every case uses the same composite format "{0},{1}": the prefix, one comma,
                    // then the value. string.Format renders a null argument as empty text, so a
                    // null prefix gives ",value" and a null setting gives "prefix,". Values are
                    // formatted with the current culture's rules, since no format provider is
                    // passed.
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_STACK_TCP_PORT);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_STACK_UDP_PORT);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_STACK_TLS_PORT);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_USER_DOMAIN);
                        break;
                    // Numbers 5 to 8 mirror 1 to 4 for the secondary members in the same order:
                    // TCP port, UDP port, TLS port, then domain. The fixed offset of four leads
                    // from a primary entry to its secondary one.
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_TCP_PORT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_UDP_PORT);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_STACK_TLS_PORT);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_USER_DOMAIN);
                        break;
                    // The registrar and outbound proxy address and port pairs sit at 9 to 12 for
                    // the primary side. Their secondary counterparts are much further down, at 81
                    // to 84, not next to these.
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_REGISTRAR_ADDRESS);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_REGISTRAR_PORT);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_OUTBOUND_PROXY_ADDRESS);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_OUTBOUND_PROXY_PORT);
                        break;
                    // Numbers 13 and 14 hold the primary and secondary transport type, keeping the
                    // primary-then-secondary order used for the ports.
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TRANSPORT_TYPE);
                        break;
                    case 14:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_TRANSPORT_TYPE);
                        break;
                    // Numbers 15 to 17 are time values whose names carry the unit: seconds for 15,
                    // milliseconds for 16 and 17. Each value is written as held, with no unit
                    // conversion here.
                    case 15:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_REGISTRATION_EXPIRE_INSEC);
                        break;
                    case 16:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_REFER_TIMEOUT_INMSEC);
                        break;
                    case 17:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DIALTONE_DURATION_INMSEC);
                        break;
                    case 18:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DTMF_RELAY);
                        break;
                    // Numbers 19 to 21 cover the session timer members. Like every case, they are
                    // formatted straight from the member with no range check, so any limits apply
                    // only where the members are set.
                    case 19:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE);
                        break;
                    case 20:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED);
                        break;
                    case 21:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SESSION_TIMER_SESSION_EXPIRES);
                        break;
                    case 22:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SEND_OLD_HOLD_FORMAT);
                        break;
                    case 23:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_ADD_UPDATE_SUPPORT);
                        break;
                    // Numbers 24 and 25 write the two file name members as plain text after the
                    // prefix.
                    case 24:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SDP_FILENAME);
                        break;
                    case 25:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_FILENAME);
                        break;
                    // Number 26 is the debug level. Numbers 27 through 80 are a continuous run of
                    // SYSTEM_LOG_ members, one per case, in the same sequence as their size terms
                    // in GetEPAPayloadLength.
                    case 26:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DEBUG_LEVEL);
                        break;
                    case 27:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_SOCKET);
                        break;
                    case 28:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_THREAD);
                        break;
                    case 29:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_MUTEX);
                        break;
                    case 30:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_SEMA4);
                        break;
                    case 31:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_LOCK);
                        break;
                    case 32:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_MEMORY);
                        break;
                    case 33:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_TIMER);
                        break;
                    case 34:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_QUEUE);
                        break;
                    case 35:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_SELECT);
                        break;
                    case 36:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_CLOCK);
                        break;
                    case 37:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_TIMESTAMP);
                        break;
                    case 38:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_UTIL);
                        break;
                    case 39:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_USERAPP);
                        break;
                    case 40:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_CALLCON);
                        break;
                    case 41:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_MDM);
                        break;
                    case 42:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_MDMCONT);
                        break;
                    case 43:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_IPP_SIPCONT);
                        break;
                    // Numbers 44 and 45 close the part of the log list that has no RVSIP in the
                    // name. From 46 onward every member is a SYSTEM_LOG_RVSIP_ one.
                    case 44:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RPOOL);
                        break;
                    case 45:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RA);
                        break;
                    case 46:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CALL);
                        break;
                    case 47:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_TRANSACTION);
                        break;
                    case 48:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_MESSAGE);
                        break;
                    case 49:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_TRANSPORT);
                        break;
                    case 50:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_PARSER);
                        break;
                    case 51:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_STACK);
                        break;
                    case 52:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_MSGBUILDER);
                        break;
                    case 53:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_AUTHENTICATOR);
                        break;
                    case 54:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_REGCLIENT);
                        break;
                    case 55:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_SUBSCRIPTION);
                        break;
                    case 56:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_COMPARTMENT);
                        break;
                    case 57:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_TRANSMITTER);
                        break;
                    // Numbers 58 to 62 are the RVSIP_ADS_ members and 63 to 78 the RVSIP_CORE_
                    // ones. The members named just SYSTEM_LOG_RVSIP_CORE and SYSTEM_LOG_RVSIP_ADS
                    // follow them at 79 and 80, not before.
                    case 58:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_RLIST);
                        break;
                    case 59:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_RA);
                        break;
                    case 60:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_RPOOL);
                        break;
                    case 61:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_HASH);
                        break;
                    case 62:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS_PQUEUE);
                        break;
                    case 63:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_SEMAPHONE);
                        break;
                    case 64:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_MUTEX);
                        break;
                    case 65:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_LOCK);
                        break;
                    case 66:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_MEMORY);
                        break;
                    case 67:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_THREAD);
                        break;
                    case 68:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_QUEUE);
                        break;
                    case 69:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TIMER);
                        break;
                    case 70:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TIMESTAMP);
                        break;
                    case 71:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_CLOCK);
                        break;
                    case 72:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TM);
                        break;
                    case 73:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_SOCKET);
                        break;
                    case 74:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_PORTRANGE);
                        break;
                    case 75:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_SELECT);
                        break;
                    case 76:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_HOST);
                        break;
                    case 77:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_TLS);
                        break;
                    case 78:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE_ARES);
                        break;
                    case 79:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_CORE);
                        break;
                    case 80:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_LOG_RVSIP_ADS);
                        break;
                    // Numbers 81 to 84 are the secondary registrar and outbound proxy pairs, in
                    // the same address-then-port order as 9 to 12.
                    case 81:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_REGISTRAR_ADDRESS);
                        break;
                    case 82:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_REGISTRAR_PORT);
                        break;
                    case 83:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS);
                        break;
                    case 84:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT);
                        break;
                    // Numbers 85 to 87 are the three digit map timer members, kept separate from
                    // the digit map file name at 25.
                    case 85:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_SHORT_TIMER);
                        break;
                    case 86:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_LONGTIMER);
                        break;
                    case 87:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DIGIT_MAP_START_TIMEOUT);
                        break;
                    // Number 88 is the secondary enable member. Formatting it here is independent
                    // of its value, so the secondary entries above are written whether or not it
                    // is set.
                    case 88:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_ENABLE);
                        break;
                    // Numbers 89 and 90 hold the DSCP tagging members for SIP and for RTP, in that
                    // order.
                    case 89:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SIP_DSCP_PACKET_TAGGING);
                        break;
                    case 90:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_RTP_DSCP_PACKET_TAGGING);
                        break;
                    // Numbers 91 and 92 write the RTP start port and the range as separate values.
                    // Each call carries only one setting, so a caller needing both makes two
                    // calls.
                    case 91:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_RTP_START_PORT);
                        break;
                    case 92:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_RTP_RANGE);
                        break;
                    // Numbers 93 and 94 are the OBP enable members for the primary and the
                    // secondary side.
                    case 93:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_OBP_ENABLE);
                        break;
                    case 94:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_SECONDARY_OBPENABLE);
                        break;
                    case 95:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_ENABLE_SRTP);
                        break;
                    case 96:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_PRINT_SIP_MESSAGES);
                        break;
                    // Numbers 97 to 100 are the four DNS server members, one per case. If a member
                    // is null, the output is just the prefix and a comma.
                    case 97:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DNSSERVER1);
                        break;
                    case 98:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DNSSERVER2);
                        break;
                    case 99:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DNSSERVER3);
                        break;
                    case 100:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DNSSERVER4);
                        break;
                    // Number 101 reads VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE, the only member here
                    // without the plain SYSTEM_ prefix. Its size term in GetEPAPayloadLength
                    // carries the same longer name.
                    case 101:
                        macrostring = string.Format("{0},{1}", prefix, VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE);
                        break;
                    case 102:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_DNS_TRANSPORT_TYPE);
                        break;
                    // Numbers 103 to 110 cover, in order: the TLS enable member, the private key,
                    // five CA certificate slots and the local certificate.
                    case 103:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_ENABLE);
                        break;
                    case 104:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_PRIVATE_KEY);
                        break;
                    case 105:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_CACERT1);
                        break;
                    case 106:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_CACERT2);
                        break;
                    case 107:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_CACERT3);
                        break;
                    case 108:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_CACERT4);
                        break;
                    case 109:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_CACERT5);
                        break;
                    case 110:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_TLS_LOCAL_CERT);
                        break;
                    // Numbers 111 to 115 are the SYSTEM_VOIP_CFG_ members in order: enable, URL,
                    // username, password and auto.
                    case 111:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_VOIP_CFG_ENABLE);
                        break;
                    case 112:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_VOIP_CFG_URL);
                        break;
                    case 113:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_VOIP_CFG_USERNAME);
                        break;
                    case 114:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_VOIP_CFG_PASSWORD);
                        break;
                    // Number 115 is the highest mapped number; a parameter of 116 or more matches
                    // no case and leaves the empty string set at the top.
                    case 115:
                        macrostring = string.Format("{0},{1}", prefix, SYSTEM_VOIP_CFG_AUTO);
                        break;
                } // switch parameterNumber
            } // if subBlockNumber
        } // GetEPAMacroString

        /// <summary>
        /// Returns, as a decimal string, the sum of the maximum sizes of the settings that
        /// GetEPAMacroString maps, plus ID_MaxParameterSize. It uses declared maxima rather than
        /// current values, so the result does not change as settings are edited. It also ignores
        /// any prefix or separator text. For example, 115 terms of 4 each plus an ID of 2 give 462,
        /// returned as "462".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The terms follow parameter numbers 1 to 115 in order, with ID added last. When a
            // parameter is added to or removed from the switch, adding or removing its
            // _MaxParameterSize term here keeps the declared length in step with the parameters.
            // The sum uses uint arithmetic; in the default unchecked context an overflow wraps
            // instead of throwing.
            uint totalsize = SYSTEM_STACK_TCP_PORT_MaxParameterSize +
            SYSTEM_STACK_UDP_PORT_MaxParameterSize +
            SYSTEM_STACK_TLS_PORT_MaxParameterSize +
            SYSTEM_USER_DOMAIN_MaxParameterSize +
            SYSTEM_SECONDARY_STACK_TCP_PORT_MaxParameterSize +
            SYSTEM_SECONDARY_STACK_UDP_PORT_MaxParameterSize +
            SYSTEM_SECONDARY_STACK_TLS_PORT_MaxParameterSize +
            SYSTEM_SECONDARY_USER_DOMAIN_MaxParameterSize +
            SYSTEM_REGISTRAR_ADDRESS_MaxParameterSize +
            SYSTEM_REGISTRAR_PORT_MaxParameterSize +
            SYSTEM_OUTBOUND_PROXY_ADDRESS_MaxParameterSize +
            SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize +
            SYSTEM_TRANSPORT_TYPE_MaxParameterSize +
            SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize +
            SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize +
            SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize +
            SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize +
            SYSTEM_DTMF_RELAY_MaxParameterSize +
            SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize +
            SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize +
            SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize +
            SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize +
            SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize +
            SYSTEM_SDP_FILENAME_MaxParameterSize +
            SYSTEM_DIGIT_MAP_FILENAME_MaxParameterSize +
            SYSTEM_DEBUG_LEVEL_MaxParameterSize +
            SYSTEM_LOG_SOCKET_MaxParameterSize +
            SYSTEM_LOG_THREAD_MaxParameterSize +
            SYSTEM_LOG_MUTEX_MaxParameterSize +
            SYSTEM_LOG_SEMA4_MaxParameterSize +
            SYSTEM_LOG_LOCK_MaxParameterSize +
            SYSTEM_LOG_MEMORY_MaxParameterSize +
            SYSTEM_LOG_TIMER_MaxParameterSize +
            SYSTEM_LOG_QUEUE_MaxParameterSize +
            SYSTEM_LOG_SELECT_MaxParameterSize +
            SYSTEM_LOG_CLOCK_MaxParameterSize +
            SYSTEM_LOG_TIMESTAMP_MaxParameterSize +
            SYSTEM_LOG_IPP_UTIL_MaxParameterSize +
            SYSTEM_LOG_IPP_USERAPP_MaxParameterSize +
            SYSTEM_LOG_IPP_CALLCON_MaxParameterSize +
            SYSTEM_LOG_IPP_MDM_MaxParameterSize +
            SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize +
            SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize +
            SYSTEM_LOG_RPOOL_MaxParameterSize +
            SYSTEM_LOG_RA_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CALL_MaxParameterSize +
            SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize +
            SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize +
            SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize +
            SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize +
            SYSTEM_LOG_RVSIP_STACK_MaxParameterSize +
            SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize +
            SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize +
            SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize +
            SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize +
            SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize +
            SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize +
            SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize +
            SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize +
            SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize +
            SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize +
            SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize +
            SYSTEM_LOG_RVSIP_CORE_MaxParameterSize +
            SYSTEM_LOG_RVSIP_ADS_MaxParameterSize +
            SYSTEM_SECONDARY_REGISTRAR_ADDRESS_MaxParameterSize +
            SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize +
            SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_MaxParameterSize +
            SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize +
            SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize +
            SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize +
            SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize +
            SYSTEM_SECONDARY_ENABLE_MaxParameterSize +
            SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize +
            SYSTEM_RTP_DSCP_PACKET_TAGGING_MaxParameterSize +
            SYSTEM_RTP_START_PORT_MaxParameterSize +
            SYSTEM_RTP_RANGE_MaxParameterSize +
            SYSTEM_OBP_ENABLE_MaxParameterSize +
            SYSTEM_SECONDARY_OBPENABLE_MaxParameterSize +
            SYSTEM_ENABLE_SRTP_MaxParameterSize +
            SYSTEM_PRINT_SIP_MESSAGES_MaxParameterSize +
            SYSTEM_DNSSERVER1_MaxParameterSize +
            SYSTEM_DNSSERVER2_MaxParameterSize +
            SYSTEM_DNSSERVER3_MaxParameterSize +
            SYSTEM_DNSSERVER4_MaxParameterSize +
            VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE_MaxParameterSize +
            SYSTEM_DNS_TRANSPORT_TYPE_MaxParameterSize +
            SYSTEM_TLS_ENABLE_MaxParameterSize +
            SYSTEM_TLS_PRIVATE_KEY_MaxParameterSize +
            SYSTEM_TLS_CACERT1_MaxParameterSize +
            SYSTEM_TLS_CACERT2_MaxParameterSize +
            SYSTEM_TLS_CACERT3_MaxParameterSize +
            SYSTEM_TLS_CACERT4_MaxParameterSize +
            SYSTEM_TLS_CACERT5_MaxParameterSize +
            SYSTEM_TLS_LOCAL_CERT_MaxParameterSize +
            SYSTEM_VOIP_CFG_ENABLE_MaxParameterSize +
            SYSTEM_VOIP_CFG_URL_MaxParameterSize +
            SYSTEM_VOIP_CFG_USERNAME_MaxParameterSize +
            SYSTEM_VOIP_CFG_PASSWORD_MaxParameterSize +
            SYSTEM_VOIP_CFG_AUTO_MaxParameterSize +
            ID_MaxParameterSize;
            // A uint formatted with no format specifier gives plain decimal digits with no group
            // separators, so 462 becomes "462". The string replaces whatever the caller's variable
            // held.
            payloadLength = string.Format("{0}", totalsize);
        } // GetEPAPayloadLength
    } // class CVoipSettingsSYSTEM
} // namespace EPATimpProtocol_V8
