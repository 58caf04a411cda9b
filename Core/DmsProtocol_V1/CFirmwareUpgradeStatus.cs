/*
 * Holds the status reported during a firmware upgrade: a success flag, a message and a completion
 * percentage. It converts that status between properties, a binary packet and XML. The setters
 * validate each value, clamp PercentComplete to at most 100, and raise PropertyChanged on every
 * assignment while notifications are on. GetPacketData and SetPacketData share one fixed byte
 * layout, and both use the common String payload type rather than the FirmwareStatus value that
 * PayloadType returns. ToXml and FromXml keep unrecognised attributes and child elements so they
 * are written back unchanged.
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
    /// Unlike CFirmwareUpdate, this type carries no timed event and no nested XML, so all of its
    /// known values travel as attributes.
    /// </summary>
    public class CFirmwareUpgradeStatus : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {

        #region Fields

        /// <summary>
        /// The getters, Equals, GetPacketData and ToXml read this struct directly, and the setters
        /// write it.
        /// </summary>
        private SFirmwareUpgradeStatus _FirmwareUpgradeStatus;

        /// <summary>
        /// Child elements FromXml kept for ToXml to write back.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise, copied onto the element by ToXml.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the setters and OnPropertyChanged raise no events. A FromXml call with
        /// sendNotifications false clears it and restores it at the end.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The fields start as false, null and 0. The constructor sets Message to empty before the
        /// defaults are applied.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SFirmwareUpgradeStatus
        {
            public bool SuccessStatus;
            public String Message;
            public byte PercentComplete;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Message is made non-null before the virtual SetDefaultValues runs, in case an override
        /// does not assign it.
        /// </summary>
        public CFirmwareUpgradeStatus()
        {
            _FirmwareUpgradeStatus.Message = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from defaults, then copies all three values from the source through the setters.
        /// </summary>
        public CFirmwareUpgradeStatus(CFirmwareUpgradeStatus firmwareupgradestatus)
            : this()
        {
            SetValues(firmwareupgradestatus);
        }

        /// <summary>
        /// The result of SetPacketData is dropped. A packet of another type leaves the defaults,
        /// and a short one leaves the object partly loaded.
        /// </summary>
        public CFirmwareUpgradeStatus(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }
        /// <summary>
        /// Reads one packet from index 0 of data and loads it as the packet constructor does.
        /// </summary>
        public CFirmwareUpgradeStatus(byte[] data)
            : this()
        {
            UInt32 index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }
        ~CFirmwareUpgradeStatus()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Every bool passes IsValidSuccessStatus, so any new value is stored.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _FirmwareUpgradeStatus.SuccessStatus;
            }
            set
            {
                if (value != _FirmwareUpgradeStatus.SuccessStatus)
                {
                    bool temp = value;
                    if (IsValidSuccessStatus(temp))
                    {
                        _FirmwareUpgradeStatus.SuccessStatus = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("SuccessStatus");
            }

        }

        /// <summary>
        /// Null or more than 256 characters is ignored and the old message is kept. The
        /// notification fires either way.
        /// </summary>
        public String Message
        {
            get
            {
                return _FirmwareUpgradeStatus.Message;
            }
            set
            {
                if (value != _FirmwareUpgradeStatus.Message)
                {
                    String temp = value;
                    if (IsValidMessage(temp))
                    {
                        _FirmwareUpgradeStatus.Message = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Message");
            }

        }

        /// <summary>
        /// Values above 100 are clamped before validation, so 150 is stored as 100 rather than
        /// rejected.
        /// </summary>
        public byte PercentComplete
        {
            get
            {
                return _FirmwareUpgradeStatus.PercentComplete;
            }
            set
            {
                if (value != _FirmwareUpgradeStatus.PercentComplete)
                {
                    byte temp = value;
                    if (temp > 100) temp = 100;
                    if (temp < 0) temp = 0;
                    if (IsValidPercentComplete(temp))
                    {
                        _FirmwareUpgradeStatus.PercentComplete = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("PercentComplete");
            }

        }

        /// <summary>
        /// Resets through the setters, so notifications fire when they are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            PercentComplete = 0;
        }

        /// <summary>
        /// Copies the three values through the setters, so PercentComplete is clamped again. A null
        /// source throws NullReferenceException.
        /// </summary>
        public void SetValues(CFirmwareUpgradeStatus firmwareupgradestatus)
        {
            SuccessStatus = firmwareupgradestatus.SuccessStatus;
            Message = firmwareupgradestatus.Message;
            PercentComplete = firmwareupgradestatus.PercentComplete;
        }

        /// <summary>
        /// Compares all three stored values, with Message compared by string value.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CFirmwareUpgradeStatus &&
                     _FirmwareUpgradeStatus.SuccessStatus == ((CFirmwareUpgradeStatus)other)._FirmwareUpgradeStatus.SuccessStatus &&
                     _FirmwareUpgradeStatus.Message == ((CFirmwareUpgradeStatus)other)._FirmwareUpgradeStatus.Message &&
                     _FirmwareUpgradeStatus.PercentComplete == ((CFirmwareUpgradeStatus)other)._FirmwareUpgradeStatus.PercentComplete);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true when any one of them passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_FirmwareUpgradeStatus.SuccessStatus) ||
                IsValidMessage(_FirmwareUpgradeStatus.Message) ||
                IsValidPercentComplete(_FirmwareUpgradeStatus.PercentComplete);
        }

        /// <summary>
        /// Returned by this property only. The packet methods write and check
        /// ECommonPayloadTypes.String as the header type.
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.FirmwareStatus;
            }
        }

        /// <summary>
        /// The body holds one SuccessStatus byte, then the Message string payload, then one
        /// PercentComplete byte. With a message payload whose Header.PayloadLength is L, the body
        /// is L + 2 bytes. SetPacketData reads the same order.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (UInt16)Constants.ECommonPayloadTypes.String, 10);
            C1Packet.SPayload spayloadMessage = C1Packet.CreateStringPayload(_FirmwareUpgradeStatus.Message, (UInt16)Constants.ECommonPayloadSubType.StringValue);
            UInt32 offset = 0;
            UInt32 payloadLen = 1 + spayloadMessage.Header.PayloadLength + 1;
            packet.Payload.Payload = new byte[payloadLen];
            BitConverter.GetBytes(_FirmwareUpgradeStatus.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
            offset += 1;
            C1Packet.PayloadToByteArray(spayloadMessage).CopyTo(packet.Payload.Payload, offset);
            offset += spayloadMessage.Header.PayloadLength;
            packet.Payload.Payload[offset++] = _FirmwareUpgradeStatus.PercentComplete;
            // Sets the packet length fields from the finished body.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Accepts only packets typed as the common String type. An exception while reading, such
        /// as a body shorter than the layout, returns false, and fields already read keep their new
        /// values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool data_set = true;
            if (packet.Payload.Header.PayloadType == (UInt16)Constants.ECommonPayloadTypes.String)
            {
                try
                {
                    UInt32 offset = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;
                    C1Packet.SPayload spayloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // Decoded as UTF-8. More than 256 characters is dropped by the setter.
                    Message = Encoding.UTF8.GetString(spayloadMessage.Payload);
                    // A byte above 100 is clamped to 100 by the setter.
                    PercentComplete = packet.Payload.Payload[offset++];
                }
                catch
                {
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
        /// The element is named FirmwareUpgradeStatus, or name followed by _FirmwareUpgradeStatus.
        /// It is attached to rootNode last, so an exception leaves rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement xmlRobj = new XElement(name == "" ? "FirmwareUpgradeStatus" : name + "_FirmwareUpgradeStatus");
                xmlRobj.SetAttributeValue("XmlArrayIndex", index);
                xmlRobj.SetAttributeValue("SuccessStatus", _FirmwareUpgradeStatus.SuccessStatus);
                xmlRobj.SetAttributeValue("Message", _FirmwareUpgradeStatus.Message);
                xmlRobj.SetAttributeValue("PercentComplete", _FirmwareUpgradeStatus.PercentComplete);
                foreach (XAttribute xAttribute in _UnknownAttributes)
                {
                    xmlRobj.SetAttributeValue(xAttribute.Name, xAttribute.Value);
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
        /// With sendNotifications false, per-property events are suppressed and one notification
        /// named FirmwareUpgradeStatus is raised at the end. Conversion errors from Convert are not
        /// caught and reach the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute xAttribute in rootNode.Attributes())
            {
                string localName = xAttribute.Name.LocalName;
                switch (localName)
                {
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(xAttribute.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(xAttribute.Value);
                        break;
                    case "PercentComplete":
                        // Convert.ToByte throws OverflowException above 255. Values from 101 to
                        // 255 are clamped to 100 by the setter.
                        PercentComplete = Convert.ToByte(xAttribute.Value);
                        break;
                    // Recognised so it is not kept as an unknown attribute. ToXml writes a fresh
                    // index.
                    case "XmlArrayIndex":
                        Convert.ToUInt32(xAttribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xAttribute);
                        break;
                }
            }
            // This type has no known child elements, so every child element is kept for ToXml to
            // write back.
            foreach (XElement xelem in rootNode.Elements())
            {
                _UnknownNodes.Add(xelem);
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // One combined notification after a silent load.
                OnPropertyChanged("FirmwareUpgradeStatus");
            }
            return retVal;
        }

        #endregion

        #region Value validation functions.

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        /// <summary>
        /// Accepts non-null strings of at most 256 UTF-16 characters.
        /// </summary>
        protected bool IsValidMessage(String message)
        {
            bool valid_value = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                valid_value = false;
            }
            return valid_value;
        }

        /// <summary>
        /// Rejects values above 100 when called directly. Through the PercentComplete setter, which
        /// clamps first, every value passes.
        /// </summary>
        protected bool IsValidPercentComplete(byte percentcomplete)
        {
            bool valid_value = true;
            if (percentcomplete < 0 || percentcomplete > 100)
            {
                valid_value = false;
            }
            else if (((percentcomplete % 1.0) != 0) && percentcomplete != 100)
            {
                valid_value = false;
            }
            return valid_value;
        }


        #endregion


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing while _SendNotification is false, as during a silent FromXml.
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
