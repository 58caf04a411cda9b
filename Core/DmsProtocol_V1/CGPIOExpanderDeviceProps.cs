/*
 * Holds the configuration of one GPIO expander device as a single mutable object: nine scalar
 * settings in a private struct, a location address, 24 pin objects and one serial port object.
 * Scalar setters clamp and validate a value before storing it and raise PropertyChanged. Bulk
 * loads can turn those events off and raise one combined event instead. The same state moves in
 * three forms: binary payloads, XML elements, and deep copies via SetValues. GetPayloadData writes
 * fields in a fixed order that SetPayloadData reads back, and XML loading keeps unrecognized
 * attributes and elements so a save can write them back. SetLocationNodes must build the address
 * path before GetLocalObject, GetValue and SetValue can match a query's node path against it as a
 * prefix and descend into pins and then the serial port.
 */
using PelreTix;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.Runtime.CompilerServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// This class holds the information for all device's general properties.
    /// </summary>
    public class CGPIOExpanderDeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps
    {
        #region Private Variables
        // The private struct instance to hold the raw properties
        private SCP2GPIOExpanderDeviceProps _CP2GPIOExpanderDeviceProps;
        /// <summary>
        /// Address of this object in the device tree. SetLocationNodes fills its IDNode path,
        /// GetLocalObject matches queries against it, and CP2DeviceType and CP2DeviceID read its
        /// first node.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Fixed at 24 slots. The constructor, SetDefaultValues, SetValues, Equals, the payload and
        /// XML code, and ClearExtraNodes address indices 0 to 23 directly, so the length cannot
        /// change without editing all of them. Those methods call members on each pin without a
        /// null check, so every slot is expected to hold a pin.
        /// </summary>
        private CGPIOPin[] _GPIOPin = new CGPIOPin[24];
        /// <summary>
        /// Single serial port child. It is searched after the pins in child lookups and is
        /// serialized last in both the payload and the XML.
        /// </summary>
        private CSerialPort _SerialPort = new CSerialPort();
        /// <summary>
        /// XML child elements that FromXml did not recognize. ToXml appends them after the known
        /// children, so a load followed by a save keeps them. FromXml clears this list first, so
        /// only the latest load's extras survive.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml did not recognize. ToXml writes them back after the known
        /// attributes. The list is cleared on each FromXml call and by ClearExtraNodes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Bool variable to determine if to send property changed 
        // notification to listeners.
        protected bool _SendNotification = true;
        #endregion

        #region Structures
        /// <summary>
        /// Structure to hold the property values
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCP2GPIOExpanderDeviceProps
        {
            /// <summary>
            /// The field order here matches the wire order used by GetPayloadData and
            /// SetPayloadData. The struct is held as a field, not a property, so the setters'
            /// assignments to its members change the stored value in place rather than a copy.
            /// </summary>
            public string Name;                                                   // Name is the user defined name that will be given to an object.
            public string SerialNumber;                                           // SerialNumber returns the serial number of the object.
            public uint ID;                                                       // ID is a value that will uniquely identify an object.
            public uint ModelID;                                                  // ID of the parent object (logical component for example)
            public byte PLinkOrder;                                               // Physical index of the plink device (connection index)
            public uint LocateTimeout;                                        // Property for the Locate command time out
            public byte FWPLinkOrder;                                             // PLink device index as connected to the host device
            public string PLinkDeviceTypeName;                                  // Name of the device type
            public ushort VirtualConnectorIndex;                                  // Virtual Connector Index for this device
        }
        #endregion

        #region Constructors and Finalizer
        /// <summary>
        /// Initialization Constructor
        /// </summary>
        public CGPIOExpanderDeviceProps()
        {
            // The struct's string members start as null. Setting them to empty first means the
            // getters never hand out null, even before SetDefaultValues runs.
            _CP2GPIOExpanderDeviceProps.Name = String.Empty;
            _CP2GPIOExpanderDeviceProps.SerialNumber = String.Empty;
            _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName = String.Empty;
            // Pins are created before SetDefaultValues so that its per-pin calls find an object in
            // every slot.
            _GPIOPin[0] = new CGPIOPin();
            _GPIOPin[1] = new CGPIOPin();
            _GPIOPin[2] = new CGPIOPin();
            _GPIOPin[3] = new CGPIOPin();
            _GPIOPin[4] = new CGPIOPin();
            _GPIOPin[5] = new CGPIOPin();
            _GPIOPin[6] = new CGPIOPin();
            _GPIOPin[7] = new CGPIOPin();
            _GPIOPin[8] = new CGPIOPin();
            _GPIOPin[9] = new CGPIOPin();
            _GPIOPin[10] = new CGPIOPin();
            _GPIOPin[11] = new CGPIOPin();
            _GPIOPin[12] = new CGPIOPin();
            _GPIOPin[13] = new CGPIOPin();
            _GPIOPin[14] = new CGPIOPin();
            _GPIOPin[15] = new CGPIOPin();
            _GPIOPin[16] = new CGPIOPin();
            _GPIOPin[17] = new CGPIOPin();
            _GPIOPin[18] = new CGPIOPin();
            _GPIOPin[19] = new CGPIOPin();
            _GPIOPin[20] = new CGPIOPin();
            _GPIOPin[21] = new CGPIOPin();
            _GPIOPin[22] = new CGPIOPin();
            _GPIOPin[23] = new CGPIOPin();
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's constructor body. No PropertyChanged handler can be attached yet, so
            // the notifications its setters raise reach no listener.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        public CGPIOExpanderDeviceProps(CGPIOExpanderDeviceProps cp2gpioexpanderdeviceprops)
            : this()
        {
            // Initialize the arrays and structures
            SetValues(cp2gpioexpanderdeviceprops);
            // The change handler is attached only after the copy, so the notifications raised by
            // SetValues are not delivered to it. The parameterless constructor never calls
            // ExtInitializer, so objects made with it have no such handler.
            ExtInitializer();
        }

        /// <summary>
        /// Payload Constructor
        /// </summary>
        public CGPIOExpanderDeviceProps(C1Packet.SPayload payload)
            : this()
        {
            // Initialize the arrays and structures
            SetPayloadData(payload);
            // SetPayloadData's result is ignored. A payload of another type leaves the object at
            // its defaults, and one that fails partway leaves it partly loaded, yet the
            // constructor still completes.
            ExtInitializer();
        }

        /// <summary>
        /// Byte array constructor
        /// </summary>
        public CGPIOExpanderDeviceProps(byte[] data)
            : this()
        {
            // Get start of packet
            UInt32 tmpOffset = 0;
            // The outer payload is read from the start of data. tmpOffset is passed by ref but not
            // used afterwards, so nothing after that first payload is read here.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref tmpOffset);

            // Initialize the arrays and structures
            SetPayloadData(payload);
            // Attaches the change handler after loading, as the other non-default constructors do.
            ExtInitializer();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CGPIOExpanderDeviceProps()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Property for Name.  Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.Name;
            }

            set
            {
                // Only a changed value that passes IsValidName is stored. A rejected value (null,
                // or longer than Name_Max = 256 characters) leaves the old name in place without
                // error. The PropertyChanged call below runs whether or not anything was stored,
                // so listeners also hear about unchanged or rejected assignments.
                if (value != _CP2GPIOExpanderDeviceProps.Name)
                {
                    string tmp = value;

                    // Check if it's a valid value
                    if (IsValidName(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.Name = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Property for SerialNumber.  SerialNumber returns the serial number of the object.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.SerialNumber;
            }

            set
            {
                // Same pattern as Name: a null or over-20-character serial number is silently
                // dropped. For example, a 21-character string keeps the previous value, but a
                // notification is still raised when notifications are on.
                if (value != _CP2GPIOExpanderDeviceProps.SerialNumber)
                {
                    string tmp = value;

                    // Check if it's a valid value
                    if (IsValidSerialNumber(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.SerialNumber = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("SerialNumber");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Property for ID.  ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.ID;
            }

            set
            {
                // Equal values skip validation and storage. Any other uint passes IsValidID, since
                // its range is the whole uint range and its step is 1, so every new ID is stored.
                if (value != _CP2GPIOExpanderDeviceProps.ID)
                {
                    UInt32 tmp = value;

                    // Check if it's a valid value
                    if (tmp > UInt32.MaxValue)
                        tmp = UInt32.MaxValue;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidID(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.ID = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Property for ModelID.  ID of the parent object (logical component for example)
        /// </summary>
        public UInt32 ModelID
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.ModelID;
            }

            set
            {
                // Values above 4000000000 are clamped to that maximum before validation. Assigning
                // 4100000000 therefore stores 4000000000 rather than being rejected.
                if (value != _CP2GPIOExpanderDeviceProps.ModelID)
                {
                    UInt32 tmp = value;

                    // Check if it's a valid value
                    if (tmp > 4000000000)
                        tmp = 4000000000;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidModelID(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.ModelID = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("ModelID");
            }
        }

        /// <summary>
        /// Property for PLinkOrder.  Physical index of the plink device (connection index)
        /// </summary>
        public byte PLinkOrder
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.PLinkOrder;
            }

            set
            {
                // Clamped to at most 32 before validation, so assigning 200 stores 32. Every byte
                // from 0 to 32 then passes IsValidPLinkOrder.
                if (value != _CP2GPIOExpanderDeviceProps.PLinkOrder)
                {
                    byte tmp = value;

                    // Check if it's a valid value
                    if (tmp > 32)
                        tmp = 32;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidPLinkOrder(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.PLinkOrder = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("PLinkOrder");
            }
        }

        /// <summary>
        /// Property for LocateTimeout.  Property for the Locate command time out
        /// </summary>
        public UInt32 LocateTimeout
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.LocateTimeout;
            }

            set
            {
                // Clamped into 1..60 before validation: assigning 0 stores 1 and assigning 90
                // stores 60. This setter therefore never rejects a value that differs from the
                // current one.
                if (value != _CP2GPIOExpanderDeviceProps.LocateTimeout)
                {
                    UInt32 tmp = value;

                    // Check if it's a valid value
                    if (tmp > 60)
                        tmp = 60;
                    if (tmp < 1)
                        tmp = 1;

                    if (IsValidLocateTimeout(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.LocateTimeout = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("LocateTimeout");
            }
        }

        /// <summary>
        ///  Property for FWPLinkOrder.  PLink device index as connected to the host device
        /// </summary>
        public byte FWPLinkOrder
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.FWPLinkOrder;
            }

            set
            {
                // Same clamping as PLinkOrder: bytes above 32 become 32. Through the
                // IPlinkDeviceProps int view, the value is cast to byte before it reaches this
                // setter.
                if (value != _CP2GPIOExpanderDeviceProps.FWPLinkOrder)
                {
                    byte tmp = value;

                    // Check if it's a valid value
                    if (tmp > 32)
                        tmp = 32;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidFWPLinkOrder(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.FWPLinkOrder = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("FWPLinkOrder");
            }
        }

        /// <summary>
        /// Property for PLinkDeviceTypeName.  Name of the device type
        /// </summary>
        public string PLinkDeviceTypeName
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName;
            }

            set
            {
                // Accepts non-null strings of up to PLinkDeviceTypeName_Max = 256 characters.
                // Longer or null values are silently kept out, but the notification still fires.
                if (value != _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName)
                {
                    string tmp = value;

                    // Check if it's a valid value
                    if (IsValidPLinkDeviceTypeName(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("PLinkDeviceTypeName");
            }
        }

        /// <summary>
        /// Property for VirtualConnectorIndex.  Virtual Connector Index for this device
        /// </summary>
        public UInt16 VirtualConnectorIndex
        {
            get
            {
                return _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex;
            }

            set
            {
                // Clamped to at most 5000, so assigning 6000 stores 5000. The extended constructor
                // writes the same number into ID, so the two fields start equal only when the
                // index is 5000 or less. With 6000, ID holds 6000 while this field holds 5000.
                if (value != _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex)
                {
                    UInt16 tmp = value;

                    // Check if it's a valid value
                    if (tmp > 5000)
                        tmp = 5000;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidVirtualConnectorIndex(tmp))
                    {
                        _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex = tmp;
                    }
                }

                // Send Notifications
                if (this._SendNotification)
                    this.OnPropertyChanged("VirtualConnectorIndex");
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Property for LocationID.  
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }

            set
            {
                // Stores the reference as given, so the caller's CLocationID is shared rather than
                // copied, and no notification is raised. SetValues passes a fresh copy instead.
                _LocationID = value;
            }
        }

        /// <summary>
        /// Property to get and set all GPIOPin.  
        /// </summary>
        public CGPIOPin[] GPIOPin
        {
            get
            {
                // Returns the live internal array. Writing an element, as SetValues does through
                // GPIOPin[i] = ..., replaces a pin in this object directly, with no notification.
                return _GPIOPin;
            }

            set
            {
                // Allocates a new 24-slot array and copies the references from value, so the pin
                // objects themselves are shared with the caller. A value longer than 24 makes
                // CopyTo throw, and a shorter one leaves the trailing slots null.
                _GPIOPin = new CGPIOPin[_GPIOPin.Length];
                value.CopyTo(_GPIOPin, 0);
            }
        }

        /// <summary>
        /// Property to get indexed value of GPIOPin
        /// </summary>
        /// <param name="index">Indexed value.</param>
        public  CGPIOPin GetGPIOPin(UInt32 index)
        {
            // Returns null for any index of 24 or more instead of throwing. Index 5 returns the
            // sixth pin.
            CGPIOPin retVal = null;

            if (index >= 0 && index < 24)
            {
                retVal = _GPIOPin[index];
            }

            return retVal;
        }

        /// <summary>
        /// Property to set indexed value of GPIOPin.
        /// </summary>
        /// <param name="index">Indexed value.</param>
        /// <param name="gpiopin">The value to assign.</param>
        public bool SetGPIOPin(UInt32 index, CGPIOPin gpiopin)
        {
            // Replaces the slot without copying or notifying, and returns false for indices of 24
            // or more. A null pin is accepted and stored.
            bool retVal = false;

            if (index >= 0 && index < 24)
            {
                _GPIOPin[index] = gpiopin;
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Property for SerialPort.  
        /// </summary>
        public CSerialPort SerialPort
        {
            get
            {
                return _SerialPort;
            }

            set
            {
                // Reference assignment with no copy and no notification, like LocationID.
                _SerialPort = value;
            }
        }
        #endregion

        #region Public Static Methods - Property Accessors
        /// <summary>
        /// Max Accessor Method for the Name property
        /// </summary>
        public static UInt32 Name_Max
        {
            get
            {
                // Inclusive upper length bound used by IsValidName: 256 characters pass, 257 are
                // rejected.
                return 256;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the Name property
        /// </summary>
        public static UInt32 Name_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the Name property
        /// </summary>
        public static string Name_Default
        {
            get
            {
                // This class's own code does not read this value; SetDefaultValues assigns an
                // empty name instead.
                return "1";
            }
        }

        /// <summary>
        /// Increment Accessor Method for the Name property
        /// </summary>
        public static UInt32 Name_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the Name property
        /// </summary>
        public static byte Name_Precision
        {
            get
            {
                // The Precision and ArrayCount accessors are not read anywhere in this class.
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the Name property
        /// </summary>
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the Name property
        /// </summary>
        public static UInt32 Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the Name property
        /// </summary>
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the Name property
        /// </summary>
        public static UInt32 Name_PropertyID
        {
            get
            {
                // Property IDs are the case labels of the switch statements in GetValue and
                // SetValue. Those methods repeat the numbers as literals, so changing a value here
                // also requires changing both switches.
                return 0;
            }
        }

        /// <summary>
        /// Max Accessor Method for the SerialNumber property
        /// </summary>
        public static UInt32 SerialNumber_Max
        {
            get
            {
                // Bound checked by IsValidSerialNumber: a 20-character serial number is accepted,
                // while 21 characters is dropped by the setter.
                return 20;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the SerialNumber property
        /// </summary>
        public static UInt32 SerialNumber_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the SerialNumber property
        /// </summary>
        public static string SerialNumber_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment Accessor Method for the SerialNumber property
        /// </summary>
        public static UInt32 SerialNumber_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the SerialNumber property
        /// </summary>
        public static byte SerialNumber_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the SerialNumber property
        /// </summary>
        public static bool SerialNumber_ReadOnly
        {
            get
            {
                // No code in this class consults this flag. The SerialNumber setter,
                // SetPayloadData and FromXml (even with isCopy) still write the serial number.
                return true;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the SerialNumber property
        /// </summary>
        public static UInt32 SerialNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the SerialNumber property
        /// </summary>
        public static string SerialNumber_Description
        {
            get
            {
                return "SerialNumber returns the serial number of the object.";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the SerialNumber property
        /// </summary>
        public static UInt32 SerialNumber_PropertyID
        {
            get
            {
                return 108;
            }
        }

        /// <summary>
        /// Max Accessor Method for the ID property
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                // Because the maximum is the full uint range, IsValidID's range test passes for
                // every uint.
                return UInt32.MaxValue;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the ID property
        /// </summary>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the ID property
        /// </summary>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment Accessor Method for the ID property
        /// </summary>
        public static UInt32 ID_Increment
        {
            get
            {
                // Used as a divisor in IsValidID, so it must stay nonzero. At 1, every value
                // passes the step test.
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the ID property
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the ID property
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the ID property
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the ID property
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the ID property
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// Max Accessor Method for the ModelID property
        /// </summary>
        public static UInt32 ModelID_Max
        {
            get
            {
                // The ModelID setter repeats 4000000000 as a literal clamp target, so change both
                // together.
                return 4000000000;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the ModelID property
        /// </summary>
        public static UInt32 ModelID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the ModelID property
        /// </summary>
        public static UInt32 ModelID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment Accessor Method for the ModelID property
        /// </summary>
        public static UInt32 ModelID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the ModelID property
        /// </summary>
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the ModelID property
        /// </summary>
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the ModelID property
        /// </summary>
        public static UInt32 ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the ModelID property
        /// </summary>
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the ModelID property
        /// </summary>
        public static UInt32 ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }

        /// <summary>
        /// Max Accessor Method for the PLinkOrder property
        /// </summary>
        public static byte PLinkOrder_Max
        {
            get
            {
                // The PLinkOrder setter clamps with its own literal 32, so raising this maximum
                // alone would not let larger values through.
                return 32;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the PLinkOrder property
        /// </summary>
        public static byte PLinkOrder_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the PLinkOrder property
        /// </summary>
        public static byte PLinkOrder_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment Accessor Method for the PLinkOrder property
        /// </summary>
        public static byte PLinkOrder_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the PLinkOrder property
        /// </summary>
        public static byte PLinkOrder_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the PLinkOrder property
        /// </summary>
        public static bool PLinkOrder_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the PLinkOrder property
        /// </summary>
        public static UInt32 PLinkOrder_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the PLinkOrder property
        /// </summary>
        public static string PLinkOrder_Description
        {
            get
            {
                return "Physical index of the plink device (connection index)";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the PLinkOrder property
        /// </summary>
        public static UInt32 PLinkOrder_PropertyID
        {
            get
            {
                return 238;
            }
        }

        /// <summary>
        /// Max Accessor Method for the LocateTimeout property
        /// </summary>
        public static UInt32 LocateTimeout_Max
        {
            get
            {
                // The LocateTimeout setter clamps with the literals 60 and 1 rather than reading
                // these accessors, so keep them in step.
                return 60;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the LocateTimeout property
        /// </summary>
        public static UInt32 LocateTimeout_Min
        {
            get
            {
                // IsValidLocateTimeout counts its step test from this minimum, computing (value -
                // 1) % 1.
                return 1;
            }
        }

        /// <summary>
        /// Default Accessor Method for the LocateTimeout property
        /// </summary>
        public static UInt32 LocateTimeout_Default
        {
            get
            {
                // SetDefaultValues writes the literal 30 rather than reading this accessor.
                return 30;
            }
        }

        /// <summary>
        /// Increment Accessor Method for the LocateTimeout property
        /// </summary>
        public static UInt32 LocateTimeout_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the LocateTimeout property
        /// </summary>
        public static byte LocateTimeout_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the LocateTimeout property
        /// </summary>
        public static bool LocateTimeout_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the LocateTimeout property
        /// </summary>
        public static UInt32 LocateTimeout_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the LocateTimeout property
        /// </summary>
        public static string LocateTimeout_Description
        {
            get
            {
                return "Property for the Locate command time out";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the LocateTimeout property
        /// </summary>
        public static UInt32 LocateTimeout_PropertyID
        {
            get
            {
                return 258;
            }
        }

        /// <summary>
        /// Max Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static byte FWPLinkOrder_Max
        {
            get
            {
                // Same pairing as PLinkOrder: the FWPLinkOrder setter clamps with its own literal
                // 32.
                return 32;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static byte FWPLinkOrder_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static byte FWPLinkOrder_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static byte FWPLinkOrder_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static byte FWPLinkOrder_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static bool FWPLinkOrder_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static UInt32 FWPLinkOrder_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static string FWPLinkOrder_Description
        {
            get
            {
                return "PLink device index as connected to the host device";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the FWPLinkOrder property
        /// </summary>
        public static UInt32 FWPLinkOrder_PropertyID
        {
            get
            {
                return 66148;
            }
        }

        /// <summary>
        /// Max Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static UInt32 PLinkDeviceTypeName_Max
        {
            get
            {
                return 256;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static UInt32 PLinkDeviceTypeName_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static string PLinkDeviceTypeName_Default
        {
            get
            {
                // SetDefaultValues assigns an empty type name, not this value.
                return "0";
            }
        }

        /// <summary>
        /// Increment Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static UInt32 PLinkDeviceTypeName_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static byte PLinkDeviceTypeName_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static bool PLinkDeviceTypeName_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static UInt32 PLinkDeviceTypeName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static string PLinkDeviceTypeName_Description
        {
            get
            {
                return "Name of the device type";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the PLinkDeviceTypeName property
        /// </summary>
        public static UInt32 PLinkDeviceTypeName_PropertyID
        {
            get
            {
                return 66149;
            }
        }

        /// <summary>
        /// Max Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static UInt16 VirtualConnectorIndex_Max
        {
            get
            {
                // The VirtualConnectorIndex setter clamps with its own literal 5000, so a value
                // above this maximum never reaches IsValidVirtualConnectorIndex.
                return 5000;
            }
        }

        /// <summary>
        /// Mix Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static UInt16 VirtualConnectorIndex_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static UInt16 VirtualConnectorIndex_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static UInt16 VirtualConnectorIndex_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static byte VirtualConnectorIndex_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ReadOnly Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static bool VirtualConnectorIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ArrayCount Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static UInt32 VirtualConnectorIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Description Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static string VirtualConnectorIndex_Description
        {
            get
            {
                return "Virtual Connector Index for this device";
            }
        }

        /// <summary>
        /// PropertyID Accessor Method for the VirtualConnectorIndex property
        /// </summary>
        public static UInt32 VirtualConnectorIndex_PropertyID
        {
            get
            {
                return 66150;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Method to set all the class values to default
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assignments go through the property setters, so each one is clamped and validated
            // and raises a notification when notifications are on and a handler is attached.
            Name = "";
            SerialNumber = "";
            // ID and ModelID start at 0. The pins and the serial port get fixed IDs below,
            // independent of this object's ID.
            ID = 0;
            ModelID = 0;
            PLinkOrder = 0;
            // 30 lies inside the 1..60 clamp, so it is stored unchanged.
            LocateTimeout = 30;
            FWPLinkOrder = 0;
            PLinkDeviceTypeName = "";
            VirtualConnectorIndex = 0;
            // Resets the existing LocationID object in place rather than replacing it, so
            // references already handed out through LocationID stay attached.
            LocationID.SetDefaultValues();
            // Each pin slot is recreated if a caller emptied it, for example through SetGPIOPin
            // with null or a short GPIOPin array. The pin is then reset and given its slot index
            // as ID, so pin 0 has ID 0 and pin 23 has ID 23.
            if (_GPIOPin[0] == null)
                _GPIOPin[0] = new CGPIOPin();
            _GPIOPin[0].SetDefaultValues();
            // Written through the GPIOPin getter, which returns the same array as _GPIOPin, so
            // this is the pin just reset.
            GPIOPin[0].ID = 0;
            if (_GPIOPin[1] == null)
                _GPIOPin[1] = new CGPIOPin();
            _GPIOPin[1].SetDefaultValues();
            GPIOPin[1].ID = 1;
            if (_GPIOPin[2] == null)
                _GPIOPin[2] = new CGPIOPin();
            _GPIOPin[2].SetDefaultValues();
            GPIOPin[2].ID = 2;
            if (_GPIOPin[3] == null)
                _GPIOPin[3] = new CGPIOPin();
            _GPIOPin[3].SetDefaultValues();
            GPIOPin[3].ID = 3;
            if (_GPIOPin[4] == null)
                _GPIOPin[4] = new CGPIOPin();
            _GPIOPin[4].SetDefaultValues();
            GPIOPin[4].ID = 4;
            if (_GPIOPin[5] == null)
                _GPIOPin[5] = new CGPIOPin();
            _GPIOPin[5].SetDefaultValues();
            GPIOPin[5].ID = 5;
            if (_GPIOPin[6] == null)
                _GPIOPin[6] = new CGPIOPin();
            _GPIOPin[6].SetDefaultValues();
            GPIOPin[6].ID = 6;
            if (_GPIOPin[7] == null)
                _GPIOPin[7] = new CGPIOPin();
            _GPIOPin[7].SetDefaultValues();
            GPIOPin[7].ID = 7;
            if (_GPIOPin[8] == null)
                _GPIOPin[8] = new CGPIOPin();
            _GPIOPin[8].SetDefaultValues();
            GPIOPin[8].ID = 8;
            if (_GPIOPin[9] == null)
                _GPIOPin[9] = new CGPIOPin();
            _GPIOPin[9].SetDefaultValues();
            GPIOPin[9].ID = 9;
            if (_GPIOPin[10] == null)
                _GPIOPin[10] = new CGPIOPin();
            _GPIOPin[10].SetDefaultValues();
            GPIOPin[10].ID = 10;
            if (_GPIOPin[11] == null)
                _GPIOPin[11] = new CGPIOPin();
            _GPIOPin[11].SetDefaultValues();
            GPIOPin[11].ID = 11;
            if (_GPIOPin[12] == null)
                _GPIOPin[12] = new CGPIOPin();
            _GPIOPin[12].SetDefaultValues();
            GPIOPin[12].ID = 12;
            if (_GPIOPin[13] == null)
                _GPIOPin[13] = new CGPIOPin();
            _GPIOPin[13].SetDefaultValues();
            GPIOPin[13].ID = 13;
            if (_GPIOPin[14] == null)
                _GPIOPin[14] = new CGPIOPin();
            _GPIOPin[14].SetDefaultValues();
            GPIOPin[14].ID = 14;
            if (_GPIOPin[15] == null)
                _GPIOPin[15] = new CGPIOPin();
            _GPIOPin[15].SetDefaultValues();
            GPIOPin[15].ID = 15;
            if (_GPIOPin[16] == null)
                _GPIOPin[16] = new CGPIOPin();
            _GPIOPin[16].SetDefaultValues();
            GPIOPin[16].ID = 16;
            if (_GPIOPin[17] == null)
                _GPIOPin[17] = new CGPIOPin();
            _GPIOPin[17].SetDefaultValues();
            GPIOPin[17].ID = 17;
            if (_GPIOPin[18] == null)
                _GPIOPin[18] = new CGPIOPin();
            _GPIOPin[18].SetDefaultValues();
            GPIOPin[18].ID = 18;
            if (_GPIOPin[19] == null)
                _GPIOPin[19] = new CGPIOPin();
            _GPIOPin[19].SetDefaultValues();
            GPIOPin[19].ID = 19;
            if (_GPIOPin[20] == null)
                _GPIOPin[20] = new CGPIOPin();
            _GPIOPin[20].SetDefaultValues();
            GPIOPin[20].ID = 20;
            if (_GPIOPin[21] == null)
                _GPIOPin[21] = new CGPIOPin();
            _GPIOPin[21].SetDefaultValues();
            GPIOPin[21].ID = 21;
            if (_GPIOPin[22] == null)
                _GPIOPin[22] = new CGPIOPin();
            _GPIOPin[22].SetDefaultValues();
            GPIOPin[22].ID = 22;
            if (_GPIOPin[23] == null)
                _GPIOPin[23] = new CGPIOPin();
            _GPIOPin[23].SetDefaultValues();
            GPIOPin[23].ID = 23;
            // The first 12 pins are the expander's logic inputs (type 2), the next 12 its open-collector outputs.
            for (int i = 0; i < PlinkDeviceInfo.GPIO_LOGIC_INPUTS_CP2_GPIO_EXPANDER; i++)
                GPIOPin[i].GPIOPinType = 2;
            // The loop above marks the input pins and the rest keep the type their own reset gave
            // them. Its bound, GPIO_LOGIC_INPUTS_CP2_GPIO_EXPANDER, must not exceed 24, or
            // GPIOPin[i] indexes past the array. The serial port is then reset and given ID 1.
            SerialPort.SetDefaultValues();
            SerialPort.ID = 1;
        }

        /// <summary>
        /// Method to set all the class values to another class'.  This is a deep copy.
        /// </summary>
        public void SetValues(CGPIOExpanderDeviceProps cp2gpioexpanderdeviceprops)
        {
            // Scalars go through the setters, so a source value outside this class's ranges is
            // clamped or dropped rather than copied raw, and each assignment may notify. A null
            // argument throws NullReferenceException on this first read, before anything changes.
            Name = cp2gpioexpanderdeviceprops.Name;
            SerialNumber = cp2gpioexpanderdeviceprops.SerialNumber;
            ID = cp2gpioexpanderdeviceprops.ID;
            ModelID = cp2gpioexpanderdeviceprops.ModelID;
            PLinkOrder = cp2gpioexpanderdeviceprops.PLinkOrder;
            LocateTimeout = cp2gpioexpanderdeviceprops.LocateTimeout;
            FWPLinkOrder = cp2gpioexpanderdeviceprops.FWPLinkOrder;
            PLinkDeviceTypeName = cp2gpioexpanderdeviceprops.PLinkDeviceTypeName;
            VirtualConnectorIndex = cp2gpioexpanderdeviceprops.VirtualConnectorIndex;
            // Children are rebuilt with their copy constructors, so the two objects share no
            // LocationID, pin or serial port instance. The new LocationID replaces the old
            // reference, so anyone holding the previous LocationID object no longer sees this
            // object's address.
            LocationID = new CLocationID(cp2gpioexpanderdeviceprops.LocationID);
            // Writes through the getter into the existing _GPIOPin array, so the array stays the
            // same object while each slot gets a new pin. Pins and the serial port are replaced
            // without notifications.
            GPIOPin[0] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[0]);
            GPIOPin[1] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[1]);
            GPIOPin[2] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[2]);
            GPIOPin[3] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[3]);
            GPIOPin[4] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[4]);
            GPIOPin[5] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[5]);
            GPIOPin[6] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[6]);
            GPIOPin[7] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[7]);
            GPIOPin[8] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[8]);
            GPIOPin[9] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[9]);
            GPIOPin[10] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[10]);
            GPIOPin[11] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[11]);
            GPIOPin[12] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[12]);
            GPIOPin[13] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[13]);
            GPIOPin[14] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[14]);
            GPIOPin[15] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[15]);
            GPIOPin[16] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[16]);
            GPIOPin[17] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[17]);
            GPIOPin[18] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[18]);
            GPIOPin[19] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[19]);
            GPIOPin[20] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[20]);
            GPIOPin[21] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[21]);
            GPIOPin[22] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[22]);
            GPIOPin[23] = new CGPIOPin(cp2gpioexpanderdeviceprops.GPIOPin[23]);
            SerialPort = new CSerialPort(cp2gpioexpanderdeviceprops.SerialPort);
        }

        /// <summary>
        /// Equals operator
        /// </summary>
        public override bool Equals(object other)
        {
            // Also returns false for null, since the is test fails on null.
            if (!(other is CGPIOExpanderDeviceProps))
                return false;

            // Compares the raw struct fields directly, bypassing the getters, then LocationID, all
            // 24 pins in order and the serial port through their own Equals. The && chain stops at
            // the first difference. Unknown XML extras, edit mode, group settings and the command
            // consumer are not part of equality.
            return (// Compare structure elements
                    this._CP2GPIOExpanderDeviceProps.Name == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.Name &&
                    this._CP2GPIOExpanderDeviceProps.SerialNumber == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.SerialNumber &&
                    this._CP2GPIOExpanderDeviceProps.ID == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.ID &&
                    this._CP2GPIOExpanderDeviceProps.ModelID == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.ModelID &&
                    this._CP2GPIOExpanderDeviceProps.PLinkOrder == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.PLinkOrder &&
                    this._CP2GPIOExpanderDeviceProps.LocateTimeout == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.LocateTimeout &&
                    this._CP2GPIOExpanderDeviceProps.FWPLinkOrder == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.FWPLinkOrder &&
                    this._CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName &&
                    this._CP2GPIOExpanderDeviceProps.VirtualConnectorIndex == ((CGPIOExpanderDeviceProps)other)._CP2GPIOExpanderDeviceProps.VirtualConnectorIndex &&
                    this._LocationID.Equals(((CGPIOExpanderDeviceProps)other)._LocationID) &&
                    this._GPIOPin[0].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[0]) &&
                    this._GPIOPin[1].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[1]) &&
                    this._GPIOPin[2].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[2]) &&
                    this._GPIOPin[3].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[3]) &&
                    this._GPIOPin[4].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[4]) &&
                    this._GPIOPin[5].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[5]) &&
                    this._GPIOPin[6].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[6]) &&
                    this._GPIOPin[7].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[7]) &&
                    this._GPIOPin[8].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[8]) &&
                    this._GPIOPin[9].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[9]) &&
                    this._GPIOPin[10].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[10]) &&
                    this._GPIOPin[11].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[11]) &&
                    this._GPIOPin[12].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[12]) &&
                    this._GPIOPin[13].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[13]) &&
                    this._GPIOPin[14].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[14]) &&
                    this._GPIOPin[15].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[15]) &&
                    this._GPIOPin[16].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[16]) &&
                    this._GPIOPin[17].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[17]) &&
                    this._GPIOPin[18].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[18]) &&
                    this._GPIOPin[19].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[19]) &&
                    this._GPIOPin[20].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[20]) &&
                    this._GPIOPin[21].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[21]) &&
                    this._GPIOPin[22].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[22]) &&
                    this._GPIOPin[23].Equals(((CGPIOExpanderDeviceProps)other)._GPIOPin[23]) &&
                    this._SerialPort.Equals(((CGPIOExpanderDeviceProps)other)._SerialPort)
                    );
        }

        /// <summary>
        /// GetHashCode operator
        /// </summary>
        public override int GetHashCode()
        {
            // Uses object's reference-based hash rather than the fields compared in Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Method to check validity of all the properties
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidName(_CP2GPIOExpanderDeviceProps.Name) ||
                    IsValidSerialNumber(_CP2GPIOExpanderDeviceProps.SerialNumber) ||
                    IsValidID(_CP2GPIOExpanderDeviceProps.ID) ||
                    IsValidModelID(_CP2GPIOExpanderDeviceProps.ModelID) ||
                    IsValidPLinkOrder(_CP2GPIOExpanderDeviceProps.PLinkOrder) ||
                    IsValidLocateTimeout(_CP2GPIOExpanderDeviceProps.LocateTimeout) ||
                    IsValidFWPLinkOrder(_CP2GPIOExpanderDeviceProps.FWPLinkOrder) ||
                    IsValidPLinkDeviceTypeName(_CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName) ||
                    IsValidVirtualConnectorIndex(_CP2GPIOExpanderDeviceProps.VirtualConnectorIndex) );
        }

        /// <summary>
        /// Method to get the values as payload data
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Returns false if any step throws. InitPayload runs first, so the out payload is
            // assigned either way.
            bool retVal = true;
            // SetPayloadData checks this payload type before parsing, so the two methods must keep
            // the same type code.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CP2GPIOExpanderDeviceProps, 10);
            try
            {
                // Strings and child objects are first turned into their own nested payloads, so
                // their lengths are known before the buffer is sized.
                C1Packet.SPayload cp2gpioexpanderdevicepropsName = C1Packet.CreateStringPayload(_CP2GPIOExpanderDeviceProps.Name);
                C1Packet.SPayload cp2gpioexpanderdevicepropsSerialNumber = C1Packet.CreateStringPayload(_CP2GPIOExpanderDeviceProps.SerialNumber);
                C1Packet.SPayload cp2gpioexpanderdevicepropsPLinkDeviceTypeName = C1Packet.CreateStringPayload(_CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName);
                // The bool result of each child's GetPayloadData is ignored; whatever the child
                // put in its out payload is used as is.
                C1Packet.SPayload cp2gpioexpanderdevicepropsLocationID; _LocationID.GetPayloadData(out cp2gpioexpanderdevicepropsLocationID);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin0; _GPIOPin[0].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin0);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin1; _GPIOPin[1].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin1);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin2; _GPIOPin[2].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin2);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin3; _GPIOPin[3].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin3);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin4; _GPIOPin[4].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin4);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin5; _GPIOPin[5].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin5);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin6; _GPIOPin[6].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin6);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin7; _GPIOPin[7].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin7);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin8; _GPIOPin[8].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin8);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin9; _GPIOPin[9].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin9);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin10; _GPIOPin[10].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin10);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin11; _GPIOPin[11].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin11);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin12; _GPIOPin[12].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin12);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin13; _GPIOPin[13].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin13);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin14; _GPIOPin[14].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin14);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin15; _GPIOPin[15].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin15);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin16; _GPIOPin[16].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin16);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin17; _GPIOPin[17].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin17);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin18; _GPIOPin[18].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin18);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin19; _GPIOPin[19].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin19);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin20; _GPIOPin[20].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin20);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin21; _GPIOPin[21].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin21);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin22; _GPIOPin[22].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin22);
                C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin23; _GPIOPin[23].GetPayloadData(out cp2gpioexpanderdevicepropsGPIOPin23);
                C1Packet.SPayload cp2gpioexpanderdevicepropsSerialPort; _SerialPort.GetPayloadData(out cp2gpioexpanderdevicepropsSerialPort);
                UInt32 payloadOffset = 0;
                // The buffer size is the sum of the nested payloads' PayloadLength values plus 16
                // fixed bytes: ID (4), ModelID (4), PLinkOrder (1), LocateTimeout (4),
                // FWPLinkOrder (1) and VirtualConnectorIndex (2). For example, if the nested
                // lengths add up to 500, the buffer is 516 bytes.
                payload.Payload = new byte[cp2gpioexpanderdevicepropsName.Header.PayloadLength + cp2gpioexpanderdevicepropsSerialNumber.Header.PayloadLength + 4+ 4 + 1 + 4 + 1 + cp2gpioexpanderdevicepropsPLinkDeviceTypeName.Header.PayloadLength + 2 + cp2gpioexpanderdevicepropsLocationID.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin0.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin1.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin2.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin3.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin4.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin5.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin6.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin7.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin8.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin9.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin10.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin11.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin12.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin13.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin14.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin15.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin16.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin17.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin18.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin19.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin20.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin21.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin22.Header.PayloadLength + cp2gpioexpanderdevicepropsGPIOPin23.Header.PayloadLength + cp2gpioexpanderdevicepropsSerialPort.Header.PayloadLength];
                // Each item is copied at payloadOffset, which then moves on by that item's size.
                // The order of these copies defines the wire layout that SetPayloadData reads
                // back.
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsName).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsSerialNumber).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsSerialNumber.Header.PayloadLength;
                // BitConverter produces bytes in the machine's byte order, so the 4 bytes of ID
                // are in host order.
                System.BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.ID).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += 4;
                System.BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.ModelID).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += 4;
                // Byte fields are written directly and take one byte each.
                payload.Payload[payloadOffset] = _CP2GPIOExpanderDeviceProps.PLinkOrder;                 payloadOffset += 1;
                System.BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.LocateTimeout).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += 4;
                payload.Payload[payloadOffset] = _CP2GPIOExpanderDeviceProps.FWPLinkOrder;                 payloadOffset += 1;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsPLinkDeviceTypeName).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsPLinkDeviceTypeName.Header.PayloadLength;
                // VirtualConnectorIndex is a ushort, so only 2 bytes are written, matching the
                // ToUInt16 read in SetPayloadData.
                System.BitConverter.GetBytes(_CP2GPIOExpanderDeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += 2;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsLocationID).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsLocationID.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin0).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin1).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin2).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin3).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin4).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin5).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin6).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin7).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin7.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin8).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin8.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin9).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin9.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin10).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin10.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin11).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin11.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin12).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin12.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin13).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin13.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin14).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin14.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin15).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin15.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin16).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin16.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin17).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin17.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin18).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin18.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin19).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin19.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin20).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin20.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin21).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin21.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin22).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin22.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsGPIOPin23).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsGPIOPin23.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cp2gpioexpanderdevicepropsSerialPort).CopyTo(payload.Payload, payloadOffset);                 payloadOffset += cp2gpioexpanderdevicepropsSerialPort.Header.PayloadLength;
                // Called only after every field is copied, with payload passed by ref, so any
                // header change it makes is kept in the out value.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example from a null pin slot, turns into a false result, and
                // payload may then hold a partly filled buffer.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Method to set all the class values from a payload
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // isCopy keeps this object's Name, ID, ModelID and LocationID, loads the rest, and is
            // passed on to the pins and serial port. sendNotifications false suppresses per-field
            // events and raises one combined event at the end. When sendNotifications is true, the
            // flag is left as it was, so an earlier SetSendNotification(false) still holds.
            bool retVal = true;
            // A payload of any other type is refused with false, and nothing is changed.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CP2GPIOExpanderDeviceProps)
            {
                try
                {
                    // Temporarily disable notifications
                    if (!sendNotifications)
                        _SendNotification = false;
                    
                    // The offset walks the buffer in the order GetPayloadData wrote it.
                    // ByteArrayToPayload takes it by ref and nothing else advances it after nested
                    // items, so the code relies on that call moving it past each one.
                    UInt32 payloadOffset = 0;
                    C1Packet.SPayload cp2gpioexpanderdevicepropsName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // With isCopy, the nested Name item is still read so the offset moves past it;
                    // only the assignment is skipped.
                    if (!isCopy)
                        Name = System.Text.Encoding.UTF8.GetString(cp2gpioexpanderdevicepropsName.Payload);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsSerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // Strings are decoded as UTF-8 and pass through the setters, so a serial
                    // number longer than 20 characters on the wire is not stored.
                    SerialNumber = System.Text.Encoding.UTF8.GetString(cp2gpioexpanderdevicepropsSerialNumber.Payload);
                    // The offset advances by 4 outside the isCopy test, so later fields stay
                    // aligned even when ID and ModelID are not assigned.
                    if (!isCopy)
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
                    payloadOffset += 4;
                    if (!isCopy)
                        ModelID = System.BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
                    payloadOffset += 4;
                    // Wire values go through the setters' clamps, so a PLinkOrder byte of 40 is
                    // stored as 32.
                    PLinkOrder = payload.Payload[payloadOffset];
                    payloadOffset += 1;
                    // LocateTimeout arrives as 4 bytes and is clamped by its setter: 0 becomes 1
                    // and 120 becomes 60.
                    LocateTimeout = System.BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
                    payloadOffset += 4;
                    FWPLinkOrder = payload.Payload[payloadOffset];
                    payloadOffset += 1;
                    C1Packet.SPayload cp2gpioexpanderdevicepropsPLinkDeviceTypeName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(cp2gpioexpanderdevicepropsPLinkDeviceTypeName.Payload);
                    // Read right after the nested type-name item as 2 bytes, matching the write
                    // order.
                    VirtualConnectorIndex = System.BitConverter.ToUInt16(payload.Payload, (int)payloadOffset);
                    payloadOffset += 2;
                    C1Packet.SPayload cp2gpioexpanderdevicepropsLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // With isCopy, the LocationID item is read and discarded, keeping this
                    // object's address.
                    if (!isCopy)
                        LocationID.SetPayloadData(cp2gpioexpanderdevicepropsLocationID, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin0 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // Each pin parses its own nested payload in place with the same isCopy and
                    // sendNotifications flags. The pin objects are kept, not replaced.
                    GPIOPin[0].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin0, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin1 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[1].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin1, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin2 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[2].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin2, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin3 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[3].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin3, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin4 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[4].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin4, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin5 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[5].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin5, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin6 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[6].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin6, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin7 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[7].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin7, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin8 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[8].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin8, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin9 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[9].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin9, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin10 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[10].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin10, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin11 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[11].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin11, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin12 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[12].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin12, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin13 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[13].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin13, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin14 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[14].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin14, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin15 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[15].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin15, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin16 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[16].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin16, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin17 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[17].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin17, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin18 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[18].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin18, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin19 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[19].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin19, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin20 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[20].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin20, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin21 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[21].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin21, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin22 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[22].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin22, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsGPIOPin23 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    GPIOPin[23].SetPayloadData(cp2gpioexpanderdevicepropsGPIOPin23, isCopy, sendNotifications);
                    C1Packet.SPayload cp2gpioexpanderdevicepropsSerialPort = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // The serial port is loaded last, matching its position in GetPayloadData.
                    SerialPort.SetPayloadData(cp2gpioexpanderdevicepropsSerialPort, isCopy, sendNotifications);

                    // Re-enable notifications, and send a single notification
                    if (!sendNotifications)
                    {
                        // The combined event is named CP2GPIOExpanderDeviceProps rather than after
                        // a property, so listeners that filter by property name must recognize it.
                        _SendNotification = true;
                        this.OnPropertyChanged("CP2GPIOExpanderDeviceProps");
                    }
                }

                // Catch errors
                catch
                {
                    // Any exception, such as a fixed-size read past the end of the buffer, yields
                    // false. Fields already assigned keep their new values.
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
        /// Alias of SetLocationNodes for callers that use stack addressing.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        ///  Method to SetLocationNodes given an array of CIDNode, 
        /// and an indicator to determine if to add a new CIDNode.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode true, the path becomes the parent's nodes plus one node for this
            // object. With false, the current LocationID.IDNode is left as it is and only pushed
            // down to the children.
            if (addNode)
            {
                CIDNode newNode = new CIDNode();
                // Captures ID at call time. Changing ID later does not update this node until
                // SetLocationNodes runs again.
                newNode.ObjectID = ID;
                // Node type stored for this object. CP2DeviceType reads the Type of the first
                // node, which is this one only when the parent passed an empty array.
                newNode.Type = 1136;
                // Copies into a new array of length n + 1, so the caller's array is not modified.
                // With 2 parent nodes the result has 3, the last being this object's. nodes must
                // not be null.
                CIDNode[] allNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    allNodes[i] = nodes[i];
                allNodes[allNodes.Length - 1] = newNode;

                // VersionNumber and IDNode are set before TotalSize because TotalSize is taken
                // from the serialized LocationID, which must already contain the new nodes.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = allNodes;

                C1Packet.SPayload tmpPayload;
                LocationID.GetPayloadData(out tmpPayload);
                LocationID.TotalSize = tmpPayload.Header.PayloadLength;
            }

            // Notify the child members
            foreach (CGPIOPin member in _GPIOPin){
                // Every pin and then the serial port receives this object's full path with addNode
                // true, so each builds its own path from it. A null pin slot throws here.
                member.SetLocationNodes(LocationID.IDNode, true);
            }
            _SerialPort.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Method to get the local object based on a location id, recursively
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Returns null when the query does not start with this object's path.
            object retVal = null;

            // Get Local Location ID
            CLocationID localLocationID = this.LocationID;

            // Check if this object is a candidate, by comparig the first entries until 
            //  no more entries in local location ID
            if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                // Prefix test: each node of the local path must Equal the query's node at the same
                // position. With a local path [A,B], query [A,B] is this object, [A,B,C] is
                // searched in the children, and [A,X] or [A] give null. An empty local path makes
                // every query a candidate.
                bool isCandidate = true;
                for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isCandidate = false;
                        break;
                    }
                }

                // If it's a candidate, it may be this object or a child object
                if (isCandidate)
                {
                    // This is a child object
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                    {
                        // A longer matching query is handed to the pins in index order and then to
                        // the serial port; LocationID itself is not searched.
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    // Maybe this object
                    else
                    {
                        // Equal length and matching nodes mean the query addresses this object
                        // itself.
                        retVal = this;
                    }
                }
            }

            // Return
            return retVal;
        }

        /// <summary>
        /// Method to set the local object based on a location id, recursively
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Same prefix walk as GetLocalObject, except that nodes are compared with the !=
            // operator instead of Equals.
            bool retVal = false;

            // Get Local Location ID
            CLocationID localLocationID = this.LocationID;

            // Check if this object is a candidate, by comparig the first entries until 
            //  no more entries in local location ID
            if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isCandidate = true;
                for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
                {
                    if (localLocationID.IDNode[i] != locationid.IDNode[i])
                    {
                        isCandidate = false;
                        break;
                    }
                }

                // If it's a candidate, it may be this object or a child object
                if (isCandidate)
                {
                    // This is a child object
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                    {
                        // For a longer matching query, the children are tried in order and the
                        // first to accept obj wins.
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    // Maybe this object
                    else if (obj is CGPIOExpanderDeviceProps)
                    {
                        // An exact match deep-copies obj into this object through SetValues rather
                        // than replacing the reference. An obj of any other type leaves retVal
                        // false.
                        SetValues((CGPIOExpanderDeviceProps)obj);
                        retVal = true;
                    }
                }
            }

            // Return
            return retVal;
        }

        /// <summary>
        /// Method to get the value based on propertyid
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            // Returns null when no object matches the path or the property ID is not one of the
            // nine handled here. localObject is dynamic, so the child call below binds at run
            // time.
            object retVal = null;

            // Get local object from location id
            dynamic localObject = GetLocalObject(locationid);

            // Check if not null
            if (localObject != null)
            {
                // This object is a candidate
                if (localObject is CGPIOExpanderDeviceProps)
                {
                    // This is the property.  assign to retVal
                    switch (propertyid)
                    {
                    // Case labels are the *_PropertyID values, for example 0 for Name, 108 for
                    // SerialNumber and 154 for ID. Values come back boxed in their own types, so
                    // PLinkOrder is a byte.
                    case 0:
                        retVal = this.Name;
                        break;

                    case 108:
                        retVal = this.SerialNumber;
                        break;

                    case 154:
                        retVal = this.ID;
                        break;

                    case 232:
                        retVal = this.ModelID;
                        break;

                    case 238:
                        retVal = this.PLinkOrder;
                        break;

                    case 258:
                        retVal = this.LocateTimeout;
                        break;

                    case 66148:
                        retVal = this.FWPLinkOrder;
                        break;

                    case 66149:
                        retVal = this.PLinkDeviceTypeName;
                        break;

                    case 66150:
                        retVal = this.VirtualConnectorIndex;
                        break;

                    }
                }
                // Otherwise, one of the children.  may have GetValue in it
                else
                {
                    // Bound at run time to whatever GetValue the child's type has; a child without
                    // a matching method throws RuntimeBinderException.
                    retVal = localObject.GetValue(locationid, propertyid);
                }
            }

            // Return
            return retVal;
        }

        /// <summary>
        /// Room-addressing aliases of SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Method to set the value based on propertyid
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            // true means the target object was found, not that the value was stored. Unknown
            // property IDs, and values the setters reject, still return true for this object.
            bool retVal = false;

            // Get local object
            dynamic localObject = GetLocalObject(locationid);

            // Check if not null
            if (localObject != null)
            {
                // This object is a candidate
                if (localObject is CGPIOExpanderDeviceProps)
                {
                    // This is the property.  assign value
                    switch (propertyid)
                    {
                    case 0:
                        // Convert.ToString turns a null value into an empty string, so setting
                        // Name to null stores an empty name.
                        this.Name = Convert.ToString(value);
                        break;

                    case 108:
                        this.SerialNumber = Convert.ToString(value);
                        break;

                    case 154:
                        // Convert.ToUInt32 throws for out-of-range or unparsable input such as -1
                        // or "abc", and nothing here catches it.
                        this.ID = Convert.ToUInt32(value);
                        break;

                    case 232:
                        this.ModelID = Convert.ToUInt32(value);
                        break;

                    case 238:
                        // Convert.ToByte throws OverflowException above 255, so the setter's clamp
                        // to 32 only applies to inputs from 33 to 255. For example, 100 stores 32,
                        // while 300 throws.
                        this.PLinkOrder = Convert.ToByte(value);
                        break;

                    case 258:
                        this.LocateTimeout = Convert.ToUInt32(value);
                        break;

                    case 66148:
                        this.FWPLinkOrder = Convert.ToByte(value);
                        break;

                    case 66149:
                        this.PLinkDeviceTypeName = Convert.ToString(value);
                        break;

                    case 66150:
                        // Convert.ToUInt16 accepts up to 65535, and anything from 5001 up to that
                        // is clamped to 5000 by the setter.
                        this.VirtualConnectorIndex = Convert.ToUInt16(value);
                        break;

                    }
                    retVal = true;
                }
                // Otherwise, object is further down the chain.  may have SetValue in it
                else
                {
                    // Bound at run time like the GetValue call, and the child's own result is
                    // returned.
                    retVal = localObject.SetValue(locationid, propertyid, value);
                }
            }

            // Return
            return retVal;
        }

        /// <summary>
        /// Method to return an XElement that represents this object
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            // The whole element is built first and attached to rootNode only at the end, so a
            // failure leaves rootNode unchanged.
            bool retVal = true;
            try
            {
                // The element name is CP2GPIOExpanderDeviceProps for an empty name, otherwise name
                // plus that suffix; for example, name Device gives
                // Device_CP2GPIOExpanderDeviceProps.
                XElement cp2gpioexpanderdeviceprops = new XElement((name == "" ? "CP2GPIOExpanderDeviceProps" : name + "_CP2GPIOExpanderDeviceProps"));
                // Holds the index argument. This class's FromXml uses the same attribute on
                // GPIOPin children to choose the pin slot.
                cp2gpioexpanderdeviceprops.SetAttributeValue("XmlArrayIndex", index);
                // Values come from the raw struct, so they are written exactly as stored, with no
                // clamping.
                cp2gpioexpanderdeviceprops.SetAttributeValue("Name", _CP2GPIOExpanderDeviceProps.Name);
                cp2gpioexpanderdeviceprops.SetAttributeValue("SerialNumber", _CP2GPIOExpanderDeviceProps.SerialNumber);
                cp2gpioexpanderdeviceprops.SetAttributeValue("ID", _CP2GPIOExpanderDeviceProps.ID);
                cp2gpioexpanderdeviceprops.SetAttributeValue("ModelID", _CP2GPIOExpanderDeviceProps.ModelID);
                cp2gpioexpanderdeviceprops.SetAttributeValue("PLinkOrder", _CP2GPIOExpanderDeviceProps.PLinkOrder);
                cp2gpioexpanderdeviceprops.SetAttributeValue("LocateTimeout", _CP2GPIOExpanderDeviceProps.LocateTimeout);
                cp2gpioexpanderdeviceprops.SetAttributeValue("FWPLinkOrder", _CP2GPIOExpanderDeviceProps.FWPLinkOrder);
                cp2gpioexpanderdeviceprops.SetAttributeValue("PLinkDeviceTypeName", _CP2GPIOExpanderDeviceProps.PLinkDeviceTypeName);
                cp2gpioexpanderdeviceprops.SetAttributeValue("VirtualConnectorIndex", _CP2GPIOExpanderDeviceProps.VirtualConnectorIndex);
                foreach (XAttribute xa in _UnknownAttributes)
                {
                    // Unknown attributes are written after the known ones. SetAttributeValue
                    // replaces any attribute of the same name rather than adding a duplicate.
                    cp2gpioexpanderdeviceprops.SetAttributeValue(xa.Name, xa.Value);
                }
                // Children are written in the same order as the payload: LocationID, pins 0 to 23,
                // then the serial port. The first child that returns false stops the method with
                // false.
                retVal = _LocationID.ToXml(ref cp2gpioexpanderdeviceprops, "LocationID");
                if (!retVal)
                    return retVal;
                // Pin 0 relies on the default index argument of 0.
                retVal = _GPIOPin[0].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin");
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[1].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 1);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[2].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 2);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[3].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 3);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[4].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 4);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[5].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 5);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[6].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 6);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[7].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 7);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[8].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 8);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[9].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 9);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[10].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 10);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[11].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 11);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[12].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 12);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[13].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 13);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[14].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 14);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[15].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 15);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[16].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 16);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[17].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 17);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[18].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 18);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[19].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 19);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[20].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 20);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[21].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 21);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[22].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 22);
                if (!retVal)
                    return retVal;
                retVal = _GPIOPin[23].ToXml(ref cp2gpioexpanderdeviceprops, "GPIOPin", 23);
                if (!retVal)
                    return retVal;
                retVal = _SerialPort.ToXml(ref cp2gpioexpanderdeviceprops, "SerialPort");
                if (!retVal)
                    return retVal;
                foreach (XElement xe in _UnknownNodes)
                {
                    // Unknown elements from the last FromXml go after the known children. LINQ to
                    // XML copies an element that already has a parent when it is added, so this
                    // does not detach the stored elements.
                    cp2gpioexpanderdeviceprops.Add(xe);
                }
                rootNode.Add(cp2gpioexpanderdeviceprops);
            }
            catch
            {
                // Exceptions from any part, for example a null pin slot, become a false result.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Method to set this object from XElement
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Parameters mirror SetPayloadData: isCopy skips the Name, ID and ModelID attributes,
            // and sendNotifications false collapses events into one at the end. The element's own
            // name is not checked.
            bool retVal = true;
            UInt32 index = 0;

            // The unknown lists are reset first, so only this call's unrecognized attributes and
            // elements are kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Temporarily disable notifications
            if (!sendNotifications)
                _SendNotification = false;

            //=============== Start attribute =====//
            foreach (XAttribute xa in rootNode.Attributes())
            {
                // Attributes are matched by local name in document order, before any child element
                // is read. Values go through Convert and the setters, so malformed numbers throw
                // (there is no try here), while out-of-range ones that fit the type are clamped.
                switch (xa.Name.LocalName)
                {
                    case "Name":
                        if (isCopy)
                            break;
                        this.Name = Convert.ToString(xa.Value);
                        break;
                    
                    case "SerialNumber":
                        // SerialNumber has no isCopy test, so copies still take the serial number
                        // from XML.
                        this.SerialNumber = Convert.ToString(xa.Value);
                        break;
                    
                    case "ID":
                        if (isCopy)
                            break;
                        this.ID = Convert.ToUInt32(xa.Value);
                        break;
                    
                    case "ModelID":
                        if (isCopy)
                            break;
                        this.ModelID = Convert.ToUInt32(xa.Value);
                        break;
                    
                    case "PLinkOrder":
                        this.PLinkOrder = Convert.ToByte(xa.Value);
                        break;
                    
                    case "LocateTimeout":
                        this.LocateTimeout = Convert.ToUInt32(xa.Value);
                        break;
                    
                    case "FWPLinkOrder":
                        this.FWPLinkOrder = Convert.ToByte(xa.Value);
                        break;
                    
                    case "PLinkDeviceTypeName":
                        this.PLinkDeviceTypeName = Convert.ToString(xa.Value);
                        break;
                    
                    case "VirtualConnectorIndex":
                        this.VirtualConnectorIndex = Convert.ToUInt16(xa.Value);
                        break;
                    
                    case "XmlArrayIndex":
                        // Stored in a local that the GPIOPin case below overwrites; this object's
                        // own index is not kept.
                        index = Convert.ToUInt32(xa.Value);
                        break;

                    default:
                        // Anything else, including namespace declarations, is kept for ToXml to
                        // write back.
                        _UnknownAttributes.Add(xa);
                        break;
                  
                }
            }
            //=============== End attribute =======//

            //=============== Start nodes =========//
            foreach (XElement xe in rootNode.Nodes())
            {
                // The loop variable is typed XElement, so foreach casts every child node, and a
                // text or comment node among the children throws InvalidCastException. Both the
                // plain and the doubled names are accepted for each known child.
                switch (xe.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // Children are always loaded with isCopy false and notifications on,
                        // whatever this call was given. A false result stops the load and returns
                        // at once.
                        retVal = _LocationID.FromXml(xe, "", false, true);
                        if (!retVal)
                            return retVal;
                        break;
                    
                    case "GPIOPin":
                    case "GPIOPin_GPIOPin":
                        // The pin slot comes from the child's XmlArrayIndex attribute, which must
                        // be present and between 0 and 23, or an exception escapes. A pin element
                        // with index 5 loads into _GPIOPin[5] in place.
                        index = Convert.ToUInt32(xe.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        retVal = _GPIOPin[index].FromXml(xe, "", false, true);
                        if (!retVal)
                            return retVal;
                        break;
                    
                    case "SerialPort":
                    case "SerialPort_SerialPort":
                        retVal = _SerialPort.FromXml(xe, "", false, true);
                        if (!retVal)
                            return retVal;
                        break;
                    
                    default:
                        // Unrecognized child elements are stored by reference for ToXml.
                        _UnknownNodes.Add(xe);
                        break;

                 }
            }
            //=========== End nodes ===========//
            // Re-enable notifications, and send a single notification
            if (!sendNotifications)
            {
                _SendNotification = true;
                // Combined event, named as in SetPayloadData.
                this.OnPropertyChanged("CP2GPIOExpanderDeviceProps");
            }
            return retVal;
        }

        /// <summary>
        /// Method to clear all unknown nodes and attributes, recursively
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Clears this object's preserved XML extras, then asks LocationID, every pin and the
            // serial port to clear theirs, so a following ToXml writes only known content.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            _LocationID.ClearExtraNodes();
            _GPIOPin[0].ClearExtraNodes();
            _GPIOPin[1].ClearExtraNodes();
            _GPIOPin[2].ClearExtraNodes();
            _GPIOPin[3].ClearExtraNodes();
            _GPIOPin[4].ClearExtraNodes();
            _GPIOPin[5].ClearExtraNodes();
            _GPIOPin[6].ClearExtraNodes();
            _GPIOPin[7].ClearExtraNodes();
            _GPIOPin[8].ClearExtraNodes();
            _GPIOPin[9].ClearExtraNodes();
            _GPIOPin[10].ClearExtraNodes();
            _GPIOPin[11].ClearExtraNodes();
            _GPIOPin[12].ClearExtraNodes();
            _GPIOPin[13].ClearExtraNodes();
            _GPIOPin[14].ClearExtraNodes();
            _GPIOPin[15].ClearExtraNodes();
            _GPIOPin[16].ClearExtraNodes();
            _GPIOPin[17].ClearExtraNodes();
            _GPIOPin[18].ClearExtraNodes();
            _GPIOPin[19].ClearExtraNodes();
            _GPIOPin[20].ClearExtraNodes();
            _GPIOPin[21].ClearExtraNodes();
            _GPIOPin[22].ClearExtraNodes();
            _GPIOPin[23].ClearExtraNodes();
            _SerialPort.ClearExtraNodes();
        }

        /// <summary>
        /// Method to disable or enable notifications to listeners, recursive
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets the flag here and in LocationID, all 24 pins and the serial port. While it is
            // false, setters still store values but OnPropertyChanged raises nothing.
            // SetPayloadData and FromXml called with sendNotifications true do not turn it back
            // on.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < 24; i++)
                _GPIOPin[i].SetSendNotification(send);
            _SerialPort.SetSendNotification(send);
        }
        #endregion

        #region Protected Methods - Property Validators
        /// <summary>
        /// Method to check the validity of Name
        /// </summary>
        protected Boolean IsValidName(string name)
        {
            // Length bounds are inclusive, so 0 to 256 characters pass and null fails.
            Boolean valid = true;

            if (name == null ||
                name.Length < Name_Min ||
                name.Length > Name_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of SerialNumber
        /// </summary>
        protected Boolean IsValidSerialNumber(string serialnumber)
        {
            Boolean valid = true;

            if (serialnumber == null ||
                serialnumber.Length < SerialNumber_Min ||
                serialnumber.Length > SerialNumber_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of ID
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            // Range test, then step test: a value fails if it is not a whole number of steps from
            // zero, unless it equals the maximum. With a step of 1, only the range test can fail.
            Boolean valid = true;

            if (id < ID_Min ||
                id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of ModelID
        /// </summary>
        protected Boolean IsValidModelID(UInt32 modelid)
        {
            Boolean valid = true;

            if (modelid < ModelID_Min ||
                modelid > ModelID_Max)
            {
                valid = false;
            }
            else if ((modelid % ModelID_Increment) != 0 && modelid != ModelID_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of PLinkOrder
        /// </summary>
        protected Boolean IsValidPLinkOrder(byte plinkorder)
        {
            Boolean valid = true;

            if (plinkorder < PLinkOrder_Min ||
                plinkorder > PLinkOrder_Max)
            {
                valid = false;
            }
            else if ((plinkorder % PLinkOrder_Increment) != 0 && plinkorder != PLinkOrder_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of LocateTimeout
        /// </summary>
        protected Boolean IsValidLocateTimeout(UInt32 locatetimeout)
        {
            // Unlike the other validators, the step is counted from the minimum. With min 1 and
            // step 1, (v - 1) % 1 is 0 for every v from 1 to 60.
            Boolean valid = true;

            if (locatetimeout < LocateTimeout_Min ||
                locatetimeout > LocateTimeout_Max)
            {
                valid = false;
            }
            else if (((locatetimeout - LocateTimeout_Min) % LocateTimeout_Increment) != 0 && locatetimeout != LocateTimeout_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of FWPLinkOrder
        /// </summary>
        protected Boolean IsValidFWPLinkOrder(byte fwplinkorder)
        {
            Boolean valid = true;

            if (fwplinkorder < FWPLinkOrder_Min ||
                fwplinkorder > FWPLinkOrder_Max)
            {
                valid = false;
            }
            else if ((fwplinkorder % FWPLinkOrder_Increment) != 0 && fwplinkorder != FWPLinkOrder_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of PLinkDeviceTypeName
        /// </summary>
        protected Boolean IsValidPLinkDeviceTypeName(string plinkdevicetypename)
        {
            Boolean valid = true;

            if (plinkdevicetypename == null ||
                plinkdevicetypename.Length < PLinkDeviceTypeName_Min ||
                plinkdevicetypename.Length > PLinkDeviceTypeName_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }

        /// <summary>
        /// Method to check the validity of VirtualConnectorIndex
        /// </summary>
        protected Boolean IsValidVirtualConnectorIndex(UInt16 virtualconnectorindex)
        {
            Boolean valid = true;

            if (virtualconnectorindex < VirtualConnectorIndex_Min ||
                virtualconnectorindex > VirtualConnectorIndex_Max)
            {
                valid = false;
            }
            else if ((virtualconnectorindex % VirtualConnectorIndex_Increment) != 0 && virtualconnectorindex != VirtualConnectorIndex_Max)
            {
                valid = false;
            }

            // Return
            return valid;
        }
        #endregion

        #region Convenience Methods
        /// <summary>
        /// Method to return whether all location id's are similarly equal
        /// </summary>
        public Boolean LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the stored object.
            return (this._LocationID.Equals(other));
        }

        /// <summary>
        /// Method to return whether all gpin pin are similarly equal
        /// </summary>
        public Boolean GPIOPinEquals(CGPIOPin[] other)
        {
            Boolean retVal = true;
            // Arrays of different lengths are unequal at once; otherwise pins are compared
            // pairwise and the loop stops at the first mismatch. An empty array is unequal because
            // this array has 24 slots, and a null argument throws.
            if (_GPIOPin.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _GPIOPin[i].Equals(other[i]);
                if (!retVal)
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Method to return whether all serial port are similarly equal
        /// </summary>
        public Boolean SerialPortEquals(CSerialPort other)
        {
            return (this._SerialPort.Equals(other));
        }
        #endregion

        #region Protected Methods - Convenience or Recursive Methods
        /// <summary>
        /// Method to retrieve the local object by location
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Tries pins 0 to 23 and then the serial port, returning the first non-null result. If
            // two children matched the same path, the lower pin index would win.
            object retVal = null;

            // Check each child object
           
            // Check the GPIOPin
            if (retVal == null)
            {
                for (int i = 0; i < _GPIOPin.Length; i++)
                {
                    retVal = _GPIOPin[i].GetLocalObject(locationid);
                    if (retVal != null)
                        break;
                }
            }
            // Check the SerialPort
            if (retVal == null)
            {
                retVal = _SerialPort.GetLocalObject(locationid);
            }

            // Return
            return retVal;
        }

        /// <summary>
        /// Method to set the local object by location
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Same search order as GetLocalObjectFromChild, stopping at the first child that
            // reports success.
            bool retVal = false;

            // Check each child object
            
            if (!retVal)
            {
                for (int i = 0; i < _GPIOPin.Length; i++)
                {
                    retVal = _GPIOPin[i].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }
            if (!retVal)
            {
                retVal = _SerialPort.SetLocalObject(locationid, obj);
            }

            // Return
            return retVal;
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Public Event to notify property changes to attached listeners 
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected Method to notify attached listeners 
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when a handler is attached and the flag is on. Every setter, as well as
            // SetPayloadData and FromXml, routes its events through here.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Extended Details

        /// <summary>
        /// Starts from a full copy of the given object, then overrides five fields. ID is set from
        /// virtualConnectorIndex, so index 7 gives ID 7 and VirtualConnectorIndex 7. LocationID is
        /// copied from the source and not rebuilt, so its node keeps the source's ID until
        /// SetLocationNodes runs.
        /// </summary>
        public CGPIOExpanderDeviceProps(CGPIOExpanderDeviceProps cp2GPIOExpanderDevProps, UInt32 modelID, String pLinkDeviceName, UInt16 virtualConnectorIndex, byte pLinkOrder, String serialNumber = "")
            : this()
        {
            SetValues(cp2GPIOExpanderDevProps);
            ModelID = modelID;
            ID = virtualConnectorIndex;
            Name = pLinkDeviceName;
            VirtualConnectorIndex = virtualConnectorIndex;
            PLinkOrder = pLinkOrder;
            // serialNumber defaults to empty, so omitting it replaces the copied serial number
            // with an empty one.
            SerialNumber = serialNumber;
            ExtInitializer();
        }

        /// <summary>
        /// Each call adds another subscription of the same handler, and the constructors call it
        /// once each. Dispose removes one subscription.
        /// </summary>
        public void ExtInitializer()
        {
            PropertyChanged += new PropertyChangedEventHandler(CCP2GPIOExpanderDeviceProps_PropertyChanged);
        }

        void CCP2GPIOExpanderDeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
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

        #endregion

        #region IRRoomRObj Members
        /// <summary>
        /// Plain auto-properties with no side effects; nothing in this class assigns them.
        /// </summary>
        public EEditMode EditMode { get; set; }
        #endregion

        #region ICanEditRuntime Members
        public bool CanEditRuntime { get; set; }
        #endregion

        #region IAllowCommand Members
        public bool AllowSendingCommands { get; set; }
        #endregion

        #region IRInteractGroups Members

        public string GroupName { get; set; }

        public UInt32 GroupID { get; set; }
        #endregion

        #region Commnad Consumer
        /// <summary>
        /// Command Consumer
        /// </summary>
        public ICommandConsumer CommandConsumer { get; set; }
        #endregion

        /// <summary>
        /// The getter serializes afresh on every read and discards GetPayloadData's success flag.
        /// The setter loads with notifications on and ignores SetPayloadData's result, so a payload
        /// of another type changes nothing and raises no error.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }

            set
            {
                SetPayloadData(value, false, true);
            }
        }

        #region Additional PLinkDeviceInterface   members

        public string DeviceTypeName
        {
            // Returns the name registered for the CP2_GPIO_Expander product ID, independent of
            // PLinkDeviceTypeName.
            get { return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander); }
        }

        public PlinkDeviceInfo.PlinkProductID PLinkProductID
        {
            get { return PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander; }
        }

        public bool EnableSerialPort
        {
            get
            {
                // Only an Enable byte of exactly 1 reads as true; 0, 2 or any other value reads as
                // false. Setting true writes 1 and setting false writes 0.
                return SerialPort.Enable == 1;
            }

            set
            {
                SerialPort.Enable = value == true ? (byte)1 : (byte)0;
            }
        }

        // Function to return the CP2 ID Node value
        public UInt32 CP2DeviceType 
        {
          get 
          {
              // Reads the first node of the location path. After SetLocationNodes, this is the
              // first node the parent passed in, or this object's own node when the parent passed
              // none. An empty IDNode array throws IndexOutOfRangeException.
              return LocationID.IDNode[0].Type;
          }
        }


        public UInt32 CP2DeviceID
        {
            get
            {
                // Reads the ObjectID of the same first node as CP2DeviceType.
                return LocationID.IDNode[0].ObjectID;
            }
        }

        #endregion

        /// <summary>
        /// Explicit implementation for the interface's int view of FWPLinkOrder.
        /// </summary>
        int IPlinkDeviceProps.FWPLinkOrder 
        {
            get { return FWPLinkOrder; }
            // The int is cast to byte before the setter clamps it. In the default unchecked
            // context, 260 becomes 4 and is stored as 4, while -1 becomes 255 and is clamped to
            // 32.
            set { FWPLinkOrder = (byte)value; }
        }

        #region IRRoomRObj

        public void Dispose()
        {
            // Removing with a new delegate works because delegates compare equal when they wrap
            // the same method on the same target. This detaches one subscription added by
            // ExtInitializer, and nothing else is released.
            PropertyChanged -= new PropertyChangedEventHandler(CCP2GPIOExpanderDeviceProps_PropertyChanged);
        }

        #endregion

    }
}
