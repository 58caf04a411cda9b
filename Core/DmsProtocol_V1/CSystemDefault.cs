using PelreTix;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Summary description for SystemDefault.
    /// </summary>
    public class CSystemDefault : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
        /// The wire format is still built by hand in GetPacketData, so this layout does not decide
        /// the packet bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSystemDefault
        {
            public bool SuccessStatus;              //default: false   
            public uint ID;                         //default: 0       
            public string Message;                  //default: ""       
        }
        /// <summary>
        /// Backing store for the three public properties. Equals compares these fields directly
        /// instead of going through the property getters.
        /// </summary>
        private SSystemDefault _SystemDefault;
        /// <summary>
        /// Child elements that FromXml did not recognise. ToXml writes them back unchanged, so
        /// content it does not handle is kept through a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise. ToXml copies them back onto the element after
        /// the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. FromXml clears it for the length of a bulk
        /// load and then sets it back.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default Constructor for CSystemDefault - Sets all values to default.
        /// </summary>
        public CSystemDefault()
        {
            // The struct field starts as null. Setting it first means the Message setter in
            // SetDefaultValues compares against an empty string rather than null.
            _SystemDefault.Message = string.Empty;
            // Each setter raises PropertyChanged here, but a handler cannot be attached yet during
            // construction, so nothing is seen.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor for CSystemDefault.
        /// </summary>
        /// <param name="systemdefault">The CSystemDefault whose values will be copied to this object.</param>
        public CSystemDefault(CSystemDefault systemdefault): this()
        {
            // Goes through the property setters, so a null or over-long Message in the source is
            // not copied and the default empty string stays.
            SetValues(systemdefault);
        }

        /// <summary>
        /// Setting Constructor for CSystemDefault.
        /// </summary>
        /// <param name="packet">The Payload packet whose values will be stored in the object.</param>
        public CSystemDefault(C1Packet.SPacket packet): this()
        {
            // Any bool result from SetPacketData is dropped. A packet of the wrong type or a
            // malformed one leaves the defaults in place.
            SetPacketData(packet);
        }

        /// <summary>
        /// Setting Constructor for CSystemDefault.
        /// </summary>
        /// <param name="data">An array of bytes that represent a CSystemDefault</param>
        public CSystemDefault(byte[] data): this()
        {
            // The bytes are read from the start of the array. ByteArrayToPacket moves position
            // forward, but the final value is not used here.
            uint position = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref position);
            SetPacketData(packet);
        }

        /// <summary>
        /// Destructor for CSystemDefault
        /// </summary>
        ~CSystemDefault()
        {
        }

        /// <summary>
        /// Is true if the requested operation succeeded, false otherwise.
        /// </summary>
        public bool SuccessStatus
        {
            get { return (_SystemDefault.SuccessStatus); }
            set {
                // Validation runs only when the value changes. PropertyChanged still fires even
                // when the value is the same.
                if (value != _SystemDefault.SuccessStatus)
                {
                    bool proposedValue = value;
                    // IsValidSuccessStatus accepts every bool, so a changed value is always
                    // stored.
                    if (IsValidSuccessStatus(proposedValue))
                    {
                        _SystemDefault.SuccessStatus = proposedValue;
                    }
                }
                // Notifies whether or not the value was stored. Listeners must read the property
                // back and not assume their new value took.
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// If successful, this will be the uint that was requested, if not, default value.
        /// </summary>
        public uint ID
        {
            get { return (_SystemDefault.ID); }
            set {
                if (value != _SystemDefault.ID)
                {
                    uint proposedValue = value;
                    // Neither clamp can trigger on a uint. The full 0 to uint.MaxValue range
                    // reaches IsValidID unchanged.
                    if (proposedValue > uint.MaxValue) { proposedValue = uint.MaxValue; }
                    if (proposedValue < 0) { proposedValue = 0; }
                    if (IsValidID(proposedValue))
                    {
                        _SystemDefault.ID = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// If successful, empty string, otherwise, error message to be displayed.
        /// </summary>
        public string Message
        {
            get { return (_SystemDefault.Message); }
            set {
                if (value != _SystemDefault.Message)
                {
                    string proposedValue = value;
                    // A null, or a string longer than 256 characters, is silently dropped and the
                    // old message is kept.
                    if (IsValidMessage(proposedValue))
                    {
                        _SystemDefault.Message = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        #region IRCommandRObj Implementation
        /// <summary>
        /// SetDefaultValues sets the data members of the command object to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These go through the setters and raise PropertyChanged for each field when
            // notifications are enabled.
            SuccessStatus = false;
            ID = 0;
            // Message was already set to an empty string by the constructor, so this is not a
            // change and no validation runs.
            Message = "";
        }

        /// <summary>
        /// Sets all values in the object, equal to that of the object to be copied.
        /// </summary>
        /// <param name="systemdefault">CSystemDefault object to copy values.</param>
        public void SetValues(CSystemDefault systemdefault)
        {
            // Values pass through the setters, so validation and notifications apply as they would
            // for any normal assignment.
            SuccessStatus = systemdefault.SuccessStatus;
            ID = systemdefault.ID;
            Message = systemdefault.Message;
        }

        /// <summary>
        /// Compares the incoming object to this object and returns equality.
        /// </summary>
        /// <param name="other">Object to compare this to.</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares all three wire fields. The unknown XML nodes and attributes are not part of
            // equality.
            bool returnValue = (other is CSystemDefault) &&
                           _SystemDefault.SuccessStatus == ((CSystemDefault)other)._SystemDefault.SuccessStatus &&
                           _SystemDefault.ID == ((CSystemDefault)other)._SystemDefault.ID &&
                           _SystemDefault.Message == ((CSystemDefault)other)._SystemDefault.Message;
            return returnValue;
        }

        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Uses the reference-based hash from object. Two instances that are Equal can still
            // hash differently, so this type does not work as a reliable dictionary key.
            return (base.GetHashCode());
        }

        /// <summary>
        /// Checks the range and validity of the data stored in the object. 
        /// Cannot check - SuccessStatus, ID because they are already the allowable data type and range
        /// </summary>
        /// <returns>True if successful, false if data is invalid.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with OR. The result is true when any single field passes.
            return (IsValidSuccessStatus(_SystemDefault.SuccessStatus) ||
                    IsValidID(_SystemDefault.ID) ||
                    IsValidMessage(_SystemDefault.Message));
        }

        /// <summary>
        /// Returns the payload command value of the object.
        /// </summary>
        /// <returns></returns>
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.SystemDefault;
            }
        }

        /// <summary>
        /// Gets an SPacket which contain the current state of the object.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 14 is the payload type that SetPacketData checks for. A packet built here is
            // accepted back by SetPacketData.
            C1Packet.InitPacket(out packet, 14, 10);

            // The message is written as a nested payload with its own header. This lets the reader
            // find where the string ends without a separate length field.
            C1Packet.SPayload stringStringMessage = C1Packet.CreateStringPayload(_SystemDefault.Message, 0);
            uint offset = 0;
            // The fixed part is 5 bytes: 1 for the bool and 4 for the uint. For example, with a
            // nested payload length of 12 the buffer is 17 bytes.
            uint payloadLen = 5 + stringStringMessage.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadLen];
            // BitConverter writes in the machine's byte order. Both ends must use the same
            // endianness, because nothing converts it.
            BitConverter.GetBytes(_SystemDefault.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
            offset += 1;

            BitConverter.GetBytes(_SystemDefault.ID).CopyTo(packet.Payload.Payload, offset);
            offset += 4;

            C1Packet.PayloadToByteArray(stringStringMessage).CopyTo(packet.Payload.Payload, offset);
            // Only advanced to the final position. After this line the offset is not read again.
            offset += stringStringMessage.Header.PayloadLength;

            // Called only after the payload array is fully filled, so the computed length includes
            // the message.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Stores an SPacket into the object if it is a valid type. 
        /// </summary>
        /// <param name="packet">An SPacket whose data is a valid instance of this object.</param>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            // Any other payload type is rejected before any field is touched.
            if (packet.Payload.Header.PayloadType == 14)
            {
                try
                {
                    uint offset = 0;
                    // Fields are assigned one at a time. If a later read throws, the fields before
                    // it are already updated and the method returns false.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += 1;

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += 4;

                    C1Packet.SPayload stringstringmessage = new C1Packet.SPayload();
                    // Reads the nested string payload that begins right after the 5 fixed bytes.
                    stringstringmessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // Decoded as UTF-8, so the sender must encode the string the same way.
                    // Messages over 256 characters are not stored.
                    Message = Encoding.UTF8.GetString(stringstringmessage.Payload);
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
            return (success);
        }

        /// <summary>
        /// Generates an XML tree that represents the contents of the object.
        /// </summary>
        /// <param name="name">The name to be concatenated to the front of the element it names.</param>
        /// <param name="rootNode">The element to add this new element to as a child.</param>
        /// <param name="index"></param>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnValue = true;
            try
            {
                // With no name the element is "SystemDefault". A name gives "name_SystemDefault",
                // which a reader has to match exactly.
                XElement xml = new XElement(name == "" ? "SystemDefault" : name + "_SystemDefault"); 
                // Records the caller's position in a list. FromXml reads this attribute back but
                // does not store the value.
                xml.SetAttributeValue("XmlArrayIndex", index);

                xml.SetAttributeValue("SuccessStatus", _SystemDefault.SuccessStatus);
                xml.SetAttributeValue("ID", _SystemDefault.ID);
                xml.SetAttributeValue("Message", _SystemDefault.Message);
                foreach( XAttribute xmlAtrr in _UnknownAttributes )
                {
                    // Done after the known attributes. SetAttributeValue replaces by name, so an
                    // unknown attribute that shares a known name would overwrite that value.
                    xml.SetAttributeValue(xmlAtrr.Name, xmlAtrr.Value);
                }
                foreach (XElement xmlRoot in _UnknownNodes)
                {
                    // Adding an element that already has a parent clones it in LINQ to XML, so a
                    // saved node can be written more than once.
                    xml.Add(xmlRoot);
                }
                rootNode.Add(xml);
            }
            catch
            {
                returnValue = false;
            }
            return (returnValue);
        }
        
        /// <summary>
        /// Consumes an XML tree containing the appropriate values to populate the object.
        /// </summary>
        /// <param name="name">The name of the element to lookup in the tree.</param>
        /// <param name="rootNode">The root node of the tree.</param>
        /// <param name="isCopy">Flag to determine wether or not to copy an exact instance of the object.</param>
        /// <param name="sendNotifications">Flag to determine wether or to send notifications to the UI  when it is constructed.</param>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // The previous unknown content is dropped first, so it cannot build up over repeated
            // loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                // Setters still run while this is off, but their notifications are held back until
                // one combined "SystemDefault" change is raised at the end.
                _SendNotification = false;
            }
            // Reads the attributes of rootNode itself. The name argument is not used for the
            // lookup.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    // A value that does not parse throws out of FromXml. Fields already assigned
                    // keep their new values, and notifications stay off.
                    case "SuccessStatus": SuccessStatus = Convert.ToBoolean(attr.Value); break;
                    case "ID": ID = Convert.ToUInt32(attr.Value); break;
                    case "Message": Message = Convert.ToString(attr.Value); break;
                    // Parsed only so a bad index throws. The value is then discarded.
                    case "XmlArrayIndex": Convert.ToUInt32(attr.Value); break;
                    default: _UnknownAttributes.Add(attr); break;
                }
            }
            // Elements() yields only child elements. Text and comment nodes are skipped.
            foreach (XElement ele in rootNode.Elements())
            {
                switch (ele.Name.LocalName)
                {
                    default: _UnknownNodes.Add(ele);  break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                // Raises one change for the whole object in place of one per property.
                OnPropertyChanged("SystemDefault");
            }
            return (returnValue);
        }

        #endregion

        #region IRRoomRObj Implementation

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool returnValue = true;
            
            return (returnValue);
        }

        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            // A uint is always between 0 and uint.MaxValue and n % 1 is always 0, so this always
            // returns true.
            if (id < 0 || id > UInt32.MaxValue)
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != uint.MaxValue)
            {
                returnValue = false;
            }
 
            return (returnValue);
        }

        protected bool IsValidMessage(string message)
        {
            bool returnValue = true;

            // Length is never below 0. The rules that matter are non-null and at most 256
            // characters.
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                returnValue = false;
            }

            return (returnValue);
        }

        #endregion

        #region INotifyProperyChanged Implementation
        /// Event Handler for the INotifyPropertyChanged interface, used by our control.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// Protected method used to make a callback to the event handler, if we have one.
        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when there are no subscribers or while notifications are turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
