/*
 * Holds one macro delay step (a delay amount, a success flag, a numeric ID and a text message) in
 * a private struct, and moves it between three forms: properties with change notification, a
 * binary packet payload, and an XML element. Every write goes through the property setters,
 * whether it comes from a property, SetValues, SetPacketData or FromXml, so the same clamping,
 * validation and PropertyChanged rules apply on each path. The setters and OnPropertyChanged share
 * the _SendNotification flag, and FromXml can clear it to replace per-property events with one
 * event. XML attributes and child elements that FromXml does not recognise are kept and written
 * back by ToXml.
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
using System.Globalization;
using System.Runtime.InteropServices;
using DmsProtocol_V1;
using Microsoft.Win32.SafeHandles;

namespace DmsProtocol_V1
{
    public class CMacroDelay : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        [StructLayout (LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SMacroDelay
        {
            public decimal DelayTime;
            public Boolean SuccessStatus;
            public uint ID;
            public string Message;
        }

        private SMacroDelay _MacroDelay;
        /// <summary>
        /// Attributes and child elements that FromXml did not map to a property; ToXml appends them
        /// unchanged, so a load-then-save round trip keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no PropertyChanged events; FromXml
        /// clears it only during a quiet load.
        /// </summary>
        protected bool _SendNotification = true;

        public CMacroDelay()
        {
            // Makes the struct's string empty rather than null before any setter runs, so the
            // Message setter in SetDefaultValues compares against an empty string.
            _MacroDelay.Message = String.Empty;
            // Defaults are applied through the setters, so they pass the same clamping and
            // validation as any later write.
            SetDefaultValues();
        }
        public CMacroDelay(CMacroDelay macrodelay) : this()
        {
            SetValues(macrodelay);
        }
        public CMacroDelay(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }
        public CMacroDelay(byte[] data) : this()
        {
            // Parsing starts at byte 0 of data; whether SetPacketData succeeds is not reported, so
            // a packet of another type leaves the defaults in place.
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }
        ~CMacroDelay()
        {
        }

        // The range the DelayTime setter clamps to (the macro editor's delay box reads it).
        public static decimal DelayTime_Max { get { return 5000.000m; } }
        public static decimal DelayTime_Min { get { return 0.000m; } }

        [DisplayName("DelayTime")]
        public decimal DelayTime
        {
            get
            {
                return _MacroDelay.DelayTime;
            }
            set
            {
                // A new value is clamped to 0..5000 before validation: 7000 is stored as 5000 and
                // -2.5 as 0, while values in range such as 12.345 are kept as given.
                if (value != _MacroDelay.DelayTime)
                {
                    decimal tempValue = value;
                    if (tempValue > 5000.000M) tempValue = 5000.000M;
                    if (tempValue < 0.000M) tempValue = 0.000M;
                    if (IsValidDelayTime(tempValue))
                    {
                        _MacroDelay.DelayTime = tempValue;
                    }
                }
                // The event fires on every assignment, including one that leaves the value
                // unchanged or is rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged("DelayTime");
                }
            }
        }

        public bool SuccessStatus
        {
            get
            {
                return _MacroDelay.SuccessStatus;
            }
            set
            {
                // IsValidSuccessStatus accepts both values, so any different flag is stored.
                if (value != _MacroDelay.SuccessStatus)
                {
                    Boolean tempValue = value;
                    if (IsValidSuccessStatus(tempValue))
                    {
                       _MacroDelay.SuccessStatus = tempValue;
                    }
                }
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
                return _MacroDelay.ID;
            }
            set
            {
                // IsValidID accepts every uint, so any different ID is stored and 0 is the only
                // default.
                if (value != _MacroDelay.ID)
                {
                    uint tempValue = value;
                    if (tempValue > 4294967295) tempValue = 4294967295;
                    if (tempValue < 0) tempValue = 0;
                    if (IsValidID(tempValue))
                    {
                        _MacroDelay.ID = tempValue;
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
                return _MacroDelay.Message;
            }
            set
            {
                // A null or over-length message is not stored; the old text stays, and the event
                // below still fires.
                if (value != _MacroDelay.Message)
                {
                    string tempValue = value;
                    if (IsValidMessage(tempValue))
                    {
                        _MacroDelay.Message = tempValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        //Functions
        public virtual void SetDefaultValues()
        {
            DelayTime = 0.0M;
            SuccessStatus = false;
            ID = 0;
            Message = "";
        }
        /// <summary>
        /// Copies field by field through the setters, so each assignment raises its own event; the
        /// source's unknown XML content is not copied.
        /// </summary>
        public void SetValues(CMacroDelay macrodelay)
        {
            DelayTime = macrodelay.DelayTime;
            SuccessStatus = macrodelay.SuccessStatus;
            ID = macrodelay.ID;
            Message = macrodelay.Message;
        }
        public override bool Equals(object other)
        {
            // Compares only the four stored fields; unknown XML content and event subscribers do
            // not affect equality.
            return other is CMacroDelay &&
                   _MacroDelay.DelayTime == ((CMacroDelay)other)._MacroDelay.DelayTime &&
                   _MacroDelay.SuccessStatus == ((CMacroDelay)other)._MacroDelay.SuccessStatus &&
                   _MacroDelay.ID == ((CMacroDelay)other)._MacroDelay.ID &&
                   _MacroDelay.Message == ((CMacroDelay)other)._MacroDelay.Message;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Returns true when at least one of the four field checks passes.
            return (IsValidDelayTime(_MacroDelay.DelayTime) || IsValidSuccessStatus(_MacroDelay.SuccessStatus) || IsValidID(_MacroDelay.ID) || IsValidMessage(_MacroDelay.Message));
        }

        //Packet Functions
        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MacroDelay; }
        }
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Uses the same payload type, 0x11, that SetPacketData checks for on the way back.
            C1Packet.InitPacket(out packet, 0x11, 0x0A);
            C1Packet.SPayload stringpayload = C1Packet.CreateStringPayload(_MacroDelay.Message, 0);
            uint index = 0;
            // Payload layout: bytes 0-15 hold the delay, byte 16 the flag, bytes 17-20 the ID, and
            // the string payload follows; with a string payload length of 5, the buffer is 26
            // bytes.
            uint length = 16 + 1 + 4 + stringpayload.Header.PayloadLength;
            packet.Payload.Payload = new byte[length];
            // The decimal is narrowed to a 4-byte float in the first bytes of its 16-byte slot,
            // and the other 12 bytes stay zero; the float keeps only about seven significant
            // digits.
            BitConverter.GetBytes((float)_MacroDelay.DelayTime).CopyTo(packet.Payload.Payload, index);
            index += 16;
            BitConverter.GetBytes(_MacroDelay.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += 1;
            BitConverter.GetBytes(_MacroDelay.ID).CopyTo(packet.Payload.Payload, index);
            index += 4;
            C1Packet.PayloadToByteArray(stringpayload).CopyTo(packet.Payload.Payload, index);
            index += stringpayload.Header.PayloadLength;
            // Runs after the payload is filled, so the packet length covers the finished buffer.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            if (packet.Payload.Header.PayloadType == 0x11)
            {
                // Any exception, such as a payload too short for the next read, makes the result
                // false; fields assigned before the failure keep their new values.
                try
                {
                    uint index = 0;
                    // Reads back the 4-byte float, widens it to decimal and skips the rest of the
                    // 16-byte slot; the setter then clamps it to 0..5000.
                    DelayTime = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)index);
                    index += 16;
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;
                    // ByteArrayToPayload advances index through ref; the message bytes are decoded
                    // as UTF-8, and a text longer than 256 characters is dropped by the setter.
                    C1Packet.SPayload stringpayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    Message = System.Text.Encoding.UTF8.GetString(stringpayload.Payload);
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
                // With an empty name the element is "MacroDelay"; with name "Step" it is
                // "Step_MacroDelay".
                XElement childNode = new XElement((name == "" ? "MacroDelay" : name + "_MacroDelay"));
                childNode.SetAttributeValue("XmlArrayIndex", index);
                // SetAttributeValue formats decimal and bool with invariant XML rules, so
                // DelayTime is written with a '.' separator and SuccessStatus as "true" or
                // "false", which FromXml parses back.
                childNode.SetAttributeValue("DelayTime", _MacroDelay.DelayTime);
                childNode.SetAttributeValue("SuccessStatus", _MacroDelay.SuccessStatus);
                childNode.SetAttributeValue("ID", _MacroDelay.ID);
                childNode.SetAttributeValue("Message", _MacroDelay.Message);
                //Unknown Nodes
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // Unknown attribute names never match the ones written above, because FromXml
                    // routes those names to properties, so nothing known is overwritten.
                    childNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                foreach (XElement node in _UnknownNodes)
                {
                    // LINQ to XML copies an element that already has a parent, so the stored node
                    // stays where FromXml found it.
                    childNode.Add(node);
                }
                // The element is attached only after it is fully built, so a failure above,
                // including a null rootNode, returns false without adding anything.
                rootNode.Add(childNode);
            }
            catch { success = false; }
            return success;
        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Clearing first keeps a repeated load from piling up unknown content from earlier
            // loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // A quiet load suppresses the per-property events raised by the setters below.
            if (!sendNotifications) _SendNotification = false;
            //Extract Data from Attributes
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "DelayTime" :
                        // Parsing with en-US matches the '.' separator that ToXml writes; the
                        // value passes through the clamping setter, and a malformed string throws
                        // out of this method.
                        DelayTime = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US"));
                        break;
                    case "SuccessStatus" :
                        SuccessStatus = Convert.ToBoolean(attrib.Value);
                        break;
                    case "ID" :
                        ID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "Message" :
                        Message = Convert.ToString(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // Only parsed, so a non-numeric index throws; the value is neither stored
                        // nor kept as unknown.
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
                // No child element maps to a property, so every child is kept as unknown content.
                switch (node.Name.LocalName)
                {
                    default :
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            // After a quiet load, events are turned back on and one "MacroDelay" event tells
            // listeners the whole object may have changed.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("MacroDelay");
            }
            // Nothing in this method sets success to false, so failures reach the caller only as
            // exceptions from the Convert calls.
            return success;
        }
        
        protected Boolean IsValidDelayTime(decimal delaytime)
        {
            bool validData = true;
            // Rejects values outside 0..5000; a value already clamped by the setter always passes
            // this range test.
            if ((delaytime < 0.000M)||(delaytime > 5000.000M)) validData &= false;
            else if(((int)(delaytime) % 1 != 0) && ((int)delaytime != 5000.000M)) validData &= false;
            return validData;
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
            if ((id < 0)||(id > 4294967295)) validData &= false;
            else if((id % 1 != 0) && (id != 4294967295)) validData &= false;
            return validData;
        }
        protected Boolean IsValidMessage(string message)
        {
            bool validData = true;
            // Null or longer than 256 characters is invalid: a 256-character message is accepted
            // and a 257-character one is rejected.
            if ((message == null)||(message.Length < 0)||(message.Length > 256)) validData &= false;
            return validData;
        }

        //Property Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions are needed: there must be a subscriber, and a quiet FromXml load
            // must not be in progress.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
