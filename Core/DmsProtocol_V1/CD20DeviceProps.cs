/*
 * Holds one device's settings in a packed struct behind range-clamping properties, and moves them
 * between that struct, a binary payload (GetPayloadData and SetPayloadData), XML (ToXml and
 * FromXml) and another instance (SetValues). It owns a CLocationID address plus two microphone and
 * two transmitter children; SetLocationNodes extends the address and pushes it down to them.
 * GetLocalObject and SetLocalObject match a request path by prefix against that address, and
 * GetValue and SetValue then read or write one property by its numeric ID, forwarding deeper paths
 * to a child. Every setter clamps, validates, stores and then raises PropertyChanged while
 * _SendNotification is set, and bulk loads can swap per-field events for one summary event. The
 * binary writer and reader must keep the same field order, and InitTransmitters must run again
 * whenever the transmitter array elements are replaced.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CD20DeviceProps: IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps
    {
        /// <summary>
        /// Backing store for every scalar and string property; the getters and setters read and
        /// write its fields directly, and Equals, ToXml and GetPayloadData read it without going
        /// through the properties. Sequential layout with Pack = 1 leaves no padding between fields
        /// in a marshaled copy, and each ByValTStr SizeConst matches the length limit its IsValid
        /// check enforces (256, 20, 26, 10 and 32). The payload format written by GetPayloadData is
        /// built field by field and does not depend on this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SDialog20DeviceProps
        {
            /// <summary>
            /// Any UInt32 is accepted for ID; the extended constructor fills it from the virtual
            /// connector index.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Kept at or below 4000000000 by its setter.
            /// </summary>
            public UInt32 ModelID;
            /// <summary>
            /// 256-character buffer, the same limit IsValidName checks.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 256)]
            public String Name;
            /// <summary>
            /// PLinkOrder and FWPLinkOrder share the range 0..32.
            /// </summary>
            public byte PLinkOrder;
            /// <summary>
            /// Two-state byte; any value above 1 is stored as 1.
            /// </summary>
            public byte RFBandMode;
            /// <summary>
            /// 20-character buffer, the same limit IsValidSerialNumber checks.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 20)]
            public String SerialNumber;
            /// <summary>
            /// Four bytes here and on the wire, though the setter keeps it within 1..60 and the
            /// default is 30.
            /// </summary>
            public uint LocateTimeout;
            public byte FWPLinkOrder;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 256)]
            public String PLinkDeviceTypeName;
            /// <summary>
            /// Two bytes on the wire, kept within 0..500 by the setter.
            /// </summary>
            public ushort VirtualConnectorIndex;
            /// <summary>
            /// 26-character buffer, matching ReceiverName_Max.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 26)]
            public String ReceiverName;
            /// <summary>
            /// Both slot names share a 10-character buffer and limit.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 10)]
            public String Slot1Name;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 10)]
            public String Slot2Name;
            /// <summary>
            /// One-based value: the setter clamps into 1..3, so 0 becomes 1.
            /// </summary>
            public byte OLEDDisplayMode;
            /// <summary>
            /// Signed and never positive after the setter: 0 down to -100, e.g. 12 stores 0 and
            /// -250 stores -100.
            /// </summary>
            public short MixedOutputLevel;
            public byte MixedOutputMute;
            /// <summary>
            /// The four pin flags have no range limits; each travels as one byte through
            /// BitConverter.
            /// </summary>
            public bool GPIOInputPin1State;
            public bool GPIOInputPin2State;
            public bool GPIOOutputPin1State;
            public bool GPIOOutputPin2State;
            /// <summary>
            /// Both channel numbers are clamped into 1..16; the defaults are 1 and 2.
            /// </summary>
            public byte Slot1ChannelNumber;
            public byte Slot2ChannelNumber;
            /// <summary>
            /// Both transmitter levels share the -100..0 range of the mixed level.
            /// </summary>
            public short Slot1TransmitterOutputLevel;
            public short Slot2TransmitterOutputLevel;
            public byte Slot1TransmitterOutputMute;
            public byte Slot2TransmitterOutputMute;
            /// <summary>
            /// Tour modes are 0 or 1; anything larger is stored as 1.
            /// </summary>
            public byte Slot1TourMode;
            public byte Slot2TourMode;
            /// <summary>
            /// 32-character buffers, the limit checked for both tour-mode keys.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
            public String Slot1TourModeKey;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
            public String Slot2TourModeKey;
            /// <summary>
            /// The setter clamps LEDMode into 1..2 when a new value arrives.
            /// </summary>
            public byte LEDMode;
            /// <summary>
            /// Clamped into 1..60; the default is 10.
            /// </summary>
            public byte OLEDTimeout;
            /// <summary>
            /// Last scalar both here and in the payload, where the nested location and child
            /// payloads follow it directly.
            /// </summary>
            public bool RedundancyMode;
        }
        /// <summary>
        /// The single instance of the struct that all property reads and writes go through.
        /// </summary>
        private SDialog20DeviceProps _Dialog20DeviceProps;

        /// <summary>
        /// This object's address path. SetLocationNodes fills its IDNode array, and GetLocalObject
        /// and SetLocalObject compare request paths against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Fixed at two entries. SetDefaultValues gives them IDs 0 and 1, and the loops, Equals,
        /// XML and payload code all assume exactly two non-null elements.
        /// </summary>
        private CD20Microphone[] _DialogMicrophone = new CD20Microphone[2];
        /// <summary>
        /// Same two-entry rule as the microphones; InitTransmitters maps keys 0 and 1 to these
        /// elements for GetTransmitter.
        /// </summary>
        private CD20Transmitter[] _Dialog20Transmitter = new CD20Transmitter[2];

        /// <summary>
        /// Starts every string at String.Empty, builds both microphones and both transmitters, then
        /// applies SetDefaultValues. It does not call ExtInitializer, so GetTransmitter needs an
        /// explicit InitTransmitters run on an instance built only this way.
        /// </summary>
        public CD20DeviceProps()
        {
            _Dialog20DeviceProps.Name = String.Empty;
            _Dialog20DeviceProps.SerialNumber = String.Empty;
            _Dialog20DeviceProps.PLinkDeviceTypeName = String.Empty;
            _Dialog20DeviceProps.ReceiverName = String.Empty;
            _Dialog20DeviceProps.Slot1Name = String.Empty;
            _Dialog20DeviceProps.Slot2Name = String.Empty;
            _Dialog20DeviceProps.Slot1TourModeKey = String.Empty;
            _Dialog20DeviceProps.Slot2TourModeKey = String.Empty;
            // Each microphone is copy-constructed from a fresh default instance; SetDefaultValues
            // below then resets it and assigns its ID.
            _DialogMicrophone[0] = new CD20Microphone(new CD20Microphone());
            _DialogMicrophone[1] = new CD20Microphone(new CD20Microphone());

            _Dialog20Transmitter[0] = new CD20Transmitter();
            _Dialog20Transmitter[1] = new CD20Transmitter();
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: defaults first through this(), then SetValues deep-copies the source's
        /// fields and children, and only then ExtInitializer builds the transmitter map, because
        /// SetValues has just replaced the transmitter objects the map must point at.
        /// </summary>
        public CD20DeviceProps(CD20DeviceProps dialog20deviceprops):
            this()
        {
            SetValues(dialog20deviceprops);
            ExtInitializer();
        }
        /// <summary>
        /// Builds from a decoded payload with isCopy false, so ID, ModelID, Name and LocationID are
        /// taken from the payload too. The result of SetPayloadData is not checked; on a wrong
        /// payload type the object simply keeps its defaults.
        /// </summary>
        public CD20DeviceProps(C1Packet.SPayload payload):
            this()
        {
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        /// <summary>
        /// Raw-bytes variant: ByteArrayToPayload parses one payload starting at offset 0, advancing
        /// dataStart by reference, and decoding then proceeds as in the payload constructor.
        /// </summary>
        public CD20DeviceProps(byte[] data)
            : this()
        {
            uint dataStart = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref dataStart);
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        ~CD20DeviceProps()
        {

        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Setter pattern shared by every scalar property below: compare with the stored value,
        /// clamp into the range, store only if the IsValid check passes, then raise
        /// PropertyChanged. The event is raised on every assignment while _SendNotification is
        /// true, even when the value was equal or rejected. For ID the whole UInt32 range is
        /// accepted.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _Dialog20DeviceProps.ID;
            }
            set
            {
                if(value != _Dialog20DeviceProps.ID)
                {
                    UInt32 v = value;
                    if (v > UInt32.MaxValue) { v = UInt32.MaxValue; }
                    if (v < 0) { v = 0; }
                    if (IsValidID(v))
                    {
                        _Dialog20DeviceProps.ID = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("ID"); }
            }
        }
        /// <summary>
        /// Values above 4000000000 are clamped, not rejected: 4100000000 is stored as 4000000000.
        /// </summary>
        public UInt32 ModelID
        {
            get
            {
                return _Dialog20DeviceProps.ModelID;
            }
            set
            {
                if(value != _Dialog20DeviceProps.ModelID)
                {
                    UInt32 v = value;
                    if (v > 4000000000) { v = 4000000000; }
                    if (v < 0) { v = 0; }
                    if (IsValidModelID(v))
                    {
                        _Dialog20DeviceProps.ModelID = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("ModelID"); }
            }
        }
        /// <summary>
        /// String setter pattern: no clamping or truncation, so a null value or one longer than 256
        /// characters fails IsValidName and the old name stays, while PropertyChanged still fires.
        /// </summary>
        public String Name
        {
            get
            {
                return _Dialog20DeviceProps.Name;
            }
            set
            {
                if (value != _Dialog20DeviceProps.Name)
                {
                    String v = value;
                    if (IsValidName(v))
                    {
                        _Dialog20DeviceProps.Name = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Name"); }
            }
        }
        /// <summary>
        /// Values above 32 are clamped, so assigning 40 stores 32; the byte type already keeps the
        /// value non-negative.
        /// </summary>
        public byte PLinkOrder
        {
            get
            {
                return _Dialog20DeviceProps.PLinkOrder;
            }
            set
            {
                if(value != _Dialog20DeviceProps.PLinkOrder)
                {
                    byte v = value;
                    if (v > 32) { v = 32; }
                    if (v < 0) { v = 0; }
                    if (IsValidPLinkOrder(v))
                    {
                        _Dialog20DeviceProps.PLinkOrder = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("PLinkOrder"); }
            }
        }
        /// <summary>
        /// Two-state value: anything from 2 to 255 is stored as 1.
        /// </summary>
        public byte RFBandMode
        {
            get
            {
                return _Dialog20DeviceProps.RFBandMode;
            }
            set
            {
                if(value != _Dialog20DeviceProps.RFBandMode)
                {
                    byte v = value;
                    if (v > 1) { v = 1; }
                    if (v < 0) { v = 0; }
                    if (IsValidRFBandMode(v))
                    {
                        _Dialog20DeviceProps.RFBandMode = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("RFBandMode"); }
            }
        }
        /// <summary>
        /// Limit is 20 characters; a 21-character serial is dropped and the previous one kept. The
        /// setter does not read SerialNumber_ReadOnly and accepts writes like every other property.
        /// </summary>
        public String SerialNumber
        {
            get
            {
                return _Dialog20DeviceProps.SerialNumber;
            }
            set
            {
                if (value != _Dialog20DeviceProps.SerialNumber)
                {
                    String v = value;
                    if (IsValidSerialNumber(v))
                    {
                        _Dialog20DeviceProps.SerialNumber = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("SerialNumber"); }
            }
        }
        /// <summary>
        /// Lower bound is 1, not 0: assigning 0 stores 1 and 90 stores 60.
        /// </summary>
        public UInt32 LocateTimeout
        {
            get
            {
                return _Dialog20DeviceProps.LocateTimeout;
            }
            set
            {
                if(value != _Dialog20DeviceProps.LocateTimeout)
                {
                    UInt32 v = value;
                    if (v > 60) { v = 60; }
                    if (v < 1) { v = 1; }
                    if (IsValidLocateTimeout(v))
                    {
                        _Dialog20DeviceProps.LocateTimeout = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("LocateTimeout"); }
            }
        }
        /// <summary>
        /// Same 0..32 clamp as PLinkOrder; the int-typed IPlinkDeviceProps view below narrows to
        /// byte before reaching this setter.
        /// </summary>
        public byte FWPLinkOrder
        {
            get
            {
                return _Dialog20DeviceProps.FWPLinkOrder;
            }
            set
            {
                if(value != _Dialog20DeviceProps.FWPLinkOrder)
                {
                    byte v = value;
                    if (v > 32) { v = 32; }
                    if (v < 0) { v = 0; }
                    if (IsValidFWPLinkOrder(v))
                    {
                        _Dialog20DeviceProps.FWPLinkOrder = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("FWPLinkOrder"); }
            }
        }
        /// <summary>
        /// Up to 256 characters; longer or null values are ignored.
        /// </summary>
        public String PLinkDeviceTypeName
        {
            get
            {
                return _Dialog20DeviceProps.PLinkDeviceTypeName;
            }
            set
            {
                if (value != _Dialog20DeviceProps.PLinkDeviceTypeName)
                {
                    String v = value;
                    if (IsValidPLinkDeviceTypeName(v))
                    {
                        _Dialog20DeviceProps.PLinkDeviceTypeName = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("PLinkDeviceTypeName"); }
            }
        }
        /// <summary>
        /// Clamped to 0..500 within the ushort, so 600 becomes 500. The extended constructor copies
        /// the unclamped argument into ID, which has no such limit.
        /// </summary>
        public ushort VirtualConnectorIndex
        {
            get
            {
                return _Dialog20DeviceProps.VirtualConnectorIndex;
            }
            set
            {
                if(value != _Dialog20DeviceProps.VirtualConnectorIndex)
                {
                    ushort v = value;
                    if (v > 500) { v = 500; }
                    if (v < 0) { v = 0; }
                    if (IsValidVirtualConnectorIndex(v))
                    {
                        _Dialog20DeviceProps.VirtualConnectorIndex = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("VirtualConnectorIndex"); }
            }
        }
        /// <summary>
        /// 26-character limit; longer or null names leave the field unchanged.
        /// </summary>
        public String ReceiverName
        {
            get
            {
                return _Dialog20DeviceProps.ReceiverName;
            }
            set
            {
                if (value != _Dialog20DeviceProps.ReceiverName)
                {
                    String v = value;
                    if (IsValidReceiverName(v))
                    {
                        _Dialog20DeviceProps.ReceiverName = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("ReceiverName"); }
            }
        }
        /// <summary>
        /// At most 10 characters; an 11-character name leaves the field unchanged.
        /// </summary>
        public String Slot1Name
        {
            get
            {
                return _Dialog20DeviceProps.Slot1Name;
            }
            set
            {
                if (value != _Dialog20DeviceProps.Slot1Name)
                {
                    String v = value;
                    if (IsValidSlot1Name(v))
                    {
                        _Dialog20DeviceProps.Slot1Name = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot1Name"); }
            }
        }
        /// <summary>
        /// Same 10-character rule as Slot1Name.
        /// </summary>
        public String Slot2Name
        {
            get
            {
                return _Dialog20DeviceProps.Slot2Name;
            }
            set
            {
                if (value != _Dialog20DeviceProps.Slot2Name)
                {
                    String v = value;
                    if (IsValidSlot2Name(v))
                    {
                        _Dialog20DeviceProps.Slot2Name = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot2Name"); }
            }
        }
        /// <summary>
        /// One-based range 1..3: 0 stores 1 and 7 stores 3.
        /// </summary>
        public byte OLEDDisplayMode
        {
            get
            {
                return _Dialog20DeviceProps.OLEDDisplayMode;
            }
            set
            {
                if(value != _Dialog20DeviceProps.OLEDDisplayMode)
                {
                    byte v = value;
                    if (v > 3) { v = 3; }
                    if (v < 1) { v = 1; }
                    if (IsValidOLEDDisplayMode(v))
                    {
                        _Dialog20DeviceProps.OLEDDisplayMode = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("OLEDDisplayMode"); }
            }
        }
        /// <summary>
        /// Signed level kept in -100..0: a positive value stores 0 and -130 stores -100.
        /// </summary>
        public Int16 MixedOutputLevel
        {
            get
            {
                return _Dialog20DeviceProps.MixedOutputLevel;
            }
            set
            {
                if(value != _Dialog20DeviceProps.MixedOutputLevel)
                {
                    Int16 v = value;
                    if (v > 0) { v = 0; }
                    if (v < -100) { v = -100; }
                    if (IsValidMixedOutputLevel(v))
                    {
                        _Dialog20DeviceProps.MixedOutputLevel = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("MixedOutputLevel"); }
            }
        }
        /// <summary>
        /// 0 or 1; any larger byte stores 1.
        /// </summary>
        public byte MixedOutputMute
        {
            get
            {
                return _Dialog20DeviceProps.MixedOutputMute;
            }
            set
            {
                if(value != _Dialog20DeviceProps.MixedOutputMute)
                {
                    byte v = value;
                    if (v > 1) { v = 1; }
                    if (v < 0) { v = 0; }
                    if (IsValidMixedOutputMute(v))
                    {
                        _Dialog20DeviceProps.MixedOutputMute = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("MixedOutputMute"); }
            }
        }
        /// <summary>
        /// The pin-state checks accept both values, so any change is stored; unchanged assignments
        /// still notify.
        /// </summary>
        public bool GPIOInputPin1State
        {
            get
            {
                return _Dialog20DeviceProps.GPIOInputPin1State;
            }
            set
            {
                if(value != _Dialog20DeviceProps.GPIOInputPin1State)
                {
                    bool v = value;
                    if (IsValidGPIOInputPin1State(v))
                    {
                        _Dialog20DeviceProps.GPIOInputPin1State = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("GPIOInputPin1State"); }
            }
        }
        public bool GPIOInputPin2State
        {
            get
            {
                return _Dialog20DeviceProps.GPIOInputPin2State;
            }
            set
            {
                if(value != _Dialog20DeviceProps.GPIOInputPin2State)
                {
                    bool v = value;
                    if (IsValidGPIOInputPin2State(v))
                    {
                        _Dialog20DeviceProps.GPIOInputPin2State = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("GPIOInputPin2State"); }
            }
        }
        public bool GPIOOutputPin1State
        {
            get
            {
                return _Dialog20DeviceProps.GPIOOutputPin1State;
            }
            set
            {
                if(value != _Dialog20DeviceProps.GPIOOutputPin1State)
                {
                    bool v = value;
                    if (IsValidGPIOOutputPin1State(v))
                    {
                        _Dialog20DeviceProps.GPIOOutputPin1State = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("GPIOOutputPin1State"); }
            }
        }
        public bool GPIOOutputPin2State
        {
            get
            {
                return _Dialog20DeviceProps.GPIOOutputPin2State;
            }
            set
            {
                if(value != _Dialog20DeviceProps.GPIOOutputPin2State)
                {
                    bool v = value;
                    if (IsValidGPIOOutputPin2State(v))
                    {
                        _Dialog20DeviceProps.GPIOOutputPin2State = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("GPIOOutputPin2State"); }
            }
        }
        /// <summary>
        /// Channel numbers run 1..16: 0 stores 1 and 20 stores 16.
        /// </summary>
        public byte Slot1ChannelNumber
        {
            get
            {
                return _Dialog20DeviceProps.Slot1ChannelNumber;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot1ChannelNumber)
                {
                    byte v = value;
                    if (v > 16) { v = 16; }
                    if (v < 1) { v = 1; }
                    if (IsValidSlot1ChannelNumber(v))
                    {
                        _Dialog20DeviceProps.Slot1ChannelNumber = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot1ChannelNumber"); }
            }
        }
        /// <summary>
        /// Same 1..16 range as slot 1; its default is 2 rather than 1.
        /// </summary>
        public byte Slot2ChannelNumber
        {
            get
            {
                return _Dialog20DeviceProps.Slot2ChannelNumber;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot2ChannelNumber)
                {
                    byte v = value;
                    if (v > 16) { v = 16; }
                    if (v < 1) { v = 1; }
                    if (IsValidSlot2ChannelNumber(v))
                    {
                        _Dialog20DeviceProps.Slot2ChannelNumber = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot2ChannelNumber"); }
            }
        }
        /// <summary>
        /// Same -100..0 clamp as MixedOutputLevel, but its IsValid check compares plain integers
        /// without the thousandfold scaling.
        /// </summary>
        public Int16 Slot1TransmitterOutputLevel
        {
            get
            {
                return _Dialog20DeviceProps.Slot1TransmitterOutputLevel;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot1TransmitterOutputLevel)
                {
                    Int16 v = value;
                    if (v > 0) { v = 0; }
                    if (v < -100) { v = -100; }
                    if (IsValidSlot1TransmitterOutputLevel(v))
                    {
                        _Dialog20DeviceProps.Slot1TransmitterOutputLevel = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot1TransmitterOutputLevel"); }
            }
        }
        /// <summary>
        /// Mirrors the slot 1 level: -100..0 after clamping.
        /// </summary>
        public Int16 Slot2TransmitterOutputLevel
        {
            get
            {
                return _Dialog20DeviceProps.Slot2TransmitterOutputLevel;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot2TransmitterOutputLevel)
                {
                    Int16 v = value;
                    if (v > 0) { v = 0; }
                    if (v < -100) { v = -100; }
                    if (IsValidSlot2TransmitterOutputLevel(v))
                    {
                        _Dialog20DeviceProps.Slot2TransmitterOutputLevel = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot2TransmitterOutputLevel"); }
            }
        }
        /// <summary>
        /// 0 or 1; any larger byte stores 1.
        /// </summary>
        public byte Slot1TransmitterOutputMute
        {
            get
            {
                return _Dialog20DeviceProps.Slot1TransmitterOutputMute;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot1TransmitterOutputMute)
                {
                    byte v = value;
                    if (v > 1) { v = 1; }
                    if (v < 0) { v = 0; }
                    if (IsValidSlot1TransmitterOutputMute(v))
                    {
                        _Dialog20DeviceProps.Slot1TransmitterOutputMute = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot1TransmitterOutputMute"); }
            }
        }
        /// <summary>
        /// Mirrors the slot 1 mute: 0 or 1.
        /// </summary>
        public byte Slot2TransmitterOutputMute
        {
            get
            {
                return _Dialog20DeviceProps.Slot2TransmitterOutputMute;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot2TransmitterOutputMute)
                {
                    byte v = value;
                    if (v > 1) { v = 1; }
                    if (v < 0) { v = 0; }
                    if (IsValidSlot2TransmitterOutputMute(v))
                    {
                        _Dialog20DeviceProps.Slot2TransmitterOutputMute = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot2TransmitterOutputMute"); }
            }
        }
        /// <summary>
        /// 0 or 1; larger bytes store 1.
        /// </summary>
        public byte Slot1TourMode
        {
            get
            {
                return _Dialog20DeviceProps.Slot1TourMode;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot1TourMode)
                {
                    byte v = value;
                    if (v > 1) { v = 1; }
                    if (v < 0) { v = 0; }
                    if (IsValidSlot1TourMode(v))
                    {
                        _Dialog20DeviceProps.Slot1TourMode = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot1TourMode"); }
            }
        }
        /// <summary>
        /// Mirrors Slot1TourMode: 0 or 1.
        /// </summary>
        public byte Slot2TourMode
        {
            get
            {
                return _Dialog20DeviceProps.Slot2TourMode;
            }
            set
            {
                if(value != _Dialog20DeviceProps.Slot2TourMode)
                {
                    byte v = value;
                    if (v > 1) { v = 1; }
                    if (v < 0) { v = 0; }
                    if (IsValidSlot2TourMode(v))
                    {
                        _Dialog20DeviceProps.Slot2TourMode = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot2TourMode"); }
            }
        }
        /// <summary>
        /// Up to 32 characters; longer or null keys are ignored.
        /// </summary>
        public String Slot1TourModeKey
        {
            get
            {
                return _Dialog20DeviceProps.Slot1TourModeKey;
            }
            set
            {
                if (value != _Dialog20DeviceProps.Slot1TourModeKey)
                {
                    String v = value;
                    if (IsValidSlot1TourModeKey(v))
                    {
                        _Dialog20DeviceProps.Slot1TourModeKey = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot1TourModeKey"); }
            }
        }
        /// <summary>
        /// Same 32-character rule as the slot 1 key.
        /// </summary>
        public String Slot2TourModeKey
        {
            get
            {
                return _Dialog20DeviceProps.Slot2TourModeKey;
            }
            set
            {
                if (value != _Dialog20DeviceProps.Slot2TourModeKey)
                {
                    String v = value;
                    if (IsValidSlot2TourModeKey(v))
                    {
                        _Dialog20DeviceProps.Slot2TourModeKey = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("Slot2TourModeKey"); }
            }
        }
        /// <summary>
        /// Clamped into 1..2 once a value different from the stored one arrives.
        /// </summary>
        public byte LEDMode
        {
            get
            {
                return _Dialog20DeviceProps.LEDMode;
            }
            set
            {
                if(value != _Dialog20DeviceProps.LEDMode)
                {
                    byte v = value;
                    if (v > 2) { v = 2; }
                    if (v < 1) { v = 1; }
                    if (IsValidLEDMode(v))
                    {
                        _Dialog20DeviceProps.LEDMode = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("LEDMode"); }
            }
        }
        /// <summary>
        /// 1..60: 0 stores 1 and 75 stores 60.
        /// </summary>
        public byte OLEDTimeout
        {
            get
            {
                return _Dialog20DeviceProps.OLEDTimeout;
            }
            set
            {
                if(value != _Dialog20DeviceProps.OLEDTimeout)
                {
                    byte v = value;
                    if (v > 60) { v = 60; }
                    if (v < 1) { v = 1; }
                    if (IsValidOLEDTimeout(v))
                    {
                        _Dialog20DeviceProps.OLEDTimeout = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("OLEDTimeout"); }
            }
        }
        /// <summary>
        /// Any bool is accepted.
        /// </summary>
        public bool RedundancyMode
        {
            get
            {
                return _Dialog20DeviceProps.RedundancyMode;
            }
            set
            {
                if(value != _Dialog20DeviceProps.RedundancyMode)
                {
                    bool v = value;
                    if (IsValidRedundancyMode(v))
                    {
                        _Dialog20DeviceProps.RedundancyMode = v;
                    }
                }
                if(_SendNotification) { OnPropertyChanged("RedundancyMode"); }
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Plain reference swap with no copy and no notification. SetValues assigns a copy, so only
        /// direct callers share the instance they pass in, and children keep their old paths until
        /// SetLocationNodes runs again.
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
        /// The getter returns the live array, so callers can replace elements in place, as
        /// SetValues does. The setter makes a fresh array of the current length and copies the
        /// caller's elements into it by reference; an array longer than two makes CopyTo throw, and
        /// a shorter one leaves trailing slots null.
        /// </summary>
        public CD20Microphone[] DialogMicrophone
        {
            get
            {
                return _DialogMicrophone;
            }
            set
            {
                _DialogMicrophone = new CD20Microphone[_DialogMicrophone.Length]; value.CopyTo(_DialogMicrophone, 0);
            }
        }
        /// <summary>
        /// Returns the live child for index 0 or 1 and null for any other index; UInt32 has no
        /// negatives, so only the upper bound matters.
        /// </summary>
        public CD20Microphone GetDialogMicrophone(UInt32 index)
        {
            CD20Microphone retVal = null;
            if (index >= 0 && index < 2)
            {
                retVal = _DialogMicrophone[index];
            }
            return retVal;
        }
        /// <summary>
        /// Stores the caller's object itself, not a copy, and returns false for an index outside
        /// 0..1. The new child's location path is not updated until SetLocationNodes runs.
        /// </summary>
        public bool SetDialogMicrophone(UInt32 index, CD20Microphone dialogmicrophone)
        {
            bool retVal = false;
            if (index >= 0 && index < 2)
            {
                _DialogMicrophone[index] = dialogmicrophone;
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Same array semantics as DialogMicrophone. Replacing the array or its elements leaves the
        /// _transmitters map used by GetTransmitter pointing at the earlier objects until
        /// InitTransmitters runs again.
        /// </summary>
        public CD20Transmitter[] Dialog20Transmitter
        {
            get
            {
                return _Dialog20Transmitter;
            }
            set
            {
                _Dialog20Transmitter = new CD20Transmitter[_Dialog20Transmitter.Length]; value.CopyTo(_Dialog20Transmitter, 0);
            }
        }
        /// <summary>
        /// Index 0 or 1 returns the live transmitter and anything else returns null, whereas
        /// GetTransmitter throws on a bad key.
        /// </summary>
        public CD20Transmitter GetDialog20Transmitter(UInt32 index)
        {
            CD20Transmitter retVal = null;
            if (index >= 0 && index < 2)
            {
                retVal = _Dialog20Transmitter[index];
            }
            return retVal;
        }
        /// <summary>
        /// Reference store with a bounds check, returning false outside 0..1; see the
        /// Dialog20Transmitter note about the _transmitters map.
        /// </summary>
        public bool SetDialog20Transmitter(UInt32 index, CD20Transmitter dialog20transmitter)
        {
            bool retVal = false;
            if (index >= 0 && index < 2)
            {
                _Dialog20Transmitter[index] = dialog20transmitter;
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Per-property metadata block: limits, default, step, precision, read-only flag, array
        /// count, description and numeric property ID. The *_PropertyID values are the same
        /// literals used as case labels in GetValue and SetValue, and the setters hard-code their
        /// own bounds, so changing a number here changes neither the switches nor the clamping.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }

        /// <summary>
        /// 4000000000 here is the same limit hard-coded in the ModelID setter and IsValidModelID.
        /// </summary>
        public static UInt32 ModelID_Max { get { return 4000000000; } }
        public static UInt32 ModelID_Min { get { return 0; } }
        public static UInt32 ModelID_Default { get { return 0; } }
        public static UInt32 ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }
        public static UInt32 ModelID_ArrayCount { get { return 0; } }
        public static String ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        public static UInt32 ModelID_PropertyID { get { return 232; } }

        /// <summary>
        /// Alias without the underscore that forwards to Name_Max; a few other properties have
        /// similar unprefixed aliases.
        /// </summary>
        public static UInt32 NameMax { get { return Name_Max; } }
        public static UInt32 Name_Max { get { return 256; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static String Name_Default { get { return "1"; } }
        public static UInt32 Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static String Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static UInt32 NamePropertyID { get { return Name_PropertyID; } }
        /// <summary>
        /// Property ID 0 selects Name in the GetValue and SetValue switches.
        /// </summary>
        public static UInt32 Name_PropertyID { get { return 0; } }

        /// <summary>
        /// The 0..32 clamp in the PLinkOrder setter uses the same bounds as literals rather than
        /// reading these getters.
        /// </summary>
        public static byte PLinkOrder_Max { get { return 32; } }
        public static byte PLinkOrder_Min { get { return 0; } }
        public static byte PLinkOrder_Default { get { return 0; } }
        public static byte PLinkOrder_Increment { get { return 1; } }
        public static byte PLinkOrder_Precision { get { return 1; } }
        public static bool PLinkOrder_ReadOnly { get { return false; } }
        public static UInt32 PLinkOrder_ArrayCount { get { return 0; } }
        public static String PLinkOrder_Description { get { return "Physical index of the plink device (connection index)"; } }
        public static UInt32 PLinkOrder_PropertyID { get { return 238; } }

        /// <summary>
        /// Matches the two-state clamp in RFBandMode's setter.
        /// </summary>
        public static byte RFBandMode_Max { get { return 1; } }
        public static byte RFBandMode_Min { get { return 0; } }
        public static byte RFBandMode_Default { get { return 0; } }
        public static byte RFBandMode_Increment { get { return 1; } }
        public static byte RFBandMode_Precision { get { return 1; } }
        public static bool RFBandMode_ReadOnly { get { return false; } }
        public static UInt32 RFBandMode_ArrayCount { get { return 0; } }
        public static String RFBandMode_Description { get { return "0 = Wide, 1 = Narrow bandwidth"; } }
        public static UInt32 RFBandMode_PropertyID { get { return 252; } }

        /// <summary>
        /// 20 matches the SizeConst of the struct field; the setter enforces it by rejecting longer
        /// strings, not by truncating them.
        /// </summary>
        public static UInt32 SerialNumberMax { get { return SerialNumber_Max; } }
        public static UInt32 SerialNumber_Max { get { return 20; } }
        public static UInt32 SerialNumber_Min { get { return 0; } }
        public static String SerialNumber_Default { get { return "0"; } }
        public static UInt32 SerialNumber_Increment { get { return 1; } }
        public static byte SerialNumber_Precision { get { return 1; } }
        /// <summary>
        /// Metadata only: no setter, SetValue, SetPayloadData or FromXml path here consults any
        /// *_ReadOnly flag.
        /// </summary>
        public static bool SerialNumber_ReadOnly { get { return true; } }
        public static UInt32 SerialNumber_ArrayCount { get { return 0; } }
        public static String SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }
        public static UInt32 SerialNumberPropertyID { get { return SerialNumber_PropertyID; } }
        public static UInt32 SerialNumber_PropertyID { get { return 108; } }

        /// <summary>
        /// LocateTimeout has extra unprefixed aliases for max, min, increment and property ID, each
        /// forwarding to the underscored getter.
        /// </summary>
        public static UInt32 LocateTimeoutMax { get { return LocateTimeout_Max; } }
        public static UInt32 LocateTimeout_Max { get { return 60; } }
        public static UInt32 LocateTimeoutMin { get { return LocateTimeout_Min; } }
        public static UInt32 LocateTimeout_Min { get { return 1; } }
        /// <summary>
        /// Default 30 matches the value SetDefaultValues assigns.
        /// </summary>
        public static UInt32 LocateTimeout_Default { get { return 30; } }
        public static UInt32 LocateTimeoutIncrement { get { return LocateTimeout_Increment; } }
        public static UInt32 LocateTimeout_Increment { get { return 1; } }
        public static byte LocateTimeout_Precision { get { return 1; } }
        public static bool LocateTimeout_ReadOnly { get { return false; } }
        public static UInt32 LocateTimeout_ArrayCount { get { return 0; } }
        public static String LocateTimeout_Description { get { return "Property for the Locate command time out"; } }
        public static UInt32 LocateTimeoutPropertyID { get { return LocateTimeout_PropertyID; } }
        public static UInt32 LocateTimeout_PropertyID { get { return 258; } }

        public static byte FWPLinkOrder_Max { get { return 32; } }
        public static byte FWPLinkOrder_Min { get { return 0; } }
        public static byte FWPLinkOrder_Default { get { return 0; } }
        public static byte FWPLinkOrder_Increment { get { return 1; } }
        public static byte FWPLinkOrder_Precision { get { return 1; } }
        public static bool FWPLinkOrder_ReadOnly { get { return false; } }
        public static UInt32 FWPLinkOrder_ArrayCount { get { return 0; } }
        public static String FWPLinkOrder_Description { get { return "The index of the plink device object (connection order)"; } }
        /// <summary>
        /// From here on the property IDs are five-digit values; GetValue and SetValue list the same
        /// numbers as case labels.
        /// </summary>
        public static UInt32 FWPLinkOrder_PropertyID { get { return 66142; } }

        public static UInt32 PLinkDeviceTypeName_Max { get { return 256; } }
        public static UInt32 PLinkDeviceTypeName_Min { get { return 0; } }
        public static String PLinkDeviceTypeName_Default { get { return "0"; } }
        public static UInt32 PLinkDeviceTypeName_Increment { get { return 1; } }
        public static byte PLinkDeviceTypeName_Precision { get { return 1; } }
        public static bool PLinkDeviceTypeName_ReadOnly { get { return false; } }
        public static UInt32 PLinkDeviceTypeName_ArrayCount { get { return 0; } }
        public static String PLinkDeviceTypeName_Description { get { return "Device type name"; } }
        public static UInt32 PLinkDeviceTypeName_PropertyID { get { return 66143; } }

        /// <summary>
        /// The 500 bound here is repeated as a literal in the setter and
        /// IsValidVirtualConnectorIndex.
        /// </summary>
        public static ushort VirtualConnectorIndex_Max { get { return 500; } }
        public static ushort VirtualConnectorIndex_Min { get { return 0; } }
        public static ushort VirtualConnectorIndex_Default { get { return 0; } }
        public static ushort VirtualConnectorIndex_Increment { get { return 1; } }
        public static byte VirtualConnectorIndex_Precision { get { return 1; } }
        public static bool VirtualConnectorIndex_ReadOnly { get { return false; } }
        public static UInt32 VirtualConnectorIndex_ArrayCount { get { return 0; } }
        public static String VirtualConnectorIndex_Description { get { return "Virtual Connector Index"; } }
        public static UInt32 VirtualConnectorIndex_PropertyID { get { return 66144; } }

        /// <summary>
        /// Buffer length 26 in the struct and the IsValidReceiverName limit are both this number.
        /// </summary>
        public static UInt32 ReceiverName_Max { get { return 26; } }
        public static UInt32 ReceiverName_Min { get { return 0; } }
        public static String ReceiverName_Default { get { return "0"; } }
        public static UInt32 ReceiverName_Increment { get { return 1; } }
        public static byte ReceiverName_Precision { get { return 1; } }
        public static bool ReceiverName_ReadOnly { get { return false; } }
        public static UInt32 ReceiverName_ArrayCount { get { return 0; } }
        public static String ReceiverName_Description { get { return "Receiver Name"; } }
        public static UInt32 ReceiverName_PropertyID { get { return 66187; } }

        public static UInt32 Slot1Name_Max { get { return 10; } }
        public static UInt32 Slot1Name_Min { get { return 0; } }
        public static String Slot1Name_Default { get { return "0"; } }
        public static UInt32 Slot1Name_Increment { get { return 1; } }
        public static byte Slot1Name_Precision { get { return 1; } }
        public static bool Slot1Name_ReadOnly { get { return false; } }
        public static UInt32 Slot1Name_ArrayCount { get { return 0; } }
        public static String Slot1Name_Description { get { return "Slot 1 Name (shows on Receiver and transmitter displays)"; } }
        public static UInt32 Slot1Name_PropertyID { get { return 66188; } }

        public static UInt32 Slot2Name_Max { get { return 10; } }
        public static UInt32 Slot2Name_Min { get { return 0; } }
        public static String Slot2Name_Default { get { return "0"; } }
        public static UInt32 Slot2Name_Increment { get { return 1; } }
        public static byte Slot2Name_Precision { get { return 1; } }
        public static bool Slot2Name_ReadOnly { get { return false; } }
        public static UInt32 Slot2Name_ArrayCount { get { return 0; } }
        public static String Slot2Name_Description { get { return "Slot 2 name"; } }
        public static UInt32 Slot2Name_PropertyID { get { return 66189; } }

        /// <summary>
        /// Minimum 1 makes this range one-based, unlike the zero-based mute and mode bytes.
        /// </summary>
        public static byte OLEDDisplayMode_Max { get { return 3; } }
        public static byte OLEDDisplayMode_Min { get { return 1; } }
        public static byte OLEDDisplayMode_Default { get { return 1; } }
        public static byte OLEDDisplayMode_Increment { get { return 1; } }
        public static byte OLEDDisplayMode_Precision { get { return 1; } }
        public static bool OLEDDisplayMode_ReadOnly { get { return false; } }
        public static UInt32 OLEDDisplayMode_ArrayCount { get { return 0; } }
        public static String OLEDDisplayMode_Description { get { return "OLED Display Mode enumeration"; } }
        public static UInt32 OLEDDisplayMode_PropertyID { get { return 66190; } }

        /// <summary>
        /// Maximum 0 and minimum -100: the range lies entirely at or below zero.
        /// </summary>
        public static Int16 MixedOutputLevel_Max { get { return 0; } }
        public static Int16 MixedOutputLevel_Min { get { return -100; } }
        public static Int16 MixedOutputLevel_Default { get { return 0; } }
        /// <summary>
        /// The increment is negative, and IsValidMixedOutputLevel uses -1 scaled by 1000 as its
        /// modulus; any whole number gives a zero remainder either way.
        /// </summary>
        public static Int16 MixedOutputLevel_Increment { get { return -1; } }
        public static byte MixedOutputLevel_Precision { get { return 1; } }
        public static bool MixedOutputLevel_ReadOnly { get { return false; } }
        public static UInt32 MixedOutputLevel_ArrayCount { get { return 0; } }
        public static String MixedOutputLevel_Description { get { return "Mixed Output Level gain"; } }
        public static UInt32 MixedOutputLevel_PropertyID { get { return 66191; } }

        public static byte MixedOutputMute_Max { get { return 1; } }
        public static byte MixedOutputMute_Min { get { return 0; } }
        public static byte MixedOutputMute_Default { get { return 0; } }
        public static byte MixedOutputMute_Increment { get { return 1; } }
        public static byte MixedOutputMute_Precision { get { return 1; } }
        public static bool MixedOutputMute_ReadOnly { get { return false; } }
        public static UInt32 MixedOutputMute_ArrayCount { get { return 0; } }
        public static String MixedOutputMute_Description { get { return "Mixed Output Mute enum"; } }
        public static UInt32 MixedOutputMute_PropertyID { get { return 66192; } }

        /// <summary>
        /// For bool properties Max, Min and Increment are expressed as true and false.
        /// </summary>
        public static bool GPIOInputPin1State_Max { get { return true; } }
        public static bool GPIOInputPin1State_Min { get { return false; } }
        public static bool GPIOInputPin1State_Default { get { return false; } }
        public static bool GPIOInputPin1State_Increment { get { return true; } }
        public static byte GPIOInputPin1State_Precision { get { return 1; } }
        public static bool GPIOInputPin1State_ReadOnly { get { return false; } }
        public static UInt32 GPIOInputPin1State_ArrayCount { get { return 0; } }
        public static String GPIOInputPin1State_Description { get { return "GPIO Pin1 State  0 = Disabled  1 = Mute"; } }
        public static UInt32 GPIOInputPin1StatePropertyID { get { return GPIOInputPin1State_PropertyID; } }
        public static UInt32 GPIOInputPin1State_PropertyID { get { return 66193; } }

        public static bool GPIOInputPin2State_Max { get { return true; } }
        public static bool GPIOInputPin2State_Min { get { return false; } }
        public static bool GPIOInputPin2State_Default { get { return false; } }
        public static bool GPIOInputPin2State_Increment { get { return true; } }
        public static byte GPIOInputPin2State_Precision { get { return 1; } }
        public static bool GPIOInputPin2State_ReadOnly { get { return false; } }
        public static UInt32 GPIOInputPin2State_ArrayCount { get { return 0; } }
        public static String GPIOInputPin2State_Description { get { return "GPIOPin 2 State"; } }
        public static UInt32 GPIOInputPin2StatePropertyID { get { return GPIOInputPin2State_PropertyID; } }
        public static UInt32 GPIOInputPin2State_PropertyID { get { return 66194; } }

        public static bool GPIOOutputPin1State_Max { get { return true; } }
        public static bool GPIOOutputPin1State_Min { get { return false; } }
        public static bool GPIOOutputPin1State_Default { get { return false; } }
        public static bool GPIOOutputPin1State_Increment { get { return true; } }
        public static byte GPIOOutputPin1State_Precision { get { return 1; } }
        public static bool GPIOOutputPin1State_ReadOnly { get { return false; } }
        public static UInt32 GPIOOutputPin1State_ArrayCount { get { return 0; } }
        public static String GPIOOutputPin1State_Description { get { return "GPIOPin 3 State"; } }
        public static UInt32 GPIOOutputPin1StatePropertyID { get { return GPIOOutputPin1State_PropertyID; } }
        public static UInt32 GPIOOutputPin1State_PropertyID { get { return 66195; } }

        public static bool GPIOOutputPin2State_Max { get { return true; } }
        public static bool GPIOOutputPin2State_Min { get { return false; } }
        public static bool GPIOOutputPin2State_Default { get { return false; } }
        public static bool GPIOOutputPin2State_Increment { get { return true; } }
        public static byte GPIOOutputPin2State_Precision { get { return 1; } }
        public static bool GPIOOutputPin2State_ReadOnly { get { return false; } }
        public static UInt32 GPIOOutputPin2State_ArrayCount { get { return 0; } }
        public static String GPIOOutputPin2State_Description { get { return "GPIOPin 4 State"; } }
        public static UInt32 GPIOOutputPin2StatePropertyID { get { return GPIOOutputPin2State_PropertyID; } }
        public static UInt32 GPIOOutputPin2State_PropertyID { get { return 66196; } }

        /// <summary>
        /// Channel numbers start at 1; the setter clamps 0 up to this minimum.
        /// </summary>
        public static byte Slot1ChannelNumber_Max { get { return 16; } }
        public static byte Slot1ChannelNumber_Min { get { return 1; } }
        public static byte Slot1ChannelNumber_Default { get { return 1; } }
        public static byte Slot1ChannelNumber_Increment { get { return 1; } }
        public static byte Slot1ChannelNumber_Precision { get { return 1; } }
        public static bool Slot1ChannelNumber_ReadOnly { get { return false; } }
        public static UInt32 Slot1ChannelNumber_ArrayCount { get { return 0; } }
        public static String Slot1ChannelNumber_Description { get { return "Slot 1 channel number"; } }
        public static UInt32 Slot1ChannelNumber_PropertyID { get { return 66197; } }

        public static byte Slot2ChannelNumber_Max { get { return 16; } }
        public static byte Slot2ChannelNumber_Min { get { return 1; } }
        /// <summary>
        /// Default 2, the value SetDefaultValues and the extended constructor both assign.
        /// </summary>
        public static byte Slot2ChannelNumber_Default { get { return 2; } }
        public static byte Slot2ChannelNumber_Increment { get { return 1; } }
        public static byte Slot2ChannelNumber_Precision { get { return 1; } }
        public static bool Slot2ChannelNumber_ReadOnly { get { return false; } }
        public static UInt32 Slot2ChannelNumber_ArrayCount { get { return 0; } }
        public static String Slot2ChannelNumber_Description { get { return "Slot 2 Channel Number"; } }
        public static UInt32 Slot2ChannelNumber_PropertyID { get { return 66198; } }

        /// <summary>
        /// Increment is +1 here, while the mixed level above uses -1; the transmitter level checks
        /// do not use it.
        /// </summary>
        public static Int16 Slot1TransmitterOutputLevel_Max { get { return 0; } }
        public static Int16 Slot1TransmitterOutputLevel_Min { get { return -100; } }
        public static Int16 Slot1TransmitterOutputLevel_Default { get { return 0; } }
        public static Int16 Slot1TransmitterOutputLevel_Increment { get { return 1; } }
        public static byte Slot1TransmitterOutputLevel_Precision { get { return 1; } }
        public static bool Slot1TransmitterOutputLevel_ReadOnly { get { return false; } }
        public static UInt32 Slot1TransmitterOutputLevel_ArrayCount { get { return 0; } }
        public static String Slot1TransmitterOutputLevel_Description { get { return "Slot 1 Transmitter Output Level"; } }
        public static UInt32 Slot1TransmitterOutputLevel_PropertyID { get { return 66201; } }

        public static Int16 Slot2TransmitterOutputLevel_Max { get { return 0; } }
        public static Int16 Slot2TransmitterOutputLevel_Min { get { return -100; } }
        public static Int16 Slot2TransmitterOutputLevel_Default { get { return 0; } }
        public static Int16 Slot2TransmitterOutputLevel_Increment { get { return 1; } }
        public static byte Slot2TransmitterOutputLevel_Precision { get { return 1; } }
        public static bool Slot2TransmitterOutputLevel_ReadOnly { get { return false; } }
        public static UInt32 Slot2TransmitterOutputLevel_ArrayCount { get { return 0; } }
        public static String Slot2TransmitterOutputLevel_Description { get { return "Slot 2 Transmitter Output Level"; } }
        public static UInt32 Slot2TransmitterOutputLevel_PropertyID { get { return 66202; } }

        public static byte Slot1TransmitterOutputMute_Max { get { return 1; } }
        public static byte Slot1TransmitterOutputMute_Min { get { return 0; } }
        public static byte Slot1TransmitterOutputMute_Default { get { return 0; } }
        public static byte Slot1TransmitterOutputMute_Increment { get { return 1; } }
        public static byte Slot1TransmitterOutputMute_Precision { get { return 1; } }
        public static bool Slot1TransmitterOutputMute_ReadOnly { get { return false; } }
        public static UInt32 Slot1TransmitterOutputMute_ArrayCount { get { return 0; } }
        public static String Slot1TransmitterOutputMute_Description { get { return "Slot 1 Transmitter Output Mute"; } }
        public static UInt32 Slot1TransmitterOutputMute_PropertyID { get { return 66203; } }

        public static byte Slot2TransmitterOutputMute_Max { get { return 1; } }
        public static byte Slot2TransmitterOutputMute_Min { get { return 0; } }
        public static byte Slot2TransmitterOutputMute_Default { get { return 0; } }
        public static byte Slot2TransmitterOutputMute_Increment { get { return 1; } }
        public static byte Slot2TransmitterOutputMute_Precision { get { return 1; } }
        public static bool Slot2TransmitterOutputMute_ReadOnly { get { return false; } }
        public static UInt32 Slot2TransmitterOutputMute_ArrayCount { get { return 0; } }
        public static String Slot2TransmitterOutputMute_Description { get { return "Slot 2 Transmitter Output Mute"; } }
        public static UInt32 Slot2TransmitterOutputMute_PropertyID { get { return 66204; } }

        public static byte Slot1TourMode_Max { get { return 1; } }
        public static byte Slot1TourMode_Min { get { return 0; } }
        public static byte Slot1TourMode_Default { get { return 0; } }
        public static byte Slot1TourMode_Increment { get { return 1; } }
        public static byte Slot1TourMode_Precision { get { return 1; } }
        public static bool Slot1TourMode_ReadOnly { get { return false; } }
        public static UInt32 Slot1TourMode_ArrayCount { get { return 0; } }
        public static String Slot1TourMode_Description { get { return "Slot 1 Tour Mode"; } }
        public static UInt32 Slot1TourMode_PropertyID { get { return 66205; } }

        public static byte Slot2TourMode_Max { get { return 1; } }
        public static byte Slot2TourMode_Min { get { return 0; } }
        public static byte Slot2TourMode_Default { get { return 0; } }
        public static byte Slot2TourMode_Increment { get { return 1; } }
        public static byte Slot2TourMode_Precision { get { return 1; } }
        public static bool Slot2TourMode_ReadOnly { get { return false; } }
        public static UInt32 Slot2TourMode_ArrayCount { get { return 0; } }
        public static String Slot2TourMode_Description { get { return "Slot 2 Tour Mode"; } }
        public static UInt32 Slot2TourMode_PropertyID { get { return 66206; } }

        /// <summary>
        /// Key length limit of 32, matching the struct's buffer for both tour-mode keys.
        /// </summary>
        public static UInt32 Slot1TourModeKey_Max { get { return 32; } }
        public static UInt32 Slot1TourModeKey_Min { get { return 0; } }
        public static String Slot1TourModeKey_Default { get { return "0"; } }
        public static UInt32 Slot1TourModeKey_Increment { get { return 1; } }
        public static byte Slot1TourModeKey_Precision { get { return 1; } }
        public static bool Slot1TourModeKey_ReadOnly { get { return false; } }
        public static UInt32 Slot1TourModeKey_ArrayCount { get { return 0; } }
        public static String Slot1TourModeKey_Description { get { return "Slot 1 Tour Mode Key"; } }
        public static UInt32 Slot1TourModeKey_PropertyID { get { return 66207; } }

        public static UInt32 Slot2TourModeKey_Max { get { return 32; } }
        public static UInt32 Slot2TourModeKey_Min { get { return 0; } }
        public static String Slot2TourModeKey_Default { get { return "0"; } }
        public static UInt32 Slot2TourModeKey_Increment { get { return 1; } }
        public static byte Slot2TourModeKey_Precision { get { return 1; } }
        public static bool Slot2TourModeKey_ReadOnly { get { return false; } }
        public static UInt32 Slot2TourModeKey_ArrayCount { get { return 0; } }
        public static String Slot2TourModeKey_Description { get { return "Slot 2 Tour Mode Key"; } }
        public static UInt32 Slot2TourModeKey_PropertyID { get { return 66208; } }

        public static byte LEDMode_Max { get { return 2; } }
        public static byte LEDMode_Min { get { return 1; } }
        public static byte LEDMode_Default { get { return 0; } }
        public static byte LEDMode_Increment { get { return 1; } }
        public static byte LEDMode_Precision { get { return 1; } }
        public static bool LEDMode_ReadOnly { get { return false; } }
        public static UInt32 LEDMode_ArrayCount { get { return 0; } }
        public static String LEDMode_Description { get { return "Rx Mute LED Control  0 = Normal, 1 = GPIO"; } }
        public static UInt32 LEDMode_PropertyID { get { return 66210; } }

        /// <summary>
        /// Default 10, inside the 1..60 range its setter enforces.
        /// </summary>
        public static byte OLEDTimeout_Max { get { return 60; } }
        public static byte OLEDTimeout_Min { get { return 1; } }
        public static byte OLEDTimeout_Default { get { return 10; } }
        public static byte OLEDTimeout_Increment { get { return 1; } }
        public static byte OLEDTimeout_Precision { get { return 1; } }
        public static bool OLEDTimeout_ReadOnly { get { return false; } }
        public static UInt32 OLEDTimeout_ArrayCount { get { return 0; } }
        public static String OLEDTimeout_Description { get { return "How long before the OLED times out?  1 to 60 min"; } }
        public static UInt32 OLEDTimeout_PropertyID { get { return 66211; } }

        public static bool RedundancyMode_Max { get { return true; } }
        public static bool RedundancyMode_Min { get { return false; } }
        public static bool RedundancyMode_Default { get { return false; } }
        public static bool RedundancyMode_Increment { get { return true; } }
        public static byte RedundancyMode_Precision { get { return 1; } }
        public static bool RedundancyMode_ReadOnly { get { return false; } }
        public static UInt32 RedundancyMode_ArrayCount { get { return 0; } }
        public static String RedundancyMode_Description { get { return "Is Redundancy Mode Enabled"; } }
        public static UInt32 RedundancyMode_PropertyID { get { return 66212; } }


        /// <summary>
        /// Resets every field through its setter, so clamps apply and PropertyChanged fires per
        /// field when notifications are on. The literal defaults repeat the *_Default getters and
        /// have to be kept in step with them by hand. The location is then reset, and each child is
        /// created if missing, reset, and given an ID equal to its array index.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            ModelID = 0;
            Name = "";
            PLinkOrder = 0;
            RFBandMode = 0;
            SerialNumber = "";
            LocateTimeout = 30;
            FWPLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            ReceiverName = "";
            Slot1Name = "";
            Slot2Name = "";
            OLEDDisplayMode = 1;
            MixedOutputLevel = 0;
            MixedOutputMute = 0;
            GPIOInputPin1State = false;
            GPIOInputPin2State = false;
            GPIOOutputPin1State = false;
            GPIOOutputPin2State = false;
            Slot1ChannelNumber = 1;
            Slot2ChannelNumber = 2;
            Slot1TransmitterOutputLevel = 0;
            Slot2TransmitterOutputLevel = 0;
            Slot1TransmitterOutputMute = 0;
            Slot2TransmitterOutputMute = 0;
            Slot1TourMode = 0;
            Slot2TourMode = 0;
            Slot1TourModeKey = "";
            Slot2TourModeKey = "";
            LEDMode = 0;
            OLEDTimeout = 10;
            RedundancyMode = false;
            // Resets the existing CLocationID in place rather than replacing it, so any caller
            // holding that reference sees the reset.
            LocationID.SetDefaultValues();
            // Recreates a child only if its slot was left null, e.g. by SetDialogMicrophone(0,
            // null), before resetting it.
            if (_DialogMicrophone[0] == null) { _DialogMicrophone[0] = new CD20Microphone(new CD20Microphone()); }
            _DialogMicrophone[0].SetDefaultValues();
            // IDs are assigned after the child's own reset so that reset cannot overwrite them;
            // child 0 gets ID 0 and child 1 gets ID 1.
            DialogMicrophone[0].ID = 0;
            if (_DialogMicrophone[1] == null) { _DialogMicrophone[1] = new CD20Microphone(new CD20Microphone()); }
            _DialogMicrophone[1].SetDefaultValues();
            DialogMicrophone[1].ID = 1;
            if (_Dialog20Transmitter[0] == null) { _Dialog20Transmitter[0] = new CD20Transmitter(); }
            _Dialog20Transmitter[0].SetDefaultValues();
            Dialog20Transmitter[0].ID = 0;
            if (_Dialog20Transmitter[1] == null) { _Dialog20Transmitter[1] = new CD20Transmitter(); }
            _Dialog20Transmitter[1].SetDefaultValues();
            Dialog20Transmitter[1].ID = 1;
        }
        /// <summary>
        /// Copies the source field by field through the setters, so values are clamped and
        /// validated again and notifications fire. LocationID and all four children are replaced
        /// with copy-constructed instances, so the two objects share no nested state afterwards.
        /// Group data, AllowSendingCommands, preserved XML and the _transmitters map are not
        /// copied, which is why callers run InitTransmitters afterwards. A null source throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CD20DeviceProps dialog20deviceprops)
        {
            ID = dialog20deviceprops.ID;
            ModelID = dialog20deviceprops.ModelID;
            Name = dialog20deviceprops.Name;
            PLinkOrder = dialog20deviceprops.PLinkOrder;
            RFBandMode = dialog20deviceprops.RFBandMode;
            SerialNumber = dialog20deviceprops.SerialNumber;
            LocateTimeout = dialog20deviceprops.LocateTimeout;
            FWPLinkOrder = dialog20deviceprops.FWPLinkOrder;
            PLinkDeviceTypeName = dialog20deviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = dialog20deviceprops.VirtualConnectorIndex;
            ReceiverName = dialog20deviceprops.ReceiverName;
            Slot1Name = dialog20deviceprops.Slot1Name;
            Slot2Name = dialog20deviceprops.Slot2Name;
            OLEDDisplayMode = dialog20deviceprops.OLEDDisplayMode;
            MixedOutputLevel = dialog20deviceprops.MixedOutputLevel;
            MixedOutputMute = dialog20deviceprops.MixedOutputMute;
            GPIOInputPin1State = dialog20deviceprops.GPIOInputPin1State;
            GPIOInputPin2State = dialog20deviceprops.GPIOInputPin2State;
            GPIOOutputPin1State = dialog20deviceprops.GPIOOutputPin1State;
            GPIOOutputPin2State = dialog20deviceprops.GPIOOutputPin2State;
            Slot1ChannelNumber = dialog20deviceprops.Slot1ChannelNumber;
            Slot2ChannelNumber = dialog20deviceprops.Slot2ChannelNumber;
            Slot1TransmitterOutputLevel = dialog20deviceprops.Slot1TransmitterOutputLevel;
            Slot2TransmitterOutputLevel = dialog20deviceprops.Slot2TransmitterOutputLevel;
            Slot1TransmitterOutputMute = dialog20deviceprops.Slot1TransmitterOutputMute;
            Slot2TransmitterOutputMute = dialog20deviceprops.Slot2TransmitterOutputMute;
            Slot1TourMode = dialog20deviceprops.Slot1TourMode;
            Slot2TourMode = dialog20deviceprops.Slot2TourMode;
            Slot1TourModeKey = dialog20deviceprops.Slot1TourModeKey;
            Slot2TourModeKey = dialog20deviceprops.Slot2TourModeKey;
            LEDMode = dialog20deviceprops.LEDMode;
            OLEDTimeout = dialog20deviceprops.OLEDTimeout;
            RedundancyMode = dialog20deviceprops.RedundancyMode;
            // A copy, not the source's instance; the children get their own copied paths from the
            // source's children.
            LocationID = new CLocationID(dialog20deviceprops.LocationID);
            // Writes into the current array through the getter, replacing both elements with fresh
            // copies.
            DialogMicrophone[0] = new CD20Microphone(dialog20deviceprops.DialogMicrophone[0]);
            DialogMicrophone[1] = new CD20Microphone(dialog20deviceprops.DialogMicrophone[1]);
            Dialog20Transmitter[0] = new CD20Transmitter(dialog20deviceprops.Dialog20Transmitter[0]);
            Dialog20Transmitter[1] = new CD20Transmitter(dialog20deviceprops.Dialog20Transmitter[1]);
        }
        /// <summary>
        /// True only for another CD20DeviceProps whose struct fields, location and all four
        /// children compare equal; strings use the ordinal == comparison. GroupName, GroupID,
        /// AllowSendingCommands and preserved XML take no part in the comparison.
        /// </summary>
        public override bool Equals(object other)
        {
            return
            (other is CD20DeviceProps) &&
            _Dialog20DeviceProps.ID == ((CD20DeviceProps)other)._Dialog20DeviceProps.ID &&
            _Dialog20DeviceProps.ModelID == ((CD20DeviceProps)other)._Dialog20DeviceProps.ModelID &&
            _Dialog20DeviceProps.Name == ((CD20DeviceProps)other)._Dialog20DeviceProps.Name &&
            _Dialog20DeviceProps.PLinkOrder == ((CD20DeviceProps)other)._Dialog20DeviceProps.PLinkOrder &&
            _Dialog20DeviceProps.RFBandMode == ((CD20DeviceProps)other)._Dialog20DeviceProps.RFBandMode &&
            _Dialog20DeviceProps.SerialNumber == ((CD20DeviceProps)other)._Dialog20DeviceProps.SerialNumber &&
            _Dialog20DeviceProps.LocateTimeout == ((CD20DeviceProps)other)._Dialog20DeviceProps.LocateTimeout &&
            _Dialog20DeviceProps.FWPLinkOrder == ((CD20DeviceProps)other)._Dialog20DeviceProps.FWPLinkOrder &&
            _Dialog20DeviceProps.PLinkDeviceTypeName == ((CD20DeviceProps)other)._Dialog20DeviceProps.PLinkDeviceTypeName &&
            _Dialog20DeviceProps.VirtualConnectorIndex == ((CD20DeviceProps)other)._Dialog20DeviceProps.VirtualConnectorIndex &&
            _Dialog20DeviceProps.ReceiverName == ((CD20DeviceProps)other)._Dialog20DeviceProps.ReceiverName &&
            _Dialog20DeviceProps.Slot1Name == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot1Name &&
            _Dialog20DeviceProps.Slot2Name == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot2Name &&
            _Dialog20DeviceProps.OLEDDisplayMode == ((CD20DeviceProps)other)._Dialog20DeviceProps.OLEDDisplayMode &&
            _Dialog20DeviceProps.MixedOutputLevel == ((CD20DeviceProps)other)._Dialog20DeviceProps.MixedOutputLevel &&
            _Dialog20DeviceProps.MixedOutputMute == ((CD20DeviceProps)other)._Dialog20DeviceProps.MixedOutputMute &&
            _Dialog20DeviceProps.GPIOInputPin1State == ((CD20DeviceProps)other)._Dialog20DeviceProps.GPIOInputPin1State &&
            _Dialog20DeviceProps.GPIOInputPin2State == ((CD20DeviceProps)other)._Dialog20DeviceProps.GPIOInputPin2State &&
            _Dialog20DeviceProps.GPIOOutputPin1State == ((CD20DeviceProps)other)._Dialog20DeviceProps.GPIOOutputPin1State &&
            _Dialog20DeviceProps.GPIOOutputPin2State == ((CD20DeviceProps)other)._Dialog20DeviceProps.GPIOOutputPin2State &&
            _Dialog20DeviceProps.Slot1ChannelNumber == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot1ChannelNumber &&
            _Dialog20DeviceProps.Slot2ChannelNumber == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot2ChannelNumber &&
            _Dialog20DeviceProps.Slot1TransmitterOutputLevel == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot1TransmitterOutputLevel &&
            _Dialog20DeviceProps.Slot2TransmitterOutputLevel == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot2TransmitterOutputLevel &&
            _Dialog20DeviceProps.Slot1TransmitterOutputMute == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot1TransmitterOutputMute &&
            _Dialog20DeviceProps.Slot2TransmitterOutputMute == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot2TransmitterOutputMute &&
            _Dialog20DeviceProps.Slot1TourMode == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot1TourMode &&
            _Dialog20DeviceProps.Slot2TourMode == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot2TourMode &&
            _Dialog20DeviceProps.Slot1TourModeKey == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot1TourModeKey &&
            _Dialog20DeviceProps.Slot2TourModeKey == ((CD20DeviceProps)other)._Dialog20DeviceProps.Slot2TourModeKey &&
            _Dialog20DeviceProps.LEDMode == ((CD20DeviceProps)other)._Dialog20DeviceProps.LEDMode &&
            _Dialog20DeviceProps.OLEDTimeout == ((CD20DeviceProps)other)._Dialog20DeviceProps.OLEDTimeout &&
            _Dialog20DeviceProps.RedundancyMode == ((CD20DeviceProps)other)._Dialog20DeviceProps.RedundancyMode &&
            _LocationID.Equals(((CD20DeviceProps)other)._LocationID) &&
            _DialogMicrophone[0].Equals(((CD20DeviceProps)other)._DialogMicrophone[0]) &&
            _DialogMicrophone[1].Equals(((CD20DeviceProps)other)._DialogMicrophone[1]) &&
            _Dialog20Transmitter[0].Equals(((CD20DeviceProps)other)._Dialog20Transmitter[0]) &&
            _Dialog20Transmitter[1].Equals(((CD20DeviceProps)other)._Dialog20Transmitter[1])
            ;
        }

        /// <summary>
        /// Returns the reference-based hash from object, not one built from the fields Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return
                IsValidID(_Dialog20DeviceProps.ID) ||
                IsValidModelID(_Dialog20DeviceProps.ModelID) ||
                IsValidName(_Dialog20DeviceProps.Name) ||
                IsValidPLinkOrder(_Dialog20DeviceProps.PLinkOrder) ||
                IsValidRFBandMode(_Dialog20DeviceProps.RFBandMode) ||
                IsValidSerialNumber(_Dialog20DeviceProps.SerialNumber) ||
                IsValidLocateTimeout(_Dialog20DeviceProps.LocateTimeout) ||
                IsValidFWPLinkOrder(_Dialog20DeviceProps.FWPLinkOrder) ||
                IsValidPLinkDeviceTypeName(_Dialog20DeviceProps.PLinkDeviceTypeName) ||
                IsValidVirtualConnectorIndex(_Dialog20DeviceProps.VirtualConnectorIndex) ||
                IsValidReceiverName(_Dialog20DeviceProps.ReceiverName) ||
                IsValidSlot1Name(_Dialog20DeviceProps.Slot1Name) ||
                IsValidSlot2Name(_Dialog20DeviceProps.Slot2Name) ||
                IsValidOLEDDisplayMode(_Dialog20DeviceProps.OLEDDisplayMode) ||
                IsValidMixedOutputLevel(_Dialog20DeviceProps.MixedOutputLevel) ||
                IsValidMixedOutputMute(_Dialog20DeviceProps.MixedOutputMute) ||
                IsValidGPIOInputPin1State(_Dialog20DeviceProps.GPIOInputPin1State) ||
                IsValidGPIOInputPin2State(_Dialog20DeviceProps.GPIOInputPin2State) ||
                IsValidGPIOOutputPin1State(_Dialog20DeviceProps.GPIOOutputPin1State) ||
                IsValidGPIOOutputPin2State(_Dialog20DeviceProps.GPIOOutputPin2State) ||
                IsValidSlot1ChannelNumber(_Dialog20DeviceProps.Slot1ChannelNumber) ||
                IsValidSlot2ChannelNumber(_Dialog20DeviceProps.Slot2ChannelNumber) ||
                IsValidSlot1TransmitterOutputLevel(_Dialog20DeviceProps.Slot1TransmitterOutputLevel) ||
                IsValidSlot2TransmitterOutputLevel(_Dialog20DeviceProps.Slot2TransmitterOutputLevel) ||
                IsValidSlot1TransmitterOutputMute(_Dialog20DeviceProps.Slot1TransmitterOutputMute) ||
                IsValidSlot2TransmitterOutputMute(_Dialog20DeviceProps.Slot2TransmitterOutputMute) ||
                IsValidSlot1TourMode(_Dialog20DeviceProps.Slot1TourMode) ||
                IsValidSlot2TourMode(_Dialog20DeviceProps.Slot2TourMode) ||
                IsValidSlot1TourModeKey(_Dialog20DeviceProps.Slot1TourModeKey) ||
                IsValidSlot2TourModeKey(_Dialog20DeviceProps.Slot2TourModeKey) ||
                IsValidLEDMode(_Dialog20DeviceProps.LEDMode) ||
                IsValidOLEDTimeout(_Dialog20DeviceProps.OLEDTimeout) ||
                IsValidRedundancyMode(_Dialog20DeviceProps.RedundancyMode)
            ;
        }
        /// <summary>
        /// Serializes the struct and the five nested objects into one payload of type
        /// Dialog20DeviceProps. Strings and nested objects are first turned into their own payloads
        /// so their lengths can be summed up front; the buffer is then allocated once at that exact
        /// size and filled in the fixed order SetPayloadData reads back. Multi-byte numbers are
        /// written with BitConverter in the host's byte order. Any exception makes it return false
        /// with the payload only partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Called before the try so the out parameter is assigned on every path, including the
            // catch.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Dialog20DeviceProps, 10);

            try
            {
                // Each string becomes a nested payload through CreateStringPayload; its
                // Header.PayloadLength is what both the size sum and the write cursor use.
                C1Packet.SPayload tempName = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Name);
                C1Packet.SPayload tempSerialNumber = C1Packet.CreateStringPayload(_Dialog20DeviceProps.SerialNumber);
                C1Packet.SPayload tempPLinkDeviceTypeName = C1Packet.CreateStringPayload(_Dialog20DeviceProps.PLinkDeviceTypeName);
                C1Packet.SPayload tempReceiverName = C1Packet.CreateStringPayload(_Dialog20DeviceProps.ReceiverName);
                C1Packet.SPayload tempSlot1Name = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot1Name);
                C1Packet.SPayload tempSlot2Name = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot2Name);
                C1Packet.SPayload tempSlot1TourModeKey = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot1TourModeKey);
                C1Packet.SPayload tempSlot2TourModeKey = C1Packet.CreateStringPayload(_Dialog20DeviceProps.Slot2TourModeKey);

                // Each nested object serializes into its own payload; the boolean results of these
                // calls are not used.
                C1Packet.SPayload locationIDPayload;
                _LocationID.GetPayloadData(out locationIDPayload);

                C1Packet.SPayload DialogMicrophone0Payload;
                _DialogMicrophone[0].GetPayloadData(out DialogMicrophone0Payload);
                C1Packet.SPayload DialogMicrophone1Payload;
                _DialogMicrophone[1].GetPayloadData(out DialogMicrophone1Payload);

                C1Packet.SPayload Dialog20Transmitter0Payload;
                _Dialog20Transmitter[0].GetPayloadData(out Dialog20Transmitter0Payload);
                C1Packet.SPayload Dialog20Transmitter1Payload;
                _Dialog20Transmitter[1].GetPayloadData(out Dialog20Transmitter1Payload);

                UInt32 dataStart = 0;
                // Exact buffer size: 38 bytes of fixed-width fields (4 each for ID, ModelID and
                // LocateTimeout, 2 each for VirtualConnectorIndex and the three levels, 1 for each
                // remaining byte and bool) plus the eight string payloads and the five nested
                // payloads. Adding or reordering a field needs the same change here, in the writes
                // below and in SetPayloadData.
                UInt32 dataLength = sizeof(UInt32) + sizeof(UInt32) + tempName.Header.PayloadLength + sizeof(byte) + sizeof(byte) + tempSerialNumber.Header.PayloadLength + sizeof(UInt32) + sizeof(byte) + tempPLinkDeviceTypeName.Header.PayloadLength + sizeof(ushort) + tempReceiverName.Header.PayloadLength + tempSlot1Name.Header.PayloadLength + tempSlot2Name.Header.PayloadLength + sizeof(byte) + sizeof(Int16) + sizeof(byte) + sizeof(bool) + sizeof(bool) + sizeof(bool) + sizeof(bool) + sizeof(byte) + sizeof(byte) + sizeof(Int16) + sizeof(Int16) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(byte) + tempSlot1TourModeKey.Header.PayloadLength + tempSlot2TourModeKey.Header.PayloadLength + sizeof(byte) + sizeof(byte) + sizeof(bool) + locationIDPayload.Header.PayloadLength + DialogMicrophone0Payload.Header.PayloadLength + DialogMicrophone1Payload.Header.PayloadLength + Dialog20Transmitter0Payload.Header.PayloadLength + Dialog20Transmitter1Payload.Header.PayloadLength;
                payload.Payload = new Byte[dataLength];

                // The write cursor dataStart moves by each field's width; ID and ModelID occupy
                // bytes 0 to 7.
                BitConverter.GetBytes(_Dialog20DeviceProps.ID).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(UInt32);
                BitConverter.GetBytes(_Dialog20DeviceProps.ModelID).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(UInt32);
                // The name's nested payload starts at byte 8; its length varies, so every later
                // offset depends on it.
                C1Packet.PayloadToByteArray(tempName).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempName.Header.PayloadLength;

                // Single bytes are stored directly, with the cursor post-incremented.
                payload.Payload[dataStart++] = _Dialog20DeviceProps.PLinkOrder;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.RFBandMode;
                C1Packet.PayloadToByteArray(tempSerialNumber).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempSerialNumber.Header.PayloadLength;
                // LocateTimeout takes four bytes although its range fits in one, matching ToUInt32
                // on the reading side.
                BitConverter.GetBytes(_Dialog20DeviceProps.LocateTimeout).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(UInt32);
                payload.Payload[dataStart++] = _Dialog20DeviceProps.FWPLinkOrder;
                C1Packet.PayloadToByteArray(tempPLinkDeviceTypeName).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempPLinkDeviceTypeName.Header.PayloadLength;
                // VirtualConnectorIndex takes two bytes, matching ToUInt16 on the reading side.
                BitConverter.GetBytes(_Dialog20DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(UInt16);
                C1Packet.PayloadToByteArray(tempReceiverName).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempReceiverName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempSlot1Name).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempSlot1Name.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempSlot2Name).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempSlot2Name.Header.PayloadLength;

                // The display mode byte comes right after the last of the three name payloads.
                payload.Payload[dataStart++] = _Dialog20DeviceProps.OLEDDisplayMode;
                BitConverter.GetBytes(_Dialog20DeviceProps.MixedOutputLevel).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(Int16);

                payload.Payload[dataStart++] = _Dialog20DeviceProps.MixedOutputMute;
                // BitConverter.GetBytes(bool) yields one byte, so the cursor advances by 1.
                BitConverter.GetBytes(_Dialog20DeviceProps.GPIOInputPin1State).CopyTo(payload.Payload, dataStart);
                dataStart += 1;
                BitConverter.GetBytes(_Dialog20DeviceProps.GPIOInputPin2State).CopyTo(payload.Payload, dataStart);
                dataStart += 1;
                BitConverter.GetBytes(_Dialog20DeviceProps.GPIOOutputPin1State).CopyTo(payload.Payload, dataStart);
                dataStart += 1;
                BitConverter.GetBytes(_Dialog20DeviceProps.GPIOOutputPin2State).CopyTo(payload.Payload, dataStart);
                dataStart += 1;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.Slot1ChannelNumber;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.Slot2ChannelNumber;
                // Both transmitter levels are two-byte signed values following the two channel
                // bytes.
                BitConverter.GetBytes(_Dialog20DeviceProps.Slot1TransmitterOutputLevel).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(Int16);
                BitConverter.GetBytes(_Dialog20DeviceProps.Slot2TransmitterOutputLevel).CopyTo(payload.Payload, dataStart);
                dataStart += sizeof(Int16);

                payload.Payload[dataStart++] = _Dialog20DeviceProps.Slot1TransmitterOutputMute;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.Slot2TransmitterOutputMute;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.Slot1TourMode;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.Slot2TourMode;
                // The two tour-mode keys come after the four single-byte slot settings.
                C1Packet.PayloadToByteArray(tempSlot1TourModeKey).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempSlot1TourModeKey.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tempSlot2TourModeKey).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + tempSlot2TourModeKey.Header.PayloadLength;

                payload.Payload[dataStart++] = _Dialog20DeviceProps.LEDMode;
                payload.Payload[dataStart++] = _Dialog20DeviceProps.OLEDTimeout;
                // RedundancyMode is the final scalar byte before the nested payloads.
                BitConverter.GetBytes(_Dialog20DeviceProps.RedundancyMode).CopyTo(payload.Payload, dataStart);
                dataStart += 1;
                // Nested objects follow all scalar fields, in the order location, microphone 0 and
                // 1, transmitter 0 and 1.
                C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + locationIDPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(DialogMicrophone0Payload).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + DialogMicrophone0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(DialogMicrophone1Payload).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + DialogMicrophone1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Dialog20Transmitter0Payload).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + Dialog20Transmitter0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Dialog20Transmitter1Payload).CopyTo(payload.Payload, dataStart);
                dataStart = dataStart + Dialog20Transmitter1Payload.Header.PayloadLength;
                // Recomputes the header length from the filled buffer once everything is written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Decodes a payload produced by GetPayloadData, reading fields in the same order through
        /// the setters, so clamps apply: an OLEDTimeout byte of 0 becomes 1. A wrong payload type
        /// returns false with nothing changed. With isCopy true, ID, ModelID, Name and LocationID
        /// are stepped over but not assigned, so this object keeps its identity and address while
        /// taking the other settings; the flag also goes to each child. An exception such as a
        /// short buffer returns false, and fields assigned before it keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Dialog20DeviceProps)
            {
                try
                {
                    // With sendNotifications false, per-field events are suppressed and one
                    // combined Dialog20DeviceProps event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 dataStart = 0;
                    // The cursor advances even when isCopy skips the assignment; without that
                    // every later field would be read from the wrong offset.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)dataStart); }
                    dataStart += sizeof(UInt32);
                    if (!isCopy) { ModelID = BitConverter.ToUInt32(payload.Payload, (int)dataStart); }
                    dataStart += sizeof(UInt32);
                    // ByteArrayToPayload reads the nested string payload at dataStart and moves
                    // the cursor past it by reference; its bytes are decoded as UTF-8.
                    C1Packet.SPayload tempName = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    if (!isCopy) { Name = System.Text.Encoding.UTF8.GetString(tempName.Payload); }
                    PLinkOrder = payload.Payload[dataStart++];
                    RFBandMode = payload.Payload[dataStart++];
                    // The serial, type name and slot names are read with the same nested-payload
                    // step as the name, each length-prefixed by its own header.
                    C1Packet.SPayload tempSerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    SerialNumber = System.Text.Encoding.UTF8.GetString(tempSerialNumber.Payload);
                    // Four bytes read in host order, the mirror of the GetBytes call in the
                    // writer.
                    LocateTimeout = BitConverter.ToUInt32(payload.Payload, (int)dataStart);
                    dataStart += sizeof(UInt32);
                    FWPLinkOrder = payload.Payload[dataStart++];
                    C1Packet.SPayload tempPLinkDeviceTypeName = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(tempPLinkDeviceTypeName.Payload);
                    // Two bytes, matching the ushort width used by the writer.
                    VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)dataStart);
                    dataStart += sizeof(UInt16);
                    C1Packet.SPayload tempReceiverName = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    ReceiverName = System.Text.Encoding.UTF8.GetString(tempReceiverName.Payload);
                    C1Packet.SPayload tempSlot1Name = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    Slot1Name = System.Text.Encoding.UTF8.GetString(tempSlot1Name.Payload);
                    C1Packet.SPayload tempSlot2Name = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    Slot2Name = System.Text.Encoding.UTF8.GetString(tempSlot2Name.Payload);

                    // Scalars resume after the three name payloads, in the writer's order.
                    OLEDDisplayMode = payload.Payload[dataStart++];
                    MixedOutputLevel = BitConverter.ToInt16(payload.Payload, (int)dataStart);
                    dataStart += sizeof(Int16);

                    MixedOutputMute = payload.Payload[dataStart++];
                    // BitConverter.ToBoolean treats any non-zero byte as true.
                    GPIOInputPin1State = BitConverter.ToBoolean(payload.Payload, (int)dataStart);
                    dataStart += 1;
                    GPIOInputPin2State = BitConverter.ToBoolean(payload.Payload, (int)dataStart);
                    dataStart += 1;
                    GPIOOutputPin1State = BitConverter.ToBoolean(payload.Payload, (int)dataStart);
                    dataStart += 1;
                    GPIOOutputPin2State = BitConverter.ToBoolean(payload.Payload, (int)dataStart);
                    dataStart += 1;
                    // Channel bytes go through the setters, so a 0 in the payload is stored as 1.
                    Slot1ChannelNumber = payload.Payload[dataStart++];
                    Slot2ChannelNumber = payload.Payload[dataStart++];
                    Slot1TransmitterOutputLevel = BitConverter.ToInt16(payload.Payload, (int)dataStart);
                    dataStart += sizeof(Int16);
                    Slot2TransmitterOutputLevel = BitConverter.ToInt16(payload.Payload, (int)dataStart);
                    dataStart += sizeof(Int16);

                    Slot1TransmitterOutputMute = payload.Payload[dataStart++];
                    Slot2TransmitterOutputMute = payload.Payload[dataStart++];
                    Slot1TourMode = payload.Payload[dataStart++];
                    Slot2TourMode = payload.Payload[dataStart++];
                    // The keys are decoded as UTF-8 and rejected by the setter if longer than 32
                    // characters.
                    C1Packet.SPayload tempSlot1TourModeKey = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    Slot1TourModeKey = System.Text.Encoding.UTF8.GetString(tempSlot1TourModeKey.Payload);
                    C1Packet.SPayload tempSlot2TourModeKey = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    Slot2TourModeKey = System.Text.Encoding.UTF8.GetString(tempSlot2TourModeKey.Payload);

                    // These two bytes are clamped by their setters, into 1..2 and 1..60.
                    LEDMode = payload.Payload[dataStart++];
                    OLEDTimeout = payload.Payload[dataStart++];
                    RedundancyMode = BitConverter.ToBoolean(payload.Payload, (int)dataStart);
                    dataStart += 1;
                    // The location payload is always parsed so the cursor passes over it, but
                    // applied only when isCopy is false.
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    if (!isCopy) { LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications); }
                    C1Packet.SPayload DialogMicrophone0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    // Children decode into the existing instances rather than new ones, so the
                    // _transmitters entries stay bound to them.
                    DialogMicrophone[0].SetPayloadData(DialogMicrophone0Payload, isCopy, sendNotifications);
                    C1Packet.SPayload DialogMicrophone1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    DialogMicrophone[1].SetPayloadData(DialogMicrophone1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Dialog20Transmitter0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    Dialog20Transmitter[0].SetPayloadData(Dialog20Transmitter0Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Dialog20Transmitter1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataStart);
                    Dialog20Transmitter[1].SetPayloadData(Dialog20Transmitter1Payload, isCopy, sendNotifications);

                    // Restores notifications and raises the single summary event only when this
                    // call turned them off.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Dialog20DeviceProps");
                    }

                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;

        }
        /// <summary>
        /// Alias that forwards to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, rebuilds this object's path as the parent's nodes plus one node for
        /// itself (ObjectID is the current ID, Type is Dialog20DeviceProps); a two-node parent path
        /// gives a three-node path ending in this device. VersionNumber becomes 1 and TotalSize the
        /// serialized size of the new location. In both modes the resulting path is then handed to
        /// every microphone and transmitter so they can extend it; with addNode false the nodes
        /// argument is not read and may be null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currentNode = new CIDNode();
                // Uses ID as it is at this moment, so ID has to be set before this call for the
                // node to address this object.
                currentNode.ObjectID= ID;
                currentNode.Type= (uint)Constants.EDataType.Dialog20DeviceProps;

                CIDNode[] idNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    idNodes[i] = nodes[i];
                }
                // The new node goes in the last slot, after the copied parent nodes.
                idNodes[(ushort)(idNodes.Length - 1)] = currentNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = idNodes;
                C1Packet.SPayload temp;
                // Serializes the location only to learn its length for TotalSize; the payload
                // itself is discarded.
                LocationID.GetPayloadData(out temp);
                LocationID.TotalSize = temp.Header.PayloadLength;
            }

            // Children get the full path including this device's node; a null child would throw
            // here.
            foreach (CD20Microphone item in _DialogMicrophone)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }

            foreach (CD20Transmitter item in _Dialog20Transmitter)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }

        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address by prefix: every node of this object's path must equal the node at
        /// the same position in the request. An equal-length match returns this object, a longer
        /// one is passed to the children, and a shorter or mismatching request returns null. With
        /// path [A,B], request [A,B] gives this, [A,B,C] searches the children, and [A,X] or [A]
        /// gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;

            CLocationID thisLocation = LocationID;
            // Keeps the loop below from reading past the end of the request path.
            if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                bool validLocation = true;
                for (UInt16 i = 0; i < thisLocation.IDNode.Length; i++)
                {
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        validLocation = false;
                        break;
                    }
                }
                if (validLocation)
                {
                    // A longer request is a descendant address and is resolved by the children.
                    if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// A path equal to this object's path accepts only another CD20DeviceProps, and copies
        /// it in through SetValues. Any other object type returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID thisLocation = LocationID;
            if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                bool validLocation = true;
                for (UInt16 i = 0; i < thisLocation.IDNode.Length; i++)
                {
                    if (thisLocation.IDNode[i] != locationid.IDNode[i])
                    {
                        validLocation = false;
                        break;
                    }
                }
                if (validLocation)
                {
                    // Longer paths go to the microphones and transmitters in turn; the first child
                    // that accepts ends the search.
                    if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CD20DeviceProps) { SetValues((CD20DeviceProps)obj); retVal = true; }
                    }
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Resolves the path first; no match returns null. When the target is a CD20DeviceProps the
        /// property ID selects one of this instance's properties, returned boxed, and an unknown ID
        /// returns null. Any other target is a child, and the call is forwarded through dynamic
        /// dispatch, so that child type must expose a matching GetValue at runtime.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retVal = null;

            dynamic tempObj = GetLocalObject(locationid);
            if (tempObj != null)
            {
                if (tempObj is CD20DeviceProps)
                {
                    switch (propertyid)
                    {
                        // Case labels repeat the *_PropertyID literals declared above.
                        case 154:
                            retVal = ID; break;
                        case 232:
                            retVal = ModelID; break;
                        case 0:
                            retVal = Name; break;
                        case 238:
                            retVal = PLinkOrder; break;
                        case 252:
                            retVal = RFBandMode; break;
                        case 108:
                            retVal = SerialNumber; break;
                        case 258:
                            retVal = LocateTimeout; break;
                        case 66142:
                            retVal = FWPLinkOrder; break;
                        case 66143:
                            retVal = PLinkDeviceTypeName; break;
                        case 66144:
                            retVal = VirtualConnectorIndex; break;
                        case 66187:
                            retVal = ReceiverName; break;
                        case 66188:
                            retVal = Slot1Name; break;
                        case 66189:
                            retVal = Slot2Name; break;
                        case 66190:
                            retVal = OLEDDisplayMode; break;
                        case 66191:
                            retVal = MixedOutputLevel; break;
                        case 66192:
                            retVal = MixedOutputMute; break;
                        case 66193:
                            retVal = GPIOInputPin1State; break;
                        case 66194:
                            retVal = GPIOInputPin2State; break;
                        case 66195:
                            retVal = GPIOOutputPin1State; break;
                        case 66196:
                            retVal = GPIOOutputPin2State; break;
                        case 66197:
                            retVal = Slot1ChannelNumber; break;
                        case 66198:
                            retVal = Slot2ChannelNumber; break;
                        case 66201:
                            retVal = Slot1TransmitterOutputLevel; break;
                        case 66202:
                            retVal = Slot2TransmitterOutputLevel; break;
                        case 66203:
                            retVal = Slot1TransmitterOutputMute; break;
                        case 66204:
                            retVal = Slot2TransmitterOutputMute; break;
                        case 66205:
                            retVal = Slot1TourMode; break;
                        case 66206:
                            retVal = Slot2TourMode; break;
                        case 66207:
                            retVal = Slot1TourModeKey; break;
                        case 66208:
                            retVal = Slot2TourModeKey; break;
                        case 66210:
                            retVal = LEDMode; break;
                        case 66211:
                            retVal = OLEDTimeout; break;
                        case 66212:
                            retVal = RedundancyMode; break;

                    }
                }
                else
                {
                    // dynamic binding picks the child's GetValue overload at runtime.
                    retVal = tempObj.GetValue(locationid, propertyid);
                }
                
            }
            return retVal;
        }
        /// <summary>
        /// Room-named aliases forwarding to SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Same path resolution as GetValue. For this object the value is converted with
        /// Convert.To* and then assigned through the setter, where it is clamped or rejected. A
        /// value outside the target type, e.g. 300 for a byte property, makes Convert throw
        /// OverflowException before the setter runs, and nothing here catches it. Forwarded calls
        /// return the child's result.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;

            dynamic tempObj = GetLocalObject(locationid);
            if (tempObj != null)
            {

                if (tempObj is CD20DeviceProps)
                {
                    switch (propertyid)
                    {
                        case 154:
                            // Conversions match each property's type, so strings such as "12" are
                            // parsed as well.
                            ID = Convert.ToUInt32(value); break;
                        case 232:
                            ModelID = Convert.ToUInt32(value); break;
                        case 0:
                            Name = Convert.ToString(value); break;
                        case 238:
                            PLinkOrder = Convert.ToByte(value); break;
                        case 252:
                            RFBandMode = Convert.ToByte(value); break;
                        case 108:
                            SerialNumber = Convert.ToString(value); break;
                        case 258:
                            LocateTimeout = Convert.ToUInt32(value); break;
                        case 66142:
                            FWPLinkOrder = Convert.ToByte(value); break;
                        case 66143:
                            PLinkDeviceTypeName = Convert.ToString(value); break;
                        case 66144:
                            VirtualConnectorIndex = Convert.ToUInt16(value); break;
                        case 66187:
                            ReceiverName = Convert.ToString(value); break;
                        case 66188:
                            Slot1Name = Convert.ToString(value); break;
                        case 66189:
                            Slot2Name = Convert.ToString(value); break;
                        case 66190:
                            OLEDDisplayMode = Convert.ToByte(value); break;
                        case 66191:
                            MixedOutputLevel = Convert.ToInt16(value); break;
                        case 66192:
                            MixedOutputMute = Convert.ToByte(value); break;
                        case 66193:
                            GPIOInputPin1State = Convert.ToBoolean(value); break;
                        case 66194:
                            GPIOInputPin2State = Convert.ToBoolean(value); break;
                        case 66195:
                            GPIOOutputPin1State = Convert.ToBoolean(value); break;
                        case 66196:
                            GPIOOutputPin2State = Convert.ToBoolean(value); break;
                        case 66197:
                            Slot1ChannelNumber = Convert.ToByte(value); break;
                        case 66198:
                            Slot2ChannelNumber = Convert.ToByte(value); break;
                        case 66201:
                            Slot1TransmitterOutputLevel = Convert.ToInt16(value); break;
                        case 66202:
                            Slot2TransmitterOutputLevel = Convert.ToInt16(value); break;
                        case 66203:
                            Slot1TransmitterOutputMute = Convert.ToByte(value); break;
                        case 66204:
                            Slot2TransmitterOutputMute = Convert.ToByte(value); break;
                        case 66205:
                            Slot1TourMode = Convert.ToByte(value); break;
                        case 66206:
                            Slot2TourMode = Convert.ToByte(value); break;
                        case 66207:
                            Slot1TourModeKey = Convert.ToString(value); break;
                        case 66208:
                            Slot2TourModeKey = Convert.ToString(value); break;
                        case 66210:
                            LEDMode = Convert.ToByte(value); break;
                        case 66211:
                            OLEDTimeout = Convert.ToByte(value); break;
                        case 66212:
                            RedundancyMode = Convert.ToBoolean(value); break;
                    }
                    // Reported as true whenever the path resolves to a CD20DeviceProps, whatever
                    // the property ID and whether the setter accepted the value.
                    retVal = true;
                }
                else
                {
                    retVal = tempObj.SetValue(locationid, propertyid, value);
                }

            }
            return retVal;
        }
        /// <summary>
        /// Writes one element holding every struct field as an attribute, plus XmlArrayIndex, the
        /// preserved unknown attributes, the child elements and the preserved unknown elements,
        /// then appends it to rootNode. The element is added only after all children succeed, so a
        /// failure leaves rootNode untouched and returns false.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool retVal = true;
            try
            {
                // The element is named Dialog20DeviceProps, or the given name with
                // _Dialog20DeviceProps appended, e.g. name Device gives
                // Device_Dialog20DeviceProps.
                XElement tempNode = new XElement((name == "" ? "Dialog20DeviceProps" : name + "_Dialog20DeviceProps"));

                // FromXml recognizes XmlArrayIndex, so it is not kept there as an unknown
                // attribute.
                tempNode.SetAttributeValue("XmlArrayIndex", index);
                tempNode.SetAttributeValue("ID", _Dialog20DeviceProps.ID);
                tempNode.SetAttributeValue("ModelID", _Dialog20DeviceProps.ModelID);
                tempNode.SetAttributeValue("Name", _Dialog20DeviceProps.Name);
                tempNode.SetAttributeValue("PLinkOrder", _Dialog20DeviceProps.PLinkOrder);
                tempNode.SetAttributeValue("RFBandMode", _Dialog20DeviceProps.RFBandMode);
                tempNode.SetAttributeValue("SerialNumber", _Dialog20DeviceProps.SerialNumber);
                tempNode.SetAttributeValue("LocateTimeout", _Dialog20DeviceProps.LocateTimeout);
                tempNode.SetAttributeValue("FWPLinkOrder", _Dialog20DeviceProps.FWPLinkOrder);
                tempNode.SetAttributeValue("PLinkDeviceTypeName", _Dialog20DeviceProps.PLinkDeviceTypeName);
                tempNode.SetAttributeValue("VirtualConnectorIndex", _Dialog20DeviceProps.VirtualConnectorIndex);
                tempNode.SetAttributeValue("ReceiverName", _Dialog20DeviceProps.ReceiverName);
                tempNode.SetAttributeValue("Slot1Name", _Dialog20DeviceProps.Slot1Name);
                tempNode.SetAttributeValue("Slot2Name", _Dialog20DeviceProps.Slot2Name);
                tempNode.SetAttributeValue("OLEDDisplayMode", _Dialog20DeviceProps.OLEDDisplayMode);
                tempNode.SetAttributeValue("MixedOutputLevel", _Dialog20DeviceProps.MixedOutputLevel);
                tempNode.SetAttributeValue("MixedOutputMute", _Dialog20DeviceProps.MixedOutputMute);
                tempNode.SetAttributeValue("GPIOInputPin1State", _Dialog20DeviceProps.GPIOInputPin1State);
                tempNode.SetAttributeValue("GPIOInputPin2State", _Dialog20DeviceProps.GPIOInputPin2State);
                tempNode.SetAttributeValue("GPIOOutputPin1State", _Dialog20DeviceProps.GPIOOutputPin1State);
                tempNode.SetAttributeValue("GPIOOutputPin2State", _Dialog20DeviceProps.GPIOOutputPin2State);
                tempNode.SetAttributeValue("Slot1ChannelNumber", _Dialog20DeviceProps.Slot1ChannelNumber);
                tempNode.SetAttributeValue("Slot2ChannelNumber", _Dialog20DeviceProps.Slot2ChannelNumber);
                tempNode.SetAttributeValue("Slot1TransmitterOutputLevel", _Dialog20DeviceProps.Slot1TransmitterOutputLevel);
                tempNode.SetAttributeValue("Slot2TransmitterOutputLevel", _Dialog20DeviceProps.Slot2TransmitterOutputLevel);
                tempNode.SetAttributeValue("Slot1TransmitterOutputMute", _Dialog20DeviceProps.Slot1TransmitterOutputMute);
                tempNode.SetAttributeValue("Slot2TransmitterOutputMute", _Dialog20DeviceProps.Slot2TransmitterOutputMute);
                tempNode.SetAttributeValue("Slot1TourMode", _Dialog20DeviceProps.Slot1TourMode);
                tempNode.SetAttributeValue("Slot2TourMode", _Dialog20DeviceProps.Slot2TourMode);
                tempNode.SetAttributeValue("Slot1TourModeKey", _Dialog20DeviceProps.Slot1TourModeKey);
                tempNode.SetAttributeValue("Slot2TourModeKey", _Dialog20DeviceProps.Slot2TourModeKey);
                tempNode.SetAttributeValue("LEDMode", _Dialog20DeviceProps.LEDMode);
                tempNode.SetAttributeValue("OLEDTimeout", _Dialog20DeviceProps.OLEDTimeout);
                tempNode.SetAttributeValue("RedundancyMode", _Dialog20DeviceProps.RedundancyMode);

                // Attributes FromXml did not recognize are written back, so a load and save keeps
                // data this class does not model.
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    tempNode.SetAttributeValue(attrib.Name, attrib.Value);
                }

                // Children are written in a fixed order, microphones and transmitters with their
                // array index; the first failure returns at once.
                retVal = LocationID.ToXml(ref tempNode, "LocationID");
                if (retVal == false) { return retVal; }
                retVal = DialogMicrophone[0].ToXml(ref tempNode,
                    "DialogMicrophone", 0
                );
                if (retVal == false) { return retVal; }
                retVal = DialogMicrophone[1].ToXml(ref tempNode,
                    "DialogMicrophone", 1
                );
                if (retVal == false) { return retVal; }
                retVal = Dialog20Transmitter[0].ToXml(ref tempNode,
                    "Dialog20Transmitter", 0
                );
                if (retVal == false) { return retVal; }
                retVal = Dialog20Transmitter[1].ToXml(ref tempNode,
                    "Dialog20Transmitter", 1
                );
                if (retVal == false) { return retVal; }

                // Preserved unknown child elements follow the known ones.
                foreach (XElement node in _UnknownNodes)
                {
                    tempNode.Add(node);
                }

                // Reached only when every child wrote successfully.
                rootNode.Add(tempNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Loads attributes through the setters, so values are converted with Convert.To* and then
        /// clamped or rejected; a malformed number throws out of this method, which has no try.
        /// With isCopy true, ID, ModelID and Name are left as they are. Unrecognized attributes and
        /// elements are kept for ToXml, and notification suppression works as in SetPayloadData.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            UInt32 index = 0;

            // Clears what a previous load preserved so unknown items do not pile up across loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        // isCopy keeps this object's identity fields, as in SetPayloadData.
                        if (isCopy) { break; }
                        ID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "ModelID":
                        if (isCopy) { break; }
                        ModelID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "Name":
                        if (isCopy) { break; }
                        Name = Convert.ToString(attrib.Value);
                        break;
                    case "PLinkOrder":
                        PLinkOrder = Convert.ToByte(attrib.Value);
                        break;
                    case "RFBandMode":
                        RFBandMode = Convert.ToByte(attrib.Value);
                        break;
                    case "SerialNumber":
                        SerialNumber = Convert.ToString(attrib.Value);
                        break;
                    case "LocateTimeout":
                        LocateTimeout = Convert.ToUInt32(attrib.Value);
                        break;
                    case "FWPLinkOrder":
                        FWPLinkOrder = Convert.ToByte(attrib.Value);
                        break;
                    case "PLinkDeviceTypeName":
                        PLinkDeviceTypeName = Convert.ToString(attrib.Value);
                        break;
                    case "VirtualConnectorIndex":
                        VirtualConnectorIndex = Convert.ToUInt16(attrib.Value);
                        break;
                    case "ReceiverName":
                        ReceiverName = Convert.ToString(attrib.Value);
                        break;
                    case "Slot1Name":
                        Slot1Name = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2Name":
                        Slot2Name = Convert.ToString(attrib.Value);
                        break;
                    case "OLEDDisplayMode":
                        OLEDDisplayMode = Convert.ToByte(attrib.Value);
                        break;
                    case "MixedOutputLevel":
                        MixedOutputLevel = Convert.ToInt16(attrib.Value);
                        break;
                    case "MixedOutputMute":
                        MixedOutputMute = Convert.ToByte(attrib.Value);
                        break;
                    case "GPIOInputPin1State":
                        // Convert.ToBoolean accepts true or false in any letter case.
                        GPIOInputPin1State = Convert.ToBoolean(attrib.Value);
                        break;
                    case "GPIOInputPin2State":
                        GPIOInputPin2State = Convert.ToBoolean(attrib.Value);
                        break;
                    case "GPIOOutputPin1State":
                        GPIOOutputPin1State = Convert.ToBoolean(attrib.Value);
                        break;
                    case "GPIOOutputPin2State":
                        GPIOOutputPin2State = Convert.ToBoolean(attrib.Value);
                        break;
                    case "Slot1ChannelNumber":
                        Slot1ChannelNumber = Convert.ToByte(attrib.Value);
                        break;
                    case "Slot2ChannelNumber":
                        Slot2ChannelNumber = Convert.ToByte(attrib.Value);
                        break;
                    case "Slot1TransmitterOutputLevel":
                        Slot1TransmitterOutputLevel = Convert.ToInt16(attrib.Value);
                        break;
                    case "Slot2TransmitterOutputLevel":
                        Slot2TransmitterOutputLevel = Convert.ToInt16(attrib.Value);
                        break;
                    case "Slot1TransmitterOutputMute":
                        Slot1TransmitterOutputMute = Convert.ToByte(attrib.Value);
                        break;
                    case "Slot2TransmitterOutputMute":
                        Slot2TransmitterOutputMute = Convert.ToByte(attrib.Value);
                        break;
                    case "Slot1TourMode":
                        Slot1TourMode = Convert.ToByte(attrib.Value);
                        break;
                    case "Slot2TourMode":
                        Slot2TourMode = Convert.ToByte(attrib.Value);
                        break;
                    case "Slot1TourModeKey":
                        Slot1TourModeKey = Convert.ToString(attrib.Value);
                        break;
                    case "Slot2TourModeKey":
                        Slot2TourModeKey = Convert.ToString(attrib.Value);
                        break;
                    case "LEDMode":
                        LEDMode = Convert.ToByte(attrib.Value);
                        break;
                    case "OLEDTimeout":
                        OLEDTimeout = Convert.ToByte(attrib.Value);
                        break;
                    case "RedundancyMode":
                        RedundancyMode = Convert.ToBoolean(attrib.Value);
                        break;

                    case "XmlArrayIndex":
                        // This value is overwritten by each child element's own XmlArrayIndex
                        // below.
                        index = Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
            // Each child element is matched under either name form and loaded into the existing
            // child object, always with isCopy false and notifications on, whatever this call
            // received.
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // A failed location load returns false at once; elements after it are not
                        // read.
                        retVal = LocationID.FromXml(node, "", false, true);
                        if (retVal == false) { return retVal; }
                        break;
                    case "DialogMicrophone":
                    case "DialogMicrophone_DialogMicrophone":
                        // The child's XmlArrayIndex picks the array slot, so it must be present
                        // and be 0 or 1; a missing attribute or a larger index throws.
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        retVal = DialogMicrophone[index].FromXml(node,
                            "", false, true
                        );
                        if (retVal == false) { return retVal; }
                        break;
                    case "Dialog20Transmitter":
                    case "Dialog20Transmitter_Dialog20Transmitter":
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        retVal = Dialog20Transmitter[index].FromXml(node,
                            "", false, true
                        );
                        if (retVal == false) { return retVal; }
                        break;

                    default:
                        // Any other element is kept as it is for ToXml to write back.
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Dialog20DeviceProps");
            }

            return retVal;
        }

        /// <summary>
        /// Drops preserved unknown XML here and in every nested object, so the next ToXml emits
        /// only modelled data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            DialogMicrophone[0].ClearExtraNodes();
            DialogMicrophone[1].ClearExtraNodes();
            Dialog20Transmitter[0].ClearExtraNodes();
            Dialog20Transmitter[1].ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and pushes it down to the location and all four children,
        /// unlike the suppression in SetPayloadData and FromXml, which only touches this object's
        /// flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < 2; i++) { _DialogMicrophone[i].SetSendNotification(send); }
            for (int i = 0; i < 2; i++) { _Dialog20Transmitter[i].SetSendNotification(send); }

        }

        /// <summary>
        /// Accepts any UInt32. Each validator is called by its setter after clamping.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;
            if (id < 0 || id > UInt32.MaxValue)
            {
                retVal = false;
            }
            else if ((((id - 0) % (1)) != 0) && id != (4294967295))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0..4000000000 inclusive.
        /// </summary>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool retVal = true;
            if (modelid < 0 || modelid > 4000000000)
            {
                retVal = false;
            }
            else if ((((modelid - 0) % (1)) != 0) && modelid != (4000000000))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Rejects null and strings over 256 characters; the empty string passes. Length counts
        /// UTF-16 code units, not the UTF-8 bytes written to the payload.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool retVal = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0..32 inclusive.
        /// </summary>
        protected bool IsValidPLinkOrder(byte plinkorder)
        {
            bool retVal = true;
            if (plinkorder < 0 || plinkorder > 32)
            {
                retVal = false;
            }
            else if ((((plinkorder - 0) % (1)) != 0) && plinkorder != (32))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidRFBandMode(byte rfbandmode)
        {
            bool retVal = true;
            if (rfbandmode < 0 || rfbandmode > 1)
            {
                retVal = false;
            }
            else if ((((rfbandmode - 0) % (1)) != 0) && rfbandmode != (1))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Non-null and at most 20 characters.
        /// </summary>
        protected bool IsValidSerialNumber(String serialnumber)
        {
            bool retVal = true;
            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1..60 inclusive; 0 fails.
        /// </summary>
        protected bool IsValidLocateTimeout(UInt32 locatetimeout)
        {
            bool retVal = true;
            if (locatetimeout < 1 || locatetimeout > 60)
            {
                retVal = false;
            }
            else if ((((locatetimeout - 1) % (1)) != 0) && locatetimeout != (60))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same 0..32 range as IsValidPLinkOrder.
        /// </summary>
        protected bool IsValidFWPLinkOrder(byte fwplinkorder)
        {
            bool retVal = true;
            if (fwplinkorder < 0 || fwplinkorder > 32)
            {
                retVal = false;
            }
            else if ((((fwplinkorder - 0) % (1)) != 0) && fwplinkorder != (32))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Non-null and at most 256 characters.
        /// </summary>
        protected bool IsValidPLinkDeviceTypeName(String plinkdevicetypename)
        {
            bool retVal = true;
            if (plinkdevicetypename == null || plinkdevicetypename.Length < 0 || plinkdevicetypename.Length > 256)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0..500 inclusive.
        /// </summary>
        protected bool IsValidVirtualConnectorIndex(ushort virtualconnectorindex)
        {
            bool retVal = true;
            if (virtualconnectorindex < 0 || virtualconnectorindex > 500)
            {
                retVal = false;
            }
            else if ((((virtualconnectorindex - 0) % (1)) != 0) && virtualconnectorindex != (500))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Non-null and at most 26 characters.
        /// </summary>
        protected bool IsValidReceiverName(String receivername)
        {
            bool retVal = true;
            if (receivername == null || receivername.Length < 0 || receivername.Length > 26)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Non-null and at most 10 characters.
        /// </summary>
        protected bool IsValidSlot1Name(String slot1name)
        {
            bool retVal = true;
            if (slot1name == null || slot1name.Length < 0 || slot1name.Length > 10)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same 10-character rule as slot 1.
        /// </summary>
        protected bool IsValidSlot2Name(String slot2name)
        {
            bool retVal = true;
            if (slot2name == null || slot2name.Length < 0 || slot2name.Length > 10)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1..3; 0 fails.
        /// </summary>
        protected bool IsValidOLEDDisplayMode(byte oleddisplaymode)
        {
            bool retVal = true;
            if (oleddisplaymode < 1 || oleddisplaymode > 3)
            {
                retVal = false;
            }
            else if ((((oleddisplaymode - 1) % (1)) != 0) && oleddisplaymode != (3))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Works in thousandths: the level times 1000 must lie in -100000..0 and be a multiple of
        /// -1000. -35 gives -35000, inside the range and divisible, so it passes; 5 gives 5000 and
        /// fails the upper bound.
        /// </summary>
        protected bool IsValidMixedOutputLevel(Int16 mixedoutputlevel)
        {
            bool retVal = true;
            if ((Convert.ToInt64(mixedoutputlevel * 1000)) < (Convert.ToInt64(-100 * 1000)) || (Convert.ToInt64(mixedoutputlevel * 1000)) > (Convert.ToInt64(0 * 1000)))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(mixedoutputlevel * 1000)) - (Convert.ToInt64(0 * 1000))) % (Convert.ToInt64((-1) * 1000))) != 0
            && mixedoutputlevel != (0))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidMixedOutputMute(byte mixedoutputmute)
        {
            bool retVal = true;
            if (mixedoutputmute < 0 || mixedoutputmute > 1)
            {
                retVal = false;
            }
            else if ((((mixedoutputmute - 0) % (1)) != 0) && mixedoutputmute != (1))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Any value passes, as for the other three pin states.
        /// </summary>
        protected bool IsValidGPIOInputPin1State(bool gpioinputpin1state)
        {
            return true;
        }
        protected bool IsValidGPIOInputPin2State(bool gpioinputpin2state)
        {
            return true;
        }
        protected bool IsValidGPIOOutputPin1State(bool gpiooutputpin1state)
        {
            return true;
        }
        protected bool IsValidGPIOOutputPin2State(bool gpiooutputpin2state)
        {
            return true;
        }
        /// <summary>
        /// Accepts 1..16; 0 fails.
        /// </summary>
        protected bool IsValidSlot1ChannelNumber(byte slot1channelnumber)
        {
            bool retVal = true;
            if (slot1channelnumber < 1 || slot1channelnumber > 16)
            {
                retVal = false;
            }
            else if ((((slot1channelnumber - 1) % (1)) != 0) && slot1channelnumber != (16))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same 1..16 range as slot 1.
        /// </summary>
        protected bool IsValidSlot2ChannelNumber(byte slot2channelnumber)
        {
            bool retVal = true;
            if (slot2channelnumber < 1 || slot2channelnumber > 16)
            {
                retVal = false;
            }
            else if ((((slot2channelnumber - 1) % (1)) != 0) && slot2channelnumber != (16))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts -100..0 inclusive, checked on the raw value.
        /// </summary>
        protected bool IsValidSlot1TransmitterOutputLevel(Int16 slot1transmitteroutputlevel)
        {
            bool retVal = true;
            if (slot1transmitteroutputlevel < -100 || slot1transmitteroutputlevel > 0)
            {
                retVal = false;
            }
            else if ((((slot1transmitteroutputlevel - (-100)) % (1)) != 0) && slot1transmitteroutputlevel != (0))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same -100..0 range as slot 1.
        /// </summary>
        protected bool IsValidSlot2TransmitterOutputLevel(Int16 slot2transmitteroutputlevel)
        {
            bool retVal = true;
            if (slot2transmitteroutputlevel < -100 || slot2transmitteroutputlevel > 0)
            {
                retVal = false;
            }
            else if ((((slot2transmitteroutputlevel - (-100)) % (1)) != 0) && slot2transmitteroutputlevel != (0))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidSlot1TransmitterOutputMute(byte slot1transmitteroutputmute)
        {
            bool retVal = true;
            if (slot1transmitteroutputmute < 0 || slot1transmitteroutputmute > 1)
            {
                retVal = false;
            }
            else if ((((slot1transmitteroutputmute - 0) % (1)) != 0) && slot1transmitteroutputmute != (1))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidSlot2TransmitterOutputMute(byte slot2transmitteroutputmute)
        {
            bool retVal = true;
            if (slot2transmitteroutputmute < 0 || slot2transmitteroutputmute > 1)
            {
                retVal = false;
            }
            else if ((((slot2transmitteroutputmute - 0) % (1)) != 0) && slot2transmitteroutputmute != (1))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidSlot1TourMode(byte slot1tourmode)
        {
            bool retVal = true;
            if (slot1tourmode < 0 || slot1tourmode > 1)
            {
                retVal = false;
            }
            else if ((((slot1tourmode - 0) % (1)) != 0) && slot1tourmode != (1))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidSlot2TourMode(byte slot2tourmode)
        {
            bool retVal = true;
            if (slot2tourmode < 0 || slot2tourmode > 1)
            {
                retVal = false;
            }
            else if ((((slot2tourmode - 0) % (1)) != 0) && slot2tourmode != (1))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Non-null and at most 32 characters.
        /// </summary>
        protected bool IsValidSlot1TourModeKey(String slot1tourmodekey)
        {
            bool retVal = true;
            if (slot1tourmodekey == null || slot1tourmodekey.Length < 0 || slot1tourmodekey.Length > 32)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same 32-character rule as the slot 1 key.
        /// </summary>
        protected bool IsValidSlot2TourModeKey(String slot2tourmodekey)
        {
            bool retVal = true;
            if (slot2tourmodekey == null || slot2tourmodekey.Length < 0 || slot2tourmodekey.Length > 32)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1 or 2; 0 fails.
        /// </summary>
        protected bool IsValidLEDMode(byte ledmode)
        {
            bool retVal = true;
            if (ledmode < 1 || ledmode > 2)
            {
                retVal = false;
            }
            else if ((((ledmode - 1) % (1)) != 0) && ledmode != (2))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1..60 inclusive.
        /// </summary>
        protected bool IsValidOLEDTimeout(byte oledtimeout)
        {
            bool retVal = true;
            if (oledtimeout < 1 || oledtimeout > 60)
            {
                retVal = false;
            }
            else if ((((oledtimeout - 1) % (1)) != 0) && oledtimeout != (60))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Any value passes.
        /// </summary>
        protected bool IsValidRedundancyMode(bool redundancymode)
        {
            return true;
        }
        /// <summary>
        /// Delegates to CLocationID.Equals against the current location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Element-wise comparison that stops at the first difference; arrays of different length
        /// are unequal, and a null argument throws.
        /// </summary>
        public bool DialogMicrophoneEquals(CD20Microphone[] other)
        {
            bool retVal = true;
            if (_DialogMicrophone.Length != other.Length) { return false; }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _DialogMicrophone[i].Equals(other[i]);
                if (retVal == false) { break; }
            }
            return retVal;
        }
        /// <summary>
        /// Same rule as DialogMicrophoneEquals, applied to the transmitters.
        /// </summary>
        public bool Dialog20TransmitterEquals(CD20Transmitter[] other)
        {
            bool retVal = true;
            if (_Dialog20Transmitter.Length != other.Length) { return false; }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _Dialog20Transmitter[i].Equals(other[i]);
                if (retVal == false) { break; }
            }
            return retVal;
        }
        /// <summary>
        /// Asks each microphone, then each transmitter, then each D20Slot entry, returning the
        /// first non-null match, so a microphone that claims a path wins over a transmitter
        /// claiming the same one.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retVal = null;
            if (retVal == null) { for (int i = 0; i < _DialogMicrophone.Length; i++) {
                    retVal =_DialogMicrophone[i].GetLocalObject(locationid);
                    if (retVal != null) { break; }
            } }
            if (retVal == null) { for (int i = 0; i < _Dialog20Transmitter.Length; i++) {
                    retVal =_Dialog20Transmitter[i].GetLocalObject(locationid);
                    if (retVal != null) { break; }
            } }
            // LINQ Select is lazy, so FirstOrDefault stops calling GetLocalObject after the first
            // non-null result.
            if (retVal == null) { retVal = D20Slot.Select(slot => slot.GetLocalObject(locationid)).FirstOrDefault(o => o != null); }
            return retVal;
        }
        /// <summary>
        /// Writes try microphones, then transmitters, stopping at the first that accepts; D20Slot
        /// is not consulted here, unlike in the lookup.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retVal = false;
            if (!retVal) { for (int i = 0; i < _DialogMicrophone.Length; i++) {
                    retVal =_DialogMicrophone[i].SetLocalObject(locationid, obj);
                    if (retVal) { break; }
            } }
            if (!retVal) { for (int i = 0; i < _Dialog20Transmitter.Length; i++) {
                    retVal =_Dialog20Transmitter[i].SetLocalObject(locationid, obj);
                    if (retVal) { break; }
            } }
            return retVal;
        }
        /// <summary>
        /// Per-object switch read both by the setters and by OnPropertyChanged; it reaches the
        /// children only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Elements and attributes FromXml did not recognize, kept so ToXml can write them back.
        /// </summary>
        protected List<XElement> _UnknownNodes=new List<XElement>();
        protected List<XAttribute> _UnknownAttributes=new List<XAttribute>();

                    /// <summary>
                    /// Maps keys 0 and 1 to the transmitter array elements for GetTransmitter;
                    /// built by InitTransmitters and null until then.
                    /// </summary>
                    private Dictionary<int, CD20Transmitter> _transmitters;
            /// <summary>
            /// Builds a device from a template: copies everything from dialog20DevProps, then
            /// overrides model, name, indices and serial and sets the default slot and receiver
            /// names. ID takes the connector index, so index 7 gives ID 7, while 600 gives ID 600
            /// but VirtualConnectorIndex 500. It does not chain to this(), so SetDefaultValues is
            /// not run and every field comes from the template or the arguments; the template must
            /// hold both microphones and both transmitters for SetValues to copy.
            /// </summary>
            public CD20DeviceProps(CD20DeviceProps dialog20DevProps, uint modelID, String pLinkDeviceName, ushort virtualConnectorIndex, byte pLinkOrder, string serialNumber = "")
            {
                SetValues(dialog20DevProps);
                ModelID = modelID;
                ID = virtualConnectorIndex;
                Name = pLinkDeviceName;
                VirtualConnectorIndex = virtualConnectorIndex;
                PLinkOrder = pLinkOrder;
                // An empty serial passes; one longer than 20 characters is ignored and the
                // template's serial stays.
                SerialNumber = serialNumber;
                // The default names go through the 10- and 26-character checks, so a longer
                // constant would leave the template's name in place.
                Slot1Name = ExConstants.DIALOG20_SLOT1_DEFAULT_NAME;
                Slot2Name = ExConstants.DIALOG20_SLOT2_DEFAULT_NAME;
                ReceiverName = ExConstants.DIALOG20_RECEIVER_DEFAULT_NAME;
                Slot2ChannelNumber = 2;
                // Runs last, so the transmitter map points at the copies SetValues created.
                ExtInitializer();
            }

            /// <summary>
            /// Only builds the transmitter map; every constructor except the parameterless one
            /// calls it after loading values.
            /// </summary>
            public void ExtInitializer()
            {
                InitTransmitters();
            }

            /// <summary>
            /// Takes all settings from oldD20DevProps while keeping this object's own LocationID,
            /// ModelID and Name. A copy of the old object gets a copy of the current location and
            /// passes that path to its children with SetLocationNodes(null, false), so the copied
            /// children address this device rather than the old one. SetValues then copies the
            /// result into this object, and InitTransmitters rebinds the map to the new
            /// transmitters. ID comes from the old object.
            /// </summary>
            public void UpdateRoomRObject(CD20DeviceProps oldD20DevProps)
            {
                // Captures the current location before SetValues replaces it.
                CLocationID locationIDToKeep = LocationID;
                CD20DeviceProps tempDevProps = new CD20DeviceProps(oldD20DevProps);
                tempDevProps.LocationID = new CLocationID(locationIDToKeep);
                // addNode false keeps the path as it is and only updates the children; nodes is
                // not read, so null is allowed.
                tempDevProps.SetLocationNodes(null, false);
                tempDevProps.ModelID = ModelID;
                tempDevProps.Name = Name;
                SetValues(tempDevProps);
                InitTransmitters();
            }

            /// <summary>
            /// Rebuilds the map from the array's current elements. It stores references, so it must
            /// run again whenever those elements are replaced.
            /// </summary>
            private void InitTransmitters()
            {
                _transmitters = new Dictionary<int, CD20Transmitter>
        {
                { 0, Dialog20Transmitter[0] },
                { 1, Dialog20Transmitter[1] },
        };
            }

            /// <summary>
            /// Dictionary lookup: keys other than 0 and 1 throw KeyNotFoundException, and calling
            /// it before ExtInitializer or InitTransmitters throws because the map is still null.
            /// </summary>
            public CD20Transmitter GetTransmitter(int transmitterIndex)
            {
                return _transmitters[transmitterIndex];
            }

            // IPlinkDeviceProps
            public string DeviceTypeName
            {
                get
                {
                    // Fixed for this class: the name PlinkDeviceInfo gives for the Dialog20
                    // product ID, independent of the stored PLinkDeviceTypeName field.
                    return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.Dialog20);
                }
            }

            public PlinkDeviceInfo.PlinkProductID PLinkProductID
            {
                // Constant product ID for this device type.
                get { return PlinkDeviceInfo.PlinkProductID.Dialog20; }
            }

            /// <summary>
            /// Both accessors throw NotSupportedException, so callers going through
            /// IPlinkDeviceProps must not touch this property on this device.
            /// </summary>
            public bool EnableSerialPort
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public uint CP2DeviceType
            {
                // Reads the first node of the location path, the root of the address rather than
                // this device's own last node; an empty path throws.
                get { return LocationID.IDNode[0].Type; }
            }

            public uint CP2DeviceID
            {
                // Object ID of that same root node.
                get { return LocationID.IDNode[0].ObjectID; }
            }

            /// <summary>
            /// Int view for the interface: the cast keeps the low eight bits before the setter
            /// clamps, so 300 becomes 44 and then 32, and -1 becomes 255 and then 32.
            /// </summary>
            int IPlinkDeviceProps.FWPLinkOrder
            {
                get { return FWPLinkOrder; }
                set { FWPLinkOrder = (byte)value; }
            }

            /// <summary>
            /// Plain flag with no notification; it is not serialized, copied by SetValues or
            /// compared by Equals.
            /// </summary>
            private bool _allowSendingCommands;

            public bool AllowSendingCommands
            {
                get { return _allowSendingCommands; }
                set { _allowSendingCommands = value; }
            }

            /// <summary>
            /// Auto-properties that are likewise left out of serialization, copying and equality.
            /// </summary>
            public string GroupName { get; set; }
            public uint GroupID { get; set; }

    }
}
