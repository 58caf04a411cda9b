/*
 * Defines a fixed table of numeric identifiers for the SYSTEM group of VoIP settings as static,
 * get-only UInt32 properties. Each setting has up to three values: a parameter number, a maximum
 * parameter size and a property ID. Parameter numbers rise by one per setting from 10 to 90 in
 * declaration order, and property IDs rise by one from 4644 to 4724. In every setting that has
 * both, the property ID equals the parameter number plus 4635. All values are static and set by
 * initializers, so all instances share them, they never change at run time, and they can be read
 * at any time in any order.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        /// <summary>
        /// Property ID 4644 is one below the 4645 of the next setting. Subtracting the 4635 offset
        /// that the pairs below keep gives slot 9, just under the first parameter number, 10.
        /// </summary>
        public static UInt32 SYSTEM_REGISTRAR_ADDRESS_PropertyID { get; } = 4644;

        
        /// <summary>
        /// Parameter numbers begin at 10 and rise by exactly one per setting in declaration order.
        /// Inserting a setting here would change every later number, and every property ID too if
        /// the 4635 offset is kept.
        /// </summary>
        public static UInt32 SYSTEM_REGISTRAR_PORT_ParameterNumber { get; } = 10;

        
        /// <summary>
        /// Every MaxParameterSize in this class is 256. A port, a filename and a log switch all get
        /// the same bound, so the size alone cannot tell a numeric setting from a text one.
        /// </summary>
        public static UInt32 SYSTEM_REGISTRAR_PORT_MaxParameterSize { get; } = 256;

        
        /// <summary>
        /// Worked pairing: parameter number 10 plus 4635 gives 4645, this property ID. The same sum
        /// holds for every later pair through 89 and 4724.
        /// </summary>
        public static UInt32 SYSTEM_REGISTRAR_PORT_PropertyID { get; } = 4645;

        
        /// <summary>
        /// Get-only auto-properties with initializers are assigned once, when the type is
        /// initialized. Changing a value means editing the initializer and rebuilding; no setter
        /// exists to patch it at run time.
        /// </summary>
        public static UInt32 SYSTEM_OUTBOUND_PROXY_ADDRESS_ParameterNumber { get; } = 11;

        
        public static UInt32 SYSTEM_OUTBOUND_PROXY_ADDRESS_MaxParameterSize { get; } = 256;

        
        /// <summary>
        /// 11 plus 4635 gives 4646. The outbound proxy address and port sit in adjacent slots, 11
        /// and 12, just as the registrar address and port do, at 9 and 10.
        /// </summary>
        public static UInt32 SYSTEM_OUTBOUND_PROXY_ADDRESS_PropertyID { get; } = 4646;

        
        public static UInt32 SYSTEM_OUTBOUND_PROXY_PORT_ParameterNumber { get; } = 12;

        
        public static UInt32 SYSTEM_OUTBOUND_PROXY_PORT_MaxParameterSize { get; } = 256;

        
        /// <summary>
        /// Port 12 maps to 4647 by the same offset. Both halves of each address/port pair therefore
        /// differ by one in both numbering schemes.
        /// </summary>
        public static UInt32 SYSTEM_OUTBOUND_PROXY_PORT_PropertyID { get; } = 4647;

        
        /// <summary>
        /// The transport type takes slot 13, which maps to 4648. The secondary transport type comes
        /// directly after it.
        /// </summary>
        public static UInt32 SYSTEM_TRANSPORT_TYPE_ParameterNumber { get; } = 13;

        
        public static UInt32 SYSTEM_TRANSPORT_TYPE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_TRANSPORT_TYPE_PropertyID { get; } = 4648;

        
        /// <summary>
        /// Slot 14 maps to property ID 4649. Unlike the secondary registrar and proxy entries,
        /// which sit after the long log block, the secondary transport type is placed directly
        /// beside its primary.
        /// </summary>
        public static UInt32 SYSTEM_SECONDARY_TRANSPORT_TYPE_ParameterNumber { get; } = 14;

        
        public static UInt32 SYSTEM_SECONDARY_TRANSPORT_TYPE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SECONDARY_TRANSPORT_TYPE_PropertyID { get; } = 4649;

        
        /// <summary>
        /// Slot 15 maps to 4650. The INSEC suffix and the INMSEC suffix on the next entries are
        /// kept as part of the names. No conversion between them happens in this class.
        /// </summary>
        public static UInt32 SYSTEM_REGISTRATION_EXPIRE_INSEC_ParameterNumber { get; } = 15;

        
        public static UInt32 SYSTEM_REGISTRATION_EXPIRE_INSEC_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_REGISTRATION_EXPIRE_INSEC_PropertyID { get; } = 4650;

        
        /// <summary>
        /// 16 plus 4635 gives 4651, the property ID that follows.
        /// </summary>
        public static UInt32 SYSTEM_REFER_TIMEOUT_INMSEC_ParameterNumber { get; } = 16;

        
        public static UInt32 SYSTEM_REFER_TIMEOUT_INMSEC_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_REFER_TIMEOUT_INMSEC_PropertyID { get; } = 4651;

        
        /// <summary>
        /// Slot 17 maps to 4652. The size stays at 256, as for every setting here, regardless of
        /// what the value holds.
        /// </summary>
        public static UInt32 SYSTEM_DIALTONE_DURATION_INMSEC_ParameterNumber { get; } = 17;

        
        public static UInt32 SYSTEM_DIALTONE_DURATION_INMSEC_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DIALTONE_DURATION_INMSEC_PropertyID { get; } = 4652;

        
        /// <summary>
        /// 18 plus 4635 gives 4653. The DTMF relay entry keeps the same three-part layout as its
        /// neighbours.
        /// </summary>
        public static UInt32 SYSTEM_DTMF_RELAY_ParameterNumber { get; } = 18;

        
        public static UInt32 SYSTEM_DTMF_RELAY_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DTMF_RELAY_PropertyID { get; } = 4653;

        
        /// <summary>
        /// Slots 19, 20 and 21 hold three SESSION_TIMER entries in a row, which map to property IDs
        /// 4654, 4655 and 4656.
        /// </summary>
        public static UInt32 SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_ParameterNumber { get; } = 19;

        
        public static UInt32 SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE_PropertyID { get; } = 4654;

        
        public static UInt32 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_ParameterNumber { get; } = 20;

        
        public static UInt32 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED_PropertyID { get; } = 4655;

        
        /// <summary>
        /// 21 plus 4635 gives 4656, the last of the three SESSION_TIMER property IDs.
        /// </summary>
        public static UInt32 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_ParameterNumber { get; } = 21;

        
        public static UInt32 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SESSION_TIMER_SESSION_EXPIRES_PropertyID { get; } = 4656;

        
        /// <summary>
        /// Slot 22 maps to 4657, and slot 23, which follows, maps to 4658.
        /// </summary>
        public static UInt32 SYSTEM_SEND_OLD_HOLD_FORMAT_ParameterNumber { get; } = 22;

        
        public static UInt32 SYSTEM_SEND_OLD_HOLD_FORMAT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SEND_OLD_HOLD_FORMAT_PropertyID { get; } = 4657;

        
        public static UInt32 SYSTEM_ADD_UPDATE_SUPPORT_ParameterNumber { get; } = 23;

        
        public static UInt32 SYSTEM_ADD_UPDATE_SUPPORT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_ADD_UPDATE_SUPPORT_PropertyID { get; } = 4658;

        
        /// <summary>
        /// Slot 24 maps to 4659. Although the value is a filename, its bound is the same 256 as
        /// that of numeric settings.
        /// </summary>
        public static UInt32 SYSTEM_SDP_FILENAME_ParameterNumber { get; } = 24;

        
        public static UInt32 SYSTEM_SDP_FILENAME_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SDP_FILENAME_PropertyID { get; } = 4659;

        
        /// <summary>
        /// The digit map filename takes slot 25, which maps to 4660. Its timers are placed much
        /// later, at 85, 86 and 87.
        /// </summary>
        public static UInt32 SYSTEM_DIGIT_MAP_FILENAME_ParameterNumber { get; } = 25;

        
        public static UInt32 SYSTEM_DIGIT_MAP_FILENAME_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DIGIT_MAP_FILENAME_PropertyID { get; } = 4660;

        
        /// <summary>
        /// Slot 26 maps to 4661. This debug level entry is the last setting before the unbroken run
        /// of LOG_ entries.
        /// </summary>
        public static UInt32 SYSTEM_DEBUG_LEVEL_ParameterNumber { get; } = 26;

        
        public static UInt32 SYSTEM_DEBUG_LEVEL_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DEBUG_LEVEL_PropertyID { get; } = 4661;

        
        /// <summary>
        /// From slot 27 through 80, every setting is a LOG_ entry, 54 in all. Worked example: the
        /// first, 27, maps to 4662, and the last, 80, maps to 4715.
        /// </summary>
        public static UInt32 SYSTEM_LOG_SOCKET_ParameterNumber { get; } = 27;

        
        public static UInt32 SYSTEM_LOG_SOCKET_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_SOCKET_PropertyID { get; } = 4662;

        
        public static UInt32 SYSTEM_LOG_THREAD_ParameterNumber { get; } = 28;

        
        public static UInt32 SYSTEM_LOG_THREAD_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_THREAD_PropertyID { get; } = 4663;

        
        /// <summary>
        /// 29 plus 4635 gives 4664. Within the log block, the order of the names decides the
        /// numbers, not the alphabet: MUTEX comes before SEMA4 and LOCK.
        /// </summary>
        public static UInt32 SYSTEM_LOG_MUTEX_ParameterNumber { get; } = 29;

        
        public static UInt32 SYSTEM_LOG_MUTEX_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_MUTEX_PropertyID { get; } = 4664;

        
        public static UInt32 SYSTEM_LOG_SEMA4_ParameterNumber { get; } = 30;

        
        public static UInt32 SYSTEM_LOG_SEMA4_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_SEMA4_PropertyID { get; } = 4665;

        
        public static UInt32 SYSTEM_LOG_LOCK_ParameterNumber { get; } = 31;

        
        public static UInt32 SYSTEM_LOG_LOCK_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_LOCK_PropertyID { get; } = 4666;

        
        /// <summary>
        /// Slot 32 maps to 4667. Each log entry takes its own slot, so it has its own parameter
        /// number and property ID.
        /// </summary>
        public static UInt32 SYSTEM_LOG_MEMORY_ParameterNumber { get; } = 32;

        
        public static UInt32 SYSTEM_LOG_MEMORY_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_MEMORY_PropertyID { get; } = 4667;

        
        public static UInt32 SYSTEM_LOG_TIMER_ParameterNumber { get; } = 33;

        
        public static UInt32 SYSTEM_LOG_TIMER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_TIMER_PropertyID { get; } = 4668;

        
        public static UInt32 SYSTEM_LOG_QUEUE_ParameterNumber { get; } = 34;

        
        public static UInt32 SYSTEM_LOG_QUEUE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_QUEUE_PropertyID { get; } = 4669;

        
        /// <summary>
        /// 35 plus 4635 gives 4670. The three entries from SELECT to TIMESTAMP fill slots 35 to 37.
        /// </summary>
        public static UInt32 SYSTEM_LOG_SELECT_ParameterNumber { get; } = 35;

        
        public static UInt32 SYSTEM_LOG_SELECT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_SELECT_PropertyID { get; } = 4670;

        
        public static UInt32 SYSTEM_LOG_CLOCK_ParameterNumber { get; } = 36;

        
        public static UInt32 SYSTEM_LOG_CLOCK_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_CLOCK_PropertyID { get; } = 4671;

        
        public static UInt32 SYSTEM_LOG_TIMESTAMP_ParameterNumber { get; } = 37;

        
        public static UInt32 SYSTEM_LOG_TIMESTAMP_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_TIMESTAMP_PropertyID { get; } = 4672;

        
        /// <summary>
        /// The LOG_IPP_ entries fill slots 38 through 43, six in a row. Worked example: 38 maps to
        /// 4673, and 43 maps to 4678.
        /// </summary>
        public static UInt32 SYSTEM_LOG_IPP_UTIL_ParameterNumber { get; } = 38;

        
        public static UInt32 SYSTEM_LOG_IPP_UTIL_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_IPP_UTIL_PropertyID { get; } = 4673;

        
        public static UInt32 SYSTEM_LOG_IPP_USERAPP_ParameterNumber { get; } = 39;

        
        public static UInt32 SYSTEM_LOG_IPP_USERAPP_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_IPP_USERAPP_PropertyID { get; } = 4674;

        
        public static UInt32 SYSTEM_LOG_IPP_CALLCON_ParameterNumber { get; } = 40;

        
        public static UInt32 SYSTEM_LOG_IPP_CALLCON_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_IPP_CALLCON_PropertyID { get; } = 4675;

        
        public static UInt32 SYSTEM_LOG_IPP_MDM_ParameterNumber { get; } = 41;

        
        public static UInt32 SYSTEM_LOG_IPP_MDM_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_IPP_MDM_PropertyID { get; } = 4676;

        
        public static UInt32 SYSTEM_LOG_IPP_MDMCONT_ParameterNumber { get; } = 42;

        
        public static UInt32 SYSTEM_LOG_IPP_MDMCONT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_IPP_MDMCONT_PropertyID { get; } = 4677;

        
        public static UInt32 SYSTEM_LOG_IPP_SIPCONT_ParameterNumber { get; } = 43;

        
        public static UInt32 SYSTEM_LOG_IPP_SIPCONT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_IPP_SIPCONT_PropertyID { get; } = 4678;

        
        /// <summary>
        /// Slots 44 and 45 hold LOG_RPOOL and LOG_RA. They map to 4679 and 4680, just before the
        /// LOG_RVSIP_ run begins at 46.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RPOOL_ParameterNumber { get; } = 44;

        
        public static UInt32 SYSTEM_LOG_RPOOL_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RPOOL_PropertyID { get; } = 4679;

        
        public static UInt32 SYSTEM_LOG_RA_ParameterNumber { get; } = 45;

        
        public static UInt32 SYSTEM_LOG_RA_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RA_PropertyID { get; } = 4680;

        
        /// <summary>
        /// The plain LOG_RVSIP_ entries, with no ADS or CORE part, fill slots 46 through 57. Worked
        /// example: 46 maps to 4681, and 57 maps to 4692.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CALL_ParameterNumber { get; } = 46;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CALL_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CALL_PropertyID { get; } = 4681;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_ParameterNumber { get; } = 47;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSACTION_PropertyID { get; } = 4682;

        
        public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_ParameterNumber { get; } = 48;

        
        public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_MESSAGE_PropertyID { get; } = 4683;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_ParameterNumber { get; } = 49;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSPORT_PropertyID { get; } = 4684;

        
        /// <summary>
        /// 50 plus 4635 gives 4685, the property ID two lines below.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_PARSER_ParameterNumber { get; } = 50;

        
        public static UInt32 SYSTEM_LOG_RVSIP_PARSER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_PARSER_PropertyID { get; } = 4685;

        
        public static UInt32 SYSTEM_LOG_RVSIP_STACK_ParameterNumber { get; } = 51;

        
        public static UInt32 SYSTEM_LOG_RVSIP_STACK_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_STACK_PropertyID { get; } = 4686;

        
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_ParameterNumber { get; } = 52;

        
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_MSGBUILDER_PropertyID { get; } = 4687;

        
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_ParameterNumber { get; } = 53;

        
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_AUTHENTICATOR_PropertyID { get; } = 4688;

        
        /// <summary>
        /// Slot 54 maps to 4689. Like every entry, it keeps the 256 bound.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_ParameterNumber { get; } = 54;

        
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_REGCLIENT_PropertyID { get; } = 4689;

        
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_ParameterNumber { get; } = 55;

        
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_SUBSCRIPTION_PropertyID { get; } = 4690;

        
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_ParameterNumber { get; } = 56;

        
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_COMPARTMENT_PropertyID { get; } = 4691;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_ParameterNumber { get; } = 57;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_TRANSMITTER_PropertyID { get; } = 4692;

        
        /// <summary>
        /// The LOG_RVSIP_ADS_ entries take slots 58 through 62, five in a row. They map to 4693
        /// through 4697.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_ParameterNumber { get; } = 58;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RLIST_PropertyID { get; } = 4693;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_ParameterNumber { get; } = 59;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RA_PropertyID { get; } = 4694;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_ParameterNumber { get; } = 60;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_RPOOL_PropertyID { get; } = 4695;

        
        /// <summary>
        /// 61 plus 4635 gives 4696. Reordering these names would renumber them, because the slots
        /// follow declaration order.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_ParameterNumber { get; } = 61;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_HASH_PropertyID { get; } = 4696;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_ParameterNumber { get; } = 62;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PQUEUE_PropertyID { get; } = 4697;

        
        /// <summary>
        /// The LOG_RVSIP_CORE_ entries take slots 63 through 78, sixteen in a row. The name
        /// SEMAPHONE is used as it stands. Worked example: 63 maps to 4698.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_ParameterNumber { get; } = 63;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SEMAPHONE_PropertyID { get; } = 4698;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_ParameterNumber { get; } = 64;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MUTEX_PropertyID { get; } = 4699;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_ParameterNumber { get; } = 65;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_LOCK_PropertyID { get; } = 4700;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_ParameterNumber { get; } = 66;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MEMORY_PropertyID { get; } = 4701;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_ParameterNumber { get; } = 67;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_THREAD_PropertyID { get; } = 4702;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_ParameterNumber { get; } = 68;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_QUEUE_PropertyID { get; } = 4703;

        
        /// <summary>
        /// Slot 69 maps to 4704, and the timestamp entry that follows takes 70, which maps to 4705.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_ParameterNumber { get; } = 69;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMER_PropertyID { get; } = 4704;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_ParameterNumber { get; } = 70;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TIMESTAMP_PropertyID { get; } = 4705;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_ParameterNumber { get; } = 71;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_CLOCK_PropertyID { get; } = 4706;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_ParameterNumber { get; } = 72;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TM_PropertyID { get; } = 4707;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_ParameterNumber { get; } = 73;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SOCKET_PropertyID { get; } = 4708;

        
        /// <summary>
        /// 74 plus 4635 gives 4709. PORTRANGE sits between SOCKET, at 73, and SELECT, at 75.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_PORTRANGE_ParameterNumber { get; } = 74;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_PORTRANGE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_PORTRANGE_PropertyID { get; } = 4709;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SELECT_ParameterNumber { get; } = 75;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SELECT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_SELECT_PropertyID { get; } = 4710;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_HOST_ParameterNumber { get; } = 76;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_HOST_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_HOST_PropertyID { get; } = 4711;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TLS_ParameterNumber { get; } = 77;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TLS_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_TLS_PropertyID { get; } = 4712;

        
        /// <summary>
        /// Slot 78 maps to 4713. This is the last member of the CORE_ run.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_ARES_ParameterNumber { get; } = 78;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_ARES_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_ARES_PropertyID { get; } = 4713;

        
        /// <summary>
        /// The plain LOG_RVSIP_CORE entry takes slot 79, which maps to 4714, directly after the
        /// sixteen entries that share its prefix.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_ParameterNumber { get; } = 79;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_CORE_PropertyID { get; } = 4714;

        
        /// <summary>
        /// The plain LOG_RVSIP_ADS entry takes slot 80, which maps to 4715. It comes after the CORE
        /// entries rather than beside its own prefix group at 58 through 62. This slot closes the
        /// log block.
        /// </summary>
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_ParameterNumber { get; } = 80;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_LOG_RVSIP_ADS_PropertyID { get; } = 4715;

        
        /// <summary>
        /// Slot 81 maps to 4716. The secondary registrar address comes 72 slots after the primary
        /// address at 9, and its port at 82 is 72 after the primary port at 10.
        /// </summary>
        public static UInt32 SYSTEM_SECONDARY_REGISTRAR_ADDRESS_ParameterNumber { get; } = 81;

        
        public static UInt32 SYSTEM_SECONDARY_REGISTRAR_ADDRESS_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SECONDARY_REGISTRAR_ADDRESS_PropertyID { get; } = 4716;

        
        public static UInt32 SYSTEM_SECONDARY_REGISTRAR_PORT_ParameterNumber { get; } = 82;

        
        public static UInt32 SYSTEM_SECONDARY_REGISTRAR_PORT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SECONDARY_REGISTRAR_PORT_PropertyID { get; } = 4717;

        
        /// <summary>
        /// The secondary proxy address and port take slots 83 and 84. They map to 4718 and 4719, 72
        /// slots after their primaries at 11 and 12.
        /// </summary>
        public static UInt32 SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_ParameterNumber { get; } = 83;

        
        public static UInt32 SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS_PropertyID { get; } = 4718;

        
        public static UInt32 SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_ParameterNumber { get; } = 84;

        
        public static UInt32 SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT_PropertyID { get; } = 4719;

        
        /// <summary>
        /// The digit map timers take slots 85 through 87 and map to 4720 through 4722. The
        /// spellings SHORT_TIMER and LONGTIMER differ and are kept as they stand.
        /// </summary>
        public static UInt32 SYSTEM_DIGIT_MAP_SHORT_TIMER_ParameterNumber { get; } = 85;

        
        public static UInt32 SYSTEM_DIGIT_MAP_SHORT_TIMER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DIGIT_MAP_SHORT_TIMER_PropertyID { get; } = 4720;

        
        public static UInt32 SYSTEM_DIGIT_MAP_LONGTIMER_ParameterNumber { get; } = 86;

        
        public static UInt32 SYSTEM_DIGIT_MAP_LONGTIMER_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DIGIT_MAP_LONGTIMER_PropertyID { get; } = 4721;

        
        /// <summary>
        /// 87 plus 4635 gives 4722. The start timeout follows the two timers.
        /// </summary>
        public static UInt32 SYSTEM_DIGIT_MAP_START_TIMEOUT_ParameterNumber { get; } = 87;

        
        public static UInt32 SYSTEM_DIGIT_MAP_START_TIMEOUT_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_DIGIT_MAP_START_TIMEOUT_PropertyID { get; } = 4722;

        
        /// <summary>
        /// Slot 88 maps to 4723. This secondary enable entry is separate from the secondary
        /// addresses and ports above it.
        /// </summary>
        public static UInt32 SYSTEM_SECONDARY_ENABLE_ParameterNumber { get; } = 88;

        
        public static UInt32 SYSTEM_SECONDARY_ENABLE_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SECONDARY_ENABLE_PropertyID { get; } = 4723;

        
        /// <summary>
        /// Slot 89 maps to 4724, the highest property ID declared in this class.
        /// </summary>
        public static UInt32 SYSTEM_SIP_DSCP_PACKET_TAGGING_ParameterNumber { get; } = 89;

        
        public static UInt32 SYSTEM_SIP_DSCP_PACKET_TAGGING_MaxParameterSize { get; } = 256;

        
        public static UInt32 SYSTEM_SIP_DSCP_PACKET_TAGGING_PropertyID { get; } = 4724;

        
        /// <summary>
        /// Parameter number 90 follows 89 in the run of one number per setting, which makes it the
        /// highest parameter number in this class.
        /// </summary>
        public static UInt32 SYSTEM_RTP_DSCP_PACKET_TAGGING_ParameterNumber { get; } = 90;
    }
}
