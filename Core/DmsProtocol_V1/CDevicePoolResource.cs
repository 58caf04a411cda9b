using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{

	/// <summary>Object Definition: DevicePoolResource</summary>
	public class CDevicePoolResource : IRRoomRObj, INotifyPropertyChanged
	{
		#region Initialization

		/// <summary>DevicePoolResource class constructor</summary>
		public CDevicePoolResource()
		{
			SetDefaultValues();
		}

		/// <summary>DevicePoolResource class copy constructor</summary>
		/// <param name="devicepoolresource">Item to copy</param>
		public CDevicePoolResource(CDevicePoolResource devicepoolresource)
		: this()
		{
			SetValues(devicepoolresource);
		}

		/// <summary>DevicePoolResource class constructor</summary>
		/// <param name="payload">1076 Payload to set values with</param>
		public CDevicePoolResource(C1Packet.SPayload payload)
		: this()
		{
			SetPayloadData(payload);
		}

		/// <summary>DevicePoolResource class constructor</summary>
		/// <param name="data">Byte array to get a 1076 Payload from</param>
		public CDevicePoolResource(byte[] data)
		: this()
		{
			// The byte array must start with a full payload header. Parsing begins at offset 0.
			UInt32 index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload);
		}

		/// <summary>DevicePoolResource class deconstructor</summary>
		~CDevicePoolResource()
		{
		}

		#endregion Initialization

		#region Properties

		#region Public

		/// <summary>The Index property.</summary>
		public byte Index
		{
			get { return _DevicePoolResource.Index; }
			set
			{
				if (value != _DevicePoolResource.Index)
				{
					var newValue = value;
				
					// The clamps and the IsValid check can never change or reject a byte, so in
					// practice every differing value is stored.
					if (newValue > 255)
					{
						newValue = 255;
					}
					
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					if (IsValidIndex(newValue) == true) { _DevicePoolResource.Index = newValue; }
					
				}

				// The notification is raised even when the value did not change or the validity
				// check rejected it, so listeners can see events with no real change.
				if (_SendNotification) { OnPropertyChanged("Index"); } 

			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>The ID property.</summary>
		public UInt32 ID
		{
			get { return _DevicePoolResource.ID; }
			set
			{
				if (value != _DevicePoolResource.ID)
				{
					var newValue = value;
				
					// UInt32 already covers exactly this range, so the clamping and the validity
					// check accept every value.
					if (newValue > UInt32.MaxValue)
					{
						newValue = UInt32.MaxValue;
					}
					
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					if (IsValidID(newValue) == true) { _DevicePoolResource.ID = newValue; }
					
				}

				if (_SendNotification) { OnPropertyChanged("ID"); } 

			}
		}

		/// <summary>The IDofDevice property.</summary>
		public UInt32 IDofDevice
		{
			get { return _DevicePoolResource.IDofDevice; }
			set
			{
				if (value != _DevicePoolResource.IDofDevice)
				{
					var newValue = value;
				
					if (newValue > UInt32.MaxValue)
					{
						newValue = UInt32.MaxValue;
					}
					
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					if (IsValidIDofDevice(newValue) == true) { _DevicePoolResource.IDofDevice = newValue; }
					
				}

				if (_SendNotification) { OnPropertyChanged("IDofDevice"); } 

			}
		}

		/// <summary>The PhysRoomID property.</summary>
		public UInt32 PhysRoomID
		{
			get { return _DevicePoolResource.PhysRoomID; }
			set
			{
				if (value != _DevicePoolResource.PhysRoomID)
				{
					var newValue = value;
				
					if (newValue > UInt32.MaxValue)
					{
						newValue = UInt32.MaxValue;
					}
					
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					if (IsValidPhysRoomID(newValue) == true) { _DevicePoolResource.PhysRoomID = newValue; }
					
				}

				if (_SendNotification) { OnPropertyChanged("PhysRoomID"); } 

			}
		}

		/// <summary>The DevicePoolResourceType property.</summary>
		public UInt16 DevicePoolResourceType
		{
			get { return _DevicePoolResource.DevicePoolResourceType; }
			set
			{
				if (value != _DevicePoolResource.DevicePoolResourceType)
				{
					var newValue = value;
				
					if (newValue > 65535)
					{
						newValue = 65535;
					}
					
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					if (IsValidDevicePoolResourceType(newValue) == true) { _DevicePoolResource.DevicePoolResourceType = newValue; }
					
				}

				if (_SendNotification) { OnPropertyChanged("DevicePoolResourceType"); } 

			}
		}
		
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>The LocationID property.</summary>
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}
		
		#endregion Public

		#endregion Properties

		#region Interface Functions

		#region Public

		/// <summary>Set this object to it's default values</summary>
		public virtual void SetDefaultValues()
		{
			Index = Index_Default;

			ID = ID_Default;

			IDofDevice = IDofDevice_Default;

			PhysRoomID = PhysRoomID_Default;

			DevicePoolResourceType = DevicePoolResourceType_Default;

			// This resets the existing LocationID in place and relies on _LocationID already being
			// set up by its field initializer.
			LocationID.SetDefaultValues();
		}

		/// <summary>Copy the contents of the DevicePoolResource to this object.</summary>
		/// <param name="devicepoolresource">DevicePoolResource to copy from</param>
		public void SetValues(CDevicePoolResource devicepoolresource)
		{
			Index = devicepoolresource.Index;
			ID = devicepoolresource.ID;
			IDofDevice = devicepoolresource.IDofDevice;
			PhysRoomID = devicepoolresource.PhysRoomID;
			DevicePoolResourceType = devicepoolresource.DevicePoolResourceType;
			// A new CLocationID is built from the source so this object does not share the
			// source's location instance.
			LocationID = new CLocationID(devicepoolresource.LocationID);
		}
		
		#region Equality Functions
		
		public override bool Equals(object other)
		{
			// Equality compares all five stored fields and the LocationID. Because GetHashCode
			// below uses the reference hash, two equal instances can still hash differently in
			// dictionaries and sets.
			return (other is CDevicePoolResource) && _DevicePoolResource.Index == ((CDevicePoolResource)other)._DevicePoolResource.Index && _DevicePoolResource.ID == ((CDevicePoolResource)other)._DevicePoolResource.ID && _DevicePoolResource.IDofDevice == ((CDevicePoolResource)other)._DevicePoolResource.IDofDevice && _DevicePoolResource.PhysRoomID == ((CDevicePoolResource)other)._DevicePoolResource.PhysRoomID && _DevicePoolResource.DevicePoolResourceType == ((CDevicePoolResource)other)._DevicePoolResource.DevicePoolResourceType && _LocationID.Equals(((CDevicePoolResource)other)._LocationID);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion Equality Functions

		#region Validity Functions

		/// <summary>Check if the current values are valid.</summary>
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so the object counts as valid when any one field
			// passes.
			return IsValidIndex(_DevicePoolResource.Index) || IsValidID(_DevicePoolResource.ID) || IsValidIDofDevice(_DevicePoolResource.IDofDevice) || IsValidPhysRoomID(_DevicePoolResource.PhysRoomID) || IsValidDevicePoolResourceType(_DevicePoolResource.DevicePoolResourceType);
		}
		#endregion Validity Functions

		#region Payload Conversion Functions

		/// <summary>Get the data from this class in a C1Packet Payload.</summary>
		/// <param name="payload" type="C1Packet.SPayload">Payload class with the data from this class in it.</param>
		/// <remarks>This will return true or false depending whether or not it was able to get
		/// the data in a payload.</remarks>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// The payload is tagged with type 1076, which is the type SetPayloadData checks on the
			// way back in.
			C1Packet.InitPayload(out payload, 1076, 10);

			try
			{
				C1Packet.SPayload SPayload_CLocationID;
				_LocationID.GetPayloadData(out SPayload_CLocationID);
				UInt32 index = 0;

				// Fixed part is 15 bytes: Index (1) + ID (4) + IDofDevice (4) + PhysRoomID (4) +
				// DevicePoolResourceType (2). The serialized LocationID payload follows, so with a
				// 20-byte LocationID the buffer is 35 bytes.
				uint payloadBufferSize = 15 + SPayload_CLocationID.Header.PayloadLength;

				payload.Payload = new byte[payloadBufferSize];

				payload.Payload[index++] = _DevicePoolResource.Index;

				// BitConverter uses the host byte order, so the wire layout depends on the
				// machine's endianness on both ends.
				BitConverter.GetBytes(_DevicePoolResource.ID).CopyTo(payload.Payload, index);
				index += 4;

				BitConverter.GetBytes(_DevicePoolResource.IDofDevice).CopyTo(payload.Payload, index);
				index += 4;

				BitConverter.GetBytes(_DevicePoolResource.PhysRoomID).CopyTo(payload.Payload, index);
				index += 4;

				BitConverter.GetBytes(_DevicePoolResource.DevicePoolResourceType).CopyTo(payload.Payload, index);
				index += 2;

				C1Packet.PayloadToByteArray(SPayload_CLocationID).CopyTo(payload.Payload, index);
				// The offset advances by the LocationID payload length, so that length must equal
				// the byte count PayloadToByteArray writes.
				index += SPayload_CLocationID.Header.PayloadLength;

				// This runs after the buffer is filled so that the header length reflects the full
				// buffer, including the embedded LocationID.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}

			return result;
		}

		/// <summary>Set the data for this class in a C1Packet Payload.</summary>
		/// <param name="payload" type="C1Packet.SPayload">Payload class with the data to set for this class.</param>
		/// <remarks>The is copy value is to designate whether or not this payload was received
		/// from the realtime system.  If it is, then the realtime ID values will not be set.
		/// This will return true or false depending whether or not it was able to set
		/// the data from the payload.</remarks>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;

			// Only payloads of type 1076 are accepted. Any other type returns false and leaves the
			// values unchanged.
			if (payload.Header.PayloadType == 1076)
			{
				try
				{
					// With notifications off, the per-property events are suppressed and one
					// "DevicePoolResource" event is raised at the end instead. An exception skips
					// the reset below, which leaves _SendNotification false.
					if (sendNotifications == false) { _SendNotification = false; }
					UInt32 index = 0;

					// Field order and widths here must match GetPayloadData exactly: byte, three
					// UInt32 values, one UInt16, then the embedded LocationID payload starting at
					// offset 15.
					Index = payload.Payload[index++];

					// When isCopy is true the ID is left as it is, but index still advances by 4
					// so the fields after it are read from the right offsets.
					if (isCopy == false) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
					index += 4;

					IDofDevice = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;

					PhysRoomID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;

					DevicePoolResourceType = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;

					// ByteArrayToPayload advances index past the embedded payload. A payload
					// shorter than 15 bytes plus its LocationID makes a read throw, and the catch
					// turns that into a false result.
					var packetPayloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// When isCopy is true the LocationID bytes are still parsed to keep the
					// offsets right, but they are not applied.
					if (isCopy == false) { LocationID.SetPayloadData(packetPayloadLocationID, isCopy, sendNotifications); }

					// This runs only on the quiet path. Setting _SendNotification back to true
					// before calling OnPropertyChanged is required, because OnPropertyChanged
					// checks that flag.
					if (sendNotifications == false) { _SendNotification = true; OnPropertyChanged("DevicePoolResource"); }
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
		/// <summary>Set the location nodes for this object and all of it's parents and children if any.</summary>
		/// <param name="nodes" type="CIDNode[]">This is the current location nodes that are found
		/// in the LocationID property.  This shouldn't be used unless you know what you are doing.</param>
		/// <param name="addNode" type="bool">Tells this object to add the node to the LocationID, or
		/// just update the LocationID.TotalSize value and nothing else.</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode == true)
			{
				CIDNode node = new CIDNode();
				// The node takes the current ID, so ID must be set before this method is called.
				node.ObjectID = ID;
				node.Type = 1076;
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

				for (int i = 0; i < nodes.Length; i++) { newNodes[i] = nodes[i]; }
				newNodes[newNodes.Length - 1] = node;

				LocationID.VersionNumber = 1;
				LocationID.IDNode = newNodes;
			}
			C1Packet.SPayload payload;
			LocationID.GetPayloadData(out payload);
			// TotalSize is refreshed from a fresh serialization, including when addNode is false.
			// This keeps it consistent after any node change.
			LocationID.TotalSize = payload.Header.PayloadLength;
		}

		#endregion Payload Conversion Functions

		#region Object Functions

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>Get the object stored in this object from the locationid that is passed in.</summary>
		/// <param name="locationid" type="CLocationID">locationid to look through to get the stored object.</param>
		/// <return type="object">The object stored in this object from the locationid.  Null if invalid locationid or no match.</return>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			CLocationID localLocationID = LocationID;

			/* If the local LocationID Nodes are less than or equal to
			 * the Nodes in the Location ID passed in, this may be the
			 * object we are looking for, or it's a child. */
			if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool match = true;
				// Only the first localLocationID.IDNode.Length entries are compared, which the
				// length check above keeps within bounds of locationid.IDNode.
				for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
				{
					if (localLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						match = false;
						break;
					}
				}

				if (match == true)
				{
					if (locationid.IDNode.Length > localLocationID.IDNode.Length)
					{
						// In this class the child hooks return null or false, so deeper paths
						// resolve only when a subclass overrides them.
						obj = GetLocalObjectFromChild(locationid);
					}
					else /* This is the section to get the value */
					{
						obj = this;
					}
				}
			}

			return obj;
		}

		/// <summary>Set the object stored in this object at the locationid that is passed in.</summary>
		/// <param name="locationid" type="CLocationID">locationid to look through to set the object.</param>
		/// <param name="obj" type="object">object to set in this object.</param>
		/// <return type="bool">True if successful, false otherwise.</return>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool setSuccess = false;
			CLocationID localLocationID = LocationID;

			/* If the local LocationID Nodes are less than or equal to
			 * the Nodes in the Location ID passed in, this may be the
			 * object we are looking for, or it's a child. */
			if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool match = true;
				for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
				{
					if (localLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						match = false;
						break;
					}
				}

				if (match == true)
				{
					if (locationid.IDNode.Length > localLocationID.IDNode.Length)
					{
						setSuccess = SetLocalObjectToChild(locationid, obj);
					}
					else /* This is the section to set the value */
					{
						// When the path matches but obj is not a CDevicePoolResource, the method
						// returns false and nothing changes.
						if (obj is CDevicePoolResource)
						{
							SetValues((CDevicePoolResource)obj);
							setSuccess = true;
						}
					}
				}
			}

			return setSuccess;
		}

		/// <summary>Get the object variable value passed in.</summary>
		/// <param name="locationid" type="CLocationID">locationid to look for value's location in.</param>
		/// <param name="propertyid" type="UInt32">propertyid to find which object variable value to get.</param>
		/// <return type="object">The value of the variable that we are looking for.  null if not found.</return>
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object val = null;
			// The result is held as dynamic so that a non-CDevicePoolResource result can be asked
			// for GetValue without a known type at compile time.
			dynamic obj = GetLocalObject(locationid);

			if (obj != null)
			{
				if (obj is CDevicePoolResource)
				{
					// The numbers are the *_PropertyID values declared below. An unknown
					// propertyid returns null.
					switch (propertyid)
					{
						case 153: /* Index */
							val = Index;
							break;
						case 154: /* ID */
							val = ID;
							break;
						case 65780: /* IDofDevice */
							val = IDofDevice;
							break;
						case 65781: /* PhysRoomID */
							val = PhysRoomID;
							break;
						case 65782: /* DevicePoolResourceType */
							val = DevicePoolResourceType;
							break;
					}
				}
				else
				{
					val = obj.GetValue(locationid, propertyid);
				}
			}

			return val;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>Set the object variable value passed in.</summary>
		/// <param name="locationid" type="CLocationID">locationid to look for value's location in.</param>
		/// <param name="propertyid" type="UInt32">propertyid to find which object variable value to set.</param>
		/// <param name="value" type="object">value to set in the object.</param>
		/// <return type="bool">True if successful, false otherwise.</return>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool setSuccess = false;
			dynamic obj = GetLocalObject(locationid);

			if (obj != null)
			{
				if (obj is CDevicePoolResource)
				{
					// An unknown propertyid still returns true, because setSuccess is set after
					// the switch whatever the case. Convert can throw on values it cannot convert
					// or that are out of range, and that exception is not caught here.
					switch (propertyid)
					{
						case 153: /* Index */
							Index = System.Convert.ToByte(value);
							break;
						case 154: /* ID */
							ID = System.Convert.ToUInt32(value);
							break;
						case 65780: /* IDofDevice */
							IDofDevice = System.Convert.ToUInt32(value);
							break;
						case 65781: /* PhysRoomID */
							PhysRoomID = System.Convert.ToUInt32(value);
							break;
						case 65782: /* DevicePoolResourceType */
							DevicePoolResourceType = System.Convert.ToUInt16(value);
							break;
					}
					setSuccess = true;
				}
				else
				{
					setSuccess = obj.SetValue(locationid, propertyid, value);
				}
			}

			return setSuccess;
		}

		#endregion Object Functions

		#region Xml Functions

		/// <summary>Set the XElement with the values for this object.</summary>
		/// <param name="rootNode" type="XElement">XElement to set data for.</param>
		/// <param name="name" type="string">Name of XElement to set.</param>
		/// <param name="index" type="UInt32">The index of this object in some object array.</param>
		/// <return type="bool">True if successful, false otherwise.</return>
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			bool result = true;

			try
			{
				// When a name is given, the element is named name_DevicePoolResource. FromXml does
				// not check the element name, so either form is read back.
				XElement DevicePoolResourceNode = new XElement(name == "" ? "DevicePoolResource" : name + "_" + "DevicePoolResource");

				DevicePoolResourceNode.SetAttributeValue("XmlArrayIndex", index);

				DevicePoolResourceNode.SetAttributeValue("Index", _DevicePoolResource.Index);

				DevicePoolResourceNode.SetAttributeValue("ID", _DevicePoolResource.ID);

				DevicePoolResourceNode.SetAttributeValue("IDofDevice", _DevicePoolResource.IDofDevice);

				DevicePoolResourceNode.SetAttributeValue("PhysRoomID", _DevicePoolResource.PhysRoomID);

				DevicePoolResourceNode.SetAttributeValue("DevicePoolResourceType", _DevicePoolResource.DevicePoolResourceType);
				

				// Attributes and child elements that were not recognized on the last FromXml call
				// are written back, so unknown content round-trips.
				foreach (var attrib in _UnknownAttributes)
				{
					DevicePoolResourceNode.SetAttributeValue(attrib.Name, attrib.Value);
				}

				result = LocationID.ToXml(ref DevicePoolResourceNode, "LocationID");
				// If the LocationID fails to serialize, the method returns early and the node is
				// never added to rootNode.
				if (result == false) { return result; }


				foreach (var element in _UnknownNodes)
				{
					DevicePoolResourceNode.Add(element);
				}

				rootNode.Add(DevicePoolResourceNode);
			}
			catch
			{
				result = false;
			}

			return result;
		}

		/// <summary>Set the XElement with the values for this object.</summary>
		/// <param name="rootNode" type="XElement">XElement to set data for.</param>
		/// <param name="name" type="string">Name of XElement to set.</param>
		/// <param name="isCopy" type="bool">This tells if it is a copy from the realtime system.</param>
		/// <return type="bool">True if successful, false otherwise.</return>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			// The unknown lists are cleared first so that content from an earlier parse is not
			// carried over and re-emitted by ToXml.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if (sendNotifications == false) { _SendNotification = false; }
			foreach (var attrib in rootNode.Attributes())
			{
				string elementName = attrib.Name.LocalName;
				switch(elementName)
				{
					case "Index":
						// Convert throws on malformed or out-of-range text. That exception is not
						// caught, so _SendNotification can be left false when notifications were
						// turned off.
						Index = System.Convert.ToByte(attrib.Value);
						break;
					case "ID":
						// For a copy from the realtime system, the ID attribute is ignored,
						// matching how SetPayloadData treats isCopy.
						if(isCopy == true) {break;}
						ID = System.Convert.ToUInt32(attrib.Value);
						break;
					case "IDofDevice":
						IDofDevice = System.Convert.ToUInt32(attrib.Value);
						break;
					case "PhysRoomID":
						PhysRoomID = System.Convert.ToUInt32(attrib.Value);
						break;
					case "DevicePoolResourceType":
						DevicePoolResourceType = System.Convert.ToUInt16(attrib.Value);
						break;
					case "XmlArrayIndex":
						// The value is parsed only to reject a malformed index (Convert throws).
						// The result is discarded and nothing is stored.
						System.Convert.ToUInt32(attrib.Value);
						break;
					default:
						_UnknownAttributes.Add(attrib);
						break;
				}
			}

			// Nodes() also returns text and comment nodes, and the cast to XElement throws on
			// those. Only element children are expected here.
			foreach(XElement element in rootNode.Nodes())
			{
				string elementName = element.Name.LocalName;

				if (elementName == "LocationID" || elementName == "LocationID_LocationID")
				{
					// The child is always parsed with isCopy false and notifications on, whatever
					// this call was given.
					result = LocationID.FromXml(element, "", false, true);
					// An early return here skips the notification reset below.
					if (result == false) { return result; }
				}
				else
				{
					_UnknownNodes.Add(element);
				}
			}

			if (sendNotifications == false) { _SendNotification = true; OnPropertyChanged("DevicePoolResource"); }

			return result;
		}

		/// <summary>Clear all of the unknown nodes in this object and all it's children.</summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}

		#endregion Xml Functions

		/// <summary>Set whether or not to send property changed notification.</summary>
		/// <param name="send">Bool value to send the notification or not. Default is true.</param>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// The setting is passed on to LocationID so the nested object follows the same
			// notification mode.
			_LocationID.SetSendNotification(send);
		}

		#endregion Public

		#region Protected

		/// <summary>Check if the Index passed in is valid.</summary>
		/// <param name="index" type="byte">Value to test against.</param>
		protected bool IsValidIndex(byte index)
		{
			bool result = true;
			if (index < 0 || index > 255)
			{
				result = false;
			}
			else if (index % 1 != 0 &&
					 index != 255)
			{
				result = false;
			}

			return result;
		}

		/// <summary>Check if the ID passed in is valid.</summary>
		/// <param name="id" type="UInt32">Value to test against.</param>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			if (id < 0 || id > UInt32.MaxValue)
			{
				result = false;
			}
			else if (id % 1 != 0 &&
					 id != UInt32.MaxValue)
			{
				result = false;
			}

			return result;
		}

		/// <summary>Check if the IDofDevice passed in is valid.</summary>
		/// <param name="idofdevice" type="UInt32">Value to test against.</param>
		protected bool IsValidIDofDevice(UInt32 idofdevice)
		{
			bool result = true;
			if (idofdevice < 0 || idofdevice > UInt32.MaxValue)
			{
				result = false;
			}
			else if (idofdevice % 1 != 0 &&
					 idofdevice != UInt32.MaxValue)
			{
				result = false;
			}

			return result;
		}

		/// <summary>Check if the PhysRoomID passed in is valid.</summary>
		/// <param name="physroomid" type="UInt32">Value to test against.</param>
		protected bool IsValidPhysRoomID(UInt32 physroomid)
		{
			bool result = true;
			if (physroomid < 0 || physroomid > UInt32.MaxValue)
			{
				result = false;
			}
			else if (physroomid % 1 != 0 &&
					 physroomid != UInt32.MaxValue)
			{
				result = false;
			}

			return result;
		}

		/// <summary>Check if the DevicePoolResourceType passed in is valid.</summary>
		/// <param name="devicepoolresourcetype" type="UInt16">Value to test against.</param>
		protected bool IsValidDevicePoolResourceType(UInt16 devicepoolresourcetype)
		{
			bool result = true;
			if (devicepoolresourcetype < 0 || devicepoolresourcetype > 65535)
			{
				result = false;
			}
			else if (devicepoolresourcetype % 1 != 0 &&
					 devicepoolresourcetype != 65535)
			{
				result = false;
			}

			return result;
		}
		
		#endregion Protected

		#endregion Interface Functions

		#region Data Members

		/// <summary>
		/// The struct keeps the five fields packed with no padding, the same order the payload
		/// uses.
		/// </summary>
		private SDevicePoolResource _DevicePoolResource = new SDevicePoolResource();
		private CLocationID _LocationID = new CLocationID();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>Packed storage for the values of this object.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SDevicePoolResource
		{
			/// <summary>The Index of this object</summary>
			public byte Index;
			/// <summary>The ID of this object</summary>
			public UInt32 ID;
			/// <summary>The IDofDevice of this object</summary>
			public UInt32 IDofDevice;
			/// <summary>The PhysRoomID of this object</summary>
			public UInt32 PhysRoomID;
			/// <summary>The DevicePoolResourceType of this object</summary>
			public UInt16 DevicePoolResourceType;
		}

		/// <summary>Get the maximum value for Index.<summary>
		public static byte Index_Max { get { return 255; } }
		/// <summary>Get the minimum value for Index.<summary>
		public static byte Index_Min { get { return 0; } }
		/// <summary>Get the default value for Index.<summary>
		public static byte Index_Default { get { return 0; } }
		/// <summary>Get the increment in which value will change by for Index.<summary>
		public static byte Index_Increment { get { return 1; } }
		/// <summary>Get the decimal precision value for Index.<summary>
		public static byte Index_Precision { get { return 1; } }
		/// <summary>Get whether or not Index is read only.</summary>
		public static bool Index_ReadOnly { get { return false; } }
		/// <summary>Get the ArrayCount for Index.<summary>
		public static UInt32 Index_ArrayCount { get { return 0; } }
		/// <summary>Get the description for Index.<summary>
		public static string Index_Description { get { return "Index is the value used to order a set of objects."; } }
		/// <summary>Get the ID used for Index.</summary>
		public static UInt32 Index_PropertyID { get { return 153; } }
		/// <summary>Get the maximum value for ID.<summary>
		public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
		/// <summary>Get the minimum value for ID.<summary>
		public static UInt32 ID_Min { get { return 0; } }
		/// <summary>Get the default value for ID.<summary>
		public static UInt32 ID_Default { get { return 0; } }
		/// <summary>Get the increment in which value will change by for ID.<summary>
		public static UInt32 ID_Increment { get { return 1; } }
		/// <summary>Get the decimal precision value for ID.<summary>
		public static byte ID_Precision { get { return 1; } }
		/// <summary>Get whether or not ID is read only.</summary>
		public static bool ID_ReadOnly { get { return false; } }
		/// <summary>Get the ArrayCount for ID.<summary>
		public static UInt32 ID_ArrayCount { get { return 0; } }
		/// <summary>Get the description for ID.<summary>
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		/// <summary>Get the ID used for ID.</summary>
		public static UInt32 ID_PropertyID { get { return 154; } }

		/// <summary>Get the maximum value for IDofDevice.<summary>
		public static UInt32 IDofDevice_Max { get { return UInt32.MaxValue; } }
		/// <summary>Get the minimum value for IDofDevice.<summary>
		public static UInt32 IDofDevice_Min { get { return 0; } }
		/// <summary>Get the default value for IDofDevice.<summary>
		public static UInt32 IDofDevice_Default { get { return 0; } }
		/// <summary>Get the increment in which value will change by for IDofDevice.<summary>
		public static UInt32 IDofDevice_Increment { get { return 1; } }
		/// <summary>Get the decimal precision value for IDofDevice.<summary>
		public static byte IDofDevice_Precision { get { return 1; } }
		/// <summary>Get whether or not IDofDevice is read only.</summary>
		public static bool IDofDevice_ReadOnly { get { return false; } }
		/// <summary>Get the ArrayCount for IDofDevice.<summary>
		public static UInt32 IDofDevice_ArrayCount { get { return 0; } }
		/// <summary>Get the description for IDofDevice.<summary>
		public static string IDofDevice_Description { get { return "ID is a value that will uniquely identify an object."; } }
		/// <summary>Get the ID used for IDofDevice.</summary>
		public static UInt32 IDofDevice_PropertyID { get { return 65780; } }

		/// <summary>Get the maximum value for PhysRoomID.<summary>
		public static UInt32 PhysRoomID_Max { get { return UInt32.MaxValue; } }
		/// <summary>Get the minimum value for PhysRoomID.<summary>
		public static UInt32 PhysRoomID_Min { get { return 0; } }
		/// <summary>Get the default value for PhysRoomID.<summary>
		public static UInt32 PhysRoomID_Default { get { return 0; } }
		/// <summary>Get the increment in which value will change by for PhysRoomID.<summary>
		public static UInt32 PhysRoomID_Increment { get { return 1; } }
		/// <summary>Get the decimal precision value for PhysRoomID.<summary>
		public static byte PhysRoomID_Precision { get { return 1; } }
		/// <summary>Get whether or not PhysRoomID is read only.</summary>
		public static bool PhysRoomID_ReadOnly { get { return false; } }
		/// <summary>Get the ArrayCount for PhysRoomID.<summary>
		public static UInt32 PhysRoomID_ArrayCount { get { return 0; } }
		/// <summary>Get the description for PhysRoomID.<summary>
		public static string PhysRoomID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		/// <summary>Get the ID used for PhysRoomID.</summary>
		public static UInt32 PhysRoomID_PropertyID { get { return 65781; } }

		/// <summary>Get the maximum value for DevicePoolResourceType.<summary>
		public static UInt16 DevicePoolResourceType_Max { get { return 65535; } }
		/// <summary>Get the minimum value for DevicePoolResourceType.<summary>
		public static UInt16 DevicePoolResourceType_Min { get { return 0; } }
		/// <summary>Get the default value for DevicePoolResourceType.<summary>
		public static UInt16 DevicePoolResourceType_Default { get { return 0; } }
		/// <summary>Get the increment in which value will change by for DevicePoolResourceType.<summary>
		public static UInt16 DevicePoolResourceType_Increment { get { return 1; } }
		/// <summary>Get the decimal precision value for DevicePoolResourceType.<summary>
		public static byte DevicePoolResourceType_Precision { get { return 1; } }
		/// <summary>Get whether or not DevicePoolResourceType is read only.</summary>
		public static bool DevicePoolResourceType_ReadOnly { get { return false; } }
		/// <summary>Get the ArrayCount for DevicePoolResourceType.<summary>
		public static UInt32 DevicePoolResourceType_ArrayCount { get { return 0; } }
		/// <summary>Get the description for DevicePoolResourceType.<summary>
		public static string DevicePoolResourceType_Description { get { return "This represents an enumeration"; } }
		/// <summary>Get the ID used for DevicePoolResourceType.</summary>
		public static UInt32 DevicePoolResourceType_PropertyID { get { return 65782; } }
		
		/// <summary>Check whether LocationID equals the one passed in.</summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}
		
		#region Set object and value functions
		/// <summary>
		/// These are hooks for subclasses that hold child objects. As written here, they resolve
		/// nothing.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid) { return null; }
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) { return false; }

		#endregion Set object and value functions
		#region INotifyPropertyChanged interface

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
		{
			// Events are raised only when someone is subscribed and notifications are enabled.
			// Callers that turn them off are responsible for turning them back on.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged interface
		#endregion Data Members

	}
}
