/*
 * Holds a camera preset record (an ID, an enabled flag, a name and a hex text string) together
 * with a location path, and moves it between three forms: validated properties, a binary payload
 * of type 1190, and an XML element. Property setters store into a private struct and raise
 * PropertyChanged while _SendNotification is set; payload and XML loads can switch notifications
 * off and raise a single "CameraPreset" change at the end. Address-based calls (GetLocalObject,
 * SetLocalObject, GetValue, SetValue) compare a requested ID-node path against this object's
 * LocationID, and child hooks handle longer paths. XML attributes and elements it does not
 * recognise are kept and written back out by ToXml.
 */
using PelreTix;
namespace DmsProtocol_V1
{
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;

public class CCameraPreset : IRRoomRObj, INotifyPropertyChanged
{
        /// <summary>Sets the public property of this name; false when there is none or it is read-only.</summary>
        public bool SetObjectProperty(string name, object value)
        {
            // Only public instance properties are found, so the static metadata properties cannot
            // be set this way; PropertyInfo.SetValue throws when the value's type does not fit the
            // property.
            System.Reflection.PropertyInfo property = GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (property == null || property.GetSetMethod() == null)
            {
                return false;
            }
            property.SetValue(this, value);
            return true;
        }

	/// <summary>
	/// Struct string fields start as null, so the constructor sets them to empty before
	/// SetDefaultValues runs the setters.
	/// </summary>
	private SCameraPreset _CameraPreset;
	private CLocationID _LocationID = new CLocationID();

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Gates OnPropertyChanged; SetPayloadData and FromXml clear it during a silent load and set it
	/// again at the end.
	/// </summary>
	protected bool _SendNotification = true;
	
	public CCameraPreset()
	{
		_CameraPreset.Name = string.Empty;
		_CameraPreset.HexString = string.Empty;
		// SetDefaultValues is virtual, so a derived override runs here, before the derived
		// constructor's own body.
		SetDefaultValues();
	}
	
	public CCameraPreset(CCameraPreset camerapreset) : this()
	{
		// Values go through the setters, and LocationID becomes a new CLocationID built from the
		// source's rather than the same instance.
		SetValues(camerapreset);
	}
	
	public CCameraPreset(C1Packet.SPayload payload) : this()
	{
		SetPayloadData(payload, false, true);	
	}
	
	public CCameraPreset(byte[] data) : this()
	{
		UInt32 index = 0;
		// index starts at 0 and is advanced by ByteArrayToPayload while it reads one payload; any
		// bytes after that payload are not read.
		C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
		SetPayloadData(payload, false, true);
	}
	
