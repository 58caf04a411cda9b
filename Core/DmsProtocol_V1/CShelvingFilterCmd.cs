/*
 * Holds one shelving-filter command's settings (frequency, gain, type, enable, status, ID,
 * message, group fields and a CLocationID) and converts them between properties, a binary packet
 * and XML. Numeric setters clamp the value to a range, each setter checks it with the matching
 * IsValid method and stores it in the private struct only if it passes, and PropertyChanged is
 * raised unless notifications are switched off. GetPacketData and SetPacketData write and read the
 * payload fields in one fixed order, so the two must change together. ToXml and FromXml do the
 * same with attributes and keep unrecognised XML parts so they can be written back. Every
 * constructor runs SetDefaultValues first, then may copy from another instance, a packet or a byte
 * array.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

using System.Xml.Serialization;

using CommonResources;

namespace DmsProtocol_V1
{
    //******************************************************************************
    //ShelvingFilterCmd
    //******************************************************************************
    public class CShelvingFilterCmd : ISingleOperandGroupCommand, IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>True when the command came back as the echo of one the program sent.</summary>
        public bool Boomeranged { get; set; }

        /// <summary>
        /// Fields are held here behind the public properties; the packet bytes are built field by
        /// field in GetPacketData, not from this struct's memory layout, so its layout attributes
        /// do not set the wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SShelvingFilterCmd
        {
            public decimal Frequency;
            public decimal FilterGain;
            public uint Type;
            public bool SuccessStatus;
            public uint ID;
            public byte Enable;
            public string Message;
            public string GroupName;
            public uint GroupID;
            public uint GroupType;
        };

        /// <summary>
        /// Backing store for every property except LocationID; Equals, GetPacketData and ToXml read
        /// it directly, bypassing the setters.
        /// </summary>
        private SShelvingFilterCmd _ShelvingFilterCmd;
        /// <summary>
        /// Created with the object so LocationID is non-null for SetDefaultValues, GetPacketData
        /// and the XML methods; SetValues replaces the instance.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// XML child elements and attributes that FromXml did not recognise; ToXml writes them back
        /// so unknown content survives a read and write. FromXml clears both at its start.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gate for PropertyChanged, checked both in each setter and in OnPropertyChanged; FromXml
		/// turns it off during a load when asked not to notify.
		/// </summary>
		protected bool _SendNotification = true;

        //ShelvingFilterCmd Default Constructor
        public CShelvingFilterCmd()
        {
            _ShelvingFilterCmd = new SShelvingFilterCmd();

            // The struct's strings start null; setting them empty first means the string fields
            // are never null, even before SetDefaultValues runs its setters.
            _ShelvingFilterCmd.Message = string.Empty;
            _ShelvingFilterCmd.GroupName = string.Empty;

            // Defaults go through the public setters, so each is range-checked and validated like
            // any other assignment.
            SetDefaultValues();
        }

        //Copy Constructor
        public CShelvingFilterCmd(CShelvingFilterCmd shelvingfiltercmd) : this()
        {
            // Defaults are set by this() first; SetValues then copies every field through the
            // setters and builds a new CLocationID from the source's.
            SetValues(shelvingfiltercmd);
        }

        //ShelvingFilterCmd constructor for a SPacket
        public CShelvingFilterCmd(C1Packet.SPacket packet) : this()
        {
            // A constructor cannot report SetPacketData's result: with another payload type the
            // object keeps its defaults, and if decoding throws part way, fields read before the
            // failure keep their decoded values.
            SetPacketData(packet);
        }

        //ShelvingFilterCmd constructor for a byte array
        public CShelvingFilterCmd(byte[] data) : this()
        {
            // Parsing starts at byte 0; ByteArrayToPacket advances index by reference as it reads,
            // and only the packet it returns is decoded.
            UInt32 index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }

        ~CShelvingFilterCmd(){}

        [DisplayName("Frequency")]
        public decimal Frequency
        {
            get { return _ShelvingFilterCmd.Frequency; }
            set
            {
                // Clamping and validation run only when the value differs; PropertyChanged is
                // raised afterwards either way, even when the value was equal or rejected.
                if (value != _ShelvingFilterCmd.Frequency)
                {
                    //and finally bounds limiting the value
                    decimal processedValue = value;
                    // Clamps to 20 through 20000, e.g. 25000 becomes 20000 and 5 becomes 20; a
                    // value inside the range but off the 0.01 grid, such as 1000.005, then fails
                    // IsValidFrequency and the old value stays.
                    if (processedValue > 20000.000M) { processedValue = 20000.000M; }
                    if (processedValue < 20.000M) { processedValue = 20.000M; }

                    //save it if it passes validation
                    if (IsValidFrequency(processedValue))
                        _ShelvingFilterCmd.Frequency = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("Frequency");
			}
        }

        public decimal FilterGain
        {
            get { return _ShelvingFilterCmd.FilterGain; }
            set
            {
                if (value != _ShelvingFilterCmd.FilterGain)
                {
                    //and finally bounds limiting the value
                    decimal processedValue = value;
                    // Clamps to -15 through 15, e.g. -20 becomes -15; IsValidFilterGain then
                    // requires a multiple of 0.01, so 3.456 (3456 thousandths, remainder 6 by 10)
                    // is dropped and the previous gain kept.
                    if (processedValue > 15.000M) { processedValue = 15.000M; }
                    if (processedValue < -15.000M) { processedValue = -15.000M; }

                    //save it if it passes validation
                    if (IsValidFilterGain(processedValue))
                        _ShelvingFilterCmd.FilterGain = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("FilterGain");
			}
        }

        public uint Type
        {
            get { return _ShelvingFilterCmd.Type; }
            set
            {
                if (value != _ShelvingFilterCmd.Type)
                {
                    //and finally bounds limiting the value
                    uint processedValue = value;
                    // Values above 655350 are stored as 655350, e.g. 700000 becomes 655350.
                    if (processedValue > 655350) { processedValue = 655350; }
                    if (processedValue < 0) { processedValue = 0; }

                    //save it if it passes validation
                    if (IsValidType(processedValue))
                        _ShelvingFilterCmd.Type = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("Type");
			}
        }

        public bool SuccessStatus
        {
            get { return _ShelvingFilterCmd.SuccessStatus; }
            set
            {
                // No range applies and IsValidSuccessStatus accepts either value, so any change is
                // stored.
                if (value != _ShelvingFilterCmd.SuccessStatus)
                {
                    //and finally bounds limiting the value
                    bool processedValue = value;

                    //save it if it passes validation
                    if (IsValidSuccessStatus(processedValue))
                        _ShelvingFilterCmd.SuccessStatus = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("SuccessStatus");
			}
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get { return _ShelvingFilterCmd.ID; }
            set
            {
                // Every uint passes both the clamp and IsValidID, so any differing value is
                // stored.
                if (value != _ShelvingFilterCmd.ID)
                {
                    //and finally bounds limiting the value
                    uint processedValue = value;
                    if (processedValue > UInt32.MaxValue) { processedValue = UInt32.MaxValue; }
                    if (processedValue < 0) { processedValue = 0; }

                    //save it if it passes validation
                    if (IsValidID(processedValue))
                        _ShelvingFilterCmd.ID = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
        }

	    [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
		[UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Enable
        {
            get { return _ShelvingFilterCmd.Enable; }
            set
            {
                if (value != _ShelvingFilterCmd.Enable)
                {
                    //and finally bounds limiting the value
                    byte processedValue = value;
                    // Bytes above 2 are stored as 2, e.g. 5 becomes 2; 0, 1 and 2 are kept as
                    // given.
                    if (processedValue > 2) { processedValue = 2; }
                    if (processedValue < 0) { processedValue = 0; }

                    //save it if it passes validation
                    if (IsValidEnable(processedValue))
                        _ShelvingFilterCmd.Enable = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("Enable");
			}
        }

        public string Message
        {
            get { return _ShelvingFilterCmd.Message; }
            set
            {
                // Null or text over 256 characters fails IsValidMessage and the old message is
                // kept; e.g. assigning null to a message of "" differs, is rejected, and leaves ""
                // in place.
                if (value != _ShelvingFilterCmd.Message)
                {
                    //and finally bounds limiting the value
                    string processedValue = value;

                    //save it if it passes validation
                    if (IsValidMessage(processedValue))
                        _ShelvingFilterCmd.Message = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("Message");
			}
        }

        public string GroupName
        {
            get { return _ShelvingFilterCmd.GroupName; }
            set
            {
                // Same null rejection and 256-character limit as Message.
                if (value != _ShelvingFilterCmd.GroupName)
                {
                    //and finally bounds limiting the value
                    string processedValue = value;

                    //save it if it passes validation
                    if (IsValidGroupName(processedValue))
                        _ShelvingFilterCmd.GroupName = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("GroupName");
			}
        }

        public uint GroupID
        {
            get { return _ShelvingFilterCmd.GroupID; }
            set
            {
                // As with ID, every uint is accepted.
                if (value != _ShelvingFilterCmd.GroupID)
                {
                    //and finally bounds limiting the value
                    uint processedValue = value;
                    if (processedValue > UInt32.MaxValue) { processedValue = UInt32.MaxValue; }
                    if (processedValue < 0) { processedValue = 0; }

                    //save it if it passes validation
                    if (IsValidGroupID(processedValue))
                        _ShelvingFilterCmd.GroupID = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("GroupID");
			}
        }

        public uint GroupType
        {
            get { return _ShelvingFilterCmd.GroupType; }
            set
            {
                if (value != _ShelvingFilterCmd.GroupType)
                {
                    //and finally bounds limiting the value
                    uint processedValue = value;
                    if (processedValue > UInt32.MaxValue) { processedValue = UInt32.MaxValue; }
                    if (processedValue < 0) { processedValue = 0; }

                    //save it if it passes validation
                    if (IsValidGroupType(processedValue))
                        _ShelvingFilterCmd.GroupType = processedValue;
                }

				if (_SendNotification)
					OnPropertyChanged("GroupType");
			}
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference as given, with no validation and no PropertyChanged
        /// event.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }



        //Sets the ShelvingFilterCmd object data to the default value
        public virtual void SetDefaultValues()
        {
            //initialize the members to their default values

            Frequency = 1000.000M;
            // On a freshly built object the zero defaults equal the zeroed struct, so for them
            // only the notification fires, while Frequency moves from 0 to 1000 and is stored.
            FilterGain = 0.000M;
            Type = 0;
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            GroupName = "";
            GroupID = 0;
            GroupType = 0;

            // Resets the existing CLocationID object rather than assigning a new one.
            LocationID.SetDefaultValues();
        }

        //Sets the ShelvingFilterCmd object values to the passed object's values
        public void SetValues(CShelvingFilterCmd shelvingfiltercmd)
        {
            // Copies through the setters, so each value is clamped, validated and announced;
            // shelvingfiltercmd must be non-null or this first read throws NullReferenceException.
            Frequency = shelvingfiltercmd.Frequency;
            FilterGain = shelvingfiltercmd.FilterGain;
            Type = shelvingfiltercmd.Type;
            SuccessStatus = shelvingfiltercmd.SuccessStatus;
            ID = shelvingfiltercmd.ID;
            Enable = shelvingfiltercmd.Enable;
            Message = shelvingfiltercmd.Message;
            GroupName = shelvingfiltercmd.GroupName;
            GroupID = shelvingfiltercmd.GroupID;
            GroupType = shelvingfiltercmd.GroupType;

            // Unlike the assignments above, this one goes through LocationID's setter, which
            // raises no event.
            LocationID = new CLocationID(shelvingfiltercmd.LocationID);
        }

        //Equals for objects of this type
        public override bool Equals(Object other)
        {
            // Compares the raw struct fields and LocationID; Boomeranged and the unknown XML
            // attributes and nodes take no part, so commands that differ only there are equal.
            // Strings compare by value.
            return other is CShelvingFilterCmd &&
                    _ShelvingFilterCmd.Frequency == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Frequency &&
                    _ShelvingFilterCmd.FilterGain == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.FilterGain &&
                    _ShelvingFilterCmd.Type == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Type &&
                    _ShelvingFilterCmd.SuccessStatus == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.SuccessStatus &&
                    _ShelvingFilterCmd.ID == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.ID &&
                    _ShelvingFilterCmd.Enable == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Enable &&
                    _ShelvingFilterCmd.Message == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.Message &&
                    _ShelvingFilterCmd.GroupName == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.GroupName &&
                    _ShelvingFilterCmd.GroupID == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.GroupID &&
                    _ShelvingFilterCmd.GroupType == ((CShelvingFilterCmd)other)._ShelvingFilterCmd.GroupType &&
                    _LocationID.Equals(((CShelvingFilterCmd)other)._LocationID);
        }

        //GetHashCode for this type of object
        public override int GetHashCode()
        {
           return base.GetHashCode();
        }

        //Checks to see if any of the members have a change current allowed value set
        public virtual bool IsValid()
        {
            return IsValidFrequency(_ShelvingFilterCmd.Frequency) ||
                    IsValidFilterGain(_ShelvingFilterCmd.FilterGain) ||
                    IsValidType(_ShelvingFilterCmd.Type) ||
                    IsValidSuccessStatus(_ShelvingFilterCmd.SuccessStatus) ||
                    IsValidID(_ShelvingFilterCmd.ID) ||
                    IsValidEnable(_ShelvingFilterCmd.Enable) ||
                    IsValidMessage(_ShelvingFilterCmd.Message) ||
                    IsValidGroupName(_ShelvingFilterCmd.GroupName) ||
                    IsValidGroupID(_ShelvingFilterCmd.GroupID) ||
                    IsValidGroupType(_ShelvingFilterCmd.GroupType);
        }



        // get payload type from this object
        public Constants.EPayloadType PayloadType
        {
            // Fixed value; SetPacketData accepts only packets whose header payload type byte
            // matches it.
            get { return Constants.EPayloadType.ShelvingFilterCmd; }
        }

        //Creates an SPacket object with the current values in this ShelvingFilterCmd object
        public virtual C1Packet.SPacket GetPacketData()
        {
            //create the SPacket object
            C1Packet.SPacket packet;

            //initialize the SPacket object using PayloadType value created by ToolMaker for this payload
            C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.ShelvingFilterCmd, 10);

            // Write position in the payload; each field below advances it by the size of its slot,
            // and SetPacketData reads back with the same steps.
            UInt32 index = 0;

			//create the payload data for the string value(s)
            C1Packet.SPayload tempStringPayload = C1Packet.CreateStringPayload(_ShelvingFilterCmd.Message, 0);
            // Both string payloads are built before allocation because their lengths size the
            // array.
            C1Packet.SPayload tempStringPayload1 = C1Packet.CreateStringPayload(_ShelvingFilterCmd.GroupName, 0);

			//Create packet data for variant payload including derived payloads
            C1Packet.SPayload tempLocationIDPayload;
            // The location payload is built up front for the same reason.
            _LocationID.GetPayloadData(out tempLocationIDPayload);

			//initialize the proper size for the payload data in the packet object
            UInt32 payLength = 42 + tempStringPayload.Header.PayloadLength + tempStringPayload1.Header.PayloadLength + 4 + 4 + tempLocationIDPayload.Header.PayloadLength;
            // The 42 fixed bytes are 16 Frequency + 16 FilterGain + 4 Type + 1 SuccessStatus + 4
            // ID + 1 Enable; the two 4s are GroupID and GroupType, and the rest is the two string
            // payloads and the location payload.
            packet.Payload.Payload = new byte[payLength];


            //set the Frequency
			//format the Frequency value to meet the deviceUnits
            BitConverter.GetBytes((Single)_ShelvingFilterCmd.Frequency).CopyTo(packet.Payload.Payload, index);
            // Frequency is written as a 4-byte Single in the machine's byte order inside a 16-byte
            // slot; the other 12 bytes stay zero from the new array. The cast to Single keeps
            // about seven significant digits.
            index += 16;

            //set the FilterGain
			//format the FilterGain value to meet the deviceUnits
            BitConverter.GetBytes((Single)_ShelvingFilterCmd.FilterGain).CopyTo(packet.Payload.Payload, index);
            // Same 16-byte slot as Frequency, again holding a 4-byte Single.
            index += 16;

            //set the Type
            BitConverter.GetBytes(_ShelvingFilterCmd.Type).CopyTo(packet.Payload.Payload, index);
            index += 4;

            //set the SuccessStatus
            BitConverter.GetBytes(_ShelvingFilterCmd.SuccessStatus).CopyTo(packet.Payload.Payload, index);
            // BitConverter writes a bool as one byte, 1 or 0.
            index += 1;

            //set the ID
            BitConverter.GetBytes(_ShelvingFilterCmd.ID).CopyTo(packet.Payload.Payload, index);
            index += 4;

			//Set the increment index member for each single value
			//If the value is shared by other payloads then use packetValue
            packet.Payload.Payload[index++] = _ShelvingFilterCmd.Enable;

			//copy the payload data into the correct packet location
            C1Packet.PayloadToByteArray(tempStringPayload).CopyTo(packet.Payload.Payload, index);
            
            //update the index position to end of the packet data
            index = index + tempStringPayload.Header.PayloadLength;
			//copy the payload data into the correct packet location
            C1Packet.PayloadToByteArray(tempStringPayload1).CopyTo(packet.Payload.Payload, index);
            
            //update the index position to end of the packet data
            index = index + tempStringPayload1.Header.PayloadLength;

            //set the GroupID
            BitConverter.GetBytes(_ShelvingFilterCmd.GroupID).CopyTo(packet.Payload.Payload, index);
            // GroupID and GroupType follow the two strings, so their offsets depend on the string
            // payload lengths.
            index += 4;

            //set the GroupType
            BitConverter.GetBytes(_ShelvingFilterCmd.GroupType).CopyTo(packet.Payload.Payload, index);
            index += 4;

            //order important
            //copy the payload data into the correct packet location
            C1Packet.PayloadToByteArray(tempLocationIDPayload).CopyTo(packet.Payload.Payload, index);
            
            //update the index position to end of the packet data
            index = index + tempLocationIDPayload.Header.PayloadLength;


			//recalculate the checksum and header checksum values
			C1Packet.CalculatePacketLength(ref packet);

			return packet;
        }

        //Sets the ShelvingFilterCmd object values based on the passed SPacket object
        //Returns true if successful, false otherwise
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Starts true and is cleared on a wrong payload type or on any exception.
            bool result = true;
            // A payload too short for a field makes BitConverter throw, which the catch below
            // turns into false.
            if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.ShelvingFilterCmd)
            {
                try
                {
                    // Offsets must mirror GetPacketData exactly: 16-byte slots for the two
                    // decimals, then 4 for Type, 1 for SuccessStatus, 4 for ID and 1 for Enable.
                    UInt32 index = 0;

                    //set the Frequency
                    Frequency = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)index);
                    // Only the first 4 bytes of the slot hold the Single; the assignment goes
                    // through the setter, so a received 30000 is stored as 20000 and a value off
                    // the 0.01 grid is dropped, keeping the previous frequency.
                    index += 16;

                    //set the FilterGain
                    FilterGain = (decimal)BitConverter.ToSingle(packet.Payload.Payload, (int)index);
                    index += 16;

                    //set the Type
                    Type = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    //set the SuccessStatus
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    // ToBoolean treats any non-zero byte as true.
                    index += 1;

                    //set the ID
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;

                    // Enable is clamped by its setter, so a received 7 is stored as 2.
                    Enable = packet.Payload.Payload[index++];

					//Get the viariant size payload
                    C1Packet.SPayload tempStringPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    //Set the value
                    Message = Encoding.UTF8.GetString(tempStringPayload.Payload);

					//Get the viariant size payload
                    C1Packet.SPayload tempStringPayload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    //Set the value
                    GroupName = Encoding.UTF8.GetString(tempStringPayload1.Payload);

                    //set the GroupID
                    GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    // ByteArrayToPayload advanced index by reference past each string payload, so
                    // GroupID is read right after GroupName; both strings were decoded as UTF-8,
                    // and one over 256 characters is rejected by its setter, keeping the old text.
                    index += 4;

                    //set the GroupType
                    GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    // LocationID comes last, matching the write order in GetPacketData.
                    index += 4;

					//Set the single underlying payload
					C1Packet.SPayload tempLocationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
					//Set the value
					LocationID.SetPayloadData(tempLocationIDPayload, false, true);
				}
                catch
                {
                    // Fields assigned before the exception keep their new values; nothing is
                    // rolled back.
                    result = false;
                }
            }
            else
            {
                // A packet of another payload type changes nothing.
                result = false;
            }
            return result;
        }


		//Exports the data to XML
		//Returns true if successful, false otherwise
		public virtual bool ToXml(ref XElement rootNode, String name = "", uint index = 0)
		{
            // Exceptions while building the element are caught and returned as false.
            bool result = true;
            try
            {
                // With a name the element is prefixed, e.g. name "Left" gives
                // "Left_ShelvingFilterCmd"; an empty name gives "ShelvingFilterCmd".
                XElement ShelvingFilterCmdNode = new XElement(name != "" ? name + "_ShelvingFilterCmd" : "ShelvingFilterCmd");
                ShelvingFilterCmdNode.SetAttributeValue("XmlArrayIndex", index);

                // SetAttributeValue formats the decimals independently of the current culture,
                // which FromXml's en-US parse reads back.
                ShelvingFilterCmdNode.SetAttributeValue("Frequency", _ShelvingFilterCmd.Frequency);
                ShelvingFilterCmdNode.SetAttributeValue("FilterGain", _ShelvingFilterCmd.FilterGain);
                ShelvingFilterCmdNode.SetAttributeValue("Type", _ShelvingFilterCmd.Type);
                ShelvingFilterCmdNode.SetAttributeValue("SuccessStatus", _ShelvingFilterCmd.SuccessStatus);
                ShelvingFilterCmdNode.SetAttributeValue("ID", _ShelvingFilterCmd.ID);
                ShelvingFilterCmdNode.SetAttributeValue("Enable", _ShelvingFilterCmd.Enable);
                ShelvingFilterCmdNode.SetAttributeValue("Message", _ShelvingFilterCmd.Message);
                ShelvingFilterCmdNode.SetAttributeValue("GroupName", _ShelvingFilterCmd.GroupName);
                ShelvingFilterCmdNode.SetAttributeValue("GroupID", _ShelvingFilterCmd.GroupID);
                ShelvingFilterCmdNode.SetAttributeValue("GroupType", _ShelvingFilterCmd.GroupType);

                // Unknown attributes kept by FromXml are written back after the known ones.
                foreach (XAttribute attribute in _UnknownAttributes)
                    ShelvingFilterCmdNode.SetAttributeValue(attribute.Name, attribute.Value);

                // On a LocationID failure the method returns before the element is added, so
                // rootNode gets no new child.
                result = LocationID.ToXml(ref ShelvingFilterCmdNode, "LocationID");
                if (!result)
                    return result;

                // Unknown child elements follow the LocationID element.
                foreach (XElement node in _UnknownNodes)
                    ShelvingFilterCmdNode.Add(node);

                // The new element is appended as a child; rootNode itself is not replaced even
                // though it is passed by ref.
                rootNode.Add(ShelvingFilterCmdNode);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        //Sets the ShelvingFilterCmd object data based on the imported XML element
        //Returns true if successful, false otherwise
        public virtual bool FromXml(XElement rootNode, String name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
            // Clearing first keeps unknown attributes and nodes from piling up when the same
            // object loads XML more than once.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // With sendNotifications false, per-property events are suppressed during the load and
            // replaced by one summary event at the end.
            if (sendNotifications == false)
                _SendNotification = false;

			// rootNode must be the command's own element, such as one ToXml added, not the parent
			// ToXml was given; attributes are applied through the setters, so out-of-range values
			// are clamped or rejected as usual.
			foreach (XAttribute attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "Frequency":
					{
						// en-US parsing uses '.' as the decimal point, e.g. "1000.5" becomes
						// 1000.5 whatever the machine's culture.
						Frequency = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					}
					case "FilterGain":
					{
						FilterGain = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					}
					case "Type":
					{
						Type = Convert.ToUInt32(attribute.Value);
						break;
					}
					case "SuccessStatus":
					{
						// Convert.ToBoolean accepts "True" or "False" in any letter case, matching
						// what ToXml writes.
						SuccessStatus = Convert.ToBoolean(attribute.Value);
						break;
					}
					case "ID":
					{
						ID = Convert.ToUInt32(attribute.Value);
						break;
					}
					case "Enable":
					{
						// The setter clamps, so "9" is stored as 2, but text above 255 throws from
						// Convert.ToByte before the setter runs.
						Enable = Convert.ToByte(attribute.Value);
						break;
					}
					case "Message":
					{
						Message = Convert.ToString(attribute.Value);
						break;
					}
					case "GroupName":
					{
						GroupName = Convert.ToString(attribute.Value);
						break;
					}
					case "GroupID":
					{
						GroupID = Convert.ToUInt32(attribute.Value);
						break;
					}
					case "GroupType":
					{
						GroupType = Convert.ToUInt32(attribute.Value);
						break;
					}
					case "XmlArrayIndex":
					{
						Convert.ToUInt32(attribute.Value);
						break;
					}
                    default:
                    {
                        // Any attribute not named above, including ones written back from an
                        // earlier load, is kept for ToXml.
                        _UnknownAttributes.Add(attribute);
                        break;
                    }
				}
			}

			// Child elements are handled only after all attributes.
			foreach (XElement node in rootNode.Elements())
			{
				switch (node.Name.LocalName)
				{
					case "LocationID":
					// Both the plain and the prefixed element name load the same CLocationID.
					case "LocationID_LocationID":
					{
						// A LocationID failure returns at once; attributes already applied stay
						// set.
						result = LocationID.FromXml(node, "", false, true);
                        if (!result)
                            return result;
						break;
					}
                    default:
                    {
                        // Unrecognised child elements are kept for ToXml.
                        _UnknownNodes.Add(node);
                        break;
                    }
				}
			}

			if (sendNotifications == false)
			{
				// The flag is restored before the call because OnPropertyChanged checks it too;
				// listeners then get one event named "ShelvingFilterCmd" instead of one per
				// property.
				_SendNotification = true;
				OnPropertyChanged("ShelvingFilterCmd");
			}

			return result;
		}


        // Member validation
        protected bool IsValidFrequency(decimal frequency)
        {
            bool result = true;

            // Works in thousandths so the grid check is integer arithmetic: 20 to 20000 becomes
            // 20000 to 20000000, and the value must be a multiple of 10 thousandths, i.e. 0.01.
            // E.g. 1000.01 gives 1000010, remainder 0, valid; 1000.005 gives 1000005, remainder 5,
            // invalid; 1000.0101 rounds to 1000010 and passes.
            if ((Convert.ToInt64(frequency * 1000)) < (Convert.ToInt64(20000.000M))
            || (Convert.ToInt64(frequency * 1000)) > (Convert.ToInt64(20000000.000M)))
            {
                result = false;
            }
            else if (((Convert.ToInt64(frequency * 1000)) % (Convert.ToInt64(10.000M))) != 0 && frequency != 20000.000M)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidFilterGain(decimal filtergain)
        {
            bool result = true;

            // Same thousandths scheme: -15 to 15 becomes -15000 to 15000 with a 0.01 step, e.g.
            // -7.25 gives -7250, remainder 0, valid; -7.255 gives -7255, and C# % returns -5,
            // invalid.
            if ((Convert.ToInt64(filtergain * 1000)) < (Convert.ToInt64(-15000.000M))
            || (Convert.ToInt64(filtergain * 1000)) > (Convert.ToInt64(15000.000M)))
            {
                result = false;
            }
            else if (((Convert.ToInt64(filtergain * 1000)) % (Convert.ToInt64(10.000M))) != 0 && filtergain != 15.000M)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidType(uint type)
        {
            bool result = true;

            // Accepts 0 through 655350 inclusive.
            if (type < 0 || type > 655350)
            {
                result = false;
            }
            else if ((type  % 1) != 0 && type  != 655350)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Either bool is accepted.
            return true;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                result = false;
            }
            else if ((id  % 1) != 0 && id  != UInt32.MaxValue)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidEnable(byte enable)
        {
            bool result = true;

            // Accepts 0, 1 and 2.
            if (enable < 0 || enable > 2)
            {
                result = false;
            }
            else if ((enable  % 1) != 0 && enable  != 2)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidMessage(string message)
        {
            bool result = true;

            // Null is rejected and at most 256 characters are allowed; the empty string passes.
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidGroupName(string groupname)
        {
            bool result = true;

            // Same rule as IsValidMessage.
            if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidGroupID(uint groupid)
        {
            bool result = true;

            if (groupid < 0 || groupid > UInt32.MaxValue)
            {
                result = false;
            }
            else if ((groupid  % 1) != 0 && groupid  != UInt32.MaxValue)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidGroupType(uint grouptype)
        {
            bool result = true;

            if (grouptype < 0 || grouptype > UInt32.MaxValue)
            {
                result = false;
            }
            else if ((grouptype  % 1) != 0 && grouptype  != UInt32.MaxValue)
            {
                result = false;
            }
            return result;
        }
        public bool LocationIDEquals(CLocationID other)
		{
			// Uses CLocationID.Equals, the same comparison Equals applies to the location.
			return _LocationID.Equals(other);
		}

        // Event notification
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised with no subscribers or while _SendNotification is false; the
            // second check also covers direct calls such as the summary event in FromXml.
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}
