/*
 * Keeps a controller's ID and name together with its location address, and moves them between
 * three forms: another instance (SetValues), a length-prefixed binary payload (GetPayloadData and
 * SetPayloadData), and an XML element (ToXml and FromXml) that also carries back attributes and
 * child nodes it does not recognise. Access by address goes through GetLocalObject, which compares
 * a CLocationID with this object's own LocationID; GetValue, SetValue and SetLocalObject act only
 * when that returns this object. SetLocationNodes builds that own address by appending a node for
 * this controller to its parent's nodes. Property setters raise PropertyChanged while
 * _SendNotification is on, and loaders told not to notify turn it off for the load and raise a
 * single "Controller" change at the end.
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
    /// A controller attached to a device.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CController : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The two serialized values live in this struct, and the ID and Name properties read and
        /// write its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SController
        {
            public uint ID;
            public string Name;
        };

        /// <summary>
        /// This is a mutable struct held in a field, so the setters change its fields in place.
        /// </summary>
        private SController _Controller;
        /// <summary>
        /// This starts as a new instance, so SetDefaultValues can reset it from the constructor
        /// without a null check.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// FromXml collects child elements it does not know here, and ToXml writes them back, so an
        /// XML round trip keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// FromXml collects attributes other than ID, Name and XmlArrayIndex here, and ToXml writes
        /// them back.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// OnPropertyChanged raises events only while this is true; SetPayloadData and FromXml
        /// clear it during a silent load.
        /// </summary>
        protected bool _SendNotification = true;

        public CController()
        {
            // No handler can be attached yet, so the property changes made by SetDefaultValues
            // raise no events here.
            SetDefaultValues();
        }

        public CController(CController other) : this()
        {
            // SetValues gives this object its own copy of the other's LocationID, so the two never
            // share an address.
            SetValues(other);
        }

        public CController(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        public CController(byte[] data) : this()
        {
            uint index = 0;
            // The bytes must start with a full packet payload, header included, read from offset
            // 0. A payload of another type is rejected by SetPayloadData before any field changes,
            // so the defaults from this() remain.
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter raises "ID" even when the value is unchanged, as long as notifications are
        /// on.
        /// </summary>
        public uint ID
        {
            get { return _Controller.ID; }
            set
            {
                if (value != _Controller.ID)
                {
                    _Controller.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// GetValue and SetValue match the literal 154 rather than reading this property, so the
        /// two must stay in step.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        public string Name
        {
            get { return _Controller.Name; }
            set
            {
                if (value != _Controller.Name)
                {
                    _Controller.Name = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        public static string Name_Default { get { return ""; } }
        /// <summary>
        /// The Name property ID is 0, and GetValue and SetValue match that literal as well.
        /// </summary>
        public static uint Name_PropertyID { get { return 0; } }
        public static uint NamePropertyID { get { return Name_PropertyID; } }

        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// RoomLocationID and StackLocationID both read and replace this same LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // The setter stores the given reference; SetValues is the path that makes a copy.
            set { _LocationID = value; }
        }

        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.Controller; }
        }

        public string ChannelName
        {
            get { return Name; }
        }

        /// <summary>
        /// ID and Name go through their setters, so each raises a notification when one is enabled,
        /// while LocationID is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Name = Name_Default;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CController other)
        {
            ID = other.ID;
            Name = other.Name;
            LocationID = new CLocationID(other.LocationID);
        }

        public override bool Equals(object other)
        {
            // Two controllers are equal when ID, Name and LocationID all match.
            return ((other is CController) &&
                (_Controller.ID == ((CController)other)._Controller.ID) &&
                (_Controller.Name == ((CController)other)._Controller.Name) &&
                (_LocationID.Equals(((CController)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            // The hash comes from object identity, not from the fields that Equals compares.
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Controller, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                // Each value becomes a ushort length from BitConverter followed by its bytes;
                // SetPayloadData reads the same prefixes back in the same order.
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _Controller.ID);
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                // A null Name is written as an empty string.
                byte[] bName = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _Controller.Name ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bName.Length));
                data.AddRange(bName);
                C1Packet.SPayload tempPayload;
                _LocationID.GetPayloadData(out tempPayload);
                data.AddRange(C1Packet.PayloadToByteArray(tempPayload));
                payload.Payload = data.ToArray();
                // CalculatePayloadLength sets the header length from the finished data array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of another type returns false before any field or flag changes.
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.Controller)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                // Notifications stay off until the whole payload has been read.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                int index = 0;
                ushort length;
                // Example: if the first two bytes decode to 4, bytes 2 to 5 hold the ID and the
                // Name length is read at index 6.
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                // With isCopy set, ID and LocationID keep their current values, but Name is always
                // overwritten.
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bName = new byte[length];
                Array.Copy(payload.Payload, index, bName, 0, length);
                index += length;
                // Name is decoded straight from its bytes as UTF-8 rather than through
                // BytesToObject.
                Name = System.Text.Encoding.UTF8.GetString(bName);
                uint tempIndex = (uint)index;
                // The bytes after Name hold a complete LocationID payload, header included, which
                // ByteArrayToPayload separates out.
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                if (!isCopy)
                {
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                // After a silent load one "Controller" change replaces the per-field events.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("Controller");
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
        /// When addNode is false nothing changes. Otherwise the new address is the parent's nodes
        /// followed by one node naming this controller by its ID and the Controller type.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.Controller;
                // Example: with parent nodes [A, B], tempList has three slots, becoming [A, B,
                // controller node].
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize is taken from the header length of the address serialized with its new
                // nodes, so it is set after IDNode.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Only an exact match returns this object. For example, with an own address of [A, B], [A,
        /// B] returns this, while [A] and [A, B, C] both return null.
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
            // A longer address also returns null, since no lookup of child objects is done here.
            return (locationid.IDNode.Length > myLocationID.IDNode.Length) ? null : this;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Values are replaced only when the address matches and obj is a CController;
            // otherwise nothing changes and false is returned.
            if (GetLocalObject(locationid) == this && obj is CController)
            {
                SetValues((CController)obj);
                return true;
            }
            return false;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            if (GetLocalObject(locationid) == this)
            {
                // An unknown property ID returns null, just as a non-matching address does.
                switch (propertyid)
                {
                    case 154:
                        retVal = this.ID;
                        break;
                    case 0:
                        retVal = this.Name;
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
        /// Once the address matches, this returns true for any property ID, including ones the
        /// switch ignores.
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
                    // The value is converted with the invariant culture, so "12" becomes 12; a
                    // value that cannot convert throws out of this method.
                    ID = System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 0:
                    Name = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement currNode = new XElement((name == "" ? "Controller" : name + "_Controller"));
                // XmlArrayIndex is written for the parent's use, and FromXml skips it on reading.
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _Controller.ID.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Name", _Controller.Name);
                // Unknown attributes are added after the known ones. FromXml never collects the
                // names ID, Name or XmlArrayIndex, so none of these are overwritten.
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // FromXml accepts the LocationID child under either "LocationID" or
                // "LocationID_LocationID".
                retVal = LocationID.ToXml(ref currNode, "LocationID");
                if (!retVal)
                {
                    // On failure the element is never added, so rootNode is left unchanged.
                    return retVal;
                }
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

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // The extras are cleared first, so only those from the element being read are kept.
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
                        // With isCopy set the current ID is kept, but Name is always replaced.
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Name":
                        Name = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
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
                        // The third argument is always false here, whatever isCopy was passed in.
                        retVal = LocationID.FromXml(node, "", false);
                        if (!retVal)
                        {
                            // A failed LocationID load returns at once, and the remaining child
                            // elements are not read.
                            return retVal;
                        }
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Controller");
            }
            return retVal;
        }

        /// <summary>
        /// This also clears the extras held by the nested LocationID.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// The flag is passed down to LocationID so both objects notify or stay silent together.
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
        /// An event needs both a subscribed handler and notifications switched on.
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
