/*
 * Turns the SYSTEM group of VoIP settings into line-based configuration text. GetEPAConfigString
 * appends one line per setting to the caller's string. Each line holds the caller's prefix, the
 * group number 1, a fixed setting index from 1 to 115 and the setting's current value, and ends
 * with CR LF. GetEPAGroupConfigString replaces the caller's string with a one-line header built
 * from the same group number and this object's ID. Neither method reads the other's output or
 * keeps state between calls, but the header call overwrites, so calling it on a string that
 * already holds body lines discards them.
 */
namespace EPATimpProtocol_V8
{
    using System.ComponentModel;


    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// The integer properties of this class are unsigned. With no format specifier,
        /// string.Format writes them as plain decimal digits with no sign and no group separators.
        /// For example, a TCP port of 5060 prints as "5060".
        /// </summary>
        /// <summary>
        /// String settings may be null. In the output they become an empty value, not a missing
        /// line.
        /// </summary>
        /// <summary>
        /// The secondary enable flag is written as its own line. Secondary ports, domain, registrar
        /// and proxy are still written whatever this flag holds.
        /// </summary>
        /// <summary>
        /// The primary outbound proxy enable flag is independent of SYSTEM_OUTBOUND_PROXY_ADDRESS
        /// and SYSTEM_OUTBOUND_PROXY_PORT. All three are always written.
        /// </summary>
        /// <summary>
        /// Used only by GetEPAGroupConfigString, as the second field of the group header.
        /// </summary>

