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
	//Definition of the GetLiveValues
	public class CGetLiveValues : IRCommand, IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Fields are kept in wire order: GetPacketData writes them and SetPacketData reads them in
		/// this sequence, so reordering here alone changes nothing, but both methods must stay in
		/// step with each other.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGetLiveValues
		{
			public string Name;
			public bool SuccessStatus;
			public string BinaryFilename;
			public uint ID;
			public string Message;
			public bool UseFTP;

		}

		// Real structure of data
		private SGetLiveValues _GetLiveValues;
		// List of all elements and attributes of the RmrNode in the xml that are not part of this RObject
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// To disable sending notification messages while a command is in progress
		protected bool _SendNotification = true;

		/// <summary>
		/// the constructor
		/// </summary>
		public CGetLiveValues()
		{
			// The strings start as empty rather than null so the setters' != comparisons and
			// IsValid checks in SetDefaultValues run against a defined value.
			_GetLiveValues.Name = string.Empty;
			_GetLiveValues.BinaryFilename = string.Empty;
			_GetLiveValues.Message = string.Empty;
			// Runs through the public setters, so each default passes validation and raises
			// PropertyChanged if handlers are attached.
			SetDefaultValues();
		}

		/// <summary>
		/// deep copy constructor 
		/// </summary>
		/// <param name="getlivevalues">object to copy</param>
		public CGetLiveValues(CGetLiveValues getlivevalues)
			: this()
		{
			// Copies through the setters, so each value is validated again; an invalid source
			// value leaves this object's default in place.
			SetValues(getlivevalues);
		}

		/// <summary>
		/// create a GetLiveValues object out of a packet
		/// </summary>
		/// <param name="packet">packet containing the data</param>
		public CGetLiveValues(C1Packet.SPacket packet)
			: this()
		{
			SetPacketData(packet);
		}

		/// <summary>
		/// create a GetLiveValues object out of a byte array
		/// </summary>
		/// <param name="data">byte array containing the data</param>
		public CGetLiveValues(byte[] data)
			: this()
		{
			UInt32 index = 0;
			// The byte array is parsed from offset 0; a packet of another payload type leaves
			// every field at its default, because SetPacketData returns false without throwing.
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
			SetPacketData(packet);
		}

        ~CGetLiveValues()
        {
        }

		public string Name
		{
			get
			{
				return _GetLiveValues.Name;
			}
			set
			{
				// A rejected value leaves the stored one untouched, but the notification below
				// still fires, so listeners must re-read the property rather than assume the new
				// value was accepted.
				if (_GetLiveValues.Name != value) //set the property to a new value
				{
					string tmp = value;
					if (IsValidName(tmp))
					{
						_GetLiveValues.Name = tmp;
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
				return _GetLiveValues.SuccessStatus;
			}
			set
			{
				if (_GetLiveValues.SuccessStatus != value) //set the property to a new value
				{
					bool tmp = value;
					if (IsValidSuccessStatus(tmp))
					{
						_GetLiveValues.SuccessStatus = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SuccessStatus");
				}
			}
		}

		public string BinaryFilename
		{
			get
			{
				return _GetLiveValues.BinaryFilename;
			}
			set
			{
				if (_GetLiveValues.BinaryFilename != value) //set the property to a new value
				{
					string tmp = value;
					if (IsValidBinaryFilename(tmp))
					{
						_GetLiveValues.BinaryFilename = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("BinaryFilename");
				}
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get
			{
				return _GetLiveValues.ID;
			}
			set
			{
				if (_GetLiveValues.ID != value) //set the property to a new value
				{
					uint tmp = value;
					// The clamps cannot change a uint, because every uint already lies between
					// UInt32.MinValue and UInt32.MaxValue; any ID is accepted.
					if (tmp > UInt32.MaxValue)
					{
						tmp = UInt32.MaxValue;
					}
					if (tmp < UInt32.MinValue)
					{
						tmp = UInt32.MinValue;
					}
					if (IsValidID(tmp))
					{
						_GetLiveValues.ID = tmp;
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
			get
			{
				return _GetLiveValues.Message;
			}
			set
			{
				if (_GetLiveValues.Message != value) //set the property to a new value
				{
					string tmp = value;
					if (IsValidMessage(tmp))
					{
						_GetLiveValues.Message = tmp;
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
				return _GetLiveValues.UseFTP;
			}
			set
			{
				if (_GetLiveValues.UseFTP != value) //set the property to a new value
				{
					bool tmp = value;
					if (IsValidUseFTP(tmp))
					{
						_GetLiveValues.UseFTP = tmp;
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
			// Names, filenames and messages are limited to 256 characters by their IsValid checks;
			// longer strings are silently ignored by the setters.
			Name = "";
			SuccessStatus = false;
			BinaryFilename = "";
			ID = 0;
			Message = "";
			UseFTP = false;
		}


		/// <summary>
		/// Assigns through the setters, so the target raises one PropertyChanged per member while
		/// _SendNotification is true.
		/// </summary>
		public void SetValues(CGetLiveValues getlivevalues)
		{
			Name = getlivevalues.Name;
			SuccessStatus = getlivevalues.SuccessStatus;
			BinaryFilename = getlivevalues.BinaryFilename;
			ID = getlivevalues.ID;
			Message = getlivevalues.Message;
			UseFTP = getlivevalues.UseFTP;
		}
		// Overrides 
		public override bool Equals(object other)
		{
			// Compares stored values only; the unknown XML attributes and nodes are not part of
			// equality.
			bool ret = false;
			if (other is CGetLiveValues &&
				this._GetLiveValues.Name == ((CGetLiveValues)other)._GetLiveValues.Name &&
				this._GetLiveValues.SuccessStatus == ((CGetLiveValues)other)._GetLiveValues.SuccessStatus &&
				this._GetLiveValues.BinaryFilename == ((CGetLiveValues)other)._GetLiveValues.BinaryFilename &&
				this._GetLiveValues.ID == ((CGetLiveValues)other)._GetLiveValues.ID &&
				this._GetLiveValues.Message == ((CGetLiveValues)other)._GetLiveValues.Message &&
				this._GetLiveValues.UseFTP == ((CGetLiveValues)other)._GetLiveValues.UseFTP)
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
			// An empty Name falls back to the type name from object.ToString.
			string ret = Name;
			if (ret == string.Empty)
			{
				ret = base.ToString();
			}
			return ret;
		}

		public virtual bool IsValid()
		{
			bool ret = false;

			ret |= IsValidName(_GetLiveValues.Name);
			ret |= IsValidSuccessStatus(_GetLiveValues.SuccessStatus);
			ret |= IsValidBinaryFilename(_GetLiveValues.BinaryFilename);
			ret |= IsValidID(_GetLiveValues.ID);
			ret |= IsValidMessage(_GetLiveValues.Message);
			ret |= IsValidUseFTP(_GetLiveValues.UseFTP);

			return ret;
		}

		/*** IRCommand ***/
		public Constants.EPayloadType PayloadType
		{
			get { return (Constants.EPayloadType.GetLiveValues); }
		}

		/*** functions to translate RCommands to packet and vice versa ***/
		/// <summary>
		/// Create a packet to be used in the data transmission
		/// </summary>
		/// <returns>the packet containing the data</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket retPacket;

			// The packet is tagged with the GetLiveValues payload type and protocol version 10;
			// SetPacketData on the receiving side rejects any other payload type.
			C1Packet.InitPacket(out retPacket, (ushort)(Constants.EPayloadType.GetLiveValues),
								10);

			//Create the payload for member _Name
			C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_GetLiveValues.Name);

			//Create the payload for member _BinaryFilename
			C1Packet.SPayload binaryfilenamePayload = C1Packet.CreateStringPayload(_GetLiveValues.BinaryFilename);

			//Create the payload for member _Message
			C1Packet.SPayload messagePayload = C1Packet.CreateStringPayload(_GetLiveValues.Message);

			UInt32 retdataIndex = 0;
			// The total is the three string payload lengths as reported by their headers, plus 1
			// byte for each bool and 4 for the uint. For example, string payloads of 10, 8 and 12
			// bytes give 10 + 1 + 8 + 4 + 12 + 1 = 36 bytes.
			UInt32 len = namePayload.Header.PayloadLength + 1 +
								  binaryfilenamePayload.Header.PayloadLength +
								  4 +
								  messagePayload.Header.PayloadLength + 1;

			retPacket.Payload.Payload = new byte[len];
			//Fill data with payloaddata of member _Name
			C1Packet.PayloadToByteArray(namePayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += namePayload.Header.PayloadLength;

			//Fill data with member _SuccessStatus
			BitConverter.GetBytes(_GetLiveValues.SuccessStatus).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += 1;

			//Fill data with payloaddata of member _BinaryFilename
			C1Packet.PayloadToByteArray(binaryfilenamePayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += binaryfilenamePayload.Header.PayloadLength;

			//Fill data with member _ID
			BitConverter.GetBytes(_GetLiveValues.ID).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += 4;

			//Fill data with payloaddata of member _Message
			C1Packet.PayloadToByteArray(messagePayload).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += messagePayload.Header.PayloadLength;

			//Fill data with member _UseFTP
			BitConverter.GetBytes(_GetLiveValues.UseFTP).CopyTo(retPacket.Payload.Payload, retdataIndex);
			retdataIndex += 1;

			// The packet length must be recalculated after the payload array is filled, or the
			// header would not reflect the bytes just written.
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
				if (packet.Payload.Header.PayloadType == (UInt32)(Constants.EPayloadType.GetLiveValues))
				{
					// ByteArrayToPayload advances dataindex past each string payload; the
					// fixed-size fields are advanced by hand below, so every step must match the
					// sizes GetPacketData wrote.
					uint dataindex = 0;

					// receive payload for member _Name
					C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataindex);
					// The string payloads are decoded as UTF-8; a decoded string longer than 256
					// characters is dropped by the setter without making the method return false.
					Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload);


					// receive payload for member _SuccessStatus
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)dataindex);
					dataindex += 1;

					// receive payload for member _BinaryFilename
					C1Packet.SPayload binaryfilenamePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref dataindex);
					BinaryFilename = System.Text.Encoding.UTF8.GetString(binaryfilenamePayload.Payload);


					// receive payload for member _ID
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)dataindex);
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
				// An empty name gives the element "GetLiveValues"; otherwise the name is used as a
				// prefix, e.g. "Live" gives "Live_GetLiveValues".
				XElement node = new XElement(name == "" ? "GetLiveValues" : name + "_GetLiveValues");
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("Name", _GetLiveValues.Name);
				node.SetAttributeValue("SuccessStatus", _GetLiveValues.SuccessStatus);
				node.SetAttributeValue("BinaryFilename", _GetLiveValues.BinaryFilename);
				node.SetAttributeValue("ID", _GetLiveValues.ID);
				node.SetAttributeValue("Message", _GetLiveValues.Message);
				node.SetAttributeValue("UseFTP", _GetLiveValues.UseFTP);
				//add all unknown xml elements and attributes to the node
				foreach (XAttribute att in _UnknownAttributes)
				{
					// Unknown attributes captured by FromXml are written back after the known
					// ones, so they survive a read-write round trip.
					node.SetAttributeValue(att.Name, att.Value);
				}
				foreach (XElement elem in _UnknownNodes)
				{
					// If an element already has a parent, LINQ to XML adds a copy of it, so the
					// stored nodes stay attached to their source tree.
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

			// The unknown lists are cleared first, so repeated calls on the same object do not
			// accumulate stale content.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (sendNotifications == false)
			{ // if the object is being created, avoid sending notifications on every propertyset
				// While the flag is false, every setter skips its notification; one combined
				// "GetLiveValues" notification is raised at the end instead.
				_SendNotification = false;
			}
			// Read all paths from attributes
			foreach (XAttribute attrib in rootNode.Attributes())
			{
				switch (attrib.Name.LocalName)
				{
					case "Name": //member name was found
						// Attributes are applied in document order, and each value goes through
						// the setter, so an invalid value keeps the previous one.
						this.Name = Convert.ToString(attrib.Value);
						break;

					case "SuccessStatus": //member successstatus was found
						// Convert.ToBoolean accepts only "True" or "False", in any case; any other
						// text throws out of FromXml.
						this.SuccessStatus = Convert.ToBoolean(attrib.Value);
						break;

					case "BinaryFilename": //member binaryfilename was found
						this.BinaryFilename = Convert.ToString(attrib.Value);
						break;

					case "ID": //member id was found
						this.ID = Convert.ToUInt32(attrib.Value);
						break;

					case "Message": //member message was found
						this.Message = Convert.ToString(attrib.Value);
						break;

					case "UseFTP": //member useftp was found
						this.UseFTP = Convert.ToBoolean(attrib.Value);
						break;

					case "XmlArrayIndex": //position of this RObject in a list of same objects, read but not used in this ru
						// The index is parsed, so a non-numeric value still throws
						// FormatException, but the value is otherwise discarded.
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
					default: //the xml has nodes not bound to any member, it will be stored and rewritten every time it is serialized again
						// No child elements belong to this object, so every child element is kept
						// verbatim and re-emitted by ToXml.
						_UnknownNodes.Add(node);
						break;
				}
			}
			if (sendNotifications == false)
			{ // After creation the propertychanges will be reported
				_SendNotification = true; // re-enable sending
				OnPropertyChanged("GetLiveValues");
			}
			return (ret);
		}

		/*** local validation functions for member data ***/
		protected bool IsValidName(string name)
		{
			bool ret = true;
			// Length is never negative, so the effective rule is non-null and at most 256
			// characters; an empty string is valid.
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

		protected bool IsValidBinaryFilename(string binaryfilename)
		{
			bool ret = true;
			if ((binaryfilename == null) || (binaryfilename.Length < 0) || (binaryfilename.Length > 256))
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidID(uint id)
		{
			bool ret = true;
			// The range and modulo tests cannot fail for a uint, so every ID is valid.
			if ((id < UInt32.MinValue) || (id > UInt32.MaxValue))
			{
				ret = false;
			}
			else if((id % 1) != 0 && id != UInt32.MaxValue)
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
			// Notifications are suppressed while _SendNotification is false; see FromXml.
			if (PropertyChanged != null &&
				this._SendNotification) // Improves performance during file writes and the loaded run
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

		}
	}
}
