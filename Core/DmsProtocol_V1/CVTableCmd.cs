/*
 * Wraps a CVTable in a command packet of type 12 that also carries a success flag and a message,
 * and converts the command to and from packets and XML. The packet body is one flag byte, a string
 * payload for the message and the table's own payload, and GetPacketData and SetPacketData must
 * keep that order in step. Scalar setters validate and raise PropertyChanged under a notification
 * flag like CVTable's, while the nested table is serialised and parsed by its own methods. Unknown
 * XML attributes and elements are kept and written back.
 */
using PelreTix;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	public class CVTableCmd : IRCommand, IROblaLixObj, INotifyPropertyChanged
	{
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		/// <summary>
		/// Backing store for the success flag and the message.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SVTableCmd
		{
			public bool SuccessStatus;
			public string Message;
		}

		/// <summary>
		/// Message is set to empty first, so the empty assignment in SetDefaultValues finds an
		/// equal value; the table field already exists from its initializer.
		/// </summary>
		public CVTableCmd()
		{
			_VTableCmd.Message = string.Empty;

			SetDefaultValues();
		}

		public CVTableCmd(CVTableCmd vtablecmd)
			: this()
		{
			SetValues(vtablecmd);
		}

		public CVTableCmd(C1Packet.SPacket packet)
			: this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// Parses one packet from the start of data; whether the load succeeded is not reported.
		/// </summary>
		public CVTableCmd(byte[] data)
			: this()
		{
			uint index = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}

		~CVTableCmd()
		{
		}

		public bool SuccessStatus
		{
			get { return _VTableCmd.SuccessStatus; }
			set
			{
				// Any bool passes IsValidSuccessStatus; PropertyChanged fires on each assignment,
				// changed or not.
				if (value != _VTableCmd.SuccessStatus)
				{
					bool newValue = value;

					if (IsValidSuccessStatus(newValue))
					{
						_VTableCmd.SuccessStatus = newValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("SuccessStatus");
			}
		}

		public string Message
		{
			get { return _VTableCmd.Message; }
			set
			{
				// A null message or one over 256 characters is ignored, yet the notification still
				// fires.
				if (value != _VTableCmd.Message)
				{
					string newValue = value;

					if (IsValidMessage(newValue))
					{
						_VTableCmd.Message = newValue;
					}
				}
				if (_SendNotification) OnPropertyChanged("Message");
			}
		}

		private SVTableCmd _VTableCmd;

		public CVTable VTable
		{
			get { return _VTable; }
			set { _VTable = value; }
		}

		/// <summary>
		/// Each command starts with its own default table; the VTable setter can replace it with
		/// any instance, which is then shared with the caller.
		/// </summary>
		private CVTable _VTable = new CVTable();

		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			Message = "";

			VTable.SetDefaultValues();
		}

		/// <summary>
		/// Replaces the table with a new CVTable copied from the source, so the two commands share
		/// no table object.
		/// </summary>
		public void SetValues(CVTableCmd vtablecmd)
		{
			SuccessStatus = vtablecmd.SuccessStatus;
			Message = vtablecmd.Message;

			VTable = new CVTable(vtablecmd.VTable);
		}

		public override bool Equals(object other)
		{
			if (!(other is CVTableCmd)) return false;

			return (_VTableCmd.SuccessStatus == ((CVTableCmd)other)._VTableCmd.SuccessStatus && _VTableCmd.Message == ((CVTableCmd)other)._VTableCmd.Message && _VTable.Equals(((CVTableCmd)other)._VTable));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// True when either field check passes; IsValidSuccessStatus returns true for every input,
		/// so this is always true.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidSuccessStatus(_VTableCmd.SuccessStatus) || IsValidMessage(_VTableCmd.Message));
		}

		public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.VTable; } }

		/// <summary>
		/// The table is serialised first so its length is known; e.g. a 1-byte flag, a 9-byte
		/// message payload and a 64-byte table payload give a 74-byte body.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, 12, 10);

			C1Packet.SPayload MessagePayload = C1Packet.CreateStringPayload(_VTableCmd.Message, 0);
			C1Packet.SPayload VTablePayload; _VTable.GetPayloadData(out VTablePayload);

			uint offset = 0;
			uint length = 1 + MessagePayload.Header.PayloadLength + VTablePayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[length];

			// BitConverter writes a bool as a single byte, matching the fixed offset step of 1.
			BitConverter.GetBytes(_VTableCmd.SuccessStatus).CopyTo(packet.Payload.Payload, offset); offset += 1;
			C1Packet.PayloadToByteArray(MessagePayload).CopyTo(packet.Payload.Payload, offset); offset += MessagePayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(VTablePayload).CopyTo(packet.Payload.Payload, offset); offset += VTablePayload.Header.PayloadLength;

			C1Packet.CalculatePacketLength(ref packet);

			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool status = true;
			// Only type 12 is read; any other type, or an exception while parsing, returns false.
			if (packet.Payload.Header.PayloadType == 12)
			{
				try
				{
					uint offset = 0;

					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += 1;
					C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Message = Encoding.UTF8.GetString(MessagePayload.Payload);
					C1Packet.SPayload VTablePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// The nested table is parsed with isCopy false and notifications on.
					VTable.SetPayloadData(VTablePayload);
				}
				catch
				{
					status = false;
				}
			}
			else
			{
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Adds a VTableCmd element, or name + "_VTableCmd", with the flag and message as
		/// attributes and the table nested as a "VTable_VTable" child; if the table fails, false is
		/// returned before anything is added to rootNode.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool status = true;

			try
			{
				XElement currentNode = new XElement(name == "" ? "VTableCmd" : name + "_VTableCmd");
				currentNode.SetAttributeValue("XmlArrayIndex", index);
				currentNode.SetAttributeValue("SuccessStatus", _VTableCmd.SuccessStatus);
				currentNode.SetAttributeValue("Message", _VTableCmd.Message);
				foreach (XAttribute attribute in _UnknownAttributes) currentNode.SetAttributeValue(attribute.Name, attribute.Value);

				status = VTable.ToXml(ref currentNode, "VTable", 0);
				if (!status) return status;

				foreach (XElement node in _UnknownNodes) currentNode.Add(node);

				rootNode.Add(currentNode);
			}
			catch
			{
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Missing attributes leave current values. The table is always loaded with isCopy false
		/// and notifications on, whatever the caller passed.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications) _SendNotification = false;

			foreach (XAttribute attribute in rootNode.Attributes())
			{
				string ns = attribute.Name.LocalName;
				switch (ns)
				{
					case "SuccessStatus": SuccessStatus = Convert.ToBoolean(attribute.Value); break;
					case "Message": Message = Convert.ToString(attribute.Value); break;
					// XmlArrayIndex is parsed and the result is discarded; a non-numeric value
					// throws, since this method has no try.
					case "XmlArrayIndex": Convert.ToUInt32(attribute.Value); break;
					default: _UnknownAttributes.Add(attribute); break;
				}
			}

			foreach (XElement node in rootNode.Elements())
			{
				string ns = node.Name.LocalName;
				switch (ns)
				{
					case "VTable":
					case "VTable_VTable":
						status = VTable.FromXml(node, "", false, true);
						// Notifications are restored before the early return, so a failed table
						// load does not leave this object silent.
						if (!status) { if (!sendNotifications) _SendNotification = true; return status; }
						break;
					default: _UnknownNodes.Add(node); break;
				}
			}
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("VTableCmd");
			}
			return status;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}

		protected bool IsValidMessage(string message)
		{
			bool status = true;
			if ((message == null) || (message.Length < 0) || (message.Length > 256))
			{
				status = false;
			}
			return status;
		}
		/// <summary>
		/// Delegates to CVTable.Equals.
		/// </summary>
		public bool VTableEquals(CVTable other) { return _VTable.Equals(other); }
	}
}
