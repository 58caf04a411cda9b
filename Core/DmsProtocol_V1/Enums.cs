using System;
using System.ComponentModel;

#pragma warning disable 1591

namespace DmsProtocol_V1;

public enum EAGC_ALCMode : byte
{
    [Description("Off")] Off = 0,
    [Description("AGC")] AGC = 1,
    [Description("ALC")] ALC = 2
}

/// <summary>
/// Backed by long so that None can be -1. Value 30 is skipped, so the numbers are not contiguous;
/// do not renumber them.
/// </summary>
public enum EAllocationType : long
{
    None = -1,
    Microphone = 1,
    BasicMicrophone = 2,
    BeamformingMic2 = 3,
    LineInput = 4,
    Output = 5,
    Telco = 6,
    ProcBlock = 7,
    Fader = 8,
    RoomInputChannel = 9,
    RoomOutputChannel = 10,
    DanteLineInput = 11,
    DanteOutput = 12,
    OutputGR = 13,
    Voip = 14,
    Usb = 15,
    SpeakerOutput = 16,
    StandardMicrophone = 17,
    GatingGroup = 18,
    DialogMicrophone = 19,
    Skype = 20,
    XUsb = 21,
    HuddleMic = 22,
    HuddleOutput = 23,
    HuddleSpeakerOutput = 24,
    HuddleAux = 25,
    HuddleLineInput = 26,
    BluetoothExpander = 27,
    HuddleProcBlock = 28,
    CTBeamformingMicrophone = 29,
    CTSpeaker = 31,
    MixerBlock = 32,
    RoutingGroup = 33,
    ControlGroup = 34,
    ColoredBox = 35,
    CTHBeamformingMicrophone = 36,
    CTHSpeaker = 37,
    CT2BeamformingMicrophone = 38,
    CT2Speaker = 39,
    CT2VoiceLift = 40,
    Camera = 41,
    Dialog360Microphone = 42,
    Dialog360SpeakerOutput = 43
}

public enum EAudioPresenceValue : byte
{
    /// <summary>   The not present. </summary>
    NotPresent = 0,

    /// <summary>   The present. </summary>
    Present = 1,

    /// <summary>   The clipping. </summary>
    Clipping = 2,

    // The presence converter's names.
    APV_INACTIVE = NotPresent, APV_ACTIVE = Present, APV_CLIPPING = Clipping
}

/// <summary>
/// LoopDropCallProgress = 7 equals LoopDrop | CallProgress | 2, not just the OR of the two named
/// values.
/// </summary>
public enum EAutoDisconnect : byte
{
    [Description("Off")] Off = 0,
    [Description("LoopDrop")] LoopDrop = 1,
    [Description("CallProgress")] CallProgress = 4,
    [Description("LoopDropCallProgress")] LoopDropCallProgress = 7
}

public enum EBFMBrightness : byte
{
    [Description("Off")] Off = 0,
    [Description("High")] High = 1,
    [Description("Medium")] Medium = 2,
    [Description("Low")] Low = 3
}

/// <summary>
/// Numbering starts at 1; zero is not a defined mount style.
/// </summary>
public enum EBFMMountStyle : byte
{
    [Description("Auto-Select")] Auto = 1,
    [Description("Table")] Table = 2,
    [Description("Ceiling")] Ceiling = 3,
    [Description("Wall")] Wall = 4
}

public enum EBFMMuteLEDMode : byte
{
    [Description("Off")] Off = 0,
    [Description("On")] On = 1,
    [Description("Blinking")] Blinking = 2
}

/// <summary>
/// The member names differ from their descriptions: Mode1 is WideAngleMode and Mode2 is
/// StandardMode.
/// </summary>
public enum EBFMode : byte
{
    [Description("WideAngleMode")] Mode1 = 2,
    [Description("StandardMode")] Mode2 = 3
}

/// <summary>
/// Filter codes are shared with EFilterType, so LowPass is 2 and HighPass is 3 even though they are
/// listed in the other order.
/// </summary>
public enum EBasicMicFilterType : byte
{
    [Description("--None--")] None = 0,
    [Description("AllPass")] AllPass = 1,
    [Description("HighPass")] HighPass = 3,
    [Description("LowPass")] LowPass = 2,
    [Description("Notch")] Notch = 11,
    [Description("PEQ")] PEQ = 6
}

