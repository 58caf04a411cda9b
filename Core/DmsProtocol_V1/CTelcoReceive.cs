/*
 * Models one TelcoReceive audio channel: twelve scalar settings held in a private struct, plus a
 * noise-cancellation child, an address on its unit and an address in the room. Property setters
 * clamp and validate values and raise PropertyChanged. The class listens to its own event and, in
 * macro-record or runtime mode, turns changed settings into commands for an attached command
 * consumer. The same state is read and written as a binary payload of type 1006 and as XML, and
 * unknown XML is kept so it can be written back. Address lookups match this channel's node path as
 * a prefix and pass longer paths on to the noise-cancellation child. Every constructor except the
 * parameterless one finishes by creating meters and wiring event handlers, and Dispose detaches
 * those handlers.
 */
using static DmsProtocol_V1.Constants;
using PelreTix;
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using DmsProtocol_V1;
using CommonResources;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements the channel, routing, metering and notification interfaces on top of the private
    /// STelcoReceive struct. RoutableType reports it as a TelcoRx endpoint, and DataType reports it
    /// as TelcoReceive.
    /// </summary>
    [RmrTypeMap(typeof(CTelcoReceive))]
    [DisplayName("TelcoReceive")]
    public class CTelcoReceive : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveNoiseCancellation
    {
        #region Variable Declarations
        /// <summary>
        /// Backing store for the twelve scalar settings. Every public scalar property reads and
        /// writes a field here, and Equals compares these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STelcoReceive
        {
            /// <summary>
            /// Decimal fields like this one go into the binary payload as 4-byte floats, each
            /// placed at the start of a 16-byte slot.
            /// </summary>
            public decimal Gain;
            public uint ID;
            /// <summary>
            /// Starts as null in the struct. The parameterless constructor sets both name fields to
            /// an empty string before SetDefaultValues runs.
            /// </summary>
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public uint ModelID;
            /// <summary>
            /// The setters store only 0 or 1 in these three flags, because a value of 2 toggles the
            /// flag instead of being stored.
            /// </summary>
            public byte ClearEffectEnable;
            public byte ReceiveBoostEnable;
            public byte AutomaticLevelControlEnable;
            public decimal ReceiveBoostLevel;
        }

        private STelcoReceive _TelcoReceive;
        /// <summary>
        /// Created here so it exists before SetDefaultValues resets it and gives it ID 1.
        /// </summary>
        private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
        /// <summary>
        /// This channel's address on its unit. SetLocationNodes fills its node path, and the meters
        /// and outgoing commands are addressed with it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Holds XML child elements that FromXml did not recognise, and the list below holds
        /// unrecognised attributes, so that ToXml writes both back unchanged. FromXml clears both
        /// lists at the start of each call.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by OnPropertyChanged. Outgoing commands are driven by PropertyChanged, so
        /// clearing this flag also stops commands. SetPayloadData and FromXml clear it during bulk
        /// loads and raise a single TelcoReceive event afterwards.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        
        #region Initialization
		/// <summary>
		/// EditMode decides whether changes become commands: only MacroRecord and Runtime send.
		/// </summary>
		private EEditMode _editMode;
		private bool _canEditRuntime;
		private bool _allowSendingCommands;
		/// <summary>
		/// Receives the commands built in CTelcoReceive_PropertyChanged and supplies the meter
		/// manager through its MeterMgr.
		/// </summary>
		private ICommandConsumer _commandConsumer;

        /// <summary>
        /// These three are created only in ExtInitializer, so they stay null on an object built
        /// with the parameterless constructor.
        /// </summary>
        private CMeter _preGainMeter;
        private CMeter _postGainMeter;
        private CAudioPresence _audioPresence;
        #endregion

        #region Properties
        
        #region Gain

        /// <summary>
        /// The setter clamps to -65..20 and then keeps the value only if it is a multiple of 0.5.
        /// For example, 25 becomes 20 and is stored, while 3.2 passes the clamp, fails the step
        /// test and leaves Gain unchanged. PropertyChanged("Gain") is raised whenever notifications
        /// are on, even when nothing changed, so a repeated or rejected assignment still sends a
        /// command in runtime mode.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _TelcoReceive.Gain;
            }
            set
            {
                if (value != _TelcoReceive.Gain)
                {
                    decimal tmpValue = value;
                    if (tmpValue > Gain_Max)
                    {
                        tmpValue = Gain_Max;
                    }
                    if (tmpValue < Gain_Min)
                    {
                        tmpValue = Gain_Min;
                    }
                    if (IsValidGain(tmpValue))
                    {
                        _TelcoReceive.Gain = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// The bounds here match the numbers hard-coded in IsValidGain. Gain_PropertyID (2) is the
        /// id used by GetValue, SetValue and the outgoing command.
        /// </summary>
        public static decimal Gain_Max {get{ return 20.000M; } }
        public static decimal Gain_Min {get{ return -65.000M; } }
        public static decimal Gain_Default {get{ return 0.000M; } }
        public static decimal Gain_Increment {get{ return 0.500M; } }
        public static byte Gain_Precision {get{ return 2; } }
        public static bool Gain_ReadOnly {get{ return false; } }
        public static uint Gain_ArrayCount {get {return 0;}}
        public static string Gain_Description {get{ return "Gain will control the volume level of the audio within the object."; } }
        public static uint Gain_PropertyID { get { return 2; } }

        #endregion

        #region ID

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is copied into the last address node when SetLocationNodes runs. Changing ID
        /// afterwards does not change LocationID until SetLocationNodes runs again. The clamp and
        /// IsValidID accept every uint value.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TelcoReceive.ID;
            }
            set
            {
                if (value != _TelcoReceive.ID)
                {
                    uint tmpValue = value;
                    if (tmpValue > ID_Max)
                    {
                        tmpValue = ID_Max;
                    }
                    if (tmpValue < ID_Min)
                    {
                        tmpValue = ID_Min;
                    }
                    if (IsValidID(tmpValue))
                    {
                        _TelcoReceive.ID = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Max {get{ return UInt32.MaxValue; } }
        public static uint ID_Min {get{ return 0; } }
        public static uint ID_Default {get{ return 0; } }
        public static uint ID_Increment {get{ return 1; } }
        public static byte ID_Precision {get{ return 1; } }
        public static bool ID_ReadOnly {get{ return false; } }
        public static uint ID_ArrayCount {get {return 0;}}
        public static string ID_Description {get{ return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }

        #endregion

        #region ChannelName

        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Values are not truncated. A null name or one longer than 64 characters is dropped and
        /// the old name stays, while the notification still fires.
        /// </summary>
        public string ChannelName
        {
            get
            {
                return _TelcoReceive.ChannelName;
            }
            set
            {
                if (value != _TelcoReceive.ChannelName)
                {
                    string tmpValue = value;
                    if (IsValidChannelName(tmpValue))
                    {
                        _TelcoReceive.ChannelName = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        public static uint ChannelName_Max {get{ return 64; } }
        public static uint ChannelName_Min {get{ return 0; } }
        public static string ChannelName_Default {get{ return "0"; } }
        public static uint ChannelName_Increment {get{ return 0; } }
        public static byte ChannelName_Precision {get{ return 1; } }
        public static bool ChannelName_ReadOnly {get{ return false; } }
        public static uint ChannelName_ArrayCount {get {return 0;}}
        public static string ChannelName_Description {get{ return "Channel name property with max len 64"; } }
        public static uint ChannelName_PropertyID { get { return 195; } }

        #endregion
         
        #region ChannelSecondaryName

        /// <summary>
        /// Follows the same 64-character rule as ChannelName. CTelcoReceive_PropertyChanged has no
        /// case for this name, so changing it sends no command.
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return _TelcoReceive.ChannelSecondaryName;
            }
            set
            {
                if (value != _TelcoReceive.ChannelSecondaryName)
                {
                    string tmpValue = value;
                    if (IsValidChannelSecondaryName(tmpValue))
                    {
                        _TelcoReceive.ChannelSecondaryName = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        public static uint ChannelSecondaryName_Max {get{ return 64; } }
        public static uint ChannelSecondaryName_Min {get{ return 0; } }
        public static string ChannelSecondaryName_Default {get{ return "0"; } }
        public static uint ChannelSecondaryName_Increment {get{ return 0; } }
        public static byte ChannelSecondaryName_Precision {get{ return 1; } }
        public static bool ChannelSecondaryName_ReadOnly {get{ return false; } }
        public static uint ChannelSecondaryName_ArrayCount {get {return 0;}}
        public static string ChannelSecondaryName_Description {get{ return "Secondary name of a channel"; } }
        public static uint ChannelSecondaryName_PropertyID { get { return 196; } }

        #endregion

        #region Mute

        /// <summary>
        /// Clamped to 0..2 and stored as given, so a 2 is kept here rather than treated as a toggle
        /// as in the enable flags below. For example, 5 becomes 2. Changes are sent as UInt_8
        /// commands.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return _TelcoReceive.Mute;
            }
            set
            {
                if (value != _TelcoReceive.Mute)
                {
                    byte tmpValue = value;
                    if (tmpValue > Mute_Max)
                    {
                        tmpValue = Mute_Max;
                    }
                    if (tmpValue < Mute_Min)
                    {
                        tmpValue = Mute_Min;
                    }
                    if (IsValidMute(tmpValue))
                    {
                        _TelcoReceive.Mute = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Mute");
                }
            }
        }

        public static byte Mute_Max {get{ return 2; } }
        public static byte Mute_Min {get{ return 0; } }
        public static byte Mute_Default {get{ return 0; } }
        public static byte Mute_Increment {get{ return 1; } }
        public static byte Mute_Precision {get{ return 1; } }
        public static bool Mute_ReadOnly {get{ return false; } }
        public static uint Mute_ArrayCount {get {return 0;}}
        public static string Mute_Description {get{ return "0 = off and 1 = on"; } }
        public static uint Mute_PropertyID { get { return 197; } }

        #endregion

        #region GainMin

        /// <summary>
        /// Validated on its own with the same range and 0.5 step as Gain. For example, -70 is
        /// clamped to -65 and stored.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _TelcoReceive.GainMin;
            }
            set
            {
                if (value != _TelcoReceive.GainMin)
                {
                    decimal tmpValue = value;
                    if (tmpValue > GainMin_Max)
                    {
                        tmpValue = GainMin_Max;
                    }
                    if (tmpValue < GainMin_Min)
                    {
                        tmpValue = GainMin_Min;
                    }
                    if (IsValidGainMin(tmpValue))
                    {
                        _TelcoReceive.GainMin = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMin");
                }
            }
        }

        public static decimal GainMin_Max {get{ return 20.000M; } }
        public static decimal GainMin_Min {get{ return -65.000M; } }
        public static decimal GainMin_Default {get{ return -65.000M; } }
        public static decimal GainMin_Increment {get{ return 0.500M; } }
        public static byte GainMin_Precision {get{ return 2; } }
        public static bool GainMin_ReadOnly {get{ return false; } }
        public static uint GainMin_ArrayCount {get {return 0;}}
        public static string GainMin_Description {get{ return "User specified minimum gain"; } }
        public static uint GainMin_PropertyID { get { return 198; } }

        #endregion

        #region GainMax

        /// <summary>
        /// Follows the same rule as GainMin. Its default of 20 is the top of the range.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _TelcoReceive.GainMax;
            }
            set
            {
                if (value != _TelcoReceive.GainMax)
                {
                    decimal tmpValue = value;
                    if (tmpValue > GainMax_Max)
                    {
                        tmpValue = GainMax_Max;
                    }
                    if (tmpValue < GainMax_Min)
                    {
                        tmpValue = GainMax_Min;
                    }
                    if (IsValidGainMax(tmpValue))
                    {
                        _TelcoReceive.GainMax = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMax");
                }
            }
        }

        public static decimal GainMax_Max {get{ return 20.000M; } }
        public static decimal GainMax_Min {get{ return -65.000M; } }
        public static decimal GainMax_Default {get{ return 20; } }
        public static decimal GainMax_Increment {get{ return 0.500M; } }
        public static byte GainMax_Precision {get{ return 2; } }
        public static bool GainMax_ReadOnly {get{ return false; } }
        public static uint GainMax_ArrayCount {get {return 0;}}
        public static string GainMax_Description {get{ return "User specified max gain"; } }
        public static uint GainMax_PropertyID { get { return 199; } }

        #endregion

        #region ModelID

        /// <summary>
        /// Clamped to 0..4000000000, so 4294967295 is stored as 4000000000. Loads with isCopy true
        /// skip it, so a copy keeps its own ModelID.
        /// </summary>
        public uint ModelID
        {
            get
            {
                return _TelcoReceive.ModelID;
            }
            set
            {
                if (value != _TelcoReceive.ModelID)
                {
                    uint tmpValue = value;
                    if (tmpValue > ModelID_Max)
                    {
                        tmpValue = ModelID_Max;
                    }
                    if (tmpValue < ModelID_Min)
                    {
                        tmpValue = ModelID_Min;
                    }
                    if (IsValidModelID(tmpValue))
                    {
                        _TelcoReceive.ModelID = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        public static uint ModelID_Max {get{ return 4000000000; } }
        public static uint ModelID_Min {get{ return 0; } }
        public static uint ModelID_Default {get{ return 0; } }
        public static uint ModelID_Increment {get{ return 1; } }
        public static byte ModelID_Precision {get{ return 1; } }
        public static bool ModelID_ReadOnly {get{ return false; } }
        public static uint ModelID_ArrayCount {get {return 0;}}
        public static string ModelID_Description {get{ return "ID of the parent object (logical component for example)"; } }
        public static uint ModelID_PropertyID { get { return 232; } }

        #endregion

        #region ClearEffectEnable

        /// <summary>
        /// 0 and 1 are stored as given, while 2 is a toggle: from 0 the flag becomes 1, and from 1
        /// it becomes 0. Because 2 is never stored, a toggle always passes the change check. Values
        /// above 2 fail IsValidClearEffectEnable and are ignored without clamping, yet the
        /// notification still fires.
        /// </summary>
        public byte ClearEffectEnable
        {
            get
            {
                return _TelcoReceive.ClearEffectEnable;
            }
            set
            {
                if (value != _TelcoReceive.ClearEffectEnable)
                {
                    if (IsValidClearEffectEnable(value))
                    {
                        if (value == 2)
                        {
                            if (_TelcoReceive.ClearEffectEnable == 0)
                            {
                                _TelcoReceive.ClearEffectEnable++;
                            }
                            else
                            {
                                _TelcoReceive.ClearEffectEnable--;
                            }
                        }
                        else
                        {
                            _TelcoReceive.ClearEffectEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ClearEffectEnable");
                }
            }
        }

        public static byte ClearEffectEnable_Max {get{ return 2; } }
        public static byte ClearEffectEnable_Min {get{ return 0; } }
        public static byte ClearEffectEnable_Default {get{ return 1; } }
        public static byte ClearEffectEnable_Increment {get{ return 1; } }
        public static byte ClearEffectEnable_Precision {get{ return 1; } }
        public static bool ClearEffectEnable_ReadOnly {get{ return false; } }
        public static uint ClearEffectEnable_ArrayCount {get {return 0;}}
        public static string ClearEffectEnable_Description {get{ return "ClearEffectEnable will enable the clear effect wide band telco emulation."; } }
        public static uint ClearEffectEnablePropertyID { get { return ClearEffectEnable_PropertyID; } }
        public static uint ClearEffectEnable_PropertyID { get { return 65551; } }

        #endregion

        #region ReceiveBoostEnable

        /// <summary>
        /// Uses the same toggle rules as ClearEffectEnable. It defaults to 0, whereas the other two
        /// flags default to 1.
        /// </summary>
        public byte ReceiveBoostEnable
        {
            get
            {
                return _TelcoReceive.ReceiveBoostEnable;
            }
            set
            {
                if (value != _TelcoReceive.ReceiveBoostEnable)
                {
                    if (IsValidReceiveBoostEnable(value))
                    {
                        if (value == 2)
                        {
                            if (_TelcoReceive.ReceiveBoostEnable == 0)
                            {
                                _TelcoReceive.ReceiveBoostEnable++;
                            }
                            else
                            {
                                _TelcoReceive.ReceiveBoostEnable--;
                            }
                        }
                        else
                        {
                            _TelcoReceive.ReceiveBoostEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReceiveBoostEnable");
                }
            }
        }

        public static byte ReceiveBoostEnable_Max {get{ return 2; } }
        public static byte ReceiveBoostEnable_Min {get{ return 0; } }
        public static byte ReceiveBoostEnable_Default {get{ return 0; } }
        public static byte ReceiveBoostEnable_Increment {get{ return 1; } }
        public static byte ReceiveBoostEnable_Precision {get{ return 1; } }
        public static bool ReceiveBoostEnable_ReadOnly {get{ return false; } }
        public static uint ReceiveBoostEnable_ArrayCount {get {return 0;}}
        public static string ReceiveBoostEnable_Description {get{ return "ReceiveBoostEnable will turn on or off the receive boost."; } }
        public static uint ReceiveBoostEnable_PropertyID { get { return 65553; } }

        #endregion

        #region AutomaticLevelControlEnable

        /// <summary>
        /// Uses the same toggle rules as ClearEffectEnable, with a default of 1.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get
            {
                return _TelcoReceive.AutomaticLevelControlEnable;
            }
            set
            {
                if (value != _TelcoReceive.AutomaticLevelControlEnable)
                {
                    if (IsValidAutomaticLevelControlEnable(value))
                    {
                        if (value == 2)
                        {
                            if (_TelcoReceive.AutomaticLevelControlEnable == 0)
                            {
                                _TelcoReceive.AutomaticLevelControlEnable++;
                            }
                            else
                            {
                                _TelcoReceive.AutomaticLevelControlEnable--;
                            }
                        }
                        else
                        {
                            _TelcoReceive.AutomaticLevelControlEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AutomaticLevelControlEnable");
                }
            }
        }

        public static byte AutomaticLevelControlEnable_Max {get{ return 2; } }
        public static byte AutomaticLevelControlEnable_Min {get{ return 0; } }
        public static byte AutomaticLevelControlEnable_Default {get{ return 1; } }
        public static byte AutomaticLevelControlEnable_Increment {get{ return 1; } }
        public static byte AutomaticLevelControlEnable_Precision {get{ return 1; } }
        public static bool AutomaticLevelControlEnable_ReadOnly {get{ return false; } }
        public static uint AutomaticLevelControlEnable_ArrayCount {get {return 0;}}
        public static string AutomaticLevelControlEnable_Description {get{ return "AutomaticLevelControlEnable will enable volume control on the call receiving object."; } }
        public static uint AutomaticLevelControlEnablePropertyID { get { return AutomaticLevelControlEnable_PropertyID; } }
        public static uint AutomaticLevelControlEnable_PropertyID { get { return 65556; } }

        #endregion

        #region ReceiveBoostLevel

        /// <summary>
        /// Clamped to 0..12, after which IsValidReceiveBoostLevel requires a step of 3. For
        /// example, 6 is stored, 14 is clamped to 12 and stored, and 4 is rejected so the old level
        /// stays.
        /// </summary>
        public decimal ReceiveBoostLevel
        {
            get
            {
                return _TelcoReceive.ReceiveBoostLevel;
            }
            set
            {
                if (value != _TelcoReceive.ReceiveBoostLevel)
                {
                    decimal tmpValue = value;
                    if (tmpValue > ReceiveBoostLevel_Max)
                    {
                        tmpValue = ReceiveBoostLevel_Max;
                    }
                    if (tmpValue < ReceiveBoostLevel_Min)
                    {
                        tmpValue = ReceiveBoostLevel_Min;
                    }
                    if (IsValidReceiveBoostLevel(tmpValue))
                    {
                        _TelcoReceive.ReceiveBoostLevel = tmpValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReceiveBoostLevel");
                }
            }
        }

        /// <summary>
        /// The names without an underscore return the same values as their underscored
        /// counterparts.
        /// </summary>
        public static decimal ReceiveBoostLevelMax { get { return ReceiveBoostLevel_Max; } }
        public static decimal ReceiveBoostLevel_Max {get{ return 12.000M; } }
        public static decimal ReceiveBoostLevelMin { get { return ReceiveBoostLevel_Min; } }
        public static decimal ReceiveBoostLevel_Min {get{ return 0.000M; } }
        public static decimal ReceiveBoostLevel_Default {get{ return 0.000M; } }
        public static decimal ReceiveBoostLevelIncrement { get { return ReceiveBoostLevel_Increment; } }
        public static decimal ReceiveBoostLevel_Increment {get{ return 3.000M; } }
        public static byte ReceiveBoostLevel_Precision {get{ return 2; } }
        public static bool ReceiveBoostLevel_ReadOnly {get{ return false; } }
        public static uint ReceiveBoostLevel_ArrayCount {get {return 0;}}
        public static string ReceiveBoostLevel_Description {get{ return "ReceiveBoostLevel will set the amount to boost the gain of the incoming call in dB."; } }
        public static uint ReceiveBoostLevelPropertyID { get { return ReceiveBoostLevel_PropertyID; } }
        public static uint ReceiveBoostLevel_PropertyID { get { return 65560; } }

        #endregion

        #region NoiseCancellation
        /// <summary>
        /// The setter replaces the child object itself. EditMode, CanEditRuntime,
        /// AllowSendingCommands and CommandConsumer were pushed to the previous instance by their
        /// own setters and are not reapplied here.
        /// </summary>
        public CNoiseCancellation NoiseCancellation
        {
            get
            {
                return _NoiseCancellation;
            }
            set
            {
                _NoiseCancellation = value;
            }
        }
        #endregion
        
        #region LocationID
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the value as given, including null, whereas RoomLocationID replaces
        /// null with a new CLocationID.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Goes through the property setters, so each value is range- and step-checked and raises
        /// PropertyChanged when notifications are on and a subscriber exists. ID returns to 0 and
        /// LocationID is reset, so the address must be rebuilt with SetLocationNodes.
        /// RoomLocationID is left as it is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0.000M;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            // new byte() is 0.
            Mute = new byte();
            GainMin = -65.000M;
            GainMax = 20;
            ModelID = 0;
            // Goes through the toggle-aware setter. On a fresh object the field is 0, so 1 counts
            // as a change and is stored.
            ClearEffectEnable = 1;
            ReceiveBoostEnable = 0;
            AutomaticLevelControlEnable = 1;
            ReceiveBoostLevel = 0.000M;

            NoiseCancellation.SetDefaultValues();
            NoiseCancellation.ID = 1;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies every setting from another channel through the setters, so values are
        /// re-validated and each raises its own notification, which in runtime mode sends one
        /// command per property. ID is copied too, unlike in loads with isCopy true. The child and
        /// the two addresses are replaced by new instances built from the source's. Group,
        /// edit-mode and meter state are not touched. A null argument throws.
        /// </summary>
        public void SetValues(CTelcoReceive telcoreceive)
        {
            Gain = telcoreceive.Gain;
            ID = telcoreceive.ID;
            ChannelName = telcoreceive.ChannelName;
            ChannelSecondaryName = telcoreceive.ChannelSecondaryName;
            Mute = telcoreceive.Mute;
            GainMin = telcoreceive.GainMin;
            GainMax = telcoreceive.GainMax;
            ModelID = telcoreceive.ModelID;
            ClearEffectEnable = telcoreceive.ClearEffectEnable;
            ReceiveBoostEnable = telcoreceive.ReceiveBoostEnable;
            AutomaticLevelControlEnable = telcoreceive.AutomaticLevelControlEnable;
            ReceiveBoostLevel = telcoreceive.ReceiveBoostLevel;
            NoiseCancellation = new CNoiseCancellation(telcoreceive.NoiseCancellation);
            LocationID = new CLocationID(telcoreceive.LocationID);
            RoomLocationID = new CLocationID(telcoreceive.RoomLocationID);
        }

        /// <summary>
        /// Compares the twelve settings plus the noise-cancellation and LocationID objects.
        /// RoomLocationID and the group, edit-mode and meter state play no part.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTelcoReceive &&
                _TelcoReceive.Gain == ((CTelcoReceive)other)._TelcoReceive.Gain &&
                _TelcoReceive.ID == ((CTelcoReceive)other)._TelcoReceive.ID &&
                _TelcoReceive.ChannelName == ((CTelcoReceive)other)._TelcoReceive.ChannelName &&
                _TelcoReceive.ChannelSecondaryName == ((CTelcoReceive)other)._TelcoReceive.ChannelSecondaryName &&
                _TelcoReceive.Mute == ((CTelcoReceive)other)._TelcoReceive.Mute &&
                _TelcoReceive.GainMin == ((CTelcoReceive)other)._TelcoReceive.GainMin &&
                _TelcoReceive.GainMax == ((CTelcoReceive)other)._TelcoReceive.GainMax &&
                _TelcoReceive.ModelID == ((CTelcoReceive)other)._TelcoReceive.ModelID &&
                _TelcoReceive.ClearEffectEnable == ((CTelcoReceive)other)._TelcoReceive.ClearEffectEnable &&
                _TelcoReceive.ReceiveBoostEnable == ((CTelcoReceive)other)._TelcoReceive.ReceiveBoostEnable &&
                _TelcoReceive.AutomaticLevelControlEnable == ((CTelcoReceive)other)._TelcoReceive.AutomaticLevelControlEnable &&
                _TelcoReceive.ReceiveBoostLevel == ((CTelcoReceive)other)._TelcoReceive.ReceiveBoostLevel &&
                _NoiseCancellation.Equals(((CTelcoReceive)other)._NoiseCancellation) &&
                _LocationID.Equals(((CTelcoReceive)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool returnValue = true;
            
            if (!(IsValidGain(_TelcoReceive.Gain) ||
                  IsValidID(_TelcoReceive.ID) ||
                  IsValidChannelName(_TelcoReceive.ChannelName) ||
                  IsValidChannelSecondaryName(_TelcoReceive.ChannelSecondaryName) ||
                  IsValidMute(_TelcoReceive.Mute) ||
                  IsValidGainMin(_TelcoReceive.GainMin) ||
                  IsValidGainMax(_TelcoReceive.GainMax) ||
                  IsValidModelID(_TelcoReceive.ModelID) ||
                  IsValidClearEffectEnable(_TelcoReceive.ClearEffectEnable) ||
                  IsValidReceiveBoostEnable(_TelcoReceive.ReceiveBoostEnable) ||
                  IsValidAutomaticLevelControlEnable(_TelcoReceive.AutomaticLevelControlEnable) ||
                  IsValidReceiveBoostLevel(_TelcoReceive.ReceiveBoostLevel)))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Serializes this channel as a type-1006 payload, in the exact field order SetPayloadData
        /// reads back. Strings and the two child objects are first turned into nested payloads,
        /// because their lengths are needed to size the buffer. Any exception returns false,
        /// leaving the payload as far as it got.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // 1006 is the type code SetPayloadData accepts and the code SetLocationNodes puts in
            // this channel's address node.
            C1Packet.InitPayload(out payload,1006,10);

            try
            {
                #region Variables
                uint index = 0;
                C1Packet.SPayload ChannelNamePayload;
                C1Packet.SPayload ChannelSecondaryNamePayload;
                C1Packet.SPayload NoiseCancellationPayload;
                C1Packet.SPayload LocationIDPayload;
                #endregion
                
                #region Data Conversion
                
                ChannelNamePayload = C1Packet.CreateStringPayload(_TelcoReceive.ChannelName,0);
                ChannelSecondaryNamePayload = C1Packet.CreateStringPayload(_TelcoReceive.ChannelSecondaryName,0);
                
                _NoiseCancellation.GetPayloadData(out NoiseCancellationPayload);
                _LocationID.GetPayloadData(out LocationIDPayload);
                
                #endregion
                
                // The fixed part is 20 (Gain slot 16 + ID 4) + 1 (Mute) + 32 (GainMin, GainMax) +
                // 4 (ModelID) + 3 (flags) + 16 (ReceiveBoostLevel) = 76 bytes. To that come the
                // lengths of the two name payloads and the two child payloads. Changing a field's
                // width means changing this sum, the offsets below and SetPayloadData together.
                uint PayloadSize = 20 +
                                   ChannelNamePayload.Header.PayloadLength +
                                   ChannelSecondaryNamePayload.Header.PayloadLength + 1 +
                                   16 + 16 +
                                   4 +
                                   1 + 1 + 1 +
                                   16 +
                                   NoiseCancellationPayload.Header.PayloadLength +
                                   LocationIDPayload.Header.PayloadLength;
                                


                payload.Payload = new byte[PayloadSize];
                
                #region Copy Values to Payload
                // Gain is cast to a 4-byte float and written at the start of its 16-byte slot. The
                // index then advances by 16, not 4, which is what SetPayloadData expects.
                BitConverter.GetBytes((Single)_TelcoReceive.Gain).CopyTo(payload.Payload,index);
                index += 16;
                BitConverter.GetBytes(_TelcoReceive.ID).CopyTo(payload.Payload,index);
                index += 4;

                // Each nested payload is written whole. The index advances by its header's
                // PayloadLength, the same amount counted in PayloadSize.
                C1Packet.PayloadToByteArray(ChannelNamePayload).CopyTo(payload.Payload,index);
                index += ChannelNamePayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(ChannelSecondaryNamePayload).CopyTo(payload.Payload,index);
                index += ChannelSecondaryNamePayload.Header.PayloadLength;

                payload.Payload[index++] = _TelcoReceive.Mute;

                BitConverter.GetBytes((Single)_TelcoReceive.GainMin).CopyTo(payload.Payload,index);
                index += 16;
                BitConverter.GetBytes((Single)_TelcoReceive.GainMax).CopyTo(payload.Payload,index);
                index += 16;
                BitConverter.GetBytes(_TelcoReceive.ModelID).CopyTo(payload.Payload,index);
                index += 4;
                payload.Payload[index++] = _TelcoReceive.ClearEffectEnable;

                payload.Payload[index++] = _TelcoReceive.ReceiveBoostEnable;

                payload.Payload[index++] = _TelcoReceive.AutomaticLevelControlEnable;

                BitConverter.GetBytes((Single)_TelcoReceive.ReceiveBoostLevel).CopyTo(payload.Payload,index);
                index += 16;

                C1Packet.PayloadToByteArray(NoiseCancellationPayload).CopyTo(payload.Payload,index);
                index += NoiseCancellationPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload,index);
                index += LocationIDPayload.Header.PayloadLength;
                
                #endregion

                //Add length to payload
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            

            return returnValue;
        }

        /// <summary>
        /// Reads a type-1006 payload in the order GetPayloadData writes it. Any other type returns
        /// false without touching state. With isCopy true, ID, both names, ModelID and LocationID
        /// are skipped, but their bytes are still consumed so later offsets stay aligned; this
        /// moves settings to another channel without taking its identity. Values go through the
        /// setters, so out-of-range data is clamped or ignored there.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == 1006)
            {
                try
                {
                    #region Variables
                    uint index = 0;
                    C1Packet.SPayload ChannelNamePayload;
                    C1Packet.SPayload ChannelSecondaryNamePayload;
                    C1Packet.SPayload NoiseCancellationPayload;
                    C1Packet.SPayload LocationIDPayload;
                    #endregion

                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    #region Copy Values from Payload
                    // Reads the float from the first 4 bytes of Gain's 16-byte slot and converts
                    // it to decimal. The index then skips the whole slot.
                    Gain = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload,(Int32)index), new CultureInfo("en-US", false).NumberFormat);
                    index += 16;
                    // With isCopy true this channel keeps its own ID. The 4 bytes are skipped
                    // either way.
                    if (!isCopy){ID = BitConverter.ToUInt32(payload.Payload,(Int32)index);}
                    index += 4;
                    // ByteArrayToPayload takes index by reference and moves it past the nested
                    // payload, which is why no index advance follows.
                    ChannelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Name bytes are decoded as UTF-8. A result longer than 64 characters is
                    // dropped by the setter.
                    if (!isCopy){ChannelName = System.Text.Encoding.UTF8.GetString(ChannelNamePayload.Payload);}
                    ChannelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy){ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(ChannelSecondaryNamePayload.Payload);}
                    // Mute and the three flags go through their setters, so a stored byte of 2 is
                    // kept for Mute but toggles each enable flag.
                    Mute = payload.Payload[index];
                    index += 1;
                    GainMin = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload,(Int32)index), new CultureInfo("en-US", false).NumberFormat);
                    index += 16;
                    GainMax = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload,(Int32)index), new CultureInfo("en-US", false).NumberFormat);
                    index += 16;
                    if (!isCopy){ModelID = BitConverter.ToUInt32(payload.Payload,(Int32)index);}
                    index += 4;
                    ClearEffectEnable = payload.Payload[index];
                    index += 1;

                    ReceiveBoostEnable = payload.Payload[index];
                    index += 1;

                    AutomaticLevelControlEnable = payload.Payload[index];
                    index += 1;

                    ReceiveBoostLevel = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload,(Int32)index), new CultureInfo("en-US", false).NumberFormat);
                    index += 16;

                    NoiseCancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The child always receives its payload, with isCopy and sendNotifications
                    // passed on. LocationID below is applied only when isCopy is false.
                    NoiseCancellation.SetPayloadData( NoiseCancellationPayload, isCopy, sendNotifications);

                    LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy){LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);}
                    #endregion
                    
                    // If an exception is thrown before this point, the catch below turns
                    // notifications back on without raising the combined event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One combined event replaces the suppressed per-property events.
                        // CTelcoReceive_PropertyChanged answers it by sending all eight
                        // controllable settings.
                        OnPropertyChanged("TelcoReceive");
                    }
                }
                catch
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    returnValue = false;
                }
            }
            else //type doesn't match
            {
                returnValue = false;
            }

            return returnValue;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds this channel's address as the parent path plus one node with ObjectID = ID and
        /// Type = 1006, so parent nodes [P, Q] become [P, Q, self]. A new array is built, so the
        /// caller's array is not changed. TotalSize is taken from the finished LocationID's payload
        /// length, so it must follow setting IDNode. With addNode false, the existing LocationID is
        /// kept, and in both cases it is passed down to the noise-cancellation child.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                //Create node for CTelcoReceive object
                CIDNode _MyNode = new CIDNode();
                _MyNode.ObjectID = ID;
                _MyNode.Type = 1006;

                //Add new node to currently stored nodes
                CIDNode[] _Nodes = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload tmpPayload;
                for (int i = 0; i < nodes.Length; i++)
                {
                    _Nodes[i] = nodes[i];
                }
                _Nodes[_Nodes.Length - 1] = _MyNode;

                //Calculate variables needed to create LocationID
                LocationID.VersionNumber = 1;
                LocationID.IDNode = _Nodes;
                LocationID.GetPayloadData(out tmpPayload);
                LocationID.TotalSize = tmpPayload.Header.PayloadLength;
            }

            //Set location nodes for my components
            _NoiseCancellation.SetLocationNodes(LocationID.IDNode, true);

        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address by prefix. An exact match with a non-empty room address returns this
        /// at once. Otherwise this channel's LocationID nodes must equal the first nodes of the
        /// request: equal length returns this, a longer request goes to GetLocalObjectFromChild,
        /// and a shorter or differing one gives null. For example, with own path [A, B, C], [A, B,
        /// C] gives this, [A, B, C, D] goes to the child, and [A, B] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object obj = null;

            CLocationID ObjLocationID = this.LocationID;
            
        
            // An empty own path is a prefix of every request, so such a channel answers an empty
            // request and hands any longer one to its child.
            if (ObjLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool CanProceed = true;
                for (ushort i = 0; i < ObjLocationID.IDNode.Length; i++)
                {
                    if (!ObjLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        CanProceed = false;
                        break;
                    }
                }
                
                if (CanProceed)
                {
                    if (locationid.IDNode.Length > ObjLocationID.IDNode.Length)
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
        /// Uses the same prefix walk as GetLocalObject, but a room-address match is first rewritten
        /// to LocationID so it lands on the exact-match branch. On an exact match, only a
        /// CTelcoReceive is accepted and copied in with SetValues. Any other object, a mismatch or
        /// a shorter path returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool returnValue = false;

            CLocationID ObjLocationID = this.LocationID;
            
        
            if (ObjLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool CanProceed = true;
                for (ushort i = 0; i < ObjLocationID.IDNode.Length; i++)
                {
                    if (!ObjLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        CanProceed = false;
                        break;
                    }
                }
                
                if (CanProceed)
                {
                    if (locationid.IDNode.Length > ObjLocationID.IDNode.Length)
                    {
                        returnValue = SetLocalObjectToChild(locationid,obj);
                    }
                    else
                    {
                        if ( obj is CTelcoReceive)
                        {
                            SetValues((CTelcoReceive)obj);
                            returnValue = true;
                        }
                    }
                }
            }
            
            return returnValue;
        }
        
        /// <summary>
        /// Finds the target by address. If the target is this channel, the answer comes from the
        /// property-id switch; otherwise the request goes to the found child through dynamic
        /// dispatch. An id missing from the switch, or an address that resolves to nothing, returns
        /// null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;
            // Declared dynamic so the child's GetValue is bound at run time, without a shared
            // interface in this code.
            dynamic TargetObject = GetLocalObject(locationid);

            if (TargetObject != null)
            {
                if (TargetObject is CTelcoReceive)
                {
                    switch (propertyid)
                    {
                        case 2:
                            returnValue = Gain;
                            break;
                        case 154:
                            returnValue = ID;
                            break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 195:
                            returnValue = ChannelName;
                            break;
                        case 196:
                            returnValue = ChannelSecondaryName;
                            break;
                        case 197:
                            returnValue = Mute;
                            break;
                        case 198:
                            returnValue = GainMin;
                            break;
                        case 199:
                            returnValue = GainMax;
                            break;
                        case 232:
                            returnValue = ModelID;
                            break;
                        case 65551:
                            returnValue = ClearEffectEnable;
                            break;
                        case 65553:
                            returnValue = ReceiveBoostEnable;
                            break;
                        case 65556:
                            returnValue = AutomaticLevelControlEnable;
                            break;
                        case 65560:
                            returnValue = ReceiveBoostLevel;
                            break;
                    }
                }
                else
                {
                    returnValue = TargetObject.GetValue(locationid,propertyid);
                }
            }
            
            return returnValue;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Converts value with System.Convert to the property's type and assigns it through the
        /// setter, so clamping, step checks, toggling and command sending all apply. A failed
        /// conversion throws out of this method. For this channel it returns true after the switch
        /// whatever the property id, so true does not mean the value was stored. A child target
        /// returns its own result.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool returnValue = false;
            dynamic TargetObject = GetLocalObject(locationid);

            if (TargetObject != null)
            {
                if (TargetObject is CTelcoReceive)
                {
                    switch (propertyid)
                    {
                        case 2:
                            Gain = System.Convert.ToDecimal(value);
                            break;
                        case 154:
                            ID = System.Convert.ToUInt32(value);
                            break;
                        case 0: Name = System.Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                        case 195:
                            ChannelName = System.Convert.ToString(value);
                            break;
                        case 196:
                            ChannelSecondaryName = System.Convert.ToString(value);
                            break;
                        case 197:
                            Mute = System.Convert.ToByte(value);
                            break;
                        case 198:
                            GainMin = System.Convert.ToDecimal(value);
                            break;
                        case 199:
                            GainMax = System.Convert.ToDecimal(value);
                            break;
                        case 232:
                            ModelID = System.Convert.ToUInt32(value);
                            break;
                        case 65551:
                            // Passing 2 here toggles the flag rather than storing 2.
                            ClearEffectEnable = System.Convert.ToByte(value);
                            break;
                        case 65553:
                            ReceiveBoostEnable = System.Convert.ToByte(value);
                            break;
                        case 65556:
                            AutomaticLevelControlEnable = System.Convert.ToByte(value);
                            break;
                        case 65560:
                            ReceiveBoostLevel = System.Convert.ToDecimal(value);
                            break;
                    }
                    returnValue = true;
                }
                else
                {
                    returnValue = TargetObject.SetValue(locationid,propertyid,value);
                }
            }
            
            return returnValue;
        }

        /// <summary>
        /// Appends one element for this channel to rootNode, named TelcoReceive or
        /// name_TelcoReceive. It holds every setting as an attribute, the preserved unknown
        /// attributes, child elements for NoiseCancellation, LocationID and RoomLocationID, and the
        /// preserved unknown elements. The element is added only after all parts succeed, so a
        /// failing child or an exception returns false and leaves rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnValue = true;
            try
            {
                //Add the root node
                XElement ChildNode = new XElement(name == "" ? "TelcoReceive" : name + "_TelcoReceive");

                //Add root node attributes
                ChildNode.SetAttributeValue("XmlArrayIndex", index);
                // XAttribute formats numbers culture-independently, which matches the en-US
                // parsing in FromXml.
                ChildNode.SetAttributeValue("Gain", _TelcoReceive.Gain);
                ChildNode.SetAttributeValue("ID", _TelcoReceive.ID);
                ChildNode.SetAttributeValue("ChannelName", _TelcoReceive.ChannelName);
                ChildNode.SetAttributeValue("ChannelSecondaryName", _TelcoReceive.ChannelSecondaryName);
                ChildNode.SetAttributeValue("Mute", _TelcoReceive.Mute);
                ChildNode.SetAttributeValue("GainMin", _TelcoReceive.GainMin);
                ChildNode.SetAttributeValue("GainMax", _TelcoReceive.GainMax);
                ChildNode.SetAttributeValue("ModelID", _TelcoReceive.ModelID);
                ChildNode.SetAttributeValue("ClearEffectEnable", _TelcoReceive.ClearEffectEnable);
                ChildNode.SetAttributeValue("ReceiveBoostEnable", _TelcoReceive.ReceiveBoostEnable);
                ChildNode.SetAttributeValue("AutomaticLevelControlEnable", _TelcoReceive.AutomaticLevelControlEnable);
                ChildNode.SetAttributeValue("ReceiveBoostLevel", _TelcoReceive.ReceiveBoostLevel);
                //Add all unknown attributes
                foreach (XAttribute xa in _UnknownAttributes)
                {
                    ChildNode.SetAttributeValue(xa.Name, xa.Value);
                }

                //Serialize the NoiseCancellation property
                returnValue = NoiseCancellation.ToXml(ref ChildNode,"NoiseCancellation");
                if (!returnValue)
                {
                    return returnValue;
                }

                //Serialize the LocationID property
                returnValue = LocationID.ToXml(ref ChildNode,"LocationID");
                // The &= runs RoomLocationID.ToXml even if LocationID failed, and the single check
                // below then covers both.
                returnValue &= RoomLocationID.ToXml(ref ChildNode, "RoomLocationID");
                if (!returnValue)
                {
                    return returnValue;
                }

                //Add all unknown nodes
                foreach (XElement xn in _UnknownNodes)
                {
                    ChildNode.Add(xn);
                }
                rootNode.Add(ChildNode);
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Loads this channel from its own element, not from its parent. Recognised attributes go
        /// through the setters. With isCopy true, ID, both names and ModelID are left as they are,
        /// matching SetPayloadData. Unrecognised attributes and elements are stored for ToXml after
        /// the ones kept from any earlier load are cleared.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            //Get the attributes on the root element
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "Gain":
                        // Decimals are parsed with en-US rules, so "-12.5" reads the same whatever
                        // the current culture. A malformed number throws out of FromXml.
                        Gain = System.Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "ID":
                        if (!isCopy) { ID = System.Convert.ToUInt32(attr.Value); }
                        break;
                    case "ChannelName":
                        if (!isCopy) { ChannelName = System.Convert.ToString(attr.Value); }
                        break;
                    case "ChannelSecondaryName":
                        if (!isCopy) { ChannelSecondaryName = System.Convert.ToString(attr.Value); }
                        break;
                    case "Mute":
                        Mute = System.Convert.ToByte(attr.Value);
                        break;
                    case "GainMin":
                        GainMin = System.Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = System.Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if (!isCopy) { ModelID = System.Convert.ToUInt32(attr.Value); }
                        break;
                    case "ClearEffectEnable":
                        ClearEffectEnable = System.Convert.ToByte(attr.Value);
                        break;
                    case "ReceiveBoostEnable":
                        ReceiveBoostEnable = System.Convert.ToByte(attr.Value);
                        break;
                    case "AutomaticLevelControlEnable":
                        AutomaticLevelControlEnable = System.Convert.ToByte(attr.Value);
                        break;
                    case "ReceiveBoostLevel":
                        ReceiveBoostLevel = System.Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "XmlArrayIndex":
                        // The index is parsed and discarded, and nothing compares it.
                        System.Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            //Get nodes in the node
            foreach(XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    // Both the bare and the prefixed element names are accepted. Children load
                    // with isCopy false and notifications on, regardless of this call's arguments.
                    case "NoiseCancellation":
                    case "NoiseCancellation_NoiseCancellation":
                        returnValue = NoiseCancellation.FromXml(node,String.Empty,false,true);
                        // An early return here turns notifications back on if they were turned
                        // off above.
                        if (!returnValue) { if (!sendNotifications) { _SendNotification = true; } return returnValue; }
                        break;
                    // Only the prefixed name is recognised for the room address, so a bare
                    // RoomLocationID element ends up among the unknown nodes.
                    case "RoomLocationID_LocationID":
                        returnValue = RoomLocationID.FromXml(node, "", false, true);
                        if (!returnValue) { if (!sendNotifications) { _SendNotification = true; } return returnValue; }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        returnValue = LocationID.FromXml(node,String.Empty,false,true);
                        if (!returnValue) { if (!sendNotifications) { _SendNotification = true; } return returnValue; }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            // As in SetPayloadData, one TelcoReceive event stands in for the suppressed ones.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("TelcoReceive");
            }
            

            return returnValue;
        }

        /// <summary>
        /// Drops the preserved XML here and in NoiseCancellation and LocationID, so the next ToXml
        /// writes only known content. RoomLocationID is not cleared.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            NoiseCancellation.ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the notification gate here and in NoiseCancellation and LocationID. While it is
        /// false, this channel raises no PropertyChanged and so sends no commands. Unlike the bulk
        /// loaders, turning it back on raises nothing.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _NoiseCancellation.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
        }

        #region IsValid Methods
        
        /// <summary>
        /// Works in thousandths so range and step can be tested with integers: -65 to 20 inclusive,
        /// in multiples of 0.5 (500 thousandths). For example, 7.5 gives 7500 with remainder 0 and
        /// is valid, 7.25 gives 7250 with remainder 250 and is invalid, and -0.25 gives remainder
        /// -250 and is invalid.
        /// </summary>
        protected bool IsValidGain( decimal gain)
        {
            bool returnValue = true;
            if ( (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65M * 1000))
                   || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(20M * 1000))
               )
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(0.5M * 1000)) != 0)
            {
                if (gain != 20)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// For a uint every check here passes, so any value is accepted.
        /// </summary>
        protected bool IsValidID( uint id)
        {
            bool returnValue = true;
            if ( (id < 0) || (id > 4294967295) )
            {
                returnValue = false;
            }
            else if ((id % 1) != 0)
            {
                if (id != UInt32.MaxValue)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts any non-null string of at most 64 characters, the empty string included.
        /// </summary>
        protected bool IsValidChannelName( string channelname)
        {
            bool returnValue = true;
            if ( (channelname == null)  || (channelname.Length < 0 || channelname.Length > 64) )
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidChannelSecondaryName( string channelsecondaryname)
        {
            bool returnValue = true;
            if ( (channelsecondaryname == null)  || (channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64) )
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts 0, 1 and 2 and nothing else.
        /// </summary>
        protected bool IsValidMute( byte mute)
        {
            bool returnValue = true;
            if ( (mute < 0) || (mute > 2) )
            {
                returnValue = false;
            }
            else if ((mute % 1) != 0)
            {
                if (mute != 2)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same thousandths test as IsValidGain.
        /// </summary>
        protected bool IsValidGainMin( decimal gainmin)
        {
            bool returnValue = true;
            if ( (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65M * 1000))
                   || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20M * 1000))
               )
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(0.5M * 1000)) != 0)
            {
                if (gainmin != 20)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same thousandths test as IsValidGain.
        /// </summary>
        protected bool IsValidGainMax( decimal gainmax)
        {
            bool returnValue = true;
            if ( (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(-65M * 1000))
                   || (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(20M * 1000))
               )
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(0.5M * 1000)) != 0)
            {
                if (gainmax != 20)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts 0 through 4000000000 inclusive, the range the setter already clamps to.
        /// </summary>
        protected bool IsValidModelID( uint modelid)
        {
            bool returnValue = true;
            if ( (modelid < 0) || (modelid > 4000000000) )
            {
                returnValue = false;
            }
            else if ((modelid % 1) != 0)
            {
                if (modelid != 4000000000)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts 0 to 2; 2 is valid here because the setter then treats it as a toggle. The two
        /// methods below follow the same rule.
        /// </summary>
        protected bool IsValidClearEffectEnable( byte cleareffectenable)
        {
            bool returnValue = true;
            if ( (cleareffectenable < 0) || (cleareffectenable > 2) )
            {
                returnValue = false;
            }
            else if ((cleareffectenable % 1) != 0)
            {
                if (cleareffectenable != 2)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        protected bool IsValidReceiveBoostEnable( byte receiveboostenable)
        {
            bool returnValue = true;
            if ( (receiveboostenable < 0) || (receiveboostenable > 2) )
            {
                returnValue = false;
            }
            else if ((receiveboostenable % 1) != 0)
            {
                if (receiveboostenable != 2)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        protected bool IsValidAutomaticLevelControlEnable( byte automaticlevelcontrolenable)
        {
            bool returnValue = true;
            if ( (automaticlevelcontrolenable < 0) || (automaticlevelcontrolenable > 2) )
            {
                returnValue = false;
            }
            else if ((automaticlevelcontrolenable % 1) != 0)
            {
                if (automaticlevelcontrolenable != 2)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Truncates to an integer before the step test, so the whole-number part is checked
        /// against multiples of 3. This means 0, 3, 6, 9 and 12 pass, while 4 and 11 fail.
        /// </summary>
        protected bool IsValidReceiveBoostLevel( decimal receiveboostlevel)
        {
            bool returnValue = true;
            if ( (receiveboostlevel < 0) || (receiveboostlevel > 12) )
            {
                returnValue = false;
            }
            else if ((Int32)receiveboostlevel % 3 != 0)
            {
                if ( (Int32)receiveboostlevel != 12)
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }


        #endregion

        #region Other Utility Functions

        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            return _NoiseCancellation.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion
        
        #region Serialize Support

        /// <summary>
        /// The noise-cancellation object is the only child searched, and whatever its
        /// GetLocalObject returns is returned here.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            
            
            if (obj == null)
            {
                obj = _NoiseCancellation.GetLocalObject(locationid);
            }
            
            
            return obj;
        }

        /// <summary>
        /// Only the noise-cancellation child is tried, and its result is returned.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool toContinue = false;
        
            
            if (toContinue == false)
            {
                toContinue = _NoiseCancellation.SetLocalObject(locationid, obj);
            }
            
            return toContinue;
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// ExtInitializer subscribes this object to its own event to send commands, so other
        /// subscribers see the same names that drive command sending.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only while _SendNotification is true. Every setter, both bulk loaders and the
        /// meter forwarders come through here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region ToString()

        /// <summary>
        /// An empty ChannelName falls back to object.ToString, which gives the full type name.
        /// Otherwise the name is followed, in brackets, by each address node as ObjectID|Type plus
        /// a space, so two nodes give "Name ( a|x b|y )".
        /// </summary>
        public override string ToString()
        {
            string tstr = ChannelName;
            if(tstr == string.Empty)
            {
                tstr = base.ToString();
            }
            else
            {
                tstr += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    tstr += LocationID.IDNode[i].ObjectID.ToString()+"|"+LocationID.IDNode[i].Type.ToString()+" ";
                }
                tstr += ")";
            }
            return tstr;
        }
        #endregion

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Gives a channel with default settings but no meters, no command handler and no
        /// noise-cancellation level limits, because only the other constructors call
        /// ExtInitializer. The name fields are set to empty strings first so they are never null.
        /// </summary>
        public CTelcoReceive()
        {
            _TelcoReceive.ChannelName = String.Empty;
            _TelcoReceive.ChannelSecondaryName = String.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Starts from defaults, copies the other channel's settings, then finishes setup with
        /// ExtInitializer. PropertyChanged has no subscriber until then, so the copy sends no
        /// commands.
        /// </summary>
        public CTelcoReceive(CTelcoReceive telcoreceive) : this()
        {
            SetValues(telcoreceive);
            ExtInitializer();
        }

        /// <summary>
        /// A payload of any type other than 1006 is rejected without error, and the defaults
        /// remain.
        /// </summary>
        public CTelcoReceive(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload,false,true);
            ExtInitializer();
        }

        /// <summary>
        /// Reads one payload starting at byte 0 of data and applies it as the payload constructor
        /// does.
        /// </summary>
        public CTelcoReceive(Byte[] data) : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        ~CTelcoReceive()
        {

        }

        #region Serialization support

        /// <summary>
        /// SerializeHelper turns the element into an object using its ObjectType attribute, the one
        /// Serialize writes, and SetValues copies it in. If that object is not a CTelcoReceive, the
        /// cast throws.
        /// </summary>
        public CTelcoReceive(XElement TelcoReceiveElement)
            : this()
        {
            object obj = SerializeHelper.XElementToChannelHelper(TelcoReceiveElement, (string)TelcoReceiveElement.Attribute("ObjectType"));
            SetValues((CTelcoReceive)obj);
            ExtInitializer();
        }
        

        #endregion

        #endregion
        
        #region Other
        /// <summary>
        /// Finishes a constructed channel. It narrows the noise-cancellation level range to 6..15,
        /// subscribes to its own PropertyChanged so later changes become commands, enables sending,
        /// and creates both gain meters at -99 and the presence at 0, all built from the current
        /// LocationID. The initial values are set before the handlers attach, so they forward
        /// nothing. MeterManager is still null here; the CommandConsumer setter connects the meters
        /// later.
        /// </summary>
        private void ExtInitializer()
        {
            NoiseCancellation.Level_Min = 6;
            NoiseCancellation.Level_Max = 15;

            this.PropertyChanged += CTelcoReceive_PropertyChanged;
            AllowSendingCommands = true;

            GroupName = String.Empty;
            _preGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager)
            {
                Level = -99
            };
            _preGainMeter.PropertyChanged += _preGainMeter_PropertyChanged;
            _postGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager)
            {
                Level = -99
            };
            _postGainMeter.PropertyChanged += _postGainMeter_PropertyChanged;
            _audioPresence = new CAudioPresence(LocationID, MeterManager)
            {
                PresenceValue = 0
            };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        /// <summary>
        /// Re-raises a presence change to this channel's subscribers as AudioPresenceValue and
        /// ignores other names. The command handler has no case for it, so it sends nothing.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case ("PresenceValue"):
                    OnPropertyChanged("AudioPresenceValue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Forwards a post-gain meter Level change as PostGainMeterLevel.
        /// </summary>
        private void _postGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case ("Level"):
                    OnPropertyChanged("PostGainMeterLevel");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Forwards a pre-gain meter Level change as PreGainMeterLevel.
        /// </summary>
        private void _preGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case ("Level"):
                    OnPropertyChanged("PreGainMeterLevel");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns a settings change into a command only when sending is allowed, EditMode is
        /// MacroRecord or Runtime, and a consumer is set. Each case pairs the property's PropertyID
        /// with its wire type, Decimal for decimals and UInt_8 for bytes, and addresses it by
        /// LocationID plus group id and name. ID, both names, ModelID and the forwarded meter names
        /// fall to default and send nothing.
        /// </summary>
        void CTelcoReceive_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        CTelcoReceive param = (sender as CTelcoReceive);
                        if (param != null)
                        {
                            IRCommand command = null;
                            switch (e.PropertyName)
                            {
                                case ("Gain"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, Gain_PropertyID,
                                        EDataType.Decimal, param.Gain);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("GainMin"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, GainMin_PropertyID,
                                        EDataType.Decimal, param.GainMin);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("GainMax"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, GainMax_PropertyID,
                                        EDataType.Decimal, param.GainMax);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("Mute"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, Mute_PropertyID,
                                        EDataType.UInt_8, param.Mute);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("AutomaticLevelControlEnable"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, AutomaticLevelControlEnable_PropertyID,
                                        EDataType.UInt_8, param.AutomaticLevelControlEnable);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("ReceiveBoostEnable"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, ReceiveBoostEnable_PropertyID,
                                        EDataType.UInt_8, param.ReceiveBoostEnable);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("ReceiveBoostLevel"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, ReceiveBoostLevel_PropertyID,
                                        EDataType.Decimal, param.ReceiveBoostLevel);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case ("ClearEffectEnable"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, ClearEffectEnable_PropertyID,
                                        EDataType.UInt_8, param.ClearEffectEnable);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                // Raised once after a bulk load with notifications off. Sends all
                                // eight controllable settings in this order, so the receiver gets
                                // the full state.
                                case ("TelcoReceive"):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, Gain_PropertyID,
                                        EDataType.Decimal, param.Gain);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, GainMin_PropertyID,
                                        EDataType.Decimal, param.GainMin);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, GainMax_PropertyID,
                                        EDataType.Decimal, param.GainMax);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, Mute_PropertyID,
                                        EDataType.UInt_8, param.Mute);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, AutomaticLevelControlEnable_PropertyID,
                                        EDataType.UInt_8, param.AutomaticLevelControlEnable);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, ReceiveBoostEnable_PropertyID,
                                        EDataType.UInt_8, param.ReceiveBoostEnable);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, ReceiveBoostLevel_PropertyID,
                                        EDataType.Decimal, param.ReceiveBoostLevel);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, param.LocationID, ClearEffectEnable_PropertyID,
                                        EDataType.UInt_8, param.ClearEffectEnable);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }


        public ERoutableType RoutableType
        {
            get { return ERoutableType.TelcoRx; }
        }

        /// <summary>
        /// Also sets the noise-cancellation child's edit mode, so both stay in the same mode.
        /// </summary>
        public EEditMode EditMode
        {
            get { return _editMode; }
            set
            {
                _editMode = value;
                this.NoiseCancellation.EditMode = value;
            }
        }

        public bool CanEditRuntime
        {
            get { return _canEditRuntime; }
            set
            {
                _canEditRuntime = value;
                this.NoiseCancellation.CanEditRuntime = _canEditRuntime;
            }
        }

        /// <summary>
        /// Also passed to the child. ExtInitializer sets it to true.
        /// </summary>
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;
                this.NoiseCancellation.AllowSendingCommands = _allowSendingCommands;
            }
        }
        public string GroupName
        {
            get;
            set;
        }

        public uint GroupID
        {
            get;
            set;
        }

        /// <summary>
        /// Passes the consumer to the child and, when all meters exist, gives each of them the
        /// consumer's MeterMgr. On an object without meters only the child is updated. Setting null
        /// leaves the meters' previous MeterConsumer in place.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                _commandConsumer = value;
                this.NoiseCancellation.CommandConsumer = value;
                if(_commandConsumer != null && _preGainMeter != null && _postGainMeter != null && _audioPresence != null)
                {
                    _preGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _postGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _audioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        #region Clipboard Support
        private String ClipboardFormatString
        {
            get
            {
                // For CTelcoReceive with LocationID version 1 this gives Utah_CTelcoReceive_v1,
                // and a subclass puts its own type name in.
                return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber;
            }
        }
        public bool CanPasteFromClipboard()
        {
            return false;
        }
        public void CopyToClipboard()
        {
            C1Packet.SPayload myPayload=new C1Packet.SPayload();
            GetPayloadData(out myPayload);
        }
        /// <summary>
        /// Resets every setting to its default but keeps ChannelName. ID and LocationID are reset
        /// too, so the address needs SetLocationNodes afterwards. Every setter notifies, so in
        /// runtime mode the defaults are sent as commands.
        /// </summary>
        public void DefaultChannel()
        {
            String DefaultName = this.ChannelName;
            this.SetDefaultValues();
            this.ChannelName = DefaultName;
        }

        public void PasteFromClipboard()
        {
        }
        #endregion

        #region IMeterable
        /// <summary>
        /// Copies only the presence value. It needs the AudioPresence object created by
        /// ExtInitializer.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {            
        }

        /// <summary>
        /// Copies a level into the meter of the matching type and ignores other meter types. The
        /// handlers above forward the change when the meter reports Level.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    _preGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    _postGainMeter.Level = meter.Level;
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Dispose only detaches the event handlers added in ExtInitializer; an object built with
        /// the parameterless constructor has no meters, so those are skipped.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CTelcoReceive_PropertyChanged;
            if (_audioPresence != null)
            {
                AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
            }
            if (_preGainMeter != null)
            {
                _preGainMeter.PropertyChanged -= _preGainMeter_PropertyChanged;
            }
            if (_postGainMeter != null)
            {
                _postGainMeter.PropertyChanged -= _postGainMeter_PropertyChanged;
            }
        }
        #endregion

        #region IRDataBuffer
        public EDataType DataType
        {
            get {return EDataType.TelcoReceive; }
        }

        /// <summary>
        /// The getter builds a fresh payload on every read and drops the success flag. The setter
        /// applies the payload with notifications on and ignores a false result, for example a
        /// wrong type.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload = new C1Packet.SPayload();
                this.GetPayloadData(out payload);
                return payload;
            }
            set { SetPayloadData(value, false); }
        }
        #endregion




        /// <summary>
        /// Wraps SerializeHelper's output in an RmRObj element carrying the ObjectType attribute
        /// that the XElement constructor looks up.
        /// </summary>
        public XElement Serialize()
        {
            XElement rootNode = new XElement("RmRObj", new XAttribute("RmRType", "CTelcoReceive"), new XAttribute("ObjectType", "DmsProtocol_V1.CTelcoReceive"));
            rootNode.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return rootNode;
        }

        /// <summary>
        /// Shorthand for the three-argument overload with notifications on.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }

        /// <summary>
        /// Write-only. Registers or unregisters the two gain meters with the meter manager by
        /// passing new CMeter descriptors that carry only each meter's LocationID and type; the
        /// audio presence is not included. Does nothing while no consumer supplies a manager, and
        /// expects the meters created by ExtInitializer to exist.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if (MeterManager == null)
                {
                    return;
                }
                CMeter[] meters =
                    {
                        new CMeter
                        {
                            LocationID = PreGainMeter.LocationID, 
                            MeterType = PreGainMeter.MeterType
                        },
                        new CMeter
                        {
                            LocationID = PostGainMeter.LocationID, 
                            MeterType = PostGainMeter.MeterType
                        },
                    };

                if(value == true)
                {
                    MeterManager.AddMeters(meters);
                }
                else
                {
                    MeterManager.RemoveMeters(meters);
                }
            }
        }
        public CMeter PreGainMeter
        {
            get { return _preGainMeter; }
        }
        public CMeter PostGainMeter
        {
            get { return _postGainMeter; }
        }
        public CAudioPresence AudioPresence
        {
            get { return _audioPresence; }
        }
        /// <summary>
        /// Read from CommandConsumer on every access, so it is null until a consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;
                else
                    return null;
            }
        }
    }
}
