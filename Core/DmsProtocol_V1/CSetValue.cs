using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Xml.Linq;
namespace DmsProtocol_V1
{
    /// <summary>
    /// The set-value command: writes one property (PropertyID, its type and the encoded value
    /// bytes) of the object at LocationID. It has the fields and packet layout of CGetValue, whose
    /// reply carries a value the same way; ExtPacketHelpers builds it from a property change.
    /// </summary>
    public class CSetValue : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Name of the group the changed object belongs to, when the change is sent for a group.
        /// </summary>
        public string GroupName { get; set; }

        // --- Nested Structures ---

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSetValue
        {
            public bool SuccessStatus;//false;
            public uint ID;//0u;
            public uint PropertyID;//0u;
            public byte PropertyTypeID;//0;
            
                public string Message;//"";
            
            public ushort PropertyIndex;//0;
            
                public uint ValueArrayLength;//0u;
                
                public byte[] ValueArray;//new byte[0];
                public XElement XValueArray;//null
                
                
                public uint GroupID;//0u;
                public uint GroupType;//0u;
                
        }
        private SSetValue _SetValue;//---Holder for the structure data of GetValue

        /// <summary>
        /// Upper bound for ValueArrayLength, 20971520 bytes (20 * 1024 * 1024); the setter clamps
        /// larger values down to it and IsValidValueArray rejects longer arrays.
        /// </summary>
        private const uint ValueArrayLength_MAX = 20971520u;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        // --- Exposed Properties ---

        private CLocationID _LocationID = new CLocationID();
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given instance without copying it, so the caller and this command
        /// share the same location object.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }


