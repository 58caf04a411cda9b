/*
 * Holds one HuddleAuxReceive audio channel: name, gain with user minimum and maximum, mute, ID,
 * model ID and two addresses, with the values kept in a private struct behind clamping and
 * validating properties. The same values move between three forms: a binary payload
 * (GetPayloadData/SetPayloadData), XML (ToXml/FromXml) and access by property ID
 * (GetValue/SetValue). GetValue and SetValue are routed by matching a CLocationID against the
 * channel's LocationID or RoomLocationID. Each validated setter raises PropertyChanged unless
 * _SendNotification is off, and bulk loads can turn it off and raise one HuddleAuxReceive event at
 * the end. Once ExtInitializer has run, those events feed CHuddleAuxReceive_PropertyChanged, which
 * turns gain and mute changes into IRCommands for the CommandConsumer, whose meter manager also
 * feeds the channel's input meter and audio-presence objects.
 */
using PelreTix;
namespace DmsProtocol_V1
{
  using System.ComponentModel;
  using System;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using System.Collections.Generic;
  using System.Text;
  using System.Globalization;
  using System.Xml.Serialization;
  using System.Linq;
  using System.Text.Json;
  using System.Text.Json.Serialization;
  using System.Linq.Expressions;


  /// <summary>
    /// This class is an object file for a HuddleAuxReceive.</summary>
  [DisplayName("HuddleAuxReceive")]
  [RmrTypeMap(typeof(CAuxReceive))]
  public class CAuxReceive :
  IRRoomRObj,    
        IRChannel,
        IRInput,
    INotifyPropertyChanged,
        IWPropertyChannel,
        IRRoutableChannel,
        IRBaseObj,
        IDisposable
  {

      /// <summary>
      /// Structure for the data.</summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct SHuddleAuxReceive
      {
          /// <summary>
          /// Backing values for the nine validated properties. GetPayloadData, ToXml and Equals
          /// read these fields directly, so they see exactly what the setters accepted; writing a
          /// field here instead of through its property skips clamping, validation and
          /// PropertyChanged.
          /// </summary>
          public string Name;
          public decimal Gain;
          public uint ID;
          public string ChannelName;
          public string ChannelSecondaryName;
          public byte Mute;
          public decimal GainMin;
          public decimal GainMax;
          public uint ModelID;
      }
      SHuddleAuxReceive _HuddleAuxReceive;
      /// <summary>
      /// The channel's address on its unit, its stack address. The field initializer runs before
      /// any constructor body, so the object exists when SetDefaultValues resets it and when
      /// ExtInitializer hands it to the meter objects.
      /// </summary>
      CLocationID _LocationID = new CLocationID();
      /// <summary>
      /// Backing field for CommandConsumer; while it is null, no commands are sent and MeterManager
      /// is null.
      /// </summary>
      ICommandConsumer _commandConsumer;
      /// <summary>
      /// XML children and attributes that FromXml did not recognise. ToXml writes them back out so
      /// unknown content survives a load and save; FromXml clears both lists before it reads.
      /// </summary>
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// When false, OnPropertyChanged raises nothing. SetPayloadData and FromXml turn it off for a
      /// bulk load when asked to, then raise one HuddleAuxReceive event; SetSendNotification sets
      /// it here and in the LocationID.
      /// </summary>
      protected bool _SendNotification = true;

      /// <summary>
      /// Default constructor for the object HuddleAuxReceive</summary>
      public CAuxReceive()
      {
        // The strings are made non-null before the virtual SetDefaultValues runs. Only the other
        // constructors call ExtInitializer, so an instance made with this one has no InputMeter,
        // no AudioPresence and no command handler, and CommandConsumer must not be assigned on it
        // because that setter writes to both meter objects.
        _HuddleAuxReceive.Name = string.Empty;
        _HuddleAuxReceive.ChannelName = string.Empty;
        _HuddleAuxReceive.ChannelSecondaryName = string.Empty;
        SetDefaultValues();
      }

      /// <summary>
      /// Copy constructor for the object HuddleAuxReceive</summary>
      public CAuxReceive(CAuxReceive huddleauxreceive)
          : this()
      {
        // SetValues runs before ExtInitializer, so the property changes it makes are raised while
        // no command handler is subscribed, and nothing reaches a consumer.
        SetValues(huddleauxreceive);
        ExtInitializer();
      }

      /// <summary>
      /// Constructor for the object HuddleAuxReceive</summary>
      public CAuxReceive(C1Packet.SPayload payload)
          : this()
      {
        // The payload must be of type HuddleAuxReceive; for any other type SetPayloadData returns
        // false, which is not checked here, and the object keeps its default values.
        SetPayloadData(payload);
        ExtInitializer();
      }

      /// <summary>
      /// Constructor for the object HuddleAuxReceive</summary>
      public CAuxReceive(byte[] data)
          : this()
      {
        // data must begin with one complete payload, header and body, which is read from offset 0;
        // only that one payload is read, so any bytes after it are ignored.
        uint offset = 0;
        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
        SetPayloadData(payload);
        ExtInitializer();
      }

      /// <summary>
      /// Destructor for the object HuddleAuxReceive</summary>
      ~CAuxReceive()
      {
      }

      #region Properties

      /// <summary>
      /// Name property</summary>
      public string Name
      {
        get
        {
          return _HuddleAuxReceive.Name;
        }
        set
        {
          // A null or over-256-character value is dropped without error and the old name kept. The
          // notification at the end fires in every case, also for an unchanged or rejected value.
          if (value != _HuddleAuxReceive.Name)
          {
            string testValue = value;
            if (IsValidName(testValue))
            {
              _HuddleAuxReceive.Name = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("Name"); }
        }
      }

      /// <summary>
      /// Gain property</summary>
      [DisplayName("Gain")]
      public decimal Gain
      {
        get
        {
          return _HuddleAuxReceive.Gain;
        }
        set
        {
          // Out-of-range input is clamped to [-65, 20] first, then IsValidGain requires a multiple
          // of 0.5. For example 25 becomes 20 and is stored, and 3.5 is stored, but 3.2 passes the
          // clamp, fails the step test and leaves the old gain. The notification below fires in
          // all three cases, and when commands are enabled the stored gain is sent again.
          if (value != _HuddleAuxReceive.Gain)
          {
            decimal testValue = value;
            if (testValue > 20.000m)
            {
              testValue = 20.000m;
            }
            if (testValue < -65.000m)
            {
              testValue = -65.000m;
            }
            if (IsValidGain(testValue))
            {
              _HuddleAuxReceive.Gain = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("Gain"); }
        }
      }

      /// <summary>The object's index among its siblings, which is its ID.</summary>
      public uint ObjectIndex { get { return ID; } set { ID = value; } }
      /// <summary>
      /// ID property</summary>
      public uint ID
      {
        get
        {
          return _HuddleAuxReceive.ID;
        }
        set
        {
          // Every uint passes the checks, so any different ID is stored. ID is also the ObjectID
          // of the node that SetLocationNodes appends, and changing it later does not update a
          // LocationID already built.
          if (value != _HuddleAuxReceive.ID)
          {
            uint testValue = value;
            if (testValue > UInt32.MaxValue)
            {
              testValue = UInt32.MaxValue;
            }
            if (testValue < 0)
            {
              testValue = 0;
            }
            if (IsValidID(testValue))
            {
              _HuddleAuxReceive.ID = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("ID"); }
        }
      }

      /// <summary>
      /// ChannelName property</summary>
      public string ChannelName
      {
        get
        {
          return _HuddleAuxReceive.ChannelName;
        }
        set
        {
          // Null or over-64-character names are ignored. ToString prints this name, and
          // DefaultChannel keeps it across a reset.
          if (value != _HuddleAuxReceive.ChannelName)
          {
            string testValue = value;
            if (IsValidChannelName(testValue))
            {
              _HuddleAuxReceive.ChannelName = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("ChannelName"); }
        }
      }

      /// <summary>
      /// ChannelSecondaryName property</summary>
      public string ChannelSecondaryName
      {
        get
        {
          return _HuddleAuxReceive.ChannelSecondaryName;
        }
        set
        {
          // Same 64-character limit as ChannelName; null is ignored.
          if (value != _HuddleAuxReceive.ChannelSecondaryName)
          {
            string testValue = value;
            if (IsValidChannelSecondaryName(testValue))
            {
              _HuddleAuxReceive.ChannelSecondaryName = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("ChannelSecondaryName"); }
        }
      }

      /// <summary>
      /// Mute property</summary>
      [DisplayName("Mute")]
      [DisplayType(typeof(EOnOff))]
      [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
      public byte Mute
      {
        get
        {
          return _HuddleAuxReceive.Mute;
        }
        set
        {
          // Values above 2 are clamped to 2, so only 0, 1 and 2 are stored; for example 5 is
          // stored as 2. A change is sent to the consumer as an 8-bit value.
          if (value != _HuddleAuxReceive.Mute)
          {
            byte testValue = value;
            if (testValue > 2)
            {
              testValue = 2;
            }
            if (testValue < 0)
            {
              testValue = 0;
            }
            if (IsValidMute(testValue))
            {
              _HuddleAuxReceive.Mute = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("Mute"); }
        }
      }

      /// <summary>
      /// GainMin property</summary>
      [DisplayName("GainMin")]
      public decimal GainMin
      {
        get
        {
          return _HuddleAuxReceive.GainMin;
        }
        set
        {
          // Same clamp and 0.5 step as Gain. No setter compares GainMin with Gain or GainMax, so
          // the order in which FromXml or SetPayloadData assigns them does not change the result.
          if (value != _HuddleAuxReceive.GainMin)
          {
            decimal testValue = value;
            if (testValue > 20.000m)
            {
              testValue = 20.000m;
            }
            if (testValue < -65.000m)
            {
              testValue = -65.000m;
            }
            if (IsValidGainMin(testValue))
            {
              _HuddleAuxReceive.GainMin = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("GainMin"); }
        }
      }

      /// <summary>
      /// GainMax property</summary>
      [DisplayName("GainMax")]
      public decimal GainMax
      {
        get
        {
          return _HuddleAuxReceive.GainMax;
        }
        set
        {
          // Clamped and stepped like Gain; its default of 20 is the top of the gain range.
          if (value != _HuddleAuxReceive.GainMax)
          {
            decimal testValue = value;
            if (testValue > 20.000m)
            {
              testValue = 20.000m;
            }
            if (testValue < -65.000m)
            {
              testValue = -65.000m;
            }
            if (IsValidGainMax(testValue))
            {
              _HuddleAuxReceive.GainMax = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("GainMax"); }
        }
      }

      /// <summary>
      /// ModelID property</summary>
      public uint ModelID
      {
        get
        {
          return _HuddleAuxReceive.ModelID;
        }
        set
        {
          // Values above 4,000,000,000 are clamped to that limit; for example 4,100,000,000 is
          // stored as 4,000,000,000, and anything at or below the limit is kept.
          if (value != _HuddleAuxReceive.ModelID)
          {
            uint testValue = value;
            if (testValue > 4000000000)
            {
              testValue = 4000000000;
            }
            if (testValue < 0)
            {
              testValue = 0;
            }
            if (IsValidModelID(testValue))
            {
              _HuddleAuxReceive.ModelID = testValue;
            }

          }
          if (_SendNotification) { OnPropertyChanged("ModelID"); }
        }
      }

      /// <summary>
      /// The field is not left null: the setter swaps null for a new CLocationID. GetLocalObject
      /// and SetLocalObject treat a non-empty room address as a second name for this channel.
      /// </summary>
      private CLocationID _RoomLocationID = new CLocationID();
      /// <summary>
      /// The channel's address in the configuration it is placed in (below the configuration's
      /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
      /// </summary>
      public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
      /// <summary>
      /// Another name for LocationID; reads and writes reach the same field.
      /// </summary>
      public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
      /// <summary>
      /// LocationID property</summary>
      public CLocationID LocationID
      {
        get
        {
          return _LocationID;
        }
        set
        {
          // Unlike RoomLocationID, null is not replaced here. GetLocalObject, SetLocationNodes,
          // ToXml and ToString dereference the location, so callers must pass an object.
          _LocationID = value;
        }
      }

      #endregion
        #region Static Functions

      /// <summary>
      /// Name property</summary>
      public static uint Name_Max
      {
        // The static members below describe each property: range, default, step, precision,
        // read-only flag, description and property ID. Name_Max matches the 256-character limit in
        // IsValidName.
        get
        {
          return 256;
        }
      }
      /// <summary>
      /// Name property</summary>
      public static uint Name_Min
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Name property</summary>
      public static string Name_Default
      {
        get
        {
          return "1";
        }
      }
      /// <summary>
      /// Name property</summary>
      public static uint Name_Increment
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// Name property</summary>
      public static byte Name_Precision
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// Name property</summary>
      public static bool Name_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// Name property</summary>
      public static uint Name_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Name property</summary>
      public static string Name_Description
      {
        get
        {
          return "Name is the user defined name that will be given to an object.";
        }
      }
      /// <summary>
      /// Name property</summary>
      public static uint Name_PropertyID
      {
        // Each _PropertyID value is a key that GetValue and SetValue switch on (0, 2, 154, 195 to
        // 199 and 232). The command handler sends Gain_PropertyID, GainMin_PropertyID,
        // GainMax_PropertyID and Mute_PropertyID with its commands.
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static decimal Gain_Max
      {
        // Gain_Max and Gain_Min repeat the literals in the Gain setter and IsValidGain; changing
        // the range means changing both places.
        get
        {
          return 20.000m;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static decimal Gain_Min
      {
        get
        {
          return -65.000m;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static decimal Gain_Default
      {
        get
        {
          return 0.000m;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static decimal Gain_Increment
      {
        // The 0.5 step that IsValidGain tests as 500 thousandths.
        get
        {
          return 0.500m;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static byte Gain_Precision
      {
        get
        {
          return 2;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static bool Gain_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static uint Gain_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static string Gain_Description
      {
        get
        {
          return "Gain will control the volume level of the audio within the object.";
        }
      }
      /// <summary>
      /// Gain property</summary>
      public static uint Gain_PropertyID
      {
        get
        {
          return 2;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static uint ID_Max
      {
        get
        {
          return UInt32.MaxValue;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static uint ID_Min
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static uint ID_Default
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static uint ID_Increment
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static byte ID_Precision
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static bool ID_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static uint ID_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ID property</summary>
      public static string ID_Description
      {
        get
        {
          return "ID is a value that will uniquely identify an object.";
        }
      }
      /// <summary>
      /// ID property</summary>
      public static uint ID_PropertyID
      {
        get
        {
          return 154;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static uint ChannelName_Max
      {
        // Matches the 64-character limit in IsValidChannelName.
        get
        {
          return 64;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static uint ChannelName_Min
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static string ChannelName_Default
      {
        get
        {
          return "0";
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static uint ChannelName_Increment
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static byte ChannelName_Precision
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static bool ChannelName_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static uint ChannelName_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static string ChannelName_Description
      {
        get
        {
          return "Channel name property with max len 64";
        }
      }
      /// <summary>
      /// ChannelName property</summary>
      public static uint ChannelName_PropertyID
      {
        get
        {
          return 195;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static uint ChannelSecondaryName_Max
      {
        get
        {
          return 64;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static uint ChannelSecondaryName_Min
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static string ChannelSecondaryName_Default
      {
        get
        {
          return "0";
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static uint ChannelSecondaryName_Increment
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static byte ChannelSecondaryName_Precision
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static bool ChannelSecondaryName_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static uint ChannelSecondaryName_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static string ChannelSecondaryName_Description
      {
        get
        {
          return "Secondary name of a channel";
        }
      }
      /// <summary>
      /// ChannelSecondaryName property</summary>
      public static uint ChannelSecondaryName_PropertyID
      {
        get
        {
          return 196;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static byte Mute_Max
      {
        // Matches the clamp in the Mute setter: 2 is the largest value stored.
        get
        {
          return 2;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static byte Mute_Min
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static byte Mute_Default
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static byte Mute_Increment
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static byte Mute_Precision
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static bool Mute_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static uint Mute_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static string Mute_Description
      {
        get
        {
          return "0 = off and 1 = on";
        }
      }
      /// <summary>
      /// Mute property</summary>
      public static uint Mute_PropertyID
      {
        get
        {
          return 197;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static decimal GainMin_Max
      {
        get
        {
          return 20.000m;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static decimal GainMin_Min
      {
        get
        {
          return -65.000m;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static decimal GainMin_Default
      {
        // -65 and, below, 20 are the values SetDefaultValues assigns, which places the user limits
        // at the two ends of the gain range.
        get
        {
          return -65.000m;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static decimal GainMin_Increment
      {
        get
        {
          return 0.500m;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static byte GainMin_Precision
      {
        get
        {
          return 2;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static bool GainMin_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static uint GainMin_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static string GainMin_Description
      {
        get
        {
          return "User specified minimum gain";
        }
      }
      /// <summary>
      /// GainMin property</summary>
      public static uint GainMin_PropertyID
      {
        get
        {
          return 198;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static decimal GainMax_Max
      {
        get
        {
          return 20.000m;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static decimal GainMax_Min
      {
        get
        {
          return -65.000m;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static decimal GainMax_Default
      {
        get
        {
          return 20m;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static decimal GainMax_Increment
      {
        get
        {
          return 0.500m;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static byte GainMax_Precision
      {
        get
        {
          return 2;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static bool GainMax_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static uint GainMax_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static string GainMax_Description
      {
        get
        {
          return "User specified max gain";
        }
      }
      /// <summary>
      /// GainMax property</summary>
      public static uint GainMax_PropertyID
      {
        get
        {
          return 199;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static uint ModelID_Max
      {
        // Matches the clamp in the ModelID setter and the limit in IsValidModelID.
        get
        {
          return 4000000000;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static uint ModelID_Min
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static uint ModelID_Default
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static uint ModelID_Increment
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static byte ModelID_Precision
      {
        get
        {
          return 1;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static bool ModelID_ReadOnly
      {
        get
        {
          return false;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static uint ModelID_ArrayCount
      {
        get
        {
          return 0;
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static string ModelID_Description
      {
        get
        {
          return "ID of the parent object (logical component for example)";
        }
      }
      /// <summary>
      /// ModelID property</summary>
      public static uint ModelID_PropertyID
      {
        get
        {
          return 232;
        }
      }

      #endregion
        #region Functions

      /// <summary>
      /// Sets data elements to their Default values.</summary>
      public virtual void SetDefaultValues()
      {
        // Defaults go through the setters, so each raises PropertyChanged while _SendNotification
        // is on, and on an initialized channel in Runtime or MacroRecord mode the Gain, Mute,
        // GainMin and GainMax assignments send commands. The LocationID is reset last, so those
        // commands still carry the old address. RoomLocationID, group values and kept XML content
        // are not touched.
        Name = "";
        Gain = 0.000m;
        ID = 0;
        ChannelName = "";
        ChannelSecondaryName = "";
        Mute = 0;
        GainMin = -65.000m;
        GainMax = 20m;
        ModelID = 0;

        LocationID.SetDefaultValues();
      }

      /// <summary>
      /// set data values for this HuddleAuxReceive in this HuddleAuxReceive</summary>
      public void SetValues(CAuxReceive huddleauxreceive)
      {
        // Copies through the setters, so the values are checked again and notifications follow the
        // current _SendNotification. A null argument throws NullReferenceException. Kept XML
        // content and the command, edit and group settings are not copied.
        Name = huddleauxreceive.Name;
        Gain = huddleauxreceive.Gain;
        ID = huddleauxreceive.ID;
        ChannelName = huddleauxreceive.ChannelName;
        ChannelSecondaryName = huddleauxreceive.ChannelSecondaryName;
        Mute = huddleauxreceive.Mute;
        GainMin = huddleauxreceive.GainMin;
        GainMax = huddleauxreceive.GainMax;
        ModelID = huddleauxreceive.ModelID;

        // New CLocationID objects are built from the source's instead of assigning its references,
        // so the two channels do not hold the same address objects.
        LocationID = new CLocationID(huddleauxreceive.LocationID);
        RoomLocationID = new CLocationID(huddleauxreceive.RoomLocationID);
      }

      /// <summary>
      /// determine if 2 HuddleAuxReceive objects are equivalent</summary>
      public override bool Equals(object other)
      {
        // Compares the stored values and LocationID only; RoomLocationID, kept XML content and the
        // edit and group settings take no part. Decimals compare numerically, so 20m equals
        // 20.000m.
        return other is CAuxReceive && _HuddleAuxReceive.Name == ((CAuxReceive)other)._HuddleAuxReceive.Name && _HuddleAuxReceive.Gain == ((CAuxReceive)other)._HuddleAuxReceive.Gain && _HuddleAuxReceive.ID == ((CAuxReceive)other)._HuddleAuxReceive.ID && _HuddleAuxReceive.ChannelName == ((CAuxReceive)other)._HuddleAuxReceive.ChannelName && _HuddleAuxReceive.ChannelSecondaryName == ((CAuxReceive)other)._HuddleAuxReceive.ChannelSecondaryName && _HuddleAuxReceive.Mute == ((CAuxReceive)other)._HuddleAuxReceive.Mute && _HuddleAuxReceive.GainMin == ((CAuxReceive)other)._HuddleAuxReceive.GainMin && _HuddleAuxReceive.GainMax == ((CAuxReceive)other)._HuddleAuxReceive.GainMax && _HuddleAuxReceive.ModelID == ((CAuxReceive)other)._HuddleAuxReceive.ModelID && _LocationID.Equals(((CAuxReceive)other)._LocationID);
      }

      /// <summary>
      /// Base hash function</summary>
      public override int GetHashCode()
      {
        return base.GetHashCode();
      }

      /// <summary>
      /// function to test if the data is valid</summary>
      public virtual bool IsValid()
      {
        return (IsValidName(_HuddleAuxReceive.Name) || IsValidGain(_HuddleAuxReceive.Gain) || IsValidID(_HuddleAuxReceive.ID) || IsValidChannelName(_HuddleAuxReceive.ChannelName) || IsValidChannelSecondaryName(_HuddleAuxReceive.ChannelSecondaryName) || IsValidMute(_HuddleAuxReceive.Mute) || IsValidGainMin(_HuddleAuxReceive.GainMin) || IsValidGainMax(_HuddleAuxReceive.GainMax) || IsValidModelID(_HuddleAuxReceive.ModelID));
      }

      /// <summary>
      /// Returns a payload that contains the data for this class.</summary>
      public virtual bool GetPayloadData(out C1Packet.SPayload payload)
      {
        // Wire order: Name as a nested string payload, Gain, ID (4 bytes), ChannelName and
        // ChannelSecondaryName as nested string payloads, Mute (1 byte), GainMin, GainMax, ModelID
        // (4 bytes), then the LocationID as a nested payload. SetPayloadData reads the same order,
        // so the two methods must change together.
        bool bRetVal = true;
        C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleAuxReceive, 10);
        try
        {
          C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_HuddleAuxReceive.Name);
          C1Packet.SPayload ChannelNamePayload = C1Packet.CreateStringPayload(_HuddleAuxReceive.ChannelName);
          C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.CreateStringPayload(_HuddleAuxReceive.ChannelSecondaryName);
          C1Packet.SPayload LocationID_Payload;
          _LocationID.GetPayloadData(out LocationID_Payload);

          uint byteArrayIndex = 0;

          // Size is summed first so a single array can be allocated. Without the four nested
          // payloads the fixed part is 16 + 4 + 1 + 16 + 16 + 4 = 57 bytes; each nested length
          // comes from that sub-payload's header.
          uint byteArraySize = 0
            + NamePayload.Header.PayloadLength
            + sizeof(decimal) // 16 bytes
            + sizeof(UInt32) // 4 bytes
            + ChannelNamePayload.Header.PayloadLength
            + ChannelSecondaryNamePayload.Header.PayloadLength
            + sizeof(byte) // 1 bytes
            + sizeof(decimal) // 16 bytes
            + sizeof(decimal) // 16 bytes
            + sizeof(UInt32) // 4 bytes
            + LocationID_Payload.Header.PayloadLength
            ;

          payload.Payload = new byte[byteArraySize];

          C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += NamePayload.Header.PayloadLength;
          // Each gain takes a 16-byte slot but only its first 4 bytes are written, as a
          // single-precision float in host byte order; the other 12 stay zero from the allocation.
          // Multiples of 0.5 from -65 to 20 are exact in a float, so -64.5 is written and read
          // back as -64.5.
          BitConverter.GetBytes((float)_HuddleAuxReceive.Gain).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += sizeof(decimal); // 16 bytes
          BitConverter.GetBytes(_HuddleAuxReceive.ID).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += sizeof(UInt32); // 4 bytes
          C1Packet.PayloadToByteArray(ChannelNamePayload).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += ChannelNamePayload.Header.PayloadLength;
          C1Packet.PayloadToByteArray(ChannelSecondaryNamePayload).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += ChannelSecondaryNamePayload.Header.PayloadLength;
          // Mute takes one byte, and the post-increment moves the index past it in the same
          // statement.
          payload.Payload[byteArrayIndex++] = _HuddleAuxReceive.Mute;
          BitConverter.GetBytes((float)_HuddleAuxReceive.GainMin).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += sizeof(decimal); // 16 bytes
          BitConverter.GetBytes((float)_HuddleAuxReceive.GainMax).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += sizeof(decimal); // 16 bytes
          BitConverter.GetBytes(_HuddleAuxReceive.ModelID).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += sizeof(UInt32); // 4 bytes
          C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, byteArrayIndex);
          byteArrayIndex += LocationID_Payload.Header.PayloadLength;
          // Left until every byte is placed, so it works on the finished body.
          C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
          // Any exception gives false; payload can then hold a partly filled body.
          bRetVal = false;
        }

        return bRetVal;
      }

      /// <summary>
      /// Set the data for this class based on a payload.</summary>
      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
      {
        bool bRetVal = true;
        // A payload of any other type is rejected before anything changes.
        if (payload.Header.PayloadType != (ushort)Constants.EDataType.HuddleAuxReceive)
        {
          bRetVal = false;
        }
        else
        {
          try
          {
            // With sendNotifications false every setter below is silent and one HuddleAuxReceive
            // event follows at the end, which the command handler turns into four commands instead
            // of one per property.
            if (!sendNotifications)
            {
              _SendNotification = false;
            }
            uint byteArrayIndex = 0;
        
            // The nested payload is read and the index moved past it even when isCopy skips the
            // value; otherwise each later field would be read from the wrong offset.
            C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
            // isCopy keeps this channel's identity: Name, ID, both channel names, ModelID and the
            // LocationID are skipped, while Gain, GainMin, GainMax and Mute are taken.
            if (!isCopy)
            {
              Name = Encoding.UTF8.GetString(NamePayload.Payload);
            }
            // The float in the first 4 bytes of the 16-byte slot becomes a decimal and goes
            // through the Gain setter, so a received value off the 0.5 step is dropped and the
            // current gain kept.
            Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteArrayIndex);
            byteArrayIndex += sizeof(decimal); // 16 bytes
            if (!isCopy)
            {
              ID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayIndex);
            }
            // The ID bytes are stepped over even when isCopy leaves ID unchanged.
            byteArrayIndex += sizeof(UInt32); // 4 bytes
            C1Packet.SPayload ChannelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
            if (!isCopy)
            {
              ChannelName = Encoding.UTF8.GetString(ChannelNamePayload.Payload);
            }
            C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
            if (!isCopy)
            {
              ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryNamePayload.Payload);
            }
            Mute = payload.Payload[byteArrayIndex++];
            GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteArrayIndex);
            byteArrayIndex += sizeof(decimal); // 16 bytes
            GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)byteArrayIndex);
            byteArrayIndex += sizeof(decimal); // 16 bytes
            if (!isCopy)
            {
              ModelID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayIndex);
            }
            byteArrayIndex += sizeof(UInt32); // 4 bytes
            C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayIndex);
            if (!isCopy)
            {
              // Reached only when isCopy is false; sendNotifications is passed on so the
              // LocationID is silenced in step with this object.
              LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
            }

            // The combined event is raised after the flag is back on, because OnPropertyChanged
            // checks it.
            if (!sendNotifications)
            {
              _SendNotification = true;
              OnPropertyChanged("HuddleAuxReceive");
            }
          }
          catch
          {
            // A short or malformed payload ends here; fields read before the failure keep their
            // new values.
            bRetVal = false;
          }
        }

        return bRetVal;
      }

      /// <summary>
      /// Stack-address name for SetLocationNodes.
      /// </summary>
      public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
      /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
      public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
      /// <summary>
      /// Get free node details and set them into tNode</summary>
      public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
      {
        // Builds the LocationID as the parent's path plus one node for this channel: two parent
        // nodes give three, the last holding ObjectID = ID and the fixed type code. The caller's
        // array is copied, not changed, and ID must already hold its final value. With addNode
        // false the LocationID stays as it is.
        if (addNode)
        {
          CIDNode tNode = new CIDNode();
          tNode.ObjectID = ID;
          tNode.Type = 1149;

          // Add tNode to Nodes arrays 
          CIDNode[] tNodeArray = new CIDNode[nodes.Length + 1];
          for (int i = 0; i < nodes.Length; i++)
          {
            tNodeArray[i] = nodes[i];
          }
          tNodeArray[tNodeArray.Length - 1] = tNode;

          // Once the nodes are set, the LocationID is serialized only to learn its length, which
          // is stored as TotalSize.
          LocationID.VersionNumber = 1;
          LocationID.IDNode = tNodeArray;
          C1Packet.SPayload payload;
          LocationID.GetPayloadData(out payload);
          LocationID.TotalSize = payload.Header.PayloadLength;
        }
      }

      /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
      public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
      /// <summary>
      /// this function gets the local object based on the Location ID</summary>
      public virtual object GetLocalObject(CLocationID locationid)
      {
        // Its room address names this channel too.
        if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
        object localObject = null;

        // Otherwise the own path must be a prefix of the requested one. With own nodes [n1, n2], a
        // request [n1, n2] returns this, [n1, n2, n3] goes to GetLocalObjectFromChild, which
        // returns null in this class, and [n1, x] or [n1] returns null.
        if (LocationID.IDNode.Length <= locationid.IDNode.Length)
        {
          bool check = true;
          // With an empty own path the loop does nothing and any request matches: an empty request
          // returns this, a longer one goes to the child lookup.
          for (ushort i = 0; i < LocationID.IDNode.Length; i++)
          {
            if (!LocationID.IDNode[i].Equals(locationid.IDNode[i]))
            {
              check = false;
              break;
            }
          }

          if (check)
          {
            if (locationid.IDNode.Length > LocationID.IDNode.Length)
            {
              localObject = GetLocalObjectFromChild(locationid);
            }
            else
            {
              localObject = this;
            }
          }
        }

        return localObject;
      }

      /// <summary>
      /// this function sets the local object based on the Location ID</summary>
      public virtual bool SetLocalObject(CLocationID locationid, object obj)
      {
        // A match on the room address is rewritten to the LocationID, so the prefix test below
        // takes its equal-length branch and applies obj here.
        if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
        bool isLocal = false;
        if (LocationID.IDNode.Length <= locationid.IDNode.Length)
        {
          bool check = true;
          for (ushort i = 0; i < LocationID.IDNode.Length; i++)
          {
            if (!LocationID.IDNode[i].Equals(locationid.IDNode[i]))
            {
              check = false;
              break;
            }
          }

          if (check)
          {
            if (locationid.IDNode.Length > LocationID.IDNode.Length)
            {
              // Deeper addresses go to SetLocalObjectToChild, which returns false in this class.
              isLocal = SetLocalObjectToChild(locationid, obj);
            }
            else
            {
              // Only a CAuxReceive can be applied at this location. Other types leave the
              // object unchanged and return false.
              if (obj is CAuxReceive)
              {
                // SetValues copies all values and both addresses from obj, so obj's LocationID and
                // RoomLocationID replace this channel's own.
                SetValues((CAuxReceive)obj);
                isLocal = true;
              }
            }
          }
        }

        return isLocal;
      }

      /// <summary>
      /// this function retrieves a property of an object</summary>
      public virtual object GetValue(CLocationID locationid, uint propertyid)
      {
        object rValue = null;

        // The result is held as dynamic so that GetValue can be called on a non-CAuxReceive
        // object without a shared interface. The call is bound at run time through the C# binder.
        dynamic LocalObject = GetLocalObject(locationid);

        // An address that does not name this channel gives null from GetLocalObject, and null is
        // returned. Otherwise the property ID picks the value, boxed as object: 195 gives the
        // ChannelName string, 197 a boxed byte, and an unknown ID returns null.
        if (LocalObject != null)
        {
          if (LocalObject is CAuxReceive)
          {
            switch (propertyid)
            {
              case 0: //Name
              {
                rValue = Name;
                break;
              }
              case 2: //Gain
              {
                rValue = Gain;
                break;
              }
              case 154: //ID
              {
                rValue = ID;
                break;
              }
              case 195: //ChannelName
              {
                rValue = ChannelName;
                break;
              }
              case 196: //ChannelSecondaryName
              {
                rValue = ChannelSecondaryName;
                break;
              }
              case 197: //Mute
              {
                rValue = Mute;
                break;
              }
              case 198: //GainMin
              {
                rValue = GainMin;
                break;
              }
              case 199: //GainMax
              {
                rValue = GainMax;
                break;
              }
              case 232: //ModelID
              {
                rValue = ModelID;
                break;
              }
              default:
              {
                break;
              }
            }
          }
          else
          {
            // Reached when GetLocalObject, through an override, returns an object that is not a
            // CAuxReceive; that object's GetValue is then bound at run time.
            rValue = LocalObject.GetValue(locationid, propertyid);
          }
        }

        return rValue;
      }

      /// <summary>
      /// Room-address variants share the same path, since GetLocalObject already accepts a room
      /// address.
      /// </summary>
      public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
      public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
      /// <summary>
      /// this function sets a property of an object</summary>
      public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
      {
        // NoErrors says that the address named this channel, not that the value was stored: an
        // unknown property ID, or a value the setter clamps or rejects, still gives true. For
        // example Gain 3.2 leaves the gain unchanged and returns true.
        bool NoErrors = false;

        dynamic LocalObject = GetLocalObject(locationid);

        if (LocalObject != null)
        {
          if (LocalObject is CAuxReceive)
          {
            switch (propertyid)
            {
              case 0: //Name
              {
                Name = Convert.ToString(value);
                break;
              }
              case 2: //Gain
              {
                // Convert.ToDecimal throws for text that is not a number, and the exception is not
                // caught in this method.
                Gain = Convert.ToDecimal(value);
                break;
              }
              case 154: //ID
              {
                ID = Convert.ToUInt32(value);
                break;
              }
              case 195: //ChannelName
              {
                ChannelName = Convert.ToString(value);
                break;
              }
              case 196: //ChannelSecondaryName
              {
                ChannelSecondaryName = Convert.ToString(value);
                break;
              }
              case 197: //Mute
              {
                // Convert.ToByte throws OverflowException above 255 rather than clamping, for
                // example for 300; values from 3 to 255 reach the setter and are stored as 2.
                Mute = Convert.ToByte(value);
                break;
              }
              case 198: //GainMin
              {
                GainMin = Convert.ToDecimal(value);
                break;
              }
              case 199: //GainMax
              {
                GainMax = Convert.ToDecimal(value);
                break;
              }
              case 232: //ModelID
              {
                ModelID = Convert.ToUInt32(value);
                break;
              }
              default:
              {
                break;
              }
            }
            NoErrors = true;
          }
          else
          {
            NoErrors = LocalObject.SetValue(locationid, propertyid, value);
          }
        }

        return NoErrors;
      }

      /// <summary>
      /// this function will return HuddleAuxReceive attributes as elements.</summary>
      public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
      {
        bool bRetVal = true;
        try
        {
          // The element is named HuddleAuxReceive, or name followed by _HuddleAuxReceive when a
          // prefix is given, so "X" gives X_HuddleAuxReceive.
          XElement HuddleAuxReceiveNode = new XElement((name == "" ? "HuddleAuxReceive" : name + "_HuddleAuxReceive"));

          HuddleAuxReceiveNode.SetAttributeValue("XmlArrayIndex", index);

          // Values come from the struct, and LINQ to XML formats decimals culture-invariantly, so
          // 0.000m is written as "0.000", which the en-US parsing in FromXml reads back.
          HuddleAuxReceiveNode.SetAttributeValue("Name", _HuddleAuxReceive.Name);
          HuddleAuxReceiveNode.SetAttributeValue("Gain", _HuddleAuxReceive.Gain);
          HuddleAuxReceiveNode.SetAttributeValue("ID", _HuddleAuxReceive.ID);
          HuddleAuxReceiveNode.SetAttributeValue("ChannelName", _HuddleAuxReceive.ChannelName);
          HuddleAuxReceiveNode.SetAttributeValue("ChannelSecondaryName", _HuddleAuxReceive.ChannelSecondaryName);
          HuddleAuxReceiveNode.SetAttributeValue("Mute", _HuddleAuxReceive.Mute);
          HuddleAuxReceiveNode.SetAttributeValue("GainMin", _HuddleAuxReceive.GainMin);
          HuddleAuxReceiveNode.SetAttributeValue("GainMax", _HuddleAuxReceive.GainMax);
          HuddleAuxReceiveNode.SetAttributeValue("ModelID", _HuddleAuxReceive.ModelID);
          // Attributes that FromXml did not recognise are written back after the known ones.
          foreach (XAttribute attr in _UnknownAttributes)
          {
            HuddleAuxReceiveNode.SetAttributeValue(attr.Name, attr.Value);
          }

          // The &= lets both addresses be written even if the first fails; on failure the method
          // returns before rootNode is touched, so nothing partial is added. FromXml looks for
          // children named LocationID, LocationID_LocationID and RoomLocationID_LocationID, so
          // these names must stay in step with it.
          bRetVal = LocationID.ToXml(ref HuddleAuxReceiveNode, "LocationID");
          bRetVal &= RoomLocationID.ToXml(ref HuddleAuxReceiveNode, "RoomLocationID");
          if (!bRetVal)
          {
            return bRetVal;
          }

          // Kept unknown children are added back; Add clones an XElement that already has a
          // parent, so the kept originals stay where they are.
          foreach (XElement node in _UnknownNodes)
          {
            HuddleAuxReceiveNode.Add(node);
          }

          rootNode.Add(HuddleAuxReceiveNode);
        }
        catch
        {
          bRetVal = false;
        }

        return bRetVal;
      }

      /// <summary>
      /// this function will load HuddleAuxReceive data from the element node.</summary>
      public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
      {
        bool bRetVal = true;

        // The lists are cleared first, so loading twice does not pile up unknown content from both
        // sources.
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();

        // Silences the setters for the load; the restore and single HuddleAuxReceive event are at
        // the end.
        if (!sendNotifications)
        {
          _SendNotification = false;
        }

        // Attributes are applied in document order through the setters, so each value is clamped
        // and validated as if set by hand; conversion errors such as a non-numeric ID throw out of
        // this method.
        foreach (XAttribute a in rootNode.Attributes())
        {
          switch (a.Name.LocalName)
          {
            case "Name":
            {
              if (isCopy)
              {
                break;
              }

              Name = Convert.ToString(a.Value);
              break;
            }
            case "Gain":
            {
              // Gains are parsed with en-US rules, so "-64.5" reads the same whatever the current
              // culture.
              Gain = Convert.ToDecimal(a.Value, new CultureInfo("en-US"));
              break;
            }
            case "ID":
            {
              if (isCopy)
              {
                break;
              }

              ID = Convert.ToUInt32(a.Value);
              break;
            }
            case "ChannelName":
            {
              if (isCopy)
              {
                break;
              }

              ChannelName = Convert.ToString(a.Value);
              break;
            }
            case "ChannelSecondaryName":
            {
              if (isCopy)
              {
                break;
              }

              ChannelSecondaryName = Convert.ToString(a.Value);
              break;
            }
            case "Mute":
            {
              Mute = Convert.ToByte(a.Value);
              break;
            }
            case "GainMin":
            {
              GainMin = Convert.ToDecimal(a.Value, new CultureInfo("en-US"));
              break;
            }
            case "GainMax":
            {
              GainMax = Convert.ToDecimal(a.Value, new CultureInfo("en-US"));
              break;
            }
            case "ModelID":
            {
              if (isCopy)
              {
                break;
              }

              ModelID = Convert.ToUInt32(a.Value);
              break;
            }
            case "XmlArrayIndex":
            {
              // XmlArrayIndex is recognised so it does not land in _UnknownAttributes; the parsed
              // value is not kept.
              Convert.ToUInt32(a.Value);
              break;
            }
            default:
            {
              // Any other attribute is kept as it is and written back by ToXml.
              _UnknownAttributes.Add(a);
              break;
            }
          }

        }

        // Elements() yields only child elements, so text or comment nodes are skipped.
        foreach (XElement node in rootNode.Elements())
        {
          switch (node.Name.LocalName)
          {
            // The room address is loaded with notifications on, whatever sendNotifications says.
            case "RoomLocationID_LocationID":
              bRetVal = RoomLocationID.FromXml(node, "", false, true);
              if (!bRetVal) { return bRetVal; }
              break;
            // Both the plain and the suffixed child name load the stack address; a failed load
            // returns false at once.
            case "LocationID":
            case "LocationID_LocationID":
            {
              bRetVal = LocationID.FromXml(node);
              if (!bRetVal)
              {
                return bRetVal;
              }
              break;
            }
            default:
            {
              _UnknownNodes.Add(node);
              break;
            }
          }
        }

        // Restores notifications and raises one combined event, which the command handler turns
        // into four commands.
        if (!sendNotifications)
        {
          _SendNotification = true;
          OnPropertyChanged("HuddleAuxReceive");
        }

        return bRetVal;
      }

      /// <summary>
      /// this function will clear any custom attributes and nodes on this class.</summary>
      public virtual void ClearExtraNodes()
      {
        // Clears kept XML content here and in the LocationID; RoomLocationID's is left as it is.
        _UnknownNodes.Clear();
        _UnknownAttributes.Clear();

        LocationID.ClearExtraNodes();
      }

      /// <summary>
      /// This function sets _SendNotification to this value in this and all sub element</summary>
      public virtual void SetSendNotification(bool send = true)
      {
        // Sets the flag for this object and its LocationID; RoomLocationID keeps its own.
        _SendNotification = send;
        _LocationID.SetSendNotification(send);
      }

      /// <summary>
      /// Accepts any non-null string of up to 256 UTF-16 characters, the empty string included.
      /// </summary>
      protected bool IsValidName(string name)
      {
        bool bRetVal = true;
        if (name == null || name.Length < 0 || name.Length > 256)
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      /// <summary>
      /// Works in thousandths: the gain is scaled by 1000, rounded to a whole number by
      /// Convert.ToInt64, and must lie in [-65000, 20000] and be a multiple of 500. 3.5 gives 3500
      /// and passes; 3.25 gives 3250, remainder 250, and fails; -70 gives -70000, out of range.
      /// </summary>
      protected bool IsValidGain(decimal gain)
      {
        bool bRetVal = true;
        if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(20.000m * 1000))
        {
          bRetVal = false;
        }
        else if (Convert.ToInt64(gain*1000) % Convert.ToInt64(0.500m*1000) != 0 && gain != 20.000m) // dependent on precision
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      protected bool IsValidID(uint id)
      {
        bool bRetVal = true;
        if ((id < 0 || id > UInt32.MaxValue))
        {
          bRetVal = false;
        }
        else if (id % 1 != 0 && id != UInt32.MaxValue)
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      protected bool IsValidChannelName(string channelname)
      {
        bool bRetVal = true;
        if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      protected bool IsValidChannelSecondaryName(string channelsecondaryname)
      {
        bool bRetVal = true;
        if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      /// <summary>
      /// 0, 1 and 2 pass and 3 and above fail; the Mute setter clamps first, so from there it only
      /// sees values up to 2.
      /// </summary>
      protected bool IsValidMute(byte mute)
      {
        bool bRetVal = true;
        if ((mute < 0 || mute > 2))
        {
          bRetVal = false;
        }
        else if (mute % 1 != 0 && mute != 2)
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      /// <summary>
      /// Same thousandths test as IsValidGain.
      /// </summary>
      protected bool IsValidGainMin(decimal gainmin)
      {
        bool bRetVal = true;
        if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20.000m * 1000))
        {
          bRetVal = false;
        }
        else if (Convert.ToInt64(gainmin*1000) % Convert.ToInt64(0.500m*1000) != 0 && gainmin != 20.000m) // dependent on precision
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      protected bool IsValidGainMax(decimal gainmax)
      {
        bool bRetVal = true;
        if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(20.000m * 1000))
        {
          bRetVal = false;
        }
        else if (Convert.ToInt64(gainmax*1000) % Convert.ToInt64(0.500m*1000) != 0 && gainmax != 20.000m) // dependent on precision
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      /// <summary>
      /// Accepts 0 through 4,000,000,000.
      /// </summary>
      protected bool IsValidModelID(uint modelid)
      {
        bool bRetVal = true;
        if ((modelid < 0 || modelid > 4000000000))
        {
          bRetVal = false;
        }
        else if (modelid % 1 != 0 && modelid != 4000000000)
        {
          bRetVal = false;
        }
        return bRetVal;
      }
      /// <summary>
      ///  this function checks that the other LocationID is equal to this ones LocationID</summary>
      public bool LocationIDEquals(CLocationID other)
      {
        // Compares only the stack address through CLocationID.Equals; the room address is ignored.
        return _LocationID.Equals(other);
      }

      /// <summary>
      /// this function will retrieve a value from a child instance</summary>
      protected virtual object GetLocalObjectFromChild(CLocationID locationid)
      {
        // This channel holds no child objects, so a deeper address resolves to nothing here; a
        // derived type can override this to resolve one.
        return null;
      }
      /// <summary>
      /// this function will set a value in a child instance</summary>
      protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
      {
        // As with the getter, there is no child to receive obj, so false is returned.
        return false;
      }

      /// <summary>
      /// Subscribers include the command handler that ExtInitializer adds.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;
      protected virtual void OnPropertyChanged(string name)
      {
        // A subscriber and the _SendNotification flag are both needed; while the flag is off,
        // events are dropped, not queued.
        if (PropertyChanged != null && _SendNotification)
        {
          PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
      }

      /// <summary>
      /// ToString override to print custom info</summary>
      public override string ToString()
      {
          // Shows the channel name followed by each LocationID node as ObjectID|Type, so two nodes
          // give "Mic ( 4|10 7|20 )"; with an empty ChannelName it falls back to object.ToString,
          // the full type name.
          string retString = ChannelName;
          if (retString == String.Empty)
          {
              retString = base.ToString();
          }
          else
          {
              retString += " ( ";
              for (int i = 0; i < LocationID.IDNode.Length; i++)
              {
                  retString += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
              }
              retString += ")";
          }
          return retString;
      }

      #endregion


        #region Ext functions that are Host specific

        /// <summary>
        /// default constructor used by Deserialization</summary>
        public CAuxReceive(XElement huddleAuxReceiveElement)
        {
            // This constructor does not chain to the default one: all values come through
            // SetValues from the object the helper builds, with the element's ObjectType
            // attribute, as written by Serialize, naming the type. A result that is not a
            // CAuxReceive makes the cast throw.
            SetValues((CAuxReceive)SerializeHelper.XElementToChannelHelper(huddleAuxReceiveElement, (string)huddleAuxReceiveElement.Attribute("ObjectType")));
            ExtInitializer();
        }

        private void ExtInitializer()
        {
            // Subscribes the command handler, allows commands and creates the meter objects. It
            // must run once per instance and before CommandConsumer is assigned, because that
            // setter writes to InputMeter and AudioPresence.
            PropertyChanged += new PropertyChangedEventHandler(CHuddleAuxReceive_PropertyChanged);

            AllowSendingCommands = true;
            GroupName = string.Empty;

            // CommandConsumer is still null inside the constructors, so MeterManager is null here
            // and the meters get a manager only when CommandConsumer is set. The meter starts at
            // level -99 and presence at 0.
            InputMeter = new CMeter(_LocationID, EMeterType.Audio, MeterManager) {Level = -99m};
            InputMeter.PropertyChanged += new PropertyChangedEventHandler(InputMeter_PropertyChanged);

            AudioPresence = new CAudioPresence(_LocationID, MeterManager) {PresenceValue = 0};
            AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }

        /// <summary>
        /// Re-raises a presence change as AudioPresenceValue; that name has no case in the command
        /// handler, so it reaches listeners only.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }
        /// <summary>
        /// Re-raises a level change as InputMeterLevel, which, like AudioPresenceValue, sends no
        /// command.
        /// </summary>
        private void InputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("InputMeterLevel");
            }
        }

        /// <summary>
        /// Function that sends an IRCommand to our queue after getting the packet from the changed property and having the queue convert it to an event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CHuddleAuxReceive_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only when sending is allowed, the edit mode is MacroRecord or
            // Runtime and a consumer is set. Only Gain, GainMin, GainMax and Mute map to commands;
            // Name, ID, the channel names and ModelID are not sent.
            if (AllowSendingCommands)
            {
        if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
        {
          if (CommandConsumer != null)
          {
            // The handler is subscribed on this instance's own PropertyChanged, so sender is this
            // channel.
            CAuxReceive param = sender as CAuxReceive;
            if (param != null)
            {
                IRCommand command;
                switch (e.PropertyName)
                {
                    case "Gain":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, param.Gain);
                    CommandConsumer.SendCommand(command);
                    break;
                    case "GainMin":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, param.GainMin);
                    CommandConsumer.SendCommand(command);
                    break;
                    case "GainMax":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, param.GainMax);
                    CommandConsumer.SendCommand(command);
                    break;
                    case "Mute":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, param.Mute);
                    CommandConsumer.SendCommand(command);
                    break;
                    // The combined event from a silent bulk load sends all four values, in the
                    // order Gain, GainMin, GainMax, Mute.
                    case "HuddleAuxReceive":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, param.Gain);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, param.GainMin);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, param.GainMax);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, param.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, param.Mute);
                    CommandConsumer.SendCommand(command);
                    break;
                }
            }
          }
        }
            }
        }
        /// <summary>
        /// Used for metering, the Input value is only the input fader
        /// </summary>
        /// <summary>The input level meter (InputMeter).</summary>
        public CMeter LevelInMeter { get { return InputMeter; } }

        /// <summary>
        /// Set by ExtInitializer; null on an instance from the default constructor.
        /// </summary>
        public CMeter InputMeter { get; private set; }
        /// <summary>
        /// Turning this property on will allow meter updates to come to the CMeter instances for this object.
        /// Only used in the UI when a control is actually attached to this.
        /// </summary>
        public bool MetersEnable
        {
            // Write-only. Registers or removes a new CMeter carrying the input meter's LocationID
            // and type, not InputMeter itself; without a consumer, and so without a MeterManager,
            // it does nothing.
            set
            {
                if (MeterManager != null)
                {
                    CMeter[] meters = new CMeter[1];
                    meters[0] = new CMeter { LocationID = InputMeter.LocationID, MeterType = InputMeter.MeterType };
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
        /// Follows CommandConsumer; null while no consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager { get { return CommandConsumer != null ? CommandConsumer.MeterMgr : null; } }

        public ERoutableType RoutableType
        {
            get { return ERoutableType.HuddleAuxRx; }
        }
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        /// <summary>
        /// Set to true by ExtInitializer; false stops the command handler from sending.
        /// </summary>
        public bool AllowSendingCommands { get; set; }
        /// <summary>
        /// The name of the HURC area that this object is a part of.
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// The ID of the HURC area that this object is a part of.
        /// </summary>
        public uint GroupID { get; set; }
        /// <summary>
        /// Used by the editor software to allow an object to send commands into a queue to be courted by the main window when changes are made.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                // Hands the consumer's meter manager to both meter objects. Assigning null clears
                // the field but leaves the meters with their previous manager.
                _commandConsumer = value;
                if (_commandConsumer != null)
                {
                    InputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }
        private string ClipboardFormatString
        {
            // Joins a fixed prefix, the runtime type name and the LocationID version number, so a
            // derived type gets its own format string.
            get { return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber; }
        }
        public bool CanPasteFromClipboard()
        {
            return false;
        }
        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            GetPayloadData(out payload);
        }
        public void DefaultChannel()
        {
            // Resets everything to defaults but keeps ChannelName. ID, ModelID and the LocationID
            // are reset too, so the stack address is back to its defaults afterwards.
            string n = ChannelName;
            SetDefaultValues();
            ChannelName = n;
        }

        public void PasteFromClipboard()
        {
        }
        /// <summary>
        /// Used in the editor and monitor software to set the meter data on a channel.
        /// This is called from CChannelMgr when it receives an MeterDefinition packet
        /// </summary>
        /// <param name="audioPresence"></param>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Copies the value into this channel's own AudioPresence rather than replacing it, so
            // the subscription from ExtInitializer stays attached.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }
        /// <summary>
        /// Used in the editor and monitor software to set the meter data on a channel.
        /// This is called from CChannelMgr when it receives an MeterDefinition packet
        /// </summary>
        /// <param name="gatePresence"></param>
        public void SetGatePresence(CGatePresence gatePresence)
        {
        }
        /// <summary>
        /// Used in the editor and monitor software to set the meter data on a channel.
        /// This is called from CChannelMgr when it receives an MeterDefinition packet
        /// </summary>
        /// <param name="meter"></param>
        public void SetMeter(CMeter meter)
        {
            // Only an Audio meter is taken; other meter types are ignored.
            if (meter.MeterType == EMeterType.Audio)
            {
                InputMeter.Level = meter.Level;
            }
        }

        public void Dispose()
        {
            // Removing a newly created delegate works because delegates compare equal by target
            // and method. InputMeter and AudioPresence are dereferenced, so this needs
            // ExtInitializer to have run.
            PropertyChanged -= new PropertyChangedEventHandler(CHuddleAuxReceive_PropertyChanged);

            InputMeter.PropertyChanged -= new PropertyChangedEventHandler(InputMeter_PropertyChanged);
            AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }

        public Constants.EDataType DataType { get {return Constants.EDataType.HuddleAuxReceive;} }

        public C1Packet.SPayload Payload
        {
          get
          {
            // Each read builds a fresh payload; the success flag from GetPayloadData is not passed
            // on.
            C1Packet.SPayload payload;
            GetPayloadData(out payload);
            return payload;
          }
          set
          {
            // Applied with isCopy false and notifications on, so every field, including the
            // identity fields, is taken.
            SetPayloadData(value);
          }
        }

        public XElement Serialize()
        {
          // Wraps the helper's output in an RmRObj element whose ObjectType attribute names this
          // type; the XElement constructor reads ObjectType back to pick the type to build.
          XElement rmrObjElement = new XElement("RmRObj",
              new XAttribute("RmRType", "CAuxReceive"),
              new XAttribute("ObjectType", "DmsProtocol_V1.CAuxReceive")
              );
          rmrObjElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
          return rmrObjElement;
        }
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            // Notifications stay on, so each property set raises its own event.
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion
    }
}
