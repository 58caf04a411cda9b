/*
 * Holds a command record (a success flag, an ID, a command-type byte, a message and a file name)
 * in one private struct and moves it between that struct, a binary packet and an XML element.
 * Values from callers, the copy constructor, SetPacketData and FromXml all pass through property
 * setters. Each setter stores a value only when it differs and its IsValid check accepts it, then
 * raises PropertyChanged unless notifications are switched off. GetPacketData and SetPacketData
 * share one byte layout under payload type 22, so a packet built by one reads back through the
 * other. FromXml keeps attributes and child elements it does not recognise, and ToXml writes them
 * back out, so unfamiliar XML survives a round trip.
 */
using PelreTix;
using System;

using System.Collections.Generic;

using System.Xml.Linq;

using System.Xml.XPath;

namespace DmsProtocol_V1
{
	public class CDeleteFiles : IRCommand, IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
		#region Internal Structure

		// Disable unused member warnings since "_DeleteFiles" struct represents internal structure
		#pragma warning disable 0169, 0414
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		struct SDeleteFiles
		{
			/// <summary>
			/// Packed sequentially in the order GetPacketData writes them: a 1-byte flag, a 4-byte
			/// ID and a 1-byte type, then the two strings as nested payloads.
			/// </summary>
			public bool SuccessStatus;
			public uint ID;
			public byte CommandType;
			public string Message;
			public string FileName;
		}
		#pragma warning restore 0169, 0414
		#endregion

		/// <summary>
		/// Attributes and child elements that FromXml did not recognise, which ToXml emits again.
		/// Both lists are cleared at the start of every FromXml.
		/// </summary>
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

		/// <summary>
		/// When false, OnPropertyChanged raises nothing. FromXml turns it off while loading with
		/// sendNotifications false and turns it back on afterwards.
		/// </summary>
		protected bool _SendNotification = true;
#region Member Variables
		SDeleteFiles _DeleteFiles;
#endregion

		#region Construction/Destruction
		public CDeleteFiles()
		{
			// Strings start non-null. The setters reject null through IsValidMessage and
			// IsValidFileName, so these fields stay non-null from here on.
			_DeleteFiles.Message = string.Empty;
			_DeleteFiles.FileName = string.Empty;
			

			// Defaults go through the setters, so they pass the same checks as any later value.
			SetDefaultValues();
		}

		public CDeleteFiles(CDeleteFiles deletefiles) : this()
		{
			// Copies through the setters after defaults are set. The source's unknown XML
			// attributes and nodes are not copied.
			SetValues(deletefiles);
		}

		public CDeleteFiles(C1Packet.SPacket packet) : this()
		{
			SetPacketData(packet);
		}

		public CDeleteFiles(byte[] data) : this()
		{

			uint index = 0;

			// The data must begin with a complete packet at offset 0. The index advanced past it
			// is not used further.
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);

