/*
 * Holds one virtual reference: a name, an output byte and an ID kept in a private struct, plus a
 * stack path (LocationID), a room path, an output path, excluded channel paths and flow-view
 * places. The same state is read and written three ways: property setters, a binary payload of
 * type 0x0412 (GetPayloadData / SetPayloadData) and an XML element (ToXml / FromXml).
 * SetLocationNodes must run before path lookups, because GetLocalObject, SetLocalObject, GetValue
 * and SetValue find their target by matching a requested CLocationID against LocationID. Setters
 * raise PropertyChanged unless _SendNotification is off; bulk loads can turn it off and raise a
 * single "VirtualReference" event at the end.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DmsProtocol_V1
{
	public class CVirtualReference : IROblaLixObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Scalar values that the payload and the XML attributes carry; the properties read and
		/// write through this struct.
		/// </summary>
		private SVirtualReference _VirtualReference;
		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// XML child elements and attributes that FromXml does not recognise; ToXml writes them
		/// back unchanged, so a round trip does not drop them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gates OnPropertyChanged. Bulk loads turn it off and turn it back on afterwards.
		/// </summary>
		protected bool _SendNotification = true;

		#region constructor/deconstructors
		public CVirtualReference()
		{
			// The struct's string field starts as null, so it is set to empty before
			// SetDefaultValues runs the setters.
			_VirtualReference.Name = string.Empty;

			SetDefaultValues();
		}

		public CVirtualReference(CVirtualReference virtualreference) : this()
		{
			SetValues(virtualreference);
		}

		public CVirtualReference(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
		}

		public CVirtualReference(byte[] data) : this()
		{
			// Reads one payload from the start of data and loads it. A payload of another type
			// leaves the defaults in place, and the bool result is ignored.
			uint index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload);
		}

		~CVirtualReference()
		{

		}
#endregion

		#region properties
		public string Name
		{
			get { return _VirtualReference.Name; }
			// A null name or one longer than 256 characters leaves the old value in place. The
			// notification is still raised, even when nothing changed.
			set {
				if (value != _VirtualReference.Name) {
					string val = value;
					if (IsValidName(val)) { _VirtualReference.Name = val; }
				}
				if(_SendNotification) { OnPropertyChanged("Name"); }
			}
		}
		public byte VirtualReferenceOutput
		{
			get { return _VirtualReference.VirtualReferenceOutput; }
			set {
				if (value != _VirtualReference.VirtualReferenceOutput) {
					byte val = value;
					if (val > byte.MaxValue) { val = byte.MaxValue; }
					if (val < byte.MinValue) { val = byte.MinValue; }
					if (IsValidVirtualReferenceOutput(val)) { _VirtualReference.VirtualReferenceOutput = val; }
				}
				if(_SendNotification) { OnPropertyChanged("VirtualReferenceOutput"); }
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// ObjectIndex is an alias of this property. The same ID becomes this object's own node in
		/// SetLocationNodes.
		/// </summary>
		public uint ID
		{
			get { return _VirtualReference.ID; }
			set {
				if (value != _VirtualReference.ID) {
					uint val = value;
					if (val > uint.MaxValue) { val = uint.MaxValue; }
					if (val < uint.MinValue) { val = uint.MinValue; }
					if (IsValidID(val)) { _VirtualReference.ID = val; }
				}
				if(_SendNotification) { OnPropertyChanged("ID"); }
			}
		}

		private CLocationID _RoomLocationID = new CLocationID();

		/// <summary>
		/// The reference's address in the configuration (below the configuration's room address),
		/// apart from its LocationID, the device's reference slot it takes.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		private CLocationID _OutputLocationID = new CLocationID();

		/// <summary>The room address of the output the reference is taken from.</summary>
		public CLocationID OutputLocationID
		{
		    get { return _OutputLocationID; }
		    set
		    {
		        _OutputLocationID = value ?? new CLocationID();
		        OnPropertyChanged("OutputLocationID");
		    }
		}

		private CLocationID[] _ExclusionChannelLocationIDs = new CLocationID[0];

		/// <summary>The room addresses of the channels the reference leaves out.</summary>
		public CLocationID[] ExclusionChannelLocationIDs
		{
		    get { return _ExclusionChannelLocationIDs; }
		    set
		    {
		        _ExclusionChannelLocationIDs = value ?? new CLocationID[0];
		        OnPropertyChanged("ExclusionChannelLocationIDs");
		    }
		}

		private CFVDimension[] _FVDimensions = new CFVDimension[0];

		/// <summary>Where the reference stands on the flow view.</summary>
		public CFVDimension[] FVDimensions
		{
		    get { return _FVDimensions; }
		    set
		    {
		        _FVDimensions = value ?? new CFVDimension[0];
		        OnPropertyChanged("FVDimensions");
		    }
		}

		public Constants.EDataType DataType { get { return Constants.EDataType.VirtualReference; } }

		/// <summary>
		/// Alias of LocationID, the path built by SetLocationNodes (SetStackLocationNodes is the
		/// matching alias).
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}
#endregion

#region RmrInfo
		/// <summary>
		/// Metadata for each property. The *_PropertyID values (0x0000, 0x007F, 0x009A) are the
		/// same keys that GetValue and SetValue switch on.
		/// </summary>
		public static uint Name_Max { get; } = 256;
		public static uint Name_Min { get; } = 0;
		public static string Name_Default { get; } = "1";
		public static uint Name_Increment { get; } = 1;
		public static byte Name_Precision { get; } = 1;
		public static bool Name_ReadOnly { get; } = false;
		public static uint Name_ArrayCount { get; } = 0;
		public static string Name_Description { get; } = "Name is the user defined name that will be given to an object.";
		public static uint Name_PropertyID { get; } = 0x0000;

		public static byte VirtualReferenceOutput_Max { get; } = 0xFF;
		public static byte VirtualReferenceOutput_Min { get; } = 0x00;
		public static byte VirtualReferenceOutput_Default { get; } = 0x00;
		public static byte VirtualReferenceOutput_Increment { get; } = 0x01;
		public static byte VirtualReferenceOutput_Precision { get; } = 0x01;
		public static bool VirtualReferenceOutput_ReadOnly { get; } = false;
		public static uint VirtualReferenceOutput_ArrayCount { get; } = 0;
		public static string VirtualReferenceOutput_Description { get; } = "VirtualReferenceOutput sets the output that will be used as a virtual reference.";
		public static uint VirtualReferenceOutput_PropertyID { get; } = 0x007F;

		public static uint ID_Max { get; } = uint.MaxValue;
		public static uint ID_Min { get; } = 0;
		public static uint ID_Default { get; } = 0;
		public static uint ID_Increment { get; } = 1;
		public static byte ID_Precision { get; } = 1;
		public static bool ID_ReadOnly { get; } = false;
		public static uint ID_ArrayCount { get; } = 0;
		public static string ID_Description { get; } = "ID is a value that will uniquely identify an object.";
		public static uint ID_PropertyID { get; } = 0x009A;

#endregion

#region methods
		/// <summary>
		/// Goes through the setters, so each change raises a notification when subscribers exist
		/// and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Name = "";
			VirtualReferenceOutput = 0;
			ID = 0;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// The addresses and places are copied into new instances, so the two objects do not
		/// share one path.
		/// </summary>
		public void SetValues(CVirtualReference virtualreference)
		{
			// Name and ID pass through their setters' checks. An invalid source name therefore
			// leaves this object's current name in place.
			Name = virtualreference.Name;
			VirtualReferenceOutput = virtualreference.VirtualReferenceOutput;
			ID = virtualreference.ID;
			LocationID = new CLocationID(virtualreference.LocationID);
			RoomLocationID = new CLocationID(virtualreference.RoomLocationID);
			OutputLocationID = new CLocationID(virtualreference.OutputLocationID);
			ExclusionChannelLocationIDs = virtualreference.ExclusionChannelLocationIDs.Select(x => new CLocationID(x)).ToArray();
			FVDimensions = virtualreference.FVDimensions.Select(x => new CFVDimension(x)).ToArray();
		}

		public override bool Equals(object other)
		{
			// Compares only name, output, ID and LocationID; the room, output, exclusion and
			// flow-view data do not take part.
			return other is CVirtualReference &&
					this._VirtualReference.Name == ((CVirtualReference)other)._VirtualReference.Name &&
					this._VirtualReference.VirtualReferenceOutput == ((CVirtualReference)other)._VirtualReference.VirtualReferenceOutput &&
					this._VirtualReference.ID == ((CVirtualReference)other)._VirtualReference.ID &&
					this._LocationID.Equals(((CVirtualReference)other)._LocationID);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidName(_VirtualReference.Name)) || (IsValidVirtualReferenceOutput(_VirtualReference.VirtualReferenceOutput)) || (IsValidID(_VirtualReference.ID));
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool Success = true;
			// Creates a payload of type 0x0412; the fields below are packed into its byte array.
			C1Packet.InitPayload(out payload, 0x0412, 0x000A);

			try
			{
				C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_VirtualReference.Name, 0);
				C1Packet.SPayload LocationIDPayload;
				_LocationID.GetPayloadData(out LocationIDPayload);
				uint PayloadIndex = 0;
				// Layout: the name sub-payload, 1 output byte, 4 ID bytes, then the LocationID
				// sub-payload. For a name payload of 10 and a location payload of 20, the buffer
				// is 35 bytes: the output byte at 10, the ID at 11–14 and the location from 15.
				uint PayloadLength = NamePayload.Header.PayloadLength + 1 + 4 + LocationIDPayload.Header.PayloadLength;
				payload.Payload = new byte[PayloadLength];
				C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, PayloadIndex);
				PayloadIndex += NamePayload.Header.PayloadLength;
				payload.Payload[PayloadIndex++] = _VirtualReference.VirtualReferenceOutput;
				// BitConverter writes the ID in the machine's byte order; SetPayloadData reads it
				// back with BitConverter too.
				BitConverter.GetBytes(_VirtualReference.ID).CopyTo(payload.Payload, PayloadIndex);
				PayloadIndex += 4;
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, PayloadIndex);
				PayloadIndex += LocationIDPayload.Header.PayloadLength;
				// Runs after the buffer is filled, so the header reflects the final byte array.
				// Any exception in the packing returns false instead of throwing.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch { Success = false; }
			return Success;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool Success = true;
			// Payloads of any other type are refused and nothing changes.
			if (payload.Header.PayloadType == 0x0412)
			{
				try
				{
					if(!sendNotifications) { _SendNotification = false; }
					uint PayloadIndex = 0;
					C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref PayloadIndex);
					// With isCopy set, the name, ID and LocationID are skipped but still stepped
					// over. Only the output byte is taken from the source.
					if (!isCopy) { Name = Encoding.UTF8.GetString(NamePayload.Payload); }
					VirtualReferenceOutput = payload.Payload[PayloadIndex++];
					if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)PayloadIndex); }
					PayloadIndex += 4;
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref PayloadIndex);
					if (!isCopy) { LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications); }
					// When per-property events were muted, notifications are turned back on first;
					// otherwise the single "VirtualReference" event would be suppressed too.
					if(!sendNotifications) 
					{
						_SendNotification = true; 
						OnPropertyChanged("VirtualReference");
					}
				}
				catch { Success = false; }
			}
			else { Success = false; }
			return Success;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }

		/// <summary>Same as SetLocationNodes for the room address (the configuration's nodes).</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				// Asks RoomObjectTree.RoomAddress for the room address, using the configuration's
				// nodes, this type code and ID. With addNode false the room address is left as it
				// was.
				RoomLocationID = RoomObjectTree.RoomAddress(nodes, (Constants.EDataType)0x0412, ID);
			}
		}
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				// Appends this object's own node (its ID, type 0x0412) to the parent's path. A
				// parent path of 2 nodes gives a 3-node LocationID.
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 0x0412;
				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++) { newnodes[i] = nodes[i]; }
				newnodes[newnodes.Length - 1] = node;
				// The version and the nodes are set before serialising, so TotalSize is the
				// payload length of the new path.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = newnodes;
				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}

		/// <summary>
		/// Returns this object when the requested path equals its own or its room address. A longer
		/// path that starts with its own is handed to GetLocalObjectFromChild. Anything else gives null.
		/// </summary>
		public virtual object? GetLocalObject(CLocationID locationid)
		{
			object? Obj = null;
			// The room address is tried first, and only when it has been set. An empty room path
			// never matches here.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			CLocationID LocationID = this.LocationID;
			// Prefix match. With an own path [A,B], a request for [A,B] returns this and [A,B,C]
			// goes to GetLocalObjectFromChild. Requests for [A,X] or [A] give null. An empty own
			// path matches every request.
			if (LocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool InTree = true;
				for (ushort i = 0; i < LocationID.IDNode.Length; i++)
				{
					if (!LocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						InTree = false;
						break;
					}
				}
				if (InTree)
				{
					if (locationid.IDNode.Length > LocationID.IDNode.Length) { Obj = GetLocalObjectFromChild(locationid); }
					else { Obj = this; }
				}
			}
			return Obj;
		}

		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool Success = false;
			CLocationID LocationID = this.LocationID;
			// Same prefix test as GetLocalObject, but without the room-address check. An exact
			// match copies the given object in through SetValues, which also replaces LocationID
			// with a copy of the source's path.
			if (LocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool InTree = true;
				for (ushort i = 0; i < LocationID.IDNode.Length; i++)
				{
					if (!LocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						InTree = false;
						break;
					}
				}
				if (InTree)
				{
					if (locationid.IDNode.Length > LocationID.IDNode.Length) { Success = SetLocalObjectToChild(locationid, obj); }
					else if (obj is CVirtualReference)
					{
						SetValues((CVirtualReference)obj);
						Success = true;
					}
				}
			}
			return Success;
		}

		public virtual object? GetValue(CLocationID locationid, uint propertyid)
		{
			object? Value = null;
			dynamic Obj = GetLocalObject(locationid);
			if (Obj != null)
			{
				// GetLocalObject only yields this object or a child's result, so a
				// CVirtualReference match reads this object's own fields. An unknown property ID
				// returns null.
				if (Obj is CVirtualReference)
				{
					switch (propertyid)
					{
						case 0x0000:
							Value = Name;
							break;
						case 0x007F:
							Value = VirtualReferenceOutput;
							break;
						case 0x009A:
							Value = ID;
							break;
						default:
							break;
					}
				}
				else { Value = Obj.GetValue(locationid, propertyid); }
			}
			return Value;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Reports success for any property ID once the path matches, including IDs it does not
		/// handle. Convert.ToByte and Convert.ToUInt32 throw on values out of range, for example
		/// 300 for the output, and this method does not catch them.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool Success = false;
			dynamic Obj = GetLocalObject(locationid);
			if (Obj != null)
			{
				if (Obj is CVirtualReference)
				{
					switch (propertyid)
					{
						case 0x0000:
							Name = Convert.ToString(value)!;
							break;
						case 0x007F:
							VirtualReferenceOutput = Convert.ToByte(value)!;
							break;
						case 0x009A:
							ID = Convert.ToUInt32(value)!;
							break;
						default:
							break;
					}
					Success = true;
				}
				else { Success = Obj.SetValue(locationid, propertyid, value); }
			}
			return Success;
		}

		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool result = true;
			try
			{
				// Without a prefix the element is "VirtualReference"; with one it is name +
				// "_VirtualReference".
				XElement Node = new XElement((name == "") ? "VirtualReference" : name + "_VirtualReference");
				Node.SetAttributeValue("XmlArrayIndex", index);
				Node.SetAttributeValue("Name", _VirtualReference.Name);
				Node.SetAttributeValue("VirtualReferenceOutput", _VirtualReference.VirtualReferenceOutput);
				Node.SetAttributeValue("ID", _VirtualReference.ID);
				foreach (var attribute in _UnknownAttributes) { Node.SetAttributeValue(attribute.Name, attribute.Value); }
				result = LocationID.ToXml(ref Node, "LocationID");
				// Its place in the configuration and on the flow view, its output and the channels it
				// leaves out, so a reopened design keeps the reference as it was.
				result = result && RoomLocationID.ToXml(ref Node, "RoomLocationID") && OutputLocationID.ToXml(ref Node, "OutputLocationID");
				// Each exclusion and flow-view entry is written with its array index. The loops
				// stop at the first failure.
				for (uint i = 0; result && i < ExclusionChannelLocationIDs.Length; i++) { result = ExclusionChannelLocationIDs[i].ToXml(ref Node, "ExclusionChannelLocationIDs", i); }
				for (uint i = 0; result && i < FVDimensions.Length; i++) { result = FVDimensions[i].ToXml(ref Node, "FVDimensions", i); }
				// On failure the element is not added to rootNode, so no partly written element
				// appears.
				if (!result) { return result; }
				// Unrecognised child nodes are appended after the known ones.
				foreach (var node in _UnknownNodes) { Node.Add(node); }
				rootNode.Add(Node);
			}
			catch { result = false; }
			return result;
		}

		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool Success = true;
			// Cleared first, so loading twice does not pile up unknown entries.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if(!sendNotifications) { _SendNotification = false; }
			foreach (var attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "Name":
						// With isCopy set, the name, ID and room address are kept and the
						// remaining values are taken from the XML.
						if (isCopy) { continue; }
						Name = Convert.ToString(attribute.Value)!;
						break;
					case "VirtualReferenceOutput":
						VirtualReferenceOutput = Convert.ToByte(attribute.Value)!;
						break;
					case "ID":
						if (isCopy) { continue; }
						ID = Convert.ToUInt32(attribute.Value)!;
						break;
					case "XmlArrayIndex":
						// Parsed for its format only; the index is not stored.
						Convert.ToUInt32(attribute.Value);
						break;
					default:
						_UnknownAttributes.Add(attribute);
						break;
				}
			}

			List<CLocationID> exclusions = new List<CLocationID>();
			List<CFVDimension> dimensions = new List<CFVDimension>();
			foreach (XElement node in rootNode.Elements())
			{
				switch (node.Name.LocalName)
				{
					case "LocationID":
					// Accepts both the plain name and the prefixed form that ToXml's "LocationID"
					// argument leads to.
					case "LocationID_LocationID":
						Success = LocationID.FromXml(node);
						if (!Success) { return Success; }
						break;
					case "RoomLocationID_LocationID":
						if (isCopy) { continue; }
						RoomLocationID = new CLocationID();
						Success = RoomLocationID.FromXml(node);
						if (!Success) { return Success; }
						break;
					case "OutputLocationID_LocationID":
						OutputLocationID = new CLocationID();
						Success = OutputLocationID.FromXml(node);
						if (!Success) { return Success; }
						break;
					case "ExclusionChannelLocationIDs_LocationID":
						// Entries are collected in document order, which becomes their array
						// order.
						exclusions.Add(new CLocationID());
						Success = exclusions[exclusions.Count - 1].FromXml(node);
						if (!Success) { return Success; }
						break;
					case "FVDimensions_FVDimension":
						dimensions.Add(new CFVDimension());
						Success = dimensions[dimensions.Count - 1].FromXml(node);
						if (!Success) { return Success; }
						break;
					default:
						_UnknownNodes.Add(node);
						break;
				}
			}
			// The arrays are replaced only when at least one entry was read. With no entries, the
			// current arrays stay in place.
			if (exclusions.Count > 0) { ExclusionChannelLocationIDs = exclusions.ToArray(); }
			if (dimensions.Count > 0) { FVDimensions = dimensions.ToArray(); }
			if(!sendNotifications) 
			{
				_SendNotification = true; 
				OnPropertyChanged("VirtualReference");
			}
			return Success;
		}

		public virtual void ClearExtraNodes()
		{
			// Clears this object's and LocationID's unknown entries, so the next ToXml writes only
			// the known content of those two.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// Passes the flag on to LocationID as well; the other paths are not told.
			_LocationID.SetSendNotification(send);
		}

		#region validity test functions
		protected bool IsValidName(string name)
		{
			bool result = true;
			if (name == null || name.Length < 0 || name.Length > 256) { result = false; }
			return result;
		}

		protected bool IsValidVirtualReferenceOutput(byte virtualreferenceoutput)
		{
			bool result = true;
			if (virtualreferenceoutput < 0 || virtualreferenceoutput > 255) { result = false; }
			else if (virtualreferenceoutput % 1 != 0 && virtualreferenceoutput != 255) { result = false; }
			return result;
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < uint.MinValue || id > uint.MaxValue) { result = false; }
			else if (id % 1 != 0 && id != uint.MaxValue) { result = false; }
			return result;
		}
#endregion

		public bool LocationIDEquals(CLocationID other) { return _LocationID.Equals(other); }

		protected virtual object? GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}
#endregion

#region event handlers
		public virtual event PropertyChangedEventHandler? PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Fires only when there is a subscriber and notifications are on. The setters that
			// call this directly are muted by the same flag.
			if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
#endregion

#region structs
		/// <summary>
		/// Sequential layout with 1-byte packing, holding the three values shared by the payload
		/// and the XML.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SVirtualReference
		{
			public string Name;
			public byte VirtualReferenceOutput;
			public uint ID;
		}
	}
	#endregion
}
