using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using DmsProtocol_V1;


namespace DmsProtocol_V1
{
public class CGLink : IRRoomRObj, INotifyPropertyChanged
{

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	struct SGLink
	{
		public uint ID;
	}; //SGLink

	SGLink _GLink;
	CLocationID _LocationID = new CLocationID();

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;

	//Constructors/Destructors
	public CGLink()
	{
		SetDefaultValues();
	} //CGLink

	//Copy constructor.
	public CGLink(CGLink glink) : this()
	{
		SetValues(glink);
	} //CGLink

	public CGLink(C1Packet.SPayload payload) : this()
	{
		SetPayloadData(payload);
	} //CGLink

	public CGLink(byte[] data) : this()
	{
		uint offset = 0;
		var payload = C1Packet.ByteArrayToPayload(data, ref offset);
		SetPayloadData(payload);
	} //CGLink

	~CGLink()
	{
	} //~CGLink

	//Properties
	/// <summary>The object's index among its siblings, which is its ID.</summary>
	public uint ObjectIndex { get { return ID; } set { ID = value; } }
	public uint ID
	{
		get
		{
			return _GLink.ID;
		}
		set
		{
			// The event below fires even when the value is unchanged.
			if (value != _GLink.ID)
			{
				uint val = value;

				if (val > uint.MaxValue)
					val = uint.MaxValue;

				if (val < 0) 
					val = 0;

				if(IsValidID(val))
					_GLink.ID = val;
			} //if

			if(_SendNotification)
				OnPropertyChanged("ID");
		}
	} //ID
	/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
	public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
	public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
	public CLocationID LocationID
	{
		get
		{
			return _LocationID;
		}
		set
		{
			_LocationID = value;
		}
	} //LocationID

	//Static Properties
	public static uint ID_Max
	{
		get
		{
			return uint.MaxValue;
		}
	} //ID_Max
	public static uint ID_Min
	{
		get
		{
			return 0;
		}
	} //ID_Min
	public static uint ID_Default
	{
		get
		{
			return 0;
		}
	} //ID_Default
	public static uint ID_Increment
	{
		get
		{
			return 1;
		}
	} //ID_Increment
	public static byte ID_Precision
	{
		get
		{
			return 1;
		}
	} //ID_Precision
	public static bool ID_ReadOnly
	{
		get
		{
			return false;
		}
	} //ID_ReadOnly
	public static uint ID_ArrayCount
	{
		get
		{
			return 0;
		}
	} //ID_ArrayCount
	public static string ID_Description
	{
		get
		{
			return "ID is a value that will uniquely identify an object.";
		}
	} //ID_Description
	public static uint ID_PropertyID
	{
		get
		{
			return 154; //ID_PropertyID
		}
	} //ID_PropertyID

	//Methods

	//Allow child classes to set processing type without affecting GetValue and SetValue.
	public virtual void SetDefaultValues()
	{
		ID = 0;
		LocationID.SetDefaultValues();
	} //SetDefaultValues

	public void SetValues(CGLink glink)
	{
		ID = glink.ID;
		LocationID = new CLocationID(glink.LocationID);
	} //SetValues

	public override bool Equals(object? other)
	{
        // Compares the raw ID and the LocationID by value; GetHashCode uses the raw ID, so equal
        // objects hash the same.
        return (other is CGLink) && (_GLink.ID == ((CGLink)other)._GLink.ID) && (_LocationID.Equals(((CGLink)other)._LocationID));
	} //Equals

	//overloaded GetHashCode method
	public override int GetHashCode()
    {
		return _GLink.ID.GetHashCode();
    } //GetHashCode

    public virtual bool IsValid()
	{
		return IsValidID(_GLink.ID);
	} //IsValid

	public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
		bool success = true;

    	// Type 1040 identifies GLink and is the same value SetPayloadData checks and
    	// SetLocationNodes stamps into the node.
    	C1Packet.InitPayload(out payload, 1040, 10);

        try
        {
        	C1Packet.SPayload tempPayload;

        	_LocationID.GetPayloadData(out tempPayload);

			uint index = 0;
			// Payload body is the 4-byte ID followed by the whole serialized LocationID payload,
			// header included; e.g. a LocationID payload of 20 bytes gives length 24. Assumes
			// PayloadToByteArray writes exactly PayloadLength bytes.
			uint length = 4 + tempPayload.Header.PayloadLength;
    	
			payload.Payload = new byte[length];

			BitConverter.GetBytes(_GLink.ID).CopyTo(payload.Payload, index);
			index += 4;
        	C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
			index += tempPayload.Header.PayloadLength;

			C1Packet.CalculatePayloadLength(ref payload);
		}
        catch
        {
			success = false;
        } //catch

