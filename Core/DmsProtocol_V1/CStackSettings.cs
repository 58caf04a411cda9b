/*
 * Models a stack's settings as one node of the location tree: its ID and Name, its LocationID
 * address, and the stack-wide values from the other part of the class. Callers reach it by
 * address. GetLocalObject matches the address as a prefix and hands longer addresses to the nested
 * settings, while GetValue and SetValue read and write single values by property ID. The values
 * also move through XML (ToXml and FromXml keep unrecognised attributes and elements for the next
 * save) and through a binary payload holding ID, Name and LocationID. SetLocationNodes
 * re-addresses the object and its children after the ID or parent path changes. Quiet loads switch
 * _SendNotification off and report one "StackSettings" change at the end.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Settings shared by the devices of a stack.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CStackSettings : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable, IStackSettings
    {
        /// <summary>
        /// Holds the two values that also go into the payload: ID and Name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SStackSettings
        {
            public uint ID;
            public string Name;
        };

        private SStackSettings _StackSettings;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Attributes and child elements that FromXml did not recognise; ToXml writes them back
        /// unchanged, so a load followed by a save keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise nothing. SetPayloadData, FromXml and
        /// SetSendNotification switch it.
        /// </summary>
        protected bool _SendNotification = true;

        public CStackSettings()
        {
            // Resets only ID, Name and LocationID; the stack-wide fields keep their initial empty
            // values.
            SetDefaultValues();
        }

        public CStackSettings(CStackSettings other) : this()
        {
            // Defaults first through this(), then copies every value, so the copy gets its own
            // LocationID and nested objects.
            SetValues(other);
        }

        public CStackSettings(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        public CStackSettings(byte[] data) : this()
        {
            // Reads one payload starting at the front of the array; ByteArrayToPayload moves index
            // past it, but index is not used afterwards.
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get { return _StackSettings.ID; }
            set
            {
                // The value is stored only when it differs, but the change is reported either way,
                // so assigning the same ID still raises "ID".
                if (value != _StackSettings.ID)
                {
                    _StackSettings.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID_PropertyID (154) and Name_PropertyID (0) are the numbers that GetValue and SetValue
        /// switch on for these two values.
        /// </summary>
        public static uint ID_Default { get { return 0; } }
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        public string Name
        {
            get { return _StackSettings.Name; }
            set
            {
                if (value != _StackSettings.Name)
                {
                    _StackSettings.Name = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        public static string Name_Default { get { return ""; } }
        public static uint Name_PropertyID { get { return 0; } }
        public static uint NamePropertyID { get { return Name_PropertyID; } }

        /// <summary>The stack's safety mute (all outputs muted), as the devices number it.</summary>
        public static uint SafetyMutePropertyID { get { return 177; } }
        /// <summary>Whether the safety mute is on: live state set and read through SafetyMutePropertyID (not saved).</summary>
        public bool SafetyMute { get; set; }

        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public virtual Constants.EDataType DataType
        {
            get { return Constants.EDataType.StackSettings; }
        }

        public string ChannelName
        {
            get { return Name; }
        }

        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Name = Name_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies ID and Name, gives this object a new LocationID built from the other's, then
        /// copies the stack-wide values in depth. Afterwards this object shares no LocationID or
        /// nested settings instance with the other.
        /// </summary>
        public void SetValues(CStackSettings other)
        {
            ID = other.ID;
            Name = other.Name;
            LocationID = new CLocationID(other.LocationID);
            SetStackWideValues(other);
        }

        /// <summary>
        /// Equality looks only at ID, Name and LocationID; stack-wide values such as UserName are
        /// not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CStackSettings) &&
                (_StackSettings.ID == ((CStackSettings)other)._StackSettings.ID) &&
                (_StackSettings.Name == ((CStackSettings)other)._StackSettings.Name) &&
                (_LocationID.Equals(((CStackSettings)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Builds the binary form: ID and Name, each preceded by its byte count as a two-byte value
        /// in the machine's byte order, then the complete LocationID payload. Any exception is
        /// caught and gives false, and payload.Payload is then left as InitPayload set it.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.StackSettings, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _StackSettings.ID);
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                // A null Name is written as an empty string.
                byte[] bName = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _StackSettings.Name ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bName.Length));
                data.AddRange(bName);
                C1Packet.SPayload tempPayload;
                _LocationID.GetPayloadData(out tempPayload);
                data.AddRange(C1Packet.PayloadToByteArray(tempPayload));
                payload.Payload = data.ToArray();
                // Sets the header length from the bytes just assigned, so it must come after
                // payload.Payload is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads the layout that GetPayloadData writes. Any other payload type is refused with
        /// false before anything changes. With isCopy, the ID and LocationID are skipped, so an
        /// object copied into place keeps its own address while taking the Name. A read past the
        /// end of the bytes throws and becomes false, leaving the values read so far in place.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.StackSettings)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                int index = 0;
                ushort length;
                // Example: if the first two bytes give 4, the next 4 bytes are the ID, and index
                // moves from 0 to 6, where the Name's length sits.
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bName = new byte[length];
                Array.Copy(payload.Payload, index, bName, 0, length);
                index += length;
                Name = System.Text.Encoding.UTF8.GetString(bName);
                // The LocationID payload starts right after the Name; tempIndex is a separate
                // copy, so index itself is not advanced.
                uint tempIndex = (uint)index;
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                if (!isCopy)
                {
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("StackSettings");
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Appends this object's own node (its ID and the StackSettings type) to the parent path
        /// and makes the result this object's LocationID. Example: a parent path of two nodes gives
        /// this object a path of three. With addNode false, the LocationID is kept as it is and
        /// only the children are re-addressed. nodes must not be null when addNode is true.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.StackSettings;
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                // Copies into a new array, so the caller's array is left unchanged.
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
                // TotalSize is read back from the LocationID's own payload length, so it must be
                // computed after IDNode and VersionNumber are assigned.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // the stack's gating groups, timed events, VoIP, 802.1X, SNMP and SMTP settings are addressed below it
            VoipSettings.SetLocationNodes(LocationID.IDNode);
            DotOneX.SetLocationNodes(LocationID.IDNode);
            SNMPSettings.SetLocationNodes(LocationID.IDNode);
            SMTP.SetLocationNodes(LocationID.IDNode);
            foreach (CGatingGroup gatingGroup in GatingGroups)
                gatingGroup.SetLocationNodes(LocationID.IDNode);
            foreach (CTimedEvent timedEvent in TimedEvents)
                timedEvent.SetLocationNodes(LocationID.IDNode);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches the address as a path prefix. Example with own path [A,B,C]: [A,B] or [A,X,C]
        /// gives null, and [A,B,C] gives this object. [A,B,C,D] is offered to the gating groups,
        /// timed events, and the VoIP, 802.1X, SNMP and SMTP settings, in that order; the first
        /// non-null answer is returned, or null if none claims it.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            CLocationID myLocationID = LocationID;
            if (myLocationID.IDNode.Length > locationid.IDNode.Length)
            {
                return null;
            }
            for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
            {
                if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    return null;
                }
            }
            // The gating groups and timed events are asked lazily, one at a time until one
            // matches. The four Append arguments, however, are evaluated while the chain is built,
            // so the VoIP, 802.1X, SNMP and SMTP lookups run whenever this branch is reached. A
            // gating-group match still wins because it comes first.
            return (locationid.IDNode.Length > myLocationID.IDNode.Length) ? GatingGroups.Select(g => g.GetLocalObject(locationid)).Concat(TimedEvents.Select(t => t.GetLocalObject(locationid))).Append(VoipSettings.GetLocalObject(locationid)).Append(DotOneX.GetLocalObject(locationid)).Append(SNMPSettings.GetLocalObject(locationid)).Append(SMTP.GetLocalObject(locationid)).FirstOrDefault(o => o != null) : this;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Replacing the whole object needs this exact address and another stack settings
            // object; the copy goes through SetValues.
            if (GetLocalObject(locationid) == this && obj is CStackSettings)
            {
                SetValues((CStackSettings)obj);
                return true;
            }
            // a certificate of the VoIP or 802.1X settings is set by its holder, the SNMP and SMTP settings by themselves
            return VoipSettings.SetLocalObject(locationid, obj) || DotOneX.SetLocalObject(locationid, obj) || SNMPSettings.SetLocalObject(locationid, obj) || SMTP.SetLocalObject(locationid, obj);
        }

        /// <summary>
        /// Returns null when the address is not this object or the property ID is not one of the
        /// ten listed. The case labels are the PropertyID values, for example 66405 gives TimeZone.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            if (GetLocalObject(locationid) == this)
            {
                switch (propertyid)
                {
                    case 154:
                        retVal = this.ID;
                        break;
                    case 0:
                        retVal = this.Name;
                        break;
                    case 177:
                        retVal = this.SafetyMute;
                        break;
                    case 66403:
                        retVal = this.UserName;
                        break;
                    case 66404:
                        retVal = this.Password;
                        break;
                    case 66405:
                        retVal = this.TimeZone;
                        break;
                    case 66406:
                        retVal = this.NTPServer1;
                        break;
                    case 66407:
                        retVal = this.NTPServer2;
                        break;
                    case 66408:
                        retVal = this.UseDaylightSavings;
                        break;
                    case 66409:
                        retVal = this.UseSMTP;
                        break;
                    default:
                        break;
                }
            }
            return retVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns false only when the address is not this object. For any other property ID, known
        /// or not, it returns true even when nothing changed, such as an unknown ID or a UserName
        /// over 64 characters that the setter drops. A value that Convert cannot turn into the
        /// target type throws out of the method.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            if (GetLocalObject(locationid) != this)
            {
                return false;
            }
            switch (propertyid)
            {
                case 154:
                    ID = System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 0:
                    Name = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 177:
                    SafetyMute = System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66403:
                    UserName = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66404:
                    Password = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66405:
                    TimeZone = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66406:
                    NTPServer1 = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66407:
                    NTPServer2 = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66408:
                    UseDaylightSavings = System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 66409:
                    UseSMTP = System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Writes this object as one element under rootNode, named StackSettings, or
        /// name_StackSettings when a name is given ("Main" gives "Main_StackSettings"). Booleans
        /// are written as "true"/"false", which FromXml reads back with Convert.ToBoolean. The
        /// element is added to rootNode only after every part succeeds, so a failed part leaves
        /// rootNode unchanged and returns false.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement currNode = new XElement((name == "" ? "StackSettings" : name + "_StackSettings"));
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _StackSettings.ID.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Name", _StackSettings.Name);
                currNode.SetAttributeValue("UserName", UserName);
                currNode.SetAttributeValue("Password", Password);
                currNode.SetAttributeValue("TimeZone", TimeZone);
                currNode.SetAttributeValue("NTPServer1", NTPServer1);
                currNode.SetAttributeValue("NTPServer2", NTPServer2);
                currNode.SetAttributeValue("UseDaylightSavings", UseDaylightSavings);
                currNode.SetAttributeValue("UseSMTP", UseSMTP);
                // Kept attributes go on after the known ones; their names are ones FromXml did not
                // recognise, so they do not replace known values.
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                retVal = LocationID.ToXml(ref currNode, "LocationID");
                if (!retVal)
                {
                    return retVal;
                }
                retVal = NtpClockMasterLocationID.ToXml(ref currNode, "NtpClockMasterLocationID");
                if (!retVal)
                {
                    return retVal;
                }
                retVal = VoipSettings.ToXml(ref currNode, "VoipSettings");
                if (!retVal)
                {
                    return retVal;
                }
                retVal = DotOneX.ToXml(ref currNode, "DotOneX");
                if (!retVal)
                {
                    return retVal;
                }
                retVal = SNMPSettings.ToXml(ref currNode, "SNMPSettings");
                if (!retVal)
                {
                    return retVal;
                }
                retVal = SMTP.ToXml(ref currNode, "SMTP");
                if (!retVal)
                {
                    return retVal;
                }
                XElement gatingGroupsNode = new XElement("GatingGroups");
                for (uint i = 0; i < GatingGroups.Length; i++)
                {
                    // i becomes each group's XmlArrayIndex, which FromXml uses to put the group
                    // back in the same slot.
                    retVal = GatingGroups[i].ToXml(ref gatingGroupsNode, "GatingGroups", i);
                    if (!retVal)
                    {
                        return retVal;
                    }
                }
                currNode.Add(gatingGroupsNode);
                foreach (XElement node in this._UnknownNodes)
                {
                    currNode.Add(node);
                }
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads the element that ToXml writes. Known attributes go through the setters, so an
        /// over-long UserName is dropped. Everything else is kept for the next save; both lists are
        /// cleared first so a second load does not pile up old entries. With isCopy, the ID
        /// attribute is skipped, but LocationID is still read with its own copy flag off. A failing
        /// child stops the read at once and returns false.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        // Invariant culture makes the digits parse the same on every machine.
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Name":
                        Name = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "UserName":
                        UserName = attrib.Value;
                        break;
                    case "Password":
                        Password = attrib.Value;
                        break;
                    case "TimeZone":
                        TimeZone = attrib.Value;
                        break;
                    case "NTPServer1":
                        NTPServer1 = attrib.Value;
                        break;
                    case "NTPServer2":
                        NTPServer2 = attrib.Value;
                        break;
                    case "UseDaylightSavings":
                        UseDaylightSavings = System.Convert.ToBoolean(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "UseSMTP":
                        UseSMTP = System.Convert.ToBoolean(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "XmlArrayIndex":
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID_LocationID":
                    case "LocationID":
                        retVal = LocationID.FromXml(node, "", false);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    case "NtpClockMasterLocationID_LocationID":
                        retVal = NtpClockMasterLocationID.FromXml(node, "", false);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    case "VoipSettings_VoipBase":
                        retVal = VoipSettings.FromXml(node, "", isCopy, sendNotifications);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    case "DotOneX_DotOneX":
                        retVal = DotOneX.FromXml(node, "", isCopy, sendNotifications);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    case "SNMPSettings_SNMPSettings":
                        retVal = SNMPSettings.FromXml(node, "", isCopy, sendNotifications);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    case "SMTP_SMTP":
                        retVal = SMTP.FromXml(node, "", isCopy, sendNotifications);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    case "GatingGroups":
                        // The array is sized to the number of child elements first, then each
                        // child fills the slot named by its XmlArrayIndex. Every child needs that
                        // attribute, with a value below the count, or an exception leaves the
                        // method. Example: children tagged 1 then 0 are stored in the reverse of
                        // document order.
                        GatingGroups = node.Elements().Select(_ => new CGatingGroup()).ToArray();
                        foreach (XElement groupNode in node.Elements())
                        {
                            retVal = GatingGroups[System.Convert.ToUInt32(groupNode.Attribute("XmlArrayIndex").Value, System.Globalization.CultureInfo.InvariantCulture)].FromXml(groupNode, "", isCopy, sendNotifications);
                            if (!retVal)
                            {
                                return retVal;
                            }
                        }
                        break;
                    default:
                        // Unrecognised elements are kept whole, to be written back after the known
                        // ones.
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            // the certificates, SNMP and SMTP settings of a file saved before they had their own addresses take them
            VoipSettings.SetLocationNodes(LocationID.IDNode);
            DotOneX.SetLocationNodes(LocationID.IDNode);
            SNMPSettings.SetLocationNodes(LocationID.IDNode);
            SMTP.SetLocationNodes(LocationID.IDNode);
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("StackSettings");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the kept unknown attributes and elements here and in LocationID, so the next ToXml
        /// writes only recognised data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the switch both here and in LocationID.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public void Dispose()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on; OnChanged
        /// checks the same switch before calling here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
