using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public partial class CGatingGroup: CBaseObject, IRRoomRObj, INotifyPropertyChanged
    {
        #region Constructor/Destructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CGatingGroup()
        {
            // Name is set directly first, so the Name setter in SetDefaultValues compares against
            // an empty string rather than null.
            _GatingGroup.Name = string.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="gatinggroup">Object to be copied.</param>
        public CGatingGroup(CGatingGroup gatinggroup)
            : this()
        {
            SetValues(gatinggroup);
        }

        /// <summary>
        /// Payload Constructor
        /// </summary>
        /// <param name="payload">Payload data to be used for initialization.</param>
        public CGatingGroup(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Byte array Constructor
        /// </summary>
        /// <param name="data">Byte array data to be used for initialization.</param>
        public CGatingGroup(byte[] data)
            : this()
        {
            uint index = 0;
            C1Packet.SPayload payload;

            // The byte array must hold a whole framed payload. Parsing starts at offset 0.
            payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CGatingGroup()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Pack = 1 with sequential layout keeps the field order. The wire layout itself is written
        /// field by field in GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SGatingGroup
        {
            public string Name;
            public uint ID;
            public uint DevResPoolID;
            public uint SubroomID;
            public byte Index;
        }

        private SGatingGroup _GatingGroup;
        
        private CLocationID _LocationID = new CLocationID();

        public string Name
        {
            get { return _GatingGroup.Name; }
            set
            {
                // An invalid or unchanged value leaves the field as it is, but the change event
                // below is still raised.
                if (value != _GatingGroup.Name)
                {
                    string local = value;
                    if (IsValidName(local))
                    {
                        _GatingGroup.Name = local;
                    }
                }
                
                // The event fires even when nothing changed. Listeners must tolerate repeat
                // events.
                if (_SendNotification)
                    OnPropertyChanged("Name");
            }
        }
        public static uint Name_Max { get { return 256; } }
        public static uint Name_Min { get { return 0; } }
        public static string Name_Default { get { return @"1"; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return @"Name is the user defined name that will be given to an object."; } }
        public static uint Name_PropertyID { get { return 0; } }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public new uint ObjectIndex { get { return ID; } set { ID = value; } }
        public override uint ID
        {
            get { return _GatingGroup.ID; }
            set
            {
                if (value != _GatingGroup.ID)
                {
                    uint local = value;
                    // Values outside the range are clamped before validation rather than rejected.
                    if (local > uint.MaxValue) local = uint.MaxValue;
                    if (local < 0) local = 0;
                    if (IsValidID(local))
                    {
                        _GatingGroup.ID = local;
                    }
                }
                
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public static uint ID_Max { get { return uint.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }

        public uint DevResPoolID
        {
            get { return _GatingGroup.DevResPoolID; }
            set
            {
                if (value != _GatingGroup.DevResPoolID)
                {
                    uint local = value;
                    if (local > uint.MaxValue) local = uint.MaxValue;
                    if (local < 0) local = 0;
                    if (IsValidDevResPoolID(local))
                    {
                        _GatingGroup.DevResPoolID = local;
                    }
                }
                
                if (_SendNotification)
                    OnPropertyChanged("DevResPoolID");
            }
        }
        public static uint DevResPoolID_Max { get { return uint.MaxValue; } }
        public static uint DevResPoolID_Min { get { return 0; } }
        public static uint DevResPoolID_Default { get { return 0; } }
        public static uint DevResPoolID_Increment { get { return 1; } }
        public static byte DevResPoolID_Precision { get { return 1; } }
        public static bool DevResPoolID_ReadOnly { get { return false; } }
        public static uint DevResPoolID_ArrayCount { get { return 0; } }
        public static string DevResPoolID_Description { get { return @"Device Resource Pool ID"; } }
        public static uint DevResPoolID_PropertyID { get { return 65805; } }

        public uint SubroomID
        {
            get { return _GatingGroup.SubroomID; }
            set
            {
                if (value != _GatingGroup.SubroomID)
                {
                    uint local = value;
                    if (local > uint.MaxValue) local = uint.MaxValue;
                    if (local < 0) local = 0;
                    if (IsValidSubroomID(local))
                    {
                        _GatingGroup.SubroomID = local;
                    }
                }
                
                if (_SendNotification)
                    OnPropertyChanged("SubroomID");
            }
        }
        public static uint SubroomID_Max { get { return uint.MaxValue; } }
        public static uint SubroomID_Min { get { return 0; } }
        public static uint SubroomID_Default { get { return 0; } }
        public static uint SubroomID_Increment { get { return 1; } }
        public static byte SubroomID_Precision { get { return 1; } }
        public static bool SubroomID_ReadOnly { get { return false; } }
        public static uint SubroomID_ArrayCount { get { return 0; } }
        public static string SubroomID_Description { get { return @"ID of the subroom"; } }
        public static uint SubroomID_PropertyID { get { return 65806; } }

        public byte Index
        {
            get { return _GatingGroup.Index; }
            set
            {
                if (value != _GatingGroup.Index)
                {
                    byte local = value;
                    // Index is limited to slots 0 to 7. A set of 9 stores 7.
                    if (local > 7) local = 7;
                    if (local < 0) local = 0;
                    if (IsValidIndex(local))
                    {
                        _GatingGroup.Index = local;
                    }
                }
                
                if (_SendNotification)
                    OnPropertyChanged("Index");
            }
        }
        public static byte Index_Max { get { return 7; } }
        public static byte Index_Min { get { return 0; } }
        public static byte Index_Default { get { return 0; } }
        public static byte Index_Increment { get { return 1; } }
        public static byte Index_Precision { get { return 1; } }
        public static bool Index_ReadOnly { get { return false; } }
        public static uint Index_ArrayCount { get { return 0; } }
        public static string Index_Description { get { return @"Index of the Gating Group object (0 - 7)"; } }
        /// <summary>
        /// These ids are the keys that GetValue and SetValue switch on.
        /// </summary>
        public static uint Index_PropertyID { get { return 66219; } }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        /// <summary>Where the gating group stands on the flow view.</summary>
        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set
            {
                _FVDimensions = value ?? new CFVDimension[0];
                OnPropertyChanged("FVDimensions");
            }
        }

        private CLocationID[] _MicLocationIDs = new CLocationID[0];

        /// <summary>The addresses of the microphones that belong to the gating group.</summary>
        public CLocationID[] MicLocationIDs
        {
            get { return _MicLocationIDs; }
            set
            {
                _MicLocationIDs = value ?? new CLocationID[0];
                OnPropertyChanged("MicLocationIDs");
            }
        }

        private CLocationID _LastMicRoomLocationID = new CLocationID();

        /// <summary>The member microphone chosen to stay on last (empty when LastMic picks none).</summary>
        public CLocationID LastMicRoomLocationID
        {
            get { return _LastMicRoomLocationID; }
            set
            {
                _LastMicRoomLocationID = value ?? new CLocationID();
                OnPropertyChanged("LastMicRoomLocationID");
            }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public override CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set { _LocationID = value; }
        }
        #endregion
        #region CRmrObj Overrides
        /// <summary>
        /// Sets the data to default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            // The defaults go through the setters, so they are validated and raise events when
            // notifications are on.
            Name = string.Empty;
            ID = 0;
            DevResPoolID = 0;
            SubroomID = 0;
            Index = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Set object values
        /// </summary>
        /// <param name="gatinggroup">Object to be copied.</param>
        public void SetValues(CGatingGroup gatinggroup)
        {
            Name = gatinggroup.Name;
            ID = gatinggroup.ID;
            DevResPoolID = gatinggroup.DevResPoolID;
            SubroomID = gatinggroup.SubroomID;
            Index = gatinggroup.Index;
            // A new copy is made so the two objects never share one location instance.
            LocationID = new CLocationID(gatinggroup.LocationID);
            GatingGroupProps = new CGatingGroupProps(gatinggroup.GatingGroupProps);
            FVDimensions = gatinggroup.FVDimensions.Select(d => new CFVDimension(d)).ToArray();
            MicLocationIDs = gatinggroup.MicLocationIDs.Select(l => new CLocationID(l)).ToArray();
            LastMicRoomLocationID = new CLocationID(gatinggroup.LastMicRoomLocationID);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True or false indicating the equality of the two object.</returns>
        public override bool Equals(object other)
        {
            // Equality compares every field and the location. The cast is safe because the type is
            // checked first.
            return other is CGatingGroup &&
                _GatingGroup.Name == ((CGatingGroup)other)._GatingGroup.Name &&
                _GatingGroup.ID == ((CGatingGroup)other)._GatingGroup.ID &&
                _GatingGroup.DevResPoolID == ((CGatingGroup)other)._GatingGroup.DevResPoolID &&
                _GatingGroup.SubroomID == ((CGatingGroup)other)._GatingGroup.SubroomID &&
                _GatingGroup.Index == ((CGatingGroup)other)._GatingGroup.Index &&
                _LocationID.Equals(((CGatingGroup)other)._LocationID);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Is object valid
        /// </summary>
        /// <returns>true if any of the data is valid</returns>
        public override bool IsValid()
        {
            // The object counts as valid when at least one field passes its check.
            return 
                IsValidName(_GatingGroup.Name) ||
                IsValidID(_GatingGroup.ID) ||
                IsValidDevResPoolID(_GatingGroup.DevResPoolID) ||
                IsValidSubroomID(_GatingGroup.SubroomID) ||
                IsValidIndex(_GatingGroup.Index);
        }

        /// <summary>
        /// Gets the payload data
        /// </summary>
        /// <param name="payload">payload data filled in function</param>
        /// <returns>bool result of the call</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // The payload is created with the gating-group type tag. SetPayloadData rejects any
            // payload without this tag.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.GatingGroup, 10);
            
            try
            {
                C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_GatingGroup.Name);

                //LocationID
                C1Packet.SPayload LocationID_Packet;
                _LocationID.GetPayloadData(out LocationID_Packet);

                uint offset = 0;

                //Allocate payload buffer
                uint size =
                    namePayload.Header.PayloadLength +  //String
                    4 +  //Unsigned32
                    4 +  //Unsigned32
                    4 +  //Unsigned32
                    1 +  //Unsigned8
                    LocationID_Packet.Header.PayloadLength;  //LocationID
                payload.Payload = new byte[size];

                //String: Move name payload into buffer
                C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, offset);
                offset += namePayload.Header.PayloadLength;
    
                //Unsigned32: Move ID into buffer
                System.BitConverter.GetBytes(_GatingGroup.ID).CopyTo(payload.Payload, offset);
                offset += 4;
    
                //Unsigned32: Move DevResPoolID into buffer
                System.BitConverter.GetBytes(_GatingGroup.DevResPoolID).CopyTo(payload.Payload, offset);
                offset += 4;
    
                //Unsigned32: Move SubroomID into buffer
                System.BitConverter.GetBytes(_GatingGroup.SubroomID).CopyTo(payload.Payload, offset);
                offset += 4;
    
                //Unsigned8: Move Index into buffer
                payload.Payload[offset++] = _GatingGroup.Index;
    
                //LocationID: Move LocationID payload into buffer
                C1Packet.PayloadToByteArray(LocationID_Packet).CopyTo(payload.Payload, offset);
                offset += LocationID_Packet.Header.PayloadLength;

                //Update PayloadLength
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets the payload data
        /// </summary>
        /// <param name="payload">payload data to set values from</param>
        /// <param name="isCopy">bool indicating copy or not</param>
        /// <param name="sendNotifications">bool indicating whether or not to send notifications</param>
        /// <returns>bool result of the call</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // A payload of any other type is rejected without changing any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.GatingGroup)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    //Packet containing the payload
                    uint offset = 0;
                    // The nested payload is read first, so offset moves past the name bytes and
                    // the fixed-width fields below start right after them.
                    C1Packet.SPayload packedPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);

                    //String: Get string from packet.
                    if (!isCopy)
                    {
                        // With isCopy set, the name is decoded but not applied, so a copy keeps
                        // its own Name.
                        Name = System.Text.Encoding.UTF8.GetString(packedPayload.Payload);
                    }
    
                    //Unsigned32: Get ID from buffer.
                    if (!isCopy)
                    {
                        // With isCopy set, ID is skipped, but offset still advances 4 so the later
                        // fields stay aligned.
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;
    
                    //Unsigned32: Get DevResPoolID from buffer.
                    DevResPoolID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
    
                    //Unsigned32: Get SubroomID from buffer.
                    SubroomID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
    
                    //Unsigned8: Get Index from buffer.
                    Index = payload.Payload[offset++];
    
                    //LocationID: Get LocationID payload from buffer.
                    C1Packet.SPayload packedPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        _LocationID.SetPayloadData(packedPayload5, isCopy, sendNotifications);
                    }

                    // Only when the caller turned notifications off are they turned back on here,
                    // with one "GatingGroup" event in place of the per-field events. If an
                    // exception is thrown first, _SendNotification stays false.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GatingGroup");
                    }
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// This function sets the LocationID of this object from the parent nodes.
        /// </summary>
        /// <param name="nodes">LocationID nodes array to be used to create LocationID packets.</param>
        /// <param name="addNode">If true, a node for this instance is added to the array.  If false, no node is added.</param>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // The new path is the parent's nodes with this object's node, keyed by the current ID,
            // appended at the end. The ID must therefore be set before this call.
            if (addNode)
            {
                CIDNode newNode = new CIDNode();
                newNode.ObjectID = ID;
                newNode.Type = (uint)Constants.EDataType.GatingGroup;

                // A new array is built so the caller's nodes array is never changed.
                CIDNode[] newIDNodes = new CIDNode[nodes.Length + 1];
                for (int idx = 0; idx < nodes.Length; ++idx)
                {
                    newIDNodes[idx] = nodes[idx];
                }
                newIDNodes[newIDNodes.Length - 1] = newNode;

                C1Packet.SPayload idPayload;
                // TotalSize is taken from the encoded payload, so it must be set after the version
                // and nodes are assigned.
                LocationID.VersionNumber = 1;
                LocationID.IDNode= newIDNodes;
                LocationID.GetPayloadData(out idPayload);
                LocationID.TotalSize = idPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// This function gets the local object defined by the LocationID.
        /// </summary>
        /// <returns>It may return null if the LocationID is invalid.</returns>
        public override object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            
            //Is this the correct object?
            CLocationID local = LocationID;
            // A path shorter than this object's own path can never address this object or its
            // children.
            if (local.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equal = true;
                // Each node of this object's path must match the same position in the requested
                // path, so this object's path is a prefix of the requested one.
                for (ushort idx = 0; idx < local.IDNode.Length; idx++)
                {
                    if (!local.IDNode[idx].Equals(locationid.IDNode[idx]))
                    {
                        equal = false;
                        break;
                    }
                }

                if (equal)
                {
                    // Extra trailing nodes address a child. Here the child lookup returns null
                    // unless a subclass overrides it.
                    if (locationid.IDNode.Length > local.IDNode.Length) //Child object
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else //Local Object
                    {
                        obj = this;
                    }
                }
            }
    
            return obj;
        }

        /// <summary>
        /// This function sets the local object defined by the LocationID.
        /// </summary>
        /// <param name="obj">The object to be set.</param>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;

            //Is this the correct object?
            CLocationID local = LocationID;
            // This uses the same prefix match as GetLocalObject, so get and set resolve the same
            // paths.
            if (local.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equal = true;
                for (ushort idx = 0; idx < local.IDNode.Length; idx++)
                {
                    if (!local.IDNode[idx].Equals(locationid.IDNode[idx]))
                    {
                        equal = false;
                        break;
                    }
                }

                if (equal)
                {
                    if (locationid.IDNode.Length > local.IDNode.Length) //Child object
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGatingGroup) //Local Object
                    {
                        // The copy goes through the setters, so validation and change
                        // notifications apply. LocationID is replaced with a new instance.
                        SetValues((CGatingGroup)obj);
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This function gets the local property defined by propertyid and the
        /// LocationID of this object.
        /// </summary>
        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;

            //Using LocationID to get the local object
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                //Is this object this type?
                if (obj is CGatingGroup)
                {
                    // These case values must match the *_PropertyID constants above. An unknown id
                    // yields null.
                    switch (propertyid)
                    {
                        case 0: //Name
                            retVal = Name;
                            break;
                        case 154: //ID
                            retVal = ID;
                            break;
                        case 65805: //DevResPoolID
                            retVal = DevResPoolID;
                            break;
                        case 65806: //SubroomID
                            retVal = SubroomID;
                            break;
                        case 66219: //Index
                            retVal = Index;
                            break;
                        default: // the gating settings
                            retVal = GatingGroupProps.GetValue(GatingGroupProps.LocationID, propertyid);
                            break;
                    }
                }
                else //Pass this to the object pointed to by locationid
                {
                    retVal = obj.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// This function sets the local property defined by propertyid and the
        /// LocationID of this object.
        /// </summary>
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;

            //Using LocationID to get the local object
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                //Is this object this type?
                if (obj is CGatingGroup)
                {
                    // An unknown property id changes nothing, yet true is still returned below.
                    switch (propertyid)
                    {
                        case 0: //Name
                            // Convert throws on values it cannot convert. No catch is present
                            // here, so the exception reaches the caller.
                            Name = System.Convert.ToString(value);
                            break;
                        case 154: //ID
                            ID = System.Convert.ToUInt32(value);
                            break;
                        case 65805: //DevResPoolID
                            DevResPoolID = System.Convert.ToUInt32(value);
                            break;
                        case 65806: //SubroomID
                            SubroomID = System.Convert.ToUInt32(value);
                            break;
                        case 66219: //Index
                            Index = System.Convert.ToByte(value);
                            break;
                        default: // the gating settings
                            GatingGroupProps.SetValue(GatingGroupProps.LocationID, propertyid, value);
                            break;
                    }
                    result = true;
                }
                else //Pass this to the object pointed to by locationid
                {
                    result = obj.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }

        /// <summary>
        /// This function is used to create an XML representation of the object.
        /// </summary>
        /// <param name="rootNode">RootNode of the XML representation.</param>
        /// <param name="name">Optional name for the object created as an XML node.</param>
        /// <param name="index">Optional index to be used when placing this object into an array as an XML node.</param>
        public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;

            try
            {
                // A non-empty name gives an element named name + "_GatingGroup". FromXml also
                // accepts the "LocationID_LocationID" form for this reason.
                XElement gatinggroup = new XElement(name == "" ? "GatingGroup" : name + "_GatingGroup");

                gatinggroup.SetAttributeValue("XmlArrayIndex", index);
                gatinggroup.SetAttributeValue("Name", _GatingGroup.Name);
                gatinggroup.SetAttributeValue("ID", _GatingGroup.ID);
                gatinggroup.SetAttributeValue("DevResPoolID", _GatingGroup.DevResPoolID);
                gatinggroup.SetAttributeValue("SubroomID", _GatingGroup.SubroomID);
                gatinggroup.SetAttributeValue("Index", _GatingGroup.Index);

                // Attributes that FromXml did not recognise are written back, so they survive a
                // load and save.
                foreach (XAttribute unknownAttribute in _UnknownAttributes)
                {
                    gatinggroup.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }

                // A location failure returns early, and this element is then not added to
                // rootNode.
                result = LocationID.ToXml(ref gatinggroup, "LocationID");
                if (!result)
                {
                    return result;
                }
                XElement micLocationIDs = new XElement("MicLocationIDs");
                foreach (CLocationID micLocationID in MicLocationIDs)
                {
                    result = micLocationID.ToXml(ref micLocationIDs, "LocationID");
                    if (!result)
                    {
                        return result;
                    }
                }
                gatinggroup.Add(micLocationIDs);
                // Its gating settings, last mic and flow-view place, so a reopened design keeps them.
                result = GatingGroupProps.ToXml(ref gatinggroup, "GatingGroupProps") && LastMicRoomLocationID.ToXml(ref gatinggroup, "LastMicRoomLocationID");
                for (uint i = 0; result && i < FVDimensions.Length; i++) { result = FVDimensions[i].ToXml(ref gatinggroup, "FVDimensions", i); }
                if (!result)
                {
                    return result;
                }

                foreach (XElement unknownNode in _UnknownNodes)
                {
                    gatinggroup.Add(unknownNode);
                }

                rootNode.Add(gatinggroup);

            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This function is used to set the object based on an XML representation.
        /// </summary>
        /// <param name="rootNode">RootNode of the XML representation.</param>
        /// <param name="name">Optional name for the object created as an XML node.</param>
        /// <param name="isCopy">bool indicating whether this is copy or not</param>
        /// <param name="sendNotifications">Optional indicator that specifies whether or not to send notification.</param>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // The lists of unknown items are rebuilt on every load, so repeated loads do not pile
            // up stale entries.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attribute in rootNode.Attributes())
            {
                string attributeName = attribute.Name.LocalName;

                switch (attributeName)
                {
                    case "Name":
                        // With isCopy set, Name and ID keep their current values, while the other
                        // attributes are still applied.
                        if (isCopy)
                            break;
                        Name = Convert.ToString(attribute.Value);
                        break;
                    case "ID":
                        if (isCopy)
                            break;
                        ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "DevResPoolID":
                        DevResPoolID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "SubroomID":
                        SubroomID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Index":
                        Index = Convert.ToByte(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // XmlArrayIndex is parsed only so that bad text fails. Its value is
                        // discarded.
                        uint index = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        // The attribute objects themselves are kept and re-emitted by ToXml.
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            List<CFVDimension> dimensions = new List<CFVDimension>();
            // Elements() yields only child elements, so text and comment nodes are skipped.
            foreach (XElement node in rootNode.Elements())
            {
                string nodeName = node.Name.LocalName;

                if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                {
                    // A failed location parse returns at once. In that case notifications stay off
                    // when the caller turned them off.
                    result = LocationID.FromXml(node);
                    if (!result)
                    {
                        return result;
                    }
                }
                else if (nodeName == "MicLocationIDs")
                {
                    MicLocationIDs = node.Elements().Select(micNode => { CLocationID micLocationID = new CLocationID(); micLocationID.FromXml(micNode); return micLocationID; }).ToArray();
                }
                else if (nodeName == "GatingGroupProps_GatingGroupProps")
                {
                    GatingGroupProps.FromXml(node, "", isCopy, sendNotifications);
                }
                else if (nodeName == "LastMicRoomLocationID_LocationID")
                {
                    LastMicRoomLocationID.FromXml(node);
                }
                else if (nodeName == "FVDimensions_FVDimension")
                {
                    dimensions.Add(new CFVDimension());
                    dimensions[^1].FromXml(node);
                }
                else
                {
                    _UnknownNodes.Add(node);
                }
            }
            FVDimensions = dimensions.ToArray();

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GatingGroup");
            }

            return result;
        }

        /// <summary>
        /// Clears the objects extra nodes list.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Set the indication of whether or not to send notification.
        /// </summary>
        /// <param name="send">Indicates whether or not to send notification.</param>
        public override void SetSendNotification(bool send = true)
        {
            // The flag is passed down to the location so that both stay silent together.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }
        #endregion //End of CRmrObj Overrides
        #region Validation Functions

        /// <summary>
        /// Checks the new value against the max/min values for Name.  It will return false if the new value
        /// is null, less than the min value or greater than the max value.
        /// </summary>
        /// <param name="name">The new value to be checked.</param>
        /// <returns>true if the new value is valid</returns>
        protected bool IsValidName(string name)
        {
            bool valid = true;
            // Length 0 is allowed, so an empty name is valid. Null is rejected, and a rejected
            // value leaves Name unchanged.
            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the new value against the max/min and precision values for ID.  It will return false
        /// if the new value is less than the min value or greater than the max value or if the precision
        /// requirement is not met.
        /// </summary>
        /// <param name="id">The new value to be checked.</param>
        /// <returns>true if the new value is valid</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < ID_Min || id > ID_Max) //Is the value in range?
            {
                valid = false;
            }
            else if (0 != ((id - ID_Min) % ID_Increment) && ID_Max != id ) //Is the value within increment?
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the new value against the max/min and precision values for DevResPoolID.  It will return false
        /// if the new value is less than the min value or greater than the max value or if the precision
        /// requirement is not met.
        /// </summary>
        /// <param name="devrespoolid">The new value to be checked.</param>
        /// <returns>true if the new value is valid</returns>
        protected bool IsValidDevResPoolID(uint devrespoolid)
        {
            bool valid = true;

            if (devrespoolid < DevResPoolID_Min || devrespoolid > DevResPoolID_Max) //Is the value in range?
            {
                valid = false;
            }
            else if (0 != ((devrespoolid - DevResPoolID_Min) % DevResPoolID_Increment) && DevResPoolID_Max != devrespoolid ) //Is the value within increment?
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the new value against the max/min and precision values for SubroomID.  It will return false
        /// if the new value is less than the min value or greater than the max value or if the precision
        /// requirement is not met.
        /// </summary>
        /// <param name="subroomid">The new value to be checked.</param>
        /// <returns>true if the new value is valid</returns>
        protected bool IsValidSubroomID(uint subroomid)
        {
            bool valid = true;

            if (subroomid < SubroomID_Min || subroomid > SubroomID_Max) //Is the value in range?
            {
                valid = false;
            }
            else if (0 != ((subroomid - SubroomID_Min) % SubroomID_Increment) && SubroomID_Max != subroomid ) //Is the value within increment?
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the new value against the max/min and precision values for Index.  It will return false
        /// if the new value is less than the min value or greater than the max value or if the precision
        /// requirement is not met.
        /// </summary>
        /// <param name="index">The new value to be checked.</param>
        /// <returns>true if the new value is valid</returns>
        protected bool IsValidIndex(byte index)
        {
            bool valid = true;

            if (index < Index_Min || index > Index_Max) //Is the value in range?
            {
                valid = false;
            }
            else if (0 != ((index - Index_Min) % Index_Increment) && Index_Max != index ) //Is the value within increment?
            {
                valid = false;
            }

            return valid;
        }
    
        /// <summary>
        /// Checks the new value to see if it equals the LocationID.
        /// </summary>
        /// <param name="other">The new value to be checked.</param>
        /// <returns>true if the new value is equal to the LocationID</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion
        #region Virtual Functions

        /// <summary>
        /// This function gets the child object of the local object pointed to by locationid
        /// </summary>
        /// <param name="locationid">The locationid of the object.</param>
        /// <returns>It may return null if the LocationID is invalid.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Returning null here means child addresses resolve to nothing unless a subclass
            // overrides this method.
            return null;
        }

        /// <summary>
        /// This function sets the child object of the local object pointed to by locationid
        /// </summary>
        /// <param name="locationid">The locationid of the object</param>
        /// <param name="obj">The object to be set.</param>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Returning false here means child writes fail unless a subclass overrides this
            // method.
            return false;
        }
        #endregion
        #region INotify Members

        public override event PropertyChangedEventHandler PropertyChanged;

        protected override void OnPropertyChanged(string name)
        {
            // Events are raised only when a listener exists and notifications are on.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