        public virtual void GetEPAConfigString(string configBeginning,
            ref string configString)
        {
            // Every statement below uses the same pattern "{0}{1},{2},{3}\r\n". The prefix sits
            // directly against the group number with no separator, so any delimiter must already
            // be in configBeginning. For example, with configBeginning "A" and
            // SYSTEM_STACK_TCP_PORT 5060 the line is "A1,1,5060\r\n". If configString is null on
            // entry, C# concatenation treats it as empty, so the result is just the appended
            // lines. Each assignment builds a new string and stores it through the ref parameter,
            // so the caller's variable is updated after every step.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)1, this.SYSTEM_STACK_TCP_PORT);
            // Indexes 1 to 4 are the primary stack ports and domain, in the order TCP, UDP, TLS,
            // domain. The index, not the line's position, identifies the setting. Moving a
            // statement changes only the order of lines in the text, never the index written.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)2, this.SYSTEM_STACK_UDP_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)3, this.SYSTEM_STACK_TLS_PORT);
            // The value is inserted as it is, with no quoting or escaping. A reader splitting on
            // commas therefore sees any comma inside the domain as an extra field. The value runs
            // from after the second comma up to the CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)4, this.SYSTEM_USER_DOMAIN);

            // Indexes 5 to 8 repeat the primary block in the same order, offset by 4. Secondary
            // TCP is 1 + 4 = 5, UDP is 6, TLS is 7 and the secondary domain is 2 × 4 = 8.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)5, this.SYSTEM_SECONDARY_STACK_TCP_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)6, this.SYSTEM_SECONDARY_STACK_UDP_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)7, this.SYSTEM_SECONDARY_STACK_TLS_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)8, this.SYSTEM_SECONDARY_USER_DOMAIN);

            // Indexes 9 to 12 are the primary registrar and outbound proxy, each written as an
            // address line followed by a port line. Indexes 13 and 14 hold the primary and
            // secondary transport types next to each other. The other secondary values sit at 5 to
            // 8 and 81 to 84.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)9, this.SYSTEM_REGISTRAR_ADDRESS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)10, this.SYSTEM_REGISTRAR_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)11, this.SYSTEM_OUTBOUND_PROXY_ADDRESS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)12, this.SYSTEM_OUTBOUND_PROXY_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)13, this.SYSTEM_TRANSPORT_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)14, this.SYSTEM_SECONDARY_TRANSPORT_TYPE);
            // Indexes 15 to 17 are timing values whose names carry their units (seconds for the
            // registration expiry, milliseconds for the other two). Only the number is written, so
            // the unit is implied by the index and never appears in the text.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)15, this.SYSTEM_REGISTRATION_EXPIRE_INSEC);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)16, this.SYSTEM_REFER_TIMEOUT_INMSEC);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)17, this.SYSTEM_DIALTONE_DURATION_INMSEC);
            // Indexes 18 to 23 cover DTMF relay, the session-timer settings and the hold and
            // update options. The text written is whatever string.Format produces for each
            // property's value. For example, a bool prints as "True" or "False", and a named enum
            // value prints as its member name rather than its number.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)18, this.SYSTEM_DTMF_RELAY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)19, this.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)20, this.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)21, this.SYSTEM_SESSION_TIMER_SESSION_EXPIRES);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)22, this.SYSTEM_SEND_OLD_HOLD_FORMAT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)23, this.SYSTEM_ADD_UPDATE_SUPPORT);
            // Indexes 24 and 25 are file names. An empty or null name still produces a line whose
            // value field is empty.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)24, this.SYSTEM_SDP_FILENAME);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)25, this.SYSTEM_DIGIT_MAP_FILENAME);
            // Index 26 is the debug level. It is followed by 54 consecutive log flags at indexes
            // 27 to 80. SYSTEM_LOG_SOCKET through SYSTEM_LOG_RPOOL fill 27 to 44, SYSTEM_LOG_RA
            // takes 45, and the SYSTEM_LOG_RVSIP_* properties fill 46 to 80. Every flag is written
            // whatever the debug level holds.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)26, this.SYSTEM_DEBUG_LEVEL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)27, this.SYSTEM_LOG_SOCKET);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)28, this.SYSTEM_LOG_THREAD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)29, this.SYSTEM_LOG_MUTEX);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)30, this.SYSTEM_LOG_SEMA4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)31, this.SYSTEM_LOG_LOCK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)32, this.SYSTEM_LOG_MEMORY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)33, this.SYSTEM_LOG_TIMER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)34, this.SYSTEM_LOG_QUEUE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)35, this.SYSTEM_LOG_SELECT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)36, this.SYSTEM_LOG_CLOCK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)37, this.SYSTEM_LOG_TIMESTAMP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)38, this.SYSTEM_LOG_IPP_UTIL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)39, this.SYSTEM_LOG_IPP_USERAPP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)40, this.SYSTEM_LOG_IPP_CALLCON);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)41, this.SYSTEM_LOG_IPP_MDM);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)42, this.SYSTEM_LOG_IPP_MDMCONT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)43, this.SYSTEM_LOG_IPP_SIPCONT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)44, this.SYSTEM_LOG_RPOOL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)45, this.SYSTEM_LOG_RA);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)46, this.SYSTEM_LOG_RVSIP_CALL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)47, this.SYSTEM_LOG_RVSIP_TRANSACTION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)48, this.SYSTEM_LOG_RVSIP_MESSAGE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)49, this.SYSTEM_LOG_RVSIP_TRANSPORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)50, this.SYSTEM_LOG_RVSIP_PARSER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)51, this.SYSTEM_LOG_RVSIP_STACK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)52, this.SYSTEM_LOG_RVSIP_MSGBUILDER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)53, this.SYSTEM_LOG_RVSIP_AUTHENTICATOR);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)54, this.SYSTEM_LOG_RVSIP_REGCLIENT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)55, this.SYSTEM_LOG_RVSIP_SUBSCRIPTION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)56, this.SYSTEM_LOG_RVSIP_COMPARTMENT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)57, this.SYSTEM_LOG_RVSIP_TRANSMITTER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)58, this.SYSTEM_LOG_RVSIP_ADS_RLIST);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)59, this.SYSTEM_LOG_RVSIP_ADS_RA);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)60, this.SYSTEM_LOG_RVSIP_ADS_RPOOL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)61, this.SYSTEM_LOG_RVSIP_ADS_HASH);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)62, this.SYSTEM_LOG_RVSIP_ADS_PQUEUE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)63, this.SYSTEM_LOG_RVSIP_CORE_SEMAPHONE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)64, this.SYSTEM_LOG_RVSIP_CORE_MUTEX);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)65, this.SYSTEM_LOG_RVSIP_CORE_LOCK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)66, this.SYSTEM_LOG_RVSIP_CORE_MEMORY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)67, this.SYSTEM_LOG_RVSIP_CORE_THREAD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)68, this.SYSTEM_LOG_RVSIP_CORE_QUEUE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)69, this.SYSTEM_LOG_RVSIP_CORE_TIMER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)70, this.SYSTEM_LOG_RVSIP_CORE_TIMESTAMP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)71, this.SYSTEM_LOG_RVSIP_CORE_CLOCK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)72, this.SYSTEM_LOG_RVSIP_CORE_TM);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)73, this.SYSTEM_LOG_RVSIP_CORE_SOCKET);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)74, this.SYSTEM_LOG_RVSIP_CORE_PORTRANGE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)75, this.SYSTEM_LOG_RVSIP_CORE_SELECT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)76, this.SYSTEM_LOG_RVSIP_CORE_HOST);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)77, this.SYSTEM_LOG_RVSIP_CORE_TLS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)78, this.SYSTEM_LOG_RVSIP_CORE_ARES);
            // Index 79 (SYSTEM_LOG_RVSIP_CORE) and index 80 (SYSTEM_LOG_RVSIP_ADS) come after all
            // the CORE and ADS per-item flags at 59 to 78. They are separate lines with their own
            // values, and no per-item value is derived from them.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)79, this.SYSTEM_LOG_RVSIP_CORE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)80, this.SYSTEM_LOG_RVSIP_ADS);
            // Indexes 81 to 84 complete the secondary registrar and outbound proxy, again as
            // address then port. They are not beside their primary counterparts. The secondary
            // registrar address is 81, which is 72 higher than the primary's 9.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)81, this.SYSTEM_SECONDARY_REGISTRAR_ADDRESS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)82, this.SYSTEM_SECONDARY_REGISTRAR_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)83, this.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)84, this.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT);
            // Indexes 85 to 87 are the digit-map timers, written after the digit-map file name at
            // 25.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)85, this.SYSTEM_DIGIT_MAP_SHORT_TIMER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)86, this.SYSTEM_DIGIT_MAP_LONGTIMER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)87, this.SYSTEM_DIGIT_MAP_START_TIMEOUT);
            // Index 88 comes after every secondary value at 5 to 8, 14 and 81 to 84. A reader that
            // processes lines in order therefore meets those values before this flag.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)88, this.SYSTEM_SECONDARY_ENABLE);
            // Indexes 89 and 90 hold the SIP and RTP DSCP tagging values, one line each.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)89, this.SYSTEM_SIP_DSCP_PACKET_TAGGING);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)90, this.SYSTEM_RTP_DSCP_PACKET_TAGGING);
            // The RTP start port (91) and range (92) are written as two separate values. This
            // method does not combine them or check them against each other.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)91, this.SYSTEM_RTP_START_PORT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)92, this.SYSTEM_RTP_RANGE);
            // Index 93 is the primary outbound proxy enable and 94 is the secondary one. The
            // secondary flag is written apart from its address and port at 83 and 84, just as the
            // primary flag is.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)93, this.SYSTEM_OBP_ENABLE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)94, this.SYSTEM_SECONDARY_OBPENABLE);
            // Index 95 is the SRTP enable and 96 is the SIP message printing flag.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)95, this.SYSTEM_ENABLE_SRTP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)96, this.SYSTEM_PRINT_SIP_MESSAGES);
            // All four DNS server slots, indexes 97 to 100, are written every time. An unused slot
            // still produces a line with an empty value field, so the body's line count does not
            // depend on how many servers are set.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)97, this.SYSTEM_DNSSERVER1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)98, this.SYSTEM_DNSSERVER2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)99, this.SYSTEM_DNSSERVER3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)100, this.SYSTEM_DNSSERVER4);
            // Index 101 reads a property whose prefix is VoipSettingsSYSTEM_SYSTEM_ rather than
            // SYSTEM_. It is written with the same group number 1 as every other line.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)101, this.VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)102, this.SYSTEM_DNS_TRANSPORT_TYPE);
            // Index 103 is the TLS enable. The private key (104), five CA certificate slots (105
            // to 109) and the local certificate (110) follow, and all of them are written whether
            // or not the enable is set.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)103, this.SYSTEM_TLS_ENABLE);
            // Like every other value, the private key setting goes into the shared string as it
            // is, with no masking or encoding.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)104, this.SYSTEM_TLS_PRIVATE_KEY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)105, this.SYSTEM_TLS_CACERT1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)106, this.SYSTEM_TLS_CACERT2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)107, this.SYSTEM_TLS_CACERT3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)108, this.SYSTEM_TLS_CACERT4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)109, this.SYSTEM_TLS_CACERT5);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)110, this.SYSTEM_TLS_LOCAL_CERT);
            // Indexes 111 to 115 close the list. 115 is the highest index, so the method always
            // appends exactly 115 lines, and each one, the last included, ends in CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)111, this.SYSTEM_VOIP_CFG_ENABLE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)112, this.SYSTEM_VOIP_CFG_URL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)113, this.SYSTEM_VOIP_CFG_USERNAME);
            // The password value is appended as plain text in the same format as the surrounding
            // lines.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)114, this.SYSTEM_VOIP_CFG_PASSWORD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)1,
                (ushort)115, this.SYSTEM_VOIP_CFG_AUTO);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this method assigns rather than appends, so any previous
        /// content of configString is lost. Its result has no prefix and no trailing CR LF. A
        /// caller joining the header and the body must add the line break itself.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // The leading 1 matches the group number written on every line of GetEPAConfigString.
            // For example, an ID of 7 gives "1,7". A null ID formats as an empty field and gives
            // "1,".
            configString = string.Format("{0},{1}",
                (ushort)1, this.ID);
        }
    }
}
