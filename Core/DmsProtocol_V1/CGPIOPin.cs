/*
 * Holds one GPIO pin's settings (name, IDs, pin state, port letter, pin number, and room and
 * device links) and converts them between typed properties, a binary payload of type 1079 and an
 * XML element. Each of the twelve scalar setters clamps numeric input where it has a range, checks
 * the value with its IsValid helper, stores it in the private SGPIOPin struct only if it passes,
 * and then raises PropertyChanged unless notifications are switched off. GetPayloadData and
 * SetPayloadData write and read the same field order, so a change to one must be mirrored in the
 * other. FromXml and ToXml do the same with attributes, and they keep unrecognised attributes and
 * child elements so these survive a round trip. A CLocationID path places the pin in a tree, and
 * GetValue, SetValue, GetLocalObject and SetLocalObject match a requested path against it and
 * dispatch on numeric property IDs that equal the static *_PropertyID values.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Besides the twelve stored values, the pin carries a CLocationID path, HighCommand and
    /// LowCommand, a switch that mutes change notifications, and the XML pieces it did not
    /// recognise; Dispose only detaches the handler that ExtInitializer attached.
    /// </summary>
    public class CGPIOPin : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// GPIO pins of a unit, numbered from zero; EGIO_COUNT is how many there are (four, as on
        /// CTimp48T).
        /// </summary>
        public enum EGPIOPinIndex { EGIO_1, EGIO_2, EGIO_3, EGIO_4, EGIO_COUNT }

        /// <summary>
        /// Backing record for the twelve scalar values; the payload, XML, Equals and IsValid code
        /// read these fields directly, bypassing the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGPIOPin
        {
            public string Name;
            public UInt32 ID;
            public byte PinState;
            public UInt32 ModelID;
            public UInt32 IDofDevice;
            public string GPIOPort;
            public byte PinNumber;
            public UInt32 PhysRoomID;
            public UInt16 GPIOPinType;
            public UInt32 SubroomID;
            public Int32 DID;
            public UInt32 HostPlinkDeviceID;
        }
        /// <summary>
        /// All property getters return from this struct, and setters write to it only after
        /// clamping and validation succeed, so a rejected value leaves the previous one in place.
        /// </summary>
        private SGPIOPin _GPIOPin = new SGPIOPin();
        /// <summary>
        /// The pin's address path; SetLocationNodes builds it, and GetLocalObject and
        /// SetLocalObject compare requested paths against its IDNode array.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements and attributes that FromXml did not recognise; ToXml writes them back out
        /// unchanged, and ClearExtraNodes or the next FromXml empties them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData and FromXml turn it off
        /// during a bulk load and back on afterwards, and SetSendNotification sets it directly.
        /// </summary>
        protected bool _SendNotification = true;
        public bool AllowSendingCommands { get; set; } = true;

        /// <summary>
        /// The two string fields start as null in the struct, so they are set to empty first;
        /// otherwise GPIOPort = "" in SetDefaultValues would differ from null, fail
        /// IsValidGPIOPort, which needs exactly one character, and leave the field null. No handler
        /// is attached yet, so the default setters raise no events.
        /// </summary>
        public CGPIOPin()
        {
            _GPIOPin.Name = string.Empty;
            _GPIOPin.GPIOPort = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies every stored value through the validating setters and gives the copy its own
        /// CLocationID, then subscribes the internal PropertyChanged handler; the default
        /// constructor does not subscribe it.
        /// </summary>
        public CGPIOPin(CGPIOPin gpiopin)
            : this()
        {
            SetValues(gpiopin);
#region ConstructorAdditional
            ExtInitializer();
#endregion
        }

        /// <summary>
        /// Loads with isCopy false, so Name, ID, ModelID and LocationID are taken from the payload
        /// too; a wrong payload type or a parse failure leaves the defaults in place, because the
        /// boolean result is discarded.
        /// </summary>
        public CGPIOPin(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
#region ConstructorAdditional
            ExtInitializer();
#endregion
        }

        /// <summary>
        /// The bytes must hold one complete serialized payload starting at offset zero;
        /// ByteArrayToPayload advances p past it, and the rest is the same as the payload
        /// constructor.
        /// </summary>
        public CGPIOPin(byte[] data)
            : this()
        {
            UInt32 p = 0;
            var payload = C1Packet.ByteArrayToPayload(data, ref p);
            SetPayloadData(payload, false, true);
#region ConstructorAdditional
            ExtInitializer();
#endregion
        }

        ~CGPIOPin()
        {
#region DestructorAdditional
#endregion
        }

        public string Name
        {
            get
            {
                return _GPIOPin.Name;
            }
            // Unlike the numeric setters, Name has no clamp: a null or longer-than-256-character
            // value is rejected silently and the old name stays. The change notification is raised
            // even when the value was equal or rejected.
            set
            {
                if (value != _GPIOPin.Name)
                {
                    var tmp = value;
                    if (IsValidName(tmp))
                        _GPIOPin.Name = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("Name");
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public UInt32 ID
        {
            get
            {
                return _GPIOPin.ID;
            }
            set
            {
                // The comparison is made against the raw value before clamping, so a value that
                // clamps to the current one still passes through validation and notification
                // without changing anything.
                if (value != _GPIOPin.ID)
                {
                    var tmp = value;
                    if (tmp > UInt32.MaxValue)
                        tmp = UInt32.MaxValue;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidID(tmp))
                        _GPIOPin.ID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public byte PinState
        {
            get
            {
                return _GPIOPin.PinState;
            }
            set
            {
                if (value != _GPIOPin.PinState)
                {
                    var tmp = value;
                    // A byte above 1 is forced to 1, so PinState = 5 stores 1 (high); 0 and 1 pass
                    // unchanged.
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidPinState(tmp))
                        _GPIOPin.PinState = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("PinState");
            }
        }
        public UInt32 ModelID
        {
            get
            {
                return _GPIOPin.ModelID;
            }
            set
            {
                if (value != _GPIOPin.ModelID)
                {
                    var tmp = value;
                    // Out-of-range model IDs are capped rather than rejected: ModelID = 4100000000
                    // stores 4000000000, which also matches ModelID_Max.
                    if (tmp > 4000000000)
                        tmp = 4000000000;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidModelID(tmp))
                        _GPIOPin.ModelID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ModelID");
            }
        }
        public UInt32 IDofDevice
        {
            get
            {
                return _GPIOPin.IDofDevice;
            }
            set
            {
                if (value != _GPIOPin.IDofDevice)
                {
                    var tmp = value;
                    if (tmp > UInt32.MaxValue)
                        tmp = UInt32.MaxValue;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidIDofDevice(tmp))
                        _GPIOPin.IDofDevice = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("IDofDevice");
            }
        }
        public string GPIOPort
        {
            get
            {
                return _GPIOPin.GPIOPort;
            }
            set
            {
                if (value != _GPIOPin.GPIOPort)
                {
                    var tmp = value;
                    // No clamp exists for the port string, so only a one-character value is
                    // accepted: "B" is stored, while "" or "AB" is dropped and the previous port
                    // stays.
                    if (IsValidGPIOPort(tmp))
                        _GPIOPin.GPIOPort = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("GPIOPort");
            }
        }
        public byte PinNumber
        {
            get
            {
                return _GPIOPin.PinNumber;
            }
            set
            {
                if (value != _GPIOPin.PinNumber)
                {
                    var tmp = value;
                    // Pin numbers above 24 are capped, so PinNumber = 30 stores 24, which matches
                    // PinNumber_Max.
                    if (tmp > 24)
                        tmp = 24;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidPinNumber(tmp))
                        _GPIOPin.PinNumber = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("PinNumber");
            }
        }
        public UInt32 PhysRoomID
        {
            get
            {
                return _GPIOPin.PhysRoomID;
            }
            set
            {
                if (value != _GPIOPin.PhysRoomID)
                {
                    var tmp = value;
                    if (tmp > UInt32.MaxValue)
                        tmp = UInt32.MaxValue;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidPhysRoomID(tmp))
                        _GPIOPin.PhysRoomID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("PhysRoomID");
            }
        }
        public UInt16 GPIOPinType
        {
            get
            {
                return _GPIOPin.GPIOPinType;
            }
            set
            {
                if (value != _GPIOPin.GPIOPinType)
                {
                    var tmp = value;
                    if (tmp > 65535)
                        tmp = 65535;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidGPIOPinType(tmp))
                        _GPIOPin.GPIOPinType = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("GPIOPinType");
            }
        }
        public UInt32 SubroomID
        {
            get
            {
                return _GPIOPin.SubroomID;
            }
            set
            {
                if (value != _GPIOPin.SubroomID)
                {
                    var tmp = value;
                    if (tmp > UInt32.MaxValue)
                        tmp = UInt32.MaxValue;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidSubroomID(tmp))
                        _GPIOPin.SubroomID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("SubroomID");
            }
        }
        public Int32 DID
        {
            get
            {
                return _GPIOPin.DID;
            }
            set
            {
                if (value != _GPIOPin.DID)
                {
                    var tmp = value;
                    // DID is the only signed field, so both bounds take effect here: DID = -5
                    // stores 0, and DID = 2100000000 stores 2000000000.
                    if (tmp > 2000000000)
                        tmp = 2000000000;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidDID(tmp))
                        _GPIOPin.DID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("DID");
            }
        }
        public UInt32 HostPlinkDeviceID
        {
            get
            {
                return _GPIOPin.HostPlinkDeviceID;
            }
            set
            {
                if (value != _GPIOPin.HostPlinkDeviceID)
                {
                    var tmp = value;
                    // Capped at ten million, so HostPlinkDeviceID = 20000000 stores 10000000,
                    // matching HostPlinkDeviceID_Max.
                    if (tmp > 10000000)
                        tmp = 10000000;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidHostPlinkDeviceID(tmp))
                        _GPIOPin.HostPlinkDeviceID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("HostPlinkDeviceID");
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        private CCommand _HighCommand = new CCommand();
        private CCommand _LowCommand = new CCommand();

        /// <summary>The command the pin runs when its input goes high.</summary>
        public CCommand HighCommand
        {
            get { return _HighCommand; }
            set
            {
                // A null assignment is replaced with a fresh CCommand, so the getter never returns
                // null; the same holds for LowCommand.
                _HighCommand = value ?? new CCommand();
                OnPropertyChanged("HighCommand");
            }
        }

        /// <summary>The command the pin runs when its input goes low.</summary>
        public CCommand LowCommand
        {
            get { return _LowCommand; }
            set
            {
                _LowCommand = value ?? new CCommand();
                OnPropertyChanged("LowCommand");
            }
        }

        /// <summary>
        /// Both aliases read and write the single LocationID, so setting any one of the three
        /// replaces the path seen through all of them.
        /// </summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // The new path is stored as given, with no null check and no change notification,
            // unlike the scalar setters.
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// The static *_Max, *_Min, *_Default, *_Increment, *_Precision, *_ReadOnly, *_ArrayCount,
        /// *_Description and *_PropertyID members give each property's limits as constants; for
        /// Name the 0 to 256 bounds are character counts and match IsValidName.
        /// </summary>
        public static UInt32 Name_Max
        {
            get
            {
                return 256;
            }
        }
        public static UInt32 Name_Min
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
        public static UInt32 Name_Increment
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
        public static UInt32 Name_ArrayCount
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
        /// Alias of Name_PropertyID; both return 0, which is the case label GetValue and SetValue
        /// use for Name.
        /// </summary>
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        public static UInt32 Name_PropertyID
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_Increment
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
        public static UInt32 ID_ArrayCount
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
        /// <summary>
        /// 154 is the case label GetValue and SetValue match for ID; each *_PropertyID below
        /// likewise equals its case label in those two switches.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        public static byte PinState_Max
        {
            get
            {
                return 1;
            }
        }
        public static byte PinState_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte PinState_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte PinState_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PinState_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PinState_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 PinState_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PinState_Description
        {
            get
            {
                return "PinState will show the state of a GPIO Pin. 0 = low, 1 = high.";
            }
        }
        public static uint PinStatePropertyID { get { return PinState_PropertyID; } }
        public static UInt32 PinState_PropertyID
        {
            get
            {
                return 206;
            }
        }
        public static UInt32 ModelID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        public static UInt32 ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ModelID_Increment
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
        public static UInt32 ModelID_ArrayCount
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
        public static UInt32 ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }
        public static UInt32 IDofDevice_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static UInt32 IDofDevice_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 IDofDevice_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 IDofDevice_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte IDofDevice_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool IDofDevice_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 IDofDevice_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string IDofDevice_Description
        {
            get
            {
                return "ID of the parent device";
            }
        }
        public static UInt32 IDofDevice_PropertyID
        {
            get
            {
                return 65792;
            }
        }
        /// <summary>
        /// Min and Max are both 1 because they bound the string length, which IsValidGPIOPort
        /// requires to be exactly one character.
        /// </summary>
        public static UInt32 GPIOPort_Max
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 GPIOPort_Min
        {
            get
            {
                return 1;
            }
        }
        public static string GPIOPort_Default
        {
            get
            {
                return "0";
            }
        }
        public static UInt32 GPIOPort_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GPIOPort_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GPIOPort_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 GPIOPort_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GPIOPort_Description
        {
            get
            {
                return "GPIO Port, A or B";
            }
        }
        public static UInt32 GPIOPort_PropertyID
        {
            get
            {
                return 65793;
            }
        }
        /// <summary>
        /// Matches the clamp in the PinNumber setter and the upper bound in IsValidPinNumber.
        /// </summary>
        public static byte PinNumber_Max
        {
            get
            {
                return 24;
            }
        }
        public static byte PinNumber_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte PinNumber_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte PinNumber_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PinNumber_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PinNumber_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 PinNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PinNumber_Description
        {
            get
            {
                return "";
            }
        }
        public static UInt32 PinNumber_PropertyID
        {
            get
            {
                return 65794;
            }
        }
        public static UInt32 PhysRoomID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static UInt32 PhysRoomID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 PhysRoomID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 PhysRoomID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PhysRoomID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PhysRoomID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 PhysRoomID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PhysRoomID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static UInt32 PhysRoomID_PropertyID
        {
            get
            {
                return 65795;
            }
        }
        public static UInt16 GPIOPinType_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt16 GPIOPinType_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 GPIOPinType_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 GPIOPinType_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GPIOPinType_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GPIOPinType_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 GPIOPinType_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GPIOPinType_Description
        {
            get
            {
                return "Enumeration";
            }
        }
        public static uint GPIOPinTypePropertyID { get { return GPIOPinType_PropertyID; } }
        public static UInt32 GPIOPinType_PropertyID
        {
            get
            {
                return 65796;
            }
        }
        public static UInt32 SubroomID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static UInt32 SubroomID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 SubroomID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 SubroomID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte SubroomID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool SubroomID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 SubroomID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string SubroomID_Description
        {
            get
            {
                return "ID of the subroom";
            }
        }
        public static UInt32 SubroomID_PropertyID
        {
            get
            {
                return 66027;
            }
        }
        public static Int32 DID_Max
        {
            get
            {
                return 2000000000;
            }
        }
        public static Int32 DID_Min
        {
            get
            {
                return 0;
            }
        }
        public static Int32 DID_Default
        {
            get
            {
                return 0;
            }
        }
        public static Int32 DID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 DID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string DID_Description
        {
            get
            {
                return "";
            }
        }
        public static UInt32 DID_PropertyID
        {
            get
            {
                return 66125;
            }
        }
        public static UInt32 HostPlinkDeviceID_Max
        {
            get
            {
                return 10000000;
            }
        }
        public static UInt32 HostPlinkDeviceID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 HostPlinkDeviceID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 HostPlinkDeviceID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte HostPlinkDeviceID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool HostPlinkDeviceID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 HostPlinkDeviceID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string HostPlinkDeviceID_Description
        {
            get
            {
                return "ID of the PlinkDevice that is hosting this GPIO Pin (if any)";
            }
        }
        public static UInt32 HostPlinkDeviceID_PropertyID
        {
            get
            {
                return 66156;
            }
        }

        /// <summary>
        /// Runs through the setters, so each default is validated and a notification is attempted
        /// per property. GPIOPort = "" fails IsValidGPIOPort and only stays empty because the field
        /// already holds "". The location is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            PinState = 0;
            ModelID = 0;
            IDofDevice = 0;
            GPIOPort = "";
            PinNumber = 0;
            PhysRoomID = 0;
            GPIOPinType = 0;
            SubroomID = 0;
            DID = 0;
            HostPlinkDeviceID = 0;
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Takes values from the source's getters through this object's setters, so each one is
        /// re-validated and each raises a notification. A null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CGPIOPin gpiopin)
        {
            Name = gpiopin.Name;
            ID = gpiopin.ID;
            PinState = gpiopin.PinState;
            ModelID = gpiopin.ModelID;
            IDofDevice = gpiopin.IDofDevice;
            GPIOPort = gpiopin.GPIOPort;
            PinNumber = gpiopin.PinNumber;
            PhysRoomID = gpiopin.PhysRoomID;
            GPIOPinType = gpiopin.GPIOPinType;
            SubroomID = gpiopin.SubroomID;
            DID = gpiopin.DID;
            HostPlinkDeviceID = gpiopin.HostPlinkDeviceID;
            // A new CLocationID is built from the source's path, so later edits to one pin's
            // location object do not go through the other's reference.
            LocationID = new CLocationID(gpiopin.LocationID);
        }

        /// <summary>
        /// Value equality over the twelve struct fields and the location path; HighCommand,
        /// LowCommand and the unknown XML pieces play no part in it.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CGPIOPin &&
                this._GPIOPin.Name == ((CGPIOPin)other)._GPIOPin.Name &&
                this._GPIOPin.ID == ((CGPIOPin)other)._GPIOPin.ID &&
                this._GPIOPin.PinState == ((CGPIOPin)other)._GPIOPin.PinState &&
                this._GPIOPin.ModelID == ((CGPIOPin)other)._GPIOPin.ModelID &&
                this._GPIOPin.IDofDevice == ((CGPIOPin)other)._GPIOPin.IDofDevice &&
                this._GPIOPin.GPIOPort == ((CGPIOPin)other)._GPIOPin.GPIOPort &&
                this._GPIOPin.PinNumber == ((CGPIOPin)other)._GPIOPin.PinNumber &&
                this._GPIOPin.PhysRoomID == ((CGPIOPin)other)._GPIOPin.PhysRoomID &&
                this._GPIOPin.GPIOPinType == ((CGPIOPin)other)._GPIOPin.GPIOPinType &&
                this._GPIOPin.SubroomID == ((CGPIOPin)other)._GPIOPin.SubroomID &&
                this._GPIOPin.DID == ((CGPIOPin)other)._GPIOPin.DID &&
                this._GPIOPin.HostPlinkDeviceID == ((CGPIOPin)other)._GPIOPin.HostPlinkDeviceID &&
                this._LocationID.Equals(((CGPIOPin)other)._LocationID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Rechecks the stored fields with the same helpers the setters use; because the setters
        /// validate before storing, this can only fail for values that reached the struct without
        /// going through a setter.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidName(_GPIOPin.Name) &&
                IsValidID(_GPIOPin.ID) &&
                IsValidPinState(_GPIOPin.PinState) &&
                IsValidModelID(_GPIOPin.ModelID) &&
                IsValidIDofDevice(_GPIOPin.IDofDevice) &&
                IsValidGPIOPort(_GPIOPin.GPIOPort) &&
                IsValidPinNumber(_GPIOPin.PinNumber) &&
                IsValidPhysRoomID(_GPIOPin.PhysRoomID) &&
                IsValidGPIOPinType(_GPIOPin.GPIOPinType) &&
                IsValidSubroomID(_GPIOPin.SubroomID) &&
                IsValidDID(_GPIOPin.DID) &&
                IsValidHostPlinkDeviceID(_GPIOPin.HostPlinkDeviceID);
        }
        /// <summary>
        /// Serialises in this order: name sub-payload, ID, PinState, ModelID, IDofDevice, port
        /// sub-payload, PinNumber, PhysRoomID, GPIOPinType, SubroomID, DID, HostPlinkDeviceID,
        /// location sub-payload. Numbers use BitConverter's machine byte order. Returns false if
        /// anything throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            // The header is set up first, so the out parameter holds an initialised type-1079
            // payload even when the try block fails part way.
            C1Packet.InitPayload(out payload, 1079, 10);

            // The following declared variables are just for clarification and code length reduction
            try
            {
                var pname = C1Packet.CreateStringPayload(_GPIOPin.Name);
                var pgpioport = C1Packet.CreateStringPayload(_GPIOPin.GPIOPort);
                C1Packet.SPayload locationidpayload;
                LocationID.GetPayloadData(out locationidpayload);

                UInt32 pos = 0;
                // The fixed-width fields add up to 32 bytes (4+1+4+4+1+4+2+4+4+4), so the buffer
                // is 32 plus the three sub-payload lengths; a name sub-payload of 10 bytes, a port
                // of 9 and a location of 20 give 71.
                var totalsize = pname.Header.PayloadLength //string name
                    + 4 //UInt32 id
                    + 1 //byte pinState
                    + 4 //UInt32 modelID
                    + 4 //UInt32 iDofDevice
                    + pgpioport.Header.PayloadLength //string gPIOPort
                    + 1 //byte pinNumber
                    + 4 //UInt32 physRoomID
                    + 2 //UInt16 gPIOPinType
                    + 4 //UInt32 subroomID
                    + 4 //Int32 dID
                    + 4 //UInt32 hostPlinkDeviceID
                    + locationidpayload.Header.PayloadLength;
                payload.Payload = new byte[totalsize];
                // variable-length pname.Payload
                C1Packet.PayloadToByteArray(pname).CopyTo(payload.Payload, pos);
                // The offset moves by the sub-payload's Header.PayloadLength; SetPayloadData walks
                // the same sequence with ByteArrayToPayload, so both sides must agree on this
                // length.
                pos += pname.Header.PayloadLength;
                // 4-byte _GPIOPin.ID
                BitConverter.GetBytes(_GPIOPin.ID).CopyTo(payload.Payload, pos);
                pos += 4;
                payload.Payload[pos++] = _GPIOPin.PinState;
                // 4-byte _GPIOPin.ModelID
                BitConverter.GetBytes(_GPIOPin.ModelID).CopyTo(payload.Payload, pos);
                pos += 4;
                // 4-byte _GPIOPin.IDofDevice
                BitConverter.GetBytes(_GPIOPin.IDofDevice).CopyTo(payload.Payload, pos);
                pos += 4;
                // variable-length pgpioport.Payload
                C1Packet.PayloadToByteArray(pgpioport).CopyTo(payload.Payload, pos);
                pos += pgpioport.Header.PayloadLength;
                payload.Payload[pos++] = _GPIOPin.PinNumber;
                // 4-byte _GPIOPin.PhysRoomID
                BitConverter.GetBytes(_GPIOPin.PhysRoomID).CopyTo(payload.Payload, pos);
                pos += 4;
                // 2-byte _GPIOPin.GPIOPinType
                BitConverter.GetBytes(_GPIOPin.GPIOPinType).CopyTo(payload.Payload, pos);
                pos += 2;
                // 4-byte _GPIOPin.SubroomID
                BitConverter.GetBytes(_GPIOPin.SubroomID).CopyTo(payload.Payload, pos);
                pos += 4;
                // 4-byte _GPIOPin.DID
                BitConverter.GetBytes(_GPIOPin.DID).CopyTo(payload.Payload, pos);
                pos += 4;
                // 4-byte _GPIOPin.HostPlinkDeviceID
                BitConverter.GetBytes(_GPIOPin.HostPlinkDeviceID).CopyTo(payload.Payload, pos);
                pos += 4;
                // variable-length locationidpayload.Payload
                C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, pos);
                pos += locationidpayload.Header.PayloadLength;
                // Writes the header length from the filled buffer; this call is last so the length
                // reflects the finished byte array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception (for example a sizing mismatch that overruns the buffer) is
                // swallowed and reported only through the false return.
                status = false;
            }
            return status;
        }
        /// <summary>
        /// Reads fields in the exact order GetPayloadData wrote them, through the validating
        /// setters. isCopy keeps this pin's Name, ID, ModelID and LocationID while still taking
        /// every other field. sendNotifications false mutes per-field events and raises one
        /// "GPIOPin" event at the end.
        /// </summary>
        public virtual bool SetPayloadData(
            C1Packet.SPayload payload,
            bool isCopy = false,
            bool sendNotifications = true)
        {
            var status = true;
            // Any payload type other than 1079 is refused without touching the object.
            if (payload.Header.PayloadType == 1079)
            {
                try
                {
                    // Muting first means the per-field setters below raise nothing, so listeners
                    // see the load as a single "GPIOPin" change instead of twelve.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 pos = 0;
                    C1Packet.SPayload pname = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);

                    if (!isCopy)
                        Name = Encoding.UTF8.GetString(pname.Payload);

                    // When isCopy skips a field, the offset still advances by its width, so the
                    // fields that follow are read from the right place.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)pos);

                    pos += 4;
                    // A byte above 1 here is clamped to 1 by the setter rather than rejected.
                    PinState = payload.Payload[pos++];

                    if (!isCopy)
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)pos);

                    pos += 4;

                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)pos);

                    pos += 4;
                    // ByteArrayToPayload advances pos past the whole port sub-payload, so
                    // PinNumber is read from the byte right after it.
                    C1Packet.SPayload pgpioport = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    GPIOPort = Encoding.UTF8.GetString(pgpioport.Payload);
                    PinNumber = payload.Payload[pos++];
                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    pos += 4;
                    GPIOPinType = BitConverter.ToUInt16(payload.Payload, (int)pos);
                    pos += 2;
                    SubroomID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    pos += 4;
                    DID = BitConverter.ToInt32(payload.Payload, (int)pos);
                    pos += 4;
                    HostPlinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    pos += 4;
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    // The location sub-payload is always parsed, which keeps pos consistent, but
                    // it is applied only when isCopy is false, so a copy keeps its own path.
                    if (!isCopy)
                        LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
                    // Turns events back on and raises one aggregate change so that listeners
                    // refresh every property at once.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GPIOPin");
                    }
                }
                catch
                {
                    status = false;
                }
            }
            else
                status = false;
            return status;
        }


        #region Virtual Functions
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, builds this pin's path by appending a node holding the pin's current
        /// ID and type 1079 to the parent path. With addNode false the location is left untouched.
        /// Set ID before calling, because the node captures its value.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                //must build the Node
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1079;
                // The parent nodes are copied into an array one longer, so a two-node parent path
                // [room, device] becomes [room, device, this pin].
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    newnodes[i] = nodes[i];
                newnodes[newnodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload tmppayload;
                LocationID.GetPayloadData(out tmppayload);
                // TotalSize is derived by serialising the rebuilt location, so it stays in step
                // with the new node count.
                LocationID.TotalSize = tmppayload.Header.PayloadLength;
            }

        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches this pin's path as a prefix of the request. With a local path [A, B], a request
        /// [A, B] returns this, [A, B, C] goes to GetLocalObjectFromChild (null by default), and
        /// [A, X] or a shorter [A] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object newobj = null;
            CLocationID localid = LocationID;
            if (localid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool ok = true;
                for (UInt16 i = 0; i < localid.IDNode.Length; i++)
                {
                    if (!localid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    // A longer request points below this pin, so it is passed to the child hook
                    // that derived classes may override.
                    if (locationid.IDNode.Length > localid.IDNode.Length)
                    {
                        newobj = GetLocalObjectFromChild(locationid);
                    }
                    else
                        newobj = this;
                }
            }
            return newobj;
        }
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies values from
        /// obj only when obj is a CGPIOPin, so any other type returns false and changes nothing.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool found = false;
            CLocationID localid = LocationID;
            if (localid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool ok = true;
                for (UInt16 i = 0; i < localid.IDNode.Length; i++)
                {
                    if (!localid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    if (locationid.IDNode.Length > localid.IDNode.Length)
                        found = SetLocalObjectToChild(locationid, obj);
                    else
                    {
                        // Use what we can from this object
                        if (obj is CGPIOPin)
                        {
                            SetValues((CGPIOPin)obj);
                            found = true;
                        }
                    }
                }
            }
            return found;
        }
        /// <summary>
        /// Resolves the path first. For a CGPIOPin match, it returns the named property boxed, or
        /// null for an unlisted ID; for any other object, it forwards the call dynamically to that
        /// object's own GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value=null;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                // The values are read from this instance's properties; in this class
                // GetLocalObject returns only this or a child-hook result, so a CGPIOPin match
                // here is this pin.
                if (obj is CGPIOPin)
                {
                    switch (propertyid)
                    {
                        case 0: // Name
                            value = Name;
                            break;
                        case 154: // ID
                            value = ID;
                            break;
                        case 206: // PinState
                            value = PinState;
                            break;
                        case 232: // ModelID
                            value = ModelID;
                            break;
                        case 65792: // IDofDevice
                            value = IDofDevice;
                            break;
                        case 65793: // GPIOPort
                            value = GPIOPort;
                            break;
                        case 65794: // PinNumber
                            value = PinNumber;
                            break;
                        case 65795: // PhysRoomID
                            value = PhysRoomID;
                            break;
                        case 65796: // GPIOPinType
                            value = GPIOPinType;
                            break;
                        case 66027: // SubroomID
                            value = SubroomID;
                            break;
                        case 66125: // DID
                            value = DID;
                            break;
                        case 66156: // HostPlinkDeviceID
                            value = HostPlinkDeviceID;
                            break;
                    }
                }
                else // obj is not of this type so see if it can handle it (base class child to current child)
                    value = ((dynamic)obj).GetValue(locationid, propertyid);
            }
            return value;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Converts the object to the property's type and assigns it through the setter, so
        /// clamping and validation apply. Conversion errors such as Convert.ToByte(300) for
        /// PinState throw OverflowException, which is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool set = false;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CGPIOPin)
                {
                    switch (propertyid)
                    {
                        case 0: // Name
                            Name = Convert.ToString(value);
                            break;
                        case 154: // ID
                            ID = Convert.ToUInt32(value);
                            break;
                        case 206: // PinState
                            PinState = Convert.ToByte(value);
                            break;
                        case 232: // ModelID
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 65792: // IDofDevice
                            IDofDevice = Convert.ToUInt32(value);
                            break;
                        case 65793: // GPIOPort
                            GPIOPort = Convert.ToString(value);
                            break;
                        case 65794: // PinNumber
                            PinNumber = Convert.ToByte(value);
                            break;
                        case 65795: // PhysRoomID
                            PhysRoomID = Convert.ToUInt32(value);
                            break;
                        case 65796: // GPIOPinType
                            GPIOPinType = Convert.ToUInt16(value);
                            break;
                        case 66027: // SubroomID
                            SubroomID = Convert.ToUInt32(value);
                            break;
                        case 66125: // DID
                            DID = Convert.ToInt32(value);
                            break;
                        case 66156: // HostPlinkDeviceID
                            HostPlinkDeviceID = Convert.ToUInt32(value);
                            break;
                    }
                    // Reports true once the path resolves to a pin, even for an unlisted property
                    // ID or a value the setter rejected, so true does not prove the value changed.
                    set = true;
                }
                else // obj is not of this type so see if it can handle it (base class child to current child)
                    set = ((dynamic)obj).SetValue(locationid, propertyid, value);
            }
            return set;
        }

        /// <summary>
        /// Appends one element for this pin to rootNode. Stored values come straight from the
        /// struct, recorded unknown attributes and nodes are replayed, and the location is written
        /// as a child; on any failure nothing is appended and false is returned.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool status = true;
            try
            {
                // An empty name gives "GPIOPin", and name "Main" gives "Main_GPIOPin";
                // XmlArrayIndex records the caller's index as an attribute.
                XElement root = new XElement(name == "" ? "GPIOPin" : name + "_GPIOPin");
                root.SetAttributeValue("XmlArrayIndex", index);
                root.SetAttributeValue("Name", _GPIOPin.Name);
                root.SetAttributeValue("ID", _GPIOPin.ID);
                root.SetAttributeValue("PinState", _GPIOPin.PinState);
                root.SetAttributeValue("ModelID", _GPIOPin.ModelID);
                root.SetAttributeValue("IDofDevice", _GPIOPin.IDofDevice);
                root.SetAttributeValue("GPIOPort", _GPIOPin.GPIOPort);
                root.SetAttributeValue("PinNumber", _GPIOPin.PinNumber);
                root.SetAttributeValue("PhysRoomID", _GPIOPin.PhysRoomID);
                root.SetAttributeValue("GPIOPinType", _GPIOPin.GPIOPinType);
                root.SetAttributeValue("SubroomID", _GPIOPin.SubroomID);
                root.SetAttributeValue("DID", _GPIOPin.DID);
                root.SetAttributeValue("HostPlinkDeviceID", _GPIOPin.HostPlinkDeviceID);
                // Unknown attributes are written after the known ones; one with the same name as a
                // known attribute would overwrite it, since SetAttributeValue replaces.
                foreach (var attrib in _UnknownAttributes)
                    root.SetAttributeValue(attrib.Name, attrib.Value);
                // The location is written before the unknown nodes, and if it fails the method
                // returns before rootNode.Add, so no partial pin element is left behind.
                status = LocationID.ToXml(ref root, "LocationID");
                if (!status) return status;
                foreach (var node in _UnknownNodes)
                    root.Add(node);

                rootNode.Add(root);
            }
            catch
            {
                status = false;
            }
            return status;
        }
        /// <summary>
        /// Reads the element's attributes by local name into the validating setters and keeps
        /// anything unrecognised. isCopy preserves Name, ID and ModelID, yet unlike SetPayloadData
        /// the LocationID child is still read. Malformed numbers throw from Convert and are not
        /// caught.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            // Clearing first means the unknown lists reflect only the element being loaded now,
            // not earlier loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;

            foreach (var attrib in rootNode.Attributes())
            {
                var tmp = attrib.Name.LocalName;
                switch (tmp)
                {
                    case "Name":
                        if (!isCopy)
                            Name = Convert.ToString(attrib.Value);
                        continue;
                    case "ID":
                        if (!isCopy)
                            ID = Convert.ToUInt32(attrib.Value);
                        continue;
                    case "PinState":
                        PinState = Convert.ToByte(attrib.Value);
                        continue;
                    case "ModelID":
                        if (!isCopy)
                            ModelID = Convert.ToUInt32(attrib.Value);
                        continue;
                    case "IDofDevice":
                        IDofDevice = Convert.ToUInt32(attrib.Value);
                        continue;
                    case "GPIOPort":
                        GPIOPort = Convert.ToString(attrib.Value);
                        continue;
                    case "PinNumber":
                        PinNumber = Convert.ToByte(attrib.Value);
                        continue;
                    case "PhysRoomID":
                        PhysRoomID = Convert.ToUInt32(attrib.Value);
                        continue;
                    case "GPIOPinType":
                        GPIOPinType = Convert.ToUInt16(attrib.Value);
                        continue;
                    case "SubroomID":
                        SubroomID = Convert.ToUInt32(attrib.Value);
                        continue;
                    case "DID":
                        DID = Convert.ToInt32(attrib.Value);
                        continue;
                    case "HostPlinkDeviceID":
                        HostPlinkDeviceID = Convert.ToUInt32(attrib.Value);
                        continue;
                    // The array index is parsed, which throws on a non-numeric value, and then
                    // discarded; it is still listed so that it does not end up among the unknown
                    // attributes.
                    case "XmlArrayIndex":
                        var index = Convert.ToUInt32(attrib.Value);
                        continue;
                }
                // Reached only when no case matched, since each known case ends with continue.
                _UnknownAttributes.Add(attrib);
            }

            foreach (var node in rootNode.Elements())
            {
                var tmp = node.Name.LocalName;
                switch (tmp)
                {
                    // Both the plain name and the prefixed form accept the location, and it is
                    // always loaded with isCopy false. A failure returns at once, skipping the
                    // remaining children and the notification restore below.
                    case "LocationID":
                    case "LocationID_LocationID":
                        status = LocationID.FromXml(node, "", false);
                        if (!status) return status;
                        continue;
                }
                _UnknownNodes.Add(node);
            }


            // Restores events and raises one aggregate "GPIOPin" change, as SetPayloadData does.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GPIOPin");
            }
            return status;
        }
        /// <summary>
        /// Drops the stored unknown XML pieces here and in the location, so the next ToXml writes
        /// only the known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Applies the switch to this pin and its location together, so muting here also silences
        /// events raised by the path object.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region IsValid Helpers

        /// <summary>
        /// Accepts any non-null string of 0 to 256 characters, so an empty name is valid.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool isValid = true;

            if (name == null || name.Length < 0 || name.Length > 256)
                isValid = false;

            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id < 0 || id > UInt32.MaxValue)
                isValid = false;
            else if (id % 1 != 0 && id != UInt32.MaxValue)
                isValid = false;

            return isValid;
        }

        protected bool IsValidPinState(byte pinstate)
        {
            bool isValid = true;

            if (pinstate < 0 || pinstate > 1)
                isValid = false;
            else if (pinstate % 1 != 0
                && pinstate != 1)
                isValid = false;

            return isValid;
        }

        protected bool IsValidModelID(UInt32 modelid)
        {
            bool isValid = true;

            if (modelid < 0 || modelid > 4000000000)
                isValid = false;
            else if (modelid % 1 != 0 && modelid != 4000000000)
                isValid = false;

            return isValid;
        }

        protected bool IsValidIDofDevice(UInt32 idofdevice)
        {
            bool isValid = true;

            if (idofdevice < 0 || idofdevice > UInt32.MaxValue)
                isValid = false;
            else if (idofdevice % 1 != 0 && idofdevice != UInt32.MaxValue)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Exactly one character is required; null, "" and any longer string fail.
        /// </summary>
        protected bool IsValidGPIOPort(string gpioport)
        {
            bool isValid = true;

            if (gpioport == null || gpioport.Length < 1 || gpioport.Length > 1)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Valid pin numbers run from 0 to 24 inclusive, the range the setter clamps to.
        /// </summary>
        protected bool IsValidPinNumber(byte pinnumber)
        {
            bool isValid = true;

            if (pinnumber < 0 || pinnumber > 24)
                isValid = false;
            else if (pinnumber % 1 != 0 && pinnumber != 24)
                isValid = false;

            return isValid;
        }

        protected bool IsValidPhysRoomID(UInt32 physroomid)
        {
            bool isValid = true;

            if (physroomid < 0 || physroomid > UInt32.MaxValue)
                isValid = false;
            else if (physroomid % 1 != 0 && physroomid != UInt32.MaxValue)
                isValid = false;

            return isValid;
        }

        protected bool IsValidGPIOPinType(UInt16 gpiopintype)
        {
            bool isValid = true;

            if (gpiopintype < 0 || gpiopintype > 65535)
                isValid = false;
            else if (gpiopintype % 1 != 0 && gpiopintype != 65535)
                isValid = false;

            return isValid;
        }

        protected bool IsValidSubroomID(UInt32 subroomid)
        {
            bool isValid = true;

            if (subroomid < 0 || subroomid > UInt32.MaxValue)
                isValid = false;
            else if (subroomid % 1 != 0 && subroomid != UInt32.MaxValue)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Valid DIDs run from 0 to 2000000000; being signed, a negative value is actually possible
        /// here and fails.
        /// </summary>
        protected bool IsValidDID(Int32 did)
        {
            bool isValid = true;

            if (did < 0 || did > 2000000000)
                isValid = false;
            else if (did % 1 != 0 && did != 2000000000)
                isValid = false;

            return isValid;
        }

        protected bool IsValidHostPlinkDeviceID(UInt32 hostplinkdeviceid)
        {
            bool isValid = true;

            if (hostplinkdeviceid < 0 || hostplinkdeviceid > 10000000)
                isValid = false;
            else if (hostplinkdeviceid % 1 != 0 && hostplinkdeviceid != 10000000)
                isValid = false;

            return isValid;
        }
        #endregion

        /// <summary>
        /// Compares only the path, using CLocationID's own equality, unlike Equals, which also
        /// compares every stored value.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Hook for derived types that hold children; returning null makes any path longer than
        /// this pin's resolve to nothing.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            //default so no child
            return null;
        }
        /// <summary>
        /// Counterpart of GetLocalObjectFromChild for writes; returning false makes SetLocalObject
        /// report that nothing was set for deeper paths.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // default so no child
            return false;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Events go out only when there is at least one subscriber and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #region ClassAdditional
        /// <summary>
        /// Called by the copy, payload and byte-array constructors after loading, so the handler is
        /// attached only after the initial values are in place.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += CGPIOPin_PropertyChanged;
        }
        #endregion

        private void CGPIOPin_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Noop for now
        }

        /// <summary>
        /// Only detaches the handler ExtInitializer attached; other subscribers stay registered.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CGPIOPin_PropertyChanged;
        }

        public ICommandConsumer CommandConsumer { get; set; }
        public EEditMode EditMode { get; set; }
    }
}