public enum EBeamformerFilterType : byte
{
    [Description("--None--")] None = 0,
    [Description("AllPass")] AllPass = 1,
    [Description("HighPass")] HighPass = 3,
    [Description("LowPass")] LowPass = 2,
    [Description("Notch")] Notch = 11,
    [Description("PEQ")] PEQ = 6
}

/// <summary>
/// Each beam is one bit, so masks combine; all twelve beams give 0xFFF.
/// </summary>
public enum EBeamMask : uint
{
    /// <summary>   The beam 1. </summary>
    Beam1 = 1,

    /// <summary>   The beam 2. </summary>
    Beam2 = 2,

    /// <summary>   The beam 3. </summary>
    Beam3 = 4,

    /// <summary>   The beam 4. </summary>
    Beam4 = 8,

    /// <summary>   The beam 5. </summary>
    Beam5 = 16,

    /// <summary>   The beam 6. </summary>
    Beam6 = 32,

    /// <summary>   The beam 7. </summary>
    Beam7 = 64,

    /// <summary>   The beam 8. </summary>
    Beam8 = 128,

    /// <summary>   The beam 9. </summary>
    Beam9 = 256,

    /// <summary>   The beam 10. </summary>
    Beam10 = 512,

    /// <summary>   The beam 11. </summary>
    Beam11 = 1024,

    /// <summary>   The beam 12. </summary>
    Beam12 = 2048
}

public enum EBoolean : byte
{
    [Description("False")] False = 0,
    [Description("True")] True = 1
}

public enum EBooleanToggle : byte
{
    [Description("False")] False = 0,
    [Description("True")] True = 1,
    [Description("Toggle")] Toggle = 2
}

/// <summary>
/// The descriptions do not follow the names: Off shows as On-Steady and On shows as On-Blink.
/// </summary>
public enum ECTBFMMuteLEDMode : byte
{
    [Description("On-Steady")] Off = 0,
    [Description("On-Blink")] On = 1
}

public enum ECTSpeakerFilterType : byte
{
    [Description("--None--")] None = 0,
    [Description("AllPass")] AllPass = 1,
    [Description("HighPass")] HighPass = 3,
    [Description("LowPass")] LowPass = 2,
    [Description("Notch")] Notch = 11,
    [Description("PEQ")] PEQ = 6
}

public enum ECameraCommand : byte
{
    ZoomTele = 0,
    ZoomWide = 1,
    FocusFar = 2,
    FocusNear = 3,
    FocusAuto = 4,
    FocusQuery = 5,
    PresetSet = 6,
    PresetRecall = 7,
    DirectionUp = 8,
    DirectionDown = 9,
    DirectionLeft = 10,
    DirectionRight = 11,
    FocusAutoOn = 12,
    DirectionStop = 13,
    Home = 14,
    ZoomStop = 15,
    FocusStop = 16,
    ClearTruthConfig = 17,
    // The manual camera control's spellings.
    PAN_LEFT = DirectionLeft, PAN_RIGHT = DirectionRight, PAN_STOP = DirectionStop, TILT_UP = DirectionUp,
    TILT_DOWN = DirectionDown, HOME = Home, ZOOM_TELE = ZoomTele, ZOOM_WIDE = ZoomWide, ZOOM_STOP = ZoomStop,
    FOCUS_NEAR = FocusNear, FOCUS_FAR = FocusFar, FOCUS_STOP = FocusStop, AUTO_FOCUS = FocusAutoOn,
    PRESET_RECORD = PresetSet, PRESET_PLAY = PresetRecall
}

/// <summary>
/// G772 is the enum name for the codec described as G.722; the stored value is 2.
/// </summary>
public enum ECodec : byte
{
    [Description("G.711 U Law")] G711ULaw = 0,
    [Description("G.711 A Law")] G711ALaw = 1,
    [Description("G.722")] G772 = 2,
    // The codec names the VoIP settings use.
    [Description("G.711 U Law")] PCMU = G711ULaw, [Description("G.711 A Law")] PCMA = G711ALaw, [Description("G.722")] g722 = G772
}

public enum ECommDataType : byte
{
    Command = 0,
    Connection = 1,
    Firmware = 2,
    Meter = 3,
    Status = 4
}

/// <summary>
/// Values 0 to 10 are sequential; keep the order, because the numbers are part of the protocol.
/// </summary>
public enum ECommStatusValue : byte
{
    /// <summary>   Connection to the device established or the write operation is successful. </summary>
    Success = 0,   //0