			// A packet of the wrong type or a short payload makes SetPacketData return false,
			// which a constructor cannot report. The object then keeps its defaults, or whichever
			// fields were read before the failure.
			SetPacketData(packet);

		}

		~CDeleteFiles()
		{
			
		}

		#endregion

		#region Accessors
		public bool SuccessStatus
		{
			get { return _DeleteFiles.SuccessStatus; }
			set
			{
				// The value is stored only if it differs and passes its check. A rejected value
				// leaves the old one in place.
				if(value != _DeleteFiles.SuccessStatus)
				{
					bool temp_value = value;

					if(IsValidSuccessStatus(temp_value))
					{
						_DeleteFiles.SuccessStatus = temp_value;
					}
				}

				// Raised whenever notifications are on, even when the value was unchanged or
				// rejected.
				if(_SendNotification)
					OnPropertyChanged("SuccessStatus");
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get { return _DeleteFiles.ID; }
			set
			{

				if(value != _DeleteFiles.ID)
				{
					uint temp_value = value;

					if(temp_value > UInt32.MaxValue) temp_value = UInt32.MaxValue;
					if(temp_value < 0) temp_value = 0;

					if(IsValidID(temp_value))
					{
						_DeleteFiles.ID = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		


		public byte CommandType
		{
			get { return _DeleteFiles.CommandType; }
			set
			{

				if(value != _DeleteFiles.CommandType)
				{
					byte temp_value = value;

					if(temp_value > 255) temp_value = 255;
					if(temp_value < 0) temp_value = 0;

					if(IsValidCommandType(temp_value))
					{
						_DeleteFiles.CommandType = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("CommandType");
			}
		}

		public string Message
		{
			get { return _DeleteFiles.Message; }
			set
			{

				// String != compares contents, so assigning an equal string counts as no change.
				if(value != _DeleteFiles.Message)
				{
					string temp_value = value;

					

					// A null, or a string over 256 characters, fails the check. For example, a
					// 300-character message is dropped and Message keeps its previous text.
					if(IsValidMessage(temp_value))
					{
						_DeleteFiles.Message = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("Message");
			}
		}

		public string FileName
		{
			get { return _DeleteFiles.FileName; }
			set
			{

				if(value != _DeleteFiles.FileName)
				{
					string temp_value = value;

					

					if(IsValidFileName(temp_value))
					{
						_DeleteFiles.FileName = temp_value;
					}
				}

				if(_SendNotification)
					OnPropertyChanged("FileName");
			}
		}

		#endregion

		#region Public Member Functions
		public virtual void SetDefaultValues()
		{
			SuccessStatus = false;
			ID = 0;
			CommandType = 0;
			Message = "";
			FileName = "";
		}

		public void SetValues(CDeleteFiles deletefiles)
		{
			SuccessStatus = deletefiles.SuccessStatus;
			ID = deletefiles.ID;
			CommandType = deletefiles.CommandType;
			Message = deletefiles.Message;
			FileName = deletefiles.FileName;
		}

		public override bool Equals(Object other)
		{
			// Compares the struct fields directly, without the setters. Unknown XML attributes and
			// nodes and the notification flag play no part in equality.
			return (other is CDeleteFiles &&
                    this._DeleteFiles.SuccessStatus == ((CDeleteFiles)other)._DeleteFiles.SuccessStatus &&
                    this._DeleteFiles.ID == ((CDeleteFiles)other)._DeleteFiles.ID &&
                    this._DeleteFiles.CommandType == ((CDeleteFiles)other)._DeleteFiles.CommandType &&
                    this._DeleteFiles.Message == ((CDeleteFiles)other)._DeleteFiles.Message &&
                    this._DeleteFiles.FileName == ((CDeleteFiles)other)._DeleteFiles.FileName &&
                    true
                    );
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
		{
			// The checks are joined with ||, so a single passing check is enough for true.
			return IsValidSuccessStatus(_DeleteFiles.SuccessStatus) ||
                   IsValidID(_DeleteFiles.ID) ||
                   IsValidCommandType(_DeleteFiles.CommandType) ||
                   IsValidMessage(_DeleteFiles.Message) ||
                   IsValidFileName(_DeleteFiles.FileName);
		}
        #endregion

        #region Packet Members
        public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.DeleteFiles; } }

		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			

			// Payload type 22 is the value SetPacketData requires when reading the packet back.
			C1Packet.InitPacket(out packet, 22, 10);

			// Each string is wrapped as its own nested payload, and that payload's header length
			// decides how many bytes it takes below.
			C1Packet.SPayload _MessagePayload = C1Packet.CreateStringPayload(_DeleteFiles.Message, 0);
			C1Packet.SPayload _FileNamePayload = C1Packet.CreateStringPayload(_DeleteFiles.FileName, 0);
			uint index = 0;
            // 6 bytes of fixed fields (1 flag, 4 ID, 1 type) plus both string payloads. For
            // example, payload lengths 10 and 12 give 28 bytes, with Message at offset 6 and
            // FileName at offset 16.
            uint size = 6 + _MessagePayload.Header.PayloadLength + _FileNamePayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[size];

            // BitConverter gives one byte for the bool and four for the uint, in the machine's
            // byte order.
            BitConverter.GetBytes(_DeleteFiles.SuccessStatus).CopyTo(packet.Payload.Payload, index);
			index += 1;
            BitConverter.GetBytes(_DeleteFiles.ID).CopyTo(packet.Payload.Payload, index);
			index += 4;
            packet.Payload.Payload[index++] = _DeleteFiles.CommandType;
            C1Packet.PayloadToByteArray(_MessagePayload).CopyTo(packet.Payload.Payload, index);
            index += _MessagePayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(_FileNamePayload).CopyTo(packet.Payload.Payload, index);
            index += _FileNamePayload.Header.PayloadLength;
            // Runs after the payload bytes are filled, so the computed length covers them.
            C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool ret = true;

			// Any other payload type is refused before any field is touched.
			if(packet.Payload.Header.PayloadType == 22)
			{
			
				try
				{
					

					uint index = 0;

					// Reads back the layout GetPacketData writes. Each value goes through its
					// setter, so checks and notifications apply.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
					index += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
					index += 4;
					CommandType = packet.Payload.Payload[index++];
					// ByteArrayToPayload advances index past the nested Message payload, so
					// FileName is read from where Message ends.
					C1Packet.SPayload _MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					// Decoded as UTF-8. An over-long result is rejected by the setter and the old
					// Message stays.
					Message = System.Text.Encoding.UTF8.GetString(_MessagePayload.Payload);
					C1Packet.SPayload _FileNamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					FileName = System.Text.Encoding.UTF8.GetString(_FileNamePayload.Payload);

					
				}
				catch
				{
					// Short or malformed data ends here with false. Fields assigned before the
					// exception keep their new values.
					ret = false;
				}
			}
			else
			{
				ret = false;
			}

			return ret;
		}
		#endregion

		#region IRRoomRObj Members

		public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
		{
			bool ret = true;

			try
			{
				// The element is named DeleteFiles when name is empty. Otherwise the name is
				// prefixed, e.g. name Left gives Left_DeleteFiles.
				XElement objectNode = new XElement((name == ""  ? "DeleteFiles" : name + "_DeleteFiles"));
				objectNode.SetAttributeValue("XmlArrayIndex", index);  // Set this attribute, in case we're putting object in an array

				objectNode.SetAttributeValue("SuccessStatus", _DeleteFiles.SuccessStatus);
				objectNode.SetAttributeValue("ID", _DeleteFiles.ID);
				objectNode.SetAttributeValue("CommandType", _DeleteFiles.CommandType);
				objectNode.SetAttributeValue("Message", _DeleteFiles.Message);
				objectNode.SetAttributeValue("FileName", _DeleteFiles.FileName);

				// Unknown attributes are written after the known ones, so data kept by FromXml
				// goes back out.
				foreach(XAttribute attribute in _UnknownAttributes)
				{
					objectNode.SetAttributeValue(attribute.Name, attribute.Value);
				}
				foreach(XElement node in _UnknownNodes)
				{
					objectNode.Add(node);
				}

				// Added to rootNode only if the whole element was built without an exception.
				rootNode.Add(objectNode);
			}
			catch
			{
				ret = false;
			}

			return ret;
		}

		public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;

			// Cleared first so unknowns from an earlier load do not accumulate.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// With notifications off, the setters below raise nothing and a single DeleteFiles
			// notification is raised at the end instead.
			if(!sendNotifications)
			{
				_SendNotification = false;
			}

			// Attributes may come in any order. Each known one goes through Convert and its
			// setter, and a Convert format error is not caught here, so it leaves the method as an
			// exception.
			foreach(XAttribute attribute in rootNode.Attributes())
			{
				switch(attribute.Name.LocalName)
				{
					case "SuccessStatus": SuccessStatus =  Convert.ToBoolean(attribute.Value); break;
					case "ID": ID =  Convert.ToUInt32(attribute.Value); break;
					case "CommandType": CommandType =  Convert.ToByte(attribute.Value); break;
					case "Message": Message =  Convert.ToString(attribute.Value); break;
					case "FileName": FileName =  Convert.ToString(attribute.Value); break;
					// The value is still parsed, so a non-numeric index throws even though it is
					// otherwise ignored.
					case "XmlArrayIndex": Convert.ToUInt32(attribute.Value); break; // Ignore this attribute
					default: _UnknownAttributes.Add(attribute); break;
				}
			}

			foreach (var node in rootNode.Nodes())
			{
				// Every child node is cast to XElement, so the root is expected to hold only
				// elements. All of them are kept as unknown nodes.
				switch(((XElement)node).Name.LocalName)
				{
					default:  _UnknownNodes.Add((XElement)node); break;
				}
			}

			if(!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("DeleteFiles");
			}

			return ret;
		}
		#endregion
		#region Individual Is Valid Functions

		/// <summary>
		/// Accepts every value.
		/// </summary>
		protected bool IsValidSuccessStatus(bool successstatus)
		{
			bool ret = true;

			return ret;
		}
		/// <summary>
		/// For a uint both tests always pass, so every ID is accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;

			if(!(id >= 0 && id <= UInt32.MaxValue))
			{
				ret = false;
			}
			else if((id % 1 != 0) && id != UInt32.MaxValue)
			{
				ret = false;
			}

			return ret;
		}


		/// <summary>
		/// For a byte both tests always pass, so every command type is accepted.
		/// </summary>
		protected bool IsValidCommandType(byte commandtype)
		{
			bool ret = true;

			if(!(commandtype >= 0 && commandtype <= 255))
			{
				ret = false;
			}
			else if((commandtype % 1 != 0) && commandtype != 255)
			{
				ret = false;
			}

			return ret;
		}
		/// <summary>
		/// Rejects null and strings longer than 256 characters. The empty string passes, so the
		/// accepted length range is 0 to 256.
		/// </summary>
		protected bool IsValidMessage(string message)
		{
			bool ret = true;
			if(message == null || message.Length < 0 || message.Length > 256)
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidFileName(string filename)
		{
			bool ret = true;
			if(filename == null || filename.Length < 0 || filename.Length > 256)
			{
				ret = false;
			}
			return ret;
		}
		#endregion
		#region Events and Event Handlers
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Needs both a subscriber and notifications switched on.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
} // End of namespace
