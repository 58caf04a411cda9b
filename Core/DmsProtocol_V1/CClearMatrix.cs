/*
 * Holds one clear-matrix command record (a success flag, an ID, a message and a location) and
 * converts it between object form, binary packets and XML. Property setters pass each value
 * through a validator and raise PropertyChanged while _SendNotification is on. GetPacketData
 * writes payload type 23 as a flag byte, a four-byte ID, a nested string payload and a nested
 * location payload, and SetPacketData reads them back in that same order. FromXml keeps
 * unrecognised attributes and child elements, and ToXml writes them back out, so they survive a
 * round trip. During FromXml, notifications can be held back and replaced by one final
 * notification.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
	public class CClearMatrix : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
		/// <summary>
		/// Holds the three scalar fields; the location is kept apart as its own object in
		/// _LocationID.
		/// </summary>
		private CClearMatrix.SClearMatrix _ClearMatrix;
		private CLocationID _LocationID = new CLocationID();
		
		/// <summary>
		/// Child elements FromXml did not recognise, which ToXml appends again so they are not
		/// lost.
		/// </summary>
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

		/// <summary>
		/// Gates OnPropertyChanged; FromXml turns it off for a bulk load when asked not to notify.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CClearMatrix()
		{
            // The struct starts with a null Message, so this gives it an empty string directly,
            // without going through the setter.
            _ClearMatrix.Message = string.Empty;
            SetDefaultValues();
		}

		/// <summary>
		/// SetValues gives the copy its own CLocationID rather than sharing the source's.
		/// </summary>
		public CClearMatrix(CClearMatrix clearmatrix) : this()
		{
			SetValues(clearmatrix);
		}

		public CClearMatrix(C1Packet.SPacket packet) : this()
		{
			SetPacketData(packet);
		}
		
		/// <summary>
		/// The result of SetPacketData is not checked, so a packet of another payload type leaves
		/// the defaults in place.
		/// </summary>
		public CClearMatrix(byte[] data) : this()
		{
			uint offset = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
			SetPacketData(packet);
		}
		
		~CClearMatrix()
		{
		}
		
		/// <summary>
		/// A value is stored only if its validator accepts it, but the notification is raised on
		/// every set while notifications are on, even when the value is unchanged.
		/// </summary>
		public bool SuccessStatus
		{
			get { return _ClearMatrix.SuccessStatus; }
			set
			{
				if (value != _ClearMatrix.SuccessStatus)
				{
					bool temp = value;
					if (IsValidSuccessStatus(temp))
					{
						_ClearMatrix.SuccessStatus = temp;
					}
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// If IsValidID rejects a value, the previous ID is kept.
		/// </summary>
		public uint ID
		{
			get { return _ClearMatrix.ID; }
			set
			{
				if (value != _ClearMatrix.ID)
				{
					uint temp = value;
					if (temp > uint.MaxValue) temp = uint.MaxValue;
					if (temp < 0) temp = 0;
					if (IsValidID(temp))
					{
						_ClearMatrix.ID = temp;
					}
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// A null string or one longer than 256 characters is rejected, and the old message stays;
		/// for example, a 300-character string is ignored.
		/// </summary>
		public string Message
		{
			get { return _ClearMatrix.Message; }
			set {
				if (value != _ClearMatrix.Message)
				{
					string temp = value;
					if (IsValidMessage(temp))
					{
						_ClearMatrix.Message = temp;
					}
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("Message");
				}
			}
		}

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// RoomLocationID and StackLocationID both read and replace the same LocationID object.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The getter returns the stored instance itself, so changes made through it change this
		/// command; the setter keeps the reference it is given.
		/// </summary>
		public CLocationID LocationID
		{
            get { return _LocationID; }
			set { _LocationID = value; }
		}

		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SClearMatrix
		{
			public bool SuccessStatus;
			public uint ID;
			public string Message;
		}
		
		//Virtual Methods
		public virtual void SetDefaultValues()
		{
			// These go through the setters, so each one raises its own notification while
			// notifications are on.
			SuccessStatus = false;
			ID = 0;
			Message = "";
			// Resets the existing location object in place instead of replacing it.
			LocationID.SetDefaultValues();
		}

		public void SetValues(CClearMatrix clearmatrix)
		{
			SuccessStatus = clearmatrix.SuccessStatus;
			ID = clearmatrix.ID;
			Message = clearmatrix.Message;
			// Builds a new location with the copy constructor, so the two commands do not share
			// one location object.
			LocationID = new CLocationID(clearmatrix.LocationID);
		}
		
		public override bool Equals(object other)
		{
			return other is CClearMatrix
			        && _ClearMatrix.SuccessStatus == ((CClearMatrix)other)._ClearMatrix.SuccessStatus
			        && _ClearMatrix.ID == ((CClearMatrix)other)._ClearMatrix.ID
			        && _ClearMatrix.Message == ((CClearMatrix)other)._ClearMatrix.Message
			        && _LocationID.Equals(((CClearMatrix)other)._LocationID);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidSuccessStatus(_ClearMatrix.SuccessStatus) || IsValidID(_ClearMatrix.ID) || IsValidMessage(_ClearMatrix.Message));
		}

		public Constants.EPayloadType PayloadType
		{
			get { return Constants.EPayloadType.ClearMatrix; }
		}

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			// 23 is the payload type that SetPacketData checks for.
			C1Packet.InitPacket(out packet, 23, 10);
			
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_ClearMatrix.Message, 0);
            C1Packet.SPayload locationidPayload;
            _LocationID.GetPayloadData(out locationidPayload);
			
			uint offset = 0;
			// The 5 fixed bytes are 1 for the flag plus 4 for the ID, added to the two nested
			// payload lengths from their headers; for example, 12 and 20 give 37 bytes.
			uint length = 5 + messagePayload.Header.PayloadLength + locationidPayload.Header.PayloadLength;
			packet.Payload.Payload = new byte[length];
			
			// BitConverter writes the bool as one byte and the uint as four bytes, in the host
			// machine's byte order.
			BitConverter.GetBytes(_ClearMatrix.SuccessStatus).CopyTo(packet.Payload.Payload, offset); offset += 1;
			BitConverter.GetBytes(_ClearMatrix.ID).CopyTo(packet.Payload.Payload, offset); offset += 4;
			
            C1Packet.PayloadToByteArray(messagePayload).CopyTo(packet.Payload.Payload, offset);
			offset += messagePayload.Header.PayloadLength;

			C1Packet.PayloadToByteArray(locationidPayload).CopyTo(packet.Payload.Payload, offset);
			offset += locationidPayload.Header.PayloadLength;
			
			// Runs last because the packet length depends on the payload that is now complete.
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

        public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			// A packet with any other payload type is refused without touching any field.
			if (packet.Payload.Header.PayloadType == 23)
			{
				try
				{
					uint offset = 0;
					// An exception, such as one from a truncated array, is caught and reported as
					// false, but fields assigned before the failure keep their new values.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += 4;
					
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// The message is read as UTF-8 from the bytes of the nested payload.
					Message = System.Text.Encoding.UTF8.GetString(messagePayload.Payload);

                    C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    LocationID.SetPayloadData(locationidPayload, false, true);
				}
				catch { success = false; }
			}
			else { success = false;}
			return success;
		}

		public virtual bool ToXml(ref XElement rootNode, string name="", uint index=0)
		{
			bool success = true;
			try
			{
                // The element is named "ClearMatrix", or is given the caller's name as a prefix;
                // FromXml takes this element itself as its rootNode.
                XElement node = new XElement(name == "" ? "ClearMatrix" : name + "_ClearMatrix");
                node.SetAttributeValue("XmlArrayIndex", index);

				node.SetAttributeValue("SuccessStatus", _ClearMatrix.SuccessStatus);
				node.SetAttributeValue("ID", _ClearMatrix.ID);
				node.SetAttributeValue("Message", _ClearMatrix.Message);
				
				foreach (XAttribute unknownAttribute in _UnknownAttributes)
				{
					// Unknown attributes come after the known ones; SetAttributeValue overwrites
					// any attribute with the same name.
					node.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
				
				// If the location fails to serialize, the method returns before node is added, so
				// rootNode is left unchanged.
				success = _LocationID.ToXml(ref node, "LocationID");
				if (!success)
				{
					return success;
				}
				
				foreach (XElement unknownNode in _UnknownNodes)
				{
					node.Add(unknownNode);
				}
				
				rootNode.Add(node);
			} catch { success = false; }
			
			return success;
		}
		
		public virtual bool FromXml(XElement rootNode, string name="", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			
			// Cleared so that leftovers from an earlier read are not written out again.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			if (sendNotifications == false)
			{
				_SendNotification = false;
			}			
			
			string Name;
			foreach (XAttribute attr in rootNode.Attributes())
			{
				Name = attr.Name.LocalName;
				switch(Name)
				{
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
					// Read only so it is not stored as an unknown attribute; the parsed value is
					// discarded.
					Convert.ToUInt32(attr.Value);
					break;
				default:
					_UnknownAttributes.Add(attr);
					break;
				}
			}
			
			foreach (XElement node in rootNode.Elements())
			{
				Name = node.Name.LocalName;
				// Either child name is accepted as the location.
				if (Name == "LocationID" || Name == "LocationID_LocationID")
				{
                    success = LocationID.FromXml(node, "", false, true);
                    if (!success)
						return success;
				}
				else
				{
					_UnknownNodes.Add(node);
				}
			}
			
			if (sendNotifications == false)
			{
				_SendNotification = true;
				// Must come after _SendNotification is turned back on, because OnPropertyChanged
				// checks it; one "ClearMatrix" notification stands in for the held-back ones.
				OnPropertyChanged("ClearMatrix");
			}
			
			return success;
		}
		
		// Class Specific Methods
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}

		/// <summary>
		/// For a uint, none of these conditions can be met, so every value is accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > uint.MaxValue)
			{
				valid = false;
			}
			else if ((id % 1) != 0 && id != uint.MaxValue)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidMessage(string message)
		{
			bool valid = true;
			// Length counts UTF-16 code units, not bytes.
			if (message == null || message.Length < 0 || message.Length > 256)
			{
				valid = false;
			}
			return valid;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

        public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there are subscribers and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
    }
}
