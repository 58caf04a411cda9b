/*
 * Holds a date-time command for a stack, made of a 64-bit Time value, a success flag, a ToDevice
 * flag and a text message, and converts it to and from a C1Packet payload and an XElement. The
 * fields live in the private SStackDateTimeCmd struct and change only through property setters,
 * which validate each value and raise PropertyChanged. GetPacketData and SetPacketData use one
 * fixed order: Time, the two flags, then the message block. FromXml has no known child elements,
 * so every child goes into the unknown list and ToXml writes it back.
 */
using PelreTix;
namespace DmsProtocol_V1
{
    public class CStackDateTimeCmd :
        IRCommand,
        IRRoomRObj,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Public Interface

        // Constructors
        public CStackDateTimeCmd()
        {
            // The struct's string starts out null; it is set here before the setters run, so
            // Message is never null.
            _StackDateTimeCmd.Message = string.Empty;
            // Leaves ToDevice true, while the other fields start at zero, false or empty.
            SetDefaultValues();
        }

        public CStackDateTimeCmd(CStackDateTimeCmd stackdatetimecmd)
            : this()
        {
            // Copies through the setters, so the copy gets the same checks as any assignment.
            SetValues(stackdatetimecmd);
        }

        public CStackDateTimeCmd(C1Packet.SPacket packet)
            : this()
        {
            // A packet of another payload type leaves the defaults in place; the result isn't
            // reported.
            SetPacketData(packet);
        }

