/*
 * Defines two protocol commands. Each keeps its field values in a private struct and moves them
 * between binary packets built and read through C1Packet, XML elements, and property-change
 * notifications for bound views. Every property setter clamps numeric input to a range, runs a
 * per-field IsValid check and only then stores the value, so packet decoding, XML loading, copying
 * and defaults all pass through the same rules. GetPacketData and SetPacketData must write and
 * read fields in exactly the same order, because the binary payload carries no field tags. FromXml
 * and ToXml carry unrecognized attributes and child elements through the unknown lists, so that
 * content survives a load-save round trip.
 */
using PelreTix;
using System;
using System.ComponentModel;

using System.Xml.Linq;  
using System.Xml.XPath;

using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace DmsProtocol_V1
{
/// <summary>
/// Carries a success flag and a text message. Its binary payload is one bool byte followed by the
/// message as a nested string payload.
/// </summary>
public class CDisconnect : IRCommand, IRRoomRObj, INotifyPropertyChanged
{
	
	/// <summary>
	/// Backing store for both properties. Equals and the serializers read it directly and bypass
	/// the setters.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct SDisconnect
	{
		public bool SuccessStatus;
		public string Message;
	}
	private SDisconnect _Disconnect;

	/// <summary>
	/// Attributes and child elements that FromXml did not recognize. Both lists are cleared at the
	/// start of each FromXml and written out again by ToXml, so unknown content round-trips.
	/// </summary>
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
	/// <summary>
	/// Gate for PropertyChanged. FromXml turns it off while loading when asked not to notify, and
	/// OnPropertyChanged checks it as well.
	/// </summary>
	protected bool _SendNotification = true;
	
	
	public CDisconnect() 
	{
		// The message field is set to empty before the virtual SetDefaultValues runs, so it is not
		// null even if an override does not assign it.
		_Disconnect.Message = String.Empty;
		
		SetDefaultValues();
	}



	/// <summary>
	/// Starts from defaults via this() and then copies the source's values through the setters, so
	/// the copy passes the same validation.
	/// </summary>
	public CDisconnect(CDisconnect disconnect) : this()
	{
		SetValues(disconnect);
	}
	
	
	/// <summary>
	/// The return value of SetPacketData is not kept. With a wrong payload type the object keeps
	/// its defaults. On a decode error, fields read before the failure keep their new values.
	/// </summary>
	public CDisconnect(C1Packet.SPacket packet) : this()
	{
		SetPacketData(packet);
	}
	
	
	/// <summary>
	/// Parses the packet from offset 0 of the array. The advanced index is not used afterwards.
	/// </summary>
	public CDisconnect(byte[] data) : this()
	{
		UInt32 dataIndex = 0;
		C1Packet.SPacket tempPacket = C1Packet.ByteArrayToPacket(data, ref dataIndex);
		SetPacketData(tempPacket);
	}
	
	
	~CDisconnect()
	{
	}
	
	
	public bool SuccessStatus	
	{
		get
		{
			return _Disconnect.SuccessStatus;
		}
		set
		{
		    // An unchanged or rejected value leaves the field as it is, but the notification below
		    // still fires whenever notifications are on.
		    if (value != _Disconnect.SuccessStatus)
		    {
		        bool successstatus = value;
		        if (IsValidSuccessStatus(successstatus))
		        {
		            _Disconnect.SuccessStatus = successstatus;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("SuccessStatus");
		}
	}
	
	public string Message	
	{
		get
		{
			return _Disconnect.Message;
		}
		set
		{
		    // Strings that fail IsValidMessage (null, or longer than 256 characters) are dropped
		    // silently and the previous message is kept. For example, a 300-character value leaves
		    // the old text in place.
		    if (value != _Disconnect.Message)
		    {
		        string message = value;
		        if (IsValidMessage(message))
		        {
		            _Disconnect.Message = message;
		        }

		    }
            
			if (_SendNotification)
				OnPropertyChanged("Message");
		}
	}
	

	/// <summary>
	/// Assigns through the setters, so listeners receive a SuccessStatus and a Message notification
	/// on each call.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		this.SuccessStatus = false;
		this.Message = "";
	}

	
	/// <summary>
	/// Copies only the two values. Unknown XML attributes and nodes are not copied.
	/// </summary>
	public void SetValues(CDisconnect disconnect)
	{
		this.SuccessStatus = disconnect.SuccessStatus;
		this.Message = disconnect.Message;		
	}
	
	/// <summary>
	/// Compares the stored struct fields by value. Unknown XML content and event subscribers are
	/// not part of equality.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CDisconnect
			&& _Disconnect.SuccessStatus == ((CDisconnect) other)._Disconnect.SuccessStatus
			&& _Disconnect.Message == ((CDisconnect) other)._Disconnect.Message;
	}
	
	
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
	
	
	public virtual bool IsValid()
	{
		return IsValidSuccessStatus(_Disconnect.SuccessStatus)
			|| IsValidMessage(_Disconnect.Message);
	}
	
	
	public Constants.EPayloadType PayloadType
	{
		get
		{
			return Constants.EPayloadType.Disconnect;
		}
	}
	
	
	/// <summary>
	/// Builds a SetData packet whose payload holds the SuccessStatus bool at byte 0 (BitConverter
	/// emits one byte for a bool), followed by the serialized message payload starting at offset 1.
	/// The buffer size is summed from the same sizes that later advance dataIndex, so the two must
	/// stay in step.
	/// </summary>
	public virtual C1Packet.SPacket GetPacketData()
	{
		C1Packet.SPacket packet;
		C1Packet.InitPacket(out packet, 1, (UInt16) Constants.EPacketType.SetData);
		
		C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_Disconnect.Message);
		
		UInt32 dataIndex = 0;
		UInt32 dataLength = 0;
		
		
		dataLength = dataLength + sizeof(bool);
		dataLength = dataLength + messagePayload.Header.PayloadLength;	
		packet.Payload.Payload = new byte[dataLength];
		
		BitConverter.GetBytes(_Disconnect.SuccessStatus).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + sizeof(bool);
		C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + messagePayload.Header.PayloadLength;
		
		// Called last, after the payload bytes are final, so the computed packet length reflects
		// them.
		C1Packet.CalculatePacketLength(ref packet);
		return packet;
	}
	
	
	/// <summary>
	/// Returns false without touching any field when the payload type is not Disconnect. Fields are
	/// decoded in the order GetPacketData wrote them. Values arrive through the setters, so an
	/// over-long message is skipped while the method still returns true.
	/// </summary>
	public virtual bool SetPacketData(C1Packet.SPacket packet)
	{
		bool returnValue = true;
		if (packet.Payload.Header.PayloadType == (UInt16) Constants.EPayloadType.Disconnect)
		{
		    try
		    {
		        UInt32 dataIndex = 0;
		        this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int) dataIndex);
		        dataIndex = dataIndex + sizeof(bool);
		        // ByteArrayToPayload moves dataIndex past the nested payload, which is where any
		        // following field would start.
		        C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataIndex);
		        this.Message = System.Text.Encoding.UTF8.GetString(messagePayload.Payload);
		    }
		    catch
		    {
			  // A short or malformed buffer ends up here, and the success flag may already have
			  // been overwritten before the failure.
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
	/// Appends one element to rootNode, named Disconnect, or name + "_Disconnect" when a name is
	/// given (name "Last" gives Last_Disconnect). Known values are written as attributes first.
	/// Saved unknown attributes follow and replace any attribute of the same name, then saved
	/// unknown child elements are added.
	/// </summary>
	public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
	{
		bool returnValue = true;
		
		try
		{
			XElement classNode = new XElement((name == "" ? "Disconnect" : (name + "_" + "Disconnect")));
			// XmlArrayIndex records the caller's position. FromXml parses it but does not keep it.
			classNode.SetAttributeValue("XmlArrayIndex", index);
			
			classNode.SetAttributeValue("SuccessStatus", _Disconnect.SuccessStatus);
			classNode.SetAttributeValue("Message", _Disconnect.Message);
			
			foreach (XAttribute extraAttribute in _UnknownAttributes)
			{
				classNode.SetAttributeValue(extraAttribute.Name, extraAttribute.Value);
			}
			
			foreach (XElement extraNode in _UnknownNodes)
			{
				classNode.Add(extraNode);
			}
			
			rootNode.Add(classNode);
		}
		catch
		{
			returnValue = false;
		}
		
		return returnValue;
	}
	
	/// <summary>
	/// Clears the unknown lists, then loads each recognized attribute through the setters, so range
	/// and length checks apply; anything else is stored for ToXml. The name and isCopy parameters
	/// are not read here. Conversion errors, such as a SuccessStatus text that is not a boolean,
	/// are not caught and reach the caller.
	/// </summary>
	public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
	{
		bool returnValue = true;
		
		_UnknownAttributes.Clear();
		_UnknownNodes.Clear();
		
		// With sendNotifications false, per-property events are suppressed during the load and a
		// single Disconnect notification is raised at the end instead.
		if (!sendNotifications)
		{
			_SendNotification = false;
		}
		foreach (XAttribute attrib in rootNode.Attributes())
		{
			switch (attrib.Name.LocalName)
			{
				
				case "SuccessStatus":
				{
					this.SuccessStatus = Convert.ToBoolean(attrib.Value);
					break;
				}
				
				case "Message":
				{
					this.Message = Convert.ToString(attrib.Value);
					break;
				}
				
				case "XmlArrayIndex":
				{
					// Parsing throws on a non-numeric index, but the value is discarded and the
					// attribute is not stored as unknown.
					UInt32 xmlArrayIndex = Convert.ToUInt32(attrib.Value);
					break;
				}
				
				default:
					_UnknownAttributes.Add(attrib);
					break;
			}
		}
		
		// Disconnect has no child elements of its own, so every child is kept as unknown.
		foreach (XElement node in rootNode.Elements()) 
		{
			switch (node.Name.LocalName)
			{default:					_UnknownNodes.Add(node);					break;			}
		}
		
		if (!sendNotifications)
		{
			_SendNotification = true;
			OnPropertyChanged("Disconnect");
		}
	return returnValue;		
	}

	
	/// <summary>
	/// Every bool value is accepted.
	/// </summary>
	protected bool IsValidSuccessStatus(bool successstatus)
	{
		return true;
	}

	/// <summary>
	/// Accepts 0 to 256 characters and rejects null.
	/// </summary>
	protected bool IsValidMessage(string message)
	{
		bool returnValue = true;
		if (message == null
				|| message.Length < 0
				|| message.Length > 256) returnValue = false;
		return returnValue;
	}
	

	
	public virtual event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Raises the event only when there are subscribers and notifications are enabled, so callers
	/// can invoke it unconditionally.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}

}



