/*
 * Models one speaker output channel of a room configuration: nine scalar settings held in a
 * private struct, plus a graphic equalizer, a limiter and two location addresses. Settings come in
 * through clamping, validating property setters from three sources: a binary payload
 * (SetPayloadData), XML (FromXml) or an address plus property ID (SetValue). They go out through
 * GetPayloadData, ToXml and GetValue. Each setter raises PropertyChanged, and once ExtInitializer
 * has subscribed, that event becomes commands for the CommandConsumer while the edit mode allows.
 * _SendNotification is shared state that bulk loads switch off and then replace with one summary
 * notification.
 */
using static PelreTix.C1Packet;
using CommonResources;

using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Edit mode, runtime editing, command permission, group and command consumer settings are
    /// pushed down to the equalizer and limiter whenever they are set here, so the three objects
    /// act as one channel. Address lookups deeper than this channel's own path are handed to those
    /// two children.
    /// </summary>
    [RmrTypeMap(typeof(CHuddleSpeakerOutput))]
    [DisplayName("SpeakerOutput")]
    public class CHuddleSpeakerOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveGraphicEqualizer, IHaveLimiter
    {
        #region Value types
        /// <summary>
        /// Only groups the stored values; the byte layout sent on the wire is built field by field
        /// with BitConverter in GetPayloadData, not taken from this declared layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct SHuddleSpeakerOutput
        {
            /// <summary>
            /// Kept as decimal here but sent as a 4-byte float; the setter limits it to -65..20 in
            /// steps of 0.5.
            /// </summary>
            public decimal Gain;
            /// <summary>
            /// Polarity and Mute are bytes that their setters clamp to 0..2.
            /// </summary>
            public byte Polarity;
            public uint ID;
            /// <summary>
            /// Both names start as empty strings in the constructor and their setters reject null,
            /// so they never become null through the setters.
            /// </summary>
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public uint ModelID;
        }
        #endregion	// Value types

        #region Private fields

        /// <summary>
        /// All scalar settings live in this one struct field; every getter reads it and every
        /// setter writes it, while Equals, IsValid, ToXml and GetPayloadData read it directly,
        /// bypassing the properties.
        /// </summary>
        private CHuddleSpeakerOutput.SHuddleSpeakerOutput _HuddleSpeakerOutput;
        /// <summary>
        /// Backing fields for the IWPropertyChannel settings; each of their setters also pushes the
        /// value into the equalizer and limiter.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        private ICommandConsumer _commandConsumer;

        /// <summary>
        /// The equalizer and limiter are owned child objects: SetValues replaces them with copies,
        /// and address lookups beyond this channel's own path go to them.
        /// </summary>
        private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
        private CLimiter _Limiter = new CLimiter();
        /// <summary>
        /// This channel's path on its unit; SetLocationNodes builds it, and ExtInitializer passes
        /// it to each meter it creates.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// XML attributes and child elements that FromXml does not recognise are kept here and
        /// written back out by ToXml, so a load and save round trip keeps them; each FromXml call
        /// empties them first.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch for change notifications: the setters and OnPropertyChanged both test it,
        /// and bulk loads turn it off while they run.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion	// Private variables

        #region Constructors and Finalizers

        /// <summary>
        /// Leaves the object in its default state without subscribing the command handler or
        /// creating meters. ExtInitializer runs only from the other constructors, so the
        /// CommandConsumer setter, which reads the meters when given a consumer, needs an object
        /// built by one of those.
        /// </summary>
        public CHuddleSpeakerOutput()
        {
            // Setting the strings first means the setters in SetDefaultValues compare against
            // empty strings rather than null.
            this._HuddleSpeakerOutput.ChannelName = string.Empty;
            this._HuddleSpeakerOutput.ChannelSecondaryName = string.Empty;

            // No handler is subscribed yet, so the notifications these default assignments raise
            // reach no one and send no commands.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies the other object's settings before ExtInitializer subscribes the command handler,
        /// so loading the copy sends no commands; the copy then gets its own meters.
        /// </summary>
        public CHuddleSpeakerOutput(CHuddleSpeakerOutput huddlespeakeroutput)
            : this()
        {
            SetValues(huddlespeakeroutput);
            ExtInitializer();
        }

        /// <summary>
        /// If the payload has another type, SetPayloadData returns false, which is ignored here,
        /// and the defaults stay.
        /// </summary>
        public CHuddleSpeakerOutput(SPayload payload)
            : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }
        /// <summary>
        /// dataIndex begins at 0, so the payload is taken from the start of the array and loaded as
        /// the payload constructor does.
        /// </summary>
        public CHuddleSpeakerOutput(byte[] data)
            : this()
        {
            uint dataIndex = 0;
            SPayload payload = ByteArrayToPayload(data, ref dataIndex);
            SetPayloadData(payload);
            ExtInitializer();
        }
        ~CHuddleSpeakerOutput()
        {
        }

        #endregion	// Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// An unchanged value is skipped; otherwise the value is clamped to Gain_Min..Gain_Max and
        /// stored only if it lies on the 0.5 grid. Example: 25 clamps to 20 and is stored, while
        /// 3.3 stays 3.3, fails IsValidGain (3300 % 500 = 300), and the old value remains.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return this._HuddleSpeakerOutput.Gain;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.Gain)
                {
                    decimal temp = value;

                    if (temp > CHuddleSpeakerOutput.Gain_Max)
                    { temp = CHuddleSpeakerOutput.Gain_Max; }

                    if (temp < CHuddleSpeakerOutput.Gain_Min)
                    { temp = CHuddleSpeakerOutput.Gain_Min; }

                    if (IsValidGain(temp))
                        this._HuddleSpeakerOutput.Gain = temp;
                }

                // Outside the if, so listeners and the command handler also hear about repeated
                // and rejected values; the handler then resends the value that is actually stored.
                if (this._SendNotification)
                    OnPropertyChanged("Gain");
            }
        }

        /// <summary>
        /// Any byte above 2 becomes 2. Because the increment is 1, every value in range passes
        /// IsValidPolarity, so 0, 1 and 2 can all be stored.
        /// </summary>
        [DisplayName("Polarity")]
	[DisplayType(typeof(EOnOff)), UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Polarity
        {
            get
            {
                return this._HuddleSpeakerOutput.Polarity;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.Polarity)
                {
                    byte temp = value;

                    if (temp > CHuddleSpeakerOutput.Polarity_Max)
                    { temp = CHuddleSpeakerOutput.Polarity_Max; }

                    if (temp < CHuddleSpeakerOutput.Polarity_Min)
                    { temp = CHuddleSpeakerOutput.Polarity_Min; }

                    if (IsValidPolarity(temp))
                        this._HuddleSpeakerOutput.Polarity = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("Polarity");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID_Min is 0 and ID_Max is uint.MaxValue, so clamping never changes a uint and every
        /// value is stored. ObjectIndex above reads and writes the same value. ID also becomes the
        /// last node that SetLocationNodes appends.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._HuddleSpeakerOutput.ID;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.ID)
                {
                    uint temp = value;

                    if (temp > CHuddleSpeakerOutput.ID_Max)
                    { temp = CHuddleSpeakerOutput.ID_Max; }

                    if (temp < CHuddleSpeakerOutput.ID_Min)
                    { temp = CHuddleSpeakerOutput.ID_Min; }

                    if (IsValidID(temp))
                        this._HuddleSpeakerOutput.ID = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Strings are not clamped: a name longer than ChannelName_Max (64) characters, or null, is
        /// rejected and the old name kept, but the notification still fires.
        /// </summary>
        public string ChannelName
        {
            get
            {
                return this._HuddleSpeakerOutput.ChannelName;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.ChannelName)
                {
                    string temp = value;

                    if (IsValidChannelName(temp))
                        this._HuddleSpeakerOutput.ChannelName = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("ChannelName");
            }
        }

        /// <summary>
        /// Same rules as ChannelName, with its own 64-character limit; the command handler sends
        /// nothing for either name.
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return this._HuddleSpeakerOutput.ChannelSecondaryName;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.ChannelSecondaryName)
                {
                    string temp = value;

                    if (IsValidChannelSecondaryName(temp))
                        this._HuddleSpeakerOutput.ChannelSecondaryName = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// <summary>
        /// Clamped to 0..2 like Polarity, so a value of 3 or more is stored as 2.
        /// </summary>
        [DisplayName("Mute")]
	[DisplayType(typeof(EOnOff)), UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return this._HuddleSpeakerOutput.Mute;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.Mute)
                {
                    byte temp = value;

                    if (temp > CHuddleSpeakerOutput.Mute_Max)
                    { temp = CHuddleSpeakerOutput.Mute_Max; }

                    if (temp < CHuddleSpeakerOutput.Mute_Min)
                    { temp = CHuddleSpeakerOutput.Mute_Min; }

                    if (IsValidMute(temp))
                        this._HuddleSpeakerOutput.Mute = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("Mute");
            }
        }

        /// <summary>
        /// Same clamp and 0.5-step check as Gain over -65..20. Each gain field is checked only
        /// against its own limits, so GainMin may end up above GainMax or Gain.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return this._HuddleSpeakerOutput.GainMin;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.GainMin)
                {
                    decimal temp = value;

                    if (temp > CHuddleSpeakerOutput.GainMin_Max)
                    { temp = CHuddleSpeakerOutput.GainMin_Max; }

                    if (temp < CHuddleSpeakerOutput.GainMin_Min)
                    { temp = CHuddleSpeakerOutput.GainMin_Min; }

                    if (IsValidGainMin(temp))
                        this._HuddleSpeakerOutput.GainMin = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("GainMin");
            }
        }

        /// <summary>
        /// Defaults to 20, the top of its range, while GainMin defaults to -65, the bottom.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return this._HuddleSpeakerOutput.GainMax;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.GainMax)
                {
                    decimal temp = value;

                    if (temp > CHuddleSpeakerOutput.GainMax_Max)
                    { temp = CHuddleSpeakerOutput.GainMax_Max; }

                    if (temp < CHuddleSpeakerOutput.GainMax_Min)
                    { temp = CHuddleSpeakerOutput.GainMax_Min; }

                    if (IsValidGainMax(temp))
                        this._HuddleSpeakerOutput.GainMax = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("GainMax");
            }
        }

        /// <summary>
        /// Values above ModelID_Max (4000000000) are clamped down to it; every uint from 0 up to
        /// that limit is accepted.
        /// </summary>
        public uint ModelID
        {
            get
            {
                return this._HuddleSpeakerOutput.ModelID;
            }
            set
            {
                if (value != this._HuddleSpeakerOutput.ModelID)
                {
                    uint temp = value;

                    if (temp > CHuddleSpeakerOutput.ModelID_Max)
                    { temp = CHuddleSpeakerOutput.ModelID_Max; }

                    if (temp < CHuddleSpeakerOutput.ModelID_Min)
                    { temp = CHuddleSpeakerOutput.ModelID_Min; }

                    if (IsValidModelID(temp))
                        this._HuddleSpeakerOutput.ModelID = temp;
                }

                if (this._SendNotification)
                    OnPropertyChanged("ModelID");
            }
        }


        /// <summary>
        /// The setter stores the instance as given, without copying it or passing on the edit mode,
        /// group or consumer; SetValues and the cascading setters further down are what keep the
        /// child in step.
        /// </summary>
        public CGraphicEqualizer GraphicEqualizer
        {
            get { return this._GraphicEqualizer; }
            set { this._GraphicEqualizer = value; }
        }

        /// <summary>
        /// Plain replacement, the same as GraphicEqualizer.
        /// </summary>
        public CLimiter Limiter
        {
            get { return this._Limiter; }
            set { this._Limiter = value; }
        }

        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        private bool _ReferenceUsed;

        /// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
        public bool ReferenceUsed
        {
            get { return _ReferenceUsed; }
            // Unlike the struct-backed setters there is no comparison, so every assignment,
            // including from SetValues and FromXml, raises a notification. The command handler has
            // no case for this one.
            set
            {
                _ReferenceUsed = value;
                OnPropertyChanged("ReferenceUsed");
            }
        }

        /// <summary>
        /// Another name for LocationID; both read and write the same object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference as given; unlike RoomLocationID's setter, it does not
        /// replace null.
        /// </summary>
        public CLocationID LocationID
        {
            get { return this._LocationID; }
            set { this._LocationID = value; }
        }


        /// <summary>
        /// The Gain setter clamps to Gain_Min..Gain_Max, and IsValidGain also checks
        /// Gain_Increment. The GainMin and GainMax groups further down share the same -65..20 range
        /// and 0.5 step.
        /// </summary>
        public static decimal Gain_Max
        {
            get { return 20.0M; }
        }

        public static decimal Gain_Min
        {
            get { return -65.0M; }
        }

        /// <summary>
        /// SetDefaultValues assigns its own literal rather than reading this, so the two must be
        /// changed together.
        /// </summary>
        public static decimal Gain_Default
        {
            get { return 0.0M; }
        }

        public static decimal Gain_Increment
        {
            get { return 0.5M; }
        }

        public static byte Gain_Precision
        {
            get { return 2; }
        }

        public static bool Gain_ReadOnly
        {
            get { return false; }
        }

        public static uint Gain_ArrayCount
        {
            get { return 0; }
        }

        public static string Gain_Description
        {
            get { return "Gain will control the volume level of the audio within the object."; }
        }

        /// <summary>
        /// The command handler reads these property ID getters, but GetValue and SetValue switch on
        /// the same numbers written as literals, so a change here must be repeated there.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get { return 2; }
        }


        /// <summary>
        /// Because Polarity_Max is 2, the setter and IsValidPolarity accept 2 as a stored value as
        /// well as 0 and 1.
        /// </summary>
        public static byte Polarity_Max
        {
            get { return 2; }
        }

        public static byte Polarity_Min
        {
            get { return 0; }
        }

        public static byte Polarity_Default
        {
            get { return 0; }
        }

        public static byte Polarity_Increment
        {
            get { return 1; }
        }

        public static byte Polarity_Precision
        {
            get { return 1; }
        }

        public static bool Polarity_ReadOnly
        {
            get { return false; }
        }

        public static uint Polarity_ArrayCount
        {
            get { return 0; }
        }

        public static string Polarity_Description
        {
            get { return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."; }
        }

        /// <summary>
        /// Alias of Polarity_PropertyID.
        /// </summary>
        public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
        public static uint Polarity_PropertyID
        {
            get { return 95; }
        }


        public static uint ID_Max
        {
            get { return 4294967295; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static uint ID_PropertyID
        {
            get { return 154; }
        }


        /// <summary>
        /// Name limits count string characters (string.Length), not encoded bytes, so the UTF-8
        /// payload of a 64-character name can be longer than 64 bytes.
        /// </summary>
        public static uint ChannelName_Max
        {
            get { return 64; }
        }

        public static uint ChannelName_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// SetDefaultValues assigns an empty name directly and does not read this value.
        /// </summary>
        public static string ChannelName_Default
        {
            get { return "0"; }
        }

        public static uint ChannelName_Increment
        {
            get { return 0; }
        }

        public static byte ChannelName_Precision
        {
            get { return 1; }
        }

        public static bool ChannelName_ReadOnly
        {
            get { return false; }
        }

        public static uint ChannelName_ArrayCount
        {
            get { return 0; }
        }

        public static string ChannelName_Description
        {
            get { return "Channel name property with max len 64"; }
        }

        public static uint ChannelName_PropertyID
        {
            get { return 195; }
        }


        public static uint ChannelSecondaryName_Max
        {
            get { return 64; }
        }

        public static uint ChannelSecondaryName_Min
        {
            get { return 0; }
        }

        public static string ChannelSecondaryName_Default
        {
            get { return "0"; }
        }

        public static uint ChannelSecondaryName_Increment
        {
            get { return 0; }
        }

        public static byte ChannelSecondaryName_Precision
        {
            get { return 1; }
        }

        public static bool ChannelSecondaryName_ReadOnly
        {
            get { return false; }
        }

        public static uint ChannelSecondaryName_ArrayCount
        {
            get { return 0; }
        }

        public static string ChannelSecondaryName_Description
        {
            get { return "Secondary name of a channel"; }
        }

        public static uint ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }


        /// <summary>
        /// Mute accepts 0 to 2 after clamping, the same range as Polarity.
        /// </summary>
        public static byte Mute_Max
        {
            get { return 2; }
        }

        public static byte Mute_Min
        {
            get { return 0; }
        }

        public static byte Mute_Default
        {
            get { return 0; }
        }

        public static byte Mute_Increment
        {
            get { return 1; }
        }

        public static byte Mute_Precision
        {
            get { return 1; }
        }

        public static bool Mute_ReadOnly
        {
            get { return false; }
        }

        public static uint Mute_ArrayCount
        {
            get { return 0; }
        }

        public static string Mute_Description
        {
            get { return "0 = off and 1 = on"; }
        }

        public static uint Mute_PropertyID
        {
            get { return 197; }
        }


        public static decimal GainMin_Max
        {
            get { return 20.0M; }
        }

        public static decimal GainMin_Min
        {
            get { return -65.0M; }
        }

        public static decimal GainMin_Default
        {
            get { return -65.0M; }
        }

        public static decimal GainMin_Increment
        {
            get { return 0.5M; }
        }

        public static byte GainMin_Precision
        {
            get { return 2; }
        }

        public static bool GainMin_ReadOnly
        {
            get { return false; }
        }

        public static uint GainMin_ArrayCount
        {
            get { return 0; }
        }

        public static string GainMin_Description
        {
            get { return "User specified minimum gain"; }
        }

        public static uint GainMin_PropertyID
        {
            get { return 198; }
        }


        public static decimal GainMax_Max
        {
            get { return 20.0M; }
        }

        public static decimal GainMax_Min
        {
            get { return -65.0M; }
        }

        public static decimal GainMax_Default
        {
            get { return 20M; }
        }

        public static decimal GainMax_Increment
        {
            get { return 0.5M; }
        }

        public static byte GainMax_Precision
        {
            get { return 2; }
        }

        public static bool GainMax_ReadOnly
        {
            get { return false; }
        }

        public static uint GainMax_ArrayCount
        {
            get { return 0; }
        }

        public static string GainMax_Description
        {
            get { return "User specified max gain"; }
        }

        public static uint GainMax_PropertyID
        {
            get { return 199; }
        }


        /// <summary>
        /// ModelID_Max lies below uint.MaxValue, so it is the only uint limit here that clamping
        /// can actually reach.
        /// </summary>
        public static uint ModelID_Max
        {
            get { return 4000000000; }
        }

        public static uint ModelID_Min
        {
            get { return 0; }
        }

        public static uint ModelID_Default
        {
            get { return 0; }
        }

        public static uint ModelID_Increment
        {
            get { return 1; }
        }

        public static byte ModelID_Precision
        {
            get { return 1; }
        }

        public static bool ModelID_ReadOnly
        {
            get { return false; }
        }

        public static uint ModelID_ArrayCount
        {
            get { return 0; }
        }

        public static string ModelID_Description
        {
            get { return "ID of the parent object (logical component for example)"; }
        }

        public static uint ModelID_PropertyID
        {
            get { return 232; }
        }

        #endregion	// Public Properties

        #region Public Methods

        /// <summary>
        /// Assigns through the setters, so the values are clamped and raise notifications. The
        /// children reset themselves and both get ID 1, and LocationID is reset in place.
        /// RoomLocationID and ReferenceUsed are left as they are.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.Gain = 0.0M;
            this.Polarity = 0;
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = -65.0M;
            this.GainMax = 20M;
            this.ModelID = 0;
            this.GraphicEqualizer.SetDefaultValues();
	        this.GraphicEqualizer.ID = 1;
            this.Limiter.SetDefaultValues();
	        this.Limiter.ID = 1;
            this.LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are clamped again and
        /// each raises a notification, which can send commands once the handler is subscribed. The
        /// equalizer, limiter and both addresses are replaced by new copies, so afterwards this
        /// object shares none of them with the source.
        /// </summary>
        public void SetValues(CHuddleSpeakerOutput huddlespeakeroutput)
        {
            this.Gain = huddlespeakeroutput.Gain;
            this.Polarity = huddlespeakeroutput.Polarity;
            this.ID = huddlespeakeroutput.ID;
            this.ChannelName = huddlespeakeroutput.ChannelName;
            this.ChannelSecondaryName = huddlespeakeroutput.ChannelSecondaryName;
            this.Mute = huddlespeakeroutput.Mute;
            this.GainMin = huddlespeakeroutput.GainMin;
            this.GainMax = huddlespeakeroutput.GainMax;
            this.ModelID = huddlespeakeroutput.ModelID;
            this.ReferenceUsed = huddlespeakeroutput.ReferenceUsed;
            GraphicEqualizer = new CGraphicEqualizer(huddlespeakeroutput.GraphicEqualizer);
            Limiter = new CLimiter(huddlespeakeroutput.Limiter);
            LocationID = new CLocationID(huddlespeakeroutput.LocationID);
            RoomLocationID = new CLocationID(huddlespeakeroutput.RoomLocationID);
        }

        /// <summary>
        /// Compares all nine struct fields and the equalizer, limiter and LocationID; ReferenceUsed
        /// and RoomLocationID play no part. Strings are compared by value with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            if ((other is CHuddleSpeakerOutput) &&
                (this._HuddleSpeakerOutput.Gain == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.Gain) &&
                (this._HuddleSpeakerOutput.Polarity == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.Polarity) &&
                (this._HuddleSpeakerOutput.ID == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.ID) &&
                (this._HuddleSpeakerOutput.ChannelName == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.ChannelName) &&
                (this._HuddleSpeakerOutput.ChannelSecondaryName == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.ChannelSecondaryName) &&
                (this._HuddleSpeakerOutput.Mute == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.Mute) &&
                (this._HuddleSpeakerOutput.GainMin == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.GainMin) &&
                (this._HuddleSpeakerOutput.GainMax == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.GainMax) &&
                (this._HuddleSpeakerOutput.ModelID == ((CHuddleSpeakerOutput) other)._HuddleSpeakerOutput.ModelID) &&
                this._GraphicEqualizer.Equals(((CHuddleSpeakerOutput) other)._GraphicEqualizer) &&
                this._Limiter.Equals(((CHuddleSpeakerOutput) other)._Limiter) &&
                this._LocationID.Equals(((CHuddleSpeakerOutput) other)._LocationID))
                return (true);

            return (false);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidGain(this._HuddleSpeakerOutput.Gain) ||
                IsValidPolarity(this._HuddleSpeakerOutput.Polarity) ||
                IsValidID(this._HuddleSpeakerOutput.ID) ||
                IsValidChannelName(this._HuddleSpeakerOutput.ChannelName) ||
                IsValidChannelSecondaryName(this._HuddleSpeakerOutput.ChannelSecondaryName) ||
                IsValidMute(this._HuddleSpeakerOutput.Mute) ||
                IsValidGainMin(this._HuddleSpeakerOutput.GainMin) ||
                IsValidGainMax(this._HuddleSpeakerOutput.GainMax) ||
                IsValidModelID(this._HuddleSpeakerOutput.ModelID))
                return (true);

            return (false);
        }

        /// <summary>
        /// Serialises in a fixed order that SetPayloadData reads back: gain, polarity, ID, name,
        /// secondary name, mute, GainMin, GainMax and ModelID, then the equalizer, limiter and
        /// LocationID payloads. RoomLocationID and ReferenceUsed are not included. Any exception,
        /// from a child or a copy, makes it return false with the payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool status = true;
            // Stamps the HuddleSpeakerOutput type, which SetPayloadData requires before it reads
            // anything.
            InitPayload(out payload, (ushort)Constants.EDataType.HuddleSpeakerOutput, 10);

            try
            {
                // Each name becomes a nested payload with its own header, so the reader can step
                // past it without knowing its length in advance.
                SPayload chanNamePayload = CreateStringPayload(this._HuddleSpeakerOutput.ChannelName, 0);
                SPayload chanSecNamePayload = CreateStringPayload(_HuddleSpeakerOutput.ChannelSecondaryName, 0);
                GraphicEqualizer.GetPayloadData(out var graphicEqualizer) ;
                Limiter.GetPayloadData(out var limiter);
                LocationID.GetPayloadData(out var locationID);

                uint payloadIndex = 0;
                // The fixed part is three 16-byte decimal slots, two 4-byte uints and two bytes,
                // 58 bytes in all, and each of the five nested payloads adds its
                // Header.PayloadLength. The offsets that follow advance by these same amounts, so
                // the size and the offsets must change together.
                uint huddlespeakeroutputpayloadSize = sizeof(decimal) + sizeof(byte) + sizeof(uint) + chanNamePayload.Header.PayloadLength + chanSecNamePayload.Header.PayloadLength + sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(uint) + graphicEqualizer.Header.PayloadLength + limiter.Header.PayloadLength + locationID.Header.PayloadLength;
                payload.Payload = new byte[huddlespeakeroutputpayloadSize];

                // Gain is written as a 4-byte float at the start of a sizeof(decimal) slot of 16
                // bytes, so the other 12 bytes of the slot stay zero. Values on the 0.5 grid
                // within -65..20 are exact in float.
                BitConverter.GetBytes((float)_HuddleSpeakerOutput.Gain).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);
                // Single bytes are written with a post-increment of the offset.
                payload.Payload[payloadIndex++] = _HuddleSpeakerOutput.Polarity;
                // BitConverter writes in the machine's byte order.
                BitConverter.GetBytes(_HuddleSpeakerOutput.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(uint);
                // Copies the whole nested payload and advances by its Header.PayloadLength, the
                // same figure that was counted into the size above.
                PayloadToByteArray(chanNamePayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += chanNamePayload.Header.PayloadLength;
                PayloadToByteArray(chanSecNamePayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += chanSecNamePayload.Header.PayloadLength;
                payload.Payload[payloadIndex++] = _HuddleSpeakerOutput.Mute;
                BitConverter.GetBytes((float)_HuddleSpeakerOutput.GainMin).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_HuddleSpeakerOutput.GainMax).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);
                BitConverter.GetBytes(_HuddleSpeakerOutput.ModelID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(uint);
                PayloadToByteArray(graphicEqualizer).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += graphicEqualizer.Header.PayloadLength;
                PayloadToByteArray(limiter).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += limiter.Header.PayloadLength;
                PayloadToByteArray(locationID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += locationID.Header.PayloadLength;

                // Called only after every field has been written.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Reads the layout GetPayloadData writes, in the same order. With isCopy true, ID, both
        /// names, ModelID and LocationID keep their current values while the other settings are
        /// taken, and their bytes are still stepped over so later fields stay aligned. A payload of
        /// any other type returns false and changes nothing.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.HuddleSpeakerOutput)
            {
                try
                {
		    // With sendNotifications false, per-property notifications, and so per-property
		    // commands, are silenced for the whole load.
		    if(!sendNotifications)
                        _SendNotification = false;

                    uint payloadIndex = 0;
                    // Reads the 4-byte float from the front of the 16-byte slot and steps over the
                    // whole slot, matching the writer; the value still passes through the clamping
                    // setter.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    Polarity = payload.Payload[payloadIndex++];
                    if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(uint);
		    
		    // ByteArrayToPayload advances payloadIndex past the nested payload, which is how
		    // reading moves on to the next field.
		    SPayload chanNamePayload = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // Names are decoded as UTF-8; a decoded name over 64 characters fails the
                    // setter's check and the old name stays.
                    if(!isCopy) ChannelName = System.Text.Encoding.UTF8.GetString(chanNamePayload.Payload);
		    
		    SPayload chanSecNamePayload = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if(!isCopy) ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(chanSecNamePayload.Payload);
		    
                    Mute = payload.Payload[payloadIndex++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    if(!isCopy) ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(uint);
		   
		    SPayload graphicEqualizerpayload = ByteArrayToPayload(payload.Payload, ref payloadIndex);
		    // The children receive the same isCopy and sendNotifications flags and apply them by
		    // their own rules.
		    GraphicEqualizer.SetPayloadData(graphicEqualizerpayload, isCopy, sendNotifications);
		    SPayload limiterpayload = ByteArrayToPayload(payload.Payload, ref payloadIndex);
		    Limiter.SetPayloadData(limiterpayload, isCopy, sendNotifications);
		    SPayload locationidpayload = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // Under isCopy, the LocationID payload is parsed only to move past it.
                    if(!isCopy) LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);

		    // Turns notifications back on and raises one HuddleSpeakerOutput notification instead;
		    // the command handler answers it by sending Gain, GainMin, GainMax and Mute together.
		    if(!sendNotifications)
		    {
		        _SendNotification = true;
			OnPropertyChanged("HuddleSpeakerOutput");
		    }
                }
                catch
                {
                    status = false;
                }
            }
            else
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Stack nodes go straight to SetLocationNodes, so the stack address and LocationID are the
        /// same path.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds LocationID as the parent's path plus one node for this channel, then hands that
        /// path to the equalizer and limiter. Example: parent nodes [P1, P2] give [P1, P2,
        /// {ObjectID = ID, Type = 1154}]. With addNode false, LocationID is left as it is, but the
        /// children still get its current nodes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if(addNode)
            {
                CIDNode tempnode = new CIDNode();
                tempnode.ObjectID = ID;
                tempnode.Type = 1154;

                // Building a new array one element longer leaves the caller's array unmodified.
                CIDNode[] newnodearray = new CIDNode[nodes.Length+1];

                for(int i = 0; i < nodes.Length; i++)
                {
                    newnodearray[i] = nodes[i];
                }
                newnodearray[newnodearray.Length-1] = tempnode;

                // The new address gets VersionNumber 1, and TotalSize is measured by serialising
                // the address once.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodearray;

                LocationID.GetPayloadData(out var payload);   
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            this._GraphicEqualizer.SetLocationNodes(LocationID.IDNode, true);
            this._Limiter.SetLocationNodes(LocationID.IDNode, true);
	    }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address to this channel or a child. An exact room-address match returns
        /// this; otherwise LocationID must be a prefix of the request. Example: with LocationID [A,
        /// B, C], a request for [A, B, C] returns this, [A, B, C, D] is passed to the equalizer and
        /// then the limiter, and [A, B] or [A, X, C] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object obj = null;
            CLocationID myLID = this.LocationID;

            // A request shorter than this channel's path can never name it or one of its children.
            if (myLID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                for (ushort ctr = 0; ctr < myLID.IDNode.Length; ctr++)
                {
                    if (!(myLID.IDNode[ctr].Equals(locationid.IDNode[ctr])))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // Equal length with every node matching means the address is this channel
                    // itself.
                    if (locationid.IDNode.Length > myLID.IDNode.Length)
                        obj = GetLocalObjectFromChild(locationid);
                    else
                        obj = this;
                }
            }

            return (obj);
        }

        /// <summary>
        /// Mirrors GetLocalObject: a matching room address is swapped for LocationID, then the
        /// prefix test decides. An exact match applies obj through SetValues only when obj is a
        /// CHuddleSpeakerOutput; any other type returns false. Deeper addresses go to the children.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool success = false;
            CLocationID myLID = this.LocationID;

            if (myLID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                for (ushort ctr = 0; ctr < myLID.IDNode.Length; ctr++)
                {
                    if (!myLID.IDNode[ctr].Equals(locationid.IDNode[ctr]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.IDNode.Length > myLID.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CHuddleSpeakerOutput)
                        {
                            // SetValues replaces the children and both addresses with copies of
                            // obj's, so after this call LocationID is obj's, not the one just
                            // matched.
                            SetValues((CHuddleSpeakerOutput)obj);
                            success = true;
                        }
                    }
                }
            }

            return (success);
        }

        /// <summary>
        /// Finds the target with GetLocalObject. For this channel it switches on the property ID,
        /// and an unknown ID returns null. For a child it makes a dynamic call to that child's
        /// GetValue with the same arguments. An address that matches nothing returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object value = null;
            dynamic localObj = GetLocalObject(locationid);

            if (localObj != null)
            {
                if (localObj is CHuddleSpeakerOutput)
                {
                    // The case labels equal the *_PropertyID values above; 66310 is the one
                    // property kept outside the struct.
                    switch (propertyid)
                    {
                        case 2:
                            {
                                value = Gain;
                                break;
                            }
                        case 95:
                            {
                                value = Polarity;
                                break;
                            }
                        case 154:
                            {
                                value = ID;
                                break;
                            }
                        case 195:
                            {
                                value = ChannelName;
                                break;
                            }
                        case 196:
                            {
                                value = ChannelSecondaryName;
                                break;
                            }
                        case 197:
                            {
                                value = Mute;
                                break;
                            }
                        case 198:
                            {
                                value = GainMin;
                                break;
                            }
                        case 199:
                            {
                                value = GainMax;
                                break;
                            }
                        case 232:
                            {
                                value = ModelID;
                                break;
                            }
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            {
                                value = ReferenceUsed;
                                break;
                            }
                    }
                }
                else
                {
                    value = localObj.GetValue(locationid, propertyid);
                }
            }

            return (value);
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Same dispatch as GetValue, but for this channel success is true for any property ID once
        /// the target matches, even one that no case handles. Values are converted with Convert,
        /// which throws on unconvertible input, and then pass through the clamping setters, so
        /// success does not mean the value was stored unchanged.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            dynamic localObj = GetLocalObject(locationid);

            if (localObj != null)
            {
                if (localObj is CHuddleSpeakerOutput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            {
                                Gain = Convert.ToDecimal(value);
                                break;
                            }
                        case 95:
                            {
                                // Convert.ToByte throws OverflowException for values above 255
                                // instead of clamping them, so only 0..255 reaches the setter's
                                // clamp.
                                Polarity = Convert.ToByte(value);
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
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            {
                                ReferenceUsed = Convert.ToBoolean(value);
                                break;
                            }
                    }

                    success = true;
                }
                else
                {
                    success = localObj.SetValue(locationid, propertyid, value);
                }
            }

            return (success);
        }

        /// <summary>
        /// Writes one element for this channel into rootNode: the scalar settings and ReferenceUsed
        /// as attributes, then the kept unknown attributes, then child elements for the equalizer,
        /// limiter and both addresses, then the kept unknown elements. The element is added to
        /// rootNode only when every child succeeds; if a child fails, the method returns false and
        /// rootNode is untouched.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool status = true;
            try
            {
                // When name is empty the element is HuddleSpeakerOutput; otherwise it is name +
                // "_HuddleSpeakerOutput", so "Left" gives Left_HuddleSpeakerOutput.
                XElement huddlespeakeroutputNode = new XElement(name == "" ? "HuddleSpeakerOutput" : name + "_HuddleSpeakerOutput");
                huddlespeakeroutputNode.SetAttributeValue("XmlArrayIndex", index);
                // LINQ to XML writes decimals in invariant form with a period, which FromXml
                // parses with the en-US culture.
                huddlespeakeroutputNode.SetAttributeValue("Gain", this._HuddleSpeakerOutput.Gain);
                huddlespeakeroutputNode.SetAttributeValue("Polarity", this._HuddleSpeakerOutput.Polarity);
                huddlespeakeroutputNode.SetAttributeValue("ID", this._HuddleSpeakerOutput.ID);
                huddlespeakeroutputNode.SetAttributeValue("ChannelName", this._HuddleSpeakerOutput.ChannelName);
                huddlespeakeroutputNode.SetAttributeValue("ChannelSecondaryName", this._HuddleSpeakerOutput.ChannelSecondaryName);
                huddlespeakeroutputNode.SetAttributeValue("Mute", this._HuddleSpeakerOutput.Mute);
                huddlespeakeroutputNode.SetAttributeValue("ReferenceUsed", this.ReferenceUsed);
                huddlespeakeroutputNode.SetAttributeValue("GainMin", this._HuddleSpeakerOutput.GainMin);
                huddlespeakeroutputNode.SetAttributeValue("GainMax", this._HuddleSpeakerOutput.GainMax);
                huddlespeakeroutputNode.SetAttributeValue("ModelID", this._HuddleSpeakerOutput.ModelID);

                // Unknown attributes are written after the known ones, so one that shares a known
                // attribute's name would overwrite it.
                foreach(XAttribute xatt in _UnknownAttributes)
                    huddlespeakeroutputNode.SetAttributeValue(xatt.Name, xatt.Value);

                status = GraphicEqualizer.ToXml(ref huddlespeakeroutputNode, "GraphicEqualizer");
		if(!status) return status;
                status = Limiter.ToXml(ref huddlespeakeroutputNode, "Limiter");
		if(!status) return status;
                status = LocationID.ToXml(ref huddlespeakeroutputNode, "LocationID");
                // Both addresses are always written, and &= keeps a LocationID failure even if
                // RoomLocationID succeeds.
                status &= RoomLocationID.ToXml(ref huddlespeakeroutputNode, "RoomLocationID");
		if(!status) return status;

                foreach(XElement xnode in _UnknownNodes)
                    huddlespeakeroutputNode.Add(xnode);

                rootNode.Add(huddlespeakeroutputNode);
            }
            catch
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// Loads attributes by local name and then child elements. With isCopy true, ID, both names
        /// and ModelID are skipped, but unlike SetPayloadData, LocationID is still loaded from its
        /// element. Unrecognised attributes and elements are kept for ToXml. Absent attributes
        /// leave their properties unchanged, and present values pass through the clamping setters.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            // Cleared first so that items kept from an earlier load are not written twice.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            
            if(!sendNotifications)
                _SendNotification = false;
		
            IEnumerable<XAttribute> attributes = rootNode.Attributes();
            foreach (XAttribute attr in attributes)
            {
                switch (attr.Name.LocalName)
                {
                    case "Gain":
                        // The en-US culture makes the period decimal separator parse whatever the
                        // machine's culture; integer attributes use the current culture.
                        Gain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "Polarity":
                        Polarity = Convert.ToByte(attr.Value);
                        break;
                    case "ID":
                        if(isCopy) break;
                        ID = Convert.ToUInt32(attr.Value);
                        break;
                    case "ChannelName":
                        if(isCopy) break;
                        ChannelName = Convert.ToString(attr.Value);
                        break;
                    case "ChannelSecondaryName":
                        if(isCopy) break;
                        ChannelSecondaryName = Convert.ToString(attr.Value);
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(attr.Value);
                        break;
                    case "ReferenceUsed":
                        ReferenceUsed = Convert.ToBoolean(attr.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if(isCopy) break;
                        ModelID = Convert.ToUInt32(attr.Value);
                        break;
                    // The index is parsed, so a non-numeric value throws, and then it is
                    // discarded.
                    case "XmlArrayIndex":
                        uint ctr = Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            // Every child node is cast to XElement, so the element must contain only elements; a
            // text or comment node throws InvalidCastException, which this method does not catch.
            IEnumerable<XNode> nodes = rootNode.Nodes();
            foreach (XNode node in nodes)
            {
                XElement element = (XElement)node;
                switch (element.Name.LocalName)
                {
                    case "GraphicEqualizer":
                    case "GraphicEqualizer_GraphicEqualizer":
                        // Children are always loaded with isCopy false and notifications on,
                        // whatever this call was given.
                        status = GraphicEqualizer.FromXml(element, "", false, true);
                        if(status) break;
                        return status;
                    case "Limiter":
                    case "Limiter_Limiter":
                        status = Limiter.FromXml(element, "", false, true);
                        if(status) break;
                        return status;
                    // RoomLocationID is recognised only under the name RoomLocationID_LocationID,
                    // while LocationID is accepted with or without the suffix.
                    case "RoomLocationID_LocationID":
                        status = RoomLocationID.FromXml(element, "", false, true);
                        if(status) break;
                        return status;
                    case "LocationID":
                    case "LocationID_LocationID":
                        status = LocationID.FromXml(element, "", false, true);
                        if(status) break;
                        return status;
                    default:
                        _UnknownNodes.Add(element);
                        break;
                }
            }

            // Same restore and single summary notification as in SetPayloadData.
            if(!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("HuddleSpeakerOutput");
            }
            return (status);
        }

        /// <summary>
        /// Drops the kept unknown XML here and in the equalizer, limiter and LocationID, so the
        /// next ToXml writes only recognised content from them.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            GraphicEqualizer.ClearExtraNodes();
            Limiter.ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag here and in the equalizer, limiter and LocationID; unlike the bulk loads,
        /// it raises no summary notification.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _GraphicEqualizer.SetSendNotification(send);
            _Limiter.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
        }

        #endregion	// Public Methods

        #region Protected Methods

        /// <summary>
        /// Works in thousandths so the step test uses integer arithmetic: gain × 1000 must lie in
        /// -65000..20000 and be a multiple of 500. Example: -12.5 gives -12500, with remainder 0,
        /// so it is valid; 7.25 gives 7250, with remainder 250, so it is invalid. Gain_Max passes
        /// the step test regardless. Convert.ToInt64 rounds, so 3.0004 becomes 3000 and passes.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool valid = true;

            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(CHuddleSpeakerOutput.Gain_Min * 1000) ||
                Convert.ToInt64(gain * 1000) > Convert.ToInt64(CHuddleSpeakerOutput.Gain_Max * 1000))
            {
                valid = false;
            }
            else if ( (Convert.ToInt64(gain * 1000) % Convert.ToInt64(CHuddleSpeakerOutput.Gain_Increment * 1000) != 0) &&
                      (gain != CHuddleSpeakerOutput.Gain_Max) )
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// The setter's clamp already keeps values in range, and with increment 1 the remainder is
        /// always 0, so every byte the setter passes in is valid.
        /// </summary>
        protected bool IsValidPolarity(byte polarity)
        {
            bool valid = true;

            if ((polarity < CHuddleSpeakerOutput.Polarity_Min) ||
                (polarity > CHuddleSpeakerOutput.Polarity_Max))
            {
                valid = false;
            }
            else if ((polarity % CHuddleSpeakerOutput.Polarity_Increment != 0) &&
                     (polarity != CHuddleSpeakerOutput.Polarity_Max))
            {
                valid = false;
            }

            return (valid);
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < CHuddleSpeakerOutput.ID_Min) ||
                (id > CHuddleSpeakerOutput.ID_Max))
            {
                valid = false;
            }
            else if ((id % CHuddleSpeakerOutput.ID_Increment != 0) &&
                     (id != CHuddleSpeakerOutput.ID_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Length is counted in UTF-16 characters, and the empty string passes because
        /// ChannelName_Min is 0.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool valid = true;

            if ((channelname is null) ||
                (channelname.Length < CHuddleSpeakerOutput.ChannelName_Min) ||
                (channelname.Length > CHuddleSpeakerOutput.ChannelName_Max))
            {
                valid = false;
            }

            return (valid);
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool valid = true;

            if ((channelsecondaryname is null) ||
                (channelsecondaryname.Length < CHuddleSpeakerOutput.ChannelSecondaryName_Min) ||
                (channelsecondaryname.Length > CHuddleSpeakerOutput.ChannelSecondaryName_Max))
            {
                valid = false;
            }

            return (valid);
        }

        protected bool IsValidMute(byte mute)
        {
            bool valid = true;

            if ((mute < CHuddleSpeakerOutput.Mute_Min) ||
                (mute > CHuddleSpeakerOutput.Mute_Max))
            {
                valid = false;
            }
            else if ((mute % CHuddleSpeakerOutput.Mute_Increment != 0) &&
                     (mute != CHuddleSpeakerOutput.Mute_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Same thousandths arithmetic as IsValidGain, using the GainMin limits.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(CHuddleSpeakerOutput.GainMin_Min * 1000) ||
                Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(CHuddleSpeakerOutput.GainMin_Max * 1000))
            {
                valid = false;
            }
            else if ( (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(CHuddleSpeakerOutput.GainMin_Increment * 1000) != 0) &&
                      (gainmin != CHuddleSpeakerOutput.GainMin_Max) )
            {
                valid = false;
            }

            return (valid);
        }

        protected bool IsValidGainMax(decimal gainmax)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(CHuddleSpeakerOutput.GainMax_Min * 1000) ||
                Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(CHuddleSpeakerOutput.GainMax_Max * 1000))
            {
                valid = false;
            }
            else if ( (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(CHuddleSpeakerOutput.GainMax_Increment * 1000) != 0) &&
                      (gainmax != CHuddleSpeakerOutput.GainMax_Max) )
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// The setter clamps before calling this, so a value above 4000000000 arrives as 4000000000
        /// and passes.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool valid = true;

            if ((modelid < CHuddleSpeakerOutput.ModelID_Min) ||
                (modelid > CHuddleSpeakerOutput.ModelID_Max))
            {
                valid = false;
            }
            else if ((modelid % CHuddleSpeakerOutput.ModelID_Increment != 0) &&
                     (modelid != CHuddleSpeakerOutput.ModelID_Max))
            {
                valid = false;
            }

            return (valid);
        }
        /// <summary>
        /// Delegates to the child's Equals; LimiterEquals and LocationIDEquals do the same for the
        /// other parts.
        /// </summary>
        public bool GraphicEqualizerEquals(CGraphicEqualizer other)
        {
            return this._GraphicEqualizer.Equals(other);
        }
        public bool LimiterEquals(CLimiter other)
        {
            return this._Limiter.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        
        /// <summary>
        /// Asks the equalizer first and the limiter only if the equalizer returned null, so the
        /// first non-null result wins. LocationID is not searched.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;

            if (obj is null)
                obj = this._GraphicEqualizer.GetLocalObject(locationid);
            if (obj is null)
                obj = this._Limiter.GetLocalObject(locationid);

            return (obj);
        }

        /// <summary>
        /// Same order: the limiter is tried only when the equalizer reports failure.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool success = false;

            if (!success)
                success = this._GraphicEqualizer.SetLocalObject(locationid, obj);
            if (!success)
                success = this._Limiter.SetLocalObject(locationid, obj);

            return (success);
        }

        #endregion	// Protected Methods

        #region Events

        /// <summary>
        /// Raised by every setter and by the meter forwarding handlers; ExtInitializer subscribes
        /// this object's own command handler to it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Requires both a subscriber and _SendNotification, so while the flag is off no
        /// notification of any name is raised; bulk loads raise their summary only after turning
        /// the flag back on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (!(this.PropertyChanged is null) && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion	// Events

        #region ToString override

        /// <summary>
        /// Shows the channel name followed by each LocationID node as ObjectID|Type. Example: the
        /// name Left with nodes (1, 2) and (4, 7) gives "Left ( 1|2 4|7 )". An empty name falls
        /// back to object.ToString, the type name.
        /// </summary>
        public override string ToString()
        {
            string outstr = ChannelName;
            if( outstr == string.Empty)
                outstr = base.ToString();
            else
            {
                outstr += " ( ";
                for(int x = 0; x < LocationID.IDNode.Length; x++)
                {
                    outstr += $"{LocationID.IDNode[x].ObjectID}|{LocationID.IDNode[x].Type} ";
                }
                outstr += ")";
            }
            return outstr;
        }



        #endregion // ToString override
        /// <summary>
        /// Rebuilds a channel from XML through SerializeHelper, which uses the element's ObjectType
        /// attribute, the attribute Serialize writes; the result must be a CHuddleSpeakerOutput or
        /// the cast throws. Its values are copied in before the handler is subscribed, so loading
        /// sends no commands.
        /// </summary>
        public CHuddleSpeakerOutput(XElement huddleSpeakerOutputElement)
            : this()
        {
            SetValues((CHuddleSpeakerOutput)SerializeHelper.XElementToChannelHelper(huddleSpeakerOutputElement, (String)huddleSpeakerOutputElement.Attribute("ObjectType")));
            ExtInitializer();
        }


        #region RmrExtensions
        /// <summary>
        /// Runs after the initial load in each non-default constructor. It subscribes the command
        /// handler, turns command sending on (which also reaches the children), and creates the
        /// three meters and the presence object with LocationID. Their changes are raised again as
        /// PreGainMeterLevel, PostGainMeterLevel, PostProcessMeterLevel and AudioPresenceValue.
        /// MeterManager is still null here, since no consumer is set yet.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += new PropertyChangedEventHandler(CHuddleSpeakerOutput_PropertyChanged);

            AllowSendingCommands = true;

            GroupName = string.Empty;
            // The meters start at level -99 and presence at 0 until readings arrive.
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
            PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99 };
            PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            PostProcessMeter = new CMeter(LocationID, EMeterType.PostProcess, MeterManager) { Level = -99 };
            PostProcessMeter.PropertyChanged += new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
            
        }
        /// <summary>
        /// Only PresenceValue changes are forwarded; other property names from the presence object
        /// are ignored.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "PresenceValue")
                OnPropertyChanged("AudioPresenceValue");
        }
        private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "Level")
                OnPropertyChanged("PostProcessMeterLevel");
        }

        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "Level")
                OnPropertyChanged("PostGainMeterLevel");
        }

        

        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "Level")
                OnPropertyChanged("PreGainMeterLevel");
        }
        /// <summary>
        /// Turns property notifications into commands only when AllowSendingCommands is on,
        /// EditMode is MacroRecord or Runtime, and a consumer is set. Gain, GainMin and GainMax go
        /// as Decimal and Mute and Polarity as UInt_8, each addressed by LocationID with this
        /// channel's group. Other names, including ID, the channel names, ModelID, ReferenceUsed
        /// and the meter levels, send nothing.
        /// </summary>
        private void CHuddleSpeakerOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if(CommandConsumer != null)
                    {
                        // Only this object's own event is subscribed, so sender is this channel;
                        // the as-cast skips anything else.
                        CHuddleSpeakerOutput hudSpkOut = sender as CHuddleSpeakerOutput;
                        if(hudSpkOut != null)
                        {
                            IRCommand cmd = null;
                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, hudSpkOut.Gain);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "GainMin":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, hudSpkOut.GainMin);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "GainMax":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, hudSpkOut.GainMax);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "Mute":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, hudSpkOut.Mute);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "Polarity":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8, hudSpkOut.Polarity);
                                    CommandConsumer.SendCommand(cmd);
                                    break;

                                # region if For Loop
                                // The summary notification from bulk loads resends Gain, GainMin,
                                // GainMax and Mute, in that order; Polarity is not included.
                                case "HuddleSpeakerOutput":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, hudSpkOut.Gain);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, hudSpkOut.GainMin);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, hudSpkOut.GainMax);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, hudSpkOut.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, hudSpkOut.Mute);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                    #endregion // if For Loop
                            }
                        }
                    }
                }
            }
        }


        #region IRoutableChannel Members
        public CMeter PreGainMeter { get; private set; }
        
        public CMeter PostGainMeter { get; private set; }
        
        public CMeter PostProcessMeter { get; private set; }

        /// <summary>
        /// A write-only switch that builds three bare meters holding only each meter's LocationID
        /// and MeterType, then adds them to or removes them from the meter manager. Nothing happens
        /// without a consumer, and AudioPresence is not included.
        /// </summary>
        public bool MetersEnable
        {
            set 
            {
                if (MeterManager == null)
                    return;

                CMeter[] meters = new CMeter[3];

                meters[0] = new CMeter() { LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType };
                meters[1] = new CMeter() { LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType };
                meters[2] = new CMeter() { LocationID = PostProcessMeter.LocationID, MeterType = PostProcessMeter.MeterType };

                if (value == true)
                {
                    MeterManager.AddMeters(meters);
                }
                else
                {
                    MeterManager.RemoveMeters(meters);
                }
            }
        }

        
        public CAudioPresence AudioPresence { get; private set; }
        
        /// <summary>
        /// Taken from the command consumer, so it is null until CommandConsumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get 
            {
                if(CommandConsumer != null)
                    return CommandConsumer.MeterMgr;

                return null;
            }
        }

        public ERoutableType RoutableType
        {
            get
            {
                return ERoutableType.HuddleSpeakerOutput;
            }
        }

        #endregion  
        #region IWPropertyChannel Members

        /// <summary>
        /// The getter serialises on every read; the setter loads with isCopy false and
        /// notifications on, and neither reports a false result.
        /// </summary>
        public SPayload Payload
        {
            get
            {
                SPayload tmpPayload = new SPayload();
                GetPayloadData(out tmpPayload);
                return tmpPayload;
            }
            set
            {
                SetPayloadData(value);
            }
        }
        
        /// <summary>
        /// Stored here and copied to both children; the command handler reads it to decide whether
        /// to send.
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
                GraphicEqualizer.EditMode = _editMode;
                Limiter.EditMode = _editMode;
            }
        }

        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                _canEditRuntime = value;
                GraphicEqualizer.CanEditRuntime = _canEditRuntime;
                Limiter.CanEditRuntime = _canEditRuntime;
            }
        }

        /// <summary>
        /// Also copied to both children; ExtInitializer turns it on, and the command handler checks
        /// it first.
        /// </summary>
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                _allowSendingCommands = value;
                GraphicEqualizer.AllowSendingCommands = _allowSendingCommands;
                Limiter.AllowSendingCommands = _allowSendingCommands;
            }
        }

        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
                GraphicEqualizer.GroupName = _groupName;
                Limiter.GroupName = _groupName;
            }
        }

        public uint GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
                GraphicEqualizer.GroupID = _groupID;
                Limiter.GroupID = _groupID;
            }
        }

        /// <summary>
        /// Besides passing the consumer to both children, a non-null consumer becomes the meter
        /// consumer of all four meter objects; setting null leaves the meters' consumer as it was.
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

                GraphicEqualizer.CommandConsumer = _commandConsumer;
                Limiter.CommandConsumer = _commandConsumer;

                if (_commandConsumer != null)
                {
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;

                }
            }
        }
        /// <summary>
        /// A fixed type tag, also passed to the room-address builder by SetRoomLocationNodes.
        /// </summary>
        public Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.HuddleSpeakerOutput;
            }
        }

        private string ClipboardFormatString
        {
            get { return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
        }
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            SPayload cmd = new SPayload();
            this.GetPayloadData(out cmd);
        }

        /// <summary>
        /// Resets the settings without losing identity: a fresh default object is serialised and
        /// loaded with isCopy true. ID, names, ModelID and LocationID stay, while gain, polarity,
        /// mute, the gain limits, the equalizer and the limiter take default values, as far as the
        /// children honour isCopy.
        /// </summary>
        public void DefaultChannel()
        {
            SPayload payload;
            CHuddleSpeakerOutput deviceDefault = new CHuddleSpeakerOutput();
            deviceDefault.GetPayloadData(out payload);
            SetPayloadData(payload, true);
        }

        public void Dispose()
        {
        }

        public void PasteFromClipboard()
        {
        }
        #endregion

        #region IRChannel Members

        /// <summary>
        /// Wraps the helper's XML of this object in a RoomRObj element carrying the type name and
        /// full type name; the ObjectType attribute is the one the XElement constructor reads.
        /// </summary>
        public XElement Serialize()
        {
            var doc = new XElement("RoomRObj", new XAttribute("RmrType", "CHuddleSpeakerOutput"), new XAttribute("ObjectType", typeof(CHuddleSpeakerOutput).FullName));
            doc.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return doc;
        }
        /// <summary>
        /// Copies only the presence value; if the presence object raises PresenceValue, the
        /// forwarding handler raises it again as AudioPresenceValue.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        /// <summary>
        /// Routes a reading to the meter of the same type by copying its Level; None and unlisted
        /// types are ignored.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            switch (meter.MeterType)
            {
                case EMeterType.None:
                    break;
                case EMeterType.PreGain:
                    PreGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    PostGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostProcess:
                    PostProcessMeter.Level = meter.Level;
                    break;
                default:
                    break;
            }
        }

		/// <summary>
		/// Allows copy and sound notifications to changed properties
		/// </summary>
		/// <param name="payload"></param>
		/// <param name="isCopy"></param>
		/// <returns></returns>

		public bool SetPayloadData(SPayload payload, bool isCopy)
		{
			// Loads with notifications always on; the three-argument form does the actual reading.
			return this.SetPayloadData(payload: payload, isCopy: isCopy, sendNotifications: true);
		}
        #endregion

        #endregion  
    }
}
