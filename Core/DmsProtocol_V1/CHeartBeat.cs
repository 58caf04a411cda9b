/*
 * Holds a three-field message (success flag, ID, text) and moves it between properties, a binary
 * packet and an XML element. Every write goes through a property setter that validates the value
 * and raises PropertyChanged, so packet parsing, copying and XML loading share the same checks and
 * notifications. GetPacketData and SetPacketData must keep the same field order and sizes. ToXml
 * re-emits the attributes and child elements that the last FromXml did not recognise, so unknown
 * content survives a round trip.
 */
using PelreTix;
using System;
using System.Text;

using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Xml.XPath;

using System.Xml.Linq;

using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace DmsProtocol_V1
{
	public class CHeartBeat : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHeartBeat
		{
			public bool SuccessStatus;
			public uint ID;
			public string Message;
		};

		/// <summary>
		/// Backing store for all three properties; Equals and the serializers read it directly,
		/// bypassing the setters.
		/// </summary>
		private SHeartBeat _HeartBeat;

		/// <summary>
		/// Filled by FromXml with the attributes and elements it does not recognise, and written
		/// back unchanged by ToXml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Cleared by FromXml while loading with notifications suppressed; both the setters and
		/// OnPropertyChanged check it.
		/// </summary>
		protected bool _SendNotification = true;

		// public methods
		public CHeartBeat()
		{
			_HeartBeat.Message = String.Empty;
			SetDefaultValues();
		}

		public CHeartBeat(CHeartBeat heartbeat)
			: this()
		{
			SetValues(heartbeat);
		}

		public CHeartBeat(C1Packet.SPacket packet)
			: this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// Reads one packet from the start of the buffer and discards the result of SetPacketData.
		/// A malformed buffer leaves the fields read before the failure set, and defaults for the
		/// rest.
		/// </summary>
		public CHeartBeat(byte[] data)
			: this()
		{
			uint offset = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
			SetPacketData(packet);
		}

		~CHeartBeat()
		{
		}

		public bool SuccessStatus
		{
			get { return _HeartBeat.SuccessStatus; }
			// A value that fails validation is silently ignored, yet the notification below is
			// still raised on every set, even when nothing changed.
			set {
				if (value != _HeartBeat.SuccessStatus)
				{
					bool v = value;
					if (IsValidSuccessStatus(v))
					{
						_HeartBeat.SuccessStatus = v;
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
			get { return _HeartBeat.ID; }
			set {
				if (value != _HeartBeat.ID)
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
						_HeartBeat.ID = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string Message
		{
			get { return _HeartBeat.Message; }
			set {
				if (value != _HeartBeat.Message)
				{
					string v = value;
					if (IsValidMessage(v))
					{
						_HeartBeat.Message = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Message");
				}
			}
		}

		/// <summary>
		/// Assigns through the setters so the same validation applies. The constructor calls it
		/// before any handler can be attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			ID = 0;
			Message = "";
		}

		public void SetValues(CHeartBeat heartbeat)
		{
			SuccessStatus = heartbeat.SuccessStatus;
			ID = heartbeat.ID;
			Message = heartbeat.Message;
		}

		//ievitable for unittest
		public override bool Equals(object other)
		{
			return other is CHeartBeat
				&& this._HeartBeat.SuccessStatus == ((CHeartBeat)other)._HeartBeat.SuccessStatus
				&& this._HeartBeat.ID == ((CHeartBeat)other)._HeartBeat.ID
				&& this._HeartBeat.Message == ((CHeartBeat)other)._HeartBeat.Message
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidSuccessStatus(_HeartBeat.SuccessStatus)
				|| IsValidID(_HeartBeat.ID)
				|| IsValidMessage(_HeartBeat.Message);
		}

		public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.HeartBeat; } }

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.HeartBeat, 0x0A);
			C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_HeartBeat.Message);
			// The payload is 1 byte for the flag, 4 for the ID and then the nested string payload;
			// a 10-byte nested payload gives a 15-byte buffer. The sizing relies on
			// PayloadToByteArray producing exactly Header.PayloadLength bytes.
			uint packetSize = sizeof(byte) + sizeof(uint) + (payloadMessage.Header.PayloadLength);
			uint offset = 0;
			packet.Payload.Payload = new byte[packetSize];
			BitConverter.GetBytes(_HeartBeat.SuccessStatus).CopyTo(packet.Payload.Payload, offset); offset += sizeof(byte);
			// BitConverter writes in the machine's byte order.
			BitConverter.GetBytes(_HeartBeat.ID).CopyTo(packet.Payload.Payload, offset); offset += sizeof(uint);
			C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, offset); offset += payloadMessage.Header.PayloadLength;
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		/// <summary>
		/// Must read fields in the order GetPacketData writes them. Returns false for another
		/// payload type or when any read throws, such as on a short buffer; fields read before the
		/// failure stay assigned.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool bRet = true;
			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.HeartBeat)
			{
				try
				{
					uint offset = 0;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += sizeof(byte);
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += sizeof(uint);
					C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Message = UTF8Encoding.UTF8.GetString(payloadMessage.Payload);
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
				// An empty name gives the element HeartBeat; name Foo gives Foo_HeartBeat.
				XElement node = new XElement(((name == "") ? "HeartBeat" : name + "_HeartBeat"));
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("SuccessStatus", _HeartBeat.SuccessStatus);
				node.SetAttributeValue("ID", _HeartBeat.ID);
				node.SetAttributeValue("Message", _HeartBeat.Message);

				foreach (XAttribute attr in _UnknownAttributes)
				{
					node.SetAttributeValue(attr.Name, attr.Value);
				}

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

		/// <summary>
		/// With sendNotifications false, per-field notifications are muted and a single HeartBeat
		/// notification is raised after loading instead.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool bRet = true;
			// Cleared first so that unknown content from an earlier load is not re-emitted by
			// ToXml.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications)
			{
				_SendNotification = false;
			}

			foreach (XAttribute attr in rootNode.Attributes())
			{
				switch (attr.Name.LocalName)
				{
					case "SuccessStatus": SuccessStatus = Convert.ToBoolean(attr.Value); break;
					case "ID": ID = Convert.ToUInt32(attr.Value); break;
					case "Message": Message = Convert.ToString(attr.Value); break;
					// The index is converted but not stored; a non-numeric value makes Convert
					// throw out of this method.
					case "XmlArrayIndex": Convert.ToUInt32(attr.Value); break;
					default: _UnknownAttributes.Add(attr); break;
				}
			}


			foreach (XElement elem in rootNode.Nodes())
			{
				switch (elem.Name.LocalName)
				{
					default: _UnknownNodes.Add(elem); break;
				}
			}

			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("HeartBeat");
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
			// Every uint passes both tests, so any ID is accepted.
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

		protected bool IsValidMessage(string message)
		{
			// Null or longer than 256 characters fails. Example: a 300-character string is
			// rejected and the Message setter keeps the old text.
			bool bRet = true;
			//String - The Message property is a sequence char data with a length of 0 to 256 characters.
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				bRet = false;
			}
			return bRet;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so direct calls from subclasses are also muted while it is
			// cleared.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
