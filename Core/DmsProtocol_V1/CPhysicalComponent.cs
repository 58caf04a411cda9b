/*
 * Holds one physical component's settings (a name, X and Y coordinates, two enable flags and a set
 * of device, card and connector numbers) in a private struct behind properties. Each property
 * setter clamps the value, validates it and then raises PropertyChanged. The values move between
 * three forms: a packed binary payload of type 1063 (GetPayloadData and SetPayloadData), XML
 * attributes (ToXml and FromXml), and get/set calls keyed by a property ID number (GetValue and
 * SetValue). A CLocationID path, built by SetLocationNodes from the parent's nodes plus a node for
 * this object's ID, decides whether a path-based request targets this object; longer paths go to
 * child hooks that return nothing in this class. Bulk loads can turn off per-property events and
 * send one "PhysicalComponent" event at the end, and unknown XML attributes and elements are kept
 * so that saving writes them back.
 */
using PelreTix;
#pragma warning disable IDE1006
#pragma warning disable IDE0090
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
namespace DmsProtocol_V1
{
    /// <summary>
    /// The two protected child hooks at the end are virtual and return nothing here, so any path
    /// deeper than this object's own is resolved only by a type that overrides them.
    /// </summary>
    public class CPhysicalComponent : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all twenty values. The payload writer, the XML writer and Equals read
        /// these fields directly, while every load path (payload, XML, SetValues, SetValue) writes
        /// through the public setters, so clamping and validation still apply to incoming data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SPhysicalComponent
        {
            /// <summary>
            /// Starts as null until the constructor assigns string.Empty; IsValidName keeps it at
            /// 256 characters or fewer.
            /// </summary>
            public String Name;
            public uint ID;
            /// <summary>
            /// X and Y are held as decimal here but travel in the binary payload as a 4-byte float
            /// inside a 16-byte slot, so they round-trip through a payload only as precisely as a
            /// float allows.
            /// </summary>
            public decimal X;
            public decimal Y;
            public uint PropertyID;
            public bool IsEnabled;
            public bool IsAvailable;
            public uint PLinkDeviceID;
            /// <summary>
            /// The only signed numeric field, and its setter holds it to 0..32000.
            /// </summary>
            public Int16 DanteConnectorNumber;
            public UInt16 DanteIndex;
            public UInt16 PhysicalComponentType;
            public uint DeviceType;
            public uint IDofDevice;
            public UInt16 DeviceConnectorIndex;
            public bool DanteCard;
            /// <summary>
            /// IsValidSecondaryName caps this at 64 characters, a quarter of the Name limit.
            /// </summary>
            public String SecondaryName;
            public uint CardID;
            public UInt16 CardIndex;
            public UInt16 PlinkProductID;
            public UInt16 PlinkVirtualConnectorIndex;
        }
        /// <summary>
        /// A value-type field: the setters change its members in place through the field itself, so
        /// copying it into a local, changing the local and not writing it back would lose the
        /// change.
        /// </summary>
        private SPhysicalComponent _PhysicalComponent;
        /// <summary>
        /// This object's address as a path of ID nodes. SetLocationNodes fills it, and
        /// GetLocalObject and SetLocalObject compare it against incoming paths.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements that FromXml did not recognise; ToXml appends them again so a load
        /// followed by a save keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml did not recognise; ToXml writes them after the known
        /// attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, OnPropertyChanged drops every event. SetPayloadData and FromXml clear it
        /// during a muted bulk load and set it again afterwards.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Builds an object holding the values from SetDefaultValues. Because SetDefaultValues is
        /// virtual, a derived override runs here before the derived constructor's body. No handler
        /// can be attached yet, so the notifications raised by the setters reach no one.
        /// </summary>
        public CPhysicalComponent()
        {
            // The struct's string fields start as null. Giving both names an empty string first
            // means the getters return a string even if an override of SetDefaultValues leaves
            // them alone.
            _PhysicalComponent.Name = string.Empty;
            _PhysicalComponent.SecondaryName = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: starts from the defaults, then copies every value, and the location
        /// path arrives as a newly constructed CLocationID built from the source's.
        /// </summary>
        public CPhysicalComponent(CPhysicalComponent physicalcomponent) : this()
        {
            SetValues(physicalcomponent);
        }
        /// <summary>
        /// Loads from a payload that has already been parsed. A payload whose type is not 1063
        /// leaves the defaults in place, because the bool that SetPayloadData returns is not
        /// checked here.
        /// </summary>
        public CPhysicalComponent(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }
        /// <summary>
        /// Parses raw bytes from offset 0 into a payload, then loads it in the same way as the
        /// payload constructor. The index that ByteArrayToPayload advances is not read after this
        /// call.
        /// </summary>
        public CPhysicalComponent(Byte[] data) : this()
        {
            uint index = 0;
            var payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }
        ~CPhysicalComponent()
        {
        }
        /// <summary>
        /// The setter keeps the current name when the new one is null or longer than 256
        /// characters, and reports no error. PropertyChanged fires after every assignment,
        /// including one that changed nothing or was rejected, as long as notifications are on.
        /// </summary>
        public String Name
        {
            get
            {
                return _PhysicalComponent.Name;
            }
            set
            {
                if (value != _PhysicalComponent.Name)
                {
                    String val = value;
                    if (IsValidName(val))
                    {
                        _PhysicalComponent.Name = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(Name));
                }
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ObjectIndex reads and writes this same value, and SetLocationNodes copies it into this
        /// object's path node. Changing ID after the path is built leaves the old number in the
        /// path.
        /// </summary>
        public uint ID
        {
            get
            {
                return _PhysicalComponent.ID;
            }
            set
            {
                if (value != _PhysicalComponent.ID)
                {
                    uint val = value;
                    if (val > UInt32.MaxValue)
                    {
                        val = UInt32.MaxValue;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidID(val))
                    {
                        _PhysicalComponent.ID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        /// <summary>
        /// The setter clamps the value into 0..50000 and then asks IsValidX, which rejects anything
        /// that is not a whole number of hundredths; a rejected value leaves X unchanged. For
        /// example 60000 becomes 50000 and is stored, -3 becomes 0, 12.34 is stored, and 12.345 is
        /// dropped so X keeps its old value.
        /// </summary>
        public decimal X
        {
            get
            {
                return _PhysicalComponent.X;
            }
            set
            {
                if (value != _PhysicalComponent.X)
                {
                    decimal val = value;
                    if (val > 50000.000m)
                    {
                        val = 50000.000m;
                    }
                    if (val < 0.000m)
                    {
                        val = 0.000m;
                    }
                    if (IsValidX(val))
                    {
                        _PhysicalComponent.X = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(X));
                }
            }
        }
        /// <summary>
        /// Same rules as X: the value is clamped into 0..50000 and kept only when IsValidY sees a
        /// whole number of hundredths. So 7.5 is stored and 7.505 is ignored.
        /// </summary>
        public decimal Y
        {
            get
            {
                return _PhysicalComponent.Y;
            }
            set
            {
                if (value != _PhysicalComponent.Y)
                {
                    decimal val = value;
                    if (val > 50000.000m)
                    {
                        val = 50000.000m;
                    }
                    if (val < 0.000m)
                    {
                        val = 0.000m;
                    }
                    if (IsValidY(val))
                    {
                        _PhysicalComponent.Y = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(Y));
                }
            }
        }
        /// <summary>
        /// Spans the whole uint range, matching PropertyID_Min and PropertyID_Max. It is serialised
        /// as four bytes straight after the 16-byte Y slot.
        /// </summary>
        public uint PropertyID
        {
            get
            {
                return _PhysicalComponent.PropertyID;
            }
            set
            {
                if (value != _PhysicalComponent.PropertyID)
                {
                    uint val = value;
                    if (val > UInt32.MaxValue)
                    {
                        val = UInt32.MaxValue;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidPropertyID(val))
                    {
                        _PhysicalComponent.PropertyID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PropertyID));
                }
            }
        }
        /// <summary>
        /// IsValidIsEnabled accepts both values, so any change is stored. SetDefaultValues sets it
        /// to true.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _PhysicalComponent.IsEnabled;
            }
            set
            {
                if (value != _PhysicalComponent.IsEnabled)
                {
                    bool val = value;
                    if (IsValidIsEnabled(val))
                    {
                        _PhysicalComponent.IsEnabled = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }
        /// <summary>
        /// Stored without restriction because IsValidIsAvailable returns true. It defaults to true
        /// and travels as one byte straight after IsEnabled.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return _PhysicalComponent.IsAvailable;
            }
            set
            {
                if (value != _PhysicalComponent.IsAvailable)
                {
                    bool val = value;
                    if (IsValidIsAvailable(val))
                    {
                        _PhysicalComponent.IsAvailable = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(IsAvailable));
                }
            }
        }
        /// <summary>
        /// Spans the whole uint range. It is serialised as four bytes after the two flag bytes, and
        /// SetPayloadData reads it back at that same offset.
        /// </summary>
        public uint PLinkDeviceID
        {
            get
            {
                return _PhysicalComponent.PLinkDeviceID;
            }
            set
            {
                if (value != _PhysicalComponent.PLinkDeviceID)
                {
                    uint val = value;
                    if (val > UInt32.MaxValue)
                    {
                        val = UInt32.MaxValue;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidPLinkDeviceID(val))
                    {
                        _PhysicalComponent.PLinkDeviceID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PLinkDeviceID));
                }
            }
        }
        /// <summary>
        /// The setter clamps the value into 0..32000 before validating it, so out-of-range input is
        /// coerced rather than refused: -7 is stored as 0 and 32500 as 32000.
        /// </summary>
        public Int16 DanteConnectorNumber
        {
            get
            {
                return _PhysicalComponent.DanteConnectorNumber;
            }
            set
            {
                if (value != _PhysicalComponent.DanteConnectorNumber)
                {
                    Int16 val = value;
                    if (val > 32000)
                    {
                        val = 32000;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidDanteConnectorNumber(val))
                    {
                        _PhysicalComponent.DanteConnectorNumber = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(DanteConnectorNumber));
                }
            }
        }
        /// <summary>
        /// The 65535 ceiling is UInt16.MaxValue, so every UInt16 value falls inside the range.
        /// </summary>
        public UInt16 DanteIndex
        {
            get
            {
                return _PhysicalComponent.DanteIndex;
            }
            set
            {
                if (value != _PhysicalComponent.DanteIndex)
                {
                    UInt16 val = value;
                    if (val > 65535)
                    {
                        val = 65535;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidDanteIndex(val))
                    {
                        _PhysicalComponent.DanteIndex = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(DanteIndex));
                }
            }
        }
        /// <summary>
        /// Any UInt16 is stored; this class attaches no further meaning to the numbers.
        /// </summary>
        public UInt16 PhysicalComponentType
        {
            get
            {
                return _PhysicalComponent.PhysicalComponentType;
            }
            set
            {
                if (value != _PhysicalComponent.PhysicalComponentType)
                {
                    UInt16 val = value;
                    if (val > 65535)
                    {
                        val = 65535;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidPhysicalComponentType(val))
                    {
                        _PhysicalComponent.PhysicalComponentType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PhysicalComponentType));
                }
            }
        }
        /// <summary>
        /// A uint capped at 655350, so 700000 is stored as 655350. It still takes four bytes in the
        /// payload.
        /// </summary>
        public uint DeviceType
        {
            get
            {
                return _PhysicalComponent.DeviceType;
            }
            set
            {
                if (value != _PhysicalComponent.DeviceType)
                {
                    uint val = value;
                    if (val > 655350)
                    {
                        val = 655350;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidDeviceType(val))
                    {
                        _PhysicalComponent.DeviceType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(DeviceType));
                }
            }
        }
        /// <summary>
        /// Spans the whole uint range and is stored as given. In the payload it sits as four bytes
        /// right after DeviceType.
        /// </summary>
        public uint IDofDevice
        {
            get
            {
                return _PhysicalComponent.IDofDevice;
            }
            set
            {
                if (value != _PhysicalComponent.IDofDevice)
                {
                    uint val = value;
                    if (val > UInt32.MaxValue)
                    {
                        val = UInt32.MaxValue;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidIDofDevice(val))
                    {
                        _PhysicalComponent.IDofDevice = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(IDofDevice));
                }
            }
        }
        /// <summary>
        /// Accepts every UInt16 and travels as two bytes just before the DanteCard flag byte.
        /// </summary>
        public UInt16 DeviceConnectorIndex
        {
            get
            {
                return _PhysicalComponent.DeviceConnectorIndex;
            }
            set
            {
                if (value != _PhysicalComponent.DeviceConnectorIndex)
                {
                    UInt16 val = value;
                    if (val > 65535)
                    {
                        val = 65535;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidDeviceConnectorIndex(val))
                    {
                        _PhysicalComponent.DeviceConnectorIndex = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(DeviceConnectorIndex));
                }
            }
        }
        /// <summary>
        /// Accepted either way. It defaults to false, unlike IsEnabled and IsAvailable, which
        /// default to true.
        /// </summary>
        public bool DanteCard
        {
            get
            {
                return _PhysicalComponent.DanteCard;
            }
            set
            {
                if (value != _PhysicalComponent.DanteCard)
                {
                    bool val = value;
                    if (IsValidDanteCard(val))
                    {
                        _PhysicalComponent.DanteCard = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(DanteCard));
                }
            }
        }
        /// <summary>
        /// The setter ignores null and any string over 64 characters, keeping the old text. The
        /// limit counts UTF-16 characters, not encoded bytes, and payload loads decode the bytes as
        /// UTF-8 before assigning here.
        /// </summary>
        public String SecondaryName
        {
            get
            {
                return _PhysicalComponent.SecondaryName;
            }
            set
            {
                if (value != _PhysicalComponent.SecondaryName)
                {
                    String val = value;
                    if (IsValidSecondaryName(val))
                    {
                        _PhysicalComponent.SecondaryName = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(SecondaryName));
                }
            }
        }
        /// <summary>
        /// Spans the whole uint range and is paired with CardIndex, which follows it in the payload
        /// and in the XML attribute order.
        /// </summary>
        public uint CardID
        {
            get
            {
                return _PhysicalComponent.CardID;
            }
            set
            {
                if (value != _PhysicalComponent.CardID)
                {
                    uint val = value;
                    if (val > UInt32.MaxValue)
                    {
                        val = UInt32.MaxValue;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidCardID(val))
                    {
                        _PhysicalComponent.CardID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(CardID));
                }
            }
        }
        /// <summary>
        /// Keeps any UInt16, since 65535 is the type's own maximum.
        /// </summary>
        public UInt16 CardIndex
        {
            get
            {
                return _PhysicalComponent.CardIndex;
            }
            set
            {
                if (value != _PhysicalComponent.CardIndex)
                {
                    UInt16 val = value;
                    if (val > 65535)
                    {
                        val = 65535;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidCardIndex(val))
                    {
                        _PhysicalComponent.CardIndex = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(CardIndex));
                }
            }
        }
        /// <summary>
        /// The setter clamps the value to at most 256, so 300 is stored as 256. 256 itself is
        /// allowed because the ceiling in IsValidPlinkProductID is inclusive.
        /// </summary>
        public UInt16 PlinkProductID
        {
            get
            {
                return _PhysicalComponent.PlinkProductID;
            }
            set
            {
                if (value != _PhysicalComponent.PlinkProductID)
                {
                    UInt16 val = value;
                    if (val > 256)
                    {
                        val = 256;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidPlinkProductID(val))
                    {
                        _PhysicalComponent.PlinkProductID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PlinkProductID));
                }
            }
        }
        /// <summary>
        /// The setter clamps the value into 0..500 before validating it, so 501 becomes 500 and 500
        /// is kept.
        /// </summary>
        public UInt16 PlinkVirtualConnectorIndex
        {
            get
            {
                return _PhysicalComponent.PlinkVirtualConnectorIndex;
            }
            set
            {
                if (value != _PhysicalComponent.PlinkVirtualConnectorIndex)
                {
                    UInt16 val = value;
                    if (val > 500)
                    {
                        val = 500;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidPlinkVirtualConnectorIndex(val))
                    {
                        _PhysicalComponent.PlinkVirtualConnectorIndex = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PlinkVirtualConnectorIndex));
                }
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter assigns without validation and raises no PropertyChanged event, unlike the
        /// value properties. SetValues assigns a newly constructed CLocationID here rather than the
        /// source's own.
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
        /// Static metadata for Name. Name_Max 256 is the same length limit that IsValidName
        /// enforces, and Name_PropertyID 0 is the case that GetValue and SetValue use for Name.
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
        public static String Name_Default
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
        public static String Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        public static uint Name_PropertyID
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Metadata for ID. ID_PropertyID 154 is the switch case in GetValue and SetValue that
        /// reaches the ID property.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return UInt32.MaxValue;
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
        public static String ID_Description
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
        /// Metadata for X. X_Max and X_Min are the clamp bounds in the X setter, X_Increment 0.01
        /// is the step that IsValidX checks, and X_Default 1.000 matches SetDefaultValues.
        /// X_PropertyID 155 selects X in GetValue and SetValue.
        /// </summary>
        public static decimal X_Max
        {
            get
            {
                return 50000.000m;
            }
        }
        public static decimal X_Min
        {
            get
            {
                return 0.000m;
            }
        }
        public static decimal X_Default
        {
            get
            {
                return 1.000m;
            }
        }
        public static decimal X_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte X_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool X_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint X_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String X_Description
        {
            get
            {
                return "X is a value that represents the horizontal coordinate point.";
            }
        }
        public static uint X_PropertyID
        {
            get
            {
                return 155;
            }
        }
        /// <summary>
        /// Metadata for Y, with the same bounds, step and default as X. Y_PropertyID 156 selects Y
        /// in GetValue and SetValue.
        /// </summary>
        public static decimal Y_Max
        {
            get
            {
                return 50000.000m;
            }
        }
        public static decimal Y_Min
        {
            get
            {
                return 0.000m;
            }
        }
        public static decimal Y_Default
        {
            get
            {
                return 1.000m;
            }
        }
        public static decimal Y_Increment
        {
            get
            {
                return 0.010m;
            }
        }
        public static byte Y_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool Y_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Y_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String Y_Description
        {
            get
            {
                return "Y is a value that represents the vertical coordinate point.";
            }
        }
        public static uint Y_PropertyID
        {
            get
            {
                return 156;
            }
        }
        /// <summary>
        /// Metadata for the stored PropertyID value itself. PropertyID_PropertyID 158 is the case
        /// that reads or writes that value through GetValue and SetValue.
        /// </summary>
        public static uint PropertyID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static uint PropertyID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint PropertyID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint PropertyID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PropertyID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PropertyID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PropertyID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String PropertyID_Description
        {
            get
            {
                return "PropertyID will hold the enumeration for a property or overridden property.";
            }
        }
        public static uint PropertyID_PropertyID
        {
            get
            {
                return 158;
            }
        }
        /// <summary>
        /// Metadata for IsEnabled: bool bounds, a default of true as in SetDefaultValues, and
        /// property ID 184.
        /// </summary>
        public static bool IsEnabled_Max
        {
            get
            {
                return true;
            }
        }
        public static bool IsEnabled_Min
        {
            get
            {
                return false;
            }
        }
        public static bool IsEnabled_Default
        {
            get
            {
                return true;
            }
        }
        public static bool IsEnabled_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte IsEnabled_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool IsEnabled_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint IsEnabled_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String IsEnabled_Description
        {
            get
            {
                return "IsEnabled will state whether the object is enabled or disabled.";
            }
        }
        public static uint IsEnabled_PropertyID
        {
            get
            {
                return 184;
            }
        }
        /// <summary>
        /// Metadata for IsAvailable, whose property ID is 256; its default of true matches
        /// SetDefaultValues.
        /// </summary>
        public static bool IsAvailable_Max
        {
            get
            {
                return true;
            }
        }
        public static bool IsAvailable_Min
        {
            get
            {
                return false;
            }
        }
        public static bool IsAvailable_Default
        {
            get
            {
                return true;
            }
        }
        public static bool IsAvailable_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte IsAvailable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool IsAvailable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint IsAvailable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String IsAvailable_Description
        {
            get
            {
                return "Hide a channel (that is not deallocated) in the GUI.  Will also cause FW to disable it.  Also used by Subroom to show available or not available";
            }
        }
        public static uint IsAvailable_PropertyID
        {
            get
            {
                return 256;
            }
        }
        /// <summary>
        /// Metadata for PLinkDeviceID. From here on the property IDs are above 65535 (65743 for
        /// this one), so any code passing property IDs around needs a uint, not a UInt16.
        /// </summary>
        public static uint PLinkDeviceID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static uint PLinkDeviceID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint PLinkDeviceID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint PLinkDeviceID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PLinkDeviceID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PLinkDeviceID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PLinkDeviceID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String PLinkDeviceID_Description
        {
            get
            {
                return "PLinkDeviceID is the ID of the PLink device";
            }
        }
        public static uint PLinkDeviceID_PropertyID
        {
            get
            {
                return 65743;
            }
        }
        /// <summary>
        /// DanteConnectorNumber_Max 32000 is the ceiling shared by the setter's clamp and
        /// IsValidDanteConnectorNumber. These getters are typed Int16 to match the field, and the
        /// property ID is 65744.
        /// </summary>
        public static Int16 DanteConnectorNumber_Max
        {
            get
            {
                return 32000;
            }
        }
        public static Int16 DanteConnectorNumber_Min
        {
            get
            {
                return 0;
            }
        }
        public static Int16 DanteConnectorNumber_Default
        {
            get
            {
                return 0;
            }
        }
        public static Int16 DanteConnectorNumber_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DanteConnectorNumber_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DanteConnectorNumber_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint DanteConnectorNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String DanteConnectorNumber_Description
        {
            get
            {
                return "DanteConnectorNumber is the number of the Dante connector";
            }
        }
        public static uint DanteConnectorNumber_PropertyID
        {
            get
            {
                return 65744;
            }
        }
        /// <summary>
        /// DanteIndex_Max 65535 equals UInt16.MaxValue, so every UInt16 is in range. The property
        /// ID is 65745.
        /// </summary>
        public static UInt16 DanteIndex_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt16 DanteIndex_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 DanteIndex_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 DanteIndex_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DanteIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DanteIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint DanteIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String DanteIndex_Description
        {
            get
            {
                return "Index of the channel in the Dante Connector";
            }
        }
        public static uint DanteIndex_PropertyID
        {
            get
            {
                return 65745;
            }
        }
        /// <summary>
        /// Metadata for PhysicalComponentType: the full UInt16 range, a default of 0 and property
        /// ID 65746.
        /// </summary>
        public static UInt16 PhysicalComponentType_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt16 PhysicalComponentType_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 PhysicalComponentType_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 PhysicalComponentType_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PhysicalComponentType_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PhysicalComponentType_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PhysicalComponentType_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String PhysicalComponentType_Description
        {
            get
            {
                return "Enumeration";
            }
        }
        public static uint PhysicalComponentType_PropertyID
        {
            get
            {
                return 65746;
            }
        }
        /// <summary>
        /// DeviceType_Max 655350 is the ceiling shared by the DeviceType setter and
        /// IsValidDeviceType. The property ID is 65849.
        /// </summary>
        public static uint DeviceType_Max
        {
            get
            {
                return 655350;
            }
        }
        public static uint DeviceType_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint DeviceType_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint DeviceType_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DeviceType_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DeviceType_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint DeviceType_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String DeviceType_Description
        {
            get
            {
                return "Device Type of the owning device";
            }
        }
        public static uint DeviceType_PropertyID
        {
            get
            {
                return 65849;
            }
        }
        /// <summary>
        /// Metadata for IDofDevice: the full uint range, a default of 0 and property ID 65850.
        /// </summary>
        public static uint IDofDevice_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static uint IDofDevice_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint IDofDevice_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint IDofDevice_Increment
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
        public static uint IDofDevice_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String IDofDevice_Description
        {
            get
            {
                return "ID of the parent device";
            }
        }
        public static uint IDofDevice_PropertyID
        {
            get
            {
                return 65850;
            }
        }
        /// <summary>
        /// Metadata for DeviceConnectorIndex: the full UInt16 range and property ID 65854.
        /// </summary>
        public static UInt16 DeviceConnectorIndex_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt16 DeviceConnectorIndex_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 DeviceConnectorIndex_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 DeviceConnectorIndex_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte DeviceConnectorIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DeviceConnectorIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint DeviceConnectorIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String DeviceConnectorIndex_Description
        {
            get
            {
                return "Index of the connector";
            }
        }
        public static uint DeviceConnectorIndex_PropertyID
        {
            get
            {
                return 65854;
            }
        }
        /// <summary>
        /// Metadata for DanteCard: a default of false, as in SetDefaultValues, and property ID
        /// 65873.
        /// </summary>
        public static bool DanteCard_Max
        {
            get
            {
                return true;
            }
        }
        public static bool DanteCard_Min
        {
            get
            {
                return false;
            }
        }
        public static bool DanteCard_Default
        {
            get
            {
                return false;
            }
        }
        public static bool DanteCard_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte DanteCard_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool DanteCard_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint DanteCard_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String DanteCard_Description
        {
            get
            {
                return "True if this component represent a physical component on a dante card.";
            }
        }
        public static uint DanteCard_PropertyID
        {
            get
            {
                return 65873;
            }
        }
        /// <summary>
        /// SecondaryName_Max 64 is the character limit that IsValidSecondaryName enforces. The
        /// property ID is 65899.
        /// </summary>
        public static uint SecondaryName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint SecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        public static String SecondaryName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint SecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte SecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool SecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint SecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String SecondaryName_Description
        {
            get
            {
                return "Secondary Name of the object.  Used initially to store the dante assigned name for dante channels.  Dante channel names are max 31--but this field should be able to support other types if needed.";
            }
        }
        public static uint SecondaryName_PropertyID
        {
            get
            {
                return 65899;
            }
        }
        /// <summary>
        /// Metadata for CardID: the full uint range and property ID 65906.
        /// </summary>
        public static uint CardID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static uint CardID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint CardID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint CardID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CardID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CardID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CardID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String CardID_Description
        {
            get
            {
                return "";
            }
        }
        public static uint CardID_PropertyID
        {
            get
            {
                return 65906;
            }
        }
        /// <summary>
        /// Metadata for CardIndex: the full UInt16 range and property ID 65907.
        /// </summary>
        public static UInt16 CardIndex_Max
        {
            get
            {
                return 65535;
            }
        }
        public static UInt16 CardIndex_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 CardIndex_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 CardIndex_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CardIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CardIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CardIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String CardIndex_Description
        {
            get
            {
                return "Index of the physical component on the card represented by CardID";
            }
        }
        public static uint CardIndex_PropertyID
        {
            get
            {
                return 65907;
            }
        }
        /// <summary>
        /// PlinkProductID_Max 256 matches the setter's clamp and IsValidPlinkProductID. The
        /// property ID is 66152.
        /// </summary>
        public static UInt16 PlinkProductID_Max
        {
            get
            {
                return 256;
            }
        }
        public static UInt16 PlinkProductID_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 PlinkProductID_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 PlinkProductID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PlinkProductID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PlinkProductID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PlinkProductID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String PlinkProductID_Description
        {
            get
            {
                return "The product ID of the hosting plink device";
            }
        }
        public static uint PlinkProductID_PropertyID
        {
            get
            {
                return 66152;
            }
        }
        /// <summary>
        /// PlinkVirtualConnectorIndex_Max 500 matches the setter's clamp and
        /// IsValidPlinkVirtualConnectorIndex. Its property ID 66153 is the highest one handled by
        /// GetValue and SetValue.
        /// </summary>
        public static UInt16 PlinkVirtualConnectorIndex_Max
        {
            get
            {
                return 500;
            }
        }
        public static UInt16 PlinkVirtualConnectorIndex_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 PlinkVirtualConnectorIndex_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt16 PlinkVirtualConnectorIndex_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PlinkVirtualConnectorIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PlinkVirtualConnectorIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PlinkVirtualConnectorIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String PlinkVirtualConnectorIndex_Description
        {
            get
            {
                return "Plink virtual connector index of the host plink device ";
            }
        }
        public static uint PlinkVirtualConnectorIndex_PropertyID
        {
            get
            {
                return 66153;
            }
        }
        /// <summary>
        /// Resets every value through its setter, so each one raises PropertyChanged when
        /// notifications are on, and then resets the location path with
        /// LocationID.SetDefaultValues. The preserved unknown XML nodes and attributes are left
        /// alone; ClearExtraNodes is what drops those.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            // 1.000 passes IsValidX because 1000 thousandths is a multiple of 10.
            X = 1.000m;
            Y = 1.000m;
            PropertyID = 0;
            IsEnabled = true;
            IsAvailable = true;
            PLinkDeviceID = 0;
            DanteConnectorNumber = 0;
            DanteIndex = 0;
            PhysicalComponentType = 0;
            DeviceType = 0;
            IDofDevice = 0;
            DeviceConnectorIndex = 0;
            DanteCard = false;
            SecondaryName = "";
            CardID = 0;
            CardIndex = 0;
            PlinkProductID = 0;
            PlinkVirtualConnectorIndex = 0;
            // Resets the existing CLocationID in place rather than assigning a new one.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Copies through the setters, so each value is clamped and validated again and raises a
        /// notification; the source is read through its getters. Preserved unknown XML is not
        /// copied. A null argument throws NullReferenceException on the first assignment.
        /// </summary>
        public void SetValues(CPhysicalComponent physicalcomponent)
        {
            Name = physicalcomponent.Name;
            ID = physicalcomponent.ID;
            X = physicalcomponent.X;
            Y = physicalcomponent.Y;
            PropertyID = physicalcomponent.PropertyID;
            IsEnabled = physicalcomponent.IsEnabled;
            IsAvailable = physicalcomponent.IsAvailable;
            PLinkDeviceID = physicalcomponent.PLinkDeviceID;
            DanteConnectorNumber = physicalcomponent.DanteConnectorNumber;
            DanteIndex = physicalcomponent.DanteIndex;
            PhysicalComponentType = physicalcomponent.PhysicalComponentType;
            DeviceType = physicalcomponent.DeviceType;
            IDofDevice = physicalcomponent.IDofDevice;
            DeviceConnectorIndex = physicalcomponent.DeviceConnectorIndex;
            DanteCard = physicalcomponent.DanteCard;
            SecondaryName = physicalcomponent.SecondaryName;
            CardID = physicalcomponent.CardID;
            CardIndex = physicalcomponent.CardIndex;
            PlinkProductID = physicalcomponent.PlinkProductID;
            PlinkVirtualConnectorIndex = physicalcomponent.PlinkVirtualConnectorIndex;
            // Assigns a newly constructed CLocationID built from the source's, rather than the
            // source's own LocationID.
            LocationID = new CLocationID(physicalcomponent.LocationID);
        }
        /// <summary>
        /// Compares all twenty stored fields and the location path, reading the other object's
        /// private struct directly. Strings compare by content, and decimals compare by numeric
        /// value, so an X of 1.0m equals one of 1.000m. Preserved unknown XML takes no part. A
        /// derived instance can equal a base instance, since only the is-test checks the type.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CPhysicalComponent &&
                _PhysicalComponent.Name == ((CPhysicalComponent)other)._PhysicalComponent.Name &&
                _PhysicalComponent.ID == ((CPhysicalComponent)other)._PhysicalComponent.ID &&
                _PhysicalComponent.X == ((CPhysicalComponent)other)._PhysicalComponent.X &&
                _PhysicalComponent.Y == ((CPhysicalComponent)other)._PhysicalComponent.Y &&
                _PhysicalComponent.PropertyID == ((CPhysicalComponent)other)._PhysicalComponent.PropertyID &&
                _PhysicalComponent.IsEnabled == ((CPhysicalComponent)other)._PhysicalComponent.IsEnabled &&
                _PhysicalComponent.IsAvailable == ((CPhysicalComponent)other)._PhysicalComponent.IsAvailable &&
                _PhysicalComponent.PLinkDeviceID == ((CPhysicalComponent)other)._PhysicalComponent.PLinkDeviceID &&
                _PhysicalComponent.DanteConnectorNumber == ((CPhysicalComponent)other)._PhysicalComponent.DanteConnectorNumber &&
                _PhysicalComponent.DanteIndex == ((CPhysicalComponent)other)._PhysicalComponent.DanteIndex &&
                _PhysicalComponent.PhysicalComponentType == ((CPhysicalComponent)other)._PhysicalComponent.PhysicalComponentType &&
                _PhysicalComponent.DeviceType == ((CPhysicalComponent)other)._PhysicalComponent.DeviceType &&
                _PhysicalComponent.IDofDevice == ((CPhysicalComponent)other)._PhysicalComponent.IDofDevice &&
                _PhysicalComponent.DeviceConnectorIndex == ((CPhysicalComponent)other)._PhysicalComponent.DeviceConnectorIndex &&
                _PhysicalComponent.DanteCard == ((CPhysicalComponent)other)._PhysicalComponent.DanteCard &&
                _PhysicalComponent.SecondaryName == ((CPhysicalComponent)other)._PhysicalComponent.SecondaryName &&
                _PhysicalComponent.CardID == ((CPhysicalComponent)other)._PhysicalComponent.CardID &&
                _PhysicalComponent.CardIndex == ((CPhysicalComponent)other)._PhysicalComponent.CardIndex &&
                _PhysicalComponent.PlinkProductID == ((CPhysicalComponent)other)._PhysicalComponent.PlinkProductID &&
                _PhysicalComponent.PlinkVirtualConnectorIndex == ((CPhysicalComponent)other)._PhysicalComponent.PlinkVirtualConnectorIndex &&
                _LocationID.Equals(((CPhysicalComponent)other)._LocationID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidName(_PhysicalComponent.Name) ||
            IsValidID(_PhysicalComponent.ID) ||
            IsValidX(_PhysicalComponent.X) ||
            IsValidY(_PhysicalComponent.Y) ||
            IsValidPropertyID(_PhysicalComponent.PropertyID) ||
            IsValidIsEnabled(_PhysicalComponent.IsEnabled) ||
            IsValidIsAvailable(_PhysicalComponent.IsAvailable) ||
            IsValidPLinkDeviceID(_PhysicalComponent.PLinkDeviceID) ||
            IsValidDanteConnectorNumber(_PhysicalComponent.DanteConnectorNumber) ||
            IsValidDanteIndex(_PhysicalComponent.DanteIndex) ||
            IsValidPhysicalComponentType(_PhysicalComponent.PhysicalComponentType) ||
            IsValidDeviceType(_PhysicalComponent.DeviceType) ||
            IsValidIDofDevice(_PhysicalComponent.IDofDevice) ||
            IsValidDeviceConnectorIndex(_PhysicalComponent.DeviceConnectorIndex) ||
            IsValidDanteCard(_PhysicalComponent.DanteCard) ||
            IsValidSecondaryName(_PhysicalComponent.SecondaryName) ||
            IsValidCardID(_PhysicalComponent.CardID) ||
            IsValidCardIndex(_PhysicalComponent.CardIndex) ||
            IsValidPlinkProductID(_PhysicalComponent.PlinkProductID) ||
            IsValidPlinkVirtualConnectorIndex(_PhysicalComponent.PlinkVirtualConnectorIndex);
        }
        /// <summary>
        /// Serialises to a payload of type 1063 in a fixed field order that SetPayloadData reads
        /// back. Name, SecondaryName and LocationID go in as nested payloads sized by their own
        /// headers. Any exception makes the method return false and can leave the payload partly
        /// filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Type 1063 is the same number that SetPayloadData checks for and that
            // SetLocationNodes puts in this object's path node.
            C1Packet.InitPayload(out payload, 1063, 10);
            try
            {
                // Both names become nested string payloads first, because their serialised sizes
                // are needed before the buffer can be allocated.
                var nameptype = C1Packet.CreateStringPayload(_PhysicalComponent.Name, 0);
                var secondarynameptype = C1Packet.CreateStringPayload(_PhysicalComponent.SecondaryName, 0);
                // The location path is serialised up front for the same reason: its header length
                // goes into the total.
                _LocationID.GetPayloadData(out var locationid_object);
                UInt32 payloadindex = 0;
                // The fixed part adds up to 73 bytes: 4 for ID, 16 each for X and Y, then 4+1+1+4
                // for PropertyID, the two flags and PLinkDeviceID, then 2+2+2+4+4+2+1 up to
                // DanteCard, then 4+2+2+2 after SecondaryName. The three nested lengths are added
                // on top. Changing a field's size means changing this sum, the matching += below,
                // and the reader in SetPayloadData.
                uint payloadlength = nameptype.Header.PayloadLength + sizeof(UInt32) + sizeof(decimal) + sizeof(decimal) + sizeof(UInt32) + sizeof(bool) + sizeof(bool) + sizeof(UInt32) + sizeof(Int16) + sizeof(UInt16) + sizeof(UInt16) + sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt16) + sizeof(bool) + secondarynameptype.Header.PayloadLength + sizeof(UInt32) + sizeof(UInt16) + sizeof(UInt16) + sizeof(UInt16) + locationid_object.Header.PayloadLength;
                // A newly created array is zero-filled, so the unused bytes of the 16-byte X and Y
                // slots hold zeros.
                payload.Payload = new Byte[payloadlength];
                C1Packet.PayloadToByteArray(nameptype).CopyTo(payload.Payload, payloadindex);
                // The index advances by the nested header's PayloadLength, the same amount counted
                // in the total, so the next field starts right after the name.
                payloadindex += nameptype.Header.PayloadLength;
                // BitConverter writes in the host's byte order, and SetPayloadData reads with
                // BitConverter as well, so the writer and the reader have to share that order.
                BitConverter.GetBytes(_PhysicalComponent.ID).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt32);
                // X goes out as a 4-byte float, but the index moves by sizeof(decimal), which is
                // 16 bytes. SetPayloadData skips the same 16, so both sides keep this layout; an X
                // of 12.34 fills the first four bytes of its slot and leaves twelve zero bytes.
                BitConverter.GetBytes((float)(_PhysicalComponent.X)).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(decimal);
                BitConverter.GetBytes((float)(_PhysicalComponent.Y)).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(decimal);
                BitConverter.GetBytes(_PhysicalComponent.PropertyID).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt32);
                // Each bool takes one byte here: sizeof(bool) is 1 and BitConverter.GetBytes(bool)
                // returns a single byte.
                BitConverter.GetBytes(_PhysicalComponent.IsEnabled).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(bool);
                BitConverter.GetBytes(_PhysicalComponent.IsAvailable).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(bool);
                BitConverter.GetBytes(_PhysicalComponent.PLinkDeviceID).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt32);
                // Int16 is written as two bytes in two's complement, although the setter has
                // already kept the value at 0 or above.
                BitConverter.GetBytes(_PhysicalComponent.DanteConnectorNumber).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(Int16);
                BitConverter.GetBytes(_PhysicalComponent.DanteIndex).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt16);
                BitConverter.GetBytes(_PhysicalComponent.PhysicalComponentType).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt16);
                BitConverter.GetBytes(_PhysicalComponent.DeviceType).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt32);
                BitConverter.GetBytes(_PhysicalComponent.IDofDevice).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt32);
                BitConverter.GetBytes(_PhysicalComponent.DeviceConnectorIndex).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt16);
                BitConverter.GetBytes(_PhysicalComponent.DanteCard).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(bool);
                // SecondaryName sits between DanteCard and CardID, so its variable length shifts
                // every later offset; a reader can find CardID only after parsing it.
                C1Packet.PayloadToByteArray(secondarynameptype).CopyTo(payload.Payload, payloadindex);
                payloadindex += secondarynameptype.Header.PayloadLength;
                BitConverter.GetBytes(_PhysicalComponent.CardID).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt32);
                BitConverter.GetBytes(_PhysicalComponent.CardIndex).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt16);
                BitConverter.GetBytes(_PhysicalComponent.PlinkProductID).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt16);
                BitConverter.GetBytes(_PhysicalComponent.PlinkVirtualConnectorIndex).CopyTo(payload.Payload, payloadindex);
                payloadindex += sizeof(UInt16);
                // The location path comes last, and its nested header makes its extent readable on
                // its own.
                C1Packet.PayloadToByteArray(locationid_object).CopyTo(payload.Payload, payloadindex);
                payloadindex += locationid_object.Header.PayloadLength;
                // Called only after every byte is in place, so the header length it works out
                // covers the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Reads the layout that GetPayloadData writes and assigns through the setters, so received
        /// values are clamped and validated as well. With isCopy, Name, ID and LocationID are
        /// skipped, but their bytes are still stepped over so later fields keep their offsets. A
        /// type other than 1063 returns false with nothing changed. A short or malformed buffer
        /// throws inside the try and returns false, possibly after some fields have already been
        /// set.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 1063)
            {
                try
                {
                    // With sendNotifications false, per-property events are muted for the whole
                    // load and replaced by one "PhysicalComponent" event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint payloadindex = 0;
                    // ByteArrayToPayload moves payloadindex past the whole nested name, which is
                    // why no manual += follows it.
                    var nameptype = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // The name bytes are decoded as UTF-8; a decoded name over 256 characters is
                    // then ignored by the setter.
                    if (!isCopy) { Name = Encoding.UTF8.GetString(nameptype.Payload); }
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex); }
                    payloadindex += sizeof(UInt32);
                    // Reads a float from the first four bytes of the 16-byte slot and converts it
                    // to decimal, after which the setter applies the hundredths check. A float of
                    // 12.34f converts to 12.34 and is accepted.
                    X = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadindex);
                    // Skips the full 16-byte slot, mirroring GetPayloadData.
                    payloadindex += sizeof(decimal);
                    Y = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(decimal);
                    PropertyID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt32);
                    IsEnabled = BitConverter.ToBoolean(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(bool);
                    IsAvailable = BitConverter.ToBoolean(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(bool);
                    PLinkDeviceID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt32);
                    DanteConnectorNumber = BitConverter.ToInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(Int16);
                    DanteIndex = BitConverter.ToUInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt16);
                    PhysicalComponentType = BitConverter.ToUInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt16);
                    DeviceType = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt32);
                    IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt32);
                    DeviceConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt16);
                    DanteCard = BitConverter.ToBoolean(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(bool);
                    // The second nested string; ByteArrayToPayload again moves the index past it,
                    // so CardID is read from just after it.
                    var secondarynameptype = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    SecondaryName = Encoding.UTF8.GetString(secondarynameptype.Payload);
                    CardID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt32);
                    CardIndex = BitConverter.ToUInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt16);
                    PlinkProductID = BitConverter.ToUInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt16);
                    PlinkVirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(UInt16);
                    // Parsed even when isCopy is set, so the parsing step runs in both modes.
                    var locationid_object = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // Passes sendNotifications on, so events from the path follow the same muting
                    // rule as this object's own.
                    if (!isCopy) { LocationID.SetPayloadData(locationid_object, isCopy, sendNotifications); }
                    // Notifications are turned back on here on the success path, and in the catch
                    // below if an exception is caught.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("PhysicalComponent");
                    }
                }
                catch
                {
                    // Any exception marks the load as failed; fields assigned before it keep their
                    // new values.
                    success = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("PhysicalComponent");
                    }
                }
            }
            else
            {
                // A payload of another type is not read at all.
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Stack-named alias; both arguments are forwarded unchanged.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path as the parent's nodes plus one node for itself, then refreshes
        /// TotalSize from a fresh serialisation of the path. For parent nodes [A, B] the new path
        /// is [A, B, self], where self has ObjectID = ID and Type 1063. With addNode false nothing
        /// happens; with addNode true, a null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode SelfNode = new CIDNode();
                // ID is captured at this moment, and a later ID change does not update this node,
                // so ID needs its final value before this call.
                SelfNode.ObjectID = ID;
                SelfNode.Type = 1063;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                // Self goes last, after the parent's nodes, so this object's path begins with its
                // parent's path; GetLocalObject's prefix check depends on that.
                newnodes[newnodes.Length - 1] = SelfNode;
                // VersionNumber is set to 1 on every rebuild of the path.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                // Must come after the IDNode assignment so that the measured length includes the
                // new node.
                LocationID.GetPayloadData(out var payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one. The same length with every
        /// node equal gives this object; a longer request that starts with this path goes to
        /// GetLocalObjectFromChild, which returns null in this class; a shorter or differing
        /// request gives null. With this = [A, B]: a request for [A, B] gives this, [A, B, C] goes
        /// to the child hook, and [A, X] gives null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            Object obj = null;
            var thislocationid = this.LocationID;
            // A shorter request cannot address this object or anything below it, and this check
            // also keeps the loop from indexing past the end of the request's nodes.
            if (thislocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool matches = true;
                // Only this object's own nodes are compared; extra trailing nodes in the request
                // are what the child hook receives.
                for (ushort i = 0; i < thislocationid.IDNode.Length; i++)
                {
                    if (!thislocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        matches = false;
                        break;
                    }
                }
                if (matches)
                {
                    if (locationid.IDNode.Length > thislocationid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Walks the paths as GetLocalObject does, but at an exact match copies the given object's
        /// values in through SetValues and returns true. Anything other than a CPhysicalComponent
        /// at the exact path gives false and changes nothing, and deeper paths go to
        /// SetLocalObjectToChild, which returns false here.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            bool setobj = false;
            var thislocationid = this.LocationID;
            if (thislocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool matches = true;
                for (ushort i = 0; i < thislocationid.IDNode.Length; i++)
                {
                    if (thislocationid.IDNode[i] != locationid.IDNode[i])
                    {
                        matches = false;
                        break;
                    }
                }
                if (matches)
                {
                    if (locationid.IDNode.Length > thislocationid.IDNode.Length)
                    {
                        setobj = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CPhysicalComponent valueobj)
                    {
                        // SetValues copies LocationID too, so afterwards this object's path is the
                        // source's path, which may differ from the one just matched.
                        SetValues(valueobj);
                        setobj = true;
                    }
                }
            }
            return setobj;
        }
        /// <summary>
        /// Resolves the path first. When it lands on a CPhysicalComponent, the property ID picks a
        /// value from this instance; any other resolved object is asked for the value through a
        /// run-time call to its own GetValue. An unknown property ID or an unresolved path gives
        /// null, and values come back boxed in their own types, such as ID as uint and X as
        /// decimal.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, uint propertyid)
        {
            Object value = null;
            // Using dynamic lets the else branch call GetValue on whatever type a child hook
            // returns, with the method looked up at run time.
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CPhysicalComponent)
                {
                    switch (propertyid)
                    {
                        // The case numbers are the same as the *_PropertyID constants above, so a
                        // new property needs an entry in both places and in SetValue.
                        case 0:
                            value = (Name);
                            break;
                        case 154:
                            value = (ID);
                            break;
                        case 155:
                            value = (X);
                            break;
                        case 156:
                            value = (Y);
                            break;
                        case 158:
                            value = (PropertyID);
                            break;
                        case 184:
                            value = (IsEnabled);
                            break;
                        case 256:
                            value = (IsAvailable);
                            break;
                        case 65743:
                            value = (PLinkDeviceID);
                            break;
                        case 65744:
                            value = (DanteConnectorNumber);
                            break;
                        case 65745:
                            value = (DanteIndex);
                            break;
                        case 65746:
                            value = (PhysicalComponentType);
                            break;
                        case 65849:
                            value = (DeviceType);
                            break;
                        case 65850:
                            value = (IDofDevice);
                            break;
                        case 65854:
                            value = (DeviceConnectorIndex);
                            break;
                        case 65873:
                            value = (DanteCard);
                            break;
                        case 65899:
                            value = (SecondaryName);
                            break;
                        case 65906:
                            value = (CardID);
                            break;
                        case 65907:
                            value = (CardIndex);
                            break;
                        case 66152:
                            value = (PlinkProductID);
                            break;
                        case 66153:
                            value = (PlinkVirtualConnectorIndex);
                            break;
                    }
                }
                else
                {
                    value = obj.GetValue(locationid, propertyid);
                }
            }
            return (value);
        }
        /// <summary>
        /// Room-named aliases; both forward their arguments unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Resolves the path as GetValue does, converts the boxed value to the property's type with
        /// Convert, and assigns it through the setter, so clamping and validation still decide what
        /// gets stored. Convert throws on input it cannot convert or that is out of range (for
        /// example 70000 to UInt16), and that exception leaves this method. The result reports that
        /// the path reached this object, not that a value changed: an unknown property ID or a
        /// rejected value still returns true.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, Object value)
        {
            bool set = false;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CPhysicalComponent)
                {
                    switch (propertyid)
                    {
                        case 0:
                            // A null value becomes an empty name, since Convert.ToString(object)
                            // returns String.Empty for null.
                            Name = Convert.ToString(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 155:
                            // Convert.ToDecimal accepts numbers and numeric strings, and parses
                            // strings with the current culture, unlike FromXml, which always uses
                            // en-US rules for X and Y.
                            X = Convert.ToDecimal(value);
                            break;
                        case 156:
                            Y = Convert.ToDecimal(value);
                            break;
                        case 158:
                            PropertyID = Convert.ToUInt32(value);
                            break;
                        case 184:
                            IsEnabled = Convert.ToBoolean(value);
                            break;
                        case 256:
                            IsAvailable = Convert.ToBoolean(value);
                            break;
                        case 65743:
                            PLinkDeviceID = Convert.ToUInt32(value);
                            break;
                        case 65744:
                            DanteConnectorNumber = Convert.ToInt16(value);
                            break;
                        case 65745:
                            DanteIndex = Convert.ToUInt16(value);
                            break;
                        case 65746:
                            PhysicalComponentType = Convert.ToUInt16(value);
                            break;
                        case 65849:
                            DeviceType = Convert.ToUInt32(value);
                            break;
                        case 65850:
                            IDofDevice = Convert.ToUInt32(value);
                            break;
                        case 65854:
                            DeviceConnectorIndex = Convert.ToUInt16(value);
                            break;
                        case 65873:
                            DanteCard = Convert.ToBoolean(value);
                            break;
                        case 65899:
                            SecondaryName = Convert.ToString(value);
                            break;
                        case 65906:
                            CardID = Convert.ToUInt32(value);
                            break;
                        case 65907:
                            CardIndex = Convert.ToUInt16(value);
                            break;
                        case 66152:
                            PlinkProductID = Convert.ToUInt16(value);
                            break;
                        case 66153:
                            PlinkVirtualConnectorIndex = Convert.ToUInt16(value);
                            break;
                    }
                    set = true;
                }
                else
                {
                    // Delegates to the resolved object, passing the full path unchanged so it can
                    // do its own matching.
                    set = obj.SetValue(locationid, propertyid, value);
                }
            }
            return (set);
        }
        /// <summary>
        /// Appends one element for this object under rootNode. Every value becomes an attribute,
        /// preserved unknown attributes follow, then the location path as a child element, then
        /// preserved unknown elements. The element is added to rootNode only at the very end, so a
        /// failure leaves rootNode unchanged. A name of "Cabinet" gives an element named
        /// Cabinet_PhysicalComponent, and an empty name gives PhysicalComponent.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, String name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                var childNode = new XElement(name == "" ? "PhysicalComponent" : name + "_PhysicalComponent");
                // XmlArrayIndex records the caller's index argument as an attribute.
                childNode.SetAttributeValue("XmlArrayIndex", index);
                childNode.SetAttributeValue("Name", _PhysicalComponent.Name);
                childNode.SetAttributeValue("ID", _PhysicalComponent.ID);
                // SetAttributeValue formats a decimal culture-invariantly, which is why FromXml
                // can parse X and Y with a fixed en-US culture.
                childNode.SetAttributeValue("X", _PhysicalComponent.X);
                childNode.SetAttributeValue("Y", _PhysicalComponent.Y);
                childNode.SetAttributeValue("PropertyID", _PhysicalComponent.PropertyID);
                childNode.SetAttributeValue("IsEnabled", _PhysicalComponent.IsEnabled);
                childNode.SetAttributeValue("IsAvailable", _PhysicalComponent.IsAvailable);
                childNode.SetAttributeValue("PLinkDeviceID", _PhysicalComponent.PLinkDeviceID);
                childNode.SetAttributeValue("DanteConnectorNumber", _PhysicalComponent.DanteConnectorNumber);
                childNode.SetAttributeValue("DanteIndex", _PhysicalComponent.DanteIndex);
                childNode.SetAttributeValue("PhysicalComponentType", _PhysicalComponent.PhysicalComponentType);
                childNode.SetAttributeValue("DeviceType", _PhysicalComponent.DeviceType);
                childNode.SetAttributeValue("IDofDevice", _PhysicalComponent.IDofDevice);
                childNode.SetAttributeValue("DeviceConnectorIndex", _PhysicalComponent.DeviceConnectorIndex);
                childNode.SetAttributeValue("DanteCard", _PhysicalComponent.DanteCard);
                childNode.SetAttributeValue("SecondaryName", _PhysicalComponent.SecondaryName);
                childNode.SetAttributeValue("CardID", _PhysicalComponent.CardID);
                childNode.SetAttributeValue("CardIndex", _PhysicalComponent.CardIndex);
                childNode.SetAttributeValue("PlinkProductID", _PhysicalComponent.PlinkProductID);
                childNode.SetAttributeValue("PlinkVirtualConnectorIndex", _PhysicalComponent.PlinkVirtualConnectorIndex);
                // Unknown attributes go after the known ones. SetAttributeValue replaces any
                // existing attribute with the same name instead of adding a second one.
                foreach (var attribute in _UnknownAttributes)
                {
                    childNode.SetAttributeValue(attribute.Name, attribute.Value);
                }
                // The path is written into childNode, not into rootNode, and on failure the method
                // returns before childNode is attached.
                success = LocationID.ToXml(ref childNode, "LocationID");
                if (!success) { return success; }
                // Unknown elements follow the path element, in the order FromXml collected them.
                foreach (var node in _UnknownNodes)
                {
                    childNode.Add(node);
                }
                rootNode.Add(childNode);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Reads the attributes and child elements of rootNode itself, so the caller passes this
        /// object's element, not the parent that ToXml wrote into. Known attributes go through the
        /// setters and the rest are kept for ToXml. An attribute that is absent leaves its property
        /// as it was, so loading over an object already in use mixes old and new values.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, String name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Cleared first so that repeated loads do not pile up extra attributes and nodes.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                var name2 = attribute.Name.LocalName;
                switch (name2)
                {
                    case "Name":
                        // With isCopy, Name and ID keep their current values, as they do in
                        // SetPayloadData.
                        if (!isCopy) { Name = Convert.ToString(attribute.Value); }
                        break;
                    case "ID":
                        if (!isCopy) { ID = Convert.ToUInt32(attribute.Value); }
                        break;
                    case "X":
                        // X and Y are parsed with en-US rules, so "12.5" works under any system
                        // culture; the other numbers use the current culture.
                        X = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "Y":
                        Y = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "PropertyID":
                        PropertyID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "IsEnabled":
                        // Convert.ToBoolean on a string accepts "True" or "False" in any letter
                        // case and throws on anything else; no catch surrounds this loop.
                        IsEnabled = Convert.ToBoolean(attribute.Value);
                        break;
                    case "IsAvailable":
                        IsAvailable = Convert.ToBoolean(attribute.Value);
                        break;
                    case "PLinkDeviceID":
                        PLinkDeviceID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "DanteConnectorNumber":
                        DanteConnectorNumber = Convert.ToInt16(attribute.Value);
                        break;
                    case "DanteIndex":
                        DanteIndex = Convert.ToUInt16(attribute.Value);
                        break;
                    case "PhysicalComponentType":
                        PhysicalComponentType = Convert.ToUInt16(attribute.Value);
                        break;
                    case "DeviceType":
                        DeviceType = Convert.ToUInt32(attribute.Value);
                        break;
                    case "IDofDevice":
                        IDofDevice = Convert.ToUInt32(attribute.Value);
                        break;
                    case "DeviceConnectorIndex":
                        DeviceConnectorIndex = Convert.ToUInt16(attribute.Value);
                        break;
                    case "DanteCard":
                        DanteCard = Convert.ToBoolean(attribute.Value);
                        break;
                    case "SecondaryName":
                        SecondaryName = Convert.ToString(attribute.Value);
                        break;
                    case "CardID":
                        CardID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "CardIndex":
                        CardIndex = Convert.ToUInt16(attribute.Value);
                        break;
                    case "PlinkProductID":
                        PlinkProductID = Convert.ToUInt16(attribute.Value);
                        break;
                    case "PlinkVirtualConnectorIndex":
                        PlinkVirtualConnectorIndex = Convert.ToUInt16(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        var temparrayindex = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        // The attribute object itself is kept in the list, and ToXml later copies
                        // its name and value onto the new element.
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }
            foreach (var node in rootNode.Nodes())
            {
                var nodename = ((XElement)node).Name.LocalName;
                switch (nodename)
                {
                    case "LocationID":
                    // Two element names lead to the path, so XML written with either name loads
                    // the same way.
                    case "LocationID_LocationID":
                        success = LocationID.FromXml((XElement)node);
                        if (!success) { return success; }
                        break;
                    default:
                        // Unrecognised elements go into the list. When ToXml adds them under a new
                        // element, XElement.Add copies any element that already has a parent
                        // rather than moving it.
                        _UnknownNodes.Add((XElement)node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("PhysicalComponent");
            }
            return success;
        }
        /// <summary>
        /// Forgets the preserved unknown XML here and in the location path, so the next ToXml
        /// writes only the known values.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Sets the flag on this object and on its location path together, whereas SetPayloadData
        /// and FromXml change only this object's own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }
        /// <summary>
        /// Null or more than 256 characters is invalid; the empty string passes.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool valid = true;
            {
                if (name == null || name.Length < 0 || name.Length > 256)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// The bounds are the whole uint range, matching ID_Min and ID_Max.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            {
                if (id < 0 || id > UInt32.MaxValue)
                {
                    valid = false;
                }
                else if (((id - 0) % 1) != 0 && id != UInt32.MaxValue)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Works in thousandths: x * 1000 is rounded to a whole number by Convert.ToInt64, must lie
        /// in 0..50,000,000, and must be divisible by 10, which makes it a whole hundredth. So
        /// 12.34 gives 12340 and is valid, 12.345 gives 12345 and is invalid, and 12.3456 gives
        /// 12345.6, rounds to 12346 and is invalid.
        /// </summary>
        protected bool IsValidX(decimal x)
        {
            bool valid = true;
            {
                if (Convert.ToInt64(x * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(x * 1000) > Convert.ToInt64(50000000.000m))
                {
                    valid = false;
                }
                else if (Convert.ToInt64((x * 1000)) % Convert.ToInt64((10.000m)) != 0 && x != 50000.000m)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Applies the same thousandths test as IsValidX to Y: 0.01 gives 10 and is valid, while
        /// 0.005 gives 5 and is invalid.
        /// </summary>
        protected bool IsValidY(decimal y)
        {
            bool valid = true;
            {
                if (Convert.ToInt64(y * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(y * 1000) > Convert.ToInt64(50000000.000m))
                {
                    valid = false;
                }
                else if (Convert.ToInt64((y * 1000)) % Convert.ToInt64((10.000m)) != 0 && y != 50000.000m)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// The range is the whole uint range, from PropertyID_Min to PropertyID_Max.
        /// </summary>
        protected bool IsValidPropertyID(uint propertyid)
        {
            bool valid = true;
            {
                if (propertyid < 0 || propertyid > UInt32.MaxValue)
                {
                    valid = false;
                }
                else if (((propertyid - 0) % 1) != 0 && propertyid != UInt32.MaxValue)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Both values pass, so the IsEnabled setter stores any change.
        /// </summary>
        protected bool IsValidIsEnabled(bool isenabled)
        {
            return true;
        }
        /// <summary>
        /// Both values pass, so the IsAvailable setter stores any change.
        /// </summary>
        protected bool IsValidIsAvailable(bool isavailable)
        {
            return true;
        }
        /// <summary>
        /// The range is the whole uint range, matching the PLinkDeviceID metadata.
        /// </summary>
        protected bool IsValidPLinkDeviceID(uint plinkdeviceid)
        {
            bool valid = true;
            {
                if (plinkdeviceid < 0 || plinkdeviceid > UInt32.MaxValue)
                {
                    valid = false;
                }
                else if (((plinkdeviceid - 0) % 1) != 0 && plinkdeviceid != UInt32.MaxValue)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..32000 inclusive; negative Int16 values fail, though the setter clamps them
        /// to 0 before it asks.
        /// </summary>
        protected bool IsValidDanteConnectorNumber(Int16 danteconnectornumber)
        {
            bool valid = true;
            {
                if (danteconnectornumber < 0 || danteconnectornumber > 32000)
                {
                    valid = false;
                }
                else if (((danteconnectornumber - 0) % 1) != 0 && danteconnectornumber != 32000)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..65535 inclusive, which is the whole UInt16 range.
        /// </summary>
        protected bool IsValidDanteIndex(UInt16 danteindex)
        {
            bool valid = true;
            {
                if (danteindex < 0 || danteindex > 65535)
                {
                    valid = false;
                }
                else if (((danteindex - 0) % 1) != 0 && danteindex != 65535)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..65535 inclusive, which is the whole UInt16 range.
        /// </summary>
        protected bool IsValidPhysicalComponentType(UInt16 physicalcomponenttype)
        {
            bool valid = true;
            {
                if (physicalcomponenttype < 0 || physicalcomponenttype > 65535)
                {
                    valid = false;
                }
                else if (((physicalcomponenttype - 0) % 1) != 0 && physicalcomponenttype != 65535)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..655350 inclusive; 655351 would fail, but the setter clamps it to 655350
        /// first.
        /// </summary>
        protected bool IsValidDeviceType(uint devicetype)
        {
            bool valid = true;
            {
                if (devicetype < 0 || devicetype > 655350)
                {
                    valid = false;
                }
                else if (((devicetype - 0) % 1) != 0 && devicetype != 655350)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// The range is the whole uint range, matching IDofDevice_Min and IDofDevice_Max.
        /// </summary>
        protected bool IsValidIDofDevice(uint idofdevice)
        {
            bool valid = true;
            {
                if (idofdevice < 0 || idofdevice > UInt32.MaxValue)
                {
                    valid = false;
                }
                else if (((idofdevice - 0) % 1) != 0 && idofdevice != UInt32.MaxValue)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..65535 inclusive, which is the whole UInt16 range.
        /// </summary>
        protected bool IsValidDeviceConnectorIndex(UInt16 deviceconnectorindex)
        {
            bool valid = true;
            {
                if (deviceconnectorindex < 0 || deviceconnectorindex > 65535)
                {
                    valid = false;
                }
                else if (((deviceconnectorindex - 0) % 1) != 0 && deviceconnectorindex != 65535)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Both values pass, so the DanteCard setter stores any change.
        /// </summary>
        protected bool IsValidDanteCard(bool dantecard)
        {
            return true;
        }
        /// <summary>
        /// Null or more than 64 characters fails, so a 64-character string passes and a
        /// 65-character one fails.
        /// </summary>
        protected bool IsValidSecondaryName(String secondaryname)
        {
            bool valid = true;
            {
                if (secondaryname == null || secondaryname.Length < 0 || secondaryname.Length > 64)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// The range is the whole uint range, matching CardID_Min and CardID_Max.
        /// </summary>
        protected bool IsValidCardID(uint cardid)
        {
            bool valid = true;
            {
                if (cardid < 0 || cardid > UInt32.MaxValue)
                {
                    valid = false;
                }
                else if (((cardid - 0) % 1) != 0 && cardid != UInt32.MaxValue)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..65535 inclusive, which is the whole UInt16 range.
        /// </summary>
        protected bool IsValidCardIndex(UInt16 cardindex)
        {
            bool valid = true;
            {
                if (cardindex < 0 || cardindex > 65535)
                {
                    valid = false;
                }
                else if (((cardindex - 0) % 1) != 0 && cardindex != 65535)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..256 inclusive, so 257 fails.
        /// </summary>
        protected bool IsValidPlinkProductID(UInt16 plinkproductid)
        {
            bool valid = true;
            {
                if (plinkproductid < 0 || plinkproductid > 256)
                {
                    valid = false;
                }
                else if (((plinkproductid - 0) % 1) != 0 && plinkproductid != 256)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Valid for 0..500 inclusive, so 501 fails.
        /// </summary>
        protected bool IsValidPlinkVirtualConnectorIndex(UInt16 plinkvirtualconnectorindex)
        {
            bool valid = true;
            {
                if (plinkvirtualconnectorindex < 0 || plinkvirtualconnectorindex > 500)
                {
                    valid = false;
                }
                else if (((plinkvirtualconnectorindex - 0) % 1) != 0 && plinkvirtualconnectorindex != 500)
                {
                    valid = false;
                }
            }
            return valid;
        }
        /// <summary>
        /// Delegates to CLocationID.Equals, the same comparison that Equals uses for the path part.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// The hook for paths longer than this object's. It returns null here, so GetLocalObject
        /// and GetValue find nothing below this object unless a derived type overrides it.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return default;
        }
        /// <summary>
        /// The counterpart hook for SetLocalObject; it returns false here, so nothing below this
        /// object can be set.
        /// </summary>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }
        /// <summary>
        /// Raised with the changed property's name, or with "PhysicalComponent" after a muted bulk
        /// load.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Drops the event when there is no subscriber or when _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
