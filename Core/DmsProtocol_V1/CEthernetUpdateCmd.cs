/*
 * Holds an Ethernet-update command, a success flag and a message plus a location, and converts it
 * between fields, a binary packet and XML. GetPacketData writes a one-byte flag, a string
 * sub-payload and a location sub-payload in that order, and SetPacketData reads them back in the
 * same order. FromXml keeps attributes and child elements it does not recognise, and ToXml writes
 * them back out. Property setters validate and raise PropertyChanged, which the shared
 * _SendNotification flag can mute while FromXml loads a whole element.
 */
using PelreTix;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CEthernetUpdateCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the two scalar fields; the packet bytes are assembled by hand in GetPacketData
        /// rather than taken from this struct's memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SEthernetUpdateCmd
        {
            public bool SuccessStatus;
            public string Message;
        }

        private SEthernetUpdateCmd _EthernetUpdateCmd;
        /// <summary>
        /// Created at construction so SetDefaultValues and SetPacketData can call into it from the
        /// constructor chain.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Filled by FromXml with anything it does not recognise and re-emitted by ToXml, so an XML
        /// round trip keeps those entries.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; FromXml clears it during a bulk load when
        /// asked not to notify.
        /// </summary>
        protected bool _SendNotification = true;

        public CEthernetUpdateCmd() : base()
        {
            // Message holds an empty string instead of null before SetDefaultValues assigns its
            // default through the setter.
            _EthernetUpdateCmd.Message = string.Empty;
            SetDefaultValues();
        }

        public CEthernetUpdateCmd(CEthernetUpdateCmd ethernetupdatecmd) : this()
        {
            // Copies through the setters, so the copy is validated and raises notifications like
            // any other assignment.
            SetValues(ethernetupdatecmd);
        }

        public CEthernetUpdateCmd(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }

        public CEthernetUpdateCmd(byte[] data) : this()
        {
            // Parsing starts at offset 0; the advanced index is discarded, so only the first
            // packet in the array is used.
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }

        ~CEthernetUpdateCmd()
        {
        }

        public bool SuccessStatus
        {
            get
            {
                return _EthernetUpdateCmd.SuccessStatus;
            }
            // The value is stored only when it differs and passes validation, but the notification
            // is raised even when nothing changed.
            set
            {
                if (value != _EthernetUpdateCmd.SuccessStatus)
                {
                    bool successstatus = value;

                    if (IsValidSuccessStatus(successstatus))
                    {
                        _EthernetUpdateCmd.SuccessStatus = successstatus;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public string Message
        {
            get
            {
                return _EthernetUpdateCmd.Message;
            }
            // A null message or one longer than 256 characters is ignored and the old text kept,
            // yet the notification still fires.
            set
            {
                if (value != _EthernetUpdateCmd.Message)
                {
                    string message = value;

                    if (IsValidMessage(message))
                    {
                        _EthernetUpdateCmd.Message = message;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// RoomLocationID, StackLocationID and LocationID all read and replace the same _LocationID
        /// object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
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
        /// Virtual and called from the constructor, so an override runs before a derived class's
        /// own constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            LocationID.SetDefaultValues();
        }

        public void SetValues(CEthernetUpdateCmd ethernetupdatecmd)
        {
            SuccessStatus = ethernetupdatecmd.SuccessStatus;
            Message = ethernetupdatecmd.Message;
            // A new CLocationID is built from the source so the two commands do not share one
            // location object.
            LocationID = new CLocationID(ethernetupdatecmd.LocationID);
        }

        public override bool Equals(object other)
        {
            return
                other is CEthernetUpdateCmd
                && _EthernetUpdateCmd.SuccessStatus == ((CEthernetUpdateCmd)other)._EthernetUpdateCmd.SuccessStatus
                && _EthernetUpdateCmd.Message == ((CEthernetUpdateCmd)other)._EthernetUpdateCmd.Message
                && _LocationID.Equals(((CEthernetUpdateCmd)other)._LocationID)
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValidSuccessStatus always returns true, so this always returns true whatever the
        /// message.
        /// </summary>
        public virtual bool IsValid()
        {
            return
            IsValidSuccessStatus(_EthernetUpdateCmd.SuccessStatus)
            || IsValidMessage(_EthernetUpdateCmd.Message)
            ;
        }

        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.EthernetUpdateCmd; }
        }

        /// <summary>
        /// Example: if the message sub-payload reports 10 bytes and the location 20, the buffer is
        /// 31 bytes, with the flag at byte 0, the message at 1 to 10 and the location at 11 to 30.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.EthernetUpdateCmd, 10);

            C1Packet.SPayload Message = C1Packet.CreateStringPayload(_EthernetUpdateCmd.Message, 0);
            C1Packet.SPayload LocationIDData;
            _LocationID.GetPayloadData(out LocationIDData);

            uint index = 0;

            uint payloadlength = 1u + Message.Header.PayloadLength + LocationIDData.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadlength];

            // BitConverter.GetBytes on a bool yields exactly one byte, matching the one-byte
            // advance below.
            System.BitConverter.GetBytes(_EthernetUpdateCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += 1;

            C1Packet.PayloadToByteArray(Message).CopyTo(packet.Payload.Payload, index);
            index += Message.Header.PayloadLength;

            C1Packet.PayloadToByteArray(LocationIDData).CopyTo(packet.Payload.Payload, index);
            index += LocationIDData.Header.PayloadLength;

            // Run after the payload buffer is filled so the packet header reflects its final size.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Returns false when the payload type is not EthernetUpdateCmd or any read throws; fields
        /// assigned before a failure keep their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool result = true;

            if (packet.Payload.Header.PayloadType == (uint)Constants.EPayloadType.EthernetUpdateCmd)
            {
                try
                {
                    uint index = 0;

                    // The flag sits at byte 0; each following ByteArrayToPayload call advances
                    // index past the sub-payload it reads.
                    SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index++;
                    C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The whole message sub-payload is decoded as UTF-8 text.
                    Message = System.Text.Encoding.UTF8.GetString(MessagePayload.Payload, 0, MessagePayload.Payload.Length);
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LocationID.SetPayloadData(LocationIDPayload, false, true);
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// The element is named EthernetUpdateCmd, or given a prefix; for example name "Last" gives
        /// Last_EthernetUpdateCmd.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;

            try
            {
                XElement root = new XElement(name == "" ? "EthernetUpdateCmd" : name + "_EthernetUpdateCmd");
                root.SetAttributeValue("XmlArrayIndex", index);
                root.SetAttributeValue("SuccessStatus",_EthernetUpdateCmd.SuccessStatus);
                root.SetAttributeValue("Message",_EthernetUpdateCmd.Message);

                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    root.SetAttributeValue(attribute.Name, attribute.Value);
                }

                // If the location fails to serialise, the method returns before adding root, so
                // rootNode is left unchanged.
                result = LocationID.ToXml(ref root, "LocationID", 0);
                if (!result)
                {
                    return result;
                }

                foreach (XElement child in _UnknownNodes)
                {
                    root.Add(child);
                }

                rootNode.Add(root);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Known attributes go through the property setters, so invalid messages are dropped just
        /// as with direct assignment.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Cleared first so entries from an earlier load do not pile up across calls.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            string tag;
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                tag = attribute.Name.LocalName;
                switch (tag)
                {
                    case "SuccessStatus":
                        {
                            SuccessStatus = System.Convert.ToBoolean(attribute.Value);
                            break;
                        }
                    case "Message":
                        {
                            Message = System.Convert.ToString(attribute.Value);
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            // The index is parsed but not stored.
                            System.Convert.ToUInt32(attribute.Value);
                            break;
                        }
                    default:
                        {
                            // unknown variables
                            _UnknownAttributes.Add(attribute);
                            break;
                        }
                }
            }

            foreach (XElement child in rootNode.Elements())
            {
                tag = child.Name.LocalName;
                switch (tag)
                {
                    case "LocationID":
                    // Either element name loads into the existing LocationID object.
                    case "LocationID_LocationID":
                        {
                            result = LocationID.FromXml(child, "", false, true);
                            if (!result)
                            {
                                if (!sendNotifications)
                                {
                                    // Notifications are switched back on before the early return
                                    // so a failed load does not leave the object muted.
                                    _SendNotification = true;
                                }
                                return result;
                            }
                            break;
                        }
                    default:
                        {
                            // unknown variables
                            _UnknownNodes.Add(child);
                            break;
                        }
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // A muted load ends with a single EthernetUpdateCmd notification instead of one
                // per property.
                OnPropertyChanged("EthernetUpdateCmd");
            }

            return result;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool result = true;

            return result;
        }

        protected bool IsValidMessage(string message)
        {
            bool result = true;

            // Example: a 256-character message passes and a 257-character one is rejected.
            if (message == null || (uint)message.Length < 0 || (uint)message.Length > 256)
            {
                result = false;
            }

            return result;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not muted.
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
