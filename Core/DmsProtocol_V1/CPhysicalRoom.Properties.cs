/*
 * Holds the state of one physical room: fourteen scalar fields kept in a private struct, nineteen
 * child collections each paired with a count, a location path, and XML parts that were not
 * recognised. Each scalar property has a setter that checks the value, stores it and raises
 * PropertyChanged. Each also has static getters giving its range, default, step and numeric
 * property ID; GetValue and SetValue switch on those IDs. Constructors build empty collections and
 * then run SetDefaultValues, and SetValues deep-copies another room. The remaining helpers rebuild
 * an array from its count or compare one collection element by element, and Equals in the other
 * part of the class chains those comparisons.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public partial class CPhysicalRoom : IRRoomRObj, INotifyPropertyChanged  
    {
        #region Variables

        #region CPhysicalRoomStruct
        /// <summary>
        /// Sequential layout with Pack = 1 only matters if the runtime marshals this struct;
        /// GetPayloadData writes each field by hand with BitConverter, so the byte order on the
        /// wire comes from that method, not from this declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SPhysicalRoom
        {
            /// <summary>
            /// IsValidName limits the length to 0 through 256 characters; on the wire the name
            /// travels as a nested string payload rather than as a fixed-size field.
            /// </summary>
            public string Name;
            /// <summary>
            /// Takes two bytes on the wire; the Width setter raises 0 to 1, so a width stored
            /// through it lies between 1 and 65535.
            /// </summary>
            public UInt16 Width;
            /// <summary>
            /// Uses the same two-byte encoding and 1 to 65535 range as Width, and is written
            /// directly after it.
            /// </summary>
            public UInt16 Height;
            /// <summary>
            /// Takes four bytes on the wire; ObjectIndex reads and writes this same field, and
            /// SetLocationNodes copies it into the ObjectID of the node it appends for this room.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Serialized as a single byte, 1 for true and 0 for false, and read back as true for
            /// any nonzero byte.
            /// </summary>
            public Boolean IsSystemRoom;
            /// <summary>
            /// A single byte, so the ordering value runs from 0 to 255 and every byte value is
            /// accepted.
            /// </summary>
            public Byte OrderIndex;
            /// <summary>
            /// From here to the end of the struct there are eight counters. This class only stores,
            /// copies, compares and serializes them as plain four-byte values; it never advances
            /// them when children are added.
            /// </summary>
            public UInt32 NextSubroomID;
            /// <summary>
            /// Follows NextSubroomID in GetPayloadData's fixed block and is read back at the same
            /// position by SetPayloadData.
            /// </summary>
            public UInt32 NextPhysicalComponentID;
            /// <summary>
            /// Third of the eight four-byte counters in the payload's fixed block.
            /// </summary>
            public UInt32 NextDividerID;
            /// <summary>
            /// Fourth counter; it is handled exactly like its neighbours in the payload, the XML
            /// attributes and Equals.
            /// </summary>
            public UInt32 NextRoutableID;
            /// <summary>
            /// Fifth counter, serialized as four bytes directly after NextRoutableID.
            /// </summary>
            public UInt32 NextGatingGroupID;
            /// <summary>
            /// Sixth counter, four bytes, read back by SetPayloadData right after
            /// NextGatingGroupID.
            /// </summary>
            public UInt32 NextScheduledEventID;
            /// <summary>
            /// Seventh counter; property ID 66082 reaches it through GetValue and SetValue.
            /// </summary>
            public UInt32 NextOutputRefID;
            /// <summary>
            /// The last field of the fixed block, and the only counter whose default is 1 rather
            /// than 0; SetDefaultValues and NextColoredBoxID_Default both use 1.
            /// </summary>
            public UInt32 NextColoredBoxID;
        };
        #endregion CPhysicalRoomStruct

        /// <summary>
        /// Every scalar property getter and setter goes through this one struct value. Equals,
        /// IsValid, GetPayloadData and ToXml read its fields directly and so bypass the setters.
        /// </summary>
        private SPhysicalRoom _PhysicalRoom = new SPhysicalRoom();

        /// <summary>
        /// Each collection is held as an array plus a separate count. The array setters keep the
        /// count equal to Length, and GetPayloadData, ToXml and SetSendNotification use the count,
        /// so the two must always agree.
        /// </summary>
        private CTimedEvent[] 	_TimedEvents = null;
        /// <summary>
        /// Starts at 0 with a null array; the constructor replaces the null with an empty array so
        /// that the pair agrees before any other method runs.
        /// </summary>
        private UInt32 	_TimedEventsCount = 0;

        /// <summary>
        /// VirtualReferences follow TimedEvents in both the payload and the XML order, and follow
        /// the same array-plus-count rule.
        /// </summary>
        private CVirtualReference[] 	_VirtualReferences = null;
        private UInt32 	_VirtualReferencesCount = 0;

        /// <summary>
        /// Commands come third among the collections and are the last ones serialized before
        /// LocationID.
        /// </summary>
        private CCommand[] 	_Commands = null;
        private UInt32 	_CommandsCount = 0;

        /// <summary>
        /// Created here and never null after construction. SetValues replaces it with a copy, while
        /// SetDefaultValues, SetPayloadData, FromXml and SetLocationNodes change the existing
        /// instance in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Subrooms are among the collections that SetLocationNodes, GetLocalObjectFromChild and
        /// SetLocalObjectToChild walk when pushing or resolving addresses below this room.
        /// </summary>
        private CSubroom[] 	_Subrooms = null;
        private UInt32 	_SubroomsCount = 0;

        /// <summary>
        /// Physical components are walked right after subrooms in every location and lookup loop.
        /// </summary>
        private CPhysicalComponent[] 	_PhysicalComponents = null;
        private UInt32 	_PhysicalComponentsCount = 0;

        /// <summary>
        /// Dividers sit between physical components and component groups in the payload, the XML
        /// and the lookup order.
        /// </summary>
        private CDivider[] 	_Dividers = null;
        private UInt32 	_DividersCount = 0;

        /// <summary>
        /// Component groups keep their own count and are compared element by element by
        /// ComponentGroupsEquals.
        /// </summary>
        private CComponentGroup[] 	_ComponentGroups = null;
        private UInt32 	_ComponentGroupsCount = 0;

        /// <summary>
        /// Logical components are serialized after component groups and before room channels.
        /// </summary>
        private CLogicalComponent[] 	_LogicalComponents = null;
        private UInt32 	_LogicalComponentsCount = 0;

        /// <summary>
        /// Room channels are walked in the middle of the lookup order, so an earlier collection
        /// that matched the same address would win over them.
        /// </summary>
        private CRoomChannel[] 	_RoomChannels = null;
        private UInt32 	_RoomChannelsCount = 0;

        /// <summary>
        /// Device resources are written to XML in a container named DeviceResources.
        /// </summary>
        private CDeviceResource[] 	_DeviceResources = null;
        private UInt32 	_DeviceResourcesCount = 0;

        /// <summary>
        /// Status pins and control pins share the CGPIOPin type but are kept in separate arrays
        /// with separate counts and XML containers.
        /// </summary>
        private CGPIOPin[] 	_GPIOStatusPins = null;
        private UInt32 	_GPIOStatusPinsCount = 0;

        /// <summary>
        /// Control pins are serialized directly after the status pins; the order matters because
        /// SetPayloadData reads the two sets back by position.
        /// </summary>
        private CGPIOPin[] 	_GPIOControlPins = null;
        private UInt32 	_GPIOControlPinsCount = 0;

        /// <summary>
        /// Gating groups are one of the collections that receive this room's location path.
        /// </summary>
        private CGatingGroup[] 	_GatingGroups = null;
        private UInt32 	_GatingGroupsCount = 0;

        /// <summary>
        /// Output references come after gating groups in every walk.
        /// </summary>
        private COutputRef[] 	_OutputRefs = null;
        private UInt32 	_OutputRefsCount = 0;

        /// <summary>
        /// The event actions use a singular field name, and the same name appears in the XML
        /// container and count attribute.
        /// </summary>
        private CEventAction[] 	_EventAction = null;
        private UInt32 	_EventActionCount = 0;

        /// <summary>
        /// Macros are the second-to-last collection walked by the location and lookup methods.
        /// </summary>
        private CMacro[] 	_Macros = null;
        private UInt32 	_MacrosCount = 0;

        /// <summary>
        /// Controllers are the last collection that SetLocationNodes and the child lookups visit.
        /// </summary>
        private CController[] 	_Controllers = null;
        private UInt32 	_ControllersCount = 0;

        /// <summary>
        /// Pairs of IDs. Unlike most collections, SetDefaultValues gives these elements no ID, and
        /// they are not visited when location paths are pushed or resolved.
        /// </summary>
        private CIDPair[] 	_MicDanteLinks = null;
        private UInt32 	_MicDanteLinksCount = 0;

        /// <summary>
        /// Serialized, compared and notified like the other collections, but not reached by
        /// SetLocationNodes or by the child lookups.
        /// </summary>
        private CComponentBox[] 	_ComponentBox = null;
        private UInt32 	_ComponentBoxCount = 0;

        /// <summary>
        /// Child XML elements that FromXml could not match are kept here and written back unchanged
        /// at the end of ToXml, so a round trip keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise; ToXml writes them after the known ones.
        /// FromXml clears both lists before every read.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, property setters and OnPropertyChanged stay silent. SetPayloadData and
        /// FromXml clear it while decoding with notifications off and set it back to true when they
        /// finish; SetSendNotification pushes a chosen value down to every child.
        /// </summary>
        protected Boolean _SendNotification = true;
        #endregion
        #region Property

        /// <value>Name is the user defined name that will be given to an object.</value>
        public string Name
        {
            get
            {
                // After construction this returns the empty string rather than null, because the
                // constructor writes String.Empty into the struct.
                return _PhysicalRoom.Name;
            }
            // Changes pass through three steps: skip if equal, validate, store. The notification
            // afterwards runs even when nothing was stored.
            set
            {
                // An equal value skips validation entirely, so assigning the current name again
                // only raises the notification.
                if (value != _PhysicalRoom.Name)
                {
                    string newvalue = value;

                    // A null name, or one longer than 256 characters, fails here and the old name
                    // stays without any exception; a 300-character name therefore leaves Name
                    // unchanged.
                    if (this.IsValidName(newvalue) == true)
                    {
                        _PhysicalRoom.Name = newvalue;
                    }
                }
                // This sits outside the change check, so listeners hear about Name on every
                // assignment while notifications are on, including repeated or rejected values.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static UInt32 Name_Max
        {
            // Getters like this one return constants for callers. The setter and IsValidName do
            // not read them and use their own literals, so editing a getter does not change
            // validation.
            get
            {
                // The same 256 limit that IsValidName checks against the string length.
                return 256;
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static UInt32 Name_Min
        {
            get
            {
                // A length of zero is allowed, and the constructor starts Name as an empty string.
                return 0;
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static string Name_Default
        {
            get
            {
                // SetDefaultValues assigns an empty name and does not read this getter.
                return "1";
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static UInt32 Name_Increment
        {
            get
            {
                // A step of 1, as with every numeric property here.
                return 1;
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static byte Name_Precision
        {
            get
            {
                // Every property in this class reports a precision of 1.
                return 1;
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static bool Name_ReadOnly
        {
            get
            {
                // False, so the setter accepts writes, subject to IsValidName.
                return false;
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static UInt32 Name_ArrayCount
        {
            get
            {
                // Every scalar property in this class reports 0 here.
                return 0;
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static string Name_Description
        {
            get
            {
                // Returns the same sentence as the property's documentation comment.
                return "Name is the user defined name that will be given to an object.";
            }
        }
        /// <value>Name is the user defined name that will be given to an object.</value>
        public static UInt32 Name_PropertyID
        {
            get
            {
                // Property ID 0 is the case GetValue and SetValue use to reach Name.
                return 0;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public UInt16 Width
        {
            get
            {
                // Reads the stored width directly, so it returns 100 after SetDefaultValues.
                return _PhysicalRoom.Width;
            }
            // The setter raises a value below the minimum, validates it, stores it and then
            // notifies. Raising the value is what turns an out-of-range 0 into 1.
            set
            {
                // A value equal to the current width skips straight to the notification.
                if (value != _PhysicalRoom.Width)
                {
                    UInt16 newvalue = value;

                    if (newvalue > UInt16.MaxValue)
                    {
                        newvalue = UInt16.MaxValue;
                    }
                    // Worked example: assigning 0 becomes 1 here, passes IsValidWidth and is
                    // stored, so Width never holds 0 when set through this setter.
                    if (newvalue < 1)
                    {
                        newvalue = 1;
                    }

                    // IsValidWidth accepts 1 through 65535, and the step above has already raised
                    // 0 to 1, so every value reaching this line passes.
                    if (this.IsValidWidth(newvalue) == true)
                    {
                        _PhysicalRoom.Width = newvalue;
                    }
                }
                // Fires even when the new value equalled the old width and nothing changed.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("Width");
                }
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static UInt16 Width_Max
        {
            get
            {
                // 65535 equals UInt16.MaxValue, the top of the field's own type.
                return 65535;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static UInt16 Width_Min
        {
            get
            {
                // Matches the floor applied in the setter and the lower bound in IsValidWidth.
                return 1;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static UInt16 Width_Default
        {
            get
            {
                // 100 is also the literal that SetDefaultValues assigns.
                return 100;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static UInt16 Width_Increment
        {
            get
            {
                // A step of 1, so every whole number in range is a valid width.
                return 1;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static byte Width_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static bool Width_ReadOnly
        {
            get
            {
                // Writes are allowed; only the raise to 1 shapes the value.
                return false;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static UInt32 Width_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static string Width_Description
        {
            get
            {
                // The same text as the property's documentation comment.
                return "Width is the horizontal size of a room.";
            }
        }
        /// <value>Width is the horizontal size of a room.</value>
        public static UInt32 Width_PropertyID
        {
            get
            {
                // 151 selects Width in GetValue and SetValue.
                return 151;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public UInt16 Height
        {
            get
            {
                // Reads the stored height, which is 100 after defaults are applied.
                return _PhysicalRoom.Height;
            }
            // Works exactly like Width: raise below the minimum, validate, store, notify.
            set
            {
                // An unchanged height goes straight to the notification.
                if (value != _PhysicalRoom.Height)
                {
                    UInt16 newvalue = value;

                    if (newvalue > UInt16.MaxValue)
                    {
                        newvalue = UInt16.MaxValue;
                    }
                    // Worked example: 0 becomes 1 here, so a height of 0 from SetValue or a
                    // payload is stored as 1.
                    if (newvalue < 1)
                    {
                        newvalue = 1;
                    }

                    // IsValidHeight accepts 1 through 65535, so the raised value always passes.
                    if (this.IsValidHeight(newvalue) == true)
                    {
                        _PhysicalRoom.Height = newvalue;
                    }
                }
                // Notifies whether or not the stored height changed.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("Height");
                }
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static UInt16 Height_Max
        {
            get
            {
                // The top of the UInt16 range.
                return 65535;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static UInt16 Height_Min
        {
            get
            {
                // The same floor that the setter applies.
                return 1;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static UInt16 Height_Default
        {
            get
            {
                // Matches the 100 that SetDefaultValues assigns.
                return 100;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static UInt16 Height_Increment
        {
            get
            {
                // Every whole value in range is valid.
                return 1;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static byte Height_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static bool Height_ReadOnly
        {
            get
            {
                // The setter accepts writes.
                return false;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static UInt32 Height_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static string Height_Description
        {
            get
            {
                // Repeats the property's documentation sentence.
                return "Height is the vertical size of a room.";
            }
        }
        /// <value>Height is the vertical size of a room.</value>
        public static UInt32 Height_PropertyID
        {
            get
            {
                // 152 selects Height in GetValue and SetValue.
                return 152;
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public UInt32 ID
        {
            get
            {
                // The same field that ObjectIndex exposes and that SetLocationNodes copies into
                // this room's node.
                return _PhysicalRoom.ID;
            }
            // Only the validity check can block the store, and IsValidID accepts the whole UInt32
            // range, so any different value is kept.
            set
            {
                // An equal ID skips the store and still notifies.
                if (value != _PhysicalRoom.ID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Always true for a UInt32, so the new ID is stored.
                    if (this.IsValidID(newvalue) == true)
                    {
                        _PhysicalRoom.ID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Raised after every assignment while notifications are on.
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 ID_Max
        {
            get
            {
                // UInt32.MaxValue, so no ID is out of range.
                return UInt32.MaxValue;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 ID_Min
        {
            get
            {
                // The bottom of the unsigned range.
                return 0;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 ID_Default
        {
            get
            {
                // SetDefaultValues also assigns 0.
                return 0;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 ID_Increment
        {
            get
            {
                // IDs step by 1.
                return 1;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static bool ID_ReadOnly
        {
            get
            {
                // The ID can be written, including through ObjectIndex.
                return false;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static string ID_Description
        {
            get
            {
                // The same sentence as the property's documentation.
                return "ID is a value that will uniquely identify an object.";
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 ID_PropertyID
        {
            get
            {
                // 154 selects ID in GetValue and SetValue.
                return 154;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public Boolean IsSystemRoom
        {
            get
            {
                // Stored as a Boolean in the struct and serialized as one byte.
                return _PhysicalRoom.IsSystemRoom;
            }
            // Has no clamping step; only the equality check and the always-true validator stand
            // before the store.
            set
            {
                if (value != _PhysicalRoom.IsSystemRoom)
                {
                    Boolean newvalue = value;

                    // IsValidIsSystemRoom returns true for both values, so any change is stored.
                    if (this.IsValidIsSystemRoom(newvalue) == true)
                    {
                        _PhysicalRoom.IsSystemRoom = newvalue;
                    }
                }
                // Notifies even when the flag did not change.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("IsSystemRoom");
                }
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static Boolean IsSystemRoom_Max
        {
            get
            {
                // True serves as the top end of the Boolean range.
                return true;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static Boolean IsSystemRoom_Min
        {
            get
            {
                // False serves as the bottom end.
                return false;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static Boolean IsSystemRoom_Default
        {
            get
            {
                // SetDefaultValues also starts the flag as false.
                return false;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static Boolean IsSystemRoom_Increment
        {
            get
            {
                return true;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static byte IsSystemRoom_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static bool IsSystemRoom_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static UInt32 IsSystemRoom_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static string IsSystemRoom_Description
        {
            get
            {
                // Repeats the documentation text.
                return "IsSystemRoom will state whether the room is a system room or a physical room.";
            }
        }
        /// <value>IsSystemRoom will state whether the room is a system room or a physical room.</value>
        public static UInt32 IsSystemRoom_PropertyID
        {
            get
            {
                // 161 selects IsSystemRoom in GetValue and SetValue.
                return 161;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public Byte OrderIndex
        {
            get
            {
                // One byte, written as is into the payload after the system-room byte.
                return _PhysicalRoom.OrderIndex;
            }
            // Every byte value passes IsValidOrderIndex, so any different value is stored and then
            // announced.
            set
            {
                // An equal value skips the store.
                if (value != _PhysicalRoom.OrderIndex)
                {
                    Byte newvalue = value;

                    if (newvalue > Byte.MaxValue)
                    {
                        newvalue = Byte.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Returns true for every byte.
                    if (this.IsValidOrderIndex(newvalue) == true)
                    {
                        _PhysicalRoom.OrderIndex = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies after each assignment while notifications are on.
                    OnPropertyChanged("OrderIndex");
                }
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static Byte OrderIndex_Max
        {
            get
            {
                // Byte.MaxValue, the top of the field's type.
                return 255;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static Byte OrderIndex_Min
        {
            get
            {
                // The bottom of the byte range.
                return 0;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static Byte OrderIndex_Default
        {
            get
            {
                // The same 0 that SetDefaultValues assigns.
                return 0;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static Byte OrderIndex_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static byte OrderIndex_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static bool OrderIndex_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static UInt32 OrderIndex_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static string OrderIndex_Description
        {
            get
            {
                return "OrderIndex is the value used to order a set of rooms.";
            }
        }
        /// <value>OrderIndex is the value used to order a set of rooms.</value>
        public static UInt32 OrderIndex_PropertyID
        {
            get
            {
                // 65729 selects OrderIndex in GetValue and SetValue.
                return 65729;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public UInt32 NextSubroomID
        {
            get
            {
                // Returns the stored counter; this class never changes it except through this
                // setter and the decoders.
                return _PhysicalRoom.NextSubroomID;
            }
            // IsValidNextSubroomID accepts every UInt32, so any new value is stored and then
            // announced.
            set
            {
                // Equal values skip validation, but as with every scalar here the notification
                // below still fires.
                if (value != _PhysicalRoom.NextSubroomID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Always true for a UInt32, so the value is stored.
                    if (this.IsValidNextSubroomID(newvalue) == true)
                    {
                        _PhysicalRoom.NextSubroomID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Raised whether or not the counter changed.
                    OnPropertyChanged("NextSubroomID");
                }
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static UInt32 NextSubroomID_Max
        {
            get
            {
                // The full UInt32 range is allowed.
                return UInt32.MaxValue;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static UInt32 NextSubroomID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static UInt32 NextSubroomID_Default
        {
            get
            {
                // SetDefaultValues also resets this counter to 0.
                return 0;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static UInt32 NextSubroomID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static byte NextSubroomID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static bool NextSubroomID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static UInt32 NextSubroomID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static string NextSubroomID_Description
        {
            get
            {
                return "NextSubroomID is the id for the next subroom";
            }
        }
        /// <value>NextSubroomID is the id for the next subroom</value>
        public static UInt32 NextSubroomID_PropertyID
        {
            get
            {
                // 65730 selects NextSubroomID in GetValue and SetValue.
                return 65730;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public UInt32 NextPhysicalComponentID
        {
            get
            {
                // Returns the stored counter.
                return _PhysicalRoom.NextPhysicalComponentID;
            }
            // The same pattern as NextSubroomID: every UInt32 validates, so any different value is
            // stored.
            set
            {
                if (value != _PhysicalRoom.NextPhysicalComponentID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // IsValidNextPhysicalComponentID returns true for every value.
                    if (this.IsValidNextPhysicalComponentID(newvalue) == true)
                    {
                        _PhysicalRoom.NextPhysicalComponentID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies after each assignment.
                    OnPropertyChanged("NextPhysicalComponentID");
                }
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static UInt32 NextPhysicalComponentID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static UInt32 NextPhysicalComponentID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static UInt32 NextPhysicalComponentID_Default
        {
            get
            {
                // The 0 default matches SetDefaultValues.
                return 0;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static UInt32 NextPhysicalComponentID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static byte NextPhysicalComponentID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static bool NextPhysicalComponentID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static UInt32 NextPhysicalComponentID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static string NextPhysicalComponentID_Description
        {
            get
            {
                return "NextPhysicalComponentID is the ID of the next physical component";
            }
        }
        /// <value>NextPhysicalComponentID is the ID of the next physical component</value>
        public static UInt32 NextPhysicalComponentID_PropertyID
        {
            get
            {
                // 65731 selects NextPhysicalComponentID in GetValue and SetValue.
                return 65731;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public UInt32 NextDividerID
        {
            get
            {
                // Returns the stored divider counter.
                return _PhysicalRoom.NextDividerID;
            }
            // Any different UInt32 is accepted and stored.
            set
            {
                if (value != _PhysicalRoom.NextDividerID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Always passes for a UInt32.
                    if (this.IsValidNextDividerID(newvalue) == true)
                    {
                        _PhysicalRoom.NextDividerID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Raised even for an unchanged value.
                    OnPropertyChanged("NextDividerID");
                }
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static UInt32 NextDividerID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static UInt32 NextDividerID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static UInt32 NextDividerID_Default
        {
            get
            {
                // Resets to 0, like most of the counters.
                return 0;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static UInt32 NextDividerID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static byte NextDividerID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static bool NextDividerID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static UInt32 NextDividerID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static string NextDividerID_Description
        {
            get
            {
                return "NextDividerID is the ID for the next divider.";
            }
        }
        /// <value>NextDividerID is the ID for the next divider.</value>
        public static UInt32 NextDividerID_PropertyID
        {
            get
            {
                // 65732 selects NextDividerID in GetValue and SetValue.
                return 65732;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public UInt32 NextRoutableID
        {
            get
            {
                // Returns the stored routable counter.
                return _PhysicalRoom.NextRoutableID;
            }
            // Every UInt32 validates, so the setter stores any different value.
            set
            {
                if (value != _PhysicalRoom.NextRoutableID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // IsValidNextRoutableID returns true for all values.
                    if (this.IsValidNextRoutableID(newvalue) == true)
                    {
                        _PhysicalRoom.NextRoutableID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies after every assignment.
                    OnPropertyChanged("NextRoutableID");
                }
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static UInt32 NextRoutableID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static UInt32 NextRoutableID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static UInt32 NextRoutableID_Default
        {
            get
            {
                // Defaults to 0.
                return 0;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static UInt32 NextRoutableID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static byte NextRoutableID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static bool NextRoutableID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static UInt32 NextRoutableID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static string NextRoutableID_Description
        {
            get
            {
                return "NextRoutableID is the ID for the next routeable object";
            }
        }
        /// <value>NextRoutableID is the ID for the next routeable object</value>
        public static UInt32 NextRoutableID_PropertyID
        {
            get
            {
                // 65733 selects NextRoutableID in GetValue and SetValue.
                return 65733;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public UInt32 NextGatingGroupID
        {
            get
            {
                // Returns the stored gating-group counter.
                return _PhysicalRoom.NextGatingGroupID;
            }
            // Stores any different value, because every UInt32 passes validation.
            set
            {
                if (value != _PhysicalRoom.NextGatingGroupID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Always true.
                    if (this.IsValidNextGatingGroupID(newvalue) == true)
                    {
                        _PhysicalRoom.NextGatingGroupID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies whether or not the counter changed.
                    OnPropertyChanged("NextGatingGroupID");
                }
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static UInt32 NextGatingGroupID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static UInt32 NextGatingGroupID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static UInt32 NextGatingGroupID_Default
        {
            get
            {
                // Defaults to 0.
                return 0;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static UInt32 NextGatingGroupID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static byte NextGatingGroupID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static bool NextGatingGroupID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static UInt32 NextGatingGroupID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static string NextGatingGroupID_Description
        {
            get
            {
                return "NextGatingGroupID is the ID for the next gating group";
            }
        }
        /// <value>NextGatingGroupID is the ID for the next gating group</value>
        public static UInt32 NextGatingGroupID_PropertyID
        {
            get
            {
                // 65734 selects NextGatingGroupID in GetValue and SetValue.
                return 65734;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public UInt32 NextScheduledEventID
        {
            get
            {
                // Returns the stored scheduled-event counter.
                return _PhysicalRoom.NextScheduledEventID;
            }
            // Any different UInt32 is stored, because the validator accepts the full range.
            set
            {
                if (value != _PhysicalRoom.NextScheduledEventID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Returns true for every UInt32.
                    if (this.IsValidNextScheduledEventID(newvalue) == true)
                    {
                        _PhysicalRoom.NextScheduledEventID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies after each assignment.
                    OnPropertyChanged("NextScheduledEventID");
                }
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static UInt32 NextScheduledEventID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static UInt32 NextScheduledEventID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static UInt32 NextScheduledEventID_Default
        {
            get
            {
                // Defaults to 0.
                return 0;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static UInt32 NextScheduledEventID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static byte NextScheduledEventID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static bool NextScheduledEventID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static UInt32 NextScheduledEventID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static string NextScheduledEventID_Description
        {
            get
            {
                return "NextScheduledEventID is the ID of the next scheduled event";
            }
        }
        /// <value>NextScheduledEventID is the ID of the next scheduled event</value>
        public static UInt32 NextScheduledEventID_PropertyID
        {
            get
            {
                // 65735 selects NextScheduledEventID in GetValue and SetValue.
                return 65735;
            }
        }
        /// <value>Next OutputRef ID</value>
        public UInt32 NextOutputRefID
        {
            get
            {
                // Returns the stored output-reference counter.
                return _PhysicalRoom.NextOutputRefID;
            }
            // Any different UInt32 is stored.
            set
            {
                if (value != _PhysicalRoom.NextOutputRefID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // IsValidNextOutputRefID passes every value.
                    if (this.IsValidNextOutputRefID(newvalue) == true)
                    {
                        _PhysicalRoom.NextOutputRefID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies on every assignment.
                    OnPropertyChanged("NextOutputRefID");
                }
            }
        }
        /// <value>Next OutputRef ID</value>
        public static UInt32 NextOutputRefID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static UInt32 NextOutputRefID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static UInt32 NextOutputRefID_Default
        {
            get
            {
                // Defaults to 0.
                return 0;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static UInt32 NextOutputRefID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static byte NextOutputRefID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static bool NextOutputRefID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static UInt32 NextOutputRefID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>Next OutputRef ID</value>
        public static string NextOutputRefID_Description
        {
            get
            {
                return "Next OutputRef ID";
            }
        }
        /// <value>Next OutputRef ID</value>
        public static UInt32 NextOutputRefID_PropertyID
        {
            get
            {
                // 66082 selects NextOutputRefID in GetValue and SetValue.
                return 66082;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public UInt32 NextColoredBoxID
        {
            get
            {
                // Returns the stored colored-box counter, which is 1 after defaults.
                return _PhysicalRoom.NextColoredBoxID;
            }
            // Any different UInt32 is stored, because validation accepts the full range.
            set
            {
                if (value != _PhysicalRoom.NextColoredBoxID)
                {
                    UInt32 newvalue = value;

                    if (newvalue > UInt32.MaxValue)
                    {
                        newvalue = UInt32.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                    // Always true.
                    if (this.IsValidNextColoredBoxID(newvalue) == true)
                    {
                        _PhysicalRoom.NextColoredBoxID = newvalue;
                    }
                }
                if (_SendNotification == true)
                {
                    // Notifies on every assignment.
                    OnPropertyChanged("NextColoredBoxID");
                }
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 NextColoredBoxID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 NextColoredBoxID_Min
        {
            get
            {
                return 0;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 NextColoredBoxID_Default
        {
            get
            {
                // The default of 1 matches SetDefaultValues, while the other counters default to
                // 0.
                return 1;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 NextColoredBoxID_Increment
        {
            get
            {
                return 1;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static byte NextColoredBoxID_Precision
        {
            get
            {
                return 1;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static bool NextColoredBoxID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 NextColoredBoxID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static string NextColoredBoxID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        /// <value>ID is a value that will uniquely identify an object.</value>
        public static UInt32 NextColoredBoxID_PropertyID
        {
            get
            {
                // 66333 selects NextColoredBoxID in GetValue and SetValue.
                return 66333;
            }
        }
        /// <summary>
        /// Collection properties hand out and take the array reference itself without copying it,
        /// and they raise no PropertyChanged.
        /// </summary>
        public CTimedEvent[] TimedEvents
        {
            get
            {
                return _TimedEvents;
            }
            // The value must not be null: the setter reads Length on it at once, which throws for
            // null.
            set
            {
                _TimedEvents = value;
                // Keeps the count in step with the array; code that writes _TimedEvents directly
                // has to update _TimedEventsCount itself, as SetPayloadData does.
                _TimedEventsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live array, so a caller that writes into its slots changes this room.
        /// </summary>
        public CVirtualReference[] VirtualReferences
        {
            get
            {
                return _VirtualReferences;
            }
            set
            {
                _VirtualReferences = value;
                // The count follows the new array's Length; e.g. assigning a 3-element array sets
                // the count to 3.
                _VirtualReferencesCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live commands array.
        /// </summary>
        public CCommand[] Commands
        {
            get
            {
                return _Commands;
            }
            set
            {
                _Commands = value;
                // Updates the count that GetPayloadData writes before the command payloads.
                _CommandsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Forwards to SetLocationNodes, so room callers and stack callers share one
        /// implementation.
        /// </summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Delegates to RoomObjectTree.AddByParent with this room as the first argument and returns
        /// that method's result unchanged.
        /// </summary>
        public bool SetRoomObjectByParent(CLocationID parentLocationID, object obj) { return RoomObjectTree.AddByParent(this, parentLocationID, obj); }
        /// <summary>
        /// Delegates to RoomObjectTree.Remove with this room, the parent address and the target
        /// address, and passes its result through.
        /// </summary>
        public bool RemoveRoomObject(CLocationID parentLocationID, CLocationID locationid) { return RoomObjectTree.Remove(this, parentLocationID, locationid); }
        /// <summary>
        /// Another alias of LocationID; it reads and writes the same instance as RoomLocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Every location alias in the class ends up at this property.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Stores the reference it is given. GetLocalObject, SetLocationNodes and the payload
            // code all dereference it, so it has to stay non-null.
            set
            {
                _LocationID = value;
            }
        }
        /// <summary>
        /// Subrooms are returned by reference, like every collection here.
        /// </summary>
        public CSubroom[] Subrooms
        {
            get
            {
                return _Subrooms;
            }
            set
            {
                _Subrooms = value;
                // Sets the count from the new length, which Equals compares indirectly through
                // SubroomsEquals.
                _SubroomsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live array of physical components.
        /// </summary>
        public CPhysicalComponent[] PhysicalComponents
        {
            get
            {
                return _PhysicalComponents;
            }
            set
            {
                _PhysicalComponents = value;
                // The count that GetPayloadData writes before the physical-component payloads.
                _PhysicalComponentsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live dividers array.
        /// </summary>
        public CDivider[] Dividers
        {
            get
            {
                return _Dividers;
            }
            set
            {
                _Dividers = value;
                // Keeps the divider count equal to the array length.
                _DividersCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live component-group array.
        /// </summary>
        public CComponentGroup[] ComponentGroups
        {
            get
            {
                return _ComponentGroups;
            }
            set
            {
                _ComponentGroups = value;
                // The count follows Length, so ToXml's loop over the count visits every element.
                _ComponentGroupsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live logical-component array.
        /// </summary>
        public CLogicalComponent[] LogicalComponents
        {
            get
            {
                return _LogicalComponents;
            }
            set
            {
                _LogicalComponents = value;
                // The count follows the new array's length.
                _LogicalComponentsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live room-channel array.
        /// </summary>
        public CRoomChannel[] RoomChannels
        {
            get
            {
                return _RoomChannels;
            }
            set
            {
                _RoomChannels = value;
                // Keeps the room-channel count in step for SetSendNotification's loop.
                _RoomChannelsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live device-resource array.
        /// </summary>
        public CDeviceResource[] DeviceResources
        {
            get
            {
                return _DeviceResources;
            }
            set
            {
                _DeviceResources = value;
                // The count follows Length.
                _DeviceResourcesCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the status-pin array, which is separate from the control pins.
        /// </summary>
        public CGPIOPin[] GPIOStatusPins
        {
            get
            {
                return _GPIOStatusPins;
            }
            set
            {
                _GPIOStatusPins = value;
                // Updates only the status-pin count; the control-pin count is independent.
                _GPIOStatusPinsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the control-pin array.
        /// </summary>
        public CGPIOPin[] GPIOControlPins
        {
            get
            {
                return _GPIOControlPins;
            }
            set
            {
                _GPIOControlPins = value;
                // The count follows the new length.
                _GPIOControlPinsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live gating-group array.
        /// </summary>
        public CGatingGroup[] GatingGroups
        {
            get
            {
                return _GatingGroups;
            }
            set
            {
                _GatingGroups = value;
                // Keeps the gating-group count in step with the array.
                _GatingGroupsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live output-reference array.
        /// </summary>
        public COutputRef[] OutputRefs
        {
            get
            {
                return _OutputRefs;
            }
            set
            {
                _OutputRefs = value;
                // The count follows Length.
                _OutputRefsCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live event-action array.
        /// </summary>
        public CEventAction[] EventAction
        {
            get
            {
                return _EventAction;
            }
            set
            {
                _EventAction = value;
                // Keeps the event-action count in step.
                _EventActionCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live macro array.
        /// </summary>
        public CMacro[] Macros
        {
            get
            {
                return _Macros;
            }
            set
            {
                _Macros = value;
                // The count follows the new length.
                _MacrosCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live controller array.
        /// </summary>
        public CController[] Controllers
        {
            get
            {
                return _Controllers;
            }
            set
            {
                _Controllers = value;
                // The count follows Length.
                _ControllersCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live array of ID pairs.
        /// </summary>
        public CIDPair[] MicDanteLinks
        {
            get
            {
                return _MicDanteLinks;
            }
            set
            {
                _MicDanteLinks = value;
                // Keeps the link count equal to the array length for serialization.
                _MicDanteLinksCount = (UInt32)(value.Length);
            }
        }
        /// <summary>
        /// Returns the live component-box array.
        /// </summary>
        public CComponentBox[] ComponentBox
        {
            get
            {
                return _ComponentBox;
            }
            set
            {
                _ComponentBox = value;
                // The count follows Length; this is the last count that GetPayloadData writes.
                _ComponentBoxCount = (UInt32)(value.Length);
            }
        }
        #endregion
        #region Constructors

        #region Default
        /// <summary>
        /// Default constructor for CPhysicalRoom.
        /// </summary>
        public CPhysicalRoom()
        {
            // Written to the struct directly, so no validation or notification runs; without it
            // the name would start as null, the default of a struct string field.
            _PhysicalRoom.Name = String.Empty;
            
            // Each collection starts as an empty array with a zero count, because Equals, the
            // payload code and the location walks read Length without null checks.
            _TimedEventsCount = 0;
            _TimedEvents = new CTimedEvent[_TimedEventsCount];
            
            _VirtualReferencesCount = 0;
            _VirtualReferences = new CVirtualReference[_VirtualReferencesCount];
            
            _CommandsCount = 0;
            _Commands = new CCommand[_CommandsCount];
            
            _SubroomsCount = 0;
            _Subrooms = new CSubroom[_SubroomsCount];
            
            _PhysicalComponentsCount = 0;
            _PhysicalComponents = new CPhysicalComponent[_PhysicalComponentsCount];
            
            _DividersCount = 0;
            _Dividers = new CDivider[_DividersCount];
            
            _ComponentGroupsCount = 0;
            _ComponentGroups = new CComponentGroup[_ComponentGroupsCount];
            
            _LogicalComponentsCount = 0;
            _LogicalComponents = new CLogicalComponent[_LogicalComponentsCount];
            
            _RoomChannelsCount = 0;
            _RoomChannels = new CRoomChannel[_RoomChannelsCount];
            
            _DeviceResourcesCount = 0;
            _DeviceResources = new CDeviceResource[_DeviceResourcesCount];
            
            _GPIOStatusPinsCount = 0;
            _GPIOStatusPins = new CGPIOPin[_GPIOStatusPinsCount];
            
            _GPIOControlPinsCount = 0;
            _GPIOControlPins = new CGPIOPin[_GPIOControlPinsCount];
            
            _GatingGroupsCount = 0;
            _GatingGroups = new CGatingGroup[_GatingGroupsCount];
            
            _OutputRefsCount = 0;
            _OutputRefs = new COutputRef[_OutputRefsCount];
            
            _EventActionCount = 0;
            _EventAction = new CEventAction[_EventActionCount];
            
            _MacrosCount = 0;
            _Macros = new CMacro[_MacrosCount];
            
            _ControllersCount = 0;
            _Controllers = new CController[_ControllersCount];
            
            _MicDanteLinksCount = 0;
            _MicDanteLinks = new CIDPair[_MicDanteLinksCount];
            
            _ComponentBoxCount = 0;
            _ComponentBox = new CComponentBox[_ComponentBoxCount];

            // Runs last, after every array exists, and applies the documented defaults through the
            // property setters.
            this.SetDefaultValues();
        }
        #endregion

        #region Copy
        /// <summary>
        /// CPhysicalRoom copy constructor.
        /// </summary>
        public CPhysicalRoom(CPhysicalRoom physicalroom) : this()
        {
            // The chained default constructor builds empty collections first; SetValues then
            // replaces every field and array with deep copies of the source, so the two rooms
            // share no child objects.
            this.SetValues(physicalroom);
        }
        #endregion

        #region Payload
        /// <summary>
        /// CPhysicalRoom Payload constructor.
        /// </summary>
        public CPhysicalRoom(C1Packet.SPayload payload) : this()
        {
            // Defaults are applied first and the payload is decoded over them, so any field the
            // decoder does not set keeps its default.
            this.SetPayloadData(payload);
        }
        #endregion

        #region ByteArray
        /// <summary>
        /// CPhysicalRoom Byte array constructor.
        /// </summary>
        public CPhysicalRoom(byte[] data) : this()
        {
            // Acts as a read offset into data starting at byte 0; ByteArrayToPayload advances it
            // past the payload it parses.
            UInt32 totalsize = 0;
            // Parses the outer packet from the raw bytes; its Header.PayloadType must be 1061 for
            // SetPayloadData to accept it.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref totalsize);
            this.SetPayloadData(payload);
        }
        #endregion
        #region Destructor
        ~CPhysicalRoom()
        {
        }
        #endregion
        #endregion

        #region Default
        /// <summary>
        /// Resets every scalar through its setter, so validation and PropertyChanged run for each
        /// one. It then rebuilds every collection as an empty array and resets LocationID in place.
        /// The method is virtual, and the default constructor calls it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The constructor has already stored the empty string, so this assignment only raises
            // the Name notification.
            this.Name = "";
            // These literal defaults duplicate the _Default getters; changing one does not change
            // the other.
            this.Width = 100;
            this.Height = 100;
            this.ID = 0;
            this.IsSystemRoom = false;
            this.OrderIndex = 0;
            this.NextSubroomID = 0;
            this.NextPhysicalComponentID = 0;
            this.NextDividerID = 0;
            this.NextRoutableID = 0;
            this.NextGatingGroupID = 0;
            this.NextScheduledEventID = 0;
            this.NextOutputRefID = 0;
            // Uses 1 rather than 0, matching NextColoredBoxID_Default.
            this.NextColoredBoxID = 1;
            
            // The count is set to 0 before the array is built. With a count of 3, the loop below
            // would create three default CTimedEvent objects with IDs 0, 1 and 2.
            _TimedEventsCount = 0;
            this.TimedEvents = new CTimedEvent[_TimedEventsCount];
            // Runs no iterations while the count is zero.
            for (int i = 0; i < _TimedEvents.Length; i++)
            {
                this.TimedEvents[i] = new CTimedEvent();
                this.TimedEvents[i].ID = (uint)i;
            }
            
            // The same reset pattern as the timed events: zero count, empty array, and a loop that
            // assigns index-based IDs.
            _VirtualReferencesCount = 0;
            this.VirtualReferences = new CVirtualReference[_VirtualReferencesCount];
            for (int i = 0; i < _VirtualReferences.Length; i++)
            {
                this.VirtualReferences[i] = new CVirtualReference();
                this.VirtualReferences[i].ID = (uint)i;
            }
            
            // Commands are reset the same way.
            _CommandsCount = 0;
            this.Commands = new CCommand[_CommandsCount];
            for (int i = 0; i < _Commands.Length; i++)
            {
                this.Commands[i] = new CCommand();
                this.Commands[i].ID = (uint)i;
            }
            
            // Resets the existing CLocationID object rather than creating a new one, so any other
            // holder of the same reference sees the reset.
            this.LocationID.SetDefaultValues();
            
            // With a nonzero count, subrooms would be numbered from 0 by the loop below.
            _SubroomsCount = 0;
            this.Subrooms = new CSubroom[_SubroomsCount];
            for (int i = 0; i < _Subrooms.Length; i++)
            {
                this.Subrooms[i] = new CSubroom();
                this.Subrooms[i].ID = (uint)i;
            }
            
            // The physical components reset to an empty array.
            _PhysicalComponentsCount = 0;
            this.PhysicalComponents = new CPhysicalComponent[_PhysicalComponentsCount];
            for (int i = 0; i < _PhysicalComponents.Length; i++)
            {
                this.PhysicalComponents[i] = new CPhysicalComponent();
                this.PhysicalComponents[i].ID = (uint)i;
            }
            
            // The dividers reset to an empty array.
            _DividersCount = 0;
            this.Dividers = new CDivider[_DividersCount];
            for (int i = 0; i < _Dividers.Length; i++)
            {
                this.Dividers[i] = new CDivider();
                this.Dividers[i].ID = (uint)i;
            }
            
            // The component groups reset to an empty array.
            _ComponentGroupsCount = 0;
            this.ComponentGroups = new CComponentGroup[_ComponentGroupsCount];
            for (int i = 0; i < _ComponentGroups.Length; i++)
            {
                this.ComponentGroups[i] = new CComponentGroup();
                this.ComponentGroups[i].ID = (uint)i;
            }
            
            // The logical components reset to an empty array.
            _LogicalComponentsCount = 0;
            this.LogicalComponents = new CLogicalComponent[_LogicalComponentsCount];
            for (int i = 0; i < _LogicalComponents.Length; i++)
            {
                this.LogicalComponents[i] = new CLogicalComponent();
                this.LogicalComponents[i].ID = (uint)i;
            }
            
            // The room channels reset to an empty array.
            _RoomChannelsCount = 0;
            this.RoomChannels = new CRoomChannel[_RoomChannelsCount];
            for (int i = 0; i < _RoomChannels.Length; i++)
            {
                this.RoomChannels[i] = new CRoomChannel();
                this.RoomChannels[i].ID = (uint)i;
            }
            
            // The device resources reset to an empty array.
            _DeviceResourcesCount = 0;
            this.DeviceResources = new CDeviceResource[_DeviceResourcesCount];
            for (int i = 0; i < _DeviceResources.Length; i++)
            {
                this.DeviceResources[i] = new CDeviceResource();
                this.DeviceResources[i].ID = (uint)i;
            }
            
            // The status pins and control pins are reset separately, each with its own count.
            _GPIOStatusPinsCount = 0;
            this.GPIOStatusPins = new CGPIOPin[_GPIOStatusPinsCount];
            for (int i = 0; i < _GPIOStatusPins.Length; i++)
            {
                this.GPIOStatusPins[i] = new CGPIOPin();
                this.GPIOStatusPins[i].ID = (uint)i;
            }
            
            // The control pins reset to an empty array.
            _GPIOControlPinsCount = 0;
            this.GPIOControlPins = new CGPIOPin[_GPIOControlPinsCount];
            for (int i = 0; i < _GPIOControlPins.Length; i++)
            {
                this.GPIOControlPins[i] = new CGPIOPin();
                this.GPIOControlPins[i].ID = (uint)i;
            }
            
            // The gating groups reset to an empty array.
            _GatingGroupsCount = 0;
            this.GatingGroups = new CGatingGroup[_GatingGroupsCount];
            for (int i = 0; i < _GatingGroups.Length; i++)
            {
                this.GatingGroups[i] = new CGatingGroup();
                this.GatingGroups[i].ID = (uint)i;
            }
            
            // The output references reset to an empty array.
            _OutputRefsCount = 0;
            this.OutputRefs = new COutputRef[_OutputRefsCount];
            for (int i = 0; i < _OutputRefs.Length; i++)
            {
                this.OutputRefs[i] = new COutputRef();
                this.OutputRefs[i].ID = (uint)i;
            }
            
            // The event actions reset to an empty array.
            _EventActionCount = 0;
            this.EventAction = new CEventAction[_EventActionCount];
            for (int i = 0; i < _EventAction.Length; i++)
            {
                this.EventAction[i] = new CEventAction();
                this.EventAction[i].ID = (uint)i;
            }
            
            // The macros reset to an empty array.
            _MacrosCount = 0;
            this.Macros = new CMacro[_MacrosCount];
            for (int i = 0; i < _Macros.Length; i++)
            {
                this.Macros[i] = new CMacro();
                this.Macros[i].ID = (uint)i;
            }
            
            // The controllers reset to an empty array.
            _ControllersCount = 0;
            this.Controllers = new CController[_ControllersCount];
            for (int i = 0; i < _Controllers.Length; i++)
            {
                this.Controllers[i] = new CController();
                this.Controllers[i].ID = (uint)i;
            }
            
            // CIDPair elements are created without an ID assignment, unlike every other collection
            // reset here.
            _MicDanteLinksCount = 0;
            this.MicDanteLinks = new CIDPair[_MicDanteLinksCount];
            for (int i = 0; i < _MicDanteLinks.Length; i++)
            {
                this.MicDanteLinks[i] = new CIDPair();
            }
            
            // The component boxes are reset last.
            _ComponentBoxCount = 0;
            this.ComponentBox = new CComponentBox[_ComponentBoxCount];
            for (int i = 0; i < _ComponentBox.Length; i++)
            {
                this.ComponentBox[i] = new CComponentBox();
                this.ComponentBox[i].ID = (uint)i;
            }
        }
        #endregion

        #region SetValues

        /// <summary>
        /// Deep copy from another room. Scalars go through the setters, so they are validated and
        /// notified; each collection gets a fresh array filled by element copy constructors;
        /// LocationID becomes a new copy. Every source array must be non-null.
        /// </summary>
        public void SetValues(CPhysicalRoom physicalroom)
        {
            // Name and ID are copied too, so unlike a payload or XML read with isCopy set, the
            // target takes on the source's identity.
            Name = physicalroom.Name;
            Width = physicalroom.Width;
            Height = physicalroom.Height;
            ID = physicalroom.ID;
            IsSystemRoom = physicalroom.IsSystemRoom;
            OrderIndex = physicalroom.OrderIndex;
            NextSubroomID = physicalroom.NextSubroomID;
            NextPhysicalComponentID = physicalroom.NextPhysicalComponentID;
            NextDividerID = physicalroom.NextDividerID;
            NextRoutableID = physicalroom.NextRoutableID;
            NextGatingGroupID = physicalroom.NextGatingGroupID;
            NextScheduledEventID = physicalroom.NextScheduledEventID;
            NextOutputRefID = physicalroom.NextOutputRefID;
            // The eight counters are copied as they are; this class does not renumber the copied
            // children against them.
            NextColoredBoxID = physicalroom.NextColoredBoxID;

            
            // Assigning through the property sets _TimedEventsCount from the new length; e.g. a
            // source with 4 timed events gives a 4-element array and a count of 4.
            TimedEvents = new CTimedEvent[physicalroom.TimedEvents.Length];
            for (int i = 0; i < TimedEvents.Length; i++)
            {
                // Each element is built with its copy constructor, so the two rooms never share a
                // timed-event object.
                TimedEvents[i] = new CTimedEvent(physicalroom.TimedEvents[i]);
            }
            
            VirtualReferences = new CVirtualReference[physicalroom.VirtualReferences.Length];
            for (int i = 0; i < VirtualReferences.Length; i++)
            {
                // The virtual references are copied element by element in the same way.
                VirtualReferences[i] = new CVirtualReference(physicalroom.VirtualReferences[i]);
            }
            
            Commands = new CCommand[physicalroom.Commands.Length];
            for (int i = 0; i < Commands.Length; i++)
            {
                // The commands get fresh copies.
                Commands[i] = new CCommand(physicalroom.Commands[i]);
            }
            
            // A copied CLocationID, so later SetLocationNodes calls on either room leave the
            // other's path alone.
            LocationID = new CLocationID(physicalroom.LocationID);
            
            Subrooms = new CSubroom[physicalroom.Subrooms.Length];
            for (int i = 0; i < Subrooms.Length; i++)
            {
                // The subrooms are deep-copied, keeping the source's order and therefore its index
                // positions.
                Subrooms[i] = new CSubroom(physicalroom.Subrooms[i]);
            }
            
            PhysicalComponents = new CPhysicalComponent[physicalroom.PhysicalComponents.Length];
            for (int i = 0; i < PhysicalComponents.Length; i++)
            {
                // The physical components are copied one by one.
                PhysicalComponents[i] = new CPhysicalComponent(physicalroom.PhysicalComponents[i]);
            }
            
            Dividers = new CDivider[physicalroom.Dividers.Length];
            for (int i = 0; i < Dividers.Length; i++)
            {
                // The dividers are copied one by one.
                Dividers[i] = new CDivider(physicalroom.Dividers[i]);
            }
            
            ComponentGroups = new CComponentGroup[physicalroom.ComponentGroups.Length];
            for (int i = 0; i < ComponentGroups.Length; i++)
            {
                // The component groups are copied one by one.
                ComponentGroups[i] = new CComponentGroup(physicalroom.ComponentGroups[i]);
            }
            
            LogicalComponents = new CLogicalComponent[physicalroom.LogicalComponents.Length];
            for (int i = 0; i < LogicalComponents.Length; i++)
            {
                // The logical components are copied one by one.
                LogicalComponents[i] = new CLogicalComponent(physicalroom.LogicalComponents[i]);
            }
            
            RoomChannels = new CRoomChannel[physicalroom.RoomChannels.Length];
            for (int i = 0; i < RoomChannels.Length; i++)
            {
                // The room channels are copied one by one.
                RoomChannels[i] = new CRoomChannel(physicalroom.RoomChannels[i]);
            }
            
            DeviceResources = new CDeviceResource[physicalroom.DeviceResources.Length];
            for (int i = 0; i < DeviceResources.Length; i++)
            {
                // The device resources are copied one by one.
                DeviceResources[i] = new CDeviceResource(physicalroom.DeviceResources[i]);
            }
            
            GPIOStatusPins = new CGPIOPin[physicalroom.GPIOStatusPins.Length];
            for (int i = 0; i < GPIOStatusPins.Length; i++)
            {
                // The status pins get their own copies, separate from the control pins.
                GPIOStatusPins[i] = new CGPIOPin(physicalroom.GPIOStatusPins[i]);
            }
            
            GPIOControlPins = new CGPIOPin[physicalroom.GPIOControlPins.Length];
            for (int i = 0; i < GPIOControlPins.Length; i++)
            {
                // The control pins are copied independently.
                GPIOControlPins[i] = new CGPIOPin(physicalroom.GPIOControlPins[i]);
            }
            
            GatingGroups = new CGatingGroup[physicalroom.GatingGroups.Length];
            for (int i = 0; i < GatingGroups.Length; i++)
            {
                // The gating groups are copied one by one.
                GatingGroups[i] = new CGatingGroup(physicalroom.GatingGroups[i]);
            }
            
            OutputRefs = new COutputRef[physicalroom.OutputRefs.Length];
            for (int i = 0; i < OutputRefs.Length; i++)
            {
                // The output references are copied one by one.
                OutputRefs[i] = new COutputRef(physicalroom.OutputRefs[i]);
            }
            
            EventAction = new CEventAction[physicalroom.EventAction.Length];
            for (int i = 0; i < EventAction.Length; i++)
            {
                // The event actions are copied one by one.
                EventAction[i] = new CEventAction(physicalroom.EventAction[i]);
            }
            
            Macros = new CMacro[physicalroom.Macros.Length];
            for (int i = 0; i < Macros.Length; i++)
            {
                // The macros are copied one by one.
                Macros[i] = new CMacro(physicalroom.Macros[i]);
            }
            
            Controllers = new CController[physicalroom.Controllers.Length];
            for (int i = 0; i < Controllers.Length; i++)
            {
                // The controllers are copied one by one.
                Controllers[i] = new CController(physicalroom.Controllers[i]);
            }
            
            MicDanteLinks = new CIDPair[physicalroom.MicDanteLinks.Length];
            for (int i = 0; i < MicDanteLinks.Length; i++)
            {
                // CIDPair has a copy constructor too, so the link pairs are not shared either.
                MicDanteLinks[i] = new CIDPair(physicalroom.MicDanteLinks[i]);
            }
            
            ComponentBox = new CComponentBox[physicalroom.ComponentBox.Length];
            for (int i = 0; i < ComponentBox.Length; i++)
            {
                // The component boxes are copied last, and the count is set by the property
                // setter.
                ComponentBox[i] = new CComponentBox(physicalroom.ComponentBox[i]);
            }
        }
        #endregion

        #region Property Functions

        #region IsValid
        /// <summary>
        /// Accepts any non-null string of up to 256 characters, including the empty string; e.g. a
        /// length of 256 passes and 257 fails.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool isvalid = true;
            
            // A null name is rejected here, so the Name setter never stores null.
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Accepts 1 through 65535; only 0 fails, and the setter has already raised 0 to 1 before
        /// calling this.
        /// </summary>
        protected bool IsValidWidth(UInt16 width)
        {
            bool isvalid = true;
            
            // The lower bound is the real check; the width has to be at least 1.
            if (width < 1 || width > UInt16.MaxValue)
            {
                isvalid = false;
            }
            else if ((width-1) % 1 != 0 && width != UInt16.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// The same rule as width: 1 through 65535 passes and 0 fails.
        /// </summary>
        protected bool IsValidHeight(UInt16 height)
        {
            bool isvalid = true;
            
            // A height of 0 is the only value that fails.
            if (height < 1 || height > UInt16.MaxValue)
            {
                isvalid = false;
            }
            else if ((height-1) % 1 != 0 && height != UInt16.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for every UInt32, so it never blocks an ID change.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            
            if (id < 0 || id > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((id-0) % 1 != 0 && id != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for both values; the setter and IsValid still call it like the other
        /// checks.
        /// </summary>
        protected bool IsValidIsSystemRoom(Boolean issystemroom)
        {
            bool isvalid = true;
            
            return isvalid;
        }
        /// <summary>
        /// Every byte value passes.
        /// </summary>
        protected bool IsValidOrderIndex(Byte orderindex)
        {
            bool isvalid = true;
            
            if (orderindex < 0 || orderindex > Byte.MaxValue)
            {
                isvalid = false;
            }
            else if ((orderindex-0) % 1 != 0 && orderindex != Byte.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Every UInt32 passes, so this check never stops a counter change.
        /// </summary>
        protected bool IsValidNextSubroomID(UInt32 nextsubroomid)
        {
            bool isvalid = true;
            
            if (nextsubroomid < 0 || nextsubroomid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextsubroomid-0) % 1 != 0 && nextsubroomid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range.
        /// </summary>
        protected bool IsValidNextPhysicalComponentID(UInt32 nextphysicalcomponentid)
        {
            bool isvalid = true;
            
            if (nextphysicalcomponentid < 0 || nextphysicalcomponentid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextphysicalcomponentid-0) % 1 != 0 && nextphysicalcomponentid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range.
        /// </summary>
        protected bool IsValidNextDividerID(UInt32 nextdividerid)
        {
            bool isvalid = true;
            
            if (nextdividerid < 0 || nextdividerid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextdividerid-0) % 1 != 0 && nextdividerid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range.
        /// </summary>
        protected bool IsValidNextRoutableID(UInt32 nextroutableid)
        {
            bool isvalid = true;
            
            if (nextroutableid < 0 || nextroutableid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextroutableid-0) % 1 != 0 && nextroutableid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range.
        /// </summary>
        protected bool IsValidNextGatingGroupID(UInt32 nextgatinggroupid)
        {
            bool isvalid = true;
            
            if (nextgatinggroupid < 0 || nextgatinggroupid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextgatinggroupid-0) % 1 != 0 && nextgatinggroupid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range.
        /// </summary>
        protected bool IsValidNextScheduledEventID(UInt32 nextscheduledeventid)
        {
            bool isvalid = true;
            
            if (nextscheduledeventid < 0 || nextscheduledeventid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextscheduledeventid-0) % 1 != 0 && nextscheduledeventid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range.
        /// </summary>
        protected bool IsValidNextOutputRefID(UInt32 nextoutputrefid)
        {
            bool isvalid = true;
            
            if (nextoutputrefid < 0 || nextoutputrefid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextoutputrefid-0) % 1 != 0 && nextoutputrefid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        /// <summary>
        /// Returns true for the whole UInt32 range, including the default of 1.
        /// </summary>
        protected bool IsValidNextColoredBoxID(UInt32 nextcoloredboxid)
        {
            bool isvalid = true;
            
            if (nextcoloredboxid < 0 || nextcoloredboxid > UInt32.MaxValue)
            {
                isvalid = false;
            }
            else if ((nextcoloredboxid-0) % 1 != 0 && nextcoloredboxid != UInt32.MaxValue)
            {
                isvalid = false;
            }
            return isvalid;
        }
        #endregion
        #endregion

        #region Private Functions
        #region SetArray
        /// <summary>
        /// Reallocates the timed-event array at the current count and fills it with default
        /// elements. The count has to be set before the call, and the existing elements are
        /// discarded.
        /// </summary>
        private void SetTimedEventsArray()
        {
            _TimedEvents = new CTimedEvent[_TimedEventsCount];
            // Looping to the count gives the same bound as Length, because the array was just
            // sized from it.
            for (int i = 0; i < _TimedEventsCount; i++)
            {
                // New elements keep whatever ID their own constructor gives them; no index-based
                // ID is assigned here.
                _TimedEvents[i] = new CTimedEvent();
            }
        }
        /// <summary>
        /// Rebuilds the virtual references from _VirtualReferencesCount with default elements.
        /// </summary>
        private void SetVirtualReferencesArray()
        {
            _VirtualReferences = new CVirtualReference[_VirtualReferencesCount];
            for (int i = 0; i < _VirtualReferencesCount; i++)
            {
                _VirtualReferences[i] = new CVirtualReference();
            }
        }
        /// <summary>
        /// Rebuilds the commands from _CommandsCount.
        /// </summary>
        private void SetCommandsArray()
        {
            _Commands = new CCommand[_CommandsCount];
            for (int i = 0; i < _CommandsCount; i++)
            {
                _Commands[i] = new CCommand();
            }
        }
        /// <summary>
        /// Rebuilds the subrooms from _SubroomsCount, replacing any existing ones.
        /// </summary>
        private void SetSubroomsArray()
        {
            _Subrooms = new CSubroom[_SubroomsCount];
            for (int i = 0; i < _SubroomsCount; i++)
            {
                _Subrooms[i] = new CSubroom();
            }
        }
        /// <summary>
        /// Rebuilds the physical components from their count.
        /// </summary>
        private void SetPhysicalComponentsArray()
        {
            _PhysicalComponents = new CPhysicalComponent[_PhysicalComponentsCount];
            for (int i = 0; i < _PhysicalComponentsCount; i++)
            {
                _PhysicalComponents[i] = new CPhysicalComponent();
            }
        }
        /// <summary>
        /// Rebuilds the dividers from their count.
        /// </summary>
        private void SetDividersArray()
        {
            _Dividers = new CDivider[_DividersCount];
            for (int i = 0; i < _DividersCount; i++)
            {
                _Dividers[i] = new CDivider();
            }
        }
        /// <summary>
        /// Rebuilds the component groups from their count.
        /// </summary>
        private void SetComponentGroupsArray()
        {
            _ComponentGroups = new CComponentGroup[_ComponentGroupsCount];
            for (int i = 0; i < _ComponentGroupsCount; i++)
            {
                _ComponentGroups[i] = new CComponentGroup();
            }
        }
        /// <summary>
        /// Rebuilds the logical components from their count.
        /// </summary>
        private void SetLogicalComponentsArray()
        {
            _LogicalComponents = new CLogicalComponent[_LogicalComponentsCount];
            for (int i = 0; i < _LogicalComponentsCount; i++)
            {
                _LogicalComponents[i] = new CLogicalComponent();
            }
        }
        /// <summary>
        /// Rebuilds the room channels from their count.
        /// </summary>
        private void SetRoomChannelsArray()
        {
            _RoomChannels = new CRoomChannel[_RoomChannelsCount];
            for (int i = 0; i < _RoomChannelsCount; i++)
            {
                _RoomChannels[i] = new CRoomChannel();
            }
        }
        /// <summary>
        /// Rebuilds the device resources from their count.
        /// </summary>
        private void SetDeviceResourcesArray()
        {
            _DeviceResources = new CDeviceResource[_DeviceResourcesCount];
            for (int i = 0; i < _DeviceResourcesCount; i++)
            {
                _DeviceResources[i] = new CDeviceResource();
            }
        }
        /// <summary>
        /// Rebuilds only the status pins; the control pins are untouched.
        /// </summary>
        private void SetGPIOStatusPinsArray()
        {
            _GPIOStatusPins = new CGPIOPin[_GPIOStatusPinsCount];
            for (int i = 0; i < _GPIOStatusPinsCount; i++)
            {
                _GPIOStatusPins[i] = new CGPIOPin();
            }
        }
        /// <summary>
        /// Rebuilds only the control pins.
        /// </summary>
        private void SetGPIOControlPinsArray()
        {
            _GPIOControlPins = new CGPIOPin[_GPIOControlPinsCount];
            for (int i = 0; i < _GPIOControlPinsCount; i++)
            {
                _GPIOControlPins[i] = new CGPIOPin();
            }
        }
        /// <summary>
        /// Rebuilds the gating groups from their count.
        /// </summary>
        private void SetGatingGroupsArray()
        {
            _GatingGroups = new CGatingGroup[_GatingGroupsCount];
            for (int i = 0; i < _GatingGroupsCount; i++)
            {
                _GatingGroups[i] = new CGatingGroup();
            }
        }
        /// <summary>
        /// Rebuilds the output references from their count.
        /// </summary>
        private void SetOutputRefsArray()
        {
            _OutputRefs = new COutputRef[_OutputRefsCount];
            for (int i = 0; i < _OutputRefsCount; i++)
            {
                _OutputRefs[i] = new COutputRef();
            }
        }
        /// <summary>
        /// Rebuilds the event actions from their count.
        /// </summary>
        private void SetEventActionArray()
        {
            _EventAction = new CEventAction[_EventActionCount];
            for (int i = 0; i < _EventActionCount; i++)
            {
                _EventAction[i] = new CEventAction();
            }
        }
        /// <summary>
        /// Rebuilds the macros from their count.
        /// </summary>
        private void SetMacrosArray()
        {
            _Macros = new CMacro[_MacrosCount];
            for (int i = 0; i < _MacrosCount; i++)
            {
                _Macros[i] = new CMacro();
            }
        }
        /// <summary>
        /// Rebuilds the controllers from their count.
        /// </summary>
        private void SetControllersArray()
        {
            _Controllers = new CController[_ControllersCount];
            for (int i = 0; i < _ControllersCount; i++)
            {
                _Controllers[i] = new CController();
            }
        }
        /// <summary>
        /// Rebuilds the ID-pair array from its count.
        /// </summary>
        private void SetMicDanteLinksArray()
        {
            _MicDanteLinks = new CIDPair[_MicDanteLinksCount];
            for (int i = 0; i < _MicDanteLinksCount; i++)
            {
                _MicDanteLinks[i] = new CIDPair();
            }
        }
        /// <summary>
        /// Rebuilds the component boxes from their count.
        /// </summary>
        private void SetComponentBoxArray()
        {
            _ComponentBox = new CComponentBox[_ComponentBoxCount];
            for (int i = 0; i < _ComponentBoxCount; i++)
            {
                _ComponentBox[i] = new CComponentBox();
            }
        }
        #endregion

        #region Equals
        /// <summary>
        /// Compares element by element using each element's Equals; arrays of different lengths
        /// differ at once. Two empty arrays compare equal, because isequal starts true and the loop
        /// never runs.
        /// </summary>
        public bool TimedEventsEquals(CTimedEvent[] other)
        {
            bool isequal = true;
            // Example: a 2-element array against a 3-element array returns false here without any
            // element being inspected.
            if (_TimedEvents.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // Each element decides equality itself; the first mismatch ends the loop and that
                // false is returned.
                isequal = _TimedEvents[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares virtual references position by position, so the same elements in a different
        /// order are unequal.
        /// </summary>
        public bool VirtualReferencesEquals(CVirtualReference[] other)
        {
            bool isequal = true;
            // A length difference alone decides the result.
            if (_VirtualReferences.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _VirtualReferences[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Commands are compared in order, stopping at the first difference.
        /// </summary>
        public bool CommandsEquals(CCommand[] other)
        {
            bool isequal = true;
            if (_Commands.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _Commands[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Delegates entirely to CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Subrooms are compared position by position; a subroom moved to another index makes the
        /// rooms unequal.
        /// </summary>
        public bool SubroomsEquals(CSubroom[] other)
        {
            bool isequal = true;
            if (_Subrooms.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _Subrooms[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the physical components pairwise after the length check.
        /// </summary>
        public bool PhysicalComponentsEquals(CPhysicalComponent[] other)
        {
            bool isequal = true;
            if (_PhysicalComponents.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _PhysicalComponents[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the dividers pairwise after the length check.
        /// </summary>
        public bool DividersEquals(CDivider[] other)
        {
            bool isequal = true;
            if (_Dividers.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _Dividers[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the component groups pairwise after the length check.
        /// </summary>
        public bool ComponentGroupsEquals(CComponentGroup[] other)
        {
            bool isequal = true;
            if (_ComponentGroups.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _ComponentGroups[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the logical components pairwise after the length check.
        /// </summary>
        public bool LogicalComponentsEquals(CLogicalComponent[] other)
        {
            bool isequal = true;
            if (_LogicalComponents.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _LogicalComponents[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the room channels pairwise after the length check.
        /// </summary>
        public bool RoomChannelsEquals(CRoomChannel[] other)
        {
            bool isequal = true;
            if (_RoomChannels.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _RoomChannels[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the device resources pairwise after the length check.
        /// </summary>
        public bool DeviceResourcesEquals(CDeviceResource[] other)
        {
            bool isequal = true;
            if (_DeviceResources.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _DeviceResources[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the status pins only; the control pins have their own comparer below.
        /// </summary>
        public bool GPIOStatusPinsEquals(CGPIOPin[] other)
        {
            bool isequal = true;
            if (_GPIOStatusPins.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _GPIOStatusPins[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the control pins pairwise after the length check.
        /// </summary>
        public bool GPIOControlPinsEquals(CGPIOPin[] other)
        {
            bool isequal = true;
            if (_GPIOControlPins.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _GPIOControlPins[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the gating groups pairwise after the length check.
        /// </summary>
        public bool GatingGroupsEquals(CGatingGroup[] other)
        {
            bool isequal = true;
            if (_GatingGroups.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _GatingGroups[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the output references pairwise after the length check.
        /// </summary>
        public bool OutputRefsEquals(COutputRef[] other)
        {
            bool isequal = true;
            if (_OutputRefs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _OutputRefs[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the event actions pairwise after the length check.
        /// </summary>
        public bool EventActionEquals(CEventAction[] other)
        {
            bool isequal = true;
            if (_EventAction.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _EventAction[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the macros pairwise after the length check.
        /// </summary>
        public bool MacrosEquals(CMacro[] other)
        {
            bool isequal = true;
            if (_Macros.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _Macros[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the controllers pairwise after the length check.
        /// </summary>
        public bool ControllersEquals(CController[] other)
        {
            bool isequal = true;
            if (_Controllers.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _Controllers[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// Compares the ID pairs pairwise, using CIDPair.Equals.
        /// </summary>
        public bool MicDanteLinksEquals(CIDPair[] other)
        {
            bool isequal = true;
            if (_MicDanteLinks.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _MicDanteLinks[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        /// <summary>
        /// The last comparer that Equals calls; it compares the component boxes pairwise.
        /// </summary>
        public bool ComponentBoxEquals(CComponentBox[] other)
        {
            bool isequal = true;
            if (_ComponentBox.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                isequal = _ComponentBox[i].Equals(other[i]);
                if (isequal == false)
                {
                    break;
                }
            }
            return isequal;
        }
        #endregion
        #endregion
    }
}
