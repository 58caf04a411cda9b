/*
 * Holds one aux-transmit channel's settings: names, ID, mute, gain limits, model ID and gain, all
 * kept in a private struct. Each property setter clamps the value, checks it, and raises
 * PropertyChanged while notifications are on. The same fields move in a fixed order through a
 * binary payload (GetPayloadData and SetPayloadData) and through XML (ToXml and FromXml). In both
 * directions, isCopy skips the identity fields. Callers reach the object through LocationID paths,
 * and GetValue and SetValue pick a property by its numeric ID. Once ExtInitializer has run,
 * changes to gain and mute are sent as commands to CommandConsumer in runtime or macro-record
 * mode.
 */
using PelreTix;
namespace DmsProtocol_V1;

using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

/// <summary>
/// Serialize writes the RmrType name "CAuxTransmit" and the full ObjectType name that the XElement
/// constructor reads back.
/// </summary>
[DisplayName("HuddleAuxTransmit"), RmrTypeMap(typeof(CAuxTransmit))]
public class CAuxTransmit :
    IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel,
    IRRoutableChannel, IRBaseObj, IDisposable
{
    /// <summary>
    /// Holds every property value. Equals, IsValid, GetPayloadData and ToXml read this struct
    /// directly instead of going through the property getters.
    /// </summary>
    private CAuxTransmit.SHuddleAuxTransmit _HuddleAuxTransmit;
    /// <summary>
    /// Backing field for CommandConsumer. Its setter also hands the consumer's meter manager to
    /// both meters.
    /// </summary>
    private ICommandConsumer _commandConsumer;
    /// <summary>
    /// The stack address. SetLocationNodes changes this instance in place instead of replacing it.
    /// </summary>
    private CLocationID _LocationID = new CLocationID();

    /// <summary>
    /// Child elements that FromXml did not recognise. ToXml appends them again, so an XML round
    /// trip keeps them.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    /// <summary>
    /// Attributes that FromXml did not recognise. ToXml copies them back onto the element it
    /// writes.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gate checked by every setter and by OnPropertyChanged. SetPayloadData and FromXml clear it
    /// while loading, then raise one combined event.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The struct starts with null strings, so they are set to empty first. Nothing is subscribed
    /// to PropertyChanged yet, so the events from SetDefaultValues reach no handler.
    /// </summary>
    public CAuxTransmit()
    {
        _HuddleAuxTransmit.Name = string.Empty;
        _HuddleAuxTransmit.ChannelName = string.Empty;
        _HuddleAuxTransmit.ChannelSecondaryName = string.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// Starts from defaults, then copies through the setters. ExtInitializer runs last, so copying
    /// the values sends no commands.
    /// </summary>
    public CAuxTransmit(CAuxTransmit huddleauxtransmit) : this()
    {
        SetValues(huddleauxtransmit);
        ExtInitializer();
    }

    /// <summary>
    /// The result of SetPayloadData is ignored. A payload of another type leaves every default in
    /// place.
    /// </summary>
    public CAuxTransmit(C1Packet.SPayload payload) : this()
    {
        _ = SetPayloadData(payload, false);
        ExtInitializer();
    }

    /// <summary>
    /// Reads one header-plus-body payload from the start of data, with the offset at zero, and then
    /// loads it as the payload constructor does.
    /// </summary>
    public CAuxTransmit(byte[] data) : this()
    {
        uint offset = 0;
        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
        _ = SetPayloadData(payload, false);
        ExtInitializer();
    }

    ~CAuxTransmit()
    {
    }

    /// <summary>
    /// Stores only a changed value that IsValidName accepts. Null, or text over 256 characters, is
    /// dropped without error. The event is still raised whenever notifications are on, even when
    /// nothing was stored.
    /// </summary>
    public string Name
    {
        get => _HuddleAuxTransmit.Name;

        set
        {
            if (value != _HuddleAuxTransmit.Name)
            {
                string temp_var = value;
                if (IsValidName(temp_var))
                    _HuddleAuxTransmit.Name = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("Name");
            }
        }
    }
    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    /// <summary>
    /// Every uint already lies within the clamp bounds, and IsValidID accepts every uint. So any
    /// changed value is stored, and the event follows as for Name.
    /// </summary>
    public uint ID
    {
        get => _HuddleAuxTransmit.ID;

        set
        {
            if (value != _HuddleAuxTransmit.ID)
            {
                uint temp_var = value;
                if (temp_var > uint.MaxValue)
                    temp_var = uint.MaxValue;
                if (temp_var < uint.MinValue)
                    temp_var = uint.MinValue;
                if (IsValidID(temp_var))
                    _HuddleAuxTransmit.ID = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("ID");
            }
        }
    }

    /// <summary>
    /// Accepts any non-null text of up to 64 characters. A longer or null value leaves the old name
    /// in place, but the event is still raised.
    /// </summary>
    public string ChannelName
    {
        get => _HuddleAuxTransmit.ChannelName;

        set
        {
            if (value != _HuddleAuxTransmit.ChannelName)
            {
                string temp_var = value;
                if (IsValidChannelName(temp_var))
                    _HuddleAuxTransmit.ChannelName = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("ChannelName");
            }
        }
    }

    /// <summary>
    /// Uses the same 64-character rule as ChannelName. It is written to the payload right after
    /// ChannelName.
    /// </summary>
    public string ChannelSecondaryName
    {
        get => _HuddleAuxTransmit.ChannelSecondaryName;

        set
        {
            if (value != _HuddleAuxTransmit.ChannelSecondaryName)
            {
                string temp_var = value;
                if (IsValidChannelSecondaryName(temp_var))
                    _HuddleAuxTransmit.ChannelSecondaryName = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("ChannelSecondaryName");
            }
        }
    }

    /// <summary>
    /// A value above 2 is clamped, so 5 is stored as 2. The lower clamp can never trigger for a
    /// byte. A change here becomes a Mute command with the UInt_8 data type.
    /// </summary>
    [DisplayName("Mute"), DisplayType(typeof(EOnOff)),
        CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
    public byte Mute
    {
        get => _HuddleAuxTransmit.Mute;

        set
        {
            if (value != _HuddleAuxTransmit.Mute)
            {
                byte temp_var = value;
                if (temp_var > 2)
                    temp_var = 2;
                if (temp_var < 0)
                    temp_var = 0;
                if (IsValidMute(temp_var))
                    _HuddleAuxTransmit.Mute = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("Mute");
            }
        }
    }
    /// <summary>
    /// Clamped to the range -65 to 20: 25 becomes 20, and -80 becomes -65. IsValidGainMin then also
    /// requires a step of 0.5, so -3.25 is rejected and the old value stays.
    /// </summary>
    [DisplayName("GainMin")]
    public decimal GainMin
    {
        get => _HuddleAuxTransmit.GainMin;

        set
        {
            if (value != _HuddleAuxTransmit.GainMin)
            {
                decimal temp_var = value;
                if (temp_var > 20.000m)
                    temp_var = 20.000m;
                if (temp_var < -65.000m)
                    temp_var = -65.000m;
                if (IsValidGainMin(temp_var))
                    _HuddleAuxTransmit.GainMin = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("GainMin");
            }
        }
    }
    /// <summary>
    /// Uses the same clamp and 0.5 step as GainMin. Nothing here compares it with GainMin or Gain.
    /// </summary>
    [DisplayName("GainMax")]
    public decimal GainMax
    {
        get => _HuddleAuxTransmit.GainMax;

        set
        {
            if (value != _HuddleAuxTransmit.GainMax)
            {
                decimal temp_var = value;
                if (temp_var > 20.000m)
                    temp_var = 20.000m;
                if (temp_var < -65.000m)
                    temp_var = -65.000m;
                if (IsValidGainMax(temp_var))
                    _HuddleAuxTransmit.GainMax = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("GainMax");
            }
        }
    }

    /// <summary>
    /// A value above 4000000000 is stored as 4000000000. Any value from zero up to that limit
    /// passes IsValidModelID.
    /// </summary>
    public uint ModelID
    {
        get => _HuddleAuxTransmit.ModelID;

        set
        {
            if (value != _HuddleAuxTransmit.ModelID)
            {
                uint temp_var = value;
                if (temp_var > 4000000000)
                    temp_var = 4000000000;
                if (temp_var < 0)
                    temp_var = 0;
                if (IsValidModelID(temp_var))
                    _HuddleAuxTransmit.ModelID = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("ModelID");
            }
        }
    }
    /// <summary>
    /// Clamped to the range -65 to 20 and checked for a step of 0.5. For example, 7.3 scales to
    /// 7300, and 7300 % 500 is 300, so it is rejected. A value of 7.5 is stored.
    /// </summary>
    public decimal Gain
    {
        get => _HuddleAuxTransmit.Gain;

        set
        {
            if (value != _HuddleAuxTransmit.Gain)
            {
                decimal temp_var = value;
                if (temp_var > 20.000m)
                    temp_var = 20.000m;
                if (temp_var < -65.000m)
                    temp_var = -65.000m;
                if (IsValidGain(temp_var))
                    _HuddleAuxTransmit.Gain = temp_var;
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("Gain");
            }
        }
    }
    /// <summary>
    /// Starts as an empty CLocationID, and its setter replaces null with a new empty one. Equals
    /// does not compare it, but ToXml and FromXml carry it.
    /// </summary>
    private CLocationID _RoomLocationID = new CLocationID();
    /// <summary>
    /// The channel's address in the configuration it is placed in (below the configuration's
    /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
    /// </summary>
    public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
    /// <summary>
    /// Another name for LocationID. Reads and writes go to the same object.
    /// </summary>
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID LocationID
    {
        get => _LocationID;
        set => _LocationID = value;
    }
    /// <summary>
    /// These static _Max, _Min, _Default, _Increment, _Precision, _ReadOnly, _ArrayCount and
    /// _Description members describe each property's limits. For string properties, _Max is the
    /// allowed length.
    /// </summary>
    public static uint Name_Max
    {
        get
        {
            return 256;
        }
    }
    public static uint Name_Min
    {
        get
        {
            return 0;
        }
    }
    public static string Name_Default
    {
        get
        {
            return "1";
        }
    }
    public static uint Name_Increment
    {
        get
        {
            return 1;
        }
    }
    public static byte Name_Precision
    {
        get
        {
            return 1;
        }
    }
    public static bool Name_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint Name_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string Name_Description
    {
        get
        {
            return "Name is the user defined name that will be given to an object.";
        }
    }
    /// <summary>
    /// Property ID 0 is the key that GetValue and SetValue use for Name.
    /// </summary>
    public static uint Name_PropertyID
    {
        get
        {
            return 0;
        }
    }
    public static uint ID_Max
    {
        get
        {
            return uint.MaxValue;
        }
    }
    public static uint ID_Min
    {
        get
        {
            return 0;
        }
    }
    public static uint ID_Default
    {
        get
        {
            return 0;
        }
    }
    public static uint ID_Increment
    {
        get
        {
            return 1;
        }
    }
    public static byte ID_Precision
    {
        get
        {
            return 1;
        }
    }
    public static bool ID_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint ID_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string ID_Description
    {
        get
        {
            return "ID is a value that will uniquely identify an object.";
        }
    }
    /// <summary>
    /// Property ID 154 is the key that GetValue and SetValue use for ID.
    /// </summary>
    public static uint ID_PropertyID
    {
        get
        {
            return 154;
        }
    }
    public static uint ChannelName_Max
    {
        get
        {
            return 64;
        }
    }
    public static uint ChannelName_Min
    {
        get
        {
            return 0;
        }
    }
    public static string ChannelName_Default
    {
        get
        {
            return "0";
        }
    }
    public static uint ChannelName_Increment
    {
        get
        {
            return 0;
        }
    }
    public static byte ChannelName_Precision
    {
        get
        {
            return 1;
        }
    }
    public static bool ChannelName_ReadOnly
    {
        get
        {
            return false;
        }
    }

    public static uint ChannelName_ArrayCount
    {
        get
        {
            return 0;
        }
    }

    public static string ChannelName_Description
    {
        get
        {
            return "Channel name property with max len 64";
        }
    }
    /// <summary>
    /// Property ID 195 is the key for ChannelName in GetValue and SetValue.
    /// </summary>
    public static uint ChannelName_PropertyID
    {
        get
        {
            return 195;
        }
    }
    public static uint ChannelSecondaryName_Max
    {
        get
        {
            return 64;
        }
    }
    public static uint ChannelSecondaryName_Min
    {
        get
        {
            return 0;
        }
    }
    public static string ChannelSecondaryName_Default
    {
        get
        {
            return "0";
        }
    }
    public static uint ChannelSecondaryName_Increment
    {
        get
        {
            return 0;
        }
    }
    public static byte ChannelSecondaryName_Precision
    {
        get
        {
            return 1;
        }
    }
    public static bool ChannelSecondaryName_ReadOnly
    {
        get
        {
            return false;
        }
    }

    public static uint ChannelSecondaryName_ArrayCount
    {
        get
        {
            return 0;
        }
    }

    public static string ChannelSecondaryName_Description
    {
        get
        {
            return "Secondary name of a channel";
        }
    }
    /// <summary>
    /// Property ID 196 is the key for ChannelSecondaryName in GetValue and SetValue.
    /// </summary>
    public static uint ChannelSecondaryName_PropertyID
    {
        get
        {
            return 196;
        }
    }
    public static byte Mute_Max
    {
        get
        {
            return 2;
        }
    }
    public static byte Mute_Min
    {
        get
        {
            return 0;
        }
    }
    public static byte Mute_Default
    {
        get
        {
            return 0;
        }
    }
    public static byte Mute_Increment
    {
        get
        {
            return 1;
        }
    }
    public static byte Mute_Precision
    {
        get
        {
            return 1;
        }
    }
    public static bool Mute_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint Mute_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string Mute_Description
    {
        get
        {
            return "0 = off and 1 = on";
        }
    }
    /// <summary>
    /// Property ID 197 is the key for Mute, and the command handler also sends it with each Mute
    /// command.
    /// </summary>
    public static uint Mute_PropertyID
    {
        get
        {
            return 197;
        }
    }
    public static decimal GainMin_Max
    {
        get
        {
            return 20.000m;
        }
    }
    public static decimal GainMin_Min
    {
        get
        {
            return -65.000m;
        }
    }
    public static decimal GainMin_Default
    {
        get
        {
            return -65.000m;
        }
    }
    public static decimal GainMin_Increment
    {
        get
        {
            return 0.500m;
        }
    }
    public static byte GainMin_Precision
    {
        get
        {
            return 2;
        }
    }
    public static bool GainMin_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint GainMin_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string GainMin_Description
    {
        get
        {
            return "User specified minimum gain";
        }
    }
    /// <summary>
    /// Property ID 198 is the key for GainMin, and it goes into every GainMin command.
    /// </summary>
    public static uint GainMin_PropertyID
    {
        get
        {
            return 198;
        }
    }
    public static decimal GainMax_Max
    {
        get
        {
            return 20.000m;
        }
    }
    public static decimal GainMax_Min
    {
        get
        {
            return -65.000m;
        }
    }
    public static decimal GainMax_Default
    {
        get
        {
            return 20;
        }
    }
    public static decimal GainMax_Increment
    {
        get
        {
            return 0.500m;
        }
    }
    public static byte GainMax_Precision
    {
        get
        {
            return 2;
        }
    }
    public static bool GainMax_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint GainMax_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string GainMax_Description
    {
        get
        {
            return "User specified max gain";
        }
    }
    /// <summary>
    /// Property ID 199 is the key for GainMax, and it goes into every GainMax command.
    /// </summary>
    public static uint GainMax_PropertyID
    {
        get
        {
            return 199;
        }
    }
    public static uint ModelID_Max
    {
        get
        {
            return 4000000000;
        }
    }
    public static uint ModelID_Min
    {
        get
        {
            return 0;
        }
    }
    public static uint ModelID_Default
    {
        get
        {
            return 0;
        }
    }
    public static uint ModelID_Increment
    {
        get
        {
            return 1;
        }
    }
    public static byte ModelID_Precision
    {
        get
        {
            return 1;
        }
    }
    public static bool ModelID_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint ModelID_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string ModelID_Description
    {
        get
        {
            return "ID of the parent object (logical component for example)";
        }
    }
    /// <summary>
    /// Property ID 232 is the key for ModelID in GetValue and SetValue.
    /// </summary>
    public static uint ModelID_PropertyID
    {
        get
        {
            return 232;
        }
    }
    public static decimal Gain_Max
    {
        get
        {
            return 20.000m;
        }
    }
    public static decimal Gain_Min
    {
        get
        {
            return -65.000m;
        }
    }
    public static decimal Gain_Default
    {
        get
        {
            return -24;
        }
    }
    public static decimal Gain_Increment
    {
        get
        {
            return 0.500m;
        }
    }
    public static byte Gain_Precision
    {
        get
        {
            return 2;
        }
    }
    public static bool Gain_ReadOnly
    {
        get
        {
            return false;
        }
    }
    public static uint Gain_ArrayCount
    {
        get
        {
            return 0;
        }
    }
    public static string Gain_Description
    {
        get
        {
            return "Gain will control the volume level of the audio within the object.";
        }
    }
    /// <summary>
    /// Property ID 66344 is the key for Gain. Gain commands use it, including the first of the four
    /// commands sent for the combined "HuddleAuxTransmit" event.
    /// </summary>
    public static uint Gain_PropertyID
    {
        get
        {
            return 66344;
        }
    }
    /// <summary>
    /// Goes through the setters, so each default is checked and raises its event if notifications
    /// are on. LocationID is reset in place and RoomLocationID is left as it is.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        Name = "";
        ID = 0;
        ChannelName = "";
        ChannelSecondaryName = "";
        Mute = 0;
        GainMin = -65.000m;
        GainMax = 20;
        ModelID = 0;
        Gain = -24;
        LocationID.SetDefaultValues();
    }
    /// <summary>
    /// Copies through the setters, so each value is checked again and raises its own event. Both
    /// location IDs are rebuilt as new CLocationID instances, so this object does not keep the
    /// source's references.
    /// </summary>
    public void SetValues(CAuxTransmit huddleauxtransmit)
    {
        Name = huddleauxtransmit.Name;
        ID = huddleauxtransmit.ID;
        ChannelName = huddleauxtransmit.ChannelName;
        ChannelSecondaryName = huddleauxtransmit.ChannelSecondaryName;
        Mute = huddleauxtransmit.Mute;
        GainMin = huddleauxtransmit.GainMin;
        GainMax = huddleauxtransmit.GainMax;
        ModelID = huddleauxtransmit.ModelID;
        Gain = huddleauxtransmit.Gain;
        CLocationID temp_var = huddleauxtransmit.LocationID;
        LocationID = new CLocationID(temp_var);
        RoomLocationID = new CLocationID(huddleauxtransmit.RoomLocationID);
    }

    /// <summary>
    /// Compares all nine struct fields and LocationID. It does not compare RoomLocationID, the
    /// unknown XML parts, the group settings or the meters.
    /// </summary>
    public override bool Equals(object? other)
    {
        if (other is CAuxTransmit)
            return _HuddleAuxTransmit.Name == ((CAuxTransmit)other)._HuddleAuxTransmit.Name
                && _HuddleAuxTransmit.ID == ((CAuxTransmit)other)._HuddleAuxTransmit.ID
                && _HuddleAuxTransmit.ChannelName == ((CAuxTransmit)other)._HuddleAuxTransmit.ChannelName
                && _HuddleAuxTransmit.ChannelSecondaryName == ((CAuxTransmit)other)._HuddleAuxTransmit.ChannelSecondaryName
                && _HuddleAuxTransmit.Mute == ((CAuxTransmit)other)._HuddleAuxTransmit.Mute
                && _HuddleAuxTransmit.GainMin == ((CAuxTransmit)other)._HuddleAuxTransmit.GainMin
                && _HuddleAuxTransmit.GainMax == ((CAuxTransmit)other)._HuddleAuxTransmit.GainMax
                && _HuddleAuxTransmit.ModelID == ((CAuxTransmit)other)._HuddleAuxTransmit.ModelID
                && _HuddleAuxTransmit.Gain == ((CAuxTransmit)other)._HuddleAuxTransmit.Gain
                && _LocationID.Equals(((CAuxTransmit)other)._LocationID);
        return false;
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// The checks are joined with OR, so the result is true as soon as any single field passes. For
    /// example, a valid Name alone is enough.
    /// </summary>
    public virtual bool IsValid()
    {
        return IsValidName(_HuddleAuxTransmit.Name) || IsValidID(_HuddleAuxTransmit.ID) ||
	IsValidChannelName(_HuddleAuxTransmit.ChannelName) ||
	IsValidChannelSecondaryName(_HuddleAuxTransmit.ChannelSecondaryName) ||
	IsValidMute(_HuddleAuxTransmit.Mute) || IsValidGainMin(_HuddleAuxTransmit.GainMin)
	|| IsValidGainMax(_HuddleAuxTransmit.GainMax) || IsValidModelID(_HuddleAuxTransmit.ModelID)
	|| IsValidGain(_HuddleAuxTransmit.Gain);
    }
    /// <summary>
    /// Writes the fields in a fixed order: Name, then the 4-byte ID, ChannelName,
    /// ChannelSecondaryName, 1 byte for Mute, GainMin, GainMax, the 4-byte ModelID, Gain, and
    /// finally LocationID. Each string and the location are nested sub-payloads. If anything
    /// throws, the result is false and the payload may be only partly filled.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool returnValue = true;
        C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleAuxTransmit, 10);
        try
        {

            C1Packet.SPayload tempNamePayload = C1Packet.CreateStringPayload(_HuddleAuxTransmit.Name, 0);
            C1Packet.SPayload tempChannelNamePayload = C1Packet.CreateStringPayload(_HuddleAuxTransmit.ChannelName, 0);
            C1Packet.SPayload tempChannelSecondaryNamePayload = C1Packet.CreateStringPayload(_HuddleAuxTransmit.ChannelSecondaryName, 0);
            C1Packet.SPayload tempLocationIDPayload;
            _ = _LocationID.GetPayloadData(out tempLocationIDPayload);
            uint offset = 0;
            // For sub-payload lengths n, c, s and l, the size is n + 4 + c + s + 53 + l. The 53
            // comes from 1 + 16 + 16 + 4 + 16 for Mute, the two gain limits, ModelID and Gain.
            uint payloadSize = tempNamePayload.Header.PayloadLength + 4;
            payloadSize += tempChannelNamePayload.Header.PayloadLength;
            payloadSize += tempChannelSecondaryNamePayload.Header.PayloadLength;
            payloadSize += 1 + 16 + 16 + 4 + 16;
            payloadSize += tempLocationIDPayload.Header.PayloadLength;
            payload.Payload = new byte[(int)payloadSize];
            C1Packet.PayloadToByteArray(tempNamePayload).CopyTo(payload.Payload, offset);
            offset += tempNamePayload.Header.PayloadLength;
            BitConverter.GetBytes(_HuddleAuxTransmit.ID).CopyTo(payload.Payload, (int)offset);
            offset += 4;
            C1Packet.PayloadToByteArray(tempChannelNamePayload).CopyTo(payload.Payload, offset);
            offset += tempChannelNamePayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(tempChannelSecondaryNamePayload).CopyTo(payload.Payload, offset);
            offset += tempChannelSecondaryNamePayload.Header.PayloadLength;
            payload.Payload[offset] = _HuddleAuxTransmit.Mute;
            offset += 1;
            // Each gain is cast to float and written as 4 bytes into a 16-byte slot, so the other
            // 12 bytes stay zero. SetPayloadData reads only the first 4 bytes of each slot.
            BitConverter.GetBytes((float)_HuddleAuxTransmit.GainMin).CopyTo(payload.Payload, (int)offset);
            offset += 16;
            BitConverter.GetBytes((float)_HuddleAuxTransmit.GainMax).CopyTo(payload.Payload, (int)offset);
            offset += 16;
            BitConverter.GetBytes(_HuddleAuxTransmit.ModelID).CopyTo(payload.Payload, (int)offset);
            offset += 4;
            BitConverter.GetBytes((float)_HuddleAuxTransmit.Gain).CopyTo(payload.Payload, (int)offset);
            offset += 16;
            C1Packet.PayloadToByteArray(tempLocationIDPayload).CopyTo(payload.Payload, offset);
            offset += tempLocationIDPayload.Header.PayloadLength;

            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// Returns false, without touching any field, when the payload type is not HuddleAuxTransmit.
    /// It reads the fields in the same order as GetPayloadData. With isCopy set, it skips the
    /// identity fields but still moves the offset past them, so the later fields stay aligned.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
        bool returnValue = true;
        if (payload.Header.PayloadType == (ushort)Constants.EDataType.HuddleAuxTransmit)
        {
            try
            {
                // While notifications are suppressed, each setter's OnPropertyChanged is a no-op.
                // At the end, a single "HuddleAuxTransmit" event is raised instead. If an
                // exception occurs, _SendNotification is restored without that event.
                if (sendNotifications == false)
                    _SendNotification = false;
                uint offset = 0;
                // Each nested string is a sub-payload whose body is decoded as UTF-8.
                // ByteArrayToPayload moves the offset past that sub-payload.
                C1Packet.SPayload nameTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                if (!isCopy)
                    Name = System.Text.Encoding.UTF8.GetString(nameTemp.Payload);
                if (!isCopy)
                    ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                offset += 4;
                C1Packet.SPayload channelNameTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                if (!isCopy)
                    ChannelName = System.Text.Encoding.UTF8.GetString(channelNameTemp.Payload);
                C1Packet.SPayload channelSecondaryNameTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                if (!isCopy)
                    ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelSecondaryNameTemp.Payload);
                // Mute and the three gain values are applied even when isCopy is set.
                // DefaultChannel relies on this to reset only those settings.
                Mute = payload.Payload[offset];
                offset += 1;
                // A float is widened to decimal here. For example, -24 arrives as -24f and becomes
                // -24m, which still passes the 0.5 step check.
                GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                offset += 16;
                GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                offset += 16;
                if (!isCopy)
                    ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                offset += 4;
                Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                offset += 16;
                C1Packet.SPayload LocationIDTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                // The location is only loaded when not copying, and its result is ignored. It
                // receives the same isCopy and sendNotifications values.
                if (!isCopy)
                    _ = LocationID.SetPayloadData(LocationIDTemp, isCopy, sendNotifications);
                if (sendNotifications == false)
                {
                    _SendNotification = true;
                    OnPropertyChanged("HuddleAuxTransmit");
                }
            }
            catch
            {
                if (sendNotifications == false)
                    _SendNotification = true;
                returnValue = false;
            }
        }
        else
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// Another name for SetLocationNodes, used for the stack address.
    /// </summary>
    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
    public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
    /// <summary>
    /// Builds the path by copying the parent nodes and adding one node for this object, with
    /// ObjectID set to the current ID and the fixed type code 1150. For example, a parent path [A,
    /// B] becomes [A, B, self]. ID must already be set, because changing it later does not update
    /// the path.
    /// </summary>
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
        if (addNode)
        {
            CIDNode node = new CIDNode();
            node.ObjectID = ID;
            node.Type = 1150;
            CIDNode[] tempNodes = new CIDNode[nodes.Length + 1];
            for (int i = 0; i < nodes.Length; i++)
                tempNodes[i] = nodes[i];
            tempNodes[tempNodes.Length - 1] = node;

            LocationID.VersionNumber = 1;
            LocationID.IDNode = tempNodes;
            // Serialises the new path once only to learn its length. That length is then stored as
            // TotalSize.
            _ = LocationID.GetPayloadData(out C1Packet.SPayload tempLocationID);
            LocationID.TotalSize = tempLocationID.Header.PayloadLength;
        }
    }
    public virtual object? GetLocalObject(CLocationID locationid)
    {
        // Its room address names this channel too.
        if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
        object? returnObject = null;
        CLocationID tempLocationid = LocationID;
        // Own path [A,B,C] with request [A,B,C] returns this object. A request of [A,B,C,D] goes
        // to GetLocalObjectFromChild, which returns null in this class. A request of [A,B] is
        // shorter than the path and returns null.
        if (tempLocationid.IDNode.Length <= locationid.IDNode.Length)
        {
            bool match = true;
            for (ushort i = 0; i < tempLocationid.IDNode.Length; i++)
            {
                if (!tempLocationid.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    match = false;
                    break;
                }
            }
            if (match)
            {
                if (locationid.IDNode.Length > tempLocationid.IDNode.Length)
                    returnObject = GetLocalObjectFromChild(locationid);
                else
                    returnObject = this;
            }
        }
        return returnObject;
    }
    public virtual bool SetLocalObject(CLocationID locationid, object? obj)
    {
        // A match on the room address is rewritten to the object's own LocationID. The prefix
        // check below then treats it as an exact hit.
        if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
        bool returnValue = false;
        CLocationID tempLocationid = LocationID;
        if (tempLocationid.IDNode.Length <= locationid.IDNode.Length)
        {
            bool match = true;
            for (ushort i = 0; i < tempLocationid.IDNode.Length; i++)
            {
                if (!tempLocationid.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    match = false;
                    break;
                }
            }
            if (match)
            {
                // An equal-length path with a non-CAuxTransmit object returns false and
                // changes nothing.
                if (locationid.IDNode.Length > tempLocationid.IDNode.Length)
                    returnValue = SetLocalObjectToChild(locationid, obj);
                else if (obj is CAuxTransmit)
                {
                    SetValues((CAuxTransmit)obj);
                    returnValue = true;
                }
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Returns null when the path does not resolve or when the property ID is not one of the nine
    /// listed. When the target is a CAuxTransmit, the switch reads this instance's properties.
    /// </summary>
    public virtual object? GetValue(CLocationID locationid, uint propertyid)
    {
        object? returnValue = null;
        // dynamic lets a target of another type handle the request through its own GetValue at
        // runtime. In this class GetLocalObject yields only this or null unless an override
        // returns a child.
        dynamic tempThis = GetLocalObject(locationid);
        if (tempThis != null)
        {
            if (tempThis is CAuxTransmit)
            {
                switch (propertyid)
                {
                    case 0:
                        {
                            returnValue = Name;
                            break;
                        }
                    case 154:
                        {
                            returnValue = ID;
                            break;
                        }
                    case 195:
                        {
                            returnValue = ChannelName;
                            break;
                        }
                    case 196:
                        {
                            returnValue = ChannelSecondaryName;
                            break;
                        }
                    case 197:
                        {
                            returnValue = Mute;
                            break;
                        }
                    case 198:
                        {
                            returnValue = GainMin;
                            break;
                        }
                    case 199:
                        {
                            returnValue = GainMax;
                            break;
                        }
                    case 232:
                        {
                            returnValue = ModelID;
                            break;
                        }
                    case 66344:
                        {
                            returnValue = Gain;
                            break;
                        }
                }
            }
            else
                returnValue = tempThis.GetValue(locationid, propertyid);
        }
        return returnValue;
    }
    /// <summary>
    /// Another name for SetValue used for room addressing. The room path is resolved inside
    /// GetLocalObject.
    /// </summary>
    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    /// <summary>
    /// Once the target is this object, the result is true for any property ID, including an unknown
    /// one or a value the setter rejects. There is no try block, so conversion errors reach the
    /// caller. For example, Convert.ToByte(300) throws before the Mute clamp runs.
    /// </summary>
    public virtual bool SetValue(CLocationID locationid, uint propertyid, object? value)
    {
        bool returnValue = false;
        dynamic tempThis = GetLocalObject(locationid);
        if (tempThis != null)
        {
            if (tempThis is CAuxTransmit)
            {
                switch (propertyid)
                {
                    case 0:
                        {
                            // Convert.ToString of a null object gives an empty string, so a null
                            // value clears the name instead of being rejected by IsValidName.
                            Name = Convert.ToString(value);
                            break;
                        }
                    case 154:
                        {
                            ID = Convert.ToUInt32(value);
                            break;
                        }
                    case 195:
                        {
                            ChannelName = Convert.ToString(value);
                            break;
                        }
                    case 196:
                        {
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        }
                    case 197:
                        {
                            Mute = Convert.ToByte(value);
                            break;
                        }
                    case 198:
                        {
                            GainMin = Convert.ToDecimal(value);
                            break;
                        }
                    case 199:
                        {
                            GainMax = Convert.ToDecimal(value);
                            break;
                        }
                    case 232:
                        {
                            ModelID = Convert.ToUInt32(value);
                            break;
                        }
                    case 66344:
                        {
                            Gain = Convert.ToDecimal(value);
                            break;
                        }
                }
                returnValue = true;
            }
            else
                returnValue = tempThis.SetValue(locationid, propertyid, value);
        }
        return returnValue;
    }
    /// <summary>
    /// Writes one element named "HuddleAuxTransmit", or "prefix_HuddleAuxTransmit" when a prefix is
    /// given, with one attribute per field and the index. It then writes both location IDs and the
    /// unknown nodes. If a location write fails, the element is not added to rootNode.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
        bool returnValue = true;
        try
        {
            string? elementName = (name == "" ? "HuddleAuxTransmit" : name + "_" + "HuddleAuxTransmit");
            XElement tempElement = new XElement(elementName);
            tempElement.SetAttributeValue("XmlArrayIndex", index);
            tempElement.SetAttributeValue("Name", _HuddleAuxTransmit.Name);
            tempElement.SetAttributeValue("ID", _HuddleAuxTransmit.ID);
            tempElement.SetAttributeValue("ChannelName", _HuddleAuxTransmit.ChannelName);
            tempElement.SetAttributeValue("ChannelSecondaryName", _HuddleAuxTransmit.ChannelSecondaryName);
            tempElement.SetAttributeValue("Mute", _HuddleAuxTransmit.Mute);
            tempElement.SetAttributeValue("GainMin", _HuddleAuxTransmit.GainMin);
            tempElement.SetAttributeValue("GainMax", _HuddleAuxTransmit.GainMax);
            tempElement.SetAttributeValue("ModelID", _HuddleAuxTransmit.ModelID);
            tempElement.SetAttributeValue("Gain", _HuddleAuxTransmit.Gain);
            // Unknown attributes kept by FromXml are written after the known ones.
            // SetAttributeValue replaces any attribute that has the same name.
            foreach (XAttribute attribute in _UnknownAttributes)
            {
                tempElement.SetAttributeValue(attribute.Name, attribute.Value);
            }
            returnValue = LocationID.ToXml(ref tempElement, "LocationID", 0);
            returnValue &= RoomLocationID.ToXml(ref tempElement, "RoomLocationID", 0);
            if (!returnValue)
                return returnValue;
            foreach (XElement element in _UnknownNodes)
                tempElement.Add(element);
            rootNode.Add(tempElement);
        }
        catch
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// Clears the unknown lists, then applies the known attributes through the setters. With isCopy
    /// set, it skips Name, ID, the channel names and ModelID. There is no try block, so a value
    /// that cannot be converted throws to the caller. Gains are parsed with the en-US culture, so
    /// "-24.5" reads the same on every machine.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        bool returnValue = true;
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();
        if (sendNotifications == false)
            _SendNotification = false;
        foreach (XAttribute attribute in rootNode.Attributes())
        {
            string attributeName = attribute.Name.LocalName;
            switch (attributeName)
            {
                case "Name":
                    {
                        if (!isCopy)
                            Name = Convert.ToString(attribute.Value);
                        break;
                    }
                case "ID":
                    {
                        if (!isCopy)
                            ID = Convert.ToUInt32(attribute.Value);
                        break;
                    }
                case "ChannelName":
                    {
                        if (!isCopy)
                            ChannelName = Convert.ToString(attribute.Value);
                        break;
                    }
                case "ChannelSecondaryName":
                    {
                        if (!isCopy)
                            ChannelSecondaryName = Convert.ToString(attribute.Value);
                        break;
                    }
                case "Mute":
                    {
                        Mute = Convert.ToByte(attribute.Value);
                        break;
                    }
                case "GainMin":
                    {
                        GainMin = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    }
                case "GainMax":
                    {
                        GainMax = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    }
                case "ModelID":
                    {
                        if (!isCopy)
                            ModelID = Convert.ToUInt32(attribute.Value);
                        break;
                    }
                case "Gain":
                    {
                        Gain = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    }
                case "XmlArrayIndex":
                    {
                        // The index is parsed only to check that it is a number. Its value is not
                        // used.
                        _ = Convert.ToUInt32(attribute.Value);
                        break;
                    }
                default:
                    {
                        _UnknownAttributes.Add(attribute);
                        break;
                    }
            }
        }
        foreach (XElement nodeXml in rootNode.Nodes())
        {
            string nodeName = nodeXml.Name.LocalName;
            // The room address is loaded with fixed arguments: not a copy, with notifications on,
            // whatever isCopy and sendNotifications are. A failure restores the gate and returns
            // early.
            if (nodeName == "RoomLocationID_LocationID") { returnValue = RoomLocationID.FromXml(nodeXml, "", false, true); if (!returnValue) { if (sendNotifications == false) _SendNotification = true; return returnValue; } continue; }
            // Both the plain name and the prefixed name load the stack address. Any other child
            // element is kept in _UnknownNodes.
            if (nodeName == "LocationID" || nodeName == "LocationID_LocationID")
            {
                returnValue = LocationID.FromXml(nodeXml);
                // A LocationID load failure restores notifications and returns without the
                // "HuddleAuxTransmit" event.
                if (!returnValue)
                {
                    if (sendNotifications == false)
                        _SendNotification = true;
                    return returnValue;
                }
            }
            else
                _UnknownNodes.Add(nodeXml);
        }
        if (sendNotifications == false)
        {
            _SendNotification = true;
            OnPropertyChanged("HuddleAuxTransmit");
        }
        return returnValue;
    }
    /// <summary>
    /// Clears only this object's and LocationID's unknown XML parts. RoomLocationID is left as it
    /// is.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
        _UnknownNodes.Clear();
        _UnknownAttributes.Clear();
        LocationID.ClearExtraNodes();
    }
    /// <summary>
    /// Passes the flag on to LocationID as well, so both raise or hold back events together.
    /// RoomLocationID is not included.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
        _LocationID.SetSendNotification(send);
    }
    /// <summary>
    /// Null, or a length over 256, fails. An empty string passes.
    /// </summary>
    protected bool IsValidName(string? name)
    {
        bool returnValue = true;
        if (name == null || name.Length < 0 || name.Length > 256)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Every uint is within 0 to uint.MaxValue, and any integer % 1 is 0, so this returns true for
    /// every input.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool returnValue = true;
        if (id < 0 || id > uint.MaxValue)
            returnValue = false;
        else if (id % 1 != 0 && id != uint.MaxValue)
            returnValue = false;
        return returnValue;
    }
    protected bool IsValidChannelName(string? channelname)
    {
        bool returnValue = true;
        if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
            returnValue = false;
        return returnValue;
    }
    protected bool IsValidChannelSecondaryName(string? channelsecondaryname)
    {
        bool returnValue = true;
        if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Accepts 0, 1 and 2. The % 1 test is always 0 for a byte, so only the range check matters.
    /// </summary>
    protected bool IsValidMute(byte mute)
    {
        bool returnValue = true;
        if (mute < 0 || mute > 2)
            returnValue = false;
        else if (mute % 1 != 0 && mute != 2)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Scales to thousandths so the check works on integers. The value must lie between -65000 and
    /// 20000 and be a multiple of 500. For example, -24.5 becomes -24500, which passes, and 0.25
    /// becomes 250, which fails. Rounding to thousandths lets 1.0002 pass, because 1000.2 rounds to
    /// 1000.
    /// </summary>
    protected bool IsValidGainMin(decimal gainmin)
    {
        bool returnValue = true;
        if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20000))
            returnValue = false;
        else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(.5 * 1000) != 0 && gainmin != 20)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Uses the same thousandths test as IsValidGainMin. For example, 19.5 becomes 19500, which is
    /// a multiple of 500, so it passes.
    /// </summary>
    protected bool IsValidGainMax(decimal gainmax)
    {
        bool returnValue = true;
        if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(20000))
            returnValue = false;
        else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(.5 * 1000) != 0 && gainmax != 20)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Accepts 0 through 4000000000. The % 1 test is always 0 for an integer, so only the upper
    /// bound can fail.
    /// </summary>
    protected bool IsValidModelID(uint modelid)
    {
        bool returnValue = true;
        if (modelid < 0 || modelid > 4000000000)
            returnValue = false;
        else if (modelid % 1 != 0 && modelid != 4000000000)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Uses the same thousandths and step-500 test as the two gain limits. The default -24 becomes
    /// -24000, which passes.
    /// </summary>
    protected bool IsValidGain(decimal gain)
    {
        bool returnValue = true;
        if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(20000))
            returnValue = false;
        else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(.5 * 1000) != 0 && gain != 20)
            returnValue = false;
        return returnValue;
    }
    /// <summary>
    /// Compares only the stack address. The room address is not included.
    /// </summary>
    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    }
    /// <summary>
    /// Hook for types that have child objects. This class has none, so a path deeper than its own
    /// returns null.
    /// </summary>
    protected virtual object? GetLocalObjectFromChild(CLocationID locationid)
    {
        return null;
    }
    /// <summary>
    /// Hook for types that have child objects. This class has none, so a deeper path makes
    /// SetLocalObject return false.
    /// </summary>
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object? obj)
    {
        return false;
    }
    public virtual event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// The gate is checked here as well as in the setters. This also blocks the meter-forwarding
    /// events and the combined event while notifications are held back.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification == true)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    /// <summary>
    /// Shows ChannelName followed by each path node as ObjectID|Type. For example, "Aux" with nodes
    /// (1,10) and (3,1150) gives "Aux ( 1|10 3|1150 )". An empty ChannelName falls back to
    /// base.ToString().
    /// </summary>
    public override string ToString()
    {
        string result = ChannelName;
        if (result == string.Empty)
            result = base.ToString();
        else
        {
            result += " ( ";
            for (int count = 0; count < LocationID.IDNode.Length; count++)
            {
                result += $"{LocationID.IDNode[count].ObjectID}|{LocationID.IDNode[count].Type} ";
            }
            result += ")";
        }
        return result;
    }

    /// <summary>
    /// GetPayloadData and SetPayloadData handle the fields one by one. The struct is never
    /// marshalled as a whole.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SHuddleAuxTransmit
    {
        public string Name;
        public uint ID;
        public string ChannelName;
        public string ChannelSecondaryName;
        public byte Mute;
        public decimal GainMin;
        public decimal GainMax;
        public uint ModelID;
        public decimal Gain;
    }

    /// <summary>
    /// This constructor does not chain to this(), so SetDefaultValues does not run. SerializeHelper
    /// builds a temporary object from the element's ObjectType attribute, and SetValues copies it
    /// into this one. The element passed in is the RmrObj root that Serialize produces.
    /// </summary>
    public CAuxTransmit(XElement wHuddleAuxTransmitElement)
    {
        CAuxTransmit temp_var = (CAuxTransmit)SerializeHelper.XElementToChannelHelper(wHuddleAuxTransmitElement, (string)wHuddleAuxTransmitElement.Attribute("ObjectType"));
        SetValues(temp_var);
        ExtInitializer();
    }

    /// <summary>
    /// Turns on command sending, subscribes this object to its own PropertyChanged, and creates the
    /// output meter at -99 and the presence at 0. CommandConsumer is still null inside the
    /// constructors, so MeterManager is null here. The CommandConsumer setter later hands both
    /// meters the consumer's MeterMgr.
    /// </summary>
    private void ExtInitializer()
    {
        AllowSendingCommands = true;
        PropertyChanged += CHuddleAuxTransmit_PropertyChanged;
        GroupName = string.Empty;
        OutputMeter = new CMeter(LocationID, EMeterType.HuddleAuxTransmit,
            MeterManager)
        {
            Level = -99
        };
        OutputMeter.PropertyChanged += OutputMeter_PropertyChanged;
        AudioPresence = new CAudioPresence(LocationID, MeterManager)
        {
            PresenceValue = 0
        };
        AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
    }

    /// <summary>
    /// Raises a PresenceValue change again as "AudioPresenceValue". The command handler has no case
    /// for that name, so presence updates are never sent as commands.
    /// </summary>
    private void AudioPresence_PropertyChanged(object? sender,
        PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "PresenceValue")
        {
            OnPropertyChanged("AudioPresenceValue");
        }
    }


    /// <summary>
    /// Raises a meter Level change again as "OutputMeterLevel". The command handler ignores this
    /// name, so level readings do not become commands.
    /// </summary>
    private void OutputMeter_PropertyChanged(object? sender,
        PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("OutputMeterLevel");
        }
    }

    /// <summary>
    /// Sends nothing unless AllowSendingCommands is on, EditMode is MacroRecord or Runtime, and a
    /// consumer is set. Only Gain, GainMin, GainMax and Mute produce commands. Name, ID, the
    /// channel names and ModelID never do.
    /// </summary>
    private void CHuddleAuxTransmit_PropertyChanged(object? sender,
        PropertyChangedEventArgs e)
    {
        if (AllowSendingCommands && (EditMode == EEditMode.MacroRecord ||
            EditMode == EEditMode.Runtime) && CommandConsumer != null)
        {
            if (sender is CAuxTransmit channel)
            {
                IRCommand command = null;
                switch (e.PropertyName)
                {
                    case "Gain":
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, Gain_PropertyID,
                        Constants.EDataType.Decimal, channel.Gain);
                        CommandConsumer.SendCommand(command);
                        break;
                    case "GainMin":
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, GainMin_PropertyID,
                        Constants.EDataType.Decimal, channel.GainMin);
                        CommandConsumer.SendCommand(command);
                        break;
                    case "GainMax":
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, GainMax_PropertyID,
                        Constants.EDataType.Decimal, channel.GainMax);
                        CommandConsumer.SendCommand(command);
                        break;
                    case "Mute":
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, Mute_PropertyID,
                        Constants.EDataType.UInt_8, channel.Mute);
                        CommandConsumer.SendCommand(command);
                        break;
                    // The combined event from a load with notifications held back sends four
                    // commands in a fixed order: Gain, GainMin, GainMax, then Mute. A load with
                    // notifications on instead sends one command per setter as each one runs.
                    case "HuddleAuxTransmit":
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, Gain_PropertyID,
                        Constants.EDataType.Decimal, channel.Gain);
                        CommandConsumer.SendCommand(command);
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, GainMin_PropertyID,
                        Constants.EDataType.Decimal, channel.GainMin);
                        CommandConsumer.SendCommand(command);
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, GainMax_PropertyID,
                        Constants.EDataType.Decimal, channel.GainMax);
                        CommandConsumer.SendCommand(command);
                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName,
                        channel.LocationID, Mute_PropertyID,
                        Constants.EDataType.UInt_8, channel.Mute);
                        CommandConsumer.SendCommand(command);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Each read serialises the object again, and a failed serialisation is not reported. The
    /// setter applies the value as a full, non-copy load and ignores the result.
    /// </summary>
    public C1Packet.SPayload Payload
    {
        get
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            _ = GetPayloadData(out payload);
            return payload;
        }
        set => SetPayloadData(value, false);
    }
    /// <summary>The output level meter (OutputMeter).</summary>
    public CMeter LevelOutMeter { get { return OutputMeter; } }

    /// <summary>
    /// Created only in ExtInitializer. Its PropertyChanged handler is removed again in Dispose.
    /// </summary>
    public CMeter OutputMeter { get; private set; }

    /// <summary>
    /// Has a setter only. Each call builds a new CMeter with the output meter's LocationID and
    /// MeterType, and adds it to or removes it from the manager. Without a manager, the call does
    /// nothing.
    /// </summary>
    public bool MetersEnable
    {
        set
        {
            if (MeterManager != null)
            {
                CMeter[] meters = new CMeter[]
                {
                    new CMeter()
                    {
                        LocationID = OutputMeter.LocationID,
                        MeterType = OutputMeter.MeterType
                    }
                };
                if (value)
                {
                    MeterManager.AddMeters(meters);
                }
                else
                {
                    MeterManager.RemoveMeters(meters);
                }
            }
        }
    }

    public CAudioPresence AudioPresence { get; private set; }
    /// <summary>
    /// Read from CommandConsumer every time, so it is null until a consumer is set.
    /// </summary>
    public IMeterManagerExt MeterManager
    {
        get
        {
            if (CommandConsumer != null)
            {
                return CommandConsumer.MeterMgr;
            }
            return null;
        }
    }

    public ERoutableType RoutableType => ERoutableType.HuddleAuxTx;

    /// <summary>
    /// SetRoomLocationNodes passes this value when it builds the room address.
    /// </summary>
    public Constants.EDataType DataType =>
        Constants.EDataType.HuddleAuxTransmit;

    public bool AllowSendingCommands { get; set; }
    public string GroupName { get; set; }
    public uint GroupID { get; set; }
    public EEditMode EditMode { get; set; }
    public bool CanEditRuntime { get; set; }
    /// <summary>
    /// Setting a consumer hands its MeterMgr to both meters, so ExtInitializer must already have
    /// created them. Setting null keeps the meters' previous consumer.
    /// </summary>
    public ICommandConsumer CommandConsumer
    {
        get => _commandConsumer;
        set
        {
            _commandConsumer = value;
            if (_commandConsumer != null)
            {
                OutputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
            }
        }
    }

    /// <summary>
    /// With exactly two arguments, C# picks this overload over the one with optional parameters, so
    /// notifications stay on.
    /// </summary>
    public bool SetPayloadData(C1Packet.SPayload payload,
        bool isCopy)
    {
        return SetPayloadData(payload, isCopy, true);
    }

    public void CopyToClipboard()
    {
        C1Packet.SPayload payload = new C1Packet.SPayload();
        _ = GetPayloadData(out payload);
    }

    public void PasteFromClipboard()
    {
    }

    public bool CanPasteFromClipboard()
    {
        return false;
    }

    private string ClipboardFormatString
    {
        get
        {
            return "Utah_" + GetType().Name + "_v" +
                LocationID.VersionNumber.ToString();
        }
    }

    /// <summary>
    /// Loads a fresh object's payload as a copy. Only Mute, GainMin, GainMax and Gain change, to 0,
    /// -65, 20 and -24, while the names, IDs and location stay. In runtime mode each change can
    /// send a command.
    /// </summary>
    public void DefaultChannel()
    {
        CAuxTransmit channel = new CAuxTransmit();
        _ = channel.GetPayloadData(out C1Packet.SPayload payload);
        SetPayloadData(payload, isCopy: true);
    }

    /// <summary>
    /// Only a meter reading of type HuddleAuxTransmit is copied. Readings of any other type are
    /// ignored.
    /// </summary>
    public void SetMeter(CMeter meter)
    {
        if (meter.MeterType == EMeterType.HuddleAuxTransmit)
        {
            OutputMeter.Level = meter.Level;
        }
    }

    /// <summary>
    /// Only PresenceValue is copied into the existing presence object. The object passed in is not
    /// stored.
    /// </summary>
    public void SetAudioPresence(CAudioPresence audioPresence)
    {
        AudioPresence.PresenceValue = audioPresence.PresenceValue;
    }

    public void SetGatePresence(CGatePresence gatePresence)
    {
    }

    /// <summary>
    /// Wraps the helper's element in an RmrObj root that carries RmrType and ObjectType. The
    /// XElement constructor reads ObjectType back from that root.
    /// </summary>
    public XElement Serialize()
    {
        XElement rootNode = new XElement("RmrObj",
            new XAttribute("RmrType", "CAuxTransmit"),
            new XAttribute("ObjectType",
                "DmsProtocol_V1.CAuxTransmit"));
        XElement node = SerializeHelper.ClrObjToXElementHelper(this);
        rootNode.Add(node);
        return rootNode;
    }

    /// <summary>
    /// Removes the three handlers added by ExtInitializer, so it relies on both meters existing.
    /// Meters added through MetersEnable are not removed here.
    /// </summary>
    public void Dispose()
    {
        PropertyChanged -= CHuddleAuxTransmit_PropertyChanged;
        OutputMeter.PropertyChanged -= OutputMeter_PropertyChanged;
        AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
    }
}
