/*
 * Holds a named table with a status value, a count and an array of CRoomState children, and moves
 * that data between its properties, a binary payload of type 1109 and an XML element. Property
 * setters check values against limits and raise PropertyChanged while _SendNotification is on.
 * SetPayloadData and FromXml can switch that flag off for a load, then switch it back on and raise
 * a single "RoomStateTable" event. GetPayloadData writes a string sub-payload for Name, then
 * Status, Count, the child count as a uint and each child's payload in order, and SetPayloadData
 * reads them back in that same order. Unrecognised XML attributes and elements are kept and
 * written back out by ToXml.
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
    /// The three scalar values live in the nested struct, while the children are held in a separate
    /// array whose length is tracked in _RoomStateCount.
    /// </summary>
    public class CRoomStateTable : IROblaLixObj, INotifyPropertyChanged
    {
        #region Definitions
        /// <summary>
        /// The binary encoding below is built field by field with BitConverter and string
        /// sub-payloads, not by marshalling this struct as a whole.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SRoomStateTable
        {
            public string Name;
            public uint Status;
            public ushort Count;
        }
        #endregion

        #region Global Data Members
        private SRoomStateTable _RoomStateTable;
        private CRoomState[] _RoomState;
        /// <summary>
        /// This is the length written to the payload and the XML for the child array. It is
        /// separate from Count, which is an ordinary property capped at 512 and is not tied to the
        /// array.
        /// </summary>
        private uint _RoomStateCount;

		/// <summary>
		/// These hold the attributes and child elements that FromXml does not recognise, so that
		/// ToXml can emit them again. FromXml clears both lists before it reads.
		/// </summary>
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// While this is false, the setters and OnPropertyChanged raise no events.
		/// </summary>
		protected bool _SendNotification = true;
        #endregion

        #region Constructors, Destructor
        public CRoomStateTable()
        {
            _RoomStateTable.Name = string.Empty;
			_RoomStateCount = 0;
			// This starts the object with an empty child array, and SetDefaultValues then replaces
			// it with another empty one.
			_RoomState = new CRoomState[_RoomStateCount];
            SetDefaultValues();
        }
        public CRoomStateTable(CRoomStateTable roomstatetable) : this()
        { SetValues(roomstatetable); }
        /// <summary>
        /// The bool returned by SetPayloadData is discarded. A payload of the wrong type or a
        /// truncated payload leaves the object at its defaults or only partly filled.
        /// </summary>
        public CRoomStateTable(C1Packet.SPayload payload) : this()
        { SetPayloadData(payload, false); }
        public CRoomStateTable(byte[] data) : this()
        {
            uint index = 0;
            // A single payload is read from the start of data, and the advanced index is not used
            // afterwards.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false);
        }

        ~CRoomStateTable()
        { }

        #endregion

        #region Public Properties
        public string Name
        {
			get { return _RoomStateTable.Name; }
			// An invalid name (null or longer than 256 characters) is ignored and the old name is
			// kept. The "Name" event is still raised while notifications are on, even when nothing
			// changed.
			set {
                if (value != _RoomStateTable.Name)
                {
                    string name = value;
                {if (IsValidName(name))
                    {
                    _RoomStateTable.Name = name;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("Name");
			}
        }
        public uint Status
        {
			get { return _RoomStateTable.Status; }
			set {
                if (value != _RoomStateTable.Status)
                {
                    uint status = value;
                    if (status > uint.MaxValue)
                        status = uint.MaxValue;
                    if (status < 0)
                        status = 0;
                    {if (IsValidStatus(status))
                    {
                    _RoomStateTable.Status = status;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("Status");
			}
        }
        public ushort Count
        {
			get { return _RoomStateTable.Count; }
			set {
                if (value != _RoomStateTable.Count)
                {
                    ushort count = value;
                    // Values above 512 are clamped before they are stored, so setting 600 stores
                    // 512.
                    if (count > 512)
                        count = 512;
                    if (count < 0)
                        count = 0;
                    {if (IsValidCount(count))
                    {
                    _RoomStateTable.Count = count;
                    }}
                }

				if (_SendNotification)
					OnPropertyChanged("Count");
			}
        }
        public CRoomState[] RoomState
        {
			get { return _RoomState; }
			// Assigning the array also resets _RoomStateCount to its length. A null value throws a
			// NullReferenceException on the next line.
			set {
				_RoomState = value;
				_RoomStateCount = (uint) value.Length;
			}
        }
        #endregion

        #region Public Static Properties
		//Property Attributes
			public static uint Name_Max { get { return 256; } }
			/// <summary>
			/// These static members describe each property's limits, defaults, descriptions and
			/// property IDs. The setters and validators in this class repeat the limits as literals
			/// (256, 512) rather than reading these members.
			/// </summary>
			public static uint Name_Min { get { return 0; } }
			public static string Name_Default { get { return "1"; } }
			public static uint Name_Increment { get { return 1; } }
			public static byte Name_Precision { get { return 1; } }

			public static bool Name_ReadOnly { get { return false; } }
			public static uint Name_ArrayCount { get { return 0; } }
			public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }

			public static uint Name_PropertyID { get { return 0; } }
			public static uint Status_Max { get { return uint.MaxValue; } }
			public static uint Status_Min { get { return 0; } }
			public static uint Status_Default { get { return 0; } }
			public static uint Status_Increment { get { return 1; } }
			public static byte Status_Precision { get { return 1; } }

			public static bool Status_ReadOnly { get { return false; } }
			public static uint Status_ArrayCount { get { return 0; } }
			public static string Status_Description { get { return "Status will hold a value that will be a status for whatever object uses this property."; } }

			public static uint Status_PropertyID { get { return 144; } }
			public static ushort Count_Max { get { return 512; } }
			public static ushort Count_Min { get { return 0; } }
			public static ushort Count_Default { get { return 0; } }
			public static ushort Count_Increment { get { return 1; } }
			public static byte Count_Precision { get { return 1; } }

			public static bool Count_ReadOnly { get { return false; } }
			public static uint Count_ArrayCount { get { return 0; } }
			public static string Count_Description { get { return "count of room state objects."; } }

			public static uint Count_PropertyID { get { return 65996; } }
        #endregion

        #region Methods
        /// <summary>
        /// Every value is reset through its setter, so each one raises its own event while
        /// notifications are on. With _RoomStateCount at 0 the new array is empty, so the loop that
        /// creates children numbered by index has no iterations here.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			Name = "";
			Status = 0;
			Count = 0;
			_RoomStateCount = 0;
			RoomState = new CRoomState[_RoomStateCount];
			for (int i = 0;i < _RoomState.Length;++i)
			{
			RoomState[i] = new CRoomState();
			RoomState[i].ID = (uint)i;
			}
        }

		/// <summary>
		/// This is a deep copy. Each child is built with the CRoomState copy constructor, so the
		/// two tables do not share child objects, and assigning through RoomState keeps
		/// _RoomStateCount in step.
		/// </summary>
		public void SetValues(CRoomStateTable roomstatetable)
		{
			Name = roomstatetable.Name;
			Status = roomstatetable.Status;
			Count = roomstatetable.Count;
			RoomState = new CRoomState[roomstatetable.RoomState.Length];
			for (int i = 0;i < RoomState.Length;++i)
			{
			RoomState[i] = new CRoomState(roomstatetable.RoomState[i]);
			}
		}

        /// <summary>
        /// Equals compares the three scalar fields and then the children pair by pair through
        /// RoomStateEquals. Null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equals;
            equals = (other is CRoomStateTable);
            if (equals)
            {
                equals = equals && (_RoomStateTable.Name == ((CRoomStateTable)other)._RoomStateTable.Name);
                equals = equals && (_RoomStateTable.Status == ((CRoomStateTable)other)._RoomStateTable.Status);
                equals = equals && (_RoomStateTable.Count == ((CRoomStateTable)other)._RoomStateTable.Count);

                equals = equals && RoomStateEquals(((CRoomStateTable)other)._RoomState);
            }
            return equals;
        }
        /// <summary>
        /// This returns the object's default hash code, which does not depend on the fields that
        /// Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The result is true as soon as any one of the three field checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
			return ((IsValidName(_RoomStateTable.Name)) || (IsValidStatus(_RoomStateTable.Status)) || (IsValidCount(_RoomStateTable.Count)));
        }

        /// <summary>
        /// This builds a payload of type 1109. On any exception, such as a null child, it returns
        /// false and leaves the payload buffer unfinished.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 1109, 10);

            try
            {
                C1Packet.SPayload nameStringPayload = C1Packet.CreateStringPayload(_RoomStateTable.Name, 0);
                uint roomstateLength = 0;
                // Every child is serialised first, so that the total of their lengths is known
                // before the buffer is allocated.
                C1Packet.SPayload[] roomstatePayloads = new C1Packet.SPayload[_RoomState.Length];
                for (int x = 0;x < _RoomState.Length;++x)
                {
                    _RoomState[x].GetPayloadData(out roomstatePayloads[x]);
                    roomstateLength += roomstatePayloads[x].Header.PayloadLength;
                }

                uint index = 0;
                // The total length is the name payload length + 4 for Status + 2 for Count + 4 for
                // the child count + the sum of the child payloads. For example, a 12-byte name
                // payload and two 20-byte children give 12+4+2+4+40 = 62 bytes.
                uint payloadLength = nameStringPayload.Header.PayloadLength + sizeof(uint) + sizeof(ushort) + sizeof(uint) + roomstateLength;
                payload.Payload = new byte[payloadLength];
                C1Packet.PayloadToByteArray(nameStringPayload).CopyTo(payload.Payload, index);
                index += nameStringPayload.Header.PayloadLength;
                BitConverter.GetBytes(_RoomStateTable.Status).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                BitConverter.GetBytes(_RoomStateTable.Count).CopyTo(payload.Payload, index);
                index += sizeof(ushort);

                // The reader uses this count to decide how many child payloads follow. One payload
                // is written for each array element.
                BitConverter.GetBytes(_RoomStateCount).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                for (int roomstateIndex = 0;roomstateIndex < roomstatePayloads.Length;++roomstateIndex)
                {
                    C1Packet.PayloadToByteArray(roomstatePayloads[roomstateIndex]).CopyTo(payload.Payload, index);
                    index += roomstatePayloads[roomstateIndex].Header.PayloadLength;
                }
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Only payload type 1109 is accepted; any other type returns false and leaves the object
        /// unchanged. When isCopy is true, the name sub-payload is still parsed so the index moves
        /// past it, but the current Name is kept.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 1109)
            {
                try
				{
					// When notifications are suppressed, the children receive the same flag, and a
					// single "RoomStateTable" event is raised after the load.
					if (!sendNotifications)
						_SendNotification = false;
                    uint index = 0;
                    C1Packet.SPayload nameStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                        Name = System.Text.Encoding.UTF8.GetString(nameStringPayload.Payload);
                    Status = BitConverter.ToUInt32(payload.Payload, (int)(index));
                    index += sizeof(uint);
                    Count = BitConverter.ToUInt16(payload.Payload, (int)(index));
                    index += sizeof(ushort);
                    uint roomStateCount = BitConverter.ToUInt32(payload.Payload, (int)(index));
                    index += sizeof(uint);

					// The child count must not exceed the bytes left in the buffer. For example, a
					// 100-byte buffer with index at 30 allows at most 70. A larger count returns
					// false and keeps the current array.
					if (roomStateCount > (uint)payload.Payload.Length - index)
					{
						success = false;
					}
					else
					{
						_RoomStateCount = roomStateCount;
						// The array is replaced before any child is parsed. If a child fails
						// partway through, the loop stops and the later slots stay null.
						_RoomState = new CRoomState[_RoomStateCount];
						for (int i = 0;i < _RoomStateCount;++i)
						{
							// Each call moves index past one child payload, so the children are
							// read back to back. Each child gets the same isCopy and
							// sendNotifications flags.
							C1Packet.SPayload subPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
							RoomState[i] = new CRoomState();
							if (!RoomState[i].SetPayloadData(subPayload, isCopy, sendNotifications))
							{
								success = false;
								break;
							}
						}
					}

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("RoomStateTable");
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
		/// This appends one element named "RoomStateTable", or name + "_RoomStateTable" when a name
		/// is given. Its attributes hold the scalar values and _RoomStateCount, and a "RoomState"
		/// container holds one element per child, each tagged with its XmlArrayIndex. If a child
		/// fails, this returns false and nothing is added to rootNode.
		/// </summary>
		public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;
			try
			{
				System.Xml.Linq.XElement thisNode = new System.Xml.Linq.XElement(name == "" ? "RoomStateTable" :name + "_RoomStateTable");
				thisNode.SetAttributeValue("XmlArrayIndex", index);
				
				thisNode.SetAttributeValue("Name", _RoomStateTable.Name);
				
				thisNode.SetAttributeValue("Status", _RoomStateTable.Status);
				
				thisNode.SetAttributeValue("Count", _RoomStateTable.Count);
				
				foreach (System.Xml.Linq.XAttribute unknownAttribute in _UnknownAttributes)
				{
					thisNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
				
				thisNode.SetAttributeValue("_RoomStateCount", _RoomStateCount);
				
						System.Xml.Linq.XElement RoomStateNode = new System.Xml.Linq.XElement("RoomState");
						// The loop is bounded by _RoomStateCount. If that count exceeds the array
						// length, the exception is caught and the method returns false.
						for (uint i = 0;i < _RoomStateCount;++i)
						{
							success = _RoomState[i].ToXml(ref RoomStateNode, "RoomState", i);
							if (!success)
								return success;
						}
						thisNode.Add(RoomStateNode);
						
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
		/// Attributes are read from rootNode itself, meaning the element that ToXml created, not
		/// its parent. Because this method has no try/catch, conversion errors and missing
		/// attributes throw to the caller.
		/// </summary>
		public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			uint xmlArrayIndex = 0u;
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
					case "Name":
					if (isCopy)
						break;
						Name = Convert.ToString(attrib.Value);
						break;
					case "Status":
						Status = Convert.ToUInt32(attrib.Value);
						break;
					case "Count":
						Count = Convert.ToUInt16(attrib.Value);
						break;
					
					case "_RoomStateCount":
						// All attributes are processed before any child element, so this count is
						// already known when the array is sized below.
						_RoomStateCount = Convert.ToUInt32(attrib.Value);
						break;
						case "XmlArrayIndex":
							xmlArrayIndex = Convert.ToUInt32(attrib.Value);
							break;
						default:
							_UnknownAttributes.Add(attrib);
							break;
				}
			}
			
			foreach (System.Xml.Linq.XElement knownNode in rootNode.Nodes())
			{
				tmpstr = knownNode.Name.LocalName;
				switch (tmpstr)
				{
					case "RoomState":
					case "RoomState_RoomState":
						// The array is rebuilt only when its length differs from the count that
						// was read. Otherwise the existing children are updated in place.
						if (RoomState.Length != _RoomStateCount)
						RoomState = new CRoomState[_RoomStateCount];
				
						foreach (System.Xml.Linq.XElement nn in knownNode.Nodes())
						{
						string nodeName = nn.Name.LocalName;
						if (nodeName=="RoomState" || nodeName=="RoomState_RoomState")
							{
							// Each child's slot comes from its own XmlArrayIndex attribute. If the
							// attribute is missing, or its value is not less than the array
							// length, this throws.
							xmlArrayIndex = Convert.ToUInt32(nn.Attributes("XmlArrayIndex").FirstOrDefault().Value);
							if (RoomState[xmlArrayIndex] == null)
							RoomState[xmlArrayIndex] = new CRoomState();
							success = RoomState[xmlArrayIndex].FromXml(nn, "", isCopy, sendNotifications);
							if (!success)
								return success;
							}
						else
							_UnknownNodes.Add(nn);
						}
						break;
						default:
							_UnknownNodes.Add(knownNode);
							break;
				}
			}
			


			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("RoomStateTable");
			}
			return success;
		}
		
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			
		}

		/// <summary>
		/// The flag is set on this table and passed down to the first _RoomStateCount children.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			for (int i = 0;i < _RoomStateCount;++i)
			{
				_RoomState[i].SetSendNotification(send);
			}
		}
		#endregion

        #region Private/Protected Methods

        /// <summary>
        /// Any non-null string of 0 to 256 characters passes, including an empty one.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool valid = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidStatus(uint status)
        {
            bool valid = true;
            if (status < 0 || status > uint.MaxValue)
            {
                valid = false;
            }
            else if ((status - (0U)) % 1 != 0 && status != uint.MaxValue)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidCount(ushort count)
        {
            bool valid = true;
            // Counts from 0 to 512 inclusive pass.
            if (count < 0 || count > 512)
            {
                valid = false;
            }
            else if ((count - (0)) % 1 != 0 && count != 512)
            {
                valid = false;
            }

            return valid;
        }

		/// <summary>
		/// This allocates _RoomStateCount new, default children and drops the old ones.
		/// </summary>
		private void SetRoomStateArray()
		{
			_RoomState = new CRoomState[_RoomStateCount];
			for (int i = 0;i < _RoomStateCount;++i)
			{
				_RoomState[i] = new CRoomState();
			}
		}
		/// <summary>
		/// Arrays of different lengths give false. Otherwise elements are compared in order with
		/// CRoomState.Equals, stopping at the first difference, and two empty arrays count as
		/// equal.
		/// </summary>
		public bool RoomStateEquals(CRoomState[] other)
		{
			bool success = true;
			if (_RoomState.Length != other.Length)
				return false;
			for (int i = 0;i < other.Length;++i)
			{
				success = (_RoomState[i].Equals(other[i]));
				if (!success)
					break;
			}
			return success;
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
