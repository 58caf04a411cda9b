/*
 * Enumerations shared across the program: operation result codes, bitmask types for devices and
 * products, and the small change-kind enums that event argument classes carry
 * (CameraChangedEventArgs holds an EAssetChangeType, for instance). Every member has an explicit
 * value, so the numbers stay fixed when members are reordered or inserted. The two [Flags] enums
 * give each member its own bit, so values can be OR-ed into masks. The others are plain lists
 * whose zero member is what an unset field of that type holds.
 */
namespace Common
{
    /// <summary>
    /// Result codes of model, kernel and device operations. NoError (0) is success.
    /// </summary>
    public enum EErrorCode
    {
        /// <summary>
        /// Codes run from 0 to 104 with no gaps. Casting an integer outside that range to
        /// EErrorCode does not throw; it yields an unnamed value, so code that maps codes to
        /// messages needs a fallback for it.
        /// </summary>
        NoError = 0,
        NoProjectOpen = 1,
        Fail_CommandNotSent = 2,
        MissingCommand = 3,
        MaxNumberReached = 4,
        NotFound = 5,
        NoFileLoaded = 6,
        DeviceNotFoundProbablyNotMoved = 7,
        Fail_CommandNotSupported = 8,
        InvalidRoomLocationID = 9,
        FirmwareUpdateCanceled = 10,
        RoomObjectNotRemoved = 11,
        ObjNotFoundInKernel = 12,
        CommandFailedToExecute = 13,
        RoomObjectNotFound = 14,
        ItemAlreadyExists = 15,
        Failed = 16,
        NotAllowedWhileBusy = 17,
        MaximumDevicesRatingCrossed = 18,
        ItemNotFound = 19,
        UnableToFindTarget = 20,
        NotExisting = 21,
        KernelManagerUndefined = 22,
        FirmwareUpdateFailed = 23,
        InvalidCommand = 24,
        NotConnected = 25,
        RoomDoesNotExist = 26,
        NAME_EMPTY = 27,
        NAME_TOO_LONG = 28,
        NAME_NOT_UNIQUE = 29,
        NAME_INVALID_CHARACTERS = 30,
        NAME_CONTAINS_SPACES = 31,
        HandlerCommandsNotTranslated = 32,
        ERRCODE_FAIL_RETURNED_BY_OPERATION = 33,
        EMPTY = 34,
        DataNotFound = 35,
        NotImplemented = 36,
        MalformedMessage = 37,
        InvalidParameter = 38,
        ECMD_MAP_INVALID_VALUE = 39,
        CommandUnknown = 40,
        CheckInputs = 41,
        kEHProjectPushCanceled = 42,
        kEHNoDeviceFound = 43,
        CannotConnectToDevice = 44,
        kEHCouldNotOpenFirmwareFile = 45,
        VersionNumberInvalid = 46,
        TruthConfigAlreadyAdded = 47,
        SetValueError = 48,
        SaveFailure = 49,
        RemoveObjectFromParentFailed = 50,
        ProjectAlreadyOpen = 51,
        ProgressCanceled = 52,
        PartialObjectSetValueError = 53,
        ParameterCmdNotExecuted = 54,
        OpenFailure = 55,
        InvalidIpAddressError = 56,
        E_ALREADYINITIALIZED = 57,
        DirectoryCreationFailed = 58,
        DemoModePINOnly = 59,
        DemoModeActive = 60,
        BadNameForAProperty = 61,
        AmpOffline = 62,
        AddCrosspointFailure = 63,
        AdapterHasSameNameAsAnAdapterType = 64,
        AlreadyConnected = 65,
        kEHCouldNotCalculatePackets = 66,
        UserNameOrPasswordMissing = 67,
        UserDisconnect = 68,
        UnableToRemoveTruthConfig = 69,
        UnableToModifyTruthConig = 70,
        TimedOutSendingCommand = 71,
        TimedEventDoesNotExist = 72,
        SystemError = 73,
        SearcherFailedToCreateUDPSocket = 74,
        SERDS_GEN_INVALID_DATA_LENGTH = 75,
        RedundantCommand = 76,
        OutOfRange = 77,
        MissingDataNode = 78,
        LocationNotFound = 79,
        LiveDatastreamNotFoundError = 80,
        KernelNotLoaded = 81,
        InvalidValue = 82,
        InProgress = 83,
        INVALID_OBJECT_TYPE = 84,
        INVALID_DEVICE = 85,
        FirmwareReconnectFailed = 86,
        FirmwareFileNotFound = 87,
        FileNotFound = 88,
        E_NOT_RUNNING = 89,
        E_NOTINITIALIZED = 90,
        E_INVALID_RESULT = 91,
        E_INVALID_POINTER = 92,
        E_INVALID_OPERATION = 93,
        E_INCOMPATIBLE = 94,
        E_EMPTY_GROUP = 95,
        ERRCODE_INVALID_NULL_PARAMETER = 96,
        ECMD_MAP_LIVE_VALUES_NOT_READY = 97,
        DuplicateCrosspoint = 98,
        DeviceCommunicationFailure = 99,
        ConcertoVersionMissmatch = 100,
        CommandNotWantedNow = 101,
        CommandAlreadyExecuted = 102,
        BM_Element_Does_Not_Exist_For_Config = 103,
        AccessDenied = 104
    }

