/*
 * Represents a command message with a success flag, an ID, a command-type byte, a message and a
 * command name, and converts it to and from a packet with payload type 20 and an XML element.
 * GetPacketData writes a 1-byte bool, a 4-byte ID and a 1-byte type, followed by the message and
 * the command name as string sub-payloads. SetPacketData reads these back in the same order.
 * Setters store valid values and raise PropertyChanged while _SendNotification is on. FromXml can
 * suspend events during a load and raise one "RunCommand" event afterwards.
 */
using PelreTix;
#pragma warning disable CS0168
#pragma warning disable CS8600
#pragma warning disable CS8602
#pragma warning disable CS8604
#pragma warning restore CS8618
#pragma warning restore CS1998


using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implementing IRCommand gives this class PayloadType and the packet conversion methods,
    /// alongside IROblaLixObj and the change notifications.
    /// </summary>
    public class CRunCommand : IRCommand, IROblaLixObj, INotifyPropertyChanged
    {
        #region Definitions
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SRunCommand
        {
            public bool SuccessStatus;
            public uint ID;
            public byte CommandType;

            public string Message;
            public string CommandName;

        }
        #endregion

        #region Global Data Members
        /// <summary>
        /// All five values sit in this one struct, and the constructor starts both strings as empty
        /// rather than null.
        /// </summary>
        private SRunCommand _RunCommand;

		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		protected bool _SendNotification = true;
        #endregion

        #region Constructors, Destructor
        public CRunCommand()
        {
            _RunCommand.Message = string.Empty;
            _RunCommand.CommandName = string.Empty;
            SetDefaultValues();
        }
        public CRunCommand(CRunCommand runcommand) : this()
        { SetValues(runcommand); }
        /// <summary>
        /// The bool from SetPacketData is discarded, so a packet of the wrong type leaves the
        /// default values in place.
        /// </summary>
        public CRunCommand(C1Packet.SPacket packet) : this()
        { SetPacketData(packet); }
        public CRunCommand(byte[] data) : this()
        {
            uint index = 0;
            // One packet is parsed from the start of data.
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }

        ~CRunCommand()
        { }

        #endregion

        #region Public Properties
        public bool SuccessStatus
        {
			get { return _RunCommand.SuccessStatus; }
			// IsValidSuccessStatus accepts both values, so any change is stored. The event is
			// raised even when the value is unchanged.
			set {
                if (value != _RunCommand.SuccessStatus)
                {
                    bool successstatus = value;
                {if (IsValidSuccessStatus(successstatus))
                    {
                    _RunCommand.SuccessStatus = successstatus;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("SuccessStatus");
			}
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
			get { return _RunCommand.ID; }
			// IsValidID accepts every uint, so any new ID is stored.
			set {
                if (value != _RunCommand.ID)
                {
                    uint id = value;
                    if (id > uint.MaxValue)
                        id = uint.MaxValue;
                    if (id < 0)
                        id = 0;
                    {if (IsValidID(id))
                    {
                    _RunCommand.ID = id;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
        }
        public byte CommandType
        {
			get { return _RunCommand.CommandType; }
			set {
                if (value != _RunCommand.CommandType)
                {
                    byte commandtype = value;
                    if (commandtype > 255)
                        commandtype = 255;
                    if (commandtype < 0)
                        commandtype = 0;
                    {if (IsValidCommandType(commandtype))
                    {
                    _RunCommand.CommandType = commandtype;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("CommandType");
			}
        }
        public string Message
        {
			get { return _RunCommand.Message; }
			// A null message or one longer than 256 characters is ignored and the old text is
			// kept, but the event is still raised.
			set {
                if (value != _RunCommand.Message)
                {
                    string message = value;
                {if (IsValidMessage(message))
                    {
                    _RunCommand.Message = message;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("Message");
			}
        }
        public string CommandName
        {
			get { return _RunCommand.CommandName; }
			set {
                if (value != _RunCommand.CommandName)
                {
                    string commandname = value;
                {if (IsValidCommandName(commandname))
                    {
                    _RunCommand.CommandName = commandname;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("CommandName");
			}
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Each field is reset through its setter, so one event per field is raised while
        /// notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			SuccessStatus = false;
			ID = 0;
			CommandType = 0;
			Message = "";
			CommandName = "";
        }

		public void SetValues(CRunCommand runcommand)
		{
			SuccessStatus = runcommand.SuccessStatus;
			ID = runcommand.ID;
			CommandType = runcommand.CommandType;
			Message = runcommand.Message;
			CommandName = runcommand.CommandName;
		}

        /// <summary>
        /// All five fields must match. Null or any other type gives false.
        /// </summary>
        public override bool Equals(object? other)
        {
            bool equals;
            equals = (other is CRunCommand);
            if (equals)
            {
                equals = equals && (_RunCommand.SuccessStatus == ((CRunCommand)other)._RunCommand.SuccessStatus);
                equals = equals && (_RunCommand.ID == ((CRunCommand)other)._RunCommand.ID);
                equals = equals && (_RunCommand.CommandType == ((CRunCommand)other)._RunCommand.CommandType);
                equals = equals && (_RunCommand.Message == ((CRunCommand)other)._RunCommand.Message);
                equals = equals && (_RunCommand.CommandName == ((CRunCommand)other)._RunCommand.CommandName);
            }
            return equals;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValidSuccessStatus always returns true, so this method returns true for every state.
        /// </summary>
        public virtual bool IsValid()
        {
			return ((IsValidSuccessStatus(_RunCommand.SuccessStatus)) || (IsValidID(_RunCommand.ID)) || (IsValidCommandType(_RunCommand.CommandType)) || (IsValidMessage(_RunCommand.Message)) || (IsValidCommandName(_RunCommand.CommandName)));
        }
        #endregion

        #region IRCommand Implementation
        /// <summary>
        /// PayloadType indicates what kind of payload this object will serialize and deserialize to.
        /// </summary>
		/// <returns>Constants.EPayloadType.</returns>
        public Constants.EPayloadType PayloadType => Constants.EPayloadType.RunCommand;

        /// <summary>
        /// Fills a SPacket with relevant data
        /// </summary>
        /// <returns>C1Packet.SPacket with data representing this object.</returns>
		public virtual C1Packet.SPacket GetPacketData()
        {

            // Payload type 20 set here is the value SetPacketData checks before it reads anything.
            C1Packet.InitPacket(out C1Packet.SPacket packet, 20, 10);
            C1Packet.SPayload MessageStringPayload = C1Packet.CreateStringPayload(_RunCommand.Message, 0);
            C1Packet.SPayload CommandNameStringPayload = C1Packet.CreateStringPayload(_RunCommand.CommandName, 0);


            uint index = 0;
            // For example, string payloads of 9 and 14 bytes give a buffer of 1+4+1+9+14 = 29
            // bytes.
            uint payloadLength = sizeof(bool) + sizeof(uint) + sizeof(byte) + MessageStringPayload.Header.PayloadLength + CommandNameStringPayload.Header.PayloadLength;

            packet.Payload.Payload = new byte[payloadLength];

            BitConverter.GetBytes(_RunCommand.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            index += sizeof(bool);
            BitConverter.GetBytes(_RunCommand.ID).CopyTo(packet.Payload.Payload, index);
            index += sizeof(uint);
            // The command type is a single byte, so it is stored directly rather than through
            // BitConverter.
            packet.Payload.Payload[index++] = _RunCommand.CommandType;

            C1Packet.PayloadToByteArray(MessageStringPayload).CopyTo(packet.Payload.Payload, index);
            index += MessageStringPayload.Header.PayloadLength;

            C1Packet.PayloadToByteArray(CommandNameStringPayload).CopyTo(packet.Payload.Payload, index);
            index += CommandNameStringPayload.Header.PayloadLength;

            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

		/// <summary>
		/// Only payload type 20 is accepted, and any other type returns false with nothing changed.
		/// If the buffer is short, the exception is caught and false is returned, but fields read
		/// before the failure keep their new values.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
			bool success = true;
            if (packet.Payload.Header.PayloadType == 20)
			{
				try
				{
					uint index = 0;
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)(index));
					index += sizeof(bool);
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)(index));
					index += sizeof(uint);
					CommandType = packet.Payload.Payload[index++];

					// ByteArrayToPayload moves index past the message, so the command name is read
					// from the bytes that follow. Both strings are decoded as UTF-8.
					C1Packet.SPayload MessagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					Message = System.Text.Encoding.UTF8.GetString(MessagePayload.Payload);

					C1Packet.SPayload CommandNamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					CommandName = System.Text.Encoding.UTF8.GetString(CommandNamePayload.Payload);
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
		/// This appends one element named "RunCommand", or name + "_RunCommand" when a name is
		/// given. All five fields and the index become attributes, followed by any saved unknown
		/// attributes and elements. Any exception is caught and returns false.
		/// </summary>
		public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;
			try
			{
				System.Xml.Linq.XElement thisNode = new System.Xml.Linq.XElement(name == "" ? "RunCommand" :name + "_RunCommand");
				thisNode.SetAttributeValue("XmlArrayIndex", index);
				
				thisNode.SetAttributeValue("SuccessStatus", _RunCommand.SuccessStatus);
				
				thisNode.SetAttributeValue("ID", _RunCommand.ID);
				
				thisNode.SetAttributeValue("CommandType", _RunCommand.CommandType);
				
				thisNode.SetAttributeValue("Message", _RunCommand.Message);
				
				thisNode.SetAttributeValue("CommandName", _RunCommand.CommandName);
				
				foreach (System.Xml.Linq.XAttribute unknownAttribute in _UnknownAttributes)
				{
					thisNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
				
				foreach (System.Xml.Linq.XElement unknownNode in _UnknownNodes)
				{
					thisNode.Add(unknownNode);
				}
				rootNode.Add(thisNode);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Attributes on rootNode set the fields. Because this type has no known child elements,
		/// every child element is kept as unknown. A value that fails to convert, such as "abc" for
		/// ID, throws a FormatException to the caller, since this method has no try/catch.
		/// </summary>
		public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications)
				_SendNotification = false;
				
			string tmpstr;
			foreach (System.Xml.Linq.XAttribute attrib in rootNode.Attributes())
			{
				tmpstr = attrib.Name.LocalName;

				switch (tmpstr)
				{
					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(attrib.Value);
						break;
					case "ID":
						ID = Convert.ToUInt32(attrib.Value);
						break;
					case "CommandType":
						CommandType = Convert.ToByte(attrib.Value);
						break;
					case "Message":
						Message = Convert.ToString(attrib.Value);
						break;
					case "CommandName":
						CommandName = Convert.ToString(attrib.Value);
						break;
						case "XmlArrayIndex":
							// XmlArrayIndex is matched here so it is not stored as an unknown
							// attribute. ToXml writes it fresh from its index argument, and the
							// parsed value is discarded.
							Convert.ToUInt32(attrib.Value);
							break;
						default:
							_UnknownAttributes.Add(attrib);
							break;
				}
			}
			
			foreach (System.Xml.Linq.XElement knownNode in rootNode.Elements())
			{
				tmpstr = knownNode.Name.LocalName;
				switch (tmpstr)
				{
						default:
							_UnknownNodes.Add(knownNode);
							break;
				}
			}
			


			// This restores notifications after a suppressed load and announces the whole object
			// as changed with a single event.
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("RunCommand");
			}
			return success;
		}

        #endregion

        #region Private/Protected Methods

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > uint.MaxValue)
            {
                valid = false;
            }
            else if ((id - (0U)) % 1 != 0 && id != uint.MaxValue)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Every byte from 0 to 255 passes.
        /// </summary>
        protected bool IsValidCommandType(byte commandtype)
        {
            bool valid = true;
            if (commandtype < 0 || commandtype > 255)
            {
                valid = false;
            }
            else if ((commandtype - (0)) % 1 != 0 && commandtype != 255)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Any non-null string of 0 to 256 characters passes.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool valid = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCommandName(string commandname)
        {
            bool valid = true;
            if (commandname == null || commandname.Length < 0 || commandname.Length > 256)
            {
                valid = false;
            }

            return valid;
        }


        #endregion
        #region Events
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// The event is raised only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
		{
		if (PropertyChanged != null && _SendNotification)
		PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
		}
		#endregion
    }

}


#pragma warning restore CS0168
#pragma warning restore CS8600
#pragma warning restore CS8602
#pragma warning restore CS8604
#pragma warning restore CS8618
#pragma warning restore CS1998
