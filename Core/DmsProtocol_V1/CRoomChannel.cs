using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Wraps a packed record of five channel fields plus a location path. Every write goes through
	/// a validating setter that raises PropertyChanged.
	/// </summary>
	public class CRoomChannel : IROblaLixObj, INotifyPropertyChanged
	{
		#region Structs
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
		/// The wire format, however, is written field by field in GetPayloadData.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SRoomChannel
		{
			public UInt32 ID;
			public UInt32 PropertyID;
			public bool IsChannelOwner;
			public UInt32 KernelChannelID;
			public UInt16 RoomChannelType;
		};
		#endregion

		#region Members
		private SRoomChannel _RoomChannel = new SRoomChannel();
		private CLocationID _LocationID = new CLocationID();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters and OnPropertyChanged raise no events. SetPayloadData and FromXml
		/// turn it off temporarily on request.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors
		public CRoomChannel()
		{
			// Every constructor starts from defaults, so fields missing from a short payload or
			// sparse XML keep their default values.
			SetDefaultValues();
		}

		public CRoomChannel(CRoomChannel roomchannel) : this()
		{
			// The location is deep-copied by SetValues, so the two objects do not share a
			// CLocationID.
			SetValues(roomchannel);
		}

		public CRoomChannel(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
		}

		public CRoomChannel(Byte[] data) : this()
		{
			// The data must begin with a complete packet payload header, because parsing starts at
			// byte 0.
			UInt32 index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			
			SetPayloadData(payload);
		}

		~CRoomChannel()
		{
		}
		#endregion

		#region Fields

		#region ID
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// ID is a value that will uniquely identify an object.
		/// </summary>
		public UInt32 ID
		{
			get { return(_RoomChannel.ID); }
			set 
			{
				// An unchanged value skips the write, but the event below still fires. Listeners
				// can therefore see "ID" even when nothing changed or the value was rejected.
				if (value != _RoomChannel.ID)
				{
					UInt32 val = value;
					if (val > UInt32.MaxValue) val = UInt32.MaxValue;
					if (val < UInt32.MinValue) val = UInt32.MinValue;

					// With Min and Max equal to the full UInt32 range and Increment 1, every value
					// passes, so every new value is stored.
					if (IsValidID(val)) _RoomChannel.ID = val;
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
		public static UInt32 ID_Min { get { return UInt32.MinValue; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }
		public static Byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static UInt32 ID_PropertyID { get { return 154; } }
		#endregion

		#region PropertyID
		/// <summary>
		/// PropertyID will hold the enumeration for a property or overridden property.
		/// </summary>
		public UInt32 PropertyID
		{
			get { return(_RoomChannel.PropertyID); }
			set 
			{
				if (value != _RoomChannel.PropertyID)
				{
					UInt32 val = value;
					if (val > UInt32.MaxValue) val = UInt32.MaxValue;
					if (val < UInt32.MinValue) val = UInt32.MinValue;

					if (IsValidPropertyID(val)) _RoomChannel.PropertyID = val;
				}

				if (_SendNotification) OnPropertyChanged("PropertyID");
			}
		}
		public static UInt32 PropertyID_Max { get { return UInt32.MaxValue; } }
		public static UInt32 PropertyID_Min { get { return UInt32.MinValue; } }
		public static UInt32 PropertyID_Default { get { return 0; } }
		public static UInt32 PropertyID_Increment { get { return 1; } }
		public static Byte PropertyID_Precision { get { return 1; } }
		public static bool PropertyID_ReadOnly { get { return false; } }
		public static UInt32 PropertyID_ArrayCount { get { return 0; } }
		public static string PropertyID_Description { get { return "PropertyID will hold the enumeration for a property or overridden property."; } }
		public static UInt32 PropertyID_PropertyID { get { return 158; } }
		#endregion

		#region IsChannelOwner
		/// <summary>
		/// IsChannelOwner will tell if the containing object owns the given channel
		/// </summary>
		public bool IsChannelOwner
		{
			get { return(_RoomChannel.IsChannelOwner); }
			set 
			{
				if (value != _RoomChannel.IsChannelOwner)
				{
					bool val = value;
					if (IsValidIsChannelOwner(val)) _RoomChannel.IsChannelOwner = val;
				}

				if (_SendNotification) OnPropertyChanged("IsChannelOwner");
			}
		}
		public static bool IsChannelOwner_Max { get { return true; } }
		public static bool IsChannelOwner_Min { get { return false; } }
		public static bool IsChannelOwner_Default { get { return false; } }
		public static bool IsChannelOwner_Increment { get { return true; } }
		public static Byte IsChannelOwner_Precision { get { return 1; } }
		public static bool IsChannelOwner_ReadOnly { get { return false; } }
		public static UInt32 IsChannelOwner_ArrayCount { get { return 0; } }
		public static string IsChannelOwner_Description { get { return "IsChannelOwner will tell if the containing object owns the given channel"; } }
		public static UInt32 IsChannelOwner_PropertyID { get { return 163; } }
		#endregion

		#region KernelChannelID
		/// <summary>
		/// KernelChannelID is the ID of the associated physical channel
		/// </summary>
		public UInt32 KernelChannelID
		{
			get { return(_RoomChannel.KernelChannelID); }
			set 
			{
				if (value != _RoomChannel.KernelChannelID)
				{
					UInt32 val = value;
					if (val > UInt32.MaxValue) val = UInt32.MaxValue;
					if (val < UInt32.MinValue) val = UInt32.MinValue;

					if (IsValidKernelChannelID(val)) _RoomChannel.KernelChannelID = val;
				}

				if (_SendNotification) OnPropertyChanged("KernelChannelID");
			}
		}
		public static UInt32 KernelChannelID_Max { get { return UInt32.MaxValue; } }
		public static UInt32 KernelChannelID_Min { get { return UInt32.MinValue; } }
		public static UInt32 KernelChannelID_Default { get { return 0; } }
		public static UInt32 KernelChannelID_Increment { get { return 1; } }
		public static Byte KernelChannelID_Precision { get { return 1; } }
		public static bool KernelChannelID_ReadOnly { get { return false; } }
		public static UInt32 KernelChannelID_ArrayCount { get { return 0; } }
		public static string KernelChannelID_Description { get { return "KernelChannelID is the ID of the associated physical channel"; } }
		public static UInt32 KernelChannelID_PropertyID { get { return 65756; } }
		#endregion

		#region RoomChannelType
		/// <summary>
		/// Enumeration--Input or Output type
		/// </summary>
		public UInt16 RoomChannelType
		{
			get { return(_RoomChannel.RoomChannelType); }
			set 
			{
				if (value != _RoomChannel.RoomChannelType)
				{
					UInt16 val = value;
					if (val > UInt16.MaxValue) val = UInt16.MaxValue;
					if (val < UInt16.MinValue) val = UInt16.MinValue;

					if (IsValidRoomChannelType(val)) _RoomChannel.RoomChannelType = val;
				}

				if (_SendNotification) OnPropertyChanged("RoomChannelType");
			}
		}
		public static UInt16 RoomChannelType_Max { get { return UInt16.MaxValue; } }
		public static UInt16 RoomChannelType_Min { get { return UInt16.MinValue; } }
		public static UInt16 RoomChannelType_Default { get { return 0; } }
		public static UInt16 RoomChannelType_Increment { get { return 1; } }
		public static Byte RoomChannelType_Precision { get { return 1; } }
		public static bool RoomChannelType_ReadOnly { get { return false; } }
		public static UInt32 RoomChannelType_ArrayCount { get { return 0; } }
		public static string RoomChannelType_Description { get { return "Enumeration--Input or Output type"; } }
		public static UInt32 RoomChannelType_PropertyID { get { return 65757; } }
		#endregion

		#region LocationID
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// LocationID is a list of the objects that contain this object
		/// </summary>
		public CLocationID LocationID
		{
			get { return(_LocationID); }
			// The reference is stored as given, with no copy and no notification.
			set { _LocationID = value; }
		}
		#endregion

		#endregion

		#region Methods
		/// <summary>
		/// This function sets all the object's fields to default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			PropertyID = 0;
			IsChannelOwner = false;
			KernelChannelID = 0;
			RoomChannelType = 0;

			// The location is reset in place rather than replaced, so callers holding the
			// reference see the reset.
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// SetValues will copy the values of the given object to this one.
		/// </summary>
		/// <param name="roomchannel"></param>
		public void SetValues(CRoomChannel roomchannel)
		{
			ID = roomchannel.ID;
			PropertyID = roomchannel.PropertyID;
			IsChannelOwner = roomchannel.IsChannelOwner;
			KernelChannelID = roomchannel.KernelChannelID;
			RoomChannelType = roomchannel.RoomChannelType;

			LocationID = new CLocationID(roomchannel.LocationID);
		}

		/// <summary>
		/// Equals will test to see if a given object is the same as this one.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override bool Equals(object other)
		{
			// Equality compares the five raw fields and the location. Unknown XML attributes and
			// nodes are ignored.
			return (other is CRoomChannel && 
				_RoomChannel.ID == ((CRoomChannel)other)._RoomChannel.ID &&
				_RoomChannel.PropertyID == ((CRoomChannel)other)._RoomChannel.PropertyID &&
				_RoomChannel.IsChannelOwner == ((CRoomChannel)other)._RoomChannel.IsChannelOwner &&
				_RoomChannel.KernelChannelID == ((CRoomChannel)other)._RoomChannel.KernelChannelID &&
				_RoomChannel.RoomChannelType == ((CRoomChannel)other)._RoomChannel.RoomChannelType &&
				_LocationID.Equals(((CRoomChannel)other)._LocationID));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// This function tests to see if all the fields have valid values.
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
			return (IsValidID(_RoomChannel.ID) ||
				IsValidPropertyID(_RoomChannel.PropertyID) ||
				IsValidIsChannelOwner(_RoomChannel.IsChannelOwner) ||
				IsValidKernelChannelID(_RoomChannel.KernelChannelID) ||
				IsValidRoomChannelType(_RoomChannel.RoomChannelType));
		}


		/// <summary>
		/// Get the payload data for the CRoomChannel.
		/// </summary>
		/// <param name="payload"></param>
		/// <returns></returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bRet = true;

			// The payload is tagged with type 1067, the same number SetPayloadData requires and
			// SetLocationNodes writes into this object's node.
			C1Packet.InitPayload(out payload, 1067, 10);
			try
			{
				C1Packet.SPayload locationidData;
				_LocationID.GetPayloadData(out locationidData);

				UInt32 totalOffset = 0;
				// The fixed part is 4 (ID) + 4 (PropertyID) + 1 (IsChannelOwner) + 4
				// (KernelChannelID) + 2 (RoomChannelType) = 15 bytes, and the serialized location
				// follows it. For example, a location payload of 20 bytes gives a 35-byte buffer.
				UInt32 totalSize = 15 + locationidData.Header.PayloadLength;
				payload.Payload = new Byte[totalSize];

				BitConverter.GetBytes(_RoomChannel.ID).CopyTo(payload.Payload, totalOffset);
				totalOffset += 4;
				BitConverter.GetBytes(_RoomChannel.PropertyID).CopyTo(payload.Payload, totalOffset);
				totalOffset += 4;
				// BitConverter writes a bool as one byte, which is why the offset advances by 1
				// here.
				BitConverter.GetBytes(_RoomChannel.IsChannelOwner).CopyTo(payload.Payload, totalOffset);
				totalOffset += 1;
				BitConverter.GetBytes(_RoomChannel.KernelChannelID).CopyTo(payload.Payload, totalOffset);
				totalOffset += 4;
				BitConverter.GetBytes(_RoomChannel.RoomChannelType).CopyTo(payload.Payload, totalOffset);
				totalOffset += 2;

				// The location goes last because its length varies. SetPayloadData reads it back
				// from offset 15 with ByteArrayToPayload.
				C1Packet.PayloadToByteArray(locationidData).CopyTo(payload.Payload, totalOffset);
				totalOffset += locationidData.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				bRet = false;
			}
			return (bRet);
		}

		/// <summary>
		/// Set the values of the CRoomChannel based on the payload.
		/// </summary>
		/// <param name="payload"></param>
		/// <param name="isCopy"></param>
		/// <param name="sendNotifications"</param>
		/// <returns></returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{			
			bool bRet = true;

			// A payload of any other type is rejected without touching any field.
			if (payload.Header.PayloadType == 1067)
			{
				try
				{
					if (!sendNotifications) _SendNotification = false;

					UInt32 offset = 0;
					// With isCopy set, ID is not overwritten, but the offset still advances so the
					// fields after it stay aligned.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;
					PropertyID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;
					// Any nonzero byte reads back as true.
					IsChannelOwner = (BitConverter.ToBoolean(payload.Payload, (int)offset));
					offset += 1;
					KernelChannelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;
					RoomChannelType = BitConverter.ToUInt16(payload.Payload, (int)offset);
					offset += 2;

					// The location is always parsed, even when isCopy means it will not be
					// applied, so its bytes are consumed the same way in both cases.
					C1Packet.SPayload locationidData = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy) LocationID.SetPayloadData(locationidData, isCopy, sendNotifications);

					// When per-field events are suppressed, one "RoomChannel" event is raised at
					// the end instead of one event per field.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("RoomChannel");
					}
				}
				catch
				{
					if (!sendNotifications) _SendNotification = true;
					bRet = false;
				}
			}
			else
			{
				bRet = false;
			}

			return (bRet);
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// This function sets up the location nodes for this object and all its child and parents.
		/// </summary>
		/// <param name="nodes"></param>
		/// <param name="addNode"></param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode node = new CIDNode();
				
				node.ObjectID = ID;
				node.Type = 1067;

				// Add this node to the end.
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
				
				for (int i = 0; i < nodes.Length; ++i)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length - 1] = node;
				
				LocationID.VersionNumber = 1;
				LocationID.IDNode = newNodes;
				
				C1Packet.SPayload payloadData;
				LocationID.GetPayloadData(out payloadData);
				// TotalSize is taken from a fresh serialization, so it matches the node array just
				// assigned.
				LocationID.TotalSize = payloadData.Header.PayloadLength;
			}
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Get the object at the given location.
		/// </summary>
		/// <param name="locationid"></param>
		/// <returns></returns>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object ret = null;

			CLocationID currentLocation = LocationID;

			// This or a child needs to be returned.  Make sure the objects are equal.
			if (currentLocation.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				
				for (UInt16 i = 0; i < currentLocation.IDNode.Length; ++i)
				{
					if (!currentLocation.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}

				if (found)
				{
					// If we made it here, then the location is the same for this or the child class.
					if (locationid.IDNode.Length > currentLocation.IDNode.Length)
					{
						// We have to deal with a child class.  Is there any contained objects or children.
						ret = GetLocalObjectFromChild(locationid);
					}
					else
					{
						// We don't have to deal with a child class, return this.
						ret = this;
					}
				}
			}

			return (ret);
		}

		/// <summary>
		/// Set the object at the given location.  (Should only be a value type.)
		/// </summary>
		/// <param name="locationid"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool bRet = false;

			CLocationID currentLocation = LocationID;

			// This or a child needs to be returned.  Make sure the objects are equal.
			if (currentLocation.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				
				for (UInt16 i = 0; i < currentLocation.IDNode.Length; ++i)
				{
					if (!currentLocation.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}

				if (found)
				{
					// If we made it here, then the location is the same for this or the child class.
					if (locationid.IDNode.Length > currentLocation.IDNode.Length)
					{
						// We have to deal with a child class.  Is there any contained objects or children.
						bRet = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						// We don't have to deal with a child class, set this.
						if (obj is CRoomChannel)
						{ 
							SetValues((CRoomChannel)obj);
							bRet = true;
						}
					}
				}
			}

			return (bRet);
		}

		/// <summary>
		/// This is a generic function to get the value of the parameter located within 
		/// this or a contained object at the given propertyID.
		/// </summary>
		/// <param name="locationid"></param>
		/// <param name="propertyid"></param>
		/// <returns></returns>
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object ret = null;

			dynamic lObj = GetLocalObject(locationid);
			if (lObj != null)
			{
				// Property numbers match the *_PropertyID statics: 154 ID, 158 PropertyID, 163
				// IsChannelOwner, 65756 KernelChannelID, 65757 RoomChannelType. An unknown number
				// leaves the result null.
				if (lObj is CRoomChannel)
				{
					switch(propertyid)
					{
						case 154:
						ret = ID;
						break;
						case 158:
						ret = PropertyID;
						break;
						case 163:
						ret = IsChannelOwner;
						break;
						case 65756:
						ret = KernelChannelID;
						break;
						case 65757:
						ret = RoomChannelType;
						break;
					}
				}
				else
				{
					ret = lObj.GetValue(locationid, propertyid);
				}
			}

			return (ret);
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// This is a generic function to set the value of the parameter located within 
		/// this or a contained object at the given propertyID.
		/// </summary>
		/// <param name="locationid"></param>
		/// <param name="propertyid"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool bRet = false;

			dynamic lObj = GetLocalObject(locationid);
			if (lObj != null)
			{
				// The result is true whenever the location resolves here, even if propertyid
				// matches no case. Convert throws on unconvertible or out-of-range input, and
				// nothing here catches that.
				if (lObj is CRoomChannel)
				{
					switch(propertyid)
					{
						case 154:
						ID = Convert.ToUInt32(value);
						break;
						case 158:
						PropertyID = Convert.ToUInt32(value);
						break;
						case 163:
						IsChannelOwner = Convert.ToBoolean(value);
						break;
						case 65756:
						KernelChannelID = Convert.ToUInt32(value);
						break;
						case 65757:
						RoomChannelType = Convert.ToUInt16(value);
						break;
					}

					bRet = true;
				}
				else
				{
					bRet = lObj.SetValue(locationid, propertyid, value);
				}
			}

			return (bRet);
		}

		/// <summary>
		/// Add this object's values to the XML node that is passed in.
		/// </summary>
		/// <param name="rootNode"></param>
		/// <param name="name"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			bool bRet = true;

			try
			{
				// With no name the element is "RoomChannel". Otherwise the name is used as a
				// prefix, as in "LocationID_RoomChannel".
				XElement node = new XElement(name == "" ? "RoomChannel" : name + "_RoomChannel");
				node.SetAttributeValue("XmlArrayIndex", index);
				
				node.SetAttributeValue("ID", _RoomChannel.ID);
				node.SetAttributeValue("PropertyID", _RoomChannel.PropertyID);
				node.SetAttributeValue("IsChannelOwner", _RoomChannel.IsChannelOwner);
				node.SetAttributeValue("KernelChannelID", _RoomChannel.KernelChannelID);
				node.SetAttributeValue("RoomChannelType", _RoomChannel.RoomChannelType);
				

				// Attributes that FromXml did not recognize are written back, so values this class
				// does not model survive a read-write round trip.
				foreach (XAttribute attribute in _UnknownAttributes)
				{
					node.SetAttributeValue(attribute.Name, attribute.Value);
				}
				// A failed location write returns early, before this node is added to rootNode.
				bRet = LocationID.ToXml(ref node, "LocationID");
				if (!bRet) return (bRet);

				foreach (XElement unknown in _UnknownNodes)
				{
					node.Add(unknown);
				}

				rootNode.Add(node);
			}
			catch
			{
				bRet = false;
			}

			return (bRet);
		}

		/// <summary>
		/// Read in the values from the XML and set this object's values.
		/// </summary>
		/// <param name="rootNode"></param>
		/// <param name="name"></param>
		/// <param name="isCopy"></param>
		/// <param name="sendNotifications"></param>
		/// <returns></returns>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool bRet = true;

			// The lists are cleared first so repeated reads do not pile up stale unknowns.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// Exceptions from Convert are not caught in this method. A malformed attribute aborts
			// the read with the fields read so far already applied.
			if (!sendNotifications) _SendNotification = false;
			try
			{

			foreach (XAttribute attribute in rootNode.Attributes())
			{
				string localName = attribute.Name.LocalName;
				switch (localName)
				{
					case "ID":
						if (!isCopy) ID = Convert.ToUInt32(attribute.Value);
						break;
					case "PropertyID":
						PropertyID = Convert.ToUInt32(attribute.Value);
						break;
					case "IsChannelOwner":
						IsChannelOwner = Convert.ToBoolean(attribute.Value);
						break;
					case "KernelChannelID":
						KernelChannelID = Convert.ToUInt32(attribute.Value);
						break;
					case "RoomChannelType":
						RoomChannelType = Convert.ToUInt16(attribute.Value);
						break;
					// The index is parsed only so that a non-numeric value throws. Its value is
					// discarded.
					case "XmlArrayIndex":
						Convert.ToUInt32(attribute.Value);
						break;
					default:
						_UnknownAttributes.Add(attribute);
						break;
				}
			}

			foreach (XElement element in rootNode.Elements())
			{
				string localName = element.Name.LocalName;
				switch (localName)
				{
					case "LocationID":
					// Both element names are accepted for the location. The location is always
					// read with isCopy false and notifications on, whatever this call was given.
					case "LocationID_LocationID":
						bRet = LocationID.FromXml(element, "", false, true);
						if (!bRet) return (bRet);
						break;
					default:
						// Unrecognized child elements are kept and appended again by ToXml after
						// the location.
						_UnknownNodes.Add(element);
						break;
				}
			}
			}
			finally
			{
				if (!sendNotifications) _SendNotification = true;
			}

			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("RoomChannel");
			}

			return (bRet);
		}

		/// <summary>
		/// Clear out any extra nodes.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			LocationID.ClearExtraNodes();
		}

		/// <summary>
		/// Turn notifications on or off.
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true) 
		{
			_SendNotification = send;
			// The flag is pushed down to the location so that both levels stay silent or active
			// together.
			_LocationID.SetSendNotification(send);
		}

		#region ValidationMethods
		/// <summary>
		/// This function will test to see if the value of ID will fit in the object's space.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected bool IsValidID(UInt32 id)
		{
			bool bRet = true;
			
			if (id < ID_Min || id > ID_Max)
			{
				bRet = false;
			}
			else if (((double)(id % (double)ID_Increment) != 0) && (id != UInt32.MaxValue))
			{
				bRet = false;
			}

			return (bRet);
		}

		/// <summary>
		/// This function will test to see if the value of PropertyID will fit in the object's space.
		/// </summary>
		/// <param name="propertyid"></param>
		/// <returns></returns>
		protected bool IsValidPropertyID(UInt32 propertyid)
		{
			bool bRet = true;
			
			if (propertyid < PropertyID_Min || propertyid > PropertyID_Max)
			{
				bRet = false;
			}
			else if (((double)(propertyid % (double)PropertyID_Increment) != 0) && (propertyid != UInt32.MaxValue))
			{
				bRet = false;
			}

			return (bRet);
		}

		/// <summary>
		/// This function will test to see if the value of IsChannelOwner will fit in the object's space.
		/// </summary>
		/// <param name="ischannelowner"></param>
		/// <returns></returns>
		protected bool IsValidIsChannelOwner(bool ischannelowner)
		{
			// A bool has only two values, both within Min and Max, so it is always accepted.
			bool bRet = true;
			
			return (bRet);
		}

		/// <summary>
		/// This function will test to see if the value of KernelChannelID will fit in the object's space.
		/// </summary>
		/// <param name="kernelchannelid"></param>
		/// <returns></returns>
		protected bool IsValidKernelChannelID(UInt32 kernelchannelid)
		{
			bool bRet = true;
			
			if (kernelchannelid < KernelChannelID_Min || kernelchannelid > KernelChannelID_Max)
			{
				bRet = false;
			}
			else if (((double)(kernelchannelid % (double)KernelChannelID_Increment) != 0) && (kernelchannelid != UInt32.MaxValue))
			{
				bRet = false;
			}

			return (bRet);
		}

		/// <summary>
		/// This function will test to see if the value of RoomChannelType will fit in the object's space.
		/// </summary>
		/// <param name="roomchanneltype"></param>
		/// <returns></returns>
		protected bool IsValidRoomChannelType(UInt16 roomchanneltype)
		{
			bool bRet = true;
			
			if (roomchanneltype < RoomChannelType_Min || roomchanneltype > RoomChannelType_Max)
			{
				bRet = false;
			}
			else if (((double)(roomchanneltype % (double)RoomChannelType_Increment) != 0) && (roomchanneltype != UInt16.MaxValue))
			{
				bRet = false;
			}

			return (bRet);
		}
		#endregion

		#region Helpers
		/// <summary>
		/// This function will test for equality of the _LocationID field.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool LocationIDEquals(CLocationID other)
		{
			return(_LocationID.Equals(other));
		}
		#endregion

		#region Subscriptions
		/// <summary>
		/// This event is fired when a field is changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This function will fire the Property Changed event 
		/// when a field is changed.
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged(string name) 
		{
			// The flag is checked again here, so direct calls are also silenced while
			// notifications are off.
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion

		/// <summary>
		/// This virtual function is called when trying to get a value from a child object.
		/// </summary>
		/// <param name="locationid"></param>
		/// <returns></returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// Override this in classes with children to resolve paths longer than this object's
			// own path.
			return (null);
		}

		/// <summary>
		/// This virtual function is called when trying to set a value in a child object.
		/// </summary>
		/// <param name="locationid"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Override this together with GetLocalObjectFromChild. The base reports failure for
			// any deeper path.
			return (false);
		}
		#endregion
	}
}
