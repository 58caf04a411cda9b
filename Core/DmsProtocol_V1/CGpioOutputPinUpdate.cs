/*
 * Holds the five fields of a GPIO output pin update — a success flag, a connector, a pin number, a
 * pin state and a message — and converts them to and from a binary packet and an XML element.
 * Every field lives in the private SGpioOutputPinUpdate struct. Each property setter clamps or
 * validates the value before writing it, then raises PropertyChanged while _SendNotification is
 * true. GetPacketData and SetPacketData share one layout: a boolean byte, three single bytes, then
 * a string payload built by C1Packet. ToXml writes the known fields as attributes and adds back
 * the unknown attributes and child elements that FromXml kept, so unrecognised XML survives a read
 * and write.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

using static DmsProtocol_V1.Constants;

namespace DmsProtocol_V1
{
    /// <summary>
    /// GpioOutputPinUpdate - Reports the result of setting a GPIO output pin.
    /// </summary>
    public partial class CGpioOutputPinUpdate : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// The Sequential layout with Pack = 1 keeps the fields in declared order without padding
        /// if the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGpioOutputPinUpdate
        {
            public bool SuccessStatus;
            public byte OutputConnector;
            public byte OutputPinNumber;
            public byte OutputPinState;
            public string Message;
        }

        /// <summary>
        /// This is the only storage for the fields. Equals, IsValid, GetPacketData and ToXml read
        /// it directly and do not go through the setters.
        /// </summary>
        private SGpioOutputPinUpdate _GpioOutputPinUpdate;

        public bool SuccessStatus
        {
            get
            {
                return _GpioOutputPinUpdate.SuccessStatus;
            }
            set
            {
                // A value equal to the current one is not stored again, but the notification below
                // still fires while _SendNotification is true. Setting false twice therefore
                // raises two SuccessStatus events.
                if (value != _GpioOutputPinUpdate.SuccessStatus)
                {
                    bool new_value = value;

                    if (IsValidSuccessStatus(new_value))
                        _GpioOutputPinUpdate.SuccessStatus = new_value;
                }

                // The flag is checked both here and inside OnPropertyChanged, and either check
                // alone would suppress the event.
                if (_SendNotification == true)
                    OnPropertyChanged("SuccessStatus");
            }
        }

        public byte OutputConnector
        {
            get
            {
                return _GpioOutputPinUpdate.OutputConnector;
            }
            set
            {
                if (value != _GpioOutputPinUpdate.OutputConnector)
                {
                    byte new_value = value;

                    // Values above 9 are clamped to 9 before validation instead of being rejected,
                    // so setting 12 stores 9. After the clamp, IsValidOutputConnector accepts
                    // every value that can reach it.
                    if (new_value > 9)
                        new_value = 9;
                    if (new_value < 0)
                        new_value = 0;
                    if (IsValidOutputConnector(new_value))
                        _GpioOutputPinUpdate.OutputConnector = new_value;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("OutputConnector");
            }
        }

        public byte OutputPinNumber
        {
            get
            {
                return _GpioOutputPinUpdate.OutputPinNumber;
            }
            set
            {
                if (value != _GpioOutputPinUpdate.OutputPinNumber)
                {
                    byte new_value = value;

                    // The pin number is clamped to 99 in the same way, so setting 150 stores 99.
                    if (new_value > 99)
                        new_value = 99;
                    if (new_value < 0)
                        new_value = 0;
                    if (IsValidOutputPinNumber(new_value))
                        _GpioOutputPinUpdate.OutputPinNumber = new_value;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("OutputPinNumber");
            }
        }

        public byte OutputPinState
        {
            get
            {
                return _GpioOutputPinUpdate.OutputPinState;
            }
            set
            {
                if (value != _GpioOutputPinUpdate.OutputPinState)
                {
                    byte new_value = value;

                    // The pin state has the same 0 to 9 range as the connector, so setting 200
                    // stores 9.
                    if (new_value > 9)
                        new_value = 9;
                    if (new_value < 0)
                        new_value = 0;
                    if (IsValidOutputPinState(new_value))
                        _GpioOutputPinUpdate.OutputPinState = new_value;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("OutputPinState");
            }
        }

        public string Message
        {
            get
            {
                return _GpioOutputPinUpdate.Message;
            }
            set
            {
                if (value != _GpioOutputPinUpdate.Message)
                {
                    string new_value = value;

                    // Message is not clamped. A null string or one longer than 256 characters
                    // fails IsValidMessage and is dropped, and the previous text stays, yet the
                    // change notification below still fires.
                    if (IsValidMessage(new_value))
                        _GpioOutputPinUpdate.Message = new_value;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("Message");
            }
        }

        /* Constructors */
        public CGpioOutputPinUpdate()
        {
            // The struct's string starts out null, so it is set to empty before the defaults are
            // applied. SetDefaultValues then assigns "", which equals the current value, so
            // nothing new is stored.
            _GpioOutputPinUpdate.Message = string.Empty;

            // The defaults are assigned through the properties and pass through the same clamps.
            // Handlers cannot have subscribed yet inside the constructor, so no event reaches
            // anyone.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then the source's values are copied through the setters.
        /// </summary>
        public CGpioOutputPinUpdate(CGpioOutputPinUpdate gpiooutputpinupdate) : this()
        {
            this.SetValues(gpiooutputpinupdate);
        }

        /* Conversion Constructors */
        public CGpioOutputPinUpdate(C1Packet.SPacket packet) : this()
        {
            // The bool returned by SetPacketData is ignored. A packet with another payload type,
            // or one too short to parse, leaves some or all defaults in place without raising any
            // error here.
            this.SetPacketData(packet);
        }

        public CGpioOutputPinUpdate(Byte[] data) : this()
        {
            // Parsing starts at byte 0 of data.
            UInt32 index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            this.SetPacketData(packet);
        }

        ~CGpioOutputPinUpdate()
        {
        }

        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            OutputConnector = 0;
            OutputPinNumber = 0;
            OutputPinState = 0;
            Message = "";
        }

        /// <summary>
        /// Values are copied through the setters, so each one is clamped again and each raises its
        /// own notification. The unknown XML lists and the notification flag are not copied.
        /// </summary>
        public void SetValues(CGpioOutputPinUpdate gpiooutputpinupdate)
        {
            this.SuccessStatus = gpiooutputpinupdate.SuccessStatus;
            this.OutputConnector = gpiooutputpinupdate.OutputConnector;
            this.OutputPinNumber = gpiooutputpinupdate.OutputPinNumber;
            this.OutputPinState = gpiooutputpinupdate.OutputPinState;

            this.Message = gpiooutputpinupdate.Message;

        }

        public override bool Equals(object other)
        {
            // Fields are compared directly in the struct, with Message compared by string content.
            // Any object that is not a CGpioOutputPinUpdate, including null, gives false. The
            // unknown XML lists are not part of the comparison.
            return ((other is CGpioOutputPinUpdate) &&
              (this._GpioOutputPinUpdate.SuccessStatus == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.SuccessStatus) &&
              (this._GpioOutputPinUpdate.OutputConnector == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.OutputConnector) &&
              (this._GpioOutputPinUpdate.OutputPinNumber == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.OutputPinNumber) &&
              (this._GpioOutputPinUpdate.OutputPinState == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.OutputPinState) &&
              (this._GpioOutputPinUpdate.Message == ((CGpioOutputPinUpdate)other)._GpioOutputPinUpdate.Message) );
        }

        ///////////////////////////////////////////////////
        // Necessary to avoid compiler warnings
        ///////////////////////////////////////////////////
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {

            // All five checks must pass. Because the setters clamp values, struct contents set
            // through the properties normally pass every range check.
            return (IsValidSuccessStatus(_GpioOutputPinUpdate.SuccessStatus) &&
              IsValidOutputConnector(_GpioOutputPinUpdate.OutputConnector) &&
              IsValidOutputPinNumber(_GpioOutputPinUpdate.OutputPinNumber) &&
              IsValidOutputPinState(_GpioOutputPinUpdate.OutputPinState) &&
              IsValidMessage(_GpioOutputPinUpdate.Message));
        }

        //////////////////////////////////////////////////
        // G2S Interface Functions
        //////////////////////////////////////////////////
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.GpioOutputPinUpdate;
            }
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, (ushort)EPayloadType.GpioOutputPinUpdate, 0x0A);

            C1Packet.SPayload popayload_message = C1Packet.CreateStringPayload(this._GpioOutputPinUpdate.Message, 0);

            UInt32 index = 0;
            // The payload is 4 fixed bytes (status, connector, pin number and pin state) plus the
            // message payload's length. If PayloadLength reports 20, the buffer is 24 bytes.
            UInt32 length = 4 + popayload_message.Header.PayloadLength;
            packet.Payload.Payload = new byte[length];

            // BitConverter.GetBytes(bool) yields a single byte, 1 for true and 0 for false, which
            // is why index moves by 1.
            BitConverter.GetBytes(this._GpioOutputPinUpdate.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += 1;
            packet.Payload.Payload[index++] = this._GpioOutputPinUpdate.OutputConnector;
            packet.Payload.Payload[index++] = this._GpioOutputPinUpdate.OutputPinNumber;
            packet.Payload.Payload[index++] = this._GpioOutputPinUpdate.OutputPinState;
            // The encoded message starts at offset 4, straight after the fixed bytes.
            C1Packet.PayloadToByteArray(popayload_message).CopyTo(packet.Payload.Payload, index);
            index += popayload_message.Header.PayloadLength;
            // The packet length is worked out only after the payload buffer is filled, so it
            // covers the message.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool retVal = true;

            // Only packets tagged with this payload type are accepted. Any other type returns
            // false without touching a field.
            if (packet.Payload.Header.PayloadType == (uint)EPayloadType.GpioOutputPinUpdate)
            {
                try
                {
                    UInt32 index = 0;
                    // Fields are read in the same order GetPacketData writes them.
                    // BitConverter.ToBoolean treats any nonzero byte as true, and the setters
                    // clamp out-of-range bytes, so a connector byte of 12 is stored as 9.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    OutputConnector = packet.Payload.Payload[index++];
                    OutputPinNumber = packet.Payload.Payload[index++];
                    OutputPinState = packet.Payload.Payload[index++];
                    // The message sub-payload is parsed starting at offset 4 and its bytes are
                    // decoded as UTF-8.
                    C1Packet.SPayload popayload_message = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.Message = System.Text.Encoding.UTF8.GetString(popayload_message.Payload);
                }
                catch (Exception ex)
                {
                    // A payload that is too short throws partway through and ends up here, but
                    // fields assigned before the failure keep their new values. For example, a
                    // 2-byte payload sets SuccessStatus and OutputConnector and then fails reading
                    // OutputPinNumber.
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool retVal = true;

            try
            {
                // With an empty name the element is "GpioOutputPinUpdate"; otherwise the name is
                // prefixed, so a name of "Cmd" gives "Cmd_GpioOutputPinUpdate". A parent's FromXml
                // can accept either form, as CGlobalSystem.FromXml does for its children.
                XElement elem = new XElement(name == "" ? "GpioOutputPinUpdate" : name + "_GpioOutputPinUpdate");
                // XmlArrayIndex records the slot, which a parent such as CGlobalSystem.FromXml
                // reads to place command children.
                elem.SetAttributeValue("XmlArrayIndex", index);
                elem.SetAttributeValue("SuccessStatus", _GpioOutputPinUpdate.SuccessStatus);
				elem.SetAttributeValue("OutputConnector", _GpioOutputPinUpdate.OutputConnector);
				elem.SetAttributeValue("OutputPinNumber", _GpioOutputPinUpdate.OutputPinNumber);
				elem.SetAttributeValue("OutputPinState", _GpioOutputPinUpdate.OutputPinState);
				elem.SetAttributeValue("Message", _GpioOutputPinUpdate.Message);
                // Attributes that FromXml did not recognise are written after the known ones, so
                // they are carried through a read and write unchanged.
                foreach (var attribute in _UnknownAttributes)
                {
                    elem.SetAttributeValue(attribute.Name, attribute.Value);
                }

                foreach (var node in _UnknownNodes)
                {
                    // Kept nodes still belong to the tree they were read from, and XElement.Add
                    // attaches a copy of a node that already has a parent, so the source document
                    // is not changed.
                    elem.Add(node);
                }

                rootNode.Add(elem);
            }
            catch (Exception ex)
            {
                // Any exception makes the result false. If the exception happens before
                // rootNode.Add, rootNode is left unchanged.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {

            bool retVal = true;
            uint index = 0;

            // Reset the cache variables.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Muting lasts for the whole parse, so the individual setters raise no events while it
            // runs.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            // Process all of the attributes, if any.
            foreach (var attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "SuccessStatus":
                        {
                            // Convert.ToBoolean ignores case, so it accepts the "true" or "false"
                            // text that ToXml writes for a bool.
                            this.SuccessStatus = Convert.ToBoolean(attribute.Value);
                        }
                        break;
                    case "OutputConnector":
                        {
                            // Convert.ToByte throws OverflowException above 255 and
                            // FormatException on text that is not a number. Values within range
                            // pass through the setter's clamp, so "42" stores 9.
                            this.OutputConnector = Convert.ToByte(attribute.Value);
                        }
                        break;
                    case "OutputPinNumber":
                        {
                            this.OutputPinNumber = Convert.ToByte(attribute.Value);
                        }
                        break;
                    case "OutputPinState":
                        {
                            this.OutputPinState = Convert.ToByte(attribute.Value);
                        }
                        break;
                    case "Message":
                        {
                            this.Message = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "XmlArrayIndex":
                        {
                            index = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    default:
                        {
                            _UnknownAttributes.Add(attribute);
                        }
                        break;
                }
            }

            // Process all of the child nodes, if any.
            foreach (XElement nodes in rootNode.Elements())
            {
                // This type has no known child elements, so every child goes to _UnknownNodes.
                // Elements() skips text and comment nodes.
                switch (nodes.Name.LocalName)
                {
                    default:
                        {
                            _UnknownNodes.Add(nodes);
                        }
                        break;
                }
            }

            // A muted parse ends by turning notifications back on and raising one
            // "GpioOutputPinUpdate" event.
            if (sendNotifications == false)
            {
                _SendNotification = true;

                OnPropertyChanged("GpioOutputPinUpdate");
            }

            // retVal is never changed, so the method returns true whenever no conversion throws.
            return retVal;
        }

        /////////////////////////////////////////////////////////////////////////////
        // Validation Functions
        /////////////////////////////////////////////////////////////////////////////

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Every bool value is accepted.
            return true;
        }

        protected bool IsValidOutputConnector(byte outputconnector)
        {
            bool retVal = true;

            // Accepts 0 through 9, the same range the OutputConnector setter clamps to.
            if ((outputconnector < 0) || (outputconnector > 9))
            {
                retVal = false;
            }
            else if ((outputconnector % 1 != 0) && (outputconnector != 9))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidOutputPinNumber(byte outputpinnumber)
        {
            bool retVal = true;

            // Accepts 0 through 99, matching the OutputPinNumber setter's clamp.
            if ((outputpinnumber < 0) || (outputpinnumber > 99))
            {
                retVal = false;
            }
            else if ((outputpinnumber % 1 != 0) && (outputpinnumber != 99))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidOutputPinState(byte outputpinstate)
        {
            bool retVal = true;

            if ((outputpinstate < 0) || (outputpinstate > 9))
            {
                retVal = false;
            }
            else if ((outputpinstate % 1 != 0) && (outputpinstate != 9))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidMessage(string message)
        {
            bool retVal = true;

            // Null is rejected, but an empty string passes, unlike the location strings in
            // CGlobalSystem, which need at least one character. Anything up to 256 characters is
            // accepted.
            if ((message == null) || (message.Length < 0) || (message.Length > 256))
            {
                retVal = false;
            }
            return retVal;
        }


        ////////////////////////////////////////////////////////////////
        // Interface Functions
        ////////////////////////////////////////////////////////////////
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are raised only while a handler is attached and notifications are on. FromXml
            // with sendNotifications false or SetSendNotification(false) turns them off.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /////////////////////////////////////////

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// These lists hold the attributes and child elements that FromXml could not match. Each
        /// FromXml call replaces their contents, and ToXml writes them back out.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Starts as true, so setters announce changes until FromXml or a caller mutes them.
        /// </summary>
        protected bool _SendNotification = true;
    };

}
