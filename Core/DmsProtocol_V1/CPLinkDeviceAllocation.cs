/*
 * Holds one allocation record of five numeric fields (ID, DeviceID, Index, PhysRoomID,
 * PLinkDeviceID) and a nested CLocationID path, and converts it between three forms: properties
 * with change notifications, a binary C1Packet payload of type 1078, and an XML element. Every
 * load path goes through the property setters, so SetPayloadData, FromXml and SetValue all raise
 * PropertyChanged unless _SendNotification is turned off first. SetLocationNodes builds the
 * LocationID path. GetLocalObject, GetValue and SetValue compare a requested path against it to
 * decide whether the request addresses this object. FromXml keeps XML attributes and child nodes
 * it does not recognize, and ToXml writes them back out.
 */
using PelreTix;
#pragma warning disable 169

using System;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace DmsProtocol_V1{
	public class CPLinkDeviceAllocation: DmsProtocol_V1.IRRoomRObj, System.ComponentModel.INotifyPropertyChanged{
		public        CPLinkDeviceAllocation(){
			this.SetDefaultValues();
		}
		/// <summary>
		/// Chains to the parameterless constructor, so defaults are applied first and then every
		/// field is overwritten from the source through the property setters.
		/// </summary>
		public        CPLinkDeviceAllocation(CPLinkDeviceAllocation plinkdeviceallocation):
			this(){
			this.SetValues(plinkdeviceallocation);
		}
		public        CPLinkDeviceAllocation(PelreTix.C1Packet.SPayload payload):
			this(){
			this.SetPayloadData(payload);
		}
		/// <summary>
		/// Parses a whole packet from the start of the array (offset 0) into a payload, then
		/// decodes it the same way the payload constructor does. A failed decode is only reported
		/// through SetPayloadData's return value, which is dropped here, so the object keeps
		/// whatever defaults or partly decoded values it reached.
		/// </summary>
		public        CPLinkDeviceAllocation(byte[] data):
			this(){
			uint _offset = 0;
			PelreTix.C1Packet.SPayload payload = PelreTix.C1Packet.ByteArrayToPayload(data, ref _offset);
			this.SetPayloadData(payload);
		}
		~CPLinkDeviceAllocation(){
		}
		/// <summary>
		/// Backing storage for the five numeric fields. Getters read from it directly, while
		/// setters, GetPayloadData, ToXml and Equals all work on this single struct.
		/// </summary>
		private CPLinkDeviceAllocation.SPLinkDeviceAllocation _PLinkDeviceAllocation;
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public        uint                                  ID{
			get{
				return _PLinkDeviceAllocation.ID;
			}
			// Stores the value only when it differs from the stored one. The notification below
			// sits outside that check, so with notifications on, assigning the same ID still
			// raises PropertyChanged.
			set{
					{
						if(value != _PLinkDeviceAllocation.ID){
							uint _temp = value;
							if(_temp > uint.MaxValue){
								_temp = uint.MaxValue;
							}
							if(_temp < 0){
								_temp = 0;
							}
							if(this.IsValidID(_temp)){
								_PLinkDeviceAllocation.ID = _temp;
							}
						}
					}
					if(this._SendNotification){
						this.OnPropertyChanged("ID");
					}
			}
		}
		public        uint                                  DeviceID{
			get{
				return _PLinkDeviceAllocation.DeviceID;
			}
			// Same pattern as ID: the value is written only if it changed, but
			// PropertyChanged("DeviceID") fires on every assignment while notifications are on.
			set{
					{
						if(value != _PLinkDeviceAllocation.DeviceID){
							uint _temp = value;
							if(_temp > uint.MaxValue){
								_temp = uint.MaxValue;
							}
							if(_temp < 0){
								_temp = 0;
							}
							if(this.IsValidDeviceID(_temp)){
								_PLinkDeviceAllocation.DeviceID = _temp;
							}
						}
					}
					if(this._SendNotification){
						this.OnPropertyChanged("DeviceID");
					}
			}
		}
		public        byte                                  Index{
			get{
				return _PLinkDeviceAllocation.Index;
			}
			// Same pattern, on the single byte that GetPayloadData writes at offset 8.
			set{
					{
						if(value != _PLinkDeviceAllocation.Index){
							byte _temp = value;
							if(_temp > 255){
								_temp = 255;
							}
							if(_temp < 0){
								_temp = 0;
							}
							if(this.IsValidIndex(_temp)){
								_PLinkDeviceAllocation.Index = _temp;
							}
						}
					}
					if(this._SendNotification){
						this.OnPropertyChanged("Index");
					}
			}
		}
		public        uint                                  PhysRoomID{
			get{
				return _PLinkDeviceAllocation.PhysRoomID;
			}
			// Same pattern as the other setters: the value is stored when it differs and the
			// notification is raised on every assignment.
			set{
					{
						if(value != _PLinkDeviceAllocation.PhysRoomID){
							uint _temp = value;
							if(_temp > uint.MaxValue){
								_temp = uint.MaxValue;
							}
							if(_temp < 0){
								_temp = 0;
							}
							if(this.IsValidPhysRoomID(_temp)){
								_PLinkDeviceAllocation.PhysRoomID = _temp;
							}
						}
					}
					if(this._SendNotification){
						this.OnPropertyChanged("PhysRoomID");
					}
			}
		}
		public        uint                                  PLinkDeviceID{
			get{
				return _PLinkDeviceAllocation.PLinkDeviceID;
			}
			// Same pattern as the other setters. This is the last fixed-size field before the
			// nested LocationID in the payload.
			set{
					{
						if(value != _PLinkDeviceAllocation.PLinkDeviceID){
							uint _temp = value;
							if(_temp > uint.MaxValue){
								_temp = uint.MaxValue;
							}
							if(_temp < 0){
								_temp = 0;
							}
							if(this.IsValidPLinkDeviceID(_temp)){
								_PLinkDeviceAllocation.PLinkDeviceID = _temp;
							}
						}
					}
					if(this._SendNotification){
						this.OnPropertyChanged("PLinkDeviceID");
					}
			}
		}
		private DmsProtocol_V1.CLocationID _LocationID = new DmsProtocol_V1.CLocationID();
		/// <summary>
		/// The setter replaces the reference without raising PropertyChanged. SetValues assigns a
		/// fresh CLocationID here, while SetPayloadData and FromXml load into the existing
		/// instance.
		/// </summary>
		public  DmsProtocol_V1.CLocationID       LocationID{
			get{
				return this._LocationID;
			}
			set{
				this._LocationID = value;
			}
		}
		/// <summary>
		/// Attributes and child elements that FromXml did not recognize. ToXml writes them back,
		/// and FromXml and ClearExtraNodes empty both lists.
		/// </summary>
		protected List<XElement>                _UnknownNodes = new List<XElement>();
		protected List<XAttribute>             _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Read by OnPropertyChanged. SetPayloadData and FromXml set it to false for the length of
		/// a load when called with sendNotifications false, then restore it to true.
		/// </summary>
		protected bool             _SendNotification = true;
		/// <summary>
		/// Packing is 1, so the struct has no padding, but serialization does not use this layout:
		/// GetPayloadData and SetPayloadData copy each field at an explicit offset.
		/// </summary>
		[ StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1) ]
		private struct SPLinkDeviceAllocation{
			public uint                                  ID;
			public uint                                  DeviceID;
			public byte                                  Index;
			public uint                                  PhysRoomID;
			public uint                                  PLinkDeviceID;
		};
		public static uint                      ID_Max{
			get{
				return uint.MaxValue;
			}
		}
		public static uint                      ID_Min{
			get{
				return 0;
			}
		}
		public static uint                      ID_Default{
			get{
				return 0;
			}
		}
		public static uint                      ID_Increment{
			get{
				return 1;
			}
		}
		public static byte                      ID_Precision{
			get{
				return 1;
			}
		}
		public static bool                      ID_ReadOnly{
			get{
				return false;
			}
		}
		public static uint                      ID_ArrayCount{
			get{
				return 0;
			}
		}
		public static String                    ID_Description{
			get{
				return "ID is a value that will uniquely identify an object.";
			}
		}
		/// <summary>
		/// These *_PropertyID numbers are the keys that the GetValue and SetValue switches use to
		/// pick a field: 154 for ID, and 65788 through 65791 for DeviceID, Index, PhysRoomID and
		/// PLinkDeviceID.
		/// </summary>
		public static uint                      ID_PropertyID{
			get{
				return 154;
			}
		}
		public static uint                      DeviceID_Max{
			get{
				return uint.MaxValue;
			}
		}
		public static uint                      DeviceID_Min{
			get{
				return 0;
			}
		}
		public static uint                      DeviceID_Default{
			get{
				return 0;
			}
		}
		public static uint                      DeviceID_Increment{
			get{
				return 1;
			}
		}
		public static byte                      DeviceID_Precision{
			get{
				return 1;
			}
		}
		public static bool                      DeviceID_ReadOnly{
			get{
				return false;
			}
		}
		public static uint                      DeviceID_ArrayCount{
			get{
				return 0;
			}
		}
		public static String                    DeviceID_Description{
			get{
				return "ID is a value that will uniquely identify an object.";
			}
		}
		public static uint                      DeviceID_PropertyID{
			get{
				return 65788;
			}
		}
		public static byte                      Index_Max{
			get{
				return 255;
			}
		}
		public static byte                      Index_Min{
			get{
				return 0;
			}
		}
		public static byte                      Index_Default{
			get{
				return 0;
			}
		}
		public static byte                      Index_Increment{
			get{
				return 1;
			}
		}
		public static byte                      Index_Precision{
			get{
				return 1;
			}
		}
		public static bool                      Index_ReadOnly{
			get{
				return false;
			}
		}
		public static uint                      Index_ArrayCount{
			get{
				return 0;
			}
		}
		public static String                    Index_Description{
			get{
				return "Order of the Plink Device in the chain";
			}
		}
		public static uint                      Index_PropertyID{
			get{
				return 65789;
			}
		}
		public static uint                      PhysRoomID_Max{
			get{
				return uint.MaxValue;
			}
		}
		public static uint                      PhysRoomID_Min{
			get{
				return 0;
			}
		}
		public static uint                      PhysRoomID_Default{
			get{
				return 0;
			}
		}
		public static uint                      PhysRoomID_Increment{
			get{
				return 1;
			}
		}
		public static byte                      PhysRoomID_Precision{
			get{
				return 1;
			}
		}
		public static bool                      PhysRoomID_ReadOnly{
			get{
				return false;
			}
		}
		public static uint                      PhysRoomID_ArrayCount{
			get{
				return 0;
			}
		}
		public static String                    PhysRoomID_Description{
			get{
				return "ID is a value that will uniquely identify an object.";
			}
		}
		public static uint                      PhysRoomID_PropertyID{
			get{
				return 65790;
			}
		}
		public static uint                      PLinkDeviceID_Max{
			get{
				return uint.MaxValue;
			}
		}
		public static uint                      PLinkDeviceID_Min{
			get{
				return 0;
			}
		}
		public static uint                      PLinkDeviceID_Default{
			get{
				return 0;
			}
		}
		public static uint                      PLinkDeviceID_Increment{
			get{
				return 1;
			}
		}
		public static byte                      PLinkDeviceID_Precision{
			get{
				return 1;
			}
		}
		public static bool                      PLinkDeviceID_ReadOnly{
			get{
				return false;
			}
		}
		public static uint                      PLinkDeviceID_ArrayCount{
			get{
				return 0;
			}
		}
		public static String                    PLinkDeviceID_Description{
			get{
				return "ID is a value that will uniquely identify an object.";
			}
		}
		public static uint                      PLinkDeviceID_PropertyID{
			get{
				return 65791;
			}
		}
		/// <summary>
		/// Goes through the setters, so with notifications on, each of the five fields raises
		/// PropertyChanged even when it already holds 0. LocationID is reset in place rather than
		/// replaced.
		/// </summary>
		public        virtual void              SetDefaultValues(){
			ID = 0;
			DeviceID = 0;
			Index = 0;
			PhysRoomID = 0;
			PLinkDeviceID = 0;
			this.LocationID.SetDefaultValues();
		}
		/// <summary>
		/// Copies every field, including ID, and gives this object a new CLocationID built from the
		/// source's LocationID in place of the old instance.
		/// </summary>
		public        void              SetValues(CPLinkDeviceAllocation plinkdeviceallocation){
			ID = plinkdeviceallocation.ID;
			DeviceID = plinkdeviceallocation.DeviceID;
			Index = plinkdeviceallocation.Index;
			PhysRoomID = plinkdeviceallocation.PhysRoomID;
			PLinkDeviceID = plinkdeviceallocation.PLinkDeviceID;
			LocationID = new CLocationID(plinkdeviceallocation.LocationID);
		}
		/// <summary>
		/// Compares the five struct fields and then delegates to CLocationID.Equals. Any object
		/// that is not a CPLinkDeviceAllocation gives false.
		/// </summary>
		public override bool                    Equals(object other){
			return
				(other is CPLinkDeviceAllocation
					&&  _PLinkDeviceAllocation.ID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.ID
					&&  _PLinkDeviceAllocation.DeviceID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.DeviceID
					&&  _PLinkDeviceAllocation.Index == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.Index
					&&  _PLinkDeviceAllocation.PhysRoomID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.PhysRoomID
					&&  _PLinkDeviceAllocation.PLinkDeviceID == ((CPLinkDeviceAllocation)other)._PLinkDeviceAllocation.PLinkDeviceID
					&&  _LocationID.Equals(((CPLinkDeviceAllocation)other)._LocationID));
		}
		public override int                     GetHashCode(){
			return base.GetHashCode();
		}
		public        virtual bool              IsValid(){
			return
				IsValidID(_PLinkDeviceAllocation.ID)
				||  IsValidDeviceID(_PLinkDeviceAllocation.DeviceID)
				||  IsValidIndex(_PLinkDeviceAllocation.Index)
				||  IsValidPhysRoomID(_PLinkDeviceAllocation.PhysRoomID)
				||  IsValidPLinkDeviceID(_PLinkDeviceAllocation.PLinkDeviceID);
		}
		/// <summary>
		/// Layout in the payload body: ID at bytes 0-3, DeviceID at 4-7, Index at 8, PhysRoomID at
		/// 9-12, PLinkDeviceID at 13-16, then the LocationID packet from byte 17. The uint fields
		/// use BitConverter's machine byte order. Any exception returns false, and the payload is
		/// then left partly filled.
		/// </summary>
		public        virtual bool              GetPayloadData(out PelreTix.C1Packet.SPayload payload){
			bool _success = true;
			// 1078 is the payload type that SetPayloadData requires, and the same number is used
			// as the node Type in SetLocationNodes.
			C1Packet.InitPayload(out payload, 1078, 10);
			try{
				C1Packet.SPayload _LocationID_Payload;
				// LocationID is serialized first so that its length is known before the buffer is
				// sized.
				this._LocationID.GetPayloadData(out _LocationID_Payload);
				uint _offset = 0;
				// 4 uints plus 1 byte make 17 fixed bytes. Example: with a 20-byte LocationID
				// payload, the buffer is 37 bytes.
				uint _length = (sizeof(uint)*4+sizeof(byte)*1 + _LocationID_Payload.Header.PayloadLength);
				payload.Payload = new byte[_length];
				System.BitConverter.GetBytes(this._PLinkDeviceAllocation.ID).CopyTo(payload.Payload, _offset);
				_offset += (sizeof(uint)*1);
				System.BitConverter.GetBytes(this._PLinkDeviceAllocation.DeviceID).CopyTo(payload.Payload, _offset);
				_offset += (sizeof(uint)*1);
				payload.Payload[_offset++] = this._PLinkDeviceAllocation.Index;
				System.BitConverter.GetBytes(this._PLinkDeviceAllocation.PhysRoomID).CopyTo(payload.Payload, _offset);
				_offset += (sizeof(uint)*1);
				System.BitConverter.GetBytes(this._PLinkDeviceAllocation.PLinkDeviceID).CopyTo(payload.Payload, _offset);
				_offset += (sizeof(uint)*1);
				PelreTix.C1Packet.PayloadToByteArray(_LocationID_Payload).CopyTo( payload.Payload, _offset);
				_offset += _LocationID_Payload.Header.PayloadLength;
				// Runs only after the body is fully written, so the header length reflects the
				// final buffer.
				PelreTix.C1Packet.CalculatePayloadLength(ref payload);
			}
			catch{
				_success = false;
			}
			return _success;
		}
		/// <summary>
		/// Decodes the layout written by GetPayloadData and rejects any payload type other than
		/// 1078 with false. With isCopy true, ID and LocationID keep their current values, but the
		/// offset still advances past the ID bytes so that the later fields line up. A short or
		/// malformed buffer throws inside the try, which returns false.
		/// </summary>
		public        virtual bool              SetPayloadData(PelreTix.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true){
			var _success = true;
			if(payload.Header.PayloadType == 1078){
				try{
					// When notifications are suppressed, the per-field events are replaced by one
					// "PLinkDeviceAllocation" event raised after all fields are set.
					if(!sendNotifications){
						this._SendNotification = false;
					}
					uint _offset = 0;
					if(!isCopy){
						this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)_offset);
					}
					_offset += (sizeof(uint)*1);
					this.DeviceID = System.BitConverter.ToUInt32(payload.Payload, (int)_offset);
					_offset += (sizeof(uint)*1);
					this.Index = payload.Payload[_offset++];
					this.PhysRoomID = System.BitConverter.ToUInt32(payload.Payload, (int)_offset);
					_offset += (sizeof(uint)*1);
					this.PLinkDeviceID = System.BitConverter.ToUInt32(payload.Payload, (int)_offset);
					_offset += (sizeof(uint)*1);
					// The nested packet is parsed even when isCopy skips applying it, and the call
					// moves _offset past it.
					PelreTix.C1Packet.SPayload localLocationIDPayload = PelreTix.C1Packet.ByteArrayToPayload(payload.Payload, ref _offset);
					if(!isCopy){
						this.LocationID.SetPayloadData(localLocationIDPayload, isCopy, sendNotifications);
					}
					if(!sendNotifications){
						this._SendNotification = true;
						this.OnPropertyChanged("PLinkDeviceAllocation");
					}
				}
				catch{
					_success = false;
				}
			}
			else{
				_success = false;
			}
			return _success;
		}
		/// <summary>
		/// Alias for SetLocationNodes.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Builds this object's path as the parent's nodes plus one node of its own (ObjectID =
		/// current ID, Type = 1078). For example, parent nodes [R] become [R, {ID, 1078}]. The path
		/// is set before LocationID is serialized, so TotalSize is the payload length with the new
		/// node included. Because the node copies ID at call time, changing ID afterwards does not
		/// update the path. With addNode false, nothing changes.
		/// </summary>
		public        virtual void              SetLocationNodes(CIDNode[] nodes, bool addNode = true){
			if(addNode){
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = 1078;
				CIDNode[] newNodes = new CIDNode[nodes.Length+1];
				for(int i=0;i<nodes.Length;i++){
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length-1] = node;
				this.LocationID.VersionNumber = 1;
				this.LocationID.IDNode = newNodes;
				C1Packet.SPayload payload;
				this.LocationID.GetPayloadData(out payload);
				this.LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Treats this object's path as a prefix of the requested one. An equal path returns this.
		/// A longer path with a matching prefix is passed to GetLocalObjectFromChild, which returns
		/// null in this class. A shorter or differing path returns null. Example: own path [A,B]
		/// gives this for [A,B], the child lookup for [A,B,C], and null for [A] or [A,X].
		/// </summary>
		public        virtual object            GetLocalObject(CLocationID locationid){
			object obj = null;
			var currentLocationID = this.LocationID;
			if(currentLocationID.IDNode.Length <= locationid.IDNode.Length){
				var isEqual = true;
				for(ushort i = 0; i < currentLocationID.IDNode.Length; i++){
					if(!currentLocationID.IDNode[i].Equals(locationid.IDNode[i])){
						isEqual = false;
						break;
					}
				}
				if(isEqual){
					if(locationid.IDNode.Length > currentLocationID.IDNode.Length){
						obj = this.GetLocalObjectFromChild(locationid);
					}
					else{
						obj = this;
					}
				}
			}
			return obj;
		}
		/// <summary>
		/// Uses the same prefix test as GetLocalObject, but compares nodes with != instead of
		/// Equals. On an exact match it copies the values of a CPLinkDeviceAllocation, ID and
		/// LocationID included, and returns true. Any other object type returns false.
		/// </summary>
		public        virtual bool              SetLocalObject(CLocationID locationid, object obj){
			var success = false;
			var currentLocationID = this.LocationID;
			if(currentLocationID.IDNode.Length <= locationid.IDNode.Length){
				var isEqual = true;
				for(ushort i = 0; i < currentLocationID.IDNode.Length; i++){
					if(currentLocationID.IDNode[i] != locationid.IDNode[i]){
						isEqual = false;
						break;
					}
				}
				if(isEqual){
					if(locationid.IDNode.Length > currentLocationID.IDNode.Length){
						success = this.SetLocalObjectToChild(locationid, obj);
					}
					else{
						if(obj is CPLinkDeviceAllocation){
							this.SetValues((CPLinkDeviceAllocation)obj);
							success = true;
						}
					}
				}
			}
			return success;
		}
		/// <summary>
		/// Resolves the path first. When it addresses this object, the switch maps a property ID to
		/// a boxed field value, and an unknown ID yields null. Any other resolved object handles
		/// the lookup itself.
		/// </summary>
		public        virtual object            GetValue(CLocationID locationid, uint propertyid){
			object value = null;
			dynamic containingObj = GetLocalObject(locationid);
			if(containingObj != null){
				if(containingObj is CPLinkDeviceAllocation){
					switch(propertyid){
						case 154:
							value = this.ID;
							break;
						case 65788:
							value = this.DeviceID;
							break;
						case 65789:
							value = this.Index;
							break;
						case 65790:
							value = this.PhysRoomID;
							break;
						case 65791:
							value = this.PLinkDeviceID;
							break;
					}
				}
				else{
					value = containingObj.GetValue(locationid, propertyid);
				}
			}
			return value;
		}
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// When the path addresses this object, the value is converted with System.Convert and
		/// assigned through the setter. The call returns true even when the property ID matches no
		/// case. Conversion errors, such as 300 for Index, are not caught here and propagate to the
		/// caller.
		/// </summary>
		public        virtual bool              SetValue(CLocationID locationid, uint propertyid, object value){
			var success = false;
			dynamic containingObj = GetLocalObject(locationid);
			if(containingObj != null){
				if(containingObj is CPLinkDeviceAllocation){
					switch(propertyid){
						case 154:
							this.ID = System.Convert.ToUInt32(value);
							break;
						case 65788:
							this.DeviceID = System.Convert.ToUInt32(value);
							break;
						case 65789:
							this.Index = System.Convert.ToByte(value);
							break;
						case 65790:
							this.PhysRoomID = System.Convert.ToUInt32(value);
							break;
						case 65791:
							this.PLinkDeviceID = System.Convert.ToUInt32(value);
							break;
					}
					success = true;
				}
				else{
					success = (bool)containingObj.SetValue(locationid, propertyid, value);
				}
			}
			return success;
		}
		/// <summary>
		/// The element is named "PLinkDeviceAllocation", or name + "_PLinkDeviceAllocation" when a
		/// name is given (for example "Item_PLinkDeviceAllocation"). If LocationID fails to
		/// serialize, the method returns false before the element is added, so rootNode is left
		/// unchanged.
		/// </summary>
		public        virtual bool              ToXml(ref XElement rootNode, string name = "", uint index = 0){
			bool _success = true;
			try{
				XElement xmlnodePLinkDeviceAllocation = new XElement(name == "" ? "PLinkDeviceAllocation" : name + "_PLinkDeviceAllocation");
				xmlnodePLinkDeviceAllocation.SetAttributeValue("XmlArrayIndex", index);
				xmlnodePLinkDeviceAllocation.SetAttributeValue("ID", this._PLinkDeviceAllocation.ID);
				xmlnodePLinkDeviceAllocation.SetAttributeValue("DeviceID", this._PLinkDeviceAllocation.DeviceID);
				xmlnodePLinkDeviceAllocation.SetAttributeValue("Index", this._PLinkDeviceAllocation.Index);
				xmlnodePLinkDeviceAllocation.SetAttributeValue("PhysRoomID", this._PLinkDeviceAllocation.PhysRoomID);
				xmlnodePLinkDeviceAllocation.SetAttributeValue("PLinkDeviceID", this._PLinkDeviceAllocation.PLinkDeviceID);
				// Preserved attributes are written after the known ones. SetAttributeValue
				// overwrites any attribute with the same name.
				foreach(var attribute in this._UnknownAttributes){
					xmlnodePLinkDeviceAllocation.SetAttributeValue(attribute.Name, attribute.Value);
				}
				_success = this.LocationID.ToXml(ref xmlnodePLinkDeviceAllocation, "LocationID", 0);
				if(!_success){
					return _success;
				}
				foreach(var node in this._UnknownNodes){
					xmlnodePLinkDeviceAllocation.Add(node);
				}
				rootNode.Add(xmlnodePLinkDeviceAllocation);
			}
			catch{
				_success = false;
			}
			return _success;
		}
		/// <summary>
		/// Both lists of unknown items are cleared first, so repeated loads do not pile up
		/// leftovers. Known attributes go through the setters, and with isCopy true the ID
		/// attribute is ignored. Parse errors from Convert are not caught here, so they propagate.
		/// </summary>
		public        virtual bool              FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true){
			var _success = true;
			this._UnknownAttributes.Clear();
			this._UnknownNodes.Clear();
			if(!sendNotifications){
				this._SendNotification = false;
			}
			foreach(var attribute in rootNode.Attributes()){
				var attributeName = attribute.Name.LocalName;
				switch(attributeName){
					case "ID":
						if(!isCopy){
							this.ID = System.Convert.ToUInt32(attribute.Value);
						}
						break;
					case "DeviceID":
						this.DeviceID = System.Convert.ToUInt32(attribute.Value);
						break;
					case "Index":
						this.Index = System.Convert.ToByte(attribute.Value);
						break;
					case "PhysRoomID":
						this.PhysRoomID = System.Convert.ToUInt32(attribute.Value);
						break;
					case "PLinkDeviceID":
						this.PLinkDeviceID = System.Convert.ToUInt32(attribute.Value);
						break;
					case "XmlArrayIndex":
						// can never be changed
						System.Convert.ToUInt32(attribute.Value);
						break;
					default:
						this._UnknownAttributes.Add(attribute);
						break;
				}
			}
			foreach(XElement node in rootNode.Nodes()){
				var nodeName = node.Name.LocalName;
				switch(nodeName){
					case "LocationID":
					case "LocationID_LocationID":
						// Matches either child name. The nested LocationID is always read with
						// isCopy false and notifications on, whatever this call was given. A
						// failure returns at once, leaving _SendNotification false if it was
						// cleared above.
						_success = this.LocationID.FromXml(node, "", false, true);
						if(!_success){
							return _success;
						}
						break;
					default:
						this._UnknownNodes.Add(node);
						break;
				}
			}
			if(!sendNotifications){
				this._SendNotification = true;
				this.OnPropertyChanged("PLinkDeviceAllocation");
			}
			return _success;
		}
		/// <summary>
		/// Clears the preserved XML items here and in the nested LocationID, so the next ToXml
		/// writes only known data.
		/// </summary>
		public        virtual void              ClearExtraNodes(){
			this._UnknownNodes.Clear();
			this._UnknownAttributes.Clear();
			this.LocationID.ClearExtraNodes();
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Unlike the loaders, which change only this object's flag, this switch also propagates to
		/// LocationID.
		/// </summary>
		public        virtual void              SetSendNotification(bool send = true){
			this._SendNotification = send;
			this._LocationID.SetSendNotification(send);
		}
		/// <summary>
		/// Raises the event only when there is a subscriber and notifications are on.
		/// </summary>
		protected     virtual void              OnPropertyChanged(string name){
			if(this.PropertyChanged != null && this._SendNotification){
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		/// <summary>
		/// For a uint, neither branch can be taken, so every ID passes. The Index, PhysRoomID and
		/// other checks below follow the same shape for their own types.
		/// </summary>
		protected     bool                      IsValidID(uint  id){
			bool retValue = true;
			if(id < 0 || id > uint.MaxValue){
				retValue= false;
			}
			else if(id % 1 != 0 && id != uint.MaxValue){
				retValue = false;
			}
			return retValue;
		}
		protected     bool                      IsValidDeviceID(uint  deviceid){
			bool retValue = true;
			if(deviceid < 0 || deviceid > uint.MaxValue){
				retValue= false;
			}
			else if(deviceid % 1 != 0 && deviceid != uint.MaxValue){
				retValue = false;
			}
			return retValue;
		}
		protected     bool                      IsValidIndex(byte  index){
			bool retValue = true;
			if(index < 0 || index > 255){
				retValue= false;
			}
			else if(index % 1 != 0 && index != 255){
				retValue = false;
			}
			return retValue;
		}
		protected     bool                      IsValidPhysRoomID(uint  physroomid){
			bool retValue = true;
			if(physroomid < 0 || physroomid > uint.MaxValue){
				retValue= false;
			}
			else if(physroomid % 1 != 0 && physroomid != uint.MaxValue){
				retValue = false;
			}
			return retValue;
		}
		protected     bool                      IsValidPLinkDeviceID(uint  plinkdeviceid){
			bool retValue = true;
			if(plinkdeviceid < 0 || plinkdeviceid > uint.MaxValue){
				retValue= false;
			}
			else if(plinkdeviceid % 1 != 0 && plinkdeviceid != uint.MaxValue){
				retValue = false;
			}
			return retValue;
		}
		public bool LocationIDEquals(DmsProtocol_V1.CLocationID other){
			return this._LocationID.Equals(other);
		}

		/// <summary>
		/// The base class has no child objects, so lookups on a path deeper than this object's path
		/// find nothing. Derived classes can override this method and SetLocalObjectToChild to
		/// descend further.
		/// </summary>
		protected     virtual object            GetLocalObjectFromChild(DmsProtocol_V1.CLocationID locationid){
			return null;
		}
		protected     virtual bool              SetLocalObjectToChild(DmsProtocol_V1.CLocationID locationid, object obj){
			return false;
		}
	};
};