        public bool SuccessStatus//============= SUCCESS STATUS =============
        {
            get { return _SetValue.SuccessStatus; }
            set
            {
                // A value equal to the current one skips the validity check but still raises a
                // notice below.
                if (value != _SetValue.SuccessStatus)
                {
                    bool val = value;
                    if (IsValidSuccessStatus(val))
                    {
                        _SetValue.SuccessStatus = val;
                    }
                }

                // A notice is raised on every assignment, even when the value is unchanged or was
                // refused by the validity check.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(SuccessStatus));
                }
            }
        }

        public uint ID//============= ID =============
        {
            get { return _SetValue.ID; }
            set
            {
                if (value != _SetValue.ID)
                {
                    // Local copy of value which we may need to manipulate
                    uint val = value;
                    // Apply the min and max
                    if (val > uint.MaxValue)
                    {
                        val = uint.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidID(val))
                    {
                        _SetValue.ID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        public uint PropertyID//============= PROPERTY_ID =============
        {
            get { return _SetValue.PropertyID; }
            set
            {
                if (value != _SetValue.PropertyID)
                {
                    // Local copy of value which we may need to manipulate
                    uint val = value;
                    // Apply the min and max
                    if (val > uint.MaxValue)
                    {
                        val = uint.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidPropertyID(val))
                    {
                        _SetValue.PropertyID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PropertyID));
                }
            }
        }

        public byte PropertyTypeID//============= PROPERTY_TYPE_ID =============
        {
            get { return _SetValue.PropertyTypeID; }
            set
            {
                if (value != _SetValue.PropertyTypeID)
                {
                    // Local copy of value which we may need to manipulate
                    byte val = value;
                    // Apply the min and max
                    if (val > byte.MaxValue)
                    {
                        val = byte.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidPropertyTypeID(val))
                    {
                        _SetValue.PropertyTypeID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PropertyTypeID));
                }
            }
        }

        public string Message//============= MESSAGE =============
        {
            get { return _SetValue.Message; }
            set
            {
                if (value != _SetValue.Message)
                {
                    string val = value;
                    // Null or text longer than 256 characters is refused and the previous message
                    // stays.
                    if (IsValidMessage(val))
                    {
                        _SetValue.Message = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(Message));
                }
            }
        }

        public ushort PropertyIndex//============= PROPERTY_INDEX =============
        {
            get { return _SetValue.PropertyIndex; }
            set
            {
                if (value != _SetValue.PropertyIndex)
                {
                    // Local copy of value which we may need to manipulate
                    ushort val = value;
                    // Apply the min and max
                    if (val > ushort.MaxValue)
                    {
                        val = ushort.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidPropertyIndex(val))
                    {
                        _SetValue.PropertyIndex = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(PropertyIndex));
                }
            }
        }

        public uint ValueArrayLength//============= VALUEARRAY_LENGTH =============
        {
            get { return _SetValue.ValueArrayLength; }
            set
            {
                if (value != _SetValue.ValueArrayLength)
                {
                    // Local copy of value which we may need to manipulate
                    uint val = value;
                    // Apply the min and max
                    if (val > ValueArrayLength_MAX)
                    {
                        // Values above ValueArrayLength_MAX are clamped to the maximum rather than
                        // refused.
                        val = ValueArrayLength_MAX;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidValueArrayLength(val))
                    {
                        _SetValue.ValueArrayLength = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ValueArrayLength));
                }
            }
        }

        public byte[] ValueArray//============= VALUEARRAY =============
        {
            get { return _SetValue.ValueArray; }
            set
            {
                // This compares array references, so assigning the same array instance again skips
                // the check.
                if (value != _SetValue.ValueArray)
                {
                    // Local copy of value which we may need to manipulate
                    byte[] val = value;
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidValueArray(val))
                    {
                        _SetValue.ValueArray = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ValueArray));
                }
            }
        }
        public XElement XValueArray//============= XVALUEARRAY ============= XML ARRAY =============
        {
            get { return _SetValue.XValueArray; }
            set
            {
                _SetValue.XValueArray = value;

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ValueArray));
                }
            }
        }

        public uint GroupID//============= GROUP_ID =============
        {
            get { return _SetValue.GroupID; }
            set
            {
                if (value != _SetValue.GroupID)
                {
                    // Local copy of value which we may need to manipulate
                    uint val = value;
                    // Apply the min and max
                    if (val > uint.MaxValue)
                    {
                        val = uint.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidGroupID(val))
                    {
                        _SetValue.GroupID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(GroupID));
                }
            }
        }

        public uint GroupType//============= GROUP_TYPE =============
        {
            get { return _SetValue.GroupType; }
            set
            {
                if (value != _SetValue.GroupType)
                {
                    // Local copy of value which we may need to manipulate
                    uint val = value;
                    // Apply the min and max
                    if (val > uint.MaxValue)
                    {
                        val = uint.MaxValue;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }
                    // Only accept the new value if it is valid (it is within the bounds of the step size and others)
                    if (IsValidGroupType(val))
                    {
                        _SetValue.GroupType = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(GroupType));
                }
            }
        }







        // --- Methods ---

        // Constructor(s)
        //**** Notes: for destructors in .NET, .Dispose() method must be called, otherwise CLR would call it at some unspecified time in the future.


        public CSetValue()//============= CONSTRUCTOR 1 of 4 =============
        {
            // The fields are filled directly so that Message and ValueArray are never null, even
            // before SetDefaultValues runs through the property setters.
            _SetValue.Message = String.Empty; //Assign value to Message, so that the marshal sees the property allocated, and marhals accordingly
            _SetValue.ValueArrayLength = 0;
            _SetValue.ValueArray = new byte[_SetValue.ValueArrayLength]; //Assign value to ValueArray, so that the marshal sees the property allocated, and marhals accordingly

            // Defaults are applied through the setters, so a listener attached later sees nothing,
            // but PropertyChanged is raised for each field during construction.
            SetDefaultValues(); // initialize attributes
        }

        /// <summary>
        /// The default constructor runs first so every field has a value before the copy.
        /// </summary>
        public CSetValue(CSetValue setvalue) : this()//============= CONSTRUCTOR 2 of 4 - CSetValue CLASS =============
        {
            SetValues(setvalue);//copies all the values of the other command
        }
        // a more generic constructor for the derived classes - Note packetid's must be put from most highest to lowest in order to properly process a heirarchy of command packets.
        public CSetValue(C1Packet.SPacket packet) : this()//============= CONSTRUCTOR 3 of 4 - PACKET ============
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// The packet is expected to start at the first byte of data.
        /// </summary>
        public CSetValue(byte[] data) : this()//============= CONSTRUCTOR 4 of 4 - BYTE DATA ============
        {
            uint index = 0;
            // index is advanced past the decoded packet; bytes after it are ignored.
            var decodedPacket = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(decodedPacket);
        }


        /// <summary>
        /// The finaliser has an empty body.
        /// </summary>
        ~CSetValue()
        {
        }

        //Set default values in the structure and its properties
        public virtual void SetDefaultValues()
        {
            // set each attribute
            SuccessStatus = false;
            ID = 0;
            PropertyID = 0;
            PropertyTypeID = 0;
            Message = "";
            PropertyIndex = 0;
            // ValueArrayLength is reset before ValueArray so that the empty array passes
            // IsValidValueArray against the new length.
            ValueArrayLength = 0;
            ValueArray = new byte[0];
            GroupID = 0;
            GroupType = 0;
            LocationID.SetDefaultValues();
        }


        //copies the values from a fully formed class into this one (other is the source)
        public void SetValues(CSetValue setvalue)
        {
            SuccessStatus = setvalue.SuccessStatus;
            ID = setvalue.ID;
            PropertyID = setvalue.PropertyID;
            PropertyTypeID = setvalue.PropertyTypeID;
            Message = setvalue.Message;
            PropertyIndex = setvalue.PropertyIndex;
            ValueArrayLength = setvalue.ValueArrayLength;
            // The array is written to the field directly and then filled by copy, so this object
            // never shares the source's array and the length check in the ValueArray setter is not
            // applied.
            _SetValue.ValueArray = new byte[setvalue.ValueArray.Length];
            setvalue.ValueArray.CopyTo(ValueArray, 0);
            GroupID = setvalue.GroupID;
            GroupType = setvalue.GroupType;
            //LocationID - nested class, explicitly declare new instance and new input

            LocationID = new CLocationID(setvalue.LocationID);
        }

        // Need to create this to override the default functionality
        public override bool Equals(object other)
        {
            // Equality compares each scalar field, the message, ValueArrayLength and the location,
            // but not the bytes of ValueArray or XValueArray. Two objects whose arrays differ only
            // in content compare equal.
            return ((other is CSetValue) && (_SetValue.SuccessStatus == ((CSetValue)other)._SetValue.SuccessStatus) && (_SetValue.ID == ((CSetValue)other)._SetValue.ID) && (_SetValue.PropertyID == ((CSetValue)other)._SetValue.PropertyID) && (_SetValue.PropertyTypeID == ((CSetValue)other)._SetValue.PropertyTypeID) && (_SetValue.Message == ((CSetValue)other)._SetValue.Message) && (_SetValue.PropertyIndex == ((CSetValue)other)._SetValue.PropertyIndex) && (_SetValue.ValueArrayLength == ((CSetValue)other)._SetValue.ValueArrayLength) && (_SetValue.GroupID == ((CSetValue)other)._SetValue.GroupID) && (_SetValue.GroupType == ((CSetValue)other)._SetValue.GroupType) && _LocationID.Equals(((CSetValue)other)._LocationID));
        }

        // Note: this must be overridden whenever operator == is overridden, but I am not putting in the effort to create a real hash for this class
        public override int GetHashCode()
        {
            // The hash comes from the base object, so two objects that compare equal can have
            // different hash codes.
            return base.GetHashCode();
        }

        // Return if any data has been anything other than default
        public virtual bool IsValid()
        {
            // start testing each attribute for validity
            return (

                        IsValidSuccessStatus(_SetValue.SuccessStatus) ||
                        IsValidID(_SetValue.ID) ||
                        IsValidPropertyID(_SetValue.PropertyID) ||
                        IsValidPropertyTypeID(_SetValue.PropertyTypeID) ||
                        IsValidMessage(_SetValue.Message) ||
                        IsValidPropertyIndex(_SetValue.PropertyIndex) ||
                        IsValidValueArrayLength(_SetValue.ValueArrayLength) ||
                        IsValidValueArray(_SetValue.ValueArray) ||
                        IsValidGroupID(_SetValue.GroupID) ||
                        IsValidGroupType(_SetValue.GroupType)
                    );
            // end testing each attribute for validity

        }

        // Payload type
        public Constants.EPayloadType PayloadType//============= PayloadType =============
        {
            // Always SetValue for this class; SetPacketData refuses any other type.
            get { return Constants.EPayloadType.SetValue; }
        }

        /// <summary>
        /// Builds one packet of payload type SetValue holding every field, the message, the value
        /// array and the location.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.SetValue, 10);
                
                // The message goes out as its own nested payload with its own header, so its
                // PayloadLength counts that header as well as the text.
                C1Packet.SPayload MessagePayload = C1Packet.CreateStringPayload(_SetValue.Message, 0);//see function header for description of the unknown

                C1Packet.SPayload ValueArrayPayload;//nested struct w/ contents of marschal info, to be marshalled into the packet
                C1Packet.InitPayload(out ValueArrayPayload, (ushort)Constants.EPayloadType.Data, 1);
                // The array is sent as it is; ValueArrayLength is written separately just before
                // it.
                ValueArrayPayload.Payload = _SetValue.ValueArray;
                C1Packet.CalculatePayloadLength(ref ValueArrayPayload);

                //Location is nested within the command
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);

            //make an array byte from member variables, lay it with each member variable in order, then append nested struct's payload length
                uint startIndex = 0;
                // Fixed part is 10 bytes: 1 for the bool, 4 for ID, 4 for PropertyID and 1 for
                // PropertyTypeID. The nested payload lengths plus 2 for PropertyIndex, 4 for
                // ValueArrayLength and 4 each for GroupID and GroupType make up the rest. Any
                // field added to the layout must be counted here as well, or the copies below run
                // past the buffer.
                uint myLength = 10u + MessagePayload.Header.PayloadLength + sizeof(ushort)+ sizeof(uint) + ValueArrayPayload.Header.PayloadLength + sizeof(uint) + sizeof(uint) + LocationIDPayload.Header.PayloadLength ;
                packet.Payload.Payload = new byte[myLength];
                // The write order here is the wire format and must match the read order in
                // SetPacketData field for field.
                BitConverter.GetBytes(_SetValue.SuccessStatus).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(bool);
                BitConverter.GetBytes(_SetValue.ID).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(uint);
                BitConverter.GetBytes(_SetValue.PropertyID).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(uint);
                packet.Payload.Payload[startIndex++] = _SetValue.PropertyTypeID;
                    C1Packet.PayloadToByteArray(MessagePayload).CopyTo(packet.Payload.Payload, startIndex); startIndex += MessagePayload.Header.PayloadLength; 
                BitConverter.GetBytes(_SetValue.PropertyIndex).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(ushort);
                BitConverter.GetBytes(_SetValue.ValueArrayLength).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(uint); //set length variable
                    C1Packet.PayloadToByteArray(ValueArrayPayload).CopyTo(packet.Payload.Payload, startIndex); startIndex += ValueArrayPayload.Header.PayloadLength; // set the whole darn thing to the packet
                BitConverter.GetBytes(_SetValue.GroupID).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(uint);
                BitConverter.GetBytes(_SetValue.GroupType).CopyTo(packet.Payload.Payload, startIndex); startIndex += sizeof(uint);
                    C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(packet.Payload.Payload, startIndex); startIndex += LocationIDPayload.Header.PayloadLength;


            // The outer packet length is only known after the payload buffer is built, so it is
            // calculated last.
            C1Packet.CalculatePacketLength(ref packet);
            // Return the packet
            return packet;
        }





        // Structure (packet) Data
        //========================= CSetValue::SetPacketData =================================== 
        //========================= parse packet into usable data ===================================
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool valid = true;
            // Any packet of another payload type is refused before anything is changed.
            if (packet.Payload.Header.PayloadType != (ushort)Constants.EPayloadType.SetValue) { return false; } 
            try
            {
                uint startIndex = 0;
                // Fields are read in the same order GetPacketData writes them; each read advances
                // startIndex by the field size.
                SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(bool);

                ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(uint);
                PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(uint);
                PropertyTypeID = packet.Payload.Payload[startIndex++]; 
                    // ByteArrayToPayload advances startIndex past the whole nested message
                    // payload, header included.
                    C1Packet.SPayload MessageStruct = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref startIndex);
                    // The message text is decoded as UTF-8.
                    Message = Encoding.UTF8.GetString(MessageStruct.Payload);
                PropertyIndex = BitConverter.ToUInt16(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(ushort);

                // This length is read only to advance past its four bytes; the next lines replace
                // it with the real array size.
                ValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(uint);
                    C1Packet.SPayload valuearraydata = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref startIndex);
                    // The length field read from the packet is overwritten by the actual byte
                    // count of the nested payload. This must happen before ValueArray is assigned,
                    // otherwise an array longer than the declared length would be refused.
                    ValueArrayLength = (uint)valuearraydata.Payload.Length;
                    ValueArray = valuearraydata.Payload;

                GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(uint);
                GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)startIndex); startIndex += sizeof(uint);

                    C1Packet.SPayload LocationID = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref startIndex);
                    this.LocationID.SetPayloadData(LocationID, false, true);
              

            }
            catch 
            {
                // A short or malformed packet ends up here. Fields parsed before the failure keep
                // their new values, so the object can hold a mix of old and new data when false is
                // returned.
                valid = false;
            }



            return valid;
        }
        //========================= CSetValue::ToXml =================================== 
        //========================= parse data into XML elements ===================================
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool valid = true;

            try
            {
                // Create new node for this instance
                XElement newNode = new XElement(name == "" ? "SetValue" : name + "_SetValue");
                newNode.SetAttributeValue("XmlArrayIndex", index);

                // write the attributes - the atributes are laid out in the respective object's class

                newNode.SetAttributeValue("SuccessStatus", _SetValue.SuccessStatus);
                newNode.SetAttributeValue("ID", _SetValue.ID);
                newNode.SetAttributeValue("PropertyID", _SetValue.PropertyID);
                newNode.SetAttributeValue("PropertyTypeID", _SetValue.PropertyTypeID);
                newNode.SetAttributeValue("Message", _SetValue.Message);
                newNode.SetAttributeValue("PropertyIndex", _SetValue.PropertyIndex);
                newNode.SetAttributeValue("ValueArrayLength", _SetValue.ValueArrayLength);
                    // The byte array is stored as Base64 text; FromXml decodes it the same way.
                    newNode.SetAttributeValue("ValueArray", Convert.ToBase64String(_SetValue.ValueArray));
                    // XValueArray is written as a child element only when set; nothing is written
                    // for null.
                    if(_SetValue.XValueArray != null)
                        {
                        XElement xValueArrayNode = new XElement("XValueArray");
                        xValueArrayNode.Add(_SetValue.XValueArray);
                        newNode.Add(xValueArrayNode);
                    }
                newNode.SetAttributeValue("GroupID", _SetValue.GroupID);
                newNode.SetAttributeValue("GroupType", _SetValue.GroupType); 
                // Write back any attributes that were previously read but not used for whatever reason
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    newNode.SetAttributeValue(attr.Name, attr.Value);
                }

                // Write all the nested classes
                valid = LocationID.ToXml(ref newNode, "LocationID", 0);
                // If the location fails to write, this node is never added to rootNode.
                if (!valid) { return valid; } //if invalid, then error occured

                // Write back any nodes that were previously read but not used for whatever reason
                foreach (var node in _UnknownNodes)
                {
                    newNode.Add(node);
            }

                // Add the structures root node to the parent root node
                rootNode.Add(newNode);

            }
            catch 
            {
                valid = false;
            }

            return valid;
        }
        //========================= CSetValue::FromXml =================================== 
        //========================= load data from XML elements into commmand object (report to user if there's errors (return false)
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Begin processing the new XML data
            bool valid = true;

            // clear out the unknown nodes
            _UnknownAttributes.Clear();
            // Both lists are cleared so only items unknown to the current document are written
            // back by ToXml.
            _UnknownNodes.Clear();
            byte[] tmparray;

            // While loading with notifications off, each setter stays silent and one combined
            // notice is raised at the end.
            if (!sendNotifications) { _SendNotification = false; } // don't send intermediate notifications

            // A value that does not convert throws out of this method; there is no catch here.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    //===========in item, sorts from xml Row to command Attribute
                    case "SuccessStatus": SuccessStatus = Convert.ToBoolean(attr.Value); break;
                    case "ID": ID = Convert.ToUInt32(attr.Value); break;
                    case "PropertyID": PropertyID = Convert.ToUInt32(attr.Value); break;
                    case "PropertyTypeID": PropertyTypeID = Convert.ToByte(attr.Value); break;
                    case "Message": Message = Convert.ToString(attr.Value); break;
                    case "PropertyIndex": PropertyIndex = Convert.ToUInt16(attr.Value); break;
                    case "ValueArrayLength": ValueArrayLength = Convert.ToUInt32(attr.Value); break;
                    case "ValueArray": 
                        tmparray = Convert.FromBase64String(attr.Value);
                        // The length is taken from the decoded bytes and set before ValueArray, so
                        // the array always fits the stored length whatever the ValueArrayLength
                        // attribute said.
                        ValueArrayLength = (uint)tmparray.Length;
                        ValueArray = tmparray;
                        break;
                    case "GroupID": GroupID = Convert.ToUInt32(attr.Value); break;
                    case "GroupType": GroupType = Convert.ToUInt32(attr.Value); break;
                        // The array index is recognised here only so that it is not kept as an
                        // unknown attribute and written twice by ToXml.
                        case "XmlArrayIndex": Convert.ToUInt32(attr.Value); break;

                        default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            foreach (XElement node in rootNode.Nodes())//============================increments through every xml row and attempts to saves them in the appropriate location, otherwise puts it into the unknown string list
            {
                switch (node.Name.LocalName)
                {

                    // Both element names load into the same LocationID.
                    case "LocationID":

                    case "LocationID_LocationID": valid = LocationID.FromXml(node, "", false, true); if (!valid) { return valid; } break;


                    // Unrecognised child elements are kept and written back by ToXml.
                    default: _UnknownNodes.Add(node); break;
                }
            }

            // The single notice uses the name "SetValue" rather than a property name, so listeners
            // see one change for the whole object once loading is complete.
            if (!sendNotifications)
            {
                _SendNotification = true;
                // send the notification now - if this is being copied to another object, we have to defer notification
                //    till the copy is completed (otherwise we will send notification of non-final data, we want to send final data)
                OnPropertyChanged("SetValue");
            }

            return valid;
        }

        // Validity Checks

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > uint.MaxValue) // check within range (max is default)
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != uint.MaxValue)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidPropertyID(uint propertyid)
        {
            bool valid = true;

            if (propertyid < 0 || propertyid > uint.MaxValue) // check within range (max is default)
            {
                valid = false;
            }
            else if (((propertyid % 1) != 0) && (propertyid != uint.MaxValue)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidPropertyTypeID(byte propertytypeid)
        {
            bool valid = true;

            if (propertytypeid < 0 || propertytypeid > byte.MaxValue) // check within range (max is default)
            {
                valid = false;
            }
            else if (((propertytypeid % 1) != 0) && (propertytypeid != byte.MaxValue)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidMessage(string message)
        {
            bool valid = true;

            // Null and messages longer than 256 characters are invalid; the empty string is
            // allowed.
            if((message == null) || (message.Length < 0) || (message.Length > 256)) { valid = false; }

            return valid;
        }
        protected bool IsValidPropertyIndex(ushort propertyindex)
        {
            bool valid = true;

            if (propertyindex < 0 || propertyindex > ushort.MaxValue) // check within range (max is default)
            {
                valid = false;
            }
            else if (((propertyindex % 1) != 0) && (propertyindex != ushort.MaxValue)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidValueArrayLength(uint valuearraylength)
        {
            bool valid = true;

            if (valuearraylength < 0 || valuearraylength > ValueArrayLength_MAX) // check within range (max is default)
            {
                valid = false;
            }
            else if (((valuearraylength % 1) != 0) && (valuearraylength != ValueArrayLength_MAX)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidValueArray(byte[] valuearray)
        {
            bool valid = true;
            // ValueArray is checked against the ValueArrayLength already stored, so the length
            // must be set before the array. With a stored length of 0, a 4-byte array is silently
            // refused and the old array is kept.
            if(valuearray.Length > _SetValue.ValueArrayLength || valuearray.Length > ValueArrayLength_MAX) { return false; }
            return valid;
        }
        protected bool IsValidGroupID(uint groupid)
        {
            bool valid = true;

            if (groupid < 0 || groupid > uint.MaxValue) // check within range (max is default)
            {
                valid = false;
            }
            else if (((groupid % 1) != 0) && (groupid != uint.MaxValue)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidGroupType(uint grouptype)
        {
            bool valid = true;

            if (grouptype < 0 || grouptype > uint.MaxValue) // check within range (max is default) 
            {
                valid = false;
            }
            else if (((grouptype % 1) != 0) && (grouptype != uint.MaxValue)) // check step if not default max
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Compares only the location with another location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        //Notification methods
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while _SendNotification is off or no handler is attached.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
