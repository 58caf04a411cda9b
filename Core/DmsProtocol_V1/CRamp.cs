/*
 * Describes a ramp command: move a group's gain toward TargetGain at RampRate. It carries the
 * group's name, ID and type, a location, a success flag and an optional message. Values enter
 * through property setters that clamp numbers into range and reject values off the allowed 0.5
 * grid before storing into the private struct, then raise PropertyChanged. GetPacketData and
 * SetPacketData convert to and from a binary packet of payload type 46, writing and reading the
 * fields in one fixed order. ToXml and FromXml map the fields to attributes and the location to a
 * child element, keeping unrecognised XML attributes and elements so they are written back.
 */
using PelreTix;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1;

// Ramp (Id: 45) - Ramp on a group with optional target mute or unmute. SuccessStatus is true on a Response when the command is successful.  
public class CRamp : IRCommand, IRRoomRObj, INotifyPropertyChanged
{
    #region Member Structs
    /// <summary>
    /// Backing storage for the scalar and string values. The location lives separately in
    /// _LocationID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SRamp
    {
        public bool SuccessStatus;    // SuccessStatus is true on a Response when the command is successful. (45:151)
        public uint ID;               // Id of the command (45:154)
        public string Message;        // Message  String payload allows optional error message. (45:155)
        public string GroupName;      // Name of the Group to Ramp (45:263)
        public uint GroupID;          // Id of the group to Ramp (45:264)
        public uint GroupType;        // Type of Group (45:265) 0-Output, 1-Input, 2- Zone, 3- Global, 4- Room, 5- System 6- NetworkMixer, 7- NetworkMixInputs
        public decimal RampRate;      // Ramp Rate, 0.000 db/sec means no Ramp will take place, except possibly a Mute Ramp (45:266)
        public decimal TargetGain;    // Target gain for Group to Ramp.  For Groups with Mute, if Target Gain is -65dB, a Mute will be applied at the end of the Ramp. (45:267)
    }
    #endregion
    #region Member Variables
    private SRamp _Ramp;
    /// <summary>
    /// This object is owned by the ramp. SetValues replaces it with a new instance, while the
    /// LocationID setter stores whatever reference it is given.
    /// </summary>
    private CLocationID _LocationID = new CLocationID(); // Location in a Venue configuration of a VenueObjectMap (45:100)
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// While this is false, setters raise no events. Only FromXml toggles it in this class;
    /// SetPacketData leaves it as it is.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion
    #region Construction
    /// <summary>
    /// The strings start empty before the virtual SetDefaultValues runs. _LocationID already exists
    /// from its field initializer, so SetDefaultValues can reset it in place.
    /// </summary>
    public CRamp()
    {
        _Ramp.Message = string.Empty;
        _Ramp.GroupName = string.Empty;
        SetDefaultValues();
    }

    public CRamp(CRamp ramp)
        : this()
    {
        SetValues(ramp);
    }

    public CRamp(C1Packet.SPacket packet)
        : this()
    {
        // The result of SetPacketData is discarded. A packet of another type leaves the defaults
        // in place.
        SetPacketData(packet);
    }

