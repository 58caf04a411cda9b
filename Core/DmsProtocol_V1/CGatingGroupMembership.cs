/*
 * Holds one gating group membership record (group ID, ID, message, success flag, add-to-list flag
 * and a CLocationID) and moves it between bindable properties, a binary packet and an XML element.
 * Every constructor first runs the default one, then copies another instance, parses a packet or
 * parses raw bytes through SetPacketData. Property setters store a value only when it differs and
 * its IsValid check passes, and they raise PropertyChanged under the shared _SendNotification
 * flag. GetPacketData and SetPacketData write and read the fields in the same fixed order. ToXml
 * and FromXml keep unrecognised attributes and child elements so they are written back out.
 */
using PelreTix;
using System;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    public class CGatingGroupMembership : IRCommand, IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        public CGatingGroupMembership()
        {
            // Sets the struct's string to empty rather than null before any setter runs; the
            // numeric and bool fields already start at zero and false.
            _GatingGroupMembership.Message = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so the copy's validation and notifications
        /// apply as if each value were assigned by hand.
        /// </summary>
        public CGatingGroupMembership(CGatingGroupMembership gatinggroupmembership)
            : this()
        {
            SetValues(gatinggroupmembership);
        }

        public CGatingGroupMembership(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Parses one packet from the start of the buffer. The result of SetPacketData is not
        /// checked, so fields read before a failure keep the parsed values and the rest keep the
        /// defaults from this().
        /// </summary>
        public CGatingGroupMembership(System.Byte[] data)
            : this()
        {
            System.UInt32 startIndex = 0;
            var packet = C1Packet.ByteArrayToPacket(data, ref startIndex);
            SetPacketData(packet);
        }

        ~CGatingGroupMembership()
        {
        }


        #region Databinding ***********************************************************************

        /// <summary>
        /// The raw values live in one struct so that Equals, IsValid and both serializers read them
        /// directly, without going through the setters or raising events.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SGatingGroupMembership
        {
            public uint GroupID;
            public uint ID;
            public string Message;
            public bool SuccessStatus;
            public bool AddToList;
        };

        private SGatingGroupMembership _GatingGroupMembership;

        /// <summary>
        /// Checked by every setter and by OnPropertyChanged; FromXml clears it while loading when
        /// asked not to notify, then sets it again.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// A value is stored only if it differs and IsValidGroupID accepts it, but PropertyChanged
        /// fires on every assignment, even an unchanged one.
        /// </summary>
        public UInt32 GroupID
        {
            get { return _GatingGroupMembership.GroupID; }
            set
            {
                if (value != _GatingGroupMembership.GroupID)
                {
                    UInt32 groupid = value;
                    if (groupid > uint.MaxValue) groupid = uint.MaxValue;
                    if (groupid < 0) groupid = 0;
                    if (IsValidGroupID(groupid)) _GatingGroupMembership.GroupID = groupid;
                }

                if (_SendNotification) OnPropertyChanged("GroupID");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Same pattern as GroupID; ObjectIndex reads and writes this same value.
        /// </summary>
        public UInt32 ID
        {
            get { return _GatingGroupMembership.ID; }
            set
            {
                if (value != _GatingGroupMembership.ID)
                {
                    UInt32 id = value;
                    if (id > uint.MaxValue) id = uint.MaxValue;
                    if (id < 0) id = 0;
                    if (IsValidID(id)) _GatingGroupMembership.ID = id;
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// A null value or one longer than 256 characters is dropped without error and the old
        /// message stays, yet PropertyChanged for "Message" still fires.
        /// </summary>
        public System.String Message
        {
            get { return _GatingGroupMembership.Message; }
            set
            {
                if (value != _GatingGroupMembership.Message)
                {
                    string message = value;

                    if (IsValidMessage(message)) _GatingGroupMembership.Message = message;
                }

                if (_SendNotification) OnPropertyChanged("Message");
            }
        }

        /// <summary>
        /// IsValidSuccessStatus accepts both values, so any different value is stored.
        /// </summary>
        public System.Boolean SuccessStatus
        {
            get { return _GatingGroupMembership.SuccessStatus; }
            set
            {
                if (value != _GatingGroupMembership.SuccessStatus)
                {
                    bool successstatus = value;

                    if (IsValidSuccessStatus(successstatus)) _GatingGroupMembership.SuccessStatus = successstatus;
                }

                if (_SendNotification) OnPropertyChanged("SuccessStatus");
            }
        }

        /// <summary>
        /// IsValidAddToList accepts both values, so any different value is stored.
        /// </summary>
        public System.Boolean AddToList
        {
            get { return _GatingGroupMembership.AddToList; }
            set
            {
                if (value != _GatingGroupMembership.AddToList)
                {
                    bool addtolist = value;

                    if (IsValidAddToList(addtolist)) _GatingGroupMembership.AddToList = addtolist;
                }

                if (_SendNotification) OnPropertyChanged("AddToList");
            }
        }

        /// <summary>
        /// Starts with its own instance so LocationID is not null until a caller assigns null
        /// through the setter.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// StackLocationID, RoomLocationID and LocationID all read and write the single _LocationID
        /// field.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given reference as is, so the caller and this object then share one
            // CLocationID.
            set { _LocationID = value; }
        }

        #endregion Databinding ********************************************************************


        /// <summary>
        /// Resets through the setters, so one PropertyChanged per field is raised when
        /// notifications are on; the location is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GroupID = 0;
            ID = 0;
            Message = "";
            SuccessStatus = false;
            AddToList = false;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Passing null throws NullReferenceException on the first read. The location becomes a new
        /// CLocationID built from the source's one, not the source's reference.
        /// </summary>
        public void SetValues(CGatingGroupMembership gatinggroupmembership)
        {
            GroupID = gatinggroupmembership.GroupID;
            ID = gatinggroupmembership.ID;
            Message = gatinggroupmembership.Message;
            SuccessStatus = gatinggroupmembership.SuccessStatus;
            AddToList = gatinggroupmembership.AddToList;

            LocationID = new CLocationID(gatinggroupmembership.LocationID);
        }

        /// <summary>
        /// Compares the raw struct fields plus the location through CLocationID.Equals; a null or
        /// any other type gives false.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            if (other is CGatingGroupMembership)
            {
                return (_GatingGroupMembership.GroupID == ((CGatingGroupMembership)other)._GatingGroupMembership.GroupID)
                        && (_GatingGroupMembership.ID == ((CGatingGroupMembership)other)._GatingGroupMembership.ID)
                        && (_GatingGroupMembership.Message == ((CGatingGroupMembership)other)._GatingGroupMembership.Message)
                        && (_GatingGroupMembership.SuccessStatus == ((CGatingGroupMembership)other)._GatingGroupMembership.SuccessStatus)
                        && (_GatingGroupMembership.AddToList == ((CGatingGroupMembership)other)._GatingGroupMembership.AddToList)
                        && _LocationID.Equals(((CGatingGroupMembership)other)._LocationID)
                        ;
            }
            else return false;
        }


        /// <summary>
        /// Mixes only the five struct fields; LocationID takes no part, so instances that differ
        /// only in location can share a hash and are told apart by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return _GatingGroupMembership.GroupID.GetHashCode()
                    ^ (_GatingGroupMembership.ID.GetHashCode() * 31)
                    ^ (_GatingGroupMembership.Message.GetHashCode() * 17)
                    ^ (_GatingGroupMembership.SuccessStatus ? 1 : 0)
                    ^ (_GatingGroupMembership.AddToList ? 2 : 0);
        }


        /// <summary>
        /// Checks only the five struct fields; the location is not validated here.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidGroupID(_GatingGroupMembership.GroupID)
                    && IsValidID(_GatingGroupMembership.ID)
                    && IsValidMessage(_GatingGroupMembership.Message)
                    && IsValidSuccessStatus(_GatingGroupMembership.SuccessStatus)
                    && IsValidAddToList(_GatingGroupMembership.AddToList)
                    ;
        }


        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.GatingGroupMembership; }
        }

        /// <summary>
        /// The payload is GroupID (4 bytes), ID (4 bytes), the nested message payload,
        /// SuccessStatus (1 byte), AddToList (1 byte), then the nested location payload. For
        /// example, with nested lengths 10 and 20 the buffer is 4+4+10+1+1+20 = 40 bytes.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 52 is the payload type that SetPacketData requires when reading back.
            C1Packet.InitPacket(out packet, 52, 10);
            var packletMessage = C1Packet.CreateStringPayload(_GatingGroupMembership.Message, 0);
            C1Packet.SPayload payloadLocationID;
            _LocationID.GetPayloadData(out payloadLocationID);

            UInt32 index = 0;
            UInt32 byteCount = sizeof(Int32) + sizeof(uint) + packletMessage.Header.PayloadLength
                                + sizeof(bool) + sizeof(bool) + payloadLocationID.Header.PayloadLength;
            packet.Payload.Payload = new byte[byteCount];
            // BitConverter writes in the machine's byte order, and SetPacketData reads back with
            // BitConverter the same way.
            System.BitConverter.GetBytes(_GatingGroupMembership.GroupID).CopyTo(packet.Payload.Payload, index);
            index += sizeof(UInt32);
            System.BitConverter.GetBytes(_GatingGroupMembership.ID).CopyTo(packet.Payload.Payload, index);
            index += sizeof(UInt32);
            C1Packet.PayloadToByteArray(packletMessage).CopyTo(packet.Payload.Payload, index);
            index += packletMessage.Header.PayloadLength;
            System.BitConverter.GetBytes(_GatingGroupMembership.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += sizeof(bool);
            System.BitConverter.GetBytes(_GatingGroupMembership.AddToList).CopyTo(packet.Payload.Payload, index);
            index += sizeof(bool);
            C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(packet.Payload.Payload, index);
            index += payloadLocationID.Header.PayloadLength;

            // Must run after the payload buffer is filled, since it sets the packet length from
            // the finished payload.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Any payload type other than 52 returns false and leaves every field untouched. Values go
        /// through the setters, so validation and notifications apply. An exception, such as a
        /// buffer too short for BitConverter, returns false with earlier fields already changed.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            if (packet.Payload.Header.PayloadType == 52)
            {
                try
                {
                    UInt32 index = 0;
                    GroupID = System.BitConverter.ToUInt32(packet.Payload.Payload, ((int)index));
                    index += sizeof(UInt32);

                    ID = System.BitConverter.ToUInt32(packet.Payload.Payload, ((int)index));
                    index += sizeof(UInt32);

                    // ByteArrayToPayload advances index past the nested message payload, so the
                    // following bool reads land after it; the text is decoded as UTF-8.
                    C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);
                    SuccessStatus = System.BitConverter.ToBoolean(packet.Payload.Payload, ((int)index));
                    index += sizeof(bool);
                    AddToList = System.BitConverter.ToBoolean(packet.Payload.Payload, ((int)index));
                    index += sizeof(bool);

                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LocationID.SetPayloadData(payloadLocationID, false, true);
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

        /// <summary>
        /// Builds a child element named "GatingGroupMembership", or for name "Item"
        /// "Item_GatingGroupMembership", and adds it to rootNode only if every step succeeds; any
        /// exception gives false.
        /// </summary>
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, System.String name = "", UInt32 index = 0)
        {
            bool success = true;
            try
            {
                string nodename = (name == "" ? "GatingGroupMembership" : name + "_GatingGroupMembership");
                var xmlNodeGatingGroupMembership = new System.Xml.Linq.XElement(nodename);

                xmlNodeGatingGroupMembership.SetAttributeValue("XmlArrayIndex", index);

                xmlNodeGatingGroupMembership.SetAttributeValue("GroupID", _GatingGroupMembership.GroupID);
                xmlNodeGatingGroupMembership.SetAttributeValue("ID", _GatingGroupMembership.ID);
                xmlNodeGatingGroupMembership.SetAttributeValue("Message", _GatingGroupMembership.Message);
                xmlNodeGatingGroupMembership.SetAttributeValue("SuccessStatus", _GatingGroupMembership.SuccessStatus);
                xmlNodeGatingGroupMembership.SetAttributeValue("AddToList", _GatingGroupMembership.AddToList);

                // Writes back attributes that FromXml did not recognise; their names differ from
                // the known ones, so they do not overwrite the fields above.
                foreach (var attribute in _UnknownAttributes)
                {
                    xmlNodeGatingGroupMembership.SetAttributeValue(attribute.Name, attribute.Value);
                }

                // Writes the location as a child named "LocationID"; if that fails the method
                // returns before rootNode.Add, so nothing is attached.
                success = LocationID.ToXml(ref xmlNodeGatingGroupMembership, "LocationID", 0);

                if (!success)
                {
                    return success;
                }

                foreach (var node in _UnknownNodes)
                {
                    xmlNodeGatingGroupMembership.Add(node);
                }

                rootNode.Add(xmlNodeGatingGroupMembership);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Clears the unknown lists first so repeated loads do not pile up. With sendNotifications
        /// false, the setters stay silent while loading. No exception is caught here, so a Convert
        /// failure, such as "abc" for GroupID, goes straight to the caller.
        /// </summary>
        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, System.String name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications) _SendNotification = false;

            string localName;

            foreach (var attribute in rootNode.Attributes())
            {
                localName = attribute.Name.LocalName;
                switch (localName)
                {
                    case "GroupID":
                        GroupID = System.Convert.ToUInt32(attribute.Value);
                        break;
                    case "ID":
                        ID = System.Convert.ToUInt32(attribute.Value);
                        break;
                    case "Message":
                        Message = System.Convert.ToString(attribute.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = System.Convert.ToBoolean(attribute.Value);
                        break;
                    case "AddToList":
                        AddToList = System.Convert.ToBoolean(attribute.Value);
                        break;
                    // Recognised here only so it is not kept among the unknown attributes; the
                    // parsed number is not stored.
                    case "XmlArrayIndex":
                        System.Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        // Kept so ToXml can write it back unchanged.
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (var node in rootNode.Elements())
            {
                localName = node.Name.LocalName;
                // Accepts both the plain name and the prefixed form, so either spelling loads the
                // location.
                if ((localName == "LocationID") || (localName == "LocationID_LocationID"))
                {
                    success = LocationID.FromXml(node, "", false, true);

                    if (!success)
                    {
                        // Turns notifications back on before the early return, so the object is
                        // not left silent.
                        if (!sendNotifications) _SendNotification = true;
                        return success;
                    }
                }
                else
                {
                    _UnknownNodes.Add(node);
                }

            }

            // With notifications off during the load, a single "GatingGroupMembership" change is
            // raised at the end instead of one event per field.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GatingGroupMembership");
            }

            return success;
        }

        /// <summary>
        /// Filled by FromXml and written back by ToXml, so XML content this class does not model
        /// survives a load and save.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        protected bool IsValidGroupID(System.UInt32 groupid)
        {
            bool valid = true;

            if ((groupid < 0)
                 || (groupid > System.UInt32.MaxValue)
                 )
            {
                valid = false;
            }
            else if (
                (((groupid % 1) != 0) && (groupid != System.UInt32.MaxValue))
                )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(System.UInt32 id)
        {
            bool valid = true;

            if ((id < 0)
                 || (id > System.UInt32.MaxValue)
                 )
            {
                valid = false;
            }
            else if (
                (((id % 1) != 0) && (id != System.UInt32.MaxValue))
                )
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Empty strings pass; null and anything over 256 characters fail, while exactly 256
        /// passes.
        /// </summary>
        protected bool IsValidMessage(System.String message)
        {
            bool valid = true;

            if ((message == null)
                 || (message.Length < 0)
                 || (message.Length > 256)
                 )
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Both values are accepted.
        /// </summary>
        protected bool IsValidSuccessStatus(System.Boolean successstatus)
        {
            bool valid = true;

            return valid;
        }

        protected bool IsValidAddToList(System.Boolean addtolist)
        {
            bool valid = true;

            return valid;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals on the held location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }


        #region INotifyPropertyChanged Members

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Fires only when there is a subscriber and _SendNotification is set; the setters test
            // the flag too, so either check alone blocks the event.
            if ((PropertyChanged != null) && _SendNotification) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
