/*
 * Holds one record that links a device ID, a connector type and a bit set of connectors to a
 * location path, and moves it between three forms: a binary payload of type 1075, XML, and get/set
 * by property ID. The four scalar values live in a packed struct. Their setters check them against
 * the static limits and raise PropertyChanged. The LocationID is a separate object whose payload
 * is appended after the 18 fixed bytes. SetLocationNodes has to run before payload building or
 * path lookups, because it builds this object's path and records its size. Path lookups match the
 * given path as a prefix and then act here or hand off to child hooks, which here find nothing.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
namespace DmsProtocol_V1
{
    /// <summary>
    /// This object references the ID of the device connector (not the object ID of the connector itself) on the given device and whether
    /// the connector is being used by a room (a device can be shared across rooms)
    /// </summary>
    public class CConnectorsInUse : IRRoomRObj, INotifyPropertyChanged
    {
        ///// members /////
        /// <summary>
        /// This is a structure that contains the member variable values of this object
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SConnectorsInUse
        {
            /// <summary>
            /// Sequential layout with Pack = 1 puts these four fields in 4 + 4 + 2 + 8 = 18 bytes,
            /// the same size as the fixed part of the payload that GetPayloadData writes.
            /// </summary>
            public uint						ID;
            public uint						DeviceID;
            public ushort					DeviceConnectorType;
            public ulong					ConnectorBitFlags;
        };
        /// <summary>
        /// Each getter reads from this struct, and each setter writes to it only after its IsValid
        /// check passes.
        /// </summary>
        private SConnectorsInUse			_ConnectorsInUse;
        /// <summary>
        /// Starts as an empty CLocationID so that SetDefaultValues, Equals and the payload code can
        /// use it before SetLocationNodes runs.
        /// </summary>
        private CLocationID					_LocationID = new();
		/// <summary>
		/// XML child elements that FromXml did not recognise; ToXml adds them back so that unknown
		/// content survives a read-then-write round trip.
		/// </summary>
		protected List<XElement>            _UnknownNodes = new();
        /// <summary>
        /// XML attributes that FromXml did not recognise; ToXml writes them back onto the element
        /// after the four known attributes.
        /// </summary>
        protected List<XAttribute>          _UnknownAttributes = new();
        /// <summary>
        /// When false, every setter and OnPropertyChanged stays silent; SetPayloadData and FromXml
        /// clear it while decoding and then raise one "ConnectorsInUse" event at the end.
        /// </summary>
        protected bool						_SendNotification = true;


        ///// methods /////
        public CConnectorsInUse() 
		{
			// The copy, payload and byte-array constructors all chain to this one, so the defaults
			// are set before any incoming values overwrite them.
			SetDefaultValues();
		}
        public CConnectorsInUse(CConnectorsInUse connectorsinuse) 
			: this()
		{
			// Uses SetValues, so this object gets its own CLocationID built from the source's
			// rather than sharing the source's instance.
			SetValues(connectorsinuse);
		}
        public CConnectorsInUse(C1Packet.SPayload payload) 
			: this()
		{
			// The bool result of SetPayloadData is not passed on, so a payload whose type is not
			// 1075 leaves the new object at its defaults.
			SetPayloadData(payload);
		}
        public CConnectorsInUse(byte[] data)
			: this()
        {
			uint offset = 0;
			// Reads one payload that starts at offset 0 of the array; the offset is advanced by
			// reference but not used afterwards.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
			SetPayloadData(payload);
		}
        ~CConnectorsInUse()
		{
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
        {
			get { 
				return _ConnectorsInUse.ID;
			}
            set {
				// Only a changed value goes through validation and storage, but the notification
				// below is raised whether or not the value changed.
				if (value != _ConnectorsInUse.ID)
				{
					uint tempValue = value;

					if (tempValue > uint.MaxValue)
						tempValue = uint.MaxValue;
					if (tempValue < 0)
						tempValue = 0;

					// If the value fails validation, the old value is kept without any error being
					// reported.
					if(IsValidID(tempValue))
						_ConnectorsInUse.ID = tempValue;
				}
				if(_SendNotification)
					OnPropertyChanged("ID");
            }
		}
		public uint DeviceID
        {
			get { 
				return _ConnectorsInUse.DeviceID;
			}
            set {
				if (value != _ConnectorsInUse.DeviceID)
				{
					uint tempValue = value;

					if (tempValue > uint.MaxValue)
						tempValue = uint.MaxValue;
					if (tempValue < 0)
						tempValue = 0;

					// Same pattern as ID: an invalid value is dropped and the stored DeviceID
					// stays as it was.
					if(IsValidDeviceID(tempValue))
						_ConnectorsInUse.DeviceID = tempValue;
				}
				if(_SendNotification)
					OnPropertyChanged("DeviceID");
            }
		}
		public ushort DeviceConnectorType
        {
			get { 
				return _ConnectorsInUse.DeviceConnectorType;
			}
            set {
				if (value != _ConnectorsInUse.DeviceConnectorType)
				{
					ushort tempValue = value;

					if (tempValue > ushort.MaxValue)
						tempValue = ushort.MaxValue;
					if (tempValue < 0)
						tempValue = 0;

					// With Min 0, Max 65535 and Increment 1, every ushort passes this check.
					if(IsValidDeviceConnectorType(tempValue))
						_ConnectorsInUse.DeviceConnectorType = tempValue;
				}
				if(_SendNotification)
					OnPropertyChanged("DeviceConnectorType");
            }
		}
		public ulong ConnectorBitFlags
        {
			get { 
				return _ConnectorsInUse.ConnectorBitFlags;
			}
            set {
				if (value != _ConnectorsInUse.ConnectorBitFlags)
				{
					ulong tempValue = value;

					// This clamp is the only one in the class that can fire. For example, a value
					// of 300000000000000 is reduced to 281475000000000, which then passes
					// validation and is stored.
					if (tempValue > 281475000000000)
						tempValue = 281475000000000;
					if (tempValue < 0)
						tempValue = 0;

					if(IsValidConnectorBitFlags(tempValue))
						_ConnectorsInUse.ConnectorBitFlags = tempValue;
				}
				if(_SendNotification)
					OnPropertyChanged("ConnectorBitFlags");
            }
		}
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// Room, stack and plain LocationID all read and write the same _LocationID field.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
        {
			get { 
				return _LocationID;
			}
            set {
					// Stores the caller's instance directly, without validation and without a
					// PropertyChanged notification.
					_LocationID = value;
            }
		}

///// property limits /////
		public static uint ID_Max
        {
            get {
				// The _Min, _Max and _Increment values feed the IsValid* checks, the _Default
				// values feed SetDefaultValues, and each _PropertyID value is a case key in
				// GetValue and SetValue.
				return uint.MaxValue;
            }
		}
		public static uint ID_Min
        {
            get {
				return 0;
            }
		}
		public static uint ID_Default
        {
            get {
				return 0;
            }
		}
		public static uint ID_Increment
        {
            get {
				return 1;
            }
		}
		public static byte ID_Precision
        {
            get {
				return 1;
            }
		}
		public static bool ID_ReadOnly
        {
            get {
				return false;
            }
		}
		public static uint ID_ArrayCount
        {
            get {
				return 0;
            }
		}
		public static string ID_Description
        {
            get {
				return "ID is a value that will uniquely identify an object.";
            }
		}
		public static uint ID_PropertyID
        {
            get {
				// Matches case 154 in GetValue and SetValue.
				return 154;
            }
		}
		public static uint DeviceID_Max
        {
            get {
				return uint.MaxValue;
            }
		}
		public static uint DeviceID_Min
        {
            get {
				return 0;
            }
		}
		public static uint DeviceID_Default
        {
            get {
				return 0;
            }
		}
		public static uint DeviceID_Increment
        {
            get {
				return 1;
            }
		}
		public static byte DeviceID_Precision
        {
            get {
				return 1;
            }
		}
		public static bool DeviceID_ReadOnly
        {
            get {
				return false;
            }
		}
		public static uint DeviceID_ArrayCount
        {
            get {
				return 0;
            }
		}
		public static string DeviceID_Description
        {
            get {
				return "ID is a value that will uniquely identify an object.";
            }
		}
		public static uint DeviceID_PropertyID
        {
            get {
				return 65777;
            }
		}
		public static ushort DeviceConnectorType_Max
        {
            get {
				return 65535;
            }
		}
		public static ushort DeviceConnectorType_Min
        {
            get {
				return 0;
            }
		}
		public static ushort DeviceConnectorType_Default
        {
            get {
				return 0;
            }
		}
		public static ushort DeviceConnectorType_Increment
        {
            get {
				return 1;
            }
		}
		public static byte DeviceConnectorType_Precision
        {
            get {
				return 1;
            }
		}
		public static bool DeviceConnectorType_ReadOnly
        {
            get {
				return false;
            }
		}
		public static uint DeviceConnectorType_ArrayCount
        {
            get {
				return 0;
            }
		}
		public static string DeviceConnectorType_Description
        {
            get {
				return "This represents an enumeration";
            }
		}
		public static uint DeviceConnectorType_PropertyID
        {
            get {
				return 65778;
            }
		}
		public static ulong ConnectorBitFlags_Max
        {
            get {
				// Equal to the clamp limit in the ConnectorBitFlags setter, so a clamped value
				// always passes IsValidConnectorBitFlags.
				return 281475000000000;
            }
		}
		public static ulong ConnectorBitFlags_Min
        {
            get {
				return 0;
            }
		}
		public static ulong ConnectorBitFlags_Default
        {
            get {
				return 0;
            }
		}
		public static ulong ConnectorBitFlags_Increment
        {
            get {
				return 1;
            }
		}
		public static byte ConnectorBitFlags_Precision
        {
            get {
				return 1;
            }
		}
		public static bool ConnectorBitFlags_ReadOnly
        {
            get {
				return false;
            }
		}
		public static uint ConnectorBitFlags_ArrayCount
        {
            get {
				return 0;
            }
		}
		public static string ConnectorBitFlags_Description
        {
            get {
				return "Bits correspond to indexed connector on a device";
            }
		}
		public static uint ConnectorBitFlags_PropertyID
        {
            get {
				return 65779;
            }
		}

		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so each assignment runs validation and can raise
			// PropertyChanged while _SendNotification is true.
			ID = CConnectorsInUse.ID_Default;
			DeviceID = CConnectorsInUse.DeviceID_Default;
			DeviceConnectorType = CConnectorsInUse.DeviceConnectorType_Default;
			ConnectorBitFlags = CConnectorsInUse.ConnectorBitFlags_Default;
			// Resets the existing LocationID object in place rather than replacing it.
			LocationID.SetDefaultValues();
		}
        public void SetValues(CConnectorsInUse connectorsinuse)
        {
			ID = connectorsinuse.ID;
			DeviceID = connectorsinuse.DeviceID;
			DeviceConnectorType = connectorsinuse.DeviceConnectorType;
			ConnectorBitFlags = connectorsinuse.ConnectorBitFlags;
			// Replaces the LocationID with a new CLocationID built from the source's, so later
			// changes to the source's location object do not affect this one.
			LocationID = new CLocationID(connectorsinuse.LocationID);
		}
		public override bool Equals(Object? other)
		{
			// The four scalar fields and the LocationID decide equality; _UnknownNodes and
			// _UnknownAttributes are not compared.
			if (!(other is CConnectorsInUse))
				return false;

			if (_ConnectorsInUse.ID != ((CConnectorsInUse)other)._ConnectorsInUse.ID)
				return false;
			if (_ConnectorsInUse.DeviceID != ((CConnectorsInUse)other)._ConnectorsInUse.DeviceID)
				return false;
			if (_ConnectorsInUse.DeviceConnectorType != ((CConnectorsInUse)other)._ConnectorsInUse.DeviceConnectorType)
				return false;
			if (_ConnectorsInUse.ConnectorBitFlags != ((CConnectorsInUse)other)._ConnectorsInUse.ConnectorBitFlags)
				return false;
			if (!_LocationID.Equals(((CConnectorsInUse)other)._LocationID))
				return false;

			return true;
		}
		public override int GetHashCode()
        {
			// Returns the base object hash rather than one computed from the fields that Equals
			// compares.
			return base.GetHashCode();
		}
        public virtual bool IsValid()
        {
			// as long as one value is valid, then this object is valid. The other values can get set later
			if(IsValidID(_ConnectorsInUse.ID) || 
				IsValidDeviceID(_ConnectorsInUse.DeviceID) || 
				IsValidDeviceConnectorType(_ConnectorsInUse.DeviceConnectorType) || 
				IsValidConnectorBitFlags(_ConnectorsInUse.ConnectorBitFlags))
            {
				// Any single field that passes its check is enough. With the current limits every
				// ID passes, so this returns true.
				return true;
            }

			return false;
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool Result = true;
			C1Packet.InitPayload(out payload, 1075, 10);			// Payload type must be unique for each class version
			try
			{
				// update location ID payload
				C1Packet.SPayload LocationIDPayload;
				// The location payload has to be built before this buffer is sized, because its
				// length is part of the total.
				_LocationID.GetPayloadData(out LocationIDPayload);			// must be called first because it could change the nodes
				// variables in the payload.header are calculated in a later function (CalculatePayloadLength)

				uint offset = 0;
				uint sizeoflocationid = LocationIDPayload.Header.PayloadLength;
				// 18 is the fixed part: ID (4) + DeviceID (4) + DeviceConnectorType (2) +
				// ConnectorBitFlags (8). For example, a 30-byte location payload gives a 48-byte
				// buffer, with the location bytes starting at offset 18.
				uint totalsize = 18 + sizeoflocationid;
				payload.Payload = new byte[totalsize];

				// ID
				BitConverter.GetBytes(_ConnectorsInUse.ID).CopyTo(payload.Payload, offset);
				// BitConverter writes the fields in the machine's byte order, so SetPayloadData
				// has to read them back the same way.
				offset += sizeof(uint);

				// DeviceID
				BitConverter.GetBytes(_ConnectorsInUse.DeviceID).CopyTo(payload.Payload, offset);
				offset += sizeof(uint);

				// DeviceConnectorType
				BitConverter.GetBytes(_ConnectorsInUse.DeviceConnectorType).CopyTo(payload.Payload, offset);
				offset += sizeof(ushort);

				// ConnectorBitFlags
				BitConverter.GetBytes(_ConnectorsInUse.ConnectorBitFlags).CopyTo(payload.Payload, offset);
				offset += sizeof(ulong);

				// LocationID
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, offset);
				offset += sizeoflocationid;

				// Fills in the header length from the finished byte array, so it must come after
				// all the copies.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception during building only turns into a false result; the payload may be
				// left partly filled.
				Result = false;
			}

			return Result;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
			bool Result = true;

			// Any other payload type is rejected without touching any field.
			if (payload.Header.PayloadType == 1075)            // Header.PayloadType must be unique for each class version
			{
				try
				{
					// don't send any updates until the entire message has been decoded
					if(!sendNotifications)
						_SendNotification = false;

					// ID
					uint offset = 0;
					// With isCopy, the stored ID is kept, but the offset still advances past its 4
					// bytes so the later fields are read from the right place.
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;

					// DeviceID
					DeviceID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;

					// DeviceConnectorType
					DeviceConnectorType = BitConverter.ToUInt16(payload.Payload, (int)offset);
					offset += 2;

					// ConnectorBitFlags
					ConnectorBitFlags = BitConverter.ToUInt64(payload.Payload, (int)offset);
					offset += 8;

					// LocationID
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy)
						LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);

					// sending notifications must be done after offset is updated
					if(!sendNotifications)
					{
						// Turns notifications back on and raises one aggregate event in place of
						// the per-field events that were suppressed.
						_SendNotification = true;
						OnPropertyChanged("ConnectorsInUse");
					}
				}
				catch
				{
					// A payload shorter than the layout makes a BitConverter read throw, which
					// lands here; fields decoded before that point keep their new values.
					Result = false;
				}
			}
			else
			{
				Result = false;
			}

			return Result;
		}
		// the locationid of this object must be determined first, then it should referenced in subobjects
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				// For example, parent nodes [A, B] become [A, B, N], where N carries this object's
				// current ID. If ID changes afterwards, the path must be rebuilt.
				CIDNode ThisNode = new CIDNode();
				ThisNode.ObjectID = this.ID;
				ThisNode.Type = 1075;     // should be set by the derived object to the same Payload type
				CIDNode[] IDNodes = new CIDNode[nodes.Length + 1];
				for(int x = 0; x < nodes.Length; x++)
                {
					IDNodes[x] = nodes[x];
                }
				IDNodes[IDNodes.Length - 1] = ThisNode;
				LocationID.VersionNumber = 1;
				LocationID.IDNode = IDNodes;
				// update LocationID payload data; Each object will need to find the amount of storage used by the LocationID and 
				// add it to the total used by the objects payload.  GetPayloadData does this for us by always updating the LocationID data.
				C1Packet.SPayload LocationIDPayload;
				LocationID.GetPayloadData(out LocationIDPayload);
				// Keeps TotalSize in step with the new node array. The payload size in
				// GetPayloadData depends on this staying current.
				LocationID.TotalSize = LocationIDPayload.Header.PayloadLength;			// LocationID.TotalSize needs to be kept up to date before calling GetPayloadData
			}
		}
		public virtual object? GetLocalObject(CLocationID locationid)
		{
			object? Result = null;
			CLocationID ThisLocationID = this.LocationID;

			// This object's path must be a prefix of the requested path. A shorter request, or any
			// node that differs, returns null.
			if (ThisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool Found = true;
				for (ushort x = 0; x < ThisLocationID.IDNode.Length; x++)
				{
					if (ThisLocationID.IDNode[x].Equals(locationid.IDNode[x]) == false)
					{
						Found = false;
						break;
					}
				}
				if (Found)
				{
					// An exact match returns this object. A longer path goes to
					// GetLocalObjectFromChild, which in this class returns null.
					if (locationid.IDNode.Length > ThisLocationID.IDNode.Length)
					{
						Result = GetLocalObjectFromChild(locationid);
					}
					else
					{
						Result = this;
					}
				}
			}

			return Result;
		}
		public virtual bool SetLocalObject(CLocationID locationid, object? obj)
		{
			bool Result = false;
			CLocationID ThisLocationID = this.LocationID;

			// Uses the same prefix match as GetLocalObject. On an exact match, values are copied
			// only from another CConnectorsInUse; any other object type gives false.
			if (ThisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool Found = true;
				for (ushort x = 0; x < ThisLocationID.IDNode.Length; x++)
				{
					if (ThisLocationID.IDNode[x].Equals(locationid.IDNode[x]) == false)
					{
						Found = false;
						break;
					}
				}
				if (Found)
				{
					if (locationid.IDNode.Length > ThisLocationID.IDNode.Length)
					{
						Result = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CConnectorsInUse)
					{
						this.SetValues((CConnectorsInUse)obj);
						Result = true;
					}
				}
			}

			return Result;
		}
		public virtual object? GetValue(CLocationID locationid, uint propertyid)
		{
			object? Result = null;
			// dynamic lets the child branch call GetValue on whatever object a derived class's
			// child lookup returns.
			dynamic? LocalObject = GetLocalObject(locationid);

			if (LocalObject != null)
			{
				if(LocalObject is CConnectorsInUse)
				{
					// An unrecognised property ID leaves the result null, the same as a path that
					// does not resolve.
					switch (propertyid)
					{
						case 154:
							Result = this.ID;
							break;
						case 65777:
							Result = this.DeviceID;
							break;
						case 65778:
							Result = this.DeviceConnectorType;
							break;
						case 65779:
							Result = this.ConnectorBitFlags;
							break;
					}
				}
				else
				{
					// In this class, GetLocalObject returns only this or null, so this branch is
					// only reached through overridden child lookups.
					Result = LocalObject.GetValue(locationid, propertyid);
				}
			}

			return Result;
		}
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool Result = false;
			dynamic? LocalObject = GetLocalObject(locationid);

			if (LocalObject != null)
			{
				if(LocalObject is CConnectorsInUse)
				{
					switch (propertyid)
					{
						case 154:
							// Convert throws on values that cannot be converted, such as text that
							// is not a number or a negative value; the exception is not caught
							// here.
							this.ID = Convert.ToUInt32(value);
							break;
						case 65777:
							this.DeviceID = Convert.ToUInt32(value);
							break;
						case 65778:
							this.DeviceConnectorType = Convert.ToUInt16(value);
							break;
						case 65779:
							this.ConnectorBitFlags = Convert.ToUInt64(value);
							break;
					}
					// Set to true once the path resolves to this object, whether or not propertyid
					// matched a case or the setter accepted the value.
					Result = true;
				}
				else
				{
					Result = LocalObject.SetValue(locationid, propertyid, value);
				}
			}

			return Result;
		}
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool Result = true;

			try
			{
				// create new node
				XElement ThisNode = new XElement((name == "" ? "ConnectorsInUse" : name + "_ConnectorsInUse"));
				// add attributes
				ThisNode.SetAttributeValue("XmlArrayIndex", index);

				// Reads the raw struct values rather than the properties, so writing XML never
				// triggers notifications.
				ThisNode.SetAttributeValue("ID", this._ConnectorsInUse.ID);
				ThisNode.SetAttributeValue("DeviceID", this._ConnectorsInUse.DeviceID);
				ThisNode.SetAttributeValue("DeviceConnectorType", this._ConnectorsInUse.DeviceConnectorType);
				ThisNode.SetAttributeValue("ConnectorBitFlags", this._ConnectorsInUse.ConnectorBitFlags);
				// unknown attributes
				foreach (XAttribute attr in _UnknownAttributes)
					ThisNode.SetAttributeValue(attr.Name, attr.Value);

				// write value objects
				Result = this.LocationID.ToXml(ref ThisNode, "LocationID", 0);
				// On failure this node is never attached to rootNode, so the caller's tree gets no
				// partial element.
				if (!Result)
					return Result;
				// unknown nodes
				foreach (XElement nde in _UnknownNodes)
					ThisNode.Add(nde);

				// add the new node to the end of the root node
				rootNode.Add(ThisNode);
			}
			catch
			{
				Result = false;
			}

			return Result;
		}
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool Result = true;

			// Clearing first stops unknown content from piling up when the same object is loaded
			// more than once.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// don't send any updates until the entire message has been decoded
			if(!sendNotifications)
				_SendNotification = false;

			// attribute values
			foreach (XAttribute attr in rootNode.Attributes())
            {
				string AttrName = attr.Name.LocalName;
				switch (AttrName)
				{
					case "ID":
						if (!isCopy)
							this.ID = Convert.ToUInt32(attr.Value);
						break;
					case "DeviceID":
						this.DeviceID = Convert.ToUInt32(attr.Value);
						break;
					case "DeviceConnectorType":
						this.DeviceConnectorType = Convert.ToUInt16(attr.Value);
						break;
					case "ConnectorBitFlags":
						this.ConnectorBitFlags = Convert.ToUInt64(attr.Value);
						break;
					case "XmlArrayIndex":
						uint index = Convert.ToUInt32(attr.Value);
						break;
					default:
						// Unrecognised attributes are kept and written back by ToXml.
						_UnknownAttributes.Add(attr);
						break;
				}
			}

			// value objects
			foreach (XElement nde in rootNode.Nodes())
			{
				string NodeName = nde.Name.LocalName;
				switch (NodeName)
				{
					case "LocationID":
					case "LocationID_LocationID":
						// A failed location load returns straight away, so later child elements
						// are not processed.
						Result = this.LocationID.FromXml(nde);
						if(!Result)
							return Result;
						break;
					default:
						// Any other child element is kept for ToXml to add back.
						_UnknownNodes.Add(nde);
						break;
				}
			}

			// sending notifications must be done after offset is updated
			if(!sendNotifications)
			{
				// As in SetPayloadData, the per-attribute notifications are replaced by one
				// aggregate event.
				_SendNotification = true;
				OnPropertyChanged("ConnectorsInUse");
			}

			return Result;
		}
		public virtual void ClearExtraNodes()
		{
			// Drops the preserved unknown XML here and, through the LocationID call, in the
			// location object as well.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}
		public virtual void SetSendNotification(bool send = true)
        {
			_SendNotification = send;
			// The setting is passed on to the location object so that both stay silent or notify
			// together.
			_LocationID.SetSendNotification(send);
		}

///// verification methods /////
		protected bool IsValidID(uint id)
        {
			bool Result = true;

			// Rejects values outside Min and Max. With ID_Min 0 and ID_Max uint.MaxValue, this can
			// never reject a uint.
			if (id < CConnectorsInUse.ID_Min || id > CConnectorsInUse.ID_Max)
				Result = false;
			else if (CConnectorsInUse.ID_Increment != 0)
            {
				// Values must be a multiple of Increment, with Max allowed as an exception. With
				// Increment 1, every value is a multiple; with Increment 5, 12 would fail and 15
				// would pass.
				if (id % CConnectorsInUse.ID_Increment != 0 && id != CConnectorsInUse.ID_Max)		// for overflow
					Result = false;
            }
			else
            {
				// An Increment of 0 would allow only the Max value, and it also avoids dividing by
				// zero.
				if (id != CConnectorsInUse.ID_Max)													// for overflow
					Result = false;
            }

			return Result;
		}
		protected bool IsValidDeviceID(uint deviceid)
        {
			bool Result = true;

			if (deviceid < CConnectorsInUse.DeviceID_Min || deviceid > CConnectorsInUse.DeviceID_Max)
				Result = false;
			else if (CConnectorsInUse.DeviceID_Increment != 0)
            {
				if (deviceid % CConnectorsInUse.DeviceID_Increment != 0 && deviceid != CConnectorsInUse.DeviceID_Max)		// for overflow
					Result = false;
            }
			else
            {
				if (deviceid != CConnectorsInUse.DeviceID_Max)													// for overflow
					Result = false;
            }

			return Result;
		}
		protected bool IsValidDeviceConnectorType(ushort deviceconnectortype)
        {
			bool Result = true;

			if (deviceconnectortype < CConnectorsInUse.DeviceConnectorType_Min || deviceconnectortype > CConnectorsInUse.DeviceConnectorType_Max)
				Result = false;
			else if (CConnectorsInUse.DeviceConnectorType_Increment != 0)
            {
				if (deviceconnectortype % CConnectorsInUse.DeviceConnectorType_Increment != 0 && deviceconnectortype != CConnectorsInUse.DeviceConnectorType_Max)		// for overflow
					Result = false;
            }
			else
            {
				if (deviceconnectortype != CConnectorsInUse.DeviceConnectorType_Max)													// for overflow
					Result = false;
            }

			return Result;
		}
		protected bool IsValidConnectorBitFlags(ulong connectorbitflags)
        {
			bool Result = true;

			// With Min 0 and Max 281475000000000, for example 281475000000001 is rejected here;
			// this is the only limit in the class that narrows its type.
			if (connectorbitflags < CConnectorsInUse.ConnectorBitFlags_Min || connectorbitflags > CConnectorsInUse.ConnectorBitFlags_Max)
				Result = false;
			else if (CConnectorsInUse.ConnectorBitFlags_Increment != 0)
            {
				if (connectorbitflags % CConnectorsInUse.ConnectorBitFlags_Increment != 0 && connectorbitflags != CConnectorsInUse.ConnectorBitFlags_Max)		// for overflow
					Result = false;
            }
			else
            {
				if (connectorbitflags != CConnectorsInUse.ConnectorBitFlags_Max)													// for overflow
					Result = false;
            }

			return Result;
		}
		public bool LocationIDEquals(CLocationID other)
		{
			// Compares only the location, not the scalar fields that Equals also checks.
			return _LocationID.Equals(other);
		}
		protected virtual object? GetLocalObjectFromChild(CLocationID locationid)
		{
			// The hook GetLocalObject uses for paths longer than this object's own. This class has
			// no children, so deeper paths resolve to null unless a derived class overrides it.
			return null;
		}
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object? obj)
		{
			// The matching hook for SetLocalObject; it returns false here, so deeper paths are
			// never written.
			return false;
		}

///// event methods /////
		public virtual event PropertyChangedEventHandler ? PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// No event is raised while _SendNotification is false or when nothing is subscribed.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