        public CStackDateTimeCmd(byte[] data)
            : this()
        {
            uint startIndex = 0;
            // Reads the packet from the start of data.
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref startIndex);
            SetPacketData(packet);
        }

        // Destructors
        ~CStackDateTimeCmd()
        {
        }

        // Properties
        public ulong Time
        {
            get
            {
                return _StackDateTimeCmd.Time;
            }
            set
            {
                if (value != _StackDateTimeCmd.Time)
                {
                    ulong temp = value;
                    if (temp > 18446744073709551615) temp = 18446744073709551615;
                    if (temp < 0) temp = 0;
                    if (IsValidTime(temp))
                    {
                        _StackDateTimeCmd.Time = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Time");
                }
            }
        }

        public bool SuccessStatus
        {
            get
            {
                return _StackDateTimeCmd.SuccessStatus;
            }
            set
            {
                if (value != _StackDateTimeCmd.SuccessStatus)
                {
                    bool temp = value;
                    if (IsValidSuccessStatus(temp))
                    {
                        _StackDateTimeCmd.SuccessStatus = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public bool ToDevice
        {
            get
            {
                return _StackDateTimeCmd.ToDevice;
            }
            set
            {
                // IsValidToDevice accepts both values, so every new value is stored.
                if (value != _StackDateTimeCmd.ToDevice)
                {
                    bool temp = value;
                    if (IsValidToDevice(temp))
                    {
                        _StackDateTimeCmd.ToDevice = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ToDevice");
                }
            }
        }

        public string Message
        {
            get
            {
                return _StackDateTimeCmd.Message;
            }
            set
            {
                // A null or over-256-character message is dropped and the old text stays; the
                // event below is raised either way.
                if (value != _StackDateTimeCmd.Message)
                {
                    string temp = value;
                    if (IsValidMessage(temp))
                    {
                        _StackDateTimeCmd.Message = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        // Functions
        public virtual void SetDefaultValues()
        {
            // Each reset goes through its setter, so each field raises its own PropertyChanged.
            Time = 0;
            SuccessStatus = false;
            // ToDevice defaults to true, unlike the other flag.
            ToDevice = true;
            Message = "";
        }

        public void SetValues(CStackDateTimeCmd stackdatetimecmd)
        {
            // A null argument throws on this first read, before any field changes.
            Time = stackdatetimecmd.Time;
            SuccessStatus = stackdatetimecmd.SuccessStatus;
            ToDevice = stackdatetimecmd.ToDevice;
            Message = stackdatetimecmd.Message;
        }

        public override bool Equals(object other)
        {
            // Value equality over all four fields; Message uses ordinal string comparison.
            return ((other is CStackDateTimeCmd) &&
                (_StackDateTimeCmd.Time == ((CStackDateTimeCmd)other)._StackDateTimeCmd.Time) &&
                (_StackDateTimeCmd.SuccessStatus == ((CStackDateTimeCmd)other)._StackDateTimeCmd.SuccessStatus) &&
                (_StackDateTimeCmd.ToDevice == ((CStackDateTimeCmd)other)._StackDateTimeCmd.ToDevice) &&
                (_StackDateTimeCmd.Message == ((CStackDateTimeCmd)other)._StackDateTimeCmd.Message));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidTime(_StackDateTimeCmd.Time) ||
                IsValidSuccessStatus(_StackDateTimeCmd.SuccessStatus) ||
                IsValidToDevice(_StackDateTimeCmd.ToDevice) ||
                IsValidMessage(_StackDateTimeCmd.Message));
        }

        // From IRCommand
        public Constants.EPayloadType PayloadType
        {
            get
            {
                // The payload type is StackDateTime, while the XML element and the combined change
                // event use StackDateTimeCmd.
                return Constants.EPayloadType.StackDateTime;
            }
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.StackDateTime, 10);

            // The message goes into its own sub-payload, copied in whole after the fixed fields.
            C1Packet.SPayload Message_TYPEMessage = C1Packet.CreateStringPayload(_StackDateTimeCmd.Message, 0);

            uint index = 0;
            // 10 fixed bytes: 8 for Time, 1 for SuccessStatus, 1 for ToDevice. A message block of
            // 5 gives 15 bytes in all.
            uint TYPELength = 10 + Message_TYPEMessage.Header.PayloadLength;
            packet.Payload.Payload = new byte[TYPELength];
            // BitConverter uses the machine's byte order, the same order SetPacketData reads in.
            System.BitConverter.GetBytes(_StackDateTimeCmd.Time).CopyTo(packet.Payload.Payload, index);
            index += 8;
            System.BitConverter.GetBytes(_StackDateTimeCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index++;
            System.BitConverter.GetBytes(_StackDateTimeCmd.ToDevice).CopyTo(packet.Payload.Payload, index);
            index++;
            C1Packet.PayloadToByteArray(Message_TYPEMessage).CopyTo(packet.Payload.Payload, index);
            index += Message_TYPEMessage.Header.PayloadLength;

            // Runs after the payload array is filled.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // Any other payload type returns false and changes nothing.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.StackDateTime)
            {
                // A payload shorter than a field needs throws and is caught below; fields read
                // before that point keep their new values.
                try
                {
                    uint index = 0;
                    // Offsets: Time at 0, SuccessStatus at 8, ToDevice at 9, and the message block
                    // from 10.
                    Time = System.BitConverter.ToUInt64(packet.Payload.Payload, (int)index);
                    index += 8;
                    SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index++;
                    // ToBoolean treats any nonzero byte as true.
                    ToDevice = System.BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index++;

                    C1Packet.SPayload Message_TYPEMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Decoded as UTF-8 and passed through the Message setter, which drops text
                    // over 256 characters.
                    Message = System.Text.Encoding.UTF8.GetString(Message_TYPEMessage.Payload);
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
                // The element name is StackDateTimeCmd, or the given name followed by
                // _StackDateTimeCmd.
                System.Xml.Linq.XElement localNode = new System.Xml.Linq.XElement(name == "" ? "StackDateTimeCmd" : name + "_StackDateTimeCmd");
                localNode.SetAttributeValue("XmlArrayIndex", index);
                localNode.SetAttributeValue("Time", _StackDateTimeCmd.Time);
                localNode.SetAttributeValue("SuccessStatus", _StackDateTimeCmd.SuccessStatus);
                localNode.SetAttributeValue("ToDevice", _StackDateTimeCmd.ToDevice);
                localNode.SetAttributeValue("Message", _StackDateTimeCmd.Message);
                // Unknown attributes from the last FromXml are written after the known ones.
                foreach (var item in _UnknownAttributes)
                {
                    localNode.SetAttributeValue(item.Name, item.Value);
                }
                // Child elements kept by the last FromXml are written back as they were; this type
                // has no known children.
                foreach (var item in _UnknownNodes)
                {
                    localNode.Add(item);
                }

                // Added only after every attribute and child has been set.
                rootNode.Add(localNode);
            }
            catch
            {
                // Any exception gives false, and nothing is added to rootNode.
                success = false;
            }

            return success;
        }

        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Unknown content from earlier reads is dropped first.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // Per-property events are held back and replaced by a single event at the end.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (var xAttribute in rootNode.Attributes())
            {
                string localName = xAttribute.Name.LocalName;
                switch (localName)
                {
                    case "Time":
                        // Text that isn't a whole number in the ulong range makes Convert throw
                        // out of this method.
                        Time = System.Convert.ToUInt64(xAttribute.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = System.Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "ToDevice":
                        // Convert.ToBoolean accepts True or False in any case; other text throws.
                        ToDevice = System.Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "Message":
                        Message = System.Convert.ToString(xAttribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // Matched only to keep it out of the unknown attributes, where ToXml would
                        // write it over the index it sets.
                        System.Convert.ToUInt32(xAttribute.Value);
                        break;
                    default:
                        // Kept for ToXml to write back.
                        _UnknownAttributes.Add(xAttribute);
                        break;
                }
            }

            // No child element has a known name, so each one is kept in _UnknownNodes.
            foreach (var xNode in rootNode.Nodes())
            {
                string localName = ((System.Xml.Linq.XElement)xNode).Name.LocalName;
                switch (localName)
                {
                    default:
                        _UnknownNodes.Add((System.Xml.Linq.XElement)xNode);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                // One event named after the class covers every field set while events were held
                // back.
                OnPropertyChanged("StackDateTimeCmd");
            }
            return success;
        }

        // INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion Public Interface


        #region Private Interface
        // structs
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SStackDateTimeCmd
        {
            /// <summary>
            /// MnemonicName: "Time"
            /// </summary>
            public ulong Time;
            /// <summary>
            /// Will always be true in the current request/response pairs
            /// MnemonicName: "SuccessStatus"
            /// </summary>
            public bool SuccessStatus;
            /// <summary>
            /// True if this request is intended for the RMR at the other end of the network or physical layer
            /// MnemonicName: "ToDevice"
            /// </summary>
            public bool ToDevice;
            /// <summary>
            /// MnemonicName: "Message"
            /// </summary>
            public string Message;
        }

        // member variables
        private SStackDateTimeCmd _StackDateTimeCmd;
        /// <summary>
        /// Child elements kept by FromXml for ToXml to write back.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        /// <summary>
        /// Attributes FromXml didn't recognise, written back by ToXml after the known ones.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Turned off by FromXml while sendNotifications is false.
        /// </summary>
        protected bool _SendNotification = true;

        // member functions
        protected bool IsValidTime(ulong time)
        {
            bool success = true;
            if ((time < 0) || (time > 18446744073709551615))
            {
                success = false;
            }
            else if (((time % 1) != 0) && (time != 18446744073709551615))
            {
                success = false;
            }
            return success;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        protected bool IsValidToDevice(bool todevice)
        {
            // Both values are accepted.
            return true;
        }

        protected bool IsValidMessage(string message)
        {
            bool success = true;
            // Length counts UTF-16 characters; the UTF-8 on the wire can need more bytes than
            // that.
            if ((message == null) ||
                ((message.Length < 0) ||
                (message.Length > 256)))
            {
                success = false;
            }
            return success;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only with subscribers, and only while notifications aren't held back.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion Private Interface
    }
}
