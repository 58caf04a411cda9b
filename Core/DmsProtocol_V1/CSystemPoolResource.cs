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
    /// Summary description for SystemPoolResource.
    /// </summary>
    public class CSystemPoolResource : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// The fields are packed with no padding. The wire bytes are still written by hand in
        /// GetPayloadData: 4+4+4+2 = 14 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSystemPoolResource
        {
            public uint Index;                      //default: 0       
            public uint ID;                         //default: 0       
            public uint PhysRoomID;                 //default: 0       
            public ushort SystemPoolResourceType;   //default: 0       
        }
        /// <summary>
        /// Backing store for the four properties, compared directly by Equals.
        /// </summary>
        private SSystemPoolResource _SystemPoolResource;
        /// <summary>
        /// Unknown child elements from FromXml, written back out by ToXml.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Unknown attributes from FromXml, written back out by ToXml.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, OnPropertyChanged is silent. SetSendNotification can also change it from
        /// outside.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default Constructor for CSystemPoolResource - Sets all values to default.
        /// </summary>
        public CSystemPoolResource()
        {
            // The backing struct already starts as all zeros, so no setter here sees a change.
            // Only the notifications fire, and with no subscribers yet they go nowhere.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor for CSystemPoolResource.
        /// </summary>
        /// <param name="systempoolresource">The CSystemPoolResource whose values will be copied to this object.</param>
        public CSystemPoolResource(CSystemPoolResource systempoolresource): this()
        {
            // The copy goes through the setters. For valid values the stored data matches the
            // source exactly.
            SetValues(systempoolresource);
        }

        /// <summary>
        /// Setting Constructor for CSystemPoolResource.
        /// </summary>
        /// <param name="payload">The Payload packet whose values will be stored in the object.</param>
        public CSystemPoolResource(C1Packet.SPayload payload): this()
        {
            // The bool result is dropped. A payload of the wrong type, or one that is too short,
            // leaves the defaults or a partial update.
            SetPayloadData(payload);
        }

        /// <summary>
        /// Setting Constructor for CSystemPoolResource.
        /// </summary>
        /// <param name="data">An array of bytes that represent a CSystemPoolResource</param>
        public CSystemPoolResource(byte[] data): this()
        {
            // This reads a single payload from the start of the array, not a full packet.
            uint position = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref position);
            SetPayloadData(payload);
        }

        /// <summary>
        /// Destructor for CSystemPoolResource
        /// </summary>
        ~CSystemPoolResource()
        {
        }

        /// <summary>
        /// Represents the index of this resource object in the overall (complete) pool.
        /// Range is Index_Min to Index_Max.
        /// </summary>
        public uint Index
        {
            get { return (_SystemPoolResource.Index); }
            set {
                // Clamping and validation run only on a change. The notification fires every time.
                if (value != _SystemPoolResource.Index)
                {
                    uint proposedValue = value;
                    // Values above 65535 are clamped to 65535 rather than rejected. For example,
                    // 70000 becomes 65535.
                    if (proposedValue > Index_Max) { proposedValue = Index_Max; }
                    // Index_Min is 0, so this never triggers on a uint.
                    if (proposedValue < Index_Min) { proposedValue = Index_Min; }
                    if (IsValidIndex(proposedValue))
                    {
                        _SystemPoolResource.Index = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Index");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Provides a unique (per physical room) ID to identify the pool resource object.
        /// Range is ID_Min to ID_Max.
        /// </summary>
        public uint ID
        {
            get { return (_SystemPoolResource.ID); }
            set {
                if (value != _SystemPoolResource.ID)
                {
                    uint proposedValue = value;
                    // IDs are clamped into 0 to 65535. For example, 100000 is stored as 65535.
                    if (proposedValue > ID_Max) { proposedValue = ID_Max; }
                    if (proposedValue < ID_Min) { proposedValue = ID_Min; }
                    if (IsValidID(proposedValue))
                    {
                        _SystemPoolResource.ID = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Identifies the physical room that this resource belongs to.
        /// Range is PhysRoomID_Min to PhysRoomID_Max.
        /// </summary>
        public uint PhysRoomID
        {
            get { return (_SystemPoolResource.PhysRoomID); }
            set {
                if (value != _SystemPoolResource.PhysRoomID)
                {
                    uint proposedValue = value;
                    // Room IDs are clamped into 0 to 65535 in the same way as Index and ID.
                    if (proposedValue > PhysRoomID_Max) { proposedValue = PhysRoomID_Max; }
                    if (proposedValue < PhysRoomID_Min) { proposedValue = PhysRoomID_Min; }
                    if (IsValidPhysRoomID(proposedValue))
                    {
                        _SystemPoolResource.PhysRoomID = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PhysRoomID");
                }
            }
        }

        /// <summary>
        /// Represented as an enum of SystemPoolResources.
        /// Range is SystemPoolResourceType_Min to SystemPoolResourceType_Max.
        /// </summary>
        public ushort SystemPoolResourceType
        {
            get { return (_SystemPoolResource.SystemPoolResourceType); }
            set
            {
                if (value != _SystemPoolResource.SystemPoolResourceType)
                {
                    ushort proposedValue = value;
                    // The limits cover the whole ushort range, so neither clamp can change the
                    // value.
                    if (proposedValue > SystemPoolResourceType_Max) { proposedValue = SystemPoolResourceType_Max; }
                    if (proposedValue < SystemPoolResourceType_Min) { proposedValue = SystemPoolResourceType_Min; }
                    if (IsValidSystemPoolResourceType(proposedValue))
                    {
                        _SystemPoolResource.SystemPoolResourceType = proposedValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SystemPoolResourceType");
                }
            }
        }

        #region Property Helpers
        /// <summary>
        /// Get the maximum allowable value of the field Index.
        /// </summary>
        public static uint Index_Max
        {
            // The limits below drive the setter clamps. The matching IsValid* methods repeat 65535
            // as a literal, so the two must be changed together.
            get { return ( 65535 ); }
        }

        /// <summary>
        /// Get the minimum allowable value of the field Index.
        /// </summary>
        public static uint Index_Min
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the default value of the field Index.
        /// </summary>
        public static uint Index_Default
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the increment value of the field Index.
        /// </summary>
        public static uint Index_Increment
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the precision value of the field Index.
        /// </summary>
        public static byte Index_Precision
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the readonly value of the field Index.
        /// </summary>
        public static bool Index_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Get the array count of the field Index.
        /// </summary>
        public static uint Index_ArrayCount
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the description of the field Index.
        /// </summary>
        public static string Index_Description
        {
            get { return ( "Index is the value used to order a set of objects." ); }
        }

        /// <summary>
        /// Get the property id of the field Index.
        /// </summary>
        public static uint Index_PropertyID
        {
            // Property IDs 65990 to 65993 number the four fields of this object in order.
            get { return ( 65990 ); }
        }

        /// <summary>
        /// Get the maximum allowable value of the field ID.
        /// </summary>
        public static uint ID_Max
        {
            get { return ( 65535 ); }
        }

        /// <summary>
        /// Get the minimum allowable value of the field ID.
        /// </summary>
        public static uint ID_Min
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the default value of the field ID.
        /// </summary>
        public static uint ID_Default
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the increment value of the field ID.
        /// </summary>
        public static uint ID_Increment
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the precision value of the field ID.
        /// </summary>
        public static byte ID_Precision
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the readonly value of the field ID.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Get the array count of the field ID.
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the description of the field ID.
        /// </summary>
        public static string ID_Description
        {
            get { return ( "ID is a value that will uniquely identify an object." ); }
        }

        /// <summary>
        /// Get the property id of the field ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return ( 65991 ); }
        }

        /// <summary>
        /// Get the maximum allowable value of the field PhysRoomID.
        /// </summary>
        public static uint PhysRoomID_Max
        {
            get { return ( 65535 ); }
        }

        /// <summary>
        /// Get the minimum allowable value of the field PhysRoomID.
        /// </summary>
        public static uint PhysRoomID_Min
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the default value of the field PhysRoomID.
        /// </summary>
        public static uint PhysRoomID_Default
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the increment value of the field PhysRoomID.
        /// </summary>
        public static uint PhysRoomID_Increment
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the precision value of the field PhysRoomID.
        /// </summary>
        public static byte PhysRoomID_Precision
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the readonly value of the field PhysRoomID.
        /// </summary>
        public static bool PhysRoomID_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Get the array count of the field PhysRoomID.
        /// </summary>
        public static uint PhysRoomID_ArrayCount
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the description of the field PhysRoomID.
        /// </summary>
        public static string PhysRoomID_Description
        {
            get { return ( "ID is a value that will uniquely identify an object." ); }
        }

        /// <summary>
        /// Get the property id of the field PhysRoomID.
        /// </summary>
        public static uint PhysRoomID_PropertyID
        {
            get { return ( 65992 ); }
        }

        /// <summary>
        /// Get the maximum allowable value of the field SystemPoolResourceType.
        /// </summary>
        public static ushort SystemPoolResourceType_Max
        {
            get { return ( 65535 ); }
        }

        /// <summary>
        /// Get the minimum allowable value of the field SystemPoolResourceType.
        /// </summary>
        public static ushort SystemPoolResourceType_Min
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the default value of the field SystemPoolResourceType.
        /// </summary>
        public static ushort SystemPoolResourceType_Default
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the increment value of the field SystemPoolResourceType.
        /// </summary>
        public static ushort SystemPoolResourceType_Increment
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the precision value of the field SystemPoolResourceType.
        /// </summary>
        public static byte SystemPoolResourceType_Precision
        {
            get { return ( 1 ); }
        }

        /// <summary>
        /// Get the readonly value of the field SystemPoolResourceType.
        /// </summary>
        public static bool SystemPoolResourceType_ReadOnly
        {
            get { return ( false ); }
        }

        /// <summary>
        /// Get the array count of the field SystemPoolResourceType.
        /// </summary>
        public static uint SystemPoolResourceType_ArrayCount
        {
            get { return ( 0 ); }
        }

        /// <summary>
        /// Get the description of the field SystemPoolResourceType.
        /// </summary>
        public static string SystemPoolResourceType_Description
        {
            get { return ( "Represented as an enum of SystemPoolResources." ); }
        }

        /// <summary>
        /// Get the property id of the field SystemPoolResourceType.
        /// </summary>
        public static uint SystemPoolResourceType_PropertyID
        {
            get { return ( 65993 ); }
        }

        #endregion
        #region IRCommandRObj Implementation
        /// <summary>
        /// SetDefaultValues sets the data members of the command object to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These setters are called while the backing values are already 0. At construction no
            // field changes, and only notifications are raised.
            Index = 0;
            ID = 0;
            PhysRoomID = 0;
            SystemPoolResourceType = 0;
        }

        /// <summary>
        /// Sets all values in the object, equal to that of the object to be copied.
        /// </summary>
        /// <param name="systempoolresource">CSystemPoolResource object to copy values.</param>
        public void SetValues(CSystemPoolResource systempoolresource)
        {
            // ID is copied as well, unlike the isCopy paths in SetPayloadData and FromXml, which
            // leave ID as it is.
            Index = systempoolresource.Index;
            ID = systempoolresource.ID;
            PhysRoomID = systempoolresource.PhysRoomID;
            SystemPoolResourceType = systempoolresource.SystemPoolResourceType;
        }

        /// <summary>
        /// Compares the incoming object to this object and returns equality.
        /// </summary>
        /// <param name="other">Object to compare this to.</param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares the four wire fields only. Unknown XML content does not count toward
            // equality.
            bool returnValue = (other is CSystemPoolResource) &&
                           _SystemPoolResource.Index == ((CSystemPoolResource)other)._SystemPoolResource.Index &&
                           _SystemPoolResource.ID == ((CSystemPoolResource)other)._SystemPoolResource.ID &&
                           _SystemPoolResource.PhysRoomID == ((CSystemPoolResource)other)._SystemPoolResource.PhysRoomID &&
                           _SystemPoolResource.SystemPoolResourceType == ((CSystemPoolResource)other)._SystemPoolResource.SystemPoolResourceType;
            return returnValue;
        }

        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Uses the reference-based hash, so objects that are Equal can have different hash
            // codes.
            return (base.GetHashCode());
        }

        /// <summary>
        /// Checks the range and validity of the data stored in the object. 
        /// </summary>
        /// <returns>True if successful, false if data is invalid.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, and each one always passes for values the clamped
            // setters allow.
            return (IsValidIndex(_SystemPoolResource.Index) ||
                    IsValidID(_SystemPoolResource.ID) ||
                    IsValidPhysRoomID(_SystemPoolResource.PhysRoomID) ||
                    IsValidSystemPoolResourceType(_SystemPoolResource.SystemPoolResourceType));
        }

        /// <summary>
        /// Gets the data from this object and stores it in a payload structure that can be sent to an external source.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // 1114 is the payload type that SetPayloadData requires.
            C1Packet.InitPayload(out payload, 1114, 10);
            try
            {
                uint offset = 0;
                // Fixed size: three uints of 4 bytes each plus one ushort of 2 bytes, which is 14.
                uint payloadLen = 14;

                payload.Payload = new byte[payloadLen];

                // Written in native byte order. The field order Index, ID, PhysRoomID, Type must
                // match SetPayloadData.
                BitConverter.GetBytes(_SystemPoolResource.Index).CopyTo(payload.Payload, offset);
                offset += 4;

                BitConverter.GetBytes(_SystemPoolResource.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                BitConverter.GetBytes(_SystemPoolResource.PhysRoomID).CopyTo(payload.Payload, offset);
                offset += 4;

                BitConverter.GetBytes(_SystemPoolResource.SystemPoolResourceType).CopyTo(payload.Payload, offset);
                offset += 2;

                // Run after the buffer is filled, so the header length reflects all 14 bytes.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return (returnValue);
        }

        /// <summary>
        /// Gets the data from a payload struct and sets the values of the local data members with it.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // Payloads of other types are rejected and none of the fields change.
            if (payload.Header.PayloadType == 1114)
            {
                try
                {
                    // Notifications are turned back on only at the end of the try block. If a read
                    // throws, they remain off until SetSendNotification(true) is called.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint offset = 0;
                    // A payload shorter than 14 bytes makes a read throw partway through. Earlier
                    // fields keep their new values and false is returned.
                    Index = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;

                    // When isCopy is set, the object keeps its own ID. The offset still moves past
                    // the ID bytes so the later fields line up.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;

                    PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;

                    SystemPoolResourceType = BitConverter.ToUInt16(payload.Payload, (int)offset);
                    offset += 2;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // A single combined notification replaces the per-field ones that were
                        // held back.
                        OnPropertyChanged("SystemPoolResource");
                    }

                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return (returnValue);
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
                // With no name the element is "SystemPoolResource". Otherwise it is
                // "name_SystemPoolResource".
                XElement xml = new XElement(name == "" ? "SystemPoolResource" : name + "_SystemPoolResource"); 
                // Written so a reader can order the elements. FromXml parses it but does not store
                // it.
                xml.SetAttributeValue("XmlArrayIndex", index);

                xml.SetAttributeValue("Index", _SystemPoolResource.Index);
                xml.SetAttributeValue("ID", _SystemPoolResource.ID);
                xml.SetAttributeValue("PhysRoomID", _SystemPoolResource.PhysRoomID);
                xml.SetAttributeValue("SystemPoolResourceType", _SystemPoolResource.SystemPoolResourceType);
                foreach( XAttribute xmlAtrr in _UnknownAttributes )
                {
                    // Unknown attributes are set after the known ones, so a duplicate name would
                    // win over the field value.
                    xml.SetAttributeValue(xmlAtrr.Name, xmlAtrr.Value);
                }
                foreach (XElement xmlRoot in _UnknownNodes)
                {
                    // A node that already has a parent is cloned when added, so the saved list is
                    // not moved out of this object.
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
            // Unknown content from a previous load is dropped before reading.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            // Reads the attributes of rootNode itself. The name argument plays no part.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    // A value that does not parse throws out of FromXml, leaving a partial update
                    // with notifications possibly still off.
                    case "Index": Index = Convert.ToUInt32(attr.Value); break;
                    // When isCopy is set, the incoming ID is skipped and the object keeps its own,
                    // as in SetPayloadData.
                    case "ID": if (isCopy) break; ID = Convert.ToUInt32(attr.Value); break;
                    case "PhysRoomID": PhysRoomID = Convert.ToUInt32(attr.Value); break;
                    case "SystemPoolResourceType": SystemPoolResourceType = Convert.ToUInt16(attr.Value); break;
                    // Parsed only so a malformed index throws. The value is discarded.
                    case "XmlArrayIndex": Convert.ToUInt32(attr.Value); break;
                    default: _UnknownAttributes.Add(attr); break;
                }
            }
            // Only child elements are read; text and comment nodes are skipped.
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
                // One change for the whole object is raised after the quiet bulk load.
                OnPropertyChanged("SystemPoolResource");
            }
            return (returnValue);
        }

        /// <summary>
        /// Clears extra nodes
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // After this, ToXml writes only the known fields.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }

        /// <summary>
        /// Sets whether or not the notifications are sent.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Also used to turn notifications back on after a load that threw while they were off.
            _SendNotification = send;
        }
        #endregion

        #region IRRoomRObj Implementation

        protected bool IsValidIndex(uint index)
        {
            bool returnValue = true;
            // The range check uses a literal 65535, which must stay in line with Index_Max. The %
            // 1 test below is always 0 for integers.
            if (index < 0 || index > 65535)
            {
                returnValue = false;
            }
            else if (index % 1 != 0 && index != 65535)
            {
                returnValue = false;
            }
 
            return (returnValue);
        }

        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            // Same 65535 limit as ID_Max. The setter clamps first, so this never rejects a value.
            if (id < 0 || id > 65535)
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != 65535)
            {
                returnValue = false;
            }
 
            return (returnValue);
        }

        protected bool IsValidPhysRoomID(uint physroomid)
        {
            bool returnValue = true;
            // Same 65535 limit as PhysRoomID_Max. Values reaching here are already clamped.
            if (physroomid < 0 || physroomid > 65535)
            {
                returnValue = false;
            }
            else if (physroomid % 1 != 0 && physroomid != 65535)
            {
                returnValue = false;
            }
 
            return (returnValue);
        }

        protected bool IsValidSystemPoolResourceType(ushort systempoolresourcetype)
        {
            bool returnValue = true;
            // A ushort cannot exceed 65535, so this always returns true.
            if (systempoolresourcetype < 0 || systempoolresourcetype > 65535)
            {
                returnValue = false;
            }
            else if (systempoolresourcetype % 1 != 0 && systempoolresourcetype != 65535)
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
            // Nothing is raised without subscribers or while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
