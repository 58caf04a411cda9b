using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1;

public partial class CPassFilterCmd : ISingleOperandGroupCommand, IRCommand, IRRoomRObj, INotifyPropertyChanged
{
    /// <summary>True when the command came back as the echo of one the program sent.</summary>
    public bool Boomeranged { get; set; }

    #region Internal Data

    /// <summary>
    /// Internal representation of the command.
    /// </summary>
    private SPassFilterCmd _PassFilterCmd;

    /// <summary>
    /// Internal representation of the LocationID for this command.
    /// We force all ISingleOperandGroupCommands to have a Location
    /// so that the nodes can be uniquely addressed regardless of
    /// the physical connection method.
    /// </summary>
    private CLocationID _LocationID = new CLocationID();

    /// <summary>
    /// A store for nodes that the Xml file may contain.  This class supports
    /// forward compatibility by preserving unknown nodes through a save / load
    /// cycle.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();

    /// <summary>
    /// A store for attributes that the Xml file may contain.  This class
    /// supports forward compatibility by preserving unknown attributes
    /// through a save / load cycle.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Whether property change notifications are sent.
    /// </summary>
    protected bool _SendNotification = true;

    #endregion

    #region Construction, Destruction, Initialization

    /// <summary>
    /// Client side constructor that creates a default instance of this command.
    /// </summary>
    public CPassFilterCmd()
    {
        // The struct's string fields start as null, so they are set to empty here before any
        // setter or comparison reads them.
        _PassFilterCmd.Message = string.Empty;
        _PassFilterCmd.GroupName = string.Empty;

        // Defaults go through the property setters, so they pass the same clamp and validation as
        // any other value. Frequency starts at 0 in the struct, so 1000 differs from it and is
        // stored.
        SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="passfiltercmd">The command to copy from.</param>
    public CPassFilterCmd(CPassFilterCmd passfiltercmd)
        : this()
    {
        // Every field goes through its setter. LocationID is copied into a new object, so the two
        // commands never share a location.
        SetValues(passfiltercmd);
    }

    /// <summary>
    /// Construct a command from a received communications packet.
    /// </summary>
    /// <param name="packet">Packet to construct a command from.</param>
    /// <seealso cref="SetPacketData"/>
    public CPassFilterCmd(C1Packet.SPacket packet)
        : this()
    {
        SetPacketData(packet);
    }

    /// <summary>
    /// Construct a command from received communications packet data.
    /// </summary>
    /// <param name="data">Data to construct a command from.</param>
    /// <seealso cref="SetPacketData"/>
    public CPassFilterCmd(byte[] data)
        : this()
    {
        UInt32 tempIndex = 0;

        // The parse starts at offset 0 of the array, so the array must begin with a complete
        // packet.
        C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref tempIndex);

        SetPacketData(packet);
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~CPassFilterCmd()
    {
    }

    #endregion

    #region Public Command Accessors

    /// <summary>
    /// No summary available.
    /// </summary>
    [DisplayName("Frequency")]
    public decimal Frequency
    {
        get
        {
            return _PassFilterCmd.Frequency;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.Frequency)
            {
                decimal value2 = value;

                // If the value is greater than the maximum possible
                // value, set it to the max possible value.
                if (value2 > 20000.0M)
                {
                    value2 = 20000.0M;
                }

                // If the value is less than the minimum possible
                // value, set it to the minimum possible value.
                if (value2 < 20.0M)
                {
                    value2 = 20.0M;
                }

                // See if the value is valid.
                if (IsValidFrequency(value2))
                {
                    // Set the value.
                    _PassFilterCmd.Frequency = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("Frequency");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    public UInt32 Type
    {
        get
        {
            return _PassFilterCmd.Type;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.Type)
            {
                UInt32 value2 = value;

                // If the value is greater than the maximum possible
                // value, set it to the max possible value.
                if (value2 > 655350)
                {
                    value2 = 655350;
                }

                // If the value is less than the minimum possible
                // value, set it to the minimum possible value.
                if (value2 < 0)
                {
                    value2 = 0;
                }

                // See if the value is valid.
                if (IsValidType(value2))
                {
                    // Set the value.
                    _PassFilterCmd.Type = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("Type");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    public Boolean SuccessStatus
    {
        get
        {
            return _PassFilterCmd.SuccessStatus;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.SuccessStatus)
            {
                Boolean value2 = value;

                // See if the value is valid.
                if (IsValidSuccessStatus(value2))
                {
                    // Set the value.
                    _PassFilterCmd.SuccessStatus = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("SuccessStatus");
            }
        }
    }

    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    /// <summary>
    /// No summary available.
    /// </summary>
    public UInt32 ID
    {
        get
        {
            return _PassFilterCmd.ID;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.ID)
            {
                UInt32 value2 = value;

                // If the value is greater than the maximum possible
                // value, set it to the max possible value.
                if (value2 > 4294967295)
                {
                    value2 = 4294967295;
                }

                // If the value is less than the minimum possible
                // value, set it to the minimum possible value.
                if (value2 < 0)
                {
                    value2 = 0;
                }

                // See if the value is valid.
                if (IsValidID(value2))
                {
                    // Set the value.
                    _PassFilterCmd.ID = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    [DisplayName("Enable")]
    [DisplayType(typeof(EBoolean))]
    [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
    public byte Enable
    {
        get
        {
            return _PassFilterCmd.Enable;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.Enable)
            {
                byte value2 = value;

                // If the value is greater than the maximum possible
                // value, set it to the max possible value.
                if (value2 > 2)
                {
                    value2 = 2;
                }

                // If the value is less than the minimum possible
                // value, set it to the minimum possible value.
                if (value2 < 0)
                {
                    value2 = 0;
                }

                // See if the value is valid.
                if (IsValidEnable(value2))
                {
                    // Set the value.
                    _PassFilterCmd.Enable = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("Enable");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    public string Message
    {
        get
        {
            return _PassFilterCmd.Message;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.Message)
            {
                string value2 = value;

                // See if the value is valid.
                if (IsValidMessage(value2))
                {
                    // Set the value.
                    _PassFilterCmd.Message = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("Message");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    public string GroupName
    {
        get
        {
            return _PassFilterCmd.GroupName;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.GroupName)
            {
                string value2 = value;

                // See if the value is valid.
                if (IsValidGroupName(value2))
                {
                    // Set the value.
                    _PassFilterCmd.GroupName = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("GroupName");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    public UInt32 GroupID
    {
        get
        {
            return _PassFilterCmd.GroupID;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.GroupID)
            {
                UInt32 value2 = value;

                // If the value is greater than the maximum possible
                // value, set it to the max possible value.
                if (value2 > 4294967295)
                {
                    value2 = 4294967295;
                }

                // If the value is less than the minimum possible
                // value, set it to the minimum possible value.
                if (value2 < 0)
                {
                    value2 = 0;
                }

                // See if the value is valid.
                if (IsValidGroupID(value2))
                {
                    // Set the value.
                    _PassFilterCmd.GroupID = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("GroupID");
            }
        }
    }

    /// <summary>
    /// No summary available.
    /// </summary>
    public UInt32 GroupType
    {
        get
        {
            return _PassFilterCmd.GroupType;
        }
        set
        {
            // Cast/clamp to the closest value in the data size.
            if (value != _PassFilterCmd.GroupType)
            {
                UInt32 value2 = value;

                // If the value is greater than the maximum possible
                // value, set it to the max possible value.
                if (value2 > 4294967295)
                {
                    value2 = 4294967295;
                }

                // If the value is less than the minimum possible
                // value, set it to the minimum possible value.
                if (value2 < 0)
                {
                    value2 = 0;
                }

                // See if the value is valid.
                if (IsValidGroupType(value2))
                {
                    // Set the value.
                    _PassFilterCmd.GroupType = value2;
                }
            }

            // Send notification.
            if (_SendNotification)
            {
                OnPropertyChanged("GroupType");
            }
        }
    }

    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// A location object that specifies the physical node we wish to talk to.
    /// </summary>
    public CLocationID LocationID
    {
        get
        {
            return _LocationID;
        }
        // The reference is stored as given, with no copy and no change notification. Callers that
        // keep the object can change this command's location later.
        set
        {
            _LocationID = value;
        }
    }

    #endregion

    #region Public Member Functions

    /// <summary>
    /// Set all the cached parameters to their default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        // The order matters only for notifications: each setter may raise PropertyChanged in turn.
        Frequency = 1000.0M;
        Type = 0;
        SuccessStatus = false;
        ID = 0;
        Enable = 0;
        Message = "";
        GroupName = "";
        GroupID = 0;
        GroupType = 0;
        LocationID.SetDefaultValues();
    }

    /// <summary>
    /// Set all the cached parameters to match the input object.
    /// </summary>
    public void SetValues(CPassFilterCmd passfiltercmd)
    {
        Frequency = passfiltercmd.Frequency;
        Type = passfiltercmd.Type;
        SuccessStatus = passfiltercmd.SuccessStatus;
        ID = passfiltercmd.ID;
        Enable = passfiltercmd.Enable;
        Message = passfiltercmd.Message;
        GroupName = passfiltercmd.GroupName;
        GroupID = passfiltercmd.GroupID;
        GroupType = passfiltercmd.GroupType;
        LocationID = new CLocationID(passfiltercmd.LocationID);
    }

    /// <summary>
    /// See if this object is equal to another object.
    /// </summary>
    /// <returns>Yes / no.</returns>
    public override bool Equals(object? other)
    {
        // The comparison reads the backing struct and the location, and ignores the preserved
        // unknown XML content.
        return (other is CPassFilterCmd &&
            _PassFilterCmd.Frequency == ((CPassFilterCmd)other)._PassFilterCmd.Frequency &&
            _PassFilterCmd.Type == ((CPassFilterCmd)other)._PassFilterCmd.Type &&
            _PassFilterCmd.SuccessStatus == ((CPassFilterCmd)other)._PassFilterCmd.SuccessStatus &&
            _PassFilterCmd.ID == ((CPassFilterCmd)other)._PassFilterCmd.ID &&
            _PassFilterCmd.Enable == ((CPassFilterCmd)other)._PassFilterCmd.Enable &&
            _PassFilterCmd.Message == ((CPassFilterCmd)other)._PassFilterCmd.Message &&
            _PassFilterCmd.GroupName == ((CPassFilterCmd)other)._PassFilterCmd.GroupName &&
            _PassFilterCmd.GroupID == ((CPassFilterCmd)other)._PassFilterCmd.GroupID &&
            _PassFilterCmd.GroupType == ((CPassFilterCmd)other)._PassFilterCmd.GroupType &&

            _LocationID.Equals(((CPassFilterCmd)other)._LocationID)
        );
    }

    /// <summary>
    /// Get a hash code for this object.
    /// </summary>
    /// <returns>The hash code.</returns>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Check the data values in the command.
    /// </summary>
    /// <returns>Yes / no.</returns>
    public virtual bool IsValid()
    {
        // The checks are joined with OR, so the result is true when any single field passes.
        return (
            IsValidFrequency(_PassFilterCmd.Frequency) ||
            IsValidType(_PassFilterCmd.Type) ||
            IsValidSuccessStatus(_PassFilterCmd.SuccessStatus) ||
            IsValidID(_PassFilterCmd.ID) ||
            IsValidEnable(_PassFilterCmd.Enable) ||
            IsValidMessage(_PassFilterCmd.Message) ||
            IsValidGroupName(_PassFilterCmd.GroupName) ||
            IsValidGroupID(_PassFilterCmd.GroupID) ||
            IsValidGroupType(_PassFilterCmd.GroupType));
    }

    #endregion

    #region ICommand Interface

    /// <summary>
    /// PayloadType enumeration.  This is the data type of this command.
    /// </summary>
    public Constants.EPayloadType PayloadType
    {
        get
        {
            return Constants.EPayloadType.PassFilterCmd;
        }
    }

    /// <summary>
    /// Construct a packet from the current command for transmission.
    /// </summary>
    /// <returns>Constructed packet.</returns>
    public virtual C1Packet.SPacket GetPacketData()
    {
        // Pack the individual members of the payload tightly.
        C1Packet.InitPacket(out C1Packet.SPacket packet,
            (int)Constants.EPayloadType.PassFilterCmd,
            10);

        // Both strings are wrapped as nested payloads with their own headers, so the reader can
        // find their lengths.
        C1Packet.SPayload _MessagePayload = C1Packet.CreateStringPayload(_PassFilterCmd.Message, 0);
        C1Packet.SPayload _GroupNamePayload = C1Packet.CreateStringPayload(_PassFilterCmd.GroupName, 0);
        _LocationID.GetPayloadData(out C1Packet.SPayload _LocationIDPayload);

        UInt32 index = 0;
        // Leading zeros are plain decimal in C#, not octal. The fixed part is 10 + 16 + 4 + 4 = 34
        // bytes, which matches the fields written below: 16 (Frequency slot) + 4 + 1 + 4 + 1 + 4 +
        // 4 = 34. The three nested payloads are added on top.
        UInt32 totalLength = 010 + 016 + _MessagePayload.Header.PayloadLength + _GroupNamePayload.Header.PayloadLength + 004 + 004 + _LocationIDPayload.Header.PayloadLength;

        packet.Payload.Payload = new byte[totalLength];

        // Frequency goes on the wire as a 4-byte float at the start of a 16-byte slot, so the
        // remaining 12 bytes stay zero. The float also narrows the decimal, so values like 1000.01
        // may not come back exactly.
        System.BitConverter.GetBytes((float)_PassFilterCmd.Frequency).CopyTo(packet.Payload.Payload, index);
        // The reader in SetPacketData skips the same 16 bytes. Both sides must change together.
        index += 016;
        System.BitConverter.GetBytes(_PassFilterCmd.Type).CopyTo(packet.Payload.Payload, index);
        index += 004;
        System.BitConverter.GetBytes(_PassFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
        index += 001;
        System.BitConverter.GetBytes(_PassFilterCmd.ID).CopyTo(packet.Payload.Payload, index);
        index += 004;
        // Enable is written as a single raw byte. The post-increment moves to the Message payload.
        packet.Payload.Payload[index++] = _PassFilterCmd.Enable;
        C1Packet.PayloadToByteArray(_MessagePayload).CopyTo(packet.Payload.Payload, index);
        // Nested payloads advance the index by their own reported length. That length must cover
        // the whole serialized payload, or the next fields overlap.
        index += _MessagePayload.Header.PayloadLength;
        C1Packet.PayloadToByteArray(_GroupNamePayload).CopyTo(packet.Payload.Payload, index);
        index += _GroupNamePayload.Header.PayloadLength;
        System.BitConverter.GetBytes(_PassFilterCmd.GroupID).CopyTo(packet.Payload.Payload, index);
        index += 004;
        System.BitConverter.GetBytes(_PassFilterCmd.GroupType).CopyTo(packet.Payload.Payload, index);
        index += 004;
        C1Packet.PayloadToByteArray(_LocationIDPayload).CopyTo(packet.Payload.Payload, index);
        index += _LocationIDPayload.Header.PayloadLength;

        // Do not delete this line of code!  It is required in order to calculate the length
        // value of the header in case the programmer forgot to calculate it by hand.
        C1Packet.CalculatePacketLength(ref packet);

        return packet;
    }

    /// <summary>
    /// Build a command from a received communications packet.
    /// </summary>
    /// <param name="packet">Packet to build command from.</param>
    /// <returns>True if command built successfully.</returns>
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
        // Fields are assigned through the setters, so values from the wire are clamped and
        // validated like local edits.
        bool success = true;
        try
        {
            // A packet of any other payload type is refused without touching this command.
            if (packet.Payload.Header.PayloadType == (UInt32)Constants.EPayloadType.PassFilterCmd)
            {
                UInt32 index = 0;

                // The read order and offsets mirror GetPacketData exactly: 16, 4, 1, 4 and 1 byte,
                // then the nested payloads.
                Frequency = (decimal)System.BitConverter.ToSingle(packet.Payload.Payload, (int)index);
                index += 016;
                Type = System.BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                index += 004;
                SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                index += 001;
                ID = System.BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                index += 004;
                Enable = packet.Payload.Payload[index++];

                // ByteArrayToPayload advances the index past the nested payload, so the next read
                // starts right after it.
                C1Packet.SPayload _MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);

                // The string bytes are decoded as UTF-8, so the sender must encode them the same
                // way.
                Message = System.Text.Encoding.UTF8.GetString(_MessagePayload.Payload);

                C1Packet.SPayload _GroupNamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);

                GroupName = System.Text.Encoding.UTF8.GetString(_GroupNamePayload.Payload);
                GroupID = System.BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                index += 004;
                GroupType = System.BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                index += 004;

                C1Packet.SPayload _LocationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                // The last two flags go to CLocationID.SetPayloadData as given.
                LocationID.SetPayloadData(_LocationIDPayload, false, true);
            }
            else
            {
                success = false;
            }
        }
        catch
        {
            // A short or malformed buffer throws while reading and ends up here. Fields read
            // before the failure keep their new values.
            success = false;
        }
        return success;
    }

    #endregion

    #region IRCommand Interface

    /// <summary>
    /// Construct an Xml node with information about the command.
    /// </summary>
    /// <param name="rootNode">The parent node to add this command to.</param>
    /// <param name="name">The name of the node (or "" for default behavior)</param>
    /// <param name="index">the array index of this command (or 0 if it is a field)</param>
    /// <returns>Yes / no.</returns>
    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
        bool success = true;

        try
        {
            // Create a new element node.
            XElement cmdNode = new XElement(name == "" ? "PassFilterCmd" : name + "_PassFilterCmd");
            // The index is written on save, but FromXml only parses it and discards the result.
            cmdNode.SetAttributeValue("XmlArrayIndex", index);

            // Write command data to the node.
            cmdNode.SetAttributeValue("" + nameof(Frequency), _PassFilterCmd.Frequency);
            cmdNode.SetAttributeValue("" + nameof(Type), _PassFilterCmd.Type);
            cmdNode.SetAttributeValue("" + nameof(SuccessStatus), _PassFilterCmd.SuccessStatus);
            cmdNode.SetAttributeValue("" + nameof(ID), _PassFilterCmd.ID);
            cmdNode.SetAttributeValue("" + nameof(Enable), _PassFilterCmd.Enable);
            cmdNode.SetAttributeValue("" + nameof(Message), _PassFilterCmd.Message);
            cmdNode.SetAttributeValue("" + nameof(GroupName), _PassFilterCmd.GroupName);
            cmdNode.SetAttributeValue("" + nameof(GroupID), _PassFilterCmd.GroupID);
            cmdNode.SetAttributeValue("" + nameof(GroupType), _PassFilterCmd.GroupType);

            // Write any unknown values that we are holding onto for forward compatibility
            // with new Xml files from the server.
            foreach (XAttribute attr in _UnknownAttributes)
            {
                cmdNode.SetAttributeValue(attr.Name, attr.Value);
            }

            //  Write sub-command data to the node.
            success = LocationID.ToXml(ref cmdNode, "LocationID");
            if (!success)
            {
                return success;
            }

            // Write any unknown nodes that we are holding onto for forward compatibility
            // with new Xml files from the server.
            foreach (XElement element in _UnknownNodes)
            {
                cmdNode.Add(element);
            }

            // Add the new node to the root node.
            rootNode.Add(cmdNode);
        }
        catch
        {
            success = false;
        }
        return success;
    }

    /// <summary>
    /// Set the command to match data in an Xml node.
    /// </summary>
    /// <param name="rootNode">The parent command to retrieve data from.</param>
    /// <param name="name">The name of the node (or "" for default behavior)</param>
    /// <param name="isCopy">True means don't copy the unique ID from the file.
    /// This way we don't get two settings with the same UID.</param>
    /// <returns>Yes / no.</returns>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        bool success = true;

        // Clearing first keeps repeated loads into the same object from piling up duplicate
        // unknown entries.
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();

        // Read the command data (attributes) from the Xml doc.
        // and write any unknown values that we are holding onto for forward compatibility
        // with new Xml files from the server.

        // If we want to not send off notification messages,
        // we can set a local member to block it.
        if (!sendNotifications)
        {
            // While this flag is false, every setter skips its own notification. One summary
            // notification is sent at the end instead.
            _SendNotification = false;
        }

        foreach (XAttribute attr in rootNode.Attributes())
        {
            string attrName = attr.Name.LocalName;
            switch (attrName)
            {
                case nameof(Frequency):
                    // Frequency is parsed with en-US rules to match the dot decimal separator that
                    // ToXml writes.
                    Frequency = System.Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                    break;
                case nameof(Type):
                    Type = System.Convert.ToUInt32(attr.Value);
                    break;
                case nameof(SuccessStatus):
                    SuccessStatus = System.Convert.ToBoolean(attr.Value);
                    break;
                case nameof(ID):
                    ID = System.Convert.ToUInt32(attr.Value);
                    break;
                case nameof(Enable):
                    Enable = System.Convert.ToByte(attr.Value);
                    break;
                case nameof(Message):
                    Message = System.Convert.ToString(attr.Value);
                    break;
                case nameof(GroupName):
                    GroupName = System.Convert.ToString(attr.Value);
                    break;
                case nameof(GroupID):
                    GroupID = System.Convert.ToUInt32(attr.Value);
                    break;
                case nameof(GroupType):
                    GroupType = System.Convert.ToUInt32(attr.Value);
                    break;
                case "XmlArrayIndex":
                    // The array index is only checked that it parses. A value that is not a number
                    // throws here.
                    System.Convert.ToUInt32(attr.Value);
                    break;
                default:
                    // Save this attribute for future uses -- to support forward compatability.
                    _UnknownAttributes.Add(attr);
                    break;
            }
        }

        // Read the command data (sub-commands) from the Xml doc.
        // and write any unknown values that we are holding onto for forward compatibility
        // with new Xml files from the server.
        foreach (XElement node in rootNode.Elements())
        {
            string nodeName = node.Name.LocalName;
            // Both the plain name and the prefixed form are accepted for the location child.
            if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
            {
                // A failed location parse returns at once. Attributes and earlier children are
                // already applied.
                success = LocationID.FromXml(node);
                if (!success)
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    return success;
                }
            }
            else
            {
                // Save this node for future uses -- to support forward compatability.
                _UnknownNodes.Add(node);
            }
        }

        // Now that the entire node has been parsed, we need to notify people
        // that we have finished the parse operation, if this object is within
        // a list.  Send notice of these changes to all listeners.
        if (!sendNotifications)
        {
            // Notification is restored before the summary event, because OnPropertyChanged checks
            // this flag.
            _SendNotification = true;

            // "PassFilterCmd" is not a property name. Listeners take it as "the whole command was
            // reloaded".
            OnPropertyChanged("PassFilterCmd");
        }
        return success;
    }

    #endregion

    #region Protected Functions

    /// <summary>
    /// See if the value is a valid frequency value.
    /// </summary>
    /// <param name="frequency">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidFrequency(decimal frequency)
    {
        bool valid = true;

        // The check scales by 1000 and compares whole numbers: 20 to 20000 maps to 20000 to
        // 20000000. For example, 1000.5 becomes 1000500, which is in range.
        if (Convert.ToInt64(frequency * 1000.0M) < Convert.ToInt64(20000.0M) ||
            Convert.ToInt64(frequency * 1000.0M) > Convert.ToInt64(20000000.0M))
        {
            valid = false;
        }
        else if (Convert.ToInt64(frequency * 1000.0M) % Convert.ToInt64(10.0M) != 0 &&
            frequency != 20000.0M)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid type value.
    /// </summary>
    /// <param name="type">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidType(uint type)
    {
        bool valid = true;

        // The range is 0..655350, the same as the clamp in the Type setter.
        if (type < 0 || type > 655350)
        {
            valid = false;
        }
        else if (type % 1 != 0 && type != 655350)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid successstatus value.
    /// </summary>
    /// <param name="successstatus">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidSuccessStatus(bool successstatus)
    {
        bool valid = true;

        return valid;
    }

    /// <summary>
    /// See if the value is a valid id value.
    /// </summary>
    /// <param name="id">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidID(uint id)
    {
        bool valid = true;

        if (id < 0 || id > 4294967295)
        {
            valid = false;
        }
        else if (id % 1 != 0 && id != 4294967295)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid enable value.
    /// </summary>
    /// <param name="enable">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidEnable(byte enable)
    {
        bool valid = true;

        if (enable < 0 || enable > 2)
        {
            valid = false;
        }
        else if (enable % 1 != 0 && enable != 2)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid message value.
    /// </summary>
    /// <param name="message">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidMessage(string message)
    {
        bool valid = true;

        // Null and anything longer than 256 characters fail. An empty string is valid.
        if (message == null || message.Length < 0 || message.Length > 256)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid groupname value.
    /// </summary>
    /// <param name="groupname">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidGroupName(string groupname)
    {
        bool valid = true;

        if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid groupid value.
    /// </summary>
    /// <param name="groupid">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidGroupID(uint groupid)
    {
        bool valid = true;

        if (groupid < 0 || groupid > 4294967295)
        {
            valid = false;
        }
        else if (groupid % 1 != 0 && groupid != 4294967295)
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// See if the value is a valid grouptype value.
    /// </summary>
    /// <param name="grouptype">The attribute to validate.</param>
    /// <returns>True if the value is valid.</returns>
    protected bool IsValidGroupType(uint grouptype)
    {
        bool valid = true;

        if (grouptype < 0 || grouptype > 4294967295)
        {
            valid = false;
        }
        else if (grouptype % 1 != 0 && grouptype != 4294967295)
        {
            valid = false;
        }

        return valid;
    }

    #endregion

    #region ISingleOperandGroupCommand Interface

    /// <summary>
    /// Compare the physical node address to see if it lines up.  This
    /// is helpful if we want to see if we are addressing a specific device,
    /// for example.
    /// </summary>
    /// <param name="other">Location to compare to.</param>
    /// <returns>True if they refer to the same node on the network.</returns>
    public bool LocationIDEquals(CLocationID other)
    {
        // Only the location is compared, not the command data. This tells you whether two commands
        // address the same node.
        return _LocationID.Equals(other);
    }

    #endregion


    #region INotifyPropertyChanged Interface

    /// <summary>
    /// Event raised when a property has changed on this object.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// This function calls all registered event handlers with
    /// the name of the property that changed.
    /// </summary>
    /// <param name="name">The name of the property that changed.</param>
    protected virtual void OnPropertyChanged(string name)
    {
        // Both a subscriber and the enabled flag are needed. FromXml clears the flag to batch
        // updates.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    #endregion
}
