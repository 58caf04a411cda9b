/*
 * Holds a system reset command's four values (a name, a success flag, a numeric ID and a message)
 * and converts them to and from a binary packet and an XML element. Every write, whether from
 * code, a packet or XML, goes through the property setters. That means the string length checks
 * apply on every path, and a rejected string leaves the old value in place. GetPacketData and
 * SetPacketData must agree on field order: name, flag, ID, message. FromXml caches attributes and
 * child elements it does not recognise so ToXml can write them back, and it can silence
 * per-property change events while it loads.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	using static C1Packet;

	public class CSystemReset : IRCommand, IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all four values; every getter reads it and every setter writes it only
		/// after validation.
		/// </summary>
		SSystemReset _SystemReset   = new SSystemReset();
		/// <summary>
		/// Child elements from the last FromXml that matched no known name; ToXml re-emits them so
		/// they survive a load and save.
		/// </summary>
		protected List <XElement>   _UnknownNodes      = new List <XElement>();
		/// <summary>
		/// Attributes from the last FromXml with unrecognised names, written back by ToXml
		/// alongside the known ones.
		/// </summary>
		protected List <XAttribute> _UnknownAttributes = new List <XAttribute>();

		/// <summary>
		/// When false, no PropertyChanged events are raised; FromXml clears it only for the
		/// duration of a silent load.
		/// </summary>
		protected bool              _SendNotification    = true;

		
		#region Constructors and Destructor
        public CSystemReset()
		{
			// The strings start empty rather than null before the defaults are applied.
			_SystemReset.Name = String.Empty;
            _SystemReset.Message = String.Empty;
			SetDefaultValues();
		}

		public CSystemReset( CSystemReset systemreset )
            : this()
		{
            SetValues(systemreset);
		}
		
		public CSystemReset( SPacket packet )
            : this()
		{
			// SetPacketData's result is not checked here, so a packet of another payload type
			// leaves the object at its defaults.
			SetPacketData(packet);
		}
		
		public CSystemReset( byte[] data )
            : this()
		{
			// Parsing starts at the first byte; the offset that ByteArrayToPacket advances is not
			// used afterwards.
			uint offset = 0;
			SPacket packet = ByteArrayToPacket(data, ref offset);
			SetPacketData(packet);
		}
		
		~CSystemReset()
		{
		}
		
		#endregion
		
		#region Get/Set Properties (20)
		
		public string Name
		{
			get
			{
				return _SystemReset.Name;
			}
			// A different value is stored only if IsValidName accepts it, otherwise the old name
			// stays; the change event is raised whether or not anything changed, as long as
			// notifications are on.
			set
			{
				if (value != _SystemReset.Name)
				{
					string newValue = value;
					if (IsValidName(newValue))
						_SystemReset.Name = newValue;
				}
				if (_SendNotification)
					OnPropertyChanged("Name");
			}
		}

		public bool SuccessStatus
		{
			get
			{
				return _SystemReset.SuccessStatus;
			}
			set
			{
				if (value != _SystemReset.SuccessStatus)
				{
					bool newValue = value;
					if (IsValidSuccessStatus(newValue))
						_SystemReset.SuccessStatus = newValue;
				}
				if (_SendNotification)
					OnPropertyChanged("SuccessStatus");
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public UInt32 ID
		{
			get
			{
				return _SystemReset.ID;
			}
			// Same pattern as Name: stored when different and accepted by IsValidID, with the
			// event raised either way.
			set
			{
				if (value != _SystemReset.ID)
				{
					UInt32 newValue = value;
					if (newValue > UInt32.MaxValue)
						newValue = UInt32.MaxValue;
					if (newValue < 0x0)
						newValue = 0x0;
					if (IsValidID(newValue))
						_SystemReset.ID = newValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string Message
		{
			get
			{
				return _SystemReset.Message;
			}
			set
			{
				if (value != _SystemReset.Message)
				{
					string newValue = value;
					if (IsValidMessage(newValue))
						_SystemReset.Message = newValue;
				}
				if (_SendNotification)
					OnPropertyChanged("Message");
			}
		}

		#endregion Get/Set Properties

		
		#region Methods (14)

		/// <summary>
		/// Assigns through the setters, so each default raises its own change event while
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		    Name = "";
		    SuccessStatus = false;
		    ID = 0;
		    Message = "";
		}
		
		/// <summary>
		/// Copies through this object's setters, so its validation and notifications apply;
		/// systemreset must not be null.
		/// </summary>
		public void SetValues(CSystemReset systemreset)
		{
		    Name = systemreset.Name;
		    SuccessStatus = systemreset.SuccessStatus;
		    ID = systemreset.ID;
		    Message = systemreset.Message;
		}
		
		public override bool Equals(Object other)
		{
			// Two instances are equal when all four stored values match; the strings are compared
			// with ordinal string equality.
			return (other is CSystemReset && _SystemReset.Name == ((CSystemReset)other)._SystemReset.Name && _SystemReset.SuccessStatus == ((CSystemReset)other)._SystemReset.SuccessStatus && _SystemReset.ID == ((CSystemReset)other)._SystemReset.ID && _SystemReset.Message == ((CSystemReset)other)._SystemReset.Message);
		}

		// Overrides Object.GetHashCode
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

        
		public override string ToString()
		{
		    // Falls back to the type name from object.ToString when the name is empty, so the
		    // result is never an empty string.
		    string tmpString = Name;
		    if (tmpString == string.Empty)
		        tmpString = base.ToString();
			return tmpString;
		}

		public virtual bool IsValid()
		{
			return (IsValidName(_SystemReset.Name) || IsValidSuccessStatus(_SystemReset.SuccessStatus) || IsValidID(_SystemReset.ID) || IsValidMessage(_SystemReset.Message));
		}

		#region iasdk Commands (4)
		public Constants.EPayloadType PayloadType 
        {
            get { return Constants.EPayloadType.SystemReset; } 
        }
		
        public virtual SPacket GetPacketData()
		{
			SPacket packet;
			InitPacket(out packet, (byte)Constants.EPayloadType.SystemReset, 10);
			SPayload Name = CreateStringPayload(_SystemReset.Name);
			SPayload Message = CreateStringPayload(_SystemReset.Message);
			uint byteArrayIndex = 0;
			// Payload layout: the encoded name, one byte for the flag, four bytes for the ID, then
			// the encoded message; each string contributes its Header.PayloadLength bytes to the
			// total.
			uint payloadSize = Name.Header.PayloadLength + 1 + 4 + Message.Header.PayloadLength;

			packet.Payload.Payload = new byte[payloadSize];

			PayloadToByteArray(Name).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += Name.Header.PayloadLength;

			// BitConverter writes a bool as one byte and a UInt32 as four bytes in the machine's
			// byte order, matching the 1 and 4 counted in payloadSize.
			BitConverter.GetBytes(_SystemReset.SuccessStatus).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += 1;

			BitConverter.GetBytes(_SystemReset.ID).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += 4;

			PayloadToByteArray(Message).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += Message.Header.PayloadLength;
			
			// Called last, once the payload array is filled, so the packet length reflects the
			// final payload.
			CalculatePacketLength(ref packet);
			return packet;
		}
		
		public virtual bool SetPacketData(SPacket packet)
		{
			bool bRet = true;
			// Any other payload type is rejected without touching the object.
			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.SystemReset)
			{
				try
				{
					uint byteArrayIndex = 0;
					// ByteArrayToPayload advances byteArrayIndex past the name, so the flag is
					// read from wherever the name ends.
					SPayload namePayload = ByteArrayToPayload(packet.Payload.Payload, ref byteArrayIndex);
					Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload);
					// Example: if the name takes the first 6 bytes, the flag is byte 6, the ID
					// bytes 7 to 10, and the message starts at byte 11.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)byteArrayIndex);
					byteArrayIndex += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)byteArrayIndex);
					byteArrayIndex += 4;
					SPayload messagePayload = ByteArrayToPayload(packet.Payload.Payload, ref byteArrayIndex);
					Message = System.Text.Encoding.UTF8.GetString(messagePayload.Payload);
				}
				catch
				{
					// A short or malformed payload throws inside the try; fields assigned before
					// the failing read keep their new values, so the object may be partly updated
					// when false is returned.
					bRet = false;
				}
			}
			else
			{
				bRet = false;
			}

			return bRet;
		}
		#endregion
		#region Xml Fuctions (2)

		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool bRet = true;

			try
			{
				// With name "Room" the element is called Room_SystemReset; with no name it is just
				// SystemReset.
				XElement node = new XElement(name == "" ? "SystemReset" : name + "_SystemReset");
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("Name", _SystemReset.Name);
				node.SetAttributeValue("SuccessStatus", _SystemReset.SuccessStatus);
				node.SetAttributeValue("ID", _SystemReset.ID);
				node.SetAttributeValue("Message", _SystemReset.Message);
                // Cached unknown attributes and elements are appended after the known ones so data
                // this class does not read is kept.
                foreach (XAttribute attr in _UnknownAttributes)
                    node.SetAttributeValue(attr.Name, attr.Value);
                foreach (XElement ele in _UnknownNodes)
                    node.Add(ele);
            	
				rootNode.Add(node);
				
			}
			catch
			{
				// rootNode is only changed by the final Add, so an exception while building the
				// node returns false and leaves the tree as it was.
				bRet = false;
			}

			return bRet;
		}
		
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool bRet = true;

            // Cleared first so the caches hold only what this element brings, not leftovers from
            // an earlier load.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
				_SendNotification = false;

			// Values go through the setters, so invalid strings are dropped; a malformed flag or
			// ID throws out of FromXml, as nothing here catches it.
			foreach ( XAttribute attr in rootNode.Attributes() )
			{
				switch (attr.Name.LocalName)
				{
					case "Name":
						Name = Convert.ToString(attr.Value);
						break;
					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(attr.Value);
						break;
					case "ID":
						ID = Convert.ToUInt32(attr.Value);
						break;
					case "Message":
						Message = Convert.ToString(attr.Value);
						break;
					case "XmlArrayIndex":
						// The index is parsed for its format only and the value is discarded.
						Convert.ToUInt32(attr.Value);
						break;
					default:
						_UnknownAttributes.Add(attr);
						break;
				}
			}

			foreach ( XElement node in rootNode.Elements() )
			{
				string nodeType = node.Name.LocalName;
				switch (nodeType)
				{
					default:
						//Cache the XElement for the nodes we do NOT understand.
						_UnknownNodes.Add(node);
						break;
				}
			}
            // After a silent load, notifications are turned back on and one event named
            // SystemReset is raised in place of the per-property ones.
            if (!sendNotifications)
            {
				_SendNotification = true;
                OnPropertyChanged("SystemReset");
            }
			
			return bRet;
		}
		
		#endregion
		#region Protected Methods (7)

		protected bool IsValidName(string name)
        {
            bool bRet = true;
            
            // Accepts any non-null string of up to 0x100 (256) characters, including the empty
            // string.
            if (name == null || name.Length < 0x0 || name.Length > 0x100)
                bRet = false;

            return bRet;
        }
		
		protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool bRet = true;
            

            return bRet;
        }
		
		protected bool IsValidID(UInt32 id)
        {
            bool bRet = true;
            
            if (id < 0x0 || id > UInt32.MaxValue)
                bRet = false;
            else if ((id % 0x1) != 0x0 && id != UInt32.MaxValue)
                bRet = false;

            return bRet;
        }
		
		protected bool IsValidMessage(string message)
        {
            bool bRet = true;
            
            if (message == null || message.Length < 0x0 || message.Length > 0x100)
                bRet = false;

            return bRet;
        }

		#endregion Protected Methods
		#endregion Methods
		
		#region Events (2)

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when someone is subscribed and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion Events
		#region Child Objects (0)

		#endregion

		/// <summary>
		/// Plain value holder; the binary layout is built field by field in GetPacketData, not from
		/// this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SSystemReset
	    {
			public string Name;
			public bool SuccessStatus;
			public UInt32 ID;
			public string Message;
	    }
	}
}
