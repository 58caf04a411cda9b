/*
 * Holds one flow line: a text identifier, four 32-bit routing values, an array of elbow positions,
 * an object index and five room or endpoint addresses. It converts the line to and from a binary
 * payload of type 1170 and an XML element. Property setters check the value, store it in the
 * private struct and raise PropertyChanged unless notifications are switched off. SetPayloadData
 * and FromXml can switch notifications off for a bulk load and then raise one "FVLine"
 * notification. The payload carries only the identifier, the four values and the elbows, so
 * ObjectIndex and the addresses travel only through XML and SetValues. Unrecognised XML attributes
 * and elements are kept by FromXml and written back by ToXml.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    using static C1Packet;

    public class CFVLine : IROblaLixObj, INotifyPropertyChanged
    {
        #region Public members
        /// <summary>
        /// Seeds FlowID and an empty elbow array before SetDefaultValues runs, so no field that the
        /// setters or Length reads touch is null when they run.
        /// </summary>
        public CFVLine()
        {
            _FVLine.FlowID = string.Empty;
            _ElbowPositionsCount = 0;
            _ElbowPositions = new CFVPosition[_ElbowPositionsCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so any field SetValues does not reach keeps
        /// its default.
        /// </summary>
        public CFVLine(CFVLine fvline) : this()
        {
            SetValues(fvline);
        }

        public CFVLine(SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Reads a payload from the start of data, then loads it. The result of SetPayloadData is
        /// not checked, so a payload of the wrong type leaves the defaults in place.
        /// </summary>
        public CFVLine(byte[] data) : this()
        {
            UInt32 offset = 0;
            SPayload payload = ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
        }

        ~CFVLine()
        {
        }

        /// <summary>
        /// FlowID will help identify a custom flow line
        /// </summary>
        private uint _ObjectIndex;
        /// <summary>
        /// These backing fields start non-null, and their setters swap null for a new CLocationID,
        /// so the getters never return null.
        /// </summary>
        private CLocationID _LeftParentRoomLocationID = new CLocationID();
        private CLocationID _RightParentRoomLocationID = new CLocationID();

        /// <summary>The addresses of the objects at the line's left and right ends.</summary>
        public CLocationID LeftLocationID { get; set; } = new CLocationID();
        /// <summary>
        /// Unlike the setter-backed properties, these auto-properties raise no PropertyChanged and
        /// accept null.
        /// </summary>
        public CLocationID RightLocationID { get; set; } = new CLocationID();

        /// <summary>The room addresses of the line's ends (LeftLocationID, RightLocationID).</summary>
        public CLocationID LeftRoomLocationID { get { return LeftLocationID; } set { LeftLocationID = value; } }
        /// <summary>
        /// Reads and writes RightLocationID itself, so both names share one value.
        /// LeftRoomLocationID and LeftLocationID share a value in the same way.
        /// </summary>
        public CLocationID RightRoomLocationID { get { return RightLocationID; } set { RightLocationID = value; } }

        /// <summary>The line's index among the lines of its configuration.</summary>
        public uint ObjectIndex
        {
            get { return _ObjectIndex; }
            set
            {
                // No range check is made. SetRoomLocationNodes reads this value as the ObjectID of
                // the node it appends, so set ObjectIndex before calling it.
                _ObjectIndex = value;
                OnPropertyChanged("ObjectIndex");
            }
        }

        /// <summary>The room address of the object the line starts from.</summary>
        public CLocationID LeftParentRoomLocationID
        {
            get { return _LeftParentRoomLocationID; }
            set
            {
                // Null is turned into a fresh empty address, so callers may clear the field
                // without breaking ToXml, which calls methods on it.
                _LeftParentRoomLocationID = value ?? new CLocationID();
                OnPropertyChanged("LeftParentRoomLocationID");
            }
        }

        /// <summary>The room address of the object the line ends at.</summary>
        public CLocationID RightParentRoomLocationID
        {
            get { return _RightParentRoomLocationID; }
            set
            {
                _RightParentRoomLocationID = value ?? new CLocationID();
                OnPropertyChanged("RightParentRoomLocationID");
            }
        }

        /// <summary>
        /// SetRoomLocationNodes edits this instance in place instead of assigning RoomLocationID,
        /// so that path raises no notification, and any holder of the reference sees the change.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();

        /// <summary>The line's room address: its configuration's address and its own node.</summary>
        public CLocationID RoomLocationID
        {
            get { return _RoomLocationID; }
            set
            {
                _RoomLocationID = value ?? new CLocationID();
                OnPropertyChanged("RoomLocationID");
            }
        }

        /// <summary>Gives the line the room address of its parent plus its own node (type, index).</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // A null nodes array counts as empty. With addNode false, the address then ends up
            // with no nodes at all.
            CIDNode[] mine = nodes ?? new CIDNode[0];
            if (addNode)
            {
                // Concat builds a new array, so the caller's array is not changed. For example,
                // nodes [A, B] with ObjectIndex 3 give [A, B, (FVLine type, 3)].
                mine = mine.Concat(new[] { new CIDNode { Type = (uint)Constants.EDataType.FVLine, ObjectID = ObjectIndex } }).ToArray();
            }
            _RoomLocationID.VersionNumber = 1;
            _RoomLocationID.IDNode = mine;
            // The address is serialised only to learn its payload length, which is then stored as
            // TotalSize.
            _RoomLocationID.GetPayloadData(out C1Packet.SPayload payload);
            _RoomLocationID.TotalSize = payload.Header.PayloadLength;
        }

        public String FlowID
        {
            get => _FVLine.FlowID;
            set
            {
                // When the value is unchanged, the check and the store are skipped. A null or
                // over-long value fails IsValidFlowID and is dropped, so the old identifier stays.
                if (value != _FVLine.FlowID)
                {
                    String newvalue = value;
                    // String has a string buffer length of around 64K, no need to constrain here
                    // String is also managed directly by .NET framework and does not have to be implemented

                    if (IsValidFlowID(newvalue))
                    {
                        _FVLine.FlowID = newvalue;
                    }
                }
                // Runs whether or not the value was stored, so listeners are told even about a
                // rejected or unchanged value.
                if (_SendNotification)
                    OnPropertyChanged("FlowID");
            }

        }
        /// <summary>
        /// Static descriptors of the property. No member of this class reads them. FlowID_Max
        /// equals the 1000-character limit that IsValidFlowID enforces.
        /// </summary>
        public static UInt32 FlowID_Max => 1000;
        public static UInt32 FlowID_Min => 0;
        public static String FlowID_Default => "0";
        public static UInt32 FlowID_Increment => 1;
        public static Byte FlowID_Precision => 1;
        public static Boolean FlowID_ReadOnly => false;
        public static UInt32 FlowID_ArrayCount => 0;
        public static String FlowID_Description => "FlowID will help identify a custom flow line";
        public static UInt32 FlowID_PropertyID => 276;

        /// <summary>
        /// Input OblaLixType
        /// </summary>
        public UInt32 InputRoutableType
        {
            get => _FVLine.InputRoutableType;
            set
            {
                if (value != _FVLine.InputRoutableType)
                {
                    UInt32 newvalue = value;
                    // Implementation Specific Limit
                    if (newvalue > UInt32.MaxValue) { newvalue = UInt32.MaxValue; }
                    if (newvalue < 0) { newvalue = 0; }

                    // IsValidInputRoutableType accepts every UInt32, so any new value is stored.
                    // The same holds for the other three numeric setters and their validators.
                    if (IsValidInputRoutableType(newvalue))
                    {
                        _FVLine.InputRoutableType = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("InputRoutableType");
            }

        }
        public static UInt32 InputRoutableType_Max => UInt32.MaxValue;
        public static UInt32 InputRoutableType_Min => 0;
        public static UInt32 InputRoutableType_Default => 0;
        public static UInt32 InputRoutableType_Increment => 1;
        public static Byte InputRoutableType_Precision => 1;
        public static Boolean InputRoutableType_ReadOnly => false;
        public static UInt32 InputRoutableType_ArrayCount => 0;
        public static String InputRoutableType_Description => "Enumeration";
        /// <summary>
        /// The four numeric properties have consecutive property IDs, from 66316 to 66319.
        /// </summary>
        public static UInt32 InputRoutableType_PropertyID => 66316;

        /// <summary>
        /// Output OblaLixType
        /// </summary>
        public UInt32 OutputRoutableType
        {
            get => _FVLine.OutputRoutableType;
            set
            {
                if (value != _FVLine.OutputRoutableType)
                {
                    UInt32 newvalue = value;
                    // Implementation Specific Limit
                    if (newvalue > UInt32.MaxValue) { newvalue = UInt32.MaxValue; }
                    if (newvalue < 0) { newvalue = 0; }

                    if (IsValidOutputRoutableType(newvalue))
                    {
                        _FVLine.OutputRoutableType = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputRoutableType");
            }

        }
        public static UInt32 OutputRoutableType_Max => UInt32.MaxValue;
        public static UInt32 OutputRoutableType_Min => 0;
        public static UInt32 OutputRoutableType_Default => 0;
        public static UInt32 OutputRoutableType_Increment => 1;
        public static Byte OutputRoutableType_Precision => 1;
        public static Boolean OutputRoutableType_ReadOnly => false;
        public static UInt32 OutputRoutableType_ArrayCount => 0;
        public static String OutputRoutableType_Description => "Enumeration";
        public static UInt32 OutputRoutableType_PropertyID => 66317;

        /// <summary>
        /// ID of input
        /// </summary>
        public UInt32 InputChannelID
        {
            get => _FVLine.InputChannelID;
            set
            {
                if (value != _FVLine.InputChannelID)
                {
                    UInt32 newvalue = value;
                    // Implementation Specific Limit
                    if (newvalue > UInt32.MaxValue) { newvalue = UInt32.MaxValue; }
                    if (newvalue < 0) { newvalue = 0; }

                    if (IsValidInputChannelID(newvalue))
                    {
                        _FVLine.InputChannelID = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("InputChannelID");
            }

        }
        public static UInt32 InputChannelID_Max => UInt32.MaxValue;
        public static UInt32 InputChannelID_Min => 0;
        public static UInt32 InputChannelID_Default => 0;
        public static UInt32 InputChannelID_Increment => 1;
        public static Byte InputChannelID_Precision => 1;
        public static Boolean InputChannelID_ReadOnly => false;
        public static UInt32 InputChannelID_ArrayCount => 0;
        public static String InputChannelID_Description => "ID of input";
        public static UInt32 InputChannelID_PropertyID => 66318;

        /// <summary>
        /// ID of Output
        /// </summary>
        public UInt32 OutputChannelID
        {
            get => _FVLine.OutputChannelID;
            set
            {
                if (value != _FVLine.OutputChannelID)
                {
                    UInt32 newvalue = value;
                    // Implementation Specific Limit
                    if (newvalue > UInt32.MaxValue) { newvalue = UInt32.MaxValue; }
                    if (newvalue < 0) { newvalue = 0; }

                    if (IsValidOutputChannelID(newvalue))
                    {
                        _FVLine.OutputChannelID = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("OutputChannelID");
            }

        }
        public static UInt32 OutputChannelID_Max => UInt32.MaxValue;
        public static UInt32 OutputChannelID_Min => 0;
        public static UInt32 OutputChannelID_Default => 0;
        public static UInt32 OutputChannelID_Increment => 1;
        public static Byte OutputChannelID_Precision => 1;
        public static Boolean OutputChannelID_ReadOnly => false;
        public static UInt32 OutputChannelID_ArrayCount => 0;
        public static String OutputChannelID_Description => "ID of Output";
        public static UInt32 OutputChannelID_PropertyID => 66319;

        /// <summary>
        /// List of positions to elbow when reached
        /// </summary>
        public CFVPosition[] ElbowPositions
        {
            get => _ElbowPositions;
            set
            {
                // Stores the caller's array itself, not a copy, and keeps _ElbowPositionsCount
                // equal to its Length, which GetPayloadData and ToXml rely on. A null value throws
                // NullReferenceException at value.Length.
                _ElbowPositions = value;
                _ElbowPositionsCount = (UInt32)value.Length;
                OnPropertyChanged("ElbowPositions");
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Sets all values to their defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each field raises PropertyChanged while notifications
            // are on.
            FlowID = "";
            InputRoutableType = 0;
            OutputRoutableType = 0;
            InputChannelID = 0;
            OutputChannelID = 0;
            _ElbowPositionsCount = 0;
            // The count was just set to zero, so the loop below runs zero times. It fills each
            // slot only if the size is changed.
            ElbowPositions = new CFVPosition[_ElbowPositionsCount];
            for (int i = 0; i < _ElbowPositions.Length; ++i)
            {
                ElbowPositions[i] = new CFVPosition();
            }
        }

        /// <summary>
        /// Sets all values to that of the passed in object
        /// </summary>
        public void SetValues(CFVLine fvline)
        {
            // Throws NullReferenceException if fvline is null.
            FlowID = fvline.FlowID;
            InputRoutableType = fvline.InputRoutableType;
            OutputRoutableType = fvline.OutputRoutableType;
            InputChannelID = fvline.InputChannelID;
            OutputChannelID = fvline.OutputChannelID;
            // New CFVPosition and CLocationID objects are built from each source entry, so this
            // line shares neither array nor address objects with fvline.
            ElbowPositions = new CFVPosition[fvline.ElbowPositions.Length];
            for (int i = 0; i < ElbowPositions.Length; ++i)
                ElbowPositions[i] = new CFVPosition(fvline.ElbowPositions[i]);
            // ObjectIndex and the addresses are copied here even though the payload form omits
            // them.
            ObjectIndex = fvline.ObjectIndex;
            RoomLocationID = new CLocationID(fvline.RoomLocationID);
            LeftLocationID = new CLocationID(fvline.LeftLocationID);
            RightLocationID = new CLocationID(fvline.RightLocationID);
            LeftParentRoomLocationID = new CLocationID(fvline.LeftParentRoomLocationID);
            RightParentRoomLocationID = new CLocationID(fvline.RightParentRoomLocationID);
        }

        /// <summary>
        /// Checks all values for equivalence to passed in object
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares only the identifier, the four numeric fields and the elbows. ObjectIndex,
            // the addresses and the preserved XML are ignored, so two lines with different
            // addresses can be equal.
            return (other is CFVLine
                && _FVLine.FlowID == ((CFVLine)other)._FVLine.FlowID
                && _FVLine.InputRoutableType == ((CFVLine)other)._FVLine.InputRoutableType
                && _FVLine.OutputRoutableType == ((CFVLine)other)._FVLine.OutputRoutableType
                && _FVLine.InputChannelID == ((CFVLine)other)._FVLine.InputChannelID
                && _FVLine.OutputChannelID == ((CFVLine)other)._FVLine.OutputChannelID
            && ElbowPositionsEquals(((CFVLine)other)._ElbowPositions));
        }

        /// <summary>
        /// See warning for reason for override
        /// </summary>
        public override int GetHashCode()
        {
            // Warning: Using .GetHashCode() will result in a tree view being expanded by default
            // source -> https://stackoverflow.com/questions/22814639/why-does-hashcode-cause-a-treenode-to-automatically-expand-in-a-treeview/22814737#22814737
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks all values for proper bounds and step conformity and returns true if valid
        /// </summary>
        /// <returns></returns>
        public virtual Boolean IsValid()
        {
            return (
                IsValidFlowID(_FVLine.FlowID)
             || IsValidInputRoutableType(_FVLine.InputRoutableType)
             || IsValidOutputRoutableType(_FVLine.OutputRoutableType)
             || IsValidInputChannelID(_FVLine.InputChannelID)
             || IsValidOutputChannelID(_FVLine.OutputChannelID)
                    );
        }

        /// <summary>
        /// Returns payload built from data in implementation
        /// </summary>
        public virtual Boolean GetPayloadData(out SPayload payload)
        {
            Boolean ret = true;
            // Type 1170 is the value SetPayloadData requires before it reads anything.
            InitPayload(out payload, 1170, 10);
            try
            {
                // The identifier is written as a nested payload, header plus bytes, so the reader
                // can find its length. Each elbow is serialised the same way.
                SPayload _FlowID = CreateStringPayload(_FVLine.FlowID);
                UInt32 ElbowPositionsSize = 0;
                SPayload[] ElbowPositionsPayload = new SPayload[_ElbowPositions.Length];
                for (int i = 0; i < _ElbowPositions.Length; ++i)
                {
                    _ElbowPositions[i].GetPayloadData(out ElbowPositionsPayload[i]);
                    ElbowPositionsSize += ElbowPositionsPayload[i].Header.PayloadLength;
                }

                UInt32 offset = 0;
                // The layout is: identifier payload, four UInt32 values, the UInt32 elbow count,
                // then the elbow payloads. For example, an identifier payload of 12 bytes and two
                // elbows of 30 bytes each give 12 + 20 + 60 = 92 bytes. Each sub-payload's
                // Header.PayloadLength is taken as the number of bytes PayloadToByteArray writes
                // for it.
                var payloadsize =
                    _FlowID.Header.PayloadLength
                    + sizeof(UInt32)
                    + sizeof(UInt32)
                    + sizeof(UInt32)
                    + sizeof(UInt32)
                    + sizeof(UInt32)
                    + ElbowPositionsSize;
                payload.Payload = new Byte[payloadsize];

                PayloadToByteArray(_FlowID).CopyTo(payload.Payload, offset);
                offset += _FlowID.Header.PayloadLength;

                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // values back with the same converter.
                BitConverter.GetBytes(_FVLine.InputRoutableType).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                BitConverter.GetBytes(_FVLine.OutputRoutableType).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                BitConverter.GetBytes(_FVLine.InputChannelID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                BitConverter.GetBytes(_FVLine.OutputChannelID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                // The count comes from _ElbowPositionsCount while the loop walks the array. They
                // agree only because every array replacement also updates the count.
                BitConverter.GetBytes(_ElbowPositionsCount).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);
                foreach (SPayload epp in ElbowPositionsPayload)
                {
                    PayloadToByteArray(epp).CopyTo(payload.Payload, offset);
                    offset += epp.Header.PayloadLength;
                }
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a null elbow entry, returns false and leaves payload only
                // partly built.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sets member values using specified payload
        /// Payload type must match FVLine
        /// </summary>
        public virtual Boolean SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean ret = true;
            // A payload of any other type returns false without touching any field.
            if (payload.Header.PayloadType == 1170)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 offset = 0;
                    // ByteArrayToPayload moves offset past the nested identifier payload, so the
                    // fixed fields are read from the bytes after it.
                    SPayload flowIDPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    // Decoded as UTF-8 and passed through the FlowID setter, so a decoded string
                    // over 1000 characters is dropped and the previous identifier stays.
                    FlowID = System.Text.Encoding.UTF8.GetString(flowIDPayload.Payload);

                    InputRoutableType = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    OutputRoutableType = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    InputChannelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    OutputChannelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    UInt32 elbowPositionsCount = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                    // Each elbow position occupies at least one byte of the remaining data
                    if (elbowPositionsCount > (UInt32)payload.Payload.Length - offset)
                        throw new ArgumentOutOfRangeException(nameof(payload));
                    _ElbowPositionsCount = elbowPositionsCount;

                    // Writes the backing field directly, so no ElbowPositions notification is
                    // raised for the new array.
                    _ElbowPositions = new CFVPosition[_ElbowPositionsCount];
                    for (UInt32 i = 0; i < _ElbowPositionsCount; ++i)
                    {
                        SPayload subpayload = ByteArrayToPayload(payload.Payload, ref offset);
                        ElbowPositions[i] = new CFVPosition();
                        // When one elbow fails, the loop stops, the remaining slots stay null and
                        // the method returns false.
                        if (!ElbowPositions[i].SetPayloadData(subpayload, isCopy, sendNotifications))
                        {
                            ret = false;
                            break;
                        }
                    }
                    // One "FVLine" notification replaces the per-field ones suppressed during the
                    // load.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FVLine");
                    }
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns a node containing all implementation values
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            Boolean ret = true;
            try
            {
                // An empty name gives "FVLine". A name such as "Lines" gives "Lines_FVLine".
                XElement node = new XElement(name == "" ? "FVLine" : name + "_FVLine");
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("FlowID", _FVLine.FlowID);
                node.SetAttributeValue("InputRoutableType", _FVLine.InputRoutableType);
                node.SetAttributeValue("OutputRoutableType", _FVLine.OutputRoutableType);
                node.SetAttributeValue("InputChannelID", _FVLine.InputChannelID);
                node.SetAttributeValue("OutputChannelID", _FVLine.OutputChannelID);
                node.SetAttributeValue("ObjectIndex", _ObjectIndex);
                // Attributes that FromXml did not recognise are written back unchanged, so a load
                // followed by a save keeps them.
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    node.SetAttributeValue(attr.Name, attr.Value);
                }
                // The underscore name matches the case FromXml reads, so the count survives a
                // round trip.
                node.SetAttributeValue("_ElbowPositionsCount", _ElbowPositionsCount);
                XElement subnode = new XElement("ElbowPositions");
                // Each elbow gets its loop index as XmlArrayIndex, and FromXml uses that index to
                // put it back in the same slot.
                for (UInt32 i = 0; i < _ElbowPositionsCount; i++)
                {
                    // Returns before node is added, so on failure rootNode gets no partial line.
                    ret = ElbowPositions[i].ToXml(ref subnode, "ElbowPositions", i);
                    if (!ret) { return ret; }
                }
                node.Add(subnode);
                // The line's room address and the addresses of its ends, so a reopened design finds
                // the line and its route takes it again.
                ret = RoomLocationID.ToXml(ref node, "RoomLocationID") && LeftLocationID.ToXml(ref node, "LeftLocationID") && RightLocationID.ToXml(ref node, "RightLocationID")
                    && LeftParentRoomLocationID.ToXml(ref node, "LeftParentRoomLocationID") && RightParentRoomLocationID.ToXml(ref node, "RightParentRoomLocationID");
                if (!ret) { return ret; }
                // Preserved unknown elements go after the known content.
                foreach (XElement subnode2 in _UnknownNodes)
                {
                    node.Add(subnode2);
                }
                // The node is attached only after every part has been written.
                rootNode.Add(node);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Sets member values using specified node
        /// Node name must match FVLine
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, String name = "", Boolean isCopy = false, bool sendNotifications = true)
        {
            Boolean ret = true;
            UInt32 index = 0;
            // Cleared first so that repeated loads into the same object do not pile up preserved
            // entries.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;
            // This method has no try/catch, so a non-numeric or out-of-range number makes Convert
            // throw FormatException or OverflowException to the caller.
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                String attrName = attribute.Name.LocalName;
                switch (attrName)
                {
                    case "FlowID": { FlowID = Convert.ToString(attribute.Value); break; }
                    case "InputRoutableType": { InputRoutableType = Convert.ToUInt32(attribute.Value); break; }
                    case "OutputRoutableType": { OutputRoutableType = Convert.ToUInt32(attribute.Value); break; }
                    case "InputChannelID": { InputChannelID = Convert.ToUInt32(attribute.Value); break; }
                    case "OutputChannelID": { OutputChannelID = Convert.ToUInt32(attribute.Value); break; }
                    // Only the count is stored here. The array is resized when the ElbowPositions
                    // element is reached, after all attributes have been read.
                    case "_ElbowPositionsCount": { _ElbowPositionsCount = Convert.ToUInt32(attribute.Value); break; }
                    case "ObjectIndex": { ObjectIndex = Convert.ToUInt32(attribute.Value); break; }
                    case "XmlArrayIndex": { index = Convert.ToUInt32(attribute.Value); break; }
                    default: { _UnknownAttributes.Add(attribute); break; }
                }
            }
            foreach (XElement subnode in rootNode.Nodes())
            {
                String nodeName = subnode.Name.LocalName;
                // Both the bare name and the name with the _FVPosition suffix are accepted for the
                // container and for its entries.
                if (nodeName == "ElbowPositions" || nodeName == "ElbowPositions_FVPosition")
                {
                    // Load values into array at correct index
                    if (ElbowPositions.Length != _ElbowPositionsCount)
                        ElbowPositions = new CFVPosition[_ElbowPositionsCount];
                    foreach (XElement node in subnode.Nodes())
                    {
                        String tagName = node.Name.LocalName;
                        if (tagName == "ElbowPositions" || tagName == "ElbowPositions_FVPosition")
                        {
                            // The XmlArrayIndex attribute picks the slot. If the attribute is
                            // missing, reading its Value throws, and an index at or beyond the
                            // count throws IndexOutOfRangeException.
                            index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                            if (ElbowPositions[index] == null)
                                ElbowPositions[index] = new CFVPosition();
                            ret = ElbowPositions[index].FromXml(node, "", isCopy, sendNotifications);
                            if (!ret) { return ret; }
                        }
                        else
                        {
                            _UnknownNodes.Add(subnode);
                        }
                    }
                }
                else if (nodeName.EndsWith("LocationID_LocationID"))
                {
                    CLocationID address = new CLocationID();
                    // Each address is parsed into a fresh instance, so a parse failure leaves the
                    // current address untouched.
                    ret = address.FromXml(subnode, "", isCopy, sendNotifications);
                    if (!ret) { return ret; }
                    switch (nodeName)
                    {
                        case "RoomLocationID_LocationID": { RoomLocationID = address; break; }
                        case "LeftLocationID_LocationID": { LeftLocationID = address; break; }
                        case "RightLocationID_LocationID": { RightLocationID = address; break; }
                        case "LeftParentRoomLocationID_LocationID": { LeftParentRoomLocationID = address; break; }
                        case "RightParentRoomLocationID_LocationID": { RightParentRoomLocationID = address; break; }
                        default: { _UnknownNodes.Add(subnode); break; }
                    }
                }
                else
                {
                    // Elements the line does not know are kept for ToXml to write back.
                    _UnknownNodes.Add(subnode);
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("FVLine");
            }
            return ret;
        }
        public virtual void ClearExtraNodes()
        {
            // After this call, ToXml writes only the known attributes and elements.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        /// <summary>
        /// Passes the flag on to each elbow, so one call silences or restores the whole line.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
            for (int i = 0; i < _ElbowPositionsCount; ++i)
                _ElbowPositions[i].SetSendNotification(send);
        }
        #endregion
        #region internal validation methods
        protected Boolean IsValidFlowID(String flowid)
        {
            Boolean ret = true;
            // String has a string buffer length of around 64K, no need to constrain here
            // String is also managed directly by .NET framework and does not have to be implemented
            if ((flowid == null) || (flowid.Length < 0) || (flowid.Length > 1000)) { ret = false; }

            return ret;
        }
        protected Boolean IsValidInputRoutableType(UInt32 inputroutabletype)
        {
            Boolean ret = true;
            if (inputroutabletype < 0 || inputroutabletype > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (inputroutabletype % 1 != 0 && inputroutabletype != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }
        protected Boolean IsValidOutputRoutableType(UInt32 outputroutabletype)
        {
            Boolean ret = true;
            if (outputroutabletype < 0 || outputroutabletype > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (outputroutabletype % 1 != 0 && outputroutabletype != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }
        protected Boolean IsValidInputChannelID(UInt32 inputchannelid)
        {
            Boolean ret = true;
            if (inputchannelid < 0 || inputchannelid > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (inputchannelid % 1 != 0 && inputchannelid != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }
        protected Boolean IsValidOutputChannelID(UInt32 outputchannelid)
        {
            Boolean ret = true;
            if (outputchannelid < 0 || outputchannelid > UInt32.MaxValue)
            {
                ret = false;
            }
            else if (outputchannelid % 1 != 0 && outputchannelid != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }

        #endregion
        #region Array specific methods
        void SetElbowPositionsArray()
        {
            _ElbowPositions = new CFVPosition[_ElbowPositionsCount];
            for (int i = 0; i < _ElbowPositionsCount; i++)
                _ElbowPositions[i] = new CFVPosition();
        }

        /// <summary>
        /// Checks values in CFVPosition type array for equivalence agains specified CFVPosition type array
        /// </summary>
        public Boolean ElbowPositionsEquals(CFVPosition[] other)
        {
            // Two empty arrays are equal. Arrays of different lengths return false before any
            // element is compared, and a null other throws.
            Boolean ret = true;
            if (_ElbowPositions.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // Stops at the first unequal pair. Each pair is compared with CFVPosition.Equals,
                // called on this line's entry.
                ret = _ElbowPositions[i].Equals(other[i]);
                if (!ret) { break; }
            }
            return ret;
        }
        #endregion

        #region Gui INotifyPropertyChanged methods
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Both a subscriber and the flag are needed. SetPayloadData and FromXml clear the flag
            // during a bulk load.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Private members
        /// <summary>
        /// Holds the values the payload carries. GetPayloadData writes them field by field with
        /// BitConverter rather than from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFVLine
        {
            public String FlowID;
            public UInt32 InputRoutableType;
            public UInt32 OutputRoutableType;
            public UInt32 InputChannelID;
            public UInt32 OutputChannelID;
        }
        /// <summary>
        /// A struct field, so the setters change its members in place through _FVLine.
        /// </summary>
        private CFVLine.SFVLine _FVLine = new SFVLine();
        private CFVPosition[] _ElbowPositions;
        /// <summary>
        /// Kept equal to _ElbowPositions.Length by the ElbowPositions setter. SetPayloadData and
        /// FromXml assign it directly.
        /// </summary>
        private UInt32 _ElbowPositionsCount;
        /// <summary>
        /// Hold the XML that FromXml did not recognise, until ToXml writes it back or
        /// ClearExtraNodes drops it.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected Boolean _SendNotification = true;
        #endregion
    }
}
