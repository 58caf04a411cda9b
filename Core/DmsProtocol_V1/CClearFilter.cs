/*
 * Represents a clear-filter command carried as packet type 33: a success flag, an id, a message, a
 * group name, a group id and type, and a nested location id. Setters validate and store values and
 * raise PropertyChanged when notifications are on. GetPacketData and SetPacketData convert the
 * object to and from a packet body with a fixed field order. ToXml and FromXml do the same for
 * XML, and both hand the location to CLocationID's own methods. XML attributes and elements that
 * are not recognised are kept and written back.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public class CClearFilter : ISingleOperandGroupCommand, IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        // Structure containing only the properties need to be serialized
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SClearFilter
        {
            public bool                             SuccessStatus;
            public uint                             ID;
            public String                           Message;
            public String                           GroupName;
            public uint                             GroupID;
            public uint                             GroupType;
        }

        /// <summary>
        /// Backing store for the scalar properties; the location is held in its own field because
        /// it has its own serialisation.
        /// </summary>
        private     SClearFilter                    _ClearFilter;
        /// <summary>
        /// Created with the object, so LocationID is non-null unless a caller assigns null.
        /// </summary>
        private     CLocationID                     _LocationID = new CLocationID();

        protected   List<XElement>                  _UnknownNodes = new List<XElement>();
        protected   List<XAttribute>                _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged stay silent; FromXml clears it for a silent
        /// load and restores it at the end.
        /// </summary>
        protected   bool                            _SendNotification = true;

        /// <summary>
        /// Strings start empty and SetDefaultValues then runs every setter and resets the location.
        /// </summary>
        public CClearFilter()
        {
            _ClearFilter.Message = string.Empty;
            _ClearFilter.GroupName = string.Empty;
            SetDefaultValues();
        }

        public CClearFilter(CClearFilter clearfilter)
            : this()
        {
            SetValues(clearfilter);
        }

        /// <summary>
        /// The result of SetPacketData is discarded, so a packet of another type leaves the
        /// defaults with no signal.
        /// </summary>
        public CClearFilter(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Parses a whole packet from offset 0 before decoding its payload.
        /// </summary>
        public CClearFilter(byte[] data)
            : this()
        {
            uint                            ByteReadCount = 0;
            C1Packet.SPacket                Packet;

            Packet = C1Packet.ByteArrayToPacket(data, ref ByteReadCount);
            SetPacketData(Packet);
        }

        ~CClearFilter()
        {
        }

        public bool SuccessStatus
        {
            get
            {
                return _ClearFilter.SuccessStatus;
            }

            set
            {
                // Stores only when the value differs; IsValidSuccessStatus accepts both values.
                // PropertyChanged is raised even when the value is unchanged.
                if(value != _ClearFilter.SuccessStatus)
                {
                    var newvalue = value;
                    if(IsValidSuccessStatus(newvalue) == true)
                    {
                        _ClearFilter.SuccessStatus = newvalue;
                    }
                }
                if(_SendNotification== true)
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
                return _ClearFilter.ID;
            }

            set
            {
                // Both clamps and IsValidID accept every uint, so any differing value is stored.
                if(value != _ClearFilter.ID)
                {
                    var newvalue = value;
                    if (newvalue > uint.MaxValue)
                    {
                        newvalue = uint.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(IsValidID(newvalue) == true)
                    {
                        _ClearFilter.ID = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Message
        {
            get
            {
                return _ClearFilter.Message;
            }

            set
            {
                // A null or over-256-character message is dropped and the old value stays.
                if(value != _ClearFilter.Message)
                {
                    var newvalue = value;
                    if(IsValidMessage(newvalue) == true)
                    {
                        _ClearFilter.Message = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        public string GroupName
        {
            get
            {
                return _ClearFilter.GroupName;
            }

            set
            {
                // Same rule as Message: null or more than 256 characters is dropped.
                if(value != _ClearFilter.GroupName)
                {
                    var newvalue = value;
                    if(IsValidGroupName(newvalue) == true)
                    {
                        _ClearFilter.GroupName = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("GroupName");
                }
            }
        }

        public uint GroupID
        {
            get
            {
                return _ClearFilter.GroupID;
            }

            set
            {
                if(value != _ClearFilter.GroupID)
                {
                    var newvalue = value;
                    // As with ID, every uint value passes, so any differing value is stored.
                    if (newvalue > uint.MaxValue)
                    {
                        newvalue = uint.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(IsValidGroupID(newvalue) == true)
                    {
                        _ClearFilter.GroupID = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("GroupID");
                }
            }
        }

        public uint GroupType
        {
            get
            {
                return _ClearFilter.GroupType;
            }

            set
            {
                if(value != _ClearFilter.GroupType)
                {
                    var newvalue = value;
                    // As with ID, every uint value passes, so any differing value is stored.
                    if (newvalue > uint.MaxValue)
                    {
                        newvalue = uint.MaxValue;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(IsValidGroupType(newvalue) == true)
                    {
                        _ClearFilter.GroupType = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("GroupType");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter keeps the caller's instance, whereas SetValues builds a new CLocationID from
        /// the source's location.
        /// </summary>
        public CLocationID                          LocationID
        {
            get
            {
                return _LocationID;
            }

            set {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Resets the existing location in place rather than replacing it, so any other holder of
        /// that reference sees the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;

            ID = 0;

            Message = @"";

            GroupName = @"";

            GroupID = 0;

            GroupType = 0;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies the scalars through the setters, then gives this object a location built with
        /// CLocationID's copy constructor; a null argument throws.
        /// </summary>
        public void SetValues(CClearFilter clearfilter)
        {
            SuccessStatus = clearfilter.SuccessStatus;
            ID = clearfilter.ID;
            Message = clearfilter.Message;
            GroupName = clearfilter.GroupName;
            GroupID = clearfilter.GroupID;
            GroupType = clearfilter.GroupType;
            LocationID = new CLocationID(clearfilter.LocationID);
        }

        /// <summary>
        /// Equal when every scalar matches and the locations are equal by CLocationID.Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CClearFilter &&
                _ClearFilter.SuccessStatus == ((CClearFilter)other)._ClearFilter.SuccessStatus &&
                _ClearFilter.ID == ((CClearFilter)other)._ClearFilter.ID &&
                _ClearFilter.Message == ((CClearFilter)other)._ClearFilter.Message &&
                _ClearFilter.GroupName == ((CClearFilter)other)._ClearFilter.GroupName &&
                _ClearFilter.GroupID == ((CClearFilter)other)._ClearFilter.GroupID &&
                _ClearFilter.GroupType == ((CClearFilter)other)._ClearFilter.GroupType &&
                _LocationID.Equals(((CClearFilter)other)._LocationID)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field check passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidSuccessStatus(_ClearFilter.SuccessStatus) ||
                IsValidID(_ClearFilter.ID) ||
                IsValidMessage(_ClearFilter.Message) ||
                IsValidGroupName(_ClearFilter.GroupName) ||
                IsValidGroupID(_ClearFilter.GroupID) ||
                IsValidGroupType(_ClearFilter.GroupType)
            );
        }

        public Constants.EPayloadType               PayloadType
        {
            get
            {
                return Constants.EPayloadType.ClearFilter;
            }
        }

        /// <summary>
        /// Body layout: a 1-byte flag, a 4-byte ID, the message string payload, the group name
        /// string payload, a 4-byte GroupID, a 4-byte GroupType, then the location payload.
        /// Example: apart from the three nested payloads, the body is 1 + 4 + 4 + 4 = 13 bytes.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            uint                            Count;
            C1Packet.SPacket                packet;
            C1Packet.SPayload               PayloadMessage;
            C1Packet.SPayload               PayloadGroupName;
            C1Packet.SPayload               PayloadLocationID;

            // Sets payload type 33, the value SetPacketData checks before reading.
            C1Packet.InitPacket(out packet, 33, 10);
            PayloadMessage = C1Packet.CreateStringPayload(_ClearFilter.Message);
            PayloadGroupName = C1Packet.CreateStringPayload(_ClearFilter.GroupName);
            _LocationID.GetPayloadData(out PayloadLocationID);

            Count = 0;
            // The 5 covers the flag byte and the ID; 2 * sizeof(uint) covers GroupID and
            // GroupType.
            uint DataLength = 5 + PayloadMessage.Header.PayloadLength + PayloadGroupName.Header.PayloadLength + (2 * sizeof(uint)) + PayloadLocationID.Header.PayloadLength;
            packet.Payload.Payload = new byte[DataLength];
            // BitConverter.GetBytes(bool) yields one byte, 1 for true and 0 for false, matching
            // the single byte counted here.
            BitConverter.GetBytes(_ClearFilter.SuccessStatus).CopyTo(packet.Payload.Payload, Count);
            Count += 1;
            BitConverter.GetBytes(_ClearFilter.ID).CopyTo(packet.Payload.Payload, Count);
            Count += sizeof(uint);
            C1Packet.PayloadToByteArray(PayloadMessage).CopyTo(packet.Payload.Payload, Count);
            Count += PayloadMessage.Header.PayloadLength;
            C1Packet.PayloadToByteArray(PayloadGroupName).CopyTo(packet.Payload.Payload, Count);
            Count += PayloadGroupName.Header.PayloadLength;
            BitConverter.GetBytes(_ClearFilter.GroupID).CopyTo(packet.Payload.Payload, Count);
            Count += sizeof(uint);
            BitConverter.GetBytes(_ClearFilter.GroupType).CopyTo(packet.Payload.Payload, Count);
            Count += sizeof(uint);
            C1Packet.PayloadToByteArray(PayloadLocationID).CopyTo(packet.Payload.Payload, Count);
            Count += PayloadLocationID.Header.PayloadLength;
            // Fills in the header lengths from the completed body.
            C1Packet.CalculatePacketLength(ref packet);
            return(packet);
        }

        /// <summary>
        /// Reads the fields in the order GetPacketData writes them; any other type returns false.
        /// An exception partway returns false with the fields read so far already set.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool                            Result = true;
            uint                            Count;
            C1Packet.SPayload               PayloadMessage;
            C1Packet.SPayload               PayloadGroupName;
            C1Packet.SPayload               PayloadLocationID;

            if(packet.Payload.Header.PayloadType == 33)
            {
                try
                {
                    Count = 0;
                    // Any nonzero byte reads as true.
                    SuccessStatus = Convert.ToBoolean(packet.Payload.Payload[Count]);
                    Count += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)Count);
                    Count += sizeof(uint);
                    // ByteArrayToPayload advances Count past each nested payload, so the next
                    // fixed-size field is read right after it.
                    PayloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Count);
                    Message = Encoding.UTF8.GetString(PayloadMessage.Payload);
                    PayloadGroupName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Count);
                    GroupName = Encoding.UTF8.GetString(PayloadGroupName.Payload);
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)Count);
                    Count += sizeof(uint);
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)Count);
                    Count += sizeof(uint);
                    PayloadLocationID = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Count);
                    // The location's own decode result is not checked here.
                    LocationID.SetPayloadData(PayloadLocationID);
                }
                catch
                {
                    Result = false;
                }
            }
            else
            {
                Result= false;
            }
            return(Result);
        }

        /// <summary>
        /// Writes a ClearFilter element, or name_ClearFilter, with the scalars and kept attributes
        /// as attributes. The location is written inside it by its own ToXml under the name
        /// LocationID, followed by the kept elements. The node is added to rootNode only if the
        /// location wrote successfully.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool Result = true;
            XElement NewNode;

            try
            {
                NewNode = new XElement((name == "")? "ClearFilter" : name+"_ClearFilter");
                NewNode.SetAttributeValue("XmlArrayIndex", index);
                NewNode.SetAttributeValue("SuccessStatus", _ClearFilter.SuccessStatus);
                NewNode.SetAttributeValue("ID", _ClearFilter.ID);
                NewNode.SetAttributeValue("Message", _ClearFilter.Message);
                NewNode.SetAttributeValue("GroupName", _ClearFilter.GroupName);
                NewNode.SetAttributeValue("GroupID", _ClearFilter.GroupID);
                NewNode.SetAttributeValue("GroupType", _ClearFilter.GroupType);
                foreach(XAttribute NA in _UnknownAttributes)
                {
                    NewNode.SetAttributeValue(NA.Name, NA.Value);
                }
                Result = LocationID.ToXml(ref NewNode, "LocationID");
                if(Result == false)
                {
                    return(Result);
                }
                foreach(XElement NE in _UnknownNodes)
                {
                    NewNode.Add(NE);
                }
                rootNode.Add(NewNode);
            }
            catch
            {
                Result = false;
            }
            return(Result);
        }

        /// <summary>
        /// Unlike CCheckListItem, isCopy has no effect here, and LocationID is read with its
        /// default arguments, so the notification setting is not passed down to it.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool Result = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if(sendNotifications == false)
            {
                _SendNotification = false;
            }

            foreach(XAttribute CurrentAttribute in rootNode.Attributes())
            {
                switch(CurrentAttribute.Name.LocalName)
                {
                    case "SuccessStatus":
                        // Convert.ToBoolean accepts only true or false text, ignoring case, and
                        // throws otherwise; nothing in this method catches it.
                        SuccessStatus = Convert.ToBoolean(CurrentAttribute.Value);
                        break;

                    case "ID":
                        // Convert.ToUInt32 throws on non-numeric or out-of-range text, which
                        // propagates to the caller.
                        ID = Convert.ToUInt32(CurrentAttribute.Value);
                        break;

                    case "Message":
                        Message = Convert.ToString(CurrentAttribute.Value);
                        break;

                    case "GroupName":
                        GroupName = Convert.ToString(CurrentAttribute.Value);
                        break;

                    case "GroupID":
                        GroupID = Convert.ToUInt32(CurrentAttribute.Value);
                        break;

                    case "GroupType":
                        GroupType = Convert.ToUInt32(CurrentAttribute.Value);
                        break;

                    case "XmlArrayIndex":
                        // The index is parsed but not stored, so non-numeric text still throws.
                        Convert.ToUInt32(CurrentAttribute.Value);
                        break;

                    default:
                        _UnknownAttributes.Add(CurrentAttribute);
                        break;
                }
            }

            // Elements() yields only element nodes, so text and comments under rootNode are
            // skipped.
            foreach(XElement CurrentElement in rootNode.Elements())
            {
                switch(CurrentElement.Name.LocalName)
                {
                    case  "LocationID":
                    case  "LocationID_LocationID":
                        Result = LocationID.FromXml(CurrentElement);
                        if(Result == false)
                        {
                            return(Result);
                        }
                    break;

                    default:
                        _UnknownNodes.Add(CurrentElement);
                    break;
                }
            }

            // Restores notifications and raises one summary change named ClearFilter.
            if(sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("ClearFilter");
            }

            return(Result);
        }

        /// <summary>
        /// Accepts both values.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool                            isValid = true;

            return(isValid);
        }

        /// <summary>
        /// Every uint value passes this check.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool                            isValid = true;

            if((id < 0) || (id > uint.MaxValue))
            {
                isValid = false;
            }
            else if(((id % 1U) != 0) && (id != uint.MaxValue))
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Accepts any non-null string of up to 256 characters.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool                            isValid = true;

            if(message == null || message.Length < 0 || message.Length > 256)
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Same rule as IsValidMessage.
        /// </summary>
        protected bool IsValidGroupName(string groupname)
        {
            bool                            isValid = true;

            if(groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Every uint value passes, as with IsValidID.
        /// </summary>
        protected bool IsValidGroupID(uint groupid)
        {
            bool                            isValid = true;

            if((groupid < 0) || (groupid > uint.MaxValue))
            {
                isValid = false;
            }
            else if(((groupid % 1U) != 0) && (groupid != uint.MaxValue))
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Every uint value passes, as with IsValidID.
        /// </summary>
        protected bool IsValidGroupType(uint grouptype)
        {
            bool                            isValid = true;

            if((grouptype < 0) || (grouptype > uint.MaxValue))
            {
                isValid = false;
            }
            else if(((grouptype % 1U) != 0) && (grouptype != uint.MaxValue))
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Compares the held location with other using CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return(_LocationID.Equals(other));
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and notifications are on, so setters may call it
        /// unconditionally.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
