/*
 * Holds the settings of one device as validated properties plus child objects: a beam-forming
 * microphone, two speaker outputs and a location path. It moves that state between a binary
 * C1Packet payload, an XML element and an address-based get and set interface. Scalar values live
 * in one private struct, and every write goes through a setter that clamps, validates and raises
 * PropertyChanged unless the shared _SendNotification flag is off. Constructors first run the
 * default constructor, which fills the children and defaults, then load from another instance, a
 * payload or bytes, and only then attach the change handler. Lookups by CLocationID match this
 * object's node path as a prefix and pass longer paths to the children.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// One class serves the room-object, plink and BMACT interfaces; several public members are
    /// aliases that forward to a single implementation, such as the Room and Stack lookups that go
    /// to GetLocalObject.
    /// </summary>
    public class CBMACTHDeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps, IBMACTDeviceProps
    {
        /// <summary>
        /// Holds every scalar property. It is a struct field rather than a property, so the setters
        /// can assign its members in place. Equals, ToXml and GetPayloadData read it directly
        /// without going through the getters.
        /// </summary>
        private SCTHBeamForm2DeviceProps _CTHBeamForm2DeviceProps;
        /// <summary>
        /// Child microphone: serialized after VirtualConnectorIndex, compared in Equals and
        /// searched first by the child lookups.
        /// </summary>
        private CBMACTHMicrophone _CTHBeamFormingMicrophone = new CBMACTHMicrophone(new CBMACTHMicrophone());
        /// <summary>
        /// Path of ID nodes that addresses this object. SetLocationNodes builds it, GetLocalObject
        /// matches against it, and its first node supplies CP2DeviceType and CP2DeviceID.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Exactly two speaker-output slots. The index checks in GetCTHSpeakerOutput and
        /// SetCTHSpeakerOutput, the payload layout and the XML indices 0 and 1 all assume this
        /// length.
        /// </summary>
        private CBMACTHSpeakerOutput[] _CTHSpeakerOutput = new CBMACTHSpeakerOutput[2];

        /// <summary>
        /// FromXml keeps the XML elements and attributes it did not recognise here, and ToXml
        /// writes them back unchanged, so content this class does not model survives a load and
        /// save round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. During a bulk load with sendNotifications
        /// false, SetPayloadData and FromXml clear it, then raise one combined
        /// "CTHBeamForm2DeviceProps" event instead of one per property.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// GetPayloadData writes the binary payload field by field rather than from this layout, so
        /// reordering these fields changes neither the payload nor the XML.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCTHBeamForm2DeviceProps
        {
            public string Name;
            public string SerialNumber;
            public uint ID;
            public uint ModelID;
            public byte PLinkOrder;
            public bool PoeSwitchError;
            public bool PoeInjectorError;
            public byte PoeInjectorPower;
            public uint LocateTimeout;
            public byte FWPLinkOrder;
            public string PLinkDeviceTypeName;
            public ushort VirtualConnectorIndex;
        }

        /// <summary>
        /// Strings are set to empty before SetDefaultValues so the setters compare against non-null
        /// values, and both speaker slots are filled first. This constructor does not call
        /// ExtInitializer, so an instance made with plain new has no change handler attached; every
        /// other constructor chains here first.
        /// </summary>
        public CBMACTHDeviceProps()
        {
            _CTHBeamForm2DeviceProps.Name = string.Empty;
            _CTHBeamForm2DeviceProps.SerialNumber = string.Empty;
            _CTHBeamForm2DeviceProps.PLinkDeviceTypeName = string.Empty;
            // Each slot receives a copy of a separately built output, so the two slots never share
            // an instance.
            _CTHSpeakerOutput[0] = new CBMACTHSpeakerOutput(new CBMACTHSpeakerOutput());
            _CTHSpeakerOutput[1] = new CBMACTHSpeakerOutput(new CBMACTHSpeakerOutput());
            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to this() puts the defaults in place before the source values are copied over
        /// them through the setters. The handler is attached last, so the writes made while copying
        /// do not reach it.
        /// </summary>
        public CBMACTHDeviceProps(CBMACTHDeviceProps cthbeamform2deviceprops):this()
        {
            SetValues(cthbeamform2deviceprops);

            ExtInitializer();
            
        }


        /// <summary>
        /// SetPayloadData's result is not checked here. A payload whose type is not 1180 leaves the
        /// defaults from this() in place, and a payload that fails partway keeps the fields applied
        /// before the failure.
        /// </summary>
        public CBMACTHDeviceProps(C1Packet.SPayload payload):this()
        {
            SetPayloadData(payload);

            ExtInitializer();
            
        }

        /// <summary>
        /// Starting at offset 0, ByteArrayToPayload reads one nested payload from the front of
        /// data; this constructor ignores any bytes after it, and the rest follows the same path as
        /// the payload constructor.
        /// </summary>
        public CBMACTHDeviceProps(byte[] data)
            : this()
        {
            uint byteStream = 0;

            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref byteStream);

            SetPayloadData(payload);

            ExtInitializer();
            
        }

        ~CBMACTHDeviceProps()
        {
        }

        /// <summary>
        /// Every setter in this class follows the same pattern. A value equal to the current one is
        /// not written, and a value the matching IsValid check rejects is dropped silently, leaving
        /// the old value. The change event is raised in all three cases as long as
        /// _SendNotification is true. For example, assigning a 300-character name keeps the old
        /// name yet still raises "Name".
        /// </summary>
        public string Name
        {
            get
            {
                return _CTHBeamForm2DeviceProps.Name;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.Name)
                {
                    string name = value;
                    if (IsValidName(name))
                    {
                        _CTHBeamForm2DeviceProps.Name = name;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Null values and values longer than 20 characters are dropped, as IsValidSerialNumber
        /// requires; a 21-character string leaves the old serial number in place.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _CTHBeamForm2DeviceProps.SerialNumber;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.SerialNumber)
                {
                    string serialnumber = value;
                    if (IsValidSerialNumber(serialnumber))
                    {
                        _CTHBeamForm2DeviceProps.SerialNumber = serialnumber;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// IsValidID accepts every uint, so any differing value is stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CTHBeamForm2DeviceProps.ID;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.ID)
                {
                    uint id = value;
                    if (id > uint.MaxValue)
                    {
                        id = uint.MaxValue;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    
                    if(IsValidID(id))
                    {
                        _CTHBeamForm2DeviceProps.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Values above 4000000000 are clamped down first, so assigning 4100000000 stores
        /// 4000000000 instead of being rejected; every other uint passes unchanged.
        /// </summary>
        public uint ModelID
        {
            get
            {
                return _CTHBeamForm2DeviceProps.ModelID;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.ModelID)
                {
                    uint modelid = value;
                    if (modelid > 4000000000)
                    {
                        modelid = 4000000000;
                    }
                    if (modelid < 0)
                    {
                        modelid = 0;
                    }
                    
                    if(IsValidModelID(modelid))
                    {
                        _CTHBeamForm2DeviceProps.ModelID = modelid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Values above 32 are clamped, so assigning 40 stores 32; values 0 through 32 are kept as
        /// given.
        /// </summary>
        public byte PLinkOrder
        {
            get
            {
                return _CTHBeamForm2DeviceProps.PLinkOrder;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.PLinkOrder)
                {
                    byte plinkorder = value;
                    if (plinkorder > 32)
                    {
                        plinkorder = 32;
                    }
                    if (plinkorder < 0)
                    {
                        plinkorder = 0;
                    }
                    
                    if(IsValidPLinkOrder(plinkorder))
                    {
                        _CTHBeamForm2DeviceProps.PLinkOrder = plinkorder;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PLinkOrder");
                }
            }
        }

        /// <summary>
        /// IsValidPoeSwitchError accepts both states, so any change is stored.
        /// </summary>
        public bool PoeSwitchError
        {
            get
            {
                return _CTHBeamForm2DeviceProps.PoeSwitchError;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.PoeSwitchError)
                {
                    bool poeswitcherror = value;
                    
                    if(IsValidPoeSwitchError(poeswitcherror))
                    {
                        _CTHBeamForm2DeviceProps.PoeSwitchError = poeswitcherror;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeSwitchError");
                }
            }
        }

        /// <summary>
        /// IsValidPoeInjectorError accepts both states, so any change is stored.
        /// </summary>
        public bool PoeInjectorError
        {
            get
            {
                return _CTHBeamForm2DeviceProps.PoeInjectorError;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.PoeInjectorError)
                {
                    bool poeinjectorerror = value;
                    
                    if(IsValidPoeInjectorError(poeinjectorerror))
                    {
                        _CTHBeamForm2DeviceProps.PoeInjectorError = poeinjectorerror;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeInjectorError");
                }
            }
        }

        /// <summary>
        /// Every byte from 0 to 255 passes both the clamp and IsValidPoeInjectorPower, so any
        /// differing value is stored.
        /// </summary>
        public byte PoeInjectorPower
        {
            get
            {
                return _CTHBeamForm2DeviceProps.PoeInjectorPower;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.PoeInjectorPower)
                {
                    byte poeinjectorpower = value;
                    if (poeinjectorpower > 255)
                    {
                        poeinjectorpower = 255;
                    }
                    if (poeinjectorpower < 0)
                    {
                        poeinjectorpower = 0;
                    }
                    
                    if(IsValidPoeInjectorPower(poeinjectorpower))
                    {
                        _CTHBeamForm2DeviceProps.PoeInjectorPower = poeinjectorpower;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeInjectorPower");
                }
            }
        }

        /// <summary>
        /// Clamped into 1 through 60 before validation: 0 becomes 1 and 90 becomes 60. This setter
        /// therefore never drops a value; it only moves it into range.
        /// </summary>
        public uint LocateTimeout
        {
            get
            {
                return _CTHBeamForm2DeviceProps.LocateTimeout;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.LocateTimeout)
                {
                    uint locatetimeout = value;
                    if (locatetimeout > 60)
                    {
                        locatetimeout = 60;
                    }
                    if (locatetimeout < 1)
                    {
                        locatetimeout = 1;
                    }
                    
                    if(IsValidLocateTimeout(locatetimeout))
                    {
                        _CTHBeamForm2DeviceProps.LocateTimeout = locatetimeout;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("LocateTimeout");
                }
            }
        }

        /// <summary>
        /// Clamped to at most 32 like PLinkOrder, so 50 stores 32. The int-typed interface property
        /// near the end of the class routes through this setter.
        /// </summary>
        public byte FWPLinkOrder
        {
            get
            {
                return _CTHBeamForm2DeviceProps.FWPLinkOrder;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.FWPLinkOrder)
                {
                    byte fwplinkorder = value;
                    if (fwplinkorder > 32)
                    {
                        fwplinkorder = 32;
                    }
                    if (fwplinkorder < 0)
                    {
                        fwplinkorder = 0;
                    }
                    
                    if(IsValidFWPLinkOrder(fwplinkorder))
                    {
                        _CTHBeamForm2DeviceProps.FWPLinkOrder = fwplinkorder;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FWPLinkOrder");
                }
            }
        }

        /// <summary>
        /// Null and strings over 256 characters are dropped. This stored name is separate from
        /// DeviceTypeName, which comes from a fixed product id.
        /// </summary>
        public string PLinkDeviceTypeName
        {
            get
            {
                return _CTHBeamForm2DeviceProps.PLinkDeviceTypeName;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.PLinkDeviceTypeName)
                {
                    string plinkdevicetypename = value;
                    if (IsValidPLinkDeviceTypeName(plinkdevicetypename))
                    {
                        _CTHBeamForm2DeviceProps.PLinkDeviceTypeName = plinkdevicetypename;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PLinkDeviceTypeName");
                }
            }
        }

        /// <summary>
        /// Clamped to at most 5000, so 6000 stores 5000. The extended constructor also copies its
        /// connector index into ID, which has no such clamp.
        /// </summary>
        public ushort VirtualConnectorIndex
        {
            get
            {
                return _CTHBeamForm2DeviceProps.VirtualConnectorIndex;
            }
            set
            {
                if (value != _CTHBeamForm2DeviceProps.VirtualConnectorIndex)
                {
                    ushort virtualconnectorindex = value;
                    if (virtualconnectorindex > 5000)
                    {
                        virtualconnectorindex = 5000;
                    }
                    if (virtualconnectorindex < 0)
                    {
                        virtualconnectorindex = 0;
                    }
                    
                    if(IsValidVirtualConnectorIndex(virtualconnectorindex))
                    {
                        _CTHBeamForm2DeviceProps.VirtualConnectorIndex = virtualconnectorindex;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VirtualConnectorIndex");
                }
            }
        }

        /// <summary>
        /// Stores the given reference as is, with no null check and no change event. SetValues
        /// replaces it with a new object built from the source's microphone.
        /// </summary>
        public CBMACTHMicrophone CTHBeamFormingMicrophone
        {
            get
            {
                return _CTHBeamFormingMicrophone;
            }
            set
            {
                _CTHBeamFormingMicrophone = value;
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        private CBMACTHMicrophone _BMACTHMicrophone = new CBMACTHMicrophone();

        /// <summary>The device's beam-forming microphone.</summary>
        public CBMACTHMicrophone BMACTHMicrophone
        {
            get { return _BMACTHMicrophone; }
            set
            {
                _BMACTHMicrophone = value ?? new CBMACTHMicrophone();
                OnPropertyChanged("BMACTHMicrophone");
            }
        }

        private CBMACTHSpeakerOutput[] _BMACTHSpeakerOutput = new CBMACTHSpeakerOutput[0];

        /// <summary>The device's speaker outputs.</summary>
        public CBMACTHSpeakerOutput[] BMACTHSpeakerOutput
        {
            get { return _BMACTHSpeakerOutput; }
            set
            {
                _BMACTHSpeakerOutput = value ?? new CBMACTHSpeakerOutput[0];
                OnPropertyChanged("BMACTHSpeakerOutput");
            }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Stores the reference without copying or raising an event; StackLocationID and
        /// RoomLocationID forward here. SetValues assigns a new CLocationID built from the source,
        /// while SetLocationNodes edits the current instance in place.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// The getter returns the live array, so writes such as CTHSpeakerOutput[0] = x in
        /// SetValues replace slots of the stored array. The setter allocates a fresh array of the
        /// current length, two, and copies the given elements into it. A shorter array leaves the
        /// remaining slots null, and a longer one makes CopyTo throw.
        /// </summary>
        public CBMACTHSpeakerOutput[] CTHSpeakerOutput
        {
            get
            {
                return _CTHSpeakerOutput;
            }
            set
            {
                _CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutput.Length];
                value.CopyTo(_CTHSpeakerOutput, 0);
            }
        }

        /// <summary>
        /// Returns null instead of throwing for index 2 or above. The index is unsigned, so no
        /// negative value can reach the array.
        /// </summary>
        public CBMACTHSpeakerOutput GetCTHSpeakerOutput(uint index)
        {
            CBMACTHSpeakerOutput ret = null;
            if (index >= 0 && index < 2)
            {
                ret = _CTHSpeakerOutput[index];
            }
            return ret;
        }

        /// <summary>
        /// Returns false and changes nothing for index 2 or above. Within range, any reference,
        /// including null, is stored without an event.
        /// </summary>
        public bool SetCTHSpeakerOutput(uint index, CBMACTHSpeakerOutput cthspeakeroutput)
        {
            bool ret = false;
            if (index >= 0 && index < 2)
            {
                _CTHSpeakerOutput[index] = cthspeakeroutput;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Each property has a static block of metadata: limit, minimum, default, step, precision,
        /// read-only flag, array count, description and property id. For Name, 256 is the maximum
        /// length IsValidName allows.
        /// </summary>
        public static uint Name_Max
        { 
        get 
        { 
            return 256; 
        }
        }
        public static uint Name_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string Name_Default
        { 
        get 
        { 
            return "1"; 
        }
        }
        public static uint Name_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte Name_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool Name_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint Name_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string Name_Description
        { 
        get 
        { 
            return "Name is the user defined name that will be given to an object."; 
        }
        }
        /// <summary>
        /// GetValue and SetValue switch on these *_PropertyID numbers, so Name is addressed as
        /// property 0 and SerialNumber as 108. Changing one here without changing the matching case
        /// label breaks that link.
        /// </summary>
        public static uint Name_PropertyID
        { 
        get 
        { 
            return 0;
        }
        }

        /// <summary>
        /// 20 is the length limit IsValidSerialNumber enforces.
        /// </summary>
        public static uint SerialNumber_Max
        { 
        get 
        { 
            return 20; 
        }
        }
        public static uint SerialNumber_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string SerialNumber_Default
        { 
        get 
        { 
            return "0"; 
        }
        }
        public static uint SerialNumber_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte SerialNumber_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        /// <summary>
        /// The flag is descriptive only; neither the SerialNumber setter nor SetValue reads it.
        /// </summary>
        public static bool SerialNumber_ReadOnly
        { 
        get 
        { 
            return true; 
        }
        }
        public static uint SerialNumber_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string SerialNumber_Description
        { 
        get 
        { 
            return "SerialNumber returns the serial number of the object."; 
        }
        }
        public static uint SerialNumber_PropertyID
        { 
        get 
        { 
            return 108;
        }
        }

        /// <summary>
        /// ID's range covers the whole uint, matching IsValidID.
        /// </summary>
        public static uint ID_Max
        { 
        get 
        { 
            return uint.MaxValue; 
        }
        }
        public static uint ID_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static uint ID_Default
        { 
        get 
        { 
            return 0; 
        }
        }
        public static uint ID_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte ID_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool ID_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint ID_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string ID_Description
        { 
        get 
        { 
            return "ID is a value that will uniquely identify an object."; 
        }
        }
        public static uint ID_PropertyID
        { 
        get 
        { 
            return 154;
        }
        }

        /// <summary>
        /// 4000000000 is the ceiling the ModelID setter clamps to and IsValidModelID checks.
        /// </summary>
        public static uint ModelID_Max
        { 
        get 
        { 
            return 4000000000; 
        }
        }
        public static uint ModelID_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static uint ModelID_Default
        { 
        get 
        { 
            return 0; 
        }
        }
        public static uint ModelID_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte ModelID_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool ModelID_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint ModelID_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string ModelID_Description
        { 
        get 
        { 
            return "ID of the parent object (logical component for example)"; 
        }
        }
        public static uint ModelID_PropertyID
        { 
        get 
        { 
            return 232;
        }
        }

        /// <summary>
        /// The PLinkOrder setter clamp and IsValidPLinkOrder share this ceiling of 32; FWPLinkOrder
        /// below uses the same limit.
        /// </summary>
        public static byte PLinkOrder_Max
        { 
        get 
        { 
            return 32; 
        }
        }
        public static byte PLinkOrder_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static byte PLinkOrder_Default
        { 
        get 
        { 
            return 0; 
        }
        }
        public static byte PLinkOrder_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte PLinkOrder_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool PLinkOrder_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint PLinkOrder_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string PLinkOrder_Description
        { 
        get 
        { 
            return "Physical index of the plink device (connection index)"; 
        }
        }
        public static uint PLinkOrder_PropertyID
        { 
        get 
        { 
            return 238;
        }
        }

        /// <summary>
        /// For the two boolean properties the limits are simply false and true, and their
        /// validators accept either.
        /// </summary>
        public static bool PoeSwitchError_Max
        { 
        get 
        { 
            return true; 
        }
        }
        public static bool PoeSwitchError_Min
        { 
        get 
        { 
            return false; 
        }
        }
        public static bool PoeSwitchError_Default
        { 
        get 
        { 
            return false; 
        }
        }
        public static bool PoeSwitchError_Increment
        { 
        get 
        { 
            return true; 
        }
        }
        public static byte PoeSwitchError_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool PoeSwitchError_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint PoeSwitchError_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string PoeSwitchError_Description
        { 
        get 
        { 
            return "PoeSwitchError will be true then the user has the CT BFM PoE switch in the wrong position to properly power the unit."; 
        }
        }
        public static uint PoeSwitchError_PropertyID
        { 
        get 
        { 
            return 274;
        }
        }

        public static bool PoeInjectorError_Max
        { 
        get 
        { 
            return true; 
        }
        }
        public static bool PoeInjectorError_Min
        { 
        get 
        { 
            return false; 
        }
        }
        public static bool PoeInjectorError_Default
        { 
        get 
        { 
            return false; 
        }
        }
        public static bool PoeInjectorError_Increment
        { 
        get 
        { 
            return true; 
        }
        }
        public static byte PoeInjectorError_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool PoeInjectorError_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint PoeInjectorError_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string PoeInjectorError_Description
        { 
        get 
        { 
            return "PoeInjectorError will be true when the PoE injector does not supply enough power."; 
        }
        }
        public static uint PoeInjectorError_PropertyID
        { 
        get 
        { 
            return 275;
        }
        }

        /// <summary>
        /// 255 is the full byte range, so for PoeInjectorPower the clamp and the validator never
        /// change a value.
        /// </summary>
        public static byte PoeInjectorPower_Max
        { 
        get 
        { 
            return 255; 
        }
        }
        public static byte PoeInjectorPower_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static byte PoeInjectorPower_Default
        { 
        get 
        { 
            return 0; 
        }
        }
        public static byte PoeInjectorPower_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte PoeInjectorPower_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool PoeInjectorPower_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint PoeInjectorPower_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string PoeInjectorPower_Description
        { 
        get 
        { 
            return "PoeInjectorPower will show the current power coming from the PoE Injector."; 
        }
        }
        public static uint PoeInjectorPower_PropertyID
        { 
        get 
        { 
            return 277;
        }
        }

        /// <summary>
        /// The LocateTimeout setter clamps to this range of 1 to 60, and SetDefaultValues assigns
        /// the default of 30.
        /// </summary>
        public static uint LocateTimeout_Max
        { 
        get 
        { 
            return 60; 
        }
        }
        public static uint LocateTimeout_Min
        { 
        get 
        { 
            return 1; 
        }
        }
        public static uint LocateTimeout_Default
        { 
        get 
        { 
            return 30; 
        }
        }
        public static uint LocateTimeout_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte LocateTimeout_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool LocateTimeout_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint LocateTimeout_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string LocateTimeout_Description
        { 
        get 
        { 
            return "Property for the Locate command time out"; 
        }
        }
        public static uint LocateTimeout_PropertyID
        { 
        get 
        { 
            return 258;
        }
        }

        /// <summary>
        /// Same 0 to 32 range as PLinkOrder, enforced by the FWPLinkOrder setter's clamp.
        /// </summary>
        public static byte FWPLinkOrder_Max
        { 
        get 
        { 
            return 32; 
        }
        }
        public static byte FWPLinkOrder_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static byte FWPLinkOrder_Default
        { 
        get 
        { 
            return 0; 
        }
        }
        public static byte FWPLinkOrder_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte FWPLinkOrder_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool FWPLinkOrder_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint FWPLinkOrder_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string FWPLinkOrder_Description
        { 
        get 
        { 
            return "The index of the Plink device in the chain"; 
        }
        }
        /// <summary>
        /// The last three properties use 66338, 66339 and 66340, matching the last case labels in
        /// GetValue and SetValue.
        /// </summary>
        public static uint FWPLinkOrder_PropertyID
        { 
        get 
        { 
            return 66338;
        }
        }

        /// <summary>
        /// 256 is the maximum length IsValidPLinkDeviceTypeName accepts.
        /// </summary>
        public static uint PLinkDeviceTypeName_Max
        { 
        get 
        { 
            return 256; 
        }
        }
        public static uint PLinkDeviceTypeName_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string PLinkDeviceTypeName_Default
        { 
        get 
        { 
            return "0"; 
        }
        }
        public static uint PLinkDeviceTypeName_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte PLinkDeviceTypeName_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool PLinkDeviceTypeName_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint PLinkDeviceTypeName_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string PLinkDeviceTypeName_Description
        { 
        get 
        { 
            return "Name of the plink device type.  Carried by convenience"; 
        }
        }
        public static uint PLinkDeviceTypeName_PropertyID
        { 
        get 
        { 
            return 66339;
        }
        }

        /// <summary>
        /// 5000 is the ceiling the VirtualConnectorIndex setter clamps to and its validator checks.
        /// </summary>
        public static ushort VirtualConnectorIndex_Max
        { 
        get 
        { 
            return 5000; 
        }
        }
        public static ushort VirtualConnectorIndex_Min
        { 
        get 
        { 
            return 0; 
        }
        }
        public static ushort VirtualConnectorIndex_Default
        { 
        get 
        { 
            return 0; 
        }
        }
        public static ushort VirtualConnectorIndex_Increment
        { 
        get 
        { 
            return 1; 
        }
        }
        public static byte VirtualConnectorIndex_Precision
        { 
        get 
        { 
            return 1; 
        }
        }
        public static bool VirtualConnectorIndex_ReadOnly
        { 
        get 
        { 
            return false; 
        }
        }
        public static uint VirtualConnectorIndex_ArrayCount
        { 
        get 
        { 
            return 0; 
        }
        }
        public static string VirtualConnectorIndex_Description
        { 
        get 
        { 
            return "Virtual Connector Index of this BF mic on this device"; 
        }
        }
        public static uint VirtualConnectorIndex_PropertyID
        { 
        get 
        { 
            return 66340;
        }
        }



        /// <summary>
        /// Writes every default through the public setters, so the same clamps and validation
        /// apply, and events are raised if anyone is subscribed. The method is virtual and called
        /// from the constructor, so an override in a derived class runs before that class's own
        /// constructor body. The children are reset after the scalars: the microphone's ID is
        /// forced to 1 and the speaker outputs' IDs to 0 and 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            SerialNumber = "";
            ID = 0;
            ModelID = 0;
            PLinkOrder = 0;
            PoeSwitchError = false;
            PoeInjectorError = false;
            PoeInjectorPower = 0;
            LocateTimeout = 30;
            FWPLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            CTHBeamFormingMicrophone.SetDefaultValues();
            CTHBeamFormingMicrophone.ID = 1;
            LocationID.SetDefaultValues();
            
            // A caller can empty a slot through SetCTHSpeakerOutput or the array setter, so a null
            // slot is recreated before SetDefaultValues is called on it.
            if (_CTHSpeakerOutput[0] == null)
            {
                _CTHSpeakerOutput[0] = new CBMACTHSpeakerOutput();
            }
            _CTHSpeakerOutput[0].SetDefaultValues();
            // Goes through the CTHSpeakerOutput getter, which returns the same array, so this sets
            // the ID of the slot just reset.
            CTHSpeakerOutput[0].ID = 0;
    
            if (_CTHSpeakerOutput[1] == null)
            {
                _CTHSpeakerOutput[1] = new CBMACTHSpeakerOutput();
            }
            _CTHSpeakerOutput[1].SetDefaultValues();
            CTHSpeakerOutput[1].ID = 1;
        }

        /// <summary>
        /// Copies the scalars through the setters, so the source's values pass the same clamps and
        /// checks and raise the usual events. The children are replaced with new objects built from
        /// the source's children rather than sharing its references. A null source throws a
        /// NullReferenceException on the first line, before anything changes.
        /// </summary>
        public void SetValues(CBMACTHDeviceProps cthbeamform2deviceprops)
        {
            Name = cthbeamform2deviceprops.Name;
            SerialNumber = cthbeamform2deviceprops.SerialNumber;
            ID = cthbeamform2deviceprops.ID;
            ModelID = cthbeamform2deviceprops.ModelID;
            PLinkOrder = cthbeamform2deviceprops.PLinkOrder;
            PoeSwitchError = cthbeamform2deviceprops.PoeSwitchError;
            PoeInjectorError = cthbeamform2deviceprops.PoeInjectorError;
            PoeInjectorPower = cthbeamform2deviceprops.PoeInjectorPower;
            LocateTimeout = cthbeamform2deviceprops.LocateTimeout;
            FWPLinkOrder = cthbeamform2deviceprops.FWPLinkOrder;
            PLinkDeviceTypeName = cthbeamform2deviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = cthbeamform2deviceprops.VirtualConnectorIndex;
            // The microphone and LocationID are replaced through their property setters, while the
            // speaker outputs are written into slots of the existing array.
            CTHBeamFormingMicrophone = new CBMACTHMicrophone(cthbeamform2deviceprops.CTHBeamFormingMicrophone);
            LocationID = new CLocationID(cthbeamform2deviceprops.LocationID);
            CTHSpeakerOutput[0] = new CBMACTHSpeakerOutput(cthbeamform2deviceprops.CTHSpeakerOutput[0]);
            CTHSpeakerOutput[1] = new CBMACTHSpeakerOutput(cthbeamform2deviceprops.CTHSpeakerOutput[1]);
        }

        /// <summary>
        /// Compares the struct fields directly through the other instance's private field, which C#
        /// allows within the same class. It then compares the microphone, the location and both
        /// speaker slots through their own Equals. A null or differently typed argument fails the
        /// is test and yields false before any cast.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CBMACTHDeviceProps && _CTHBeamForm2DeviceProps.Name == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.Name && _CTHBeamForm2DeviceProps.SerialNumber == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.SerialNumber && _CTHBeamForm2DeviceProps.ID == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.ID && _CTHBeamForm2DeviceProps.ModelID == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.ModelID && _CTHBeamForm2DeviceProps.PLinkOrder == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.PLinkOrder && _CTHBeamForm2DeviceProps.PoeSwitchError == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.PoeSwitchError && _CTHBeamForm2DeviceProps.PoeInjectorError == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.PoeInjectorError && _CTHBeamForm2DeviceProps.PoeInjectorPower == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.PoeInjectorPower && _CTHBeamForm2DeviceProps.LocateTimeout == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.LocateTimeout && _CTHBeamForm2DeviceProps.FWPLinkOrder == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.FWPLinkOrder && _CTHBeamForm2DeviceProps.PLinkDeviceTypeName == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.PLinkDeviceTypeName && _CTHBeamForm2DeviceProps.VirtualConnectorIndex == ((CBMACTHDeviceProps)other)._CTHBeamForm2DeviceProps.VirtualConnectorIndex && _CTHBeamFormingMicrophone.Equals(((CBMACTHDeviceProps)other)._CTHBeamFormingMicrophone) && _LocationID.Equals(((CBMACTHDeviceProps)other)._LocationID) && _CTHSpeakerOutput[0].Equals(((CBMACTHDeviceProps)other)._CTHSpeakerOutput[0]) && _CTHSpeakerOutput[1].Equals(((CBMACTHDeviceProps)other)._CTHSpeakerOutput[1]);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidName(_CTHBeamForm2DeviceProps.Name) || IsValidSerialNumber(_CTHBeamForm2DeviceProps.SerialNumber) || IsValidID(_CTHBeamForm2DeviceProps.ID) || IsValidModelID(_CTHBeamForm2DeviceProps.ModelID) || IsValidPLinkOrder(_CTHBeamForm2DeviceProps.PLinkOrder) || IsValidPoeSwitchError(_CTHBeamForm2DeviceProps.PoeSwitchError) || IsValidPoeInjectorError(_CTHBeamForm2DeviceProps.PoeInjectorError) || IsValidPoeInjectorPower(_CTHBeamForm2DeviceProps.PoeInjectorPower) || IsValidLocateTimeout(_CTHBeamForm2DeviceProps.LocateTimeout) || IsValidFWPLinkOrder(_CTHBeamForm2DeviceProps.FWPLinkOrder) || IsValidPLinkDeviceTypeName(_CTHBeamForm2DeviceProps.PLinkDeviceTypeName) || IsValidVirtualConnectorIndex(_CTHBeamForm2DeviceProps.VirtualConnectorIndex);
        }

        /// <summary>
        /// Builds a payload whose body holds the fields in a fixed order. The order is Name,
        /// SerialNumber, ID, ModelID, PLinkOrder, the two PoE flags, PoeInjectorPower,
        /// LocateTimeout, FWPLinkOrder, PLinkDeviceTypeName and VirtualConnectorIndex. The
        /// microphone, location and two speaker outputs follow as nested payloads. SetPayloadData
        /// reads the same order, so the two methods must change together. Any exception is caught
        /// and reported as false, leaving the payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool successful = true;

            // The header gets type 1180, the value SetPayloadData checks before it parses
            // anything.
            C1Packet.InitPayload(out payload, 1180, 10);

            try
            {
                // Strings are wrapped as nested payloads, so each carries its own header and
                // length instead of a fixed width.
                C1Packet.SPayload name = C1Packet.CreateStringPayload(_CTHBeamForm2DeviceProps.Name, 0);
                C1Packet.SPayload serialnumber = C1Packet.CreateStringPayload(_CTHBeamForm2DeviceProps.SerialNumber, 0);
                C1Packet.SPayload plinkdevicetypename = C1Packet.CreateStringPayload(_CTHBeamForm2DeviceProps.PLinkDeviceTypeName, 0);
                C1Packet.SPayload cthbeamformingmicrophone;
                C1Packet.SPayload locationid;
                C1Packet.SPayload cthspeakeroutput0;
                C1Packet.SPayload cthspeakeroutput1;
                // Each child serializes itself; its Header.PayloadLength both sizes the buffer and
                // advances the write offset.
                _CTHBeamFormingMicrophone.GetPayloadData(out cthbeamformingmicrophone);
                _LocationID.GetPayloadData(out locationid);
                _CTHSpeakerOutput[0].GetPayloadData(out cthspeakeroutput0);
                _CTHSpeakerOutput[1].GetPayloadData(out cthspeakeroutput1);

                uint byteStream = 0;
                // The fixed-width fields add 4+4+1+1+1+1+4+1+2 = 19 bytes. With nested payloads of
                // 10, 12 and 8 bytes for the three strings and 40, 30, 20 and 20 for the children,
                // the buffer is 19 + 30 + 110 = 159 bytes.
                uint byteCount = name.Header.PayloadLength + serialnumber.Header.PayloadLength + sizeof(uint) + sizeof(uint) + sizeof(byte) + sizeof(bool) + sizeof(bool) + sizeof(byte) + sizeof(uint) + sizeof(byte) + plinkdevicetypename.Header.PayloadLength + sizeof(ushort) + cthbeamformingmicrophone.Header.PayloadLength + locationid.Header.PayloadLength + cthspeakeroutput0.Header.PayloadLength + cthspeakeroutput1.Header.PayloadLength;

                // The offset byteStream advances by each nested payload's Header.PayloadLength.
                // That value must equal the length of the array PayloadToByteArray returns for it,
                // or later fields land at the wrong offsets.
                payload.Payload = new byte[byteCount];

                C1Packet.PayloadToByteArray(name).CopyTo(payload.Payload, byteStream);
                byteStream += name.Header.PayloadLength;
                C1Packet.PayloadToByteArray(serialnumber).CopyTo(payload.Payload, byteStream);
                byteStream += serialnumber.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, and the BitConverter reads in
                // SetPayloadData use the same order.
                BitConverter.GetBytes(_CTHBeamForm2DeviceProps.ID).CopyTo(payload.Payload, byteStream);
                byteStream += sizeof(uint);
                BitConverter.GetBytes(_CTHBeamForm2DeviceProps.ModelID).CopyTo(payload.Payload, byteStream);
                byteStream += sizeof(uint);
                // Byte-sized fields are stored directly, with no conversion.
                payload.Payload[byteStream] = _CTHBeamForm2DeviceProps.PLinkOrder;
                byteStream += 1;
                // BitConverter.GetBytes for a bool yields one byte, matching sizeof(bool) in the
                // count above.
                BitConverter.GetBytes(_CTHBeamForm2DeviceProps.PoeSwitchError).CopyTo(payload.Payload, byteStream);
                byteStream += 1;
                BitConverter.GetBytes(_CTHBeamForm2DeviceProps.PoeInjectorError).CopyTo(payload.Payload, byteStream);
                byteStream += 1;
                payload.Payload[byteStream] = _CTHBeamForm2DeviceProps.PoeInjectorPower;
                byteStream += 1;
                BitConverter.GetBytes(_CTHBeamForm2DeviceProps.LocateTimeout).CopyTo(payload.Payload, byteStream);
                byteStream += sizeof(uint);
                payload.Payload[byteStream] = _CTHBeamForm2DeviceProps.FWPLinkOrder;
                byteStream += 1;
                C1Packet.PayloadToByteArray(plinkdevicetypename).CopyTo(payload.Payload, byteStream);
                byteStream += plinkdevicetypename.Header.PayloadLength;
                BitConverter.GetBytes(_CTHBeamForm2DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, byteStream);
                byteStream += sizeof(ushort);
                C1Packet.PayloadToByteArray(cthbeamformingmicrophone).CopyTo(payload.Payload, byteStream);
                byteStream += cthbeamformingmicrophone.Header.PayloadLength;
                C1Packet.PayloadToByteArray(locationid).CopyTo(payload.Payload, byteStream);
                byteStream += locationid.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cthspeakeroutput0).CopyTo(payload.Payload, byteStream);
                byteStream += cthspeakeroutput0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cthspeakeroutput1).CopyTo(payload.Payload, byteStream);
                byteStream += cthspeakeroutput1.Header.PayloadLength;

                // Runs after the body is filled so the outer header's length reflects the finished
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// Parses a payload built by GetPayloadData, reading fields in the same order and assigning
        /// them through the setters, so clamps and validation also apply to incoming values. Any
        /// other payload type returns false without touching the object. With isCopy true, Name,
        /// ID, ModelID and LocationID are read past but not applied, so a copy keeps its own
        /// identity while taking the other values. On an exception it returns false, keeps the
        /// fields already applied and restores notifications.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool successful = true;

            if (payload.Header.PayloadType == 1180)
            {
                try
                {
                    // Only this object's flag is cleared; the children receive sendNotifications
                    // and handle their own suppression.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint byteStream = 0;

                    // ByteArrayToPayload takes byteStream by ref and moves it past the nested
                    // payload it read, so the next field starts right after. The string bytes are
                    // decoded as UTF-8.
                    C1Packet.SPayload name = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    if(!isCopy)
                    {
                        Name = Encoding.UTF8.GetString(name.Payload);
                    }
                    C1Packet.SPayload serialnumber = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    SerialNumber = Encoding.UTF8.GetString(serialnumber.Payload);
                    if(!isCopy)
                    {
                        // The offset moves forward even when isCopy skips the assignment; without
                        // that, every later field would be read from the wrong place. For example,
                        // if Name and SerialNumber end at offset 25, ID occupies bytes 25 to 28
                        // and ModelID 29 to 32 either way.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteStream);
                    }
                    byteStream += sizeof(uint);
                    if(!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)byteStream);
                    }
                    byteStream += sizeof(uint);
                    // Single-byte fields come straight from the array, but they still pass their
                    // setters' clamps, so a PLinkOrder of 40 in the payload arrives as 32.
                    PLinkOrder = payload.Payload[byteStream];
                    byteStream += 1;
                    // BitConverter.ToBoolean treats any nonzero byte as true.
                    PoeSwitchError = BitConverter.ToBoolean(payload.Payload, (int)byteStream);
                    byteStream += 1;
                    PoeInjectorError = BitConverter.ToBoolean(payload.Payload, (int)byteStream);
                    byteStream += 1;
                    PoeInjectorPower = payload.Payload[byteStream];
                    byteStream += 1;
                    // LocateTimeout passes through its setter's clamp, so a 0 in the payload is
                    // stored as 1.
                    LocateTimeout = BitConverter.ToUInt32(payload.Payload, (int)byteStream);
                    byteStream += sizeof(uint);
                    FWPLinkOrder = payload.Payload[byteStream];
                    byteStream += 1;
                    C1Packet.SPayload plinkdevicetypename = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    PLinkDeviceTypeName = Encoding.UTF8.GetString(plinkdevicetypename.Payload);
                    // ByteArrayToPayload has already advanced the offset past the type name, so
                    // the two connector-index bytes follow directly.
                    VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)byteStream);
                    byteStream += sizeof(ushort);
                    C1Packet.SPayload cthbeamformingmicrophone = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    CTHBeamFormingMicrophone.SetPayloadData(cthbeamformingmicrophone, isCopy, sendNotifications);
                    C1Packet.SPayload locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    // Under isCopy, the line above has still consumed the location payload, which
                    // keeps the speaker outputs aligned even though the location is not applied.
                    if(!isCopy)
                    {
                        LocationID.SetPayloadData(locationid, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload cthspeakeroutput0 = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    CTHSpeakerOutput[0].SetPayloadData(cthspeakeroutput0, isCopy, sendNotifications);
                    C1Packet.SPayload cthspeakeroutput1 = C1Packet.ByteArrayToPayload(payload.Payload, ref byteStream);
                    CTHSpeakerOutput[1].SetPayloadData(cthspeakeroutput1, isCopy, sendNotifications);

                    // The flag is set back to true before OnPropertyChanged; otherwise the single
                    // summary event would itself be suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CTHBeamForm2DeviceProps");
                    }
                }
                catch
                {
                    // The flag is restored here too, so a failed load does not leave the object
                    // silent.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    successful = false;
                }
            }
            else
            {
                successful = false;
            }

            return successful;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, rebuilds LocationID as the given parent path plus one node for this
        /// object, carrying ID and type 1180. It then recomputes TotalSize from the new serialized
        /// length. For parent nodes [A, B] and ID 3, the result is [A, B, {3, 1180}]. Either way,
        /// the resulting path is then handed to the microphone and each speaker output with addNode
        /// true. The node records ID at call time, so a later ID change is not reflected until this
        /// runs again.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            { 
                // Add a new node to the LocationID
                CIDNode idNode = new CIDNode();
                idNode.ObjectID = ID;
                idNode.Type = 1180;

                // Resize the LocationID IDNode array
                CIDNode[] idNodeArray = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    idNodeArray[i] = nodes[i];
                }
                idNodeArray[idNodeArray.Length - 1] = idNode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = idNodeArray;
                C1Packet.SPayload payload;
                // TotalSize is taken from a fresh serialization so it matches the node count just
                // set.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Passes the full path including this object's node, which the children receive as
            // their parent path.
            _CTHBeamFormingMicrophone.SetLocationNodes(LocationID.IDNode, true);

            foreach(CBMACTHSpeakerOutput child in _CTHSpeakerOutput)
            {
                child.SetLocationNodes(LocationID.IDNode, true);
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// This object's path must be a prefix of the requested one. If both have the same length
        /// and every node matches by Equals, this object is the target. If the request is longer,
        /// the children are searched; otherwise the result is null. For an own path [A, B, C], a
        /// request for [A, B, C] returns this, and [A, B, C, D] goes to GetLocalObjectFromChild.
        /// Requests for [A, B] or [A, X, C] return null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object ret = null;

            CLocationID inputLocationID = LocationID;

            if (inputLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool locationMatch = true;

                for (ushort i = 0; i < inputLocationID.IDNode.Length; i++)
                {
                    if (!inputLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        locationMatch = false;
                        break;
                    }
                }

                if (locationMatch)
                {
                    if (locationid.IDNode.Length > inputLocationID.IDNode.Length)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Resolves the path the same way as GetLocalObject. At an exact match, when obj is a
        /// CBMACTHDeviceProps, it copies values from obj through SetValues, so the existing
        /// instance keeps its identity and subscribers; any other type returns false. Longer paths
        /// go to the children.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool ret = false;

            CLocationID inputLocationID = LocationID;

            if (inputLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool locationMatch = true;

                for (ushort i = 0; i < inputLocationID.IDNode.Length; i++)
                {
                    if (inputLocationID.IDNode[i] != locationid.IDNode[i])
                    {
                        locationMatch = false;
                        break;
                    }
                }

                if (locationMatch)
                {
                    if (locationid.IDNode.Length > inputLocationID.IDNode.Length)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CBMACTHDeviceProps)
                        {
                            SetValues((CBMACTHDeviceProps)obj);
                            ret = true;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Resolves the path first. When the target is this class, the property id is matched
        /// against the *_PropertyID numbers and the value is returned boxed, such as a uint for
        /// 258. An unknown id or an unresolved path gives null. Other targets are called through
        /// dynamic, so their GetValue is bound at run time from the target's own type.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, uint propertyid)
        {
            Object ret = null;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CBMACTHDeviceProps)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                ret = Name;
                                break;
                            }
                        case 108:
                            {
                                ret = SerialNumber;
                                break;
                            }
                        case 154:
                            {
                                ret = ID;
                                break;
                            }
                        case 232:
                            {
                                ret = ModelID;
                                break;
                            }
                        case 238:
                            {
                                ret = PLinkOrder;
                                break;
                            }
                        case 274:
                            {
                                ret = PoeSwitchError;
                                break;
                            }
                        case 275:
                            {
                                ret = PoeInjectorError;
                                break;
                            }
                        case 277:
                            {
                                ret = PoeInjectorPower;
                                break;
                            }
                        case 258:
                            {
                                ret = LocateTimeout;
                                break;
                            }
                        case 66338:
                            {
                                ret = FWPLinkOrder;
                                break;
                            }
                        case 66339:
                            {
                                ret = PLinkDeviceTypeName;
                                break;
                            }
                        case 66340:
                            {
                                ret = VirtualConnectorIndex;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                    
                }
                else
                {
                    ret = obj.GetValue(locationid, propertyid);
                }
            }

            return ret;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// When the target is this class, the value is converted with Convert and assigned through
        /// the setter, so clamps still apply: 90 for property 258 becomes a LocateTimeout of 60.
        /// Conversion runs before clamping, so 300 for a byte property such as 238 makes
        /// Convert.ToByte throw an OverflowException, which is not caught here. The result is true
        /// whenever the target is this class, even for an unknown id or a value the setter dropped.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, Object value)
        {
            bool ret = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CBMACTHDeviceProps)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                // Convert.ToString turns a null object into an empty string, which
                                // IsValidName accepts.
                                Name = Convert.ToString(value);
                                break;
                            }
                        case 108:
                            {
                                SerialNumber = Convert.ToString(value);
                                break;
                            }
                        case 154:
                            {
                                ID = Convert.ToUInt32(value);
                                break;
                            }
                        case 232:
                            {
                                ModelID = Convert.ToUInt32(value);
                                break;
                            }
                        case 238:
                            {
                                PLinkOrder = Convert.ToByte(value);
                                break;
                            }
                        case 274:
                            {
                                PoeSwitchError = Convert.ToBoolean(value);
                                break;
                            }
                        case 275:
                            {
                                PoeInjectorError = Convert.ToBoolean(value);
                                break;
                            }
                        case 277:
                            {
                                PoeInjectorPower = Convert.ToByte(value);
                                break;
                            }
                        case 258:
                            {
                                LocateTimeout = Convert.ToUInt32(value);
                                break;
                            }
                        case 66338:
                            {
                                FWPLinkOrder = Convert.ToByte(value);
                                break;
                            }
                        case 66339:
                            {
                                PLinkDeviceTypeName = Convert.ToString(value);
                                break;
                            }
                        case 66340:
                            {
                                VirtualConnectorIndex = Convert.ToUInt16(value);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                    ret = true;
                }
                else
                {
                    ret = obj.SetValue(locationid, propertyid, value);
                }
            }

            return ret;
        }

        /// <summary>
        /// Writes one element named "CTHBeamForm2DeviceProps", or the given name plus
        /// "_CTHBeamForm2DeviceProps", so "Dev" yields "Dev_CTHBeamForm2DeviceProps". Scalars
        /// become attributes and the preserved unknown attributes follow. Then come the children as
        /// sub-elements and, last, the preserved unknown elements. The element is added to rootNode
        /// only after every child succeeds, so a failure returns false and leaves rootNode
        /// unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool rt = true;
            try
            {
                XElement node = new XElement(name == "" ? "CTHBeamForm2DeviceProps" : name + "_CTHBeamForm2DeviceProps");

                // The speaker outputs are written with index 0 and 1, and FromXml reads the same
                // attribute to pick the slot.
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("Name", _CTHBeamForm2DeviceProps.Name);
                node.SetAttributeValue("SerialNumber", _CTHBeamForm2DeviceProps.SerialNumber);
                node.SetAttributeValue("ID", _CTHBeamForm2DeviceProps.ID);
                node.SetAttributeValue("ModelID", _CTHBeamForm2DeviceProps.ModelID);
                node.SetAttributeValue("PLinkOrder", _CTHBeamForm2DeviceProps.PLinkOrder);
                node.SetAttributeValue("PoeSwitchError", _CTHBeamForm2DeviceProps.PoeSwitchError);
                node.SetAttributeValue("PoeInjectorError", _CTHBeamForm2DeviceProps.PoeInjectorError);
                node.SetAttributeValue("PoeInjectorPower", _CTHBeamForm2DeviceProps.PoeInjectorPower);
                node.SetAttributeValue("LocateTimeout", _CTHBeamForm2DeviceProps.LocateTimeout);
                node.SetAttributeValue("FWPLinkOrder", _CTHBeamForm2DeviceProps.FWPLinkOrder);
                node.SetAttributeValue("PLinkDeviceTypeName", _CTHBeamForm2DeviceProps.PLinkDeviceTypeName);
                node.SetAttributeValue("VirtualConnectorIndex", _CTHBeamForm2DeviceProps.VirtualConnectorIndex);

                // SetAttributeValue replaces an existing attribute of the same name rather than
                // adding a second one.
                foreach (XAttribute att in _UnknownAttributes)
                {
                    node.SetAttributeValue(att.Name, att.Value);
                }

                rt = CTHBeamFormingMicrophone.ToXml(ref node, "CTHBeamFormingMicrophone");
                if (!rt)
                {
                    return rt;
                }
                rt = LocationID.ToXml(ref node, "LocationID");
                if (!rt)
                {
                    return rt;
                }
                rt = CTHSpeakerOutput[0].ToXml(ref node, "CTHSpeakerOutput", 0);
                if (!rt)
                {
                    return rt;
                }
                rt = CTHSpeakerOutput[1].ToXml(ref node, "CTHSpeakerOutput", 1);
                if (!rt)
                {
                    return rt;
                }
                foreach (XElement unkNode in _UnknownNodes)
                {
                    node.Add(unkNode);
                }

                rootNode.Add(node);
            }
            catch
            {
                rt = false;
            }
            
            return rt;
        }

        /// <summary>
        /// Restores state from an element written by ToXml. Attributes are matched by local name
        /// and assigned through the setters in document order; with isCopy true, Name, ID and
        /// ModelID are skipped. Child elements are recognised in bare or name-prefixed form, and
        /// anything unrecognised is stored for ToXml to write back. Malformed attribute text, such
        /// as a non-numeric ID, makes Convert throw out of this method, since there is no catch.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool rt = true;
            uint xmlArrayIndex = 0;
            // Cleared first so unknown content from an earlier load does not accumulate.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute att in rootNode.Attributes())
            {
                switch (att.Name.LocalName)
                {
                    case "Name":
                        { 
                            if (!isCopy)
                            {
                                Name = Convert.ToString(att.Value);
                            }
                            break;
                        }
                    case "SerialNumber":
                        {
                            SerialNumber = Convert.ToString(att.Value);
                            break;
                        }
                    case "ID":
                        { 
                            if (!isCopy)
                            {
                                ID = Convert.ToUInt32(att.Value);
                            }
                            break;
                        }
                    case "ModelID":
                        { 
                            if (!isCopy)
                            {
                                ModelID = Convert.ToUInt32(att.Value);
                            }
                            break;
                        }
                    case "PLinkOrder":
                        {
                            PLinkOrder = Convert.ToByte(att.Value);
                            break;
                        }
                    case "PoeSwitchError":
                        {
                            PoeSwitchError = Convert.ToBoolean(att.Value);
                            break;
                        }
                    case "PoeInjectorError":
                        {
                            PoeInjectorError = Convert.ToBoolean(att.Value);
                            break;
                        }
                    case "PoeInjectorPower":
                        {
                            PoeInjectorPower = Convert.ToByte(att.Value);
                            break;
                        }
                    case "LocateTimeout":
                        {
                            LocateTimeout = Convert.ToUInt32(att.Value);
                            break;
                        }
                    case "FWPLinkOrder":
                        {
                            FWPLinkOrder = Convert.ToByte(att.Value);
                            break;
                        }
                    case "PLinkDeviceTypeName":
                        {
                            PLinkDeviceTypeName = Convert.ToString(att.Value);
                            break;
                        }
                    case "VirtualConnectorIndex":
                        {
                            VirtualConnectorIndex = Convert.ToUInt16(att.Value);
                            break;
                        }   
                    case "XmlArrayIndex":
                        {
                            // Only recorded; each speaker element carries its own XmlArrayIndex,
                            // which overwrites this value before it is used.
                            xmlArrayIndex = Convert.ToUInt32(att.Value);
                            break;
                        }   
                    default:
                        {
                            _UnknownAttributes.Add(att);
                            break;
                        }
                }
            }

            // Elements() yields only direct children, so deeper descendants are left to the child
            // objects' own FromXml.
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case "CTHBeamFormingMicrophone":
                    case "CTHBeamFormingMicrophone_CTHBeamFormingMicrophone":
                    {
                        // Children are loaded with default arguments, so isCopy and
                        // sendNotifications are not passed down here.
                        rt = CTHBeamFormingMicrophone.FromXml(node, "");
                        if (!rt)
                        {
                            return rt;
                        }
                        break;
                    }
                    case "LocationID":
                    case "LocationID_LocationID":
                    {
                        rt = LocationID.FromXml(node, "");
                        if (!rt)
                        {
                            return rt;
                        }
                        break;
                    }
                    case "CTHSpeakerOutput":
                    case "CTHSpeakerOutput_CTHSpeakerOutput":
                    {
                        // The element's XmlArrayIndex picks the slot, so 1 loads
                        // CTHSpeakerOutput[1]. An index of 2 or more throws
                        // IndexOutOfRangeException. An element without the attribute makes
                        // FirstOrDefault return null, so reading Value throws.
                        xmlArrayIndex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        rt = CTHSpeakerOutput[xmlArrayIndex].FromXml(node, "");
                        if (!rt)
                        {
                            return rt;
                        }
                        break;
                    }
                    default:
                    {
                        _UnknownNodes.Add(node);
                        break;
                    }
                }
            }

            // As in SetPayloadData, the flag is restored before the single summary event so that
            // the event is actually raised.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("CTHBeamForm2DeviceProps");
            }

            return rt;
        }

        /// <summary>
        /// Drops the preserved unknown XML here and in every child, so the next ToXml writes only
        /// the modelled content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            CTHBeamFormingMicrophone.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            CTHSpeakerOutput[0].ClearExtraNodes();
            CTHSpeakerOutput[1].ClearExtraNodes();
        }

        /// <summary>
        /// Unlike the temporary suppression in SetPayloadData and FromXml, this sets the flag on
        /// this object and every child and leaves it there until called again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _CTHBeamFormingMicrophone.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            for (ushort i = 0; i < _CTHSpeakerOutput.LongLength; i++)
            {
                _CTHSpeakerOutput[i].SetSendNotification(send);
            }
        }

        /// <summary>
        /// Null and anything over 256 characters fail; the empty string passes.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool ret = true;

            if (name == null || name.Length < 0 || name.Length > 256)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Null and anything over 20 characters fail; the empty string passes.
        /// </summary>
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool ret = true;

            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Every uint value passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;

            if (id < 0 || id > uint.MaxValue)
            {
                ret = false;
            }
            else if(id % 1 != 0 && id != uint.MaxValue){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Values from 0 to 4000000000 pass and larger ones fail, though the setter clamps before
        /// calling this.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool ret = true;

            if (modelid < 0 || modelid > 4000000000)
            {
                ret = false;
            }
            else if(modelid % 1 != 0 && modelid != 4000000000){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 0 to 32 passes; 33 would fail, but the setter clamps it to 32 first.
        /// </summary>
        protected bool IsValidPLinkOrder(byte plinkorder)
        {
            bool ret = true;

            if (plinkorder < 0 || plinkorder > 32)
            {
                ret = false;
            }
            else if(plinkorder % 1 != 0 && plinkorder != 32){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Always true: both states are allowed.
        /// </summary>
        protected bool IsValidPoeSwitchError(bool poeswitcherror)
        {
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// Always true: both states are allowed.
        /// </summary>
        protected bool IsValidPoeInjectorError(bool poeinjectorerror)
        {
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// Every byte passes, since 0 to 255 is the whole range of the type.
        /// </summary>
        protected bool IsValidPoeInjectorPower(byte poeinjectorpower)
        {
            bool ret = true;

            if (poeinjectorpower < 0 || poeinjectorpower > 255)
            {
                ret = false;
            }
            else if(poeinjectorpower % 1 != 0 && poeinjectorpower != 255){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 1 through 60 pass; 0 and 61 fail, though the setter clamps both into range first.
        /// </summary>
        protected bool IsValidLocateTimeout(uint locatetimeout)
        {
            bool ret = true;

            if (locatetimeout < 1 || locatetimeout > 60)
            {
                ret = false;
            }
            else if((locatetimeout - 1) % 1 != 0 && locatetimeout != 60){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 0 to 32 passes, the same range as PLinkOrder.
        /// </summary>
        protected bool IsValidFWPLinkOrder(byte fwplinkorder)
        {
            bool ret = true;

            if (fwplinkorder < 0 || fwplinkorder > 32)
            {
                ret = false;
            }
            else if(fwplinkorder % 1 != 0 && fwplinkorder != 32){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Null and anything over 256 characters fail.
        /// </summary>
        protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
        {
            bool ret = true;

            if (plinkdevicetypename == null || plinkdevicetypename.Length < 0 || plinkdevicetypename.Length > 256)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 0 to 5000 passes; 5001 fails, though the setter clamps it to 5000 first.
        /// </summary>
        protected bool IsValidVirtualConnectorIndex(ushort virtualconnectorindex)
        {
            bool ret = true;

            if (virtualconnectorindex < 0 || virtualconnectorindex > 5000)
            {
                ret = false;
            }
            else if(virtualconnectorindex % 1 != 0 && virtualconnectorindex != 5000){
                
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Delegates to the microphone's own Equals.
        /// </summary>
        public bool CTHBeamFormingMicrophoneEquals(CBMACTHMicrophone other)
        {
            return _CTHBeamFormingMicrophone.Equals(other);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Different lengths return false at once; otherwise slots are compared in order and the
        /// loop stops at the first mismatch. With two slots where slot 0 matches and slot 1
        /// differs, the result is false after the second comparison. A null argument throws on the
        /// length check.
        /// </summary>
        public bool CTHSpeakerOutputEquals(CBMACTHSpeakerOutput[] other)
        {
            bool ret = true;

            if (_CTHSpeakerOutput.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                ret = _CTHSpeakerOutput[i].Equals(other[i]);
                if (!ret)
                {
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Tries the microphone first, then the speaker outputs in index order, and returns the
        /// first non-null result; null means no child claimed the path.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            Object ret = null;

            if (ret == null)
            {
                ret = _CTHBeamFormingMicrophone.GetLocalObject(locationid);
            }
            if (ret == null)
            {
                for (int i = 0; i < _CTHSpeakerOutput.Length; i++)
                {
                    ret = _CTHSpeakerOutput[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Same order as GetLocalObjectFromChild; stops at the first child that reports true.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            bool ret = false;

            if (!ret)
            {
                ret = _CTHBeamFormingMicrophone.SetLocalObject(locationid, obj);
            }
            if (!ret)
            {
                for (int i = 0; i < _CTHSpeakerOutput.Length; i++)
                {
                    ret = _CTHSpeakerOutput[i].SetLocalObject(locationid, obj);
                    if (ret)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when someone is subscribed and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Starts from a copy of the template, then overrides identity and placement. ID and
        /// VirtualConnectorIndex both take the connector index, but only the latter is clamped. An
        /// index of 3 gives ID 3 and VirtualConnectorIndex 3, while 6000 gives ID 6000 and
        /// VirtualConnectorIndex 5000. The serial number defaults to empty, replacing the
        /// template's.
        /// </summary>
        public CBMACTHDeviceProps(CBMACTHDeviceProps bf2DevicePropsObj, uint modelID, string pLinkDeviceName, ushort virtualConnectorIndex, byte pLinkOrder, string serialNumber = "", PlinkDeviceInfo.PlinkProductID productID = PlinkDeviceInfo.PlinkProductID.CTHBeamformingMic) : this()
        {
            SetValues(bf2DevicePropsObj);

            ModelID = modelID;
            ID = virtualConnectorIndex;
            Name = pLinkDeviceName;
            VirtualConnectorIndex = virtualConnectorIndex;
            PLinkOrder = pLinkOrder;
            SerialNumber = serialNumber;
            ExtInitializer();
        }

        /// <summary>
        /// Subscribes the change handler. Each call adds one more subscription, and Dispose removes
        /// one. Every constructor except the default one calls this as its last step.
        /// </summary>
        public void ExtInitializer()
        {
            PropertyChanged += CCTHBeamForm2DeviceProps_PropertyChanged;
        }

        private void CCTHBeamForm2DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Plain stored settings with no validation; the change handler above reads EditMode and
        /// AllowSendingCommands.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>
        /// Each read serializes afresh through GetPayloadData and ignores its success flag, so a
        /// failure yields a partly filled payload. Each write runs SetPayloadData with default
        /// arguments and discards its result, so a payload of another type leaves the object
        /// unchanged.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload = new C1Packet.SPayload();
                GetPayloadData(out payload);

                return payload;
            }
            set
            {
                SetPayloadData(value);
            }
        }

        /// <summary>
        /// Always comes from the fixed CTHBeamformingMic product id, independent of the stored
        /// PLinkDeviceTypeName.
        /// </summary>
        public string DeviceTypeName
        {
            get
            {
                return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CTHBeamformingMic);
            }
        }

        public PlinkDeviceInfo.PlinkProductID PLinkProductID
        {
            get
            {
                return PlinkDeviceInfo.PlinkProductID.CTHBeamformingMic;
            }
        }

        public bool EnableSerialPort
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Reads the first node of LocationID, the root of the path SetLocationNodes builds; an
        /// empty IDNode array throws IndexOutOfRangeException.
        /// </summary>
        public uint CP2DeviceType
        {
            get
            {
                return LocationID.IDNode[0].Type;
            }
        }

        public uint CP2DeviceID
        {
            get
            {
                return LocationID.IDNode[0].ObjectID;
            }
        }

        /// <summary>
        /// The interface exposes the order as int. In the default unchecked context the cast to
        /// byte wraps before the setter clamps, so 300 becomes 44 and then 32, and -1 becomes 255
        /// and then 32.
        /// </summary>
        int IPlinkDeviceProps.FWPLinkOrder
        {
            get
            {
                return FWPLinkOrder;
            }
            set
            {
                FWPLinkOrder = (byte)value;
            }
        }

        /// <summary>
        /// Removes one subscription added by ExtInitializer; the children are not touched.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CCTHBeamForm2DeviceProps_PropertyChanged;
        }
    }
}
