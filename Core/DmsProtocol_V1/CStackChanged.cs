/*
 * Holds a stack-change notice, made of a success flag, an ID, a device type, a text message, an
 * event code and a CLocationID, and moves it between three forms: the in-memory fields, a C1Packet
 * byte payload and an XElement. The scalar fields live in the private SStackChanged struct and
 * change only through property setters, which check each value and raise PropertyChanged.
 * GetPacketData and SetPacketData write and read the same field order, so a packet built by one
 * can be read back by the other. FromXml keeps attributes and child elements it doesn't recognise,
 * and ToXml writes them back out, so unknown XML survives a round trip.
 */
using PelreTix;
namespace DmsProtocol_V1
{
    public class CStackChanged :
        IRCommand,
        IRRoomRObj,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Public Interface

        // Constructors
        public CStackChanged()
        {
            // The struct's string starts out null; it is set directly here, before
            // SetDefaultValues runs the setters, so Message is never null.
            _StackChanged.Message = string.Empty;
            // Runs after the field initializers, so _LocationID already exists when
            // SetDefaultValues resets it.
            SetDefaultValues();
        }

        public CStackChanged(CStackChanged stackchanged)
            : this()
        {
            // Copies every field through the setters, so the copy gets the same checks as any
            // assignment.
            SetValues(stackchanged);
        }

        public CStackChanged(C1Packet.SPacket packet)
            : this()
        {
            // The result of SetPacketData is dropped: a packet of another payload type leaves the
            // defaults in place, and a read that fails part way leaves the fields read before the
            // failure with their new values.
            SetPacketData(packet);
        }

