/*
 * Models one speaker output channel of the protocol: its gain, gain limits, polarity, mute, names,
 * IDs, a location path and four child filters. These are kept in a private struct and exposed
 * through property setters that clamp, validate and raise change events. The same state moves
 * through three forms: a binary payload (GetPayloadData writes it and SetPayloadData reads it back
 * in the same field order), XML (ToXml and FromXml, which keep unknown attributes and elements so
 * a load and save preserves them) and deep copies through SetValues. Callers reach this output or
 * one of its filters by address through GetLocalObject, GetValue and SetValue. Every constructor
 * except the parameterless one ends with ExtInitializer, which builds the bindable filter list and
 * the meters and attaches a PropertyChanged handler. That handler turns edits into commands once a
 * command consumer is set and the edit mode is Runtime or MacroRecord.
 */
using static DmsProtocol_V1.Constants;
using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using CommonResources;
 
namespace DmsProtocol_V1
{
    [DisplayName("CTHSpeakerOutput")]
    [RmrTypeMap(typeof (CBMACTHSpeakerOutput))]
    public class CBMACTHSpeakerOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters
    {
        #region Variable Declarations
   
        /// <summary>
        /// The protocol fields live in this struct field, so a setter such as
        /// _CTHSpeakerOutput.Gain = x changes it in place. The payload, XML and equality code read
        /// it directly rather than through the property getters.
        /// </summary>
        private SCTHSpeakerOutput _CTHSpeakerOutput;

        /// <summary>
        /// The output's address on its unit. SetLocationNodes fills its node path, SetValues
        /// replaces it with a copy, and GetLocalObject matches incoming requests against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        
        /// <summary>
        /// Exactly four filters, in slots 0 to 3. SetDefaultValues gives each the ID of its slot,
        /// and the payload, XML, equality and lookup code all expect four entries.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        
        /// <summary>
        /// XML elements that FromXml did not recognise. ToXml writes them back after the known
        /// children, and FromXml and ClearExtraNodes empty the list.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        /// <summary>
        /// Unrecognised attributes of this output's own element. ToXml re-adds them after the known
        /// attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Backing fields for edit mode and command settings. Their property setters also push each
        /// new value to every filter in Filters.
        /// </summary>
        private EEditMode _editMode;

        private bool _canEditRuntime;

        private bool _allowSendingCommands;

        private string _groupName;
        
        private uint _groupID;

        private ICommandConsumer _commandConsumer;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData and FromXml clear it
        /// during a bulk load and then raise one "CTHSpeakerOutput" event, and SetSendNotification
        /// sets it here and in the children.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a defaulted output without running ExtInitializer, so Filters, the meters and the
        /// command-sending handler stay unset. Setters such as CanEditRuntime or CommandConsumer,
        /// and Dispose, rely on those and fail on an instance made only this way.
        /// </summary>
        public CBMACTHSpeakerOutput()
        {
            // The names start as empty strings rather than the struct's null, so the payload and
            // XML code never meet a null name, even before SetDefaultValues runs.
            _CTHSpeakerOutput.ChannelName = string.Empty;
            _CTHSpeakerOutput.ChannelSecondaryName = string.Empty;
            // Each slot gets its own instance here; SetDefaultValues would otherwise create any
            // missing ones itself.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the defaults, then SetValues deep-copies the source's fields, addresses and
        /// filters. ExtInitializer runs only after that, so Filters is built from the copied filter
        /// instances.
        /// </summary>
        public CBMACTHSpeakerOutput(CBMACTHSpeakerOutput cthspeakeroutput) : this()
        {
            SetValues(cthspeakeroutput);

            ExtInitializer();
        }

        /// <summary>
        /// Loads with isCopy false, so ID, both names, ModelID and LocationID all come from the
        /// payload. A payload of another type leaves the defaults in place, because SetPayloadData
        /// refuses it without changing anything.
        /// </summary>
        public CBMACTHSpeakerOutput(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);

            ExtInitializer();
        }

        /// <summary>
        /// The array must start with a payload header. ByteArrayToPayload reads from index 0 and
        /// advances index past what it consumed; that position is not used afterwards.
        /// </summary>
        public CBMACTHSpeakerOutput(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);

            ExtInitializer();
        }

