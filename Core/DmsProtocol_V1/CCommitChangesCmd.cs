/*
 * Holds a commit-changes command and converts it to and from a binary packet and an XML element.
 * The command has a success flag, a message of at most 256 characters, a change type of 0 or 1,
 * and a location ID. Every scalar write goes through a property setter that validates the value,
 * keeps the old value when the new one is rejected, and raises PropertyChanged unless
 * _SendNotification is off. GetPacketData and SetPacketData must keep the same field order,
 * because the reader walks one offset through the buffer. FromXml keeps attributes and child
 * elements it does not recognise, and a later ToXml writes them back.
 */
using PelreTix;
#pragma warning disable CA1069 // Enums values should not be duplicated
#pragma warning disable 1591 // Ignore "Missing XML Comment" warning

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Text;

namespace DmsProtocol_V1
{
    public class CCommitChangesCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store for the three scalar fields, which the properties read and write directly
        /// and Equals compares field by field; the location is held apart in _LocationID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCommitChangesCmd
        {
            public bool SuccessStatus;
            public string Message;
            public byte CommitChangeType;
        }

        private SCommitChangesCmd _CommitChangesCmd;
        /// <summary>
        /// Created here so that SetDefaultValues, run from the constructor, resets an existing
        /// object in place instead of meeting null.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements and attributes that FromXml did not recognise; each FromXml clears them
        /// first, and ToXml appends them again so unknown content survives a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the setters and OnPropertyChanged raise no events; FromXml turns it off for
        /// the length of a silent load.
        /// </summary>
        protected bool _SendNotification = true;
        public CCommitChangesCmd()
        {
            // Starts Message empty rather than null; because the setter rejects null, Message
            // stays a string from here on.
            _CommitChangesCmd.Message = string.Empty;
            SetDefaultValues();
        }

        public CCommitChangesCmd(CCommitChangesCmd commitchangescmd)
            : this()
        {
            SetValues(commitchangescmd);
        }

