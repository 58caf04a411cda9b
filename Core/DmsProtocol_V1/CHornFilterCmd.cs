/*
 * Holds a command's fields (frequency, enable state, success flag, ID, message text, and a group's
 * name, ID and type) plus a location path, and converts them between properties, a binary packet
 * and XML. Each field is written through a setter that clamps numeric values into range, checks
 * them with a matching IsValid method and raises PropertyChanged. Packet decoding, copying and XML
 * loading all reuse these setters. The location path is a separate CLocationID, serialized as a
 * nested payload and as a child element, and its equality is part of Equals. GetPacketData and
 * SetPacketData share one fixed field order.
 */
using PelreTix;
using System;
using System.Text;

using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using System.Xml.Serialization;
using System.Xml.XPath;

using System.Xml.Linq;

using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace DmsProtocol_V1
{
	public class CHornFilterCmd : ISingleOperandGroupCommand, IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>True when the command came back as the echo of one the program sent.</summary>
		public bool Boomeranged { get; set; }

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHornFilterCmd
		{
			public Decimal Frequency;
			public bool SuccessStatus;
			public uint ID;
			public byte Enable;
			public string Message;
			public string GroupName;
			public uint GroupID;
			public uint GroupType;
		};

		/// <summary>
		/// Backing store read directly by Equals, GetPacketData and ToXml, bypassing validation.
		/// </summary>
		private SHornFilterCmd _HornFilterCmd;

		/// <summary>
		/// Created once per instance. SetValues replaces it with a new CLocationID built from the
		/// source's, while SetPacketData and FromXml load into the existing one.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Cleared by FromXml while loading with notifications suppressed.
		/// </summary>
		protected bool _SendNotification = true;

		// public methods
		public CHornFilterCmd()
		{
			_HornFilterCmd.Message = String.Empty;
			_HornFilterCmd.GroupName = String.Empty;
			SetDefaultValues();
		}

		public CHornFilterCmd(CHornFilterCmd hornfiltercmd)
			: this()
		{
			SetValues(hornfiltercmd);
		}

		public CHornFilterCmd(C1Packet.SPacket packet)
			: this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// Parses a packet from offset 0 and ignores whether decoding succeeded. On failure the
		/// fields read so far stay set and the rest keep their defaults.
		/// </summary>
		public CHornFilterCmd(byte[] data)
			: this()
		{
			uint offset = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
			SetPacketData(packet);
		}

		~CHornFilterCmd()
		{
		}

		[DisplayName("Frequency")]
		public Decimal Frequency
		{
			get { return _HornFilterCmd.Frequency; }
			set {
				// The comparison runs on the raw value; the value is then clamped to 20..20000 and
				// checked for a 0.01 Hz step. For example, 25000 becomes 20000 and is stored, and
				// 5 becomes 20. The value 1000.005 fails the step test, so the old value stays.
				// The notification fires either way.
				if (value != _HornFilterCmd.Frequency)
				{
					Decimal v = value;
					if (v > 20000.000m)
					{
						v = 20000.000m;
					}
					if (v < 20.000m)
					{
						v = 20.000m;
					}
					if (IsValidFrequency(v))
					{
						_HornFilterCmd.Frequency = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Frequency");
				}
			}
		}

		public bool SuccessStatus
		{
			get { return _HornFilterCmd.SuccessStatus; }
			set {
				if (value != _HornFilterCmd.SuccessStatus)
				{
					bool v = value;
					if (IsValidSuccessStatus(v))
					{
						_HornFilterCmd.SuccessStatus = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get { return _HornFilterCmd.ID; }
			set {
				if (value != _HornFilterCmd.ID)
				{
					uint v = value;
					if (v > UInt32.MaxValue)
					{
						v = UInt32.MaxValue;
					}
					if (v < 0)
					{
						v = 0;
					}
					if (IsValidID(v))
					{
						_HornFilterCmd.ID = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		[DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Enable
		{
			get { return _HornFilterCmd.Enable; }
			// Clamped to at most 2, so 5 is stored as 2; IsValidEnable accepts 0, 1 and 2.
			set {
				if (value != _HornFilterCmd.Enable)
				{
					byte v = value;
					if (v > 2)
					{
						v = 2;
					}
					if (v < 0)
					{
						v = 0;
					}
					if (IsValidEnable(v))
					{
						_HornFilterCmd.Enable = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Enable");
				}
			}
		}

		public string Message
		{
			get { return _HornFilterCmd.Message; }
			set {
				if (value != _HornFilterCmd.Message)
				{
					string v = value;
					if (IsValidMessage(v))
					{
						_HornFilterCmd.Message = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Message");
				}
			}
		}

		public string GroupName
		{
			get { return _HornFilterCmd.GroupName; }
			set {
				// Like Message, a null name or one over 256 characters is ignored without error.
				if (value != _HornFilterCmd.GroupName)
				{
					string v = value;
					if (IsValidGroupName(v))
					{
						_HornFilterCmd.GroupName = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GroupName");
				}
			}
		}

		public uint GroupID
		{
			get { return _HornFilterCmd.GroupID; }
			set {
				if (value != _HornFilterCmd.GroupID)
				{
					uint v = value;
					if (v > UInt32.MaxValue)
					{
						v = UInt32.MaxValue;
					}
					if (v < 0)
					{
						v = 0;
					}
					if (IsValidGroupID(v))
					{
						_HornFilterCmd.GroupID = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GroupID");
				}
			}
		}

		public uint GroupType
		{
			get { return _HornFilterCmd.GroupType; }
			set {
				if (value != _HornFilterCmd.GroupType)
				{
					uint v = value;
					if (v > UInt32.MaxValue)
					{
						v = UInt32.MaxValue;
					}
					if (v < 0)
					{
						v = 0;
					}
					if (IsValidGroupType(v))
					{
						_HornFilterCmd.GroupType = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GroupType");
				}
			}
		}

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// Setting this replaces the object that RoomLocationID and StackLocationID also return,
		/// since all three share one field.
		/// </summary>
		public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }

		/// <summary>
		/// Frequency defaults to 1000 Hz, which passes the 0.01 Hz step check; LocationID is reset
		/// in place rather than replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Frequency = 1000.000m;
			SuccessStatus = false;
			ID = 0;
			Enable = 0;
			Message = "";
			GroupName = "";
			GroupID = 0;
			GroupType = 0;
			LocationID.SetDefaultValues();
		}

		public void SetValues(CHornFilterCmd hornfiltercmd)
		{
			Frequency = hornfiltercmd.Frequency;
			SuccessStatus = hornfiltercmd.SuccessStatus;
			ID = hornfiltercmd.ID;
			Enable = hornfiltercmd.Enable;
			Message = hornfiltercmd.Message;
			GroupName = hornfiltercmd.GroupName;
			GroupID = hornfiltercmd.GroupID;
			GroupType = hornfiltercmd.GroupType;
			// A new CLocationID is built from the source's rather than sharing the source's
			// instance.
			LocationID = new CLocationID(hornfiltercmd.LocationID);
		}

		//ievitable for unittest
		public override bool Equals(object other)
		{
			// LocationID compares by its own Equals, so two commands with identical fields but
			// different paths are not equal.
			return other is CHornFilterCmd
				&& this._HornFilterCmd.Frequency == ((CHornFilterCmd)other)._HornFilterCmd.Frequency
				&& this._HornFilterCmd.SuccessStatus == ((CHornFilterCmd)other)._HornFilterCmd.SuccessStatus
				&& this._HornFilterCmd.ID == ((CHornFilterCmd)other)._HornFilterCmd.ID
				&& this._HornFilterCmd.Enable == ((CHornFilterCmd)other)._HornFilterCmd.Enable
				&& this._HornFilterCmd.Message == ((CHornFilterCmd)other)._HornFilterCmd.Message
				&& this._HornFilterCmd.GroupName == ((CHornFilterCmd)other)._HornFilterCmd.GroupName
				&& this._HornFilterCmd.GroupID == ((CHornFilterCmd)other)._HornFilterCmd.GroupID
				&& this._HornFilterCmd.GroupType == ((CHornFilterCmd)other)._HornFilterCmd.GroupType
				&& this._LocationID.Equals(((CHornFilterCmd)other)._LocationID)
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidFrequency(_HornFilterCmd.Frequency)
				|| IsValidSuccessStatus(_HornFilterCmd.SuccessStatus)
				|| IsValidID(_HornFilterCmd.ID)
				|| IsValidEnable(_HornFilterCmd.Enable)
				|| IsValidMessage(_HornFilterCmd.Message)
				|| IsValidGroupName(_HornFilterCmd.GroupName)
				|| IsValidGroupID(_HornFilterCmd.GroupID)
				|| IsValidGroupType(_HornFilterCmd.GroupType);
		}

		public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.HornFilterCmd; } }

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.HornFilterCmd, 0x0A);
			C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_HornFilterCmd.Message);
			C1Packet.SPayload payloadGroupName = C1Packet.CreateStringPayload(_HornFilterCmd.GroupName);
			C1Packet.SPayload payloadLocationID;
			_LocationID.GetPayloadData(out payloadLocationID);
			// Layout: a 16-byte frequency slot, a 1-byte flag, a 4-byte ID, a 1-byte Enable, the
			// message and group-name payloads, a 4-byte GroupID, a 4-byte GroupType and the
			// location payload. With 10-byte nested payloads for each of the three, the buffer is
			// 16+1+4+1+10+10+4+4+10 = 60 bytes.
			uint packetSize = sizeof(float) * 4 + sizeof(byte) + sizeof(uint) + sizeof(byte) + (payloadMessage.Header.PayloadLength) + (payloadGroupName.Header.PayloadLength) + sizeof(uint) + sizeof(uint) + (payloadLocationID.Header.PayloadLength);
			uint offset = 0;
			packet.Payload.Payload = new byte[packetSize];
			// Only 4 float bytes are written, but the offset advances 16, so the slot's other 12
			// bytes stay zero. Converting decimal to float can change the low digits.
			BitConverter.GetBytes((float)_HornFilterCmd.Frequency).CopyTo(packet.Payload.Payload, offset); offset += sizeof(float) * 4;
			BitConverter.GetBytes(_HornFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, offset); offset += sizeof(byte);
			BitConverter.GetBytes(_HornFilterCmd.ID).CopyTo(packet.Payload.Payload, offset); offset += sizeof(uint);
			packet.Payload.Payload[offset++] = _HornFilterCmd.Enable;
			C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, offset); offset += payloadMessage.Header.PayloadLength;
			C1Packet.PayloadToByteArray(payloadGroupName).CopyTo(packet.Payload.Payload, offset); offset += payloadGroupName.Header.PayloadLength;
			BitConverter.GetBytes(_HornFilterCmd.GroupID).CopyTo(packet.Payload.Payload, offset); offset += sizeof(uint);
			BitConverter.GetBytes(_HornFilterCmd.GroupType).CopyTo(packet.Payload.Payload, offset); offset += sizeof(uint);
			C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(packet.Payload.Payload, offset); offset += payloadLocationID.Header.PayloadLength;
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		/// <summary>
		/// Reads in the order GetPacketData writes, skipping the full 16-byte frequency slot.
		/// Values pass through the setters, so an out-of-range frequency from the wire is clamped.
		/// Any exception, such as on a short buffer, returns false with earlier fields already
		/// assigned.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool bRet = true;
			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.HornFilterCmd)
			{
				try
				{
					uint offset = 0;
					// The float is widened to decimal before the setter clamps and validates it.
					Frequency = (Decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)offset); offset += sizeof(float) * 4;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += sizeof(byte);
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += sizeof(uint);
					Enable = packet.Payload.Payload[offset++];
					C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Message = UTF8Encoding.UTF8.GetString(payloadMessage.Payload);
					C1Packet.SPayload payloadGroupName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					GroupName = UTF8Encoding.UTF8.GetString(payloadGroupName.Payload);
					GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += sizeof(uint);
					GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += sizeof(uint);
					C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					LocationID.SetPayloadData(payloadLocationID, false, true);
				}
				catch
				{
					bRet = false;
				}
			}
			else
			{
				bRet = false;
			}
			return bRet;
		}


		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool bRet = true;
			try
			{
				// An empty name gives HornFilterCmd; name Foo gives Foo_HornFilterCmd.
				XElement node = new XElement(((name == "") ? "HornFilterCmd" : name + "_HornFilterCmd"));
				node.SetAttributeValue("XmlArrayIndex", index);
				// XAttribute writes decimals in a culture-independent format, which FromXml reads
				// back with en-US.
				node.SetAttributeValue("Frequency", _HornFilterCmd.Frequency);
				node.SetAttributeValue("SuccessStatus", _HornFilterCmd.SuccessStatus);
				node.SetAttributeValue("ID", _HornFilterCmd.ID);
				node.SetAttributeValue("Enable", _HornFilterCmd.Enable);
				node.SetAttributeValue("Message", _HornFilterCmd.Message);
				node.SetAttributeValue("GroupName", _HornFilterCmd.GroupName);
				node.SetAttributeValue("GroupID", _HornFilterCmd.GroupID);
				node.SetAttributeValue("GroupType", _HornFilterCmd.GroupType);

				foreach (XAttribute attr in _UnknownAttributes)
				{
					node.SetAttributeValue(attr.Name, attr.Value);
				}

				// If the location cannot be written, false is returned and this element is never
				// added to rootNode.
				bRet = LocationID.ToXml(ref node, "LocationID", 0);
				if (!bRet) { return bRet; }

				foreach (XElement elem in _UnknownNodes)
				{
					node.Add(elem);
				}

				rootNode.Add(node);
			}
			catch
			{
				bRet = false;
			}
			return bRet;
		}

		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool bRet = true;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			// With sendNotifications false, per-field notifications are muted and a single
			// HornFilterCmd notification is raised after loading.
			if (!sendNotifications)
			{
				_SendNotification = false;
			}

			string eType;
			foreach (XAttribute attr in rootNode.Attributes())
			{
				eType = attr.Name.LocalName;
				switch (eType)
				{
					// The en-US culture makes '.' the decimal separator whatever the machine's
					// culture, so 1000.5 reads as 1000.5 Hz.
					case "Frequency": Frequency = Convert.ToDecimal(attr.Value, new CultureInfo("en-US")); break;
					case "SuccessStatus": SuccessStatus = Convert.ToBoolean(attr.Value); break;
					case "ID": ID = Convert.ToUInt32(attr.Value); break;
					case "Enable": Enable = Convert.ToByte(attr.Value); break;
					case "Message": Message = Convert.ToString(attr.Value); break;
					case "GroupName": GroupName = Convert.ToString(attr.Value); break;
					case "GroupID": GroupID = Convert.ToUInt32(attr.Value); break;
					case "GroupType": GroupType = Convert.ToUInt32(attr.Value); break;
					// Converted only; the value is dropped, and a non-numeric index throws out of
					// this method.
					case "XmlArrayIndex": Convert.ToUInt32(attr.Value); break;
					default: _UnknownAttributes.Add(attr); break;
				}
			}


			foreach (XElement elem in rootNode.Elements())
			{
				eType = elem.Name.LocalName;
				// Both LocationID and LocationID_LocationID are accepted. A failed location load
				// returns false at once.
				if (eType == "LocationID" || eType == "LocationID_LocationID")
				{
					bRet = LocationID.FromXml(elem, "", false, true);
					if (!bRet) { return bRet; }
				}
				else { _UnknownNodes.Add(elem); }
			}

			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("HornFilterCmd");
			}

			return bRet;
		}

		protected bool IsValidFrequency(Decimal frequency)
		{
			// Works in thousandths of a hertz: the value times 1000, rounded to an integer, must
			// lie in 20000..20000000 (20 Hz to 20 kHz) and be a multiple of 10, that is, a 0.01 Hz
			// step. Example: 440.25 gives 440250 and is accepted; 440.255 gives 440255 and is
			// rejected.
			bool bRet = true;
			//UFreq Floating point number (Units in Hz)
			if (Convert.ToInt64(frequency * 1000) < Convert.ToInt64(20000.000m) || Convert.ToInt64(frequency * 1000) > Convert.ToInt64(20000000.000m))
			{
				bRet = false;
			}
			else if (Convert.ToInt64(frequency * 1000) % Convert.ToInt64(10.000m) != 0 && frequency != 20000.000m)
			{
				bRet = false;
			}
			return bRet;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool bRet = true;
			//indexed On/Off Enumeration
			return bRet;
		}

		protected bool IsValidID(uint id)
		{
			bool bRet = true;
			//UInt32 32-bit unsigned integer
			if (id < 0 || id > UInt32.MaxValue)
			{
				bRet = false;
			}
			else if (id % 1 != 0 && id != UInt32.MaxValue)
			{
				bRet = false;
			}
			return bRet;
		}

		protected bool IsValidEnable(byte enable)
		{
			// Only 0, 1 and 2 pass; the setter clamps larger values to 2 before this check.
			bool bRet = true;
			//indexed On/Off Enumeration
			if (enable < 0 || enable > 2)
			{
				bRet = false;
			}
			else if (enable % 1 != 0 && enable != 2)
			{
				bRet = false;
			}

			return bRet;
		}

		protected bool IsValidMessage(string message)
		{
			// Null text or text longer than 256 characters fails; empty text passes.
			bool bRet = true;
			//String - The Message property is a sequence char data with a length of 0 to 256 characters.
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				bRet = false;
			}
			return bRet;
		}

		protected bool IsValidGroupName(string groupname)
		{
			bool bRet = true;
			//String - The GroupName property is a sequence char data with a length of 0 to 256 characters.
			if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
			{
				bRet = false;
			}
			return bRet;
		}

		protected bool IsValidGroupID(uint groupid)
		{
			bool bRet = true;
			//UInt32 32-bit unsigned integer
			if (groupid < 0 || groupid > UInt32.MaxValue)
			{
				bRet = false;
			}
			else if (groupid % 1 != 0 && groupid != UInt32.MaxValue)
			{
				bRet = false;
			}
			return bRet;
		}

		protected bool IsValidGroupType(uint grouptype)
		{
			// Every uint passes, so any group-type bit pattern is accepted.
			bool bRet = true;
			//UInt32 32-bit unsigned integers treated as flags
			if (grouptype < 0 || grouptype > UInt32.MaxValue)
			{
				bRet = false;
			}
			else if (grouptype % 1 != 0 && grouptype != UInt32.MaxValue)
			{
				bRet = false;
			}
			return bRet;
		}

		/// <summary>
		/// Compares with the same LocationID equality that Equals uses.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}	// LocationIDEquals

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Both a subscriber and the flag are required, so notifications stay muted while
			// FromXml has the flag cleared.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
