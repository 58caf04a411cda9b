using PelreTix;
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#endregion

namespace DmsProtocol_V1
{
    /// <summary>
    /// Identifies an object by a uint ID plus the location path that reaches it. Serialized as
    /// payload type 1072 and as an "IDList" XML element.
    /// </summary>
    public class CIDList : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Pack = 1 keeps the struct free of padding, so its layout matches the four ID bytes
        /// written to the payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SIDList
        {
            public uint ID;
        }

        #region Fields

        private SIDList _IDList = new SIDList();
        private CLocationID _LocationID = new CLocationID();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        #endregion

        #region Properties

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID_Min and ID_Max span the full uint range and the increment is 1, so any value is
        /// stored. PropertyChanged fires on every set, including when the value is unchanged.
        /// </summary>
        public uint ID
        {
            get => _IDList.ID;
            set
            {
                if (value != _IDList.ID)
                {
                    uint temp = value;

                    if (temp > ID_Max)
                    {
                        temp = ID_Max;
                    }

                    if (temp < ID_Min)
                    {
                        temp = ID_Min;
                    }

                    // A value that fails validation after clamping is dropped, and the old ID is
                    // kept.
                    if (IsValidID(temp))
                    {
                        _IDList.ID = temp;
                    }
                }

                // The event is raised even when the value did not change or was rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get => _LocationID;
            set => _LocationID = value;
        }

        public static uint ID_Max => uint.MaxValue;

        public static uint ID_Min => 0;

        public static uint ID_Default => 0;

        public static uint ID_Increment => 1;

        public static byte ID_Precision => 1;

        public static bool ID_ReadOnly => false;

        public static uint ID_ArrayCount => 0;

        public static string ID_Description => "ID is a value that will uniquely identify an object.";

        /// <summary>
        /// Property number that GetValue and SetValue match against to reach ID.
        /// </summary>
        public static uint ID_PropertyID => 154;

        #endregion

        #region Constructors/Destructors

        public CIDList()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. The LocationID is deep-copied through SetValues, so the two objects
        /// share no path.
        /// </summary>
        public CIDList(CIDList idlist)
        {
            SetDefaultValues();
            SetValues(idlist);
        }

        public CIDList(C1Packet.SPayload payload)
        {
            SetDefaultValues();
            SetPayloadData(payload);
        }

        /// <summary>
        /// Reads one packet from the start of the buffer. If the type is not 1072 or the data is
        /// short, the defaults remain and no error is raised.
        /// </summary>
        public CIDList(byte[] data)
        {
            SetDefaultValues();
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
        }

        ~CIDList()
        {
        }

        #endregion

        #region Methods/Functions

        /// <summary>
        /// SetDefaultValues resets the existing LocationID in place and does not swap in a new
        /// instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            LocationID.SetDefaultValues();
        }

        #region Get/Set

        public void SetValues(CIDList idlist)
        {
            ID = idlist.ID;

            // Takes a fresh copy, so later edits to the source's location do not reach this
            // object.
            LocationID = new CLocationID(idlist.LocationID);
        }

