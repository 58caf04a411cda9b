/*
 * Holds the fields of a firmware upload command and converts them between properties, a binary
 * packet and an XML element. Every value lives in one private struct. The public setters validate
 * each assignment, keep the old value without error when a check fails, and raise PropertyChanged
 * on every assignment while notifications are enabled. GetPacketData and SetPacketData write and
 * read the packet fields in one fixed order, and FromXml keeps attributes and child elements it
 * does not recognise so that ToXml can write them back. Because the Firmware check compares
 * against the current FirmwareLength, the loaders set FirmwareLength before Firmware.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A nested CTimedEvent is carried beside the struct and is serialized after the firmware
    /// fields, both in the packet and in the XML.
    /// </summary>
    public class CFirmwareUpdate : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {

        #region Fields

        /// <summary>
        /// The getters, Equals, GetPacketData and ToXml read this struct directly, while other code
        /// writes it mostly through the validating properties.
        /// </summary>
        private SFirmwareUpdate _FirmwareUpdate;
        /// <summary>
        /// Timing data sent last in the packet. SetDefaultValues gives it ID 1, and SetValues
        /// replaces it with a new instance built from the source's.
        /// </summary>
        private CTimedEvent _TimedEvent = new CTimedEvent();

        /// <summary>
        /// Child elements FromXml did not recognise, added back by ToXml so unknown XML content
        /// survives a load and a save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise. ToXml copies their names and values onto the
        /// element it writes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the setters and OnPropertyChanged raise no events. A FromXml call with
        /// sendNotifications false clears it and sets it again at the end.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Being a struct, this is embedded in _FirmwareUpdate, so a new instance starts with null
        /// strings, a null array and zero values until the constructor fills them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SFirmwareUpdate
        {
            public string Name;
            public bool SuccessStatus;
            public string BinaryFilename;
            public string Message;
            public bool Upgrade;
            public bool IsPLink;
            public bool UseFTP;
            public byte[] Firmware;
            /// <summary>
            /// Used only by the XML methods. GetPacketData does not send it and Equals does not
            /// compare it.
            /// </summary>
            public XElement XFirmware;
            /// <summary>
            /// Sent on the wire as its own 4-byte field, separate from the Firmware array, and also
            /// caps how long an array the Firmware setter will accept.
            /// </summary>
            public uint FirmwareLength;
            public UInt16 FirmwareType;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Fills the struct's reference fields before SetDefaultValues runs, so they are non-null
        /// even if an override of the virtual SetDefaultValues leaves some of them unassigned.
        /// </summary>
        public CFirmwareUpdate()
        {
            _FirmwareUpdate.Name = String.Empty;
            _FirmwareUpdate.BinaryFilename = String.Empty;
            _FirmwareUpdate.Message = String.Empty;
            _FirmwareUpdate.FirmwareLength = 0;
            _FirmwareUpdate.Firmware = new byte[_FirmwareUpdate.FirmwareLength];
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from defaults, then copies every value from the source, including a separate copy
        /// of its firmware bytes and a new timed event.
        /// </summary>
        public CFirmwareUpdate(CFirmwareUpdate firmwareupdate)
            : this()
        {
            SetValues(firmwareupdate);
        }

        /// <summary>
        /// The result of SetPacketData is dropped. A packet of another payload type leaves the new
        /// object at its defaults, and a truncated one leaves it partly filled.
        /// </summary>
        public CFirmwareUpdate(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }
        /// <summary>
        /// Parses one packet starting at index 0 of data and loads it as the packet constructor
        /// does. The index left by ByteArrayToPacket is not kept.
        /// </summary>
        public CFirmwareUpdate(byte[] data)
            : this()
        {
            UInt32 index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }
        ~CFirmwareUpdate()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// The setter stores only values that IsValidName accepts. Null or a string over 256
        /// characters leaves the old name in place without an error, and the notification is raised
        /// whether or not the value was stored.
        /// </summary>
        public String Name
        {
            get
            {
                return _FirmwareUpdate.Name;
            }
            set
            {
                if (value != _FirmwareUpdate.Name)
                {
                    String temp = value;
                    if (IsValidName(temp))
                    {
                        _FirmwareUpdate.Name = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Name");
            }

        }

        /// <summary>
        /// IsValidSuccessStatus accepts every bool, so any new value is stored.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _FirmwareUpdate.SuccessStatus;
            }
            set
            {
                if (value != _FirmwareUpdate.SuccessStatus)
                {
                    bool temp = value;
                    if (IsValidSuccessStatus(temp))
                    {
                        _FirmwareUpdate.SuccessStatus = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("SuccessStatus");
            }

        }

        /// <summary>
        /// Same rules as Name: null or more than 256 characters is ignored.
        /// </summary>
        public String BinaryFilename
        {
            get
            {
                return _FirmwareUpdate.BinaryFilename;
            }
            set
            {
                if (value != _FirmwareUpdate.BinaryFilename)
                {
                    String temp = value;
                    if (IsValidBinaryFilename(temp))
                    {
                        _FirmwareUpdate.BinaryFilename = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("BinaryFilename");
            }

        }

        /// <summary>
        /// Same 256-character limit and null rule as Name.
        /// </summary>
        public String Message
        {
            get
            {
                return _FirmwareUpdate.Message;
            }
            set
            {
                if (value != _FirmwareUpdate.Message)
                {
                    String temp = value;
                    if (IsValidMessage(temp))
                    {
                        _FirmwareUpdate.Message = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Message");
            }

        }

        /// <summary>
        /// Upgrade, IsPLink and UseFTP follow the same pattern. Each accepts any bool and travels
        /// as one byte in the packet.
        /// </summary>
        public bool Upgrade
        {
            get
            {
                return _FirmwareUpdate.Upgrade;
            }
            set
            {
                if (value != _FirmwareUpdate.Upgrade)
                {
                    bool temp = value;
                    if (IsValidUpgrade(temp))
                    {
                        _FirmwareUpdate.Upgrade = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Upgrade");
            }

        }

        public bool IsPLink
        {
            get
            {
                return _FirmwareUpdate.IsPLink;
            }
            set
            {
                if (value != _FirmwareUpdate.IsPLink)
                {
                    bool temp = value;
                    if (IsValidIsPLink(temp))
                    {
                        _FirmwareUpdate.IsPLink = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("IsPLink");
            }

        }

        public bool UseFTP
        {
            get
            {
                return _FirmwareUpdate.UseFTP;
            }
            set
            {
                if (value != _FirmwareUpdate.UseFTP)
                {
                    bool temp = value;
                    if (IsValidUseFTP(temp))
                    {
                        _FirmwareUpdate.UseFTP = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("UseFTP");
            }

        }

        /// <summary>
        /// The != test compares array references, so assigning the same array instance skips
        /// validation. Any other array is checked against the current FirmwareLength: with
        /// FirmwareLength 4, a 5-byte array is dropped and the old array kept. Set FirmwareLength
        /// first when assigning a longer array.
        /// </summary>
        public byte[] Firmware
        {
            get
            {
                return _FirmwareUpdate.Firmware;
            }
            set
            {
                if (value != _FirmwareUpdate.Firmware)
                {
                    byte[] temp = value;
                    if (IsValidFirmware(temp))
                    {
                        _FirmwareUpdate.Firmware = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Firmware");
            }

        }

        /// <summary>
        /// Stored without validation or an equality check. The notification uses the name Firmware,
        /// so handlers filtering on that name also see XFirmware changes.
        /// </summary>
        public XElement XFirmware
        {
            get
            {
                return _FirmwareUpdate.XFirmware;
            }
            set
            {
                _FirmwareUpdate.XFirmware = value;
                if (_SendNotification) OnPropertyChanged("Firmware");
            }
        }

        /// <summary>
        /// Raising this is what lets a longer array be assigned to Firmware afterwards. Lowering it
        /// does not trim an array that is already stored.
        /// </summary>
        public uint FirmwareLength
        {
            get
            {
                return _FirmwareUpdate.FirmwareLength;
            }
            set
            {
                if (value != _FirmwareUpdate.FirmwareLength)
                {
                    uint temp = value;
                    if (temp > UInt32.MaxValue) temp = UInt32.MaxValue;
                    if (temp < 0) temp = 0;
                    if (IsValidFirmwareLength(temp))
                    {
                        _FirmwareUpdate.FirmwareLength = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("FirmwareLength");
            }

        }

        /// <summary>
        /// Sent as two bytes right after FirmwareLength in the packet.
        /// </summary>
        public UInt16 FirmwareType
        {
            get
            {
                return _FirmwareUpdate.FirmwareType;
            }
            set
            {
                if (value != _FirmwareUpdate.FirmwareType)
                {
                    UInt16 temp = value;
                    if (temp > UInt16.MaxValue) temp = UInt16.MaxValue;
                    if (temp < 0) temp = 0;
                    if (IsValidFirmwareType(temp))
                    {
                        _FirmwareUpdate.FirmwareType = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("FirmwareType");
            }

        }

        /// <summary>
        /// Replaced without a notification. SetValues assigns its copied CTimedEvent through here.
        /// </summary>
        public CTimedEvent TimedEvent
        {
            get
            {
                return _TimedEvent;
            }
            set
            {
                _TimedEvent = value;
            }
        }

        /// <summary>
        /// Resets through the properties, so each assignment raises a notification when enabled.
        /// Firmware is set before FirmwareLength, but an empty array passes the length check
        /// against any stored length, including one left over from earlier values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            SuccessStatus = false;
            BinaryFilename = "";
            Message = "";
            Upgrade = false;
            IsPLink = false;
            UseFTP = false;
            Firmware = new byte[0];
            FirmwareLength = 0;
            FirmwareType = 0;

            // Resets the existing timed event in place and then sets its ID to 1, rather than
            // creating a new instance.
            TimedEvent.SetDefaultValues();
            TimedEvent.ID = 1;
        }

        /// <summary>
        /// Copies through the setters, so each copied value is validated and notifies as usual. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CFirmwareUpdate firmwareupdate)
        {
            Name = firmwareupdate.Name;
            SuccessStatus = firmwareupdate.SuccessStatus;
            BinaryFilename = firmwareupdate.BinaryFilename;
            Message = firmwareupdate.Message;
            Upgrade = firmwareupdate.Upgrade;
            IsPLink = firmwareupdate.IsPLink;
            UseFTP = firmwareupdate.UseFTP;
            // Firmware array copy.
            _FirmwareUpdate.Firmware = new byte[firmwareupdate.Firmware.Length];
            // The new array was stored by writing the struct field directly, which skips
            // IsValidFirmware. That check would compare the source's array with this object's
            // FirmwareLength, which has not been copied yet. The bytes are then copied so the two
            // objects do not share one array.
            firmwareupdate.Firmware.CopyTo(Firmware, 0);
            FirmwareLength = firmwareupdate.FirmwareLength;
            FirmwareType = firmwareupdate.FirmwareType;

            // A new CTimedEvent built from the source's, so this object does not hold the source's
            // instance.
            TimedEvent = new CTimedEvent(firmwareupdate.TimedEvent);

        }

        /// <summary>
        /// Compares the struct values and the timed events. The contents of Firmware and XFirmware
        /// are not compared, so two objects whose firmware bytes differ but whose FirmwareLength
        /// matches are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CFirmwareUpdate &&
                     _FirmwareUpdate.Name == ((CFirmwareUpdate)other)._FirmwareUpdate.Name &&
                     _FirmwareUpdate.SuccessStatus == ((CFirmwareUpdate)other)._FirmwareUpdate.SuccessStatus &&
                     _FirmwareUpdate.BinaryFilename == ((CFirmwareUpdate)other)._FirmwareUpdate.BinaryFilename &&
                     _FirmwareUpdate.Message == ((CFirmwareUpdate)other)._FirmwareUpdate.Message &&
                     _FirmwareUpdate.Upgrade == ((CFirmwareUpdate)other)._FirmwareUpdate.Upgrade &&
                     _FirmwareUpdate.IsPLink == ((CFirmwareUpdate)other)._FirmwareUpdate.IsPLink &&
                     _FirmwareUpdate.UseFTP == ((CFirmwareUpdate)other)._FirmwareUpdate.UseFTP &&
                     _FirmwareUpdate.FirmwareLength == ((CFirmwareUpdate)other)._FirmwareUpdate.FirmwareLength &&
                     _FirmwareUpdate.FirmwareType == ((CFirmwareUpdate)other)._FirmwareUpdate.FirmwareType &&
                     _TimedEvent.Equals(((CFirmwareUpdate)other)._TimedEvent));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Falls back to object's ToString, the full type name DmsProtocol_V1.CFirmwareUpdate, when
        /// Name is empty.
        /// </summary>
        public override string ToString()
        {
            string str = Name;
            if (str == String.Empty)
            {
                str = base.ToString();
            }
            return str;
        }

        /// <summary>
        /// The field checks are joined with ||, so the result is true as soon as any one of them
        /// passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(_FirmwareUpdate.Name) ||
                IsValidSuccessStatus(_FirmwareUpdate.SuccessStatus) ||
                IsValidBinaryFilename(_FirmwareUpdate.BinaryFilename) ||
                IsValidMessage(_FirmwareUpdate.Message) ||
                IsValidUpgrade(_FirmwareUpdate.Upgrade) ||
                IsValidIsPLink(_FirmwareUpdate.IsPLink) ||
                IsValidUseFTP(_FirmwareUpdate.UseFTP) ||
                IsValidFirmware(_FirmwareUpdate.Firmware) ||
                IsValidFirmwareLength(_FirmwareUpdate.FirmwareLength) ||
                IsValidFirmwareType(_FirmwareUpdate.FirmwareType);
        }

        /// <summary>
        /// GetPacketData uses this as the packet type, and SetPacketData uses it to recognise its
        /// own packets.
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.FirmwareUpload;
            }
        }

        /// <summary>
        /// Builds the body in this order: Name string payload, SuccessStatus byte, BinaryFilename
        /// and Message string payloads, Upgrade, IsPLink and UseFTP bytes, Firmware data payload,
        /// FirmwareLength as 4 bytes, FirmwareType as 2 bytes, then the timed event payload.
        /// SetPacketData reads the same order, so the two methods must change together.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)PayloadType, 10);
            C1Packet.SPayload spayloadName = C1Packet.CreateStringPayload(_FirmwareUpdate.Name, (UInt16)Constants.ECommonPayloadSubType.StringValue);
            C1Packet.SPayload spayloadBinaryFilename = C1Packet.CreateStringPayload(_FirmwareUpdate.BinaryFilename, (UInt16)Constants.ECommonPayloadSubType.StringValue);
            C1Packet.SPayload spayloadMessage = C1Packet.CreateStringPayload(_FirmwareUpdate.Message, (UInt16)Constants.ECommonPayloadSubType.StringValue);
            C1Packet.SPayload spayloadFirmware;
            C1Packet.InitPayload(out spayloadFirmware, (UInt16)Constants.ECommonPayloadTypes.Data, 10);
            // The payload refers to the object's own Firmware array at this point, not to a copy.
            spayloadFirmware.Payload = _FirmwareUpdate.Firmware;
            C1Packet.CalculatePayloadLength(ref spayloadFirmware);
            C1Packet.SPayload spayloadTimedEvent;
            _TimedEvent.GetPayloadData(out spayloadTimedEvent);
            UInt32 offset = 0;
            // Sums the same sizes the writes below advance by: each nested payload counts its
            // Header.PayloadLength, each bool counts 1 (the + +1 is a unary plus on Upgrade's
            // byte), the uint counts 4 and the ushort counts 2. Adding a field means updating this
            // sum and the offset steps together.
            UInt32 payloadLen = spayloadName.Header.PayloadLength + 1 + spayloadBinaryFilename.Header.PayloadLength + spayloadMessage.Header.PayloadLength + +1 + 1 + 1 + spayloadFirmware.Header.PayloadLength + 4 + 2 + spayloadTimedEvent.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLen];
            C1Packet.PayloadToByteArray(spayloadName).CopyTo(packet.Payload.Payload, offset);
            offset += spayloadName.Header.PayloadLength;
            // BitConverter.GetBytes on a bool yields a single byte, 1 for true and 0 for false.
            BitConverter.GetBytes(_FirmwareUpdate.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
            offset += 1;
            C1Packet.PayloadToByteArray(spayloadBinaryFilename).CopyTo(packet.Payload.Payload, offset);
            offset += spayloadBinaryFilename.Header.PayloadLength;
            C1Packet.PayloadToByteArray(spayloadMessage).CopyTo(packet.Payload.Payload, offset);
            offset += spayloadMessage.Header.PayloadLength;
            BitConverter.GetBytes(_FirmwareUpdate.Upgrade).CopyTo(packet.Payload.Payload, offset);
            offset += 1;
            BitConverter.GetBytes(_FirmwareUpdate.IsPLink).CopyTo(packet.Payload.Payload, offset);
            offset += 1;
            BitConverter.GetBytes(_FirmwareUpdate.UseFTP).CopyTo(packet.Payload.Payload, offset);
            offset += 1;
            C1Packet.PayloadToByteArray(spayloadFirmware).CopyTo(packet.Payload.Payload, offset);
            offset += spayloadFirmware.Header.PayloadLength;
            // BitConverter writes in the machine's byte order, and SetPacketData reads back with
            // the same converter.
            BitConverter.GetBytes(_FirmwareUpdate.FirmwareLength).CopyTo(packet.Payload.Payload, offset);
            offset += 4;
            BitConverter.GetBytes(_FirmwareUpdate.FirmwareType).CopyTo(packet.Payload.Payload, offset);
            offset += 2;
            C1Packet.PayloadToByteArray(spayloadTimedEvent).CopyTo(packet.Payload.Payload, offset);
            offset += spayloadTimedEvent.Header.PayloadLength;
            // Sets the packet's length fields from the body, so it runs only after every field has
            // been copied in.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Returns false without touching any field when the packet type is not FirmwareUpload.
        /// Fields are assigned through the setters as they are read, so if an exception stops the
        /// read part way, for example on a short body, the method returns false but the fields read
        /// before that point keep their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool data_set = true;
            if (packet.Payload.Header.PayloadType == (ushort)PayloadType)
            {
                try
                {
                    UInt32 offset = 0;
                    // The following reads use offset as ByteArrayToPayload leaves it, just past
                    // the nested payload.
                    C1Packet.SPayload spayloadName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The bytes are decoded as UTF-8. A decoded name longer than 256 characters is
                    // dropped by the setter.
                    Name = Encoding.UTF8.GetString(spayloadName.Payload);
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;
                    C1Packet.SPayload spayloadBinaryFilename = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    BinaryFilename = Encoding.UTF8.GetString(spayloadBinaryFilename.Payload);
                    C1Packet.SPayload spayloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    Message = Encoding.UTF8.GetString(spayloadMessage.Payload);
                    Upgrade = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;
                    IsPLink = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;
                    UseFTP = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;
                    C1Packet.SPayload spayloadFirmware = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The length is raised to the array's size first so the Firmware setter
                    // accepts the array. Two lines on, it is replaced by the length field sent in
                    // the packet. For example, a 1000-byte payload passes the check against 1000,
                    // then FirmwareLength takes whatever the 4-byte field says.
                    FirmwareLength = (UInt32)spayloadFirmware.Payload.Length;
                    Firmware = spayloadFirmware.Payload;
                    FirmwareLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += 4;
                    FirmwareType = BitConverter.ToUInt16(packet.Payload.Payload, (int)offset);
                    offset += 2;
                    C1Packet.SPayload spayloadTimedEvent = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // Loads into the timed event instance this object already holds.
                    TimedEvent.SetPayloadData(spayloadTimedEvent, false, true);
                }
                catch
                {
                    // Any exception from parsing is reported only through the false result.
                    data_set = false;
                }
            }
            else
            {
                data_set = false;
            }
            return data_set;
        }

        /// <summary>
        /// Builds one element and attaches it to rootNode only at the end. A thrown exception, or a
        /// false result from the timed event, therefore leaves rootNode unchanged. The element is
        /// named FirmwareUpdate, or Room_FirmwareUpdate when name is Room.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement xmlRobj = new XElement(name == "" ? "FirmwareUpdate" : name + "_FirmwareUpdate");
                xmlRobj.SetAttributeValue("XmlArrayIndex", index);
                xmlRobj.SetAttributeValue("Name", _FirmwareUpdate.Name);
                xmlRobj.SetAttributeValue("SuccessStatus", _FirmwareUpdate.SuccessStatus);
                xmlRobj.SetAttributeValue("BinaryFilename", _FirmwareUpdate.BinaryFilename);
                xmlRobj.SetAttributeValue("Message", _FirmwareUpdate.Message);
                xmlRobj.SetAttributeValue("Upgrade", _FirmwareUpdate.Upgrade);
                xmlRobj.SetAttributeValue("IsPLink", _FirmwareUpdate.IsPLink);
                xmlRobj.SetAttributeValue("UseFTP", _FirmwareUpdate.UseFTP);
                // The firmware bytes are stored as a Base64 attribute, which FromXml decodes with
                // Convert.FromBase64String.
                xmlRobj.SetAttributeValue("Firmware", Convert.ToBase64String(_FirmwareUpdate.Firmware));
                // XFirmware is wrapped in an XFirmware child element, which FromXml unwraps by
                // taking the wrapper's first node.
                if (_FirmwareUpdate.XFirmware != null)
                {
                    var xml = new XElement("XFirmware");
                    xml.Add(_FirmwareUpdate.XFirmware);
                    xmlRobj.Add(xml);
                }
                // FirmwareLength is written after Firmware, so when the element is read back in
                // attribute order, this value replaces the length FromXml takes from the decoded
                // bytes.
                xmlRobj.SetAttributeValue("FirmwareLength", _FirmwareUpdate.FirmwareLength);
                xmlRobj.SetAttributeValue("FirmwareType", _FirmwareUpdate.FirmwareType);
                // FromXml keeps only attribute names it does not recognise, so these do not
                // overwrite the known values set above.
                foreach (XAttribute xAttribute in _UnknownAttributes)
                {
                    xmlRobj.SetAttributeValue(xAttribute.Name, xAttribute.Value);
                }
                // The timed event adds its XML to xmlRobj. A false result returns before xmlRobj
                // is attached to rootNode.
                retVal = TimedEvent.ToXml(ref xmlRobj, "TimedEvent", 0);
                if (!retVal)
                {
                    return retVal;
                }

                foreach (XElement unknownNode in _UnknownNodes)
                {
                    xmlRobj.Add(unknownNode);
                }
                rootNode.Add(xmlRobj);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads the attributes and child elements of rootNode itself. With sendNotifications
        /// false, per-property events are held back and a single PropertyChanged named
        /// FirmwareUpdate is raised at the end. Errors from Convert or Base64 decoding are not
        /// caught and reach the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Cleared first so that repeated loads into one object do not pile up unknown content.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute xAttribute in rootNode.Attributes())
            {
                string localname = xAttribute.Name.LocalName;
                switch (localname)
                {
                    case "Name":
                        Name = Convert.ToString(xAttribute.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "BinaryFilename":
                        BinaryFilename = Convert.ToString(xAttribute.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(xAttribute.Value);
                        break;
                    case "Upgrade":
                        Upgrade = Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "IsPLink":
                        IsPLink = Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "UseFTP":
                        UseFTP = Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "Firmware":
                        // FirmwareLength is set to the decoded size before Firmware so the array
                        // passes IsValidFirmware. For example, 12 Base64 characters without
                        // padding decode to 9 bytes, so FirmwareLength becomes 9. A FirmwareLength
                        // attribute later in the element then replaces that value, while one
                        // placed earlier is overwritten here.
                        var arrFirmware = Convert.FromBase64String(xAttribute.Value);
                        FirmwareLength = (uint)arrFirmware.Length;
                        Firmware = arrFirmware;
                        break;
                    case "FirmwareLength":
                        FirmwareLength = Convert.ToUInt32(xAttribute.Value);
                        break;
                    case "FirmwareType":
                        FirmwareType = Convert.ToUInt16(xAttribute.Value);
                        break;
                    // Listed so the index is not stored as an unknown attribute. ToXml writes a
                    // fresh one from its own index argument.
                    case "XmlArrayIndex":
                        Convert.ToUInt32(xAttribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xAttribute);
                        break;
                }
            }
            string localname2;
            foreach (XElement xelem in rootNode.Nodes())
            {
                localname2 = xelem.Name.LocalName;
                // Both element names are accepted for the timed event. A false result from its
                // FromXml stops the load at once.
                if (localname2 == "TimedEvent" || localname2 == "TimedEvent_TimedEvent")
                {
                    retVal = TimedEvent.FromXml(xelem, "", false, true);
                    if (!retVal)
                    {
                        return retVal;
                    }
                    continue;
                }
                if (localname2 == "XFirmware")
                {
                    // Takes the element inside the wrapper that ToXml writes. If the wrapper's
                    // first node is not an element, XFirmware becomes null.
                    XFirmware = xelem.FirstNode as XElement;
                    continue;
                }
                // Any other child element is kept and written back by ToXml.
                _UnknownNodes.Add(xelem);
            }

            // Tied to the same argument as the switch-off above, so a load with notifications on
            // leaves the flag as it was.
            if (!sendNotifications)
            {
                _SendNotification = true;
                // One combined notification replaces the per-property ones that were suppressed
                // during the load.
                OnPropertyChanged("FirmwareUpdate");
            }
            return retVal;
        }

        #endregion

        #region Value validation functions.

        /// <summary>
        /// Accepts any non-null string of at most 256 UTF-16 characters: 256 passes, 257 fails.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool valid_value = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                valid_value = false;
            }
            return valid_value;
        }

        /// <summary>
        /// Every bool is accepted.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        /// <summary>
        /// Same null and 256-character rule as IsValidName.
        /// </summary>
        protected bool IsValidBinaryFilename(String binaryfilename)
        {
            bool valid_value = true;
            if (binaryfilename == null || binaryfilename.Length < 0 || binaryfilename.Length > 256)
            {
                valid_value = false;
            }
            return valid_value;
        }

        protected bool IsValidMessage(String message)
        {
            bool valid_value = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                valid_value = false;
            }
            return valid_value;
        }

        protected bool IsValidUpgrade(bool upgrade)
        {
            return true;
        }

        protected bool IsValidIsPLink(bool isplink)
        {
            return true;
        }

        protected bool IsValidUseFTP(bool useftp)
        {
            return true;
        }

        /// <summary>
        /// Rejects an array longer than the FirmwareLength already stored, not a length being
        /// loaded alongside it. A null array throws NullReferenceException here instead of being
        /// rejected.
        /// </summary>
        protected bool IsValidFirmware(byte[] firmware)
        {
            bool valid_value = true;
            if (firmware.Length > _FirmwareUpdate.FirmwareLength || firmware.Length > UInt32.MaxValue)
            {
                valid_value = false;
            }
            return valid_value;
        }

        protected bool IsValidFirmwareLength(uint firmwarelength)
        {
            bool valid_value = true;
            if (firmwarelength < 0 || firmwarelength > UInt32.MaxValue)
            {
                valid_value = false;
            }
            else if (((firmwarelength % 1.0) != 0) && firmwarelength != UInt32.MaxValue)
            {
                valid_value = false;
            }
            return valid_value;
        }

        protected bool IsValidFirmwareType(ushort firmwaretype)
        {
            bool valid_value = true;
            if (firmwaretype < 0 || firmwaretype > UInt16.MaxValue)
            {
                valid_value = false;
            }
            else if (((firmwaretype % 1.0) != 0) && firmwaretype != UInt16.MaxValue)
            {
                valid_value = false;
            }
            return valid_value;
        }


        #endregion

        #region Timed Event

        /// <summary>
        /// Compares the held timed event with another one through CTimedEvent.Equals.
        /// </summary>
        public bool TimedEventEquals(CTimedEvent other)
        {
            return _TimedEvent.Equals(other);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so events stay off during a silent load even for callers
        /// that reach this method without going through a setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
