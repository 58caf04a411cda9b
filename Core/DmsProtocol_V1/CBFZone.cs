/*
 * Holds one zone record (enable, mute, beam width, talker height and an X/Y position) addressed by
 * a CLocationID path, and moves it between three forms: a type-1131 binary payload, an XML
 * element, and get/set calls keyed by numeric property ids. Every write goes through the property
 * setters, which clamp to range, drop values that fail the IsValid checks and raise
 * PropertyChanged unless _SendNotification is off. Bulk loads through SetPayloadData or FromXml
 * can mute the per-field events and raise a single "BFZone" event at the end instead. After
 * ExtInitializer has subscribed the change handler, each event may become an IRCommand passed to
 * CommandConsumer, so GroupID, GroupName, EditMode, AllowSendingCommands and CommandConsumer must
 * be set before edits are forwarded.
 */
using PelreTix;
using System.ComponentModel;using System.Reflection;using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System;
namespace DmsProtocol_V1
{
	[DisplayName("Zone")]
	[RmrTypeMap(typeof(CBFZone))]
	public class CBFZone:CBaseObject, IRRoomRObj
	{
		#pragma warning disable 169
		#region Type Definition
		/// <summary>
		/// Backing storage for the scalar fields; Equals, ToXml and GetPayloadData read it
		/// directly, bypassing the property getters, while all writes go through the setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SBFZone
		{
		 	public uint ID;
		 	public byte Enable; //4
		 	public byte Mute; //5
		 	public byte BeamWidth; //6
		 	public byte TalkerHeight; //7
		 	/// <summary>
		 	/// Kept as decimal in memory, but the payload form carries each coordinate as a 4-byte
		 	/// float inside a 16-byte slot.
		 	/// </summary>
		 	public decimal X;
		 	public decimal Y;
		}
		#endregion Type Definition
		#pragma warning restore 169
		/// <summary>
		/// Held by value, so SetValues copies field by field through the setters rather than
		/// sharing storage with the source zone.
		/// </summary>
		CBFZone.SBFZone _BFZone = new SBFZone();
		/// <summary>
		/// Path of node ids that addresses this zone; GetLocalObject and SetLocalObject match it as
		/// a prefix of incoming paths.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();


		#region Constructors
		/// <summary>
		/// Defaults are applied through the setters; this constructor does not call ExtInitializer,
		/// so a zone built this way forwards no commands until ExtInitializer is called.
		/// </summary>
		public CBFZone()
		{
			SetDefaultValues();
		}


		/// <summary>
		/// Chaining to this() applies the defaults first, then SetValues overwrites them with
		/// clamped copies of the source's values.
		/// </summary>
		public CBFZone(CBFZone bfzone):this()
		{
			SetValues(bfzone);
			ExtInitializer();
		}


		public CBFZone(C1Packet.SPayload payload):this()
		{
			SetPayloadData(payload);
			ExtInitializer();
		}


		/// <summary>
		/// Parses a whole packet starting at offset 0; if it is not of type 1131, SetPayloadData
		/// returns false and the defaults stay in place, because the return value is not checked.
		/// </summary>
		public CBFZone(byte[] data):this()
		{
			uint index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload);
			ExtInitializer();
		}


