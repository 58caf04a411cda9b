/*
 * Holds ten values (three strings, a port, a type code, a flag and four small counters) and
 * converts them to and from a binary packet and an XML element. Apart from the constructor's
 * initial empty strings, every change goes through the property setters, whether it comes from
 * code, SetValues, SetPacketData or FromXml. The setters clamp numeric input into range, silently
 * drop values that their validation method rejects, and raise PropertyChanged. GetPacketData and
 * SetPacketData must write and read the fields in the same order, using C1Packet for the string
 * sub-payloads and the packet header. FromXml keeps attributes and child elements it does not
 * recognize so that a later ToXml writes them back.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The hash code follows the current field values, so an instance changed while it is stored in
    /// a hash-based collection will no longer be found there.
    /// </summary>
    public class CCommunicationTestCmd : IRCommand, IROblaLixObj, INotifyPropertyChanged
    {
        // Members
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCommunicationTestCmd
        {
            public string Name;
            public UInt16 Port;
            public string FQDN;
            public UInt32 Type;
            public Boolean SuccessStatus;
            public string Message;
            public Byte NetworkPort;
            public Byte Hops;
            public Byte Pings;
            public Byte MaxSeconds;
        }

        /// <summary>
        /// Backing storage for the properties; Equals, GetHashCode, ToXml, IsValid and
        /// GetPacketData read these fields directly rather than through the getters.
        /// </summary>
        SCommunicationTestCmd _CommunicationTestCmd;
        /// <summary>
        /// These lists hold attributes and child elements that FromXml did not recognize; FromXml
        /// clears and refills them, and ToXml appends them, so unknown XML survives a read-write
        /// round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; FromXml sets it false for a batch load and
        /// back to true afterwards.
        /// </summary>
        protected Boolean _SendNotification = true;

        // Constructors / Destructors
        public CCommunicationTestCmd()
        {
            // The strings are seeded directly so they are non-null before any setter runs; the
            // setters reject null, so Name, FQDN and Message stay non-null, which GetHashCode and
            // the length checks depend on.
            _CommunicationTestCmd.Name = "";
            _CommunicationTestCmd.FQDN = "";
            _CommunicationTestCmd.Message = "";
            // The defaults go through the setters, but no handler can be attached yet, so nothing
            // is raised. Because the method is virtual, an override runs here before a derived
            // constructor's body.
            SetDefaultValues();
        }
        public CCommunicationTestCmd(CCommunicationTestCmd communicationtestcmd) : this()
        {
            // Copies through the setters, so the source's values are checked again on the way in.
            SetValues(communicationtestcmd);
        }
        public CCommunicationTestCmd(C1Packet.SPacket packet) : this()
        {
            // The result is ignored: a packet with another payload type leaves the defaults in
            // place, and a parse that throws part-way keeps the fields already set.
            SetPacketData(packet);
        }
        public CCommunicationTestCmd(Byte[] data) : this()
        {
            UInt32 i = 0;
            // Parsing starts at byte 0; ByteArrayToPacket advances i by reference, but the end
            // offset is not used afterwards.
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref i);
            SetPacketData(packet);
        }
        ~CCommunicationTestCmd()
        {
        }

        // Properties
        public String Name
        {
            get { return _CommunicationTestCmd.Name; }
            set
            {
                // A value equal to the current one, or one that IsValidName rejects (null or
                // longer than 256 characters), leaves the field unchanged without error; the
                // notification below fires in every case, including these.
                if (value != _CommunicationTestCmd.Name)
                {
                    String newValue = value;
                    if (IsValidName(newValue))
                    {
                        _CommunicationTestCmd.Name = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Name");
            }
        }
        public UInt16 Port
        {
            get { return _CommunicationTestCmd.Port; }
            set 
            {
                if (value != _CommunicationTestCmd.Port)
                {
                    UInt16 newValue = value;
                    if (newValue > 65535) newValue = 65535;
                    if (newValue < 0) newValue = 0;
                    // IsValidPort accepts every UInt16 value, so any value other than the current
                    // one is stored.
                    if (IsValidPort(newValue))
                    {
                        _CommunicationTestCmd.Port = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Port");
            }
        }
        public String FQDN
        {
            get { return _CommunicationTestCmd.FQDN; }
            set
            {
                // Null strings and strings over 80 characters are dropped silently, and the
                // previous value stays.
                if (value != _CommunicationTestCmd.FQDN)
                {
                    String newValue = value;
                    if (IsValidFQDN(newValue))
                    {
                        _CommunicationTestCmd.FQDN = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("FQDN");
            }
        }
        public UInt32 Type
        {
            get { return _CommunicationTestCmd.Type; }
            set 
            {
                if (value != _CommunicationTestCmd.Type)
                {
                    UInt32 newValue = value;
                    // Clamps at the top of the accepted range; for example, 1000000 becomes
                    // 655350, which IsValidType then accepts.
                    if (newValue > 655350) newValue = 655350;
                    if (newValue < 0) newValue = 0;
                    if (IsValidType(newValue))
                    {
                        _CommunicationTestCmd.Type = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Type");
            }
        }
        public Boolean SuccessStatus
        {
            get { return _CommunicationTestCmd.SuccessStatus; }
            set
            {
                if (value != _CommunicationTestCmd.SuccessStatus)
                {
                    Boolean newValue = value;
                    // IsValidSuccessStatus accepts both values, so any change is stored.
                    if (IsValidSuccessStatus(newValue))
                    {
                        _CommunicationTestCmd.SuccessStatus = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("SuccessStatus");
            }
        }
        public String Message
        {
            get { return _CommunicationTestCmd.Message; }
            set
            {
                if (value != _CommunicationTestCmd.Message)
                {
                    String newValue = value;
                    // Accepts up to 256 characters; longer or null input is ignored and the old
                    // message stays.
                    if (IsValidMessage(newValue))
                    {
                        _CommunicationTestCmd.Message = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Message");
            }
        }
        public Byte NetworkPort
        {
            get { return _CommunicationTestCmd.NetworkPort; }
            set 
            {
                if (value != _CommunicationTestCmd.NetworkPort)
                {
                    Byte newValue = value;
                    // Any non-zero input collapses to 1, so 7 becomes 1 and the field only ever
                    // holds 0 or 1.
                    if (newValue > 1) newValue = 1;
                    if (newValue < 0) newValue = 0;
                    if (IsValidNetworkPort(newValue))
                    {
                        _CommunicationTestCmd.NetworkPort = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("NetworkPort");
            }
        }
        public Byte Hops
        {
            get { return _CommunicationTestCmd.Hops; }
            set 
            {
                if (value != _CommunicationTestCmd.Hops)
                {
                    Byte newValue = value;
                    // Clamping runs before validation, so out-of-range input is pulled into range
                    // rather than rejected: 45 becomes 30 and 0 becomes 1.
                    if (newValue > 30) newValue = 30;
                    if (newValue < 1) newValue = 1;
                    if (IsValidHops(newValue))
                    {
                        _CommunicationTestCmd.Hops = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Hops");
            }
        }
        public Byte Pings
        {
            get { return _CommunicationTestCmd.Pings; }
            set 
            {
                if (value != _CommunicationTestCmd.Pings)
                {
                    Byte newValue = value;
                    // Uses the same clamp-then-validate pattern with the range 1 to 50, so 200
                    // becomes 50.
                    if (newValue > 50) newValue = 50;
                    if (newValue < 1) newValue = 1;
                    if (IsValidPings(newValue))
                    {
                        _CommunicationTestCmd.Pings = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Pings");
            }
        }
        public Byte MaxSeconds
        {
            get { return _CommunicationTestCmd.MaxSeconds; }
            set 
            {
                if (value != _CommunicationTestCmd.MaxSeconds)
                {
                    Byte newValue = value;
                    // Uses the range 1 to 90, so 0 becomes 1 and 255 becomes 90.
                    if (newValue > 90) newValue = 90;
                    if (newValue < 1) newValue = 1;
                    if (IsValidMaxSeconds(newValue))
                    {
                        _CommunicationTestCmd.MaxSeconds = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("MaxSeconds");
            }
        }

        // Methods
        public virtual void SetDefaultValues()
        {
            // Each assignment passes through its setter, so calling this on an object with
            // handlers attached raises ten PropertyChanged events.
            Name = "";
            // Every default lies inside its setter's range, so none of them is clamped.
            Port = 5060;
            FQDN = "";
            Type = 0;
            SuccessStatus = false;
            Message = "";
            NetworkPort = 0;
            Hops = 10;
            Pings = 8;
            MaxSeconds = 10;
        }
        public void SetValues(CCommunicationTestCmd communicationtestcmd)
        {
            // Copies field by field through the setters and raises one PropertyChanged per
            // property; a null argument throws NullReferenceException on the first read.
            Name = communicationtestcmd.Name;
            Port = communicationtestcmd.Port;
            FQDN = communicationtestcmd.FQDN;
            Type = communicationtestcmd.Type;
            SuccessStatus = communicationtestcmd.SuccessStatus;
            Message = communicationtestcmd.Message;
            NetworkPort = communicationtestcmd.NetworkPort;
            Hops = communicationtestcmd.Hops;
            Pings = communicationtestcmd.Pings;
            MaxSeconds = communicationtestcmd.MaxSeconds;
        }
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. String fields use ordinal, case-sensitive ==,
            // so "Host" and "host" differ. Unknown XML attributes and nodes take no part in
            // equality.
            return (other is CCommunicationTestCmd
                    && _CommunicationTestCmd.Name == ((CCommunicationTestCmd)other)._CommunicationTestCmd.Name
                    && _CommunicationTestCmd.Port == ((CCommunicationTestCmd)other)._CommunicationTestCmd.Port
                    && _CommunicationTestCmd.FQDN == ((CCommunicationTestCmd)other)._CommunicationTestCmd.FQDN
                    && _CommunicationTestCmd.Type == ((CCommunicationTestCmd)other)._CommunicationTestCmd.Type
                    && _CommunicationTestCmd.SuccessStatus == ((CCommunicationTestCmd)other)._CommunicationTestCmd.SuccessStatus
                    && _CommunicationTestCmd.Message == ((CCommunicationTestCmd)other)._CommunicationTestCmd.Message
                    && _CommunicationTestCmd.NetworkPort == ((CCommunicationTestCmd)other)._CommunicationTestCmd.NetworkPort
                    && _CommunicationTestCmd.Hops == ((CCommunicationTestCmd)other)._CommunicationTestCmd.Hops
                    && _CommunicationTestCmd.Pings == ((CCommunicationTestCmd)other)._CommunicationTestCmd.Pings
                    && _CommunicationTestCmd.MaxSeconds == ((CCommunicationTestCmd)other)._CommunicationTestCmd.MaxSeconds
                   );
        }
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing in a
            // checked build. The same ten fields as in Equals are combined, so equal objects get
            // equal hashes.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _CommunicationTestCmd.Name.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.Port.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.FQDN.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.Type.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.SuccessStatus.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.Message.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.NetworkPort.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.Hops.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.Pings.GetHashCode();
                hash = hash * 31 + _CommunicationTestCmd.MaxSeconds.GetHashCode();
                return hash;
            }
        }
        public override string ToString()
        {
            String retValue = Name;
            // When Name is empty, this falls back to the base implementation, which yields the
            // full type name, so an unnamed instance still displays something.
            if (retValue == String.Empty) retValue = base.ToString();
            return retValue;
        }
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so evaluation stops at the first field that passes,
            // and the result is true whenever any single field is in range.
            return (IsValidName(_CommunicationTestCmd.Name)
                    || IsValidPort(_CommunicationTestCmd.Port)
                    || IsValidFQDN(_CommunicationTestCmd.FQDN)
                    || IsValidType(_CommunicationTestCmd.Type)
                    || IsValidSuccessStatus(_CommunicationTestCmd.SuccessStatus)
                    || IsValidMessage(_CommunicationTestCmd.Message)
                    || IsValidNetworkPort(_CommunicationTestCmd.NetworkPort)
                    || IsValidHops(_CommunicationTestCmd.Hops)
                    || IsValidPings(_CommunicationTestCmd.Pings)
                    || IsValidMaxSeconds(_CommunicationTestCmd.MaxSeconds)
                   );
        }

        public Constants.EPayloadType PayloadType
        {
            // A fixed tag for this command kind that does not depend on the instance's values.
            get { return Constants.EPayloadType.CommunicationTestCmd; }
        }
        public virtual C1Packet.SPacket GetPacketData()
        {
            // C1Packet wraps each string as a sub-payload; its Header.PayloadLength is used below
            // both to size the buffer and to advance the write offset.
            C1Packet.SPayload Name = C1Packet.CreateStringPayload(_CommunicationTestCmd.Name);
            C1Packet.SPayload FQDN = C1Packet.CreateStringPayload(_CommunicationTestCmd.FQDN);
            C1Packet.SPayload Message = C1Packet.CreateStringPayload(_CommunicationTestCmd.Message);

            C1Packet.SPacket packet;
            // 56 is the payload type that SetPacketData checks before parsing, so the two values
            // must stay in step.
            C1Packet.InitPacket(out packet, 56, 10);

            UInt32 i = 0;
            // The size mirrors the writes that follow: each string sub-payload, 2 bytes for Port,
            // 4 for Type, 1 for SuccessStatus, then 1 byte each for the four counters. With
            // sub-payloads of 6, 10 and 4 bytes this gives 6+2+10+4+1+4+4 = 31.
            UInt32 len = Name.Header.PayloadLength + 2 + FQDN.Header.PayloadLength + 4 + 1 + Message.Header.PayloadLength + 1 + 1 + 1 + 1;
            packet.Payload.Payload = new byte[len];

            C1Packet.PayloadToByteArray(Name).CopyTo(packet.Payload.Payload, i);
            i += Name.Header.PayloadLength;
            // BitConverter uses the machine's byte order, and SetPacketData reads with the same
            // converter, so the writer and the reader must share that order.
            BitConverter.GetBytes(_CommunicationTestCmd.Port).CopyTo(packet.Payload.Payload, i);
            i += 2;
            C1Packet.PayloadToByteArray(FQDN).CopyTo(packet.Payload.Payload, i);
            i += FQDN.Header.PayloadLength;
            BitConverter.GetBytes(_CommunicationTestCmd.Type).CopyTo(packet.Payload.Payload, i);
            i += 4;
            // GetBytes on a Boolean produces a single byte, which matches the 1-byte advance.
            BitConverter.GetBytes(_CommunicationTestCmd.SuccessStatus).CopyTo(packet.Payload.Payload, i);
            i += 1;
            C1Packet.PayloadToByteArray(Message).CopyTo(packet.Payload.Payload, i);
            i += Message.Header.PayloadLength;
            // The four single-byte fields come last; each i++ advances one byte, so i ends at len.
            packet.Payload.Payload[i++] = _CommunicationTestCmd.NetworkPort;
            packet.Payload.Payload[i++] = _CommunicationTestCmd.Hops;
            packet.Payload.Payload[i++] = _CommunicationTestCmd.Pings;
            packet.Payload.Payload[i++] = _CommunicationTestCmd.MaxSeconds;

            // Runs after the payload is complete so that the computed length covers every byte
            // written above.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual Boolean SetPacketData(C1Packet.SPacket packet)
        {
            Boolean retValue = true;
            // Only payload type 56, the value GetPacketData writes, is parsed; any other type
            // returns false and leaves every field unchanged.
            if (packet.Payload.Header.PayloadType == 56)
            {
                try
                {
                    UInt32 i = 0;
                    C1Packet.SPayload payload;
                    C1Packet.SPayload payload1;

                    // Fields are read in exactly the order GetPacketData writes them.
                    // ByteArrayToPayload moves i past each string sub-payload by reference, while
                    // the fixed-size fields advance i by hand.
                    payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // Decoded values go through the setters, so wire data is checked again: a Hops
                    // byte of 0 becomes 1, and a name over 256 characters is ignored while parsing
                    // continues.
                    Name = System.Text.Encoding.UTF8.GetString(payload.Payload);
                    Port = BitConverter.ToUInt16(packet.Payload.Payload, (int)i);
                    i += 2;
                    payload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    FQDN = System.Text.Encoding.UTF8.GetString(payload1.Payload);
                    Type = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4;
                    // ToBoolean treats any non-zero byte as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += 1;
                    C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    Message = System.Text.Encoding.UTF8.GetString(payload2.Payload);
                    NetworkPort = packet.Payload.Payload[i++];
                    Hops = packet.Payload.Payload[i++];
                    Pings = packet.Payload.Payload[i++];
                    MaxSeconds = packet.Payload.Payload[i++];
                }
                catch
                {
                    // A short or malformed buffer throws during reading; the exception is
                    // swallowed and false is returned, but fields assigned before the failure keep
                    // their new values.
                    retValue = false;
                }
            }
            else retValue = false;

            return retValue;
        }

        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            Boolean retValue = true;
            try
            {
                // The element is named CommunicationTestCmd, or gets the given name and an
                // underscore as a prefix, so the name Backup gives Backup_CommunicationTestCmd.
                XElement node = new XElement(name == "" ? "CommunicationTestCmd" : name + "_CommunicationTestCmd");
                // The index is stored as an attribute; FromXml recognizes it but does not keep it.
                node.SetAttributeValue("XmlArrayIndex", index);

                node.SetAttributeValue("Name", _CommunicationTestCmd.Name);
                node.SetAttributeValue("Port", _CommunicationTestCmd.Port);
                node.SetAttributeValue("FQDN", _CommunicationTestCmd.FQDN);
                node.SetAttributeValue("Type", _CommunicationTestCmd.Type);
                node.SetAttributeValue("SuccessStatus", _CommunicationTestCmd.SuccessStatus);
                node.SetAttributeValue("Message", _CommunicationTestCmd.Message);
                node.SetAttributeValue("NetworkPort", _CommunicationTestCmd.NetworkPort);
                node.SetAttributeValue("Hops", _CommunicationTestCmd.Hops);
                node.SetAttributeValue("Pings", _CommunicationTestCmd.Pings);
                node.SetAttributeValue("MaxSeconds", _CommunicationTestCmd.MaxSeconds);

                // Restore unknown attributes and nodes
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    // Unknown attributes are written after the known ones. SetAttributeValue
                    // replaces an existing attribute of the same name instead of adding a
                    // duplicate.
                    node.SetAttributeValue(attr.Name, attr.Value);
                }
                foreach (XElement element in _UnknownNodes)
                {
                    // XContainer.Add clones an element that already has a parent, so the stored
                    // nodes are not moved out of their source tree.
                    node.Add(element);
                }

                // The node is attached only after it is fully built, so a failure above leaves
                // rootNode untouched and returns false.
                rootNode.Add(node);
            }
            catch
            {
                retValue = false;
            }

            return retValue;
        }
        public virtual Boolean FromXml(XElement rootNode, String name = "", Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean retValue = true;
            // Each call starts with empty unknown lists, so unknowns from an earlier load are not
            // carried over.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // With notifications off, the setters below raise nothing, and one aggregate event
            // follows the loops instead.
            if (sendNotifications == false) _SendNotification = false;
            foreach (XAttribute node in rootNode.Attributes())
            {
                // Matching uses only the local name, so an attribute in any namespace with one of
                // these names is treated as known. Missing attributes keep their current values.
                // Convert throws on bad text (Hops="300" gives an OverflowException), and that
                // exception propagates to the caller.
                switch (node.Name.LocalName)
                {
                    case "Name":
                        Name = Convert.ToString(node.Value);
                        break;
                    case "Port":
                        Port = Convert.ToUInt16(node.Value);
                        break;
                    case "FQDN":
                        FQDN = Convert.ToString(node.Value);
                        break;
                    case "Type":
                        Type = Convert.ToUInt32(node.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(node.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(node.Value);
                        break;
                    case "NetworkPort":
                        NetworkPort = Convert.ToByte(node.Value);
                        break;
                    case "Hops":
                        Hops = Convert.ToByte(node.Value);
                        break;
                    case "Pings":
                        Pings = Convert.ToByte(node.Value);
                        break;
                    case "MaxSeconds":
                        MaxSeconds = Convert.ToByte(node.Value);
                        break;
                    case "XmlArrayIndex":
                        // Recognized here so it is not kept among the unknown attributes, where it
                        // would later overwrite the index that ToXml writes.
                        UInt32 parsedXmlArrayIndex = Convert.ToUInt32(node.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(node);
                        break;
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                // This type knows no child element, so every child is kept for ToXml to write
                // back.
                switch (node.Name.LocalName)
                {
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            if (sendNotifications == false)
            {
                // Notifications are turned back on before the aggregate event is raised, because
                // OnPropertyChanged checks the flag; the event carries the fixed name
                // CommunicationTestCmd instead of a property name.
                _SendNotification = true;
                OnPropertyChanged("CommunicationTestCmd");
            }

            return retValue;
        }

        /// <summary>
        /// Length counts UTF-16 characters, not the UTF-8 bytes written to the packet, so 256
        /// non-ASCII characters can take more than 256 bytes on the wire.
        /// </summary>
        protected Boolean IsValidName(String name)
        {
            Boolean retValue = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Accepts 0 through 65535, which for a UInt16 is every value.
        /// </summary>
        protected Boolean IsValidPort(UInt16 port)
        {
            Boolean retValue = true;
            if (port < 0 || port > 65535)
            {
                retValue = false;
            }
            else if (((port - 0) % 1 != 0) && (port != 65535))
            {
                retValue = false;
            }
            return retValue;
        }
        protected Boolean IsValidFQDN(String fqdn)
        {
            Boolean retValue = true;
            if (fqdn == null || fqdn.Length < 0 || fqdn.Length > 80)
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Accepts 0 through 655350; the Type setter clamps larger input to 655350 before calling
        /// this.
        /// </summary>
        protected Boolean IsValidType(UInt32 type)
        {
            Boolean retValue = true;
            if (type < 0 || type > 655350)
            {
                retValue = false;
            }
            else if (((type - 0) % 1 != 0) && (type != 655350))
            {
                retValue = false;
            }
            return retValue;
        }
        protected Boolean IsValidSuccessStatus(Boolean successstatus)
        {
            // Valid for all possible values
            return true;
        }
        protected Boolean IsValidMessage(String message)
        {
            Boolean retValue = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected Boolean IsValidNetworkPort(Byte networkport)
        {
            Boolean retValue = true;
            if (networkport < 0 || networkport > 1)
            {
                retValue = false;
            }
            else if (((networkport - 0) % 1 != 0) && (networkport != 1))
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Accepts 1 through 30, the same bounds the Hops setter clamps to.
        /// </summary>
        protected Boolean IsValidHops(Byte hops)
        {
            Boolean retValue = true;
            if (hops < 1 || hops > 30)
            {
                retValue = false;
            }
            else if (((hops - 1) % 1 != 0) && (hops != 30))
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Accepts 1 through 50, which matches the Pings setter's clamp.
        /// </summary>
        protected Boolean IsValidPings(Byte pings)
        {
            Boolean retValue = true;
            if (pings < 1 || pings > 50)
            {
                retValue = false;
            }
            else if (((pings - 1) % 1 != 0) && (pings != 50))
            {
                retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Accepts 1 through 90, which matches the MaxSeconds setter's clamp.
        /// </summary>
        protected Boolean IsValidMaxSeconds(Byte maxseconds)
        {
            Boolean retValue = true;
            if (maxseconds < 1 || maxseconds > 90)
            {
                retValue = false;
            }
            else if (((maxseconds - 1) % 1 != 0) && (maxseconds != 90))
            {
                retValue = false;
            }
            return retValue;
        }

        // Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Setters
        /// call this even when the value did not change, so handlers can see repeated events for
        /// the same value.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
