/*
 * Holds the per-instance state and fixed text of the RoomR converter, a partial class whose
 * members share these fields. Device and endpoint objects are kept in flat lists or in
 * string-keyed dictionaries of lists, next to link, GPIO and divider lookup tables. The many
 * string constants are the file names, suffixes, section headers, table start and end markers and
 * column header lines of the text tables it writes, with {0} and {1} placeholders for
 * String.Format. The constructor stores three collaborators, then runs two setup steps. Kernel and
 * VTable stay null until a caller assigns them after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    /// <summary>
    /// Perform the Conversion from RoomR to TIMP
    /// </summary>
    /// <remarks>
    /// All transactions are done with TIMP default (TX) prefered values.
    /// Any specified for RX will be negative of the TX value.
    /// </remarks>
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Every collection field is created with the instance and is readonly, so the reference
        /// never changes, but its contents can be added to and cleared at any time.
        /// </summary>
        private readonly List<CBoxDev> _BoxDevs = new();                                // Saved here to keep track for TH1000
        private readonly List<CHUD001CTH_Beamforming_Mic> _CTHMics = new();             // Saved here to keep track for TH1000
        private readonly List<CHUD001Bluetooth_Exp> _BTDevs = new();                    // Saved here for the original RoomR commands.
        private readonly List<CTIMP013Beamforming_Mic> _BMA2Devs = new();               // Saved here for the original RoomR commands.
        private readonly List<CTIMP013Bma360_Mic> _BMA360Devs = new();                  // Saved here for the original RoomR commands.
        private readonly List<CTIMP013CT_Beamforming_Mic> _BMACTDevs = new();           // Saved here for the original RoomR commands.
        private readonly List<CTIMP013D20Microphone_Exp> _D20Devs = new();              // Saved here to keep track for TH1000
        /// <summary>
        /// Unlike the flat lists above, GPIO and USB expansion devices are grouped under a string
        /// key, each key owning its own list.
        /// </summary>
        private readonly Dictionary<string, List<CTIMP013GPIO_Exp>> _GPIODevs = new();  // Saved here for the original RoomR commands.
        private readonly Dictionary<string, List<CTIMP013USB_Exp>> _USBDevs = new();    // Saved here to keep track for TH1000
        private readonly CStackDev _StackSettings = new();                              // Saved here for the original RoomR commands.
        private readonly List<CTimedEvent> _TimedEvents = new();                        // Saved here for the original RoomR commands.
        private readonly EPADravetroProtocol_V8.CVoipSettings _VoipSettings = new();                           // Saved here for the original RoomR commands.
        private readonly Dictionary<string, List<CROOMCmd>> _RoomProperties = new();    // Saved here for the original RoomR commands.
        /// <summary>
        /// Divider GPIO entries are keyed by a uint, while room divider state entries on the next
        /// line are keyed by a string.
        /// </summary>
        private readonly Dictionary<uint, SDivGPIOTable> _DividerGPIOAssignment = new();// Saved here for the original RoomR commands.
        private readonly Dictionary<string, SRoomDivStateTable> _RoomDividerState = new();// Saved here for the original RoomR commands.

        /// <summary>
        /// A complete file name with its extension, unlike the later files, which are built from
        /// separate name and suffix constants.
        /// </summary>
        private const string _BeamConfigFileName = @"BMA360BeamDefinition.txt";

        /// <summary>
        /// Tuple keys compare by their three components, so a newly built Tuple with the same uint,
        /// ushort and uint values finds the same entry; a reference-equal key is not needed.
        /// </summary>
        private readonly Dictionary<Tuple<uint, ushort, uint>, ushort> _PLinkUpMapping = new();
        private readonly Dictionary<Tuple<uint, ushort, uint>, ushort> _PLinkDownMapping = new();

        /// <summary>
        /// These arrays have no initializer and stay null until assigned, so any read before
        /// assignment has to allow for null.
        /// </summary>
        private ushort[] _PlinkUpIndex;
        private ushort[] _PlinkDownIndex;

        /// <summary>
        /// A mutable counter that starts at 1 rather than 0, unlike the other numeric state here.
        /// </summary>
        private ushort _GLinkIndex = 1;
        /// <summary>
        /// Both GLink tables share the same (ushort, uint) key shape but hold different value
        /// types, uint in the first and ushort in the second.
        /// </summary>
        private readonly Dictionary<Tuple<ushort, uint>, uint> _GLinkAssignmentMapping = new();
        private readonly Dictionary<Tuple<ushort, uint>, ushort> _GLinkAssignmentReferenceMapping = new();

        /// <summary>
        /// Values are typed as object, so one group list can hold items of any type, and readers
        /// must cast each item back.
        /// </summary>
        private readonly Dictionary<string, List<object>> _Groups = new();

        /// <summary>
        /// Timestamp repeats {1}, so the second argument ends the line twice; formatting with "X"
        /// and a line break gives "Timestamp: X" followed by one blank line.
        /// </summary>
        private const string _RevisionLine = "Revision: {0}{1}";
        private const string _TimestampLine = "Timestamp: {0}{1}{1}";
        /// <summary>
        /// An empty suffix leaves any name it is appended to unchanged, and the same holds for the
        /// other empty suffixes below.
        /// </summary>
        private const string _MacroFileNameSuffix = "";
        /// <summary>
        /// Headers and end markers that repeat {0} add a blank line after their text, while start
        /// markers and column header lines end with a single {0}.
        /// </summary>
        private const string _MacroHeader = @"MACRO CONFIGURATION FILE{0}{0}";
        private const string _MacroTableStart = @"MACRO CONFIGURATION TABLE - START{0}";
        /// <summary>
        /// Column names are separated by commas, so a comma inside a field value would read as an
        /// extra column in these tables.
        /// </summary>
        private const string _MacroTableHeader = @"SERIAL CMD PREFIX,C2,C3,C4,C5,C6,C7{0}";
        private const string _MacroTableEnd = @"MACRO CONFIGURATION TABLE - END{0}{0}";
        private const string _StackPrefix = @"STACK";
        private const string _VoipSettingsFileName = @"VoipSettingsCFG";
        private const string _VoipSettingsFileNameSuffix = @".txt";
        private const string _VoipSettingsHeader = @"VOIP CONFIGURATION FILE{0}{0}";
        private const string _VoipSettingsTableStart = @"VOIP SETTINGS CONFIGURATION TABLE - START{0}";
        private const string _VoipSettingsTableHeader = @"BN,PN,PV{0}";
        private const string _VoipSettingsTableEnd = @"VOIP SETTINGS CONFIGURATION TABLE - END{0}";
        private const string _VoipMediaFileName = @"c1_media";
        private const string _VoipMediaFileNameSuffix = @".txt";
        private const string _VoipMediaHeader = @"MEDIA{0}{0}";
        private const string _VoipMediaTableStart = @"MEDIA SETTINGS TABLE - START{0}";
        private const string _VoipMediaTableHeader = @"SETTINGS{0}";
        private const string _VoipMediaTableEnd = @"MEDIA SETTINGS TABLE - END{0}";
        /// <summary>
        /// Takes two arguments, and both are placed after the RTP/AVP token on the same line.
        /// </summary>
        private const string _VoipMediaCustom1 = @"m=audio 0 RTP/AVP {0} {1}";
        /// <summary>
        /// Readonly applies to the array field only, so elements of these required-line arrays can
        /// still be overwritten.
        /// </summary>
        private readonly string[] _VoipMediaRequired1 = { "v=0", "o=rtp/1 0 0 IN IP4 %%%", "s=LorneDexInc.Rel-0.01", "c=IN IP4 %%%", "t=0 0" };
        private readonly string[] _VoipMediaRequired2 = { "a=rtpmap:0 PCMU/8000", "a=rtpmap:8 PCMA/8000", "a=rtpmap:9 G722/8000" };
        /// <summary>
        /// Both lines take the same single argument; formatting each with 101 gives "a=rtpmap:101
        /// telephone-event/8000" and "a=fmtp:101 0-11".
        /// </summary>
        private readonly string[] _VoipMediaRequired3 = { @"a=rtpmap:{0} telephone-event/8000", @"a=fmtp:{0} 0-11" };
        private readonly string[] _VoipMediaRequired4 = { "a=ptime:20", "a=maxptime:20", "a=sendrecv" };
        private const string _VoipDialplanFileName = @"c1_dialplan";
        private const string _VoipDialplanFileNameSuffix = @".txt";
        private const string _VoipDialplanHeader = @"DIAL PLAN{0}{0}";
        private const string _VoipDialplanTableStart = @"DIAL PLAN SETTINGS TABLE - START{0}";
        private const string _VoipDialplanTableHeader = @"SETTINGS{0}";
        private const string _VoipDialplanTableEnd = @"DIAL PLAN SETTINGS TABLE - END{0}";
        private const string _VoipDialplanDefault = @"911|[8-9]xxx|600x|xxxxxxxxxL";
        private const string _DevicePrefix = @"BOX";
        private const string _VBoxName = "vboxtable";
        private const string _VBoxNameSuffix = @".txt";
        private const string _VBoxHeader = @"VBOX TABLE{0}{0}";
        private const string _VBoxTableStart = @"VBOX TABLE - START{0}";
        private const string _VBoxTableHeader = @"BOX MODEL,BOX SERIAL No,GLINK ORDER,BOX DID,BOX LABEL{0}";
        private const string _VBoxTableEnd = @"VBOX TABLE - END{0}";
        /// <summary>
        /// Holds the same text as _MatrixFilePrefix, while the end point suffix below starts with
        /// an underscore that its prefix _EndPointFilePrefix lacks.
        /// </summary>
        private const string _MatrixFileNameSuffix = @"MTCF";
        private const string _MatrixHeader = @"MATRIX CONFIGURATION FILE{0}{0}";
        private const string _MatrixTableStart = @"MATRIX CONFIGURATION TABLE - START{0}";
        private const string _MatrixTableHeader = @"EPTI,EPNI,EPTO,EPNO,CPE,CPAT,CPAV{0}";
        private const string _MatrixTableEnd = @"MATRIX CONFIGURATION TABLE - END{0}{0}";
        private const string _EndPointFileNameSuffix = @"_EPCF";
        private const string _EndPointHeader = @"END POINT CONFIGURATION FILE{0}{0}";
        private const string _EndPointTableStart = @"END POINT CONFIGURATION TABLE - START{0}";
        private const string _EndPointTableHeader = @"EPT,EPN,BN,PN,PV{0}";
        private const string _EndPointTableEnd = @"END POINT CONFIGURATION TABLE - END{0}";
        private const string _GroupFileNameSuffix = @"";
        private const string _GroupHeader = @"GROUP{0}{0}";
        private const string _GroupTableStart = @"GROUP TABLE - START{0}";
        private const string _GroupTableHeader = @"EPT,EPN{0}";
        private const string _GroupTableEnd = @"GROUP TABLE - END{0}{0}";
        private const string _GatingGroupConfigFileNameSuffix = @".txt";
        private const string _GatingGroupConfigHeader = @"GATING GROUP CONFIGURATION FILE{0}{0}";
        private const string _GatingGroupConfigTableStart = @"GATING GROUP CONFIGURATION TABLE - START{0}";
        private const string _GatingGroupConfigTableHeader = @"GGT,GGN,BN,PN,PV{0}";
        private const string _GatingGroupConfigTableEnd = @"GATING GROUP CONFIGURATION TABLE - END{0}";
        /// <summary>
        /// Each gating group line takes the group as {0} and the value as {1}; formatting the NOM
        /// line with 2 and 4 gives "GATEGROUP,2,PROPERTY,NOM,4".
        /// </summary>
        private const string _GatingGroupFirstMicSequence = "GATEGROUP,{0},PROPERTY,FIRST_MIC,{1}";
        private const string _GatingGroupMaxMicsSequence = "GATEGROUP,{0},PROPERTY,MAX_MICS,{1}";
        private const string _GatingGroupNOMSequence = "GATEGROUP,{0},PROPERTY,NOM,{1}";
        private const string _GpioFileName = @"GPIOTable";
        private const string _GpioFileNameSuffix = @"_GPIO";
        private const string _GpioHighString = @"10";
        private const string _GpioLowString = @"01";
        /// <summary>
        /// The three file prefixes are bare text with no placeholders or separators.
        /// </summary>
        private const string _EndPointFilePrefix = @"EPCF";
        private const string _MatrixFilePrefix = @"MTCF";
        private const string _MacroFilePrefix = @"MCCF";
        private const string _CustomEventsFileName = @"GlobalPortEventTable";
        private const string _CustomEventsFileNameSuffix = @".txt";
        private const string _CustomEventsEventTableStart = @"GLOBAL PORT EVENT TABLE - START{0}";
        private const string _CustomEventsEventTableHeader = @"EVENT,COMMAND,ARGUMENT,DESTINATION{0}";
        private const string _CustomEventsEventTableEnd = @"GLOBAL PORT EVENT TABLE - END{0}{0}";
        private const string _CustomEventsDestinationTableStart = @"GLOBAL PORT DESTINATION TABLE - START{0}";
        private const string _CustomEventsDestinationTableHeader = @"LISTEN PORT,DESTINATION IP,DESTINATION PORT{0}";
        private const string _CustomEventsDestinationTableEnd = @"GLOBAL PORT DESTINATION TABLE - END{0}";
        private const string _TimersFileName = @"TimedEvents";
        private const string _TimersFileNameSuffix = @".txt";
        private const string _TimersHeader = @"TIMED EVENT CONFIGURATION FILE{0}{0}";
        private const string _TimersTableStart = @"TIMED EVENT TABLE - START{0}";
        private const string _TimersTableHeader = @"MIN,HOUR,DAY OF MONTH,MONTH,DAY OF WEEK,YEAR,COMMAND,COMMENT{0}";
        private const string _TimersTableEnd = @"TIMED EVENT TABLE - END{0}";
        private const string _GLinkAssignmentFileName = @"EbussAssignmentTable";
        private const string _GLinkAssignmentFileNameSuffix = @".txt";
        private const string _GLinkAssignmentHeader = @"EBUSS ASSIGNMENT TABLE{0}{0}";
        private const string _GLinkAssignmentTableStart = @"EBUSS ASSIGNMENT TABLE - START{0}";
        private const string _GLinkAssignmentTableHeader = @"OUTPUT EPT TEXT,OUTPUT EPT NUMERIC,SYSTEM EPN,EBUSS NUMBER{0}";
        private const string _GLinkAssignmentTableEnd = @"EBUSS ASSIGNMENT TABLE - END{0}{0}";
        private const string _DividerGpioAssignmentFileName = @"DividerGPIOAssignmentTable";
        private const string _DividerGpioAssignmentFileNameSuffix = @".txt";
        private const string _DividerGpioAssignmentHeader = @"DIVIDER GPIO ASSIGNMENT TABLE{0}{0}";
        private const string _DividerGpioAssignmentTableStart = @"DIVIDER GPIO ASSIGNMENT TABLE - START{0}";
        private const string _DividerGpioAssignmentTableHeader = @"ROOM NUMBER,DIVIDER NUMBER,GPIO EPT,GPIO EPN{0}";
        private const string _DividerGpioAssignmentTableEnd = @"DIVIDER GPIO ASSIGNMENT TABLE - END{0}";
        private const string _RoomSettingsFileName = @"RoomSettings";
        private const string _RoomSettingsFileNameSuffix = @"";
        private const string _RoomDividerStateFileName = @"RoomDividerStateTable";
        private const string _RoomDividerStateFileNameSuffix = @".txt";
        private const string _RoomDividerStateHeader = @"ROOM DIVIDER STATE TABLE{0}{0}";
        private const string _RoomDividerStateTableStart = @"ROOM DIVIDER STATE TABLE - START{0}";
        /// <summary>
        /// Unlike the other column header lines, this one has no trailing placeholder, and the
        /// divider column line after it takes the divider number; formatting it with 3 gives ",DIV
        /// 3 STATE".
        /// </summary>
        private const string _RoomDividerStateTableHeader = @"ROOM NUMBER,SUB ROOM NAME,CFG FILENAME";
        private const string _RoomDividerStateTableHeaderDivider = @",DIV {0} STATE";
        private const string _RoomDividerStateTableEnd = @"ROOM DIVIDER STATE TABLE - END{0}";
        private const string _GlobalAllocationFileName = @"GlobalAllocation";
        private const string _GlobalAllocationFileNameSuffix = @".txt";
        private const string _GlobalAllocationHeader = @"GLOBAL ALLOCATION TABLE{0}{0}";
        private const string _GlobalAllocationTableStart = @"GLOBAL ALLOCATION TABLE - START{0}";
        private const string _GlobalAllocationTableHeader = @"EPT,SEPN,Name,Serial Number,Room Number,Partition{0}";
        private const string _GlobalAllocationTableEnd = @"GLOBAL ALLOCATION TABLE - END{0}";
        private const string _MasterFileFileName = @"Master_Init";
        private const string _MasterFileFileNameSuffix = @"";
        /// <summary>
        /// The command prefixes from here to _VersionPrefix are bare words with no placeholders or
        /// separators.
        /// </summary>
        private const string _FilterPrefix = @"FILTER";
        private const string _ClearMatrixPrefix = @"CLRMATRIX";
        private const string _EndPointPrefix = @"EP";
        private const string _WaitPrefix = @"WAIT";
        private const string _FactoryDefaultPrefix = @"FACTORYDEFAULT";
        private const string _CrosspointPrefix = @"MT";
        private const string _ResetPrefix = @"RESET";
        private const string _RoomSettingsPrefix = @"ROOM";
        private const string _ShutdownPrefix = @"SHUTDOWN";
        private const string _VersionPrefix = @"VERSION";

        /// <summary>
        /// Each of these maps a string key to a list of one endpoint type; reading a key that was
        /// never added through the indexer throws KeyNotFoundException, so TryGetValue or
        /// ContainsKey is needed first.
        /// </summary>
        private readonly Dictionary<string, List<CTIMP013Beamforming_Mic>> _Bma2Microphones = new();
        private readonly Dictionary<string, List<CTIMP013CT_Beamforming_Mic>> _BmaCTMicrophones = new();
        private readonly Dictionary<string, List<CTIMP013Bma360_Mic>> _Bma360Microphones = new();
        private readonly Dictionary<string, List<CHUD001CTH_Beamforming_Mic>> _BmaCTHMicrophones = new();
        private readonly Dictionary<string, List<CTIMP013CT_Beamforming_Speaker>> _BmaCTSpeakers = new();
        private readonly Dictionary<string, List<CTIMP013Bma360_Speaker>> _Bma360Speakers = new();
        private readonly Dictionary<string, List<CHUD001CTH_Beamforming_Speaker>> _BmaCTHSpeakers = new();
        private readonly Dictionary<string, List<CMTX>> _Crosspoints = new();
        private readonly Dictionary<string, List<CTIMP013Dante_Rx>> _DanteRxs = new();
        private readonly Dictionary<string, List<CTIMP013Dante_Tx>> _DanteTxs = new();
        /// <summary>
        /// Written with its namespace, so this entry is always typed from EPATimpProtocol_V8
        /// whatever other namespaces the using directives import.
        /// </summary>
        private readonly Dictionary<string, List<EPATimpProtocol_V8.CTIMP013D20Microphone>> _DialogMicrophones = new();
        private readonly Dictionary<string, List<CTIMP013Fader>> _Faders = new();
        private readonly Dictionary<string, List<CHUD001Mobile_Rx>> _AuxRxs = new();
        private readonly Dictionary<string, List<CHUD001Mobile_Tx>> _AuxTxs = new();
        private readonly Dictionary<string, List<CHUD001Bluetooth_Exp_Rx>> _BluetoothRxs = new();
        private readonly Dictionary<string, List<CHUD001Bluetooth_Exp_Tx>> _BluetoothTxs = new();
        private readonly Dictionary<string, List<CHUD001Input_Line>> _HuddleInputs = new();
        private readonly Dictionary<string, List<CHUD001HMicrophone>> _HuddleMics = new();
        private readonly Dictionary<string, List<CHUD001HOutput_Line>> _HuddleOuts = new();
        private readonly Dictionary<string, List<CHUD001HProcessing>> _HuddleProcs = new();
        private readonly Dictionary<string, List<CHUD001HSpeaker>> _HuddleSpeakers = new();
        private readonly Dictionary<string, List<CTIMP013Microphone>> _Microphones = new();
        private readonly Dictionary<string, List<CTIMP018SRMicrophone>> _SRMicrophones = new();
        private readonly Dictionary<string, List<CGGMIC>> _GatingGroups = new();
        private readonly Dictionary<string, List<CTIMP013Output_Line>> _Outputs = new();
        private readonly Dictionary<string, List<CTIMP013Processing>> _ProcBlocks = new();
        private readonly Dictionary<string, List<CTIMP017Speaker>> _Speakers = new();
        private readonly Dictionary<string, List<CTIMP013Telco_Rx>> _TelcoRxs = new();
        private readonly Dictionary<string, List<CTIMP013Telco_Tx>> _TelcoTxs = new();
        private readonly Dictionary<string, List<CTIMP013USB_Rx>> _UsbRxs = new();
        private readonly Dictionary<string, List<CTIMP013USB_Tx>> _UsbTxs = new();
        private readonly Dictionary<string, List<CTIMP013USB_Exp_Rx>> _UsbExpRxs = new();
        private readonly Dictionary<string, List<CTIMP013USB_Exp_Tx>> _UsbExpTxs = new();
        private readonly Dictionary<string, List<CTIMP014VoIP_Rx>> _VoipRxs = new();
        private readonly Dictionary<string, List<CTIMP014VoIP_Tx>> _VoipTxs = new();
        private readonly Dictionary<string, List<string>> _Macros = new();
        private readonly Dictionary<string, List<CTIMP013Virtual_Reference>> _VirtualRefs = new();
        private readonly Dictionary<string, List<CTIMP014User_Agent>> _UserAgents = new();
        /// <summary>
        /// The GPIO lists are flat, not grouped by key like most endpoint collections above.
        /// </summary>
        private readonly List<CTIMP013GPIO> _GPIOs = new();
        private readonly List<CTIMP013GPIO_Exp_Input> _GPIOExpInputs = new();
        private readonly List<CTIMP013GPIO_Exp_Output> _GPIOExpOutputs = new();
        /// <summary>
        /// Logic input and powered logic output pins are keyed by one uint, while open collector
        /// outputs on the next line need a (uint, uint) pair, which is matched by its component
        /// values.
        /// </summary>
        private readonly Dictionary<uint, CGPIOPin> _GpioLogicInput = new();
        private readonly Dictionary<Tuple<uint, uint>, CGPIOPin> _GpioOpenCollectorOutput = new();
        private readonly Dictionary<uint, CGPIOPin> _GpioPoweredLogicOutput = new();
        private readonly Dictionary<string, List<CTIMP013Bma360_Voice_Lift>> _VoiceLifts = new();
        /// <summary>
        /// Keys pair an EDataType with a ushort; two keys match only when both parts are equal, and
        /// each holds a uint value.
        /// </summary>
        private readonly Dictionary<Tuple<EDataType, ushort>, uint> _DeviceEndpointCountMapping = new();

        /// <summary>
        /// The character class holds only a comma, so each match is one comma; Regex.Replace with
        /// an empty replacement would drop every comma from a value.
        /// </summary>
        private readonly Regex _RemoveIllegalCommas = new(@"[,]");

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it do not throw
        /// before it is assigned.
        /// </summary>
        private string _DestinationDirectory = string.Empty;
        /// <summary>
        /// A mutable counter that starts at 0, held next to the fixed limit of 1000 on the
        /// following line.
        /// </summary>
        private int _ConvertToCsvCount = 0;
        private const int _ConvertToCsvMaxCount = 1000;
        /// <summary>
        /// Like _DestinationDirectory, this starts as an empty string rather than null.
        /// </summary>
        private string _CustomEventDestination = string.Empty;

        /// <summary>
        /// Keyed by a ushort with string values; it is built with an explicit constructor instead
        /// of the target-typed new() used elsewhere.
        /// </summary>
        private readonly Dictionary<ushort, string> _EPTTextToEPTMapping = new Dictionary<ushort, string>();

        /// <summary>
        /// Get-only, so it can be assigned only in the constructor and keeps that map for the
        /// converter's lifetime.
        /// </summary>
        internal PropertyMap PropertyMap { get; }

        /// <summary>
        /// A nullable event is null while no handler is subscribed, so raising it needs a
        /// null-conditional or a null check.
        /// </summary>
        public event ProgressEventHandler? Progress;

        /// <summary>
        /// E2RCommon and CommandConverter are get-only and, like PropertyMap, are fixed once the
        /// constructor returns.
        /// </summary>
        internal RenroNor.EPPT2RoomRCommon E2RCommon { get; }
        internal RenroNor.CommandConverter CommandConverter { get; }

        /// <summary>
        /// Both are nullable with public setters and are never assigned during construction, so
        /// they stay null until a caller sets them.
        /// </summary>
        public CKernel? Kernel { get; set; }
        public CVTable? VTable { get; set; }

        /// <summary>
        /// The three arguments are stored without null checks, so a null passed here is kept as it
        /// is.
        /// </summary>
        public RoomRConverter(RenroNor.EPPT2RoomRCommon common, RenroNor.CommandConverter commandConverter, PropertyMap map)
        {
            // The collaborators are stored before the two setup calls, so those calls see these
            // properties already set.
            E2RCommon = common;
            CommandConverter = commandConverter;
            PropertyMap = map;

            // Runs once per instance, after every field initializer above has already created its
            // collection.
            InitEPTTextToEPTMapping();
            BuildDeviceEndpointMapping();
        }
    }
}
