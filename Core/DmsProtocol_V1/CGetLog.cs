using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using System.Security;
using System.ComponentModel;

namespace DmsProtocol_V1
{
	//Definition of the GetLog
	public class CGetLog : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Field order is the wire order used by GetPacketData and SetPacketData; XSystemLog is not
		/// sent in packets and exists only in XML.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGetLog
		{
			public string Name;
			public bool SuccessStatus;
			public byte[] SystemLog;
			public XElement XSystemLog;
			public string BinaryFilename;
			public uint SystemLogLength;
			public string Message;
			public bool UseFTP;

		}

		// Real structure of data
		private SGetLog _GetLog;
		// List of all elements and attributes of the RmrNode in the xml that are not part of this RObject
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// To disable sending notification messages while a command is in progress
		protected bool _SendNotification = true;

		/// <summary>
		/// the constructor
		/// </summary>
		public CGetLog()
		{
			_GetLog.Name = string.Empty;
			_GetLog.SystemLogLength = 0;
			// Starts as a zero-length array, not null, because IsValidSystemLog and ToXml read
			// Length and Base64 without a null check.
			_GetLog.SystemLog = new byte[_GetLog.SystemLogLength];
			_GetLog.BinaryFilename = string.Empty;
			_GetLog.Message = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// deep copy constructor 
		/// </summary>
		/// <param name="getlog">object to copy</param>
		public CGetLog(CGetLog getlog)
			: this()
		{
			SetValues(getlog);
		}

		/// <summary>
		/// create a GetLog object out of a packet
		/// </summary>
		/// <param name="packet">packet containing the data</param>
		public CGetLog(C1Packet.SPacket packet)
			: this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// create a GetLog object out of a byte array
		/// </summary>
		/// <param name="data">byte array containing the data</param>
		public CGetLog(byte[] data)
			: this()
		{
			UInt32 index = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}

        ~CGetLog()
        {
        }

		public string Name
		{
			get
			{
				return _GetLog.Name;
			}
			set
			{
				if (_GetLog.Name != value) //set the property to a new value
				{
					string tmp = value;
					if (IsValidName(tmp))
					{
						_GetLog.Name = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Name");
				}
			}
		}

		public bool SuccessStatus
		{
			get
			{
				return _GetLog.SuccessStatus;
			}
			set
			{
				if (_GetLog.SuccessStatus != value) //set the property to a new value
				{
					bool tmp = value;
					if (IsValidSuccessStatus(tmp))
					{
						_GetLog.SuccessStatus = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public byte[] SystemLog
		{
			get
			{
				return _GetLog.SystemLog;
			}
			set
			{
				// This compares references, so assigning a different array with the same bytes
				// still counts as a change.
				if (_GetLog.SystemLog != value) //set the property to a new value
				{
					byte[] tmp = value;
					// The array is accepted only if it is no longer than the current
					// SystemLogLength and at most 20971520 bytes, so SystemLogLength must be
					// raised before a larger log is assigned.
					if (IsValidSystemLog(tmp))
					{
						_GetLog.SystemLog = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SystemLog");
				}
			}
		}

		public XElement XSystemLog
		{
			get
			{
				return _GetLog.XSystemLog;
			}
			set
			{
				// Stored without validation; the notification reuses the name "SystemLog" rather
				// than "XSystemLog".
				_GetLog.XSystemLog = value;
				if (_SendNotification)
				{
					OnPropertyChanged("SystemLog");
				}
			}
		}

		public string BinaryFilename
		{
			get
			{
				return _GetLog.BinaryFilename;
			}
			set
			{
				if (_GetLog.BinaryFilename != value) //set the property to a new value
				{
					string tmp = value;
					if (IsValidBinaryFilename(tmp))
					{
						_GetLog.BinaryFilename = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("BinaryFilename");
				}
			}
		}

		public uint SystemLogLength
		{
			get
			{
				return _GetLog.SystemLogLength;
			}
			set
			{
				if (_GetLog.SystemLogLength != value) //set the property to a new value
				{
					uint tmp = value;
					// Values above 20971520 (20 × 1024 × 1024) are clamped to that limit rather
					// than rejected.
					if (tmp > 20971520)
					{
						tmp = 20971520;
					}
					if (tmp < UInt32.MinValue)
					{
						tmp = UInt32.MinValue;
					}
					if (IsValidSystemLogLength(tmp))
					{
						_GetLog.SystemLogLength = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SystemLogLength");
				}
			}
		}

		public string Message
		{
			get
			{
				return _GetLog.Message;
			}
			set
			{
				if (_GetLog.Message != value) //set the property to a new value
				{
					string tmp = value;
					if (IsValidMessage(tmp))
					{
						_GetLog.Message = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Message");
				}
			}
		}

		public bool UseFTP
		{
			get
			{
				return _GetLog.UseFTP;
			}
			set
			{
				if (_GetLog.UseFTP != value) //set the property to a new value
				{
					bool tmp = value;
					if (IsValidUseFTP(tmp))
					{
						_GetLog.UseFTP = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("UseFTP");
				}
			}
		}

		public virtual void SetDefaultValues()
		{
			Name = "";
			SuccessStatus = false;
			// SystemLogLength is still 0 here, so only an empty array passes IsValidSystemLog; a
			// longer default would be ignored.
			SystemLog = new byte[0];
			BinaryFilename = "";
			SystemLogLength = 0;
			Message = "";
			UseFTP = false;
		}


		public void SetValues(CGetLog getlog)
		{
			Name = getlog.Name;
			SuccessStatus = getlog.SuccessStatus;
			// The byte array is written directly to the field and then copied into, so the two
			// objects never share the same log bytes and the length check is bypassed.
			_GetLog.SystemLog = new byte[getlog.SystemLog.Length];
			// The getter returns the array allocated on the line above, so the copy lands in this
			// object's own buffer.
			getlog.SystemLog.CopyTo(SystemLog, 0);
			BinaryFilename = getlog.BinaryFilename;
			// This runs after the log has been copied, so the copied log may be longer than
			// SystemLogLength if the source's length was set lower.
			SystemLogLength = getlog.SystemLogLength;
			Message = getlog.Message;
			UseFTP = getlog.UseFTP;
		}
		// Overrides 
		public override bool Equals(object other)
		{
			// SystemLog and XSystemLog are not compared; two objects with different log contents
			// but equal other fields are Equal.
			bool ret = false;
			if (other is CGetLog &&
				this._GetLog.Name == ((CGetLog)other)._GetLog.Name &&
				this._GetLog.SuccessStatus == ((CGetLog)other)._GetLog.SuccessStatus &&
				this._GetLog.BinaryFilename == ((CGetLog)other)._GetLog.BinaryFilename &&
				this._GetLog.SystemLogLength == ((CGetLog)other)._GetLog.SystemLogLength &&
				this._GetLog.Message == ((CGetLog)other)._GetLog.Message &&
				this._GetLog.UseFTP == ((CGetLog)other)._GetLog.UseFTP)
			{
				ret = true;
			}
			return ret;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			string ret = Name;
			if (ret == string.Empty)
			{
				ret = base.ToString();
			}
			return ret;
		}

		public virtual bool IsValid()
		{
			bool ret = true;

			ret &= IsValidName(_GetLog.Name);
			ret &= IsValidSuccessStatus(_GetLog.SuccessStatus);
			ret &= IsValidSystemLog(_GetLog.SystemLog);
			ret &= IsValidBinaryFilename(_GetLog.BinaryFilename);
			ret &= IsValidSystemLogLength(_GetLog.SystemLogLength);
			ret &= IsValidMessage(_GetLog.Message);
			ret &= IsValidUseFTP(_GetLog.UseFTP);

			return ret;
		}

		/*** IRCommand ***/
		public Constants.EPayloadType PayloadType
		{
			get { return (Constants.EPayloadType.GetLog); }
		}

		/*** functions to translate RCommands to packet and vice versa ***/
		/// <summary>
		/// Create a packet to be used in the data transmission
		/// </summary>
		/// <returns>the packet containing the data</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket retPacket;

			C1Packet.InitPacket(out retPacket, (ushort)(Constants.EPayloadType.GetLog),
								10);

			//Create the payload for member _Name
			C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_GetLog.Name);

			//Create the payload for member _SystemLog
			C1Packet.SPayload systemlogPayload;
			// The log is wrapped in its own sub-payload so its length travels in that payload's
			// header; the receiver sizes the log from it.
			C1Packet.InitPayload(out systemlogPayload, (ushort)(Constants.EPayloadType.GetLog), 1);
			systemlogPayload.Payload = _GetLog.SystemLog;
			// The sub-payload header must hold the log length before PayloadLength is read into
			// the total below.
			C1Packet.CalculatePayloadLength(ref systemlogPayload);
			//Create the payload for member _BinaryFilename
			C1Packet.SPayload binaryfilenamePayload = C1Packet.CreateStringPayload(_GetLog.BinaryFilename);

			//Create the payload for member _Message
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_GetLog.Message);

			UInt32 retdataIndex = 0;
			// As in GetLiveValues, plus the log sub-payload. For example, payloads of 10, 1000, 8
			// and 12 bytes give 10 + 1 + 1000 + 8 + 4 + 12 + 1 = 1036 bytes.
			UInt32 len = namePayload.Header.PayloadLength + 1 +
								  systemlogPayload.Header.PayloadLength +
								  binaryfilenamePayload.Header.PayloadLength +
								  4 +
								  messagePayload.Header.PayloadLength + 1;

			retPacket.Payload.Payload = new byte[len];
			//Fill data with payloaddata of member _Name
			C1Packet.PayloadToByteArray(namePayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += namePayload.Header.PayloadLength;

			//Fill data with member _SuccessStatus
			BitConverter.GetBytes(_GetLog.SuccessStatus).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += 1;

			//Fill data with payloaddata of member _SystemLog
			C1Packet.PayloadToByteArray(systemlogPayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += systemlogPayload.Header.PayloadLength;

			//Fill data with payloaddata of member _BinaryFilename
			C1Packet.PayloadToByteArray(binaryfilenamePayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += binaryfilenamePayload.Header.PayloadLength;

			//Fill data with member _SystemLogLength
			BitConverter.GetBytes(_GetLog.SystemLogLength).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += 4;

			//Fill data with payloaddata of member _Message
			C1Packet.PayloadToByteArray(messagePayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += messagePayload.Header.PayloadLength;

			//Fill data with member _UseFTP
			BitConverter.GetBytes(_GetLog.UseFTP).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += 1;

			C1Packet.CalculatePacketLength(ref retPacket);
			return retPacket;
		}

		/// <summary>
		/// Get the data from a received packet
		/// </summary>
		/// <param name="packet">packet containing the data</param>
		/// <returns>operation was successful</returns>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool ret = true;
			try
			{
				if (packet.Payload.Header.PayloadType == (UInt32)(Constants.EPayloadType.GetLog))
				{
					uint dataindex = 0;

					// receive payload for member _Name
					C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataindex);
					Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload);


					// receive payload for member _SuccessStatus
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)dataindex);
					dataindex += 1;

					// receive payload for member _SystemLog
					C1Packet.SPayload systemlogPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataindex);
					// SystemLogLength is raised to the received log size first, because the
					// SystemLog setter rejects arrays longer than the current length.
					SystemLogLength = (UInt32)systemlogPayload.Payload.Length;
					SystemLog = systemlogPayload.Payload;


					// receive payload for member _BinaryFilename
					C1Packet.SPayload binaryfilenamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataindex);
					BinaryFilename = System.Text.Encoding.UTF8.GetString(binaryfilenamePayload.Payload);


					// receive payload for member _SystemLogLength
					SystemLogLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)dataindex);
					dataindex += 4;

					// receive payload for member _Message
					C1Packet.SPayload messagePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataindex);
					Message = System.Text.Encoding.UTF8.GetString(messagePayload.Payload);


					// receive payload for member _UseFTP
					UseFTP = BitConverter.ToBoolean(packet.Payload.Payload, (int)dataindex);
					dataindex += 1;
				}
				else
				{
					ret = false; // wrong packet type
				}
			}
			catch //any error in parsing
			{
				ret = false;	//something went wrong 
			}
			return (ret);
		}

		/*** functions to translate RObjects to xml and vice versa ***/
		/// <summary>
		/// Create an Xml Tree of this object and all its variables
		/// </summary>
		/// <param name="rootNode">Xml object to add this object's data to</param>
		/// <param name="name">name to be used to name this object's xml node</param>
		/// <param name="index">index of this object in a list, to be set as attribute to identify its order</param>
		/// <returns>operation was successful</returns>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool ret = true;
			try
			{
				XElement node = new XElement(name == "" ? "GetLog" : name + "_GetLog");
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("Name", _GetLog.Name);
				node.SetAttributeValue("SuccessStatus", _GetLog.SuccessStatus);
				// The raw log is stored as Base64 text in an attribute; an empty log gives an
				// empty string.
				node.SetAttributeValue("SystemLog", Convert.ToBase64String(_GetLog.SystemLog));
				// The XML form of the log is written only when one is set, wrapped in an
				// XSystemLog element that FromXml looks for.
				if (!(_GetLog.XSystemLog == null))
				{
					XElement xSystemLogElem = new XElement("XSystemLog");
					xSystemLogElem.Add(_GetLog.XSystemLog);
					node.Add(xSystemLogElem);
				}
				node.SetAttributeValue("BinaryFilename", _GetLog.BinaryFilename);
				node.SetAttributeValue("SystemLogLength", _GetLog.SystemLogLength);
				node.SetAttributeValue("Message", _GetLog.Message);
				node.SetAttributeValue("UseFTP", _GetLog.UseFTP);
				//add all unknown xml elements and attributes to the node
				foreach (XAttribute att in _UnknownAttributes)
				{
					node.SetAttributeValue(att.Name, att.Value);
				}
				foreach (XElement elem in _UnknownNodes)
				{
					node.Add(elem);
				}
				rootNode.Add(node);
			}
			catch
			{
				ret = false;
			}

			return (ret);
		}

		/// <summary>
		/// Set object settings from the xml node, throught the RRmrFactory all RObjects will be created out of the Xml file
		/// </summary>
		/// <param name="rootNode">Xml element where this object is described within</param>
		/// <param name="name">name used in the node of this object</param>
		/// <param name="isCopy">no name passed in the xml, because this node is part of an array, so a clean copy is created instead of assigning to the original object</param>
		/// <returns>operation was successful</returns>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool ret = true;

			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (sendNotifications == false)
			{ // if the object is being created, avoid sending notifications on every propertyset
				_SendNotification = false;
			}
			// Read all paths from attributes
			foreach (XAttribute attrib in rootNode.Attributes())
			{
				switch (attrib.Name.LocalName)
				{
					case "Name": //member name was found
						this.Name = Convert.ToString(attrib.Value);
						break;

					case "SuccessStatus": //member successstatus was found
						this.SuccessStatus = Convert.ToBoolean(attrib.Value);
						break;

					case "SystemLog": //member systemlog was found
						// An invalid Base64 string throws FormatException out of FromXml.
						byte[] tempByteArray = Convert.FromBase64String(attrib.Value);
						// The length is set from the decoded bytes before the log, so the
						// SystemLog setter accepts it; a later SystemLogLength attribute can still
						// override this value.
						this.SystemLogLength = (uint)tempByteArray.Length;
						this.SystemLog = tempByteArray;
						break;

					case "BinaryFilename": //member binaryfilename was found
						this.BinaryFilename = Convert.ToString(attrib.Value);
						break;

					case "SystemLogLength": //member systemloglength was found
						this.SystemLogLength = Convert.ToUInt32(attrib.Value);
						break;

					case "Message": //member message was found
						this.Message = Convert.ToString(attrib.Value);
						break;

					case "UseFTP": //member useftp was found
						this.UseFTP = Convert.ToBoolean(attrib.Value);
						break;

					case "XmlArrayIndex": //position of this RObject in a list of same objects, read but not used in this ru
						uint index = Convert.ToUInt32(attrib.Value); ;
						break;

					default: //the xml has attributes not bound to any member, it will be stored and rewritten every time it is serialized again
						_UnknownAttributes.Add(attrib);
						break;
				}
			}

			// Read all paths from nodes
			foreach (XElement node in rootNode.Elements())
			{
				string lname = node.Name.LocalName;
				switch (lname)
				{
					case "XSystemLog":
						// Takes the first descendant element under the wrapper; an XSystemLog
						// element with no child element throws InvalidOperationException.
						this.XSystemLog = node.Descendants().First();
						break;

					default: //the xml has nodes not bound to any member, it will be stored and rewritten every time it is serialized again
						_UnknownNodes.Add(node);
						break;
				}
			}
			if (sendNotifications == false)
			{ // After creation the propertychanges will be reported
				_SendNotification = true; // re-enable sending
				OnPropertyChanged("GetLog");
			}
			return (ret);
		}

