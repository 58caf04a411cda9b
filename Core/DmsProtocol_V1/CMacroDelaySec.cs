/*
 * Holds one macro delay step counted in whole units (a success flag, a numeric ID, a text message
 * and a 16-bit delay) in a private struct. It converts the step between properties with change
 * notification, a binary packet payload, and an XML element. Every write goes through the property
 * setters, so clamping, validation and PropertyChanged behave the same from SetValues,
 * SetPacketData and FromXml. The _SendNotification flag is shared by the setters and
 * OnPropertyChanged, and FromXml can clear it to batch events. Unrecognised XML attributes and
 * child elements are kept and written back by ToXml.
 */
using PelreTix;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DmsProtocol_V1;
using Microsoft.Win32.SafeHandles;

namespace DmsProtocol_V1
{
    public class CMacroDelaySec : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        [StructLayout (LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SMacroDelaySec
        {
            public Boolean SuccessStatus;
            public uint ID;
            public string Message;
            public ushort Delay;
        }

        private SMacroDelaySec _MacroDelaySec;
        /// <summary>
        /// Child elements and attributes that FromXml could not map to a property; ToXml re-emits
        /// them so unknown content survives a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Cleared only during a quiet FromXml load; while false, no PropertyChanged event is
        /// raised.
        /// </summary>
        protected bool _SendNotification = true;

        public CMacroDelaySec()
        {
            // Gives Message an empty string instead of null before SetDefaultValues assigns
            // through the setters.
            _MacroDelaySec.Message = String.Empty;
            // Each default passes through its setter, so the same range and validity rules apply
            // as for later writes.
            SetDefaultValues();
        }
        public CMacroDelaySec(CMacroDelaySec macrodelaysec) : this()
        {
            SetValues(macrodelaysec);
        }
        public CMacroDelaySec(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }
        public CMacroDelaySec(byte[] data) : this()
        {
            // The packet is parsed from the start of data; SetPacketData's result is ignored, so a
            // packet of a different type leaves the defaults.
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }
        ~CMacroDelaySec()
        {
        }

        public bool SuccessStatus
        {
            get
            {
                return _MacroDelaySec.SuccessStatus;
            }
            set
            {
                // Both flag values pass IsValidSuccessStatus, so any different value is stored.
                if (value != _MacroDelaySec.SuccessStatus)
                {
                    Boolean tempValue = value;
                    if (IsValidSuccessStatus(tempValue))
                    {
                       _MacroDelaySec.SuccessStatus = tempValue;
                    }
                }
                // Raised on every assignment, whether the value changed or not.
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
                return _MacroDelaySec.ID;
            }
            set
            {
                // IsValidID accepts every uint, so any different ID is stored.
                if (value != _MacroDelaySec.ID)
                {
                    uint tempValue = value;
                    if (tempValue > 4294967295) tempValue = 4294967295;
                    if (tempValue < 0) tempValue = 0;
                    if (IsValidID(tempValue))
                    {
                        _MacroDelaySec.ID = tempValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Message
        {
            get
            {
                return _MacroDelaySec.Message;
            }
            set
            {
                // A null message or one over 256 characters is skipped and the previous text is
                // kept; the event below is still raised.
                if (value != _MacroDelaySec.Message)
                {
                    string tempValue = value;
                    if (IsValidMessage(tempValue))
                    {
                        _MacroDelaySec.Message = tempValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        // The range the Delay setter clamps to (the macro editor's delay box reads it).
        public static ushort Delay_Max { get { return 500; } }
        public static ushort Delay_Min { get { return 0; } }

        public ushort Delay
        {
            get
            {
                return _MacroDelaySec.Delay;
            }
            set
            {
                // A new value is clamped to at most 500 before validation: 700 becomes 500, and
                // 120 is kept as is.
                if (value != _MacroDelaySec.Delay)
                {
                    ushort tempValue = value;
                    if (tempValue > 500) tempValue = 500;
                    if (tempValue < 0) tempValue = 0;
                    if (IsValidDelay(tempValue))
                    {
                       _MacroDelaySec.Delay = tempValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Delay");
                }
            }
        }

        //Functions
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Message = "";
            Delay = 0;
        }
        public void SetValues(CMacroDelaySec macrodelaysec)
        {
            // Copies through the setters, raising one event per field; unknown XML content stays
            // with the source.
            SuccessStatus = macrodelaysec.SuccessStatus;
            ID = macrodelaysec.ID;
            Message = macrodelaysec.Message;
            Delay = macrodelaysec.Delay;
        }
        public override bool Equals(object other)
        {
            // Only the four stored fields take part; unknown XML content is ignored.
            return other is CMacroDelaySec &&
                   _MacroDelaySec.SuccessStatus == ((CMacroDelaySec)other)._MacroDelaySec.SuccessStatus &&
                   _MacroDelaySec.ID == ((CMacroDelaySec)other)._MacroDelaySec.ID &&
                   _MacroDelaySec.Message == ((CMacroDelaySec)other)._MacroDelaySec.Message &&
                   _MacroDelaySec.Delay == ((CMacroDelaySec)other)._MacroDelaySec.Delay;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // True when any single field check passes.
            return (IsValidSuccessStatus(_MacroDelaySec.SuccessStatus) || IsValidID(_MacroDelaySec.ID) || IsValidMessage(_MacroDelaySec.Message) || IsValidDelay(_MacroDelaySec.Delay));
        }

        //Packet Functions
        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MacroDelaySec; }
        }
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 0x32 is the payload type that SetPacketData requires when reading the packet back.
            C1Packet.InitPacket(out packet, 0x32, 0x0A);
            C1Packet.SPayload stringpayload = C1Packet.CreateStringPayload(_MacroDelaySec.Message, 0);
            uint index = 0;
            // Payload layout: byte 0 is the flag, bytes 1-4 the ID, then the string payload, and
            // the 2-byte Delay comes last; with a string payload length of 5, the buffer is 12
            // bytes.
            uint length = 1 + 4 + stringpayload.Header.PayloadLength + 2;
            packet.Payload.Payload = new byte[length];
            BitConverter.GetBytes(_MacroDelaySec.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += 1;
            BitConverter.GetBytes(_MacroDelaySec.ID).CopyTo(packet.Payload.Payload, index);
            index += 4;
            C1Packet.PayloadToByteArray(stringpayload).CopyTo(packet.Payload.Payload, index);
            index += stringpayload.Header.PayloadLength;
            // Delay follows the variable-length string, so its offset depends on the message
            // length.
            BitConverter.GetBytes(_MacroDelaySec.Delay).CopyTo(packet.Payload.Payload, index);
            index += 2;
            // Computed only once the payload is complete, so the length covers every field.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // Packets of any other payload type are rejected without touching the fields.
            if (packet.Payload.Header.PayloadType == 0x32)
            {
                // An exception, for example from a payload cut short, yields false; fields read
                // before it keep their new values.
                try
                {
                    uint index = 0;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;
                    // ByteArrayToPayload moves index past the string through ref, so Delay is read
                    // from where the string ends; the text is decoded as UTF-8.
                    C1Packet.SPayload stringpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    Message = System.Text.Encoding.UTF8.GetString(stringpayload.Payload);
                    // Delay passes through its setter, so a value above 500 is stored as 500.
                    Delay = BitConverter.ToUInt16(packet.Payload.Payload, (int)index);
                    index += 2;
                }
                catch { success = false; }
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        //XmlNode Functions
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                // With no name the element is "MacroDelaySec"; with name "Step" it becomes
                // "Step_MacroDelaySec".
                XElement childNode = new XElement((name == "" ? "MacroDelaySec" : name + "_MacroDelaySec"));
                childNode.SetAttributeValue("XmlArrayIndex", index);
                // SetAttributeValue formats the bool as "true" or "false", which Convert.ToBoolean
                // in FromXml accepts.
                childNode.SetAttributeValue("SuccessStatus", _MacroDelaySec.SuccessStatus);
                childNode.SetAttributeValue("ID", _MacroDelaySec.ID);
                childNode.SetAttributeValue("Message", _MacroDelaySec.Message);
                childNode.SetAttributeValue("Delay", _MacroDelaySec.Delay);
                //Unknown Nodes
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // These names cannot collide with the known attributes above, because FromXml
                    // sends those names to the properties.
                    childNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                foreach (XElement node in _UnknownNodes)
                {
                    // An element that already has a parent is copied by LINQ to XML, so the stored
                    // node is not moved out of the tree it was loaded from.
                    childNode.Add(node);
                }
                // Added last, so any exception while building, including a null rootNode, leaves
                // rootNode unchanged and returns false.
                rootNode.Add(childNode);
            }
            catch { success = false; }
            return success;
        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Emptied first so unknown content from an earlier load does not accumulate.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // For a quiet load, the setters below raise no events.
            if (!sendNotifications) _SendNotification = false;
            //Extract Data from Attributes
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "SuccessStatus" :
                        SuccessStatus = Convert.ToBoolean(attrib.Value);
                        break;
                    case "ID" :
                        ID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "Message" :
                        Message = Convert.ToString(attrib.Value);
                        break;
                    case "Delay" :
                        // Convert.ToUInt16 throws on text that is not numeric or is outside
                        // 0..65535; an in-range number above 500 is clamped to 500 by the setter.
                        Delay = Convert.ToUInt16(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed and then discarded, so a non-numeric index throws while a valid
                        // one is not kept.
                        UInt32 ignored = Convert.ToUInt32(attrib.Value);
                        break;
                    default :
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
            //Extract Data from Elements
            foreach (XElement node in rootNode.Elements())
            {
                // All child elements fall through to unknown content, since none maps to a
                // property.
                switch (node.Name.LocalName)
                {
                    default :
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            // Re-enables events after a quiet load and raises a single "MacroDelaySec" event for
            // the object as a whole.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("MacroDelaySec");
            }
            // success is never set to false here; a bad attribute value surfaces as an exception
            // from Convert instead.
            return success;
        }
        
        protected Boolean IsValidSuccessStatus(Boolean successstatus)
        {
            bool validData = true;
            //Valid data exists within the Boolean primitive range, no check necessary.
            return validData;
        }
        protected Boolean IsValidID(uint id)
        {
            bool validData = true;
            // IsValidID returns true for every uint.
            if ((id < 0)||(id > 4294967295)) validData &= false;
            else if((id % 1 != 0) && (id != 4294967295)) validData &= false;
            return validData;
        }
        protected Boolean IsValidMessage(string message)
        {
            bool validData = true;
            // null or more than 256 characters fails: 256 characters pass and 257 fail.
            if ((message == null)||(message.Length < 0)||(message.Length > 256)) validData &= false;
            return validData;
        }
        protected Boolean IsValidDelay(ushort delay)
        {
            bool validData = true;
            // Values above 500 fail; a value already clamped by the setter always passes.
            if ((delay < 0)||(delay > 500)) validData &= false;
            else if((delay % 1 != 0) && (delay != 500)) validData &= false;
            return validData;
        }

        //Property Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // An event goes out only when someone is subscribed and no quiet load is in progress.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
