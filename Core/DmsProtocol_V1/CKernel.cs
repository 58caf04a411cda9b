/*
 * Holds a project's top-level record together with every collection attached to it. Scalar
 * settings such as the name, author, version strings, ID counters and timeouts all live in the
 * single _Kernel record. Each scalar is reached through a property whose setter may clamp the
 * value, asks a matching IsValid method to accept it, and then raises PropertyChanged while
 * _SendNotification is true. Each child collection is an array paired with a uint count, and the
 * array's setter updates both together. The constructors first build an empty kernel and run
 * SetDefaultValues; only then do they copy from another kernel or unpack a protocol payload, so
 * those sources overwrite the defaults.
 */
using PelreTix;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization.Json;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace DmsProtocol_V1
{
    #region Definitions

    public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
    {

        #region Defines



        #endregion
        #region Structures

        /// <summary>
        /// Record holding every scalar value exposed below, from Name through NextCameraID. The
        /// properties read and write its members directly and keep no copies of their own, so a
        /// value written here by any other member is what the getters return.
        /// </summary>
        private SKernel _Kernel;

        #endregion





        #region Variables

        /// <summary>
        /// Each collection is stored as an array plus a separate count. The public array setter
        /// assigns both at once, so the count equals the array length as long as the array is only
        /// replaced through that setter. Assigning one of these fields directly also means
        /// assigning its count.
        /// </summary>
        private CBMA2Microphone[] _BeamFormingMicrophones;
        private uint _BeamFormingMicrophonesCount;

        /// <summary>
        /// Devices and their count follow the same pairing; the constructor starts both at zero.
        /// </summary>
        private CGRDevice[] _Devices;
        private uint _DevicesCount;

        /// <summary>
        /// Allocated up front, so LocationID is not null on a new kernel. The
        /// UserDefinedProjectProperties setter reads its IDNode, so that setter depends on this
        /// object existing.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        private CPhysicalRoom[] _PhysicalRooms;
        private uint _PhysicalRoomsCount;

        /// <summary>
        /// A single room kept apart from the PhysicalRooms array. It is allocated here, so
        /// SystemRoom can be used before any rooms are loaded, and its count field does not exist
        /// because it is never an array.
        /// </summary>
        private CPhysicalRoom _SystemRoom = new CPhysicalRoom();

        private CDanteInput[] _DanteBoxes;
        private uint _DanteBoxesCount;

        private CConnectorsInUse[] _ConnectorsInUseArray;
        private uint _ConnectorsInUseArrayCount;

        private CDevicePoolResource[] _DevicePoolResources;
        private uint _DevicePoolResourcesCount;

        private CChannelConnector[] _AllocatedConnectors;
        private uint _AllocatedConnectorsCount;

        private CPLinkDeviceAllocation[] _PLinkDeviceAllocations;
        private uint _PLinkDeviceAllocationsCount;

        private CGPIOPin[] _GPIOPins;
        private uint _GPIOPinsCount;

        private CKernelRoomChannel[] _KernelRoomChannels;
        private uint _KernelRoomChannelsCount;

        /// <summary>
        /// Allocated at declaration, unlike the arrays, which the constructor sizes. This means
        /// StackSettingsObj and its StackSettings alias return an object from construction on.
        /// </summary>
        private CStackSettings _StackSettingsObj = new CStackSettings();

        private CControllerAllocationObj[] _ControllerAllocationObjArray;
        private uint _ControllerAllocationObjArrayCount;

        private CDeviceCardPair[] _DeviceCardPairArray;
        private uint _DeviceCardPairArrayCount;

        private CDevCard[] _DevCardArray;
        private uint _DevCardArrayCount;

        private CTimpDeviceProps[] _TimpDevicePropObjs;
        private uint _TimpDevicePropObjsCount;

        private CSystemPoolResource[] _SystemPoolResources;
        private uint _SystemPoolResourcesCount;

        private CBMA2DeviceProps[] _BeamForm2DeviceProps;
        private uint _BeamForm2DevicePropsCount;

        private CUserDefinedProjectProperty[] _UserDefinedProjectProperties;
        private uint _UserDefinedProjectPropertiesCount;

        private CProjectNote[] _ProjectNotes;
        private uint _ProjectNotesCount;

        private COutputRefCustomTracker[] _OutputRefCustomTrackers;
        private uint _OutputRefCustomTrackersCount;

        private CD20DeviceProps[] _Dialog20DevicePropsArray;
        private uint _Dialog20DevicePropsArrayCount;

        private CUSBExpanderDeviceProps[] _CP2USBExpanderDevicePropsArray;
        private uint _CP2USBExpanderDevicePropsArrayCount;

        private CGPIOExpanderDeviceProps[] _CP2GPIOExpanderDevicePropsArray;
        private uint _CP2GPIOExpanderDevicePropsArrayCount;

        private CHuddleDeviceProps[] _HuddleDeviceProps;
        private uint _HuddleDevicePropsCount;

        private CBMACTDeviceProps[] _CTBeamForm2DeviceProps;
        private uint _CTBeamForm2DevicePropsCount;

        private CBluetoothDeviceProps[] _BluetoothDeviceProps;
        private uint _BluetoothDevicePropsCount;

        /// <summary>
        /// The two version objects are separate allocations, and neither setter links one to the
        /// other. The MajorVersion and MinorVersion strings in the record are also separate from
        /// both.
        /// </summary>
        private CVersion _OriginalVersion = new CVersion();

        private CVersion _CurrentVersion = new CVersion();

        /// <summary>
        /// Allocated at declaration, so CheckList and its Checklist alias never start out null.
        /// </summary>
        private CCheckList _CheckList = new CCheckList();

        private CBMACTHDeviceProps[] _CTHBeamForm2DeviceProps;
        private uint _CTHBeamForm2DevicePropsCount;

        private CBMA360DeviceProps[] _CT2DeviceProps;
        private uint _CT2DevicePropsCount;

        private CDialog360DeviceProps[] _Dialog360DeviceProps;
        private uint _Dialog360DevicePropsCount;

        private CDialog360MicDeviceProps[] _Dialog360MicDeviceProps;
        private uint _Dialog360MicDevicePropsCount;



        /// <summary>
        /// Both lists start empty. They are protected, so derived classes share the same list
        /// instances rather than getting their own.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate for change notifications. Every scalar setter checks it before raising
        /// PropertyChanged, as do the DeviceProperties, ZalviroStackSettings,
        /// UserDefinedProjectProperty and ProjectNote setters, so clearing it lets a bulk update
        /// run without events. The plain array setters and the object setters such as LocationID,
        /// SystemRoom, CheckList and the versions never raise the event, whatever this flag holds.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Brings every member to a known empty state before defaults are applied. Strings become
        /// empty instead of null, and each array is sized from its count of zero. As a result,
        /// every array getter returns a zero-length array, never null, on a fresh kernel.
        /// </summary>
        public CKernel()
        {

            // Only the string members of the record are assigned here; the numeric members are not
            // touched in this constructor.
            _Kernel.Name = string.Empty;
            _Kernel.Date = string.Empty;
            _Kernel.StackName = string.Empty;
            _Kernel.SolutionName = string.Empty;
            _Kernel.Description = string.Empty;
            _Kernel.Author = string.Empty;
            _Kernel.MajorVersion = string.Empty;
            _Kernel.MinorVersion = string.Empty;



            // The count is set first and then used as the array size, so the pair starts equal at
            // zero. The same count-then-array pattern repeats for every collection below.
            _BeamFormingMicrophonesCount = 0;
            _BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];


            _DevicesCount = 0;
            _Devices = new CGRDevice[_DevicesCount];


            _PhysicalRoomsCount = 0;
            _PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];


            _DanteBoxesCount = 0;
            _DanteBoxes = new CDanteInput[_DanteBoxesCount];


            _ConnectorsInUseArrayCount = 0;
            _ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];


            _DevicePoolResourcesCount = 0;
            _DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];


            _AllocatedConnectorsCount = 0;
            _AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];


            _PLinkDeviceAllocationsCount = 0;
            _PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];


            _GPIOPinsCount = 0;
            _GPIOPins = new CGPIOPin[_GPIOPinsCount];


            _KernelRoomChannelsCount = 0;
            _KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];



            _ControllerAllocationObjArrayCount = 0;
            _ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];


            _DeviceCardPairArrayCount = 0;
            _DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];


            _DevCardArrayCount = 0;
            _DevCardArray = new CDevCard[_DevCardArrayCount];


            _TimpDevicePropObjsCount = 0;
            _TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];


            _SystemPoolResourcesCount = 0;
            _SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];


            _BeamForm2DevicePropsCount = 0;
            _BeamForm2DeviceProps = new CBMA2DeviceProps[_BeamForm2DevicePropsCount];


            _UserDefinedProjectPropertiesCount = 0;
            _UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];


            _ProjectNotesCount = 0;
            _ProjectNotes = new CProjectNote[_ProjectNotesCount];


            _OutputRefCustomTrackersCount = 0;
            _OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];


            _Dialog20DevicePropsArrayCount = 0;
            _Dialog20DevicePropsArray = new CD20DeviceProps[_Dialog20DevicePropsArrayCount];


            _CP2USBExpanderDevicePropsArrayCount = 0;
            _CP2USBExpanderDevicePropsArray = new CUSBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];


            _CP2GPIOExpanderDevicePropsArrayCount = 0;
            _CP2GPIOExpanderDevicePropsArray = new CGPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];


            _HuddleDevicePropsCount = 0;
            _HuddleDeviceProps = new CHuddleDeviceProps[_HuddleDevicePropsCount];


            _CTBeamForm2DevicePropsCount = 0;
            _CTBeamForm2DeviceProps = new CBMACTDeviceProps[_CTBeamForm2DevicePropsCount];


            _BluetoothDevicePropsCount = 0;
            _BluetoothDeviceProps = new CBluetoothDeviceProps[_BluetoothDevicePropsCount];



            _CTHBeamForm2DevicePropsCount = 0;
            _CTHBeamForm2DeviceProps = new CBMACTHDeviceProps[_CTHBeamForm2DevicePropsCount];


            _CT2DevicePropsCount = 0;
            _CT2DeviceProps = new CBMA360DeviceProps[_CT2DevicePropsCount];


            _Dialog360DevicePropsCount = 0;
            _Dialog360DeviceProps = new CDialog360DeviceProps[_Dialog360DevicePropsCount];


            _Dialog360MicDevicePropsCount = 0;
            _Dialog360MicDeviceProps = new CDialog360MicDeviceProps[_Dialog360MicDevicePropsCount];

            // Runs after all the empty values above, so any default it assigns replaces them. The
            // other three constructors chain through this one, so they also see these defaults
            // before loading their own data on top.
            SetDefaultValues();

        }

        /// <summary>
        /// Copy constructor. this() first builds the empty, defaulted kernel, and then SetValues
        /// takes its contents from kernel. Any member that SetValues leaves alone keeps the default
        /// from SetDefaultValues.
        /// </summary>
        public CKernel(CKernel kernel)
            : this()
        {
            SetValues(kernel);
        }

        /// <summary>
        /// Loads from an already decoded packet payload, on top of the defaults from this(). It
        /// passes false and true as the two flags, exactly as the byte-array constructor does, so
        /// both constructors load the same way.
        /// </summary>
        public CKernel(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
        }

        /// <summary>
        /// Decodes raw packet bytes with C1Packet.ByteArrayToPayload, then loads the resulting
        /// payload with the same SetPayloadData call and flags as the payload constructor.
        /// </summary>
        public CKernel(byte[] data)
            : this()
        {
            uint returnLen = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref returnLen);

            SetPayloadData(payload, false, true);

        }

        ~CKernel()
        {
        }

        #endregion


        #region Properties




        #region Name
        /// <summary>
        /// Static metadata for the Name property, made of fixed constants with no instance state.
        /// NameMax and Name_Max both return 256, Name_Min is 0, increment and precision are 1, and
        /// it is not read-only. The Name setter does not read these constants; whether a name is
        /// stored is decided by IsValidName.
        /// </summary>
        public static uint NameMax { get { return Name_Max; } }
        public static uint Name_Max
        { get { return 256; } }

        public static uint Name_Min
        { get { return 0; } }

        public static string Name_Default
        { get { return "1"; } }

        public static uint Name_Increment
        { get { return 1; } }

        public static byte Name_Precision
        { get { return 1; } }

        public static bool Name_ReadOnly
        { get { return false; } }

        /// <summary>
        /// An array count of 0 here describes Name as a single value, not an array.
        /// </summary>
        public static uint Name_ArrayCount
        { get { return 0; } }

        public static string Name_Description
        { get { return "Name is the user defined name that will be given to an object."; } }

        /// <summary>
        /// NamePropertyID and Name_PropertyID return the same constant, 0.
        /// </summary>
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        public static uint Name_PropertyID
        { get { return 0; } }

        /// <summary>
        /// Backed by _Kernel.Name, which the constructor sets to an empty string, so the getter
        /// does not return null on a new kernel.
        /// </summary>
        public string Name
        {
            get { return _Kernel.Name; }
            set
            {
                // Validation runs only when the value differs from the stored one. An equal value
                // skips straight to the notification step.
                if (value != _Kernel.Name)
                {
                    string newValue = value;

                    // A name that IsValidName refuses is dropped without an exception, and the old
                    // name stays. A caller must read Name back to learn whether the change took
                    // effect.
                    if (IsValidName(newValue)) { _Kernel.Name = newValue; }
                }
                // The event is raised whenever notifications are on, even if the value was equal
                // or was refused. Listeners can therefore get PropertyChanged for Name while the
                // old value is still in place. Every scalar setter below follows this same order.
                if (_SendNotification)
                { OnPropertyChanged("Name"); }
            }
        }
        #endregion

        #region ID
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The ObjectIndex alias reads and writes through this property, so setting ObjectIndex
        /// raises PropertyChanged under the name ID, not ObjectIndex.
        /// </summary>
        public uint ID
        {
            get { return _Kernel.ID; }
            set
            {
                if (value != _Kernel.ID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    // The new ID is stored only if IsValidID accepts it; otherwise the previous ID
                    // remains.
                    if (IsValidID(newValue)) { _Kernel.ID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("ID"); }
            }
        }
        #endregion

        #region OperationMode
        /// <summary>
        /// A 64-bit value, unlike the 32-bit ID counters. It travels through the same compare,
        /// validate and notify steps.
        /// </summary>
        public ulong OperationMode
        {
            get { return _Kernel.OperationMode; }
            set
            {
                if (value != _Kernel.OperationMode)
                {
                    ulong newValue = value;

                    if (newValue > ulong.MaxValue) { newValue = ulong.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    // Stored only if IsValidOperationMode accepts it. A refused mode leaves the
                    // old one in place, and the event still fires.
                    if (IsValidOperationMode(newValue)) { _Kernel.OperationMode = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("OperationMode"); }
            }
        }
        #endregion

        #region AuditRan
        /// <summary>
        /// A byte whose upper bound is enforced in the setter, not only by the validator.
        /// </summary>
        public byte AuditRan
        {
            get { return _Kernel.AuditRan; }
            set
            {
                // The comparison uses the raw value, before clamping. For example, with 3 stored,
                // setting 9 counts as a change, is clamped back to 3, and so leaves the stored
                // value as it was, though the event still fires.
                if (value != _Kernel.AuditRan)
                {
                    byte newValue = value;

                    // Values above 3 are pulled down to 3 before validation. For example, setting
                    // 7 stores 3 if IsValidAuditRan accepts it, while 0 through 3 pass through
                    // unchanged.
                    if (newValue > 3) { newValue = 3; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidAuditRan(newValue)) { _Kernel.AuditRan = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("AuditRan"); }
            }
        }
        #endregion

        #region Date
        /// <summary>
        /// Kept as text. No date parsing happens in this setter; only IsValidDate decides whether
        /// the string is stored.
        /// </summary>
        public string Date
        {
            get { return _Kernel.Date; }
            set
            {
                if (value != _Kernel.Date)
                {
                    string newValue = value;

                    // A refused date is discarded, and the previous string, empty on a new kernel,
                    // remains.
                    if (IsValidDate(newValue)) { _Kernel.Date = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("Date"); }
            }
        }
        #endregion

        #region StackName
        /// <summary>
        /// A text field in the record, held separately from StackSettingsObj. Setting one does not
        /// change the other.
        /// </summary>
        public string StackName
        {
            get { return _Kernel.StackName; }
            set
            {
                if (value != _Kernel.StackName)
                {
                    string newValue = value;

                    if (IsValidStackName(newValue)) { _Kernel.StackName = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("StackName"); }
            }
        }
        #endregion

        #region SolutionName
        /// <summary>
        /// Stored only if IsValidSolutionName accepts it; a refused or equal value changes nothing
        /// but still notifies.
        /// </summary>
        public string SolutionName
        {
            get { return _Kernel.SolutionName; }
            set
            {
                if (value != _Kernel.SolutionName)
                {
                    string newValue = value;

                    if (IsValidSolutionName(newValue)) { _Kernel.SolutionName = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("SolutionName"); }
            }
        }
        #endregion

        #region Description
        /// <summary>
        /// Free text that passes through IsValidDescription. Like the other strings, it starts
        /// empty rather than null.
        /// </summary>
        public string Description
        {
            get { return _Kernel.Description; }
            set
            {
                if (value != _Kernel.Description)
                {
                    string newValue = value;

                    if (IsValidDescription(newValue)) { _Kernel.Description = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("Description"); }
            }
        }
        #endregion

        #region Author
        /// <summary>
        /// Same compare, validate and notify path as Name; refused text is dropped silently.
        /// </summary>
        public string Author
        {
            get { return _Kernel.Author; }
            set
            {
                if (value != _Kernel.Author)
                {
                    string newValue = value;

                    if (IsValidAuthor(newValue)) { _Kernel.Author = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("Author"); }
            }
        }
        #endregion

        #region MajorVersion
        /// <summary>
        /// The version parts are plain strings in the record, separate from the OriginalVersion and
        /// CurrentVersion objects. Setting one does not touch those objects.
        /// </summary>
        public string MajorVersion
        {
            get { return _Kernel.MajorVersion; }
            set
            {
                if (value != _Kernel.MajorVersion)
                {
                    string newValue = value;

                    if (IsValidMajorVersion(newValue)) { _Kernel.MajorVersion = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("MajorVersion"); }
            }
        }
        #endregion

        #region MinorVersion
        /// <summary>
        /// Independent of MajorVersion: each setter validates and stores only its own part, so the
        /// two can be changed in either order.
        /// </summary>
        public string MinorVersion
        {
            get { return _Kernel.MinorVersion; }
            set
            {
                if (value != _Kernel.MinorVersion)
                {
                    string newValue = value;

                    if (IsValidMinorVersion(newValue)) { _Kernel.MinorVersion = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("MinorVersion"); }
            }
        }
        #endregion

        #region NextPhysRoomID
        /// <summary>
        /// A counter kept in the record beside the PhysicalRooms array. Assigning PhysicalRooms
        /// does not move it, and this setter does not look at the rooms. Keeping it ahead of the
        /// IDs in use therefore rests with whoever assigns it.
        /// </summary>
        public uint NextPhysRoomID
        {
            get { return _Kernel.NextPhysRoomID; }
            set
            {
                if (value != _Kernel.NextPhysRoomID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextPhysRoomID(newValue)) { _Kernel.NextPhysRoomID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextPhysRoomID"); }
            }
        }
        #endregion

        #region NextNewDeviceID
        /// <summary>
        /// The counter paired with Devices. Replacing the Devices array leaves it unchanged, and
        /// only IsValidNextNewDeviceID can refuse a new value.
        /// </summary>
        public uint NextNewDeviceID
        {
            get { return _Kernel.NextNewDeviceID; }
            set
            {
                if (value != _Kernel.NextNewDeviceID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextNewDeviceID(newValue)) { _Kernel.NextNewDeviceID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextNewDeviceID"); }
            }
        }
        #endregion

        #region NextKernelRoomChannelID
        /// <summary>
        /// The counter paired with KernelRoomChannels. As with the other Next counters, the setter
        /// reads no collection; it only validates and stores.
        /// </summary>
        public uint NextKernelRoomChannelID
        {
            get { return _Kernel.NextKernelRoomChannelID; }
            set
            {
                if (value != _Kernel.NextKernelRoomChannelID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextKernelRoomChannelID(newValue)) { _Kernel.NextKernelRoomChannelID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextKernelRoomChannelID"); }
            }
        }
        #endregion

        #region NextBeamForm2DevicePropsID
        /// <summary>
        /// The counter for BeamForm2DeviceProps. It is separate from the CT, CTDante and Bluetooth
        /// counters further down, and each setter touches only its own record member.
        /// </summary>
        public uint NextBeamForm2DevicePropsID
        {
            get { return _Kernel.NextBeamForm2DevicePropsID; }
            set
            {
                if (value != _Kernel.NextBeamForm2DevicePropsID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextBeamForm2DevicePropsID(newValue)) { _Kernel.NextBeamForm2DevicePropsID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextBeamForm2DevicePropsID"); }
            }
        }
        #endregion

        #region NextGPIOPinID
        /// <summary>
        /// The counter for GPIOPins. Its floor is 0 and its ceiling is the full uint range;
        /// acceptance is decided by IsValidNextGPIOPinID.
        /// </summary>
        public uint NextGPIOPinID
        {
            get { return _Kernel.NextGPIOPinID; }
            set
            {
                if (value != _Kernel.NextGPIOPinID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextGPIOPinID(newValue)) { _Kernel.NextGPIOPinID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextGPIOPinID"); }
            }
        }
        #endregion

        #region NextDevicePoolResourceID
        /// <summary>
        /// The counter for DevicePoolResources. It is distinct from NextSystemPoolResourceID, which
        /// keeps a floor of 1.
        /// </summary>
        public uint NextDevicePoolResourceID
        {
            get { return _Kernel.NextDevicePoolResourceID; }
            set
            {
                if (value != _Kernel.NextDevicePoolResourceID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextDevicePoolResourceID(newValue)) { _Kernel.NextDevicePoolResourceID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextDevicePoolResourceID"); }
            }
        }
        #endregion

        #region NextSystemPoolResourceID
        /// <summary>
        /// The counter for SystemPoolResources, which keeps a floor of 1 unlike the device pool
        /// counter.
        /// </summary>
        public uint NextSystemPoolResourceID
        {
            get { return _Kernel.NextSystemPoolResourceID; }
            set
            {
                if (value != _Kernel.NextSystemPoolResourceID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    // Unlike most counters, 0 is raised to 1 before validation. For example, with
                    // 5 stored, setting 0 stores 1 if IsValidNextSystemPoolResourceID allows it.
                    if (newValue < 1) { newValue = 1; }
                    if (IsValidNextSystemPoolResourceID(newValue)) { _Kernel.NextSystemPoolResourceID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextSystemPoolResourceID"); }
            }
        }
        #endregion

        #region NextUserDefinedProjectPropID
        public uint NextUserDefinedProjectPropID
        {
            get { return _Kernel.NextUserDefinedProjectPropID; }
            set
            {
                if (value != _Kernel.NextUserDefinedProjectPropID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    // Same floor of 1 as NextSystemPoolResourceID: an assigned 0 becomes 1 before
                    // IsValidNextUserDefinedProjectPropID sees it.
                    if (newValue < 1) { newValue = 1; }
                    if (IsValidNextUserDefinedProjectPropID(newValue)) { _Kernel.NextUserDefinedProjectPropID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextUserDefinedProjectPropID"); }
            }
        }
        #endregion

        #region NextProjectNoteID
        public uint NextProjectNoteID
        {
            get { return _Kernel.NextProjectNoteID; }
            set
            {
                if (value != _Kernel.NextProjectNoteID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    // Same floor of 1: an assigned 0 becomes 1 before IsValidNextProjectNoteID is
                    // asked.
                    if (newValue < 1) { newValue = 1; }
                    if (IsValidNextProjectNoteID(newValue)) { _Kernel.NextProjectNoteID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextProjectNoteID"); }
            }
        }
        #endregion

        #region NextCardID
        /// <summary>
        /// The counter for cards, with a floor of 0 like most counters. Only IsValidNextCardID can
        /// reject a value.
        /// </summary>
        public uint NextCardID
        {
            get { return _Kernel.NextCardID; }
            set
            {
                if (value != _Kernel.NextCardID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextCardID(newValue)) { _Kernel.NextCardID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextCardID"); }
            }
        }
        #endregion

        #region NextOutputRefCustomTrackerID
        /// <summary>
        /// The counter for OutputRefCustomTrackers. Replacing that array does not advance or reset
        /// it.
        /// </summary>
        public uint NextOutputRefCustomTrackerID
        {
            get { return _Kernel.NextOutputRefCustomTrackerID; }
            set
            {
                if (value != _Kernel.NextOutputRefCustomTrackerID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextOutputRefCustomTrackerID(newValue)) { _Kernel.NextOutputRefCustomTrackerID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextOutputRefCustomTrackerID"); }
            }
        }
        #endregion

        #region LocateTimeout
        /// <summary>
        /// The only scalar here with a bounded range on both ends, enforced before validation.
        /// </summary>
        public uint LocateTimeout
        {
            get { return _Kernel.LocateTimeout; }
            set
            {
                if (value != _Kernel.LocateTimeout)
                {
                    uint newValue = value;

                    // Clamped into 1 to 60. For example, setting 90 becomes 60 and setting 0
                    // becomes 1, and the clamped value is what IsValidLocateTimeout checks.
                    if (newValue > 60) { newValue = 60; }
                    if (newValue < 1) { newValue = 1; }
                    if (IsValidLocateTimeout(newValue)) { _Kernel.LocateTimeout = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("LocateTimeout"); }
            }
        }
        #endregion

        #region Counts
        /// <summary>
        /// Read-only views of the counts. There is no public count setter, so outside code changes
        /// a count only by replacing the matching array through its property.
        /// </summary>
        public uint AllocatedConnectorsCount
        {
            get { return _AllocatedConnectorsCount; }
        }

        public uint BeamForm2DevicePropsCount
        {
            get { return _BeamForm2DevicePropsCount; }
        }

        public uint BeamFormingMicrophonesCount
        {
            get { return _BeamFormingMicrophonesCount; }
        }

        public uint BluetoothDevicePropsCount
        {
            get { return _BluetoothDevicePropsCount; }
        }

        public uint CP2GPIOExpanderDevicePropsArrayCount
        {
            get { return _CP2GPIOExpanderDevicePropsArrayCount; }
        }

        public uint CP2USBExpanderDevicePropsArrayCount
        {
            get { return _CP2USBExpanderDevicePropsArrayCount; }
        }

        public uint CT2DevicePropsCount
        {
            get { return _CT2DevicePropsCount; }
        }

        public uint CTBeamForm2DevicePropsCount
        {
            get { return _CTBeamForm2DevicePropsCount; }
        }

        public uint CTHBeamForm2DevicePropsCount
        {
            get { return _CTHBeamForm2DevicePropsCount; }
        }

        public uint ConnectorsInUseArrayCount
        {
            get { return _ConnectorsInUseArrayCount; }
        }

        public uint ControllerAllocationObjArrayCount
        {
            get { return _ControllerAllocationObjArrayCount; }
        }

        public uint DanteBoxesCount
        {
            get { return _DanteBoxesCount; }
        }

        public uint DevCardArrayCount
        {
            get { return _DevCardArrayCount; }
        }

        public uint DeviceCardPairArrayCount
        {
            get { return _DeviceCardPairArrayCount; }
        }

        public uint DevicePoolResourcesCount
        {
            get { return _DevicePoolResourcesCount; }
        }

        public uint DevicesCount
        {
            get { return _DevicesCount; }
        }

        public uint Dialog20DevicePropsArrayCount
        {
            get { return _Dialog20DevicePropsArrayCount; }
        }

        public uint Dialog360DevicePropsCount
        {
            get { return _Dialog360DevicePropsCount; }
        }

        public uint Dialog360MicDevicePropsCount
        {
            get { return _Dialog360MicDevicePropsCount; }
        }

        public uint GPIOPinsCount
        {
            get { return _GPIOPinsCount; }
        }

        public uint HuddleDevicePropsCount
        {
            get { return _HuddleDevicePropsCount; }
        }

        public uint KernelRoomChannelsCount
        {
            get { return _KernelRoomChannelsCount; }
        }

        public uint OutputRefCustomTrackersCount
        {
            get { return _OutputRefCustomTrackersCount; }
        }

        public uint PLinkDeviceAllocationsCount
        {
            get { return _PLinkDeviceAllocationsCount; }
        }

        public uint PhysicalRoomsCount
        {
            get { return _PhysicalRoomsCount; }
        }

        public uint ProjectNotesCount
        {
            get { return _ProjectNotesCount; }
        }

        public uint SystemPoolResourcesCount
        {
            get { return _SystemPoolResourcesCount; }
        }

        public uint TimpDevicePropObjsCount
        {
            get { return _TimpDevicePropObjsCount; }
        }

        public uint UserDefinedProjectPropertiesCount
        {
            get { return _UserDefinedProjectPropertiesCount; }
        }

        #endregion

        #region BeamFormingMicrophones
        /// <summary>
        /// Replacing the array also replaces the count with its length. The array is stored by
        /// reference, so later edits to the caller's elements show up here, but growing it means
        /// assigning a new array. A null value is stored, and reading its Length then throws,
        /// leaving the old count.
        /// </summary>
        public CBMA2Microphone[] BeamFormingMicrophones
        {
            get { return _BeamFormingMicrophones; }
            set
            {
                _BeamFormingMicrophones = value;
                _BeamFormingMicrophonesCount = (uint)value.Length;
            }
        }
        #endregion

        #region Devices
        /// <summary>
        /// Same pairing: the count follows value.Length. With null, the field is set before Length
        /// throws, so the field is null while the count keeps its old number.
        /// </summary>
        public CGRDevice[] Devices
        {
            get { return _Devices; }
            set
            {
                _Devices = value;
                _DevicesCount = (uint)value.Length;
            }
        }
        #endregion

        #region LocationID
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Accepts any value, including null, and raises no event. User-defined project properties
        /// assigned earlier keep the node they were given and are not re-addressed from the new
        /// object.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set
            {
                _LocationID = value;
            }
        }
        #endregion

        #region PhysicalRooms
        /// <summary>
        /// Replaces all rooms at once, and the count becomes the new length. SystemRoom is not part
        /// of this array and is not affected.
        /// </summary>
        public CPhysicalRoom[] PhysicalRooms
        {
            get { return _PhysicalRooms; }
            set
            {
                _PhysicalRooms = value;
                _PhysicalRoomsCount = (uint)value.Length;
            }
        }
        #endregion

        #region SystemRoom
        /// <summary>
        /// Replaced as a whole object with no notification. Unlike DeviceProperties, a null value
        /// is stored as given.
        /// </summary>
        public CPhysicalRoom SystemRoom
        {
            get { return _SystemRoom; }
            set
            {
                _SystemRoom = value;
            }
        }
        #endregion

        #region DanteBoxes
        /// <summary>
        /// The DanteBoxes array holds CDanteInput objects; its count follows the new length on each
        /// assignment.
        /// </summary>
        public CDanteInput[] DanteBoxes
        {
            get { return _DanteBoxes; }
            set
            {
                _DanteBoxes = value;
                _DanteBoxesCount = (uint)value.Length;
            }
        }
        #endregion

        #region ConnectorsInUseArray
        /// <summary>
        /// Count and array change together here, and no event is raised.
        /// </summary>
        public CConnectorsInUse[] ConnectorsInUseArray
        {
            get { return _ConnectorsInUseArray; }
            set
            {
                _ConnectorsInUseArray = value;
                _ConnectorsInUseArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region DevicePoolResources
        /// <summary>
        /// Replacing the device pool resources leaves NextDevicePoolResourceID unchanged.
        /// </summary>
        public CDevicePoolResource[] DevicePoolResources
        {
            get { return _DevicePoolResources; }
            set
            {
                _DevicePoolResources = value;
                _DevicePoolResourcesCount = (uint)value.Length;
            }
        }
        #endregion

        #region AllocatedConnectors
        /// <summary>
        /// Assigns the array by reference and sets its count from the length.
        /// </summary>
        public CChannelConnector[] AllocatedConnectors
        {
            get { return _AllocatedConnectors; }
            set
            {
                _AllocatedConnectors = value;
                _AllocatedConnectorsCount = (uint)value.Length;
            }
        }
        #endregion

        #region PLinkDeviceAllocations
        /// <summary>
        /// Same array-plus-count assignment; no validation is applied to the elements.
        /// </summary>
        public CPLinkDeviceAllocation[] PLinkDeviceAllocations
        {
            get { return _PLinkDeviceAllocations; }
            set
            {
                _PLinkDeviceAllocations = value;
                _PLinkDeviceAllocationsCount = (uint)value.Length;
            }
        }
        #endregion

        #region GPIOPins
        /// <summary>
        /// Replacing the pins leaves NextGPIOPinID unchanged.
        /// </summary>
        public CGPIOPin[] GPIOPins
        {
            get { return _GPIOPins; }
            set
            {
                _GPIOPins = value;
                _GPIOPinsCount = (uint)value.Length;
            }
        }
        #endregion

        #region KernelRoomChannels
        /// <summary>
        /// Replacing the channels leaves NextKernelRoomChannelID unchanged.
        /// </summary>
        public CKernelRoomChannel[] KernelRoomChannels
        {
            get { return _KernelRoomChannels; }
            set
            {
                _KernelRoomChannels = value;
                _KernelRoomChannelsCount = (uint)value.Length;
            }
        }
        #endregion

        #region StackSettingsObj
        /// <summary>
        /// Separate from ZalviroStackSettings: replacing one leaves the other as it was. This
        /// setter raises no event and stores null as given.
        /// </summary>
        public CStackSettings StackSettingsObj
        {
            get { return _StackSettingsObj; }
            set
            {
                _StackSettingsObj = value;
            }
        }

        /// <summary>The stack settings, as callers name them (StackSettingsObj).</summary>
        public CStackSettings StackSettings
        {
            get { return StackSettingsObj; }
            set { StackSettingsObj = value; }
        }
        #endregion

        #region ControllerAllocationObjArray
        /// <summary>
        /// Same pairing of array and count, with no notification.
        /// </summary>
        public CControllerAllocationObj[] ControllerAllocationObjArray
        {
            get { return _ControllerAllocationObjArray; }
            set
            {
                _ControllerAllocationObjArray = value;
                _ControllerAllocationObjArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region DeviceCardPairArray
        /// <summary>
        /// Count follows the new array's length.
        /// </summary>
        public CDeviceCardPair[] DeviceCardPairArray
        {
            get { return _DeviceCardPairArray; }
            set
            {
                _DeviceCardPairArray = value;
                _DeviceCardPairArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region DevCardArray
        /// <summary>
        /// Count follows the new array's length; NextCardID is left as it was.
        /// </summary>
        public CDevCard[] DevCardArray
        {
            get { return _DevCardArray; }
            set
            {
                _DevCardArray = value;
                _DevCardArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region TimpDevicePropObjs
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CTimpDeviceProps[] TimpDevicePropObjs
        {
            get { return _TimpDevicePropObjs; }
            set
            {
                _TimpDevicePropObjs = value;
                _TimpDevicePropObjsCount = (uint)value.Length;
            }
        }
        #endregion

        #region SystemPoolResources
        /// <summary>
        /// Replacing these does not move NextSystemPoolResourceID.
        /// </summary>
        public CSystemPoolResource[] SystemPoolResources
        {
            get { return _SystemPoolResources; }
            set
            {
                _SystemPoolResources = value;
                _SystemPoolResourcesCount = (uint)value.Length;
            }
        }
        #endregion

        #region BeamForm2DeviceProps
        /// <summary>
        /// Replacing these does not move NextBeamForm2DevicePropsID.
        /// </summary>
        public CBMA2DeviceProps[] BeamForm2DeviceProps
        {
            get { return _BeamForm2DeviceProps; }
            set
            {
                _BeamForm2DeviceProps = value;
                _BeamForm2DevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region UserDefinedProjectProperties
        public CUserDefinedProjectProperty[] UserDefinedProjectProperties
        {
            get { return _UserDefinedProjectProperties; }
            set
            {
                _UserDefinedProjectProperties = value;
                // The count is set before the loop, so it already matches the new array while the
                // elements are being addressed.
                _UserDefinedProjectPropertiesCount = (uint)value.Length;
                // The properties are addressed below the kernel, as its other children.
                foreach (CUserDefinedProjectProperty property in value)
                {
                    // Each property gets the kernel's own IDNode as its location, so LocationID
                    // must hold the right object before this array is assigned. Null entries are
                    // skipped by the null-conditional call and stay in the array, where they still
                    // count toward the length.
                    property?.SetLocationNodes(LocationID.IDNode);
                }
            }
        }

        /// <summary>
        /// The project properties under the name callers set and watch: setting them raises
        /// PropertyChanged under this name.
        /// </summary>
        public CUserDefinedProjectProperty[] UserDefinedProjectProperty
        {
            get { return UserDefinedProjectProperties; }
            set
            {
                // Goes through the plural setter, so the count and location nodes are updated
                // before the event fires. Only this alias raises the event; assigning the plural
                // property directly notifies no one.
                UserDefinedProjectProperties = value;
                if (_SendNotification) OnPropertyChanged("UserDefinedProjectProperty");
            }
        }
        #endregion

        #region ProjectNotes
        /// <summary>The project notes under the name callers set and watch (see UserDefinedProjectProperty).</summary>
        public CProjectNote[] ProjectNote
        {
            get { return ProjectNotes; }
            set
            {
                // The count is updated by ProjectNotes before the event is raised under the name
                // ProjectNote.
                ProjectNotes = value;
                if (_SendNotification) OnPropertyChanged("ProjectNote");
            }
        }

        /// <summary>
        /// Unlike UserDefinedProjectProperties, the notes get no location nodes when assigned, and
        /// this setter raises no event.
        /// </summary>
        public CProjectNote[] ProjectNotes
        {
            get { return _ProjectNotes; }
            set
            {
                _ProjectNotes = value;
                _ProjectNotesCount = (uint)value.Length;
            }
        }
        #endregion

        #region OutputRefCustomTrackers
        /// <summary>
        /// Replacing these does not move NextOutputRefCustomTrackerID.
        /// </summary>
        public COutputRefCustomTracker[] OutputRefCustomTrackers
        {
            get { return _OutputRefCustomTrackers; }
            set
            {
                _OutputRefCustomTrackers = value;
                _OutputRefCustomTrackersCount = (uint)value.Length;
            }
        }
        #endregion

        #region Dialog20DevicePropsArray
        /// <summary>
        /// Same array-plus-count assignment, with no notification.
        /// </summary>
        public CD20DeviceProps[] Dialog20DevicePropsArray
        {
            get { return _Dialog20DevicePropsArray; }
            set
            {
                _Dialog20DevicePropsArray = value;
                _Dialog20DevicePropsArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region CP2USBExpanderDevicePropsArray
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CUSBExpanderDeviceProps[] CP2USBExpanderDevicePropsArray
        {
            get { return _CP2USBExpanderDevicePropsArray; }
            set
            {
                _CP2USBExpanderDevicePropsArray = value;
                _CP2USBExpanderDevicePropsArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region CP2GPIOExpanderDevicePropsArray
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CGPIOExpanderDeviceProps[] CP2GPIOExpanderDevicePropsArray
        {
            get { return _CP2GPIOExpanderDevicePropsArray; }
            set
            {
                _CP2GPIOExpanderDevicePropsArray = value;
                _CP2GPIOExpanderDevicePropsArrayCount = (uint)value.Length;
            }
        }
        #endregion

        #region HuddleDeviceProps
        /// <summary>
        /// Count follows the new length.
        /// </summary>
        public CHuddleDeviceProps[] HuddleDeviceProps
        {
            get { return _HuddleDeviceProps; }
            set
            {
                _HuddleDeviceProps = value;
                _HuddleDevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region NextCTBeamForm2DevicePropsID
        /// <summary>
        /// The counter for CTBeamForm2DeviceProps. It is distinct from
        /// NextCTDanteBeamForm2DevicePropsID, and each setter changes only its own record member.
        /// </summary>
        public uint NextCTBeamForm2DevicePropsID
        {
            get { return _Kernel.NextCTBeamForm2DevicePropsID; }
            set
            {
                if (value != _Kernel.NextCTBeamForm2DevicePropsID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextCTBeamForm2DevicePropsID(newValue)) { _Kernel.NextCTBeamForm2DevicePropsID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextCTBeamForm2DevicePropsID"); }
            }
        }
        #endregion

        #region NextCTDanteBeamForm2DevicePropsID
        /// <summary>
        /// A counter with no array of its own in this class; it is stored and validated like the
        /// other counters, with a floor of 0.
        /// </summary>
        public uint NextCTDanteBeamForm2DevicePropsID
        {
            get { return _Kernel.NextCTDanteBeamForm2DevicePropsID; }
            set
            {
                if (value != _Kernel.NextCTDanteBeamForm2DevicePropsID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextCTDanteBeamForm2DevicePropsID(newValue)) { _Kernel.NextCTDanteBeamForm2DevicePropsID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextCTDanteBeamForm2DevicePropsID"); }
            }
        }
        #endregion

        #region CTBeamForm2DeviceProps
        /// <summary>
        /// Replacing these does not move NextCTBeamForm2DevicePropsID.
        /// </summary>
        public CBMACTDeviceProps[] CTBeamForm2DeviceProps
        {
            get { return _CTBeamForm2DeviceProps; }
            set
            {
                _CTBeamForm2DeviceProps = value;
                _CTBeamForm2DevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region NextBluetoothDevicePropsID
        /// <summary>
        /// The counter for BluetoothDeviceProps; only IsValidNextBluetoothDevicePropsID can refuse
        /// a value.
        /// </summary>
        public uint NextBluetoothDevicePropsID
        {
            get { return _Kernel.NextBluetoothDevicePropsID; }
            set
            {
                if (value != _Kernel.NextBluetoothDevicePropsID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextBluetoothDevicePropsID(newValue)) { _Kernel.NextBluetoothDevicePropsID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextBluetoothDevicePropsID"); }
            }
        }
        #endregion

        #region BluetoothDeviceProps
        /// <summary>
        /// Replacing these does not move NextBluetoothDevicePropsID.
        /// </summary>
        public CBluetoothDeviceProps[] BluetoothDeviceProps
        {
            get { return _BluetoothDeviceProps; }
            set
            {
                _BluetoothDeviceProps = value;
                _BluetoothDevicePropsCount = (uint)value.Length;
            }
        }

        #endregion

        #region OriginalVersion
        /// <summary>
        /// Replaced as a whole object with no notification; CurrentVersion is not touched.
        /// </summary>
        public CVersion OriginalVersion
        {
            get { return _OriginalVersion; }
            set
            {
                _OriginalVersion = value;
            }
        }
        #endregion

        #region CurrentVersion
        /// <summary>
        /// Independent of OriginalVersion; assigning one leaves the other as it was.
        /// </summary>
        public CVersion CurrentVersion
        {
            get { return _CurrentVersion; }
            set
            {
                _CurrentVersion = value;
            }
        }
        #endregion

        #region CheckList
        /// <summary>The checklist under the name callers use.</summary>
        public CCheckList Checklist { get { return CheckList; } set { CheckList = value; } }

        /// <summary>
        /// Stores null as given and raises no event, for both this name and the Checklist alias.
        /// </summary>
        public CCheckList CheckList
        {
            get { return _CheckList; }
            set
            {
                _CheckList = value;
            }
        }
        #endregion

        #region NextCameraID
        /// <summary>
        /// Same clamp, validate and notify path as the other counters, with a floor of 0 unlike
        /// NextSystemPoolResourceID.
        /// </summary>
        public uint NextCameraID
        {
            get { return _Kernel.NextCameraID; }
            set
            {
                if (value != _Kernel.NextCameraID)
                {
                    uint newValue = value;

                    if (newValue > uint.MaxValue) { newValue = uint.MaxValue; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidNextCameraID(newValue)) { _Kernel.NextCameraID = newValue; }
                }
                if (_SendNotification)
                { OnPropertyChanged("NextCameraID"); }
            }
        }
        #endregion

        #region CTHBeamForm2DeviceProps
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CBMACTHDeviceProps[] CTHBeamForm2DeviceProps
        {
            get { return _CTHBeamForm2DeviceProps; }
            set
            {
                _CTHBeamForm2DeviceProps = value;
                _CTHBeamForm2DevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region CT2DeviceProps
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CBMA360DeviceProps[] CT2DeviceProps
        {
            get { return _CT2DeviceProps; }
            set
            {
                _CT2DeviceProps = value;
                _CT2DevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region Dialog360DeviceProps
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CDialog360DeviceProps[] Dialog360DeviceProps
        {
            get { return _Dialog360DeviceProps; }
            set
            {
                _Dialog360DeviceProps = value;
                _Dialog360DevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region Dialog360MicDeviceProps
        /// <summary>
        /// Same array-plus-count assignment.
        /// </summary>
        public CDialog360MicDeviceProps[] Dialog360MicDeviceProps
        {
            get { return _Dialog360MicDeviceProps; }
            set
            {
                _Dialog360MicDeviceProps = value;
                _Dialog360MicDevicePropsCount = (uint)value.Length;
            }
        }
        #endregion

        #region DeviceProperties
        /// <summary>
        /// Allocated at declaration, so the getter returns an object from construction on.
        /// </summary>
        private CDeviceProperties _DeviceProperties = new CDeviceProperties();

        /// <summary>
        /// The device properties of the project's devices, one array per device model. Written to
        /// and read from the kernel's XML as its DeviceProperties node.
        /// </summary>
        public CDeviceProperties DeviceProperties
        {
            get { return _DeviceProperties; }
            set
            {
                // Null is replaced with a fresh empty object, so readers never need a null check.
                // The event fires even when the new object is the same instance as before.
                _DeviceProperties = value ?? new CDeviceProperties();
                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceProperties");
                }
            }
        }

        /// <summary>
        /// Allocated at declaration, alongside StackSettingsObj, so both kinds of stack settings
        /// exist on a new kernel.
        /// </summary>
        private CZalviroStackSettings _ZalviroStackSettings = new CZalviroStackSettings();

        /// <summary>The stack settings of a Zalviro project.</summary>
        public CZalviroStackSettings ZalviroStackSettings
        {
            get { return _ZalviroStackSettings; }
            set
            {
                // Null becomes a new empty object, as with DeviceProperties. The event is raised
                // on every assignment while notifications are on.
                _ZalviroStackSettings = value ?? new CZalviroStackSettings();
                if (_SendNotification)
                {
                    OnPropertyChanged("ZalviroStackSettings");
                }
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