    /// <summary>   Connection to the device is pending. </summary>
    ConnectionPending,   //1;

    /// <summary>   Connection to the device failed. </summary>
    ConnectionFailure,   //2;

    /// <summary>   Device not found. </summary>
    DeviceNotFound,   //3;

    /// <summary>   Message pending. </summary>
    MessagePending,   //4;

    /// <summary>   Login failed. </summary>
    DeviceLoginFailed,   //5;

    /// <summary>   Data receive failed. </summary>
    DataReceiveFailed,  //6;

    /// <summary>   Connected device has been disconnected. </summary>
    DeviceDisconnected,  //7;

    /// <summary>   Data send failed. </summary>
    DataSendFailed,  //8;

    /// <summary>   Unsolicited data is received. </summary>
    UnsolicitedMessage,  //9;

    /// <summary> Invalid username and password </summary>
    InvalidUserPass,       //10
}

public enum ECommTestNetworkPort : byte
{
    [CommonResources.LocalizableDescription("EthernetPort", typeof(CommonResources.Properties.Resources))]
    eth0 = 0,
    [CommonResources.LocalizableDescription("VoipPort", typeof(CommonResources.Properties.Resources))]
    eth1 = 1
}

public enum ECommTestType : byte
{
    [CommonResources.LocalizableDescription("OnOffNoneDefault", typeof(CommonResources.Properties.Resources))]
    Off = 0,
    [CommonResources.LocalizableDescription("PingTest", typeof(CommonResources.Properties.Resources))]
    PingTest = 1,
    [CommonResources.LocalizableDescription("TracerouteTest", typeof(CommonResources.Properties.Resources))]
    Traceroute = 2,
    [CommonResources.LocalizableDescription("SerialPortWriteTest", typeof(CommonResources.Properties.Resources))]
    SerialPortWriteTest = 5
}

public enum ECompressorGroup : byte
{
    [Description("None")] None = 0,
    [Description("Group 1")] Group1 = 1,
    [Description("Group 2")] Group2 = 2,
    [Description("Group 3")] Group3 = 3,
    [Description("Group 4")] Group4 = 4
}

public enum ECountryCodes : byte
{
    [Description("US")] US = 1,
    [Description("Europe")] EUROPE = 2,
    [Description("Mexico")] MEXICO = 3,
    [Description("Australia")] AUSTRALIA = 4,
    [Description("South Africa")] SOUTHAFRICA = 5,
    [Description("Japan")] JAPAN = 6,
    [Description("Brazil")] BRAZIL = 7,
    [Description("South Korea")] SOUTHKOREA = 8,
    [Description("China")] CHINA = 9,
    [Description("Singapore")] SINGAPORE = 10,
    [Description("Taiwan")] TAIWAN = 11,
    [Description("New Zealand")] NEWZEALAND = 12,
    [Description("India")] INDIA = 13,
    [Description("Hong Kong")] HONGKONG = 14,
    [Description("Malaysia")] MALAYSIA = 15,
    [Description("Argentina")] ARGENTINA = 16
}

public enum ED20Receiver_MixedOutputMute : byte
{
    Off = 0,
    Mute = 1
}

public enum ED20Receiver_OLED_DisplayMode : byte
{
    BrightTransmittersOn = 1,
    BrightSyncTransmitter = 2,
    AlwaysBright = 3
}

public enum ED20Trans_ButtonMode : byte
{
    PushToTalk = 1,
    ToggleMode = 2,
    PushToMute = 3
}

public enum ED20Trans_LowCut : byte
{
    Off = 0,
    SeventyFive_hz = 1
}

public enum ED20Trans_MuteMode : byte
{
    LogicMute = 1,
    HardMute = 2
}

public enum ED20Trans_PowerSwitchMode : byte
{
    On_Off = 1,
    On_Mute = 2,
    On_On = 3
}

public enum ED20Trans_RFStandbyMode : byte
{
    None = 0,
    Broadcast = 1
}

public enum ED20Trans_TourMode : byte
{
    Off = 0,
    On = 1
}

public enum ED20Trans_TransmitRFPower : byte
{
    One_mW = 1,
    Ten_mW = 2
}

/// <summary>
/// On is 0 and Off is 1, which is the reverse of EOnOff.
/// </summary>
public enum ED20Trans_TransmitterOutputMute : byte
{
    On = 0,
    Off = 1
}

public enum ED20Trans_TransmitterType : byte
{
    Boundary = 0,
    BodyPack = 1,
    Handheld = 2,
    Podium = 3
}