        public CStackChanged(byte[] data)
            : this()
        {
            uint startIndex = 0;
            // Parsing starts at byte 0 of data; startIndex is passed by reference, and its value
            // afterwards is not used.
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref startIndex);
            // As with the packet constructor, a failed read is not reported to the caller.
            SetPacketData(packet);
        }

        // Destructors
        ~CStackChanged()
        {
        }

        // Properties
        public bool SuccessStatus
        {
            get
            {
                return _StackChanged.SuccessStatus;
            }
            set
            {
                // An equal value skips the check, and a value the check rejects leaves the stored
                // value unchanged.
                if (value != _StackChanged.SuccessStatus)
                {
                    bool temp = value;
                    if (IsValidSuccessStatus(temp))
                    {
                        _StackChanged.SuccessStatus = temp;
                    }
                }
                // Raised even when nothing was stored, so listeners can see events for assignments
                // that changed nothing.
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get
            {
                return _StackChanged.ID;
            }
            set
            {
                if (value != _StackChanged.ID)
                {
                    uint temp = value;
                    if (temp > uint.MaxValue) temp = uint.MaxValue;
                    if (temp < 0U) temp = 0U;
                    if (IsValidID(temp))
                    {
                        _StackChanged.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public ushort DeviceType
        {
            get
            {
                return _StackChanged.DeviceType;
            }
            set
            {
                if (value != _StackChanged.DeviceType)
                {
                    ushort temp = value;
                    if (temp > 65535) temp = 65535;
                    if (temp < 0) temp = 0;
                    if (IsValidDeviceType(temp))
                    {
                        _StackChanged.DeviceType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceType");
                }
            }
        }

        public string Message
        {
            get
            {
                return _StackChanged.Message;
            }
            set
            {
                // A null value, or one longer than 256 characters, fails IsValidMessage and is
                // dropped, so the stored message keeps its previous text.
                if (value != _StackChanged.Message)
                {
                    string temp = value;
                    if (IsValidMessage(temp))
                    {
                        _StackChanged.Message = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        public byte StackChangedEvent
        {
            get
            {
                return _StackChanged.StackChangedEvent;
            }
            set
            {
                if (value != _StackChanged.StackChangedEvent)
                {
                    byte temp = value;
                    // Codes above 4 are clamped rather than rejected: assigning 7 stores 4.
                    if (temp > 4) temp = 4;
                    if (temp < 0) temp = 0;
                    if (IsValidStackChangedEvent(temp))
                    {
                        _StackChanged.StackChangedEvent = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("StackChangedEvent");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Stores the caller's instance itself, with no copy and no PropertyChanged event;
                // a null here makes later calls on _LocationID, such as in SetDefaultValues,
                // Equals or GetPacketData, throw.
                _LocationID = value;
            }
        }

        // Functions
        public virtual void SetDefaultValues()
        {
            // Each reset goes through its setter, so listeners get one PropertyChanged per field.
            SuccessStatus = false;
            ID = 0;
            DeviceType = 0;
            Message = "";
            StackChangedEvent = 0;
            // Reset in place rather than replaced, so anyone holding this CLocationID reference
            // sees the defaults too.
            LocationID.SetDefaultValues();
        }

        public void SetValues(CStackChanged stackchanged)
        {
            // A null argument throws NullReferenceException here, before any field changes.
            SuccessStatus = stackchanged.SuccessStatus;
            ID = stackchanged.ID;
            DeviceType = stackchanged.DeviceType;
            Message = stackchanged.Message;
            StackChangedEvent = stackchanged.StackChangedEvent;
            // A new CLocationID is built from the other's, so the two objects don't end up holding
            // the same instance.
            LocationID = new CLocationID(stackchanged.LocationID);
        }

        public override bool Equals(object other)
        {
            // Compares the stored struct fields and the locations by value; Message uses ordinal
            // string equality, so two messages match only with the same characters in the same
            // case.
            return ((other is CStackChanged) &&
                (_StackChanged.SuccessStatus == ((CStackChanged)other)._StackChanged.SuccessStatus) &&
                (_StackChanged.ID == ((CStackChanged)other)._StackChanged.ID) &&
                (_StackChanged.DeviceType == ((CStackChanged)other)._StackChanged.DeviceType) &&
                (_StackChanged.Message == ((CStackChanged)other)._StackChanged.Message) &&
                (_StackChanged.StackChangedEvent == ((CStackChanged)other)._StackChanged.StackChangedEvent) &&
                (_LocationID.Equals(((CStackChanged)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_StackChanged.SuccessStatus) ||
                IsValidID(_StackChanged.ID) ||
                IsValidDeviceType(_StackChanged.DeviceType) ||
                IsValidMessage(_StackChanged.Message) ||
                IsValidStackChangedEvent(_StackChanged.StackChangedEvent));
        }

        // From IRCommand
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.StackChanged;
            }
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.StackChanged, 10);

            // The message goes into its own sub-payload with its own header and is copied in as
            // one block.
            C1Packet.SPayload Message_TYPEMessage = C1Packet.CreateStringPayload(_StackChanged.Message, 0);
            C1Packet.SPayload locationPayload;
            _LocationID.GetPayloadData(out locationPayload);

            uint index = 0;
            // Layout: 1 byte SuccessStatus, 4 bytes ID, 2 bytes DeviceType (the 7), the message
            // block, 1 byte StackChangedEvent, then the location block. For example, a message
            // block of 12 and a location block of 20 give 7 + 12 + 1 + 20 = 40 bytes.
            uint TYPELength = 7 + Message_TYPEMessage.Header.PayloadLength + 1 + locationPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[TYPELength];
            // BitConverter writes in the machine's byte order, the same order SetPacketData reads
            // in, so a packet reads back correctly only on a machine with that byte order.
            System.BitConverter.GetBytes(_StackChanged.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index++;
            System.BitConverter.GetBytes(_StackChanged.ID).CopyTo(packet.Payload.Payload, index);
            index += 4;
            System.BitConverter.GetBytes(_StackChanged.DeviceType).CopyTo(packet.Payload.Payload, index);
            index += 2;
            C1Packet.PayloadToByteArray(Message_TYPEMessage).CopyTo(packet.Payload.Payload, index);
            // The index moves by the length the sub-payload header reports; it has to match the
            // bytes just copied, or the event byte lands in the wrong place.
            index += Message_TYPEMessage.Header.PayloadLength;
            packet.Payload.Payload[index++] = _StackChanged.StackChangedEvent;
            C1Packet.PayloadToByteArray(locationPayload).CopyTo(packet.Payload.Payload, index);
            index += locationPayload.Header.PayloadLength;

            // Runs last, once the payload array holds its final contents.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // A packet of any other payload type is refused without touching any field.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.StackChanged)
            {
                // Any exception while reading, such as a payload too short for the next field,
                // ends the read with false; fields already assigned keep their new values.
                try
                {
                    uint index = 0;
                    // Offsets mirror GetPacketData: SuccessStatus at 0, ID at 1, DeviceType at 5,
                    // and the message block from 7.
                    SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index++;
                    ID = System.BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;
                    DeviceType = System.BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
                    index += 2;

                    // index is passed by reference, and the event byte is read at whatever
                    // position it holds on return.
                    C1Packet.SPayload Message_TYPEMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The bytes are decoded as UTF-8 and then go through the Message setter, so
                    // text over 256 characters is dropped.
                    Message = System.Text.Encoding.UTF8.GetString(Message_TYPEMessage.Payload);

                    StackChangedEvent = packet.Payload.Payload[index++];

                    C1Packet.SPayload locationPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Read last, from the position index holds after the event byte.
                    LocationID.SetPayloadData(locationPayload, false, true);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        // From IRRoomRObj
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                // With no name the element is StackChanged; with the name "Rack" it becomes
                // Rack_StackChanged.
                System.Xml.Linq.XElement localNode = new System.Xml.Linq.XElement(name == "" ? "StackChanged" : name + "_StackChanged");
                // The array position comes from the caller, not from this object.
                localNode.SetAttributeValue("XmlArrayIndex", index);
                localNode.SetAttributeValue("SuccessStatus", _StackChanged.SuccessStatus);
                localNode.SetAttributeValue("ID", _StackChanged.ID);
                localNode.SetAttributeValue("DeviceType", _StackChanged.DeviceType);
                localNode.SetAttributeValue("Message", _StackChanged.Message);
                localNode.SetAttributeValue("StackChangedEvent", _StackChanged.StackChangedEvent);
                // Attributes kept by the last FromXml are written after the known ones.
                foreach (var item in _UnknownAttributes)
                {
                    localNode.SetAttributeValue(item.Name, item.Value);
                }
                // If the location fails to write, the method returns false before localNode is
                // added, so rootNode is left as it was.
                success = _LocationID.ToXml(ref localNode, "LocationID");
                if (!success)
                {
                    return success;
                }

                // Unknown child elements go after LocationID, so the order of child elements on a
                // round trip can differ from the input.
                foreach (var item in _UnknownNodes)
                {
                    localNode.Add(item);
                }

                // Added only once every attribute and child has been written.
                rootNode.Add(localNode);
            }
            catch
            {
                // Any exception reports false, and localNode is not added.
                success = false;
            }

            return success;
        }

        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Extras from any earlier read are dropped, so only this element's unknown content is
            // kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // With sendNotifications false, per-property events are held back and one combined
            // event is raised at the end.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (var xAttribute in rootNode.Attributes())
            {
                string localName = xAttribute.Name.LocalName;
                switch (localName)
                {
                    case "SuccessStatus":
                        // Convert.ToBoolean accepts True or False in any case; other text throws
                        // out of this method.
                        SuccessStatus = System.Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "ID":
                        // Text that isn't a whole number in the uint range makes Convert throw out
                        // of this method.
                        ID = System.Convert.ToUInt32(xAttribute.Value);
                        break;
                    case "DeviceType":
                        DeviceType = System.Convert.ToUInt16(xAttribute.Value);
                        break;
                    case "Message":
                        Message = System.Convert.ToString(xAttribute.Value);
                        break;
                    case "StackChangedEvent":
                        // Values 5 to 255 are clamped to 4 by the setter; text above 255 throws.
                        StackChangedEvent = System.Convert.ToByte(xAttribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // Matched only to keep it out of the unknown attributes, where ToXml would
                        // write it over the fresh index it sets.
                        System.Convert.ToUInt32(xAttribute.Value);
                        break;
                    default:
                        // Kept as is, to be written back by ToXml.
                        _UnknownAttributes.Add(xAttribute);
                        break;
                }
            }

            foreach (var xNode in rootNode.Nodes())
            {
                string localName = ((System.Xml.Linq.XElement)xNode).Name.LocalName;
                switch (localName)
                {
                    case "LocationID":
                    // Both the plain and the prefixed element name are read into the existing
                    // LocationID.
                    case "LocationID_LocationID":
                        success = LocationID.FromXml((System.Xml.Linq.XElement)xNode, "", false, true);
                        if (!success)
                        {
                            // Returns at once on failure, so later child nodes are not read.
                            return success;
                        }
                        break;
                    default:
                        // Unrecognised child elements are kept for ToXml.
                        _UnknownNodes.Add((System.Xml.Linq.XElement)xNode);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                // One event named after the class stands for all fields set while events were held
                // back.
                OnPropertyChanged("StackChanged");
            }
            return success;
        }

        // INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion Public Interface


        #region Private Interface
        // structs
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SStackChanged
        {
            /// <summary>
            /// Always true for current request/response pairs
            /// MnemonicName: "SuccessStatus"
            /// </summary>
            public bool SuccessStatus;
            /// <summary>
            /// MnemonicName: "ID"
            /// </summary>
            public uint ID;
            /// <summary>
            /// MnemonicName: "DeviceType"
            /// </summary>
            public ushort DeviceType;
            /// <summary>
            /// MnemonicName: "Message"
            /// </summary>
            public string Message;
            /// <summary>
            /// 0 - Unspecified, 1 - Added, 2 - Removed, 3 - Switched, 4 - Offline
            /// MnemonicName: "StackChangedEvent"
            /// </summary>
            public byte StackChangedEvent;
        }

        // member variables
        private SStackChanged _StackChanged;
        /// <summary>
        /// Created here so it exists before any constructor body runs.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements FromXml didn't recognise; ToXml writes them back after LocationID.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        /// <summary>
        /// Attributes FromXml didn't recognise; ToXml writes them back after the known ones.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Cleared by FromXml while sendNotifications is false; the setters and OnPropertyChanged
        /// both check it.
        /// </summary>
        protected bool _SendNotification = true;

        // member functions
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Every bool is accepted, so the SuccessStatus setter never rejects a value.
            return true;
        }

        protected bool IsValidID(uint id)
        {
            bool success = true;
            if ((id < 0) || (id > uint.MaxValue))
            {
                success = false;
            }
            else if (((id % 1) != 0) && (id != uint.MaxValue))
            {
                success = false;
            }
            return success;
        }

        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool success = true;
            if ((devicetype < 0) || (devicetype > 65535))
            {
                success = false;
            }
            else if (((devicetype % 1) != 0) && (devicetype != 65535))
            {
                success = false;
            }
            return success;
        }

        protected bool IsValidMessage(string message)
        {
            // Length counts UTF-16 characters, not the UTF-8 bytes on the wire, so a 256-character
            // message can take more than 256 bytes in a packet.
            bool success = true;
            if ((message == null) ||
                ((message.Length < 0) ||
                (message.Length > 256)))
            {
                success = false;
            }
            return success;
        }

        protected bool IsValidStackChangedEvent(byte stackchangedevent)
        {
            bool success = true;
            // Accepts 0 through 4, the five codes listed on the struct field; 5 and up are
            // rejected.
            if ((stackchangedevent < 0) || (stackchangedevent > 4))
            {
                success = false;
            }
            else if (((stackchangedevent % 1) != 0) && (stackchangedevent != 4))
            {
                success = false;
            }
            return success;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            // Compares with CLocationID.Equals, not by reference.
            return (_LocationID.Equals(other));
        }
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers or while FromXml holds events back.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion Private Interface
    }
}