    /// <summary>
    /// Device types, one bit each so that they can be combined into masks; All holds every bit.
    /// </summary>
    [Flags]
    public enum EDeviceTypes : ulong
    {
        /// <summary>
        /// None is zero, so HasFlag(None) is true for any value; test for "no device" with == None
        /// instead.
        /// </summary>
        None = 0,
        /// <summary>
        /// Each member from here on is a single bit, from bit 0 at Timp up to bit 59 at
        /// ZALVIRO_300_XT. Combining them is a bitwise OR, e.g. Timp | Huddle gives 0x1 | 0x4 =
        /// 0x5.
        /// </summary>
        Timp = 0x1,
        Zalviro = 0x2,
        Huddle = 0x4,
        Kanab = 0x8,
        BMA360Dante = 0x10,
        eIIBA = 0x20,
        eIQM24 = 0x40,
        eITX = 0x80,
        ThornCeilingSpeaker = 0x100,
        OtControlSurface = 0x200,
        ETHERNET_64 = 0x400,
        CDM840V2 = 0x800,
        Trio = 0x1000,
        Maine = 0x2000,
        DIS = 0x4000,
        ConferenceController = 0x8000,
        SIP = 0x10000,
        Impex = 0x20000,
        EDMS_Distribute_40 = 0x40000,
        DmTx48 = 0x80000,
        DMS = 0x100000,
        CTE = 0x200000,
        CDM320 = 0x400000,
        exp_cp = 0x800000,
        eFLOW_DEVICE = 0x1000000,
        eDT_DCS = 0x2000000,
        ZalviroMux = 0x4000000,
        VDXIPSwitch = 0x8000000,
        TypeInterfaceBox = 0x10000000,
        TypeGCC = 0x20000000,
        TypeEncoderDecoder = 0x40000000,
        TypeDSP = 0x80000000,
        /// <summary>
        /// This is bit 32, the first value beyond 32 bits, which is why the enum is backed by
        /// ulong; with an int or uint underlying type this literal would not compile.
        /// </summary>
        TypeCodec = 0x100000000,
        Tile = 0x200000000,
        Tesira = 0x400000000,
        TIMPA_2 = 0x800000000,
        Timp2 = 0x1000000000,
        Plink = 0x2000000000,
        MADI256 = 0x4000000000,
        MADI128 = 0x8000000000,
        KC = 0x10000000000,
        K20 = 0x20000000000,
        HEBERPLUSPLUS = 0x40000000000,
        FlexNI = 0x80000000000,
        EchoStationC = 0x100000000000,
        ETHERNET_32 = 0x200000000000,
        EDeviceType8ChVCos = 0x400000000000,
        EDEVTYPE_360Dante = 0x800000000000,
        EDEVTYPE_360 = 0x1000000000000,
        EDEVTYPE_HYBEAM = 0x2000000000000,
        Dante64 = 0x4000000000000,
        Dante256 = 0x8000000000000,
        DMedia = 0x10000000000000,
        DCM = 0x20000000000000,
        Cp4D = 0x40000000000000,
        C3 = 0x80000000000000,
        BMA360 = 0x100000000000000,
        BASE = 0x200000000000000,
        ARGDigital = 0x400000000000000,
        ZALVIRO_300_XT = 0x800000000000000,
        /// <summary>
        /// All is sixty one-bits, 0 through 59, exactly the bits of the members above. A device
        /// added at bit 60 would lie outside All, so All must widen with it. A mask passes
        /// HasFlag(All) only if it holds every one of those bits.
        /// </summary>
        All = 0xFFFFFFFFFFFFFFF
    }