        /// <summary>
        /// Two lists are equal only when both the ID and the whole location path match.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CIDList &&
                   _IDList.ID == ((CIDList)other)._IDList.ID &&
                   _LocationID.Equals(((CIDList)other)._LocationID);
        }

        /// <summary>
        /// Uses reference identity, so two lists that compare equal can still hash differently.
        /// They do not work as dictionary keys by value.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region IRRoomObj

        public virtual bool IsValid()
        {
            return IsValidID(_IDList.ID);
        }

        /// <summary>
        /// Layout: the 4-byte ID first, then the LocationID packet in full. Serialization errors
        /// are caught and reported by returning false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            C1Packet.InitPayload(out payload, 1072, 10);

            try
            {
                //Need bytes make proper size array for this payload first
                C1Packet.SPayload subObjectLocationID;
                LocationID.GetPayloadData(out subObjectLocationID);

                uint offset = 0;

                // The size relies on the length that PayloadToByteArray writes being equal to
                // Header.PayloadLength. If the LocationID payload is 20 bytes, the buffer is 24.
                uint payloadSize = 4 + subObjectLocationID.Header.PayloadLength;

                payload.Payload = new byte[payloadSize];
                // BitConverter writes in the host's byte order, which is little-endian on the
                // usual .NET platforms.
                BitConverter.GetBytes(_IDList.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                C1Packet.PayloadToByteArray(subObjectLocationID).CopyTo(payload.Payload, offset);
                offset += subObjectLocationID.Header.PayloadLength;

                // The header length is updated only after the whole buffer has been filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// When isCopy is true, the bytes are still parsed but neither ID nor LocationID changes.
        /// When notifications are off, a single "IDList" event fires at the end instead of one
        /// event per field.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 1072)
            {
                try
                {

                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;

                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    // The offset moves past the ID even when it is not stored, so the nested
                    // packet is still read at the right place.
                    offset += 4;

                    // This call moves offset forward past the nested LocationID packet.
                    C1Packet.SPayload subObjectLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(subObjectLocationID, isCopy, sendNotifications);
                    }

                    // If an exception is thrown before this point, _SendNotification stays false
                    // and later events are suppressed.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("IDList");
                    }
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

        /**
         * @brief Sets this object's Local Location ID with the provided nodes.
         *
         * @param nodes The array of ID Nodes this object's ID List will have as it's Local Location ID.
         * @param addNode If this is true the method will insert this object's ID Node in its proper position amongst the given nodes.
         * This defaults to true.
         */
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                CIDNode nodeToAdd = new CIDNode();
                nodeToAdd.ObjectID = ID;
                nodeToAdd.Type = 1072;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = nodeToAdd;

                // TotalSize is filled in from a fresh serialization, so it always matches the node
                // array that was just assigned.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /**
         * @brief Attempts to get an object of this class or a child class of 'this', which has the given Local ID.
         *
         * @param locationid The Local ID of the object we are trying to retrieve.
         *
         * @returns Returns an object of this class or a child class that has the given Local ID, or null if no such object can be found.
         */
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;

            //We only need to compare to the length of whichever one is smaller.
            var thisID = LocationID;
            if (thisID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isEqual = true;

                for (ushort i = 0; i < thisID.IDNode.Length; ++i)
                {
                    //As soon as one ID node doesn't match, we no longer care about any after it.
                    //Furthermore if they aren't the same then they are NOT the same ID
                    if (!thisID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual == true)
                {
                    //If the given ID has more nodes then we have to go deeper to get the object
                    if (locationid.IDNode.Length > thisID.IDNode.Length)
                    {
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        //Since we got to this point, we know all values upto now were equal and the same length, so this is the same object
                        result = this;
                    }
                }
            }

            return result;
        }

        /**
         * @brief Sets a local object of this given type with the given Local ID to the given object.
         *
         * @param locationid The Local ID of the object we are trying to set. Each node consists of an object ID and type
         * and we should slowly crawl deeper through the children of this object, until we find an object which matches the
         * node type and set that child object to the given 'obj'.
         * @param obj The object we would like to set the value for. The child object with the given type and id
         * in the ID node list of the localid parameter value would then be equal to 'obj'.
         *
         * @returns Returns true if the object was found and set, otherwise returns false.
         */
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;

            //We only need to compare to the length of whichever one is smaller.
            var thisID = LocationID;
            if (thisID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isEqual = true;

                for (ushort i = 0; i < thisID.IDNode.Length; ++i)
                {
                    //As soon as one ID node doesn't match, we no longer care about any after it.
                    //Furthermore if they aren't the same then they are NOT the same ID
                    if (!thisID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual == true)
                {
                    //If the given ID has more nodes then we have to go deeper to get the object
                    if (locationid.IDNode.Length > thisID.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        //Since we got to this point, we know all values upto now were equal and the same length, so this is the same object
                        if (obj is CIDList)
                        {
                            SetValues((CIDList)obj);
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        /**
         * @brief Attempts to get the value of an Object Property on this object, or its child, or one of their children.
         *
         * @param locationid The Local ID of the object we are trying to get a property from. (Used to locate this object or one of its children)
         * @param propertyid The ID of the property we need to get the value of.
         *
         * @returns Returns the value for the given Object Property, as an object, or null if we could not find the property.
         * @remarks Do not overwrite.
         */
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;

            dynamic crr = GetLocalObject(locationid);

            if (crr != null)
            {
                if (crr is CIDList)
                {
                    if (propertyid == ID_PropertyID)
                    {
                        result = ID;
                    }
                }
                else
                {
                    // The call is resolved at run time. The located object must have a matching
                    // GetValue method, or a runtime binder exception is thrown.
                    result = crr.GetValue(locationid, propertyid);
                }
            }

            return result;
        }

        /**
         * @brief Attempts to set the value of an Object Property on this object, or its child, or one of their children.
         *
         * @param locationid The Local ID of the object we are trying to set a property on. (Used to locate this object or one of its children)
         * @param propertyid The ID of the property we need to set the value of.
         * @param value The new value for the property.
         *
         * @returns Returns true if the object holding the property was found, otherwise false.
         * @remarks Do not overwrite.
         */
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;

            dynamic crr = GetLocalObject(locationid);
            if (crr != null)
            {
                // An unknown property ID on a matched object still returns true, with nothing
                // changed.
                if (crr is CIDList)
                {
                    if (propertyid == ID_PropertyID)
                    {
                        // Convert.ToUInt32 throws on values that are negative, out of range or
                        // cannot be parsed, and this method does not catch them.
                        ID = Convert.ToUInt32(value);
                    }
                    success = true;
                }
                else
                {
                    success = crr.SetValue(locationid, propertyid, value);
                }
            }

            return success;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try
            {
                // A non-empty name becomes a prefix: a name of "X" gives the element "X_IDList".
                XElement idListNode = new XElement(name == "" ? "IDList" : name + "_" + "IDList");
                idListNode.SetAttributeValue("XmlArrayIndex", index);
                idListNode.SetAttributeValue("ID", _IDList.ID);

                //Add Remaining Located Unknown Attributes
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    // Preserved attributes are written after the known ones. One with the same
                    // name as a known attribute would replace it.
                    idListNode.SetAttributeValue(attr.Name, attr.Value);
                }

                // If the location fails to serialize, the method returns early and nothing is
                // added to rootNode.
                success = LocationID.ToXml(ref idListNode, "LocationID");
                if (success == false)
                {
                    return success;
                }

                //Add Remaining Located Unknown Elements
                foreach (XElement element in _UnknownNodes)
                {
                    // These are the same XElement instances that were read in. XLinq copies an
                    // element that already has a parent when it is added.
                    idListNode.Add(element);
                }

                rootNode.Add(idListNode);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// The name parameter is not used when matching. Any attribute or child element this method
        /// does not recognize is kept, so ToXml writes it back out.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attr in rootNode.Attributes())
            {
                string attrName = attr.Name.LocalName;
                switch (attrName)
                {
                    case "ID":
                        if (isCopy == false)
                        {
                            ID = Convert.ToUInt32(attr.Value);
                        }
                        break;
                    case "XmlArrayIndex":
                        //Do nothing
                        Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            foreach (var node in rootNode.Elements())
            {
                // Only element children are visited. Text and comment nodes are skipped and
                // are not kept.
                string nodeName = node.Name.LocalName;
                switch (nodeName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // The child location is always read with isCopy false and notifications
                        // on, whatever arguments this call was given.
                        success = LocationID.FromXml(node, "", false, true);
                        if (success == false)
                        {
                            // An early return here leaves _SendNotification false when
                            // notifications were turned off for this call.
                            return success;
                        }
                        break;
                    default:
                        _UnknownNodes.Add(node as XElement);
                        break;
                }
            }

            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("IDList");
            }

            return success;
        }

        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// The setting also reaches LocationID, so nested edits can be silenced together with this
        /// object.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region Validators

        /// <summary>
        /// With an increment of 1 the step check never fails, so only the range decides the result.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (((id - ID_Min) % ID_Increment != 0) && (id != ID_Max))
            {
                result = false;
            }

            return result;
        }

        #endregion

        #region Extra Methods

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #region Virtual Methods

        /**
         * @brief Attempts to get an object of this class or a child class of 'this', which has the given Local ID.
         *
         * @param locationid The Local ID of the object we are trying to retrieve.
         *
         * @returns Returns an object of this class or a child class that has the given Local ID, or null if no such object can be found.
         */
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /**
         * @brief Sets a local object of this given type with the given Local ID to the given object.
         *
         * @param locationid The Local ID of the object we are trying to set. Each node consists of an object ID and type
         * and we should slowly crawl deeper through the children of this object, until we find an object which matches the
         * node type and set that child object to the given 'obj'.
         * @param obj The object we would like to set the value for. The child object with the given type and id
         * in the ID node list of the localid parameter value would then be equal to 'obj'.
         *
         * @returns Returns true if the object was found and set, otherwise returns false.
         */
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #endregion

        #endregion

        #region INotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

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