		~CBFZone()
		{}
		#endregion Constructors
		#region Properties
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public override uint ID
		{
		 	get{ return _BFZone.ID; }
		 	// Unlike the other setters, the ID setter performs no effective clamping, since every
		 	// uint already lies in range.
		 	set
		 	{ 
		 		if (value != _BFZone.ID)
		 		{
		 			var val = value;
		 			if (val > 4294967295)
		 				val = 4294967295;
		 			if (val<0)
		 				val = 0;
		 			if (IsValidID(val))
		 			_BFZone.ID = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("ID");
		 	}
		}

		[DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Enable
		{
		 	get{ return _BFZone.Enable; }
		 	// Values above 2 are clamped before validation, so 5 is stored as 2. PropertyChanged
		 	// is raised even when the value was unchanged, so reassigning the same value can still
		 	// forward a command.
		 	set
		 	{ 
		 		if (value != _BFZone.Enable)
		 		{
		 			var val = value;
		 			if (val > 2)
		 				val = 2;
		 			if (val<0)
		 				val = 0;
		 			if (IsValidEnable(val))
		 			_BFZone.Enable = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("Enable");
		 	}
		}

		[DisplayName("Silence")]
		[DisplayType(typeof(EOnOff))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
		 	get{ return _BFZone.Mute; }
		 	set
		 	{ 
		 		if (value != _BFZone.Mute)
		 		{
		 			var val = value;
		 			if (val > 2)
		 				val = 2;
		 			if (val<0)
		 				val = 0;
		 			if (IsValidMute(val))
		 			_BFZone.Mute = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("Mute");
		 	}
		}

		public byte BeamWidth
		{
		 	get{ return _BFZone.BeamWidth; }
		 	set
		 	{ 
		 		if (value != _BFZone.BeamWidth)
		 		{
		 			var val = value;
		 			if (val > 2)
		 				val = 2;
		 			if (val<0)
		 				val = 0;
		 			if (IsValidBeamWidth(val))
		 			_BFZone.BeamWidth = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("BeamWidth");
		 	}
		}

		public byte TalkerHeight
		{
		 	get{ return _BFZone.TalkerHeight; }
		 	// The range is 0..10, so 12 is stored as 10.
		 	set
		 	{ 
		 		if (value != _BFZone.TalkerHeight)
		 		{
		 			var val = value;
		 			if (val > 10)
		 				val = 10;
		 			if (val<0)
		 				val = 0;
		 			if (IsValidTalkerHeight(val))
		 			_BFZone.TalkerHeight = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("TalkerHeight");
		 	}
		}

		public decimal X
		{
		 	get{ return _BFZone.X; }
		 	// The value is clamped to ±7.5 and must then be a multiple of 0.01. For example, 9 is
		 	// stored as 7.5, while 1.234 fails IsValidX and X keeps its old value.
		 	set
		 	{ 
		 		if (value != _BFZone.X)
		 		{
		 			var val = value;
		 			if (val > (decimal)7.5)
		 				val = (decimal)7.5;
		 			if (val<(decimal)(-7.5))
		 				val = (decimal)(-7.5);
		 			if (IsValidX(val))
		 			_BFZone.X = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("X");
		 	}
		}

		public decimal Y
		{
		 	get{ return _BFZone.Y; }
		 	set
		 	{ 
		 		if (value != _BFZone.Y)
		 		{
		 			var val = value;
		 			if (val > (decimal)7.5)
		 				val = (decimal)7.5;
		 			if (val<(decimal)(-7.5))
		 				val = (decimal)(-7.5);
		 			if (IsValidY(val))
		 			_BFZone.Y = val; 
		 		}
		 		if (_SendNotification)
		 		OnPropertyChanged("Y");
		 	}
		}

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the reference as given, whereas SetValues stores a new copy.
		/// </summary>
		public override CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}
		#endregion Properties
		
		#region Static Variables
		/// <summary>
		/// These are metadata for each field. The _PropertyID values match the literal case labels
		/// in GetValue and SetValue and the ids used in outgoing commands, so changing one here
		/// does not change those switches.
		/// </summary>
		public static uint ID_Max { get{return 4294967295;} }
		public static uint ID_Min { get{return 0;} }
		public static uint ID_Default { get{return 0;} }
		public static uint ID_Increment { get{return 1;} }
		public static byte ID_Precision { get{return 1;} }
		public static bool ID_ReadOnly { get{return false;} }
		public static uint ID_ArrayCount { get{return 0;} }
		public static string ID_Description { get{return "ID is a value that will uniquely identify an object.";} }
		public static uint ID_PropertyID { get{return 154;} }
		public static byte Enable_Max { get{return 2;} }
		public static byte Enable_Min { get{return 0;} }
		public static byte Enable_Default { get{return 1;} }
		public static byte Enable_Increment { get{return 1;} }
		public static byte Enable_Precision { get{return 1;} }
		public static bool Enable_ReadOnly { get{return false;} }
		public static uint Enable_ArrayCount { get{return 0;} }
		public static string Enable_Description { get{return "Enable will state whether or not to Enable the item.";} }
		public static uint EnablePropertyID { get { return Enable_PropertyID; } }
		public static uint Enable_PropertyID { get{return 66256;} }
		public static byte Mute_Max { get{return 2;} }
		public static byte Mute_Min { get{return 0;} }
		public static byte Mute_Default { get{return 0;} }
		public static byte Mute_Increment { get{return 1;} }
		public static byte Mute_Precision { get{return 1;} }
		public static bool Mute_ReadOnly { get{return false;} }
		public static uint Mute_ArrayCount { get{return 0;} }
		public static string Mute_Description { get{return "0 = off and 1 = on";} }
		public static uint MutePropertyID { get { return Mute_PropertyID; } }
		public static uint Mute_PropertyID { get{return 66361;} }
		public static byte BeamWidth_Max { get{return 2;} }
		public static byte BeamWidth_Min { get{return 0;} }
		public static byte BeamWidth_Default { get{return 0;} }
		public static byte BeamWidth_Increment { get{return 1;} }
		public static byte BeamWidth_Precision { get{return 1;} }
		public static bool BeamWidth_ReadOnly { get{return false;} }
		public static uint BeamWidth_ArrayCount { get{return 0;} }
		public static string BeamWidth_Description { get{return "BeamWidth is the width of a beam. 0=35, 1=45, 2=55";} }
		public static uint BeamWidthPropertyID { get { return BeamWidth_PropertyID; } }
		public static uint BeamWidth_PropertyID { get{return 66388;} }
		public static byte TalkerHeightMax { get { return TalkerHeight_Max; } }
		public static byte TalkerHeight_Max { get{return 10;} }
		public static byte TalkerHeightMin { get { return TalkerHeight_Min; } }
		public static byte TalkerHeight_Min { get{return 0;} }
		public static byte TalkerHeight_Default { get{return 4;} }
		public static byte TalkerHeightIncrement { get { return TalkerHeight_Increment; } }
		public static byte TalkerHeight_Increment { get{return 1;} }
		public static byte TalkerHeight_Precision { get{return 1;} }
		public static bool TalkerHeight_ReadOnly { get{return false;} }
		public static uint TalkerHeight_ArrayCount { get{return 0;} }
		public static string TalkerHeight_Description { get{return "TalkerHeight will state how high a person is sitting from the floor";} }
		public static uint TalkerHeightPropertyID { get { return TalkerHeight_PropertyID; } }
		public static uint TalkerHeight_PropertyID { get{return 66387;} }
		public static decimal X_Max { get{return (decimal)7.5;} }
		public static decimal X_Min { get{return (decimal)(-7.5);} }
		public static decimal X_Default { get{return 0;} }
		public static decimal X_Increment { get{return (decimal)0.01;} }
		public static byte X_Precision { get{return 2;} }
		public static bool X_ReadOnly { get{return false;} }
		public static uint X_ArrayCount { get{return 0;} }
		public static string X_Description { get{return "X is a value that represents the horizontal coordinate point.";} }
		public static uint XPropertyID { get { return X_PropertyID; } }
		public static uint X_PropertyID { get{return 66389;} }
		public static decimal Y_Max { get{return (decimal)7.5;} }
		public static decimal Y_Min { get{return (decimal)(-7.5);} }
		public static decimal Y_Default { get{return 0;} }
		public static decimal Y_Increment { get{return (decimal)0.01;} }
		public static byte Y_Precision { get{return 2;} }
		public static bool Y_ReadOnly { get{return false;} }
		public static uint Y_ArrayCount { get{return 0;} }
		public static string Y_Description { get{return "Y is a value that represents the vertical coordinate point.";} }
		public static uint YPropertyID { get { return Y_PropertyID; } }
		public static uint Y_PropertyID { get{return 66390;} }
		#endregion Static Variables
		#region Methods
		
		/// <summary>
		/// Each assignment goes through its setter and can raise PropertyChanged. The values match
		/// the _Default statics, for example Enable 1 and TalkerHeight 4.
		/// </summary>
		public override void SetDefaultValues()
		{
			ID = 0;
			Enable = 1;
			Mute = 0;
			BeamWidth = 0;
			TalkerHeight = 4;
			X = 0;
			Y = 0;
			LocationID.SetDefaultValues();
		}
		
		/// <summary>
		/// Copies through the setters, so each value is clamped and validated again and raises its
		/// own event. The LocationID is copied rather than shared, and a null argument throws at
		/// the first read.
		/// </summary>
		public void SetValues(CBFZone bfzone)
		{
			this.ID = bfzone.ID;
			this.Enable = bfzone.Enable;
			this.Mute = bfzone.Mute;
			this.BeamWidth = bfzone.BeamWidth;
			this.TalkerHeight = bfzone.TalkerHeight;
			this.X = bfzone.X;
			this.Y = bfzone.Y;
			this.LocationID = new CLocationID(bfzone.LocationID);
		}
		
		/// <summary>
		/// Two zones are equal only when every raw field and the LocationID are equal.
		/// </summary>
		public override Boolean Equals(object other)
		{
			return other is CBFZone && _BFZone.ID == ((CBFZone)other)._BFZone.ID && _BFZone.Enable == ((CBFZone)other)._BFZone.Enable && _BFZone.Mute == ((CBFZone)other)._BFZone.Mute && _BFZone.BeamWidth == ((CBFZone)other)._BFZone.BeamWidth && _BFZone.TalkerHeight == ((CBFZone)other)._BFZone.TalkerHeight && _BFZone.X == ((CBFZone)other)._BFZone.X && _BFZone.Y == ((CBFZone)other)._BFZone.Y && _LocationID.Equals(((CBFZone)other)._LocationID);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public override bool IsValid()
		{
			return IsValidID(_BFZone.ID) || IsValidEnable(_BFZone.Enable) || IsValidMute(_BFZone.Mute) || IsValidBeamWidth(_BFZone.BeamWidth) || IsValidTalkerHeight(_BFZone.TalkerHeight) || IsValidX(_BFZone.X) || IsValidY(_BFZone.Y);
		}
		
		/// <summary>
		/// The payload layout is: bytes 0–3 hold the ID; bytes 4–7 hold Enable, Mute, BeamWidth and
		/// TalkerHeight; bytes 8–23 hold the X slot; bytes 24–39 hold the Y slot; and the nested
		/// LocationID packet starts at byte 40. Any exception gives false, with the payload partly
		/// filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ret = true;
			C1Packet.InitPayload(out payload, 1131, 10);
			try
			{
			
				C1Packet.SPayload locationid_Payload;
				LocationID.GetPayloadData(out locationid_Payload);
				uint index = 0;
				// For example, a LocationID payload length of 20 gives a 60-byte array.
				uint payloadSize = 40+locationid_Payload.Header.PayloadLength;
				payload.Payload = new byte[payloadSize];
				(BitConverter.GetBytes(_BFZone.ID)).CopyTo(payload.Payload, index);
				index=index+4;
				payload.Payload[index++]=_BFZone.Enable;
				payload.Payload[index++]=_BFZone.Mute;
				payload.Payload[index++]=_BFZone.BeamWidth;
				payload.Payload[index++]=_BFZone.TalkerHeight;
				(BitConverter.GetBytes((float)_BFZone.X)).CopyTo(payload.Payload, index);
				index=index+16;
				(BitConverter.GetBytes((float)_BFZone.Y)).CopyTo(payload.Payload, index);
				index=index+16;
				(C1Packet.PayloadToByteArray(locationid_Payload)).CopyTo(payload.Payload, index);
				index+= locationid_Payload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ret = false;
			}
			return ret;
		}
		
		/// <summary>
		/// Any payload type other than 1131 returns false and changes nothing. With isCopy set,
		/// this zone keeps its own ID and LocationID, but the nested bytes are still parsed so the
		/// index stays aligned. Out-of-range bytes are clamped by the setters, so a BeamWidth byte
		/// of 7 becomes 2.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;
			if(payload.Header.PayloadType == 1131)
			{
				try
				{
					if (!sendNotifications)
						_SendNotification = false;
					uint index = 0;
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index=index+4;
					Enable = payload.Payload[index++];
					Mute = payload.Payload[index++];
					BeamWidth = payload.Payload[index++];
					TalkerHeight = payload.Payload[index++];
					// The float-to-decimal cast rounds to about seven significant digits, so a
					// stored 1.23f reads back as 1.23 and passes the 0.01-step check.
					X = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index=index+16;
					Y = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index=index+16;
					// Reads the nested packet at byte 40 and moves the index past it.
					C1Packet.SPayload locLocationID_Payload =	C1Packet.ByteArrayToPayload(payload.Payload, ref index); 
					if (!isCopy)
						LocationID.SetPayloadData(locLocationID_Payload, isCopy, sendNotifications);
					if (!sendNotifications)
					{
						_SendNotification = true;
						// This single event stands in for all the muted per-field events, and the
						// change handler turns it into Enable and possibly Mute commands.
						OnPropertyChanged("BFZone");
					}
				}
				catch
				{
					ret = false;
				}
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Appends a node for this zone (ObjectID = ID, Type = 1131) to the parent's path. For
		/// example, a 2-node parent path gives a 3-node LocationID. With addNode false, nothing
		/// changes.
		/// </summary>
		public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode currentNode = new CIDNode();
				currentNode.ObjectID = ID;
				currentNode.Type = 1131;
				CIDNode[] tNode = new CIDNode[nodes.Length+1];
				for (int i=0; i<nodes.Length; i++)
				{
					tNode[i] = nodes[i];
				}
				tNode[tNode.Length-1] = currentNode;
				// TotalSize is computed by serializing the LocationID after IDNode has been
				// replaced, so it reflects the new node count.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = tNode;
				C1Packet.SPayload lidPayload;
				LocationID.GetPayloadData(out lidPayload);
				LocationID.TotalSize = lidPayload.Header.PayloadLength;
			}
		}
		
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// This zone's path must be a prefix of the query. With a 3-node own path, a matching
		/// 3-node query returns this zone, a 4-node query with the same first 3 nodes goes to
		/// GetLocalObjectFromChild, and a 2-node query or any mismatch returns null.
		/// </summary>
		public override object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			var lid = LocationID;
			if(lid.IDNode.Length <= locationid.IDNode.Length)
			{
			 	var checkLID = true;
			 	for(UInt16 index = 0; index < lid.IDNode.Length; index++)
			 	{
			 		if(!lid.IDNode[index].Equals(locationid.IDNode[index]))
			 		{
			 			checkLID = false;
			 			break;
			 		}
			 	}
			 	if(checkLID)
			 	{
			 		if(locationid.IDNode.Length > lid.IDNode.Length)
			 			obj = GetLocalObjectFromChild(locationid);
			 		else
					 	obj = this;
			 	}
			}
			return obj;
		}
		/// <summary>
		/// Uses the same prefix match. An exact match with a CBFZone copies its values through
		/// SetValues, while an exact match with any other object returns false.
		/// </summary>
		public override bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool ret = false;
			var lid = LocationID;
			if (lid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool checkLID = true;
				for(UInt16 index=0; index<lid.IDNode.Length; index++)
				{
					if (!lid.IDNode[index].Equals(locationid.IDNode[index]))
					{
						checkLID = false;
						break;
					}
				}
				if (checkLID)
				{
					if (locationid.IDNode.Length > lid.IDNode.Length)
			 			ret = SetLocalObjectToChild(locationid, obj);
			 		else if (obj is CBFZone)
					{
						SetValues((CBFZone)obj);
						ret = true;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Maps a property id to this zone's value, for example 66387 returns TalkerHeight. An
		/// unknown id, or a path that resolves to nothing, returns null.
		/// </summary>
		public override object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;
			var tObj = GetLocalObject(locationid);
			if (tObj != null)
			{
				if (tObj is CBFZone)
				{
					switch(propertyid)
					{
						case 154: 
						{
							retVal = ID;
						}
						break;
						case 66256: 
						{
							retVal = Enable;
						}
						break;
						case 66361: 
						{
							retVal = Mute;
						}
						break;
						case 66388: 
						{
							retVal = BeamWidth;
						}
						break;
						case 66387: 
						{
							retVal = TalkerHeight;
						}
						break;
						case 66389: 
						{
							retVal = X;
						}
						break;
						case 66390: 
						{
							retVal = Y;
						}
						break;
						case 66391: 
						{
							retVal = IsActiveLive;
						}
						break;
					}
				}
				else
				{
					// When the target is not a CBFZone, the call is bound at runtime, and it
					// throws if that object has no matching GetValue.
					retVal = ((dynamic)tObj).GetValue(locationid, propertyid);
				}
			}
			return retVal;
		}
		
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Once the path resolves to a CBFZone, the result is true for any property id, including
		/// ids that match no case and change nothing. Convert failures, such as 300 to a byte,
		/// throw out of this method.
		/// </summary>
		public override bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;
			var tObj = GetLocalObject(locationid);
			if (tObj != null)
			{
				if (tObj is CBFZone)
				{
					switch(propertyid)
					{
						case 154: 
						{
							ID = Convert.ToUInt32(value);
						}
						break;
						case 66256: 
						{
							Enable = Convert.ToByte(value);
						}
						break;
						case 66361: 
						{
							Mute = Convert.ToByte(value);
						}
						break;
						case 66388: 
						{
							BeamWidth = Convert.ToByte(value);
						}
						break;
						case 66387: 
						{
							TalkerHeight = Convert.ToByte(value);
						}
						break;
						case 66389: 
						{
							X = Convert.ToDecimal(value);
						}
						break;
						case 66390: 
						{
							Y = Convert.ToDecimal(value);
						}
						break;
						case 66391: 
						{
							// IsActiveLive is an auto-property, so setting it raises no event and
							// sends no command.
							IsActiveLive = Convert.ToBoolean(value);
						}
						break;
					}
					retVal = true;
				}
				else
				{
					retVal = ((dynamic)tObj).SetValue(locationid, propertyid, value);
				}
			}
			return retVal;
		}
	    
		/// <summary>
		/// Writes one element with every field as an attribute, then the LocationID child, then any
		/// preserved unknown nodes. The element is added to rootNode only if the LocationID part
		/// succeeded.
		/// </summary>
		public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool ret = true;
			try
			{
				// For example, the name "Main" gives the element "Main_BFZone", and an empty name
				// gives "BFZone".
				XElement subnode = new XElement(name==""?"BFZone":name+"_BFZone");
				subnode.SetAttributeValue("XmlArrayIndex", index);
				subnode.SetAttributeValue("ID", _BFZone.ID);
				subnode.SetAttributeValue("Enable", _BFZone.Enable);
				subnode.SetAttributeValue("Mute", _BFZone.Mute);
				subnode.SetAttributeValue("BeamWidth", _BFZone.BeamWidth);
				subnode.SetAttributeValue("TalkerHeight", _BFZone.TalkerHeight);
				subnode.SetAttributeValue("X", _BFZone.X);
				subnode.SetAttributeValue("Y", _BFZone.Y);
				// Re-emits the attributes FromXml did not recognise, so they survive a
				// read-and-write round trip.
				foreach(XAttribute attrib in _UnknownAttributes)
				{
					subnode.SetAttributeValue(attrib.Name, attrib.Value);
				}
				ret = LocationID.ToXml(ref subnode, "LocationID");
				if (ret)
				{
					foreach(XElement node in _UnknownNodes)
					{
						subnode.Add(node);
					}
					rootNode.Add(subnode);
				}
				else
				{
					return ret;
				}
			}
			catch
			{
				ret = false;
			}
			return ret;
		}
	    
		/// <summary>
		/// Clears the previously saved unknowns, then sets each known attribute through its setter,
		/// so the same clamping and validation apply as for live edits. With isCopy set, the ID
		/// attribute is ignored.
		/// </summary>
		public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;
			_UnknownAttributes.Clear();
          	_UnknownNodes.Clear();
			if (!sendNotifications)
				_SendNotification = false;
			foreach(XAttribute attrib in rootNode.Attributes())
			{
				var name2 = attrib.Name.LocalName;
				switch(name2)
				{
				case "ID":
					if (!isCopy)
						ID = Convert.ToUInt32(attrib.Value); 
					break;
				case "Enable":
						Enable = Convert.ToByte(attrib.Value); 
					break;
				case "Mute":
						Mute = Convert.ToByte(attrib.Value); 
					break;
				case "BeamWidth":
						BeamWidth = Convert.ToByte(attrib.Value); 
					break;
				case "TalkerHeight":
						TalkerHeight = Convert.ToByte(attrib.Value); 
					break;
				case "X":
						// The en-US culture makes "1.25" parse as 1.25 whatever the thread culture
						// is.
						X = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US")); 
					break;
				case "Y":
						Y = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US")); 
					break;
				case "XmlArrayIndex":
						Convert.ToUInt32(attrib.Value); 
					break;
					default:
						_UnknownAttributes.Add(attrib);
						break;
				}
			}
			// Recognised LocationID children are loaded into LocationID, and every other child is
			// kept for ToXml to write back.
			foreach(XElement node in rootNode.Nodes())
			{
				var name2 = node.Name.LocalName;
				switch(name2)
				{
				case "LocationID":
		 		case "LocationID_LocationID":
					{
						ret = LocationID.FromXml(node);
						if (!ret)
						{
							// Stops at the first LocationID that fails to load, so later children
							// are not read.
							return ret;
						}
					}
					break;
					default:
					_UnknownNodes.Add(node);
					break;
				}
			}
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("BFZone");
			}
			return ret;
		}
		
		/// <summary>
		/// Drops preserved unknown XML here and in the LocationID, so the next ToXml writes only
		/// known data.
		/// </summary>
		public override void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}
		
		/// <summary>
		/// Passes the flag to LocationID too, so nested changes are muted or unmuted together with
		/// this zone.
		/// </summary>
		public override void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
		}
		