	~CCameraPreset()
	{

	}
	/// <summary>The object's index among its siblings, which is its ID.</summary>
	public uint ObjectIndex { get { return ID; } set { ID = value; } }
	public UInt32 ID
	{
		get { return _CameraPreset.ID; }
		set
		{
			if (value != _CameraPreset.ID)
			{			
				UInt32 newID = value;
	
				// These bounds are the full UInt32 range, so neither branch changes the value.
				if (newID > 4294967295)
				{
					newID = 4294967295;
				}
				if (newID < 0)
				{
					newID = 0;
				}
				if (IsValidID(newID))
				{
					_CameraPreset.ID = newID;
				}
			}
			// This is outside the change check, so the event fires even when the value is equal or
			// was rejected, provided notifications are on.
			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}
	public bool IsEnabled
	{
		get { return _CameraPreset.IsEnabled; }
		set
		{
			if (value != _CameraPreset.IsEnabled)
			{			
				bool newIsEnabled = value;
	
				if (IsValidIsEnabled(newIsEnabled))
				{
					_CameraPreset.IsEnabled = newIsEnabled;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("IsEnabled");
			}
		}
	}
	public string Name
	{
		get { return _CameraPreset.Name; }
		set
		{
			if (value != _CameraPreset.Name)
			{			
				string newName = value;
	
				// A null name or one longer than 256 characters is dropped, and the previous name
				// stays; a 300-character string leaves Name unchanged.
				if (IsValidName(newName))
				{
					_CameraPreset.Name = newName;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("Name");
			}
		}
	}
	public string HexString
	{
		get { return _CameraPreset.HexString; }
		set
		{
			if (value != _CameraPreset.HexString)
			{			
				string newHexString = value;
	
				// Only null and length above 8192 are rejected; the characters are not checked to
				// be hex digits.
				if (IsValidHexString(newHexString))
				{
					_CameraPreset.HexString = newHexString;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("HexString");
			}
		}
	}
	/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
	public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
	public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
	public CLocationID LocationID
	{
		get { return _LocationID; }
		set { _LocationID = value; }
	}
	
	public static UInt32 ID_Max
	{
		get { return 4294967295; }
	}
	public static UInt32 ID_Min
	{
		get { return 0; }
	}
	public static UInt32 ID_Default
	{
		get { return 0; }
	}
	public static UInt32 ID_Increment
	{
		get { return 1; }
	}
	public static byte ID_Precision
	{
		get { return 1; }
	}
	public static bool ID_ReadOnly
	{
		get { return false; }
	}
	public static UInt32 ID_ArrayCount
	{
		get { return 0; }
	}
	public static string ID_Description
	{
		get { return "ID is a value that will uniquely identify an object."; }
	}
	/// <summary>
	/// The PropertyID values here (154, 184, 0, 66372) are the case labels that GetValue and
	/// SetValue switch on.
	/// </summary>
	public static UInt32 ID_PropertyID
	{
		get { return 154; }
	}
	public static bool IsEnabled_Max
	{
		get { return true; }
	}
	public static bool IsEnabled_Min
	{
		get { return false; }
	}
	public static bool IsEnabled_Default
	{
		get { return true; }
	}
	public static bool IsEnabled_Increment
	{
		get { return true; }
	}
	public static byte IsEnabled_Precision
	{
		get { return 1; }
	}
	public static bool IsEnabled_ReadOnly
	{
		get { return false; }
	}
	public static UInt32 IsEnabled_ArrayCount
	{
		get { return 0; }
	}
	public static string IsEnabled_Description
	{
		get { return "IsEnabled will state whether the object is enabled or disabled."; }
	}
	public static uint IsEnabledPropertyID { get { return IsEnabled_PropertyID; } }
	public static UInt32 IsEnabled_PropertyID
	{
		get { return 184; }
	}
	public static UInt32 Name_Max
	{
		get { return 256; }
	}
	public static UInt32 Name_Min
	{
		get { return 0; }
	}
	public static string Name_Default
	{
		get { return "1"; }
	}
	public static UInt32 Name_Increment
	{
		get { return 1; }
	}
	public static byte Name_Precision
	{
		get { return 1; }
	}
	public static bool Name_ReadOnly
	{
		get { return false; }
	}
	public static UInt32 Name_ArrayCount
	{
		get { return 0; }
	}
	public static string Name_Description
	{
		get { return "Name is the user defined name that will be given to an object."; }
	}
	public static uint NamePropertyID { get { return Name_PropertyID; } }
	public static UInt32 Name_PropertyID
	{
		get { return 0; }
	}
	public static UInt32 HexString_Max
	{
		get { return 8192; }
	}
	public static UInt32 HexString_Min
	{
		get { return 0; }
	}
	public static string HexString_Default
	{
		get { return "0"; }
	}
	public static UInt32 HexString_Increment
	{
		get { return 1; }
	}
	public static byte HexString_Precision
	{
		get { return 1; }
	}
	public static bool HexString_ReadOnly
	{
		get { return false; }
	}
	public static UInt32 HexString_ArrayCount
	{
		get { return 0; }
	}
	public static string HexString_Description
	{
		get { return "Hex string will hold hex value in string format"; }
	}
	public static uint HexStringPropertyID { get { return HexString_PropertyID; } }
	public static UInt32 HexString_PropertyID
	{
		get { return 66372; }
	}
		
	/// <summary>
	/// Each assignment goes through its setter, so with notifications on this raises four
	/// PropertyChanged events.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		ID = 0;
		IsEnabled = true;
		Name = "";
		HexString = "";
		
		LocationID.SetDefaultValues();
	}
	
	/// <summary>
	/// A null argument throws NullReferenceException on the first read.
	/// </summary>
	public void SetValues(CCameraPreset camerapreset)
	{		
		ID = camerapreset.ID;
		IsEnabled = camerapreset.IsEnabled;
		Name = camerapreset.Name;
		HexString = camerapreset.HexString;
		LocationID = new CLocationID(camerapreset.LocationID);
	}
	
	public override bool Equals(object other)
	{			
		// Two presets are equal when all four struct fields match and their LocationIDs compare
		// equal by CLocationID.Equals.
		return (other is CCameraPreset &&
				_CameraPreset.ID == ((CCameraPreset)other)._CameraPreset.ID &&
				_CameraPreset.IsEnabled == ((CCameraPreset)other)._CameraPreset.IsEnabled &&
				_CameraPreset.Name == ((CCameraPreset)other)._CameraPreset.Name &&
				_CameraPreset.HexString == ((CCameraPreset)other)._CameraPreset.HexString &&
				_LocationID.Equals(((CCameraPreset)other)._LocationID));
	}
	
	public override int GetHashCode()
	{
		return base.GetHashCode();	
	}

	public virtual bool IsValid()
	{
		return (IsValidID(_CameraPreset.ID) ||
				IsValidIsEnabled(_CameraPreset.IsEnabled) ||
				IsValidName(_CameraPreset.Name) ||
				IsValidHexString(_CameraPreset.HexString));
	}
					
	/// <summary>
	/// Builds the body as a 4-byte ID, a 1-byte flag, then the name, hex string and location
	/// sub-payloads in that order. BitConverter uses host byte order, so on a little-endian host ID
	/// 7 with IsEnabled true starts with 07 00 00 00 01.
	/// </summary>
	public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	{
		bool success = true;
		// 1190 is the type SetPayloadData requires and the node type SetLocationNodes writes for
		// this object.
		C1Packet.InitPayload(out payload, 1190, 10); 
		
		try
		{
			C1Packet.SPayload payload1;
			C1Packet.SPayload payload3;
			C1Packet.SPayload payload4;
			payload3 = C1Packet.CreateStringPayload(_CameraPreset.Name, 0);
			payload4 = C1Packet.CreateStringPayload(_CameraPreset.HexString, 0);
			_LocationID.GetPayloadData(out payload1);
			UInt32 arrayIndex = 0;
			// The buffer size is the sum of the fixed fields and the three nested payload lengths,
			// so every CopyTo below fits exactly.
			UInt32 payloadSize = 4 + sizeof(bool) + payload3.Header.PayloadLength + payload4.Header.PayloadLength + payload1.Header.PayloadLength;
			payload.Payload = new byte[payloadSize];
		
			BitConverter.GetBytes(_CameraPreset.ID).CopyTo(payload.Payload, arrayIndex);
			arrayIndex += 4;
			BitConverter.GetBytes(_CameraPreset.IsEnabled).CopyTo(payload.Payload, arrayIndex);
			arrayIndex += sizeof(bool);
			// The order name, hex string, location must match the order SetPayloadData reads them
			// in.
			C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, arrayIndex);
			arrayIndex += payload3.Header.PayloadLength;
			C1Packet.PayloadToByteArray(payload4).CopyTo(payload.Payload, arrayIndex);
			arrayIndex += payload4.Header.PayloadLength;
			C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, arrayIndex);
			arrayIndex += payload1.Header.PayloadLength;
									
			// Any exception while building returns false, and the payload may be left partly
			// filled.
			C1Packet.CalculatePayloadLength(ref payload);
		}
		catch
		{
			success = false;
		}
		return success;
	}

	public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	{
		bool success = true;
		// A payload of another type returns false without touching any field.
		if (payload.Header.PayloadType == 1190)
		{
			try
			{
				if (!sendNotifications)
				{
					_SendNotification = false;
				}
				
				UInt32 arrayIndex = 0;
				// With isCopy set, ID, Name and LocationID keep their current values, but the
				// offsets still advance so later fields stay aligned.
				if (!isCopy)
				{
					ID = BitConverter.ToUInt32(payload.Payload, (int)arrayIndex);
				}
				arrayIndex += 4;
				IsEnabled = BitConverter.ToBoolean(payload.Payload, (int)arrayIndex);
				arrayIndex += sizeof(bool);
				// ByteArrayToPayload moves arrayIndex past each nested payload, which is what
				// positions the next read.
				C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
				if (!isCopy)
				{
					// The nested name bytes are decoded as UTF-8.
					Name = Encoding.UTF8.GetString(payload2.Payload, 0, payload2.Payload.Length);
				}
				C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
				HexString = Encoding.UTF8.GetString(payload3.Payload, 0, payload3.Payload.Length);
				C1Packet.SPayload payload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
				if (!isCopy)
				{
					LocationID.SetPayloadData(payload4, isCopy, sendNotifications);
				}

				// After a silent load, one "CameraPreset" change replaces the per-property events.
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("CameraPreset");
				}
			}
			catch
			{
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
	/// <summary>
	/// Appends a node for this object (ObjectID = current ID, Type 1190) after the parent's nodes.
	/// A parent path of two nodes gives a three-node path ending in this preset. The input array is
	/// copied, not changed, and the node keeps the ID as it is at call time. TotalSize is then set
	/// to the serialized length of the new location.
	/// </summary>
	public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) 
	{
		if (addNode)
		{
			CIDNode idnode = new CIDNode();
			idnode.ObjectID = ID;
			idnode.Type = 1190;
			CIDNode[] idnodes = new CIDNode[nodes.Length + 1];

			for (int i = 0; i < nodes.Length; i++)
			{
				idnodes[i] = nodes[i];

			}
			idnodes[idnodes.Length - 1] = idnode;
						
			LocationID.VersionNumber = 1;
			LocationID.IDNode = idnodes;
			C1Packet.SPayload payload;
			LocationID.GetPayloadData(out payload);
			LocationID.TotalSize = payload.Header.PayloadLength;
		}
	} 	
	
	/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
	public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
	public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
	public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
	public virtual object GetLocalObject(CLocationID locationid)
	{
		object obj = null;

		CLocationID thisLocationID = LocationID;
		
		// The request must be at least as long as this object's path, and this path must be its
		// prefix. With this path [A,B], a request [A,B] returns this, [A,B,C] goes to the child
		// hook, and [A] or [A,X] returns null.
		if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
		{
			bool match = true;

			for (UInt16 i = 0; i < thisLocationID.IDNode.Length; i++)
			{
				if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
				{			
					match = false;
					break;
				}
			}

			if (match)
			{
				if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
				{
					obj = GetLocalObjectFromChild(locationid);
				}
				else
				{
					obj = this;
				}
			}
		}
		
		return obj;
	}

	
	public virtual bool SetLocalObject(CLocationID locationid, object obj)
	{
		bool success = false;

		CLocationID thisLocationID = LocationID;
		
		if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
		{
			bool match = true;

			for (UInt16 i = 0; i < thisLocationID.IDNode.Length; i++)
			{
				if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
				{			
					match = false;
					break;
				}
			}
			
			if (match)
			{
				if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
				{
					// Longer paths go to the child hook; at an exact match only a CCameraPreset is
					// accepted, and SetValues also replaces LocationID with a copy of obj's.
					success = SetLocalObjectToChild(locationid, obj);
				}
				else if (obj is CCameraPreset)
				{
					SetValues((CCameraPreset)obj);
					success = true;
				}
			}
		}
		
		return success;
	}

	public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
	{
		object value = null;

		dynamic obj = GetLocalObject(locationid);

		if (obj != null)
		{
			// When the target resolves to a CCameraPreset, the switch reads this instance's
			// properties; an unmatched property ID returns null.
			if (obj is CCameraPreset)
			{
			switch (propertyid)
			{
				case 154:
				value = ID;
				break;



				case 184:
				value = IsEnabled;
				break;



				case 0:
				value = Name;
				break;



				case 66372:
				value = HexString;
				break;
				
			}
			}
			else
			{
				// Other targets are called through dynamic binding, which resolves GetValue at run
				// time.
				value = obj.GetValue(locationid, propertyid);	
			}
		}

		return value;
	}

	public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
	public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
	public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
	{
		bool success = false;

		dynamic obj = GetLocalObject(locationid);

		if (obj != null)
		{
			if (obj is CCameraPreset)
			{
			switch (propertyid)
			{
				case 154:
				// Convert throws on values that cannot convert, such as -1 or a non-numeric string
				// for a UInt32, and the exception reaches the caller.
				ID = Convert.ToUInt32(value);
				break;


				case 184:
				IsEnabled = Convert.ToBoolean(value);
				break;


				case 0:
				Name = Convert.ToString(value);
				break;


				case 66372:
				HexString = Convert.ToString(value);
				break;

			}
				// Success is reported once the switch runs, even if a setter dropped the value as
				// invalid.
				success = true;
			}
			else
			{
				success = obj.SetValue(locationid, propertyid, value);	
			}
		}
		return success;
	}

	public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
	{
		bool success = true;

		try
		{
			// The element is "CameraPreset", or the prefix plus "_CameraPreset"; name "Left" gives
			// "Left_CameraPreset".
			XElement cameraPreset = new XElement(name == "" ? "CameraPreset" : name + "_CameraPreset");
			cameraPreset.SetAttributeValue("XmlArrayIndex", index);
			cameraPreset.SetAttributeValue("ID", _CameraPreset.ID);
			cameraPreset.SetAttributeValue("IsEnabled", _CameraPreset.IsEnabled);
			cameraPreset.SetAttributeValue("Name", _CameraPreset.Name);
			cameraPreset.SetAttributeValue("HexString", _CameraPreset.HexString);
			
			foreach (XAttribute attribute in _UnknownAttributes)
			{
				// Stored unknown attributes are written after the known ones, and
				// SetAttributeValue overwrites any with the same name.
				cameraPreset.SetAttributeValue(attribute.Name, attribute.Value);
			}

			success = LocationID.ToXml(ref cameraPreset, "LocationID", 0);
			
			// If the location fails to serialize, the element is not added to rootNode.
			if (!success)
			{
				return success;
			}
			
			foreach (XElement element in _UnknownNodes)
			{
				cameraPreset.Add(element);
			}

			rootNode.Add(cameraPreset);
		}
		catch
		{
			success = false;
		}
		return success;
	}

	public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
	{
		bool success = true;
		// Stored unknowns are cleared first, so loading twice does not duplicate them.
		_UnknownAttributes.Clear();
		_UnknownNodes.Clear();
		
		if (!sendNotifications)
		{
			_SendNotification = false;
		}

		foreach (XAttribute attribute in rootNode.Attributes())
		{
			string nodeName = attribute.Name.LocalName;
			
			switch (nodeName)
			{
				case "ID" :
				if (!isCopy)
				{
					// With isCopy set, ID and Name keep their values, as in SetPayloadData.
					ID = Convert.ToUInt32(attribute.Value);
				}
				break;

				case "IsEnabled" :
				// Convert.ToBoolean accepts "True" or "False" in any letter case and throws on
				// other text.
				IsEnabled = Convert.ToBoolean(attribute.Value);
				break;

				case "Name" :
				if (!isCopy)
				{
					Name = Convert.ToString(attribute.Value);
				}
				break;

				case "HexString" :
				HexString = Convert.ToString(attribute.Value);
				break;

				case "XmlArrayIndex" :
				// The index is parsed and the result discarded; non-numeric text throws here.
				Convert.ToUInt32(attribute.Value);
				break;

				default :
				_UnknownAttributes.Add(attribute);
				break;
			}
		}
		
		// Only element children are read, so text and comment nodes are skipped.
		foreach (XElement node in rootNode.Elements())
		{
			string nodeName = node.Name.LocalName;
			
			switch (nodeName)
			{			
				case "LocationID" :
				// Both element names load the location, so either spelling is read back.
				case "LocationID_LocationID" :
				success = LocationID.FromXml(node);
				if (!success)
				{
					return success;
				}
				break;

				default :
				_UnknownNodes.Add(node);
				break;
			}
		}

		if (!sendNotifications)
		{
			_SendNotification = true;
			OnPropertyChanged("CameraPreset");
		}
		
		return success;
	}

	/// <summary>
	/// Also clears the location's unknowns, so nothing extra is written by the next ToXml.
	/// </summary>
	public virtual void ClearExtraNodes()
	{
		_UnknownNodes.Clear();
		_UnknownAttributes.Clear();
		LocationID.ClearExtraNodes();
	}
	
	/// <summary>
	/// Sets the flag on the location too, so nested notifications follow the same setting.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
		_LocationID.SetSendNotification(send);
	}

//Start of data validation methods and component specific methods.
	
	protected bool IsValidID(UInt32 id)
	{
		bool success = true;
		// For a UInt32 both range checks and the modulo-1 check pass for every value, so IsValidID
		// accepts any ID.
		if (id < 0 || id > 4294967295)
		{
			success = false;
		}
		else if (((id - 0) % 1) != 0 && id != 4294967295)
	        {
			success = false;
	        }
		return success;
	}
	protected bool IsValidIsEnabled(bool isenabled)
	{
		return true;
	}
	protected bool IsValidName(string name)
	{
		bool success = true;
		if (name == null || name.Length < 0 || name.Length > 256)
		{
			success = false;
		}
		return success;
	}
	protected bool IsValidHexString(string hexstring)
	{
		bool success = true;
		if (hexstring == null || hexstring.Length < 0 || hexstring.Length > 8192)
		{
			success = false;
		}
		return success;
	}
	
	public bool LocationIDEquals(CLocationID other)
	{
		return _LocationID.Equals(other);
	}
	
	/// <summary>
	/// The base type has no children, so paths longer than this object's resolve to null here and
	/// to false in SetLocalObjectToChild; derived types can override both.
	/// </summary>
	protected virtual object GetLocalObjectFromChild(CLocationID locationid)
	{
		return null;
	}
	
	protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
	{
		return false;
	}

	public virtual event PropertyChangedEventHandler PropertyChanged;
	
	protected virtual void OnPropertyChanged(string name)
	{
		if ((PropertyChanged != null) && (_SendNotification))
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
	
	/// <summary>
	/// The location part comes from CLocationID's ToString.
	/// </summary>
	public override string ToString()
	{
		return $"{Name} - {LocationID}";
	}

	/// <summary>
	/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding between
	/// them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
	struct SCameraPreset
	{
		public UInt32 ID;
		public bool IsEnabled;
		public string Name;
		public string HexString;
	};
}

}//namespace
