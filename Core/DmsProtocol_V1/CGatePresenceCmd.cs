using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1{
	/// <summary>
	///An interface to GatePresenceCmd that allows you to create commands of the GatePresenceCmd properties and send them with Roomr.
	/// </summary>
	public class CGatePresenceCmd : IRCommand, IRRoomRObj , INotifyPropertyChanged
	{
		//Command object.
		private SGatePresenceCmd _GatePresenceCmd;

		private CGatePresence[] _GatePresence;
		private uint _GatePresenceCount;

		/// <summary>
		/// Storage of unknown elements loaded from XML most likely due to an XML version/schema mismatch
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Storage of unknown attributes loaded from XML most likely due to an XML version/schema mismatch
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Toggle used to stop OnPropertyChanged notifications during FromXml (removes unnecessary notifications)
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Default constructor for GatePresenceCmd command interface.
		/// </summary>
		public CGatePresenceCmd()
			: base()
		{
			_GatePresenceCmd.Message = String.Empty;
			_GatePresenceCount = 0;
			_GatePresence = new CGatePresence[_GatePresenceCount];
			SetDefaultValues();
		}


		/// <summary>
		/// Copy constructor for GatePresenceCmd command interface.
		/// </summary>
		/// <param name="gatepresencecmd">Command to copy values of into this instance.</param>
		public CGatePresenceCmd(CGatePresenceCmd gatepresencecmd) : this()
		{
			SetValues(gatepresencecmd);
		}

		/// <summary>
		/// Packet constructor for GatePresenceCmd command interface.
		/// </summary>
		/// <param name="packet">Packet representing this command.</param>
		public CGatePresenceCmd(C1Packet.SPacket packet) : this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// Byte array constructor for GatePresenceCmd command interface.
		/// </summary>
		/// <param name="data">Bytes representing this command.</param>
		public CGatePresenceCmd(byte[] data) : this()
		{
			uint index = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}
		/// <summary>
		/// Finalizer.
		/// </summary>
		~CGatePresenceCmd()
		{
		}

		/// <summary>
		/// Whether or not the GATE response was successfully
		/// </summary>
		public Boolean SuccessStatus
		{
			get{ return _GatePresenceCmd.SuccessStatus; }
			set{
				if(value != _GatePresenceCmd.SuccessStatus)
				{
					Boolean temp = value;
					if (IsValidSuccessStatus(temp))
					{
						_GatePresenceCmd.SuccessStatus = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		/// <summary>
		/// The current machine mode. OFF and Standby(for D3) are for when this device is not being used.
		/// </summary>
		[DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Enable
		{
			get{ return _GatePresenceCmd.Enable; }
			set{
				if(value != _GatePresenceCmd.Enable)
				{
					byte temp = value;
					if (temp > 2) {temp = 2;}
					if (temp < 0) {temp = 0;}
					if (IsValidEnable(temp))
					{
						_GatePresenceCmd.Enable = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Enable");
				}
			}
		}

		/// <summary>
		/// Gate message to be displayed 256 (max) character string message
		/// </summary>
		public String Message
		{
			get{ return _GatePresenceCmd.Message; }
			set{
				if(value != _GatePresenceCmd.Message)
				{
					String temp = value;
					if (IsValidMessage(temp))
					{
						_GatePresenceCmd.Message = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Message");
				}
			}
		}

		/// <summary>
		/// Additional options for countdown (up to 3)
		/// </summary>
		public CGatePresence[] GatePresence
		{
			get{ return _GatePresence; }
			set
			{
				_GatePresence = value;
				_GatePresenceCount = (uint)value.Length;
			}
		}


		/// <summary>
		/// Sets each member variable of this command to a default value.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;

			Enable = 0;
			
			Message = "";
			
			_GatePresenceCount = 0;
			GatePresence = new CGatePresence[_GatePresenceCount];
			for (int i = 0 ; i < _GatePresence.Length; i++)
			{
				GatePresence[i] = new CGatePresence();
				GatePresence[i].ID = (uint) i;
			}
		}

		/// <summary>
		/// Sets each member variable of this command to the value of the corresponding member variable of the given command.
		/// </summary>
		/// <param name="gatepresencecmd">Command to copy values of into this instance.</param>
		public void SetValues(CGatePresenceCmd gatepresencecmd)
		{
			SuccessStatus = gatepresencecmd.SuccessStatus; 
			Enable = gatepresencecmd.Enable; 
			Message = gatepresencecmd.Message; 
			GatePresence = new CGatePresence[gatepresencecmd.GatePresence.Length]; 
			for (int i = 0; i < GatePresence.Length; i++)
			{
				GatePresence[i] = new CGatePresence(gatepresencecmd.GatePresence[i]);
			}
		}

		/// <summary>
		/// Compares all values of this command object with the values of another command object for equality 
		/// </summary>
		/// <param name="other">The object to be compared to this one.</param>
		/// <returns>True of all values are equal.</returns>
		public override bool Equals(object other)
		{
			if (other is CGatePresenceCmd && 				_GatePresenceCmd.SuccessStatus == ((CGatePresenceCmd)other)._GatePresenceCmd.SuccessStatus && 				_GatePresenceCmd.Enable == ((CGatePresenceCmd)other)._GatePresenceCmd.Enable && 				_GatePresenceCmd.Message == ((CGatePresenceCmd)other)._GatePresenceCmd.Message && 				GatePresenceEquals(((CGatePresenceCmd)other)._GatePresence))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the hash code; overridden alongside Equals to avoid a compiler warning.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
        {
			return base.GetHashCode();
		}



		/// <summary>
		/// Returns the success of validity check on current state of this command interface for bounds exceding on any given property.
		/// </summary>
		/// <returns>True if the values are valid to member time bounds.</returns>
		public virtual bool IsValid()
		{
			return 
				IsValidSuccessStatus(_GatePresenceCmd.SuccessStatus) || 
				IsValidEnable(_GatePresenceCmd.Enable) || 
				IsValidMessage(_GatePresenceCmd.Message);
		}

		/// <summary>
		/// Returns the payload type of this command type.
		/// </summary>
		public Constants.EPayloadType PayloadType
		{
			get{ return Constants.EPayloadType.GatePresence; }
		}

		/// <summary>
		/// Returns packet version of this command.
		/// </summary>
		/// <returns>Packet version of this command.</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.GatePresence, 10);

			//parse Message
			String Message0 = _GatePresenceCmd.Message;
			C1Packet.SPayload MessagePayload0 = C1Packet.CreateStringPayload(Message0, 0);

			
			//Get payload sum for GatePresenceCount
			uint GatePresenceCountSum0 = 0;
			C1Packet.SPayload[] GatePresencePayload0 = new C1Packet.SPayload[_GatePresence.Length];
			for (int i = 0; i < _GatePresence.Length; i++)
			{
				_GatePresence[i].GetPayloadData(out GatePresencePayload0[i]);
				GatePresenceCountSum0 += GatePresencePayload0[i].Header.PayloadLength;
			}

			UInt32 index = 0;
			
			//Total packet length was calculated assuming no arrays, but parsed payload size says they are arrays, hence larger size
			packet.Payload.Payload = new byte[(sizeof(UInt16) + MessagePayload0.Header.PayloadLength + sizeof(UInt32) + GatePresenceCountSum0)];
			BitConverter.GetBytes(_GatePresenceCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);index += sizeof(Boolean); 
			packet.Payload.Payload[index++] = _GatePresenceCmd.Enable;
			C1Packet.PayloadToByteArray(MessagePayload0).CopyTo(packet.Payload.Payload, index); index += MessagePayload0.Header.PayloadLength;
			//Reserve space for GatePresence's arrayCount
			BitConverter.GetBytes(_GatePresenceCount).CopyTo(packet.Payload.Payload, index); index += sizeof(UInt32);
			//Payload for the arrays will be calculated, and copied over
			for (int i = 0; i < GatePresencePayload0.Length; i++)
			{
				C1Packet.PayloadToByteArray(GatePresencePayload0[i]).CopyTo(packet.Payload.Payload, index);
				index += GatePresencePayload0[i].Header.PayloadLength;
			}

			//Payload size is now known, can finish packet
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		/// <summary>
		/// Parses packet data into this command interface.
		/// </summary>
		/// <param name="packet">Packet to parse data from.</param>
		/// <returns>True if the given packet is of the expected payload type for this command.</returns>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			Boolean success = true;
			if(packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.GatePresence)
			{
				try
				{
					UInt32 index = 0;

					//parse SuccessStatus
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);index += sizeof(Boolean);
					//parse Enable
					Enable = packet.Payload.Payload[index++];

					//not an array, but still need payload parsing
					C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = Encoding.UTF8.GetString(MessagePayload.Payload);
					//array count
					UInt32 GatePresenceCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);index += sizeof(UInt32);
					//every entry occupies at least one byte of the remaining payload
					if (GatePresenceCount > packet.Payload.Payload.Length - index)
					{
						return false;
					}
					_GatePresenceCount = GatePresenceCount;
					//create GatePresence array
					_GatePresence = new CGatePresence[_GatePresenceCount];

					for (int i = 0; i < (int)_GatePresenceCount;i++)
					{
						C1Packet.SPayload GatePresencePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
						GatePresence[i] = new CGatePresence();
						if (GatePresence[i].SetPayloadData(GatePresencePayload, false, true) == false)
						{
							success = false;
							break;
						}
					}
				}
				catch
				{
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Converts command interface into an XML element.
		/// </summary>
		/// <param name="rootNode">The element to add this command element to.</param>
		/// <param name="name">Name of tag to be assigned to new XML element</param>
		/// <param name="index">The index if this command is part of an array.</param>
		/// <returns>True if there was no exception encountered.</returns>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			Boolean success = true;
			try
			{
				//Create root node to hold members of command interface class
				XElement commandNode = new XElement((name == "") ? "GatePresenceCmd" : name + "_GatePresenceCmd");
				//Store index in case this is part of an array
				commandNode.SetAttributeValue("XmlArrayIndex", index);

				commandNode.SetAttributeValue("SuccessStatus", _GatePresenceCmd.SuccessStatus);
				commandNode.SetAttributeValue("Enable", _GatePresenceCmd.Enable);
				commandNode.SetAttributeValue("Message", _GatePresenceCmd.Message);
				foreach(XAttribute attribute in _UnknownAttributes)
				{
					commandNode.SetAttributeValue(attribute.Name, attribute.Value);
				}
				commandNode.SetAttributeValue("_GatePresenceCount", _GatePresenceCount);
				

				XElement array = new XElement("GatePresence");

				for(UInt32 i = 0; i < _GatePresenceCount; i++)
				{
					success = GatePresence[i].ToXml(ref array, "GatePresence", i);
					if(success == false)
					{
						return success;
					}
				}
				commandNode.Add(array);
				foreach(XElement element in _UnknownNodes)
				{
					commandNode.Add(element);
				}
				rootNode.Add(commandNode);
			}
			catch
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Constructs this object from an XML element.
		/// </summary>
		/// <param name="rootNode">The root node of the XML to populate this command with values from.</param>
		/// <param name="name">Name of tag to override default name lookup</param>
		/// <param name="isCopy">Whether this element is being copied from another element of the same type.</param>
		/// <returns>True if there was no exception encountered loading from the XML element.</returns>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			Boolean success = true;
			UInt32 index = 0;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			
			if (!sendNotifications)
			{
				_SendNotification = false;
			}

			foreach(XAttribute attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName) 
				{
					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(attribute.Value);
						break;
					case "Enable":
						Enable = Convert.ToByte(attribute.Value);
						break;
					case "Message":
						Message = Convert.ToString(attribute.Value);
						break;
					case "_GatePresenceCount":
						_GatePresenceCount = Convert.ToUInt32(attribute.Value);
						break;
					case "XmlArrayIndex":
						index = Convert.ToUInt32(attribute.Value);
						break;
					default:
					_UnknownAttributes.Add(attribute);
					break;
				}
			}

			foreach(XElement element in rootNode.Elements())
			{
				switch (element.Name.LocalName) 
				{
					case "GatePresence":
					case "GatePresence_GatePresence":
						if(GatePresence.Length != _GatePresenceCount)
						{
							//If this is not the same count as last, recreate array at new size
							GatePresence = new CGatePresence[_GatePresenceCount];
						}
						foreach(XElement arrayElement in element.Elements())
						{
							switch (arrayElement.Name.LocalName) 
							{
								case "GatePresence":
								case "GatePresence_GatePresence":
									index = Convert.ToUInt32(arrayElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
									if (GatePresence[index] == null)
									{
										//If array index is null, create it
										GatePresence[index] = new CGatePresence();
									}
									success = GatePresence[index].FromXml(arrayElement, "", isCopy, sendNotifications);
									if (success == false)
										return success;
									break;
								default:
									_UnknownNodes.Add(element);
								break;
							}
						}
					break;
					default:
						_UnknownNodes.Add(element);
					break;
				}
			}
			
			//Turn notifications back on and send them off from this level
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("GatePresenceCmd");
			}
			return success;
		}
		/// <summary>
		/// Function determines whether value given for successstatus is valid for the bound of this property.
		/// </summary>
		/// <param name="successstatus">Value to be validated</param>
		/// <returns>True if given value is valid for the bounds given to this property.</returns>
		protected bool IsValidSuccessStatus(Boolean successstatus)
		{
			return true;
		}

		/// <summary>
		/// Function determines whether value given for enable is valid for the bound of this property.
		/// </summary>
		/// <param name="enable">Value to be validated</param>
		/// <returns>True if given value is valid for the bounds given to this property.</returns>
		protected bool IsValidEnable(byte enable)
		{
			Boolean valid = true;
			if(enable < 0 || enable > 2)
			{
				valid = false;
			}
			else if(enable % 1 != 0 && enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Function determines whether value given for message is valid for the bound of this property.
		/// </summary>
		/// <param name="message">Value to be validated</param>
		/// <returns>True if given value is valid for the bounds given to this property.</returns>
		protected bool IsValidMessage(String message)
		{
			Boolean valid = true;
			if(message == null || message.Length < 0 || message.Length > 256)
			{
				valid = false;
			}
			return valid;
		}

		private void SetGatePresenceArray()
		{
			_GatePresence = new CGatePresence[_GatePresenceCount];
			for(int i = 0; i < _GatePresenceCount; i++)
			{
				_GatePresence[i] = new CGatePresence();
			}
		}

		/// <summary>
		/// Returns whether all values of the GatePresenceArray variable are equal to that of another GatePresenceArray
		/// </summary>
		/// <param name="other">The GatePresence array to compare this GatePresence array to.</param>
		/// <returns>True if all values of the GatePresenceArray object are equal to another object</returns>
		public bool GatePresenceEquals(CGatePresence[] other)
		{
			Boolean equal = true;
			if(_GatePresence.Length != other.Length)
			{
				return false;
			}
			for(int i = 0; i < other.Length; i++)
			{
				equal = _GatePresence[i].Equals(other[i]);
				if(!equal)
				{
					break;
				}
			}
			return equal;
		}

		/// <summary>
		/// Delegate for handling PropertyChange events in XAML
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when a property of this object is changed
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		/// <summary>
		/// Format to store equivalent data with to encode/decode into a packet.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
		private struct SGatePresenceCmd
		{
			/// <summary>
			///  Whether or not the GATE response was successfully
			/// </summary>
			public Boolean SuccessStatus; //1 bytes

			/// <summary>
			///  The current machine mode. OFF and Standby(for D3) are for when this device is not being used.
			/// </summary>
			public byte Enable; //1 bytes

			/// <summary>
			///  Gate message to be displayed 256 (max) character string message
			/// </summary>
			public String Message;
		}
	}
}
