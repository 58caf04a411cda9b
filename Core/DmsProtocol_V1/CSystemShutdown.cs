/*
 * Holds a system shutdown command's success flag, numeric ID and message, and converts them to and
 * from a binary packet and an XML element. Every path that sets a value, including packet and XML
 * loading, goes through the property setters. As a result the message length check applies
 * everywhere, and a rejected value leaves the old one. The payload is the flag byte, four ID bytes
 * and then the encoded message, and GetPacketData and SetPacketData must keep that order. FromXml
 * caches unrecognised XML attributes and child elements for ToXml to write back, and it can
 * silence per-property events during a load.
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

	public class CSystemShutdown : IRCommand, IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing values for the three properties; setters write here only after validation.
		/// </summary>
		SSystemShutdown _SystemShutdown   = new SSystemShutdown();
		/// <summary>
		/// Unrecognised child elements kept from the last FromXml for ToXml to write back.
		/// </summary>
		protected List <XElement>   _UnknownNodes      = new List <XElement>();
		/// <summary>
		/// Unrecognised attributes kept from the last FromXml, re-emitted by ToXml.
		/// </summary>
		protected List <XAttribute> _UnknownAttributes = new List <XAttribute>();

		/// <summary>
		/// Gate for PropertyChanged; FromXml turns it off during a silent load and back on at the
		/// end.
		/// </summary>
		protected bool              _SendNotification    = true;

		
		#region Constructors and Destructor
        public CSystemShutdown()
		{
            _SystemShutdown.Message = String.Empty;
			SetDefaultValues();
		}

		public CSystemShutdown( CSystemShutdown systemshutdown )
            : this()
		{
            SetValues(systemshutdown);
		}
		
		public CSystemShutdown( SPacket packet )
            : this()
		{
			SetPacketData(packet);
		}
		
		public CSystemShutdown( byte[] data )
            : this()
		{
			uint offset = 0;
			SPacket packet = ByteArrayToPacket(data, ref offset);
			// The outcome of SetPacketData is ignored, so data of another payload type leaves the
			// defaults.
			SetPacketData(packet);
		}
		
		~CSystemShutdown()
		{
		}
		
		#endregion
		
		#region Get/Set Properties (20)
		
		public bool SuccessStatus
		{
			get
			{
				return _SystemShutdown.SuccessStatus;
			}
			// IsValidSuccessStatus accepts both values, so any different flag is stored; the event
			// fires even when the value is unchanged.
			set
			{
				if (value != _SystemShutdown.SuccessStatus)
				{
					bool newValue = value;
					if (IsValidSuccessStatus(newValue))
						_SystemShutdown.SuccessStatus = newValue;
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
				return _SystemShutdown.ID;
			}
			set
			{
				if (value != _SystemShutdown.ID)
				{
					UInt32 newValue = value;
					if (newValue > UInt32.MaxValue)
						newValue = UInt32.MaxValue;
					if (newValue < 0x0)
						newValue = 0x0;
					if (IsValidID(newValue))
						_SystemShutdown.ID = newValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string Message
		{
			get
			{
				return _SystemShutdown.Message;
			}
			// A null or over-long message is refused and the previous one stays.
			set
			{
				if (value != _SystemShutdown.Message)
				{
					string newValue = value;
					if (IsValidMessage(newValue))
						_SystemShutdown.Message = newValue;
				}
				if (_SendNotification)
					OnPropertyChanged("Message");
			}
		}

		#endregion Get/Set Properties

		
		#region Methods (14)

		public virtual void SetDefaultValues()
		{
		    SuccessStatus = false;
		    ID = 0;
		    Message = "";
		}
		
		/// <summary>
		/// systemshutdown must not be null; values pass through this object's setters and raise
		/// their events.
		/// </summary>
		public void SetValues(CSystemShutdown systemshutdown)
		{
		    SuccessStatus = systemshutdown.SuccessStatus;
		    ID = systemshutdown.ID;
		    Message = systemshutdown.Message;
		}
		
		public override bool Equals(Object other)
		{
			// Equality compares the three stored values field by field.
			return (other is CSystemShutdown && _SystemShutdown.SuccessStatus == ((CSystemShutdown)other)._SystemShutdown.SuccessStatus && _SystemShutdown.ID == ((CSystemShutdown)other)._SystemShutdown.ID && _SystemShutdown.Message == ((CSystemShutdown)other)._SystemShutdown.Message);
		}

		// Overrides Object.GetHashCode
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

        

		public virtual bool IsValid()
		{
			return (IsValidSuccessStatus(_SystemShutdown.SuccessStatus) || IsValidID(_SystemShutdown.ID) || IsValidMessage(_SystemShutdown.Message));
		}

		#region iasdk Commands (4)
		public Constants.EPayloadType PayloadType 
        {
            get { return Constants.EPayloadType.SystemShutdown; } 
        }
		
        public virtual SPacket GetPacketData()
		{
			SPacket packet;
			InitPacket(out packet, (byte)Constants.EPayloadType.SystemShutdown, 10);
			SPayload Message = CreateStringPayload(_SystemShutdown.Message);
			uint byteArrayIndex = 0;
			// Example: with a message payload length of 8, the total is 1 + 4 + 8 = 13 bytes, with
			// the flag at offset 0, the ID at 1 to 4 and the message from 5.
			uint payloadSize = 1 + 4 + Message.Header.PayloadLength;

			packet.Payload.Payload = new byte[payloadSize];

			BitConverter.GetBytes(_SystemShutdown.SuccessStatus).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += 1;

			// BitConverter writes the ID in the machine's byte order, and SetPacketData reads it
			// back with the same convention.
			BitConverter.GetBytes(_SystemShutdown.ID).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += 4;

			PayloadToByteArray(Message).CopyTo(packet.Payload.Payload, byteArrayIndex);
			byteArrayIndex += Message.Header.PayloadLength;
			
			// Runs after the payload is complete so the computed length covers all of it.
			CalculatePacketLength(ref packet);
			return packet;
		}
		
		public virtual bool SetPacketData(SPacket packet)
		{
			bool bRet = true;
			if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.SystemShutdown)
			{
				try
				{
					uint byteArrayIndex = 0;
					// Reads follow the fixed offsets GetPacketData writes: flag at 0, ID at 1.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)byteArrayIndex);
					byteArrayIndex += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)byteArrayIndex);
					byteArrayIndex += 4;
					// ByteArrayToPayload reads the message starting at offset 5 and moves the
					// index past it.
					SPayload messagePayload = ByteArrayToPayload(packet.Payload.Payload, ref byteArrayIndex);
					Message = System.Text.Encoding.UTF8.GetString(messagePayload.Payload);
				}
				catch
				{
					// If the payload is too short a read throws; values assigned before that stay
					// applied.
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
				// The element name is SystemShutdown, or the given name followed by
				// _SystemShutdown.
				XElement node = new XElement(name == "" ? "SystemShutdown" : name + "_SystemShutdown");
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("SuccessStatus", _SystemShutdown.SuccessStatus);
				node.SetAttributeValue("ID", _SystemShutdown.ID);
				node.SetAttributeValue("Message", _SystemShutdown.Message);
                foreach (XAttribute attr in _UnknownAttributes)
                    node.SetAttributeValue(attr.Name, attr.Value);
                foreach (XElement ele in _UnknownNodes)
                    node.Add(ele);
            	
				// The node joins rootNode only after every attribute and cached child is set.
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

            // Reset on each load so only this element's unknown content is kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
				_SendNotification = false;

			foreach ( XAttribute attr in rootNode.Attributes() )
			{
				switch (attr.Name.LocalName)
				{
					case "SuccessStatus":
						// Convert.ToBoolean accepts the "true" and "false" text that ToXml writes,
						// in any letter case; other text throws out of FromXml since there is no
						// try block here.
						SuccessStatus = Convert.ToBoolean(attr.Value);
						break;
					case "ID":
						ID = Convert.ToUInt32(attr.Value);
						break;
					case "Message":
						Message = Convert.ToString(attr.Value);
						break;
					case "XmlArrayIndex":
						// Checked for a valid number, then dropped.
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
            // Re-enables notifications and sends one SystemShutdown event for the whole load.
            if (!sendNotifications)
            {
				_SendNotification = true;
                OnPropertyChanged("SystemShutdown");
            }
			
			return bRet;
		}
		
		#endregion
		#region Protected Methods (7)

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
            
            // Null is refused, as is any message longer than 0x100 (256) characters; empty is
            // allowed.
            if (message == null || message.Length < 0x0 || message.Length > 0x100)
                bRet = false;

            return bRet;
        }

		#endregion Protected Methods
		#endregion Methods
		
		#region Events (2)

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised without subscribers or while notifications are off.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion Events
		#region Child Objects (0)

		#endregion

		/// <summary>
		/// Value holder only; GetPacketData serialises each field by hand rather than using this
		/// layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SSystemShutdown
	    {
			public bool SuccessStatus;
			public UInt32 ID;
			public string Message;
	    }
	}
}