        public CCommitChangesCmd(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Parses the packet from the start of the buffer; SetPacketData's result is not kept, so a
        /// packet of another type leaves the default values in place.
        /// </summary>
        public CCommitChangesCmd(byte[] data)
            : this()
        {
            uint offset = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
            SetPacketData(packet);
        }

        ~CCommitChangesCmd()
        {
        }

        public bool SuccessStatus
        {
            get
            {
                return _CommitChangesCmd.SuccessStatus;
            }
            set
            {
                // Validation runs only for a changed value, and a rejected value is dropped
                // without error, yet the notification below fires either way; the Message and
                // CommitChangeType setters work the same.
                if (value != _CommitChangesCmd.SuccessStatus)
                {
                    bool successstatus = value;
                    if (IsValidSuccessStatus(successstatus))
                    {
                        _CommitChangesCmd.SuccessStatus = successstatus;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("SuccessStatus");
                }
            }
        }
        public string Message
        {
            get
            {
                return _CommitChangesCmd.Message;
            }
            set
            {
                // A null value or one over 256 characters fails IsValidMessage, so assigning a
                // 300-character string leaves the previous text.
                if (value != _CommitChangesCmd.Message)
                {
                    string message = value;
                    if (IsValidMessage(message))
                    {
                        _CommitChangesCmd.Message = message;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("Message");
                }
            }
        }
        public byte CommitChangeType
        {
            get
            {
                return _CommitChangesCmd.CommitChangeType;
            }
            set
            {
                if (value != _CommitChangesCmd.CommitChangeType)
                {
                    byte commitchangetype = value;
                    // check maximum value
                    if (commitchangetype > 1)
                    {
                        commitchangetype = 1;
                    }
                    // check minimum value
                    if (commitchangetype < 0)
                    {
                        commitchangetype = 0;
                    }
                    if (IsValidCommitChangeType(commitchangetype))
                    {
                        _CommitChangesCmd.CommitChangeType = commitchangetype;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("CommitChangeType");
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
                // Stores the reference as given, so caller and command share one CLocationID;
                // SetValues builds a new one instead.
                _LocationID = value;
            }
        }

        /// <summary>
        /// Virtual and called from the constructor; each value goes through the validating setters.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            CommitChangeType = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so the source's values pass the same validation; the
        /// location is built anew from the source's rather than shared.
        /// </summary>
        public void SetValues(CCommitChangesCmd commitchangescmd)
        {
            SuccessStatus = commitchangescmd.SuccessStatus;
            Message = commitchangescmd.Message;
            CommitChangeType = commitchangescmd.CommitChangeType;
            LocationID = new CLocationID(commitchangescmd.LocationID);
        }

        /// <summary>
        /// Reads the backing fields directly and leaves the location comparison to
        /// CLocationID.Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CCommitChangesCmd &&
                _CommitChangesCmd.SuccessStatus == ((CCommitChangesCmd)other)._CommitChangesCmd.SuccessStatus &&
                _CommitChangesCmd.Message == ((CCommitChangesCmd)other)._CommitChangesCmd.Message &&
                _CommitChangesCmd.CommitChangeType == ((CCommitChangesCmd)other)._CommitChangesCmd.CommitChangeType &&
                _LocationID.Equals(((CCommitChangesCmd)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with OR, so the result is true once any one passes; since
        /// IsValidSuccessStatus always returns true, so does this method.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_CommitChangesCmd.SuccessStatus) || IsValidMessage(_CommitChangesCmd.Message) || IsValidCommitChangeType(_CommitChangesCmd.CommitChangeType));
        }

        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.CommitChangesCmd; }
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 49 is also the payload type SetPacketData requires.
            C1Packet.InitPacket(out packet, 49, 10);

            C1Packet.SPayload messageStringPayload = C1Packet.CreateStringPayload(_CommitChangesCmd.Message, 0);

            C1Packet.SPayload locationidStructPayload;
            _LocationID.GetPayloadData(out locationidStructPayload);

            //  Put this object's data into a byte array.
            uint index = 0;
            // One byte for the flag (sizeof(bool) is 1), the encoded message sub-payload, one byte
            // for the change type, then the location sub-payload. With a 12-byte message payload
            // and a 20-byte location payload the buffer is 1 + 12 + 1 + 20 = 34 bytes, and the
            // change type sits at index 13.
            uint packetLength =
                sizeof(bool) +
                messageStringPayload.Header.PayloadLength +
                sizeof(byte) +
                locationidStructPayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[packetLength];

            // CommitChangesCmd_SuccessStatus
            BitConverter.GetBytes(_CommitChangesCmd.SuccessStatus).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(bool);

            // CommitChangesCmd_Message
            C1Packet.PayloadToByteArray(messageStringPayload).CopyTo(packet.Payload.Payload, (int)index);
            index += messageStringPayload.Header.PayloadLength;

            // CommitChangesCmd_CommitChangeType
            packet.Payload.Payload[index++] = _CommitChangesCmd.CommitChangeType;

            //  Put this object's LocationID data into a byte array
            C1Packet.PayloadToByteArray(locationidStructPayload).CopyTo(packet.Payload.Payload, (int)index);
            index += (locationidStructPayload.Header.PayloadLength);

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }
        /// <summary>
        /// Reads fields in GetPacketData's order with one offset that ByteArrayToPayload moves past
        /// each sub-payload. Returns false for any payload type but 49 or when reading throws, as
        /// on a truncated buffer; fields assigned before the failure keep their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ret = true;

            if (packet.Payload.Header.PayloadType == 49)
            {
                try
                {
                    uint offset = 0;

                    // set the CommitChangesCmd_SuccessStatus
                    this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += sizeof(bool);

                    // set the CommitChangesCmd_Message
                    C1Packet.SPayload messageStringPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // Decoded as UTF-8 and passed through the Message setter, so a decoded message
                    // over 256 characters is dropped and the old one kept.
                    this.Message = System.Text.Encoding.UTF8.GetString(messageStringPayload.Payload);

                    // set the CommitChangesCmd_CommitChangeType
                    this.CommitChangeType = packet.Payload.Payload[offset++];

                    // set the locationidStruct struct
                    C1Packet.SPayload locationidStructPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    this.LocationID.SetPayloadData(locationidStructPayload, false, true);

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
        /// Builds one element named CommitChangesCmd, or Room_CommitChangesCmd when name is "Room",
        /// with the scalars as attributes and the location as a child. rootNode is touched only
        /// after every step succeeds, so a failed location write leaves it unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ret = true;

            try
            {
                XElement node = new XElement((name == "" ? "CommitChangesCmd" : name + "_CommitChangesCmd"));
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("SuccessStatus", _CommitChangesCmd.SuccessStatus);
                node.SetAttributeValue("Message", _CommitChangesCmd.Message);
                node.SetAttributeValue("CommitChangeType", _CommitChangesCmd.CommitChangeType);

                // Unknown attributes kept by FromXml follow the known ones; SetAttributeValue
                // overwrites any with the same name.
                foreach (XAttribute xa in _UnknownAttributes)
                {
                    node.SetAttributeValue(xa.Name, xa.Value);
                }

                ret = this.LocationID.ToXml(ref node, "LocationID");
                if (!ret) return ret;

                foreach (XElement xe in _UnknownNodes)
                {
                    node.Add(xe);
                }

                rootNode.Add(node);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Applies attributes by name through the validating setters and passes the location child
        /// to CLocationID.FromXml; the rest goes to the unknown lists. Convert errors are not
        /// caught here and reach the caller, while the finally block still restores notifications.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            try
            {
            foreach (XAttribute xa in rootNode.Attributes())
            {
                switch (xa.Name.LocalName)
                {
                    case "SuccessStatus":
                        this.SuccessStatus = Convert.ToBoolean(xa.Value);
                        break;
                    case "Message":
                        this.Message = Convert.ToString(xa.Value);
                        break;
                    case "CommitChangeType":
                        this.CommitChangeType = Convert.ToByte(xa.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed and discarded; a value that is not a number throws.
                        Convert.ToUInt32(xa.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xa);
                        break;
                }
            }

            string nodeName;

            foreach (XElement xe in rootNode.Nodes())
            {
                nodeName = xe.Name.LocalName;
                switch (nodeName)
                {
                    case "LocationID":
                    // Both the plain and the prefixed child name are read as the location.
                    case "LocationID_LocationID":
                        ret = this.LocationID.FromXml(xe);
                        // Returning early here skips the closing notification. The finally block
                        // below still restores _SendNotification.
                        if (!ret) return ret;
                        break;
                    default:
                        _UnknownNodes.Add(xe);
                        break;
                }
            }

            }
            finally
            {
                if (!sendNotifications)
                {
                    _SendNotification = true;
                }
            }

            // After a silent load, one PropertyChanged named CommitChangesCmd stands in for the
            // per-property events.
            if (!sendNotifications)
            {
                _SendNotification = true;
                this.OnPropertyChanged("CommitChangesCmd");
            }
            return ret;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool ret = true;

            return ret;
        }
        protected bool IsValidMessage(string message)
        {
            bool ret = true;

            // validate length
            if (message == null || (message.Length < (uint)0 || message.Length > (uint)256))
            {
                ret = false;
            }

            return ret;
        }
        protected bool IsValidCommitChangeType(byte commitchangetype)
        {
            bool ret = true;

            // check minimum value
            if (commitchangetype < 0 || commitchangetype > 1)
            {
                ret = false;
            }
            else if ((commitchangetype % 1) != 0 && commitchangetype != 1)
            {
                ret = false;
            }

            return ret;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when there is a subscriber and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
    }
}