/// <summary>
/// Carries discovery settings and results plus two nested tables, a CVTable and a CRoomStateTable.
/// Both tables are serialized after the scalar fields, in binary and in XML.
/// </summary>
public class CDiscovery : IRCommand, IRRoomRObj, INotifyPropertyChanged
{
	
	/// <summary>
	/// Backing store for the scalar fields. The two tables are held separately in _VTable and
	/// _RoomStateTable.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct SDiscovery
	{
		public bool SuccessStatus;
		public byte Enable;
		public UInt16 DeviceType;
		public string Message;
		public byte DiscoveryLevel;
		public bool DirectedIP;
		public Int32 DiscoveryStrategies;
		public string StatusMessage;
		public string VirtualDID;
	}
	private SDiscovery _Discovery;

	/// <summary>
	/// Created at construction, so SetDefaultValues and the serializers can call into the tables
	/// directly. The public setters can replace them with any instance, including one the caller
	/// still holds.
	/// </summary>
	private CVTable _VTable = new CVTable();
	private CRoomStateTable _RoomStateTable = new CRoomStateTable();

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
	protected bool _SendNotification = true;
	
	
	public CDiscovery() 
	{
		// All three string fields start empty before the virtual SetDefaultValues runs.
		_Discovery.Message = String.Empty;
		_Discovery.StatusMessage = String.Empty;
		_Discovery.VirtualDID = String.Empty;
		
		SetDefaultValues();
	}



