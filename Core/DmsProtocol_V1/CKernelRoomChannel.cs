/*
 * Holds one kernel room channel record (a name, three 32-bit ids and a LocationID path) and moves
 * it between property setters, binary payloads of type 1080 and XML elements. Setters validate,
 * store and raise PropertyChanged, all gated by one _SendNotification flag that the payload and
 * XML loaders switch off for a load so they can raise a single combined "KernelRoomChannel" event.
 * SetLocationNodes builds this object's path by appending its own node to a parent path.
 * GetLocalObject, SetLocalObject, GetValue and SetValue resolve a requested path against that path
 * and address fields by numeric ids that match the *_PropertyID metadata. XML attributes and
 * elements the loader doesn't recognize are kept and written back, so a load and save keeps them.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using DmsProtocol_V1;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The alias members (ObjectIndex, RoomLocationID, StackLocationID, GetRoomObject,
    /// GetStackObject, GetObject, GetRoomValue, SetRoomValue, SetStackLocationNodes) each forward
    /// to one underlying member, so behaviour lives in ID, LocationID, GetLocalObject, GetValue,
    /// SetValue and SetLocationNodes.
    /// </summary>
    public class CKernelRoomChannel : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Held by value as a mutable struct field. The setters assign its members in place, which
        /// compiles only because this is a field; turning it into a property would break those
        /// member assignments.
        /// </summary>
        private SKernelRoomChannel _KernelRoomChannel;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so
        /// SetDefaultValues can call LocationID.SetDefaultValues on an existing object.
        /// </summary>
        private CLocationID _LocationID = new();

        /// <summary>
        /// Child elements and attributes that FromXml did not recognize. ToXml writes them back,
        /// and FromXml clears both lists before each load.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new();

        /// <summary>
        /// Gates every PropertyChanged event, since both the setters and OnPropertyChanged check
        /// it. SetSendNotification changes it lastingly, while SetPayloadData and FromXml turn it
        /// off only for one load and then set it back to true.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors
        // Create a default object with all default values.
        public CKernelRoomChannel()
        {
            // Gives the struct's string a non-null value before SetDefaultValues runs the Name
            // setter.
            _KernelRoomChannel.Name = string.Empty;
            SetDefaultValues();
        }

        // Makes a copy of all the field for this object type from the given object.
        public CKernelRoomChannel(CKernelRoomChannel kernelroomchannel)
            : this()
        {
            // Runs after this() has filled in the defaults, then copies every field through the
            // setters.
            SetValues(kernelroomchannel);
        }

        // Initializes the object with the given payload data.
        public CKernelRoomChannel(C1Packet.SPayload payload)
            : this()
        {
            // Defaults are set first. If the payload type isn't 1080 or parsing fails, the object
            // keeps its default values, because the bool result is not checked.
            SetPayloadData(payload);
        }

        public CKernelRoomChannel(byte[] data)
            : this()
        {
            uint index = 0;

            // Reads one serialized payload starting at offset 0. The advanced index is not used
            // afterwards, so nothing after that first payload is read.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);

            SetPayloadData(payload);
        }


        // Destructor
        ~CKernelRoomChannel()
        {
        }
        #endregion
        //*******************************************************************

        #region Properties
        //*******************************************************************
        // Public properties
        //*******************************************************************

        // Name is the user defined name that will be given to a kernelroomchannel.
        public string Name { get { return _KernelRoomChannel.Name; } 
            // A differing value is stored only if IsValidName accepts it (not null, at most 256
            // characters), and a rejected value is dropped silently. PropertyChanged("Name") is
            // raised on every set while notifications are on, even when the value was unchanged or
            // rejected.
            set
            {
                if (value != _KernelRoomChannel.Name)
                {
                    string tempValue = value;

                    if (IsValidName(tempValue))
                        _KernelRoomChannel.Name = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("Name");
            }
        }

        // ID is a value that will uniquely identify a kernelroomchannel.
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID { get { return _KernelRoomChannel.ID; } 
            // Same pattern as Name: the value is stored only when it differs and IsValidID accepts
            // it, and the event is raised on every set. SetLocationNodes copies ID into the node
            // it appends, so changing ID afterwards doesn't update an already built LocationID.
            set
            {
                if (value != _KernelRoomChannel.ID)
                {
                    uint tempValue = value;
                    if (tempValue > 4294967295)
                        tempValue = 4294967295;
                    else if (tempValue < 0)
                        tempValue = 0;
        
                    if (IsValidID(tempValue))
                        _KernelRoomChannel.ID = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        // KernelRoomChannelID is a value that will uniquely identify a channel configuration.
        public uint KernelRoomChannelID { get { return _KernelRoomChannel.KernelRoomChannelID; } 
            // Same store-if-different-and-valid, always-notify pattern. Unlike Name and ID,
            // SetPayloadData and FromXml apply this field even when isCopy is true.
            set
            {
                if (value != _KernelRoomChannel.KernelRoomChannelID)
                {
                    uint tempValue = value;
                    if (tempValue > 4294967295)
                        tempValue = 4294967295;
                    else if (tempValue < 0)
                        tempValue = 0;
        
                    if (IsValidKernelRoomChannelID(tempValue))
                        _KernelRoomChannel.KernelRoomChannelID = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("KernelRoomChannelID");
            }
        }

        // PhysRoomID is a value that will uniquely identify a room.
        public uint PhysRoomID { get { return _KernelRoomChannel.PhysRoomID; } 
            // Same pattern as KernelRoomChannelID, and likewise it is applied on isCopy loads.
            set
            {
                if (value != _KernelRoomChannel.PhysRoomID)
                {
                    uint tempValue = value;
                    if (tempValue > 4294967295)
                        tempValue = 4294967295;
                    else if (tempValue < 0)
                        tempValue = 0;
        
                    if (IsValidPhysRoomID(tempValue))
                        _KernelRoomChannel.PhysRoomID = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("PhysRoomID");
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID { get { return _LocationID; }
            // Stores the value as given, with no validation and no PropertyChanged, unlike the id
            // setters.
            set
            {
                _LocationID = value;
            }
        }

        #region Property Meta Data
        //*******************************************************************
        // Public get only properties
        //*******************************************************************

        // Name Metadata Properties
        public static UInt32 Name_Max { get { return 256; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static string Name_Default { get { return "1"; } }
        public static UInt32 Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static UInt32 Name_PropertyID { get { return 0; } }
                    
        // ID Metadata Properties
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }
                    
        // KernelRoomChannelID Metadata Properties
        public static UInt32 KernelRoomChannelID_Max { get { return 4294967295; } }
        public static UInt32 KernelRoomChannelID_Min { get { return 0; } }
        public static UInt32 KernelRoomChannelID_Default { get { return 0; } }
        public static UInt32 KernelRoomChannelID_Increment { get { return 1; } }
        public static byte KernelRoomChannelID_Precision { get { return 1; } }
        public static bool KernelRoomChannelID_ReadOnly { get { return false; } }
        public static UInt32 KernelRoomChannelID_ArrayCount { get { return 0; } }
        public static string KernelRoomChannelID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 KernelRoomChannelID_PropertyID { get { return 65797; } }
                    
        // PhysRoomID Metadata Properties
        public static UInt32 PhysRoomID_Max { get { return 4294967295; } }
        public static UInt32 PhysRoomID_Min { get { return 0; } }
        public static UInt32 PhysRoomID_Default { get { return 0; } }
        public static UInt32 PhysRoomID_Increment { get { return 1; } }
        public static byte PhysRoomID_Precision { get { return 1; } }
        public static bool PhysRoomID_ReadOnly { get { return false; } }
        public static UInt32 PhysRoomID_ArrayCount { get { return 0; } }
        public static string PhysRoomID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 PhysRoomID_PropertyID { get { return 65798; } }
        #endregion


        #endregion
        //*******************************************************************

        #region Public Methods
        //*******************************************************************
        // Public Methods
        //*******************************************************************

        // Sets all Kernel Room Channel values to default values.
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each one raises PropertyChanged if notifications are
            // on. The existing LocationID object is reset in place rather than replaced.
            Name = "";

            ID = 0;
            KernelRoomChannelID = 0;
            PhysRoomID = 0;
            LocationID.SetDefaultValues();
        }

        // Makes a copy of all Kernel Room Channel fields from the given object.
        public void SetValues(CKernelRoomChannel kernelroomchannel)
        {
            // Goes through the setters, so invalid source values are rejected the same way as
            // direct assignments.
            Name = kernelroomchannel.Name;

            ID = kernelroomchannel.ID;
            KernelRoomChannelID = kernelroomchannel.KernelRoomChannelID;
            PhysRoomID = kernelroomchannel.PhysRoomID;

            // Stores a new CLocationID constructed from the source's, rather than the source's own
            // object.
            LocationID = new CLocationID(kernelroomchannel.LocationID);
        }

        // Gets a bool value indicating if the given object is equal to this object.
        public override bool Equals(object other)
        {
            bool bEqual = false;

            // Compares the raw struct fields rather than the properties, plus LocationID.Equals. A
            // null argument or one of another type gives false.
            if (other is CKernelRoomChannel &&
                    _KernelRoomChannel.Name == ((CKernelRoomChannel)other)._KernelRoomChannel.Name &&
                    _KernelRoomChannel.ID == ((CKernelRoomChannel)other)._KernelRoomChannel.ID &&
                    _KernelRoomChannel.KernelRoomChannelID == ((CKernelRoomChannel)other)._KernelRoomChannel.KernelRoomChannelID &&
                    _KernelRoomChannel.PhysRoomID == ((CKernelRoomChannel)other)._KernelRoomChannel.PhysRoomID &&
                    _LocationID.Equals(((CKernelRoomChannel)other)._LocationID))
                bEqual = true;

            return bEqual;
        }

        // Gets a hash of the objects values.
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }
        
        // Determines if any of the Kernel Room Channel field values are valid.
        public virtual bool IsValid()
        {
            // Combines the four field checks with ||, so the result is true as soon as any one of
            // them passes. It does not require all four to pass.
            return (IsValidName(_KernelRoomChannel.Name) ||
                    IsValidID(_KernelRoomChannel.ID) ||
                    IsValidKernelRoomChannelID(_KernelRoomChannel.KernelRoomChannelID) ||
                    IsValidPhysRoomID(_KernelRoomChannel.PhysRoomID));
        }
        
        
        // Gets the payload data for this object type.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bResult = true;
            // Payload type 1080 is the type that SetPayloadData requires and that SetLocationNodes
            // puts in this object's path node.
            C1Packet.InitPayload(out payload, 1080, 10);
            try
            {
                // The name and the LocationID are embedded as complete nested payloads, so a
                // reader can find their ends with ByteArrayToPayload. The three ids sit between
                // them as fixed 4-byte fields.
                C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_KernelRoomChannel.Name);
                C1Packet.SPayload payloadLocationID;
                _LocationID.GetPayloadData(out payloadLocationID);

                uint index = 0;

                // The size is the name payload length, plus 12, plus the LocationID payload
                // length. For example, lengths 10 and 20 give 42 bytes, with ID at offset 10,
                // KernelRoomChannelID at 14, PhysRoomID at 18 and LocationID at 22.
                uint iSize = payloadName.Header.PayloadLength +  4 +  4 +  4 + payloadLocationID.Header.PayloadLength;
                payload.Payload = new byte[iSize];

                C1Packet.PayloadToByteArray(payloadName).CopyTo(payload.Payload, index);
                    index += payloadName.Header.PayloadLength;
                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // values back with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_KernelRoomChannel.ID).CopyTo(payload.Payload, index);
                    index +=  4;
                BitConverter.GetBytes(_KernelRoomChannel.KernelRoomChannelID).CopyTo(payload.Payload, index);
                    index +=  4;
                BitConverter.GetBytes(_KernelRoomChannel.PhysRoomID).CopyTo(payload.Payload, index);
                    index +=  4;
                C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, index);
                    index += payloadLocationID.Header.PayloadLength;
                
                // Sets the header length from the filled buffer, so it must run after the whole
                // body has been copied in.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the result false, including one from the nested LocationID
                // serialization. The payload may then hold a partly filled body.
                bResult = false;
            }
            
            return bResult;
        }

        // Initializes object fields from the given payload data.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;
            // A payload of any other type is rejected without touching the object.
            if (payload.Header.PayloadType == 1080)
            {
                try
                {
                    // With sendNotifications false, per-property events are suppressed and one
                    // "KernelRoomChannel" event is raised at the end instead. Afterwards the flag
                    // is true whatever it was before the call.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint index = 0;
                    
                    // ByteArrayToPayload moves index past the whole nested name payload, and that
                    // is how the following fixed fields are located.
                    C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                        Name = System.Text.Encoding.UTF8.GetString(payloadName.Payload);
                    // Only the ID assignment depends on isCopy; the index += 4 below always runs,
                    // so later offsets stay aligned when ID is skipped. With isCopy true, Name, ID
                    // and LocationID keep their current values, while KernelRoomChannelID and
                    // PhysRoomID are still loaded.
                    if (!isCopy)
                            ID   = BitConverter.ToUInt32(payload.Payload, (int)index);
                        index +=  4;
                        
                    KernelRoomChannelID   = BitConverter.ToUInt32(payload.Payload, (int)index);
                        index +=  4;
                        
                    PhysRoomID   = BitConverter.ToUInt32(payload.Payload, (int)index);
                        index +=  4;
                        
                    
                    // Parsed even when isCopy is true, so a malformed LocationID still makes the
                    // call return false; only applying it is skipped. sendNotifications is passed
                    // on, so the LocationID is quiet too.
                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised after the flag is back on, because OnPropertyChanged would drop
                        // it otherwise.
                        OnPropertyChanged("KernelRoomChannel");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no combined event is raised. Fields
                    // assigned before the exception keep their new values.
                    if (!sendNotifications)
                        _SendNotification = true;
                    bResult = false;
                }
            }
            else
                bResult = false;

            return bResult;
        }

        // Add the objects locationid nodes
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode false, the call does nothing.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // This object's own path node, made from its current ID and the payload type 1080.
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1080;

                // Copies the parent path into an array one element longer and puts this node last.
                // For example, a parent path of 2 nodes becomes 3, with this object at index 2.
                // The caller's array is left as it was.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    newNodes[i] = nodes[i];

                newNodes[newNodes.Length - 1] = node;

                // TotalSize is recomputed from the serialized LocationID after IDNode is replaced,
                // so the size matches the new path.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

        }
        // Gets the object specified by the given LocationID.
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a path by prefix: this object's node list must match the start of the requested
        /// one. With this path [A,B], a request for [A,B] returns this, [A,B,C] goes to
        /// GetLocalObjectFromChild (null in this class), and [A] or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID thisLocationID = LocationID;

            if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bEqual = true;
                for (ushort i = 0; i < thisLocationID.IDNode.Length; i++)
                {
                    if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bEqual = false;
                        break;
                    }
                }

                if (bEqual)
                {
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
                        obj = GetLocalObjectFromChild(locationid);
                    else
                        obj = this;
                }
            }

            return obj;
        }

        // Sets the object specified by the given LocationID to the given object.
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool bResult = false;
            CLocationID thisLocationID = LocationID;

            // Same prefix rule as GetLocalObject.
            if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bEqual = true;
                for (ushort i = 0; i < thisLocationID.IDNode.Length; i++)
                {
                    if (thisLocationID.IDNode[i] != locationid.IDNode[i])
                    {
                        bEqual = false;
                        break;
                    }
                }

                if (bEqual)
                {
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
                        bResult = SetLocalObjectToChild(locationid, obj);
                    else
                    {
                        // On an exact match the whole object is overwritten through SetValues,
                        // including its LocationID. An obj of any other type returns false.
                        if (obj is CKernelRoomChannel)
                        {
                            SetValues((CKernelRoomChannel)obj);
                            bResult = true;
                        }
                    }
                }
            }

            return bResult;
        }

        // Gets the value from the object specified by the given LocationID and requested value.
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object result = null;

            // dynamic lets the call below reach GetValue on whatever object a child lookup
            // returns, with the call bound at run time.
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CKernelRoomChannel)
                {
                    // An unknown property id leaves result null, as does a path that resolves to
                    // nothing.
                    switch (propertyid)
                    {
                        case 0: result = Name;	break;
                        case 154: result = ID;	break;
                        case 65797: result = KernelRoomChannelID;	break;
                        case 65798: result = PhysRoomID;	break;
                    }
                }
                else
                    result = obj.GetValue(locationid, propertyid);
            }

            return result;
        }
        

        // Sets the value on the object specified by the given LocationID and requested value.
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool bResult = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CKernelRoomChannel)
                {
                    // Values pass through Convert and then the property setters, so setter
                    // validation still applies. Convert exceptions, such as a FormatException for
                    // non-numeric text, are not caught here.
                    switch (propertyid)
                    {
                        case 0: Name = Convert.ToString(value);	break;
                        case 154: ID = Convert.ToUInt32(value);	break;
                        case 65797: KernelRoomChannelID = Convert.ToUInt32(value);	break;
                        case 65798: PhysRoomID = Convert.ToUInt32(value);	break;
                    }

                    // True is returned for any resolved CKernelRoomChannel, even when the property
                    // id matches no case or the setter rejected the value.
                    bResult = true;
                }
                else
                    bResult = obj.SetValue(locationid, propertyid, value);
            }

            return bResult;
        }

        // Saves the object to the given xml root node.
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            bool bResult = true;
            try
            {
                // The element is named "KernelRoomChannel", or name + "_KernelRoomChannel" when a
                // name is given; for example, "Main" gives "Main_KernelRoomChannel".
                System.Xml.Linq.XElement kernelroomchannelNode = new System.Xml.Linq.XElement(name == ""? "KernelRoomChannel" : name + "_KernelRoomChannel");
                kernelroomchannelNode.SetAttributeValue("XmlArrayIndex", index);
                kernelroomchannelNode.SetAttributeValue("Name", _KernelRoomChannel.Name);
                kernelroomchannelNode.SetAttributeValue("ID", _KernelRoomChannel.ID);
                kernelroomchannelNode.SetAttributeValue("KernelRoomChannelID", _KernelRoomChannel.KernelRoomChannelID);
                kernelroomchannelNode.SetAttributeValue("PhysRoomID", _KernelRoomChannel.PhysRoomID);

                // Unknown attributes kept by FromXml are written back, so they survive a load and
                // save.
                foreach(System.Xml.Linq.XAttribute att in _UnknownAttributes)
                    kernelroomchannelNode.SetAttributeValue(att.Name, att.Value);

                // The LocationID is written as a child of this element. If that fails, false is
                // returned before this element is added, so rootNode gains nothing.
                bResult = LocationID.ToXml(ref kernelroomchannelNode, "LocationID");
                
                if (!bResult)
                    return bResult;
                
                foreach(System.Xml.Linq.XElement node in _UnknownNodes)
                    kernelroomchannelNode.Add(node);

                // Added last, so rootNode gains this element only after all of its children have
                // been written.
                rootNode.Add(kernelroomchannelNode);
            }
            catch
            {
                bResult = false;
            }
            
            return bResult;
        }
        
        // Gets the object from the given xml root node.
        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;
            
            // Clearing first keeps repeated loads from piling up old unknown content.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            // rootNode is the KernelRoomChannel element itself: its attributes are read here and
            // its child elements below.
            foreach (System.Xml.Linq.XAttribute att in rootNode.Attributes())
            {
                switch (att.Name.LocalName)
                {
                    case "Name":
                        // With isCopy true, Name and ID keep their current values, while the other
                        // two ids are always loaded. Convert.ToUInt32 throws on non-numeric text,
                        // and that exception is not caught here.
                        if (!isCopy) 
                            Name = Convert.ToString(att.Value);
                        break;
                    case "ID":
                        if (!isCopy)
                            ID = Convert.ToUInt32(att.Value);
                        break;
                    case "KernelRoomChannelID":
                        KernelRoomChannelID = Convert.ToUInt32(att.Value);
                        break;
                    case "PhysRoomID":
                        PhysRoomID = Convert.ToUInt32(att.Value);
                        break;

                    case "XmlArrayIndex": // Attribute for arrays of same object.
                        Convert.ToUInt32(att.Value);
                        break;
                    default:    // Save the unknown attribute.
                        // Kept so that ToXml writes it back.
                        _UnknownAttributes.Add(att);
                        break;
                }
            }
            
            foreach (System.Xml.Linq.XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    // Both "LocationID" and the prefixed "LocationID_LocationID" are accepted, the
                    // second matching the name ToXml gives the child. A failure returns right
                    // away, turning notifications back on if they were turned off above.
                    case "LocationID":
                    case "LocationID_LocationID":
                        bResult = LocationID.FromXml(node, "", false);
                        if (!bResult)
                        {
                            if (!sendNotifications)
                                _SendNotification = true;
                            return bResult;
                        }
                        break;

                    default:    // Save the unknown node.
                        // Kept so that ToXml appends it after the LocationID element.
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // One combined event after a quiet load, raised once the flag is back on.
                OnPropertyChanged("KernelRoomChannel");
            }

            return bResult;
        }

        // Empty out the unknown xml nodes we've been tracking
        public virtual void ClearExtraNodes()
        {
            // Empties both lists, which ToXml would otherwise write back, and forwards the call to
            // LocationID.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            LocationID.ClearExtraNodes();
        }

        // Sets the send notifications to be whats pasing in.
        public virtual void SetSendNotification(bool send = true)
        {
            // Applies to this object and its LocationID alike. SetPayloadData and FromXml called
            // with sendNotifications false still set this object's flag back to true when they
            // finish.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);

        }
        #endregion
        //*******************************************************************

        #region Protected Methods
        //*******************************************************************
        // Protected Methods
        //*******************************************************************

        // Determines if the given name is valid.
        protected bool IsValidName(string name)
        {
            bool bIsValid = true;

            // Null, or longer than 256 characters (Name_Max), is rejected. An empty string is
            // accepted, and SetDefaultValues relies on that.
            if (name == null || name.Length < 0 || name.Length > 256)
                bIsValid = false;

            return bIsValid;
        }

        // Determines if the given id is valid.
        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;

            if (id < 0 || id > 4294967295)
                bIsValid = false;
            else if (id % 1 != 0 && id != 4294967295)
                bIsValid = false;

            return bIsValid;
        }

        // Determines if the given kernelroomchannelid is valid.
        protected bool IsValidKernelRoomChannelID(uint kernelroomchannelid)
        {
            bool bIsValid = true;

            if (kernelroomchannelid < 0 || kernelroomchannelid > 4294967295)
                bIsValid = false;
            else if (kernelroomchannelid % 1 != 0 && kernelroomchannelid != 4294967295)
                bIsValid = false;

            return bIsValid;
        }

        // Determines if the given physroomid is valid.
        protected bool IsValidPhysRoomID(uint physroomid)
        {
            bool bIsValid = true;

            if (physroomid < 0 || physroomid > 4294967295)
                bIsValid = false;
            else if (physroomid % 1 != 0 && physroomid != 4294967295)
                bIsValid = false;

            return bIsValid;
        }

        // Determines if the given LocationID is equal to the LocationID of this object. 
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals, while GetLocalObject compares the paths node by
            // node.
            return _LocationID.Equals(other);
        }

        // Gets a reference to the object specified by the remaining LocationID (pass to child objects)
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // This class has no children, so any path longer than its own resolves to null. An
            // override can walk the remaining nodes.
            return null;
        }

        // Sets the object specified by the remaining LocationID (pass to child objects)
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Likewise returns false, so SetLocalObject fails for every deeper path unless this is
            // overridden.
            return false;
        }
        #endregion
        //*******************************************************************

        #region Events
        //*******************************************************************
        // Events
        //*******************************************************************

        public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when there is a subscriber and _SendNotification is true. The setters
            // check the flag as well, so nothing is raised while it is off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
        //*******************************************************************

        #region Private Structures
        //*******************************************************************
        // Private Structures
        //*******************************************************************

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SKernelRoomChannel
        {
		    /// <summary>
		    /// The field order matches the payload order in GetPayloadData (Name, then the three
		    /// ids), but that method serializes each field itself rather than the struct's memory
		    /// layout.
		    /// </summary>
		    public string Name;
		    public uint ID;
		    public uint KernelRoomChannelID;
		    public uint PhysRoomID;
        }
        #endregion
    }
}
