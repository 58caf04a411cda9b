/*
 * Holds one partition preset change record and moves it between three forms: properties, a binary
 * packet built with C1Packet, and an XML element. The record has a success flag, a message,
 * partition, preset and room names with their 16-bit IDs, and an active flag. Defaults, copies,
 * packet parsing and XML parsing all write through the public property setters. So each value is
 * validated, PartitionActive is clamped, and each field may raise a change notification.
 * GetPacketData and SetPacketData must write and read the fields in the same fixed order. XML
 * attributes and child elements that are not recognized are kept in two lists so ToXml can write
 * them back.
 */
using PelreTix;
using System;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using static DmsProtocol_V1.Constants;
using static DmsProtocol_V1.CPartitionPresetChange;

namespace DmsProtocol_V1{
    /// <summary>
    /// All state lives in the private struct and the two unknown-content lists. Change
    /// notifications go out through INotifyPropertyChanged, gated by _SendNotification.
    /// </summary>
    public class CPartitionPresetChange : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Private value holder for the nine fields. The packet bytes are assembled field by field
        /// in GetPacketData, not by marshaling this struct, so its layout attribute does not set
        /// the wire order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct SPartitionPresetChange
        {
            public bool SuccessStatus;
            public string Message;
            public string PartitionName;
            public System.UInt16 PartitionID;
            public string PresetName;
            public System.UInt16 PresetID;
            public string RoomName;
            public System.UInt16 RoomID;
            /// <summary>
            /// The PartitionActive setter keeps this at 0 or 1.
            /// </summary>
            public byte PartitionActive;
        }

        #region Attributes
        /// <summary>
        /// Single backing store, read directly by Equals, IsValid, ToXml and GetPacketData without
        /// going through the property getters.
        /// </summary>
        private SPartitionPresetChange _PartitionPresetChange = new SPartitionPresetChange();
        /// <summary>
        /// Child elements that FromXml found, replayed by ToXml. FromXml clears this list before
        /// each load.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes whose local name FromXml did not recognize, written back by ToXml after the
        /// known ones.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events. FromXml
        /// turns it off for a quiet bulk load.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Attributes