	/// <summary>
	/// Copies the scalars through the setters and builds new table instances from the source's
	/// tables, so the copy does not share them.
	/// </summary>
	public CDiscovery(CDiscovery discovery) : this()
	{
		SetValues(discovery);
	}
	
	
	public CDiscovery(C1Packet.SPacket packet) : this()
	{
		SetPacketData(packet);
	}
	
	
	public CDiscovery(byte[] data) : this()
	{
		UInt32 dataIndex = 0;
		C1Packet.SPacket tempPacket = C1Packet.ByteArrayToPacket(data, ref dataIndex);
		SetPacketData(tempPacket);
	}
	
	
	~CDiscovery()
	{
	}
	
	
	public bool SuccessStatus	
	{
		get
		{
			return _Discovery.SuccessStatus;
		}
		set
		{
		    if (value != _Discovery.SuccessStatus)
		    {
		        bool successstatus = value;
		        if (IsValidSuccessStatus(successstatus))
		        {
		            _Discovery.SuccessStatus = successstatus;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("SuccessStatus");
		}
	}
	
	[DisplayNameAttribute("Enable")]
	[DisplayTypeAttribute(typeof(EBoolean))]
	[CommonResources.UtahCmdLangAttribute(CommonResources.UtahCmdLangControl.Toggleable)]
	public byte Enable	
	{
		get
		{
			return _Discovery.Enable;
		}
		set
		{
		    if (value != _Discovery.Enable)
		    {
		        byte enable = value;
		        // Values above 2 are clamped to 2 before validation, so 5 is stored as 2 rather
		        // than rejected.
		        if (enable > 2)
		            enable = 2;
		        if (enable < 0)
		            enable = 0;
		        if (IsValidEnable(enable))
		        {
		            _Discovery.Enable = enable;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("Enable");
		}
	}
	
	public UInt16 DeviceType	
	{
		get
		{
			return _Discovery.DeviceType;
		}
		set
		{
		    if (value != _Discovery.DeviceType)
		    {
		        UInt16 devicetype = value;
		        // Clamped to the Constants UINT16 bounds, then checked by IsValidDeviceType
		        // against the same bounds.
		        if (devicetype > Constants.UINT16_MAX)
		            devicetype = Constants.UINT16_MAX;
		        if (devicetype < Constants.UINT16_MIN)
		            devicetype = Constants.UINT16_MIN;
		        if (IsValidDeviceType(devicetype))
		        {
		            _Discovery.DeviceType = devicetype;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("DeviceType");
		}
	}

	public string Message	
	{
		get
		{
			return _Discovery.Message;
		}
		set
		{
		    if (value != _Discovery.Message)
		    {
		        string message = value;
		        if (IsValidMessage(message))
		        {
		            _Discovery.Message = message;
		        }

		    }
            
			if (_SendNotification)
				OnPropertyChanged("Message");
		}
	}
	
	public byte DiscoveryLevel	
	{
		get
		{
			return _Discovery.DiscoveryLevel;
		}
		set
		{
		    if (value != _Discovery.DiscoveryLevel)
		    {
		        byte discoverylevel = value;
		        // Clamped to the range 0 through 4; for example, 9 becomes 4.
		        if (discoverylevel > 4)
		            discoverylevel = 4;
		        if (discoverylevel < 0)
		            discoverylevel = 0;
		        if (IsValidDiscoveryLevel(discoverylevel))
		        {
		            _Discovery.DiscoveryLevel = discoverylevel;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("DiscoveryLevel");
		}
	}
	
	public bool DirectedIP	
	{
		get
		{
			return _Discovery.DirectedIP;
		}
		set
		{
		    if (value != _Discovery.DirectedIP)
		    {
		        bool directedip = value;
		        if (IsValidDirectedIP(directedip))
		        {
		            _Discovery.DirectedIP = directedip;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("DirectedIP");
		}
	}
	
	public Int32 DiscoveryStrategies	
	{
		get
		{
			return _Discovery.DiscoveryStrategies;
		}
		set
		{
		    if (value != _Discovery.DiscoveryStrategies)
		    {
		        Int32 discoverystrategies = value;
		        // Although stored as Int32, the value is clamped into 0 through 255: 300 becomes
		        // 255 and -7 becomes 0.
		        if (discoverystrategies > 255)
		            discoverystrategies = 255;
		        if (discoverystrategies < 0)
		            discoverystrategies = 0;
		        if (IsValidDiscoveryStrategies(discoverystrategies))
		        {
		            _Discovery.DiscoveryStrategies = discoverystrategies;
		        }

		    }


			if (_SendNotification)
				OnPropertyChanged("DiscoveryStrategies");
		}
	}
	
	public string StatusMessage	
	{
		get
		{
			return _Discovery.StatusMessage;
		}
		set
		{
		    if (value != _Discovery.StatusMessage)
		    {
		        string statusmessage = value;
		        // Accepts up to 32 characters. Longer or null values are ignored and the old text
		        // is kept.
		        if (IsValidStatusMessage(statusmessage))
		        {
		            _Discovery.StatusMessage = statusmessage;
		        }

		    }
            
			if (_SendNotification)
				OnPropertyChanged("StatusMessage");
		}
	}

	public string VirtualDID	
	{
		get
		{
			return _Discovery.VirtualDID;
		}
		set
		{
		    if (value != _Discovery.VirtualDID)
		    {
		        string virtualdid = value;
		        // Accepts up to 10 characters. An 11-character value is dropped and the previous
		        // one stays.
		        if (IsValidVirtualDID(virtualdid))
		        {
		            _Discovery.VirtualDID = virtualdid;
		        }

		    }
            
			if (_SendNotification)
				OnPropertyChanged("VirtualDID");
		}
	}
	
	
	/// <summary>
	/// Returns the live table, so changes made through it change this command directly. The setter
	/// stores the given reference without copying.
	/// </summary>
	public CVTable VTable
	{
		get
		{
			return _VTable;
		}
		set
		{
			_VTable = value;
		}
	}
	
	public CRoomStateTable RoomStateTable
	{
		get
		{
			return _RoomStateTable;
		}
		set
		{
			_RoomStateTable = value;
		}
	}
	
	
	/// <summary>
	/// Resets the scalars through the setters, then resets the existing tables in place rather than
	/// replacing them.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		this.SuccessStatus = false;
		this.Enable = 0;
		this.DeviceType = 0;
		this.Message = "";
		this.DiscoveryLevel = 0;
		this.DirectedIP = false;
		this.DiscoveryStrategies = 0;
		this.StatusMessage = "";
		this.VirtualDID = "";

		this.VTable.SetDefaultValues();
		this.RoomStateTable.SetDefaultValues();
	}

	
	public void SetValues(CDiscovery discovery)
	{
		this.SuccessStatus = discovery.SuccessStatus;
		this.Enable = discovery.Enable;
		this.DeviceType = discovery.DeviceType;
		this.Message = discovery.Message;
		this.DiscoveryLevel = discovery.DiscoveryLevel;
		this.DirectedIP = discovery.DirectedIP;
		this.DiscoveryStrategies = discovery.DiscoveryStrategies;
		this.StatusMessage = discovery.StatusMessage;
		this.VirtualDID = discovery.VirtualDID;

		VTable = new CVTable(discovery.VTable);
		RoomStateTable = new CRoomStateTable(discovery.RoomStateTable);
	}
	
	/// <summary>
	/// Value equality over all scalar fields and both tables. Each table's own Equals decides its
	/// part.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CDiscovery
			&& _Discovery.SuccessStatus == ((CDiscovery) other)._Discovery.SuccessStatus
			&& _Discovery.Enable == ((CDiscovery) other)._Discovery.Enable
			&& _Discovery.DeviceType == ((CDiscovery) other)._Discovery.DeviceType
			&& _Discovery.Message == ((CDiscovery) other)._Discovery.Message
			&& _Discovery.DiscoveryLevel == ((CDiscovery) other)._Discovery.DiscoveryLevel
			&& _Discovery.DirectedIP == ((CDiscovery) other)._Discovery.DirectedIP
			&& _Discovery.DiscoveryStrategies == ((CDiscovery) other)._Discovery.DiscoveryStrategies
			&& _Discovery.StatusMessage == ((CDiscovery) other)._Discovery.StatusMessage
			&& _Discovery.VirtualDID == ((CDiscovery) other)._Discovery.VirtualDID
			&& _VTable.Equals(((CDiscovery) other)._VTable)
			&& _RoomStateTable.Equals(((CDiscovery) other)._RoomStateTable);
	}
	
	
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
	
	
	public virtual bool IsValid()
	{
		return IsValidSuccessStatus(_Discovery.SuccessStatus)
			|| IsValidEnable(_Discovery.Enable)
			|| IsValidDeviceType(_Discovery.DeviceType)
			|| IsValidMessage(_Discovery.Message)
			|| IsValidDiscoveryLevel(_Discovery.DiscoveryLevel)
			|| IsValidDirectedIP(_Discovery.DirectedIP)
			|| IsValidDiscoveryStrategies(_Discovery.DiscoveryStrategies)
			|| IsValidStatusMessage(_Discovery.StatusMessage)
			|| IsValidVirtualDID(_Discovery.VirtualDID);
	}
	
	
	public Constants.EPayloadType PayloadType
	{
		get
		{
			return Constants.EPayloadType.Discovery;
		}
	}
	
	
	/// <summary>
	/// Write order, with M, S, V, T and R as the serialized sizes of the message, status message,
	/// VirtualDID, VTable and RoomStateTable payloads: SuccessStatus at 0, Enable at 1, DeviceType
	/// at 2–3, message at 4, DiscoveryLevel at 4+M, DirectedIP at 5+M, DiscoveryStrategies at 6+M
	/// to 9+M, status message at 10+M, VirtualDID at 10+M+S, VTable at 10+M+S+V, and RoomStateTable
	/// at 10+M+S+V+T.
	/// </summary>
	public virtual C1Packet.SPacket GetPacketData()
	{
		C1Packet.SPacket packet;
		C1Packet.InitPacket(out packet, 0, (UInt16) Constants.EPacketType.SetData);
		
		C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_Discovery.Message);
		C1Packet.SPayload statusMessagePayload = C1Packet.CreateStringPayload(_Discovery.StatusMessage);
		C1Packet.SPayload virtualDIDPayload = C1Packet.CreateStringPayload(_Discovery.VirtualDID);
		
		// Each table fills its own payload through an out parameter. Only the header length and
		// the serialized bytes are used below.
		C1Packet.SPayload VTablePayload = new C1Packet.SPayload();
		VTable.GetPayloadData(out VTablePayload);
		C1Packet.SPayload RoomStateTablePayload = new C1Packet.SPayload();
		RoomStateTable.GetPayloadData(out RoomStateTablePayload);
		
		UInt32 dataIndex = 0;
		UInt32 dataLength = 0;
		
		
		dataLength = dataLength + sizeof(bool);
		dataLength = dataLength + sizeof(byte);
		dataLength = dataLength + sizeof(UInt16);
		dataLength = dataLength + messagePayload.Header.PayloadLength;	
		dataLength = dataLength + sizeof(byte);
		dataLength = dataLength + sizeof(bool);
		dataLength = dataLength + sizeof(Int32);
		dataLength = dataLength + statusMessagePayload.Header.PayloadLength;	
		dataLength = dataLength + virtualDIDPayload.Header.PayloadLength;	
		dataLength = dataLength + VTablePayload.Header.PayloadLength;	
		dataLength = dataLength + RoomStateTablePayload.Header.PayloadLength;	
		packet.Payload.Payload = new byte[dataLength];
		
		BitConverter.GetBytes(_Discovery.SuccessStatus).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + sizeof(bool);
		packet.Payload.Payload[dataIndex++] = _Discovery.Enable;
		// BitConverter writes multi-byte values in the host's byte order, and SetPacketData reads
		// them back with BitConverter in the same order.
		BitConverter.GetBytes(_Discovery.DeviceType).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + sizeof(UInt16);
		C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + messagePayload.Header.PayloadLength;
		packet.Payload.Payload[dataIndex++] = _Discovery.DiscoveryLevel;
		BitConverter.GetBytes(_Discovery.DirectedIP).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + sizeof(bool);
		// DiscoveryStrategies goes out as four bytes, even though the setter keeps it within 0 to
		// 255.
		BitConverter.GetBytes(_Discovery.DiscoveryStrategies).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + sizeof(Int32);
		C1Packet.PayloadToByteArray(statusMessagePayload).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + statusMessagePayload.Header.PayloadLength;
		C1Packet.PayloadToByteArray(virtualDIDPayload).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + virtualDIDPayload.Header.PayloadLength;
		C1Packet.PayloadToByteArray(VTablePayload).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + VTablePayload.Header.PayloadLength;
		C1Packet.PayloadToByteArray(RoomStateTablePayload).CopyTo(packet.Payload.Payload, dataIndex);
		dataIndex = dataIndex + RoomStateTablePayload.Header.PayloadLength;
		
		C1Packet.CalculatePacketLength(ref packet);
		return packet;
	}
	
	
	/// <summary>
	/// Mirrors GetPacketData field for field, so inserting or reordering a field on one side only
	/// shifts every later offset. A wrong payload type returns false with no changes. An exception
	/// partway leaves the earlier fields updated and returns false.
	/// </summary>
	public virtual bool SetPacketData(C1Packet.SPacket packet)
	{
		bool returnValue = true;
		if (packet.Payload.Header.PayloadType == (UInt16) Constants.EPayloadType.Discovery)
		{
		    try
		    {
		        UInt32 dataIndex = 0;
		        this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int) dataIndex);
		        dataIndex = dataIndex + sizeof(bool);
		        this.Enable = packet.Payload.Payload[dataIndex++];
		        this.DeviceType = BitConverter.ToUInt16(packet.Payload.Payload, (int) dataIndex);
		        dataIndex = dataIndex + sizeof(UInt16);
		        C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataIndex);
		        this.Message = System.Text.Encoding.UTF8.GetString(messagePayload.Payload);
		        this.DiscoveryLevel = packet.Payload.Payload[dataIndex++];
		        this.DirectedIP = BitConverter.ToBoolean(packet.Payload.Payload, (int) dataIndex);
		        dataIndex = dataIndex + sizeof(bool);
		        this.DiscoveryStrategies = BitConverter.ToInt32(packet.Payload.Payload, (int) dataIndex);
		        dataIndex = dataIndex + sizeof(Int32);
		        C1Packet.SPayload statusMessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataIndex);
		        this.StatusMessage = System.Text.Encoding.UTF8.GetString(statusMessagePayload.Payload);
		        C1Packet.SPayload virtualDIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataIndex);
		        this.VirtualDID = System.Text.Encoding.UTF8.GetString(virtualDIDPayload.Payload);
		
		        // Each table receives its own nested payload and parses it itself; dataIndex has
		        // already been advanced past it.
		        C1Packet.SPayload VTablePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataIndex);
		        VTable.SetPayloadData(VTablePayload, false, true);
		
		        C1Packet.SPayload RoomStateTablePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataIndex);
		        RoomStateTable.SetPayloadData(RoomStateTablePayload, false, true);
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
	/// Writes the scalars as attributes, then the two tables as child elements named with the
	/// VTable and RoomStateTable prefixes, then the unknown elements. If a table fails, the method
	/// returns false before classNode is attached, so rootNode is left unchanged.
	/// </summary>
	public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
	{
		bool returnValue = true;
		
		try
		{
			XElement classNode = new XElement((name == "" ? "Discovery" : (name + "_" + "Discovery")));
			classNode.SetAttributeValue("XmlArrayIndex", index);
			
			classNode.SetAttributeValue("SuccessStatus", _Discovery.SuccessStatus);
			classNode.SetAttributeValue("Enable", _Discovery.Enable);
			classNode.SetAttributeValue("DeviceType", _Discovery.DeviceType);
			classNode.SetAttributeValue("Message", _Discovery.Message);
			classNode.SetAttributeValue("DiscoveryLevel", _Discovery.DiscoveryLevel);
			classNode.SetAttributeValue("DirectedIP", _Discovery.DirectedIP);
			classNode.SetAttributeValue("DiscoveryStrategies", _Discovery.DiscoveryStrategies);
			classNode.SetAttributeValue("StatusMessage", _Discovery.StatusMessage);
			classNode.SetAttributeValue("VirtualDID", _Discovery.VirtualDID);
			
			foreach (XAttribute extraAttribute in _UnknownAttributes)
			{
				classNode.SetAttributeValue(extraAttribute.Name, extraAttribute.Value);
			}
			
			returnValue = VTable.ToXml(ref classNode, "VTable");
			if (!returnValue) return returnValue;
			returnValue = RoomStateTable.ToXml(ref classNode, "RoomStateTable");
			if (!returnValue) return returnValue;
			
			foreach (XElement extraNode in _UnknownNodes)
			{
				classNode.Add(extraNode);
			}
			
			rootNode.Add(classNode);
		}
		catch
		{
			returnValue = false;
		}
		
		return returnValue;
	}
	
	/// <summary>
	/// The try/finally restores the notification flag even if a conversion throws or a table load
	/// returns early. Exceptions still reach the caller, since there is no catch.
	/// </summary>
	public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
	{
		bool returnValue = true;
		try
		{
		
		_UnknownAttributes.Clear();
		_UnknownNodes.Clear();
		
		if (!sendNotifications)
		{
			_SendNotification = false;
		}
		foreach (XAttribute attrib in rootNode.Attributes())
		{
			switch (attrib.Name.LocalName)
			{
				
				case "SuccessStatus":
				{
					this.SuccessStatus = Convert.ToBoolean(attrib.Value);
					break;
				}
				
				case "Enable":
				{
					this.Enable = Convert.ToByte(attrib.Value);
					break;
				}
				
				case "DeviceType":
				{
					this.DeviceType = Convert.ToUInt16(attrib.Value);
					break;
				}
				
				case "Message":
				{
					this.Message = Convert.ToString(attrib.Value);
					break;
				}
				
				case "DiscoveryLevel":
				{
					this.DiscoveryLevel = Convert.ToByte(attrib.Value);
					break;
				}
				
				case "DirectedIP":
				{
					this.DirectedIP = Convert.ToBoolean(attrib.Value);
					break;
				}
				
				case "DiscoveryStrategies":
				{
					this.DiscoveryStrategies = Convert.ToInt32(attrib.Value);
					break;
				}
				
				case "StatusMessage":
				{
					this.StatusMessage = Convert.ToString(attrib.Value);
					break;
				}
				
				case "VirtualDID":
				{
					this.VirtualDID = Convert.ToString(attrib.Value);
					break;
				}
				
				case "XmlArrayIndex":
				{
					UInt32 xmlArrayIndex = Convert.ToUInt32(attrib.Value);
					break;
				}
				
				default:
					_UnknownAttributes.Add(attrib);
					break;
			}
		}
		
		foreach (XElement node in rootNode.Nodes()) 
		{
			// Child elements named for either table, plain or with the name prefix, are loaded
			// into the existing table instances. A failed table load returns false at once, after
			// the attributes have already been applied, and skips the final Discovery
			// notification.
			switch (node.Name.LocalName)
			{				case "VTable":				case "VTable_VTable":				{					returnValue = VTable.FromXml(node);					if (!returnValue) return returnValue;					break;				}								case "RoomStateTable":				case "RoomStateTable_RoomStateTable":				{					returnValue = RoomStateTable.FromXml(node);					if (!returnValue) return returnValue;					break;				}
				default:					_UnknownNodes.Add(node);					break;			}
		}
		
		}
		finally
		{
			// This covers the early return. The block below repeats the restore and raises the
			// single Discovery notification, but only on the normal path.
			if (!sendNotifications)
				_SendNotification = true;
		}
		
		if (!sendNotifications)
		{
			_SendNotification = true;
			OnPropertyChanged("Discovery");
		}
	return returnValue;		
	}

	
	protected bool IsValidSuccessStatus(bool successstatus)
	{
		return true;
	}

	/// <summary>
	/// Accepts 0 through 2, the same range the Enable setter clamps to.
	/// </summary>
	protected bool IsValidEnable(byte enable)
	{
		bool returnValue = true;
		if (enable < 0
				|| enable > 2)
		{
			returnValue = false;
		}
		else if ((enable % 1) != 0
				&& enable != 2)
		{
			returnValue = false;
		}
		return returnValue;
	}

	protected bool IsValidDeviceType(UInt16 devicetype)
	{
		bool returnValue = true;
		if (devicetype < Constants.UINT16_MIN
				|| devicetype > Constants.UINT16_MAX)
		{
			returnValue = false;
		}
		else if ((devicetype % 1) != 0
				&& devicetype != Constants.UINT16_MAX)
		{
			returnValue = false;
		}
		return returnValue;
	}

	protected bool IsValidMessage(string message)
	{
		bool returnValue = true;
		if (message == null
				|| message.Length < 0
				|| message.Length > 256) returnValue = false;
		return returnValue;
	}

	/// <summary>
	/// Accepts 0 through 4, matching the DiscoveryLevel clamp.
	/// </summary>
	protected bool IsValidDiscoveryLevel(byte discoverylevel)
	{
		bool returnValue = true;
		if (discoverylevel < 0
				|| discoverylevel > 4)
		{
			returnValue = false;
		}
		else if ((discoverylevel % 1) != 0
				&& discoverylevel != 4)
		{
			returnValue = false;
		}
		return returnValue;
	}

	protected bool IsValidDirectedIP(bool directedip)
	{
		return true;
	}

	/// <summary>
	/// Accepts 0 through 255, matching the DiscoveryStrategies clamp.
	/// </summary>
	protected bool IsValidDiscoveryStrategies(Int32 discoverystrategies)
	{
		bool returnValue = true;
		if (discoverystrategies < 0
				|| discoverystrategies > 255)
		{
			returnValue = false;
		}
		else if ((discoverystrategies % 1) != 0
				&& discoverystrategies != 255)
		{
			returnValue = false;
		}
		return returnValue;
	}

	protected bool IsValidStatusMessage(string statusmessage)
	{
		bool returnValue = true;
		if (statusmessage == null
				|| statusmessage.Length < 0
				|| statusmessage.Length > 32) returnValue = false;
		return returnValue;
	}

	protected bool IsValidVirtualDID(string virtualdid)
	{
		bool returnValue = true;
		if (virtualdid == null
				|| virtualdid.Length < 0
				|| virtualdid.Length > 10) returnValue = false;
		return returnValue;
	}

	
	/// <summary>
	/// Compares the held table with another through the table's own Equals, without comparing the
	/// rest of CDiscovery.
	/// </summary>
	public bool VTableEquals(CVTable other)
	{
		return this._VTable.Equals(other);
	}
	
	public bool RoomStateTableEquals(CRoomStateTable other)
	{
		return this._RoomStateTable.Equals(other);
	}
	
	
	public virtual event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Same gating as in CDisconnect: the event fires only with subscribers and while
	/// _SendNotification is set.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}

}
}