		/*** local validation functions for member data ***/
		protected bool IsValidName(string name)
		{
			bool ret = true;
			if ((name == null) || (name.Length < 0) || (name.Length > 256))
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidSuccessStatus(bool successstatus)
		{
			return true;
		}

		protected bool IsValidSystemLog(byte[] systemlog)
		{
			bool ret = true;
			// The check reads Length without a null test, so a null array throws
			// NullReferenceException here.
			if ((systemlog.Length > _GetLog.SystemLogLength) || (systemlog.Length > 20971520))
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidBinaryFilename(string binaryfilename)
		{
			bool ret = true;
			if ((binaryfilename == null) || (binaryfilename.Length < 0) || (binaryfilename.Length > 256))
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidSystemLogLength(uint systemloglength)
		{
			bool ret = true;
			// For a uint, the only effective rule is the 20971520 upper bound.
			if ((systemloglength < UInt32.MinValue) || (systemloglength > 20971520))
			{
				ret = false;
			}
			else if((systemloglength % 1) != 0 && systemloglength != 20971520)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidMessage(string message)
		{
			bool ret = true;
			if ((message == null) || (message.Length < 0) || (message.Length > 256))
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidUseFTP(bool useftp)
		{
			return true;
		}

		/*** property change event handling ***/
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null &&
				this._SendNotification) // Improves performance during file writes and the loaded run
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

		}
	}
}