public enum EDebugLevel : byte
{
    /// <summary>   Debug logging not enabled. </summary>
    [Description("0 - Disabled")]
    Disabled,

    /// <summary>   Log debug messages, informational messages, error messages, and critical messages. </summary>
    [Description("1 - Debug")]
    Debug,

    /// <summary>   Log info, error and critical messages. </summary>
    [Description("2 - Info")]
    Info,

    /// <summary>   Log error and critical messages. </summary>
    [Description("3 - Error")]
    Error,

    /// <summary>   Log only critical messages. </summary>
    [Description("4 - Critical")]
    Critical
}

public enum EDecayRate : byte
{
    [Description("Slow")] Slow = 1,
    [Description("Medium")] Medium = 2,
    [Description("Fast")] Fast = 3
}

public enum EDeviceLanguage : byte
{
    /// <summary>   None. </summary>
    None = 0x0,

    /// <summary>   RoomR language/protocol. </summary>
    RoomR = 0x1,

    /// <summary>   Epa language/protocol. </summary>
    Epa = 0x2
}

/// <summary>
/// Backed by long so that None can be -1. Since -1 has every bit set, a HasFlag test against None
/// matches any value.
/// </summary>
[Flags]
public enum EDevicePoolResourceType : long
{
    None = -1,
    ProcBlock = 0x00000001,
    Fader = 0x00000002,
    HuddleProcBlock = 0x00000004,
}

/// <summary>
/// All covers the low 16 bits, so it also includes the bits for Dialog360 and for any type added
/// under 0x10000.
/// </summary>
[Flags]
public enum EDeviceType : uint
{
    // do not change the numerical values
    None = 0x000000,

    /// <summary>
    /// Each device type has its own bit so that types can be combined into masks.
    /// </summary>
    Converge = 0x000001,

    Interact = 0x0000002,

    NetStream = 0x0000004,

    Telvevan = 0x0000008,

    GreenRiver = 0x0000010,

    RoomrBased = 0x0000020,

    Huddle = 0x000040,

    All = 0x00FFFF,
    /// <summary>
    /// 0x80 lies inside All, so filters that use All also accept Dialog360.
    /// </summary>
    Dialog360 = 0x00080,
}

public enum EDisconnectReason : int
{
    /// <summary>
    /// The device disconnected, but the reason is unknown. This can either be caused by a pass thru
    /// connection failure or the device itself failing.
    /// </summary>
    Unknown = 0,

    /// <summary>   There was an explicit disconnection requested by the user on this OS instance. </summary>
    Normal = 1,

    /// <summary>   The device was asked or told to restart or put in a restart / booting state. </summary>
    RestartDevice = 2,

    /// <summary>   The communication manager was shutdown. </summary>
    CommManagerShutdown = 3,

    /// <summary>   The device connection was opened on a specified device type, but it turns out that the device is a different type. </summary>
    IncompatibleDeviceType = 4,

    /// <summary>   The connection process succeeded, but connection was lost before we got a chance to disconnect. </summary>
    CommunicationsError = 5,

    /// <summary>   Login failed. This may have been by the user not entering the right credentials, or the credentials were wrong.</summary>
    FailedAuthentication = 6,

    /// <summary>   Connection failure.</summary>
    InitialConnectFailed = 7,

    /// <summary>   The device finished a firmware update and restarts. </summary>
    FirmwareUpdateCompleted = 8,

    /// <summary>   Reading from the connection failed. </summary>
    DataReceiveFailed = 9,

    /// <summary>   Writing to the connection failed. </summary>
    DataSendFailed = 10,

    /// <summary>   A send was tried with no connection open. </summary>
    NotConnected = 11,

    /// <summary>   An unexpected exception ended the connection. </summary>
    UnhandledException = 12,

    /// <summary>   The device refused the port. </summary>
    PortDenied = 13,

    /// <summary>   The device was deleted from the project. </summary>
    Deleted = 14,

    /// <summary>   The user asked to change the device's IP address. </summary>
    IPAddressChangeRequested = 15,

    /// <summary>   The device already serves its maximum number of clients. </summary>
    MaximumClientsConnectedError = 16,
}

/// <summary>
/// One bit per strategy; several may be enabled together.
/// </summary>
[Flags]
public enum EDiscoveryStrategy : byte
{
    /// <summary>   None. </summary>
    None = 0x00000000,

