/*
 * Represents a connect reply made of a success flag, a message of at most 256 characters and a
 * nested CConnection, and converts it to and from a C1Packet binary packet and an XML element.
 * Every constructor starts from defaults, then optionally copies another instance or parses a
 * packet or raw bytes. Setters validate before storing and raise PropertyChanged unless
 * _SendNotification is off; FromXml can switch it off for a load and raise one "Connect"
 * notification at the end. Unrecognised XML attributes and child elements are kept and written
 * back by ToXml. Device and translator revision numbers are stored separately and compared.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
	public class CConnect : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		#region Constructors

		public CConnect()
		{
			// The struct's Message starts out null; it is set empty before SetDefaultValues runs
			// the validating setters.
			_Connect.Message = string.Empty;
			SetDefaultValues();
		}

		public CConnect(CConnect connect) : this()
		{
			// SetValues builds a new CConnection from the source's, so the copy does not share the
			// same Connection instance.
			SetValues(connect);
		}

		public CConnect(C1Packet.SPacket packet) : this()
		{
			SetPacketData(packet);
		}

		public CConnect(byte[] data) : this()
		{
			uint offset = 0;
			// The packet is parsed from the start of the array; the bool from SetPacketData is
			// discarded, so after a failed parse the fields set before the failure keep their new
			// values and the rest stay at defaults.
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
			SetPacketData(packet);
		}

		~CConnect()
		{
		}

		#endregion
		
		#region Internal Structs

		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct SConnect
		{
			public bool SuccessStatus;
			public string Message;
		}

		#endregion
		
		#region Internal Objects
		
		private SConnect _Connect;
		
		private CConnection _Connection = new CConnection();

		// This list maintains the unknown node data
		// It is used to support new fields from a future version
		protected List<XElement> _UnknownNodes = new List<XElement>();
		
		// This list maintains the unknown attribute data
		// It is used to support new fields from a future version
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion

		#region Properties

		public bool SuccessStatus
		{
			get { return _Connect.SuccessStatus; }
			set
			{
				if (value != _Connect.SuccessStatus)
				{
					if (IsValidSuccessStatus(value))
					{
						_Connect.SuccessStatus = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public string Message
		{
			get { return _Connect.Message; }
			set
			{
				// A null message or one longer than 256 characters is ignored, yet "Message" is
				// still announced; e.g. assigning a 300-character string keeps the old text and
				// still raises the event.
				if (value != _Connect.Message)
				{
					if (IsValidMessage(value))
					{
						_Connect.Message = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Message");
				}
			}
		}

		public CConnection Connection
		{
			get { return _Connection; }
			set { _Connection = value; }
		}

		public Constants.EPayloadType PayloadType
		{
			// Always Connect, whatever the instance holds.
			get { return Constants.EPayloadType.Connect; }
		}

		#endregion

		#region Methods

		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so defaults are validated and announced like any other
			// change.
			SuccessStatus = false;
			Message = "";
			Connection.SetDefaultValues();
		}

		public void SetValues(CConnect connect)
		{
			SuccessStatus = connect.SuccessStatus;
			Message = connect.Message;
			Connection = new CConnection(connect.Connection);
		}

		public override bool Equals(object other)
		{
			CConnect otherConnect = other as CConnect;
			if (otherConnect == null)
			{
				return false;
			}
			return _Connect.SuccessStatus == otherConnect._Connect.SuccessStatus
				&& _Connect.Message == otherConnect._Connect.Message
				&& _Connection.Equals(otherConnect._Connection);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// IsValidSuccessStatus accepts every value, so this returns true whatever Message
			// holds.
			return IsValidSuccessStatus(_Connect.SuccessStatus) || IsValidMessage(_Connect.Message);
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, 2, 10);

			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_Connect.Message, 0);
			C1Packet.SPayload connectionPayload;
			_Connection.GetPayloadData(out connectionPayload);

			uint offset = 0;
			// Layout: one byte for the success flag, then the message sub-payload, then the
			// connection sub-payload. Example: with payload lengths 12 and 20 the buffer is 33
			// bytes, the message is copied at offset 1 and the connection at offset 13.
			uint length = 1u + messagePayload.Header.PayloadLength + connectionPayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[length];

			// BitConverter.GetBytes on a bool yields a single byte, matching the one byte reserved
			// above.
			BitConverter.GetBytes(_Connect.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
			offset++;
			C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, offset);
			offset += messagePayload.Header.PayloadLength;
			C1Packet.PayloadToByteArray(connectionPayload).CopyTo(packet.Payload.Payload, offset);
			offset += connectionPayload.Header.PayloadLength;

			// Called only once the payload buffer is complete.
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool b_Success = true;
			// Only payload type 2 is parsed; anything else returns false without touching the
			// fields.
			if (packet.Payload.Header.PayloadType == 2)
			{
				try
				{
					uint offset = 0;
					// Fields are read in the order GetPacketData writes them, and
					// ByteArrayToPayload advances offset past each sub-payload. Any exception,
					// such as a buffer that is too short, makes the method return false, with
					// earlier fields already updated.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
					offset++;
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Message = Encoding.UTF8.GetString(messagePayload.Payload);
					C1Packet.SPayload connectionPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					Connection.SetPayloadData(connectionPayload, false, true);
				}
				catch
				{
					b_Success = false;
				}
			}
			else
			{
				b_Success = false;
			}
			return b_Success;
		}

		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool b_Success = true;
			try
			{
				// With a name the element becomes name + "_Connect", e.g. "Room_Connect";
				// XmlArrayIndex records the array position.
				XElement node = new XElement(name == "" ? "Connect" : name + "_Connect");
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("SuccessStatus", _Connect.SuccessStatus);
				node.SetAttributeValue("Message", _Connect.Message);

				// Writing unrecognised attributes back lets data this class does not understand
				// survive a load followed by a save.
				foreach (XAttribute attribute in _UnknownAttributes)
				{
					node.SetAttributeValue(attribute.Name, attribute.Value);
				}

				// If the nested connection cannot serialise, false is returned before node is
				// attached, so rootNode is left unchanged.
				b_Success = Connection.ToXml(ref node, "Connection", 0);
				if (!b_Success)
				{
					return b_Success;
				}

				foreach (XElement unknownNode in _UnknownNodes)
				{
					node.Add(unknownNode);
				}

				rootNode.Add(node);
			}
			catch
			{
				b_Success = false;
			}
			return b_Success;
		}

		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool b_Success = true;
			// Cleared first so the lists hold only what this element contains, not leftovers from
			// an earlier load.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// With notifications off, each setter stays silent and a single "Connect" notification
			// is raised after all fields are read.
			if (!sendNotifications)
			{
				_SendNotification = false;
			}

			string nodeName;
			foreach (XAttribute attribute in rootNode.Attributes())
			{
				nodeName = attribute.Name.LocalName;
				switch (nodeName)
				{
					case "SuccessStatus":
						// Convert.ToBoolean accepts "True" or "False" in any case and throws on
						// other text; nothing in this method catches it.
						SuccessStatus = Convert.ToBoolean(attribute.Value);
						break;
					case "Message":
						Message = Convert.ToString(attribute.Value);
						break;
					case "XmlArrayIndex":
						// Parsed only so it is not stored among the unknown attributes; the index
						// itself is not kept.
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
				// Both element names are accepted for the nested connection; any other child is
				// kept as an unknown node.
				if (nodeName == "Connection" || nodeName == "Connection_Connection")
				{
					b_Success = Connection.FromXml(childNode, "", false, true);
					if (b_Success)
					{
						continue;
					}
					return b_Success;
				}
				_UnknownNodes.Add(childNode);
			}

			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("Connect");
			}
			return b_Success;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}

		protected bool IsValidMessage(string message)
		{
			bool b_Valid = true;
			// Range: 0 to 256 characters, so a 256-character message passes and a 257-character
			// one fails.
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				b_Valid = false;
			}
			return b_Valid;
		}

		public bool ConnectionEquals(CConnection other)
		{
			return _Connection.Equals(other);
		}

		#endregion

	public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Read by both setters and by OnPropertyChanged; FromXml turns it off during a silent
		/// load.
		/// </summary>
		protected bool _SendNotification = true;

		protected virtual void OnPropertyChanged( string name )
		{
			if( PropertyChanged != null )
			{
				if ( _SendNotification )
				{
					PropertyChanged(this, new PropertyChangedEventArgs( name ));
				}
			}
		}

        public uint DeviceRevision
        {
            private set;
            get;
        }

        public uint TranslatorRevision
        {
            private set;
            get;
        }

        /// <summary>
        /// True whenever the two differ, e.g. device 3 and translator 2; both start at 0, so this
        /// stays false until one of them is set.
        /// </summary>
        public bool TranslatorMismatch
        {
            get { return !(DeviceRevision == TranslatorRevision); }
        }

        /// <summary>
        /// The revision setters are private, so these methods are the only way to change the
        /// revisions from outside the class.
        /// </summary>
        public void SetDeviceRevision(uint revision)
        {
            DeviceRevision = revision;
        }

        public void SetTranslatorRevision(uint revision)
        {
            TranslatorRevision = revision;
        }
	}
}
