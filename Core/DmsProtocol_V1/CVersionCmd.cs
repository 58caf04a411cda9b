/*
 * Holds one version record: success flag, message, device ID, device type, device type number and
 * version string. It converts that record to and from a binary packet payload and an XML element,
 * and raises change notifications for its fields. Every property setter, constructor, packet
 * decoder and XML loader writes through the same validating setters into one private struct. The
 * encoder and decoder must keep the same field order and widths. XML attributes and child elements
 * this class does not recognise are stored during loading and written back out, so a load followed
 * by a save keeps them.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public class CVersionCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        #region SerVersionCmd

        /// <summary>
        /// Backing record for all six properties; the getters read it and the setters, Equals and
        /// the encoders use it directly. The string fields start out null in a default struct, so
        /// the constructor assigns them before anything else.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SVersionCmd
        {
            // Input and output
            public bool SuccessStatus;
            // Input and output, max length: 256
            public string Message;
            // Input and output
            public UInt32 DeviceID;
            // Input and output
            public UInt16 DeviceType;
            // Input and output
            public byte DeviceTypeNumber;
            /// <summary>
            /// Version string for the device.
            /// 
            /// Used to maintain a reference to the software version
            /// for the device, which has a single device id and type.
            /// </summary>
            // Input and output, max length: 256
            public string VersionString;
        };

        #endregion

        #region Types

        #endregion

        #region Local variables

        // Main Variable
        private SVersionCmd _VersionCmd;

        /// <summary>
        /// Child elements of the last XML element loaded by FromXml that matched no known name;
        /// ToXml appends them again so they survive a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes of the last loaded XML element that matched no known field name; ToXml writes
        /// them back after the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; FromXml clears it during a silent load and
        /// sets it back to true afterwards.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        public CVersionCmd()
        {
            // Replaces the struct's default null strings with empty strings, so the fields are
            // non-null even if an override of SetDefaultValues does not assign them.
            _VersionCmd.Message = String.Empty;
            _VersionCmd.VersionString = String.Empty;

            // Runs through the public setters, so a subscriber attached later never sees these
            // assignments, but a derived override of SetDefaultValues runs here before the derived
            // constructor body.
            SetDefaultValues();
        }

        public CVersionCmd(CVersionCmd versioncmd)
            : this()
        {
            // Copies field by field through the setters, so the copy gets the same validation as
            // any other assignment.
            SetValues(versioncmd);
        }

        public CVersionCmd(SPacket packet) : this()
        {
            // The boolean result is ignored here; a packet of another payload type leaves the
            // defaults in place, and a truncated one leaves whatever fields were decoded before
            // the failure.
            SetPacketData(packet);
        }

        public CVersionCmd(byte[] data) : this()
        {
            // Starts parsing at offset zero of the array; ByteArrayToPacket advances the counter
            // by reference as it reads.
            uint count = 0;
            var packet = ByteArrayToPacket(data, ref count);
            SetPacketData(packet);
        }

        ~CVersionCmd()
        {
        }

        #endregion

        #region Properties

        public Boolean SuccessStatus
        {
            get { return _VersionCmd.SuccessStatus; }
            set
            {
                // A value that is unchanged or rejected by validation still falls through to the
                // notification below, so listeners hear about every assignment, not only real
                // changes.
                if (value != _VersionCmd.SuccessStatus)
                {
                    Boolean successstatus = value;

                    if (IsValidSuccessStatus(successstatus))
                    {
                        _VersionCmd.SuccessStatus = successstatus;
                    }
                }
                if (_SendNotification) OnPropertyChanged("SuccessStatus");
            }
        }

        public String Message
        {
            get { return _VersionCmd.Message; }
            set
            {
                // An invalid value is dropped without error. For example, assigning a
                // 300-character string keeps the previous message but still raises
                // PropertyChanged("Message").
                if (value != _VersionCmd.Message)
                {
                    String message = value;

                    // Rejects null and strings longer than 256 characters; an empty string is
                    // accepted.
                    if (IsValidMessage(message))
                    {
                        _VersionCmd.Message = message;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Message");
            }
        }

        public uint DeviceID
        {
            get { return _VersionCmd.DeviceID; }
            set
            {
                if (value != _VersionCmd.DeviceID)
                {
                    uint deviceid = value;

                    // check range
                    if (deviceid > UInt32.MaxValue) deviceid = UInt32.MaxValue; // end
                    if (deviceid < 0) deviceid = 0; // start

                    // IsValidDeviceID decides whether the struct is updated; the notification
                    // below is raised whatever the outcome.
                    if (IsValidDeviceID(deviceid))
                    {
                        _VersionCmd.DeviceID = deviceid;
                    }
                }
                if (_SendNotification) OnPropertyChanged("DeviceID");
            }
        }

        public ushort DeviceType
        {
            get { return _VersionCmd.DeviceType; }
            set
            {
                if (value != _VersionCmd.DeviceType)
                {
                    ushort devicetype = value;

                    // check range
                    if (devicetype > UInt16.MaxValue) devicetype = UInt16.MaxValue; // end
                    if (devicetype < 0) devicetype = 0; // start

                    // Same pattern as DeviceID: store only if the validator accepts it, then
                    // notify regardless.
                    if (IsValidDeviceType(devicetype))
                    {
                        _VersionCmd.DeviceType = devicetype;
                    }
                }
                if (_SendNotification) OnPropertyChanged("DeviceType");
            }
        }

        public byte DeviceTypeNumber
        {
            get { return _VersionCmd.DeviceTypeNumber; }
            set
            {
                if (value != _VersionCmd.DeviceTypeNumber)
                {
                    byte devicetypenumber = value;

                    // check range
                    if (devicetypenumber > byte.MaxValue) devicetypenumber = byte.MaxValue; // end
                    if (devicetypenumber < 0) devicetypenumber = 0; // start

                    if (IsValidDeviceTypeNumber(devicetypenumber))
                    {
                        _VersionCmd.DeviceTypeNumber = devicetypenumber;
                    }
                }
                if (_SendNotification) OnPropertyChanged("DeviceTypeNumber");
            }
        }

        public String VersionString
        {
            get { return _VersionCmd.VersionString; }
            set
            {
                if (value != _VersionCmd.VersionString)
                {
                    String versionstring = value;

                    // Same limits as Message: null or more than 256 characters leaves the old
                    // value in place.
                    if (IsValidVersionString(versionstring))
                    {
                        _VersionCmd.VersionString = versionstring;
                    }
                }
                if (_SendNotification) OnPropertyChanged("VersionString");
            }
        }

        #endregion

        #region Virtual or abstract methods

        /// <summary>
        /// Virtual so derived types can supply other defaults; each assignment raises its own
        /// notification if anyone is subscribed.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = @"";
            DeviceID = 0;
            DeviceType = 0;
            DeviceTypeNumber = 0;
            VersionString = @"";
        }

        /// <summary>
        /// Assumes versioncmd is not null; each value goes through the matching setter.
        /// </summary>
        public void SetValues(CVersionCmd versioncmd)
        {
            SuccessStatus = versioncmd.SuccessStatus;
            Message = versioncmd.Message;
            DeviceID = versioncmd.DeviceID;
            DeviceType = versioncmd.DeviceType;
            DeviceTypeNumber = versioncmd.DeviceTypeNumber;
            VersionString = versioncmd.VersionString;
        }

        public override bool Equals(Object other)
        {
            // Compares the six struct fields directly; string fields use value equality, so two
            // commands with the same text in Message and VersionString are equal. The unknown XML
            // attributes and nodes are not compared.
            return (other is CVersionCmd
            && this._VersionCmd.SuccessStatus == ((CVersionCmd)other)._VersionCmd.SuccessStatus
            && this._VersionCmd.Message == ((CVersionCmd)other)._VersionCmd.Message
            && this._VersionCmd.DeviceID == ((CVersionCmd)other)._VersionCmd.DeviceID
            && this._VersionCmd.DeviceType == ((CVersionCmd)other)._VersionCmd.DeviceType
            && this._VersionCmd.DeviceTypeNumber == ((CVersionCmd)other)._VersionCmd.DeviceTypeNumber
            && this._VersionCmd.VersionString == ((CVersionCmd)other)._VersionCmd.VersionString
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // This method determines that this is a valid command that can be sent.
        public virtual bool IsValid()
        {
            return (
            IsValidSuccessStatus(_VersionCmd.SuccessStatus)
            || IsValidMessage(_VersionCmd.Message)
            || IsValidDeviceID(_VersionCmd.DeviceID)
            || IsValidDeviceType(_VersionCmd.DeviceType)
            || IsValidDeviceTypeNumber(_VersionCmd.DeviceTypeNumber)
            || IsValidVersionString(_VersionCmd.VersionString)
            );
        }

        #endregion

        #region IRCommand Members

        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.VersionCmd; }
        }

        /// <summary>
        /// Serialises the fields in a fixed order: one byte for SuccessStatus, the Message
        /// sub-payload, four bytes of DeviceID, two bytes of DeviceType, one byte of
        /// DeviceTypeNumber, then the VersionString sub-payload. SetPacketData reads them back in
        /// the same order.
        /// </summary>
        public virtual SPacket GetPacketData()
        {
            SPacket packet;

            InitPacket(out packet, (byte)Constants.EPayloadType.VersionCmd, 10);

            // Encode the Message
            SPayload outMessage = CreateStringPayload(_VersionCmd.Message);

            // Encode the Version String
            SPayload outVersionString = CreateStringPayload(_VersionCmd.VersionString);

            uint i = 0;
            // The fixed fields take 1 + 4 + 2 + 1 = 8 bytes. For example, if the Message
            // sub-payload is 5 bytes and the version sub-payload is 7 bytes, the buffer is 20
            // bytes: DeviceID at offset 6, DeviceType at 10, the type number at 12 and the version
            // string at 13.
            uint payloadlength = 1 + outMessage.Header.PayloadLength + 4 + 2 + 1 + outVersionString.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadlength];

            // BitConverter.GetBytes(bool) yields a single byte (1 or 0). The integer fields below
            // are written in the machine's byte order.
            BitConverter.GetBytes(_VersionCmd.SuccessStatus).CopyTo(packet.Payload.Payload, i);
            i += 1;
            // The offset advances by the header's PayloadLength, so the layout relies on that
            // value equalling the byte count PayloadToByteArray writes.
            PayloadToByteArray(outMessage).CopyTo(packet.Payload.Payload, i);
            i += outMessage.Header.PayloadLength;
            BitConverter.GetBytes(_VersionCmd.DeviceID).CopyTo(packet.Payload.Payload, i);
            i += 4;
            BitConverter.GetBytes(_VersionCmd.DeviceType).CopyTo(packet.Payload.Payload, i);
            i += 2;
            packet.Payload.Payload[i++] = _VersionCmd.DeviceTypeNumber;
            PayloadToByteArray(outVersionString).CopyTo(packet.Payload.Payload, i);
            i += outVersionString.Header.PayloadLength;

            // Called only after the payload buffer is filled, so the packet length reflects the
            // final payload.
            CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(SPacket packet)
        {
            bool retVal = true;
            // A packet of any other payload type is refused without touching any field.
            if(packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.VersionCmd)
            {
                try
                {
                    uint i = 0;
                    // BitConverter.ToBoolean treats any non-zero byte as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += 1;
                    // ByteArrayToPayload advances i past the embedded string payload by reference,
                    // and the next fixed-width field is read from there. The bytes are decoded as
                    // UTF-8.
                    SPayload outMessagePayload = ByteArrayToPayload(packet.Payload.Payload, ref i); Message = System.Text.Encoding.UTF8.GetString(outMessagePayload.Payload);
                    DeviceID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += 4;
                    DeviceType = BitConverter.ToUInt16(packet.Payload.Payload, (int)i);
                    i += 2;
                    // The post-increment reads the single type-number byte and moves i to the
                    // start of the version string sub-payload.
                    DeviceTypeNumber = packet.Payload.Payload[(int)i++];
                    SPayload outVersionStringPayload = ByteArrayToPayload(packet.Payload.Payload, ref i); VersionString = System.Text.Encoding.UTF8.GetString(outVersionStringPayload.Payload);
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        #endregion

        #region IRRoomRObj

        /// <summary>
        /// Appends one new element to rootNode rather than replacing it. Known fields become
        /// attributes, followed by any attributes and child nodes kept from the last FromXml.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, String name = @"", UInt32 index = 0)
        {
            bool retVal = true;

            try
            {
                // With no name the element is called VersionCmd; with name "Main" it becomes
                // Main_VersionCmd.
                XElement element = new XElement((name == @"" ? @"VersionCmd" : name + @"_VersionCmd"));

                element.SetAttributeValue(@"XmlArrayIndex", index);
                element.SetAttributeValue(@"SuccessStatus", _VersionCmd.SuccessStatus);
                element.SetAttributeValue(@"Message", _VersionCmd.Message.ToString());
                element.SetAttributeValue(@"DeviceID", _VersionCmd.DeviceID.ToString());
                element.SetAttributeValue(@"DeviceType", _VersionCmd.DeviceType.ToString());
                element.SetAttributeValue(@"DeviceTypeNumber", _VersionCmd.DeviceTypeNumber.ToString());
                element.SetAttributeValue(@"VersionString", _VersionCmd.VersionString.ToString());

                // Add all unknown attributes
                foreach (XAttribute unknownAttribute in _UnknownAttributes)
                {
                    // Set after the known attributes, so a stored unknown attribute with the same
                    // name as a known one would overwrite it.
                    element.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }

                // Add all unknown nodes
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    element.Add(unknownNode);
                }

                // Add the populated element
                rootNode.Add(element);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Reads attributes from rootNode itself, not from a child element, and assigns each
        /// through its setter, so the normal validation applies. Conversion errors such as a
        /// non-numeric DeviceID are not caught here and propagate to the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, String name = @"", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            // Cleared first so that extras from an earlier load are not mixed with those of this
            // element.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // With notifications off, the per-field notifications are suppressed and a single
            // "VersionCmd" notification is raised at the end instead.
            if (!sendNotifications) _SendNotification = false;

            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "SuccessStatus":
                        {
                            SuccessStatus = Convert.ToBoolean(attribute.Value);
                        }
                        break;
                    case "Message":
                        {
                            Message = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "DeviceID":
                        {
                            DeviceID = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    case "DeviceType":
                        {
                            DeviceType = Convert.ToUInt16(attribute.Value);
                        }
                        break;
                    case "DeviceTypeNumber":
                        {
                            DeviceTypeNumber = Convert.ToByte(attribute.Value);
                        }
                        break;
                    case "VersionString":
                        {
                            VersionString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "XmlArrayIndex":
                        {
                            // The index is parsed, so a non-numeric value throws, but the result
                            // is not stored anywhere.
                            Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    default:
                        {
                            // Unrecognised attributes are kept so ToXml can reproduce them.
                            _UnknownAttributes.Add(attribute);
                        }
                        break;
                }
            }
            // No child element names are recognised, so every child node is stored as unknown.
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    default:
                        {
                            _UnknownNodes.Add(node);
                        }
                        break;
                }

            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // Raised after the flag is restored; otherwise OnPropertyChanged would suppress
                // it.
                OnPropertyChanged("VersionCmd");
            }

            return retVal;
        }

        #endregion

        #region Validations

        protected bool IsValidSuccessStatus(Boolean successstatus)
        {
            bool retVal = true;

            return retVal;
        }

        protected bool IsValidMessage(String message)
        {
            bool retVal = true;

            // length must be a value between 0 and 256
            if (message == null
            || message.Length < 0
            || message.Length > 256)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidDeviceID(uint deviceid)
        {
            bool retVal = true;

            // The bounds tested are the full range of uint, so the type of the parameter already
            // sets the limits.
            if (deviceid < 0 || deviceid > UInt32.MaxValue)
            {
                retVal = false;
            }
            else if ((deviceid % 1 != 0) && deviceid != UInt32.MaxValue)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool retVal = true;

            if (devicetype < 0 || devicetype > UInt16.MaxValue)
            {
                retVal = false;
            }
            else if ((devicetype % 1 != 0) && devicetype != UInt16.MaxValue)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidDeviceTypeNumber(byte devicetypenumber)
        {
            bool retVal = true;

            if (devicetypenumber < 0 || devicetypenumber > byte.MaxValue)
            {
                retVal = false;
            }
            else if ((devicetypenumber % 1 != 0) && devicetypenumber != byte.MaxValue)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidVersionString(String versionstring)
        {
            bool retVal = true;

            // length must be a value between 0 and 256
            if (versionstring == null
            || versionstring.Length < 0
            || versionstring.Length > 256)
            {
                retVal = false;
            }

            return retVal;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions must hold: a subscriber must exist and notifications must not be
            // suppressed by FromXml.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