    /// <summary>   Broadcast discovery. </summary>
    Broadcast = 0x00000001,

    /// <summary>   Unicast discovery. </summary>
    Unicast = 0x00000002,

    /// <summary>   mDNS discovery. </summary>
    mDNS = 0x00000004,

    /// <summary>   DNS-SD (DNS Service Discovery) discovery. </summary>
    DNSSD = 0x00000008,
}

public enum EDoxOneXAuthType : byte
{
    MD5 = 0,
    TLS = 1,
    PEAP = 2,
    TTLS = 3
}

public enum EDtmfRelay : byte
{
    /// <summary>   Sip Info. </summary>
    [Description("Sip Info")]
    SIPINFO = 1,

    /// <summary>   Inband. </summary>
    [Description("Inband")]
    INBAND = 2,

    /// <summary>   Out of Band. </summary>
    [Description("Out of Band")]
    RFC2833 = 3
}

/// <summary>
/// eTemplateEditor: the kernel manager of the template editor, which applies commands to its own
/// model instead of sending them.
/// </summary>
public enum EEditMode : byte
{
    Normal, Runtime, MacroRecord, eTemplateEditor,
    // The channel view's names for the modes: offline editing, live on a device, macro recording.
    Offline = Normal, Online = Runtime, Macro = MacroRecord
}

/// <summary>
/// Unlocked is 5 and Locked is 10, unlike EFeedbackDepth, which uses 0 and 1.
/// </summary>
public enum EFeedbackBandWidth : byte
{
    [Description("Unlocked")] Unlocked = 5,
    [Description("Locked")] Locked = 10
}

public enum EFeedbackCommand : byte
{
    RunSetup = 1,
    StartUpdate = 2,
    StopUpdate = 3,
    ResetAllNodesQuery = 4,
    ResetAllDynamicNodesQuery = 5,
    NodeReport = 6,
    SetupCompleteQuery = 7,
    FeedbackGainQuery = 8,
    TotalNodesUsedQuery = 9,
    FixedNodeCountQuery = 10,
    DynamicNodeCountQuery = 11,
    // The feedback model's names: run and cancel the setup, read the state and the notch nodes,
    // and reset the nodes to their defaults.
    FEEDBACK_SETUP = RunSetup, FEEDBACK_SETUP_CANCEL = StopUpdate, FEEDBACK_READ = SetupCompleteQuery,
    FEEDBACK_READ_NOTCH = NodeReport, FEEDBACK_REC_DEFAULT = ResetAllNodesQuery
}

public enum EFeedbackDepth : byte
{
    [Description("Unlocked")] Unlocked = 0,
    [Description("Locked")] Locked = 1
}

public enum EFeedbackMode : byte
{
    [Description("Voice")] Voice = 0,
    [Description("Music")] Music = 1
}

public enum EFeedbackSetupState : byte
{
    Off = 0,
    Running = 1,
    Complete = 2,
    // The feedback model's names.
    NotRunning = Off, StatusInProgress = Running, Completed = Complete
}