		#endregion Methods
		#region Private Methods
		protected bool IsValidID(UInt32 id)
		{
			bool ret = true;
			if ((id < 0) || (id > 4294967295))
			{
				ret = false;
			}
			else if (id % 1 != 0 && id != 4294967295)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidEnable(byte enable)
		{
			bool ret = true;
			if ((enable < 0) || (enable > 2))
			{
				ret = false;
			}
			else if (enable % 1 != 0 && enable != 2)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidMute(byte mute)
		{
			bool ret = true;
			if ((mute < 0) || (mute > 2))
			{
				ret = false;
			}
			else if (mute % 1 != 0 && mute != 2)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidBeamWidth(byte beamwidth)
		{
			bool ret = true;
			if ((beamwidth < 0) || (beamwidth > 2))
			{
				ret = false;
			}
			else if (beamwidth % 1 != 0 && beamwidth != 2)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidTalkerHeight(byte talkerheight)
		{
			bool ret = true;
			if ((talkerheight < 0) || (talkerheight > 10))
			{
				ret = false;
			}
			else if (talkerheight % 1 != 0 && talkerheight != 10)
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// The value is scaled by 1000 and must divide by 10, so it must be a multiple of 0.01. For
		/// example, 1.23 gives 1230 and is valid, while 1.234 gives 1234 and is invalid.
		/// </summary>
		protected bool IsValidX(decimal x)
		{
			bool ret = true;
			if (Convert.ToInt64(x*1000) < Convert.ToInt64((decimal)(-75)*1000) || Convert.ToInt64(x*1000) > Convert.ToInt64((decimal)(75)*1000))
			{
				ret = false;
			}
			else if (Convert.ToInt64(x*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && x != (decimal)7.5)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidY(decimal y)
		{
			bool ret = true;
			if (Convert.ToInt64(y*1000) < Convert.ToInt64((decimal)(-75)*1000) || Convert.ToInt64(y*1000) > Convert.ToInt64((decimal)(75)*1000))
			{
				ret = false;
			}
			else if (Convert.ToInt64(y*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && y != (decimal)7.5)
			{
				ret = false;
			}
			return ret;
		}
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}
		#endregion Private Methods
		
		#region INotifyPropertyChanged Members
		public override event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copies the delegate to a local before testing it, so a handler removed by another thread
		/// cannot be called as null; events also stay silent while _SendNotification is false.
		/// </summary>
		protected override void OnPropertyChanged(string name)
		{
			var handler = PropertyChanged;
			if (handler != null && _SendNotification)
				handler(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		#region Flavoring
		/// <summary>
		/// Both hooks report nothing here, so paths deeper than this zone resolve to null or false
		/// unless a subclass overrides them.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}
		
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}
		#endregion Flavoring
		#region User Code
		public EEditMode EditMode { get; set; }
		/// <summary>True while a beam report from the device says the zone is active.</summary>
		public bool IsActiveLive { get; set; }
		public static uint IsActiveLivePropertyID { get { return IsActiveLive_PropertyID; } }
		public static uint IsActiveLive_PropertyID { get{return 66391;} }
		public bool CanEditRuntime { get; set; } = false;
		public bool AllowSendingCommands { get; set; } = false;
		public string GroupName { get; set; }
		public uint GroupID { get; set; }
		public ICommandConsumer CommandConsumer { get; set; }
		/// <summary>
		/// Getter and setter both ignore the success flag; after a serialization failure, the
		/// getter returns a partly built payload.
		/// </summary>
		public C1Packet.SPayload Payload
		{
			get
			{
				C1Packet.SPayload retVal;
				GetPayloadData(out retVal);
				return retVal;
			}
			set
			{
				SetPayloadData(value);
			}
		}
		/// <summary>
		/// Identifies this object as a BFZone to code that switches on EDataType.
		/// </summary>
		public override Constants.EDataType DataType
		{
			get
			{
				return Constants.EDataType.BFZone;
			}
		}
		public string ChannelName
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		/// <summary>
		/// Each call adds another subscription, and each subscription sends its own command per
		/// change; the data constructors call this exactly once.
		/// </summary>
		public void ExtInitializer()
		{
			this.PropertyChanged += CBFZone_PropertyChanged;
		}
		/// <summary>
		/// Forwards a change only when AllowSendingCommands is set, EditMode is MacroRecord or
		/// Runtime, and CommandConsumer is set. ID and LocationID changes are never forwarded.
		/// </summary>
		void CBFZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (AllowSendingCommands && (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime) && CommandConsumer != null)
			{
				var bf = sender as CBFZone;
				if (bf == null)
					return;
				IRCommand cmd;
				switch(e.PropertyName)
				{
					case "Enable":
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, bf.Enable);
						CommandConsumer.SendCommand(cmd);
						break;
					case "Mute":
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, bf.Mute);
						CommandConsumer.SendCommand(cmd);
						break;
					case "X":
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, X_PropertyID, Constants.EDataType.Decimal, bf.X);
						CommandConsumer.SendCommand(cmd);
						break;
					case "Y":
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, Y_PropertyID, Constants.EDataType.Decimal, bf.Y);
						CommandConsumer.SendCommand(cmd);
						break;
					case "BeamWidth":
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, BeamWidth_PropertyID, Constants.EDataType.UInt_8, bf.BeamWidth);
						CommandConsumer.SendCommand(cmd);
						break;
					case "TalkerHeight":
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, TalkerHeight_PropertyID, Constants.EDataType.UInt_8, bf.TalkerHeight);
						CommandConsumer.SendCommand(cmd);
						break;
					case "BFZone":
						// The bulk "BFZone" event always resends Enable.
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, bf.Enable);
						CommandConsumer.SendCommand(cmd);
						// Mute is resent only when the next-to-last node in the path has type
						// 1176.
						if(LocationID.IDNode[LocationID.IDNode.Length-2].Type == 1176)
						{
						cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bf.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, bf.Mute);
						CommandConsumer.SendCommand(cmd);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Removes the subscription added by ExtInitializer, so later changes send no commands.
		/// </summary>
		public override void Dispose()
		{
			this.PropertyChanged -= CBFZone_PropertyChanged;
		}
		#endregion User Code
	}
}
