/*
 * Holds the fields of an Identify command and converts them to and from binary packets and XML.
 * The fields are an IP address, a serial number, status flags, an ID, an enable value, a message,
 * a locate LED and its timeout, a device name and a nested CLocationID. Outside the default
 * constructor, every field write goes through a property setter. Packet decoding, XML loading and
 * copying therefore share the same clamps and validators, and each raises PropertyChanged per
 * field. GetPacketData and SetPacketData walk the fields in the same order. FromXml keeps
 * attributes and child elements it does not recognize, and ToXml writes them back out.
 */
using PelreTix;
using CommonResources;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;


namespace DmsProtocol_V1
{
	public class CIdentify : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		//Class Members
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SIdentify
		{
			/// <summary>
			/// Backing store for every scalar property. Only the default constructor writes it
			/// directly; all other writes go through the property setters.
			/// </summary>
			public string IPAddress;
			public string SerialNumber;
			public bool SuccessStatus;
			public uint ID;
			public bool Query;
			public byte Enable; //EBoolean
			public string Message;
			public bool LocateLED;
			public uint LocateTimeout;
			public string DeviceName;
		}
		SIdentify _Identify;
		CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Holds attributes and child elements that FromXml did not match, so ToXml can write them
		/// back. FromXml clears both lists at its start.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Set false only while FromXml runs with sendNotifications false. OnPropertyChanged also
		/// checks it, so no event fires during that window.
		/// </summary>
		protected bool _SendNotification = true;
		//Constructor/Destructor
		public CIdentify()
		{
			//Default Constructor
			_Identify.IPAddress = string.Empty;
			// The string fields start empty before the virtual SetDefaultValues runs, so they are
			// not null even if an override skips them.
			_Identify.SerialNumber = string.Empty;
			_Identify.Message = string.Empty;
			_Identify.DeviceName = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through SetValues, so the source values pass the same setters. Unknown XML
		/// attributes and nodes are not copied.
		/// </summary>
		public CIdentify(CIdentify identify)
			: this()
		{
			//Copy Constructor
			SetValues(identify);
		}

		/// <summary>
		/// The constructor does not report SetPacketData's result. A wrong payload type or a decode
		/// failure leaves the defaults or partly decoded values in place.
		/// </summary>
		public CIdentify(C1Packet.SPacket packet)
			: this()
		{
			//Builds newly instantiated SIdentify object from the payload of an SPacket
			SetPacketData(packet);
		}

		public CIdentify(byte[] data)
			: this()
		{
			//Builds newly instantiated SIdentify object from the data of a SPayload object
			uint index = 0;
			// Parses one packet from offset 0 of data, then decodes its payload as the packet
			// constructor does.
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}

		~CIdentify()
		{
			//Destructor
		}
		//Public Key Functions/Methods
		public string IPAddress
		{
			get { return _Identify.IPAddress; }
			// The change event below fires on every assignment while notifications are on, even
			// when the value is unchanged or rejected.
			set
			{
				if (value != _Identify.IPAddress)
				{
					string temp = value;
					//Override Validation
					if (IsValidIPAddress(temp))
					{
						// A null value or one longer than 20 characters is ignored, and the old
						// value stays.
						_Identify.IPAddress = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("IPAddress"); }
			}
		}
		public string SerialNumber
		{
			get { return _Identify.SerialNumber; }
			set
			{
				if (value != _Identify.SerialNumber)
				{
					string temp = value;
					//Override Validation
					if (IsValidSerialNumber(temp))
					{
						_Identify.SerialNumber = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("SerialNumber"); }
			}
		}
		public bool SuccessStatus
		{
			get { return _Identify.SuccessStatus; }
			set
			{
				if (value != _Identify.SuccessStatus)
				{
					bool temp = value;
					//Override Validation
					if (IsValidSuccessStatus(temp))
					{
						_Identify.SuccessStatus = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("SuccessStatus"); }
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public UInt32 ID
		{
			get { return _Identify.ID; }
			set
			{
				if (value != _Identify.ID)
				{
					uint temp = value;
					//Override Out Of Range
					if (temp > UInt32.MaxValue)
					{
						temp = UInt32.MaxValue;
					}
					if (temp < 0)
					{
						temp = 0;
					}

					//Override Validation
					if (IsValidID(temp))
					{
						_Identify.ID = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}
		public bool Query
		{
			get { return _Identify.Query; }
			set
			{
				if (value != _Identify.Query)
				{
					bool temp = value;
					//Override Validation
					if (IsValidQuery(temp))
					{
						_Identify.Query = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("Query"); }
			}
		}
		[DisplayName("Enable"), DisplayType(typeof(EBoolean)), UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Enable
		{
			get { return _Identify.Enable; }
			set
			{
				if (value != _Identify.Enable)
				{
					// Out-of-range values are clamped rather than rejected: assigning 5 stores 2.
					byte temp = value;
					//Override Out Of Range
					if (temp > 2)
					{
						temp = 2;
					}
					if (temp < 0)
					{
						temp = 0;
					}

					//Override Validation
					if (IsValidEnable(temp))
					{
						_Identify.Enable = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("Enable"); }
			}
		}
		public string Message
		{
			get { return _Identify.Message; }
			set
			{
				if (value != _Identify.Message)
				{
					string temp = value;
					//Override Validation
					if (IsValidMessage(temp))
					{
						_Identify.Message = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("Message"); }
			}
		}
		public bool LocateLED
		{
			get { return _Identify.LocateLED; }
			set
			{
				if (value != _Identify.LocateLED)
				{
					bool temp = value;
					//Override Validation
					if (IsValidLocateLED(temp))
					{
						_Identify.LocateLED = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("LocateLED"); }
			}
		}
		public UInt32 LocateTimeout
		{
			get { return _Identify.LocateTimeout; }
			set
			{
				if (value != _Identify.LocateTimeout)
				{
					// Clamped to 1..60: assigning 90 stores 60 and assigning 0 stores 1, so the
					// validator below passes for any input.
					uint temp = value;
					//Override Out Of Range
					if (temp > 60)
					{
						temp = 60;
					}
					if (temp < 1)
					{
						temp = 1;
					}

					//Override Validation
					if (IsValidLocateTimeout(temp))
					{
						_Identify.LocateTimeout = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("LocateTimeout"); }
			}
		}
		public string DeviceName
		{
			get { return _Identify.DeviceName; }
			set
			{
				if (value != _Identify.DeviceName)
				{
					string temp = value;
					//Override Validation
					if (IsValidDeviceName(temp))
					{
						_Identify.DeviceName = temp;
					}
				}
				//Notify Listeners of Assignment
				if (_SendNotification) { OnPropertyChanged("DeviceName"); }
			}
		}

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the given reference as is, while SetValues assigns a freshly
		/// constructed CLocationID.
		/// </summary>
		public CLocationID LocationID
		{
			get { return _LocationID; }
			set { _LocationID = value; }
		}



		/// <summary>
		/// Runs from the base constructor before any derived constructor body, so an override
		/// cannot rely on derived fields being set. LocateTimeout defaults to 30, inside its 1..60
		/// range.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			IPAddress = "";
			SerialNumber = "";
			SuccessStatus = false;
			ID = 0;
			Query = false;
			Enable = 0;
			Message = "";
			LocateLED = false;
			LocateTimeout = 30;
			DeviceName = "";
			LocationID.SetDefaultValues();
		}

		public void SetValues(CIdentify identify)
		{
			// Each value goes through its setter, so with notifications on, every copied field
			// raises its own PropertyChanged.
			IPAddress = identify.IPAddress;
			SerialNumber = identify.SerialNumber;
			SuccessStatus = identify.SuccessStatus;
			ID = identify.ID;
			Query = identify.Query;
			Enable = identify.Enable;
			Message = identify.Message;
			LocateLED = identify.LocateLED;
			LocateTimeout = identify.LocateTimeout;
			DeviceName = identify.DeviceName;
			// A new CLocationID built from the source's means the two objects never share one
			// LocationID instance.
			LocationID = new CLocationID(identify.LocationID);
		}

		/// <summary>
		/// Compares the backing values directly plus LocationID.Equals. Unknown XML attributes and
		/// nodes take no part in the comparison.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CIdentify &&
			_Identify.IPAddress == ((CIdentify)other)._Identify.IPAddress &&
			_Identify.SerialNumber == ((CIdentify)other)._Identify.SerialNumber &&
			_Identify.SuccessStatus == ((CIdentify)other)._Identify.SuccessStatus &&
			_Identify.ID == ((CIdentify)other)._Identify.ID &&
			_Identify.Query == ((CIdentify)other)._Identify.Query &&
			_Identify.Enable == ((CIdentify)other)._Identify.Enable &&
			_Identify.Message == ((CIdentify)other)._Identify.Message &&
			_Identify.LocateLED == ((CIdentify)other)._Identify.LocateLED &&
			_Identify.LocateTimeout == ((CIdentify)other)._Identify.LocateTimeout &&
			_Identify.DeviceName == ((CIdentify)other)._Identify.DeviceName &&
			_LocationID.Equals(((CIdentify)other)._LocationID);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			//Override Validation
			return IsValidIPAddress(_Identify.IPAddress) ||
			IsValidSerialNumber(_Identify.SerialNumber) ||
			IsValidSuccessStatus(_Identify.SuccessStatus) ||
			IsValidID(_Identify.ID) ||
			IsValidQuery(_Identify.Query) ||
			IsValidEnable(_Identify.Enable) ||
			IsValidMessage(_Identify.Message) ||
			IsValidLocateLED(_Identify.LocateLED) ||
			IsValidLocateTimeout(_Identify.LocateTimeout) ||
			IsValidDeviceName(_Identify.DeviceName);
		}

		//IRCommand implementation
		public Constants.EPayloadType PayloadType
		{
			get
			{
				// GetPacketData writes this same tag, and SetPacketData requires it before
				// decoding.
				return Constants.EPayloadType.Identify;
			}
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet = new C1Packet.SPacket();
			C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.Identify, 10);
			//Calculate Packet Length
			//IP Address
			C1Packet.SPayload IPAddressPayload;
			IPAddressPayload = C1Packet.CreateStringPayload(_Identify.IPAddress, 0);
			//SerialNumber
			C1Packet.SPayload SerialNumberPayload;
			SerialNumberPayload = C1Packet.CreateStringPayload(_Identify.SerialNumber, 0);
			//Message
			C1Packet.SPayload MessagePayload;
			MessagePayload = C1Packet.CreateStringPayload(_Identify.Message, 0);
			//DeviceName
			C1Packet.SPayload DeviceNamePayload;
			DeviceNamePayload = C1Packet.CreateStringPayload(_Identify.DeviceName, 0);

	//LocationID
			C1Packet.SPayload LocationIDPayload;
			_LocationID.GetPayloadData(out LocationIDPayload);
			// Payload layout, in order: IP address string payload, serial number string payload,
			// SuccessStatus (1 byte), ID (4), Query (1), Enable (1), message string payload,
			// LocateLED (1), LocateTimeout (4), device name string payload and LocationID payload.
			// SetPacketData reads this exact order.
			uint IOffset = 0;
			// The fixed fields add 12 bytes. For example, nested payload lengths of 10, 12, 8, 9
			// and 16 give 55 + 12 = 67 bytes.
			uint packetLength = IPAddressPayload.Header.PayloadLength +
			SerialNumberPayload.Header.PayloadLength +
			sizeof(byte) + //Assigning _Identify.SuccessStatus to payload.Payload
			sizeof(UInt32) +  //Assigning _Identify.ID to payload.Payload
			sizeof(byte) + //Assigning _Identify.Query to payload.Payload
			sizeof(byte) + //Assigning _Identify.Enable to payload.Payload
			MessagePayload.Header.PayloadLength +
			sizeof(byte) + //Assigning _Identify.LocateLED to payload.Payload
			sizeof(UInt32) +  //Assigning _Identify.LocateTimeout to payload.Payload
			DeviceNamePayload.Header.PayloadLength +
			LocationIDPayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[packetLength];
			C1Packet.PayloadToByteArray(IPAddressPayload).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += IPAddressPayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(SerialNumberPayload).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += SerialNumberPayload.Header.PayloadLength;
			// BitConverter.GetBytes on a bool yields one byte, matching the single-byte step after
			// it. The UInt32 fields are written in the host's byte order.
			BitConverter.GetBytes(_Identify.SuccessStatus).CopyTo(packet.Payload.Payload, IOffset);
			IOffset++;
			BitConverter.GetBytes(_Identify.ID).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += sizeof(UInt32);
			BitConverter.GetBytes(_Identify.Query).CopyTo(packet.Payload.Payload, IOffset);
			IOffset++;
			packet.Payload.Payload[IOffset++] = _Identify.Enable;
			C1Packet.PayloadToByteArray(MessagePayload).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += MessagePayload.Header.PayloadLength;
			BitConverter.GetBytes(_Identify.LocateLED).CopyTo(packet.Payload.Payload, IOffset);
			IOffset++;
			BitConverter.GetBytes(_Identify.LocateTimeout).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += sizeof(UInt32);
			C1Packet.PayloadToByteArray(DeviceNamePayload).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += DeviceNamePayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(packet.Payload.Payload, IOffset);
			IOffset += LocationIDPayload.Header.PayloadLength;
			// Called last, once every field is in the payload array.
			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			// A packet of any other payload type is refused with false and changes nothing.
			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.Identify)
			{
				try
				{
					uint IOffset = 0;
					//IP Address
					C1Packet.SPayload IPAddressTempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref IOffset);
					// ASCIIEncoding.UTF8 is the inherited Encoding.UTF8, so string bytes are
					// decoded as UTF-8. Each decoded string passes through its setter and is
					// ignored if too long.
					IPAddress = ASCIIEncoding.UTF8.GetString(IPAddressTempPayload.Payload);
					//SerialNumber
					C1Packet.SPayload SerialNumberTempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref IOffset);
					SerialNumber = ASCIIEncoding.UTF8.GetString(SerialNumberTempPayload.Payload);
					// ToBoolean treats any nonzero byte as true. A payload too short for a read
					// throws, which ends decoding.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)IOffset);
					IOffset++;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)IOffset);
					IOffset += sizeof(UInt32);
					Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)IOffset);
					IOffset++;
					Enable = packet.Payload.Payload[IOffset++];
					//Message
					C1Packet.SPayload MessageTempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref IOffset);
					Message = ASCIIEncoding.UTF8.GetString(MessageTempPayload.Payload);
					LocateLED = BitConverter.ToBoolean(packet.Payload.Payload, (int)IOffset);
					IOffset++;
					// A wire value outside 1..60 is clamped by the setter; for example, 0 becomes
					// 1.
					LocateTimeout = BitConverter.ToUInt32(packet.Payload.Payload, (int)IOffset);
					IOffset += sizeof(UInt32);
					//DeviceName
					C1Packet.SPayload DeviceNameTempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref IOffset);
					DeviceName = ASCIIEncoding.UTF8.GetString(DeviceNameTempPayload.Payload);
				//LocationID
					             C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref IOffset);
					             LocationID.SetPayloadData(LocationIDPayload, false, true);
				}

				catch
				{
					// Any decode exception returns false, but fields assigned before the failure
					// keep their new values.
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}

		//IRRoomRObj implementation
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;
			try
			{
				// With name "Room" the element is Room_Identify; with no name it is Identify.
				XElement xmlNodeIdentify = new XElement(name == "" ? "Identify" : name + "_Identify");
				// Written for readers; FromXml parses this index and discards it.
				xmlNodeIdentify.SetAttributeValue("XmlArrayIndex", index);
				xmlNodeIdentify.SetAttributeValue("IPAddress", _Identify.IPAddress);
				xmlNodeIdentify.SetAttributeValue("SerialNumber", _Identify.SerialNumber);
				xmlNodeIdentify.SetAttributeValue("SuccessStatus", _Identify.SuccessStatus);
				xmlNodeIdentify.SetAttributeValue("ID", _Identify.ID);
				xmlNodeIdentify.SetAttributeValue("Query", _Identify.Query);
				xmlNodeIdentify.SetAttributeValue("Enable", _Identify.Enable);
				xmlNodeIdentify.SetAttributeValue("Message", _Identify.Message);
				xmlNodeIdentify.SetAttributeValue("LocateLED", _Identify.LocateLED);
				xmlNodeIdentify.SetAttributeValue("LocateTimeout", _Identify.LocateTimeout);
				xmlNodeIdentify.SetAttributeValue("DeviceName", _Identify.DeviceName);

            #region Write unknown attributes
                // Unknown attributes come from local names that FromXml's cases did not match, so
                // they do not overwrite the known attributes set above.
                foreach (XAttribute attribute in _UnknownAttributes)
				{
					xmlNodeIdentify.SetAttributeValue(attribute.Name, attribute.Value);
				}
                #endregion
                //Add to parent
				success = LocationID.ToXml(ref xmlNodeIdentify, "LocationID", 0);
				// On a LocationID failure the element is never added to rootNode, so the caller's
				// tree stays unchanged.
				if (!success)
				{
					return success;
				}
                #region Write unknown nodes
				foreach (XElement xmlNode in _UnknownNodes)
				{
					xmlNodeIdentify.Add(xmlNode);
				}
                #endregion
                // The element joins the parent only after every child is written.
                rootNode.Add(xmlNodeIdentify);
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
			// Cleared first so that repeated loads do not pile up unknown items.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications)
			{
				_SendNotification = false;
			}
			// Only a finally follows, so a FormatException or OverflowException from Convert
			// reaches the caller after notifications are restored.
			try
			{
			//Process Attributes
			string attribName;
			foreach (XAttribute xmlAttribute in rootNode.Attributes())
			{
				attribName = xmlAttribute.Name.LocalName;

				switch (attribName)
				{
				case "IPAddress":
					IPAddress = Convert.ToString(xmlAttribute.Value);
					break;
				case "SerialNumber":
					SerialNumber = Convert.ToString(xmlAttribute.Value);
					break;
				case "SuccessStatus":
					SuccessStatus = Convert.ToBoolean(xmlAttribute.Value);
					break;
				case "ID":
					ID = Convert.ToUInt32(xmlAttribute.Value);
					break;
				case "Query":
					Query = Convert.ToBoolean(xmlAttribute.Value);
					break;
				case "Enable":
					// Values above 2 are clamped by the setter, but text above 255 overflows
					// Convert.ToByte and throws.
					Enable = Convert.ToByte(xmlAttribute.Value);
					break;
				case "Message":
					Message = Convert.ToString(xmlAttribute.Value);
					break;
				case "LocateLED":
					LocateLED = Convert.ToBoolean(xmlAttribute.Value);
					break;
				case "LocateTimeout":
					LocateTimeout = Convert.ToUInt32(xmlAttribute.Value);
					break;
				case "DeviceName":
					DeviceName = Convert.ToString(xmlAttribute.Value);
					break;
				case "XmlArrayIndex":
					// The value is discarded, yet a non-numeric index still throws.
					Convert.ToUInt32(xmlAttribute.Value);
					//Not Used
					break;
				default:
					_UnknownAttributes.Add(xmlAttribute);
					break;
				}
			}
			//Process Nodes
			string nodeName;
			foreach (XElement xmlNode in rootNode.Elements())
			{
				nodeName = xmlNode.Name.LocalName;
			// Either child name is read into the same LocationID.
			if	(nodeName == "LocationID" || nodeName == "LocationID_LocationID") {
			success = LocationID.FromXml(xmlNode, "", false, true);
			if (!success)
			{
							// A LocationID failure returns false at once: later children are not
							// read, and the closing Identify event is not raised.
							return success;
			}						}
				else
				{
					_UnknownNodes.Add(xmlNode);
				}
			}
			}
			finally
			{
				if (!sendNotifications)
				{
					_SendNotification = true;
				}
			}

			// With notifications suppressed, listeners get one Identify event after the whole load
			// instead of one per field.
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("Identify");
			}
			return success;
		}

		//Helper Methods
		protected bool IsValidIPAddress(string ipaddress)
		{
			bool valid = true;
			// Null or more than 20 characters is invalid; the empty string passes.
			if (ipaddress == null || ipaddress.Length < 0 || ipaddress.Length > 20)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidSerialNumber(string serialnumber)
		{
			bool valid = true;
			if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			if (id < 0 || id > UInt32.MaxValue)
			{
				valid = false;
			}
			else if (((id - 0) % 1) != 0 && id != UInt32.MaxValue)
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidQuery(bool query)
		{
			return true;
		}
		protected bool IsValidEnable(byte enable)
		{
			bool valid = true;

			// Only 0, 1 and 2 are valid, the same range the Enable setter clamps to.
			if (enable < 0 || enable > 2)
			{
				valid = false;
			}
			else if (((enable - 0) % 1) != 0 && enable != 2)
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidMessage(string message)
		{
			bool valid = true;
			// Message and device name allow up to 256 characters.
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidLocateLED(bool locateled)
		{
			return true;
		}
		protected bool IsValidLocateTimeout(UInt32 locatetimeout)
		{
			bool valid = true;

			// Only 1 through 60 is valid, the same range the setter clamps to.
			if (locatetimeout < 1 || locatetimeout > 60)
			{
				valid = false;
			}
			else if (((locatetimeout - 1) % 1) != 0 && locatetimeout != 60)
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidDeviceName(string devicename)
		{
			bool valid = true;
			if (devicename == null || devicename.Length < 0 || devicename.Length > 256)
			{
				valid = false;
			}
			return valid;
		}

		//Recursive Element
		public bool LocationIDEquals(CLocationID other)
		{
			// Delegates to CLocationID.Equals on the stored instance.
			return _LocationID.Equals(other);
		}
		//INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag too, so callers need not test it before raising an event.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