/// <summary>
/// This is the full set of filter codes; the per-channel filter enums are subsets that reuse these
/// numbers.
/// </summary>
public enum EFilterType : byte
{
    [Description("--None--")] None = 0,
    [Description("AllPass")] AllPass = 1,
    [Description("Bessel")] BesselCrossover = 8,
    [Description("Butterworth")] ButterworthCrossover = 9,
    [Description("CDHorn")] CDHorn = 7,
    [Description("HighPass")] HighPass = 3,
    [Description("HighShelving")] HighShelving = 5,
    [Description("LinkwitzRiley")] LinkwitzRileyCrossover = 10,
    [Description("LowPass")] LowPass = 2,
    [Description("LowShelving")] LowShelving = 4,
    [Description("Notch")] Notch = 11,
    [Description("PEQ")] PEQ = 6,
    [Description("BandPass")] BandPass = 12,
    [Description("Butterworth high")] CROSSOVER_VARIABLE_ORDER_BUTTERWORTH_HIGH = 13,
    [Description("Crossover high pass 24")] CrossoverHighPassX24 = 14,
    [Description("Crossover high pass 48")] CrossoverHighPassX48 = 15,
    [Description("Crossover high pass 96")] CrossoverHighPassX96 = 16,
    // The USB (Kanab) translator's spellings: the kinds above under its names, and the kinds only
    // its units have.
    Peq = PEQ, Horn = CDHorn, HighShelf = HighShelving, LowShelf = LowShelving, Clear = None,
    LoShelf_6dB = LowShelving, HiShelf_6dB = HighShelving,
    [Description("HighPass crossover")] HighPassCrossover = 17,
    [Description("LowPass crossover")] LowPassCrossover = 18,
    [Description("BandPass crossover")] BandPassCrossover = 19,
    [Description("HighPass 6dB")] HiPass_6dB = 20,
    [Description("HighPass 12dB")] HiPass_12dB = 21,
    [Description("HighPass 24dB")] HiPass_24dB = 22,
    [Description("LowShelving 12dB crossover")] LoShelf_12dB_xover = 23,
    [Description("HighShelving 12dB crossover")] HiShelf_12dB_xover = 24,
    // The names other callers use, with the description of the kind they name: no filter, the
    // crossover kinds by their design, the single pass kinds, and the filter model's spellings,
    // which group the kinds as CFilter does (pass, shelving, PEQ, notch, horn, crossover).
    [Description("--None--")] NoFilter = None, [Description("--None--")] Off = None, [Description("--None--")] Disabled = None,
    [Description("Bessel")] Bessel = BesselCrossover, [Description("Butterworth")] Butterworth = ButterworthCrossover,
    [Description("LinkwitzRiley")] LinkwitzRiley = LinkwitzRileyCrossover,
    [Description("LowPass")] LPfilter = LowPass, [Description("HighPass")] HPfilter = HighPass, [Description("BandPass")] BPfilter = BandPass,
    [Description("--None--")] eFT_None = None,
    [Description("AllPass")] eFT_Pass6dB = AllPass, [Description("LowPass")] eFT_Pass12dB = LowPass, [Description("HighPass")] eFT_Pass18dB = HighPass,
    [Description("LowShelving")] eFT_ShelvingLow = LowShelving, [Description("HighShelving")] eFT_ShelvingHigh = HighShelving,
    [Description("PEQ")] eFT_Peq = PEQ, [Description("Notch")] eFT_NotchPeqSubFilter = Notch, [Description("CDHorn")] eFT_Horn = CDHorn,
    [Description("Bessel")] eFT_LowPass = BesselCrossover, [Description("Butterworth")] eFT_HighPass = ButterworthCrossover,
    [Description("LinkwitzRiley")] eFT_HighLowPass = LinkwitzRileyCrossover
}

public enum EFixedHighPass : byte
{
    Off = 0,
    hz200 = 1,
    hz300 = 2
}

public enum EFixedHumFilter : byte
{
    Off = 0,
    hz50 = 1,
    hz60 = 2
}

public enum EFixedLowPass : byte
{
    Off = 0,
    khz12 = 1,
    khz8 = 2
}

/// <summary>
/// The step from 41 to 50 is not 7 dB; the codes are indexes, not dB values.
/// </summary>
public enum EGRCoarseGainValues : byte
{
    [Description("0dB")] dB0 = 0,
    [Description("7dB")] dB7 = 1,
    [Description("14dB")] dB14 = 2,
    [Description("21dB")] dB21 = 3,
    [Description("28dB")] dB28 = 4,
    [Description("35dB")] dB35 = 5,
    [Description("41dB")] dB41 = 6,
    [Description("50dB")] dB50 = 7,
    [Description("56dB")] dB56 = 8,
}

public enum EGateMode : byte
{
    [Description("Auto")] Auto = 1,
    [Description("ManualOn")] ManualOn = 2,
    [Description("ManualOff")] ManualOff = 3
}

public enum EGatingGroupMode : byte
{
    [Description("Traditional")] Traditional = 0,
    [Description("Proportional")] Proportional = 1
}

public enum EHDEchoCancelMode : byte
{
    [Description("Mono")] Mono = 0,
    [Description("Stereo")] Stereo = 1
}

/// <summary>
/// Reuses the LowPass and HighPass codes from EFilterType.
/// </summary>
public enum EHighOrLowPassType : byte
{
    [Description("LowOrHighpass")] LowOrHighpass = 1,
    [Description("LowPass")] LowPass = 2,
    [Description("HighPass")] HighPass = 3,
    // FilterSubType 10 = Linkwitz/Riley (INC_RmrEntryPoint's FilterSubType text)
    [Description("Linkwitz")] eHpLp_Linkwitz = 10
}

/// <summary>The kind of change a CCommitChangesCmd commits (0 or 1).</summary>
public enum ECommitChangeType : byte
{
    VoipSettings = 1
}

