using PelreTix;
namespace DmsProtocol_V1
{
	using System;
	using System.ComponentModel;
	using System.Xml.Linq;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;

	/// <summary>
	/// IMPORTANT:  This file DERIVES from the standard file.
	/// 
	/// Noise Cancellation
	/// </summary>
	[RmrTypeMap(typeof(CNoiseCancellation))]
	[DisplayName("NoiseCancellation")]
	public class CNoiseCancellation : CBaseObject, IRRoomRObj,INotifyPropertyChanged
	{
		// The names of the properties, as PropertyChanged gives them.
		public const string EnablePropertyName = "Enable";
		public const string NoiseCancellationLevelPropertyName = "NoiseCancellationLevel";

		// In most cases you should use the accessor methods to get or set values of the below items.  All of the same 
        // info translated to simpletypes is accessible through the non-static properties below.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SNoiseCancellation
		{
			public byte NoiseCancellationDepth;
			public uint ID;
			public byte Enable;
		}

		private SNoiseCancellation _NoiseCancellation;

		[DisplayName("CancellationDepth")]
		public byte NoiseCancellationDepth
		{
			get
			{
				return _NoiseCancellation.NoiseCancellationDepth;
			}
			set
			{
				// A value equal to the current one skips the clamp. PropertyChanged is still
				// raised whenever the setter runs, even if nothing changed.
				if(value != _NoiseCancellation.NoiseCancellationDepth)
				{
					byte newValue = value;
					// Out-of-range depths are clamped rather than rejected. For example, 30
					// becomes 25 and 3 becomes 6, so the stored depth always stays within 6..25.
					if(newValue > 25)
					{
						newValue = 25;
					}
					if(newValue < 6)
					{
						newValue = 6;
					}
					if(IsValidNoiseCancellationDepth(newValue))
					{
						_NoiseCancellation.NoiseCancellationDepth = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("NoiseCancellationDepth");	
					OnPropertyChanged("NoiseCancellationLevel");
				}
			}
		}

		/// <summary>The noise cancellation level (the name the views use) is its depth.</summary>
		public byte NoiseCancellationLevel
		{
			get { return NoiseCancellationDepth; }
			set { NoiseCancellationDepth = value; }
		}
		public static byte NoiseCancellationLevelMax { get { return NoiseCancellationDepth_Max; } }
		public static byte NoiseCancellationLevelMin { get { return NoiseCancellationDepth_Min; } }
		public static byte NoiseCancellationLevelIncrement { get { return NoiseCancellationDepth_Increment; } }

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public override uint ID
		{
			get
			{
				return _NoiseCancellation.ID;
			}
			set
			{
				if(value != _NoiseCancellation.ID)
				{
					uint newValue = value;
					if(newValue > uint.MaxValue)
					{
						newValue = uint.MaxValue;
					}
					if(newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidID(newValue))
					{
						_NoiseCancellation.ID = newValue;
					}
				}
				if(_SendNotification)
					OnPropertyChanged("ID");	
			}
		}

		/// <summary>
		/// a value other than 0 will enable the item.  Values of 0 will disable the item.
		/// </summary>
		[DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Enable
		{
			get
			{
				return _NoiseCancellation.Enable;
			}
			set
			{
				if(value != _NoiseCancellation.Enable)
				{
					byte newValue = value;
					// Values above 2 are clamped to 2. The stored value is therefore always 0, 1
					// or 2.
					if(newValue > 2)
					{
						newValue = 2;
					}
					if(newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidEnable(newValue))
					{
						_NoiseCancellation.Enable = newValue;
					}
				}
				if(_SendNotification)
					OnPropertyChanged("Enable");	
			}
		}



		public static byte NoiseCancellationDepth_Max
		{
			get
			{
				return 25;
			}
		}
		public static byte NoiseCancellationDepth_Min
		{
			get
			{
				return 6;
			}
		}
		public static byte NoiseCancellationDepth_Default
		{
			get
			{
				return 6;
			}
		}
		public static byte NoiseCancellationDepth_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte NoiseCancellationDepth_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NoiseCancellationDepth_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint NoiseCancellationDepth_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string NoiseCancellationDepth_Description
		{
			get
			{
				return "NoiseCancellationDepth set the depth level of the noise cancellation.";
			}
		}

		public static uint NoiseCancellationDepth_PropertyID
		{
			get
			{
				return 18;
			}
		}

		public static uint ID_Max
		{
			get
			{
				return uint.MaxValue;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 154;
			}
		}

		public static byte Enable_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte Enable_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte EnableDefault { get { return Enable_Default; } }
		public static byte Enable_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte Enable_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte Enable_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Enable_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Enable_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Enable_Description
		{
			get
			{
				return "Enable will state whether or not to Enable the item.";
			}
		}

		public static uint EnablePropertyID { get { return Enable_PropertyID; } }
		/// <summary>The noise cancellation level is its depth.</summary>
		public static uint NoiseCancellationLevelPropertyID { get { return NoiseCancellationDepth_PropertyID; } }
		public static uint Enable_PropertyID
		{
			get
			{
				return 178;
			}
		}

		private CLocationID _LocationID = new CLocationID();


        /// <summary>
        /// This field is for housing any unknown XNodes upon parsing xml.  It will be emptied anytime the
        /// Xml parsing happens and will be populated after the xml parsing is completed.  For items that 
        /// are in the list upon generating the xml, they will be a part of the node that is generated from
        /// this instance.
        /// </summary>
		// This is a parameterless constructor for snapi parsing
		public CNoiseCancellation()
		{
			SetDefaultValues();
		}
		// This constructor is for copying items of the same type
		public CNoiseCancellation(CNoiseCancellation noisecancellation) : this()
		{
			// SetValues raises change events, but the command handler is only attached after it,
			// in ExtInitializer, so copying does not send commands.
			SetValues(noisecancellation); 
			ExtInitializer(); 
		}
		// This constructor is for converting the incoming bytes into a type that can be used.
		public CNoiseCancellation(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
			ExtInitializer(); 
		}

		public CNoiseCancellation(byte[] data) : this()
		{
			uint index = 0;
			// The array must hold a full packet with a header. Only the first payload, read from
			// offset 0, is used.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload);
			ExtInitializer(); 
		}
		~CNoiseCancellation()
		{
		}

		public override void SetDefaultValues()
		{
			// This runs from the parameterless constructor before ExtInitializer attaches the
			// command handler, so setting the defaults never sends commands.
			NoiseCancellationDepth = 6;
			ID = 0;
			Enable = 0;

			LocationID.SetDefaultValues();
		}
		

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public override CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			set
			{
				_LocationID = value;
			}
		}
		// This method will set the values of the struct to those of another struct
		public void SetValues(CNoiseCancellation noisecancellation)
		{ 
			this.NoiseCancellationDepth = noisecancellation.NoiseCancellationDepth;
			this.ID = noisecancellation.ID;
			this.Enable = noisecancellation.Enable;

			// A new CLocationID is built from the source rather than sharing its reference. Later
			// edits to this location do not go through the source's location object.
			LocationID = new CLocationID(noisecancellation.LocationID);
		}

		public override bool Equals(object other)
		{
            // Equality compares the three stored fields and the location. The event handlers and
            // the extension properties (group, edit mode, consumer, limits) are not compared.
            return other is CNoiseCancellation
				&& this._NoiseCancellation.NoiseCancellationDepth ==  ((CNoiseCancellation) other)._NoiseCancellation.NoiseCancellationDepth
				&& this._NoiseCancellation.ID ==  ((CNoiseCancellation) other)._NoiseCancellation.ID
				&& this._NoiseCancellation.Enable ==  ((CNoiseCancellation) other)._NoiseCancellation.Enable
				&& this._LocationID.Equals(((CNoiseCancellation) other)._LocationID);
		}

		public override int GetHashCode()
		{
			// This may or may not be fine.  Hash code not used often.  Do not want to pin the _Location object to wake up with an error about that
			return base.GetHashCode();
		}


		public override bool IsValid()
		{
            bool b = IsValidNoiseCancellationDepth(_NoiseCancellation.NoiseCancellationDepth) || 
				IsValidID(_NoiseCancellation.ID) || 
				IsValidEnable(_NoiseCancellation.Enable);

            return b;
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload,1036,10);
			try
			{
				C1Packet.SPayload tempLocationID;
				_LocationID.GetPayloadData(out tempLocationID);
				uint index = 0;
				// The body is 6 fixed bytes (1 depth, 4 ID, 1 enable) followed by the whole
				// serialized location payload. For example, a location payload of 20 bytes gives
				// dataSize 26, with the location starting at offset 6.
				uint dataSize = 6 + tempLocationID.Header.PayloadLength;
				payload.Payload = new byte[dataSize];

				// The write order here (depth, ID, enable, location) must match the read order in
				// SetPayloadData. Reordering either side breaks round-tripping.
				payload.Payload[index++] = _NoiseCancellation.NoiseCancellationDepth;
				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back with the same converter.
				BitConverter.GetBytes(_NoiseCancellation.ID).CopyTo(payload.Payload,index);
				index+=4;
				payload.Payload[index++] = _NoiseCancellation.Enable;
				C1Packet.PayloadToByteArray(tempLocationID).CopyTo(payload.Payload,index);
				index += tempLocationID.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);

			}
			catch
			{
				success = false;
			}
			return success;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload,bool isCopy=false,bool sendNotifications= true)
        {
            bool success = true;
			// Only payload type 1036 is accepted. Any other type leaves every field untouched and
			// returns false.
			if(payload.Header.PayloadType == 1036)
			{
				try
				{
					// Per-property events are muted while the payload is applied. One
					// "NoiseCancellation" event is raised at the end instead, and the command
					// handler turns it into both a depth and an enable command.
					if(!sendNotifications)
						_SendNotification = false;
					uint index = 0;
					NoiseCancellationDepth = payload.Payload[index++];
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload,(int)index);
					}
					// The index moves past the 4 ID bytes even when isCopy skips the ID. Without
					// this, Enable would be read from the ID bytes instead of offset 5.
					index+=4;
					Enable = payload.Payload[index++];
					// The location is always read to move past it, but it is only applied when
					// this is not a copy. A copy therefore keeps its own ID and location.
					C1Packet.SPayload tempLocationID = C1Packet.ByteArrayToPayload(payload.Payload,ref index);
					if(!isCopy)
					{
						LocationID.SetPayloadData(tempLocationID,isCopy,sendNotifications);
					}
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("NoiseCancellation");
					}
				}
				catch
				{
					if(!sendNotifications)
						_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}

            return success;
        }
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		public override void SetLocationNodes(CIDNode[] nodes,bool addNode = true)
		{
			// With addNode false, the location is left exactly as it was.
			if(addNode)
			{
				CIDNode tempIDNode = new CIDNode();
				tempIDNode.ObjectID = ID;
				tempIDNode.Type = 1036;

				// A node for this object (its ID, type 1036) is appended after the caller's path.
				// For example, a 2-node parent path gives a 3-node location.
				CIDNode[] tempIDArray = new CIDNode[nodes.Length+1];
				for(int i = 0;i < nodes.Length;i++)
				{
					tempIDArray[i] = nodes[i];
				}
				tempIDArray[tempIDArray.Length-1] = tempIDNode;
				LocationID.VersionNumber = 1;
				LocationID.IDNode = tempIDArray;
				C1Packet.SPayload tempLocationID;
				LocationID.GetPayloadData(out tempLocationID);
				// TotalSize is taken from a fresh serialization after IDNode is replaced, so it
				// reflects the new node count.
				LocationID.TotalSize = tempLocationID.Header.PayloadLength;
			}
		}


		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public override object GetLocalObject(CLocationID locationid)
		{
			object returnObj = null;
			CLocationID localLocationID = LocationID;
			// The local path must be a prefix of the requested path. A longer request is passed to
			// the child lookup, and an equal-length match returns this object.
			if(localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool valid = true;
				for(ushort i = 0;i < localLocationID.IDNode.Length;i++)
				{
					if(!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						valid = false;
						break;
					}
				}
				if(valid )
					if(locationid.IDNode.Length > localLocationID.IDNode.Length )
						returnObj = GetLocalObjectFromChild(locationid);
					else
						returnObj = this;
			}
			return returnObj;
		}
		public override bool SetLocalObject(CLocationID locationid,object obj)
		{
			bool returnValue = false;
			CLocationID localLocationID = LocationID;
			// The prefix rule is the same as in GetLocalObject. On an exact match, only another
			// CNoiseCancellation is accepted, and its values are copied in.
			if(localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool valid = true;
				for(ushort i = 0;i < localLocationID.IDNode.Length;i++)
				{
					if(!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						valid = false;
						break;
					}
				}
				if(valid )
				{
					if(locationid.IDNode.Length > localLocationID.IDNode.Length )
					{
						returnValue = SetLocalObjectToChild(locationid,obj);
					}
					else if(obj is CNoiseCancellation)
					{
						SetValues((CNoiseCancellation)obj);
						returnValue = true;
					}
				}
			}
			return returnValue;
		}

		public override object GetValue(CLocationID locationid,uint propertyid)
		{	
			object returnValue = null;
			// dynamic lets a child object's own GetValue be called without a shared interface
			// type.
			dynamic obj = GetLocalObject(locationid);
			if(obj != null)
			{
				if(obj is CNoiseCancellation)
				{
					switch(propertyid)
					{
						case 18: 
							returnValue = NoiseCancellationDepth; 
							break; 
						case 154: 
							returnValue = ID; 
							break; 
						case 178: 
							returnValue = Enable; 
							break; 
						default: break;
					}
				}
				else
				{
					returnValue = obj.GetValue(locationid,propertyid);
				}
			}
			return returnValue;
		}
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		public override bool SetValue(CLocationID locationid, uint propertyid,object value)
		{
			bool returnValue = false;
			dynamic obj = GetLocalObject(locationid);
			if(obj != null)
			{
				if(obj is CNoiseCancellation)
				{
					switch(propertyid)
					{
						case 18: 
							NoiseCancellationDepth = Convert.ToByte(value); 
							break; 
						case 154: 
							ID = Convert.ToUInt32(value); 
							break; 
						case 178: 
							Enable = Convert.ToByte(value); 
							break; 
						default: break;
					}
					// True is returned for any property ID once the path matches, including IDs
					// that match no case and change nothing.
					returnValue = true;
				}
				else
				{
					returnValue = obj.SetValue(locationid,propertyid,value);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// This function will put the members of this structure and location id into the supplied xml object.
		/// </summary>
		/// <param name="rootNode">This is an xml node object that this structure will attach it's xml nodes to.</param>
		/// <param name="name">This is the name of the XML and is deprecated.</param>
		/// <param name="index">This is the index of the array to which this structure member belongs.  If it is not an array, then
		/// it should be 0.</param>
		/// <returns>Returns true if it was successful in generating the xml.  False if not.</returns>
		public override bool ToXml(ref XElement rootNode,string name = "",uint index = 0)
		{
			bool success = true;
			try
			{
				// With the default empty name the element is "NoiseCancellation". Otherwise the
				// name is prefixed, for example "Main_NoiseCancellation".
				XElement curNode = new XElement(name == ""?"NoiseCancellation":name+"_NoiseCancellation");
                curNode.SetAttributeValue("XmlArrayIndex", index);
                curNode.SetAttributeValue("NoiseCancellationDepth",_NoiseCancellation.NoiseCancellationDepth);
                curNode.SetAttributeValue("ID",_NoiseCancellation.ID);
                curNode.SetAttributeValue("Enable",_NoiseCancellation.Enable);

                // Attributes kept from the last FromXml are written back, so unrecognised data
                // survives a read/write cycle.
                foreach (XAttribute attribute in this._UnknownAttributes)
                {
                    curNode.SetAttributeValue(attribute.Name, attribute.Value);
                }
                success = LocationID.ToXml(ref curNode, "LocationID", 0);

                // If the location fails to serialize, curNode is never added to rootNode, so
                // nothing partial is attached.
                if (!success)
                    return success;

                foreach (XElement element in _UnknownNodes)
                {
                    curNode.Add(element);
                }

                rootNode.Add(curNode);
			}
			catch
			{
				success = false;
			}
			return success;
		}
		
		/// <summary>
		/// This function will get the xml node data from the supplied xml object and apply those settings to the
		/// current instance.  It will call FromXml on all child members that are structures in this but will ignore
		/// all primitive types and enums.
		/// </summary>
		/// <param name="rootNode">This is the node that this structure will look for xml attributes and nodes on.</param>
		/// <param name="name">This is the name of the high level node that denotes the start of this xml data structure.  Enum and
		/// primitive types can only search attributes, which have been tagged based upon this string name.  Structures will
		/// search the child nodes of rootNode for a specific name.</param>
		/// <param name="isCopy">This is set to true if this instance should ignore the ID field.</param>
		/// <returns>Returns true if the xmlnode was successfully parsed.  False if not.  If it fails in a child structure, it will 
		/// end the parsing prematurely and return false.</returns>
		public override bool FromXml(XElement rootNode,string name = "",bool isCopy = false,bool sendNotifications= true)
		{
			bool success = true;
            // Leftovers from any earlier parse are dropped first, so only this node's unknown
            // items are kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
			if(!sendNotifications)
				_SendNotification = false;
			string nodeName;
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                nodeName = attribute.Name.LocalName;
                switch (nodeName)
                {
                    case "NoiseCancellationDepth":
                        // There is no try here. A non-numeric or out-of-range attribute makes
                        // Convert throw out of FromXml instead of returning false.
                        NoiseCancellationDepth = Convert.ToByte(attribute.Value);
                        break;
                    case "ID":
                        if (isCopy)
                            break;

                        ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Enable":
                        Enable = Convert.ToByte(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // The array index is converted only so that a malformed value throws. The
                        // parsed number is discarded.
                        Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }
            foreach (XElement childNode in rootNode.Elements())
            {
                nodeName = childNode.Name.LocalName;
                // Both the plain and the prefixed location element names are accepted.
                if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
                {
                    // The location is always parsed with isCopy false and notifications on,
                    // whatever was passed in.
                    success = LocationID.FromXml(childNode, "", false, true);
                    // Returning here turns notifications back on if the caller passed
                    // sendNotifications false, and leaves later child nodes unread.
                    if (!success)
                    {
                        if (!sendNotifications)
                            _SendNotification = true;
                        return success;
                    }
                }
                else
                    _UnknownNodes.Add(childNode);
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("NoiseCancellation");
            }

			return success;
		}

        /// <summary>
        /// This function will clear all of the extra attributes and nodes left over from parsing an xml node.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
		
		public virtual void  SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// The setting is pushed down to the location so that both levels mute or unmute
			// together.
			_LocationID.SetSendNotification(send);
		}



		/// <summary>
		/// The modulo test uses an increment of 1, so every value in 6..25 passes. Only the range
		/// check can reject a value.
		/// </summary>
		protected bool IsValidNoiseCancellationDepth(byte noisecancellationdepth)
		{
			bool valid = true;
			if( noisecancellationdepth < 6 || noisecancellationdepth > 25 )
				valid = false;
			else if( ( noisecancellationdepth - 6 ) % 1 != 0 && noisecancellationdepth != 25 )
				valid = false;
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if( id < 0 || id > uint.MaxValue )
				valid = false;
			else if( ( id - 0 ) % 1 != 0 && id != uint.MaxValue )
				valid = false;
			return valid;
		}
		protected bool IsValidEnable(byte enable)
		{
			bool valid = true;
			// A byte is never below 0, so only values above 2 fail.
			if( enable < 0 || enable > 2 )
				valid = false;
			else if( ( enable - 0 ) % 1 != 0 && enable != 2 )
				valid = false;
			return valid;
		}


		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		// This method is a child method.  It is only a stub in this file and needs to be implemented to do anything in the
		// overridden class.  Stub methods exist because children may exist above it in the level depth. If this method is called
		// on a child of the layer in question, it will fail.  So it must exist as an overridden method in each class to access
		// children if they exist. So simply put:  if the object that this instance is associated with has children, they 
		// will be accessed in any methods overridden from this method.
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{ 
			return null;
		}
		// This method is a child method.  It is only a stub in this file and needs to be implemented to do anything in the
		// overridden class.  Stub methods exist because children may exist above it in the level depth.
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{ 
			return false;
		}
		
		public override event PropertyChangedEventHandler PropertyChanged;

		protected override void OnPropertyChanged(string name)
		{ 
			// Events are raised only while _SendNotification is true, so a caller that turns it
			// off must turn it back on.
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name)); 
		} 

        #region ADVANCED IN PROGRESS


        #region EXTENSION REFERENCE
        public CNoiseCancellation(CNoiseCancellation noiseCancellation, byte levelMin, byte levelMax)
           : this(noiseCancellation)
        {
            // The level limits are only stored. Nothing in this class reads them when clamping
            // depth, which keeps using 6..25.
            this.Level_Min = levelMin;
            this.Level_Max = levelMax;
            ExtInitializer();
        }

		private void CNoiseCancellation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            // Commands go out only when sending is allowed, the edit mode is MacroRecord or
            // Runtime, and a consumer is set. Otherwise changes stay local.
            if(AllowSendingCommands)
            if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                if (CommandConsumer != null)
                {
                    CNoiseCancellation noiseCancellation = sender as CNoiseCancellation;
                    if (noiseCancellation != null)
                    {
                        IRCommand cmd = null;
                        switch (e.PropertyName)
                        {
                            // Depth and enable are both sent as unsigned 8-bit values under their
                            // property IDs (18 and 178). A change to ID sends nothing.
                            case "NoiseCancellationDepth":                                
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, noiseCancellation.LocationID,
                                    NoiseCancellationDepth_PropertyID, Constants.EDataType.UInt_8, noiseCancellation.NoiseCancellationDepth);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            case "Enable":                                
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, noiseCancellation.LocationID,
                                    Enable_PropertyID, Constants.EDataType.UInt_8, noiseCancellation.Enable);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            // The aggregate event from a bulk load sends depth first, then enable,
                            // as two separate commands.
                            case "NoiseCancellation":
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, noiseCancellation.LocationID,
                                    NoiseCancellationDepth_PropertyID, Constants.EDataType.UInt_8, noiseCancellation.NoiseCancellationDepth);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, noiseCancellation.LocationID,
                                    Enable_PropertyID, Constants.EDataType.UInt_8, noiseCancellation.Enable);
                                CommandConsumer.SendCommand(cmd);
                                break;
                            default:
                                break;
                        }
                    }
                }
        }
        #endregion
        #region EXTENSION PROPERTIES

		public byte Level_Min
		{
			get;
			set;
		}
		public byte Level_Max
		{
			get;
			set;
		}

		public EEditMode EditMode
		{
			get;
			set;
		}

		public bool CanEditRuntime
		{
			get;
			set;
		}

        public bool AllowSendingCommands
        {
            get;
            set;
        }

		public string GroupName
		{
			get;
			set;
		}

		public uint GroupID
		{
			get;
			set;
		}

        public ICommandConsumer CommandConsumer
        {
            get;
            set;
        }
        #endregion
        #region EXTENSION METHODS
        public void ExtInitializer()
        {
            // The handler is attached at most once, however many times this is called, so each
            // change sends one command. Dispose removes it.
            this.PropertyChanged -= this.CNoiseCancellation_PropertyChanged;
            this.PropertyChanged += this.CNoiseCancellation_PropertyChanged;
        }     
        public override Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.NoiseCancellation;
            }
        }

		public String ChannelName
		{
			// The channel name always reads as empty, and writes to it are ignored.
			get { return string.Empty; }
			set {  }
		}

		public override void Dispose()
		{
			// Detaches the handler that ExtInitializer attached, so changes made after this send
			// no commands.
			this.PropertyChanged -= this.CNoiseCancellation_PropertyChanged;
		}

		#endregion

		#endregion
	}
}
