/*
 * Models a SetRelativeValue request. Its fields live in a private struct and are exposed through
 * properties that validate each value and raise change notifications. The object converts to and
 * from a binary packet (GetPacketData and SetPacketData) and to and from XML (ToXml and FromXml).
 * The constructors first run the parameterless one for defaults, then copy from another instance,
 * a packet or a raw byte buffer. Because the ValueArray check reads the stored ValueArrayLength,
 * every path that fills both sets the length first. XML attributes and child elements it does not
 * recognise are kept and written back out, and the shared _SendNotification flag lets FromXml
 * raise one summary notification instead of one per property.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Keeps one request's state and moves it between properties, packet bytes and XML, in the
    /// shapes the rest of the protocol expects.
    /// </summary>
    public class CSetRelativeValue : IRCommand, IROblaLixObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds all scalar and array state by value. The setters write to its fields directly,
        /// which works because it is a field and not a property.
        /// </summary>
        CSetRelativeValue.SSetRelativeValue _SetRelativeValue;
        /// <summary>
        /// Kept outside the struct. It is serialised through its own payload and XML element rather
        /// than as flat fields.
        /// </summary>
        CLocationID _LocationID;
        /// <summary>
        /// Child elements that FromXml did not recognise. ToXml appends them again after LocationID
        /// so unknown content survives a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes;
        /// <summary>
        /// Attributes that FromXml did not recognise. ToXml copies them back onto the element it
        /// writes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes;
        /// <summary>
        /// Gates OnPropertyChanged. FromXml turns it off temporarily so that a bulk load raises a
        /// single notification.
        /// </summary>
        protected bool _SendNotification;

        /// <summary>
        /// Sets up a valid empty object: non-null strings, a zero-length array, a fresh LocationID
        /// and empty unknown-content lists.
        /// </summary>
        public CSetRelativeValue()
        {
            // Seeds the struct directly, without the setters, so it never holds null strings or a
            // null array before SetDefaultValues runs the validating setters.
            _SetRelativeValue.Message = "";
            _SetRelativeValue.GroupName = "";
            _SetRelativeValue.ValueArrayLength = 0;
            _SetRelativeValue.ValueArray = new byte[_SetRelativeValue.ValueArrayLength];
            _LocationID = new CLocationID();
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();

            // Notifications are on by default. SetDefaultValues below therefore raises
            // PropertyChanged for each field, but nothing can have subscribed yet.
            _SendNotification = true;

            // SetDefaultValues is virtual. An override in a derived class runs here, before that
            // derived constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. It starts from defaults, then SetValues copies the source's fields,
        /// duplicating its ValueArray into a new buffer.
        /// </summary>
        public CSetRelativeValue(CSetRelativeValue setrelativevalue)
            : this()
        {
            SetValues(setrelativevalue);
        }

        /// <summary>
        /// Builds the object from an already parsed packet. The bool result of SetPacketData is
        /// discarded, so a packet of the wrong type leaves the defaults in place.
        /// </summary>
        public CSetRelativeValue(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Parses a packet from raw bytes, then decodes its payload. Neither step reports failure
        /// to the caller.
        /// </summary>
        public CSetRelativeValue(byte[] data)
            : this()
        {
            // ByteArrayToPacket takes the read position by reference, and the packet is expected
            // to start at the first byte of data.
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);

            // If the payload type differs or the bytes run out partway, the result is ignored.
            // Fields assigned before the failure keep their new values and the rest keep their
            // defaults.
            SetPacketData(packet);
        }

        ~CSetRelativeValue() { }

        /// <summary>
        /// Every setter below follows one pattern: skip if the value equals the stored one, store
        /// it only if its IsValid check passes, then raise PropertyChanged either way.
        /// </summary>
        public bool SuccessStatus
        {
            get { return _SetRelativeValue.SuccessStatus; }
            set
            {
                if (value != _SetRelativeValue.SuccessStatus)
                {
                    bool successstatusValue = value;

                    if (IsValidSuccessStatus(successstatusValue))
                    {
                        _SetRelativeValue.SuccessStatus = successstatusValue;
                    }
                }

                // The notification fires even when the value was unchanged or rejected. A
                // subscriber cannot tell from the event alone that anything was stored.
                if (_SendNotification) OnPropertyChanged("SuccessStatus");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Read by ObjectIndex above, so both names always report the same stored value.
        /// </summary>
        public uint ID
        {
            get { return _SetRelativeValue.ID; }
            set
            {
                if (value != _SetRelativeValue.ID)
                {
                    uint idValue = value;
                    if (idValue > 4294967295) idValue = 4294967295;
                    if (idValue < 0) idValue = 0;

                    if (IsValidID(idValue))
                    {
                        _SetRelativeValue.ID = idValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public uint PropertyID
        {
            get { return _SetRelativeValue.PropertyID; }
            set
            {
                if (value != _SetRelativeValue.PropertyID)
                {
                    uint propertyidValue = value;
                    if (propertyidValue > 4294967295) propertyidValue = 4294967295;
                    if (propertyidValue < 0) propertyidValue = 0;

                    if (IsValidPropertyID(propertyidValue))
                    {
                        _SetRelativeValue.PropertyID = propertyidValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("PropertyID");
            }
        }

        public byte PropertyTypeID
        {
            get { return _SetRelativeValue.PropertyTypeID; }
            set
            {
                if (value != _SetRelativeValue.PropertyTypeID)
                {
                    byte propertytypeidValue = value;
                    if (propertytypeidValue > 255) propertytypeidValue = 255;
                    if (propertytypeidValue < 0) propertytypeidValue = 0;

                    if (IsValidPropertyTypeID(propertytypeidValue))
                    {
                        _SetRelativeValue.PropertyTypeID = propertytypeidValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("PropertyTypeID");
            }
        }

        /// <summary>
        /// Rejected values leave the previous message in place silently. IsValidMessage refuses
        /// null and anything over 256 characters.
        /// </summary>
        public string Message
        {
            get { return _SetRelativeValue.Message; }
            set
            {
                if (value != _SetRelativeValue.Message)
                {
                    string messageValue = value;

                    if (IsValidMessage(messageValue))
                    {
                        _SetRelativeValue.Message = messageValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("Message");
            }
        }

        public string GroupName
        {
            get { return _SetRelativeValue.GroupName; }
            set
            {
                if (value != _SetRelativeValue.GroupName)
                {
                    string groupnameValue = value;

                    if (IsValidGroupName(groupnameValue))
                    {
                        _SetRelativeValue.GroupName = groupnameValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("GroupName");
            }
        }

        public uint GroupID
        {
            get { return _SetRelativeValue.GroupID; }
            set
            {
                if (value != _SetRelativeValue.GroupID)
                {
                    uint groupidValue = value;
                    if (groupidValue > 4294967295) groupidValue = 4294967295;
                    if (groupidValue < 0) groupidValue = 0;

                    if (IsValidGroupID(groupidValue))
                    {
                        _SetRelativeValue.GroupID = groupidValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("GroupID");
            }
        }

        public uint GroupType
        {
            get { return _SetRelativeValue.GroupType; }
            set
            {
                if (value != _SetRelativeValue.GroupType)
                {
                    uint grouptypeValue = value;
                    if (grouptypeValue > 4294967295) grouptypeValue = 4294967295;
                    if (grouptypeValue < 0) grouptypeValue = 0;

                    if (IsValidGroupType(grouptypeValue))
                    {
                        _SetRelativeValue.GroupType = grouptypeValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("GroupType");
            }
        }

        public ushort PropertyIndex
        {
            get { return _SetRelativeValue.PropertyIndex; }
            set
            {
                if (value != _SetRelativeValue.PropertyIndex)
                {
                    ushort propertyindexValue = value;
                    if (propertyindexValue > 65535) propertyindexValue = 65535;
                    if (propertyindexValue < 0) propertyindexValue = 0;

                    if (IsValidPropertyIndex(propertyindexValue))
                    {
                        _SetRelativeValue.PropertyIndex = propertyindexValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("PropertyIndex");
            }
        }

        /// <summary>
        /// Must be set before ValueArray, because IsValidValueArray rejects any array longer than
        /// the stored length.
        /// </summary>
        public uint ValueArrayLength
        {
            get { return _SetRelativeValue.ValueArrayLength; }
            set
            {
                if (value != _SetRelativeValue.ValueArrayLength)
                {
                    uint valuearraylengthValue = value;
                    // Values above 20971520 are clamped rather than rejected. For example,
                    // 30000000 is stored as 20971520.
                    if (valuearraylengthValue > 20971520) valuearraylengthValue = 20971520;
                    if (valuearraylengthValue < 0) valuearraylengthValue = 0;

                    if (IsValidValueArrayLength(valuearraylengthValue))
                    {
                        _SetRelativeValue.ValueArrayLength = valuearraylengthValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ValueArrayLength");
            }
        }

        /// <summary>
        /// The check on 270 compares references, so assigning a different array with identical
        /// contents still counts as a change. The caller's array object itself is stored, not a
        /// copy.
        /// </summary>
        public byte[] ValueArray
        {
            get { return _SetRelativeValue.ValueArray; }
            set
            {
                if (value != _SetRelativeValue.ValueArray)
                {
                    byte[] valuearrayValue = value;

                    // Rejected when longer than the stored ValueArrayLength. With a length of 4, a
                    // 6-byte array is dropped and the old array kept, while a 2-byte array is
                    // accepted.
                    if (IsValidValueArray(valuearrayValue))
                    {
                        _SetRelativeValue.ValueArray = valuearrayValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ValueArray");
            }
        }

        /// <summary>
        /// An optional XML payload that appears only in ToXml output. It is not part of the packet,
        /// and FromXml puts the wrapper element it produces into the unknown nodes rather than back
        /// here.
        /// </summary>
        public XElement XValueArray
        {
            get { return _SetRelativeValue.XValueArray; }
            set
            {
                // Stored without validation. The notification it raises uses the name
                // "ValueArray".
                _SetRelativeValue.XValueArray = value;

                if (_SendNotification) OnPropertyChanged("ValueArray");
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Assigns the reference with no null check and no notification. RoomLocationID and
        /// StackLocationID share this same backing field.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Resets every field through its setter, so each reset is validated and notified like any
        /// other assignment.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            PropertyID = 0;
            PropertyTypeID = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;
            PropertyIndex = 0;
            // Zeroed before the array on the next line, so the empty array passes the length
            // check.
            ValueArrayLength = 0;
            ValueArray = new byte[0];
            // LocationID is reset in place rather than replaced, so any reference a caller holds
            // to it stays attached to this object.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters. Rejected source values therefore leave this
        /// object's current value unchanged.
        /// </summary>
        public void SetValues(CSetRelativeValue setrelativevalue)
        {
            SuccessStatus = setrelativevalue.SuccessStatus;
            ID = setrelativevalue.ID;
            PropertyID = setrelativevalue.PropertyID;
            PropertyTypeID = setrelativevalue.PropertyTypeID;
            Message = setrelativevalue.Message;
            GroupName = setrelativevalue.GroupName;
            GroupID = setrelativevalue.GroupID;
            GroupType = setrelativevalue.GroupType;
            PropertyIndex = setrelativevalue.PropertyIndex;
            // The length is copied first so the array copy below matches it.
            ValueArrayLength = setrelativevalue.ValueArrayLength;
            // Allocates a fresh buffer straight into the struct, bypassing the setter. The copy's
            // bytes are independent of the source's, and no ValueArray notification is raised.
            _SetRelativeValue.ValueArray = new byte[setrelativevalue.ValueArray.Length];
            // The ValueArray getter returns the buffer just allocated, so the bytes are copied
            // into this object's own array.
            setrelativevalue.ValueArray.CopyTo(ValueArray, 0);
            // A new CLocationID is built from the source's rather than sharing the source's
            // instance. XValueArray and the unknown XML lists are not copied.
            LocationID = new CLocationID(setrelativevalue.LocationID);
        }

        /// <summary>
        /// Compares the scalar and string fields, ValueArrayLength and LocationID. Array contents,
        /// XValueArray and unknown XML are ignored, so two objects whose arrays differ only in
        /// their bytes compare equal. Strings are compared with ordinal ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CSetRelativeValue &&
                    _SetRelativeValue.SuccessStatus == ((CSetRelativeValue)other)._SetRelativeValue.SuccessStatus &&
                    _SetRelativeValue.ID == ((CSetRelativeValue)other)._SetRelativeValue.ID &&
                    _SetRelativeValue.PropertyID == ((CSetRelativeValue)other)._SetRelativeValue.PropertyID &&
                    _SetRelativeValue.PropertyTypeID == ((CSetRelativeValue)other)._SetRelativeValue.PropertyTypeID &&
                    _SetRelativeValue.Message == ((CSetRelativeValue)other)._SetRelativeValue.Message &&
                    _SetRelativeValue.GroupName == ((CSetRelativeValue)other)._SetRelativeValue.GroupName &&
                    _SetRelativeValue.GroupID == ((CSetRelativeValue)other)._SetRelativeValue.GroupID &&
                    _SetRelativeValue.GroupType == ((CSetRelativeValue)other)._SetRelativeValue.GroupType &&
                    _SetRelativeValue.PropertyIndex == ((CSetRelativeValue)other)._SetRelativeValue.PropertyIndex &&
                    _SetRelativeValue.ValueArrayLength == ((CSetRelativeValue)other)._SetRelativeValue.ValueArrayLength &&
                    _LocationID.Equals(((CSetRelativeValue)other)._LocationID)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_SetRelativeValue.SuccessStatus) ||
                    IsValidID(_SetRelativeValue.ID) ||
                    IsValidPropertyID(_SetRelativeValue.PropertyID) ||
                    IsValidPropertyTypeID(_SetRelativeValue.PropertyTypeID) ||
                    IsValidMessage(_SetRelativeValue.Message) ||
                    IsValidGroupName(_SetRelativeValue.GroupName) ||
                    IsValidGroupID(_SetRelativeValue.GroupID) ||
                    IsValidGroupType(_SetRelativeValue.GroupType) ||
                    IsValidPropertyIndex(_SetRelativeValue.PropertyIndex) ||
                    IsValidValueArrayLength(_SetRelativeValue.ValueArrayLength) ||
                    IsValidValueArray(_SetRelativeValue.ValueArray)
            );
        }

        /// <summary>
        /// A fixed tag. GetPacketData stamps it on outgoing packets and SetPacketData requires it
        /// on incoming ones.
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetRelativeValue; }
        }

        /// <summary>
        /// Serialises the fields into one request packet. Strings, the array and LocationID go in
        /// as nested payloads, and scalars are written with BitConverter in the machine's byte
        /// order.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.SetRelativeValue, (byte)Constants.EPacketType.Request);

            // The nested payloads are built before the buffer because their header lengths decide
            // how large the buffer must be.
            C1Packet.SPayload message_payload = C1Packet.CreateStringPayload(_SetRelativeValue.Message, 0);
            C1Packet.SPayload groupname_payload = C1Packet.CreateStringPayload(_SetRelativeValue.GroupName, 0);
            C1Packet.SPayload valuearray_payload;
            C1Packet.InitPayload(out valuearray_payload, (byte)Constants.EPayloadType.Array, 10);
            valuearray_payload.Payload = _SetRelativeValue.ValueArray;
            // Runs before the size sum below reads this payload's header length.
            C1Packet.CalculatePayloadLength(ref valuearray_payload);
            C1Packet.SPayload locationid_payload;
            _LocationID.GetPayloadData(out locationid_payload);

            // Advanced after each write in exactly the order of the size sum. Adding, removing or
            // reordering a field means changing this sum, this writer and SetPacketData's reader
            // together.
            uint offset = 0;
            // The fixed part totals 24 bytes: 1 (bool) + 4 + 4 + 1 before the strings, and 4 + 4 +
            // 2 + 4 after them. If the four nested payloads report lengths a, b, c and d, the
            // buffer is 24 + a + b + c + d bytes.
            uint payloadlength = sizeof(bool) + sizeof(uint) + sizeof(uint) + sizeof(byte) +
                message_payload.Header.PayloadLength + groupname_payload.Header.PayloadLength +
                sizeof(uint) + sizeof(uint) + sizeof(ushort) + sizeof(uint) +
                valuearray_payload.Header.PayloadLength +
                locationid_payload.Header.PayloadLength;
            // The buffer is sized exactly. Any write past the sum would throw on CopyTo.
            packet.Payload.Payload = new byte[payloadlength];

            BitConverter.GetBytes(_SetRelativeValue.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(bool);
            BitConverter.GetBytes(_SetRelativeValue.ID).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(uint);
            BitConverter.GetBytes(_SetRelativeValue.PropertyID).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(uint);
            // A single byte needs no conversion, so it is stored directly.
            packet.Payload.Payload[offset] = _SetRelativeValue.PropertyTypeID;
            offset += sizeof(byte);
            C1Packet.PayloadToByteArray(message_payload).CopyTo(packet.Payload.Payload, offset);
            offset += message_payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(groupname_payload).CopyTo(packet.Payload.Payload, offset);
            offset += groupname_payload.Header.PayloadLength;
            BitConverter.GetBytes(_SetRelativeValue.GroupID).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(uint);
            BitConverter.GetBytes(_SetRelativeValue.GroupType).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(uint);
            BitConverter.GetBytes(_SetRelativeValue.PropertyIndex).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(ushort);
            // The declared length is written as a fixed field and the array follows as its own
            // nested payload, so the length appears both here and in that payload's header.
            BitConverter.GetBytes(_SetRelativeValue.ValueArrayLength).CopyTo(packet.Payload.Payload, offset);
            offset += sizeof(uint);
            C1Packet.PayloadToByteArray(valuearray_payload).CopyTo(packet.Payload.Payload, offset);
            offset += valuearray_payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(locationid_payload).CopyTo(packet.Payload.Payload, offset);
            offset += locationid_payload.Header.PayloadLength;

            // Called last, after the payload buffer is complete, so the packet length covers the
            // final payload.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Decodes a packet of this payload type, reading fields in the same order GetPacketData
        /// writes them. Every value goes through its setter, so validation and notifications apply.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;

            // A packet of any other type returns false without touching the current state.
            if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.SetRelativeValue)
            {
                try
                {
                    uint offset = 0;

                    // A buffer too short for any read makes BitConverter throw. The catch below
                    // turns that into false, while fields assigned so far keep their new values.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += sizeof(bool);
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    PropertyTypeID = packet.Payload.Payload[(int)offset];
                    offset += sizeof(byte);
                    // ByteArrayToPayload advances offset past the whole nested payload. That is
                    // why no explicit offset increment follows the string reads.
                    C1Packet.SPayload message_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The bytes are decoded as UTF-8. A message that decodes to more than 256
                    // characters is rejected by the setter and the old message stays.
                    Message = Encoding.UTF8.GetString(message_payload.Payload);
                    C1Packet.SPayload groupname_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    GroupName = Encoding.UTF8.GetString(groupname_payload.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    PropertyIndex = BitConverter.ToUInt16(packet.Payload.Payload, (int)offset);
                    offset += sizeof(ushort);
                    // The fixed length field is read to move past it, but its value is overwritten
                    // two lines below.
                    ValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += sizeof(uint);
                    C1Packet.SPayload valuearray_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // Replaced by the real size of the nested array so the following ValueArray
                    // assignment passes the length check. If the fixed field says 8 and the nested
                    // array has 5 bytes, the stored length becomes 5.
                    ValueArrayLength = (uint)valuearray_payload.Payload.Length;
                    ValueArray = valuearray_payload.Payload;
                    // LocationID is filled in place from the last nested payload.
                    C1Packet.SPayload locationid_payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    LocationID.SetPayloadData(locationid_payload, false, true);
                }
                catch
                {
                    // Any exception during decoding is reported only as false. The exception
                    // itself is not rethrown or logged.
                    retVal = false;
                }
            }
            else
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// Appends one element holding all fields as attributes, with LocationID, the optional
        /// XValueArray wrapper and the unknown nodes as children. Nothing is added to rootNode
        /// unless every step succeeds.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;

            try
            {
                // The element is named "SetRelativeValue", or the given name plus
                // "_SetRelativeValue". For example, the name "Cmd" yields "Cmd_SetRelativeValue".
                XElement setrelativevalueNode = new XElement((name == "" ? "SetRelativeValue" : name + "_SetRelativeValue"));
                setrelativevalueNode.SetAttributeValue("XmlArrayIndex", index);
                setrelativevalueNode.SetAttributeValue("SuccessStatus", _SetRelativeValue.SuccessStatus);
                setrelativevalueNode.SetAttributeValue("ID", _SetRelativeValue.ID);
                setrelativevalueNode.SetAttributeValue("PropertyID", _SetRelativeValue.PropertyID);
                setrelativevalueNode.SetAttributeValue("PropertyTypeID", _SetRelativeValue.PropertyTypeID);
                setrelativevalueNode.SetAttributeValue("Message", _SetRelativeValue.Message);
                setrelativevalueNode.SetAttributeValue("GroupName", _SetRelativeValue.GroupName);
                setrelativevalueNode.SetAttributeValue("GroupID", _SetRelativeValue.GroupID);
                setrelativevalueNode.SetAttributeValue("GroupType", _SetRelativeValue.GroupType);
                setrelativevalueNode.SetAttributeValue("PropertyIndex", _SetRelativeValue.PropertyIndex);
                setrelativevalueNode.SetAttributeValue("ValueArrayLength", _SetRelativeValue.ValueArrayLength);
                // The array is written as Base64 text. FromXml decodes it with
                // Convert.FromBase64String.
                setrelativevalueNode.SetAttributeValue("ValueArray", Convert.ToBase64String(_SetRelativeValue.ValueArray));
                // The XML payload is wrapped in an XValueArray element and written only when
                // present.
                if (_SetRelativeValue.XValueArray != null)
                {
                    XElement xvaluearrayNode = new XElement("XValueArray");
                    xvaluearrayNode.Add(_SetRelativeValue.XValueArray);
                    setrelativevalueNode.Add(xvaluearrayNode);
                }
                // SetAttributeValue replaces an existing attribute of the same name, so an unknown
                // attribute that collides with a known one would overwrite it.
                foreach (XAttribute xmlUnknownAttribute in _UnknownAttributes)
                {
                    setrelativevalueNode.SetAttributeValue(xmlUnknownAttribute.Name, xmlUnknownAttribute.Value);
                }

                // If LocationID fails to serialise, the method returns before the new element is
                // attached, leaving rootNode unchanged.
                retVal = LocationID.ToXml(ref setrelativevalueNode, "LocationID", 0);
                if (retVal == false)
                    return retVal;

                foreach (XElement xmlUnknownNode in _UnknownNodes)
                {
                    setrelativevalueNode.Add(xmlUnknownNode);
                }

                // The element is attached last, so a failure or exception earlier leaves rootNode
                // as it was.
                rootNode.Add(setrelativevalueNode);
            }
            catch
            {
                // Exceptions, such as a null ValueArray failing Base64 conversion, become a false
                // result.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads attributes and child elements of rootNode, which is the element written by ToXml,
        /// not its parent. Unrecognised content is collected for later output.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Cleared first, so the unknown lists reflect only this element and not earlier loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // With sendNotifications false, per-property events are suppressed and a single
            // "SetRelativeValue" event is raised at the end instead.
            if (!sendNotifications) _SendNotification = false;

            // Attributes are handled in document order. A later ValueArrayLength attribute can
            // overwrite a length set earlier by ValueArray, and ToXml writes the length first so
            // the ValueArray case wins. None of the Convert calls are caught, so a malformed value
            // throws out of this method with fields set so far kept and, if notifications were
            // off, _SendNotification left false.
            foreach (XAttribute xmlAttribute in rootNode.Attributes())
            {
                string attribtype = xmlAttribute.Name.LocalName;
                switch (attribtype)
                {
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(xmlAttribute.Value);
                        break;
                    case "ID":
                        ID = Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    case "PropertyID":
                        PropertyID = Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    case "PropertyTypeID":
                        PropertyTypeID = Convert.ToByte(xmlAttribute.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(xmlAttribute.Value);
                        break;
                    case "GroupName":
                        GroupName = Convert.ToString(xmlAttribute.Value);
                        break;
                    case "GroupID":
                        GroupID = Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    case "GroupType":
                        GroupType = Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    case "PropertyIndex":
                        PropertyIndex = Convert.ToUInt16(xmlAttribute.Value);
                        break;
                    case "ValueArrayLength":
                        ValueArrayLength = Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    // The length is set from the decoded bytes before the array, so the setter's
                    // length check passes. For example, ValueArrayLength="8" followed by 3 bytes
                    // of Base64 ends with a length of 3.
                    case "ValueArray":
                        byte[] valuearrayByteArray = Convert.FromBase64String(xmlAttribute.Value);
                        ValueArrayLength = (uint)valuearrayByteArray.Length;
                        ValueArray = valuearrayByteArray;
                        break;
                    // The index is parsed only to check that it is a number. Its value is
                    // discarded, and a non-numeric value throws.
                    case "XmlArrayIndex":
                        Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    // Unrecognised attributes are kept for ToXml to write back.
                    default:
                        _UnknownAttributes.Add(xmlAttribute);
                        break;
                }
            }
            // Child elements are handled after all attributes, so LocationID is loaded after the
            // scalar fields.
            foreach (XElement childNode in rootNode.Elements())
            {
                string nodetype = childNode.Name.LocalName;
                switch (nodetype)
                {
                    // Both element names are accepted for LocationID.
                    case "LocationID":
                    case "LocationID_LocationID":
                        // On failure, notifications are switched back on before the early return,
                        // but the summary event is not raised.
                        retVal = LocationID.FromXml(childNode, "", false, true);
                        if (retVal == false)
                        {
                            if (!sendNotifications) _SendNotification = true;
                            return retVal;
                        }
                        break;
                    // Everything else is kept, including the XValueArray wrapper element ToXml
                    // writes. That is how it reaches the output again on the next ToXml.
                    default:
                        _UnknownNodes.Add(childNode);
                        break;
                }
            }

            // Re-enables notifications before raising the summary event, because OnPropertyChanged
            // checks the flag.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("SetRelativeValue");
            }

            return retVal;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool retVal = true;

            return retVal;
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            if (id < 0 || id > 4294967295)
                retVal = false;
            else if ((id % 1 != 0) && (id != 4294967295))
                retVal = false;

            return retVal;
        }

        protected bool IsValidPropertyID(uint propertyid)
        {
            bool retVal = true;

            if (propertyid < 0 || propertyid > 4294967295)
                retVal = false;
            else if ((propertyid % 1 != 0) && (propertyid != 4294967295))
                retVal = false;

            return retVal;
        }

        protected bool IsValidPropertyTypeID(byte propertytypeid)
        {
            bool retVal = true;

            if (propertytypeid < 0 || propertytypeid > 255)
                retVal = false;
            else if ((propertytypeid % 1 != 0) && (propertytypeid != 255))
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// Rejects null and strings longer than 256 UTF-16 characters. The empty string is allowed.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool retVal = true;

            if (message == null || message.Length < 0 || message.Length > 256)
                retVal = false;

            return retVal;
        }

        protected bool IsValidGroupName(string groupname)
        {
            bool retVal = true;

            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
                retVal = false;

            return retVal;
        }

        protected bool IsValidGroupID(uint groupid)
        {
            bool retVal = true;

            if (groupid < 0 || groupid > 4294967295)
                retVal = false;
            else if ((groupid % 1 != 0) && (groupid != 4294967295))
                retVal = false;

            return retVal;
        }

        protected bool IsValidGroupType(uint grouptype)
        {
            bool retVal = true;

            if (grouptype < 0 || grouptype > 4294967295)
                retVal = false;
            else if ((grouptype % 1 != 0) && (grouptype != 4294967295))
                retVal = false;

            return retVal;
        }

        protected bool IsValidPropertyIndex(ushort propertyindex)
        {
            bool retVal = true;

            if (propertyindex < 0 || propertyindex > 65535)
                retVal = false;
            else if ((propertyindex % 1 != 0) && (propertyindex != 65535))
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// Rejects lengths above 20971520, the same limit the ValueArrayLength setter clamps to.
        /// </summary>
        protected bool IsValidValueArrayLength(uint valuearraylength)
        {
            bool retVal = true;

            if (valuearraylength < 0 || valuearraylength > 20971520)
                retVal = false;
            else if ((valuearraylength % 1 != 0) && (valuearraylength != 20971520))
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// Compares against the length already stored, not the length being set, which is why
        /// callers set ValueArrayLength first. A null array throws when its Length is read.
        /// </summary>
        protected bool IsValidValueArray(byte[] valuearray)
        {
            bool retVal = true;

            if ((valuearray.Length > _SetRelativeValue.ValueArrayLength) || (valuearray.Length > 20971520))
                retVal = false;

            return retVal;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals, the same comparison Equals uses for its LocationID
        /// field.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return LocationID.Equals(other);
        }

        /// <summary>
        /// Raised through OnPropertyChanged only while _SendNotification is true.
        /// </summary>
        virtual public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The layout attributes affect only unmanaged marshalling. GetPacketData builds the wire
        /// bytes field by field rather than from this struct's memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSetRelativeValue
        {
            public bool SuccessStatus;
            public uint ID;
            public uint PropertyID;
            public byte PropertyTypeID;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
            public ushort PropertyIndex;
            public uint ValueArrayLength;
            public byte[] ValueArray;
            public XElement XValueArray;
        }

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are enabled. Both
        /// conditions are checked on every call.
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