    public CRamp(byte[] data)
        : this()
    {
        uint dataIndex = 0;
        // Only the first packet parsed from the start of data is used.
        C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref dataIndex);
        SetPacketData(packet);
    }
    ~CRamp()
    {
    }
    #endregion
    #region Properites
    #region SuccessStatus - SuccessStatus (45:151)  SuccessStatus is true on a Response when the command is successful. 
    public bool SuccessStatus
    {
        get { return _Ramp.SuccessStatus; }
        set
        {
            // IsValidSuccessStatus accepts both values. An equal value still raises the event
            // below.
            if (value != _Ramp.SuccessStatus)
            {
                bool val = value;
                if (IsValidSuccessStatus(val))
                    _Ramp.SuccessStatus = val;
            }

            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.SuccessStatus));
        }
    }
    #endregion

    #region ID - Id (45:154)  ID is a value that will uniquely identify an object. 
    public static uint ID_Max { get { return (uint)Math.Abs(uint.MaxValue); } }
    public static uint ID_Min { get { return (uint)Math.Abs(uint.MinValue); } }
    public static uint ID_Default { get { return 0; } }
    public static uint ID_Increment { get { return (uint)Math.Abs(1.0); } }
    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    public uint ID
    {
        get { return _Ramp.ID; }
        set
        {
            // The full uint range with an increment of 1 lets every new ID through.
            if (value != _Ramp.ID)
            {
                uint val = value;
                if (val > ID_Max)
                    val = ID_Max;
                if (val < ID_Min)
                    val = ID_Min;
                if (IsValidID(val))
                    _Ramp.ID = val;
            }
            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.ID));
        }
    }
    #endregion

    #region Message - Message (45:155)  String payload allows optional error message. 
    public static uint Message_Max { get { return (uint)Math.Abs(256); } }
    public string Message
    {
        get { return _Ramp.Message; }
        set
        {
            // A null value or one longer than Message_Max (256 characters) is rejected, and the
            // old message stays.
            if (value != _Ramp.Message)
            {
                string val = value;
                if (IsValidMessage(val))
                    _Ramp.Message = val;
            }

            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.Message));
        }
    }
    #endregion

    #region GroupName - GroupName (45:263)  Name of the Group to Ramp 
    public static uint GroupName_Max { get { return (uint)Math.Abs(256); } }
    public string GroupName
    {
        get { return _Ramp.GroupName; }
        set
        {
            // The same 256-character limit applies as for Message, counted in UTF-16 characters.
            if (value != _Ramp.GroupName)
            {
                string val = value;
                if (IsValidGroupName(val))
                    _Ramp.GroupName = val;
            }

            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.GroupName));
        }
    }
    #endregion

    #region GroupID - GroupID (45:264)  Id of the group to Ramp 
    public static uint GroupID_Max { get { return (uint)Math.Abs(uint.MaxValue); } }
    public static uint GroupID_Min { get { return (uint)Math.Abs(uint.MinValue); } }
    public static uint GroupID_Default { get { return 0; } }
    public static uint GroupID_Increment { get { return (uint)Math.Abs(1.0); } }
    public uint GroupID
    {
        get { return _Ramp.GroupID; }
        set
        {
            // As with ID, any uint passes the clamp and the check, so any new GroupID is stored.
            if (value != _Ramp.GroupID)
            {
                uint val = value;
                if (val > GroupID_Max)
                    val = GroupID_Max;
                if (val < GroupID_Min)
                    val = GroupID_Min;
                if (IsValidGroupID(val))
                    _Ramp.GroupID = val;
            }
            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.GroupID));
        }
    }
    #endregion

    #region GroupType - GroupType (45:265)  Type of Group [ 0-Output, 1-Input, 2- Zone, 3- Global, 4- Room, 5- System 6- NetworkMixer, 7- NetworkMixInputs] 
    public static uint GroupType_Max { get { return (uint)Math.Abs(uint.MaxValue); } }
    public static uint GroupType_Min { get { return (uint)Math.Abs(uint.MinValue); } }
    public static uint GroupType_Default { get { return 0; } }
    public static uint GroupType_Increment { get { return (uint)Math.Abs(1.0); } }
    public uint GroupType
    {
        get { return _Ramp.GroupType; }
        set
        {
            // Any uint is stored. The 0–7 codes listed on the struct field are not checked here.
            if (value != _Ramp.GroupType)
            {
                uint val = value;
                if (val > GroupType_Max)
                    val = GroupType_Max;
                if (val < GroupType_Min)
                    val = GroupType_Min;
                if (IsValidGroupType(val))
                    _Ramp.GroupType = val;
            }
            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.GroupType));
        }
    }
    #endregion

    #region RampRate - RampRate (45:266)  Ramp Rate, 0.000 db/sec means no Ramp will take place, except possibly a Mute Ramp 
    public static decimal RampRate_Max { get { return 50.000m; } }
    public static decimal RampRate_Min { get { return 0.000m; } }
    public static decimal RampRate_Default { get { return 1.000m; } }
    public static decimal RampRate_Increment { get { return 0.500m; } }
    public static byte RampRate_Precision { get { return 0x3; } }
    public decimal RampRate
    {
        get { return _Ramp.RampRate; }
        set
        {
            // The value is clamped to 0–50 first, then checked against the 0.5 grid. For example,
            // 60 becomes 50 and is stored, and 1.5 is stored. 1.25 fails the grid check, so the
            // old rate stays.
            if (value != _Ramp.RampRate)
            {
                decimal val = value;
                if (val > RampRate_Max)
                    val = RampRate_Max;
                if (val < RampRate_Min)
                    val = RampRate_Min;
                if (IsValidRampRate(val))
                    _Ramp.RampRate = val;
            }
            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.RampRate));
        }
    }
    #endregion

    #region TargetGain - TargetGain (45:267)  Target gain for Group to Ramp.  For Groups with Mute, if Target Gain is -65dB, a Mute will be applied at the end of the Ramp. 
    public static decimal TargetGain_Max { get { return 20.000m; } }
    public static decimal TargetGain_Min { get { return -65.000m; } }
    public static decimal TargetGain_Default { get { return 0.000m; } }
    public static decimal TargetGain_Increment { get { return 0.500m; } }
    public static byte TargetGain_Precision { get { return 0x3; } }
    public decimal TargetGain
    {
        get { return _Ramp.TargetGain; }
        set
        {
            if (value != _Ramp.TargetGain)
            {
                // The value is clamped to -65 to 20. For example, -70 becomes -65 and is stored.
                // 3.2 fails the 0.5 grid check, so the old gain stays.
                decimal val = value;
                if (val > TargetGain_Max)
                    val = TargetGain_Max;
                if (val < TargetGain_Min)
                    val = TargetGain_Min;
                if (IsValidTargetGain(val))
                    _Ramp.TargetGain = val;
            }
            if (_SendNotification)
                OnPropertyChanged(nameof(CRamp.TargetGain));
        }
    }
    #endregion
    #region LocationID - Location in a Venue configuration of a VenueObjectMap (45:100) 
    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// Room, stack and plain LocationID all read and write the one _LocationID reference.
    /// </summary>
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID LocationID
    {
        get { return _LocationID; }
        // No validation and no event: the reference is stored as given.
        set { _LocationID = value; }
    }
    #endregion
    #endregion
    #region Methods
    /// <summary>
    /// Resets the existing LocationID object through its own SetDefaultValues rather than replacing
    /// it.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        SuccessStatus = false;
        ID = ID_Default;
        Message = "";
        GroupName = "";
        GroupID = GroupID_Default;
        GroupType = GroupType_Default;
        RampRate = RampRate_Default;
        TargetGain = TargetGain_Default;
        LocationID.SetDefaultValues();
    }

    public void SetValues(CRamp ramp)
    {
        SuccessStatus = ramp.SuccessStatus;
        ID = ramp.ID;
        Message = ramp.Message;
        GroupName = ramp.GroupName;
        GroupID = ramp.GroupID;
        GroupType = ramp.GroupType;
        RampRate = ramp.RampRate;
        TargetGain = ramp.TargetGain;
        // Gives this ramp its own CLocationID instance rather than sharing the source's reference.
        LocationID = new CLocationID(ramp.LocationID);
    }

    public override bool Equals(object other)
    {
        // Compares every struct field, plus LocationID through its Equals. Decimals compare by
        // value, so 1.5 equals 1.500.
        return other is CRamp && _Ramp.SuccessStatus == ((CRamp)other)._Ramp.SuccessStatus && _Ramp.ID == ((CRamp)other)._Ramp.ID && _Ramp.Message == ((CRamp)other)._Ramp.Message && _Ramp.GroupName == ((CRamp)other)._Ramp.GroupName && _Ramp.GroupID == ((CRamp)other)._Ramp.GroupID && _Ramp.GroupType == ((CRamp)other)._Ramp.GroupType && _Ramp.RampRate == ((CRamp)other)._Ramp.RampRate && _Ramp.TargetGain == ((CRamp)other)._Ramp.TargetGain && _LocationID.Equals(((CRamp)other)._LocationID);
    }

    public override int GetHashCode() { return base.GetHashCode(); }

    /// <summary>
    /// LocationID is not part of this check.
    /// </summary>
    public virtual bool IsValid()
    {
        return
            IsValidSuccessStatus(_Ramp.SuccessStatus) &&
            IsValidID(_Ramp.ID) &&
            IsValidMessage(_Ramp.Message) &&
            IsValidGroupName(_Ramp.GroupName) &&
            IsValidGroupID(_Ramp.GroupID) &&
            IsValidGroupType(_Ramp.GroupType) &&
            IsValidRampRate(_Ramp.RampRate) &&
            IsValidTargetGain(_Ramp.TargetGain);
    }

    public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.Ramp; } }
    public virtual C1Packet.SPacket GetPacketData()
    {
        C1Packet.SPacket packet;
        // Payload type 46 is the value SetPacketData requires before it reads anything.
        C1Packet.InitPacket(out packet, 46, 10);
        C1Packet.SPayload tempPayload;
        C1Packet.SPayload tempPayload2;
        C1Packet.SPayload tempPayload3;

        tempPayload = C1Packet.CreateStringPayload(_Ramp.Message, 0);
        tempPayload2 = C1Packet.CreateStringPayload(_Ramp.GroupName, 0);
        _LocationID.GetPayloadData(out tempPayload3);

        uint index = 0;
        // The total is each field's size in write order: a 1-byte flag, the 4-byte ID, the two
        // string payloads, 4 bytes each for GroupID and GroupType, the Marshal.SizeOf slots for
        // the two gains, and the LocationID payload.
        uint payloadLength = 1
                            + (uint)4
                            + tempPayload.Header.PayloadLength
                            + tempPayload2.Header.PayloadLength
                            + 4
                            + 4
                            + (uint)Marshal.SizeOf(_Ramp.RampRate)
                            + (uint)Marshal.SizeOf(_Ramp.TargetGain)
                            + tempPayload3.Header.PayloadLength;
        packet.Payload.Payload = new byte[payloadLength];
        // BitConverter.GetBytes(bool) yields one byte, matching the 1 added to index.
        BitConverter.GetBytes(_Ramp.SuccessStatus).CopyTo(packet.Payload.Payload, index);
        index += 1;
        BitConverter.GetBytes(_Ramp.ID).CopyTo(packet.Payload.Payload, index);
        index += 4;
        C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, index);
        index += tempPayload.Header.PayloadLength;
        C1Packet.PayloadToByteArray(tempPayload2).CopyTo(packet.Payload.Payload, index);
        index += tempPayload2.Header.PayloadLength;
        BitConverter.GetBytes(_Ramp.GroupID).CopyTo(packet.Payload.Payload, index);
        index += 4;
        BitConverter.GetBytes(_Ramp.GroupType).CopyTo(packet.Payload.Payload, index);
        index += 4;
        // RampRate and TargetGain go on the wire as 4-byte floats. Valid values are multiples of
        // 0.5 within ±65, which a float holds exactly, so they read back unchanged.
        BitConverter.GetBytes((float)(_Ramp.RampRate)).CopyTo(packet.Payload.Payload, index);
        index += (uint)Marshal.SizeOf(_Ramp.RampRate);
        BitConverter.GetBytes((float)(_Ramp.TargetGain)).CopyTo(packet.Payload.Payload, index);
        index += (uint)Marshal.SizeOf(_Ramp.TargetGain);
        C1Packet.PayloadToByteArray(tempPayload3).CopyTo(packet.Payload.Payload, index);
        index += tempPayload3.Header.PayloadLength;
        C1Packet.CalculatePacketLength(ref packet);
        return packet;
    }

    /// <summary>
    /// Reads in the same order GetPacketData writes. Each value goes through its setter, so it is
    /// clamped or rejected like any other assignment and raises PropertyChanged if notifications
    /// are on.
    /// </summary>
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
        bool retVal = true;
        if (packet.Payload.Header.PayloadType == 46)
        {
            try
            {
                uint index = 0;
                SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)(index));
                index += 1;
                ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)(index));
                index += 4;
                // ByteArrayToPayload moves index past each nested string payload, so the
                // fixed-size fields after it are read at the right offsets.
                var tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                Message = Encoding.UTF8.GetString(tempPayload.Payload);
                var tempPayload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                GroupName = Encoding.UTF8.GetString(tempPayload2.Payload);
                GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)(index));
                index += 4;
                GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)(index));
                index += 4;
                RampRate = (decimal)(BitConverter.ToSingle(packet.Payload.Payload, (int)(index)));
                // Advances by the same Marshal.SizeOf amount GetPacketData used, keeping reader
                // and writer offsets aligned.
                index += (uint)Marshal.SizeOf(RampRate);
                TargetGain = (decimal)(BitConverter.ToSingle(packet.Payload.Payload, (int)(index)));
                index += (uint)Marshal.SizeOf(TargetGain);
                var tempPayload3 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                // The result of LocationID.SetPayloadData is not checked here.
                LocationID.SetPayloadData(tempPayload3);
            }
            catch
            {
                // Fields set before the exception keep their new values; the method only reports
                // false.
                retVal = false;
            }
        }
        else
        {
            retVal = false;
        }
        return retVal;
    }

    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
        bool retVal = true;
        try
        {
            // The element is named "Ramp", or name + "_Ramp" when a name is given.
            XElement tempNode = new XElement((name == ("") ? "Ramp" : name + ("_Ramp")));
            tempNode.SetAttributeValue("XmlArrayIndex", index);
            tempNode.SetAttributeValue("SuccessStatus", _Ramp.SuccessStatus);
            tempNode.SetAttributeValue("ID", _Ramp.ID);
            tempNode.SetAttributeValue("Message", _Ramp.Message);
            tempNode.SetAttributeValue("GroupName", _Ramp.GroupName);
            tempNode.SetAttributeValue("GroupID", _Ramp.GroupID);
            tempNode.SetAttributeValue("GroupType", _Ramp.GroupType);
            // SetAttributeValue formats decimals without regard to culture, so a value like 1.5
            // reads back through the en-US parse in FromXml.
            tempNode.SetAttributeValue("RampRate", _Ramp.RampRate);
            tempNode.SetAttributeValue("TargetGain", _Ramp.TargetGain);
            foreach (XAttribute unknownAttribute in _UnknownAttributes)
                tempNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
            // The location becomes a child element built under the name "LocationID". A false
            // result returns before tempNode is added to rootNode.
            retVal = LocationID.ToXml(ref tempNode, "LocationID");
            if (!retVal)
                return retVal;
            foreach (XElement unknownNode in _UnknownNodes)
                tempNode.Add(unknownNode);
            rootNode.Add(tempNode);
        }
        catch
        {
            retVal = false;
        }
        return retVal;
    }

    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        // name and isCopy are not read here, so the ID attribute always replaces the stored ID.
        bool retVal = true;
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();
        if (sendNotifications == false)
            _SendNotification = false;
        foreach (XAttribute attr in rootNode.Attributes())
        {
            switch (attr.Name.LocalName)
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
                case "GroupName":
                    GroupName = Convert.ToString(attr.Value);
                    break;
                case "GroupID":
                    GroupID = Convert.ToUInt32(attr.Value);
                    break;
                case "GroupType":
                    GroupType = Convert.ToUInt32(attr.Value);
                    break;
                case "RampRate":
                    // Parsed with en-US rules, so "1.5" works whatever the current culture. The
                    // result then goes through the clamp and the 0.5 grid check.
                    RampRate = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                    break;
                case "TargetGain":
                    TargetGain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                    break;
                case "XmlArrayIndex":
                    // Parsed and discarded. A non-numeric value here, or in any numeric case
                    // above, throws out of FromXml, since it has no catch.
                    _ = Convert.ToUInt32(attr.Value);
                    break;
                default:
                    _UnknownAttributes.Add(attr);
                    break;
            }
        }
        foreach (XElement node in rootNode.Elements())
        {
            switch (node.Name.LocalName)
            {
                // Either element name is handed to LocationID.FromXml, and a false result from it
                // is returned at once.
                case ("LocationID"):
                case ("LocationID_LocationID"):
                    retVal = LocationID.FromXml(node);
                    if (!retVal)
                        return retVal;
                    break;
                default:
                    _UnknownNodes.Add(node);
                    break;
            }
        }
        // Re-enables notifications and raises one "Ramp" event for the whole load.
        if (sendNotifications == false)
        {
            _SendNotification = true;
            OnPropertyChanged("Ramp");
        }
        return retVal;
    }

    protected bool IsValidSuccessStatus(bool successstatus)
    {
        return true;
    }

    protected bool IsValidID(uint id)
    {
        bool retVal = true;
        if (id < 0 || id > ID_Max)
            retVal = false;
        else
            if (id % ID_Increment != 0 && id != ID_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidMessage(string message)
    {
        bool retVal = true;
        if (message == null || message.Length < 0 || message.Length > Message_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidGroupName(string groupname)
    {
        bool retVal = true;
        if (groupname == null || groupname.Length < 0 || groupname.Length > GroupName_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidGroupID(uint groupid)
    {
        bool retVal = true;
        if (groupid < 0 || groupid > GroupID_Max)
            retVal = false;
        else
            if (groupid % GroupID_Increment != 0 && groupid != GroupID_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidGroupType(uint grouptype)
    {
        bool retVal = true;
        if (grouptype < 0 || grouptype > GroupType_Max)
            retVal = false;
        else
            if (grouptype % GroupType_Increment != 0 && grouptype != GroupType_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidRampRate(decimal ramprate)
    {
        bool retVal = true;
        // Scales by 10^RampRate_Precision (1000) and rounds to a whole number. For 1.5 that gives
        // 1500, which is within 0–50000, and 1500 % 500 == 0, so it is valid. For 1.25 it gives
        // 1250, and 1250 % 500 = 250, so it is invalid unless it equals RampRate_Max.
        // Convert.ToInt64 rounds, so digits past the third decimal don't change the result.
        if (Convert.ToInt64(ramprate * (long)Math.Pow(10, RampRate_Precision)) < RampRate_Min * (long)Math.Pow(10, RampRate_Precision)
            || Convert.ToInt64(ramprate * (long)Math.Pow(10, RampRate_Precision)) > RampRate_Max * (long)Math.Pow(10, RampRate_Precision))
            retVal = false;
        else
            if (Convert.ToInt64(ramprate * (long)Math.Pow(10, RampRate_Precision)) % Convert.ToInt64(RampRate_Increment * (long)Math.Pow(10, RampRate_Precision)) != 0
            && ramprate != RampRate_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidTargetGain(decimal targetgain)
    {
        bool retVal = true;
        // Uses the same scheme with the range -65000 to 20000. For -64.5 it gives -64500, and
        // -64500 % 500 == 0, so it is valid. The C# % operator keeps the dividend's sign, so
        // negative multiples of 500 also give 0.
        if (Convert.ToInt64(targetgain * (long)Math.Pow(10, TargetGain_Precision)) < TargetGain_Min * (long)Math.Pow(10, TargetGain_Precision)
            || Convert.ToInt64(targetgain * (long)Math.Pow(10, TargetGain_Precision)) > TargetGain_Max * (long)Math.Pow(10, TargetGain_Precision))
            retVal = false;
        else
            if (Convert.ToInt64(targetgain * (long)Math.Pow(10, TargetGain_Precision)) % Convert.ToInt64(TargetGain_Increment * (long)Math.Pow(10, TargetGain_Precision)) != 0
            && targetgain != TargetGain_Max)
            retVal = false;
        return retVal;
    }
    #endregion

    public virtual event PropertyChangedEventHandler PropertyChanged;
    #region Location ID Methods
    /// <summary>
    /// Uses CLocationID's own Equals, the same test Equals applies to the location.
    /// </summary>
    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    }
    #endregion
    #region Events
    protected virtual void OnPropertyChanged(string name)
    {
        // Because _SendNotification is checked here, setter calls during a silent FromXml stay
        // quiet until the flag is restored.
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
}