        /// <summary>
        /// Constructors/Destructors
        /// </summary>
        #region Constructors/Destructors
        public CPartitionPresetChange()
        {
            // The strings are set to empty on the struct first, so the string setters compare
            // against empty rather than null when SetDefaultValues runs. Those setters then see
            // equal values and store nothing new, but they still ask for a notification.
            _PartitionPresetChange.Message = String.Empty;
            _PartitionPresetChange.PartitionName = String.Empty;
            _PartitionPresetChange.PresetName = String.Empty;
            _PartitionPresetChange.RoomName = String.Empty;
            // Runs before any subscriber can attach, so the notifications its setters request
            // reach no handler.
            this.SetDefaultValues();
        }
        public CPartitionPresetChange(CPartitionPresetChange partitionpresetchange):
            this()
        {
            // Copies through the setters after the defaults are in place. A null argument throws
            // NullReferenceException inside SetValues.
            this.SetValues(partitionpresetchange);
        }
        public CPartitionPresetChange(C1Packet.SPacket packet):
            this()
        {
            // The boolean result of SetPacketData is ignored. A packet of another payload type
            // leaves the defaults, and a truncated one leaves a partly filled object, with no
            // error raised.
            this.SetPacketData(packet);
        }
        public CPartitionPresetChange(byte[] data):
            this()
        {
            // ByteArrayToPacket reads from offset 0 and advances lastIndex. Only the returned
            // packet is used here.
            System.UInt32 lastIndex = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref lastIndex);
            this.SetPacketData(packet);
        }
        ~CPartitionPresetChange()
        {
        }
        #endregion Constructors/Destructors

        /// <summary>
        /// Public properties
        /// </summary>
        #region Public Properties
        public bool SuccessStatus
        {
            get
            {
                return _PartitionPresetChange.SuccessStatus;
            }
            set
            {
                // Stores the value only when it differs from the current one and passes its
                // validator. A rejected or unchanged value leaves the field as it was.
                if (value != _PartitionPresetChange.SuccessStatus)
                {
                    {
                        bool _value = value;
                        if (IsValidSuccessStatus(_value) == true)
                        {
                            _PartitionPresetChange.SuccessStatus = _value;
                        }
                    }
                }
                // Requested even when nothing was stored. For example, assigning the current value
                // again still notifies listeners.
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
                return _PartitionPresetChange.Message;
            }
            set
            {
                if (value != _PartitionPresetChange.Message)
                {
                    {
                        string _value = value;
                        // A null string or one longer than 256 characters is dropped without an
                        // exception. For example, a 300-character string leaves the previous
                        // Message in place, yet the notification below still goes out.
                        if (IsValidMessage(_value) == true)
                        {
                            _PartitionPresetChange.Message = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("Message");
                }
            }
        }
        public string PartitionName
        {
            get
            {
                return _PartitionPresetChange.PartitionName;
            }
            set
            {
                if (value != _PartitionPresetChange.PartitionName)
                {
                    {
                        string _value = value;
                        // Same 256-character rule as Message. A failing value keeps the old name.
                        if (IsValidPartitionName(_value) == true)
                        {
                            _PartitionPresetChange.PartitionName = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("PartitionName");
                }
            }
        }
        public System.UInt16 PartitionID
        {
            get
            {
                return _PartitionPresetChange.PartitionID;
            }
            set
            {
                if (value != _PartitionPresetChange.PartitionID)
                {
                    {
                        System.UInt16 _value = value;
                        if (_value > 65535)
                        {
                            _value = 65535;
                        }
                        if (_value < 0)
                        {
                            _value = 0;
                        }
                        // IsValidPartitionID accepts every UInt16 value, so any value that differs
                        // from the current one is stored.
                        if (IsValidPartitionID(_value) == true)
                        {
                            _PartitionPresetChange.PartitionID = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("PartitionID");
                }
            }
        }
        public string PresetName
        {
            get
            {
                return _PartitionPresetChange.PresetName;
            }
            set
            {
                if (value != _PartitionPresetChange.PresetName)
                {
                    {
                        string _value = value;
                        if (IsValidPresetName(_value) == true)
                        {
                            _PartitionPresetChange.PresetName = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("PresetName");
                }
            }
        }
        public System.UInt16 PresetID
        {
            get
            {
                return _PartitionPresetChange.PresetID;
            }
            set
            {
                if (value != _PartitionPresetChange.PresetID)
                {
                    {
                        System.UInt16 _value = value;
                        if (_value > 65535)
                        {
                            _value = 65535;
                        }
                        if (_value < 0)
                        {
                            _value = 0;
                        }
                        // As with PartitionID, every UInt16 passes validation, so any differing
                        // value is stored.
                        if (IsValidPresetID(_value) == true)
                        {
                            _PartitionPresetChange.PresetID = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("PresetID");
                }
            }
        }
        public string RoomName
        {
            get
            {
                return _PartitionPresetChange.RoomName;
            }
            set
            {
                if (value != _PartitionPresetChange.RoomName)
                {
                    {
                        string _value = value;
                        if (IsValidRoomName(_value) == true)
                        {
                            _PartitionPresetChange.RoomName = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RoomName");
                }
            }
        }
        public System.UInt16 RoomID
        {
            get
            {
                return _PartitionPresetChange.RoomID;
            }
            set
            {
                if (value != _PartitionPresetChange.RoomID)
                {
                    {
                        System.UInt16 _value = value;
                        if (_value > 65535)
                        {
                            _value = 65535;
                        }
                        if (_value < 0)
                        {
                            _value = 0;
                        }
                        // Every UInt16 passes, so any differing RoomID is stored.
                        if (IsValidRoomID(_value) == true)
                        {
                            _PartitionPresetChange.RoomID = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RoomID");
                }
            }
        }
        public byte PartitionActive
        {
            get
            {
                return _PartitionPresetChange.PartitionActive;
            }
            set
            {
                if (value != _PartitionPresetChange.PartitionActive)
                {
                    {
                        byte _value = value;
                        // Any value above 1 collapses to 1, e.g. 5 becomes 1. The inequality test
                        // above uses the unclamped value, so setting 5 while the field holds 1
                        // gets through it, clamps to 1 and rewrites the same value.
                        if (_value > 1)
                        {
                            _value = 1;
                        }
                        if (_value < 0)
                        {
                            _value = 0;
                        }
                        if (IsValidPartitionActive(_value) == true)
                        {
                            _PartitionPresetChange.PartitionActive = _value;
                        }
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("PartitionActive");
                }
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Default / Clone methods
        /// </summary>
        #region Default / Clone methods
        public virtual void SetDefaultValues()
        {
            // Virtual and called from the constructor, so an override runs before a derived
            // class's own constructor body. On a live object, listeners get one notification per
            // field.
            this.SuccessStatus = false;
            this.Message = "";
            this.PartitionName = "";
            this.PartitionID = 0;
            this.PresetName = "";
            this.PresetID = 0;
            this.RoomName = "";
            this.RoomID = 0;
            this.PartitionActive = 0;
        }
        /// <summary>
        /// Copies field by field through this object's setters, so each value is revalidated and
        /// each property raises its own notification. The source's unknown XML attributes and nodes
        /// are not copied.
        /// </summary>
        public void SetValues(CPartitionPresetChange partitionpresetchange)
        {
            {
                this.SuccessStatus = partitionpresetchange.SuccessStatus;
            }
            {
                this.Message = partitionpresetchange.Message;
            }
            {
                this.PartitionName = partitionpresetchange.PartitionName;
            }
            {
                this.PartitionID = partitionpresetchange.PartitionID;
            }
            {
                this.PresetName = partitionpresetchange.PresetName;
            }
            {
                this.PresetID = partitionpresetchange.PresetID;
            }
            {
                this.RoomName = partitionpresetchange.RoomName;
            }
            {
                this.RoomID = partitionpresetchange.RoomID;
            }
            {
                this.PartitionActive = partitionpresetchange.PartitionActive;
            }
        }
        /// <summary>
        /// Compares all nine stored fields, strings by value with ==. The unknown XML lists are not
        /// compared, so two objects that differ only in extra XML content are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CPartitionPresetChange &&
                (this._PartitionPresetChange.SuccessStatus == ((CPartitionPresetChange)other)._PartitionPresetChange.SuccessStatus) &&
                (this._PartitionPresetChange.Message == ((CPartitionPresetChange)other)._PartitionPresetChange.Message) &&
                (this._PartitionPresetChange.PartitionName == ((CPartitionPresetChange)other)._PartitionPresetChange.PartitionName) &&
                (this._PartitionPresetChange.PartitionID == ((CPartitionPresetChange)other)._PartitionPresetChange.PartitionID) &&
                (this._PartitionPresetChange.PresetName == ((CPartitionPresetChange)other)._PartitionPresetChange.PresetName) &&
                (this._PartitionPresetChange.PresetID == ((CPartitionPresetChange)other)._PartitionPresetChange.PresetID) &&
                (this._PartitionPresetChange.RoomName == ((CPartitionPresetChange)other)._PartitionPresetChange.RoomName) &&
                (this._PartitionPresetChange.RoomID == ((CPartitionPresetChange)other)._PartitionPresetChange.RoomID) &&
                (this._PartitionPresetChange.PartitionActive == ((CPartitionPresetChange)other)._PartitionPresetChange.PartitionActive)
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// ORs the per-field validators over the stored values, so the result is true as soon as
        /// any one field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidSuccessStatus(_PartitionPresetChange.SuccessStatus) ||
                IsValidMessage(_PartitionPresetChange.Message) ||
                IsValidPartitionName(_PartitionPresetChange.PartitionName) ||
                IsValidPartitionID(_PartitionPresetChange.PartitionID) ||
                IsValidPresetName(_PartitionPresetChange.PresetName) ||
                IsValidPresetID(_PartitionPresetChange.PresetID) ||
                IsValidRoomName(_PartitionPresetChange.RoomName) ||
                IsValidRoomID(_PartitionPresetChange.RoomID) ||
                IsValidPartitionActive(_PartitionPresetChange.PartitionActive) ||
                false
                );
        }
        #endregion IRCommand methods

        /// <summary>
        /// IProtocol methods
        /// </summary>
        #region IProtocol methods
        public EPayloadType PayloadType { get { return Constants.EPayloadType.PartitionPresetChange; } }
        /// <summary>
        /// Builds the payload in this order: SuccessStatus (1 byte), Message, PartitionName,
        /// PartitionID (2 bytes), PresetName, PresetID (2 bytes), RoomName, RoomID (2 bytes),
        /// PartitionActive (1 byte). Each string is carried as its own nested string payload.
        /// SetPacketData reads the same order, so the two methods must change together.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket vPacket;
            // SetPacketData checks this payload type byte before it parses anything.
            C1Packet.InitPacket(out vPacket, (byte)Constants.EPayloadType.PartitionPresetChange, 10);
            // Each string becomes a nested payload so a reader can find its end from its header.
            // They are built first because their lengths size the buffer.
            C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_PartitionPresetChange.Message, 0);
            C1Packet.SPayload partitionNamePayload = C1Packet.CreateStringPayload(_PartitionPresetChange.PartitionName, 0);
            C1Packet.SPayload presetNamePayload = C1Packet.CreateStringPayload(_PartitionPresetChange.PresetName, 0);
            C1Packet.SPayload roomNamePayload = C1Packet.CreateStringPayload(_PartitionPresetChange.RoomName, 0);
            System.UInt32 writeIndex = 0;
            // The fixed fields add 1+2+2+2+1 = 8 bytes. With nested payload lengths of 5, 3, 3 and
            // 3, the buffer is 8+14 = 22 bytes.
            System.UInt32 vPayloadLength = 1; //sizeof(SPartitionPresetChange.SuccessStatus);
            vPayloadLength += messagePayload.Header.PayloadLength;
            vPayloadLength += partitionNamePayload.Header.PayloadLength;
            vPayloadLength += 2; //sizeof(SPartitionPresetChange.PartitionID);
            vPayloadLength += presetNamePayload.Header.PayloadLength;
            vPayloadLength += 2; //sizeof(SPartitionPresetChange.PresetID);
            vPayloadLength += roomNamePayload.Header.PayloadLength;
            vPayloadLength += 2; //sizeof(SPartitionPresetChange.RoomID);
            vPayloadLength += 1; //sizeof(SPartitionPresetChange.PartitionActive);
            vPacket.Payload.Payload = new byte[vPayloadLength];
            // BitConverter writes in the machine's byte order, one byte for a bool and two for
            // each UInt16. SetPacketData decodes with BitConverter too, so both ends must share
            // that order.
            System.BitConverter.GetBytes(_PartitionPresetChange.SuccessStatus).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += 1; //PartitionPresetChange.SuccessStatus;
            // writeIndex advances by the same PayloadLength that was counted into the buffer size,
            // so each field starts right after the previous one.
            C1Packet.PayloadToByteArray(messagePayload).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += messagePayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(partitionNamePayload).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += partitionNamePayload.Header.PayloadLength;
            System.BitConverter.GetBytes(_PartitionPresetChange.PartitionID).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += 2; //System.UInt16 bytes length;
            C1Packet.PayloadToByteArray(presetNamePayload).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += presetNamePayload.Header.PayloadLength;
            System.BitConverter.GetBytes(_PartitionPresetChange.PresetID).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += 2; //System.UInt16 bytes length;
            C1Packet.PayloadToByteArray(roomNamePayload).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += roomNamePayload.Header.PayloadLength;
            System.BitConverter.GetBytes(_PartitionPresetChange.RoomID).CopyTo(vPacket.Payload.Payload, (int)writeIndex);
            writeIndex += 2; //System.UInt16 bytes length;
            // The last byte of the payload. After the increment, writeIndex equals the buffer
            // length.
            vPacket.Payload.Payload[(int)writeIndex] = _PartitionPresetChange.PartitionActive;
            writeIndex += 1; //byte length;
            // Called last so the packet's lengths reflect the finished payload array.
            C1Packet.CalculatePacketLength(ref vPacket);
            return vPacket;
        }
        /// <summary>
        /// Parses a payload made by GetPacketData back into the properties. It returns false
        /// without touching any field when the payload type differs, and false when reading throws.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool bResult = true;
            if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.PartitionPresetChange)
            {
                // Any exception while reading, such as a buffer too short for a UInt16, ends
                // parsing and returns false. Fields already assigned keep their new values.
                try
                {
                    System.UInt32 readIndex = 0;
                    // ToBoolean treats any nonzero byte as true. readIndex is advanced by hand for
                    // fixed-size fields and by ByteArrayToPayload for strings.
                    SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, (int)readIndex);
                    readIndex++;
                    {
                        // ByteArrayToPayload takes readIndex by ref and moves it past the nested
                        // string payload, so it lands on the next field.
                        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref readIndex);
                        // Decoded as UTF-8; ASCIIEncoding.UTF8 is the shared UTF8 encoding. A
                        // decoded text over 256 characters is refused by the setter, and the old
                        // Message stays.
                        Message = ASCIIEncoding.UTF8.GetString(payload.Payload);
                    }
                    {
                        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref readIndex);
                        PartitionName = ASCIIEncoding.UTF8.GetString(payload.Payload);
                    }
                    // Read right after the PartitionName payload. If ByteArrayToPayload stopped at
                    // the wrong place, every later field would be misread.
                    PartitionID = System.BitConverter.ToUInt16(packet.Payload.Payload, (int)readIndex);
                    readIndex += 2;
                    {
                        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref readIndex);
                        PresetName = ASCIIEncoding.UTF8.GetString(payload.Payload);
                    }
                    PresetID = System.BitConverter.ToUInt16(packet.Payload.Payload, (int)readIndex);
                    readIndex += 2;
                    {
                        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref readIndex);
                        RoomName = ASCIIEncoding.UTF8.GetString(payload.Payload);
                    }
                    RoomID = System.BitConverter.ToUInt16(packet.Payload.Payload, (int)readIndex);
                    readIndex += 2;
                    // Read as a raw byte. The setter turns any value above 1, e.g. 2, into 1.
                    PartitionActive = packet.Payload.Payload[(int)readIndex];
                    readIndex += 1; //byte length;
                }
                catch
                {
                    bResult = false;
                }
            }
            else
            {
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Appends one new element to rootNode rather than replacing it. The element is named
        /// PartitionPresetChange, or for name "Zone" it is Zone_PartitionPresetChange, and every
        /// field becomes an attribute.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", System.UInt32 index = 0)
        {
            bool bResult = true;
            try
            {
                XElement xmlPartitionPresetChange = new XElement((name == "" ? "PartitionPresetChange" : name + "_PartitionPresetChange"));
                // Records the caller's index. FromXml parses this attribute but does not keep it,
                // and ToXml always writes it fresh from the argument.
                xmlPartitionPresetChange.SetAttributeValue("XmlArrayIndex", index);
                xmlPartitionPresetChange.SetAttributeValue("SuccessStatus", _PartitionPresetChange.SuccessStatus);
                xmlPartitionPresetChange.SetAttributeValue("Message", _PartitionPresetChange.Message);
                xmlPartitionPresetChange.SetAttributeValue("PartitionName", _PartitionPresetChange.PartitionName);
                xmlPartitionPresetChange.SetAttributeValue("PartitionID", _PartitionPresetChange.PartitionID);
                xmlPartitionPresetChange.SetAttributeValue("PresetName", _PartitionPresetChange.PresetName);
                xmlPartitionPresetChange.SetAttributeValue("PresetID", _PartitionPresetChange.PresetID);
                xmlPartitionPresetChange.SetAttributeValue("RoomName", _PartitionPresetChange.RoomName);
                xmlPartitionPresetChange.SetAttributeValue("RoomID", _PartitionPresetChange.RoomID);
                xmlPartitionPresetChange.SetAttributeValue("PartitionActive", _PartitionPresetChange.PartitionActive);
                // Unknown attributes and child elements from the last FromXml are written back
                // after the known ones, so content this class does not model survives a round
                // trip.
                foreach (XAttribute xmlAttribute in this._UnknownAttributes)
                {
                    xmlPartitionPresetChange.SetAttributeValue(xmlAttribute.Name, xmlAttribute.Value);
                }
                foreach (XElement xmlNode in this._UnknownNodes)
                {
                    // When an element that already has a parent is added, LINQ to XML adds a copy.
                    // The stored node stays attached where it was.
                    xmlPartitionPresetChange.Add(xmlNode);
                }
                rootNode.Add(xmlPartitionPresetChange);
            }
            catch
            {
                // The Add to rootNode comes last, so on any exception nothing is appended and
                // false is returned.
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Reads the attributes of rootNode itself, so pass in the element that ToXml produced, not
        /// the node given to ToXml.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;
            // Cleared first so unknown content from an earlier load does not pile up.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            // With sendNotifications false, per-field notifications are switched off for the whole
            // load and replaced by one notification at the end.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }
            // Matching is by local name. Values go through the setters, so invalid strings are
            // dropped and PartitionActive is clamped.
            foreach (XAttribute xmlAttribute in rootNode.Attributes())
            { 
                switch (xmlAttribute.Name.LocalName)
                {
                    case "SuccessStatus":
                    {
                        // Convert.ToBoolean accepts "true" or "false" in any case, which matches
                        // what ToXml writes. Other text throws FormatException, which this method
                        // does not catch.
                        SuccessStatus = System.Convert.ToBoolean(xmlAttribute.Value);
                        break;
                    }
                    case "Message":
                    {
                        Message = System.Convert.ToString(xmlAttribute.Value);
                        break;
                    }
                    case "PartitionName":
                    {
                        PartitionName = System.Convert.ToString(xmlAttribute.Value);
                        break;
                    }
                    case "PartitionID":
                    {
                        // A value outside 0..65535, e.g. "70000", throws OverflowException out of
                        // this method. Attributes handled before it stay applied.
                        PartitionID = System.Convert.ToUInt16(xmlAttribute.Value);
                        break;
                    }
                    case "PresetName":
                    {
                        PresetName = System.Convert.ToString(xmlAttribute.Value);
                        break;
                    }
                    case "PresetID":
                    {
                        PresetID = System.Convert.ToUInt16(xmlAttribute.Value);
                        break;
                    }
                    case "RoomName":
                    {
                        RoomName = System.Convert.ToString(xmlAttribute.Value);
                        break;
                    }
                    case "RoomID":
                    {
                        RoomID = System.Convert.ToUInt16(xmlAttribute.Value);
                        break;
                    }
                    case "PartitionActive":
                    {
                        // ToByte accepts 0..255 before the setter clamps, so "7" loads as 1 while
                        // "300" throws.
                        PartitionActive = System.Convert.ToByte(xmlAttribute.Value);
                        break;
                    }
                    case "XmlArrayIndex":
                    {
                        // Handled here only so the index is not stored as unknown. A non-numeric
                        // index still throws.
                        System.Convert.ToUInt32(xmlAttribute.Value);
                        break;
                    }
                    default:
                    {
                        // Kept for ToXml to write back.
                        this._UnknownAttributes.Add(xmlAttribute);
                        break;
                    }
                }
            }
            // No child element is modeled here, so every one is kept as unknown.
            foreach (XElement xmlNode in rootNode.Elements())
            {
                switch (xmlNode.Name.LocalName)
                {
                    default:
                    {
                        this._UnknownNodes.Add(xmlNode);
                        break;
                    }
                }
            }
            // Reached only when both loops finish. An exception above leaves _SendNotification
            // false.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                // Raised after the flag is restored, because OnPropertyChanged checks it.
                // Listeners get this one event in place of one per attribute.
                this.OnPropertyChanged("PartitionPresetChange");
            }
            return bResult;
        }
        #endregion IProtocol methods

        /// <summary>
        /// Validation methods
        /// </summary>
        #region Validation methods
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Every bool is accepted.
            return true;
        }
        protected bool IsValidMessage(string message)
        {
            bool bResult = true;
            // Accepts any non-null string of at most 256 UTF-16 characters. The empty string
            // passes.
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidPartitionName(string partitionname)
        {
            bool bResult = true;
            // Same rule as IsValidMessage.
            if (partitionname == null || partitionname.Length < 0 || partitionname.Length > 256)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidPartitionID(System.UInt16 partitionid)
        {
            bool bResult = true;
            // Every UInt16 value gets through both checks.
            if (partitionid < 0 || partitionid > 65535)
            {
                bResult = false;
            }
            else if (partitionid % 1 != 0 && partitionid != 0xffff)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidPresetName(string presetname)
        {
            bool bResult = true;
            // Same rule as IsValidMessage.
            if (presetname == null || presetname.Length < 0 || presetname.Length > 256)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidPresetID(System.UInt16 presetid)
        {
            bool bResult = true;
            // Every UInt16 value gets through both checks.
            if (presetid < 0 || presetid > 65535)
            {
                bResult = false;
            }
            else if (presetid % 1 != 0 && presetid != 0xffff)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidRoomName(string roomname)
        {
            bool bResult = true;
            // Same rule as IsValidMessage.
            if (roomname == null || roomname.Length < 0 || roomname.Length > 256)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidRoomID(System.UInt16 roomid)
        {
            bool bResult = true;
            // Every UInt16 value gets through both checks.
            if (roomid < 0 || roomid > 65535)
            {
                bResult = false;
            }
            else if (roomid % 1 != 0 && roomid != 0xffff)
            {
                bResult = false;
            }
            return bResult;
        }
        protected bool IsValidPartitionActive(byte partitionactive)
        {
            bool bResult = true;
            // Only 0 and 1 pass. The setter clamps first, so it only ever passes in one of those
            // two values.
            if (partitionactive < 0 || partitionactive > 1)
            {
                bResult = false;
            }
            else if (partitionactive % 1 != 0 && partitionactive != 0x01)
            {
                bResult = false;
            }
            return bResult;
        }
        #endregion Validation methods

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so even direct calls stay silent during a quiet
            // FromXml. With no subscribers, nothing is raised.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
