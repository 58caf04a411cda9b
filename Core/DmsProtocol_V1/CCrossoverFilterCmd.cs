/*
 * Holds one crossover filter setting (frequency, slope, sub type, enable flag, group and location)
 * and moves it between three forms: bound properties, a binary packet and an XML element. Every
 * property setter clamps the value to a fixed range, runs the matching IsValid check and stores it
 * only if that check passes, then raises PropertyChanged unless notifications are switched off.
 * GetPacketData and SetPacketData write and read the payload in one fixed field order, so the two
 * must change together. ToXml and FromXml keep any attributes and child elements they do not
 * recognise, so a load followed by a save carries them through unchanged.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using CommonResources;


namespace DmsProtocol_V1
{
    /// <summary>
    /// Equality covers every field plus the location, but not Boomeranged or the kept unknown XML.
    /// </summary>
    public class CCrossoverFilterCmd : ISingleOperandGroupCommand, IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>True when the command came back as the echo of one the program sent.</summary>
        public bool Boomeranged { get; set; }

        /// <summary>
        /// The struct is only a value store. The packet bytes are built field by field in
        /// GetPacketData and never come from this memory layout, so reordering the struct does not
        /// change the packet format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCrossoverFilterCmd
        {
            public decimal Frequency;
            public uint Type;
            public bool SuccessStatus;
            public uint ID;
            public byte Enable;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
            public decimal Slope;
            public ushort FilterSubType;
        }

        // Private Data Members
        private SCrossoverFilterCmd _CrossoverFilterCmd;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements and attributes that FromXml did not recognise are kept here and written
        /// back by ToXml. FromXml clears both lists before each load so repeated loads do not pile
        /// them up.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters still clamp and store values but OnPropertyChanged raises
        /// nothing. FromXml lowers this flag for the length of a load.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The string fields are set to empty strings before SetDefaultValues runs, so Message and
        /// GroupName never read back as null.
        /// </summary>
        public CCrossoverFilterCmd()
        {
            _CrossoverFilterCmd.Message = "";
            _CrossoverFilterCmd.GroupName = "";
            SetDefaultValues();
        }

        /// <summary>
        /// Values are copied through the public setters, so they are clamped and checked again
        /// rather than copied raw.
        /// </summary>
        public CCrossoverFilterCmd(CCrossoverFilterCmd crossoverfiltercmd) : this()
        {
            SetValues(crossoverfiltercmd);
        }

        /// <summary>
        /// If the packet's payload type is not CrossoverFilterCmd, SetPacketData returns false and
        /// the defaults stay in place. The constructor ignores that result.
        /// </summary>
        public CCrossoverFilterCmd(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// The array is read as a whole packet starting at offset 0. As with the packet
        /// constructor, a failed parse leaves the defaults set by this().
        /// </summary>
        public CCrossoverFilterCmd(byte[] data) : this()
        {
            uint offset = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
            SetPacketData(packet);
        }

        ~CCrossoverFilterCmd()
        {
        }

        [DisplayName("Frequency")]
        public decimal Frequency
        {
            get
            {
                return _CrossoverFilterCmd.Frequency;
            }
            // The value is clamped to 20 to 20000 and then must sit on a 0.01 step. For example,
            // 25000 becomes 20000 and is stored, while 1000.005 is rejected and the old value
            // stays. The change notification fires either way, even when nothing was stored.
            set
            {
                if (value != _CrossoverFilterCmd.Frequency)
                {
                    decimal tmp = value;
                    if (tmp > (decimal)20000.000)
                    {
                        tmp = (decimal)20000.000;
                    }
                    if (tmp < (decimal)20.000)
                    {
                        tmp = (decimal)20.000;
                    }

                    // A rejected value is dropped without an error. The caller learns of it only
                    // by reading the property back.
                    if (IsValidFrequency(tmp))
                    {
                        _CrossoverFilterCmd.Frequency = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("Frequency"); }
            }
        }

        public uint Type
        {
            get
            {
                return _CrossoverFilterCmd.Type;
            }
            // Values above 655350 are cut to 655350, and IsValidType accepts every value in
            // 0..655350, so any clamped value is stored.
            set
            {
                if (value != _CrossoverFilterCmd.Type)
                {
                    uint tmp = value;
                    if (tmp > 655350)
                    {
                        tmp = 655350;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    if (IsValidType(tmp))
                    {
                        _CrossoverFilterCmd.Type = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("Type"); }
            }
        }

        public bool SuccessStatus
        {
            get
            {
                return _CrossoverFilterCmd.SuccessStatus;
            }
            // IsValidSuccessStatus accepts both values, so any change is stored.
            set
            {
                if (value != _CrossoverFilterCmd.SuccessStatus)
                {
                    bool tmp = value;

                    if (IsValidSuccessStatus(tmp))
                    {
                        _CrossoverFilterCmd.SuccessStatus = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("SuccessStatus"); }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Clamping and checking cover the whole uint range, so any new value is stored.
        /// ObjectIndex reads and writes this same field.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CrossoverFilterCmd.ID;
            }
            set
            {
                if (value != _CrossoverFilterCmd.ID)
                {
                    uint tmp = value;
                    if (tmp > 4294967295)
                    {
                        tmp = 4294967295;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    if (IsValidID(tmp))
                    {
                        _CrossoverFilterCmd.ID = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get
            {
                return _CrossoverFilterCmd.Enable;
            }
            // Values above 2 are stored as 2, so a byte of 5 read from a packet or XML ends up as
            // 2.
            set
            {
                if (value != _CrossoverFilterCmd.Enable)
                {
                    byte tmp = value;
                    if (tmp > 2)
                    {
                        tmp = 2;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    if (IsValidEnable(tmp))
                    {
                        _CrossoverFilterCmd.Enable = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("Enable"); }
            }
        }

        public string Message
        {
            get
            {
                return _CrossoverFilterCmd.Message;
            }
            // Unlike the numeric setters, strings are not trimmed. A null value or one longer than
            // 256 characters is rejected whole, and the previous text stays.
            set
            {
                if (value != _CrossoverFilterCmd.Message)
                {
                    string tmp = value;

                    if (IsValidMessage(tmp))
                    {
                        _CrossoverFilterCmd.Message = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("Message"); }
            }
        }

        public string GroupName
        {
            get
            {
                return _CrossoverFilterCmd.GroupName;
            }
            set
            {
                if (value != _CrossoverFilterCmd.GroupName)
                {
                    string tmp = value;

                    if (IsValidGroupName(tmp))
                    {
                        _CrossoverFilterCmd.GroupName = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("GroupName"); }
            }
        }

        public uint GroupID
        {
            get
            {
                return _CrossoverFilterCmd.GroupID;
            }
            set
            {
                if (value != _CrossoverFilterCmd.GroupID)
                {
                    uint tmp = value;
                    if (tmp > 4294967295)
                    {
                        tmp = 4294967295;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    if (IsValidGroupID(tmp))
                    {
                        _CrossoverFilterCmd.GroupID = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("GroupID"); }
            }
        }

        public uint GroupType
        {
            get
            {
                return _CrossoverFilterCmd.GroupType;
            }
            set
            {
                if (value != _CrossoverFilterCmd.GroupType)
                {
                    uint tmp = value;
                    if (tmp > 4294967295)
                    {
                        tmp = 4294967295;
                    }
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    if (IsValidGroupType(tmp))
                    {
                        _CrossoverFilterCmd.GroupType = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("GroupType"); }
            }
        }

        /// <summary>
        /// The value is clamped to 12..24 and must sit on a 0.01 step. For example, 30 becomes 24
        /// and 6 becomes 12.
        /// </summary>
        public decimal Slope
        {
            get
            {
                return _CrossoverFilterCmd.Slope;
            }
            set
            {
                if (value != _CrossoverFilterCmd.Slope)
                {
                    decimal tmp = value;
                    if (tmp > (decimal)24.000)
                    {
                        tmp = (decimal)24.000;
                    }
                    if (tmp < (decimal)12.000)
                    {
                        tmp = (decimal)12.000;
                    }

                    if (IsValidSlope(tmp))
                    {
                        _CrossoverFilterCmd.Slope = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("Slope"); }
            }
        }

        public ushort FilterSubType
        {
            get
            {
                return _CrossoverFilterCmd.FilterSubType;
            }
            // Only 2 and 3 can be stored. 0 or 1 become 2, and anything above 3 becomes 3.
            set
            {
                if (value != _CrossoverFilterCmd.FilterSubType)
                {
                    ushort tmp = value;
                    if (tmp > 3)
                    {
                        tmp = 3;
                    }
                    if (tmp < 2)
                    {
                        tmp = 2;
                    }

                    if (IsValidFilterSubType(tmp))
                    {
                        _CrossoverFilterCmd.FilterSubType = tmp;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("FilterSubType"); }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The getter hands out the live CLocationID, so changes made through it alter this command
        /// directly. RoomLocationID and StackLocationID read and write this same field.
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
        /// Defaults go through the setters, so they must themselves pass clamping and validation.
        /// 1000 Hz and a slope of 12 both do. Being virtual, this call from the constructor reaches
        /// any override.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Frequency = (decimal)1000.000;
            Type = 0;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            Slope = (decimal)12.000;
            FilterSubType = 2;
            // The location is reset in place rather than replaced, so outside references to it
            // stay attached.
            LocationID.SetDefaultValues();
        }

        public void SetValues(CCrossoverFilterCmd crossoverfiltercmd)
        {
            Frequency = crossoverfiltercmd.Frequency;
            Type = crossoverfiltercmd.Type;
            SuccessStatus = crossoverfiltercmd.SuccessStatus;
            ID = crossoverfiltercmd.ID;
            Enable = crossoverfiltercmd.Enable;
            Message = crossoverfiltercmd.Message;
            GroupName = crossoverfiltercmd.GroupName;
            GroupID = crossoverfiltercmd.GroupID;
            GroupType = crossoverfiltercmd.GroupType;
            Slope = crossoverfiltercmd.Slope;
            FilterSubType = crossoverfiltercmd.FilterSubType;
            // A new CLocationID is built from the source's location, so this command does not end
            // up holding the same instance as the source.
            LocationID = new CLocationID(crossoverfiltercmd.LocationID);
        }

        public override bool Equals(Object other)
        {
            return
                other is CCrossoverFilterCmd &&
                _CrossoverFilterCmd.Frequency == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Frequency &&
                _CrossoverFilterCmd.Type == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Type &&
                _CrossoverFilterCmd.SuccessStatus == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.SuccessStatus &&
                _CrossoverFilterCmd.ID == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.ID &&
                _CrossoverFilterCmd.Enable == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Enable &&
                _CrossoverFilterCmd.Message == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Message &&
                _CrossoverFilterCmd.GroupName == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.GroupName &&
                _CrossoverFilterCmd.GroupID == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.GroupID &&
                _CrossoverFilterCmd.GroupType == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.GroupType &&
                _CrossoverFilterCmd.Slope == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.Slope &&
                _CrossoverFilterCmd.FilterSubType == ((CCrossoverFilterCmd)other)._CrossoverFilterCmd.FilterSubType &&
                _LocationID.Equals(((CCrossoverFilterCmd)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidFrequency(_CrossoverFilterCmd.Frequency) ||
                IsValidType(_CrossoverFilterCmd.Type) ||
                IsValidSuccessStatus(_CrossoverFilterCmd.SuccessStatus) ||
                IsValidID(_CrossoverFilterCmd.ID) ||
                IsValidEnable(_CrossoverFilterCmd.Enable) ||
                IsValidMessage(_CrossoverFilterCmd.Message) ||
                IsValidGroupName(_CrossoverFilterCmd.GroupName) ||
                IsValidGroupID(_CrossoverFilterCmd.GroupID) ||
                IsValidGroupType(_CrossoverFilterCmd.GroupType) ||
                IsValidSlope(_CrossoverFilterCmd.Slope) ||
                IsValidFilterSubType(_CrossoverFilterCmd.FilterSubType);
        }

        /// <summary>
        /// This tag is written into the packet header by GetPacketData, and SetPacketData requires
        /// it before it reads anything.
        /// </summary>
        public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.CrossoverFilterCmd; } }

        /// <summary>
        /// Builds the payload in this order: Frequency, Type, SuccessStatus, ID, Enable, Message,
        /// GroupName, GroupID, GroupType, Slope, FilterSubType, location. SetPacketData reads in
        /// the same order.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)PayloadType, 10);
            C1Packet.SPayload msg = C1Packet.CreateStringPayload(_CrossoverFilterCmd.Message);
            C1Packet.SPayload gName = C1Packet.CreateStringPayload(_CrossoverFilterCmd.GroupName);
            C1Packet.SPayload lId;
            _LocationID.GetPayloadData(out lId);

            uint offset = 0;
            // The fixed fields take 52 bytes. Message, GroupName and location add their full
            // nested payload lengths. With an empty message and group name, the total is 52 plus
            // the sizes of those three nested payloads.
            uint length = 16 // Frequency
                        + 4  // Type
                        + 1  // SuccessStatus
                        + 4  // ID
                        + 1  // Enable
                        + msg.Header.PayloadLength
                        + gName.Header.PayloadLength
                        + 4  // GroupID
                        + 4  // GroupType
                        + 16 // Slope
                        + 2  // FilterSubType
                        + lId.Header.PayloadLength;
            packet.Payload.Payload = new byte[length];
            // Frequency and Slope are converted to float, and that float's four bytes go at the
            // start of a 16-byte slot. The other twelve bytes stay zero from the new array, and
            // the reader takes only the first four.
            BitConverter.GetBytes((float)_CrossoverFilterCmd.Frequency).CopyTo(packet.Payload.Payload, offset);
            offset += 16;
            BitConverter.GetBytes(_CrossoverFilterCmd.Type).CopyTo(packet.Payload.Payload, offset);
            offset += 4;
            BitConverter.GetBytes(_CrossoverFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
            offset += 1;
            BitConverter.GetBytes(_CrossoverFilterCmd.ID).CopyTo(packet.Payload.Payload, offset);
            offset += 4;
            // Enable is written as a single raw byte with no conversion. SetPacketData reads it
            // the same way.
            packet.Payload.Payload[offset++] = _CrossoverFilterCmd.Enable;
            // Each string is embedded as a complete nested payload, header included. Its header
            // length is used to advance the offset, and the reader relies on that header to find
            // the next field.
            C1Packet.PayloadToByteArray(msg).CopyTo(packet.Payload.Payload, offset);
            offset += msg.Header.PayloadLength;
            C1Packet.PayloadToByteArray(gName).CopyTo(packet.Payload.Payload, offset);
            offset += gName.Header.PayloadLength;
            BitConverter.GetBytes(_CrossoverFilterCmd.GroupID).CopyTo(packet.Payload.Payload, offset);
            offset += 4;
            BitConverter.GetBytes(_CrossoverFilterCmd.GroupType).CopyTo(packet.Payload.Payload, offset);
            offset += 4;
            BitConverter.GetBytes((float)_CrossoverFilterCmd.Slope).CopyTo(packet.Payload.Payload, offset);
            offset += 16;
            BitConverter.GetBytes(_CrossoverFilterCmd.FilterSubType).CopyTo(packet.Payload.Payload, offset);
            offset += 2;
            C1Packet.PayloadToByteArray(lId).CopyTo(packet.Payload.Payload, offset);
            offset += lId.Header.PayloadLength;
            // Runs last, after the payload array is full, so the packet length fields match the
            // bytes written.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Returns false without touching any field when the payload type differs. On any
        /// exception, such as a buffer too short for the next read, it also returns false, but
        /// fields assigned before the failure keep their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool returnVal = true;
            if (packet.Payload.Header.PayloadType == (ushort)PayloadType)
            {
                try
                {
                    uint offset = 0;
                    // Values pass through the setters, so incoming data is clamped and checked
                    // just like local edits, and a float such as 0.5 becomes 20.
                    Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)offset);
                    offset += 16;
                    Type = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += 4;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += 4;
                    Enable = packet.Payload.Payload[offset++];
                    // ByteArrayToPayload moves the offset past the whole nested payload, so the
                    // reads that follow line up with the next field.
                    C1Packet.SPayload msg = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    Message = System.Text.Encoding.UTF8.GetString(msg.Payload);
                    C1Packet.SPayload gName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    GroupName = System.Text.Encoding.UTF8.GetString(gName.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += 4;
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += 4;
                    Slope = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)offset);
                    offset += 16;
                    FilterSubType = BitConverter.ToUInt16(packet.Payload.Payload, (int)offset);
                    offset += 2;
                    // The location comes last and is read as a nested payload starting at the
                    // current offset.
                    C1Packet.SPayload lId = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    LocationID.SetPayloadData(lId, false, true);
                }
                catch
                {
                    // Fields assigned before the failing read stay set. There is no rollback.
                    returnVal = false;
                }
            }
            else
            {
                // A packet of another payload type is ignored entirely.
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Appends one element for this command to rootNode and returns true on success. Any
        /// exception, or a failure while writing the location, returns false.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool returnVal = true;

            try
            {
                // With no name the element is called CrossoverFilterCmd; with a name such as Left
                // it becomes Left_CrossoverFilterCmd. FromXml does not check the element name.
                XElement classNode = new XElement(name == "" ? "CrossoverFilterCmd" : name + "_CrossoverFilterCmd");
                classNode.SetAttributeValue("XmlArrayIndex", index);
                classNode.SetAttributeValue("Frequency", _CrossoverFilterCmd.Frequency);
                classNode.SetAttributeValue("Type", _CrossoverFilterCmd.Type);
                classNode.SetAttributeValue("SuccessStatus", _CrossoverFilterCmd.SuccessStatus);
                classNode.SetAttributeValue("ID", _CrossoverFilterCmd.ID);
                classNode.SetAttributeValue("Enable", _CrossoverFilterCmd.Enable);
                classNode.SetAttributeValue("Message", _CrossoverFilterCmd.Message);
                classNode.SetAttributeValue("GroupName", _CrossoverFilterCmd.GroupName);
                classNode.SetAttributeValue("GroupID", _CrossoverFilterCmd.GroupID);
                classNode.SetAttributeValue("GroupType", _CrossoverFilterCmd.GroupType);
                classNode.SetAttributeValue("Slope", _CrossoverFilterCmd.Slope);
                classNode.SetAttributeValue("FilterSubType", _CrossoverFilterCmd.FilterSubType);

                // Unrecognised attributes from the last FromXml are written back after the known
                // ones, so they survive a round trip.
                foreach (var attr in _UnknownAttributes)
                {
                    classNode.SetAttributeValue(attr.Name, attr.Value);
                }
                // If the location cannot be written, the method returns before classNode is added,
                // so rootNode is left unchanged.
                returnVal = LocationID.ToXml(ref classNode, "LocationID");
                if (!returnVal)
                {
                    return returnVal;
                }

                // Unknown child elements follow the location element, in the order they were read.
                foreach (var node in _UnknownNodes)
                {
                    classNode.Add(node);
                }
                // The element is attached only after everything has been written, so a failure
                // part way through adds nothing to rootNode.
                rootNode.Add(classNode);
            }
            catch
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Reads the attributes and children of rootNode itself. Each recognised attribute goes
        /// through its setter, and the rest are stored for ToXml. Exceptions from the conversions
        /// are not caught here: they leave the method after the finally block turns notifications
        /// back on.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // With sendNotifications false, each setter call made during the load stays silent,
            // and one summary notification is raised at the end instead.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            try
            {


            foreach (var attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Frequency":
                        // Parsing with the en-US culture makes "." the decimal point whatever the
                        // machine's culture is.
                        Frequency = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "Type":
                        Type = Convert.ToUInt32(attribute.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(attribute.Value);
                        break;
                    case "ID":
                        ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Enable":
                        Enable = Convert.ToByte(attribute.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(attribute.Value);
                        break;
                    case "GroupName":
                        GroupName = Convert.ToString(attribute.Value);
                        break;
                    case "GroupID":
                        GroupID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "GroupType":
                        GroupType = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Slope":
                        Slope = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "FilterSubType":
                        FilterSubType = Convert.ToUInt16(attribute.Value);
                        break;
                    // The index is read back but not stored. A value that is not a number throws
                    // out of FromXml.
                    case "XmlArrayIndex":
                        Convert.ToUInt32(attribute.Value);
                        break;
                    // Attributes this class does not know are kept as they are, so newer or
                    // foreign attributes are not lost.
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            // Every child node is treated as an element. A location element is handed to
            // CLocationID, and any other element is kept for ToXml.
            foreach (var node in rootNode.Nodes())
            {
                switch (((XElement)node).Name.LocalName)
                {
                    // Both spellings of the location element name are accepted.
                    case "LocationID":
                    case "LocationID_LocationID":
                        returnVal = LocationID.FromXml((XElement)node);
                        if (!returnVal)
                        {
                            // Attributes already applied stay applied when the location fails to
                            // load.
                            return returnVal;
                        }
                        break;
                    default:
                        _UnknownNodes.Add((XElement)node);
                        break;
                }
            }
            }
            finally
            {
                // Restores notifications on every exit, including an exception or the early return
                // for a bad location.
                if (!sendNotifications) { _SendNotification = true; }
            }
            // Reached only when both loops finish. It raises one notification named
            // CrossoverFilterCmd in place of the suppressed per-property ones.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("CrossoverFilterCmd");
            }
            return returnVal;
        }

        /// <summary>
        /// Works in thousandths, turned into whole numbers, to test both range and step. For
        /// example, 1000.01 becomes 1000010, which is within 20000..20000000 and divisible by 10,
        /// so it is valid; 1000.005 becomes 1000005, which leaves remainder 5 and is rejected.
        /// </summary>
        protected bool IsValidFrequency(decimal frequency)
        {
            bool returnVal = true;
            // Convert.ToInt64 rounds a decimal to the nearest whole number, so fractions below a
            // thousandth are rounded before the step test.
            if (Convert.ToInt64(frequency * 1000) < Convert.ToInt64((decimal)20000.000) || Convert.ToInt64(frequency * 1000) > Convert.ToInt64((decimal)20000000.000))
            {
                returnVal = false;
            }
            else if (Convert.ToInt64(frequency * 1000) % Convert.ToInt64((decimal)10.000) != 0 && frequency != (decimal)20000.000)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Accepts any value from 0 to 655350. The step test leaves that set unchanged, since every
        /// integer is a multiple of 1.
        /// </summary>
        protected bool IsValidType(uint type)
        {
            bool returnVal = true;
            if (type < 0 || type > 655350)
            {
                returnVal = false;
            }
            else if (type % 1 != 0 && type != 655350)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Every boolean is accepted.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        /// <summary>
        /// Every uint passes, because the bounds equal the full range of the type.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnVal = true;
            if (id < 0 || id > 4294967295)
            {
                returnVal = false;
            }
            else if (id % 1 != 0 && id != 4294967295)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Accepts 0, 1 and 2 only.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool returnVal = true;
            if (enable < 0 || enable > 2)
            {
                returnVal = false;
            }
            else if (enable % 1 != 0 && enable != 2)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Null and strings longer than 256 characters fail. The empty string passes, which is why
        /// it serves as the default.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool returnVal = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// The same rule as for Message: not null and at most 256 characters.
        /// </summary>
        protected bool IsValidGroupName(string groupname)
        {
            bool returnVal = true;
            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Every uint passes, because the bounds equal the full range of the type.
        /// </summary>
        protected bool IsValidGroupID(uint groupid)
        {
            bool returnVal = true;
            if (groupid < 0 || groupid > 4294967295)
            {
                returnVal = false;
            }
            else if (groupid % 1 != 0 && groupid != 4294967295)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Every uint passes, because the bounds equal the full range of the type.
        /// </summary>
        protected bool IsValidGroupType(uint grouptype)
        {
            bool returnVal = true;
            if (grouptype < 0 || grouptype > 4294967295)
            {
                returnVal = false;
            }
            else if (grouptype % 1 != 0 && grouptype != 4294967295)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// The same thousandths method as frequency over 12..24. For example, 18.5 becomes 18500,
        /// which is a multiple of 10 and so valid; 18.505 becomes 18505 and is rejected.
        /// </summary>
        protected bool IsValidSlope(decimal slope)
        {
            bool returnVal = true;
            if (Convert.ToInt64(slope * 1000) < Convert.ToInt64((decimal)12000.000) || Convert.ToInt64(slope * 1000) > Convert.ToInt64((decimal)24000.000))
            {
                returnVal = false;
            }
            else if (Convert.ToInt64(slope * 1000) % Convert.ToInt64((decimal)10.000) != 0 && slope != (decimal)24.000)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// Accepts exactly 2 and 3.
        /// </summary>
        protected bool IsValidFilterSubType(ushort filtersubtype)
        {
            bool returnVal = true;
            if (filtersubtype < 2 || filtersubtype > 3)
            {
                returnVal = false;
            }
            else if ((filtersubtype - 2) % 1 != 0 && filtersubtype != 3)
            {
                returnVal = false;
            }
            return returnVal;
        }
        /// <summary>
        /// Compares the given location with this command's own location using CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification as well as the subscriber list, so a notification raised from
        /// any path is suppressed while FromXml is loading silently.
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
