/*
 * Holds one device's settings: a name, serial number, ID, model ID, two link-order bytes, a locate
 * timeout, a type name, a virtual connector index, a location path, a serial-port child and eight
 * receive and eight transmit children. The scalars live in one private struct and are changed
 * through setters that clamp, validate and raise PropertyChanged when the shared _SendNotification
 * flag allows it. The state converts both ways to a binary payload of type 1135 and to XML, and
 * each reader mirrors its writer's field order. SetLocationNodes assigns location paths, which
 * GetLocalObject, GetValue and SetValue use to route a request here or to a child.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The numbers returned by the *_PropertyID statics are the same numbers switched on in
    /// GetValue and SetValue. A new property therefore needs an entry in both switches as well as
    /// in the payload, XML, equality and copy code.
    /// </summary>
    public class CUSBExpanderDeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps
    {
        /// <summary>
        /// Only the properties, the constructor and the payload and XML code below touch these
        /// fields. GetPayloadData writes the payload bytes field by field instead of marshaling
        /// this struct, so the layout attribute does not decide the payload layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SCP2USBExpanderDeviceProps
        {
            /// <summary>
            /// In the payload the three strings travel as nested string payloads. ID, ModelID and
            /// LocateTimeout take 4 bytes each, PLinkOrder and FWPLinkOrder take 1 byte each, and
            /// VirtualConnectorIndex takes 2 bytes.
            /// </summary>
            public /* S [0.x] */ string Name;
            public /* S [0.x] */ string SerialNumber;
            public /* S [0.x] */ uint ID;
            public /* S [0.x] */ uint ModelID;
            public /* S [0.x] */ byte PLinkOrder;
            public /* S [0.x] */ uint LocateTimeout;
            public /* S [0.x] */ byte FWPLinkOrder;
            public /* S [0.x] */ string PLinkDeviceTypeName;
            public /* S [0.x] */ ushort VirtualConnectorIndex;
        };

        /// <summary>
        /// A struct held in a field, so the setters change it in place through
        /// _CP2USBExpanderDeviceProps.X. SetValues copies another object through the setters, one
        /// property at a time, rather than assigning a whole struct.
        /// </summary>
        SCP2USBExpanderDeviceProps _CP2USBExpanderDeviceProps;
        /// <summary>
        /// SetLocationNodes rebuilds this path. CP2DeviceType and CP2DeviceID read its first node,
        /// and GetLocalObject and SetLocalObject compare against it.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        CSerialPort _SerialPort = new CSerialPort();
        /// <summary>
        /// Both arrays hold 8 slots. The Get/Set accessors and SetSendNotification hard-code the
        /// bound 8, while the payload, XML, equality, copy and reset code address slots 0 to 7 one
        /// by one. Changing the count means changing every one of these places.
        /// </summary>
        CUsbReceiveExp[] _UsbReceiveExp = new CUsbReceiveExp[8];
        CUsbTransmitExp[] _UsbTransmitExp = new CUsbTransmitExp[8];
        /// <summary>
        /// FromXml fills these with the elements and attributes it does not recognise, and ToXml
        /// writes them back, so unknown XML content survives a load-save round trip.
        /// ClearExtraNodes drops them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While this is false, the setters and OnPropertyChanged stay silent. When called with
        /// sendNotifications false, SetPayloadData and FromXml turn it off while loading and set it
        /// to true afterwards. SetSendNotification sets it here and on each child.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds every child before SetDefaultValues runs, because that method resets each slot
        /// and gives it an ID. This constructor does not call ExtInitializer, so an object made
        /// only by it has no internal PropertyChanged handler attached.
        /// </summary>
        public CUSBExpanderDeviceProps()
        {
            // Writes the struct's strings directly, bypassing the setters' validation and events.
            _CP2USBExpanderDeviceProps.Name = string.Empty;
            _CP2USBExpanderDeviceProps.SerialNumber = string.Empty;

            _CP2USBExpanderDeviceProps.PLinkDeviceTypeName = string.Empty;

            // Each slot is built by the CUsbReceiveExp constructor that takes another instance,
            // here a fresh one. The transmit slots below follow the same pattern.
            _UsbReceiveExp[0] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[1] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[2] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[3] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[4] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[5] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[6] = new CUsbReceiveExp(new CUsbReceiveExp());
            _UsbReceiveExp[7] = new CUsbReceiveExp(new CUsbReceiveExp());

            _UsbTransmitExp[0] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[1] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[2] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[3] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[4] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[5] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[6] = new CUsbTransmitExp(new CUsbTransmitExp());
            _UsbTransmitExp[7] = new CUsbTransmitExp(new CUsbTransmitExp());

            // SetDefaultValues is virtual, so an override in a derived class runs here, before the
            // derived constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first builds the children and defaults. SetValues then overwrites them from the
        /// source, and ExtInitializer attaches the internal handler. A null source makes SetValues
        /// throw NullReferenceException.
        /// </summary>
        public CUSBExpanderDeviceProps(CUSBExpanderDeviceProps cp2usbexpanderdeviceprops)
            : this()
        {
            SetValues(cp2usbexpanderdeviceprops);
            ExtInitializer();
        }

        /// <summary>
        /// Starts from defaults and decodes with isCopy false, so Name, ID, ModelID and the
        /// location are taken too. SetPayloadData's bool result is dropped, so a payload of another
        /// type silently leaves the defaults in place.
        /// </summary>
        public CUSBExpanderDeviceProps(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// ByteArrayToPayload reads one payload from offset 0 and advances offset past it. The
        /// payload is then decoded as in the payload constructor, and offset is not used again, so
        /// bytes after that first payload play no part.
        /// </summary>
        public CUSBExpanderDeviceProps(byte[] data)
            : this()
        {
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
		
		~CUSBExpanderDeviceProps()
		{
	}
		
		
		
        /// <summary>
        /// Stores the value only if it differs from the current one and IsValidName accepts it
        /// (non-null, at most 256 characters). A rejected or unchanged value keeps the old name,
        /// yet PropertyChanged("Name") is still raised whenever _SendNotification is true. The
        /// other scalar setters follow this shape, and the numeric ones clamp before validating.
        /// </summary>
        public /* M [16.0] */ string Name
        {
            get
            {
                return _CP2USBExpanderDeviceProps.Name;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.Name)
                {
                    string name = value;
                    if (IsValidName(name))
                    {
                        _CP2USBExpanderDeviceProps.Name = name;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Name_Max through Name_PropertyID describe the Name property for callers. IsValidName
        /// repeats 256 as a literal instead of reading Name_Max, so change the two together.
        /// </summary>
        public static /* m [0.x] */ uint Name_Max
        {
            get
            {
                return 256;
            }

        }
        public static /* m [0.x] */ uint Name_Min
        {
            get
            {
                return 0;
            }

        }
        /// <summary>
        /// SetDefaultValues does not read this value; it sets Name to an empty string.
        /// </summary>
        public static /* m [0.x] */ string Name_Default
        {
            get
            {
                return "1";
            }

        }
        public static /* m [0.x] */ uint Name_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte Name_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool Name_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint Name_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string Name_Description
        {
            get
            {
                return @"Name is the user defined name that will be given to an object.";
            }

        }
        /// <summary>
        /// 0 is the ID that GetValue and SetValue map to Name.
        /// </summary>
        public static /* m [0.x] */ uint Name_PropertyID
        {
            get
            {
                return 0;
            }

        }
        /// <summary>
        /// Accepts at most 20 characters and rejects null, so a 21-character string leaves the old
        /// serial number in place. The setter does not consult SerialNumber_ReadOnly. Payload, XML
        /// and SetValue loads still write this value, even when isCopy is true.
        /// </summary>
        public /* M [16.108] */ string SerialNumber
        {
            get
            {
                return _CP2USBExpanderDeviceProps.SerialNumber;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.SerialNumber)
                {
                    string serialnumber = value;
                    if (IsValidSerialNumber(serialnumber))
                    {
                        _CP2USBExpanderDeviceProps.SerialNumber = serialnumber;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        // The limits and IDs under the names callers use.
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        /// <summary>
        /// Each alias returns its underscore-named counterpart, so both names always agree.
        /// </summary>
        public static uint SerialNumberMax { get { return SerialNumber_Max; } }
        public static uint SerialNumberPropertyID { get { return SerialNumber_PropertyID; } }
        public static uint LocateTimeoutMin { get { return LocateTimeout_Min; } }
        public static uint LocateTimeoutMax { get { return LocateTimeout_Max; } }
        public static uint LocateTimeoutIncrement { get { return LocateTimeout_Increment; } }
        public static uint LocateTimeoutPropertyID { get { return LocateTimeout_PropertyID; } }

        /// <summary>
        /// Mirrors the 20-character literal in IsValidSerialNumber; change them together.
        /// </summary>
        public static /* m [0.x] */ uint SerialNumber_Max
        {
            get
            {
                return 20;
            }

        }
        public static /* m [0.x] */ uint SerialNumber_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string SerialNumber_Default
        {
            get
            {
                return "0";
            }

        }
        public static /* m [0.x] */ uint SerialNumber_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte SerialNumber_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool SerialNumber_ReadOnly
        {
            get
            {
                // Only reported to callers; nothing in this class reads it.
                return true;
            }

        }
        public static /* m [0.x] */ uint SerialNumber_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string SerialNumber_Description
        {
            get
            {
                return @"SerialNumber returns the serial number of the object.";
            }

        }
        public static /* m [0.x] */ uint SerialNumber_PropertyID
        {
            get
            {
                return 108;
            }

        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is also the ObjectID of the node that SetLocationNodes appends for this object.
        /// Changing ID later does not update LocationID until SetLocationNodes runs again. The
        /// limits span the whole uint range, so any differing uint is stored.
        /// </summary>
        public /* m [16.154] */ uint ID
        {
            get
            {
                return _CP2USBExpanderDeviceProps.ID;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.ID)
                {
                    uint id = value;

                    if (id > 4294967295)
                    {
                        id = 4294967295;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _CP2USBExpanderDeviceProps.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public static /* m [0.x] */ uint ID_Max
        {
            get
            {
                return 4294967295;
            }

        }
        public static /* m [0.x] */ uint ID_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ uint ID_Default
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ uint ID_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte ID_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool ID_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint ID_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string ID_Description
        {
            get
            {
                return @"ID is a value that will uniquely identify an object.";
            }

        }
        /// <summary>
        /// 154 is the ID that GetValue and SetValue map to this property.
        /// </summary>
        public static /* m [0.x] */ uint ID_PropertyID
        {
            get
            {
                return 154;
            }

        }
        /// <summary>
        /// Values above 4000000000 are clamped before validation, so setting 4100000000 stores
        /// 4000000000. Smaller values are stored as given.
        /// </summary>
        public /* M [16.232] */ uint ModelID
        {
            get
            {
                return _CP2USBExpanderDeviceProps.ModelID;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.ModelID)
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
                    if (IsValidModelID(modelid))
                    {
                        _CP2USBExpanderDeviceProps.ModelID = modelid;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }
        public static /* m [0.x] */ uint ModelID_Max
        {
            get
            {
                return 4000000000;
            }

        }
        public static /* m [0.x] */ uint ModelID_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ uint ModelID_Default
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ uint ModelID_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte ModelID_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string ModelID_Description
        {
            get
            {
                return @"ID of the parent object (logical component for example)";
            }

        }
        public static /* m [0.x] */ uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }

        }
        /// <summary>
        /// Clamps to 32: setting 40 stores 32, and 32 itself is kept. Every byte from 0 to 32
        /// passes IsValidPLinkOrder.
        /// </summary>
        public /* M [16.238] */ byte PLinkOrder
        {
            get
            {
                return _CP2USBExpanderDeviceProps.PLinkOrder;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.PLinkOrder)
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
                    if (IsValidPLinkOrder(plinkorder))
                    {
                        _CP2USBExpanderDeviceProps.PLinkOrder = plinkorder;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PLinkOrder");
                }
            }
        }
        public static /* m [0.x] */ byte PLinkOrder_Max
        {
            get
            {
                return 32;
            }

        }
        public static /* m [0.x] */ byte PLinkOrder_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ byte PLinkOrder_Default
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ byte PLinkOrder_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte PLinkOrder_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool PLinkOrder_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint PLinkOrder_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string PLinkOrder_Description
        {
            get
            {
                return @"Physical index of the plink device (connection index)";
            }

        }
        public static /* m [0.x] */ uint PLinkOrder_PropertyID
        {
            get
            {
                return 238;
            }

        }
        /// <summary>
        /// Clamped into 1..60 before validation, so 0 becomes 1 and 90 becomes 60. Every load path
        /// goes through this setter, so after construction the stored value stays in that range.
        /// </summary>
        public /* M [16.258] */ uint LocateTimeout
        {
            get
            {
                return _CP2USBExpanderDeviceProps.LocateTimeout;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.LocateTimeout)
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
                    if (IsValidLocateTimeout(locatetimeout))
                    {
                        _CP2USBExpanderDeviceProps.LocateTimeout = locatetimeout;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("LocateTimeout");
                }
            }
        }
        public static /* m [0.x] */ uint LocateTimeout_Max
        {
            get
            {
                return 60;
            }

        }
        public static /* m [0.x] */ uint LocateTimeout_Min
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ uint LocateTimeout_Default
        {
            get
            {
                // SetDefaultValues sets LocateTimeout to the literal 30, the same number returned
                // here, but it does not call this property.
                return 30;
            }

        }
        public static /* m [0.x] */ uint LocateTimeout_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte LocateTimeout_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool LocateTimeout_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint LocateTimeout_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string LocateTimeout_Description
        {
            get
            {
                return @"Property for the Locate command time out";
            }

        }
        public static /* m [0.x] */ uint LocateTimeout_PropertyID
        {
            get
            {
                return 258;
            }

        }
        /// <summary>
        /// Uses the same 0..32 clamp as PLinkOrder but is stored separately. It can also be reached
        /// as an int through IPlinkDeviceProps.FWPLinkOrder, which narrows to byte before this
        /// setter clamps.
        /// </summary>
        public /* M [16.66145] */ byte FWPLinkOrder
        {
            get
            {
                return _CP2USBExpanderDeviceProps.FWPLinkOrder;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.FWPLinkOrder)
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
                    if (IsValidFWPLinkOrder(fwplinkorder))
                    {
                        _CP2USBExpanderDeviceProps.FWPLinkOrder = fwplinkorder;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FWPLinkOrder");
                }
            }
        }
        public static /* m [0.x] */ byte FWPLinkOrder_Max
        {
            get
            {
                return 32;
            }

        }
        public static /* m [0.x] */ byte FWPLinkOrder_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ byte FWPLinkOrder_Default
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ byte FWPLinkOrder_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte FWPLinkOrder_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool FWPLinkOrder_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint FWPLinkOrder_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string FWPLinkOrder_Description
        {
            get
            {
                return @"Physical index of the plink device (connection index)";
            }

        }
        public static /* m [0.x] */ uint FWPLinkOrder_PropertyID
        {
            get
            {
                return 66145;
            }

        }
        /// <summary>
        /// Accepts at most 256 characters and rejects null. This free string is independent of the
        /// fixed DeviceTypeName property near the end of the class.
        /// </summary>
        public /* M [16.66146] */ string PLinkDeviceTypeName
        {
            get
            {
                return _CP2USBExpanderDeviceProps.PLinkDeviceTypeName;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.PLinkDeviceTypeName)
                {
                    string plinkdevicetypename = value;
                    if (IsValidPLinkDeviceTypeName(plinkdevicetypename))
                    {
                        _CP2USBExpanderDeviceProps.PLinkDeviceTypeName = plinkdevicetypename;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PLinkDeviceTypeName");
                }
            }
        }
        public static /* m [0.x] */ uint PLinkDeviceTypeName_Max
        {
            get
            {
                return 256;
            }

        }
        public static /* m [0.x] */ uint PLinkDeviceTypeName_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string PLinkDeviceTypeName_Default
        {
            get
            {
                return "0";
            }

        }
        public static /* m [0.x] */ uint PLinkDeviceTypeName_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte PLinkDeviceTypeName_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool PLinkDeviceTypeName_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint PLinkDeviceTypeName_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string PLinkDeviceTypeName_Description
        {
            get
            {
                return @"Device type name";
            }

        }
        public static /* m [0.x] */ uint PLinkDeviceTypeName_PropertyID
        {
            get
            {
                return 66146;
            }

        }
        /// <summary>
        /// Clamped to 5000, so setting 6000 stores 5000. The extended constructor copies the same
        /// input into ID without this clamp.
        /// </summary>
        public /* M [16.66151] */ ushort VirtualConnectorIndex
        {
            get
            {
                return _CP2USBExpanderDeviceProps.VirtualConnectorIndex;
            }
            set
            {
                if (value != _CP2USBExpanderDeviceProps.VirtualConnectorIndex)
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
                    if (IsValidVirtualConnectorIndex(virtualconnectorindex))
                    {
                        _CP2USBExpanderDeviceProps.VirtualConnectorIndex = virtualconnectorindex;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VirtualConnectorIndex");
                }
            }
        }
        public static /* m [0.x] */ ushort VirtualConnectorIndex_Max
        {
            get
            {
                return 5000;
            }

        }
        public static /* m [0.x] */ ushort VirtualConnectorIndex_Min
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ ushort VirtualConnectorIndex_Default
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ ushort VirtualConnectorIndex_Increment
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ byte VirtualConnectorIndex_Precision
        {
            get
            {
                return 1;
            }

        }
        public static /* m [0.x] */ bool VirtualConnectorIndex_ReadOnly
        {
            get
            {
                return false;
            }

        }
        public static /* m [0.x] */ uint VirtualConnectorIndex_ArrayCount
        {
            get
            {
                return 0;
            }

        }
        public static /* m [0.x] */ string VirtualConnectorIndex_Description
        {
            get
            {
                return @"Virtual Connector Index";
            }

        }
        public static /* m [0.x] */ uint VirtualConnectorIndex_PropertyID
        {
            get
            {
                return 66151;
            }

        }
        /// <summary>
        /// Replaces the reference as given, with no validation or PropertyChanged. A null here
        /// makes later users of LocationID, such as SetLocationNodes, GetLocalObject and
        /// CP2DeviceType, throw.
        /// </summary>
        public /* M [16.0] */ CLocationID LocationID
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
        /// Stores the reference as given. EnableSerialPort, the payload and XML code, and the
        /// routing methods all go through whatever object is stored here.
        /// </summary>
        public /* M [16.0] */ CSerialPort SerialPort
        {
            get
            {
                return _SerialPort;
            }
            set
            {
                _SerialPort = value;
            }
        }
        /// <summary>
        /// The getter returns the live array, so UsbReceiveExp[i] = x writes straight into this
        /// object, which SetValues relies on. The setter allocates a new array of the current
        /// length (8) and copies the given elements into it. A longer array makes CopyTo throw
        /// ArgumentException, a shorter one leaves the remaining slots null, and the copied
        /// elements are the caller's own instances.
        /// </summary>
        public /* M [16.0] */ CUsbReceiveExp[] UsbReceiveExp
        {
            get
            {
                return _UsbReceiveExp;
            }
            set
            {
                _UsbReceiveExp = new CUsbReceiveExp[_UsbReceiveExp.Length];
                value.CopyTo(_UsbReceiveExp, 0);
            }
        }
        /// <summary>
        /// Returns the slot for indexes 0 to 7 and null for 8 or more, so callers test for null
        /// rather than catch an exception.
        /// </summary>
        public /* M [0.x] */ CUsbReceiveExp GetUsbReceiveExp(uint index)
        {
            CUsbReceiveExp value = null;
            if (index >= 0 && index < 8)
            {
                value = _UsbReceiveExp[index];
            }
            return value;
        }
        /// <summary>
        /// For indexes 0 to 7 it stores the given instance, null included, and returns true. For 8
        /// or more it returns false and changes nothing. SetDefaultValues recreates a null slot,
        /// but the payload, XML, equality and notification methods throw on one.
        /// </summary>
        public /* M [0.x] */ bool SetUsbReceiveExp(uint index, CUsbReceiveExp usbreceiveexp)
        {
            bool result = false;
            if (index >= 0 && index < 8)
            {
                _UsbReceiveExp[index] = usbreceiveexp;
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Same live-array getter and length-keeping copy setter as UsbReceiveExp.
        /// </summary>
        public /* M [16.0] */ CUsbTransmitExp[] UsbTransmitExp
        {
            get
            {
                return _UsbTransmitExp;
            }
            set
            {
                _UsbTransmitExp = new CUsbTransmitExp[_UsbTransmitExp.Length];
                value.CopyTo(_UsbTransmitExp, 0);
            }
        }
        /// <summary>
        /// Returns null for indexes of 8 or more, like GetUsbReceiveExp.
        /// </summary>
        public /* M [0.x] */ CUsbTransmitExp GetUsbTransmitExp(uint index)
        {
            CUsbTransmitExp value = null;
            if (index >= 0 && index < 8)
            {
                value = _UsbTransmitExp[index];
            }
            return value;
        }
        /// <summary>
        /// Returns true only for indexes 0 to 7; a null instance is accepted, as in
        /// SetUsbReceiveExp.
        /// </summary>
        public /* M [0.x] */ bool SetUsbTransmitExp(uint index, CUsbTransmitExp usbtransmitexp)
        {
            bool result = false;
            if (index >= 0 && index < 8)
            {
                _UsbTransmitExp[index] = usbtransmitexp;
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Resets through the setters, so with notifications on each property raises its own event.
        /// The serial port gets ID 1 after its own reset. Each receive and transmit slot is
        /// recreated if null, reset, then numbered with its slot index, so receive 3 and transmit 3
        /// both get ID 3.
        /// </summary>
        public virtual /* m [0.0] */ 
        void SetDefaultValues()
        {
            Name = @"";
            SerialNumber = @"";
            ID = 0;
            ModelID = 0;
            PLinkOrder = 0;
            LocateTimeout = 30;
            FWPLinkOrder = 0;
            PLinkDeviceTypeName = @"";
            VirtualConnectorIndex = 0;
            // LocationID and SerialPort are reset in place rather than replaced, so other holders
            // of these references see the reset.
            LocationID.SetDefaultValues();
            SerialPort.SetDefaultValues();
            // Set after the child's own reset so that the reset does not overwrite it; the slot
            // IDs below follow the same order.
            SerialPort.ID = 1;
            // Recreating a null slot here means a slot cleared with SetUsbReceiveExp(index, null)
            // is usable again after a reset.
            if (_UsbReceiveExp[0] == null)
            {
                _UsbReceiveExp[0] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[0].SetDefaultValues();
            UsbReceiveExp[0].ID = 0;
            if (_UsbReceiveExp[1] == null)
            {
                _UsbReceiveExp[1] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[1].SetDefaultValues();
            UsbReceiveExp[1].ID = 1;
            if (_UsbReceiveExp[2] == null)
            {
                _UsbReceiveExp[2] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[2].SetDefaultValues();
            UsbReceiveExp[2].ID = 2;
            if (_UsbReceiveExp[3] == null)
            {
                _UsbReceiveExp[3] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[3].SetDefaultValues();
            UsbReceiveExp[3].ID = 3;
            if (_UsbReceiveExp[4] == null)
            {
                _UsbReceiveExp[4] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[4].SetDefaultValues();
            UsbReceiveExp[4].ID = 4;
            if (_UsbReceiveExp[5] == null)
            {
                _UsbReceiveExp[5] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[5].SetDefaultValues();
            UsbReceiveExp[5].ID = 5;
            if (_UsbReceiveExp[6] == null)
            {
                _UsbReceiveExp[6] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[6].SetDefaultValues();
            UsbReceiveExp[6].ID = 6;
            if (_UsbReceiveExp[7] == null)
            {
                _UsbReceiveExp[7] = new CUsbReceiveExp(new CUsbReceiveExp());
            }
            _UsbReceiveExp[7].SetDefaultValues();
            UsbReceiveExp[7].ID = 7;
            if (_UsbTransmitExp[0] == null)
            {
                _UsbTransmitExp[0] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[0].SetDefaultValues();
            UsbTransmitExp[0].ID = 0;
            if (_UsbTransmitExp[1] == null)
            {
                _UsbTransmitExp[1] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[1].SetDefaultValues();
            UsbTransmitExp[1].ID = 1;
            if (_UsbTransmitExp[2] == null)
            {
                _UsbTransmitExp[2] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[2].SetDefaultValues();
            UsbTransmitExp[2].ID = 2;
            if (_UsbTransmitExp[3] == null)
            {
                _UsbTransmitExp[3] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[3].SetDefaultValues();
            UsbTransmitExp[3].ID = 3;
            if (_UsbTransmitExp[4] == null)
            {
                _UsbTransmitExp[4] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[4].SetDefaultValues();
            UsbTransmitExp[4].ID = 4;
            if (_UsbTransmitExp[5] == null)
            {
                _UsbTransmitExp[5] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[5].SetDefaultValues();
            UsbTransmitExp[5].ID = 5;
            if (_UsbTransmitExp[6] == null)
            {
                _UsbTransmitExp[6] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[6].SetDefaultValues();
            UsbTransmitExp[6].ID = 6;
            if (_UsbTransmitExp[7] == null)
            {
                _UsbTransmitExp[7] = new CUsbTransmitExp(new CUsbTransmitExp());
            }
            _UsbTransmitExp[7].SetDefaultValues();
            UsbTransmitExp[7].ID = 7;
        }
        /// <summary>
        /// Scalars go through the setters, so validation, clamping and events apply as for any
        /// other caller. LocationID, SerialPort and all sixteen slots are replaced with new
        /// instances built from the source's objects, so this object does not end up holding the
        /// source's child references. Unlike the isCopy paths of SetPayloadData and FromXml, Name,
        /// ID, ModelID and LocationID are taken as well.
        /// </summary>
        public /* m [0.0] */ 
        void SetValues(CUSBExpanderDeviceProps cp2usbexpanderdeviceprops)
        {
            Name = cp2usbexpanderdeviceprops.Name;
            SerialNumber = cp2usbexpanderdeviceprops.SerialNumber;
            ID = cp2usbexpanderdeviceprops.ID;
            ModelID = cp2usbexpanderdeviceprops.ModelID;
            PLinkOrder = cp2usbexpanderdeviceprops.PLinkOrder;
            LocateTimeout = cp2usbexpanderdeviceprops.LocateTimeout;
            FWPLinkOrder = cp2usbexpanderdeviceprops.FWPLinkOrder;
            PLinkDeviceTypeName = cp2usbexpanderdeviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = cp2usbexpanderdeviceprops.VirtualConnectorIndex;
            LocationID = new CLocationID( cp2usbexpanderdeviceprops.LocationID);
            SerialPort = new CSerialPort( cp2usbexpanderdeviceprops.SerialPort);
            UsbReceiveExp[0] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[0]);
            UsbReceiveExp[1] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[1]);
            UsbReceiveExp[2] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[2]);
            UsbReceiveExp[3] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[3]);
            UsbReceiveExp[4] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[4]);
            UsbReceiveExp[5] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[5]);
            UsbReceiveExp[6] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[6]);
            UsbReceiveExp[7] = new CUsbReceiveExp( cp2usbexpanderdeviceprops.UsbReceiveExp[7]);
            UsbTransmitExp[0] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[0]);
            UsbTransmitExp[1] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[1]);
            UsbTransmitExp[2] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[2]);
            UsbTransmitExp[3] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[3]);
            UsbTransmitExp[4] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[4]);
            UsbTransmitExp[5] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[5]);
            UsbTransmitExp[6] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[6]);
            UsbTransmitExp[7] = new CUsbTransmitExp( cp2usbexpanderdeviceprops.UsbTransmitExp[7]);
        }
        /// <summary>
        /// True only for another CUSBExpanderDeviceProps whose nine scalar fields match and whose
        /// location, serial port and sixteen children report Equals true. The children are compared
        /// slot by slot, so receive 2 is compared only with the other object's receive 2. A null
        /// argument or one of another type gives false because the is test fails first. A null slot
        /// on this side throws NullReferenceException.
        /// </summary>
        public override /* M [0.x] */ 
        bool Equals(object other)
        {
            return ((other is CUSBExpanderDeviceProps) && (_CP2USBExpanderDeviceProps.Name == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.Name)
                && (_CP2USBExpanderDeviceProps.SerialNumber == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.SerialNumber)
                && (_CP2USBExpanderDeviceProps.ID == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.ID)
                && (_CP2USBExpanderDeviceProps.ModelID == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.ModelID)
                && (_CP2USBExpanderDeviceProps.PLinkOrder == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.PLinkOrder)
                && (_CP2USBExpanderDeviceProps.LocateTimeout == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.LocateTimeout)
                && (_CP2USBExpanderDeviceProps.FWPLinkOrder == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.FWPLinkOrder)
                && (_CP2USBExpanderDeviceProps.PLinkDeviceTypeName == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.PLinkDeviceTypeName)
                && (_CP2USBExpanderDeviceProps.VirtualConnectorIndex == ((CUSBExpanderDeviceProps)other)._CP2USBExpanderDeviceProps.VirtualConnectorIndex)
                && (_LocationID.Equals(((CUSBExpanderDeviceProps)other)._LocationID))
                && (_SerialPort.Equals(((CUSBExpanderDeviceProps)other)._SerialPort))
                && (_UsbReceiveExp[0].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[0]))
                && (_UsbReceiveExp[1].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[1]))
                && (_UsbReceiveExp[2].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[2]))
                && (_UsbReceiveExp[3].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[3]))
                && (_UsbReceiveExp[4].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[4]))
                && (_UsbReceiveExp[5].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[5]))
                && (_UsbReceiveExp[6].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[6]))
                && (_UsbReceiveExp[7].Equals(((CUSBExpanderDeviceProps)other)._UsbReceiveExp[7]))
                && (_UsbTransmitExp[0].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[0]))
                && (_UsbTransmitExp[1].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[1]))
                && (_UsbTransmitExp[2].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[2]))
                && (_UsbTransmitExp[3].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[3]))
                && (_UsbTransmitExp[4].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[4]))
                && (_UsbTransmitExp[5].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[5]))
                && (_UsbTransmitExp[6].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[6]))
                && (_UsbTransmitExp[7].Equals(((CUSBExpanderDeviceProps)other)._UsbTransmitExp[7])));
        }
        public override /* M [0.x] */ 
        int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual /* m [0.2] */ 
        bool IsValid()
        {
            return (IsValidName(_CP2USBExpanderDeviceProps.Name) || IsValidSerialNumber(_CP2USBExpanderDeviceProps.SerialNumber) || IsValidID(_CP2USBExpanderDeviceProps.ID) || IsValidModelID(_CP2USBExpanderDeviceProps.ModelID) 
                || IsValidPLinkOrder(_CP2USBExpanderDeviceProps.PLinkOrder) || IsValidLocateTimeout(_CP2USBExpanderDeviceProps.LocateTimeout) || IsValidFWPLinkOrder(_CP2USBExpanderDeviceProps.FWPLinkOrder) || IsValidPLinkDeviceTypeName(_CP2USBExpanderDeviceProps.PLinkDeviceTypeName) || IsValidVirtualConnectorIndex(_CP2USBExpanderDeviceProps.VirtualConnectorIndex));
        }
        /// <summary>
        /// Every nested payload is produced first, so the total length is known before the buffer
        /// is allocated. The fields are then copied in a fixed order that SetPayloadData reads back
        /// in the same order. Any exception is caught and reported as false, and payload may then
        /// hold a partly filled buffer.
        /// </summary>
        public virtual /* m [5.0] */ 
        bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // 1135 is the same type that SetPayloadData checks for and that SetLocationNodes puts
            // in this object's node.
            C1Packet.InitPayload(out payload, 1135, 10);
            try
            {
                // Strings are wrapped as nested payloads, each with its own header, while the
                // numbers are written raw.
                C1Packet.SPayload nameSPayload = C1Packet.CreateStringPayload(_CP2USBExpanderDeviceProps.Name);
                C1Packet.SPayload serialnumberSPayload = C1Packet.CreateStringPayload(_CP2USBExpanderDeviceProps.SerialNumber);
                C1Packet.SPayload plinkdevicetypenameSPayload = C1Packet.CreateStringPayload(_CP2USBExpanderDeviceProps.PLinkDeviceTypeName);
                C1Packet.SPayload locationidSPayload;
                _LocationID.GetPayloadData(out locationidSPayload);
                C1Packet.SPayload serialportSPayload;
                _SerialPort.GetPayloadData(out serialportSPayload);
                C1Packet.SPayload usbreceiveexpSPayload_0;
                _UsbReceiveExp[0].GetPayloadData(out usbreceiveexpSPayload_0);
                C1Packet.SPayload usbreceiveexpSPayload_1;
                _UsbReceiveExp[1].GetPayloadData(out usbreceiveexpSPayload_1);
                C1Packet.SPayload usbreceiveexpSPayload_2;
                _UsbReceiveExp[2].GetPayloadData(out usbreceiveexpSPayload_2);
                C1Packet.SPayload usbreceiveexpSPayload_3;
                _UsbReceiveExp[3].GetPayloadData(out usbreceiveexpSPayload_3);
                C1Packet.SPayload usbreceiveexpSPayload_4;
                _UsbReceiveExp[4].GetPayloadData(out usbreceiveexpSPayload_4);
                C1Packet.SPayload usbreceiveexpSPayload_5;
                _UsbReceiveExp[5].GetPayloadData(out usbreceiveexpSPayload_5);
                C1Packet.SPayload usbreceiveexpSPayload_6;
                _UsbReceiveExp[6].GetPayloadData(out usbreceiveexpSPayload_6);
                C1Packet.SPayload usbreceiveexpSPayload_7;
                _UsbReceiveExp[7].GetPayloadData(out usbreceiveexpSPayload_7);
                C1Packet.SPayload usbtransmitexpSPayload_0;
                _UsbTransmitExp[0].GetPayloadData(out usbtransmitexpSPayload_0);
                C1Packet.SPayload usbtransmitexpSPayload_1;
                _UsbTransmitExp[1].GetPayloadData(out usbtransmitexpSPayload_1);
                C1Packet.SPayload usbtransmitexpSPayload_2;
                _UsbTransmitExp[2].GetPayloadData(out usbtransmitexpSPayload_2);
                C1Packet.SPayload usbtransmitexpSPayload_3;
                _UsbTransmitExp[3].GetPayloadData(out usbtransmitexpSPayload_3);
                C1Packet.SPayload usbtransmitexpSPayload_4;
                _UsbTransmitExp[4].GetPayloadData(out usbtransmitexpSPayload_4);
                C1Packet.SPayload usbtransmitexpSPayload_5;
                _UsbTransmitExp[5].GetPayloadData(out usbtransmitexpSPayload_5);
                C1Packet.SPayload usbtransmitexpSPayload_6;
                _UsbTransmitExp[6].GetPayloadData(out usbtransmitexpSPayload_6);
                C1Packet.SPayload usbtransmitexpSPayload_7;
                _UsbTransmitExp[7].GetPayloadData(out usbtransmitexpSPayload_7);
                uint index = 0;
                // The literal 4+4+1+4+1+2 adds 16 bytes for ID, ModelID, PLinkOrder,
                // LocateTimeout, FWPLinkOrder and VirtualConnectorIndex. With string payloads of
                // PayloadLength 10, 12 and 8 and a combined 200 for the location, serial port and
                // sixteen children, the buffer is 10+12+8+16+200 = 246 bytes.
                uint length = nameSPayload.Header.PayloadLength + serialnumberSPayload.Header.PayloadLength + 4 + 4 + 1 + 4 + 1 + plinkdevicetypenameSPayload.Header.PayloadLength + 2 + locationidSPayload.Header.PayloadLength + serialportSPayload.Header.PayloadLength + usbreceiveexpSPayload_0.Header.PayloadLength + usbreceiveexpSPayload_1.Header.PayloadLength + usbreceiveexpSPayload_2.Header.PayloadLength + usbreceiveexpSPayload_3.Header.PayloadLength + usbreceiveexpSPayload_4.Header.PayloadLength + usbreceiveexpSPayload_5.Header.PayloadLength + usbreceiveexpSPayload_6.Header.PayloadLength + usbreceiveexpSPayload_7.Header.PayloadLength + usbtransmitexpSPayload_0.Header.PayloadLength + usbtransmitexpSPayload_1.Header.PayloadLength + usbtransmitexpSPayload_2.Header.PayloadLength + usbtransmitexpSPayload_3.Header.PayloadLength + usbtransmitexpSPayload_4.Header.PayloadLength + usbtransmitexpSPayload_5.Header.PayloadLength + usbtransmitexpSPayload_6.Header.PayloadLength + usbtransmitexpSPayload_7.Header.PayloadLength;
                payload.Payload = new byte[length];
                // Take a name payload of PayloadLength 10 and a serial-number payload of 12. ID
                // then occupies bytes 22 to 25, ModelID 26 to 29, PLinkOrder 30, LocateTimeout 31
                // to 34 and FWPLinkOrder 35, and the type-name payload starts at 36.
                C1Packet.PayloadToByteArray(nameSPayload).CopyTo(payload.Payload, index);
                index += nameSPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(serialnumberSPayload).CopyTo(payload.Payload, index);
                index += serialnumberSPayload.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, little-endian on the usual
                // platforms. SetPayloadData also reads with BitConverter, so both ends must share
                // that order.
                BitConverter.GetBytes(_CP2USBExpanderDeviceProps.ID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_CP2USBExpanderDeviceProps.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                payload.Payload[index++] = _CP2USBExpanderDeviceProps.PLinkOrder;
                BitConverter.GetBytes(_CP2USBExpanderDeviceProps.LocateTimeout).CopyTo(payload.Payload, index);
                index += 4;
                payload.Payload[index++] = _CP2USBExpanderDeviceProps.FWPLinkOrder;
                C1Packet.PayloadToByteArray(plinkdevicetypenameSPayload).CopyTo(payload.Payload, index);
                index += plinkdevicetypenameSPayload.Header.PayloadLength;
                BitConverter.GetBytes(_CP2USBExpanderDeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, index);
                index += 2;
                // Nested payloads follow in this order: location, serial port, receive 0 to 7,
                // then transmit 0 to 7. Each step advances index by that child's header length,
                // and SetPayloadData walks the same sequence.
                C1Packet.PayloadToByteArray(locationidSPayload).CopyTo(payload.Payload, index);
                index += locationidSPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(serialportSPayload).CopyTo(payload.Payload, index);
                index += serialportSPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_0).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_1).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_2).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_3).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_4).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_5).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_6).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbreceiveexpSPayload_7).CopyTo(payload.Payload, index);
                index += usbreceiveexpSPayload_7.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_0).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_1).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_2).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_3).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_4).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_5).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_6).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(usbtransmitexpSPayload_7).CopyTo(payload.Payload, index);
                index += usbtransmitexpSPayload_7.Header.PayloadLength;
                // Runs only once every part has been copied into the buffer. An exception earlier
                // skips it.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Accepts only payload type 1135 and returns false for any other without touching state.
        /// With isCopy true, Name, ID, ModelID and LocationID are read but not applied, so this
        /// object takes another's settings while keeping its own identity and location. Children
        /// receive the same isCopy and sendNotifications values.
        /// </summary>
        public virtual /* m [10.0] */ 
        bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == 1135)
            {
                try
                {
                    // With sendNotifications false, this object's setters stay silent and one
                    // "CP2USBExpanderDeviceProps" event is raised at the end. With true the flag
                    // is left as it was, so each changed property raises its own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // The name payload is parsed even when isCopy is true, because index has to
                    // move past it to reach the serial number.
                    C1Packet.SPayload nameSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // Decodes the bytes as UTF-8. A decoded string over the setter's length
                        // limit is rejected and the old value stays.
                        Name = System.Text.Encoding.UTF8.GetString(nameSPayload.Payload);
                    }
                    C1Packet.SPayload serialnumberSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SerialNumber = System.Text.Encoding.UTF8.GetString(serialnumberSPayload.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    // index advances outside the isCopy test, so a skipped ID still consumes its 4
                    // bytes and later fields stay aligned. The same holds for ModelID below.
                    index += 4;
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // The post-increment reads the byte at index and then moves one on. In the
                    // example layout above it reads offset 30 and leaves index at 31 for
                    // LocateTimeout.
                    PLinkOrder = payload.Payload[index++];
                    // The setter clamps the decoded value, so a stored 0 loads as 1.
                    LocateTimeout = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    FWPLinkOrder = payload.Payload[index++];
                    C1Packet.SPayload plinkdevicetypenameSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(plinkdevicetypenameSPayload.Payload);
                    // Reads 2 bytes; a value above 5000 is clamped by the setter.
                    VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    // The location sub-payload is parsed even with isCopy true, to keep index
                    // aligned, but it is applied only when isCopy is false.
                    C1Packet.SPayload locationidSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationidSPayload, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload serialportSPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The serial port and every slot decode in the same order GetPayloadData wrote
                    // them. A slot that fails to parse throws, and the catch below handles it.
                    SerialPort.SetPayloadData(serialportSPayload, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[0].SetPayloadData(usbreceiveexpSPayload_0, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[1].SetPayloadData(usbreceiveexpSPayload_1, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[2].SetPayloadData(usbreceiveexpSPayload_2, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[3].SetPayloadData(usbreceiveexpSPayload_3, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[4].SetPayloadData(usbreceiveexpSPayload_4, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[5].SetPayloadData(usbreceiveexpSPayload_5, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[6].SetPayloadData(usbreceiveexpSPayload_6, isCopy, sendNotifications);
                    C1Packet.SPayload usbreceiveexpSPayload_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbReceiveExp[7].SetPayloadData(usbreceiveexpSPayload_7, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[0].SetPayloadData(usbtransmitexpSPayload_0, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[1].SetPayloadData(usbtransmitexpSPayload_1, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[2].SetPayloadData(usbtransmitexpSPayload_2, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[3].SetPayloadData(usbtransmitexpSPayload_3, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[4].SetPayloadData(usbtransmitexpSPayload_4, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[5].SetPayloadData(usbtransmitexpSPayload_5, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[6].SetPayloadData(usbtransmitexpSPayload_6, isCopy, sendNotifications);
                    C1Packet.SPayload usbtransmitexpSPayload_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    UsbTransmitExp[7].SetPayloadData(usbtransmitexpSPayload_7, isCopy, sendNotifications);
                    // Sets the flag to true, not back to its value on entry, so an earlier
                    // SetSendNotification(false) on this object is undone.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CP2USBExpanderDeviceProps");
                    }
                }
                catch
                {
                    // Fields applied before the exception keep their new values. No summary event
                    // is raised, but the flag is turned back on if it was switched off.
                    result = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                // A payload of another type leaves the object unchanged.
                result = false;
            }
            return result;
        }
        /// <summary>
        /// With addNode true, nodes is the parent path, and a node for this object (ObjectID = ID,
        /// Type 1135) is appended, so parents [A, B] become [A, B, self]. The path is stored with
        /// VersionNumber 1 and a TotalSize taken from its serialized length. With addNode false the
        /// existing path is kept. In both cases the path is handed to the serial port and each
        /// slot; a null nodes with addNode true throws.
        /// </summary>
        public virtual /* m [23.0] */ 
        void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode cp2usbexpanderdevpropsIDNode = new CIDNode();
                cp2usbexpanderdevpropsIDNode.ObjectID = ID;
                cp2usbexpanderdevpropsIDNode.Type = 1135;

                // Copies into a new array instead of resizing nodes, so the caller's array is left
                // unchanged.
                CIDNode[] allNodes = new CIDNode[nodes.Length + 1];
                for (int index = 0; index < nodes.Length; index++)
                {
                    allNodes[index] = nodes[index];
                }
                allNodes[allNodes.Length - 1] = cp2usbexpanderdevpropsIDNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = allNodes;
                C1Packet.SPayload payload;
                // Serializes the location only to measure it; after TotalSize is read, the payload
                // is discarded.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // Children receive the full path, this object's node included. LocationID itself is
            // not passed down and is not searched by the child lookups.
            _SerialPort.SetLocationNodes(LocationID.IDNode);
            foreach (CUsbReceiveExp usbreceiveexp in _UsbReceiveExp)
            {
                usbreceiveexp.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CUsbTransmitExp usbtransmitexp in _UsbTransmitExp)
            {
                usbtransmitexp.SetLocationNodes(LocationID.IDNode);
            }
        }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one and compares node by node
        /// with Equals. A shorter request or any mismatching node gives null. An equal-length match
        /// returns this, while a longer request, such as four nodes against this object's three,
        /// goes to GetLocalObjectFromChild.
        /// </summary>
        public virtual /* m [0.0] */ 
        object GetLocalObject(CLocationID locationid)
        {
            object value = null;
            CLocationID tmpLocID = LocationID;
            if (tmpLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort index = 0; index < tmpLocID.IDNode.Length; index++)
                {
                    if (!tmpLocID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found == true)
                {
                    if (locationid.IDNode.Length > tmpLocID.IDNode.Length)
                    {
                        value = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        value = this;
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Uses the same prefix routing as GetLocalObject, but compares nodes with the != operator.
        /// On an exact match it accepts only a CUSBExpanderDeviceProps and copies it in through
        /// SetValues, which takes every field, Name, ID and LocationID included. Any other object
        /// type, or no match, returns false.
        /// </summary>
        public virtual /* m [0.22] */ 
        bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;
            CLocationID tmpLocID = LocationID;
            if (tmpLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort index = 0; index < tmpLocID.IDNode.Length; index++)
                {
                    if (tmpLocID.IDNode[index] != locationid.IDNode[index])
                    {
                        found = false;
                        break;
                    }
                }
                if (found == true)
                {
                    if (locationid.IDNode.Length > tmpLocID.IDNode.Length)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CUSBExpanderDeviceProps)
                    {
                        SetValues((CUSBExpanderDeviceProps)obj);
                        result = true;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Routes by location first, and returns null when no object matches. For this object,
        /// propertyid picks the value, boxed as the property's own type: 258 returns a uint such as
        /// 30 and 238 returns a byte. An unknown ID returns null. A child target is reached through
        /// dynamic, so its GetValue is bound at run time.
        /// </summary>
        public virtual /* m [0.55] */ 
        object GetValue(CLocationID locationid, uint propertyid)
        {
            object value = null;
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                // When the type test matches, values are read from this object's own properties
                // rather than from localObj.
                if (localObj is CUSBExpanderDeviceProps)
                {
                    switch (propertyid)
                    {
                        case 0:
                            value = Name;
                            break;
                        case 108:
                            value = SerialNumber;
                            break;
                        case 154:
                            value = ID;
                            break;
                        case 232:
                            value = ModelID;
                            break;
                        case 238:
                            value = PLinkOrder;
                            break;
                        case 258:
                            value = LocateTimeout;
                            break;
                        case 66145:
                            value = FWPLinkOrder;
                            break;
                        case 66146:
                            value = PLinkDeviceTypeName;
                            break;
                        case 66151:
                            value = VirtualConnectorIndex;
                            break;
                    }

                }
                else
                {
                    value = localObj.GetValue(locationid, propertyid);
                }
            }
            return value;
        }
        /// <summary>
        /// Converts value with Convert to the property's type before the setter clamps and
        /// validates, so "70" for 258 becomes 70 and is stored as 60. Failing conversions, such as
        /// Convert.ToByte(300) or a non-numeric string, throw and are not caught here. For this
        /// object the result is true even for an unknown propertyid or a value the setter rejected.
        /// For a child it is that child's own answer, and no match gives false.
        /// </summary>
        public virtual /* m [0.991] */ 
        bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CUSBExpanderDeviceProps)
                {
                    switch (propertyid)
                    {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 108:
                            SerialNumber = Convert.ToString(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 238:
                            PLinkOrder = Convert.ToByte(value);
                            break;
                        case 258:
                            LocateTimeout = Convert.ToUInt32(value);
                            break;
                        case 66145:
                            FWPLinkOrder = Convert.ToByte(value);
                            break;
                        case 66146:
                            PLinkDeviceTypeName = Convert.ToString(value);
                            break;
                        case 66151:
                            VirtualConnectorIndex = Convert.ToUInt16(value);
                            break;
                    }

                    result = true;
                }
                else
                {
                    result = localObj.SetValue(locationid, propertyid, value);
                }
            }
            return result;
        }
        /// <summary>
        /// Builds one element, named CP2USBExpanderDeviceProps or, when a name is given, name plus
        /// "_CP2USBExpanderDeviceProps". XmlArrayIndex and the nine scalars become attributes and
        /// the children become sub-elements. The element is added to rootNode only at the end, so a
        /// failing child or an exception leaves rootNode without it and the method returns false.
        /// rootNode is passed by ref but not replaced.
        /// </summary>
        public virtual /* m [3.0] */ 
        bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;
            try
            {
                XElement nodecp2usbexpanderdeviceprops = new XElement(name == "" ? "CP2USBExpanderDeviceProps" : name + "_CP2USBExpanderDeviceProps");
                nodecp2usbexpanderdeviceprops.SetAttributeValue("XmlArrayIndex", index);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("Name", _CP2USBExpanderDeviceProps.Name);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("SerialNumber", _CP2USBExpanderDeviceProps.SerialNumber);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("ID", _CP2USBExpanderDeviceProps.ID);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("ModelID", _CP2USBExpanderDeviceProps.ModelID);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("PLinkOrder", _CP2USBExpanderDeviceProps.PLinkOrder);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("LocateTimeout", _CP2USBExpanderDeviceProps.LocateTimeout);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("FWPLinkOrder", _CP2USBExpanderDeviceProps.FWPLinkOrder);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("PLinkDeviceTypeName", _CP2USBExpanderDeviceProps.PLinkDeviceTypeName);
                nodecp2usbexpanderdeviceprops.SetAttributeValue("VirtualConnectorIndex", _CP2USBExpanderDeviceProps.VirtualConnectorIndex);
                // Unknown attributes kept by FromXml are written after the known ones.
                // SetAttributeValue replaces any existing attribute of the same name.
                foreach (XAttribute unknownAttr in _UnknownAttributes)
                {
                    nodecp2usbexpanderdeviceprops.SetAttributeValue(unknownAttr.Name, unknownAttr.Value);
                }
                // Children receive fixed names, and array slots also receive their index. FromXml
                // expects to find that index in each array child's XmlArrayIndex attribute.
                result = LocationID.ToXml(ref nodecp2usbexpanderdeviceprops, "LocationID");
                if (!result)
                {
                    return result;
                }
                result = SerialPort.ToXml(ref nodecp2usbexpanderdeviceprops, "SerialPort");
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[0].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 0);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[1].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 1);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[2].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 2);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[3].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 3);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[4].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 4);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[5].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 5);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[6].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 6);
                if (!result)
                {
                    return result;
                }
                result = UsbReceiveExp[7].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbReceiveExp", 7);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[0].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 0);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[1].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 1);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[2].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 2);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[3].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 3);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[4].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 4);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[5].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 5);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[6].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 6);
                if (!result)
                {
                    return result;
                }
                result = UsbTransmitExp[7].ToXml(ref nodecp2usbexpanderdeviceprops, "UsbTransmitExp", 7);
                if (!result)
                {
                    return result;
                }
                // Unknown elements are appended after all known children, so their original
                // position among siblings is not kept.
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    nodecp2usbexpanderdeviceprops.Add(unknownNode);
                }
                rootNode.Add(nodecp2usbexpanderdeviceprops);
            }
            catch
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Clears the unknown lists, then reads every attribute before any child element. With
        /// isCopy true the Name, ID and ModelID attributes are skipped, but unlike SetPayloadData
        /// the LocationID element is still loaded. Child elements match by local name in plain or
        /// doubled form, and isCopy and sendNotifications are not passed on to them. If a child
        /// fails, the load stops and earlier changes are kept.
        /// </summary>
        public virtual /* m [0.0] */ 
        bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            uint index = 0;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }


            foreach (XAttribute rootAttribute in rootNode.Attributes())
            {
                switch (rootAttribute.Name.LocalName)
                {
                    case "Name":
                        if (!isCopy)
                        {
                            // The attribute string goes through the Name setter, so null checks
                            // and the 256-character limit still apply.
                            Name = Convert.ToString(rootAttribute.Value);
                        }
                        break;
                    case "SerialNumber":
                        SerialNumber = Convert.ToString(rootAttribute.Value);
                        break;
                    case "ID":
                        if (!isCopy)
                        {
                            // A non-numeric ID attribute makes Convert.ToUInt32 throw
                            // FormatException, which is not caught here.
                            ID = Convert.ToUInt32(rootAttribute.Value);
                        }
                        break;
                    case "ModelID":
                        if (!isCopy)
                        {
                            ModelID = Convert.ToUInt32(rootAttribute.Value);
                        }
                        break;
                    case "PLinkOrder":
                        // Convert.ToByte("40") gives 40, which the setter clamps to 32. "300"
                        // throws OverflowException before the setter runs.
                        PLinkOrder = Convert.ToByte(rootAttribute.Value);
                        break;
                    case "LocateTimeout":
                        LocateTimeout = Convert.ToUInt32(rootAttribute.Value);
                        break;
                    case "FWPLinkOrder":
                        FWPLinkOrder = Convert.ToByte(rootAttribute.Value);
                        break;
                    case "PLinkDeviceTypeName":
                        PLinkDeviceTypeName = Convert.ToString(rootAttribute.Value);
                        break;
                    case "VirtualConnectorIndex":
                        VirtualConnectorIndex = Convert.ToUInt16(rootAttribute.Value);
                        break;

                    case "XmlArrayIndex":
                        // Each array child below overwrites index with its own XmlArrayIndex.
                        index = Convert.ToUInt32(rootAttribute.Value);
                        break;

                    default:
                        // Any other attribute is kept so that ToXml can write it back.
                        _UnknownAttributes.Add(rootAttribute);
                        break;
                }
            }

            foreach (XElement rootNodes in rootNode.Elements())
            {
                switch (rootNodes.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        result = LocationID.FromXml(rootNodes);
                        if (!result)
                        {
                            if (!sendNotifications)
                            {
                                _SendNotification = true;
                            }
                            return result;
                        }
                        break;
                    case "SerialPort":
                    case "SerialPort_SerialPort":
                        result = SerialPort.FromXml(rootNodes);
                        if (!result)
                        {
                            if (!sendNotifications)
                            {
                                _SendNotification = true;
                            }
                            return result;
                        }
                        break;
                    case "UsbReceiveExp":
                    case "UsbReceiveExp_UsbReceiveExp":
                        // A child without an XmlArrayIndex attribute makes FirstOrDefault return
                        // null and .Value throw NullReferenceException. An index of 8 or more
                        // throws IndexOutOfRangeException. Neither is caught, so the exception
                        // leaves this method.
                        index = Convert.ToUInt32(rootNodes.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        result = UsbReceiveExp[index].FromXml(rootNodes);
                        if (!result)
                        {
                            if (!sendNotifications)
                            {
                                _SendNotification = true;
                            }
                            return result;
                        }
                        break;
                    case "UsbTransmitExp":
                    case "UsbTransmitExp_UsbTransmitExp":
                        index = Convert.ToUInt32(rootNodes.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        result = UsbTransmitExp[index].FromXml(rootNodes);
                        if (!result)
                        {
                            if (!sendNotifications)
                            {
                                _SendNotification = true;
                            }
                            return result;
                        }
                        break;

                    default:
                        // Kept by reference and re-added by ToXml. LINQ to XML copies an element
                        // that already has a parent when it is added elsewhere.
                        _UnknownNodes.Add(rootNodes);
                        break;
                }
            }
            // On success with sendNotifications false, one summary event replaces the per-property
            // ones, and the flag is set to true whatever it held before the call.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("CP2USBExpanderDeviceProps");
            }
            return result;
        }
        /// <summary>
        /// Clears unknown XML content here and in each child, so the next ToXml writes only the
        /// fields this tree knows.
        /// </summary>
        public virtual /* m [0.0] */ 
        void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            SerialPort.ClearExtraNodes();
            UsbReceiveExp[0].ClearExtraNodes();
            UsbReceiveExp[1].ClearExtraNodes();
            UsbReceiveExp[2].ClearExtraNodes();
            UsbReceiveExp[3].ClearExtraNodes();
            UsbReceiveExp[4].ClearExtraNodes();
            UsbReceiveExp[5].ClearExtraNodes();
            UsbReceiveExp[6].ClearExtraNodes();
            UsbReceiveExp[7].ClearExtraNodes();
            UsbTransmitExp[0].ClearExtraNodes();
            UsbTransmitExp[1].ClearExtraNodes();
            UsbTransmitExp[2].ClearExtraNodes();
            UsbTransmitExp[3].ClearExtraNodes();
            UsbTransmitExp[4].ClearExtraNodes();
            UsbTransmitExp[5].ClearExtraNodes();
            UsbTransmitExp[6].ClearExtraNodes();
            UsbTransmitExp[7].ClearExtraNodes();
        }
        /// <summary>
        /// Sets the flag here and on LocationID, SerialPort and all sixteen slots. A null slot
        /// throws partway through, leaving the earlier objects already changed.
        /// </summary>
        public virtual /* m [0.0] */ 
        void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            _SerialPort.SetSendNotification(send);
            for (int i = 0; i < 8; i++)
            {
                _UsbReceiveExp[i].SetSendNotification(send);
            }
            for (int i = 0; i < 8; i++)
            {
                _UsbTransmitExp[i].SetSendNotification(send);
            }
        }
        /// <summary>
        /// Lengths 0 to 256 pass and null fails, so "" is valid and a 257-character string is not.
        /// </summary>
        protected /* m [0.1] */ bool IsValidName(string name)
        {
            bool result = true;
            if ((name == null) || (name.Length < 0) || (name.Length > 256))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Lengths 0 to 20 pass and null fails.
        /// </summary>
        protected /* M [0.1] */ bool IsValidSerialNumber(string serialnumber)
        {
            bool result = true;
            if ((serialnumber == null) || (serialnumber.Length < 0) || (serialnumber.Length > 20))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Its limits span the whole uint range, so every ID passes.
        /// </summary>
        protected /* m [0.1] */ bool IsValidID(uint id)
        {
            bool result = true;
            if (id < 0 || id > 4294967295)
            {
                result = false;
            }
            else if ((id % 1 != 0) && (id != 4294967295))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Passes 0 to 4000000000. The setter clamps first, so only direct callers see false, for
        /// example with 4000000001.
        /// </summary>
        protected /* m [0.1] */ bool IsValidModelID(uint modelid)
        {
            bool result = true;
            if (modelid < 0 || modelid > 4000000000)
            {
                result = false;
            }
            else if ((modelid % 1 != 0) && (modelid != 4000000000))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Passes 0 to 32, so 33 fails. The setter clamps first, which means only direct callers
        /// see the failure.
        /// </summary>
        protected /* m [0.1] */ bool IsValidPLinkOrder(byte plinkorder)
        {
            bool result = true;
            if (plinkorder < 0 || plinkorder > 32)
            {
                result = false;
            }
            else if ((plinkorder % 1 != 0) && (plinkorder != 32))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Passes 1 to 60, so 0 and 61 fail.
        /// </summary>
        protected /* m [0.1] */ bool IsValidLocateTimeout(uint locatetimeout)
        {
            bool result = true;
            if (locatetimeout < 1 || locatetimeout > 60)
            {
                result = false;
            }
            else if (((locatetimeout - 1) % 1 != 0) && (locatetimeout != 60))
            {
                result = false;
            }
            return result;
        }
        protected /* m [0.1] */ bool IsValidFWPLinkOrder(byte fwplinkorder)
        {
            bool result = true;
            if (fwplinkorder < 0 || fwplinkorder > 32)
            {
                result = false;
            }
            else if ((fwplinkorder % 1 != 0) && (fwplinkorder != 32))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Same rule as IsValidName: non-null and at most 256 characters.
        /// </summary>
        protected /* m [0.1] */ bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
        {
            bool result = true;
            if ((plinkdevicetypename == null) || (plinkdevicetypename.Length < 0) || (plinkdevicetypename.Length > 256))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Passes 0 to 5000, so 5001 fails.
        /// </summary>
        protected /* m [0.1] */ bool IsValidVirtualConnectorIndex(ushort virtualconnectorindex)
        {
            bool result = true;
            if (virtualconnectorindex < 0 || virtualconnectorindex > 5000)
            {
                result = false;
            }
            else if ((virtualconnectorindex % 1 != 0) && (virtualconnectorindex != 5000))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Delegates to the stored location's Equals; a null _LocationID throws.
        /// </summary>
        public /* M [0.0] */ 
        bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Delegates to the stored serial port's Equals.
        /// </summary>
        public /* M [0.0] */ 
        bool SerialPortEquals(CSerialPort other)
        {
            return _SerialPort.Equals(other);
        }
        /// <summary>
        /// Returns false at once when the lengths differ, so an array of any length other than 8 is
        /// unequal. Otherwise it compares slot by slot and stops at the first mismatch. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public /* M [1.0] */ 
        bool UsbReceiveExpEquals(CUsbReceiveExp[] other)
        {
            bool result = true;
            if (_UsbReceiveExp.Length != other.Length)
            {
                return false;
            }
            for (int index = 0; index < other.Length; index++)
            {
                result = _UsbReceiveExp[index].Equals(other[index]);
                if (!result)
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Same length check and slot-by-slot comparison as UsbReceiveExpEquals.
        /// </summary>
        public /* M [1.0] */ 
        bool UsbTransmitExpEquals(CUsbTransmitExp[] other)
        {
            bool result = true;
            if (_UsbTransmitExp.Length != other.Length)
            {
                return false;
            }
            for (int index = 0; index < other.Length; index++)
            {
                result = _UsbTransmitExp[index].Equals(other[index]);
                if (!result)
                {
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Asks the serial port, then receive slots 0 to 7, then transmit slots 0 to 7, and returns
        /// the first non-null answer. Each child applies its own path check, so a path belonging to
        /// none of them gives null.
        /// </summary>
        protected /* m [0.2] */ 
        virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object result = null;
            if (result == null)
            {
                result = _SerialPort.GetLocalObject(locationid);
            }
            if (result == null)
            {
                for (int i = 0; i < _UsbReceiveExp.Length; i++)
                {
                    result = _UsbReceiveExp[i].GetLocalObject(locationid);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            if (result == null)
            {
                for (int i = 0; i < _UsbTransmitExp.Length; i++)
                {
                    result = _UsbTransmitExp[i].GetLocalObject(locationid);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Searches in the same order as GetLocalObjectFromChild and stops at the first child that
        /// reports true.
        /// </summary>
        protected /* m [0.6] */ 
        virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool result = false;
            if (!result)
            {
                result = _SerialPort.SetLocalObject(locationid, obj);
            }
            if (!result)
            {
                for (int i = 0; i < _UsbReceiveExp.Length; i++)
                {
                    result = _UsbReceiveExp[i].SetLocalObject(locationid, obj);
                    if (result)
                    {
                        break;
                    }
                }
            }
            if (!result)
            {
                for (int i = 0; i < _UsbTransmitExp.Length; i++)
                {
                    result = _UsbTransmitExp[i].SetLocalObject(locationid, obj);
                    if (result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

//## { Non-Generated code
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and the flag is set. The setters test
        /// the flag too, so clearing it silences both paths.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Copies the template, then overrides ModelID, Name, VirtualConnectorIndex, PLinkOrder and
        /// SerialNumber, and sets ID from the connector index. For virtualConnectorIndex 7, ID and
        /// VirtualConnectorIndex both become 7. For 6000, ID becomes 6000 while
        /// VirtualConnectorIndex is clamped to 5000. serialNumber defaults to empty, so the
        /// template's serial number is replaced unless one is given.
        /// </summary>
        public CUSBExpanderDeviceProps(CUSBExpanderDeviceProps CP2USBExpanderDevProps, uint modelID, string pLinkDeviceName, ushort virtualConnectorIndex, byte pLinkOrder, string serialNumber = "")
            : this()
        {

            SetValues(CP2USBExpanderDevProps);
            this.ModelID = modelID;
            this.ID = virtualConnectorIndex;
            this.Name = pLinkDeviceName;
            this.VirtualConnectorIndex = virtualConnectorIndex;
            this.PLinkOrder = pLinkOrder;
            this.SerialNumber = serialNumber;
            ExtInitializer();
        }

        /// <summary>
        /// Each call adds another subscription of the same handler, so two calls make it run twice
        /// per event. Dispose removes one subscription.
        /// </summary>
        public void ExtInitializer()
        {
            this.PropertyChanged += new PropertyChangedEventHandler(CCP2USBExpanderDeviceProps_PropertyChanged);
        }

        void CCP2USBExpanderDeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.AllowSendingCommands == true)
            {
                if (this.EditMode == EEditMode.MacroRecord || this.EditMode == EEditMode.Runtime)
                {
                    if (this.CommandConsumer != null)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// These start at their type defaults, so AllowSendingCommands is false and CommandConsumer
        /// is null until a caller sets them.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }
        /// <summary>
        /// The getter serializes afresh on every read and drops GetPayloadData's bool, so a failure
        /// shows only in the returned contents. The setter decodes with isCopy false and
        /// notifications on, and it ignores a payload of another type.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload tempPayload;
                GetPayloadData(out tempPayload);
                return tempPayload;
            }
            set
            {
                SetPayloadData(value, false, true);
            }
        }
        /// <summary>
        /// Fixed by product, independent of the PLinkDeviceTypeName value held in the struct.
        /// </summary>
        public string DeviceTypeName
        {
            get
            {
                return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander);
            }
        }
        public PlinkDeviceInfo.PlinkProductID PLinkProductID
        {
            get
            {
                return PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander;
            }
        }
        /// <summary>
        /// Writes 1 or 0 into SerialPort.Enable. The getter is true only for exactly 1, so a loaded
        /// value of 2 reads as false.
        /// </summary>
        public bool EnableSerialPort
        {
            set
            {
                SerialPort.Enable = value == true ? (byte)1 : (byte)0;
            }
            get
            {
                return SerialPort.Enable == 1;
            }
        }
        /// <summary>
        /// Reads the first node of the location path: the outermost parent given to
        /// SetLocationNodes, not this object's own node. With the path [A, B, self] it returns A's
        /// Type. An empty path throws IndexOutOfRangeException.
        /// </summary>
        public uint CP2DeviceType
        {
            get
            {
                return this.LocationID.IDNode[0].Type;
            }
        }
        /// <summary>
        /// Same first-node rule as CP2DeviceType, returning that node's ObjectID.
        /// </summary>
        public uint CP2DeviceID
        {
            get
            {
                return this.LocationID.IDNode[0].ObjectID;
            }
        }

        /// <summary>
        /// The int is narrowed to byte before the setter clamps, unless the project enables
        /// overflow checking. 300 becomes 44, which clamps to 32, and -1 becomes 255, which is also
        /// stored as 32.
        /// </summary>
        int IPlinkDeviceProps.FWPLinkOrder
        {
            get
            {
                return this.FWPLinkOrder;
            }
            set
            {
                this.FWPLinkOrder = (byte)value;
            }
        }
        /// <summary>
        /// Delegate removal matches by target and method, so the new delegate built here removes
        /// one subscription added by ExtInitializer. Calling Dispose more times than ExtInitializer
        /// has no further effect.
        /// </summary>
        public void Dispose()
        {
            this.PropertyChanged -= new PropertyChangedEventHandler(CCP2USBExpanderDeviceProps_PropertyChanged);
        }
//## }}
    }
}