        return success;
    } //GetPayloadData

    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
		bool success = true;

		if (payload.Header.PayloadType == 1040) //GLink
        {
		    try
		    {
		    	// Suppresses per-property events while fields load; a single "GLink" event is
		    	// raised at the end instead. If an exception is thrown first, the flag stays false
		    	// until reset.
		    	if (sendNotifications == false) 
		    		_SendNotification = false;

				uint index = 0;

		    	// With isCopy set, the ID bytes are still skipped so the index stays aligned for
		    	// the LocationID payload that follows.
		    	if (isCopy == false) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
		    	index += 4;

		    	C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

		    	if (isCopy == false) LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);

		    	// Notifications are switched back on before raising the summary event, otherwise
		    	// OnPropertyChanged would drop it.
		    	if (sendNotifications == false) 
				{
		    		_SendNotification = true;
					OnPropertyChanged("GLink");
				} //if
		    }
		    catch
		    {
				success = false;
		    } //catch
		} //if
		else success = false;

        return success;
    } //SetPayloadData

    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
		if (addNode)
		{
			CIDNode idNode = new CIDNode();

			idNode.ObjectID = ID;
			idNode.Type = 1040;

			// Copies the parent path and appends this object's own node (its ID with type 1040) as
			// the last entry, so the location ends at this object.
			CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

			for (int i = 0; i < nodes.Length; i++) newNodes[i] = nodes[i];
			newNodes[newNodes.Length - 1] = idNode;
    		
    		LocationID.VersionNumber = 1;
    		LocationID.IDNode = newNodes;

			C1Packet.SPayload tempPayload;

			// The payload is built only to learn its serialized length for TotalSize, which must
			// be set after IDNode changes.
			LocationID.GetPayloadData(out tempPayload);
    		
    		LocationID.TotalSize = tempPayload.Header.PayloadLength;
		} //if
    } //SetLocationNodes

    /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
    public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public virtual object GetLocalObject(CLocationID locationid)
    {
		object obj = null;
    	CLocationID tempLID = LocationID;

    	// This object's path must be a prefix of the requested path: equal length means this
    	// object, a longer one means a descendant.
    	if (tempLID.IDNode.Length <= locationid.IDNode.Length)
    	{
			bool success = true;

			for (ushort i = 0; i < tempLID.IDNode.Length; i++)
			{
				if (tempLID.IDNode[i].Equals(locationid.IDNode[i]) == false)
				{
					success = false;
					break;
				} //if
			} //for

    		if (success)
    		{
		    	// Deeper paths go to the child hook, which returns null here, so only an exact
		    	// match yields a result.
		    	if (locationid.IDNode.Length > tempLID.IDNode.Length)
		    		obj = GetLocalObjectFromChild(locationid);
    			else obj = this;
    		} //if
    	} //if

    	return obj;
    } //GetLocalObject

    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
    	bool success = false;
    	CLocationID tempLID = LocationID;

    	if (tempLID.IDNode.Length <= locationid.IDNode.Length)
    	{
			bool sameNode = true;

			for (ushort i = 0; i < tempLID.IDNode.Length; i++)
			{
				if (tempLID.IDNode[i].Equals(locationid.IDNode[i]) == false)
				{
					sameNode = false;
					break;
				} //if
			} //for

    		if (sameNode)
    		{
		    	// An exact match only accepts another CGLink; any other object type leaves success
		    	// false.
		    	if (locationid.IDNode.Length > tempLID.IDNode.Length)
		    		success = SetLocalObjectToChild(locationid, obj);
    			else if(obj is CGLink)
    			{
    				SetValues((CGLink)obj);
    				success = true;
    			} //else if
    		} //if
    	} //if

    	return success;
    } //SetLocalObject

    public virtual object GetValue(CLocationID locationid, uint propertyid)
    {
		object val = null;
		dynamic obj = GetLocalObject(locationid);

    	if (obj != null)
    	{
    		if(obj is CGLink)
			{
				// 154 is ID_PropertyID; any other property number gives null.
				if (propertyid == 154) val = ID;
			} //if
			else val = obj.GetValue(locationid, propertyid);
		} //if 

    	return val;
    } //GetValue

    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
    {
    	bool success = false;
		dynamic obj = GetLocalObject(locationid);

    	if (obj != null)
    	{
			if (obj is CGLink)
			{
				// Returns true even for an unknown property number, as long as the location
				// matched. Convert.ToUInt32 throws on out-of-range or non-numeric values.
				if (propertyid == 154) ID = Convert.ToUInt32(value);
				
				success = true;
			} //if
			else success = obj.SetValue(locationid, propertyid, value);
		} //if 
		
		return success;
	} //SetValue

	public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
	{
		bool success = true;

		try
		{
			//NOTE: Added underscore below. Here we are trying to make VS happy with no blank element names.
			XElement rootElement = new XElement(name == "" ? "GLink" : name + "_GLink");
			rootElement.SetAttributeValue("XmlArrayIndex", index);

			rootElement.SetAttributeValue("ID", _GLink.ID);

			// Attributes kept from FromXml are written back so unknown content round-trips.
			foreach (var att in _UnknownAttributes) rootElement.SetAttributeValue(att.Name, att.Value);

			success = LocationID.ToXml(ref rootElement, "LocationID");
			if (success == false) return success;

			// Unknown child elements are appended after LocationID, so element order can differ
			// from the source XML.
			foreach (var node in _UnknownNodes) rootElement.Add(node);

			rootNode.Add(rootElement);
		} //try
		catch
		{
			success = false;
		} //catch

		return success;
	} //ToXml

	public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
	{
		bool success = true;

		// Unknown content is cleared first so repeated loads don't accumulate entries.
		_UnknownAttributes.Clear();
		_UnknownNodes.Clear();

		if (sendNotifications == false) 
			_SendNotification = false;

		foreach (var att in rootNode.Attributes())
		{
			//NOTE: We need to access the LocalName property below rather than the Name property since the Name 
			//property may or may not have the namespace attached depending on if we've read the XML from a string 
			//or a file.
			switch (att.Name.LocalName)
			{
			case "ID": if (isCopy == false) ID = Convert.ToUInt32(att.Value); break;
			// The index is parsed only to reject a non-numeric value; a bad value throws out of
			// FromXml since there is no catch here.
			case "XmlArrayIndex": Convert.ToUInt32(att.Value); break;
			default: _UnknownAttributes.Add(att); break;
			} //switch
		} //foreach

		// Casts every child node to XElement; text or comment nodes would throw here.
		foreach (XElement node in rootNode.Nodes())
		{
			//NOTE: We need to access the LocalName property below rather than the Name property since the Name 
			//property may or may not have the namespace attached depending on if we've read the XML from a string 
			//or a file.
			switch (node.Name.LocalName)
			{
			case "LocationID":
				// Accepts both the plain name and the underscored name that ToXml writes via
				// LocationID.ToXml(ref, "LocationID").
				case "LocationID_LocationID": //NOTE: Added underscore above. Here we are catching the new version of the element name with no blank element names.
				{
					success = LocationID.FromXml(node);
					// Early return leaves _SendNotification false when notifications were
					// suppressed.
					if (success == false) return success;
				}
				break;
			default: _UnknownNodes.Add(node); break;
			} //switch
		} //foreach

		if (sendNotifications == false) 
		{
			_SendNotification = true;
			OnPropertyChanged("GLink");
		} //if

		return success;
	} //FromXml

	public virtual void ClearExtraNodes()
	{
		_UnknownNodes.Clear();
		_UnknownAttributes.Clear();
		LocationID.ClearExtraNodes();
	} //ClearExtraNodes

    public virtual void SetSendNotification(bool send = true)
    {
		_SendNotification = send;
        // Propagates to LocationID so nested changes are silenced too.
        _LocationID.SetSendNotification(send);
    } //SetSendNotification

    //Helper Methods
    protected bool IsValidID(uint id)
    {
		bool result = true;

		if ((id < 0) || (id > uint.MaxValue))
			result = false;
		else if ((id % 1) != 0)
		{
			if (id != uint.MaxValue)
				result = false;
		} //else if

    	return result;
    } //IsValidID

    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    } //LocationIDEquals

    //Child Methods
    protected virtual object GetLocalObjectFromChild(CLocationID locationid) { return null; }
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) { return false; }

	// Events
	public virtual event PropertyChangedEventHandler PropertyChanged;
	protected virtual void OnPropertyChanged(string name)
	{
		// Raised only when someone is subscribed and notifications are on.
		if ((PropertyChanged != null) && (_SendNotification))
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		} //if
	} //OnPropertyChanged

	//END OF CLASS
} //CGLink
}