public enum EInnerAuthentication : byte
{
    MSCHAPV2 = 0,
    CHAP = 1,
    PAP = 2,
    MD5 = 3,
    MSCHAP = 4,
    GTC = 5
}

public enum ELanPort : byte
{
    [Description("Ethernet Port")] Ethernet = 0,
    [Description("VoIP Port")] VoIP = 1,
}

public enum ELiveValuesType : byte
{
    None = 0,
    ChannelPropertiesValues = 1,
    MatrixValues = 2,
    VTableValues = 3,
    DeviceValues = 4,
    DanteNameLabels = 5
}

/// <summary>
/// 255 is the largest byte value and stands for no limit on the number of mics.
/// </summary>
public enum EMaxNumberMicsOnValue : byte
{
    /// <summary>   Maximum value for all numeric types. </summary>
    All = 255,
}

public enum EMeasurementUnits : byte
{
    Feet = 0,
    Meters = 1
}

public enum EMeterType : byte
{
    /// <summary>   The pre gain. </summary>
    PreGain = 1,

    /// <summary>   The post gain. </summary>
    PostGain = 2,

    /// <summary>   The post process. </summary>
    PostProcess = 3,

    /// <summary>   The AGC gain. </summary>
    AgcGain = 4,

    /// <summary>   The compressor. </summary>
    Compressor = 5,

    /// <summary>   The erl. </summary>
    ERL = 6,

    /// <summary>   The erle. </summary>
    ERLE = 7,

    /// <summary>   The post gate. </summary>
    PostGate = 8,

    /// <summary>   The level in. </summary>
    LevelIn = 9,

    /// <summary>   The level out. </summary>
    LevelOut = 10,

    /// <summary>   The processing block level. </summary>
    ProcLevel = 11,

    /// <summary>   The fader level. </summary>
    FaderLevel = 12,

    /// <summary>   The post limiter. </summary>
    PostLimiter = 13,

    /// <summary>   Meters that callers name by the channel kind they sit on. </summary>
    None = 0,
    Output = 14,
    Audio = 15,
    HuddleAuxTransmit = 16,
    ProcBlock = 17,
    TelcoTxOut = 18,
    eUsbRx = 19,
    Usb = 20,
    Production = 21,
    ChannelVoipTransmitGain = 22,
}

public enum EMicFilterType : byte
{
    [Description("--None--")] None = 0,
    [Description("AllPass")] AllPass = 1,
    [Description("HighPass")] HighPass = 3,
    [Description("LowPass")] LowPass = 2,
    [Description("Notch")] Notch = 11,
    [Description("PEQ")] PEQ = 6
}

public enum EMicLineSwitchState : byte
{
    /// <summary>   The line. </summary>
    Line = 0,

    /// <summary>   The microphone. </summary>
    Mic = 1
}

public enum EMuteColor : byte
{
    [Description("Red")] Color1 = 1,
    [Description("Orange")] Color2 = 2,
    [Description("Yellow")] Color3 = 3,
    [Description("Green")] Color4 = 4,
    [Description("Blue")] Color5 = 5,
    [Description("Indigo")] Color6 = 6,
    [Description("Violet")] Color7 = 7,
    [Description("White")] Color8 = 8
}

public enum ENetworkStatus : byte
{
    Up = 0,
    Down = 1
}

public enum ENetworkType : byte
{
    Ethernet = 0,
    VoIP = 1,
    USB = 2,
    Wireless = 3,
    Vlan = 4,
    // A device's Ethernet ports by position (HardwareModel): primary, AVB 1, primary 2, AVB 2.
    ePrimary = 5,
    eAVB1 = 6,
    ePrimary2 = 7,
    eAVB2 = 8
}

/// <summary>
/// Each value equals its slope in dB per octave.
/// </summary>
public enum ENode_Slope : byte
{
    [Description("12dB")] dB12 = 12,
    [Description("18dB")] dB18 = 18,
    [Description("24dB")] dB24 = 24
}

public enum ENonLinearProcessing : byte
{
    [Description("Off")] Off = 0,
    [Description("Soft")] Soft = 1,
    [Description("Medium")] Medium = 2,
    [Description("Aggresive")] Aggresive = 3
}

public enum EOnOff : byte
{
    [Description("Off")] Off = 0,
    [Description("On")] On = 1
}

