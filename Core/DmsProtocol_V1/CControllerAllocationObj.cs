/*
 * Holds one controller allocation record (four numeric fields in a packed struct plus a location
 * address) and moves it between validated property setters, a binary payload and XML. Each setter
 * clamps and validates its value, then raises PropertyChanged unless notifications are switched
 * off. SetPayloadData and FromXml can turn notifications off for the whole load and then send a
 * single "ControllerAllocationObj" event at the end. Address lookups match this object's
 * LocationID path as a prefix of the requested path, then either resolve to this object or pass to
 * child hooks. SetLocationNodes builds that path by appending this object's ID to a parent's
 * nodes.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

using DmsProtocol_V1;

using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements IRRoomRObj and INotifyPropertyChanged. The four scalar fields live in one struct,
    /// while the location is a separate object with its own payload and XML form.
    /// </summary>
    public class CControllerAllocationObj : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Pack = 1 leaves no padding after the one-byte PortIndex. The field order matches the
        /// order GetPayloadData writes: 4 + 4 + 1 + 4 = 13 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SControllerAllocationObj
        {
            public uint ID;
            public uint IDofDevice;
            public byte PortIndex;
            public uint PhysRoomID;
        }

        /// <summary>
        /// Backing store for the four scalar properties. Equals, IsValid, ToXml and GetPayloadData
        /// read it directly, bypassing the getters.
        /// </summary>
        private SControllerAllocationObj _ControllerAllocationObj;
        /// <summary>
        /// Initialized here because field initializers run before the constructor body, so
        /// SetDefaultValues can call into it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Holds XML children and attributes that FromXml did not recognize, so that ToXml can
        /// write them back and unknown content survives a round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// While false, setters and OnPropertyChanged raise nothing. The payload and XML loaders
        /// clear it for the duration of a load.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets defaults through the setters. No handler can be attached yet, so the notifications
        /// they raise reach no one.
        /// </summary>
        public CControllerAllocationObj()
        {
            SetDefaultValues();
        }
        
        /// <summary>
        /// Starts from defaults, then copies every field, including ID. The source must not be
        /// null.
        /// </summary>
        public CControllerAllocationObj(CControllerAllocationObj controllerallocationobj)
            : this()
        {
            SetValues(controllerallocationobj);
        }

        /// <summary>
        /// The result of SetPayloadData is ignored, so a payload of the wrong type leaves the
        /// object at its defaults.
        /// </summary>
        public CControllerAllocationObj(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
        }
        
        /// <summary>
        /// Parses one payload starting at offset 0. The offset that ByteArrayToPayload advances is
        /// not used afterwards.
        /// </summary>
        public CControllerAllocationObj(Byte[] data)
            : this()
        {
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
        }

        ~CControllerAllocationObj()
		{
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// A new value is clamped to [ID_Min, ID_Max] and stored only if IsValidID accepts it. With
        /// the full uint range and a step of 1, every value is stored, e.g. 42 stays 42.
        /// </summary>
        public UInt32 ID
        {
            get { return _ControllerAllocationObj.ID; }
            set 
            {
                if( value != _ControllerAllocationObj.ID )
                {
                    UInt32 tempValue = value;
                    // With the current limits of 0 to UInt32.MaxValue, neither clamp can change
                    // the value. They only matter if the limits are narrowed.
                    if (tempValue > ID_Max) { tempValue = ID_Max; }
                    if (tempValue < ID_Min) { tempValue = ID_Min; }
                    if( IsValidID( tempValue ) )
                    {
						_ControllerAllocationObj.ID = tempValue;
                    }
                }

				// This check sits outside the comparison, so assigning the same value still raises
				// PropertyChanged.
				if (_SendNotification) {
                    OnPropertyChanged( "ID" );
				}
            }
        }

        /// <summary>
        /// Follows the same clamp, validate and notify sequence as ID, with its own limits.
        /// </summary>
        public UInt32 IDofDevice
        {
            get { return _ControllerAllocationObj.IDofDevice; }
            set 
            {
                if( value != _ControllerAllocationObj.IDofDevice )
                {
                    UInt32 tempValue = value;
                    if (tempValue > IDofDevice_Max) { tempValue = IDofDevice_Max; }
                    if (tempValue < IDofDevice_Min) { tempValue = IDofDevice_Min; }
                    if( IsValidIDofDevice( tempValue ) )
                    {
						_ControllerAllocationObj.IDofDevice = tempValue;
                    }
                }

				if (_SendNotification) {
                    OnPropertyChanged( "IDofDevice" );
				}
            }
        }

        /// <summary>
        /// The byte range 0 to 255 equals the limits, so the clamps never change the value.
        /// Convert.ToByte in SetValue and FromXml throws on values above 255 before they reach this
        /// setter.
        /// </summary>
        public Byte PortIndex
        {
            get { return _ControllerAllocationObj.PortIndex; }
            set 
            {
                if( value != _ControllerAllocationObj.PortIndex )
                {
                    Byte tempValue = value;
                    if (tempValue > PortIndex_Max) { tempValue = PortIndex_Max; }
                    if (tempValue < PortIndex_Min) { tempValue = PortIndex_Min; }
                    if( IsValidPortIndex( tempValue ) )
                    {
						_ControllerAllocationObj.PortIndex = tempValue;
                    }
                }

				if (_SendNotification) {
                    OnPropertyChanged( "PortIndex" );
				}
            }
        }

        /// <summary>
        /// Follows the same clamp, validate and notify sequence as ID.
        /// </summary>
        public UInt32 PhysRoomID
        {
            get { return _ControllerAllocationObj.PhysRoomID; }
            set 
            {
                if( value != _ControllerAllocationObj.PhysRoomID )
                {
                    UInt32 tempValue = value;
                    if (tempValue > PhysRoomID_Max) { tempValue = PhysRoomID_Max; }
                    if (tempValue < PhysRoomID_Min) { tempValue = PhysRoomID_Min; }
                    if( IsValidPhysRoomID( tempValue ) )
                    {
						_ControllerAllocationObj.PhysRoomID = tempValue;
                    }
                }

				if (_SendNotification) {
                    OnPropertyChanged( "PhysRoomID" );
				}
            }
        }

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// Second alias for LocationID. Both aliases read and replace the same instance.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the given reference and raises no notification, so callers holding
		/// that instance share it with this object. SetValues avoids this by constructing a new
		/// CLocationID.
		/// </summary>
		public CLocationID LocationID
		{
            get { return _LocationID; }
            set { _LocationID = value; }
		}


        /// <summary>
        /// Static descriptors for ID. The _PropertyID value is the key GetValue and SetValue switch
        /// on. Precision, ArrayCount, ReadOnly and Description are not read in this class.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return 0x00000000; } }
        public static UInt32 ID_Default { get { return 0x00000000; } }
        public static UInt32 ID_Increment { get { return 0x00000001; } }
        public static Byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 0x9a; } }


        /// <summary>
        /// Descriptors for IDofDevice. Its property ID 0x1011b is one of the GetValue and SetValue
        /// cases.
        /// </summary>
        public static UInt32 IDofDevice_Max { get { return UInt32.MaxValue; } }
        public static UInt32 IDofDevice_Min { get { return 0x00000000; } }
        public static UInt32 IDofDevice_Default { get { return 0x00000000; } }
        public static UInt32 IDofDevice_Increment { get { return 0x00000001; } }
        public static Byte IDofDevice_Precision { get { return 1; } }
        public static bool IDofDevice_ReadOnly { get { return false; } }
        public static UInt32 IDofDevice_ArrayCount { get { return 0; } }
        public static String IDofDevice_Description { get { return @"ID of device this controller is attached to"; } }
        public static UInt32 IDofDevice_PropertyID { get { return 0x1011b; } }


        /// <summary>
        /// Descriptors for PortIndex, which covers the full byte range.
        /// </summary>
        public static Byte PortIndex_Max { get { return 255; } }
        public static Byte PortIndex_Min { get { return 0; } }
        public static Byte PortIndex_Default { get { return 0x00; } }
        public static Byte PortIndex_Increment { get { return 0x01; } }
        public static Byte PortIndex_Precision { get { return 1; } }
        public static bool PortIndex_ReadOnly { get { return false; } }
        public static UInt32 PortIndex_ArrayCount { get { return 0; } }
        public static String PortIndex_Description { get { return @"Index of serial port controller is connected to"; } }
        public static UInt32 PortIndex_PropertyID { get { return 0x1011c; } }


        /// <summary>
        /// Descriptors for PhysRoomID. Its property ID 0x1011d is one of the GetValue and SetValue
        /// cases.
        /// </summary>
        public static UInt32 PhysRoomID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 PhysRoomID_Min { get { return 0x00000000; } }
        public static UInt32 PhysRoomID_Default { get { return 0x00000000; } }
        public static UInt32 PhysRoomID_Increment { get { return 0x00000001; } }
        public static Byte PhysRoomID_Precision { get { return 1; } }
        public static bool PhysRoomID_ReadOnly { get { return false; } }
        public static UInt32 PhysRoomID_ArrayCount { get { return 0; } }
        public static String PhysRoomID_Description { get { return @"ID of Phys Room where controller is allocated"; } }
        public static UInt32 PhysRoomID_PropertyID { get { return 0x1011d; } }

        
        /// <summary>
        /// Runs every setter, so each raises its own notification when notifications are enabled.
        /// It then resets LocationID in place rather than replacing it.
        /// </summary>
        public virtual void SetDefaultValues()
		{
            ID = ID_Default;
            IDofDevice = IDofDevice_Default;
            PortIndex = PortIndex_Default;
            PhysRoomID = PhysRoomID_Default;
			LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so clamping, validation and notifications apply. Unlike the
        /// isCopy loaders, this copies ID as well. The argument must not be null.
        /// </summary>
        public void SetValues( CControllerAllocationObj controllerallocationobj )
		{
            ID = controllerallocationobj.ID;
            IDofDevice = controllerallocationobj.IDofDevice;
            PortIndex = controllerallocationobj.PortIndex;
            PhysRoomID = controllerallocationobj.PhysRoomID;
			// Builds a new CLocationID from the source's, so later edits to one object's location
			// do not go through a shared reference.
			LocationID = new CLocationID( controllerallocationobj.LocationID );
        }

        /// <summary>
        /// Null or any other type fails the `is` test and yields false. Otherwise the four struct
        /// fields are compared directly and the locations by CLocationID.Equals.
        /// </summary>
        public override bool Equals(object other)
		{
			bool isEqual = ( other is CControllerAllocationObj &&
                             _ControllerAllocationObj.ID == ((CControllerAllocationObj)other)._ControllerAllocationObj.ID &&
                             _ControllerAllocationObj.IDofDevice == ((CControllerAllocationObj)other)._ControllerAllocationObj.IDofDevice &&
                             _ControllerAllocationObj.PortIndex == ((CControllerAllocationObj)other)._ControllerAllocationObj.PortIndex &&
                             _ControllerAllocationObj.PhysRoomID == ((CControllerAllocationObj)other)._ControllerAllocationObj.PhysRoomID &&
                             _LocationID.Equals( ((CControllerAllocationObj)other)._LocationID ));
            return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its validator. With the current limits,
        /// each validator accepts every value.
        /// </summary>
        public virtual bool IsValid()
        {
            bool valid = ( IsValidID( _ControllerAllocationObj.ID ) ||
                           IsValidIDofDevice( _ControllerAllocationObj.IDofDevice ) ||
                           IsValidPortIndex( _ControllerAllocationObj.PortIndex ) ||
                           IsValidPhysRoomID( _ControllerAllocationObj.PhysRoomID ) );
            return valid;
        }

        /// <summary>
        /// Writes ID (4 bytes), IDofDevice (4), PortIndex (1) and PhysRoomID (4) in BitConverter's
        /// machine byte order, followed by the serialized location. Any exception makes the method
        /// return false, and the payload may then be partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
            bool returnValue = true;

            // The header gets type 0x440, the same type SetPayloadData requires and
            // SetLocationNodes puts in this object's node.
            C1Packet.InitPayload( out payload, 0x440, 0xA );

            try
            {
                C1Packet.SPayload payload_LocationID;
                // The location is serialized first because its length is needed to size the array.
                _LocationID.GetPayloadData( out payload_LocationID );

                uint offset = 0x0;
                // Thirteen fixed bytes plus the location's reported PayloadLength; for example, a
                // location length of 20 gives a 33-byte array.
                uint payloadSize = 13 + payload_LocationID.Header.PayloadLength;
                payload.Payload = new Byte[ payloadSize ];

                BitConverter.GetBytes(_ControllerAllocationObj.ID).CopyTo(payload.Payload, offset); offset += 4;
                BitConverter.GetBytes(_ControllerAllocationObj.IDofDevice).CopyTo(payload.Payload, offset); offset += 4;
                payload.Payload[offset++] = _ControllerAllocationObj.PortIndex;
                BitConverter.GetBytes(_ControllerAllocationObj.PhysRoomID).CopyTo(payload.Payload, offset); offset += 4;
                C1Packet.PayloadToByteArray( payload_LocationID ).CopyTo( payload.Payload, offset ); offset += payload_LocationID.Header.PayloadLength;

                // Runs only after every byte is written, so the header length reflects the
                // finished array.
                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }
        
        /// <summary>
        /// Accepts only payloads of type 0x440 and reads fields in the order GetPayloadData writes
        /// them. With isCopy, ID and LocationID are left as they are, so the object keeps its
        /// identity and address while taking the other fields. Any other type, or an exception
        /// during parsing, returns false. Fields read before a failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
            bool returnValue = true;

            if ( payload.Header.PayloadType == 0x440 )
            {
                try
                {
					if (sendNotifications == false) {_SendNotification = false;}

                    uint offset = 0x0;
                    // The offset advances by 4 even when ID is skipped, so the later fields stay
                    // aligned.
                    if (!isCopy) { ID = (BitConverter.ToUInt32(payload.Payload, (int)offset)); } offset += 4;
                    IDofDevice = (BitConverter.ToUInt32(payload.Payload, (int)offset)); offset += 4;
                    PortIndex = (payload.Payload[offset++]);
                    PhysRoomID = (BitConverter.ToUInt32(payload.Payload, (int)offset)); offset += 4;

                    // The location payload starts at offset 13, right after PhysRoomID, and is
                    // parsed even when it will not be applied.
                    C1Packet.SPayload payload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The nested location receives the same isCopy and notification flags.
                    if (!isCopy) { LocationID.SetPayloadData(payload_LocationID, isCopy, sendNotifications); }

                    // Re-enables notifications and sends one combined event in place of the
                    // per-field events suppressed during the load.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ControllerAllocationObj");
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

            return returnValue;
        }

        /// <summary>
        /// Alias that forwards both arguments unchanged.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode false, the method returns and nothing changes. Otherwise it copies the
        /// parent nodes and appends a node with this object's ID and type 0x440. For example, two
        /// parent nodes give a three-node path whose last ObjectID is ID. The ID is captured at
        /// call time, and nodes must not be null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if ( addNode == false )
            {
                return;
            }

            CIDNode new_node = new CIDNode();
            new_node.ObjectID = ID;
            new_node.Type = 0x440;

            CIDNode[] temp_nodes = new CIDNode[ nodes.Length + 1 ];
            for( int i = 0; i < nodes.Length; i++ )
            {
                temp_nodes[i] = nodes[i];
            }
            temp_nodes[ temp_nodes.Length-1 ] = new_node;

            // The location is serialized just to read its header length, and TotalSize is set from
            // that value.
            LocationID.VersionNumber = 1;
            LocationID.IDNode = temp_nodes;

            C1Packet.SPayload payload;
            LocationID.GetPayloadData( out payload );
            LocationID.TotalSize = payload.Header.PayloadLength; 
        }

        
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this object's node path as a prefix of the request. With this path [A,B], a
        /// request for [A,B] returns this and [A,B,C] goes to GetLocalObjectFromChild, which
        /// returns null here. Requests for [A,C] or [A] return null. The request's IDNode must not
        /// be null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID thisllid = LocationID;
            if (thisllid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < thisllid.IDNode.Length; i++)
                {
                    if (!thisllid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.IDNode.Length > thisllid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild( locationid );
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match, values are copied from
        /// obj only when it is a CControllerAllocationObj; any other object returns false. Longer
        /// paths go to SetLocalObjectToChild, which returns false here.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnValue = false;

            CLocationID thisllid = LocationID;
            if (thisllid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < thisllid.IDNode.Length; i++)
                {
                    // As in GetLocalObject, nodes are compared by Equals, so equal but distinct
                    // node instances match here.
                    if ( !thisllid.IDNode[i].Equals(locationid.IDNode[i]) )
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.IDNode.Length > thisllid.IDNode.Length)
                    {
                        returnValue = SetLocalObjectToChild( locationid, obj );
                    }
                    else if (obj is CControllerAllocationObj)
                    {
                        SetValues( (CControllerAllocationObj)obj );
                        returnValue = true;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Resolves the address first and returns null when nothing matches. Property IDs are the
        /// _PropertyID values; an unknown ID returns null. Values come back boxed, for example
        /// PortIndex as a Byte.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, uint propertyid)
        {
            Object returnValue = null;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CControllerAllocationObj)
                {
                    switch (propertyid)
                    {
                        case 0x9a:  //  ID
                            returnValue = ID;
                            break;
                        case 0x1011b:  //  IDofDevice
                            returnValue = IDofDevice;
                            break;
                        case 0x1011c:  //  PortIndex
                            returnValue = PortIndex;
                            break;
                        case 0x1011d:  //  PhysRoomID
                            returnValue = PhysRoomID;
                            break;
                    }
                }
                else
                {
                    // obj is dynamic, so this call binds at run time to whatever GetValue the
                    // resolved object has.
                    returnValue = obj.GetValue(locationid, propertyid);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Room-named aliases that forward to SetValue and GetValue unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true on a match even when the property ID is unknown and nothing is set. The
        /// Convert calls throw on out-of-range or unparsable values, and nothing here catches the
        /// exception. A null value converts to 0.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, Object value)
        {
            bool returnValue = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CControllerAllocationObj)
                {
                    switch (propertyid)
                    {
                        case 0x9a:  //  ID
                            ID = Convert.ToUInt32 (value);
                            break;
                        case 0x1011b:  //  IDofDevice
                            IDofDevice = Convert.ToUInt32 (value);
                            break;
                        case 0x1011c:  //  PortIndex
                            PortIndex = Convert.ToByte (value);
                            break;
                        case 0x1011d:  //  PhysRoomID
                            PhysRoomID = Convert.ToUInt32 (value);
                            break;
                    }

                    returnValue = true;
                }
                else
                {
                    // Dynamic dispatch, as in GetValue: the child's own SetValue decides the
                    // result.
                    returnValue = obj.SetValue(locationid, propertyid, value);
               }
            }

            return returnValue;
        }

		/// <summary>
		/// Adds one child element to rootNode; the node is added only if every step succeeds. Known
		/// fields become attributes, followed by any unknown attributes, then the location element
		/// and any unknown child elements.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
            bool returnValue = true;

            try
            {
                // An empty name gives "ControllerAllocationObj"; a name such as "Room" gives
                // "Room_ControllerAllocationObj".
                XElement controllerallocationobj_node = new XElement(name == "" ? "ControllerAllocationObj" : name + "_ControllerAllocationObj");
                controllerallocationobj_node.SetAttributeValue("XmlArrayIndex", index);

				controllerallocationobj_node.SetAttributeValue("ID", _ControllerAllocationObj.ID);
				controllerallocationobj_node.SetAttributeValue("IDofDevice", _ControllerAllocationObj.IDofDevice);
				controllerallocationobj_node.SetAttributeValue("PortIndex", _ControllerAllocationObj.PortIndex);
				controllerallocationobj_node.SetAttributeValue("PhysRoomID", _ControllerAllocationObj.PhysRoomID);
                foreach (XAttribute unknown_attribute in _UnknownAttributes)
                {
                    // FromXml sends the known names to their own cases, so these attributes never
                    // overwrite ID, IDofDevice, PortIndex or PhysRoomID.
                    controllerallocationobj_node.SetAttributeValue( unknown_attribute.Name, unknown_attribute.Value );
                }

                returnValue = LocationID.ToXml(ref controllerallocationobj_node, "LocationID");
                // On failure, the method returns before rootNode is touched, so no partial element
                // is added.
                if( !returnValue ) { return returnValue; }
                foreach( XElement unknown_element in _UnknownNodes )
                {
                    controllerallocationobj_node.Add(unknown_element);
                }

                rootNode.Add(controllerallocationobj_node);
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }
		
		/// <summary>
		/// rootNode is the object's own element, unlike ToXml, which appends a child to rootNode.
		/// The unknown lists are cleared first so repeated loads do not accumulate entries. With
		/// isCopy, only ID is skipped.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true )
		{
            bool returnValue = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Suppresses per-field events until the end of the load, matching SetPayloadData.
            if (sendNotifications == false) { _SendNotification = false; }

            foreach (var attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "ID":
                        if (!isCopy) { ID = Convert.ToUInt32 (attribute.Value); }
                        break;
                    case "IDofDevice":
                        IDofDevice = Convert.ToUInt32 (attribute.Value);
                        break;
                    case "PortIndex":
                        PortIndex = Convert.ToByte (attribute.Value);
                        break;
                    case "PhysRoomID":
                        PhysRoomID = Convert.ToUInt32 (attribute.Value);
                        break;
					case "XmlArrayIndex":
						uint xmlarrayindex = Convert.ToUInt32 (attribute.Value);
						break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            // Elements() yields only child elements, so text and comment nodes are skipped.
            foreach (XElement node in rootNode.Elements())
            {
                switch ( node.Name.LocalName )
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // The location is always loaded with isCopy false and notifications on,
                        // whatever flags the caller passed. Both element names listed above are
                        // accepted.
                        returnValue = LocationID.FromXml(node, "", false, true);
                        // Returns at once, skipping the remaining elements and the final
                        // notification block.
                        if( !returnValue ) { return returnValue; }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
           }

            // Re-enables notifications and sends one combined event for the whole load.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("ControllerAllocationObj");
            }

            return returnValue;
        }

        /// <summary>
        /// Drops the unknown XML content here and in the location, so the next ToXml writes only
        /// known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Unlike the loaders, which toggle only this object's flag, this also sets the location's
        /// flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
			_SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Rejects values outside the limits, then values not on an increment step from the
        /// minimum, though the maximum always passes. With Min 0 and Increment 1, every uint
        /// passes. If Min were 10 and Increment 5, then 17 would fail and 20 would pass. The range
        /// test runs first, so the subtraction cannot underflow.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if ( id < ID_Min || id > ID_Max )
            {
                valid = false;
            }
            else if ((id - ID_Min) % ID_Increment != 0 && id != ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Follows the same range and step test as IsValidID, using the IDofDevice limits.
        /// </summary>
        protected bool IsValidIDofDevice(UInt32 idofdevice)
        {
            bool valid = true;

            if ( idofdevice < IDofDevice_Min || idofdevice > IDofDevice_Max )
            {
                valid = false;
            }
            else if ((idofdevice - IDofDevice_Min) % IDofDevice_Increment != 0 && idofdevice != IDofDevice_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Byte operands are promoted to int for the subtraction and modulo, so the arithmetic
        /// cannot wrap.
        /// </summary>
        protected bool IsValidPortIndex(Byte portindex)
        {
            bool valid = true;

            if ( portindex < PortIndex_Min || portindex > PortIndex_Max )
            {
                valid = false;
            }
            else if ((portindex - PortIndex_Min) % PortIndex_Increment != 0 && portindex != PortIndex_Max)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Follows the same range and step test, using the PhysRoomID limits.
        /// </summary>
        protected bool IsValidPhysRoomID(UInt32 physroomid)
        {
            bool valid = true;

            if ( physroomid < PhysRoomID_Min || physroomid > PhysRoomID_Max )
            {
                valid = false;
            }
            else if ((physroomid - PhysRoomID_Min) % PhysRoomID_Increment != 0 && physroomid != PhysRoomID_Max)
            {
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// Compares by CLocationID.Equals rather than by reference.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
			return _LocationID.Equals(other);
        }

        /// <summary>
        /// The base class has no children, so longer paths resolve to nothing unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
			return null;
        }

        /// <summary>
        /// Returns false for the same reason, so SetLocalObject fails for longer paths here.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
			return false;
        }

		/// <summary>
		/// Virtual, so a subclass may override how handlers are stored.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again, so even direct calls stay silent while notifications are
		/// suppressed.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if ( PropertyChanged != null && _SendNotification ) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
    }
}
