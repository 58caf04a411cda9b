/*
 * Holds one event action record (an ID, an event ID, an event type and a command string) together
 * with a nested CCommand and the CLocationID path that addresses it. It moves that record between
 * three forms: a binary C1Packet payload of type 1084, an XML element, and live properties.
 * Property setters clamp, validate and raise PropertyChanged, and the bulk loaders can mute those
 * notifications and send one "EventAction" change at the end. SetLocationNodes builds this
 * object's path and passes it down to EventCommand; GetLocalObject, SetLocalObject, GetValue and
 * SetValue match a requested path against it, handle an exact match here and hand longer paths to
 * EventCommand. XML loading keeps unrecognised attributes and elements so ToXml can write them
 * back.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The four scalar values live in the SEventAction struct and the two nested objects in
    /// separate fields; Equals, GetPayloadData and ToXml read the struct directly, so they see
    /// stored values without going through the setters.
    /// </summary>
    public class CEventAction : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        #region Struct Initialization
        /// <summary>
        /// Holds ID, EventID and EventType, which the payload writes first, plus the Cmd string; a
        /// zero-initialised struct leaves Cmd null until the constructor sets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SEventAction
        {
            public uint ID;
            public uint EventID;
            public ushort EventType;
            public string Cmd;
        }
        private SEventAction _EventAction;
        #endregion
        #region Class Members
        /// <summary>
        /// Created with the instance so SetDefaultValues, which runs in every constructor, can call
        /// into them at once; SetValues and the property setters replace these references rather
        /// than editing them.
        /// </summary>
        private CCommand _EventCommand = new CCommand();
        private CLocationID _LocationID = new CLocationID();
        #endregion
        #region Unknown Node/Attribute List
        /// <summary>
        /// Attributes and child elements that FromXml does not recognise are kept here so ToXml can
        /// write them back; FromXml clears both lists at its start.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion
        #region Constructors
        public CEventAction()
        {
            // Written straight to the field because the Cmd setter only stores strings of 1 to 256
            // characters; without this the struct's Cmd would stay null, since the empty string
            // assigned in SetDefaultValues is not stored.
            _EventAction.Cmd = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from defaults, then copies every value including ID, and builds new CCommand and
        /// CLocationID objects from the source's.
        /// </summary>
        public CEventAction(CEventAction eventaction) : this()
        {
            SetValues(eventaction);
        }
        /// <summary>
        /// Parses with isCopy false, so ID and LocationID come from the payload; a payload of
        /// another type makes SetPayloadData return false and the defaults stay.
        /// </summary>
        public CEventAction(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
        }
        /// <summary>
        /// The array must start with a serialized payload; ByteArrayToPayload reads it from index 0
        /// and advances index past it, though the final index is not used here.
        /// </summary>
        public CEventAction(byte[] data) : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload value = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(value, false, true);
        }
        ~CEventAction()
        {
        }
        #endregion

        #region Closed IRObj
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter clamps into ID_Min..ID_Max and then checks IsValidID; those bounds cover the
        /// whole uint range and the increment is 1, so every value is stored. PropertyChanged is
        /// raised whenever notifications are on, even when the value did not change.
        /// </summary>
        public uint ID
        {
            get
            {
                return _EventAction.ID;
            }
            set
            {
                if (value != _EventAction.ID)
                {
                    uint newValue = value;
                    if (newValue > ID_Max)
                    {
                        newValue = ID_Max;
                    }
                    else if (newValue < ID_Min)
                    {
                        newValue = ID_Min;
                    }
                    if (IsValidID(newValue))
                    {
                        _EventAction.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion
        /// <summary>
        /// Same clamp, validate and notify steps as ID; the range again covers every uint, so any
        /// value is accepted.
        /// </summary>
        public uint EventID
        {
            get
            {
                return _EventAction.EventID;
            }
            set
            {
                if (value != _EventAction.EventID)
                {
                    uint newValue = value;
                    if (newValue > EventID_Max)
                    {
                        newValue = EventID_Max;
                    }
                    else if (newValue < EventID_Min)
                    {
                        newValue = EventID_Min;
                    }
                    if (IsValidEventID(newValue))
                    {
                        _EventAction.EventID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EventID");
                }
            }
        }
        /// <summary>
        /// EventType_Max is 65535, the ushort maximum, so the clamp never alters a value and every
        /// ushort is stored.
        /// </summary>
        public ushort EventType
        {
            get
            {
                return _EventAction.EventType;
            }
            set
            {
                if (value != _EventAction.EventType)
                {
                    ushort newValue = value;
                    if (newValue > EventType_Max)
                    {
                        newValue = EventType_Max;
                    }
                    else if (newValue < EventType_Min)
                    {
                        newValue = EventType_Min;
                    }
                    if (IsValidEventType(newValue))
                    {
                        _EventAction.EventType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EventType");
                }
            }
        }
        /// <summary>
        /// Strings are not clamped: a value that is null, empty or longer than Cmd_Max characters
        /// fails IsValidCmd and is dropped, so the old text stays, yet the Cmd notification is
        /// still raised. For example, assigning a 300-character string leaves Cmd unchanged.
        /// </summary>
        public string Cmd
        {
            get
            {
                return _EventAction.Cmd;
            }
            set
            {
                if (value != _EventAction.Cmd)
                {
                    string newValue = value;
                    if (IsValidCmd(newValue))
                    {
                        _EventAction.Cmd = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Cmd");
                }
            }
        }
        /// <summary>
        /// Stores the given reference, so caller and this object share that CCommand afterwards;
        /// there is no validation and no PropertyChanged here.
        /// </summary>
        public CCommand EventCommand
        {
            get
            {
                return _EventCommand;
            }
            set
            {
                _EventCommand = value;
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Assigning replaces the reference without notification; GetLocalObject, SetLocalObject
        /// and SetLocationNodes all work on whichever instance is stored here.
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
        #region ID Property
        /// <summary>
        /// 4294967295 is uint.MaxValue, so the ID range spans every uint.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967295; }
        }
        public static uint ID_Min
        {
            get { return 0; }
        }
        public static uint ID_Default
        {
            get { return 0; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        /// <summary>
        /// 154 is the key on which GetValue and SetValue switch to reach ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 154; }
        }
        #endregion
        #region EventID Property
        public static uint EventID_Max
        {
            get { return 4294967295; }
        }
        public static uint EventID_Min
        {
            get { return 0; }
        }
        public static uint EventID_Default
        {
            get { return 0; }
        }
        public static uint EventID_Increment
        {
            get { return 1; }
        }
        public static byte EventID_Precision
        {
            get { return 1; }
        }
        public static bool EventID_ReadOnly
        {
            get { return false; }
        }
        public static uint EventID_ArrayCount
        {
            get { return 0; }
        }
        public static string EventID_Description
        {
            get { return "ID"; }
        }
        /// <summary>
        /// 65810, 65811 and 65812 are the keys GetValue and SetValue use for EventID, EventType and
        /// Cmd.
        /// </summary>
        public static uint EventID_PropertyID
        {
            get { return 65810; }
        }
        #endregion
        #region EventType Property
        public static ushort EventType_Max
        {
            get { return 65535; }
        }
        public static ushort EventType_Min
        {
            get { return 0; }
        }
        public static ushort EventType_Default
        {
            get { return 0; }
        }
        public static ushort EventType_Increment
        {
            get { return 1; }
        }
        public static byte EventType_Precision
        {
            get { return 1; }
        }
        public static bool EventType_ReadOnly
        {
            get { return false; }
        }
        public static uint EventType_ArrayCount
        {
            get { return 0; }
        }
        public static string EventType_Description
        {
            get { return "Enumeration"; }
        }
        public static uint EventType_PropertyID
        {
            get { return 65811; }
        }
        #endregion
        #region Cmd Property
        /// <summary>
        /// For Cmd, Max and Min are string lengths in characters, checked by IsValidCmd, not
        /// numeric bounds.
        /// </summary>
        public static uint Cmd_Max
        {
            get { return 256; }
        }
        public static uint Cmd_Min
        {
            get { return 1; }
        }
        public static string Cmd_Default
        {
            get { return "1"; }
        }
        public static uint Cmd_Increment
        {
            get { return 1; }
        }
        public static byte Cmd_Precision
        {
            get { return 1; }
        }
        public static bool Cmd_ReadOnly
        {
            get { return false; }
        }
        public static uint Cmd_ArrayCount
        {
            get { return 0; }
        }
        public static string Cmd_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        public static uint Cmd_PropertyID
        {
            get { return 65812; }
        }
        #endregion
        /// <summary>
        /// Sets each value in the parameter to its default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so with notifications on, every property
            // raises PropertyChanged.
            ID = 0;
            EventID = 0;
            EventType = 0;
            Cmd = "";
            EventCommand.SetDefaultValues();
            EventCommand.ID = 1; // core-created object.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Sets each value in the parameter to their respective values from the given parameter.
        /// </summary>
        /// <param name="eventaction">A EventAction that will be used to set each respective value.</param>
        public void SetValues(CEventAction eventaction)
        {
            // Scalars go through the setters, so the same validation and notifications apply as
            // for direct assignment.
            ID = eventaction.ID;
            EventID = eventaction.EventID;
            EventType = eventaction.EventType;
            Cmd = eventaction.Cmd;
            // New objects are built from the source's nested ones instead of taking its
            // references, so the two CEventAction instances do not hold the same CCommand or
            // CLocationID.
            EventCommand = new CCommand(eventaction.EventCommand);
            LocationID = new CLocationID(eventaction.LocationID);
        }

        #region Closed CEventAction
        /// <summary>
        /// Compares each field of this instance with the given object.
        /// </summary>
        /// <param name="other">The CEventAction being compared to the existing instance.</param>
        /// <returns>
        /// True: There are no differences between the instance and the given parameter.
        /// False: There is a mismatch.
        /// </returns>
        public override bool Equals(object other)
        {
            // Compares the raw struct fields, then defers to the nested objects' own Equals;
            // string == on Cmd compares contents.
            return other is CEventAction &&
                _EventAction.ID == ((CEventAction)other)._EventAction.ID &&
                _EventAction.EventID == ((CEventAction)other)._EventAction.EventID &&
                _EventAction.EventType == ((CEventAction)other)._EventAction.EventType &&
                _EventAction.Cmd              == ((CEventAction)other)._EventAction.Cmd &&
                _EventCommand.Equals(((CEventAction)other)._EventCommand) &&
                _LocationID.Equals(((CEventAction)other)._LocationID);

        }
        /// <summary>
        /// Returns the default hash code of the object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Re-checks the stored fields with the same validators the setters use; with the current
        /// bounds only Cmd can fail, as it does while Cmd is still the empty string set in the
        /// constructor.
        /// </summary>
        public virtual bool IsValid()
        {

            return (IsValidID(_EventAction.ID) &&
            IsValidEventID(_EventAction.EventID) &&
            IsValidEventType(_EventAction.EventType) &&
            IsValidCmd(_EventAction.Cmd));
        }
        #region C1Packet SPayload
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            //Set up default values for pass/fail and the output packet.
            bool success = true;
            // 1084 is the type SetPayloadData checks for; the 10 matches the fixed 4 + 4 + 2 bytes
            // of ID, EventID and EventType that the buffer size below also adds.
            C1Packet.InitPayload(out payload, 1084, 10);

            try
            {
                // Each variable part is serialized into its own sub-payload first, so its length
                // is known before the buffer is allocated.
                C1Packet.SPayload Cmd;
                Cmd = C1Packet.CreateStringPayload(_EventAction.Cmd, 0);
                C1Packet.SPayload EventCommand_Command;
                _EventCommand.GetPayloadData(out EventCommand_Command);
                C1Packet.SPayload LocationID_LocationID;
                _LocationID.GetPayloadData(out LocationID_LocationID);
                uint iPacketIndex = 0;
                // Buffer size is the 10 fixed bytes plus each sub-payload's Header.PayloadLength;
                // the copies below advance by those same lengths, so each PayloadToByteArray
                // result has to fit its PayloadLength for the layout to line up.
                UInt32 newDataLength = 10 + Cmd.Header.PayloadLength + EventCommand_Command.Header.PayloadLength + LocationID_LocationID.Header.PayloadLength;
                payload.Payload = new byte[newDataLength];
                // Layout: ID at offset 0, EventID at 4, EventType at 8, Cmd sub-payload from 10,
                // then the EventCommand and LocationID sub-payloads back to back. BitConverter
                // writes in the machine's byte order, and SetPayloadData reads with the same
                // converter.
                BitConverter.GetBytes(_EventAction.ID).CopyTo(payload.Payload, iPacketIndex);
                iPacketIndex += sizeof(UInt32);
                BitConverter.GetBytes(_EventAction.EventID).CopyTo(payload.Payload, iPacketIndex);
                iPacketIndex += sizeof(UInt32);
                BitConverter.GetBytes(_EventAction.EventType).CopyTo(payload.Payload, iPacketIndex);
                iPacketIndex += sizeof(UInt16);
                C1Packet.PayloadToByteArray(Cmd).CopyTo(payload.Payload, iPacketIndex);
                iPacketIndex += Cmd.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EventCommand_Command).CopyTo(payload.Payload, iPacketIndex);
                iPacketIndex += EventCommand_Command.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationID_LocationID).CopyTo(payload.Payload, iPacketIndex);
                iPacketIndex += LocationID_LocationID.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, from a child serializer or a copy that does not fit, yields
                // false; payload may then hold an initialised header and a partly written array.
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Populates this object with the payload.
        /// </summary>
        /// <param name="payload">The payload that contains the data to populate the object</param>
        /// <param name="isCopy">A flag that determines if the ID associated with these fields should be copied or ignored.</param>
        /// <returns>True if the parsing is successful, false if it is not.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            // this assumes sequential payloads and so not a generic selective parser
            bool success = true;
            // Only type 1084 is parsed; any other type returns false with nothing changed. The
            // reads follow the exact order GetPayloadData writes, so the two methods must change
            // together.
            if (payload.Header.PayloadType == 1084)
            {
                try
                {
                    // With notifications muted, the per-field setters below stay silent and a
                    // single "EventAction" change is raised at the end instead.
                    if (!sendNotifications) { _SendNotification = false; }
                    UInt32 iPacketIndex = 0;
                    // With isCopy the incoming ID is skipped, but the index still advances 4 bytes
                    // so the later fields stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iPacketIndex);
                    }
                    iPacketIndex += sizeof(UInt32);
                    EventID = BitConverter.ToUInt32(payload.Payload, (int)iPacketIndex);
                    iPacketIndex += sizeof(UInt32);
                    EventType = BitConverter.ToUInt16(payload.Payload, (int)iPacketIndex);
                    iPacketIndex += sizeof(UInt16);
                    // ByteArrayToPayload reads one nested payload at iPacketIndex and moves the
                    // index past it, which is how the three variable-length parts are walked in
                    // turn.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iPacketIndex);
                    // The bytes are decoded as UTF-8 and still pass through the Cmd setter, so an
                    // empty or over-long command is read but not stored.
                    Cmd = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
                    tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iPacketIndex);
                    // isCopy and the notification flag are passed down so the nested command
                    // follows the same rules.
                    EventCommand.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iPacketIndex);
                    // The LocationID sub-payload is always read, keeping the index consistent, but
                    // with isCopy it is not applied, so a copy keeps its own address.
                    if (!isCopy) { LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications); }
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("EventAction"); }
                }
                catch
                {
                    // A short or malformed array makes BitConverter or the nested parser throw;
                    // fields set before the failure keep their new values.
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        #endregion

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address by appending a node for itself (ObjectID = current ID, Type
        /// 1084) to the parent path in nodes, then passes the result to EventCommand. Example:
        /// nodes [A, B] gives IDNode [A, B, self], and EventCommand receives that three-node path.
        /// ID must be set first, because its value is captured into the node.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode self = new CIDNode();
                self.ObjectID = ID;
                self.Type = 1084;
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = self;
                // TotalSize is taken from serializing the updated LocationID, so it reflects the
                // new node count.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload tempPayload;
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }

            // Runs even when addNode is false, so the existing path can be pushed to the child
            // again without being changed here.
            _EventCommand.SetLocationNodes(LocationID.IDNode);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Gets the local object given a LocationID containing the children locations needed to reach the object.
        /// </summary>
        /// <param name="locationid">Containing the location of objects throughout the RoomR.</param>
        /// <returns>null if invalid, object in children if valid.  Use this object type to static cast to the appropriate class</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            // assert that locationid contains list of child nodes
            CLocationID localLocationID = LocationID;
            // This object's IDNode must be a prefix of the requested path, compared node by node
            // with Equals. Example: with own path [A, B], a request for [A, B] returns this, [A,
            // B, C] goes to EventCommand, and [A, X, C] or [A] returns null.
            if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bLocalObject = true;
                for (UInt16 i = 0; i < localLocationID.IDNode.Length; ++i)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bLocalObject = false;
                        break;
                    }
                }
                if (bLocalObject)
                {
                    // if locationid contains more nodes then ask child to process
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // else return current object
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Sets the local object given a LocationID containing the children locations needed to reach the object.
        /// </summary>
        /// <param name="locationid">Containing the location of objects throughout the RoomR.</param>
        /// <returns>false if invalid, true if valid.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool bSuccess = false;
            // assert that locationid contains list of child nodes
            CLocationID localLocationID = LocationID;
            // Same prefix match as GetLocalObject. On an exact match only a CEventAction is
            // accepted, and its values, including ID and LocationID, are copied into this instance
            // through SetValues; any other object returns false.
            if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bLocalObject = true;
                for (UInt16 i = 0; i < localLocationID.IDNode.Length; ++i)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bLocalObject = false;
                        break;
                    }
                }
                if (bLocalObject)
                {
                    // if locationid contains more nodes then ask child to process
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                    {
                        bSuccess = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // else set current object
                        if(obj is CEventAction)
                        {
                            SetValues((CEventAction)obj);
                            bSuccess = true;
                        }
                    }
                }
            }
            return bSuccess;
        }
        /// <summary>
        /// Gets the local value given a LocationID containing the children locations needed to reach the control.
        /// </summary>
        /// <param name="locationid">Containing the location of ObjectIDs throughout the RoomR.</param>
        /// <param name="propertyid">Used to find the property within the object.</param>
        /// <returns>null if invalid, value if valid.</returns>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object value = null;
            // The path is resolved first; a path that matches nothing yields null.
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                // When the path ends at a CEventAction, the switch reads this instance's
                // properties by property ID; an ID that matches no case leaves the result null.
                if (obj is CEventAction)
                {
                    switch (propertyid)
                    {
                        case 154: value = ID; break;
                        case 65810: value = EventID; break;
                        case 65811: value = EventType; break;
                        case 65812: value = Cmd; break;
                    }
                }
                else
                {
                    // Any other target, such as an object reached through EventCommand, is called
                    // through dynamic with the full path; binding happens at run time, so a target
                    // type with no matching GetValue throws RuntimeBinderException.
                    value = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }
            return value;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Sets the value given a LocationID containing the children locations needed to reach the control.
        /// </summary>
        /// <param name="locationid">Containing the location of ObjectIDs throughout the RoomR.</param>
        /// <param name="propertyid">Used to find the property within the object.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>false if invalid, true if valid.</returns>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CEventAction)
                {
                    switch (propertyid)
                    {
                        // Convert throws when a value cannot be converted or does not fit, for
                        // example 70000 for EventType, and nothing here catches it.
                        case 154: ID = Convert.ToUInt32(value); break;
                        case 65810: EventID = Convert.ToUInt32(value); break;
                        case 65811: EventType = Convert.ToUInt16(value); break;
                        case 65812: Cmd = Convert.ToString(value); break;
                    }
                    // Reports true once the target is a CEventAction, whether or not propertyid
                    // matched a case or the setter stored the value.
                    success = true;
                }
                else
                {
                    // Delegated the same way as in GetValue, returning the target's own result.
                    success = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }
            return success;
        }
        #region Xml Serialization
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool success = true;
            try
            {
                // With no name the element is EventAction; with name "X" it becomes X_EventAction.
                XElement tempNode = new XElement((name == "" ? "EventAction" : name + "_EventAction"));
                // XmlArrayIndex records the caller's index; FromXml parses it but does not keep
                // it.
                tempNode.SetAttributeValue("XmlArrayIndex", index);
                tempNode.SetAttributeValue("ID", _EventAction.ID);
                tempNode.SetAttributeValue("EventID", _EventAction.EventID);
                tempNode.SetAttributeValue("EventType", _EventAction.EventType);
                tempNode.SetAttributeValue("Cmd", _EventAction.Cmd);
                // Unknown attributes kept by FromXml are written after the known ones.
                foreach (XAttribute Attribute in _UnknownAttributes)
                {
                    tempNode.SetAttributeValue(Attribute.Name, Attribute.Value);
                }
                // On a child failure the method returns before adding tempNode, so rootNode gets
                // no partial element.
                success = EventCommand.ToXml(ref tempNode, "EventCommand");
                if(!success) { return success; }
                success = LocationID.ToXml(ref tempNode, "LocationID");
                if(!success) { return success; }
                foreach (XElement childNode in _UnknownNodes)
                {
                    tempNode.Add(childNode);
                }
                // The element is attached only after every part has succeeded.
                rootNode.Add(tempNode);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Cleared first so repeated loads do not pile up extras from earlier documents.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications) { _SendNotification = false; }
            foreach (XAttribute Attribute in rootNode.Attributes())
            {
                switch (Attribute.Name.LocalName)
                {
                    // With isCopy the ID attribute is skipped so this object keeps its own ID;
                    // other attributes apply either way. There is no try block, so a non-numeric
                    // or out-of-range value throws out of FromXml.
                    case "ID": if (isCopy) { break; } ID = Convert.ToUInt32(Attribute.Value); break;
                    case "EventID": EventID = Convert.ToUInt32(Attribute.Value); break;
                    case "EventType": EventType = Convert.ToUInt16(Attribute.Value); break;
                    case "Cmd": Cmd = Convert.ToString(Attribute.Value); break;
                    // Parsed and discarded, so a non-numeric index still throws.
                    case "XmlArrayIndex": Convert.ToUInt32(Attribute.Value); break;
                    default: _UnknownAttributes.Add(Attribute); break;
                }
            }
            // Both spellings are accepted for each child; the children's FromXml is called without
            // isCopy or the notification flag.
            foreach (XElement childNode in rootNode.Elements())
            {
                switch (childNode.Name.LocalName)
                {
                    case "EventCommand":
                    case "EventCommand_Command":
                        success = EventCommand.FromXml(childNode);
                        if (!success) { return success; }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = LocationID.FromXml(childNode);
                        if (!success) { return success; }
                        break;
                    // Unrecognised elements are kept whole for ToXml.
                    default: _UnknownNodes.Add(childNode); break;
                }
            }
            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("EventAction"); }
            return success;
        }
        #endregion
        /// <summary>
        /// Clears the extras here and in both nested objects, so the next ToXml writes only known
        /// content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            EventCommand.ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }
        #region Notification Management
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when there is a subscriber and notifications are enabled, so it also covers
        /// callers that skip the setters' own check.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        protected Boolean _SendNotification = true;
        /// <summary>
        /// Passes the flag on to both nested objects, whereas SetPayloadData and FromXml toggle
        /// only this object's flag.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send; _EventCommand.SetSendNotification(send); _LocationID.SetSendNotification(send);
        }
        #endregion

        #region CEventAction Private Methods
        /// <summary>
        /// Valid when inside ID_Min..ID_Max and a multiple of ID_Increment, with ID_Max allowed
        /// even if it is not a multiple; with an increment of 1 every uint passes.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean bResult = true;
            if (id > ID_Max || id < ID_Min)
                bResult = false;
            else if (((id % ID_Increment) != 0) && (id != ID_Max))
                bResult = false;
            else
                bResult = true;
            return bResult;
        }
        /// <summary>
        /// Same rule as IsValidID, using the EventID bounds.
        /// </summary>
        protected Boolean IsValidEventID(UInt32 eventid)
        {
            Boolean bResult = true;
            if (eventid > EventID_Max || eventid < EventID_Min)
                bResult = false;
            else if (((eventid % EventID_Increment) != 0) && (eventid != EventID_Max))
                bResult = false;
            else
                bResult = true;
            return bResult;
        }
        /// <summary>
        /// Same rule with the EventType bounds; every ushort passes.
        /// </summary>
        protected Boolean IsValidEventType(UInt16 eventtype)
        {
            Boolean bResult = true;
            if (eventtype > EventType_Max || eventtype < EventType_Min)
                bResult = false;
            else if (((eventtype % EventType_Increment) != 0) && (eventtype != EventType_Max))
                bResult = false;
            else
                bResult = true;
            return bResult;
        }
        /// <summary>
        /// Checks length only: Cmd must be non-null and 1 to 256 characters long. Example: ""
        /// fails, "on" passes, a 257-character string fails.
        /// </summary>
        protected Boolean IsValidCmd(string cmd)
        {
            Boolean bResult = true;
            if (cmd == null || cmd.Length > Cmd_Max || cmd.Length < Cmd_Min)
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Defers to CCommand.Equals on the stored reference.
        /// </summary>
        public Boolean EventCommandEquals(CCommand other)
        {
            return _EventCommand.Equals(other);
        }

        public Boolean LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Gets the local object from its child given a LocationID containing the children locations needed to reach the object.
        /// </summary>
        /// <param name="locationid">Containing the location of Controls throughout the RoomR.</param>
        /// <returns>null if invalid, local object from child if valid.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            //check child 0
            if (obj == null)
            {
                obj = _EventCommand.GetLocalObject(locationid);
            }
            return obj;
        }

        /// <summary>
        /// Sets the local object from its child given a LocationID containing the children locations needed to reach the object.
        /// </summary>
        /// <param name="locationid">Containing the location of Controls throughout the RoomR.</param>
        /// <returns>false if invalid, true if the child set the object.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Mirrors GetLocalObjectFromChild; the result is whatever EventCommand.SetLocalObject
            // reports.
            bool bSuccess = false;
            //check child 0
            if (!bSuccess)
            {
                bSuccess = _EventCommand.SetLocalObject(locationid, obj);
            }
            return bSuccess;
        }
        #endregion
    }
}