public enum EOnOffToggle : byte
{
    [Description("Off")] Off = 0,
    [Description("On")] On = 1,
    [Description("Toggle")] Toggle = 2
}

/// <summary>
/// Same codes as EFilterType, without the crossover types.
/// </summary>
public enum EOutputGRFilterType : byte
{
    [Description("--None--")] None = 0,
    [Description("AllPass")] AllPass = 1,
    [Description("CDHorn")] CDHorn = 7,
    [Description("LowPass")] LowPass = 2,
    [Description("LowShelving")] LowShelving = 4,
    [Description("HighPass")] HighPass = 3,
    [Description("HighShelving")] HighShelving = 5,
    [Description("Notch")] Notch = 11,
    [Description("PEQ")] PEQ = 6
}

public enum EOutputRefCrosspointType : byte
{
    None = 0,
    MicRef = 1,
    Exclusion = 2
}

public enum EOutputRefType : byte
{
    None = 0,
    Standard = 1,
    Custom = 2
}

public enum EPEAPVersion : byte
{
    PEAPv0 = 0,
    PEAPv1 = 1
}

/// <summary>
/// Numbers are zero-based and differ from EAllocationType for the same kind; for example,
/// Microphone is 0 here and 1 there. Value 23 is skipped.
/// </summary>
public enum EPhysicalComponentType : long
{
    None = -1,
    Microphone = 0,
    BasicMicrophone = 1,
    BeamformingMic2 = 2,
    LineInput = 3,
    Telco = 4,
    Output = 5,
    DanteLineInput = 6,
    DanteOutput = 7,
    OutputGR = 8,
    USB = 9,
    VOIP = 10,
    SpeakerOutput = 11,
    StandardMicrophone = 12,
    DialogMicrophone = 13,
    Skype = 14,
    XUSB = 15,
    HuddleMic = 16,
    HuddleOutput = 17,
    HuddleSpeakerOutput = 18,
    HuddleAux = 19,
    HuddleLineInput = 20,
    BluetoothExpander = 21,
    BeamformingMic2CT = 22,
    CTSpeaker = 24,
    MixerBlock = 25,
    BeamformingMic2CTH = 26,
    CTHSpeaker = 27,
    BeamformingMicCT2 = 28,
    CT2Speaker = 29,
    CT2VoiceLift = 30,
    Dialog360Microphone = 31,
    Dialog360SpeakerOutput = 32
}

public enum EPoeSwitchPosition : byte
{
    [Description("PoE")] Poe = 0,
    [Description("P-Link")] Plink = 1
}

/// <summary>
/// Start, Continue and Stop events bracket each operation; ErrorStop and Fail end an operation
/// early.
/// </summary>
public enum EProgressEvents
{
    None,

    // solution push
    SolutionPushStart,
    SolutionPushContinue,
    SolutionPushStop,
    SolutionPushErrorStop,
    SolutionRetreiveStart,
    SolutionRetreiveContinue,
    /// <summary>
    /// NOSolutionRetreiveStop is a separate ending from SolutionRetreiveStop.
    /// </summary>
    NOSolutionRetreiveStop,
    SolutionRetreiveStop,

    //liveValues
    GetLiveValuesStart,
    GetLiveValuesContinue,
    GetLiveValuesErrorStop,
    GetLiveValuesStop,

    //firmware
    FirmwareUpdateStart,
    FirmwareUpdateTransfer,
    FirmwareUpdateUploadCmd,
    FirmwareUpdateWait,
    FirmwareUpdateReceiveReboot,
    FirmwareUpdateStop,

    //log
    GetLogStart,
    GetLogContinue,
    GetLogStop,

    //connection state changes
    Connected,
    Connecting,
    ConnectionStop,
    ConnectFail,
    /// <summary>
    /// FirmwareUpdateTimeout sits at the end of the list rather than in the firmware group, so
    /// appending it kept the earlier values unchanged.
    /// </summary>
    FirmwareUpdateTimeout
}

public enum ERegistrationStatus : byte
{
    [CommonResources.LocalizableDescription("RegistrationStatus_NotRegistered", typeof(CommonResources.Properties.Resources))]
    NotRegistered = 0,
    [CommonResources.LocalizableDescription("RegistrationStatus_Registered", typeof(CommonResources.Properties.Resources))]
    Registered = 1,
    [CommonResources.LocalizableDescription("RegistrationStatus_RegisteredSecondary", typeof(CommonResources.Properties.Resources))]
    RegisteredSecondary = 2,
}
