/*
 * Holds one PLink device record (name, serial number, type, ID, version, family ID and two chain
 * positions) and converts it to and from a binary payload and an XML element. Each property setter
 * checks the new value, clamping numeric ones to their maximum, stores it in a private struct and
 * then raises PropertyChanged when notifications are on. GetPayloadData and SetPayloadData must
 * write and read the fields in exactly the same order. ToXml and FromXml carry unrecognised XML
 * through unchanged. Bulk loads can turn off per-property events and raise a single "VTablePlink"
 * event at the end.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
	/// <summary>
	/// A mutable, change-notifying record. The static Xxx_Max, _Min, _Default and similar members
	/// describe each property's limits and metadata without needing an instance.
	/// </summary>
	public class CVTablePlink : IRRoomRObj, INotifyPropertyChanged
	{
		// Private Stucture
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SVTablePlink
		{
			//Name is the user defined name that will be given to an object.
			public string Name;
			//SerialNumber returns the serial number of the object.
			public string SerialNumber;
			//Type will store the type of an object.
			public uint Type;
			//ID is a value that will uniquely identify an object.
			public uint ID;
			//Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD'
			public string Version;
			//The familyID is used to group devices together into a physical/logical association.
			public string FamilyID;
			//Physical index of the plink device (connection index)
			public byte PLinkOrder;
			//Position of the device in the PLink chain
			public byte FWPLinkOrder;
		}
		/// <summary>
		/// Backing values for all eight properties. Setters write here only after validation, while
		/// Equals, ToXml, IsValid and GetPayloadData read the fields directly rather than going
		/// through the getters.
		/// </summary>
		private SVTablePlink _VTablePlink;

		// Unknown Nodes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Together with _UnknownNodes, holds the attributes and child elements that FromXml did
		/// not recognise, so that ToXml can write them back and a load/save round trip loses
		/// nothing.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Flags
		protected bool _SendNotification = true;

		// Constructors / Destructors
		public CVTablePlink()
		{
			// The string fields start as empty strings rather than null, so the getters never
			// return null even if an override of the virtual SetDefaultValues leaves some of them
			// unset.
			_VTablePlink.Name = String.Empty;
			_VTablePlink.SerialNumber = String.Empty;
			_VTablePlink.Version = String.Empty;
			_VTablePlink.FamilyID = String.Empty;
			// SetDefaultValues assigns through the public setters, so the defaults pass the same
			// validation as any other value.
			SetDefaultValues();
		}
		public CVTablePlink(CVTablePlink vtableplink)
			: this()
		{
			// This copies the eight values only. The other object's unknown XML content and event
			// subscribers are not copied.
			SetValues(vtableplink);
		}
		public CVTablePlink(C1Packet.SPayload payload)
			: this()
		{
			// isCopy is false here, so Name and ID are taken from the payload as well. Subscribers
			// cannot exist yet, so the per-property notifications reach no one.
			SetPayloadData(payload, false, true);
		}
		public CVTablePlink(byte[] data)
			: this()
		{
			// The array is read as a complete payload, header included, starting at offset 0. The
			// index left after parsing is not used.
			uint index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload, false, true);
		}
		~CVTablePlink()
		{

		}

		// Properties
		public String Name
		{
			get
			{
				return _VTablePlink.Name;
			}
			set
			{
				// If the value is unchanged or fails IsValidName (null or longer than 256
				// characters), the old value is kept. The notification below still fires in every
				// case.
				if (value != _VTablePlink.Name)
				{
					String valToCheck = value;
					if (IsValidName(valToCheck))
					{
						_VTablePlink.Name = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Name_Max matches the 256-character limit that IsValidName enforces.
		/// </summary>
		public static uint Name_Max { get { return 256; } }

		public static uint Name_Min { get { return 0; } }

		public static String Name_Default { get { return "1"; } }

		public static uint Name_Increment { get { return 1; } }

		public static byte Name_Precision { get { return 1; } }

		public static bool Name_ReadOnly { get { return false; } }

		public static uint Name_ArrayCount { get { return 0; } }

		public static String Name_Description
		{
			get
			{
				return "Name is the user defined name that will be given to an object.";
			}
		}

		public static uint Name_PropertyID { get { return 0; } }

		public String SerialNumber
		{
			get
			{
				return _VTablePlink.SerialNumber;
			}
			set
			{
				if (value != _VTablePlink.SerialNumber)
				{
					String valToCheck = value;
					if (IsValidSerialNumber(valToCheck))
					{
						_VTablePlink.SerialNumber = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("SerialNumber");
			}
		}

		/// <summary>
		/// SerialNumber_Max matches the 20-character limit in IsValidSerialNumber.
		/// </summary>
		public static uint SerialNumber_Max { get { return 20; } }

		public static uint SerialNumber_Min { get { return 0; } }

		public static String SerialNumber_Default { get { return "0"; } }

		public static uint SerialNumber_Increment { get { return 1; } }

		public static byte SerialNumber_Precision { get { return 1; } }

		public static bool SerialNumber_ReadOnly { get { return true; } }

		public static uint SerialNumber_ArrayCount { get { return 0; } }

		public static String SerialNumber_Description
		{
			get
			{
				return "SerialNumber returns the serial number of the object.";
			}
		}

		public static uint SerialNumber_PropertyID { get { return 108; } }

		public uint Type
		{
			get
			{
				return _VTablePlink.Type;
			}
			set
			{
				if (value != _VTablePlink.Type)
				{
					uint valToCheck = value;
					// Values above the maximum are clamped rather than rejected. For example,
					// setting 700000 stores 655350, which then passes IsValidType.
					if (valToCheck > 655350)
					{
						valToCheck = 655350;
					}
					if (valToCheck < 0)
					{
						valToCheck = 0;
					}
					if (IsValidType(valToCheck))
					{
						_VTablePlink.Type = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("Type");
			}
		}

		public static uint Type_Max { get { return 655350; } }

		public static uint Type_Min { get { return 0; } }

		public static uint Type_Default { get { return 0; } }

		public static uint Type_Increment { get { return 1; } }

		public static byte Type_Precision { get { return 1; } }

		public static bool Type_ReadOnly { get { return false; } }

		public static uint Type_ArrayCount { get { return 0; } }

		public static String Type_Description
		{
			get
			{
				return "Type will store the type of an object.";
			}
		}

		public static uint Type_PropertyID { get { return 146; } }

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get
			{
				return _VTablePlink.ID;
			}
			set
			{
				if (value != _VTablePlink.ID)
				{
					uint valToCheck = value;
					// Every uint passes IsValidID, so any ID that differs from the current one is
					// stored.
					if (valToCheck > UInt32.MaxValue)
					{
						valToCheck = UInt32.MaxValue;
					}
					if (valToCheck < 0)
					{
						valToCheck = 0;
					}
					if (IsValidID(valToCheck))
					{
						_VTablePlink.ID = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public static uint ID_Max { get { return UInt32.MaxValue; } }

		public static uint ID_Min { get { return 0; } }

		public static uint ID_Default { get { return 0; } }

		public static uint ID_Increment { get { return 1; } }

		public static byte ID_Precision { get { return 1; } }

		public static bool ID_ReadOnly { get { return false; } }

		public static uint ID_ArrayCount { get { return 0; } }

		public static String ID_Description
		{
			get
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}

		public static uint ID_PropertyID { get { return 154; } }

		public String Version
		{
			get
			{
				return _VTablePlink.Version;
			}
			set
			{
				if (value != _VTablePlink.Version)
				{
					String valToCheck = value;
					// Version is stored as free text of up to 20 characters. The setter does not
					// check the 'AA.BB.CC.DD' form.
					if (IsValidVersion(valToCheck))
					{
						_VTablePlink.Version = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("Version");
			}
		}

		public static uint Version_Max { get { return 20; } }

		public static uint Version_Min { get { return 0; } }

		public static String Version_Default { get { return "0"; } }

		public static uint Version_Increment { get { return 1; } }

		public static byte Version_Precision { get { return 1; } }

		public static bool Version_ReadOnly { get { return false; } }

		public static uint Version_ArrayCount { get { return 0; } }

		public static String Version_Description
		{
			get
			{
				return "Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD'";
			}
		}

		public static uint Version_PropertyID { get { return 166; } }

		public String FamilyID
		{
			get
			{
				return _VTablePlink.FamilyID;
			}
			set
			{
				if (value != _VTablePlink.FamilyID)
				{
					String valToCheck = value;
					// FamilyID accepts any non-null string of up to 256 characters, the same limit
					// as Name.
					if (IsValidFamilyID(valToCheck))
					{
						_VTablePlink.FamilyID = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("FamilyID");
			}
		}

		public static uint FamilyID_Max { get { return 256; } }

		public static uint FamilyID_Min { get { return 0; } }

		public static String FamilyID_Default { get { return "1"; } }

		public static uint FamilyID_Increment { get { return 1; } }

		public static byte FamilyID_Precision { get { return 1; } }

		public static bool FamilyID_ReadOnly { get { return false; } }

		public static uint FamilyID_ArrayCount { get { return 0; } }

		public static String FamilyID_Description
		{
			get
			{
				return "The familyID is used to group devices together into a physical/logical association.";
			}
		}

		public static uint FamilyID_PropertyID { get { return 202; } }

		public byte PLinkOrder
		{
			get
			{
				return _VTablePlink.PLinkOrder;
			}
			set
			{
				if (value != _VTablePlink.PLinkOrder)
				{
					byte valToCheck = value;
					// Clamped to 32. For example, assigning 40 stores 32, and 32 is the highest
					// value IsValidPLinkOrder accepts.
					if (valToCheck > 32)
					{
						valToCheck = 32;
					}
					if (valToCheck < 0)
					{
						valToCheck = 0;
					}
					if (IsValidPLinkOrder(valToCheck))
					{
						_VTablePlink.PLinkOrder = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("PLinkOrder");
			}
		}

		public static byte PLinkOrder_Max { get { return 32; } }

		public static byte PLinkOrder_Min { get { return 0; } }

		public static byte PLinkOrder_Default { get { return 0; } }

		public static byte PLinkOrder_Increment { get { return 1; } }

		public static byte PLinkOrder_Precision { get { return 1; } }

		public static bool PLinkOrder_ReadOnly { get { return false; } }

		public static uint PLinkOrder_ArrayCount { get { return 0; } }

		public static String PLinkOrder_Description
		{
			get
			{
				return "Physical index of the plink device (connection index)";
			}
		}

		public static uint PLinkOrder_PropertyID { get { return 238; } }

		public byte FWPLinkOrder
		{
			get
			{
				return _VTablePlink.FWPLinkOrder;
			}
			set
			{
				if (value != _VTablePlink.FWPLinkOrder)
				{
					byte valToCheck = value;
					// Same clamp as PLinkOrder: any byte above 32 becomes 32 before validation.
					if (valToCheck > 32)
					{
						valToCheck = 32;
					}
					if (valToCheck < 0)
					{
						valToCheck = 0;
					}
					if (IsValidFWPLinkOrder(valToCheck))
					{
						_VTablePlink.FWPLinkOrder = valToCheck;
					}
				}
				if (_SendNotification) OnPropertyChanged("FWPLinkOrder");
			}
		}

		public static byte FWPLinkOrder_Max { get { return 32; } }

		public static byte FWPLinkOrder_Min { get { return 0; } }

		public static byte FWPLinkOrder_Default { get { return 0; } }

		public static byte FWPLinkOrder_Increment { get { return 1; } }

		public static byte FWPLinkOrder_Precision { get { return 1; } }

		public static bool FWPLinkOrder_ReadOnly { get { return false; } }

		public static uint FWPLinkOrder_ArrayCount { get { return 0; } }

		public static String FWPLinkOrder_Description
		{
			get
			{
				return "Position of the device in the PLink chain";
			}
		}

		public static uint FWPLinkOrder_PropertyID { get { return 66112; } }

		// Methods
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter and raises a notification if notifications
			// are enabled and there are subscribers.
			Name = "";
			SerialNumber = "";
			Type = 0;
			ID = 0;
			Version = "";
			FamilyID = "";
			PLinkOrder = 0;
			FWPLinkOrder = 0;
		}
		public void SetValues(CVTablePlink vtableplink)
		{
			// Values pass through this object's setters, so an out-of-range value on the source is
			// clamped or rejected here instead of copied raw.
			Name = vtableplink.Name;
			SerialNumber = vtableplink.SerialNumber;
			Type = vtableplink.Type;
			ID = vtableplink.ID;
			Version = vtableplink.Version;
			FamilyID = vtableplink.FamilyID;
			PLinkOrder = vtableplink.PLinkOrder;
			FWPLinkOrder = vtableplink.FWPLinkOrder;
		}
		public override bool Equals(object other)
		{
			// Compares the eight field values only. Strings use ordinal ==, and unknown XML
			// content and subscribers are ignored. Two objects that differ only in preserved XML
			// compare equal.
			return
				(other is CVTablePlink) &&
				_VTablePlink.Name == ((CVTablePlink)other)._VTablePlink.Name &&
				_VTablePlink.SerialNumber == ((CVTablePlink)other)._VTablePlink.SerialNumber &&
				_VTablePlink.Type == ((CVTablePlink)other)._VTablePlink.Type &&
				_VTablePlink.ID == ((CVTablePlink)other)._VTablePlink.ID &&
				_VTablePlink.Version == ((CVTablePlink)other)._VTablePlink.Version &&
				_VTablePlink.FamilyID == ((CVTablePlink)other)._VTablePlink.FamilyID &&
				_VTablePlink.PLinkOrder == ((CVTablePlink)other)._VTablePlink.PLinkOrder &&
				_VTablePlink.FWPLinkOrder == ((CVTablePlink)other)._VTablePlink.FWPLinkOrder;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				IsValidName(_VTablePlink.Name) ||
				IsValidSerialNumber(_VTablePlink.SerialNumber) ||
				IsValidType(_VTablePlink.Type) ||
				IsValidID(_VTablePlink.ID) ||
				IsValidVersion(_VTablePlink.Version) ||
				IsValidFamilyID(_VTablePlink.FamilyID) ||
				IsValidPLinkOrder(_VTablePlink.PLinkOrder) ||
				IsValidFWPLinkOrder(_VTablePlink.FWPLinkOrder) ||
				false;
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// The payload is tagged with the VTablePlink data type so that SetPayloadData on the
			// receiving side accepts it.
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VTablePlink, 10);
			try
			{
				// Each string is wrapped in its own sub-payload, so the reader can find its length
				// from its header instead of a fixed width.
				C1Packet.SPayload payload_Name = C1Packet.CreateStringPayload(_VTablePlink.Name);
				C1Packet.SPayload payload_SerialNumber = C1Packet.CreateStringPayload(_VTablePlink.SerialNumber);
				C1Packet.SPayload payload_Version = C1Packet.CreateStringPayload(_VTablePlink.Version);
				C1Packet.SPayload payload_FamilyID = C1Packet.CreateStringPayload(_VTablePlink.FamilyID);
				uint dataIndex = 0;
				// Total size is the four string sub-payload lengths plus 10 fixed bytes: 4 for
				// Type, 4 for ID and 1 for each order byte. For example, four sub-payloads of 12
				// bytes each give 58 bytes.
				uint payloadLength =
						payload_Name.Header.PayloadLength +
						payload_SerialNumber.Header.PayloadLength +

						4 + // _VTablePlink.Type;
						4 + // _VTablePlink.ID;
						payload_Version.Header.PayloadLength +
						payload_FamilyID.Header.PayloadLength +
						1 + // _VTablePlink.PLinkOrder;
						1 + // _VTablePlink.FWPLinkOrder;
						0;

				payload.Payload = new byte[payloadLength];

				// Write order is Name, SerialNumber, Type, ID, Version, FamilyID, PLinkOrder,
				// FWPLinkOrder. SetPayloadData reads in this same order, so reordering one side
				// breaks the other.
				C1Packet.PayloadToByteArray(payload_Name).CopyTo(payload.Payload, dataIndex);
				dataIndex += payload_Name.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_SerialNumber).CopyTo(payload.Payload, dataIndex);
				dataIndex += payload_SerialNumber.Header.PayloadLength;
				// BitConverter writes the uint in the machine's byte order, and ToUInt32 in
				// SetPayloadData reads it back the same way.
				BitConverter.GetBytes(_VTablePlink.Type).CopyTo(payload.Payload, dataIndex);
				dataIndex += 4;
				BitConverter.GetBytes(_VTablePlink.ID).CopyTo(payload.Payload, dataIndex);
				dataIndex += 4;
				C1Packet.PayloadToByteArray(payload_Version).CopyTo(payload.Payload, dataIndex);
				dataIndex += payload_Version.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_FamilyID).CopyTo(payload.Payload, dataIndex);
				dataIndex += payload_FamilyID.Header.PayloadLength;
				payload.Payload[dataIndex++] = _VTablePlink.PLinkOrder;
				payload.Payload[dataIndex++] = _VTablePlink.FWPLinkOrder;
				// Runs only after the buffer is completely filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch (Exception)
			{
				// Any failure while building the payload is reported only as false. The payload
				// may then be partly built.
				result = false;
			}
			return result;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			// A payload of any other type is rejected with false, and no property is touched.
			if (payload.Header.PayloadType == (ushort)Constants.EDataType.VTablePlink)
			{
				try
				{
					if (!sendNotifications)
					{
						// Per-property events are suppressed for the whole load. A single
						// object-level event is raised at the end instead.
						_SendNotification = false;
					}
					uint dataIndex = 0;
					// Name
					C1Packet.SPayload payload_Name = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
					if (!isCopy)
					{
						Name = System.Text.Encoding.UTF8.GetString(payload_Name.Payload);
					}
					// SerialNumber
					C1Packet.SPayload payload_SerialNumber = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
					SerialNumber = System.Text.Encoding.UTF8.GetString(payload_SerialNumber.Payload);
					// Values read here go through the setters, so a wire value above 655350 is
					// clamped.
					Type = System.BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
					dataIndex += 4;
					if (!isCopy)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
					}
					// The index advances past ID even when isCopy skips it, for the same alignment
					// reason as Name.
					dataIndex += 4;
					// Version
					C1Packet.SPayload payload_Version = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
					Version = System.Text.Encoding.UTF8.GetString(payload_Version.Payload);
					// FamilyID
					C1Packet.SPayload payload_FamilyID = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
					FamilyID = System.Text.Encoding.UTF8.GetString(payload_FamilyID.Payload);
					// The two order bytes are last. Values above 32 are clamped by the setters.
					PLinkOrder = payload.Payload[dataIndex++];
					FWPLinkOrder = payload.Payload[dataIndex++];
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("VTablePlink"); // Only need to do the VTablePlink because we're doing an object instead of a property
					}
				}
				catch (Exception)
				{
					// A truncated or malformed buffer makes a parse call throw. That is reported
					// as false, and any fields read before the failure keep their new values.
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool result = true;
			try
			{
				// With no name the element is "VTablePlink". Otherwise the name is prefixed, so
				// "Left" gives "Left_VTablePlink".
				XElement node = new XElement((name == "" ? "VTablePlink" : name + "_VTablePlink"));
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("Name", _VTablePlink.Name);
				node.SetAttributeValue("SerialNumber", _VTablePlink.SerialNumber);
				node.SetAttributeValue("Type", _VTablePlink.Type);
				node.SetAttributeValue("ID", _VTablePlink.ID);
				node.SetAttributeValue("Version", _VTablePlink.Version);
				node.SetAttributeValue("FamilyID", _VTablePlink.FamilyID);
				node.SetAttributeValue("PLinkOrder", _VTablePlink.PLinkOrder);
				node.SetAttributeValue("FWPLinkOrder", _VTablePlink.FWPLinkOrder);
				// Write unknown nodes/attributes back out
				foreach (XAttribute attr in _UnknownAttributes)
				{
					// Preserved attributes are written after the known ones. SetAttributeValue
					// would overwrite a known attribute of the same name, but FromXml never stores
					// known names here.
					node.SetAttributeValue(attr.Name, attr.Value);
				}
				foreach (XElement ele in _UnknownNodes)
				{
					// LINQ to XML copies an element that already has a parent when it is added, so
					// the preserved elements stay attached to their current tree.
					node.Add(ele);
				}
				rootNode.Add(node);
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			// Cleared first so that repeated loads replace the preserved content instead of piling
			// it up.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear(); 
			if (!sendNotifications)
			{
				_SendNotification = false;
			}
			// Only attributes that are present change values. Fields missing from the element keep
			// their current values.
			foreach (var attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "Name":
						// The continue skips to the next attribute, so with isCopy the current
						// Name, and likewise ID below, is kept.
						if (isCopy)
							continue;
						Name = Convert.ToString(attribute.Value);
						break;
					case "SerialNumber":
						SerialNumber = Convert.ToString(attribute.Value);
						break;
					case "Type":
						// Convert.ToUInt32 throws on text that is not a number, and nothing in
						// this method catches it. The setter then clamps values above 655350.
						Type = Convert.ToUInt32(attribute.Value);
						break;
					case "ID":
						if (isCopy)
							continue;
						ID = Convert.ToUInt32(attribute.Value);
						break;
					case "Version":
						Version = Convert.ToString(attribute.Value);
						break;
					case "FamilyID":
						FamilyID = Convert.ToString(attribute.Value);
						break;
					case "PLinkOrder":
						// Convert.ToByte throws for text outside 0 to 255. Values from 33 to 255
						// are accepted here and clamped to 32 by the setter.
						PLinkOrder = Convert.ToByte(attribute.Value);
						break;
					case "FWPLinkOrder":
						FWPLinkOrder = Convert.ToByte(attribute.Value);
						break;
					case "XmlArrayIndex":
						Convert.ToUInt32(attribute.Value); // Currently only set as Attribute, never stored/sent
						break;
					default:
						// Any attribute name not listed above is kept so that ToXml can write it
						// back.
						_UnknownAttributes.Add(attribute);
						break;
				}
			}
			foreach (XElement node in rootNode.Nodes())
			{
				string localName = node.Name.LocalName;
				// This record has no known child elements, so every child node is preserved as
				// unknown content.
				_UnknownNodes.Add(node);
			}
			if (!sendNotifications)
			{
				_SendNotification = true;
				// A single event for the whole object replaces the per-property events that were
				// suppressed.
				OnPropertyChanged("VTablePlink"); // Only need to do the VTablePlink because we're doing an object instead of a property
			}
			return result;
		}

		public virtual void ClearExtraNodes()
		{
			// After this call, ToXml writes only the eight known fields and XmlArrayIndex.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// While this is false, OnPropertyChanged raises nothing. Bulk loads with
			// sendNotifications false set it back to true when they finish.
			_SendNotification = send;
		}

		// Internal Validity Checking
		protected bool IsValidName(String name)
		{
			bool result = true;
			// Accepts any non-null string of 0 to 256 characters, so the empty string is valid.
			if (name == null || name.Length < 0 || name.Length > 256)
				result = false;
			return result;
		}
		protected bool IsValidSerialNumber(String serialnumber)
		{
			bool result = true;
			// The limit is 20 characters, the same as Version and smaller than Name and FamilyID.
			if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
				result = false;
			return result;
		}
		protected bool IsValidType(uint type)
		{
			bool result = true;
			// Accepts 0 through 655350 inclusive, the same range the Type setter clamps to.
			if (type < 0 || type > 655350)
				result = false;
			else if (type % 1 != 0 && type != 655350)
				result = false;
			return result;
		}
		protected bool IsValidID(uint id)
		{
			bool result = true;
			// No uint falls outside the range checked here, so every ID is valid.
			if (id < 0 || id > UInt32.MaxValue)
				result = false;
			else if (id % 1 != 0 && id != UInt32.MaxValue)
				result = false;
			return result;
		}
		protected bool IsValidVersion(String version)
		{
			bool result = true;
			// The same 20-character, non-null rule as SerialNumber.
			if (version == null || version.Length < 0 || version.Length > 20)
				result = false;
			return result;
		}
		protected bool IsValidFamilyID(String familyid)
		{
			bool result = true;
			// The same 256-character, non-null rule as Name.
			if (familyid == null || familyid.Length < 0 || familyid.Length > 256)
				result = false;
			return result;
		}
		protected bool IsValidPLinkOrder(byte plinkorder)
		{
			bool result = true;
			// Accepts 0 through 32 inclusive, matching PLinkOrder_Max and the setter's clamp.
			if (plinkorder < 0 || plinkorder > 32)
				result = false;
			else if (plinkorder % 1 != 0 && plinkorder != 32)
				result = false;
			return result;
		}
		protected bool IsValidFWPLinkOrder(byte fwplinkorder)
		{
			bool result = true;
			// The same 0 to 32 range as PLinkOrder.
			if (fwplinkorder < 0 || fwplinkorder > 32)
				result = false;
			else if (fwplinkorder % 1 != 0 && fwplinkorder != 32)
				result = false;
			return result;
		}

		// PropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
		{
			// An event is raised only when there is at least one subscriber and notifications are
			// enabled.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		public override string ToString()
		{
			// For example, Name "Amp", ID 3, SerialNumber "SN1" and PLinkOrder 2 give "(Amp) (3)
			// (SN1) (2)".
			return $"({Name}) ({ID}) ({SerialNumber}) ({PLinkOrder})";
		}
	}
}