        ~CBMACTHSpeakerOutput()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _CTHSpeakerOutput.Gain;
            }
            set
            {
                // Out-of-range values are clamped first, and then IsValidGain rejects any value
                // off the 0.5 grid, leaving Gain unchanged. For example, 25 becomes 20 and is
                // stored, -70 becomes -65 and is stored, and 3.2 is not stored because 3200 is not
                // a multiple of 500. The change event is raised whether or not anything was
                // stored, even when the value was already equal.
                if (value != _CTHSpeakerOutput.Gain)
                {
                    decimal gain = value;
                    if (gain > Gain_Max) gain = Gain_Max;
                    if (gain < Gain_Min) gain = Gain_Min;
                    if (this.IsValidGain(gain)) _CTHSpeakerOutput.Gain = gain;
                }
                if(_SendNotification) OnPropertyChanged("Gain");
            }
        }

        /// <summary>
        /// Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).
        /// </summary>
        [DisplayName("Polarity")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)] 
        public byte Polarity
        {
            get
            {
                return _CTHSpeakerOutput.Polarity;
            }
            set
            {
                // Bytes above 2 are clamped to 2, the toggle value. With an increment of 1, every
                // clamped value passes IsValidPolarity, so 7 is stored as 2.
                if (value != _CTHSpeakerOutput.Polarity)
                {
                    byte polarity = value;
                    if (polarity > Polarity_Max) polarity = Polarity_Max;
                    if (polarity < Polarity_Min) polarity = Polarity_Min;
                    if (this.IsValidPolarity(polarity)) _CTHSpeakerOutput.Polarity = polarity;
                }
                if(_SendNotification) OnPropertyChanged("Polarity");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _CTHSpeakerOutput.ID;
            }
            set
            {
                // ID_Max is the uint maximum and ID_Min is zero, so the clamps never change a
                // value and every ID is stored. SetLocationNodes copies the current ID into the
                // node it appends, so a later ID change does not alter LocationID until
                // SetLocationNodes runs again.
                if (value != _CTHSpeakerOutput.ID)
                {
                    uint id = value;
                    if (id > ID_Max) id = ID_Max;
                    if (id < ID_Min) id = ID_Min;
                    if (this.IsValidID(id)) _CTHSpeakerOutput.ID = id;
                }
                if(_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public string ChannelName
        {
            get
            {
                return _CTHSpeakerOutput.ChannelName;
            }
            set
            {
                // A null, or a name longer than 64 UTF-16 characters, is neither stored nor
                // truncated: the old name stays, yet the ChannelName event still fires. Setting
                // Name goes through here and then raises a separate Name event.
                if (value != _CTHSpeakerOutput.ChannelName)
                {
                    string channelname = value;
                    if (this.IsValidChannelName(channelname)) _CTHSpeakerOutput.ChannelName = channelname;
                }
                if(_SendNotification) OnPropertyChanged("ChannelName");
            }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return _CTHSpeakerOutput.ChannelSecondaryName;
            }
            set
            {
                // Follows the same rule as ChannelName: a null or a string over 64 characters
                // leaves the old value in place.
                if (value != _CTHSpeakerOutput.ChannelSecondaryName)
                {
                    string channelsecondaryname = value;
                    if (this.IsValidChannelSecondaryName(channelsecondaryname)) _CTHSpeakerOutput.ChannelSecondaryName = channelsecondaryname;
                }
                if(_SendNotification) OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)] 
        public byte Mute
        {
            get
            {
                return _CTHSpeakerOutput.Mute;
            }
            set
            {
                // Values above 2 clamp to 2. With an increment of 1, every clamped byte is valid,
                // so 5 is stored as 2.
                if (value != _CTHSpeakerOutput.Mute)
                {
                    byte mute = value;
                    if (mute > Mute_Max) mute = Mute_Max;
                    if (mute < Mute_Min) mute = Mute_Min;
                    if (this.IsValidMute(mute)) _CTHSpeakerOutput.Mute = mute;
                }
                if(_SendNotification) OnPropertyChanged("Mute");
            }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _CTHSpeakerOutput.GainMin;
            }
            set
            {
                // Clamped to -65..20 and checked against the 0.5 grid, as with Gain. GainMin,
                // GainMax and Gain are each validated on their own, so nothing here keeps GainMin
                // below GainMax or Gain between them.
                if (value != _CTHSpeakerOutput.GainMin)
                {
                    decimal gainmin = value;
                    if (gainmin > GainMin_Max) gainmin = GainMin_Max;
                    if (gainmin < GainMin_Min) gainmin = GainMin_Min;
                    if (this.IsValidGainMin(gainmin)) _CTHSpeakerOutput.GainMin = gainmin;
                }
                if(_SendNotification) OnPropertyChanged("GainMin");
            }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _CTHSpeakerOutput.GainMax;
            }
            set
            {
                // Uses the same range and grid as GainMin. SetDefaultValues puts it at the top of
                // the range, 20.
                if (value != _CTHSpeakerOutput.GainMax)
                {
                    decimal gainmax = value;
                    if (gainmax > GainMax_Max) gainmax = GainMax_Max;
                    if (gainmax < GainMax_Min) gainmax = GainMax_Min;
                    if (this.IsValidGainMax(gainmax)) _CTHSpeakerOutput.GainMax = gainmax;
                }
                if(_SendNotification) OnPropertyChanged("GainMax");
            }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        public uint ModelID
        {
            get
            {
                return _CTHSpeakerOutput.ModelID;
            }
            set
            {
                // The cap is 4,000,000,000 rather than the uint maximum, so a value such as
                // 4,100,000,000 is stored as 4,000,000,000.
                if (value != _CTHSpeakerOutput.ModelID)
                {
                    uint modelid = value;
                    if (modelid > ModelID_Max) modelid = ModelID_Max;
                    if (modelid < ModelID_Min) modelid = ModelID_Min;
                    if (this.IsValidModelID(modelid)) _CTHSpeakerOutput.ModelID = modelid;
                }
                if(_SendNotification) OnPropertyChanged("ModelID");
            }
        }
        
        /// <summary>
        /// Kept apart from LocationID. SetValues copies it, ToXml writes it and GetLocalObject
        /// matches on it, but it is not part of the payload or of Equals.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The output's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Backing field for ReferenceUsed. Like RoomLocationID, it travels through SetValues, XML
        /// and the value accessors (property ID 66310), not through the payload.
        /// </summary>
        private bool _ReferenceUsed;

        /// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
        public bool ReferenceUsed
        {
            get { return _ReferenceUsed; }
            // There is no change check: every assignment raises the event, subject to
            // _SendNotification.
            set
            {
                _ReferenceUsed = value;
                OnPropertyChanged("ReferenceUsed");
            }
        }

        /// <summary>
        /// Alias of LocationID, so the stack address and the unit address are the same object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given reference as is, with no copy or null check. SetValues passes in a
            // fresh copy, so the source and this output never share one.
            set { _LocationID = value; }
        }
        
        public CFilter[] Filter
        {
            get { return _Filter; }
            // Copies the given references into a new array of the current length, four, so a
            // longer array makes CopyTo throw. The filter objects themselves are shared with the
            // caller, not cloned.
            set { _Filter = new CFilter[_Filter.Length]; value.CopyTo(_Filter, 0); }
        }

        /// <summary>
        /// Returns the filter in the given slot, or null for an index of 4 or more.
        /// </summary>
        public CFilter GetFilter(uint index)
        {
            CFilter val = null;
            if (index >= 0 && index < _Filter.Length) val = _Filter[index];
            return val;
        }

        /// <summary>
        /// Replaces a slot by reference and returns true. An index of 4 or more changes nothing and
        /// returns false.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool retVal = false;
            if (index >= 0 && index < _Filter.Length)
            {
                _Filter[index] = filter;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// These statics describe each property. Max and Min bound the setter clamps, Increment is
        /// the grid the IsValid methods check, and PropertyID is the number GetValue, SetValue and
        /// the command handler use. Gain runs from -65 to 20 in steps of 0.5.
        /// </summary>
        public static decimal Gain_Max
        {
            get { return 20.000m; }
        }


        public static decimal Gain_Min
        {
            get { return -65.000m; }
        }


        public static decimal Gain_Default
        {
            get { return 0.000m; }
        }


        public static decimal Gain_Increment
        {
            get { return 0.500m; }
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
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }


        /// <summary>
        /// Matches case 2 in GetValue and SetValue and the property ID sent in Gain commands.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get { return 2; }
        }


        /// <summary>
        /// A maximum of 2 lets the toggle value through the setter's clamp.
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
            get
            {
                return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).";
            }
        }


        public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
        public static uint Polarity_PropertyID
        {
            get { return 95; }
        }


        public static uint ID_Max
        {
            get { return 0xFFFFFFFF; }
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
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }


        public static uint ID_PropertyID
        {
            get { return 154; }
        }


        /// <summary>
        /// For the name properties, Max and Min are length limits in characters, checked by
        /// IsValidChannelName, not limits on a value.
        /// </summary>
        public static uint ChannelName_Max
        {
            get { return 64; }
        }


        public static uint ChannelName_Min
        {
            get { return 0; }
        }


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
            get
            {
                return "Channel name property with max len 64";
            }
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
            get
            {
                return "Secondary name of a channel";
            }
        }


        public static uint ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }


        /// <summary>
        /// As with Polarity, the clamp admits values up to 2.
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
            get
            {
                return "0 = off and 1 = on";
            }
        }


        public static uint Mute_PropertyID
        {
            get { return 197; }
        }


        public static decimal GainMin_Max
        {
            get { return 20.000m; }
        }


        public static decimal GainMin_Min
        {
            get { return -65.000m; }
        }


        public static decimal GainMin_Default
        {
            get { return -65.000m; }
        }


        public static decimal GainMin_Increment
        {
            get { return 0.500m; }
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
            get
            {
                return "User specified minimum gain";
            }
        }


        public static uint GainMin_PropertyID
        {
            get { return 198; }
        }


        public static decimal GainMax_Max
        {
            get { return 20.000m; }
        }


        public static decimal GainMax_Min
        {
            get { return -65.000m; }
        }


        /// <summary>
        /// Written as the integer 20. It compares equal to 20.000m, but it formats as "20" rather
        /// than "20.000", for example in XML.
        /// </summary>
        public static decimal GainMax_Default
        {
            get { return 20; }
        }


        public static decimal GainMax_Increment
        {
            get { return 0.500m; }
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
            get
            {
                return "User specified max gain";
            }
        }


        public static uint GainMax_PropertyID
        {
            get { return 199; }
        }


        /// <summary>
        /// Caps ModelID at 4,000,000,000 instead of the uint maximum; the setter clamps anything
        /// larger.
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
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }


        public static uint ModelID_PropertyID
        {
            get { return 232; }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Each assignment goes through its property setter, so events fire while notifications are
        /// on. LocationID and the filters are reset in place rather than replaced, and each filter
        /// gets its slot number as ID after its own reset. ReferenceUsed and RoomLocationID are
        /// left as they are.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.Gain = 0.000m;
            this.Polarity = 0;
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = -65.000m;
            this.GainMax = 20;
            this.ModelID = 0;
            this.LocationID.SetDefaultValues();
            // A slot is recreated only if it is empty, so an existing filter instance, and any
            // reference held to it, survives a reset.
            if (_Filter[0] == null) _Filter[0] = new CFilter();
            _Filter[0].SetDefaultValues();
            Filter[0].ID = 0;
            if (_Filter[1] == null) _Filter[1] = new CFilter();
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;
            if (_Filter[2] == null) _Filter[2] = new CFilter();
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;
            if (_Filter[3] == null) _Filter[3] = new CFilter();
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;
 
        }

        /// <summary>
        /// Copies every property through its setter, so clamps, validation and events all apply. It
        /// then replaces LocationID, RoomLocationID and the four filters with new copies built from
        /// the source's, so the two outputs share no child objects. Preserved unknown XML and the
        /// group, edit-mode and command settings are not copied. A null source throws on the first
        /// read.
        /// </summary>
        public void SetValues(CBMACTHSpeakerOutput cthspeakeroutput)
        {
            this.Gain = cthspeakeroutput.Gain;
            this.Polarity = cthspeakeroutput.Polarity;
            this.ID = cthspeakeroutput.ID;
            this.ChannelName = cthspeakeroutput.ChannelName;
            this.ChannelSecondaryName = cthspeakeroutput.ChannelSecondaryName;
            this.Mute = cthspeakeroutput.Mute;
            this.GainMin = cthspeakeroutput.GainMin;
            this.GainMax = cthspeakeroutput.GainMax;
            this.ModelID = cthspeakeroutput.ModelID;
            this.ReferenceUsed = cthspeakeroutput.ReferenceUsed;
            this.LocationID = new CLocationID(cthspeakeroutput.LocationID);
            this.RoomLocationID = new CLocationID(cthspeakeroutput.RoomLocationID);
            this.Filter[0] = new CFilter(cthspeakeroutput.Filter[0]);
            this.Filter[1] = new CFilter(cthspeakeroutput.Filter[1]);
            this.Filter[2] = new CFilter(cthspeakeroutput.Filter[2]);
            this.Filter[3] = new CFilter(cthspeakeroutput.Filter[3]);
        }

        /// <summary>
        /// Two instances are equal when they have the same struct fields, the same LocationID and
        /// the same four filters, compared slot by slot. ReferenceUsed, RoomLocationID and
        /// preserved XML play no part, and a null or an object of another type fails the is test
        /// and gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CBMACTHSpeakerOutput
                   && _CTHSpeakerOutput.Gain == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.Gain
                   && _CTHSpeakerOutput.Polarity == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.Polarity
                   && _CTHSpeakerOutput.ID == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.ID
                   && _CTHSpeakerOutput.ChannelName == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.ChannelName
                   && _CTHSpeakerOutput.ChannelSecondaryName == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.ChannelSecondaryName
                   && _CTHSpeakerOutput.Mute == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.Mute
                   && _CTHSpeakerOutput.GainMin == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.GainMin
                   && _CTHSpeakerOutput.GainMax == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.GainMax
                   && _CTHSpeakerOutput.ModelID == ((CBMACTHSpeakerOutput) other)._CTHSpeakerOutput.ModelID
                   && _LocationID.Equals(((CBMACTHSpeakerOutput) other)._LocationID)
                   && _Filter[0].Equals(((CBMACTHSpeakerOutput) other)._Filter[0])
                   && _Filter[1].Equals(((CBMACTHSpeakerOutput) other)._Filter[1])
                   && _Filter[2].Equals(((CBMACTHSpeakerOutput) other)._Filter[2])
                   && _Filter[3].Equals(((CBMACTHSpeakerOutput) other)._Filter[3]);
        }

        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return IsValidGain(_CTHSpeakerOutput.Gain)
				|| IsValidPolarity(_CTHSpeakerOutput.Polarity)
				|| IsValidID(_CTHSpeakerOutput.ID)
				|| IsValidChannelName(_CTHSpeakerOutput.ChannelName)
				|| IsValidChannelSecondaryName(_CTHSpeakerOutput.ChannelSecondaryName)
				|| IsValidMute(_CTHSpeakerOutput.Mute)
				|| IsValidGainMin(_CTHSpeakerOutput.GainMin)
				|| IsValidGainMax(_CTHSpeakerOutput.GainMax)
				|| IsValidModelID(_CTHSpeakerOutput.ModelID)
				;
        }
        
        /// <summary>
        /// Builds the binary form in a fixed order: Gain, Polarity, ID, the two name sub-payloads,
        /// Mute, GainMin, GainMax, ModelID, the LocationID sub-payload and the four filter
        /// sub-payloads. SetPayloadData reads the same order, so any change must be made on both
        /// sides. An exception leaves a partly built payload and returns false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // The header's type tag is what SetPayloadData checks before it reads anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CTHSpeakerOutput, 10);
            try
            {
                // Each name is wrapped as a nested payload, so its variable length is carried in
                // its own header.
                C1Packet.SPayload channelname_payload = C1Packet.CreateStringPayload(_CTHSpeakerOutput.ChannelName, 0);
                C1Packet.SPayload channelsecondaryname_payload = C1Packet.CreateStringPayload(_CTHSpeakerOutput.ChannelSecondaryName, 0);
                C1Packet.SPayload locationid_payload;
                _LocationID.GetPayloadData(out locationid_payload);
                C1Packet.SPayload filter_payload_1;
                _Filter[0].GetPayloadData(out filter_payload_1);
                C1Packet.SPayload filter_payload_2;
                _Filter[1].GetPayloadData(out filter_payload_2);
                C1Packet.SPayload filter_payload_3;
                _Filter[2].GetPayloadData(out filter_payload_3);
                C1Packet.SPayload filter_payload_4;
                _Filter[3].GetPayloadData(out filter_payload_4);

                uint index = 0;
                // The fixed fields take 16+1+4+1+16+16+4 = 58 bytes: 16-byte slots for the three
                // gains, one byte each for Polarity and Mute, and four bytes each for ID and
                // ModelID. The rest is the header PayloadLength of the seven nested payloads.
                uint iDataLength = 16 + 1 + 4 +
                                           channelname_payload.Header.PayloadLength +
                                           channelsecondaryname_payload.Header.PayloadLength +
                                           1 +
                                           16 +
                                           16 +
                                           4 +
                                           locationid_payload.Header.PayloadLength +
                                           filter_payload_1.Header.PayloadLength +
                                           filter_payload_2.Header.PayloadLength +
                                           filter_payload_3.Header.PayloadLength +
                                           filter_payload_4.Header.PayloadLength;

                payload.Payload = new byte[iDataLength];

                // The decimal is narrowed to a 4-byte float and written at the start of its
                // 16-byte slot; the other 12 bytes stay zero from the new array. Values on the 0.5
                // grid, such as -64.5, are exact as floats.
                BitConverter.GetBytes((float) _CTHSpeakerOutput.Gain).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _CTHSpeakerOutput.Polarity;
                BitConverter.GetBytes(_CTHSpeakerOutput.ID).CopyTo(payload.Payload, index);
                index += 4;
                // Offsets advance by each nested payload's header PayloadLength, matching the
                // space reserved for it in iDataLength.
                C1Packet.PayloadToByteArray(channelname_payload).CopyTo(payload.Payload, index);
                index += channelname_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(channelsecondaryname_payload).CopyTo(payload.Payload, index);
                index += channelsecondaryname_payload.Header.PayloadLength;
                payload.Payload[index++] = _CTHSpeakerOutput.Mute;
                BitConverter.GetBytes((float) _CTHSpeakerOutput.GainMin).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float) _CTHSpeakerOutput.GainMax).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(_CTHSpeakerOutput.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(locationid_payload).CopyTo(payload.Payload, index);
                index += locationid_payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter_payload_1).CopyTo(payload.Payload, index);
                index += filter_payload_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter_payload_2).CopyTo(payload.Payload, index);
                index += filter_payload_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter_payload_3).CopyTo(payload.Payload, index);
                index += filter_payload_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter_payload_4).CopyTo(payload.Payload, index);
                index += filter_payload_4.Header.PayloadLength;

                // Called only once every field is in the buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Applies a payload written by GetPayloadData. With isCopy, this output keeps its
        /// identity: ID, both names, ModelID and LocationID are skipped, but their bytes are still
        /// stepped over so later offsets stay aligned. The filters always load and receive the same
        /// isCopy. With sendNotifications false, this object's events are held until the end and
        /// replaced by one "CTHSpeakerOutput" event. Returns false for another payload type or when
        /// reading throws.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // A payload of any other type is refused before anything changes.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CTHSpeakerOutput)
            {
                try
                {
                    if(!sendNotifications) _SendNotification = false;
   
                    uint index = 0;
                    // Only the first 4 bytes of the 16-byte slot hold the float. The Gain setter
                    // then clamps and grid-checks the converted value, so a value off the 0.5 grid
                    // leaves Gain unchanged, and a NaN makes the decimal cast throw, which ends
                    // the load with false.
                    this.Gain = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    this.Polarity = payload.Payload[index++];
                    if (!isCopy) this.ID = BitConverter.ToUInt32(payload.Payload, (int) index);
                    index += 4;
                    // ByteArrayToPayload advances index past the nested name even when isCopy
                    // discards it, which keeps the following fields in step.
                    C1Packet.SPayload channelname_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) this.ChannelName = Encoding.UTF8.GetString(channelname_payload.Payload);
                    C1Packet.SPayload channelsecondaryname_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) this.ChannelSecondaryName = Encoding.UTF8.GetString(channelsecondaryname_payload.Payload);
                    this.Mute = payload.Payload[index++];
                    this.GainMin = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    this.GainMax = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
                    index += 16;
                    if (!isCopy) this.ModelID = BitConverter.ToUInt32(payload.Payload, (int) index);
                    index += 4;
                    C1Packet.SPayload locationid_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);  
                    // The nested LocationID is always read, but applied only when isCopy is false.
                    if(!isCopy) this.LocationID.SetPayloadData(locationid_payload, isCopy, sendNotifications);
                    C1Packet.SPayload filter_payload_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[0].SetPayloadData(filter_payload_1, isCopy, sendNotifications);
                    C1Packet.SPayload filter_payload_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[1].SetPayloadData(filter_payload_2, isCopy, sendNotifications);
                    C1Packet.SPayload filter_payload_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[2].SetPayloadData(filter_payload_3, isCopy, sendNotifications);
                    C1Packet.SPayload filter_payload_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[3].SetPayloadData(filter_payload_4, isCopy, sendNotifications);
                    // Turns notifications back on and raises a single aggregate event; the command
                    // handler answers that name by sending all five controllable values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CTHSpeakerOutput");
                    }
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this output's address by appending a node holding its current ID and data type to
        /// the parent's path. For example, parent nodes [P1, P2] give [P1, P2, (ID,
        /// CTHSpeakerOutput)], and the method then sets version 1 and takes TotalSize from the
        /// encoded LocationID. With addNode false the address is left alone. Either way, each
        /// filter then derives its own address below this one, so ID must be final before this
        /// call.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if(addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = (uint)Constants.EDataType.CTHSpeakerOutput;
        
                // A new array one longer than the parent's leaves the caller's array untouched.
                CIDNode[] locNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    locNodes[i] = nodes[i];
                }
                locNodes[locNodes.Length - 1] = node;
            
                LocationID.VersionNumber = 1;
                LocationID.IDNode = locNodes;
                // TotalSize comes from an actual encoding, so it matches what GetPayloadData
                // writes for the LocationID.
                LocationID.GetPayloadData(out var locationPayload);
                LocationID.TotalSize = locationPayload.Header.PayloadLength;
            }
            
            // The filters always re-derive their addresses, so a call with addNode false still
            // refreshes their paths from the current LocationID.
            foreach (CFilter barrayelem in _Filter) barrayelem.SetLocationNodes(this.LocationID.IDNode, true);
        }

        /// <summary>Gives the output its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address to this output or to something below it. A match on a non-empty room
        /// address returns this. Otherwise LocationID must be a prefix of the request: an equal
        /// length returns this, a longer request goes to the filters, and a shorter or differing
        /// one gives null. With own path [A, B, S]: [A, B, S] gives this, [A, B, S, F] asks the
        /// filters, and [A, B] or [A, C, S] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this output too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object obj = null;
            CLocationID locid = LocationID;
            // A request shorter than this output's own path can never name it or any of its
            // children.
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool compMatch = true;
                for (ushort i = 0; i < locid.IDNode.Length; i++)
                {
                    if (!locid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        compMatch = false;
                        break;
                    }
                }
                if(compMatch == true)
                {
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        obj = this.GetLocalObjectFromChild(locationid);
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
        /// Resolves addresses the same way as GetLocalObject. On an exact match, SetValues copies
        /// the given object's values into this output and the method returns true, but only if obj
        /// is of this type; a deeper address is passed to the filters. The given object is never
        /// stored itself.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // A room-address match is rewritten to the stack address, so the prefix test below
            // takes the exact-match branch.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool bRet = false;
            CLocationID locId = LocationID;
            if (locId.IDNode.Length <= locationid.IDNode.Length)
            {
                bool compMatch = true;
                for (ushort i = 0; i < locId.IDNode.Length; i++)
                {
                    if (!locId.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        compMatch = false;
                        break;
                    }
                }
                if (compMatch == true)
                {
                    if (locationid.IDNode.Length > locId.IDNode.Length)
                    {
                        bRet = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CBMACTHSpeakerOutput)
                        {
                            this.SetValues((CBMACTHSpeakerOutput) obj);
                            bRet = true;
                        }
                    }
                }
            }
            return bRet;
        }
        
        /// <summary>
        /// Reads a property by its numeric ID once the address resolves. When the address resolves
        /// to this output, the switch reads its properties, 66310 returns ReferenceUsed, and an
        /// unknown ID gives null. When it resolves to a child, the call is forwarded to the child's
        /// GetValue, bound at runtime through dynamic. An address that does not resolve gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object obj = null;
            object local = GetLocalObject(locationid);
            if (local != null)
            {
                if (local is CBMACTHSpeakerOutput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            obj = this.Gain;
                            break;
                        case 95:
                            obj = this.Polarity;
                            break;
                        case 154:
                            obj = this.ID;
                            break;
                        case 195:
                            obj = this.ChannelName;
                            break;
                        case 196:
                            obj = this.ChannelSecondaryName;
                            break;
                        case 197:
                            obj = this.Mute;
                            break;
                        case 198:
                            obj = this.GainMin;
                            break;
                        case 199:
                            obj = this.GainMax;
                            break;
                        case 232:
                            obj = this.ModelID;
                            break;
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            obj = this.ReferenceUsed;
                            break;
                    }
                }
                else
                {
                    obj = ((dynamic) local).GetValue(locationid, propertyid);
                }
            }

            return obj;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Writes a property by its numeric ID. The value is converted with Convert and passed
        /// through the normal setter, so clamping, grid checks, events and any resulting commands
        /// follow, and a value Convert cannot handle throws out of this method. An address below
        /// this output is forwarded to the child at runtime, and an address that does not resolve
        /// returns false.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool bRet = false;
            object local = GetLocalObject(locationid);
            if (local != null)
            {
                if (local is CBMACTHSpeakerOutput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            // A string "-6.5" converts under the current culture and is stored;
                            // "-6.3" converts but fails the grid, so Gain keeps its old value.
                            this.Gain = Convert.ToDecimal(value);
                            break;
                        case 95:
                            this.Polarity = Convert.ToByte(value);
                            break;
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            this.ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            this.ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            this.Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            this.GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            this.GainMax = Convert.ToDecimal(value);
                            break;
                        case 232:
                            this.ModelID = Convert.ToUInt32(value);
                            break;
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            this.ReferenceUsed = Convert.ToBoolean(value);
                            break;
                    }
                    bRet = true;
                }
                else
                {
                    bRet = ((dynamic) local).SetValue(locationid, propertyid, value);
                }
            }

            return bRet;
        }

        /// <summary>
        /// Appends an element named CTHSpeakerOutput, or name_CTHSpeakerOutput when a name is
        /// given, to rootNode. Attributes carry the scalar fields and XmlArrayIndex, followed by
        /// preserved unknown attributes. Children are LocationID, RoomLocationID and the four
        /// filters with their slot index, followed by preserved unknown elements. If a child fails,
        /// the method returns false before the element is added, so rootNode receives either the
        /// whole output or nothing from it.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement parent = new XElement((name == "") ? "CTHSpeakerOutput" : name + "_" + "CTHSpeakerOutput");

                parent.SetAttributeValue("XmlArrayIndex", index);
                // Decimal attribute values are formatted by the XML layer with invariant
                // formatting, which FromXml reads back using en-US.
                parent.SetAttributeValue("Gain", _CTHSpeakerOutput.Gain);
                parent.SetAttributeValue("Polarity", _CTHSpeakerOutput.Polarity);
                parent.SetAttributeValue("ID", _CTHSpeakerOutput.ID);
                parent.SetAttributeValue("ChannelName", _CTHSpeakerOutput.ChannelName);
                parent.SetAttributeValue("ChannelSecondaryName", _CTHSpeakerOutput.ChannelSecondaryName);
                parent.SetAttributeValue("Mute", _CTHSpeakerOutput.Mute);
                parent.SetAttributeValue("ReferenceUsed", ReferenceUsed);
                parent.SetAttributeValue("GainMin", _CTHSpeakerOutput.GainMin);
                parent.SetAttributeValue("GainMax", _CTHSpeakerOutput.GainMax);
                parent.SetAttributeValue("ModelID", _CTHSpeakerOutput.ModelID);
                
                foreach (XAttribute attr in this._UnknownAttributes) {
                    parent.SetAttributeValue(attr.Name, attr.Value);
                }

                retVal = LocationID.ToXml(ref parent, "LocationID");
                if (!retVal) return retVal;
                retVal = RoomLocationID.ToXml(ref parent, "RoomLocationID");
                if (!retVal) return retVal;
                retVal = Filter[0].ToXml(ref parent, "Filter", 0);
                if (!retVal) return retVal;
                retVal = Filter[1].ToXml(ref parent, "Filter", 1);
                if (!retVal) return retVal;
                retVal = Filter[2].ToXml(ref parent, "Filter", 2);
                if (!retVal) return retVal;
                retVal = Filter[3].ToXml(ref parent, "Filter", 3);
                if (!retVal) return retVal;
                foreach (XElement node in this._UnknownNodes) {
                    parent.Add(node);
                }

                rootNode.Add(parent);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Loads from rootNode itself, the element ToXml created, not from its parent. Known
        /// attributes go through the setters. With isCopy, ID, both names and ModelID are skipped
        /// so identity stays, but LocationID and the filters still load. Unknown attributes and
        /// elements are kept for ToXml. A failing child returns false at once, and later children
        /// are left unread.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            uint index = 0;
            // Cleared first, so loading twice does not accumulate preserved XML.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            if(!sendNotifications) _SendNotification = false;

            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "Gain":
                        // en-US parses the "." separator whatever the machine's culture is; a
                        // value off the 0.5 grid is then dropped by the setter.
                        this.Gain = Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "Polarity":
                        this.Polarity = Convert.ToByte(attr.Value);
                        break;
                    case "ID":
                        // continue moves on to the next attribute, so with isCopy the ID is
                        // neither applied nor kept as an unknown attribute.
                        if (isCopy) continue;
                        this.ID = Convert.ToUInt32(attr.Value);
                        break;
                    case "ChannelName":
                        if (isCopy) continue;
                        this.ChannelName = Convert.ToString(attr.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy) continue;
                        this.ChannelSecondaryName = Convert.ToString(attr.Value);
                        break;
                    case "Mute":
                        this.Mute = Convert.ToByte(attr.Value);
                        break;
                    case "ReferenceUsed":
                        this.ReferenceUsed = Convert.ToBoolean(attr.Value);
                        break;
                    case "GainMin":
                        this.GainMin = Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        this.GainMax = Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if (isCopy) continue;
                        this.ModelID = Convert.ToUInt32(attr.Value);
                        break;
                    case "XmlArrayIndex":
                        index = Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        this._UnknownAttributes.Add(attr);
                        break;
                }
            }
            
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    // The prefixed and the plain element names are both accepted for the same
                    // child.
                    case "LocationID_LocationID":
                        retVal = LocationID.FromXml(node, "", false, true);
                        if (!retVal) return retVal;
                        break;
                    case "LocationID":
                        retVal = LocationID.FromXml(node, "", false, true);
                        if (!retVal) return retVal;
                        break;
                    case "RoomLocationID_LocationID":
                        retVal = RoomLocationID.FromXml(node, "", false, true);
                        if (!retVal) return retVal;
                        break;
                    case "Filter_Filter":
                        // The slot comes from the child's XmlArrayIndex. A missing attribute, or
                        // an index of 4 or more, throws here, and nothing in this method catches
                        // it.
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        retVal = Filter[index].FromXml(node, "", false, true);
                        if (!retVal) return retVal;
                        break;
                    case "Filter":
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        retVal = Filter[index].FromXml(node, "", false, true);
                        if (!retVal) return retVal;
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            
            if (!sendNotifications) {
                _SendNotification = true;
                OnPropertyChanged("CTHSpeakerOutput");
            }

            return retVal;
        }

        /// <summary>
        /// Drops preserved unknown XML here and in LocationID and the filters, so the next ToXml
        /// writes only known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();

        }

        /// <summary>
        /// Switches event raising on or off for this output, its LocationID and all four filters
        /// together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._LocationID.SetSendNotification(send);
            for (int i = 0; i < 4; i++)
            {
                this._Filter[i].SetSendNotification(send);
            }
        }

        /// <summary>
        /// Scales by 1000 to compare as integers. For example, -64.5 gives -64500, which is in
        /// range and a multiple of 500, so it is valid; 3.2 gives 3200, which leaves a remainder of
        /// 200, so it is invalid. The maximum is accepted even when off the grid, though 20 lies on
        /// the grid anyway.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool bRet = true;
            if (Convert.ToInt64(gain*1000) < Convert.ToInt64(Gain_Min*1000) || Convert.ToInt64(gain*1000) > Convert.ToInt64(Gain_Max*1000))
            {
                bRet = false;
            }
            else if (Convert.ToInt64(gain*1000)%Convert.ToInt64(Gain_Increment*1000) != 0 &&
                     gain != Gain_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// With an increment of 1 the remainder is always 0, so only the 0..2 range decides.
        /// </summary>
        protected bool IsValidPolarity(byte polarity)
        {
            bool bRet = true;
            if (polarity < Polarity_Min || polarity > Polarity_Max)
            {
                bRet = false;
            }
            else if (polarity%Polarity_Increment != 0 && polarity != Polarity_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// The range covers every uint and the increment is 1, so every ID is valid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bRet = true;
            if (id < ID_Min || id > ID_Max)
            {
                bRet = false;
            }
            else if (id%ID_Increment != 0 && id != ID_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Null, or a length over 64 characters, fails; the minimum of 0 admits the empty name.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool bRet = true;
            if (channelname == null || (uint) channelname.Length < ChannelName_Min || (uint) channelname.Length > ChannelName_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool bRet = true;
            if (channelsecondaryname == null || (uint) channelsecondaryname.Length < ChannelSecondaryName_Min || (uint) channelsecondaryname.Length > ChannelSecondaryName_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// As with Polarity, only the 0..2 range can fail.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool bRet = true;
            if (mute < Mute_Min || mute > Mute_Max)
            {
                bRet = false;
            }
            else if (mute%Mute_Increment != 0 && mute != Mute_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Uses the same thousandths arithmetic as IsValidGain: -65 gives -65000, which is
        /// divisible by 500, so it is valid.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool bRet = true;
            if (Convert.ToInt64(gainmin*1000) < Convert.ToInt64(GainMin_Min*1000) || Convert.ToInt64(gainmin*1000) > Convert.ToInt64(GainMin_Max*1000))
            {
                bRet = false;
            }
            else if (Convert.ToInt64(gainmin*1000)%Convert.ToInt64(GainMin_Increment*1000) != 0 &&
                     gainmin != GainMin_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        protected bool IsValidGainMax(decimal gainmax)
        {
            bool bRet = true;
            if (Convert.ToInt64(gainmax*1000) < Convert.ToInt64(GainMax_Min*1000) || Convert.ToInt64(gainmax*1000) > Convert.ToInt64(GainMax_Max*1000))
            {
                bRet = false;
            }
            else if (Convert.ToInt64(gainmax*1000)%Convert.ToInt64(GainMax_Increment*1000) != 0 &&
                     gainmax != GainMax_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Only the 4,000,000,000 cap can fail; an increment of 1 never does.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool bRet = true;
            if (modelid < ModelID_Min || modelid > ModelID_Max)
            {
                bRet = false;
            }
            else if (modelid%ModelID_Increment != 0 && modelid != ModelID_Max)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Uses CLocationID.Equals, the same test Equals applies to the address.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        /// <summary>
        /// Gives false when the array length is not four, so an empty array is false. Otherwise the
        /// filters are compared slot by slot, stopping at the first mismatch.
        /// </summary>
        public bool FilterEquals(CFilter[] other)
        {
            bool bRet = true;
            if(this._Filter.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                bRet = this._Filter[i].Equals(other[i]);
                if(!bRet) break;
            }
            return bRet;
        }




        /// <summary>
        /// Asks filters 0 to 3 in order; the first non-null answer wins and the remaining filters
        /// are not asked.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            if (obj == null)
            {
                for (int i = 0; i < this._Filter.Length; i++)
                {
                    obj = this._Filter[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            return obj;
        }
        
        /// <summary>
        /// Tries the filters in order and stops at the first one that accepts the object.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool bRet = false;
            if (bRet == false)
            {
                for (int i = 0; i < this._Filter.Length; i++)
                {
                    bRet = this._Filter[i].SetLocalObject(locationid, obj);
                    if (bRet == true)
                    {
                        break;
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// Raises nothing while _SendNotification is false or while no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && this._SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        
        /// <summary>
        /// With an empty channel name this falls back to object.ToString, which gives the type
        /// name. Otherwise the name is followed by each address node as ObjectID|Type, so a name
        /// "Out" with nodes (1, 7) and (4, 12) gives "Out ( 1|7 4|12 )".
        /// </summary>
        public override string ToString()
        {
            var ret = ChannelName;
            
            if(ret == string.Empty)
                ret = base.ToString();
            else
            {
                ret += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    ret += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
                }

                ret += ")";
            }

            return ret;
        }
        
        #endregion

        #region Members Not In Protocol

        /// <summary>
        /// Does not chain to the parameterless constructor. The helper builds an instance from the
        /// element and its ObjectType attribute, and SetValues copies that instance's values and
        /// creates this output's LocationID, RoomLocationID and four filters. The helper's result
        /// must be of this type, or the cast throws.
        /// </summary>
        public CBMACTHSpeakerOutput(XElement CTHSpeakerOutputElement)
        {
            SetValues((CBMACTHSpeakerOutput) SerializeHelper.XElementToChannelHelper(CTHSpeakerOutputElement,(string)CTHSpeakerOutputElement.Attribute("ObjectType")));
            ExtInitializer();
        }

        /// <summary>
        /// Filters must be built first, because the AllowSendingCommands and GroupName setters
        /// below push to each entry. CommandConsumer is still unset at this point, so MeterManager
        /// is null when the meters are created; the CommandConsumer setter later gives them the
        /// meter manager. Meter levels start at -99 and presence at 0, and the three meter objects'
        /// events are relayed under output-level names.
        /// </summary>
        private void ExtInitializer()
        {
            // maintains a bindable collection array
            Filters = new ObservableCollection<CFilter>();
            // Filters holds the filter instances in the array at this moment; it is built only
            // here.
            for (ushort i = 0; i < this.Filter.Length; i++)
            {
                Filters.Add(this.Filter[i]);
            }

            // Subscribing to this object's own event is how property edits become outgoing
            // commands.
            PropertyChanged += CCTHSpeakerOutput_PropertyChanged;

            AllowSendingCommands = true;
            GroupName = string.Empty; 
            
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager){ Level = -99 };
            PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
            
            PostProcessMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager){ Level = -99 };
            PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
            
            AudioPresence = new CAudioPresence(LocationID, MeterManager){PresenceValue = 0};
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }
        
        /// <summary>
        /// CanEditRuntime, AllowSendingCommands, GroupName and GroupID are stored here and copied
        /// to every filter in Filters, so they need ExtInitializer to have run.
        /// </summary>
        public bool CanEditRuntime { get => _canEditRuntime;
            set {
                _canEditRuntime = value;
                foreach (var cFilter in Filters)
                {
                    cFilter.CanEditRuntime = value;
                }
            }
        }
        
        public bool AllowSendingCommands { get => _allowSendingCommands;
            set {
                _allowSendingCommands = value;
                foreach (var cFilter in Filters)
                {
                    cFilter.AllowSendingCommands = _allowSendingCommands;
                }
            }
        }
        
        public string GroupName { get => _groupName;
            set {
                _groupName = value;
                foreach (var cFilter in Filters)
                {
                    cFilter.GroupName = _groupName;
                }
            }
        }
        
        /// <summary>
        /// GroupID and GroupName are also passed into every command the PropertyChanged handler
        /// sends.
        /// </summary>
        public uint GroupID { get => _groupID;
            set {
                _groupID = value;
                foreach (var cFilter in Filters)
                {
                    cFilter.GroupID = _groupID;
                }
            }
        }
        
        /// <summary>
        /// Relays only a PresenceValue change, under the name AudioPresenceValue; other events from
        /// the presence object are ignored.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
                OnPropertyChanged("AudioPresenceValue");
        }

        /// <summary>
        /// Relays the post-process meter's Level change as PostProcessMeterLevel.
        /// </summary>
        private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostProcessMeterLevel");
            }
        }
        
        /// <summary>
        /// Relays the pre-gain meter's Level change as PreGainMeterLevel.
        /// </summary>
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }

        /// <summary>
        /// Turns property changes into commands. It returns early unless sending is allowed, the
        /// edit mode is MacroRecord or Runtime, a consumer is set and the sender is of this type.
        /// Gain, GainMin and GainMax are sent as decimals, and Mute and Polarity as 8-bit values,
        /// each with its property ID, this output's LocationID and the group settings. Changes to
        /// ID, the names, ModelID or ReferenceUsed send nothing.
        /// </summary>
        private void CCTHSpeakerOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands == false) return;
            if (EditMode != EEditMode.MacroRecord &&
                EditMode != EEditMode.Runtime) return;
            if (CommandConsumer == null) return;
            // The pattern variable carries the class's own name and refers to the sender.
            if(!(sender is CBMACTHSpeakerOutput CBMACTHSpeakerOutput )) return;
            
            IRCommand command = null;
            switch (e.PropertyName)
            {
                // Setters raise their event even when they reject a value, so a rejected Gain
                // still sends a command, carrying the unchanged current value.
                case "Gain":
                {
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, Gain_PropertyID, EDataType.Decimal, CBMACTHSpeakerOutput.Gain);
                    CommandConsumer.SendCommand(command);
                    break;
                }
                case "GainMin":
                {
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, GainMin_PropertyID, EDataType.Decimal, CBMACTHSpeakerOutput.GainMin);
                    CommandConsumer.SendCommand(command);
                    break;
                }
                case "GainMax":
                {
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, GainMax_PropertyID, EDataType.Decimal, CBMACTHSpeakerOutput.GainMax);
                    CommandConsumer.SendCommand(command);
                    break;
                }
                case "Mute":
                {
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, Mute_PropertyID, EDataType.UInt_8, CBMACTHSpeakerOutput.Mute);
                    CommandConsumer.SendCommand(command);
                    break;
                }
                case "Polarity":
                {
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, Polarity_PropertyID, EDataType.UInt_8, CBMACTHSpeakerOutput.Polarity);
                    CommandConsumer.SendCommand(command);
                    break;
                }
                // The aggregate event raised after a bulk payload or XML load sends all five
                // values, in the order Gain, GainMin, GainMax, Mute, Polarity.
                case "CTHSpeakerOutput":
                {
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, Gain_PropertyID, EDataType.Decimal, CBMACTHSpeakerOutput.Gain);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, GainMin_PropertyID, EDataType.Decimal, CBMACTHSpeakerOutput.GainMin);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, GainMax_PropertyID, EDataType.Decimal, CBMACTHSpeakerOutput.GainMax);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, Mute_PropertyID, EDataType.UInt_8, CBMACTHSpeakerOutput.Mute);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CBMACTHSpeakerOutput.LocationID, Polarity_PropertyID, EDataType.UInt_8, CBMACTHSpeakerOutput.Polarity);
                    CommandConsumer.SendCommand(command);
                    break;
                }
            }
        }
        
        #region RRobj implementation
        
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters { get; private set; }
        
        /// <summary>
        /// Null while no command consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager => CommandConsumer?.MeterMgr;

        public CMeter PreGainMeter { get; private set; }

        /// <summary>The output level meter (PostProcessMeter).</summary>
        public CMeter LevelOutMeter { get { return PostProcessMeter; } }

        public CMeter PostProcessMeter { get; private set; }
        
        /// <summary>
        /// Write-only switch that registers or unregisters both meters with the meter manager, and
        /// does nothing when no consumer, and therefore no manager, is set. The manager receives
        /// new CMeter objects that carry only location and type, not the live meters.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if(MeterManager == null) return;
                var metersToAddOrRemove = new CMeter[2];
                metersToAddOrRemove[0] = new CMeter { LocationID = this.PreGainMeter.LocationID, MeterType = this.PreGainMeter.MeterType };
                metersToAddOrRemove[1] = new CMeter { LocationID = this.PostProcessMeter.LocationID, MeterType = this.PostProcessMeter.MeterType };
                if (value)
                {
                    MeterManager.AddMeters(metersToAddOrRemove);
                }
                else
                {
                    MeterManager.RemoveMeters(metersToAddOrRemove);
                }
            }
        }

        public CAudioPresence AudioPresence { get; private set; }

        public ERoutableType RoutableType => ERoutableType.CTHSpeaker;
        
        /// <summary>
        /// Copied to every filter; the command handler sends only in MacroRecord and Runtime modes.
        /// </summary>
        public EEditMode EditMode { get => _editMode;
            set {
                _editMode = value;
                foreach (var cFilter in Filters)
                {
                    cFilter.EditMode = value;
                }
            }
        }
        
        /// <summary>
        /// Setting a consumer passes it to every filter and points both meters and the presence
        /// object at its meter manager. Setting null updates the filters but leaves the meters'
        /// previous meter consumer in place.
        /// </summary>
        public ICommandConsumer CommandConsumer { get => _commandConsumer;
            set {
                _commandConsumer = value;
                foreach (var cFilter in Filters)
                {
                    cFilter.CommandConsumer = _commandConsumer;
                }
                if (_commandConsumer != null)
                {
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Each read encodes a fresh payload through GetPayloadData. Each write applies a payload
        /// with isCopy false and notifications on, and its success flag is discarded.
        /// </summary>
        public C1Packet.SPayload Payload { get
            {
                GetPayloadData(out var retval);
                return retval;
            }
            set => SetPayloadData(value);
        }

        public EDataType DataType => EDataType.CTHSpeakerOutput;

        /// <summary>
        /// For example "Utah_CBMACTHSpeakerOutput_v1" once SetLocationNodes has set version 1;
        /// GetType().Name gives a subclass's own name.
        /// </summary>
        private string ClipboardFormatString => "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber;

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            GetPayloadData(out var data);
        }

        /// <summary>
        /// This loads a default instance's payload with isCopy true, so settings return to their
        /// defaults while identity is kept.
        /// </summary>
        public void DefaultChannel()
        {
            // The temporary instance comes from the parameterless constructor, so it has no
            // handler and sends nothing. The load into this output runs with notifications on, so
            // each setter raises its own event and can send its own command.
            new CBMACTHSpeakerOutput().GetPayloadData(out var payload);
            SetPayloadData(payload, true);
        }
        
        /// <summary>
        /// Detaches the four handlers that ExtInitializer attached. The meters must exist, so this
        /// suits instances built by the constructors that run ExtInitializer.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CCTHSpeakerOutput_PropertyChanged;
            PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
            PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }

        public void PasteFromClipboard()
        {
        }
        
        /// <summary>
        /// Wraps SerializeHelper's rendering of this object in a RoomRObj element whose RmrType and
        /// ObjectType attributes are fixed strings.
        /// </summary>
        public XElement Serialize()
        {
            var se = new XElement("RoomRObj",
                new XAttribute("RmrType", "CSpeakerOutput"),
                new XAttribute("ObjectType", "RmrProtocol_V9.CSpeakerOutput")
            );
            se.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return se;
        }
        
        /// <summary>
        /// Copies only the value and keeps this output's own presence object; the relay handler
        /// reports a PresenceValue change from it as AudioPresenceValue.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        /// <summary>
        /// PreGain levels go to the pre-gain meter, and LevelOut levels go to PostProcessMeter,
        /// which was created with the PostGain type. Any other meter type is ignored.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    PreGainMeter.Level = meter.Level;
                    break;
                case EMeterType.LevelOut:
                    PostProcessMeter.Level = meter.Level;
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Overload that always raises per-property events.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion

        /// <summary>
        /// Container for the protocol fields. Its sequential, packed layout does not shape the
        /// payload, which GetPayloadData writes field by field. Because it is a struct held in a
        /// field, setters can assign its members in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCTHSpeakerOutput
        {
            public decimal Gain;
            public byte Polarity;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public uint ModelID;
        }
    }
}