    /// <summary>
    /// Products the shell can load, one bit each (callers test them with HasFlag).
    /// </summary>
    [Flags]
    public enum EProduct : uint
    {
        /// <summary>
        /// Bits run from 0 at Timp to 21 at AVOIP, which leaves room in the uint. As with the
        /// device mask, HasFlag(EProduct.None) is true for every value.
        /// </summary>
        None = 0,
        Timp = 0x1,
        Kanab = 0x2,
        Zalviro = 0x4,
        Huddle = 0x8,
        BMA360Dante = 0x10,
        CP2 = 0x20,
        TimpTable = 0x40,
        TimpFlush1 = 0x80,
        TimpFlush2 = 0x100,
        TimpFlush3 = 0x200,
        HubGEN2 = 0x400,
        HID = 0x800,
        USB = 0x1000,
        Skypro = 0x2000,
        Professional = 0x4000,
        InConcert = 0x8000,
        GCC = 0x10000,
        Dialog360 = 0x20000,
        Dante_DSP = 0x40000,
        Dante_AV = 0x80000,
        AuroraNeutron = 0x100000,
        AVOIP = 0x200000
    }

    /// <summary>
    /// How a macro, timer or unlocated asset changed.
    /// </summary>
    public enum EChangeType
    {
        /// <summary>
        /// Add is zero, so a fresh or unset field of this type reads as an addition.
        /// </summary>
        Add = 0,
        Removed = 1,
        Modify = 2
    }

    /// <summary>
    /// How a device or sub-device in the project changed.
    /// </summary>
    public enum EDevicesChangeType
    {
        /// <summary>
        /// The numbers match EChangeType and EAssetChangeType (0, 1, 2) but the names differ.
        /// Converting by name with Enum.Parse fails, while a numeric cast maps DELETE onto Removed
        /// and Morphed onto Modify or eUpdated.
        /// </summary>
        Add = 0,
        DELETE = 1,
        Morphed = 2
    }

    /// <summary>
    /// How a room asset or camera changed.
    /// </summary>
    public enum EAssetChangeType
    {
        Add = 0,
        Removed = 1,
        eUpdated = 2
    }

    /// <summary>
    /// How a crosspoint changed.
    /// </summary>
    public enum ECrosspointChangeType
    {
        /// <summary>
        /// Codes run from 0 to 8. A numeric cast of any other integer gives an unnamed kind, which
        /// a switch sends to its default branch.
        /// </summary>
        Add = 0,
        Update = 1,
        Remove = 2,
        UpdateSourceID = 3,
        GAIN = 4,
        Reset = 5,
        eUndo = 6,
        CrosspointSplit = 7,
        CrosspointDoesNotExist = 8
    }

    /// <summary>
    /// How a truth configuration changed.
    /// </summary>
    public enum ETruthConfigChangeType
    {
        Added = 0,
        Removed = 1,
        Updated = 2
    }

    /// <summary>
    /// Which kind of room asset became active.
    /// </summary>
    public enum EActiveRoomAssetType
    {
        CurrentRoom = 0,
        Subroom = 1,
        Configuration = 2
    }

    /// <summary>
    /// Level of a changed device in the device tree.
    /// </summary>
    public enum EDeviceLevel
    {
        EPARENT = 0,
        ECHILD = 1,
        MCHW = 2
    }

    /// <summary>
    /// Project life-cycle steps reported by ProjectChangedArgs.
    /// </summary>
    public enum EProjectStatus
    {
        /// <summary>
        /// Loaded below is an alias of eCreate, and both are 0. A switch therefore cannot carry
        /// case labels for both, and ToString on the value 0 may give either name.
        /// </summary>
        eCreate = 0,
        Closed = 1,
        BeingLoaded = 2,
        // the history's name for the step the business manager reports once a project is open
        Loaded = eCreate
    }

    /// <summary>
    /// Why a connection works only in part.
    /// </summary>
    public enum ELimitedConnection
    {
        /// <summary>
        /// NoLiveValues is 0, so an ELimitedConnection field left unset reports missing live
        /// values.
        /// </summary>
        NoLiveValues = 0,
        StackGaveNoProjectFile = 1,
        StackBadLiveFile = 2,
        NoBinaryData = 3,
        ErrorStackWithMessage = 4,
        ErrorParsingStackXml = 5,
        CouldNotGetVtable = 6,
        BadProjectFileFromStack = 7
    }

    /// <summary>
    /// Product families.
    /// </summary>
    public enum EProductFamily
    {
        /// <summary>
        /// VersaUSB is 0 and is therefore the family held by an unassigned field.
        /// </summary>
        VersaUSB = 0,
        BMA360D = 1,
        RedLion = 2,
        CONNECTONE = 3
    }
}
