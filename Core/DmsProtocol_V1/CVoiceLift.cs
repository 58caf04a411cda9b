/*
 * Models one voice-lift audio channel: eight scalar settings (gain, its user minimum and maximum,
 * mute, route type, ID, channel name and a model ID), one CGate and a fixed set of twelve CZone
 * objects. Each of the eight setters clamps and checks its value before storing it, and each
 * assignment raises PropertyChanged unless _SendNotification is off. The object round-trips
 * through a binary C1Packet payload and through XML, and answers lookups by location path, passing
 * deeper paths on to its gate and zones. A handler on its own PropertyChanged turns changes of the
 * gain, mute and route settings into commands for the current ICommandConsumer, and ExtInitializer
 * must have run for that handler, the Zones collection and the meters to exist.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using CommonResources;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements the listed interfaces through the members below. Several members are aliases
    /// (ObjectIndex, Name, StackLocationID, GetRoomObject, GetStackObject, SetRoomValue,
    /// GetRoomValue) that forward to one main member, so the behaviour lives in ID, ChannelName,
    /// LocationID, GetLocalObject, GetValue and SetValue.
    /// </summary>
    [DisplayName("CVoiceLift")]
    [RmrTypeMap(typeof(CVoiceLift))]
    public class CVoiceLift : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveGate
    {
        /// <summary>
        /// Groups the eight scalar settings. GetPayloadData and SetPayloadData do not copy this
        /// struct as a block; they write and read each field by hand at its own offset. A field
        /// added here therefore also needs matching steps in both of those methods and in Equals,
        /// SetValues, ToXml and FromXml.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
	    private struct SVoiceLift
	    {
		    public decimal Gain;
		    public uint ID;
		    public string ChannelName;
		    public Byte Mute;
		    public decimal GainMin;
		    public decimal GainMax;
		    public uint ModelID;
		    public Byte RouteType;
	    }
	
	    /// <summary>
	    /// Backing store for the eight scalar properties. Equals, IsValid, GetPayloadData and ToXml
	    /// read it directly rather than through the getters.
	    /// </summary>
	    private SVoiceLift _VoiceLift;
	
	    /// <summary>
	    /// SetValues assigns new instances built from the source object to the gate, the LocationID
	    /// and the zones. References taken to the earlier instances no longer belong to this voice
	    /// lift after that call.
	    /// </summary>
	    private CGate _Gate = new CGate();
	    private CLocationID _LocationID = new CLocationID();
	    /// <summary>
	    /// Holds twelve zone slots. GetZone, SetZone and SetSendNotification bound their checks
	    /// with the literal 12, while SetValues, Equals, GetPayloadData, ToXml and ClearExtraNodes
	    /// name slots 0 to 11 one by one, so the count cannot be changed in one place.
	    /// </summary>
	    private CZone[] _Zone = new CZone[12];
	    /// <summary>
	    /// Keeps child elements and attributes that FromXml does not recognise, so ToXml can write
	    /// them back and a load and save cycle does not drop them. FromXml clears both lists before
	    /// reading.
	    /// </summary>
	    protected List<XElement> _UnknownNodes = new List<XElement>();
	    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	    /// <summary>
	    /// When false, OnPropertyChanged raises nothing, which also stops
	    /// SoundReinforcement_PropertyChanged from sending device commands. SetPayloadData and
	    /// FromXml turn it off for a silent load, and SetSendNotification sets it here and in every
	    /// child.
	    /// </summary>
	    protected bool _SendNotification = true;
	
	    /// <summary>
	    /// Does not call ExtInitializer, so an instance made only this way has no Zones collection,
	    /// meters or presence objects. Members that loop over Zones or use those objects (EditMode,
	    /// CanEditRuntime, AllowSendingCommands, GroupName, GroupID, CommandConsumer, Dispose)
	    /// cannot run on it. SetDefaultValues is virtual and is called here, so an override runs
	    /// before a derived class's constructor body.
	    /// </summary>
	    public CVoiceLift()
	    {
		    _VoiceLift.ChannelName = string.Empty;
		    _Zone[0] = new CZone();
		    _Zone[1] = new CZone();
		    _Zone[2] = new CZone();
		    _Zone[3] = new CZone();
		    _Zone[4] = new CZone();
		    _Zone[5] = new CZone();
		    _Zone[6] = new CZone();
		    _Zone[7] = new CZone();
		    _Zone[8] = new CZone();
		    _Zone[9] = new CZone();
		    _Zone[10] = new CZone();
		    _Zone[11] = new CZone();
		    SetDefaultValues();
	    }

        /// <summary>
        /// Runs the parameterless constructor first, then copies every setting and child from
        /// voicelift. ExtInitializer comes last so that the Zones collection is filled with the
        /// zone copies SetValues just stored, not the default zones they replaced.
        /// </summary>
        public CVoiceLift(CVoiceLift voicelift) : this()
        {
            SetValues(voicelift);
            ExtInitializer();
        }

        /// <summary>
        /// Loads from the payload with isCopy false, so ID, channel name, model ID and LocationID
        /// are taken from it too. The boolean result is ignored: a payload of another data type
        /// leaves the defaults, and a parse that fails part way keeps whatever was read before the
        /// failure.
        /// </summary>
        public CVoiceLift(C1Packet.SPayload payload) : this()
	    {
		    SetPayloadData(payload, false);
            ExtInitializer();
	    }
	
	    public CVoiceLift(byte[] data) : this()
	    {
            // Parses the payload from the start of data; the offset that ByteArrayToPayload
            // advances through dummy is not used afterwards.
            UInt32 dummy = 0;
		    C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref dummy);
		    SetPayloadData(payload, false);
            ExtInitializer();
	    }
	
	    ~CVoiceLift()
	    {
	    }
	
	    // --------------------------------------------------------------------
	    // Gain
	    // --------------------------------------------------------------------
	
	    [DisplayName("Gain")]
	    public decimal Gain
	    {
		    get { return _VoiceLift.Gain; }
		    set 
		    {
			    // Setting 25 clamps to 20, which IsValidGain accepts, so 20 is stored. Setting 1.3
			    // stays in range but is not a multiple of 0.5, so IsValidGain rejects it and the
			    // old value is kept without any error. The bounds here are literals, not Gain_Max
			    // and Gain_Min.
			    if (value != _VoiceLift.Gain)
			    {
				    decimal temp = value;
				    if (temp > 20.000M)
				    {
					    temp = 20.000M;
				    }
				    if (temp < -65.000M)
				    {
					    temp = -65.000M;
				    }
				    if (IsValidGain(temp))
				    {
					    _VoiceLift.Gain = temp;
				    }
			    }
                // Raises the notice even when the value was equal or rejected. Handlers such as
                // SoundReinforcement_PropertyChanged therefore see every assignment and send the
                // value the object holds afterwards.
                if(_SendNotification)
    		    OnPropertyChanged("Gain");
		    }
	    }
	
	    /// <summary>
	    /// Static metadata that describes Gain to callers. Neither the setter nor IsValidGain reads
	    /// it, so editing these values changes what is reported, not what is accepted.
	    /// </summary>
	    public static decimal Gain_Max
	    {
		    get { return 20.000M; }
	    }
	
	    public static decimal Gain_Min
	    {
		    get { return -65.000M; }
	    }
	
	    public static decimal Gain_Default
	    {
		    get { return 0.000M; }
	    }
	
	    public static decimal Gain_Increment
	    {
		    get { return 0.500M; }
	    }
	
	    public static Byte Gain_Precision
	    {
		    get { return 2; }
	    }
	
	    public static bool Gain_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 Gain_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string Gain_Description
	    {
		    get { return "Gain will control the volume level of the audio within the object."; }
	    }
	
	    /// <summary>
	    /// The same number selects Gain in the switch statements of GetValue and SetValue and tags
	    /// the command built in SoundReinforcement_PropertyChanged, so all of these must stay in
	    /// step.
	    /// </summary>
	    public static UInt32 Gain_PropertyID
	    {
		    get { return 2; }
	    }
	
	    // --------------------------------------------------------------------
	    // ID
	    // --------------------------------------------------------------------
	
	    /// <summary>The object's index among its siblings, which is its ID.</summary>
	    public uint ObjectIndex { get { return ID; } set { ID = value; } }
	    public UInt32 ID
	    {
		    get { return _VoiceLift.ID; }
		    set 
		    {
			    // ID becomes this object's node in LocationID when SetLocationNodes runs, and it
			    // is passed into the room address too. Set it before either call, because changing
			    // it later does not rewrite an address already built.
			    if (value != _VoiceLift.ID)
			    {
				    UInt32 temp = value;
				    if (temp > UInt32.MaxValue)
				    {
					    temp = UInt32.MaxValue;
				    }
				    if (temp < 0)
				    {
					    temp = 0;
				    }
				    if (IsValidID(temp))
				    {
					    _VoiceLift.ID = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("ID");
		    }
	    }
	
	    public static UInt32 ID_Max
	    {
		    get { return UInt32.MaxValue; }
	    }
	
	    public static UInt32 ID_Min
	    {
		    get { return 0; }
	    }
	
	    public static UInt32 ID_Default
	    {
		    get { return 0; }
	    }
	
	    public static UInt32 ID_Increment
	    {
		    get { return 1; }
	    }
	
	    public static Byte ID_Precision
	    {
		    get { return 1; }
	    }
	
	    public static bool ID_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 ID_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string ID_Description
	    {
		    get { return "ID is a value that will uniquely identify an object."; }
	    }
	
	    public static UInt32 ID_PropertyID
	    {
		    get { return 154; }
	    }
	
	    // --------------------------------------------------------------------
	    // ChannelName
	    // --------------------------------------------------------------------
	
	    /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
	    public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

	    public string ChannelName
	    {
		    get { return _VoiceLift.ChannelName; }
		    set 
		    {
			    // A null or a name longer than 64 characters fails IsValidChannelName and leaves
			    // the current name unchanged; the empty string is accepted. Name writes through
			    // this setter and then raises its own notice, so setting Name yields both
			    // "ChannelName" and "Name".
			    if (value != _VoiceLift.ChannelName)
			    {
				    string temp = value;
				    if (IsValidChannelName(temp))
				    {
					    _VoiceLift.ChannelName = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("ChannelName");
		    }
	    }

	    public static UInt32 ChannelName_Max
	    {
		    get { return 64; }
	    }

	    public static UInt32 ChannelName_Min
	    {
		    get { return 0; }
	    }

	    public static string ChannelName_Default
	    {
		    get { return "0"; }
	    }
	
	    public static UInt32 ChannelName_Increment
	    {
		    get { return 0; }
	    }
	
	    public static Byte ChannelName_Precision
	    {
		    get { return 1; }
	    }
	
	    public static bool ChannelName_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 ChannelName_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string ChannelName_Description
	    {
		    get { return "Channel name property with max len 64"; }
	    }
	
	    public static UInt32 ChannelName_PropertyID
	    {
		    get { return 195; }
	    }
	
	    // --------------------------------------------------------------------
	    // Mute
	    // --------------------------------------------------------------------
	
	    [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
	    [DisplayName("Mute")]
       
	    public Byte Mute
	    {
		    get { return _VoiceLift.Mute; }
		    set 
		    {
			    // Values above 2 clamp to 2, so a byte of 5 is stored as 2. With Mute_Increment at
			    // 1, IsValidMute accepts 0, 1 and 2, so no value that survives clamping is then
			    // rejected.
			    if (value != _VoiceLift.Mute)
			    {
				    Byte temp = value;
				    if (temp > 2)
				    {
					    temp = 2;
				    }
				    if (temp < 0)
				    {
					    temp = 0;
				    }
				    if (IsValidMute(temp))
				    {
					    _VoiceLift.Mute = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("Mute");
		    }
	    }
	
	    public static Byte Mute_Max
	    {
		    get { return 2; }
	    }
	
	    public static Byte Mute_Min
	    {
		    get { return 0; }
	    }
	
	    public static Byte Mute_Default
	    {
		    get { return 0; }
	    }
	
	    public static Byte Mute_Increment
	    {
		    get { return 1; }
	    }
	
	    public static Byte Mute_Precision
	    {
		    get { return 1; }
	    }
	
	    public static bool Mute_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 Mute_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string Mute_Description
	    {
		    get { return "0 = off and 1 = on"; }
	    }
	
	    public static UInt32 Mute_PropertyID
	    {
		    get { return 197; }
	    }
	
	    // --------------------------------------------------------------------
	    // GainMin
	    // --------------------------------------------------------------------
	
	    [DisplayName("GainMin")]
	    public decimal GainMin
	    {
		    get { return _VoiceLift.GainMin; }
		    set 
		    {
			    // Applies the same clamp to -65 through 20 and the same 0.5-step check as Gain.
			    // GainMin and GainMax are each checked on their own; nothing here relates them to
			    // each other or to Gain.
			    if (value != _VoiceLift.GainMin)
			    {
				    decimal temp = value;
				    if (temp > 20.000M)
				    {
					    temp = 20.000M;
				    }
				    if (temp < -65.000M)
				    {
					    temp = -65.000M;
				    }
				    if (IsValidGainMin(temp))
				    {
					    _VoiceLift.GainMin = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("GainMin");
		    }
	    }
	
	    public static decimal GainMin_Max
	    {
		    get { return 20.000M; }
	    }
	
	    public static decimal GainMin_Min
	    {
		    get { return -65.000M; }
	    }
	
	    /// <summary>
	    /// GainMin_Default and GainMax_Default are the two ends of the gain range, so after
	    /// SetDefaultValues the user limits span -65 to 20.
	    /// </summary>
	    public static decimal GainMin_Default
	    {
		    get { return -65.000M; }
	    }
	
	    public static decimal GainMin_Increment
	    {
		    get { return 0.500M; }
	    }
	
	    public static Byte GainMin_Precision
	    {
		    get { return 2; }
	    }
	
	    public static bool GainMin_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 GainMin_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string GainMin_Description
	    {
		    get { return "User specified minimum gain"; }
	    }
	
	    public static UInt32 GainMin_PropertyID
	    {
		    get { return 198; }
	    }
	
	    // --------------------------------------------------------------------
	    // GainMax
	    // --------------------------------------------------------------------
	
	    [DisplayName("GainMax")]
	    public decimal GainMax
	    {
		    get { return _VoiceLift.GainMax; }
		    set 
		    {
			    if (value != _VoiceLift.GainMax)
			    {
				    decimal temp = value;
				    if (temp > 20.000M)
				    {
					    temp = 20.000M;
				    }
				    if (temp < -65.000M)
				    {
					    temp = -65.000M;
				    }
				    if (IsValidGainMax(temp))
				    {
					    _VoiceLift.GainMax = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("GainMax");
		    }
	    }
	
	    public static decimal GainMax_Max
	    {
		    get { return 20.000M; }
	    }
	
	    public static decimal GainMax_Min
	    {
		    get { return -65.000M; }
	    }
	
	    public static decimal GainMax_Default
	    {
		    get { return 20M; }
	    }
	
	    public static decimal GainMax_Increment
	    {
		    get { return 0.500M; }
	    }
	
	    public static Byte GainMax_Precision
	    {
		    get { return 2; }
	    }
	
	    public static bool GainMax_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 GainMax_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string GainMax_Description
	    {
		    get { return "User specified max gain"; }
	    }
	
	    public static UInt32 GainMax_PropertyID
	    {
		    get { return 199; }
	    }
	
	    // --------------------------------------------------------------------
	    // ModelID
	    // --------------------------------------------------------------------
	
	    public UInt32 ModelID
	    {
		    get { return _VoiceLift.ModelID; }
		    set 
		    {
			    if (value != _VoiceLift.ModelID)
			    {
				    UInt32 temp = value;
				    // Values over 4000000000 are clamped to it, so 4100000000 is stored as
				    // 4000000000.
				    if (temp > 4000000000)
				    {
					    temp = 4000000000;
				    }
				    if (temp < 0)
				    {
					    temp = 0;
				    }
				    if (IsValidModelID(temp))
				    {
					    _VoiceLift.ModelID = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("ModelID");
		    }
	    }
	
	    public static UInt32 ModelID_Max
	    {
		    get { return 4000000000; }
	    }
	
	    public static UInt32 ModelID_Min
	    {
		    get { return 0; }
	    }
	
	    public static UInt32 ModelID_Default
	    {
		    get { return 0; }
	    }
	
	    public static UInt32 ModelID_Increment
	    {
		    get { return 1; }
	    }
	
	    public static Byte ModelID_Precision
	    {
		    get { return 1; }
	    }
	
	    public static bool ModelID_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 ModelID_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string ModelID_Description
	    {
		    get { return "ID of the parent object (logical component for example)"; }
	    }
	
	    public static UInt32 ModelID_PropertyID
	    {
		    get { return 232; }
	    }
	
	    // --------------------------------------------------------------------
	    // RouteType
	    // --------------------------------------------------------------------
	
	    [DisplayName("RouteType")]
	    [DisplayType(typeof(EVLRouteType))]
	    public Byte RouteType
	    {
		    get { return _VoiceLift.RouteType; }
		    set 
		    {
			    if (value != _VoiceLift.RouteType)
			    {
				    Byte temp = value;
				    // Any byte above 1 becomes 1, so the stored value is always 0 or 1.
				    if (temp > 1)
				    {
					    temp = 1;
				    }
				    if (temp < 0)
				    {
					    temp = 0;
				    }
				    if (IsValidRouteType(temp))
				    {
					    _VoiceLift.RouteType = temp;
				    }
			    }
                if(_SendNotification)
    		    OnPropertyChanged("RouteType");
		    }
	    }
	
	    public static Byte RouteType_Max
	    {
		    get { return 1; }
	    }
	
	    public static Byte RouteType_Min
	    {
		    get { return 0; }
	    }
	
	    public static Byte RouteType_Default
	    {
		    get { return 0; }
	    }
	
	    public static Byte RouteType_Increment
	    {
		    get { return 1; }
	    }
	
	    public static Byte RouteType_Precision
	    {
		    get { return 1; }
	    }
	
	    public static bool RouteType_ReadOnly
	    {
		    get { return false; }
	    }
	
	    public static UInt32 RouteType_ArrayCount
	    {
		    get { return 0; }
	    }
	
	    public static string RouteType_Description
	    {
		    get { return "RouteType will state what the route type will be. 0=pre-AEC, 1=post-AEC"; }
	    }
	
	    public static uint RouteTypePropertyID { get { return RouteType_PropertyID; } }
	    public static UInt32 RouteType_PropertyID
	    {
		    get { return 339; }
	    }
	
	    public CGate Gate
	    {
		    get { return _Gate; }
		    set { _Gate = value; }
	    }
	
	    private CLocationID _RoomLocationID = new CLocationID();
	    /// <summary>
	    /// The voice lift's address in the configuration it is placed in (below the configuration's
	    /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
	    /// </summary>
	    public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
	    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
	    public CLocationID LocationID
	    {
		    get { return _LocationID; }
		    set { _LocationID = value; }
	    }
	
	    /// <summary>
	    /// Returns the live array, so a caller writing Zone[i] replaces that slot directly;
	    /// SetValues relies on this.
	    /// </summary>
	    public CZone[] Zone
	    {
		    get { return _Zone; }
		    set
		    {
			    // Copies value into a fresh array of the current length (12). A longer value makes
			    // Array.CopyTo throw ArgumentException, and a shorter one leaves the remaining
			    // slots null until SetDefaultValues recreates them. Zones, filled by
			    // ExtInitializer, keeps the zone objects it already held.
			    _Zone = new CZone[_Zone.Length];
			    value.CopyTo(_Zone, 0);
		    }
	    }
	
	    /// <summary>
	    /// Returns null instead of throwing for an index of 12 or more.
	    /// </summary>
	    public CZone GetZone(uint index)
	    {
		    CZone zone = null;
		    if ((index >= 0) && (index < 12))
		    {
			    zone = _Zone[index];
		    }
		    return zone;
	    }
	
	    /// <summary>
	    /// Returns false and changes nothing for an index of 12 or more; a null zone is stored as
	    /// given.
	    /// </summary>
	    public bool SetZone(uint index, CZone zone)
	    {
            var set = false;
		    if ((index >= 0) && (index < 12))
		    {
			    _Zone[index] = zone;
			    set = true;
		    }
		    return set;
	    }
	
	    /// <summary>
	    /// Resets every setting through its public setter, so clamping, checks and notices all
	    /// apply. It gives the gate ID 1 and each zone an ID equal to its slot, 0 to 11.
	    /// </summary>
	    public virtual void SetDefaultValues()
	    {
		    Gain = Gain_Default;
		    ID = ID_Default;
		    ChannelName = "";
		    Mute = Mute_Default;
		    GainMin = GainMin_Default;
		    GainMax = GainMax_Default;
		    ModelID = ModelID_Default;
		    RouteType = RouteType_Default;
            Gate.SetDefaultValues();
            Gate.ID = 1;
            LocationID.SetDefaultValues();
		    // Gives a slot left null, for instance by the Zone setter with a short array, a new
		    // zone before its defaults are set.
		    if (_Zone[0] == null)
		    {
			    _Zone[0] = new CZone();
		    }
		    _Zone[0].SetDefaultValues();
		    Zone[0].ID = 0;
		    if (_Zone[1] == null)
		    {
			    _Zone[1] = new CZone();
		    }
		    _Zone[1].SetDefaultValues();
		    Zone[1].ID = 1;
		    if (_Zone[2] == null)
		    {
			    _Zone[2] = new CZone();
		    }
		    _Zone[2].SetDefaultValues();
		    Zone[2].ID = 2;
		    if (_Zone[3] == null)
		    {
			    _Zone[3] = new CZone();
		    }
		    _Zone[3].SetDefaultValues();
		    Zone[3].ID = 3;
		    if (_Zone[4] == null)
		    {
			    _Zone[4] = new CZone();
		    }
		    _Zone[4].SetDefaultValues();
		    Zone[4].ID = 4;
		    if (_Zone[5] == null)
		    {
			    _Zone[5] = new CZone();
		    }
		    _Zone[5].SetDefaultValues();
		    Zone[5].ID = 5;
		    if (_Zone[6] == null)
		    {
			    _Zone[6] = new CZone();
		    }
		    _Zone[6].SetDefaultValues();
		    Zone[6].ID = 6;
		    if (_Zone[7] == null)
		    {
			    _Zone[7] = new CZone();
		    }
		    _Zone[7].SetDefaultValues();
		    Zone[7].ID = 7;
		    if (_Zone[8] == null)
		    {
			    _Zone[8] = new CZone();
		    }
		    _Zone[8].SetDefaultValues();
		    Zone[8].ID = 8;
		    if (_Zone[9] == null)
		    {
			    _Zone[9] = new CZone();
		    }
		    _Zone[9].SetDefaultValues();
		    Zone[9].ID = 9;
		    if (_Zone[10] == null)
		    {
			    _Zone[10] = new CZone();
		    }
		    _Zone[10].SetDefaultValues();
		    Zone[10].ID = 10;
		    if (_Zone[11] == null)
		    {
			    _Zone[11] = new CZone();
		    }
		    _Zone[11].SetDefaultValues();
		    Zone[11].ID = 11;
	    }
	
	    /// <summary>
	    /// Copies the eight settings through their setters, so each raises its notice, then
	    /// replaces Gate, LocationID, RoomLocationID and all twelve zones with new instances built
	    /// from voicelift. voicelift must not be null. The Zones collection is not refreshed here,
	    /// which is why the copy constructor calls ExtInitializer after this method.
	    /// </summary>
	    public void SetValues(CVoiceLift voicelift)
	    {
		    Gain = voicelift.Gain;
		    ID = voicelift.ID;
		    ChannelName = voicelift.ChannelName;
		    Mute = voicelift.Mute;
		    GainMin = voicelift.GainMin;
		    GainMax = voicelift.GainMax;
		    ModelID = voicelift.ModelID;
		    RouteType = voicelift.RouteType;
		    Gate = new CGate(voicelift.Gate);
		    LocationID = new CLocationID(voicelift.LocationID);
		    RoomLocationID = new CLocationID(voicelift.RoomLocationID);
		    Zone[0] = new CZone(voicelift.Zone[0]);
		    Zone[1] = new CZone(voicelift.Zone[1]);
		    Zone[2] = new CZone(voicelift.Zone[2]);
		    Zone[3] = new CZone(voicelift.Zone[3]);
		    Zone[4] = new CZone(voicelift.Zone[4]);
		    Zone[5] = new CZone(voicelift.Zone[5]);
		    Zone[6] = new CZone(voicelift.Zone[6]);
		    Zone[7] = new CZone(voicelift.Zone[7]);
		    Zone[8] = new CZone(voicelift.Zone[8]);
		    Zone[9] = new CZone(voicelift.Zone[9]);
		    Zone[10] = new CZone(voicelift.Zone[10]);
		    Zone[11] = new CZone(voicelift.Zone[11]);
	    }
	
	    /// <summary>
	    /// Compares the eight stored settings, then the gate, the LocationID and the twelve zones
	    /// through their own Equals, and returns false at the first difference. RoomLocationID and
	    /// the state set up by ExtInitializer (meters, group, edit mode, consumer) are not
	    /// compared.
	    /// </summary>
	    public override bool Equals(object other)
	    {
		    if (other == null)
		    {
			    return false;
		    }
		    if (!(other is CVoiceLift))
		    {
			    return false;
		    }
            if (_VoiceLift.Gain != ((CVoiceLift)other)._VoiceLift.Gain)
		    {
			    return false;
		    }
            if (_VoiceLift.ID != ((CVoiceLift)other)._VoiceLift.ID)
		    {
			    return false;
		    }
            if (_VoiceLift.ChannelName != ((CVoiceLift)other)._VoiceLift.ChannelName)
		    {
			    return false;
		    }
            if (_VoiceLift.Mute != ((CVoiceLift)other)._VoiceLift.Mute)
		    {
			    return false;
		    }
            if (_VoiceLift.GainMin != ((CVoiceLift)other)._VoiceLift.GainMin)
		    {
			    return false;
		    }
            if (_VoiceLift.GainMax != ((CVoiceLift)other)._VoiceLift.GainMax)
		    {
			    return false;
		    }
            if (_VoiceLift.ModelID != ((CVoiceLift)other)._VoiceLift.ModelID)
		    {
			    return false;
		    }
            if (_VoiceLift.RouteType != ((CVoiceLift)other)._VoiceLift.RouteType)
		    {
			    return false;
		    }
	        if (_Gate.Equals(((CVoiceLift)other)._Gate) == false)
			    {
				    return false;
			    }
	        if (_LocationID.Equals(((CVoiceLift)other)._LocationID) == false)
			    {
				    return false;
			    }
	        if (_Zone[0].Equals(((CVoiceLift)other)._Zone[0]) == false)
			    {
				    return false;
			    }
	        if (_Zone[1].Equals(((CVoiceLift)other)._Zone[1]) == false)
			    {
				    return false;
			    }
	        if (_Zone[2].Equals(((CVoiceLift)other)._Zone[2]) == false)
			    {
				    return false;
			    }
	        if (_Zone[3].Equals(((CVoiceLift)other)._Zone[3]) == false)
			    {
				    return false;
			    }
	        if (_Zone[4].Equals(((CVoiceLift)other)._Zone[4]) == false)
			    {
				    return false;
			    }
	        if (_Zone[5].Equals(((CVoiceLift)other)._Zone[5]) == false)
			    {
				    return false;
			    }
	        if (_Zone[6].Equals(((CVoiceLift)other)._Zone[6]) == false)
			    {
				    return false;
			    }
	        if (_Zone[7].Equals(((CVoiceLift)other)._Zone[7]) == false)
			    {
				    return false;
			    }
	        if (_Zone[8].Equals(((CVoiceLift)other)._Zone[8]) == false)
			    {
				    return false;
			    }
	        if (_Zone[9].Equals(((CVoiceLift)other)._Zone[9]) == false)
			    {
				    return false;
			    }
	        if (_Zone[10].Equals(((CVoiceLift)other)._Zone[10]) == false)
			    {
				    return false;
			    }
	        if (_Zone[11].Equals(((CVoiceLift)other)._Zone[11]) == false)
			    {
				    return false;
			    }
	
		    return true;
	    }
	
	    public override int GetHashCode()
	    {
		    return base.GetHashCode();
	    }
	
	    public virtual bool IsValid()
	    {
		    if (IsValidGain(_VoiceLift.Gain))
		    {
			    return true;
		    }
		    if (IsValidID(_VoiceLift.ID))
		    {
			    return true;
		    }
		    if (IsValidChannelName(_VoiceLift.ChannelName))
		    {
			    return true;
		    }
		    if (IsValidMute(_VoiceLift.Mute))
		    {
			    return true;
		    }
		    if (IsValidGainMin(_VoiceLift.GainMin))
		    {
			    return true;
		    }
		    if (IsValidGainMax(_VoiceLift.GainMax))
		    {
			    return true;
		    }
		    if (IsValidModelID(_VoiceLift.ModelID))
		    {
			    return true;
		    }
		    if (IsValidRouteType(_VoiceLift.RouteType))
		    {
			    return true;
		    }
		    return false;
	    }
	
	    /// <summary>
	    /// Builds the whole object as one payload of data type VoiceLift. The child payloads are
	    /// made first because the buffer size needs their lengths. Any exception makes the method
	    /// return false, with payload left as far as it got.
	    /// </summary>
	    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	    {
		    bool Ok = true;
		    C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoiceLift, 10);
		    try
		    {
			    // The name goes in as a nested payload, so its length varies and every later
			    // offset depends on it.
			    C1Packet.SPayload s_ChannelName = C1Packet.CreateStringPayload(_VoiceLift.ChannelName, 0);
			    C1Packet.SPayload s_Gate;
			    _Gate.GetPayloadData(out s_Gate);
			    C1Packet.SPayload s_LocationID;
			    _LocationID.GetPayloadData(out s_LocationID);
			    C1Packet.SPayload s_Zone_1;
			    _Zone[0].GetPayloadData(out s_Zone_1);
			    C1Packet.SPayload s_Zone_2;
			    _Zone[1].GetPayloadData(out s_Zone_2);
			    C1Packet.SPayload s_Zone_3;
			    _Zone[2].GetPayloadData(out s_Zone_3);
			    C1Packet.SPayload s_Zone_4;
			    _Zone[3].GetPayloadData(out s_Zone_4);
			    C1Packet.SPayload s_Zone_5;
			    _Zone[4].GetPayloadData(out s_Zone_5);
			    C1Packet.SPayload s_Zone_6;
			    _Zone[5].GetPayloadData(out s_Zone_6);
			    C1Packet.SPayload s_Zone_7;
			    _Zone[6].GetPayloadData(out s_Zone_7);
			    C1Packet.SPayload s_Zone_8;
			    _Zone[7].GetPayloadData(out s_Zone_8);
			    C1Packet.SPayload s_Zone_9;
			    _Zone[8].GetPayloadData(out s_Zone_9);
			    C1Packet.SPayload s_Zone_10;
			    _Zone[9].GetPayloadData(out s_Zone_10);
			    C1Packet.SPayload s_Zone_11;
			    _Zone[10].GetPayloadData(out s_Zone_11);
			    C1Packet.SPayload s_Zone_12;
			    _Zone[11].GetPayloadData(out s_Zone_12);
			    UInt32 Offset = 0;
			    // The fixed parts take 58 bytes: 16 for Gain, 4 for ID, 1 for Mute, 16 each for
			    // GainMin and GainMax, 4 for ModelID and 1 for RouteType. With a name payload of
			    // length N, the offsets are Gain 0, ID 16, name 20, Mute 20+N, GainMin 21+N,
			    // GainMax 37+N, ModelID 53+N, RouteType 57+N and gate 58+N, followed by LocationID
			    // and the twelve zones in slot order. Each child's Header.PayloadLength both
			    // reserves space and steps Offset past the bytes that PayloadToByteArray writes.
			    UInt32 PayloadLength = 20
				    + s_ChannelName.Header.PayloadLength
				    + 1
				    + 16
				    + 16
				    + 4
				    + 1
				    + s_Gate.Header.PayloadLength
				    + s_LocationID.Header.PayloadLength
				    + s_Zone_1.Header.PayloadLength
				    + s_Zone_2.Header.PayloadLength
				    + s_Zone_3.Header.PayloadLength
				    + s_Zone_4.Header.PayloadLength
				    + s_Zone_5.Header.PayloadLength
				    + s_Zone_6.Header.PayloadLength
				    + s_Zone_7.Header.PayloadLength
				    + s_Zone_8.Header.PayloadLength
				    + s_Zone_9.Header.PayloadLength
				    + s_Zone_10.Header.PayloadLength
				    + s_Zone_11.Header.PayloadLength
				    + s_Zone_12.Header.PayloadLength;
			    payload.Payload = new byte[PayloadLength];
			    // Writes each gain as a 4-byte float at the start of its 16-byte slot; the array
			    // was just allocated, so the other 12 bytes stay zero. The 0.5-step values the
			    // setters allow, such as -64.5, are exact in a float. BitConverter uses the
			    // machine's byte order, and SetPayloadData reads with BitConverter as well.
			    BitConverter.GetBytes((float)_VoiceLift.Gain).CopyTo(payload.Payload, Offset);
			    Offset += 16;
			    BitConverter.GetBytes(_VoiceLift.ID).CopyTo(payload.Payload, Offset);
			    Offset += 4;
			    C1Packet.PayloadToByteArray(s_ChannelName).CopyTo(payload.Payload, Offset);
			    Offset += s_ChannelName.Header.PayloadLength;
			    payload.Payload[Offset++] = _VoiceLift.Mute;
			    BitConverter.GetBytes((float)_VoiceLift.GainMin).CopyTo(payload.Payload, Offset);
			    Offset += 16;
			    BitConverter.GetBytes((float)_VoiceLift.GainMax).CopyTo(payload.Payload, Offset);
			    Offset += 16;
			    BitConverter.GetBytes(_VoiceLift.ModelID).CopyTo(payload.Payload, Offset);
			    Offset += 4;
			    payload.Payload[Offset++] = _VoiceLift.RouteType;
			    C1Packet.PayloadToByteArray(s_Gate).CopyTo(payload.Payload, Offset);
			    Offset += s_Gate.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_LocationID).CopyTo(payload.Payload, Offset);
			    Offset += s_LocationID.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_1).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_1.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_2).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_2.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_3).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_3.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_4).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_4.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_5).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_5.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_6).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_6.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_7).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_7.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_8).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_8.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_9).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_9.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_10).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_10.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_11).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_11.Header.PayloadLength;
			    C1Packet.PayloadToByteArray(s_Zone_12).CopyTo(payload.Payload, Offset);
			    Offset += s_Zone_12.Header.PayloadLength;
			    C1Packet.CalculatePayloadLength(ref payload);
		    }
		    catch
		    {
			    Ok = false;
		    }
		    return Ok;
	    }
	
	    /// <summary>
	    /// Reads a payload laid out as GetPayloadData writes it, in the same order and with the
	    /// same slot sizes. A payload whose header type is not VoiceLift is refused with false
	    /// before anything changes. An exception part way returns false, with the fields read so
	    /// far already changed.
	    /// </summary>
	    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	    {
		    bool Ok = true;
		    if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoiceLift)
		    {
			    try
			    {
                    // With sendNotifications false, the individual setter notices are suppressed
                    // and one "VoiceLift" notice is raised at the end. With true,
                    // _SendNotification is left as it is, so an earlier SetSendNotification(false)
                    // still keeps the load silent.
                    if (!sendNotifications)
                        _SendNotification = false;

				    UInt32 Offset = 0;
				    // Converts float to decimal and passes the result through the setter. A stored
				    // -64.5 becomes -64.5M and is accepted; a value off the 0.5 grid is rejected
				    // and the current gain is kept.
				    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)Offset);
				    Offset += 16;
				    // With isCopy, the identity data (ID, channel name, model ID and LocationID)
				    // keeps its current value. Offset still moves past each skipped field, so the
				    // later fields are read from the right place.
				    if (!isCopy)
				    {
				        ID = BitConverter.ToUInt32(payload.Payload, (int)Offset);
				    }
				    Offset += 4;
				    // Passes Offset by ref. No other step moves Offset between the nested reads,
				    // so the code depends on this call advancing Offset past each nested payload.
				    // The name bytes are decoded as UTF-8.
				    C1Packet.SPayload s_ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
				    if (!isCopy)
				    {
                        ChannelName = UTF8Encoding.UTF8.GetString(s_ChannelName.Payload);
				    }
				    // Mute and RouteType bytes go through their setters, so a byte of 7 is stored
				    // as 2 for Mute and as 1 for RouteType.
				    Mute = payload.Payload[Offset++];
				    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)Offset);
				    Offset += 16;
				    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)Offset);
				    Offset += 16;
				    if (!isCopy)
				    {
				        ModelID = BitConverter.ToUInt32(payload.Payload, (int)Offset);
				    }
				    Offset += 4;
				    RouteType = payload.Payload[Offset++];
				    C1Packet.SPayload s_Gate = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    // Passes isCopy and sendNotifications on to the gate and the zones, so they
                    // apply the same copy and silence rules to their own data.
                    Gate.SetPayloadData(s_Gate, isCopy, sendNotifications);
				    C1Packet.SPayload s_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
				    if (!isCopy)
				    {
				        LocationID.SetPayloadData(s_LocationID, isCopy, sendNotifications);
				    }
				    C1Packet.SPayload s_Zone_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[0].SetPayloadData(s_Zone_1, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[1].SetPayloadData(s_Zone_2, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[2].SetPayloadData(s_Zone_3, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[3].SetPayloadData(s_Zone_4, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[4].SetPayloadData(s_Zone_5, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[5].SetPayloadData(s_Zone_6, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[6].SetPayloadData(s_Zone_7, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_8 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[7].SetPayloadData(s_Zone_8, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_9 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[8].SetPayloadData(s_Zone_9, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_10 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[9].SetPayloadData(s_Zone_10, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_11 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[10].SetPayloadData(s_Zone_11, isCopy, sendNotifications);
				    C1Packet.SPayload s_Zone_12 = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    Zone[11].SetPayloadData(s_Zone_12, isCopy, sendNotifications);
                    // This notice is raised after notifications are back on. No case in
                    // SoundReinforcement_PropertyChanged matches "VoiceLift", so a silent load
                    // sends no device commands.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
        				    OnPropertyChanged("VoiceLift");
                    }
			    }
			    catch
			    {
				    Ok = false;
			    }
		    }
		    else
		    {
			    Ok = false;
		    }
		    return Ok;
	    }
	
	    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
	    /// <summary>Gives the voice lift its room address below the configuration's nodes.</summary>
	    public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
	    /// <summary>
	    /// Builds LocationID from the parent path nodes plus one node for this object, whose
	    /// ObjectID is the current ID. With three parent nodes the result has four, and the gate
	    /// and every zone then build their own paths from those four. With addNode false,
	    /// LocationID keeps its existing path and only the children are updated.
	    /// </summary>
	    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
	    {
		    if (addNode)
		    {
			    CIDNode myNode = new CIDNode();
			    myNode.ObjectID = ID;
			    myNode.Type = 1187;
			    CIDNode[] temp = new CIDNode[nodes.Length+1];
			    for (int i = 0; i < nodes.Length; i++)
			    {
				    temp[i] = nodes[i];
			    }
			    temp[temp.Length - 1] = myNode;
			    // Takes TotalSize from a serialized copy of LocationID, so this step must follow
			    // the IDNode assignment for the new node to be counted.
			    LocationID.VersionNumber = 1;
			    LocationID.IDNode = temp;
			    C1Packet.SPayload sPayload;
			    LocationID.GetPayloadData(out sPayload);
			    LocationID.TotalSize = sPayload.Header.PayloadLength;
		    }
		    // Hands the finished path to the children even when addNode is false, so they stay in
		    // step with whatever LocationID holds.
		    Gate.SetLocationNodes(LocationID.IDNode);
		    foreach (CZone temp in _Zone)
		    {
			    temp.SetLocationNodes(LocationID.IDNode);
		    }
	    }
	
	    /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
	    public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
	    public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
	    public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
	    /// <summary>
	    /// Resolves a path to this object or to a descendant. An exact match with a non-empty room
	    /// address returns this. Otherwise LocationID must be a prefix of the query: with its own
	    /// path [A,B,C], a query [A,B,C] returns this, [A,B,C,D] goes to GetLocalObjectFromChild,
	    /// and [A,B] or [A,X,C,D] returns null. An empty own path is a prefix of every query, so
	    /// before SetLocationNodes runs an empty query returns this and any other query goes to the
	    /// children.
	    /// </summary>
	    public virtual object GetLocalObject(CLocationID locationid)
	    {
		    // Its room address names this voice lift too.
		    if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
		    object obj = null;
		    CLocationID myLocationID = LocationID;
		    if (myLocationID.IDNode.Length<= locationid.IDNode.Length)
		    {
			    bool IsMine = true;
			    for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
			    {
				    if (myLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
				    {
					    IsMine = false;
					    break;
				    }
			    }
			    if (IsMine == true)
			    {
				    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
				    {
					    obj = GetLocalObjectFromChild(locationid);
				    }
				    else
				    {
					    obj = this;
				    }
			    }
		    }
		    return obj;
	    }
	
	    /// <summary>
	    /// Uses the same path test as GetLocalObject. A room address that names this object is
	    /// first swapped for LocationID so it counts as an exact match. On an exact match only a
	    /// CVoiceLift is accepted, and its values, including its ID and LocationID, are copied in
	    /// by SetValues; anything else returns false.
	    /// </summary>
	    public virtual bool SetLocalObject(CLocationID locationid, object obj)
	    {
		    if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
		    bool set = false;
		    CLocationID myLocationID = LocationID;
		    if (myLocationID.IDNode.Length<= locationid.IDNode.Length)
		    {
			    bool IsMine = true;
			    for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
			    {
				    if (myLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
				    {
					    IsMine = false;
					    break;
				    }
			    }
			    if (IsMine == true)
			    {
				    if (locationid.IDNode.Length> myLocationID.IDNode.Length)
				    {
					    set = SetLocalObjectToChild(locationid, obj);
				    }
				    else
				    {
					    if (obj is CVoiceLift)
					    {
						    SetValues((CVoiceLift)obj);
						    set = true;
					    }
				    }
			    }
		    }
		    return set;
	    }
	
	    public virtual object GetValue(CLocationID locationid, uint propertyid)
	    {
		    object obj = null;
		    // Uses dynamic so the else branch can call GetValue on whatever child GetLocalObject
		    // found, resolved at run time. A child type without a matching GetValue throws
		    // RuntimeBinderException.
		    dynamic DynObj = GetLocalObject(locationid);
		    if (DynObj != null)
		    {
			    if (DynObj is CVoiceLift)
			    {
				    // The case numbers are the *_PropertyID values: 2 Gain, 154 ID, 195
				    // ChannelName, 197 Mute, 198 GainMin, 199 GainMax, 232 ModelID and 339
				    // RouteType. Any other ID on this object returns null.
				    switch (propertyid)
				    {
                        case 2:
                            obj = ((CVoiceLift)DynObj).Gain;
                            break;
                        case 154:
                            obj = ((CVoiceLift)DynObj).ID;
                            break;
                        case 195:
                            obj = ((CVoiceLift)DynObj).ChannelName;
                            break;
                        case 197:
                            obj = ((CVoiceLift)DynObj).Mute;
                            break;
                        case 198:
                            obj = ((CVoiceLift)DynObj).GainMin;
                            break;
                        case 199:
                            obj = ((CVoiceLift)DynObj).GainMax;
                            break;
                        case 232:
                            obj = ((CVoiceLift)DynObj).ModelID;
                            break;
                        case 339:
                            obj = ((CVoiceLift)DynObj).RouteType;
                            break;
				    }
			    }
			    else
			    {
				    obj = DynObj.GetValue(locationid, propertyid);
			    }
		    }
		    return obj;
	    }
	
	    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
	    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
	    /// <summary>
	    /// Writes through the public setters of this instance, so clamping, checks and notices
	    /// apply, and the notice can send a device command. The result is true whenever the path
	    /// names this object, even for an unhandled property ID or a value the setter rejected. A
	    /// value that Convert cannot turn into the target type throws out of this method, and
	    /// strings are parsed with the current culture, unlike in FromXml.
	    /// </summary>
	    public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
	    {
		    bool set = false;
		    dynamic DynObj = GetLocalObject(locationid);
		    if (DynObj != null)
		    {
			    if (DynObj is CVoiceLift)
			    {
				    switch (propertyid)
				    {
                        case 2:
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;
                        case 197:
                            Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 339:
                            RouteType = Convert.ToByte(value);
                            break;
				    }
				    set = true;
			    }
			    else
			    {
				    set = DynObj.SetValue(locationid, propertyid, value);
			    }
		    }
		    return set;
	    }

        /// <summary>
        /// Appends one element for this object to rootNode: the eight settings as attributes, the
        /// kept unknown attributes, then child elements for the gate, LocationID, RoomLocationID
        /// and the zones, then the kept unknown nodes. A child failure returns false before xe is
        /// added, so rootNode is left unchanged; an exception also returns false.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
		    bool Ok = true;
		    try
		    {
			    // With name "Main" the element is "Main_VoiceLift"; with the default empty name it
			    // is "VoiceLift". The index is written into XmlArrayIndex so a parent can place
			    // this object in an array.
			    var ln = (name == "") ? "VoiceLift" : name + "_VoiceLift";
			    var xe = new XElement(ln);
			    xe.SetAttributeValue("XmlArrayIndex", index);
			    // LINQ to XML formats the numeric values with XmlConvert, which does not depend on
			    // culture, so FromXml's en-US decimal parsing reads them back.
			    xe.SetAttributeValue("Gain", _VoiceLift.Gain);
			    xe.SetAttributeValue("ID", _VoiceLift.ID);
			    xe.SetAttributeValue("ChannelName", _VoiceLift.ChannelName);
			    xe.SetAttributeValue("Mute", _VoiceLift.Mute);
			    xe.SetAttributeValue("GainMin", _VoiceLift.GainMin);
			    xe.SetAttributeValue("GainMax", _VoiceLift.GainMax);
			    xe.SetAttributeValue("ModelID", _VoiceLift.ModelID);
			    xe.SetAttributeValue("RouteType", _VoiceLift.RouteType);
			    // Re-emits only attributes FromXml did not recognise, so they cannot overwrite the
			    // eight settings written above.
			    foreach (XAttribute x in _UnknownAttributes)
			    {
				    xe.SetAttributeValue(x.Name, x.Value);
			    }
			    Ok = Gate.ToXml(ref xe, "Gate");
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = LocationID.ToXml(ref xe, "LocationID");
			    if (!Ok)
			    {
				    return Ok;
			    }
			    // FromXml reads the room address only from an element named
			    // RoomLocationID_LocationID.
			    Ok = RoomLocationID.ToXml(ref xe, "RoomLocationID");
			    if (!Ok)
			    {
				    return Ok;
			    }
			    // Zone 0 relies on the default index 0, and each other zone is given its slot
			    // number so FromXml can put it back in the same slot.
			    Ok = Zone[0].ToXml(ref xe, "Zone");
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[1].ToXml(ref xe, "Zone", 1);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[2].ToXml(ref xe, "Zone", 2);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[3].ToXml(ref xe, "Zone", 3);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[4].ToXml(ref xe, "Zone", 4);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[5].ToXml(ref xe, "Zone", 5);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[6].ToXml(ref xe, "Zone", 6);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[7].ToXml(ref xe, "Zone", 7);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[8].ToXml(ref xe, "Zone", 8);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[9].ToXml(ref xe, "Zone", 9);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[10].ToXml(ref xe, "Zone", 10);
			    if (!Ok)
			    {
				    return Ok;
			    }
			    Ok = Zone[11].ToXml(ref xe, "Zone", 11);
			    if (!Ok)
			    {
				    return Ok;
			    }
				// Appends the unknown nodes after the known children, so on a round trip they move
				// to the end of the element.
				foreach (XElement x in _UnknownNodes)
				{
					xe.Add(x);
				}
				rootNode.Add(xe);
		    }
		    catch
		    {
			    Ok = false;
		    }
		    return Ok;
	    }
	
	    /// <summary>
	    /// Fills this object from an element written by ToXml. Attributes are matched by name in
	    /// any order; unmatched attributes and child elements are kept for ToXml, and non-element
	    /// nodes such as text or comments are skipped. With isCopy, the ID, ChannelName and ModelID
	    /// attributes are ignored, but LocationID is still read, unlike in SetPayloadData. Children
	    /// are always loaded with isCopy false and notifications on, whatever was passed in.
	    /// </summary>
	    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
	    {
		    var Ok = true;
		    uint Index = 0;
		    // Clears the lists first so unknown items from an earlier load do not pile up.
		    _UnknownAttributes.Clear();
		    _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;
		    foreach (var x in rootNode.Attributes())
		    {
			    switch (x.Name.LocalName)
			    {
				    case "Gain":
                        // Parses decimals with en-US rules, so "-64.5" reads as -64.5 whatever the
                        // machine's culture. The integer fields use Convert's current-culture
                        // parsing, and malformed text throws out of this method.
                        Gain = Convert.ToDecimal(x.Value, new CultureInfo("en-US"));
					    break;
				    case "ID":
					    if (isCopy)
					    {
						    break;
					    }
                        ID = Convert.ToUInt32(x.Value);
					    break;
				    case "ChannelName":
					    if (isCopy)
					    {
						    break;
					    }
                        ChannelName = Convert.ToString(x.Value);
					    break;
				    case "Mute":
                        Mute = Convert.ToByte(x.Value);
					    break;
				    case "GainMin":
                        GainMin = Convert.ToDecimal(x.Value, new CultureInfo("en-US"));
					    break;
				    case "GainMax":
                        GainMax = Convert.ToDecimal(x.Value, new CultureInfo("en-US"));
					    break;
				    case "ModelID":
					    if (isCopy)
					    {
						    break;
					    }
                        ModelID = Convert.ToUInt32(x.Value);
					    break;
				    case "RouteType":
                        RouteType = Convert.ToByte(x.Value);
					    break;
                    case "XmlArrayIndex":
					    Index = Convert.ToUInt32(x.Value);
					    break;
				    default:
					    _UnknownAttributes.Add(x);
					    break;
			    }
		    }
		    foreach (var x in rootNode.Nodes())
		    {
			    var temp = x as XElement;
			    if (temp == null)
			    {
				    continue;
			    }
			    switch (temp.Name.LocalName)
			    {
				    case "Gate":
				    case "Gate_Gate":
                        // Accepts both the bare and the prefixed element names, so elements
                        // written with or without a name prefix both load.
                        Ok = Gate.FromXml(temp, "", false, true);
					    if (!Ok)
					    {
						    return Ok;
					    }
					    break;
				    case "LocationID":
				    case "LocationID_LocationID":
                        Ok = LocationID.FromXml(temp, "", false, true);
					    if (!Ok)
					    {
						    return Ok;
					    }
					    break;
				    // An element named plain RoomLocationID does not match here and ends up in
				    // _UnknownNodes.
				    case "RoomLocationID_LocationID":
					    Ok = RoomLocationID.FromXml(temp, "", false, true);
					    if (!Ok)
					    {
						    return Ok;
					    }
					    break;
				    case "Zone":
				    case "Zone_Zone":
					    // Takes the slot from the zone element's own XmlArrayIndex attribute. A
					    // zone element without that attribute makes FirstOrDefault return null and
					    // .Value throw, and an index of 12 or more throws
					    // IndexOutOfRangeException; neither is caught in this method.
					    Index = Convert.ToUInt32(temp.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        Ok = Zone[Index].FromXml(temp, "", false, true);
					    if (!Ok)
					    {
						    return Ok;
					    }
					    break;
				    default:
					    _UnknownNodes.Add(temp);
					    break;
			    }
		    }
            if (!sendNotifications)
            {
                _SendNotification = true;
        		OnPropertyChanged("VoiceLift");
            }
		    return Ok;
	    }
        
        /// <summary>
        /// Clears the kept unknown XML here and in every child, so the next ToXml writes only
        /// recognised data.
        /// </summary>
        public virtual void ClearExtraNodes()
	    {
		    _UnknownNodes.Clear();
		    _UnknownAttributes.Clear();
		    Gate.ClearExtraNodes();
		    LocationID.ClearExtraNodes();
		    Zone[0].ClearExtraNodes();
		    Zone[1].ClearExtraNodes();
		    Zone[2].ClearExtraNodes();
		    Zone[3].ClearExtraNodes();
		    Zone[4].ClearExtraNodes();
		    Zone[5].ClearExtraNodes();
		    Zone[6].ClearExtraNodes();
		    Zone[7].ClearExtraNodes();
		    Zone[8].ClearExtraNodes();
		    Zone[9].ClearExtraNodes();
		    Zone[10].ClearExtraNodes();
		    Zone[11].ClearExtraNodes();
	    }
	
	    /// <summary>
	    /// Unlike the sendNotifications argument of the load methods, this sets the flag on this
	    /// object and pushes it to the gate, the LocationID and all twelve zones.
	    /// </summary>
	    public virtual void SetSendNotification(bool send = true)
	    {
			_SendNotification = send;
		    _Gate.SetSendNotification(send);
		    _LocationID.SetSendNotification(send);
		    for (int i = 0; i < 12; i++)
		    {
			    _Zone[i].SetSendNotification(send);
		    }
	    }
	
	    /// <summary>
	    /// Works in thousandths so the step test can use an integer remainder. Gain 1.5 gives 1500
	    /// % 500 = 0 and passes, 1.3 gives 1300 % 500 = 300 and fails, and -65 gives -65000, the
	    /// lowest value that passes. Convert.ToInt64 rounds to the nearest integer with ties to
	    /// even, so only about the first three decimal places count.
	    /// </summary>
	    protected bool IsValidGain(decimal gain)
	    {
            bool status = true;
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(gain * 1000) > Convert.ToInt64(20.000M * 1000))
            {
                status = false;
            }
            else
            {
                if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0 && gain != 20.000M)
                {
                    status = false;
                }
            }
	        return status;
	    }
	
	    protected bool IsValidID(UInt32 id)
	    {
            bool status = true;
            if (id < 0 ||
                id > UInt32.MaxValue)
            {
                status = false;
            }
            else
            {
                if (id % 1 != 0 && id != UInt32.MaxValue)
                {
                    status = false;
                }
            }
	        return status;
	    }
	
	    /// <summary>
	    /// Accepts any string of 0 to 64 characters and rejects null. The length is counted in
	    /// UTF-16 code units, not bytes.
	    /// </summary>
	    protected bool IsValidChannelName(string channelname)
	    {
            bool status = true;
            if (channelname == null ||
                channelname.Length < 0 ||
                channelname.Length> 64)
            {
                status = false;
            }
	        return status;
	    }
	
	    /// <summary>
	    /// Uses Mute_Min and Mute_Max, unlike the gain checks, which repeat literals. With an
	    /// increment of 1, every byte from 0 to 2 passes.
	    /// </summary>
	    protected bool IsValidMute(Byte mute)
	    {
            bool status = true;
            if (mute < Mute_Min ||
                mute > Mute_Max)
            {
                status = false;
            }
            else
            {
                if (mute % Mute_Increment != 0 && mute != 2)
                {
                    status = false;
                }
            }
	        return status;
	    }
	
	    protected bool IsValidGainMin(decimal gainmin)
	    {
            bool status = true;
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20.000M * 1000))
            {
                status = false;
            }
            else
            {
                if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(0.5M * 1000) != 0 && gainmin != 20.000M)
                {
                    status = false;
                }
            }
	        return status;
	    }
	
	    protected bool IsValidGainMax(decimal gainmax)
	    {
            bool status = true;
            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(20.000M * 1000))
            {
                status = false;
            }
            else
            {
                if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(0.5M * 1000) != 0 && gainmax != 20.000M)
                {
                    status = false;
                }
            }
	        return status;
	    }
	
	    protected bool IsValidModelID(UInt32 modelid)
	    {
            bool status = true;
            if (modelid < 0 ||
                modelid > 4000000000)
            {
                status = false;
            }
            else
            {
                if (modelid % 1 != 0 && modelid != 4000000000)
                {
                    status = false;
                }
            }
	        return status;
	    }
	
	    /// <summary>
	    /// Accepts only 0 and 1.
	    /// </summary>
	    protected bool IsValidRouteType(Byte routetype)
	    {
            bool status = true;
            if (routetype < RouteType_Min ||
                routetype > RouteType_Max)
            {
                status = false;
            }
            else
            {
                if (routetype % RouteType_Increment != 0 && routetype != 1)
                {
                    status = false;
                }
            }
	        return status;
	    }
        public bool GateEquals(CGate other)
        {
	        if (_Gate.Equals(other) == false)
		    {
			    return false;
		    }
	
	        return true;
        }
	
        public bool LocationIDEquals(CLocationID other)
        {
	        if(_LocationID.Equals(other) == false)
		    {
			    return false;
		    }
	
	        return true;
        }
	
        /// <summary>
        /// Arrays of different length are unequal, and two empty arrays are equal. Otherwise slots
        /// are compared in order through this object's zones' Equals, and the first mismatch ends
        /// the loop. other must not be null.
        /// </summary>
        public bool ZoneEquals(CZone[] other)
        {
            bool ok = true;
	        if(_Zone.Length != other.Length)
		    {
			    return false;
		    }
            for(int i = 0; i<other.Length; i++)
		    {
                ok = _Zone[i].Equals(other[i]);
                if(!ok)
			        break;
		    }
	        return ok;
        }
        

	
	    /// <summary>
	    /// Tries the gate first, then the zones in slot order, and returns the first non-null
	    /// answer. If two children claimed the same path, the gate or the lower slot would win.
	    /// </summary>
	    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
	    {
		    object obj = null;
		    if (obj == null)
		    {
			    obj = _Gate.GetLocalObject(locationid);
		    }
		    if (obj == null)
		    {
				for (int i = 0; i < _Zone.Length; i++)
				{
					obj = _Zone[i].GetLocalObject(locationid);
					if (obj != null)
					{
						break;
					}
				}
		    }
		    return obj;
	    }
	
	    /// <summary>
	    /// Uses the same order as GetLocalObjectFromChild: the gate, then the zones by slot,
	    /// stopping at the first child that reports success.
	    /// </summary>
	    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
	    {
		    bool set = false;
		    if (!set)
		    {
			    set = _Gate.SetLocalObject(locationid, obj);
		    }
		    if (!set)
		    {
				for (int i = 0; i < _Zone.Length; i++)
				{
					set = _Zone[i].SetLocalObject(locationid, obj);	
					if (set)
					{
						break;
					}
				}
		    }
		    return set;
	    }
	
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Raises the event only when someone is subscribed and _SendNotification is on. Every
	    /// notice in this class passes through here, including the forwarded meter and presence
	    /// notices.
	    /// </summary>
	    protected virtual void OnPropertyChanged(String name)
	    {
		    if(PropertyChanged != null && _SendNotification)
            	PropertyChanged(this, new PropertyChangedEventArgs(name));
	    }
        
        #endregion

        /// <summary>
        /// A channel named "Lift" with path nodes (5, 7) and (2, 3) gives "Lift ( 5|7 2|3 )". An
        /// empty name falls back to object.ToString, which gives the full type name.
        /// </summary>
        public override string ToString()
        {
            string retVal = ChannelName;
            if (retVal == string.Empty)
                retVal = base.ToString();
            else
            {
                retVal += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    retVal += LocationID.IDNode[i].ObjectID + "|" + LocationID.IDNode[i].Type +

                            " ";
                }

                retVal += ")";
            }
            return retVal;
        }

        /// <summary>
        /// Creates the object from a serialized element
        /// </summary>
        public CVoiceLift(XElement srElement) : this()
        {
            // Hands the element and its ObjectType attribute to the helper. The result is cast to
            // CVoiceLift, which throws if it is another type, and is then copied in before
            // ExtInitializer runs.
            SetValues((CVoiceLift)SerializeHelper.XElementToChannelHelper(srElement, (string)srElement.Attribute("ObjectType")));
            ExtInitializer();
        }
        
        /// <summary>
        /// helper
        /// </summary>
        private void ExtInitializer()
        {
            // Fills Zones first because the AllowSendingCommands and GroupName setters below loop
            // over it. At this moment Zones holds the same zone objects as the array.
            Zones = new ObservableCollection<CZone>();
            for (int i = 0; i < Zone.Length; i++)
	        {
                Zones.Add(Zone[i]);
	        }
            // Subscribes this object to its own notices, so from here on each setting change may
            // become a device command. Dispose removes this subscription.
            this.PropertyChanged += new PropertyChangedEventHandler(SoundReinforcement_PropertyChanged);

            AllowSendingCommands = true;
            GroupName = string.Empty;

            // MeterManager is null here unless a CommandConsumer is already set, so the meter and
            // presence objects usually get their meter source later from the CommandConsumer
            // setter. The starting values -99 and 0 are assigned before the forwarding handlers
            // are attached, so this object raises no notice for them.
            _postGateMeter = new CMeter(this.LocationID, EMeterType.PostGain, MeterManager);
            _postGateMeter.Level = -99M;
            _postGateMeter.PropertyChanged += new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);

            AudioPresence = new CAudioPresence(this.LocationID, MeterManager);
            AudioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);

            GatePresence = new CGatePresence(this.LocationID, MeterManager);
            GatePresence.PresenceValue = 0;
            GatePresence.PropertyChanged += new PropertyChangedEventHandler(GatePresence_PropertyChanged);
        }

        /// <summary>
        /// Forwards a presence change under the name AudioPresenceValue; like every other notice,
        /// it is dropped while _SendNotification is off.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("GatePresenceValue");
            }
        }

        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGateMeterLevel");
            }
        }

        /// <summary>
        /// Sends commands only when AllowSendingCommands is on, EditMode is MacroRecord or Runtime
        /// and a consumer is set. Because setters raise their notice even for an equal or rejected
        /// value, setting Gain to 1.3 while it holds 0 still sends a Gain command carrying 0.
        /// Changes to ID, ChannelName and ModelID send nothing.
        /// </summary>
        private void SoundReinforcement_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    ICommandConsumer consumer = CommandConsumer;
                    if (consumer != null)
                    {
                        CVoiceLift soundLift = sender as CVoiceLift;
                        if (soundLift != null)
                        {
                            IRCommand proposedValCommand;
                            switch (e.PropertyName)
                            {
                                // Sends the gains as Decimal and Mute and RouteType as UInt_8,
                                // each tagged with its *_PropertyID and the object's LocationID.
                                case "Gain":
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                                GroupID,
                                                                                                GroupName,
                                                                                                soundLift.LocationID,
                                                                                                Gain_PropertyID,
                                                                                                Constants.EDataType.Decimal,
                                                                                                soundLift.Gain);
                                    consumer.SendCommand(proposedValCommand);
                                    break;
                                case "GainMin":
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                            GroupID,
                                                                                            GroupName,
                                                                                            soundLift.LocationID,
                                                                                            GainMin_PropertyID,
                                                                                            Constants.EDataType.Decimal,
                                                                                            soundLift.GainMin);
                                    consumer.SendCommand(proposedValCommand);
                                    break;
                                case "GainMax":
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                                GroupID,
                                                                                                GroupName,
                                                                                                soundLift.LocationID,
                                                                                                GainMax_PropertyID,
                                                                                                Constants.EDataType.Decimal,
                                                                                                soundLift.GainMax);
                                    consumer.SendCommand(proposedValCommand);
                                    break;
                                case "Mute":
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                                GroupID,
                                                                                                GroupName,
                                                                                                soundLift.LocationID,
                                                                                                Mute_PropertyID,
                                                                                                Constants.EDataType.UInt_8,
                                                                                                soundLift.Mute);
                                    consumer.SendCommand(proposedValCommand);
                                    break;
                                case "RouteType":
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                                GroupID,
                                                                                                GroupName,
                                                                                                soundLift.LocationID,
                                                                                                RouteType_PropertyID,
                                                                                                Constants.EDataType.UInt_8,
                                                                                                soundLift.RouteType);
                                    consumer.SendCommand(proposedValCommand);
                                    break;
                                // A "SoundReinforcement" notice sends all five controllable
                                // settings, one command each: gain, minimum, maximum, mute and
                                // route type, in that order.
                                case "SoundReinforcement":
                                    // send full object
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                                GroupID,
                                                                                                GroupName,
                                                                                                soundLift.LocationID,
                                                                                                Gain_PropertyID,
                                                                                                Constants.EDataType.Decimal,
                                                                                                soundLift.Gain);
                                    consumer.SendCommand(proposedValCommand);
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                            GroupID,
                                                                                            GroupName,
                                                                                            soundLift.LocationID,
                                                                                            GainMin_PropertyID,
                                                                                            Constants.EDataType.Decimal,
                                                                                            soundLift.GainMin);
                                    consumer.SendCommand(proposedValCommand);
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                            GroupID,
                                                                                            GroupName,
                                                                                            soundLift.LocationID,
                                                                                            GainMax_PropertyID,
                                                                                            Constants.EDataType.Decimal,
                                                                                            soundLift.GainMax);
                                    consumer.SendCommand(proposedValCommand);
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                            GroupID,
                                                                                            GroupName,
                                                                                            soundLift.LocationID,
                                                                                            Mute_PropertyID,
                                                                                            Constants.EDataType.UInt_8,
                                                                                            soundLift.Mute);
                                    consumer.SendCommand(proposedValCommand);
                                    proposedValCommand = ExtPacketHelpers.PropertyToIRCommand(
                                                                                            GroupID,
                                                                                            GroupName,
                                                                                            soundLift.LocationID,
                                                                                            RouteType_PropertyID,
                                                                                            Constants.EDataType.UInt_8,
                                                                                            soundLift.RouteType);
                                    consumer.SendCommand(proposedValCommand);                                    
                                    break;
                                default:
                                    break;

                            }
                        }
                    }
                }
            }
        }
        
        #region IRoutableTransient Members

        public ERoutableType RoutableType
        {
            get { return ERoutableType.CT2VoiceLift; }
        }

        #endregion

        #region IRoomRObj Members

        private EEditMode _editMode;
        /// <summary>
        /// Stores the mode and pushes it to the gate and to each zone in Zones. It reads Zones, so
        /// ExtInitializer must have run. CanEditRuntime, AllowSendingCommands, GroupName, GroupID
        /// and CommandConsumer follow the same pattern.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;
                Gate.EditMode = value;
                foreach (var zone in this.Zones)
	            {
                    zone.EditMode = value;
	            }
            }
        }

        private bool _canEditRuntime;
        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                _canEditRuntime = value;
                Gate.CanEditRuntime = value;
                foreach (var zone in this.Zones)
	            {
                    zone.CanEditRuntime = value;
	            }
            }
        }

        private bool _allowSendingCommands;
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                _allowSendingCommands = value;
                Gate.AllowSendingCommands = this._allowSendingCommands;
                foreach (var zone in this.Zones)
	            {
                    zone.AllowSendingCommands = this._allowSendingCommands;
	            }
            }
        }

        private string _groupName;
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
                Gate.GroupName = this._groupName;
                foreach (var zone in this.Zones)
	            {
                    zone.GroupName = this._groupName;
	            }
            }
        }

        private uint _groupID;
        public uint GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
                Gate.GroupID = this._groupID;
                foreach (var zone in this.Zones)
	            {
                    zone.GroupID = this._groupID;
	            }
            }
        }

        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Besides passing the consumer down, a non-null consumer supplies its MeterMgr to the
        /// post-gate meter and to both presence objects. Setting null leaves them with the meter
        /// source they already had.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                _commandConsumer = value;
                Gate.CommandConsumer = value;
                foreach (var zone in this.Zones)
	            {
                    zone.CommandConsumer = value;
	            }
                if (_commandConsumer != null)
                {
                    _postGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                    GatePresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// For an object whose LocationID version is 1, as SetLocationNodes sets it, this gives
        /// "Utah_CVoiceLift_v1"; a subclass puts its own type name in place of CVoiceLift.
        /// </summary>
        private string ClipboardFormatString
        {
            get
            {
                return "Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber; 
            }
        }

		public bool CanPasteFromClipboard()
		{
			return false;
		}

		public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            this.GetPayloadData(out payload);
        }

        /// <summary>
        /// Resets everything through SetDefaultValues but puts the channel name back afterwards.
        /// The ID, the gate ID and the zone IDs still return to their defaults, and LocationID's
        /// own SetDefaultValues is called too.
        /// </summary>
        public void DefaultChannel()
        {
            string channelname = this.ChannelName;
            this.SetDefaultValues();
            this.ChannelName= channelname;

        }

		public void PasteFromClipboard()
		{
        }

        #endregion

        #region IVoicelift Members

        /// <summary>
        /// Copies only the presence value into this object's own presence object, so subscribers
        /// keep listening to the same instance. SetGatePresence works the same way.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
            GatePresence.PresenceValue = gatePresence.PresenceValue;
        }

        /// <summary>
        /// Ignores meters of any type other than PostGain.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            if (meter.MeterType == EMeterType.PostGain)
            {
                _postGateMeter.Level = meter.Level;
            }
        }

        #region IDispose Members

        /// <summary>
        /// Detaches the handlers from this object and from the two presence objects. A new delegate
        /// for the same method and target removes the earlier one, because delegates compare by
        /// method and target.
        /// </summary>
        public void Dispose()
        {
            this.PropertyChanged -= new PropertyChangedEventHandler(SoundReinforcement_PropertyChanged);
            AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
            GatePresence.PropertyChanged -= new PropertyChangedEventHandler(GatePresence_PropertyChanged);
        }

        #endregion

        #region IWPropertyChannel Members

        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.VoiceLift; }
        }

        /// <summary>
        /// The getter discards GetPayloadData's success flag. The setter loads with isCopy false
        /// and notifications on, so the identity fields are overwritten too.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get 
            {
                C1Packet.SPayload payload;
                this.GetPayloadData(out payload);
                return payload;
            }
            set
            {
                this.SetPayloadData(value, false);
            }
        }
        #endregion

        #region IXElementSerialize Members

        /// <summary>
        /// Wraps the helper's output in an RmRObj element. Its ObjectType attribute is what the
        /// XElement constructor passes to XElementToChannelHelper when reading it back.
        /// </summary>
        public XElement Serialize()
        {
            XElement root = new XElement("RmRObj",
                                        new XAttribute("RmRType", "CSoundReinforcement"),
                                        new XAttribute("ObjectType", "DmsProtocol_V1.CSoundReinforcement")
                                        );
            root.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return root;
        }

        #endregion

        /// <summary>
        /// Two-argument form that always loads with notifications on.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion //end IVoicelift Members
        /// <summary>
        /// Filled only by ExtInitializer, with the objects in the Zone array at that moment. The
        /// setters that push edit mode, group and consumer settings to the zones go through this
        /// collection, not through the array.
        /// </summary>
        [DisplayName("Zones")]
        public ObservableCollection<CZone> Zones { get; private set; }

        
        /// <summary>
        /// Asks the meter manager to start or stop the post-gate meter, described by a fresh CMeter
        /// that carries only its LocationID and type. Without a CommandConsumer there is no manager
        /// and nothing happens. PostGateMeter must exist, which ExtInitializer ensures.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if (MeterManager == null)
                    return;

                CMeter[] meters = new CMeter[1]; 
                meters[0] = new CMeter();

                meters[0].LocationID = PostGateMeter.LocationID;
                meters[0].MeterType = PostGateMeter.MeterType;
                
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
        private CMeter _postGateMeter;
        public CMeter PostGateMeter
        {
            get
            {
                return _postGateMeter;
            }
            
        }
          
        
        /// <summary>
        /// AudioPresence and GatePresence are created by ExtInitializer and are null before it
        /// runs.
        /// </summary>
        public CAudioPresence AudioPresence { get; private set; }
        public CGatePresence GatePresence { get; private set; }

        /// <summary>
        /// Derived from CommandConsumer on each read, so it is null until a consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                return CommandConsumer == null ? null : CommandConsumer.MeterMgr;
            }
        }

    }
}
