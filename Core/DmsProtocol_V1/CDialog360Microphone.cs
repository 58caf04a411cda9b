/*
 * Holds the settings of one Dialog360Microphone channel: scalar values kept in a private struct,
 * four CFilter children, twelve CBFZone children and a CLocationID path. Every scalar setter
 * clamps the value to static _Min/_Max bounds and checks it with an IsValid* method. It stores the
 * value only if that check passes, and it raises PropertyChanged while _SendNotification is set.
 * The object converts to and from a C1Packet payload (fixed field order, nested child payloads)
 * and to and from XML, keeping XML attributes and elements it does not recognize for the next
 * write. SetLocationNodes builds a location path, which GetLocalObject, GetValue and SetValue use
 * to route requests by property ID to this object or down into its filters and zones.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    [DisplayName("Dialog360Microphone")]
    [RmrTypeMap(typeof(CDialog360Microphone))]
    public partial class CDialog360Microphone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters, IHaveRBFCT2Config, IBMAZones
    {
        #region Structures
        /// <summary>
        /// Storage for every scalar property. Setters write here only after clamping and
        /// validation, while Equals, IsValid, ToXml and GetPayloadData read the fields directly
        /// rather than through the getters. The fields are declared in the order the payload writes
        /// them, but the byte layout comes from the explicit code in GetPayloadData and
        /// SetPayloadData, not from this declaration or its layout attribute.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SDialog360Microphone
        {
            /// <summary>
            /// Five decimal fields (this one, GainMin, GainMax, CeilingHeight and OffAttenuation)
            /// each take a 16-byte slot in the payload but carry only a 4-byte float inside it.
            /// </summary>
            public decimal Gain;
            /// <summary>
            /// Four bytes on the wire; SetLocationNodes copies its current value into this object's
            /// location node.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Never null once constructed: the constructor sets it empty and the setter rejects
            /// null. On the wire it travels as a nested string payload, not as raw text.
            /// </summary>
            public string ChannelName;
            public string ChannelSecondaryName;
            /// <summary>
            /// One byte on the wire, like every other byte field in this struct.
            /// </summary>
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            /// <summary>
            /// Left unchanged by the isCopy paths of SetPayloadData and FromXml, like ID and both
            /// names.
            /// </summary>
            public uint ModelID;
            public byte MuteColor;
            public byte UnmuteColor;
            public byte PoeSwitchPosition;
            public byte MuteBrightness;
            public byte UnMuteBrightness;
            public byte MuteLedBlinkMode;
            /// <summary>
            /// BeamPattern and CoveragePattern take two bytes each on the wire, in that order.
            /// </summary>
            public ushort BeamPattern;
            public ushort CoveragePattern;
            public byte CoverageSize;
            public decimal CeilingHeight;
            /// <summary>
            /// Signed two-byte value that the setter keeps between -180 and 180.
            /// </summary>
            public short BeamRotation;
            public byte MeasurementUnits;
            public short RefGain;
            public byte Sensitivity;
            public ushort HoldTime;
            public byte SetHighPass;
            public byte SetLowPass;
            public byte SetHumFilter;
            public byte MaxActiveBeams;
            /// <summary>
            /// The only bool field; it is one byte on the wire and a "true"/"false" attribute in
            /// XML.
            /// </summary>
            public bool LastBeamOn;
            /// <summary>
            /// Four bytes on the wire, and read even when isCopy is true, unlike ID and ModelID.
            /// </summary>
            public uint DeviceID;
            public byte UnMuteLedBlinkMode;
            /// <summary>
            /// Last scalar on the wire; the nested child payloads follow directly after its 16-byte
            /// slot.
            /// </summary>
            public decimal OffAttenuation;
        }
        #endregion  // Structures

        #region Fields
        /// <summary>
        /// The single instance of the value struct. Because it is a struct field it is never null
        /// and needs no allocation, and copying it copies every scalar at once.
        /// </summary>
        SDialog360Microphone _Dialog360Microphone;
        /// <summary>
        /// Exactly four filters. GetFilter/SetFilter, the payload code and the XML code all assume
        /// indexes 0 to 3, and SetDefaultValues gives slot i the ID i.
        /// </summary>
        CFilter[] _Filter = new CFilter[4];
        /// <summary>
        /// Location path of this object. SetLocationNodes fills its IDNode array, and the lookup
        /// methods compare request paths against it node by node.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Twelve CBFZone children, indexed 0 to 11 and handled the same way as the filters in
        /// every method.
        /// </summary>
        CBFZone[] _BFZone = new CBFZone[12];
        /// <summary>
        /// XML child elements that FromXml did not recognize. ToXml writes them back after the
        /// known children, so loading and saving again keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml did not recognize, written back by ToXml after the known
        /// attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for PropertyChanged: while it is false, setters still store values but raise no
        /// events. SetPayloadData and FromXml turn it off for a bulk load and back on at the end,
        /// and SetSendNotification sets it for the whole subtree.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion  // Fields

        #region Constructors
        /// <summary>
        /// Builds an object with default values: it creates the strings and all sixteen child
        /// objects, then applies the defaults through the property setters, so the same clamp and
        /// validation apply as for any later write. ExtInitializer is not called on this path.
        /// </summary>
        public CDialog360Microphone()
        {
            // Gives both strings a non-null value before any setter compares against them.
            _Dialog360Microphone.ChannelName = string.Empty;
            _Dialog360Microphone.ChannelSecondaryName = string.Empty;

            // One filter per slot; SetDefaultValues later assigns each its slot index as ID.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();

            // One zone per slot, numbered 0 to 11 by SetDefaultValues.
            _BFZone[0] = new CBFZone();
            _BFZone[1] = new CBFZone();
            _BFZone[2] = new CBFZone();
            _BFZone[3] = new CBFZone();
            _BFZone[4] = new CBFZone();
            _BFZone[5] = new CBFZone();
            _BFZone[6] = new CBFZone();
            _BFZone[7] = new CBFZone();
            _BFZone[8] = new CBFZone();
            _BFZone[9] = new CBFZone();
            _BFZone[10] = new CBFZone();
            _BFZone[11] = new CBFZone();

            // Each default passes through its setter, which raises PropertyChanged whenever
            // _SendNotification is set.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: it starts from defaults, then SetValues copies every scalar and
        /// deep-copies each filter, zone and the location through their copy constructors.
        /// ExtInitializer runs last, after the values are in place.
        /// </summary>
        public CDialog360Microphone(CDialog360Microphone dialog360microphone)
            : this()
        {
            SetValues(dialog360microphone);

            ExtInitializer();
        }

        /// <summary>
        /// Builds the object from a payload that has already been parsed. isCopy is false, so ID,
        /// names, ModelID and the location are taken from the payload as well. If the payload has
        /// another type, SetPayloadData returns false and the object keeps its defaults.
        /// </summary>
        public CDialog360Microphone(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);

            ExtInitializer();
        }

        /// <summary>
        /// Parses raw bytes from offset 0 into a C1Packet payload, then loads it the same way as
        /// the payload constructor.
        /// </summary>
        public CDialog360Microphone(byte[] data)
            : this()
        {
            // ByteArrayToPayload advances this cursor by ref; its final value is not used
            // afterwards.
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);

            ExtInitializer();
        }

        ~CDialog360Microphone()
        {
        }
        #endregion  // Constructors

        #region Properties
        /// <summary>
        /// Gain is clamped to -65..20 and must land on a 0.5 step, which IsValidGain checks in
        /// thousandths. For example, 25 becomes 20 and is stored, while 0.3 gives 300 % 500 = 200,
        /// fails, and the old value stays. The setter raises PropertyChanged whenever notifications
        /// are on, even if the value was equal or rejected.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get => _Dialog360Microphone.Gain;
            set
            {
                // An equal value skips clamping and storing but still reaches the notification
                // below.
                if (value != _Dialog360Microphone.Gain)
                {
                    decimal gain = value;

                    if (gain > Gain_Max)
                    {
                        gain = Gain_Max;
                    }
                    if (gain < Gain_Min)
                    {
                        gain = Gain_Min;
                    }

                    // A value that fails the step check is dropped silently, and the caller gets
                    // no error or return value.
                    if (IsValidGain(gain))
                    {
                        _Dialog360Microphone.Gain = gain;
                    }
                }

                // Notification is sent whether or not the stored value changed, so listeners
                // should read the property back rather than assume the new value was kept.
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID uses the full UInt32 range with step 1, so clamping and validation never change or
        /// reject a value. SetLocationNodes copies ID into the location path only when it is
        /// called, so a later ID change does not update LocationID.
        /// </summary>
        public UInt32 ID
        {
            get => _Dialog360Microphone.ID;
            set
            {
                if (value != _Dialog360Microphone.ID)
                {
                    UInt32 id = value;

                    if (id > ID_Max)
                    {
                        id = ID_Max;
                    }
                    if (id < ID_Min)
                    {
                        id = ID_Min;
                    }

                    if (IsValidID(id))
                    {
                        _Dialog360Microphone.ID = id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Strings are not clamped: null or a name longer than 64 characters is rejected and the
        /// previous name is kept, while an empty string is accepted. For example, a 65-character
        /// name leaves the old one in place but still raises ChannelName.
        /// </summary>
        public string ChannelName
        {
            get => _Dialog360Microphone.ChannelName;
            set
            {
                if (value != _Dialog360Microphone.ChannelName)
                {
                    string channelname = value;

                    if (IsValidChannelName(channelname))
                    {
                        _Dialog360Microphone.ChannelName = channelname;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Same rules as ChannelName: null or more than 64 characters is dropped, and an empty name
        /// is allowed.
        /// </summary>
        public string ChannelSecondaryName
        {
            get => _Dialog360Microphone.ChannelSecondaryName;
            set
            {
                if (value != _Dialog360Microphone.ChannelSecondaryName)
                {
                    string channelsecondaryname = value;

                    if (IsValidChannelSecondaryName(channelsecondaryname))
                    {
                        _Dialog360Microphone.ChannelSecondaryName = channelsecondaryname;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// Byte clamped to 0..2 with step 1, so every byte is stored after clamping; 200 becomes 2.
        /// The EOnOff display type and the toggle attribute describe how other layers present it.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get => _Dialog360Microphone.Mute;
            set
            {
                if (value != _Dialog360Microphone.Mute)
                {
                    byte mute = value;

                    if (mute > Mute_Max)
                    {
                        mute = Mute_Max;
                    }
                    if (mute < Mute_Min)
                    {
                        mute = Mute_Min;
                    }

                    if (IsValidMute(mute))
                    {
                        _Dialog360Microphone.Mute = mute;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// Same range and 0.5 step as Gain. Nothing here orders GainMin against GainMax or Gain.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get => _Dialog360Microphone.GainMin;
            set
            {
                if (value != _Dialog360Microphone.GainMin)
                {
                    decimal gainmin = value;

                    if (gainmin > GainMin_Max)
                    {
                        gainmin = GainMin_Max;
                    }
                    if (gainmin < GainMin_Min)
                    {
                        gainmin = GainMin_Min;
                    }

                    if (IsValidGainMin(gainmin))
                    {
                        _Dialog360Microphone.GainMin = gainmin;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("GainMin");
                }
            }
        }

        /// <summary>
        /// Same range and step as Gain. The default of 20 is the maximum, so it always passes the
        /// step test.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get => _Dialog360Microphone.GainMax;
            set
            {
                if (value != _Dialog360Microphone.GainMax)
                {
                    decimal gainmax = value;

                    if (gainmax > GainMax_Max)
                    {
                        gainmax = GainMax_Max;
                    }
                    if (gainmax < GainMax_Min)
                    {
                        gainmax = GainMax_Min;
                    }

                    if (IsValidGainMax(gainmax))
                    {
                        _Dialog360Microphone.GainMax = gainmax;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("GainMax");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..4,000,000,000; for example, 4,100,000,000 is stored as 4,000,000,000.
        /// SetPayloadData and FromXml skip it when isCopy is true.
        /// </summary>
        public UInt32 ModelID
        {
            get => _Dialog360Microphone.ModelID;
            set
            {
                if (value != _Dialog360Microphone.ModelID)
                {
                    UInt32 modelid = value;

                    if (modelid > ModelID_Max)
                    {
                        modelid = ModelID_Max;
                    }
                    if (modelid < ModelID_Min)
                    {
                        modelid = ModelID_Min;
                    }

                    if (IsValidModelID(modelid))
                    {
                        _Dialog360Microphone.ModelID = modelid;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Clamped to 1..8, so 0 becomes 1 and 9 becomes 8. The EMuteColor display type gives the
        /// meaning of each number.
        /// </summary>
        [DisplayName("MuteColor")]
        [DisplayType(typeof(EMuteColor))]
        public byte MuteColor
        {
            get => _Dialog360Microphone.MuteColor;
            set
            {
                if (value != _Dialog360Microphone.MuteColor)
                {
                    byte mutecolor = value;

                    if (mutecolor > MuteColor_Max)
                    {
                        mutecolor = MuteColor_Max;
                    }
                    if (mutecolor < MuteColor_Min)
                    {
                        mutecolor = MuteColor_Min;
                    }

                    if (IsValidMuteColor(mutecolor))
                    {
                        _Dialog360Microphone.MuteColor = mutecolor;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MuteColor");
                }
            }
        }

        /// <summary>
        /// Same 1..8 clamp as MuteColor with the same display type; the default is 5.
        /// </summary>
        [DisplayName("UnmuteColor")]
        [DisplayType(typeof(EMuteColor))]
        public byte UnmuteColor
        {
            get => _Dialog360Microphone.UnmuteColor;
            set
            {
                if (value != _Dialog360Microphone.UnmuteColor)
                {
                    byte unmutecolor = value;

                    if (unmutecolor > UnmuteColor_Max)
                    {
                        unmutecolor = UnmuteColor_Max;
                    }
                    if (unmutecolor < UnmuteColor_Min)
                    {
                        unmutecolor = UnmuteColor_Min;
                    }

                    if (IsValidUnmuteColor(unmutecolor))
                    {
                        _Dialog360Microphone.UnmuteColor = unmutecolor;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UnmuteColor");
                }
            }
        }

        /// <summary>
        /// Two positions, 0 or 1, as named in its description string; anything above 1 is clamped
        /// to 1.
        /// </summary>
        public byte PoeSwitchPosition
        {
            get => _Dialog360Microphone.PoeSwitchPosition;
            set
            {
                if (value != _Dialog360Microphone.PoeSwitchPosition)
                {
                    byte poeswitchposition = value;

                    if (poeswitchposition > PoeSwitchPosition_Max)
                    {
                        poeswitchposition = PoeSwitchPosition_Max;
                    }
                    if (poeswitchposition < PoeSwitchPosition_Min)
                    {
                        poeswitchposition = PoeSwitchPosition_Min;
                    }

                    if (IsValidPoeSwitchPosition(poeswitchposition))
                    {
                        _Dialog360Microphone.PoeSwitchPosition = poeswitchposition;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PoeSwitchPosition");
                }
            }
        }

        /// <summary>
        /// Range 0..3, with the description listing 0 = off, 1 = high, 2 = medium and 3 = low;
        /// larger bytes clamp to 3.
        /// </summary>
        [DisplayName("MuteBrightness")]
        [DisplayType(typeof(EBFMBrightness))]
        public byte MuteBrightness
        {
            get => _Dialog360Microphone.MuteBrightness;
            set
            {
                if (value != _Dialog360Microphone.MuteBrightness)
                {
                    byte mutebrightness = value;

                    if (mutebrightness > MuteBrightness_Max)
                    {
                        mutebrightness = MuteBrightness_Max;
                    }
                    if (mutebrightness < MuteBrightness_Min)
                    {
                        mutebrightness = MuteBrightness_Min;
                    }

                    if (IsValidMuteBrightness(mutebrightness))
                    {
                        _Dialog360Microphone.MuteBrightness = mutebrightness;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MuteBrightness");
                }
            }
        }

        /// <summary>
        /// Same 0..3 brightness scale and clamp as MuteBrightness, with the same default of 1.
        /// </summary>
        [DisplayName("UnMuteBrightness")]
        [DisplayType(typeof(EBFMBrightness))]
        public byte UnMuteBrightness
        {
            get => _Dialog360Microphone.UnMuteBrightness;
            set
            {
                if (value != _Dialog360Microphone.UnMuteBrightness)
                {
                    byte unmutebrightness = value;

                    if (unmutebrightness > UnMuteBrightness_Max)
                    {
                        unmutebrightness = UnMuteBrightness_Max;
                    }
                    if (unmutebrightness < UnMuteBrightness_Min)
                    {
                        unmutebrightness = UnMuteBrightness_Min;
                    }

                    if (IsValidUnMuteBrightness(unmutebrightness))
                    {
                        _Dialog360Microphone.UnMuteBrightness = unmutebrightness;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UnMuteBrightness");
                }
            }
        }

        /// <summary>
        /// Range 0..1; a byte of 2 or more is clamped to 1 before it is stored.
        /// </summary>
        [DisplayName("MuteLedBlinkMode")]
        [DisplayType(typeof(ECTBFMMuteLEDMode))]
        public byte MuteLedBlinkMode
        {
            get => _Dialog360Microphone.MuteLedBlinkMode;
            set
            {
                if (value != _Dialog360Microphone.MuteLedBlinkMode)
                {
                    byte muteledblinkmode = value;

                    if (muteledblinkmode > MuteLedBlinkMode_Max)
                    {
                        muteledblinkmode = MuteLedBlinkMode_Max;
                    }
                    if (muteledblinkmode < MuteLedBlinkMode_Min)
                    {
                        muteledblinkmode = MuteLedBlinkMode_Min;
                    }

                    if (IsValidMuteLedBlinkMode(muteledblinkmode))
                    {
                        _Dialog360Microphone.MuteLedBlinkMode = muteledblinkmode;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MuteLedBlinkMode");
                }
            }
        }

        /// <summary>
        /// UInt16 clamped to 0..10000; for example, 12000 is stored as 10000.
        /// </summary>
        public UInt16 BeamPattern
        {
            get => _Dialog360Microphone.BeamPattern;
            set
            {
                if (value != _Dialog360Microphone.BeamPattern)
                {
                    UInt16 beampattern = value;

                    if (beampattern > BeamPattern_Max)
                    {
                        beampattern = BeamPattern_Max;
                    }
                    if (beampattern < BeamPattern_Min)
                    {
                        beampattern = BeamPattern_Min;
                    }

                    if (IsValidBeamPattern(beampattern))
                    {
                        _Dialog360Microphone.BeamPattern = beampattern;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BeamPattern");
                }
            }
        }

        /// <summary>
        /// The bounds cover the whole UInt16 range, so every value is stored; the default is 101.
        /// </summary>
        public UInt16 CoveragePattern
        {
            get => _Dialog360Microphone.CoveragePattern;
            set
            {
                if (value != _Dialog360Microphone.CoveragePattern)
                {
                    UInt16 coveragepattern = value;

                    if (coveragepattern > CoveragePattern_Max)
                    {
                        coveragepattern = CoveragePattern_Max;
                    }
                    if (coveragepattern < CoveragePattern_Min)
                    {
                        coveragepattern = CoveragePattern_Min;
                    }

                    if (IsValidCoveragePattern(coveragepattern))
                    {
                        _Dialog360Microphone.CoveragePattern = coveragepattern;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CoveragePattern");
                }
            }
        }

        /// <summary>
        /// The bounds 0..255 equal the byte range, so every value is stored; the default is 1.
        /// </summary>
        public byte CoverageSize
        {
            get => _Dialog360Microphone.CoverageSize;
            set
            {
                if (value != _Dialog360Microphone.CoverageSize)
                {
                    byte coveragesize = value;

                    if (coveragesize > CoverageSize_Max)
                    {
                        coveragesize = CoverageSize_Max;
                    }
                    if (coveragesize < CoverageSize_Min)
                    {
                        coveragesize = CoverageSize_Min;
                    }

                    if (IsValidCoverageSize(coveragesize))
                    {
                        _Dialog360Microphone.CoverageSize = coveragesize;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CoverageSize");
                }
            }
        }

        /// <summary>
        /// Clamped to 7..20 and must be a multiple of 0.01. For example, 5 becomes 7; 7.005 gives
        /// 7005 % 10 = 5, fails, and the old height stays; 12.34 passes. This setter does not read
        /// MeasurementUnits.
        /// </summary>
        public decimal CeilingHeight
        {
            get => _Dialog360Microphone.CeilingHeight;
            set
            {
                if (value != _Dialog360Microphone.CeilingHeight)
                {
                    decimal ceilingheight = value;

                    if (ceilingheight > CeilingHeight_Max)
                    {
                        ceilingheight = CeilingHeight_Max;
                    }
                    if (ceilingheight < CeilingHeight_Min)
                    {
                        ceilingheight = CeilingHeight_Min;
                    }

                    if (IsValidCeilingHeight(ceilingheight))
                    {
                        _Dialog360Microphone.CeilingHeight = ceilingheight;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CeilingHeight");
                }
            }
        }

        /// <summary>
        /// Signed value clamped to -180..180; for example, -200 becomes -180 and 250 becomes 180.
        /// </summary>
        public Int16 BeamRotation
        {
            get => _Dialog360Microphone.BeamRotation;
            set
            {
                if (value != _Dialog360Microphone.BeamRotation)
                {
                    Int16 beamrotation = value;

                    if (beamrotation > BeamRotation_Max)
                    {
                        beamrotation = BeamRotation_Max;
                    }
                    if (beamrotation < BeamRotation_Min)
                    {
                        beamrotation = BeamRotation_Min;
                    }

                    if (IsValidBeamRotation(beamrotation))
                    {
                        _Dialog360Microphone.BeamRotation = beamrotation;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("BeamRotation");
                }
            }
        }

        /// <summary>
        /// Either 0 or 1 (the description gives 0 = feet and 1 = meters); larger bytes clamp to 1.
        /// Changing it does not convert CeilingHeight.
        /// </summary>
        public byte MeasurementUnits
        {
            get => _Dialog360Microphone.MeasurementUnits;
            set
            {
                if (value != _Dialog360Microphone.MeasurementUnits)
                {
                    byte measurementunits = value;

                    if (measurementunits > MeasurementUnits_Max)
                    {
                        measurementunits = MeasurementUnits_Max;
                    }
                    if (measurementunits < MeasurementUnits_Min)
                    {
                        measurementunits = MeasurementUnits_Min;
                    }

                    if (IsValidMeasurementUnits(measurementunits))
                    {
                        _Dialog360Microphone.MeasurementUnits = measurementunits;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MeasurementUnits");
                }
            }
        }

        /// <summary>
        /// Signed whole steps from -12 to 12; for example, 20 becomes 12 and -30 becomes -12.
        /// </summary>
        public Int16 RefGain
        {
            get => _Dialog360Microphone.RefGain;
            set
            {
                if (value != _Dialog360Microphone.RefGain)
                {
                    Int16 refgain = value;

                    if (refgain > RefGain_Max)
                    {
                        refgain = RefGain_Max;
                    }
                    if (refgain < RefGain_Min)
                    {
                        refgain = RefGain_Min;
                    }

                    if (IsValidRefGain(refgain))
                    {
                        _Dialog360Microphone.RefGain = refgain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RefGain");
                }
            }
        }

        /// <summary>
        /// Range 0..10, so 11 and above clamp to 10; the default is 5.
        /// </summary>
        public byte Sensitivity
        {
            get => _Dialog360Microphone.Sensitivity;
            set
            {
                if (value != _Dialog360Microphone.Sensitivity)
                {
                    byte sensitivity = value;

                    if (sensitivity > Sensitivity_Max)
                    {
                        sensitivity = Sensitivity_Max;
                    }
                    if (sensitivity < Sensitivity_Min)
                    {
                        sensitivity = Sensitivity_Min;
                    }

                    if (IsValidSensitivity(sensitivity))
                    {
                        _Dialog360Microphone.Sensitivity = sensitivity;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Sensitivity");
                }
            }
        }

        /// <summary>
        /// Clamped to 10..2000; for example, 0 becomes 10 and 5000 becomes 2000. The description
        /// gives the unit as milliseconds.
        /// </summary>
        public UInt16 HoldTime
        {
            get => _Dialog360Microphone.HoldTime;
            set
            {
                if (value != _Dialog360Microphone.HoldTime)
                {
                    UInt16 holdtime = value;

                    if (holdtime > HoldTime_Max)
                    {
                        holdtime = HoldTime_Max;
                    }
                    if (holdtime < HoldTime_Min)
                    {
                        holdtime = HoldTime_Min;
                    }

                    if (IsValidHoldTime(holdtime))
                    {
                        _Dialog360Microphone.HoldTime = holdtime;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HoldTime");
                }
            }
        }

        /// <summary>
        /// A selector from 0 to 2, not a frequency: its description gives 0 = off, 1 = 200Hz and 2
        /// = 300Hz. A value of 3 clamps to 2.
        /// </summary>
        public byte SetHighPass
        {
            get => _Dialog360Microphone.SetHighPass;
            set
            {
                if (value != _Dialog360Microphone.SetHighPass)
                {
                    byte sethighpass = value;

                    if (sethighpass > SetHighPass_Max)
                    {
                        sethighpass = SetHighPass_Max;
                    }
                    if (sethighpass < SetHighPass_Min)
                    {
                        sethighpass = SetHighPass_Min;
                    }

                    if (IsValidSetHighPass(sethighpass))
                    {
                        _Dialog360Microphone.SetHighPass = sethighpass;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SetHighPass");
                }
            }
        }

        /// <summary>
        /// A selector from 0 to 2, with the description giving 0 = off, 1 = 12kHz and 2 = 8kHz;
        /// larger values clamp to 2.
        /// </summary>
        public byte SetLowPass
        {
            get => _Dialog360Microphone.SetLowPass;
            set
            {
                if (value != _Dialog360Microphone.SetLowPass)
                {
                    byte setlowpass = value;

                    if (setlowpass > SetLowPass_Max)
                    {
                        setlowpass = SetLowPass_Max;
                    }
                    if (setlowpass < SetLowPass_Min)
                    {
                        setlowpass = SetLowPass_Min;
                    }

                    if (IsValidSetLowPass(setlowpass))
                    {
                        _Dialog360Microphone.SetLowPass = setlowpass;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SetLowPass");
                }
            }
        }

        /// <summary>
        /// A selector from 0 to 2, with the description giving 0 = off, 1 = 50Hz and 2 = 60Hz;
        /// larger values clamp to 2.
        /// </summary>
        public byte SetHumFilter
        {
            get => _Dialog360Microphone.SetHumFilter;
            set
            {
                if (value != _Dialog360Microphone.SetHumFilter)
                {
                    byte sethumfilter = value;

                    if (sethumfilter > SetHumFilter_Max)
                    {
                        sethumfilter = SetHumFilter_Max;
                    }
                    if (sethumfilter < SetHumFilter_Min)
                    {
                        sethumfilter = SetHumFilter_Min;
                    }

                    if (IsValidSetHumFilter(sethumfilter))
                    {
                        _Dialog360Microphone.SetHumFilter = sethumfilter;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SetHumFilter");
                }
            }
        }

        /// <summary>
        /// Either 1 or 2: 0 clamps up to 1 and 3 or more clamps down to 2.
        /// </summary>
        public byte MaxActiveBeams
        {
            get => _Dialog360Microphone.MaxActiveBeams;
            set
            {
                if (value != _Dialog360Microphone.MaxActiveBeams)
                {
                    byte maxactivebeams = value;

                    if (maxactivebeams > MaxActiveBeams_Max)
                    {
                        maxactivebeams = MaxActiveBeams_Max;
                    }
                    if (maxactivebeams < MaxActiveBeams_Min)
                    {
                        maxactivebeams = MaxActiveBeams_Min;
                    }

                    if (IsValidMaxActiveBeams(maxactivebeams))
                    {
                        _Dialog360Microphone.MaxActiveBeams = maxactivebeams;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MaxActiveBeams");
                }
            }
        }

        /// <summary>
        /// There is no clamp, and IsValidLastBeamOn accepts both values, so every change is stored.
        /// </summary>
        public bool LastBeamOn
        {
            get => _Dialog360Microphone.LastBeamOn;
            set
            {
                if (value != _Dialog360Microphone.LastBeamOn)
                {
                    bool lastbeamon = value;

                    if (IsValidLastBeamOn(lastbeamon))
                    {
                        _Dialog360Microphone.LastBeamOn = lastbeamon;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LastBeamOn");
                }
            }
        }

        /// <summary>
        /// Full UInt32 range, so every value is stored. Unlike ID and ModelID, it is read from
        /// payloads and XML even when isCopy is true.
        /// </summary>
        public UInt32 DeviceID
        {
            get => _Dialog360Microphone.DeviceID;
            set
            {
                if (value != _Dialog360Microphone.DeviceID)
                {
                    UInt32 deviceid = value;

                    if (deviceid > DeviceID_Max)
                    {
                        deviceid = DeviceID_Max;
                    }
                    if (deviceid < DeviceID_Min)
                    {
                        deviceid = DeviceID_Min;
                    }

                    if (IsValidDeviceID(deviceid))
                    {
                        _Dialog360Microphone.DeviceID = deviceid;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceID");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..1; a byte of 2 or more is stored as 1.
        /// </summary>
        [DisplayName("UnMuteLedBlinkMode")]
        [DisplayType(typeof(ECTBFMMuteLEDMode))]
        public byte UnMuteLedBlinkMode
        {
            get => _Dialog360Microphone.UnMuteLedBlinkMode;
            set
            {
                if (value != _Dialog360Microphone.UnMuteLedBlinkMode)
                {
                    byte unmuteledblinkmode = value;

                    if (unmuteledblinkmode > UnMuteLedBlinkMode_Max)
                    {
                        unmuteledblinkmode = UnMuteLedBlinkMode_Max;
                    }
                    if (unmuteledblinkmode < UnMuteLedBlinkMode_Min)
                    {
                        unmuteledblinkmode = UnMuteLedBlinkMode_Min;
                    }

                    if (IsValidUnMuteLedBlinkMode(unmuteledblinkmode))
                    {
                        _Dialog360Microphone.UnMuteLedBlinkMode = unmuteledblinkmode;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UnMuteLedBlinkMode");
                }
            }
        }

        /// <summary>
        /// Negative range -100..-12 in 0.5 steps. For example, 0 clamps to -12; -50.25 gives -50250
        /// % 500 = -250, fails, and the old value stays; -50.5 passes.
        /// </summary>
        public decimal OffAttenuation
        {
            get => _Dialog360Microphone.OffAttenuation;
            set
            {
                if (value != _Dialog360Microphone.OffAttenuation)
                {
                    decimal offattenuation = value;

                    if (offattenuation > OffAttenuation_Max)
                    {
                        offattenuation = OffAttenuation_Max;
                    }
                    if (offattenuation < OffAttenuation_Min)
                    {
                        offattenuation = OffAttenuation_Min;
                    }

                    if (IsValidOffAttenuation(offattenuation))
                    {
                        _Dialog360Microphone.OffAttenuation = offattenuation;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("OffAttenuation");
                }
            }
        }

        /// <summary>
        /// The getter returns the live array, so callers can replace or edit its slots directly.
        /// The setter copies the given elements into a fresh array of the current length (four). A
        /// shorter array leaves trailing null slots, while a longer or null array makes
        /// Array.CopyTo throw.
        /// </summary>
        public CFilter[] Filter
        {
            get => _Filter;
            set
            {
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }

        /// <summary>
        /// Returns the filter stored at 0..3, or null for any larger index instead of throwing.
        /// </summary>
        public CFilter GetFilter(UInt32 index)
        {
            CFilter ret = null;

            if ((index >= 0) && (index < 4))
            {
                ret = _Filter[index];
            }

            return ret;
        }

        /// <summary>
        /// Stores the given reference, not a copy, at 0..3 and returns true; larger indexes return
        /// false and change nothing. A null filter is stored as given.
        /// </summary>
        public bool SetFilter(UInt32 index, CFilter filter)
        {
            bool ret = false;

            if ((index >= 0) && (index < 4))
            {
                _Filter[index] = filter;

                ret = true;
            }

            return ret;
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference it is given, so two objects can share one path.
        /// SetValues instead assigns a copy built with the CLocationID copy constructor.
        /// </summary>
        public CLocationID LocationID
        {
            get => _LocationID;
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Same copying rules as Filter, with twelve slots in place of four.
        /// </summary>
        public CBFZone[] BFZone
        {
            get => _BFZone;
            set
            {
                _BFZone = new CBFZone[_BFZone.Length];
                value.CopyTo(_BFZone, 0);
            }
        }

        /// <summary>
        /// Returns the zone stored at 0..11, or null for any larger index.
        /// </summary>
        public CBFZone GetBFZone(UInt32 index)
        {
            CBFZone ret = null;

            if ((index >= 0) && (index < 12))
            {
                ret = _BFZone[index];
            }

            return ret;
        }

        /// <summary>
        /// Stores the given reference at 0..11 and returns true; other indexes return false and
        /// change nothing.
        /// </summary>
        public bool SetBFZone(UInt32 index, CBFZone bfzone)
        {
            bool ret = false;

            if ((index >= 0) && (index < 12))
            {
                _BFZone[index] = bfzone;

                ret = true;
            }

            return ret;
        }
        #endregion  // Properties

        #region Property Attributes
        /// <summary>
        /// Each property has a group of static descriptors. The setters clamp with _Max and _Min,
        /// and the IsValid* checks use _Min, _Max and _Increment. GetValue and SetValue switch on
        /// the same numbers as _PropertyID but write them as literals, so a changed property ID
        /// must be edited in both places.
        /// </summary>
        public static decimal Gain_Max { get => 20.000m; }
        public static decimal Gain_Min { get => -65.000m; }
        /// <summary>
        /// SetDefaultValues writes literal defaults rather than reading these _Default values, so
        /// the two must be kept equal by hand.
        /// </summary>
        public static decimal Gain_Default { get => 0.000m; }
        /// <summary>
        /// IsValidGain scales this step by 1000, so it becomes 500.
        /// </summary>
        public static decimal Gain_Increment { get => 0.500m; }
        public static byte Gain_Precision { get => 2; }
        public static bool Gain_ReadOnly { get => false; }
        public static UInt32 Gain_ArrayCount { get => 0; }
        public static string Gain_Description { get => "Gain will control the volume level of the audio within the object."; }
        /// <summary>
        /// Property ID 2 selects Gain in GetValue and SetValue.
        /// </summary>
        public static UInt32 Gain_PropertyID { get => 2; }
        /// <summary>
        /// Equals UInt32.MaxValue, so the ID clamp never changes a value.
        /// </summary>
        public static UInt32 ID_Max { get => 4294967295; }
        public static UInt32 ID_Min { get => 0; }
        public static UInt32 ID_Default { get => 0; }
        public static UInt32 ID_Increment { get => 1; }
        public static byte ID_Precision { get => 1; }
        public static bool ID_ReadOnly { get => false; }
        public static UInt32 ID_ArrayCount { get => 0; }
        public static string ID_Description { get => "ID is a value that will uniquely identify an object."; }
        public static UInt32 ID_PropertyID { get => 154; }
        /// <summary>
        /// For strings, _Max and _Min are length limits in characters that IsValidChannelName
        /// checks, not value bounds.
        /// </summary>
        public static UInt32 ChannelName_Max { get => 64; }
        public static UInt32 ChannelName_Min { get => 0; }
        public static string ChannelName_Default { get => "0"; }
        public static UInt32 ChannelName_Increment { get => 0; }
        public static byte ChannelName_Precision { get => 1; }
        public static bool ChannelName_ReadOnly { get => false; }
        public static UInt32 ChannelName_ArrayCount { get => 0; }
        public static string ChannelName_Description { get => "Channel name property with max len 64"; }
        public static UInt32 ChannelName_PropertyID { get => 195; }
        public static UInt32 ChannelSecondaryName_Max { get => 64; }
        public static UInt32 ChannelSecondaryName_Min { get => 0; }
        public static string ChannelSecondaryName_Default { get => "0"; }
        public static UInt32 ChannelSecondaryName_Increment { get => 0; }
        public static byte ChannelSecondaryName_Precision { get => 1; }
        public static bool ChannelSecondaryName_ReadOnly { get => false; }
        public static UInt32 ChannelSecondaryName_ArrayCount { get => 0; }
        public static string ChannelSecondaryName_Description { get => "Secondary name of a channel"; }
        public static UInt32 ChannelSecondaryName_PropertyID { get => 196; }
        /// <summary>
        /// Mute allows 0..2 in whole steps.
        /// </summary>
        public static byte Mute_Max { get => 2; }
        public static byte Mute_Min { get => 0; }
        public static byte Mute_Default { get => 0; }
        public static byte Mute_Increment { get => 1; }
        public static byte Mute_Precision { get => 1; }
        public static bool Mute_ReadOnly { get => false; }
        public static UInt32 Mute_ArrayCount { get => 0; }
        public static string Mute_Description { get => "0 = off and 1 = on"; }
        public static UInt32 Mute_PropertyID { get => 197; }
        /// <summary>
        /// GainMin and GainMax share Gain's -65..20 bounds and 0.5 step, so each can take any value
        /// Gain can.
        /// </summary>
        public static decimal GainMin_Max { get => 20.000m; }
        public static decimal GainMin_Min { get => -65.000m; }
        public static decimal GainMin_Default { get => -65.000m; }
        public static decimal GainMin_Increment { get => 0.500m; }
        public static byte GainMin_Precision { get => 2; }
        public static bool GainMin_ReadOnly { get => false; }
        public static UInt32 GainMin_ArrayCount { get => 0; }
        public static string GainMin_Description { get => "User specified minimum gain"; }
        public static UInt32 GainMin_PropertyID { get => 198; }
        public static decimal GainMax_Max { get => 20.000m; }
        public static decimal GainMax_Min { get => -65.000m; }
        public static decimal GainMax_Default { get => 20; }
        public static decimal GainMax_Increment { get => 0.500m; }
        public static byte GainMax_Precision { get => 2; }
        public static bool GainMax_ReadOnly { get => false; }
        public static UInt32 GainMax_ArrayCount { get => 0; }
        public static string GainMax_Description { get => "User specified max gain"; }
        public static UInt32 GainMax_PropertyID { get => 199; }
        /// <summary>
        /// The ModelID upper bound of 4,000,000,000 is below UInt32.MaxValue, so larger values are
        /// clamped to it.
        /// </summary>
        public static UInt32 ModelID_Max { get => 4000000000; }
        public static UInt32 ModelID_Min { get => 0; }
        public static UInt32 ModelID_Default { get => 0; }
        public static UInt32 ModelID_Increment { get => 1; }
        public static byte ModelID_Precision { get => 1; }
        public static bool ModelID_ReadOnly { get => false; }
        public static UInt32 ModelID_ArrayCount { get => 0; }
        public static string ModelID_Description { get => "ID of the parent object (logical component for example)"; }
        public static UInt32 ModelID_PropertyID { get => 232; }
        public static byte MuteColor_Max { get => 8; }
        /// <summary>
        /// MuteColor starts at 1, so 0 is never stored; the setter raises it to 1.
        /// </summary>
        public static byte MuteColor_Min { get => 1; }
        public static byte MuteColor_Default { get => 1; }
        public static byte MuteColor_Increment { get => 1; }
        public static byte MuteColor_Precision { get => 1; }
        public static bool MuteColor_ReadOnly { get => false; }
        public static UInt32 MuteColor_ArrayCount { get => 0; }
        public static string MuteColor_Description { get => "MuteColor will specify an enumeration of the color used when mute is on."; }
        public static UInt32 MuteColor_PropertyID { get => 266; }
        public static byte UnmuteColor_Max { get => 8; }
        public static byte UnmuteColor_Min { get => 1; }
        public static byte UnmuteColor_Default { get => 5; }
        public static byte UnmuteColor_Increment { get => 1; }
        public static byte UnmuteColor_Precision { get => 1; }
        public static bool UnmuteColor_ReadOnly { get => false; }
        public static UInt32 UnmuteColor_ArrayCount { get => 0; }
        public static string UnmuteColor_Description { get => "UnmuteColor will state the RGB color used when mute is off."; }
        public static UInt32 UnmuteColor_PropertyID { get => 267; }
        public static byte PoeSwitchPosition_Max { get => 1; }
        public static byte PoeSwitchPosition_Min { get => 0; }
        public static byte PoeSwitchPosition_Default { get => 0; }
        public static byte PoeSwitchPosition_Increment { get => 1; }
        public static byte PoeSwitchPosition_Precision { get => 1; }
        public static bool PoeSwitchPosition_ReadOnly { get => false; }
        public static UInt32 PoeSwitchPosition_ArrayCount { get => 0; }
        public static string PoeSwitchPosition_Description { get => "PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position"; }
        public static UInt32 PoeSwitchPosition_PropertyID { get => 268; }
        /// <summary>
        /// Both brightness properties share the 0..3 range and the default of 1.
        /// </summary>
        public static byte MuteBrightness_Max { get => 3; }
        public static byte MuteBrightness_Min { get => 0; }
        public static byte MuteBrightness_Default { get => 1; }
        public static byte MuteBrightness_Increment { get => 1; }
        public static byte MuteBrightness_Precision { get => 1; }
        public static bool MuteBrightness_ReadOnly { get => false; }
        public static UInt32 MuteBrightness_ArrayCount { get => 0; }
        public static string MuteBrightness_Description { get => "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low"; }
        public static UInt32 MuteBrightness_PropertyID { get => 270; }
        public static byte UnMuteBrightness_Max { get => 3; }
        public static byte UnMuteBrightness_Min { get => 0; }
        public static byte UnMuteBrightness_Default { get => 1; }
        public static byte UnMuteBrightness_Increment { get => 1; }
        public static byte UnMuteBrightness_Precision { get => 1; }
        public static bool UnMuteBrightness_ReadOnly { get => false; }
        public static UInt32 UnMuteBrightness_ArrayCount { get => 0; }
        public static string UnMuteBrightness_Description { get => "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low"; }
        public static UInt32 UnMuteBrightness_PropertyID { get => 271; }
        public static byte MuteLedBlinkMode_Max { get => 1; }
        public static byte MuteLedBlinkMode_Min { get => 0; }
        public static byte MuteLedBlinkMode_Default { get => 0; }
        public static byte MuteLedBlinkMode_Increment { get => 1; }
        public static byte MuteLedBlinkMode_Precision { get => 1; }
        public static bool MuteLedBlinkMode_ReadOnly { get => false; }
        public static UInt32 MuteLedBlinkMode_ArrayCount { get => 0; }
        public static string MuteLedBlinkMode_Description { get => "MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on."; }
        public static UInt32 MuteLedBlinkMode_PropertyID { get => 272; }
        /// <summary>
        /// BeamPattern tops out at 10000, well below the UInt16 limit.
        /// </summary>
        public static UInt16 BeamPattern_Max { get => 10000; }
        public static UInt16 BeamPattern_Min { get => 0; }
        public static UInt16 BeamPattern_Default { get => 0; }
        public static UInt16 BeamPattern_Increment { get => 1; }
        public static byte BeamPattern_Precision { get => 1; }
        public static bool BeamPattern_ReadOnly { get => false; }
        public static UInt32 BeamPattern_ArrayCount { get => 0; }
        public static string BeamPattern_Description { get => "BeamPattern will hold the ID of the beam pattern."; }
        public static UInt32 BeamPattern_PropertyID { get => 323; }
        /// <summary>
        /// CoveragePattern bounds cover the whole UInt16 range.
        /// </summary>
        public static UInt16 CoveragePattern_Max { get => 65535; }
        public static UInt16 CoveragePattern_Min { get => 0; }
        public static UInt16 CoveragePattern_Default { get => 101; }
        public static UInt16 CoveragePattern_Increment { get => 1; }
        public static byte CoveragePattern_Precision { get => 1; }
        public static bool CoveragePattern_ReadOnly { get => false; }
        public static UInt32 CoveragePattern_ArrayCount { get => 0; }
        public static string CoveragePattern_Description { get => "CoveragePattern will hold the coverage pattern for the CT2."; }
        public static UInt32 CoveragePattern_PropertyID { get => 315; }
        public static byte CoverageSize_Max { get => 255; }
        public static byte CoverageSize_Min { get => 0; }
        public static byte CoverageSize_Default { get => 1; }
        public static byte CoverageSize_Increment { get => 1; }
        public static byte CoverageSize_Precision { get => 1; }
        public static bool CoverageSize_ReadOnly { get => false; }
        public static UInt32 CoverageSize_ArrayCount { get => 0; }
        public static string CoverageSize_Description { get => "CoverageSize will hold the coverage size of the CT2."; }
        public static UInt32 CoverageSize_PropertyID { get => 316; }
        public static decimal CeilingHeight_Max { get => 20.000m; }
        /// <summary>
        /// The CeilingHeight lower bound is 7. With the 0.01 increment, the check works in steps of
        /// 10 thousandths.
        /// </summary>
        public static decimal CeilingHeight_Min { get => 7.000m; }
        public static decimal CeilingHeight_Default { get => 10.00m; }
        public static decimal CeilingHeight_Increment { get => 0.010m; }
        public static byte CeilingHeight_Precision { get => 1; }
        public static bool CeilingHeight_ReadOnly { get => false; }
        public static UInt32 CeilingHeight_ArrayCount { get => 0; }
        public static string CeilingHeight_Description { get => "CeilingHeight will store the height of the ceiling."; }
        public static UInt32 CeilingHeight_PropertyID { get => 317; }
        /// <summary>
        /// BeamRotation runs from -180 to 180 in whole steps.
        /// </summary>
        public static Int16 BeamRotation_Max { get => 180; }
        public static Int16 BeamRotation_Min { get => -180; }
        public static Int16 BeamRotation_Default { get => 0; }
        public static Int16 BeamRotation_Increment { get => 1; }
        public static byte BeamRotation_Precision { get => 1; }
        public static bool BeamRotation_ReadOnly { get => false; }
        public static UInt32 BeamRotation_ArrayCount { get => 0; }
        public static string BeamRotation_Description { get => "BeamRotation will state the rotation of the beams"; }
        public static UInt32 BeamRotation_PropertyID { get => 318; }
        public static byte MeasurementUnits_Max { get => 1; }
        public static byte MeasurementUnits_Min { get => 0; }
        public static byte MeasurementUnits_Default { get => 0; }
        public static byte MeasurementUnits_Increment { get => 1; }
        public static byte MeasurementUnits_Precision { get => 1; }
        public static bool MeasurementUnits_ReadOnly { get => false; }
        public static UInt32 MeasurementUnits_ArrayCount { get => 0; }
        public static string MeasurementUnits_Description { get => "MeasurementUnits will hold the type of measurements. 0=feet, 1=meters."; }
        public static UInt32 MeasurementUnits_PropertyID { get => 319; }
        /// <summary>
        /// RefGain runs from -12 to 12 in whole steps.
        /// </summary>
        public static Int16 RefGain_Max { get => 12; }
        public static Int16 RefGain_Min { get => -12; }
        public static Int16 RefGain_Default { get => 0; }
        public static Int16 RefGain_Increment { get => 1; }
        public static byte RefGain_Precision { get => 1; }
        public static bool RefGain_ReadOnly { get => false; }
        public static UInt32 RefGain_ArrayCount { get => 0; }
        public static string RefGain_Description { get => "RefGain will adjust the gain level of a reference signal."; }
        public static UInt32 RefGain_PropertyID { get => 324; }
        public static byte Sensitivity_Max { get => 10; }
        public static byte Sensitivity_Min { get => 0; }
        public static byte Sensitivity_Default { get => 5; }
        public static byte Sensitivity_Increment { get => 1; }
        public static byte Sensitivity_Precision { get => 1; }
        public static bool Sensitivity_ReadOnly { get => false; }
        public static UInt32 Sensitivity_ArrayCount { get => 0; }
        public static string Sensitivity_Description { get => "Sensitivity will state the sensitivity of the audio processing"; }
        public static UInt32 Sensitivity_PropertyID { get => 328; }
        public static UInt16 HoldTime_Max { get => 2000; }
        /// <summary>
        /// HoldTime is the only unsigned property with a non-zero minimum; IsValidHoldTime counts
        /// steps from this 10.
        /// </summary>
        public static UInt16 HoldTime_Min { get => 10; }
        public static UInt16 HoldTime_Default { get => 500; }
        public static UInt16 HoldTime_Increment { get => 1; }
        public static byte HoldTime_Precision { get => 1; }
        public static bool HoldTime_ReadOnly { get => false; }
        public static UInt32 HoldTime_ArrayCount { get => 0; }
        public static string HoldTime_Description { get => "HoldTime will specify the amount of time in ms that the processing will hold."; }
        public static UInt32 HoldTime_PropertyID { get => 329; }
        public static byte SetHighPass_Max { get => 2; }
        public static byte SetHighPass_Min { get => 0; }
        public static byte SetHighPass_Default { get => 0; }
        public static byte SetHighPass_Increment { get => 1; }
        public static byte SetHighPass_Precision { get => 1; }
        public static bool SetHighPass_ReadOnly { get => false; }
        public static UInt32 SetHighPass_ArrayCount { get => 0; }
        public static string SetHighPass_Description { get => "SetHighPass will turn on or off a high pass filter at set values. 0=off, 1=200Hz, 2=300Hz"; }
        public static UInt32 SetHighPass_PropertyID { get => 330; }
        public static byte SetLowPass_Max { get => 2; }
        public static byte SetLowPass_Min { get => 0; }
        public static byte SetLowPass_Default { get => 0; }
        public static byte SetLowPass_Increment { get => 1; }
        public static byte SetLowPass_Precision { get => 1; }
        public static bool SetLowPass_ReadOnly { get => false; }
        public static UInt32 SetLowPass_ArrayCount { get => 0; }
        public static string SetLowPass_Description { get => "SetLowPass will turn on or off a low pass filter at set values. 0=off, 1=12kHz, 2=8kHz."; }
        public static UInt32 SetLowPass_PropertyID { get => 331; }
        public static byte SetHumFilter_Max { get => 2; }
        public static byte SetHumFilter_Min { get => 0; }
        public static byte SetHumFilter_Default { get => 0; }
        public static byte SetHumFilter_Increment { get => 1; }
        public static byte SetHumFilter_Precision { get => 1; }
        public static bool SetHumFilter_ReadOnly { get => false; }
        public static UInt32 SetHumFilter_ArrayCount { get => 0; }
        public static string SetHumFilter_Description { get => "SetHumFilter will set a hum filter at specific values. 0=off, 1=50Hz, 2=60Hz"; }
        public static UInt32 SetHumFilter_PropertyID { get => 332; }
        public static byte MaxActiveBeams_Max { get => 2; }
        /// <summary>
        /// MaxActiveBeams has a minimum of 1, so zero beams cannot be stored.
        /// </summary>
        public static byte MaxActiveBeams_Min { get => 1; }
        public static byte MaxActiveBeams_Default { get => 1; }
        public static byte MaxActiveBeams_Increment { get => 1; }
        public static byte MaxActiveBeams_Precision { get => 1; }
        public static bool MaxActiveBeams_ReadOnly { get => false; }
        public static UInt32 MaxActiveBeams_ArrayCount { get => 0; }
        public static string MaxActiveBeams_Description { get => "MaxActiveBeams will tell how many beams will be active at the same time."; }
        public static UInt32 MaxActiveBeams_PropertyID { get => 337; }
        public static bool LastBeamOn_Max { get => true; }
        public static bool LastBeamOn_Min { get => false; }
        public static bool LastBeamOn_Default { get => false; }
        public static bool LastBeamOn_Increment { get => true; }
        public static byte LastBeamOn_Precision { get => 1; }
        public static bool LastBeamOn_ReadOnly { get => false; }
        public static UInt32 LastBeamOn_ArrayCount { get => 0; }
        public static string LastBeamOn_Description { get => "LastBeamOn will state whether or not to keep the last active beam on or turn it off"; }
        public static UInt32 LastBeamOn_PropertyID { get => 338; }
        public static UInt32 DeviceID_Max { get => 4294967295; }
        public static UInt32 DeviceID_Min { get => 0; }
        public static UInt32 DeviceID_Default { get => 0; }
        public static UInt32 DeviceID_Increment { get => 1; }
        public static byte DeviceID_Precision { get => 1; }
        public static bool DeviceID_ReadOnly { get => false; }
        public static UInt32 DeviceID_ArrayCount { get => 0; }
        public static string DeviceID_Description { get => "ID is a value that will uniquely identify an object."; }
        /// <summary>
        /// DeviceID, UnMuteLedBlinkMode and OffAttenuation use property IDs above 65535 (66304,
        /// 66305 and 66311), so the switch keys and these IDs need UInt32.
        /// </summary>
        public static UInt32 DeviceID_PropertyID { get => 66304; }
        public static byte UnMuteLedBlinkMode_Max { get => 1; }
        public static byte UnMuteLedBlinkMode_Min { get => 0; }
        public static byte UnMuteLedBlinkMode_Default { get => 0; }
        public static byte UnMuteLedBlinkMode_Increment { get => 1; }
        public static byte UnMuteLedBlinkMode_Precision { get => 1; }
        public static bool UnMuteLedBlinkMode_ReadOnly { get => false; }
        public static UInt32 UnMuteLedBlinkMode_ArrayCount { get => 0; }
        public static string UnMuteLedBlinkMode_Description { get => "UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink."; }
        public static UInt32 UnMuteLedBlinkMode_PropertyID { get => 66305; }
        /// <summary>
        /// Both OffAttenuation bounds are negative: -100 at the bottom and -12 at the top.
        /// </summary>
        public static decimal OffAttenuation_Max { get => -12.000m; }
        public static decimal OffAttenuation_Min { get => -100.000m; }
        public static decimal OffAttenuation_Default { get => -100; }
        public static decimal OffAttenuation_Increment { get => 0.500m; }
        public static byte OffAttenuation_Precision { get => 1; }
        public static bool OffAttenuation_ReadOnly { get => false; }
        public static UInt32 OffAttenuation_ArrayCount { get => 0; }
        public static string OffAttenuation_Description { get => "OffAttenuation will set the off attenuation value."; }
        public static UInt32 OffAttenuation_PropertyID { get => 66311; }
        #endregion  // Property Attributes

        #region Utility
        // Set all values to default
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is clamped and checked like any other
            // write and raises PropertyChanged if notifications are on. Every literal here is
            // inside its range and on its step, so all of them are stored.
            Gain = 0.000m;
            ID = 0;
            // Empty names pass IsValidChannelName, because length 0 is within 0..64.
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65.000m;
            GainMax = 20;
            ModelID = 0;
            MuteColor = 1;
            UnmuteColor = 5;
            PoeSwitchPosition = 0;
            MuteBrightness = 1;
            UnMuteBrightness = 1;
            MuteLedBlinkMode = 0;
            BeamPattern = 0;
            CoveragePattern = 101;
            CoverageSize = 1;
            CeilingHeight = 10.00m;
            BeamRotation = 0;
            MeasurementUnits = 0;
            RefGain = 0;
            Sensitivity = 5;
            HoldTime = 500;
            SetHighPass = 0;
            SetLowPass = 0;
            SetHumFilter = 0;
            MaxActiveBeams = 1;
            LastBeamOn = false;
            DeviceID = 0;
            UnMuteLedBlinkMode = 0;
            OffAttenuation = -100;

            // A null slot, for example one left by assigning a shorter array to Filter, is
            // refilled before the reset, so after this call every slot holds an object.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            // The child reset comes before the ID assignment, so the slot index set next is not
            // overwritten by the child's own default.
            _Filter[0].SetDefaultValues();
            // Each filter's ID is its slot index, 0 to 3.
            Filter[0].ID = 0;

            if (_Filter[1] == null)
            {
                _Filter[1] = new CFilter();
            }
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;

            if (_Filter[2] == null)
            {
                _Filter[2] = new CFilter();
            }
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;

            if (_Filter[3] == null)
            {
                _Filter[3] = new CFilter();
            }
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;

            // The location is reset in place, not replaced, so any other holder of the same
            // reference sees the reset too.
            LocationID.SetDefaultValues();

            // Zones follow the same pattern: refill a null slot, reset it, then set its ID to the
            // slot index 0..11.
            if (_BFZone[0] == null)
            {
                _BFZone[0] = new CBFZone();
            }
            _BFZone[0].SetDefaultValues();
            BFZone[0].ID = 0;

            if (_BFZone[1] == null)
            {
                _BFZone[1] = new CBFZone();
            }
            _BFZone[1].SetDefaultValues();
            BFZone[1].ID = 1;

            if (_BFZone[2] == null)
            {
                _BFZone[2] = new CBFZone();
            }
            _BFZone[2].SetDefaultValues();
            BFZone[2].ID = 2;

            if (_BFZone[3] == null)
            {
                _BFZone[3] = new CBFZone();
            }
            _BFZone[3].SetDefaultValues();
            BFZone[3].ID = 3;

            if (_BFZone[4] == null)
            {
                _BFZone[4] = new CBFZone();
            }
            _BFZone[4].SetDefaultValues();
            BFZone[4].ID = 4;

            if (_BFZone[5] == null)
            {
                _BFZone[5] = new CBFZone();
            }
            _BFZone[5].SetDefaultValues();
            BFZone[5].ID = 5;

            if (_BFZone[6] == null)
            {
                _BFZone[6] = new CBFZone();
            }
            _BFZone[6].SetDefaultValues();
            BFZone[6].ID = 6;

            if (_BFZone[7] == null)
            {
                _BFZone[7] = new CBFZone();
            }
            _BFZone[7].SetDefaultValues();
            BFZone[7].ID = 7;

            if (_BFZone[8] == null)
            {
                _BFZone[8] = new CBFZone();
            }
            _BFZone[8].SetDefaultValues();
            BFZone[8].ID = 8;

            if (_BFZone[9] == null)
            {
                _BFZone[9] = new CBFZone();
            }
            _BFZone[9].SetDefaultValues();
            BFZone[9].ID = 9;

            if (_BFZone[10] == null)
            {
                _BFZone[10] = new CBFZone();
            }
            _BFZone[10].SetDefaultValues();
            BFZone[10].ID = 10;

            if (_BFZone[11] == null)
            {
                _BFZone[11] = new CBFZone();
            }
            _BFZone[11].SetDefaultValues();
            BFZone[11].ID = 11;
        }

        /// <summary>
        /// Copies every scalar through this object's setters, so the source's values are clamped
        /// and checked again and notifications fire per property. Children are not shared: each
        /// filter, each zone and the location is replaced by a new object made with its copy
        /// constructor. The source must not be null and its children must be in place.
        /// </summary>
        public void SetValues(CDialog360Microphone dialog360microphone)
        {
            Gain = dialog360microphone.Gain;
            // ID and ModelID are copied as well. Unlike the isCopy paths of SetPayloadData and
            // FromXml, this method keeps none of the target's identity.
            ID = dialog360microphone.ID;
            ChannelName = dialog360microphone.ChannelName;
            ChannelSecondaryName = dialog360microphone.ChannelSecondaryName;
            Mute = dialog360microphone.Mute;
            GainMin = dialog360microphone.GainMin;
            GainMax = dialog360microphone.GainMax;
            ModelID = dialog360microphone.ModelID;
            MuteColor = dialog360microphone.MuteColor;
            UnmuteColor = dialog360microphone.UnmuteColor;
            PoeSwitchPosition = dialog360microphone.PoeSwitchPosition;
            MuteBrightness = dialog360microphone.MuteBrightness;
            UnMuteBrightness = dialog360microphone.UnMuteBrightness;
            MuteLedBlinkMode = dialog360microphone.MuteLedBlinkMode;
            BeamPattern = dialog360microphone.BeamPattern;
            CoveragePattern = dialog360microphone.CoveragePattern;
            CoverageSize = dialog360microphone.CoverageSize;
            CeilingHeight = dialog360microphone.CeilingHeight;
            BeamRotation = dialog360microphone.BeamRotation;
            MeasurementUnits = dialog360microphone.MeasurementUnits;
            RefGain = dialog360microphone.RefGain;
            Sensitivity = dialog360microphone.Sensitivity;
            HoldTime = dialog360microphone.HoldTime;
            SetHighPass = dialog360microphone.SetHighPass;
            SetLowPass = dialog360microphone.SetLowPass;
            SetHumFilter = dialog360microphone.SetHumFilter;
            MaxActiveBeams = dialog360microphone.MaxActiveBeams;
            LastBeamOn = dialog360microphone.LastBeamOn;
            DeviceID = dialog360microphone.DeviceID;
            UnMuteLedBlinkMode = dialog360microphone.UnMuteLedBlinkMode;
            OffAttenuation = dialog360microphone.OffAttenuation;

            // Writes into the existing array through the getter, so the array object itself stays
            // the same and only its slots change.
            Filter[0] = new CFilter(dialog360microphone.Filter[0]);
            Filter[1] = new CFilter(dialog360microphone.Filter[1]);
            Filter[2] = new CFilter(dialog360microphone.Filter[2]);
            Filter[3] = new CFilter(dialog360microphone.Filter[3]);

            // The copy carries the source's path. Call SetLocationNodes again if this object sits
            // at another place in the tree.
            LocationID = new CLocationID(dialog360microphone.LocationID);

            BFZone[0] = new CBFZone(dialog360microphone.BFZone[0]);
            BFZone[1] = new CBFZone(dialog360microphone.BFZone[1]);
            BFZone[2] = new CBFZone(dialog360microphone.BFZone[2]);
            BFZone[3] = new CBFZone(dialog360microphone.BFZone[3]);
            BFZone[4] = new CBFZone(dialog360microphone.BFZone[4]);
            BFZone[5] = new CBFZone(dialog360microphone.BFZone[5]);
            BFZone[6] = new CBFZone(dialog360microphone.BFZone[6]);
            BFZone[7] = new CBFZone(dialog360microphone.BFZone[7]);
            BFZone[8] = new CBFZone(dialog360microphone.BFZone[8]);
            BFZone[9] = new CBFZone(dialog360microphone.BFZone[9]);
            BFZone[10] = new CBFZone(dialog360microphone.BFZone[10]);
            BFZone[11] = new CBFZone(dialog360microphone.BFZone[11]);
        }

        /// <summary>
        /// Value equality: every scalar field of the struct is compared directly, plus each filter,
        /// the location and each zone through their own Equals. Strings use ordinal ==. An object
        /// of any other type, or null, fails the first test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CDialog360Microphone
                && _Dialog360Microphone.Gain == ((CDialog360Microphone)other)._Dialog360Microphone.Gain
                && _Dialog360Microphone.ID == ((CDialog360Microphone)other)._Dialog360Microphone.ID
                && _Dialog360Microphone.ChannelName == ((CDialog360Microphone)other)._Dialog360Microphone.ChannelName
                && _Dialog360Microphone.ChannelSecondaryName == ((CDialog360Microphone)other)._Dialog360Microphone.ChannelSecondaryName
                && _Dialog360Microphone.Mute == ((CDialog360Microphone)other)._Dialog360Microphone.Mute
                && _Dialog360Microphone.GainMin == ((CDialog360Microphone)other)._Dialog360Microphone.GainMin
                && _Dialog360Microphone.GainMax == ((CDialog360Microphone)other)._Dialog360Microphone.GainMax
                && _Dialog360Microphone.ModelID == ((CDialog360Microphone)other)._Dialog360Microphone.ModelID
                && _Dialog360Microphone.MuteColor == ((CDialog360Microphone)other)._Dialog360Microphone.MuteColor
                && _Dialog360Microphone.UnmuteColor == ((CDialog360Microphone)other)._Dialog360Microphone.UnmuteColor
                && _Dialog360Microphone.PoeSwitchPosition == ((CDialog360Microphone)other)._Dialog360Microphone.PoeSwitchPosition
                && _Dialog360Microphone.MuteBrightness == ((CDialog360Microphone)other)._Dialog360Microphone.MuteBrightness
                && _Dialog360Microphone.UnMuteBrightness == ((CDialog360Microphone)other)._Dialog360Microphone.UnMuteBrightness
                && _Dialog360Microphone.MuteLedBlinkMode == ((CDialog360Microphone)other)._Dialog360Microphone.MuteLedBlinkMode
                && _Dialog360Microphone.BeamPattern == ((CDialog360Microphone)other)._Dialog360Microphone.BeamPattern
                && _Dialog360Microphone.CoveragePattern == ((CDialog360Microphone)other)._Dialog360Microphone.CoveragePattern
                && _Dialog360Microphone.CoverageSize == ((CDialog360Microphone)other)._Dialog360Microphone.CoverageSize
                && _Dialog360Microphone.CeilingHeight == ((CDialog360Microphone)other)._Dialog360Microphone.CeilingHeight
                && _Dialog360Microphone.BeamRotation == ((CDialog360Microphone)other)._Dialog360Microphone.BeamRotation
                && _Dialog360Microphone.MeasurementUnits == ((CDialog360Microphone)other)._Dialog360Microphone.MeasurementUnits
                && _Dialog360Microphone.RefGain == ((CDialog360Microphone)other)._Dialog360Microphone.RefGain
                && _Dialog360Microphone.Sensitivity == ((CDialog360Microphone)other)._Dialog360Microphone.Sensitivity
                && _Dialog360Microphone.HoldTime == ((CDialog360Microphone)other)._Dialog360Microphone.HoldTime
                && _Dialog360Microphone.SetHighPass == ((CDialog360Microphone)other)._Dialog360Microphone.SetHighPass
                && _Dialog360Microphone.SetLowPass == ((CDialog360Microphone)other)._Dialog360Microphone.SetLowPass
                && _Dialog360Microphone.SetHumFilter == ((CDialog360Microphone)other)._Dialog360Microphone.SetHumFilter
                && _Dialog360Microphone.MaxActiveBeams == ((CDialog360Microphone)other)._Dialog360Microphone.MaxActiveBeams
                && _Dialog360Microphone.LastBeamOn == ((CDialog360Microphone)other)._Dialog360Microphone.LastBeamOn
                && _Dialog360Microphone.DeviceID == ((CDialog360Microphone)other)._Dialog360Microphone.DeviceID
                && _Dialog360Microphone.UnMuteLedBlinkMode == ((CDialog360Microphone)other)._Dialog360Microphone.UnMuteLedBlinkMode
                && _Dialog360Microphone.OffAttenuation == ((CDialog360Microphone)other)._Dialog360Microphone.OffAttenuation
                && _Filter[0].Equals(((CDialog360Microphone)other)._Filter[0])
                && _Filter[1].Equals(((CDialog360Microphone)other)._Filter[1])
                && _Filter[2].Equals(((CDialog360Microphone)other)._Filter[2])
                && _Filter[3].Equals(((CDialog360Microphone)other)._Filter[3])
                && _LocationID.Equals(((CDialog360Microphone)other)._LocationID)
                && _BFZone[0].Equals(((CDialog360Microphone)other)._BFZone[0])
                && _BFZone[1].Equals(((CDialog360Microphone)other)._BFZone[1])
                && _BFZone[2].Equals(((CDialog360Microphone)other)._BFZone[2])
                && _BFZone[3].Equals(((CDialog360Microphone)other)._BFZone[3])
                && _BFZone[4].Equals(((CDialog360Microphone)other)._BFZone[4])
                && _BFZone[5].Equals(((CDialog360Microphone)other)._BFZone[5])
                && _BFZone[6].Equals(((CDialog360Microphone)other)._BFZone[6])
                && _BFZone[7].Equals(((CDialog360Microphone)other)._BFZone[7])
                && _BFZone[8].Equals(((CDialog360Microphone)other)._BFZone[8])
                && _BFZone[9].Equals(((CDialog360Microphone)other)._BFZone[9])
                && _BFZone[10].Equals(((CDialog360Microphone)other)._BFZone[10])
                && _BFZone[11].Equals(((CDialog360Microphone)other)._BFZone[11]);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Determine if the data in the object is valid
        public virtual bool IsValid()
        {
            return IsValidGain(_Dialog360Microphone.Gain)
                || IsValidID(_Dialog360Microphone.ID)
                || IsValidChannelName(_Dialog360Microphone.ChannelName)
                || IsValidChannelSecondaryName(_Dialog360Microphone.ChannelSecondaryName)
                || IsValidMute(_Dialog360Microphone.Mute)
                || IsValidGainMin(_Dialog360Microphone.GainMin)
                || IsValidGainMax(_Dialog360Microphone.GainMax)
                || IsValidModelID(_Dialog360Microphone.ModelID)
                || IsValidMuteColor(_Dialog360Microphone.MuteColor)
                || IsValidUnmuteColor(_Dialog360Microphone.UnmuteColor)
                || IsValidPoeSwitchPosition(_Dialog360Microphone.PoeSwitchPosition)
                || IsValidMuteBrightness(_Dialog360Microphone.MuteBrightness)
                || IsValidUnMuteBrightness(_Dialog360Microphone.UnMuteBrightness)
                || IsValidMuteLedBlinkMode(_Dialog360Microphone.MuteLedBlinkMode)
                || IsValidBeamPattern(_Dialog360Microphone.BeamPattern)
                || IsValidCoveragePattern(_Dialog360Microphone.CoveragePattern)
                || IsValidCoverageSize(_Dialog360Microphone.CoverageSize)
                || IsValidCeilingHeight(_Dialog360Microphone.CeilingHeight)
                || IsValidBeamRotation(_Dialog360Microphone.BeamRotation)
                || IsValidMeasurementUnits(_Dialog360Microphone.MeasurementUnits)
                || IsValidRefGain(_Dialog360Microphone.RefGain)
                || IsValidSensitivity(_Dialog360Microphone.Sensitivity)
                || IsValidHoldTime(_Dialog360Microphone.HoldTime)
                || IsValidSetHighPass(_Dialog360Microphone.SetHighPass)
                || IsValidSetLowPass(_Dialog360Microphone.SetLowPass)
                || IsValidSetHumFilter(_Dialog360Microphone.SetHumFilter)
                || IsValidMaxActiveBeams(_Dialog360Microphone.MaxActiveBeams)
                || IsValidLastBeamOn(_Dialog360Microphone.LastBeamOn)
                || IsValidDeviceID(_Dialog360Microphone.DeviceID)
                || IsValidUnMuteLedBlinkMode(_Dialog360Microphone.UnMuteLedBlinkMode)
                || IsValidOffAttenuation(_Dialog360Microphone.OffAttenuation);
        }

        /// <summary>
        /// Serializes this object into a C1Packet payload of type Dialog360Microphone. String and
        /// child payloads are built first so their lengths are known, then the byte array is sized
        /// exactly and the fields are written in a fixed order. Any exception, for example from a
        /// null child, is caught and reported as false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // The header is initialized before the try, so the out parameter is assigned even when
            // serialization fails.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.Dialog360Microphone, 10);

            try
            {
                // Names travel as nested string payloads, so each carries its own length rather
                // than relying on a terminator.
                C1Packet.SPayload tmpChannelName = C1Packet.CreateStringPayload(_Dialog360Microphone.ChannelName, 0);
                C1Packet.SPayload tmpChannelSecondaryName = C1Packet.CreateStringPayload(_Dialog360Microphone.ChannelSecondaryName, 0);
                // Each child serializes itself into its own payload first. Its
                // Header.PayloadLength is then used both for sizing the array and for advancing
                // the cursor.
                C1Packet.SPayload tmp001;
                _Filter[0].GetPayloadData(out tmp001);
                C1Packet.SPayload tmp002;
                _Filter[1].GetPayloadData(out tmp002);
                C1Packet.SPayload tmp003;
                _Filter[2].GetPayloadData(out tmp003);
                C1Packet.SPayload tmp004;
                _Filter[3].GetPayloadData(out tmp004);
                C1Packet.SPayload tmpLocationID;
                _LocationID.GetPayloadData(out tmpLocationID);
                C1Packet.SPayload tmp005;
                _BFZone[0].GetPayloadData(out tmp005);
                C1Packet.SPayload tmp006;
                _BFZone[1].GetPayloadData(out tmp006);
                C1Packet.SPayload tmp007;
                _BFZone[2].GetPayloadData(out tmp007);
                C1Packet.SPayload tmp008;
                _BFZone[3].GetPayloadData(out tmp008);
                C1Packet.SPayload tmp009;
                _BFZone[4].GetPayloadData(out tmp009);
                C1Packet.SPayload tmp010;
                _BFZone[5].GetPayloadData(out tmp010);
                C1Packet.SPayload tmp011;
                _BFZone[6].GetPayloadData(out tmp011);
                C1Packet.SPayload tmp012;
                _BFZone[7].GetPayloadData(out tmp012);
                C1Packet.SPayload tmp013;
                _BFZone[8].GetPayloadData(out tmp013);
                C1Packet.SPayload tmp014;
                _BFZone[9].GetPayloadData(out tmp014);
                C1Packet.SPayload tmp015;
                _BFZone[10].GetPayloadData(out tmp015);
                C1Packet.SPayload tmp016;
                _BFZone[11].GetPayloadData(out tmp016);

                // Write cursor into payload.Payload; each write below advances it by the size
                // counted for that field in the length sum.
                UInt32 index = 0;
                // The fixed fields add up to 118 bytes: five decimals counted as 16 bytes each
                // (80), three UInt32 (12), five two-byte integers (10), fifteen bytes (15) and one
                // Boolean (1). The two name payloads and seventeen child payloads (four filters,
                // the location and twelve zones) come on top.
                UInt32 length = sizeof(decimal) // Gain
                    + sizeof(UInt32)
                    + tmpChannelName.Header.PayloadLength
                    + tmpChannelSecondaryName.Header.PayloadLength
                    + sizeof(byte)
                    + sizeof(decimal) // GainMin
                    + sizeof(decimal) // GainMax
                    + sizeof(UInt32)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(UInt16)
                    + sizeof(UInt16)
                    + sizeof(byte)
                    + sizeof(decimal) // CeilingHeight
                    + sizeof(UInt16)
                    + sizeof(byte)
                    + sizeof(UInt16)
                    + sizeof(byte)
                    + sizeof(UInt16)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(byte)
                    + sizeof(Boolean)
                    + sizeof(UInt32)
                    + sizeof(byte)
                    + sizeof(decimal) // OffAttenuation
                    + tmp001.Header.PayloadLength
                    + tmp002.Header.PayloadLength
                    + tmp003.Header.PayloadLength
                    + tmp004.Header.PayloadLength
                    + tmpLocationID.Header.PayloadLength
                    + tmp005.Header.PayloadLength
                    + tmp006.Header.PayloadLength
                    + tmp007.Header.PayloadLength
                    + tmp008.Header.PayloadLength
                    + tmp009.Header.PayloadLength
                    + tmp010.Header.PayloadLength
                    + tmp011.Header.PayloadLength
                    + tmp012.Header.PayloadLength
                    + tmp013.Header.PayloadLength
                    + tmp014.Header.PayloadLength
                    + tmp015.Header.PayloadLength
                    + tmp016.Header.PayloadLength;

                // A fresh array starts zeroed, so the 12 bytes of each decimal slot that the float
                // does not cover stay 0.
                payload.Payload = new byte[length];

                // Decimals are narrowed to a 4-byte Single and written at the start of a 16-byte
                // slot, and the cursor then skips the whole slot. SetPayloadData reads the same
                // way, so both sides must change together.
                BitConverter.GetBytes((Single)_Dialog360Microphone.Gain).CopyTo(payload.Payload, index); index += sizeof(decimal);
                // Integers use BitConverter, so they are written in the machine's byte order,
                // which is little-endian on common hardware.
                BitConverter.GetBytes(_Dialog360Microphone.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
                // The string payloads follow ID in the order ChannelName then
                // ChannelSecondaryName; the reader expects the same order.
                C1Packet.PayloadToByteArray(tmpChannelName).CopyTo(payload.Payload, index); index += tmpChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmpChannelSecondaryName).CopyTo(payload.Payload, index); index += tmpChannelSecondaryName.Header.PayloadLength;
                // Single-byte fields are stored directly without conversion.
                payload.Payload[index] = _Dialog360Microphone.Mute; index += sizeof(byte);
                BitConverter.GetBytes((Single)_Dialog360Microphone.GainMin).CopyTo(payload.Payload, index); index += sizeof(decimal);
                BitConverter.GetBytes((Single)_Dialog360Microphone.GainMax).CopyTo(payload.Payload, index); index += sizeof(decimal);
                BitConverter.GetBytes(_Dialog360Microphone.ModelID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
                payload.Payload[index] = _Dialog360Microphone.MuteColor; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.UnmuteColor; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.PoeSwitchPosition; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.MuteBrightness; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.UnMuteBrightness; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.MuteLedBlinkMode; index += sizeof(byte);
                BitConverter.GetBytes(_Dialog360Microphone.BeamPattern).CopyTo(payload.Payload, index); index += sizeof(UInt16);
                BitConverter.GetBytes(_Dialog360Microphone.CoveragePattern).CopyTo(payload.Payload, index); index += sizeof(UInt16);
                payload.Payload[index] = _Dialog360Microphone.CoverageSize; index += sizeof(byte);
                BitConverter.GetBytes((Single)_Dialog360Microphone.CeilingHeight).CopyTo(payload.Payload, index); index += sizeof(decimal);
                BitConverter.GetBytes(_Dialog360Microphone.BeamRotation).CopyTo(payload.Payload, index); index += sizeof(Int16);
                payload.Payload[index] = _Dialog360Microphone.MeasurementUnits; index += sizeof(byte);
                BitConverter.GetBytes(_Dialog360Microphone.RefGain).CopyTo(payload.Payload, index); index += sizeof(Int16);
                payload.Payload[index] = _Dialog360Microphone.Sensitivity; index += sizeof(byte);
                BitConverter.GetBytes(_Dialog360Microphone.HoldTime).CopyTo(payload.Payload, index); index += sizeof(UInt16);
                payload.Payload[index] = _Dialog360Microphone.SetHighPass; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.SetLowPass; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.SetHumFilter; index += sizeof(byte);
                payload.Payload[index] = _Dialog360Microphone.MaxActiveBeams; index += sizeof(byte);
                // GetBytes(bool) yields one byte: 1 for true and 0 for false.
                BitConverter.GetBytes(_Dialog360Microphone.LastBeamOn).CopyTo(payload.Payload, index); index += sizeof(Boolean);
                BitConverter.GetBytes(_Dialog360Microphone.DeviceID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
                payload.Payload[index] = _Dialog360Microphone.UnMuteLedBlinkMode; index += sizeof(byte);
                BitConverter.GetBytes((Single)_Dialog360Microphone.OffAttenuation).CopyTo(payload.Payload, index); index += sizeof(decimal);
                // Children are appended in a fixed order: filters 0 to 3, then the location, then
                // zones 0 to 11. SetPayloadData reads them back in that same order.
                C1Packet.PayloadToByteArray(tmp001).CopyTo(payload.Payload, index); index += tmp001.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp002).CopyTo(payload.Payload, index); index += tmp002.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp003).CopyTo(payload.Payload, index); index += tmp003.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp004).CopyTo(payload.Payload, index); index += tmp004.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmpLocationID).CopyTo(payload.Payload, index); index += tmpLocationID.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp005).CopyTo(payload.Payload, index); index += tmp005.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp006).CopyTo(payload.Payload, index); index += tmp006.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp007).CopyTo(payload.Payload, index); index += tmp007.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp008).CopyTo(payload.Payload, index); index += tmp008.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp009).CopyTo(payload.Payload, index); index += tmp009.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp010).CopyTo(payload.Payload, index); index += tmp010.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp011).CopyTo(payload.Payload, index); index += tmp011.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp012).CopyTo(payload.Payload, index); index += tmp012.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp013).CopyTo(payload.Payload, index); index += tmp013.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp014).CopyTo(payload.Payload, index); index += tmp014.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp015).CopyTo(payload.Payload, index); index += tmp015.Header.PayloadLength;
                C1Packet.PayloadToByteArray(tmp016).CopyTo(payload.Payload, index); index += tmp016.Header.PayloadLength;

                // Runs only after every byte is written, so it sees the finished array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any failure inside the try reports false; payload.Payload may then be only
                // partly written.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Loads this object from a payload laid out as GetPayloadData writes it. With isCopy true,
        /// ID, both names, ModelID and the location stay as they are, but their bytes are still
        /// consumed so later fields stay aligned. With sendNotifications false, per-property events
        /// are suppressed and one "Dialog360Microphone" event is raised at the end. Returns false
        /// for a wrong type or any exception; fields assigned before a failure keep their new
        /// values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            // Only payloads tagged with this type are read; any other type returns false at once
            // and changes nothing.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.Dialog360Microphone)
            {
                try
                {
                    // Both the setters and OnPropertyChanged test this same flag, so clearing it
                    // silences every setter during the load.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    // Read cursor that follows the write order of GetPayloadData exactly,
                    // including the 16-byte slots for decimals.
                    UInt32 index = 0;
                    // The float is widened back to decimal and passed through the setter, so it is
                    // clamped and step-checked again.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += sizeof(decimal);
                    // With isCopy, the ID bytes are not applied, but the cursor still moves past
                    // them on the next line.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }
                    index += sizeof(UInt32);
                    // ByteArrayToPayload reads a nested payload at the cursor and advances the
                    // cursor by ref; this happens even when isCopy drops the name.
                    C1Packet.SPayload tmpChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                    {
                        // Names are decoded as UTF-8. A decoded name longer than 64 characters is
                        // rejected by the setter, and the old name stays.
                        ChannelName = Encoding.UTF8.GetString(tmpChannelName.Payload);
                    }
                    C1Packet.SPayload tmpChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                    {
                        ChannelSecondaryName = Encoding.UTF8.GetString(tmpChannelSecondaryName.Payload);
                    }
                    Mute = payload.Payload[index]; index += sizeof(byte);
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += sizeof(decimal);
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += sizeof(decimal);
                    if (isCopy == false)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }
                    index += sizeof(UInt32);
                    MuteColor = payload.Payload[index]; index += sizeof(byte);
                    UnmuteColor = payload.Payload[index]; index += sizeof(byte);
                    PoeSwitchPosition = payload.Payload[index]; index += sizeof(byte);
                    MuteBrightness = payload.Payload[index]; index += sizeof(byte);
                    UnMuteBrightness = payload.Payload[index]; index += sizeof(byte);
                    MuteLedBlinkMode = payload.Payload[index]; index += sizeof(byte);
                    BeamPattern = BitConverter.ToUInt16(payload.Payload, (Int32)index); index += sizeof(UInt16);
                    CoveragePattern = BitConverter.ToUInt16(payload.Payload, (Int32)index); index += sizeof(UInt16);
                    CoverageSize = payload.Payload[index]; index += sizeof(byte);
                    CeilingHeight = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += sizeof(decimal);
                    BeamRotation = BitConverter.ToInt16(payload.Payload, (Int32)index); index += sizeof(Int16);
                    MeasurementUnits = payload.Payload[index]; index += sizeof(byte);
                    RefGain = BitConverter.ToInt16(payload.Payload, (Int32)index); index += sizeof(Int16);
                    Sensitivity = payload.Payload[index]; index += sizeof(byte);
                    HoldTime = BitConverter.ToUInt16(payload.Payload, (Int32)index); index += sizeof(UInt16);
                    SetHighPass = payload.Payload[index]; index += sizeof(byte);
                    SetLowPass = payload.Payload[index]; index += sizeof(byte);
                    SetHumFilter = payload.Payload[index]; index += sizeof(byte);
                    MaxActiveBeams = payload.Payload[index]; index += sizeof(byte);
                    // ToBoolean treats any non-zero byte as true.
                    LastBeamOn = BitConverter.ToBoolean(payload.Payload, (Int32)index); index += sizeof(Boolean);
                    DeviceID = BitConverter.ToUInt32(payload.Payload, (Int32)index); index += sizeof(UInt32);
                    UnMuteLedBlinkMode = payload.Payload[index]; index += sizeof(byte);
                    OffAttenuation = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index); index += sizeof(decimal);
                    // Children receive the same isCopy and sendNotifications flags, so they apply
                    // their own rules for which fields to keep.
                    C1Packet.SPayload tmp001 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[0].SetPayloadData(tmp001, isCopy, sendNotifications);
                    C1Packet.SPayload tmp002 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[1].SetPayloadData(tmp002, isCopy, sendNotifications);
                    C1Packet.SPayload tmp003 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[2].SetPayloadData(tmp003, isCopy, sendNotifications);
                    C1Packet.SPayload tmp004 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[3].SetPayloadData(tmp004, isCopy, sendNotifications);
                    // The location payload is always parsed to keep the cursor right, but it is
                    // applied only when isCopy is false.
                    C1Packet.SPayload tmpLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(tmpLocationID, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload tmp005 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[0].SetPayloadData(tmp005, isCopy, sendNotifications);
                    C1Packet.SPayload tmp006 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[1].SetPayloadData(tmp006, isCopy, sendNotifications);
                    C1Packet.SPayload tmp007 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[2].SetPayloadData(tmp007, isCopy, sendNotifications);
                    C1Packet.SPayload tmp008 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[3].SetPayloadData(tmp008, isCopy, sendNotifications);
                    C1Packet.SPayload tmp009 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[4].SetPayloadData(tmp009, isCopy, sendNotifications);
                    C1Packet.SPayload tmp010 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[5].SetPayloadData(tmp010, isCopy, sendNotifications);
                    C1Packet.SPayload tmp011 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[6].SetPayloadData(tmp011, isCopy, sendNotifications);
                    C1Packet.SPayload tmp012 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[7].SetPayloadData(tmp012, isCopy, sendNotifications);
                    C1Packet.SPayload tmp013 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[8].SetPayloadData(tmp013, isCopy, sendNotifications);
                    C1Packet.SPayload tmp014 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[9].SetPayloadData(tmp014, isCopy, sendNotifications);
                    C1Packet.SPayload tmp015 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[10].SetPayloadData(tmp015, isCopy, sendNotifications);
                    C1Packet.SPayload tmp016 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    BFZone[11].SetPayloadData(tmp016, isCopy, sendNotifications);

                    // Notifications are switched back on even if they were off before this call,
                    // and listeners get a single event for the whole object.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;

                        OnPropertyChanged("Dialog360Microphone");
                    }
                }
                catch
                {
                    // The same restore happens on failure, so a bad payload does not leave
                    // notifications off; no summary event is raised in this case.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                    }
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same as SetLocationNodes, called under the stack name.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's location path from its parent's path and passes it down. With
        /// addNode true, a new array holds the parent's nodes plus one node for this object
        /// (ObjectID = current ID, Type = Dialog360Microphone). For example, parent path [A, B]
        /// becomes [A, B, M], and every filter and zone receives [A, B, M]. With addNode false, the
        /// existing path is passed down unchanged. Set ID before calling.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (UInt32)Constants.EDataType.Dialog360Microphone;

                // Copies element by element into an array one longer, so the caller's array is
                // left intact.
                CIDNode[] testNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    testNodes[i] = nodes[i];
                }
                testNodes[testNodes.Length - 1] = node;

                // TotalSize is measured by serializing the location, so it must be computed after
                // IDNode is assigned.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = testNodes;

                C1Packet.SPayload tmpLocationID;
                LocationID.GetPayloadData(out tmpLocationID);
                LocationID.TotalSize = tmpLocationID.Header.PayloadLength;
            }

            // Children receive the full path including this object's node, filters first and then
            // zones; a null slot here throws.
            foreach (CFilter filter in _Filter)
            {
                filter.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CBFZone bfzone in _BFZone)
            {
                bfzone.SetLocationNodes(LocationID.IDNode);
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a location path to an object, with this object's path required to be a prefix
        /// of the request. An equal-length match returns this object, a longer request is handed to
        /// the children, and a shorter request or any differing node gives null. For example, with
        /// this path [A, B, M], [A, B, M] returns this, [A, B, M, F] is searched among filters and
        /// zones, and [A, B] or [A, X, M] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object ret = null;

            CLocationID localLocationID = LocationID;

            // Guards the loop below, which indexes the request by this path's positions.
            if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
                {
                    // Nodes are compared with CIDNode.Equals, and the first mismatch ends the
                    // loop.
                    if (localLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        match = false;

                        break;
                    }
                }

                if (match == true)
                {
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                    {
                        // A deeper path belongs to a child; filters are asked before zones.
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the same path matching as GetLocalObject. At this object's own path it copies obj's
        /// values through SetValues, but only when obj is a CDialog360Microphone; any other type
        /// returns false. Deeper paths are offered to the children.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool ret = false;

            CLocationID localLocationID = LocationID;

            if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
                {
                    if (localLocationID.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        match = false;

                        break;
                    }
                }

                if (match == true)
                {
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CDialog360Microphone)
                    {
                        // Copies values into this instance, including obj's ID and location; the
                        // reference obj itself is not kept.
                        SetValues((CDialog360Microphone)obj);

                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads one property, by numeric ID, from the object at locationid. If the path resolves
        /// to this type, the switch maps IDs to properties using the same numbers as the
        /// _PropertyID statics, and an unknown ID returns null. If it resolves to a child, the call
        /// is forwarded through dynamic binding to the child's own GetValue. An unresolved path
        /// returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object ret = null;

            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                // The returned value comes from this instance's properties, boxed in its own type
                // (decimal, UInt32, string, byte, UInt16, Int16 or bool).
                if (obj is CDialog360Microphone)
                {
                    switch (propertyid)
                    {
                        case 2:
                            {
                                ret = Gain;

                                break;
                            }
                        case 154:
                            {
                                ret = ID;

                                break;
                            }
                        case 195:
                            {
                                ret = ChannelName;

                                break;
                            }
                        case 196:
                            {
                                ret = ChannelSecondaryName;

                                break;
                            }
                        case 197:
                            {
                                ret = Mute;

                                break;
                            }
                        case 198:
                            {
                                ret = GainMin;

                                break;
                            }
                        case 199:
                            {
                                ret = GainMax;

                                break;
                            }
                        case 232:
                            {
                                ret = ModelID;

                                break;
                            }
                        case 266:
                            {
                                ret = MuteColor;

                                break;
                            }
                        case 267:
                            {
                                ret = UnmuteColor;

                                break;
                            }
                        case 268:
                            {
                                ret = PoeSwitchPosition;

                                break;
                            }
                        case 270:
                            {
                                ret = MuteBrightness;

                                break;
                            }
                        case 271:
                            {
                                ret = UnMuteBrightness;

                                break;
                            }
                        case 272:
                            {
                                ret = MuteLedBlinkMode;

                                break;
                            }
                        case 323:
                            {
                                ret = BeamPattern;

                                break;
                            }
                        case 315:
                            {
                                ret = CoveragePattern;

                                break;
                            }
                        case 316:
                            {
                                ret = CoverageSize;

                                break;
                            }
                        case 317:
                            {
                                ret = CeilingHeight;

                                break;
                            }
                        case 318:
                            {
                                ret = BeamRotation;

                                break;
                            }
                        case 319:
                            {
                                ret = MeasurementUnits;

                                break;
                            }
                        case 324:
                            {
                                ret = RefGain;

                                break;
                            }
                        case 328:
                            {
                                ret = Sensitivity;

                                break;
                            }
                        case 329:
                            {
                                ret = HoldTime;

                                break;
                            }
                        case 330:
                            {
                                ret = SetHighPass;

                                break;
                            }
                        case 331:
                            {
                                ret = SetLowPass;

                                break;
                            }
                        case 332:
                            {
                                ret = SetHumFilter;

                                break;
                            }
                        case 337:
                            {
                                ret = MaxActiveBeams;

                                break;
                            }
                        case 338:
                            {
                                ret = LastBeamOn;

                                break;
                            }
                        case 66304:
                            {
                                ret = DeviceID;

                                break;
                            }
                        case 66305:
                            {
                                ret = UnMuteLedBlinkMode;

                                break;
                            }
                        case 66311:
                            {
                                ret = OffAttenuation;

                                break;
                            }
                    }
                }
                else
                {
                    // dynamic binds at run time, so a child without a matching
                    // GetValue(CLocationID, UInt32) raises RuntimeBinderException here.
                    dynamic dynObj = obj;
                    ret = dynObj.GetValue(locationid, propertyid);
                }
            }

            return ret;
        }

        /// <summary>
        /// Room-named forms of SetValue and GetValue with the same arguments and results.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Writes one property, by numeric ID, at the object found at locationid. The value is
        /// converted with Convert.To* and then passes through the normal setter, so 25 for ID 2
        /// stores Gain 20. A conversion that cannot succeed, such as 300 for byte property 197,
        /// throws OverflowException out of this method. The result is true once the path resolves
        /// to this object, so true does not confirm the value was stored.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool ret = false;

            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CDialog360Microphone)
                {
                    switch (propertyid)
                    {
                        case 2:
                            {
                                // Convert.ToDecimal accepts numeric types directly and parses
                                // strings with the current culture.
                                Gain = Convert.ToDecimal(value);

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
                        case 266:
                            {
                                MuteColor = Convert.ToByte(value);

                                break;
                            }
                        case 267:
                            {
                                UnmuteColor = Convert.ToByte(value);

                                break;
                            }
                        case 268:
                            {
                                PoeSwitchPosition = Convert.ToByte(value);

                                break;
                            }
                        case 270:
                            {
                                MuteBrightness = Convert.ToByte(value);

                                break;
                            }
                        case 271:
                            {
                                UnMuteBrightness = Convert.ToByte(value);

                                break;
                            }
                        case 272:
                            {
                                MuteLedBlinkMode = Convert.ToByte(value);

                                break;
                            }
                        case 323:
                            {
                                BeamPattern = Convert.ToUInt16(value);

                                break;
                            }
                        case 315:
                            {
                                CoveragePattern = Convert.ToUInt16(value);

                                break;
                            }
                        case 316:
                            {
                                CoverageSize = Convert.ToByte(value);

                                break;
                            }
                        case 317:
                            {
                                CeilingHeight = Convert.ToDecimal(value);

                                break;
                            }
                        case 318:
                            {
                                BeamRotation = Convert.ToInt16(value);

                                break;
                            }
                        case 319:
                            {
                                MeasurementUnits = Convert.ToByte(value);

                                break;
                            }
                        case 324:
                            {
                                RefGain = Convert.ToInt16(value);

                                break;
                            }
                        case 328:
                            {
                                Sensitivity = Convert.ToByte(value);

                                break;
                            }
                        case 329:
                            {
                                HoldTime = Convert.ToUInt16(value);

                                break;
                            }
                        case 330:
                            {
                                SetHighPass = Convert.ToByte(value);

                                break;
                            }
                        case 331:
                            {
                                SetLowPass = Convert.ToByte(value);

                                break;
                            }
                        case 332:
                            {
                                SetHumFilter = Convert.ToByte(value);

                                break;
                            }
                        case 337:
                            {
                                MaxActiveBeams = Convert.ToByte(value);

                                break;
                            }
                        case 338:
                            {
                                LastBeamOn = Convert.ToBoolean(value);

                                break;
                            }
                        case 66304:
                            {
                                DeviceID = Convert.ToUInt32(value);

                                break;
                            }
                        case 66305:
                            {
                                UnMuteLedBlinkMode = Convert.ToByte(value);

                                break;
                            }
                        case 66311:
                            {
                                OffAttenuation = Convert.ToDecimal(value);

                                break;
                            }
                    }

                    ret = true;
                }
                else
                {
                    // Forwarded through dynamic binding, so the result is the child's own SetValue
                    // answer.
                    dynamic dynObj = obj;
                    ret = dynObj.SetValue(locationid, propertyid, value);
                }
            }

            return ret;
        }

        /// <summary>
        /// Appends an element for this object to rootNode. It holds every scalar as an attribute,
        /// then the saved unknown attributes, then filters 0..3, the location, zones 0..11 and
        /// finally the saved unknown elements. rootNode changes only at the very end, so a failing
        /// child leaves it untouched. Returns false if a child's ToXml fails or anything throws.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            bool ret = true;

            try
            {
                // The element name is "Dialog360Microphone" with no prefix, or name +
                // "_Dialog360Microphone"; for example, name "Mic" gives "Mic_Dialog360Microphone".
                // FromXml does not check the element name, so either form loads.
                XElement newNode = new XElement(name == "" ? "Dialog360Microphone" : name + "_Dialog360Microphone");
                // Records the index passed in; FromXml in this class reads the same attribute on
                // child elements to pick their slot.
                newNode.SetAttributeValue("XmlArrayIndex", index);

                // Values come straight from the struct. LINQ to XML formats decimals and bools
                // independently of culture (for example "0.5" and "true"), which matches the en-US
                // parsing in FromXml.
                newNode.SetAttributeValue("Gain", _Dialog360Microphone.Gain);
                newNode.SetAttributeValue("ID", _Dialog360Microphone.ID);
                newNode.SetAttributeValue("ChannelName", _Dialog360Microphone.ChannelName);
                newNode.SetAttributeValue("ChannelSecondaryName", _Dialog360Microphone.ChannelSecondaryName);
                newNode.SetAttributeValue("Mute", _Dialog360Microphone.Mute);
                newNode.SetAttributeValue("GainMin", _Dialog360Microphone.GainMin);
                newNode.SetAttributeValue("GainMax", _Dialog360Microphone.GainMax);
                newNode.SetAttributeValue("ModelID", _Dialog360Microphone.ModelID);
                newNode.SetAttributeValue("MuteColor", _Dialog360Microphone.MuteColor);
                newNode.SetAttributeValue("UnmuteColor", _Dialog360Microphone.UnmuteColor);
                newNode.SetAttributeValue("PoeSwitchPosition", _Dialog360Microphone.PoeSwitchPosition);
                newNode.SetAttributeValue("MuteBrightness", _Dialog360Microphone.MuteBrightness);
                newNode.SetAttributeValue("UnMuteBrightness", _Dialog360Microphone.UnMuteBrightness);
                newNode.SetAttributeValue("MuteLedBlinkMode", _Dialog360Microphone.MuteLedBlinkMode);
                newNode.SetAttributeValue("BeamPattern", _Dialog360Microphone.BeamPattern);
                newNode.SetAttributeValue("CoveragePattern", _Dialog360Microphone.CoveragePattern);
                newNode.SetAttributeValue("CoverageSize", _Dialog360Microphone.CoverageSize);
                newNode.SetAttributeValue("CeilingHeight", _Dialog360Microphone.CeilingHeight);
                newNode.SetAttributeValue("BeamRotation", _Dialog360Microphone.BeamRotation);
                newNode.SetAttributeValue("MeasurementUnits", _Dialog360Microphone.MeasurementUnits);
                newNode.SetAttributeValue("RefGain", _Dialog360Microphone.RefGain);
                newNode.SetAttributeValue("Sensitivity", _Dialog360Microphone.Sensitivity);
                newNode.SetAttributeValue("HoldTime", _Dialog360Microphone.HoldTime);
                newNode.SetAttributeValue("SetHighPass", _Dialog360Microphone.SetHighPass);
                newNode.SetAttributeValue("SetLowPass", _Dialog360Microphone.SetLowPass);
                newNode.SetAttributeValue("SetHumFilter", _Dialog360Microphone.SetHumFilter);
                newNode.SetAttributeValue("MaxActiveBeams", _Dialog360Microphone.MaxActiveBeams);
                newNode.SetAttributeValue("LastBeamOn", _Dialog360Microphone.LastBeamOn);
                newNode.SetAttributeValue("DeviceID", _Dialog360Microphone.DeviceID);
                newNode.SetAttributeValue("UnMuteLedBlinkMode", _Dialog360Microphone.UnMuteLedBlinkMode);
                newNode.SetAttributeValue("OffAttenuation", _Dialog360Microphone.OffAttenuation);

                // Unknown attributes kept by FromXml are replayed after the known ones. FromXml
                // never stores a known attribute name in this list, so nothing written above is
                // overwritten.
                foreach (XAttribute xAttribute in _UnknownAttributes)
                {
                    newNode.SetAttributeValue(xAttribute.Name, xAttribute.Value);
                }

                // Children are written under the base names "Filter", "LocationID" and "BFZone"
                // with their slot index, and the first failing child aborts with false.
                ret = Filter[0].ToXml(ref newNode, "Filter", 0); if (ret == false) { return ret; }
                ret = Filter[1].ToXml(ref newNode, "Filter", 1); if (ret == false) { return ret; }
                ret = Filter[2].ToXml(ref newNode, "Filter", 2); if (ret == false) { return ret; }
                ret = Filter[3].ToXml(ref newNode, "Filter", 3); if (ret == false) { return ret; }

                ret = LocationID.ToXml(ref newNode, "LocationID");
                if (ret == false)
                {
                    return ret;
                }

                ret = BFZone[0].ToXml(ref newNode, "BFZone", 0); if (ret == false) { return ret; }
                ret = BFZone[1].ToXml(ref newNode, "BFZone", 1); if (ret == false) { return ret; }
                ret = BFZone[2].ToXml(ref newNode, "BFZone", 2); if (ret == false) { return ret; }
                ret = BFZone[3].ToXml(ref newNode, "BFZone", 3); if (ret == false) { return ret; }
                ret = BFZone[4].ToXml(ref newNode, "BFZone", 4); if (ret == false) { return ret; }
                ret = BFZone[5].ToXml(ref newNode, "BFZone", 5); if (ret == false) { return ret; }
                ret = BFZone[6].ToXml(ref newNode, "BFZone", 6); if (ret == false) { return ret; }
                ret = BFZone[7].ToXml(ref newNode, "BFZone", 7); if (ret == false) { return ret; }
                ret = BFZone[8].ToXml(ref newNode, "BFZone", 8); if (ret == false) { return ret; }
                ret = BFZone[9].ToXml(ref newNode, "BFZone", 9); if (ret == false) { return ret; }
                ret = BFZone[10].ToXml(ref newNode, "BFZone", 10); if (ret == false) { return ret; }
                ret = BFZone[11].ToXml(ref newNode, "BFZone", 11); if (ret == false) { return ret; }

                // Unknown elements are added last. XContainer.Add clones an element that already
                // has a parent, so the stored elements stay where they are.
                foreach (XElement xElement in _UnknownNodes)
                {
                    newNode.Add(xElement);
                }

                // Attached only after every child succeeded.
                rootNode.Add(newNode);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Loads this object from an element written by ToXml. Known attributes are parsed and
        /// passed through the setters, and ID, both names and ModelID are skipped when isCopy is
        /// true. Child elements are routed by name: Filter and BFZone go to the slot given by their
        /// own XmlArrayIndex, and LocationID goes to the location. Anything unrecognized is kept
        /// for the next ToXml.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, String name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            UInt32 arrayIndex = 0;

            // Unknown items from an earlier load are discarded first, so only those of this
            // element survive.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // As in SetPayloadData, a silent load ends with one summary event instead of one event
            // per attribute.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            // Attribute order does not matter, because each attribute is handled on its own.
            foreach (XAttribute xAttribute in rootNode.Attributes())
            {
                switch (xAttribute.Name.LocalName)
                {
                    case "Gain":
                        {
                            // Decimals are parsed with en-US rules, so "0.5" works on a machine
                            // whose culture uses a comma; integers use Convert's current-culture
                            // parsing. A value that cannot be parsed throws out of this method.
                            Gain = Convert.ToDecimal(xAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                            break;
                        }
                    case "ID":
                        {
                            // isCopy keeps this object's ID; the same rule applies to both names
                            // and ModelID below.
                            if (isCopy == false)
                            {
                                ID = Convert.ToUInt32(xAttribute.Value);
                            }

                            break;
                        }
                    case "ChannelName":
                        {
                            if (isCopy == false)
                            {
                                ChannelName = Convert.ToString(xAttribute.Value);
                            }

                            break;
                        }
                    case "ChannelSecondaryName":
                        {
                            if (isCopy == false)
                            {
                                ChannelSecondaryName = Convert.ToString(xAttribute.Value);
                            }

                            break;
                        }
                    case "Mute":
                        {
                            Mute = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "GainMin":
                        {
                            GainMin = Convert.ToDecimal(xAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                            break;
                        }
                    case "GainMax":
                        {
                            GainMax = Convert.ToDecimal(xAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                            break;
                        }
                    case "ModelID":
                        {
                            if (isCopy == false)
                            {
                                ModelID = Convert.ToUInt32(xAttribute.Value);
                            }

                            break;
                        }
                    case "MuteColor":
                        {
                            MuteColor = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "UnmuteColor":
                        {
                            UnmuteColor = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "PoeSwitchPosition":
                        {
                            PoeSwitchPosition = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "MuteBrightness":
                        {
                            MuteBrightness = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "UnMuteBrightness":
                        {
                            UnMuteBrightness = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "MuteLedBlinkMode":
                        {
                            MuteLedBlinkMode = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "BeamPattern":
                        {
                            BeamPattern = Convert.ToUInt16(xAttribute.Value);
                            break;
                        }
                    case "CoveragePattern":
                        {
                            CoveragePattern = Convert.ToUInt16(xAttribute.Value);
                            break;
                        }
                    case "CoverageSize":
                        {
                            CoverageSize = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "CeilingHeight":
                        {
                            CeilingHeight = Convert.ToDecimal(xAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                            break;
                        }
                    case "BeamRotation":
                        {
                            BeamRotation = Convert.ToInt16(xAttribute.Value);
                            break;
                        }
                    case "MeasurementUnits":
                        {
                            MeasurementUnits = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "RefGain":
                        {
                            RefGain = Convert.ToInt16(xAttribute.Value);
                            break;
                        }
                    case "Sensitivity":
                        {
                            Sensitivity = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "HoldTime":
                        {
                            HoldTime = Convert.ToUInt16(xAttribute.Value);
                            break;
                        }
                    case "SetHighPass":
                        {
                            SetHighPass = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "SetLowPass":
                        {
                            SetLowPass = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "SetHumFilter":
                        {
                            SetHumFilter = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "MaxActiveBeams":
                        {
                            MaxActiveBeams = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "LastBeamOn":
                        {
                            // Convert.ToBoolean accepts "true" or "false" in any letter case.
                            LastBeamOn = Convert.ToBoolean(xAttribute.Value);
                            break;
                        }
                    case "DeviceID":
                        {
                            DeviceID = Convert.ToUInt32(xAttribute.Value);
                            break;
                        }
                    case "UnMuteLedBlinkMode":
                        {
                            UnMuteLedBlinkMode = Convert.ToByte(xAttribute.Value);
                            break;
                        }
                    case "OffAttenuation":
                        {
                            OffAttenuation = Convert.ToDecimal(xAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                            break;
                        }

                    case "XmlArrayIndex":
                        {
                            // This element's own index is only recorded; the same variable is
                            // reused for each child element below.
                            arrayIndex = Convert.ToUInt32(xAttribute.Value);
                            break;
                        }

                    default:
                        {
                            // Kept by reference so that ToXml can replay it.
                            _UnknownAttributes.Add(xAttribute);
                            break;
                        }
                }
            }

            // Only child elements are handled here; ToXml writes no text content into this
            // element.
            foreach (XElement xElement in rootNode.Nodes())
            {
                switch (xElement.Name.LocalName)
                {
                    case "Filter":
                    // Both the bare and the doubled name are accepted for filters, the location
                    // and zones.
                    case "Filter_Filter":
                        {
                            // The child's own XmlArrayIndex picks the slot, so document order does
                            // not matter. It must be 0..3 for filters (0..11 for zones), or the
                            // array access throws.
                            arrayIndex = Convert.ToUInt32(xElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                            // Children are always read with isCopy false and notifications on,
                            // whatever was passed to this method.
                            ret = Filter[arrayIndex].FromXml(xElement, "", false, true);
                            if (ret == false) { return ret; }
                            break;
                        }

                    case "LocationID":
                    case "LocationID_LocationID":
                        {
                            // The location element is read regardless of isCopy.
                            ret = LocationID.FromXml(xElement);
                            if (ret == false) { return ret; }
                            break;
                        }

                    case "BFZone":
                    case "BFZone_BFZone":
                        {
                            arrayIndex = Convert.ToUInt32(xElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                            ret = BFZone[arrayIndex].FromXml(xElement, "", false, true);
                            if (ret == false) { return ret; }
                            break;
                        }

                    default:
                        {
                            // Unrecognized child elements are kept for ToXml.
                            _UnknownNodes.Add(xElement);
                            break;
                        }
                }
            }

            // Restores notifications and raises the single summary event after a silent load.
            if (sendNotifications == false)
            {
                _SendNotification = true;

                OnPropertyChanged("Dialog360Microphone");
            }

            return ret;
        }

        /// <summary>
        /// Drops every saved unknown attribute and element here and in all children, so the next
        /// ToXml writes only known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();

            LocationID.ClearExtraNodes();

            BFZone[0].ClearExtraNodes();
            BFZone[1].ClearExtraNodes();
            BFZone[2].ClearExtraNodes();
            BFZone[3].ClearExtraNodes();
            BFZone[4].ClearExtraNodes();
            BFZone[5].ClearExtraNodes();
            BFZone[6].ClearExtraNodes();
            BFZone[7].ClearExtraNodes();
            BFZone[8].ClearExtraNodes();
            BFZone[9].ClearExtraNodes();
            BFZone[10].ClearExtraNodes();
            BFZone[11].ClearExtraNodes();
        }

        /// <summary>
        /// Switches PropertyChanged on or off for this object and its whole subtree of filters,
        /// location and zones. SetPayloadData and FromXml with sendNotifications false turn this
        /// object's flag back on when they finish.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            for (Int32 i = 0; i < _Filter.Length; i++)
            {
                _Filter[i].SetSendNotification(send);
            }

            _LocationID.SetSendNotification(send);

            for (Int32 i = 0; i < _BFZone.Length; i++)
            {
                _BFZone[i].SetSendNotification(send);
            }
        }
        #endregion  // Utility

        #region Property Validation
        /// <summary>
        /// Works in whole thousandths: the value, bounds and step are each multiplied by 1000 and
        /// rounded to Int64. For example, 1.5 gives 1500 and 1500 % 500 = 0, so it is valid, while
        /// 1.25 gives 1250 % 500 = 250, which is invalid. Negative remainders stay negative in C#,
        /// so -1.25 gives -250 and also fails.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool ret = true;

            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000)
                    || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % (Convert.ToInt64(Gain_Increment * 1000)) != 0) && gain != Gain_Max)
            {
                // An off-step value is rejected unless it equals the maximum.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// With bounds 0..UInt32.MaxValue and step 1, this returns true for every value.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;

            if ((id < ID_Min) || (id > ID_Max))
            {
                ret = false;
            }
            else if ((id % ID_Increment != 0) && id != ID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Null, or longer than ChannelName_Max (64), is invalid; length is counted in UTF-16
        /// chars.
        /// </summary>
        protected bool IsValidChannelName(String channelname)
        {
            bool ret = true;

            if ((channelname == null) || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same null and 64-character rule as the primary name.
        /// </summary>
        protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool ret = true;

            if ((channelsecondaryname == null) || (channelsecondaryname.Length < ChannelSecondaryName_Min) || (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Range 0..2; with step 1 the remainder test never rejects.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool ret = true;

            if ((mute < Mute_Min) || (mute > Mute_Max))
            {
                ret = false;
            }
            else if ((mute % Mute_Increment != 0) && mute != Mute_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same thousandths check as IsValidGain, using the GainMin bounds and the 0.5 step.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool ret = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000)
                    || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000) % (Convert.ToInt64(GainMin_Increment * 1000)) != 0) && gainmin != GainMin_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same thousandths check as IsValidGain, using the GainMax bounds; 20 passes as the
        /// maximum.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool ret = true;

            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000)
                    || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gainmax * 1000) % (Convert.ToInt64(GainMax_Increment * 1000)) != 0) && gainmax != GainMax_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Rejects only values above 4,000,000,000; the setter clamps first, so a value set through
        /// the setter always passes.
        /// </summary>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool ret = true;

            if ((modelid < ModelID_Min) || (modelid > ModelID_Max))
            {
                ret = false;
            }
            else if ((modelid % ModelID_Increment != 0) && modelid != ModelID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Steps are counted from the minimum (value - 1), so with step 1 every value in 1..8 is
        /// valid.
        /// </summary>
        protected bool IsValidMuteColor(byte mutecolor)
        {
            bool ret = true;

            if ((mutecolor < MuteColor_Min) || (mutecolor > MuteColor_Max))
            {
                ret = false;
            }
            else if (((mutecolor - MuteColor_Min) % MuteColor_Increment != 0) && mutecolor != MuteColor_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same 1..8 rule as MuteColor, with steps counted from 1.
        /// </summary>
        protected bool IsValidUnmuteColor(byte unmutecolor)
        {
            bool ret = true;

            if ((unmutecolor < UnmuteColor_Min) || (unmutecolor > UnmuteColor_Max))
            {
                ret = false;
            }
            else if (((unmutecolor - UnmuteColor_Min) % UnmuteColor_Increment != 0) && unmutecolor != UnmuteColor_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid only for 0 or 1.
        /// </summary>
        protected bool IsValidPoeSwitchPosition(byte poeswitchposition)
        {
            bool ret = true;

            if ((poeswitchposition < PoeSwitchPosition_Min) || (poeswitchposition > PoeSwitchPosition_Max))
            {
                ret = false;
            }
            else if ((poeswitchposition % PoeSwitchPosition_Increment != 0) && poeswitchposition != PoeSwitchPosition_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for 0..3; step 1 accepts every value in range.
        /// </summary>
        protected bool IsValidMuteBrightness(byte mutebrightness)
        {
            bool ret = true;

            if ((mutebrightness < MuteBrightness_Min) || (mutebrightness > MuteBrightness_Max))
            {
                ret = false;
            }
            else if ((mutebrightness % MuteBrightness_Increment != 0) && mutebrightness != MuteBrightness_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Same 0..3 rule as MuteBrightness.
        /// </summary>
        protected bool IsValidUnMuteBrightness(byte unmutebrightness)
        {
            bool ret = true;

            if ((unmutebrightness < UnMuteBrightness_Min) || (unmutebrightness > UnMuteBrightness_Max))
            {
                ret = false;
            }
            else if ((unmutebrightness % UnMuteBrightness_Increment != 0) && unmutebrightness != UnMuteBrightness_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid only for 0 or 1.
        /// </summary>
        protected bool IsValidMuteLedBlinkMode(byte muteledblinkmode)
        {
            bool ret = true;

            if ((muteledblinkmode < MuteLedBlinkMode_Min) || (muteledblinkmode > MuteLedBlinkMode_Max))
            {
                ret = false;
            }
            else if ((muteledblinkmode % MuteLedBlinkMode_Increment != 0) && muteledblinkmode != MuteLedBlinkMode_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for 0..10000; step 1 accepts every value in range.
        /// </summary>
        protected bool IsValidBeamPattern(UInt16 beampattern)
        {
            bool ret = true;

            if ((beampattern < BeamPattern_Min) || (beampattern > BeamPattern_Max))
            {
                ret = false;
            }
            else if ((beampattern % BeamPattern_Increment != 0) && beampattern != BeamPattern_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Every UInt16 lies within the bounds, so this returns true.
        /// </summary>
        protected bool IsValidCoveragePattern(UInt16 coveragepattern)
        {
            bool ret = true;

            if ((coveragepattern < CoveragePattern_Min) || (coveragepattern > CoveragePattern_Max))
            {
                ret = false;
            }
            else if ((coveragepattern % CoveragePattern_Increment != 0) && coveragepattern != CoveragePattern_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Every byte lies within the bounds, so this returns true.
        /// </summary>
        protected bool IsValidCoverageSize(byte coveragesize)
        {
            bool ret = true;

            if ((coveragesize < CoverageSize_Min) || (coveragesize > CoverageSize_Max))
            {
                ret = false;
            }
            else if ((coveragesize % CoverageSize_Increment != 0) && coveragesize != CoverageSize_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Thousandths check with a 0.01 step, meaning multiples of 10 after scaling. For example,
        /// 9.87 gives 9870 and passes, while 9.875 gives 9875 and fails.
        /// </summary>
        protected bool IsValidCeilingHeight(decimal ceilingheight)
        {
            bool ret = true;

            if (Convert.ToInt64(ceilingheight * 1000) < Convert.ToInt64(CeilingHeight_Min * 1000)
                    || Convert.ToInt64(ceilingheight * 1000) > Convert.ToInt64(CeilingHeight_Max * 1000))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(ceilingheight * 1000) % (Convert.ToInt64(CeilingHeight_Increment * 1000)) != 0) && ceilingheight != CeilingHeight_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Counts steps from the minimum (beamrotation + 180). The subtraction is done in int, so
        /// it cannot wrap for Int16 inputs.
        /// </summary>
        protected bool IsValidBeamRotation(Int16 beamrotation)
        {
            bool ret = true;

            if ((beamrotation < BeamRotation_Min) || (beamrotation > BeamRotation_Max))
            {
                ret = false;
            }
            else if (((beamrotation - BeamRotation_Min) % BeamRotation_Increment != 0) && beamrotation != BeamRotation_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid only for 0 or 1.
        /// </summary>
        protected bool IsValidMeasurementUnits(byte measurementunits)
        {
            bool ret = true;

            if ((measurementunits < MeasurementUnits_Min) || (measurementunits > MeasurementUnits_Max))
            {
                ret = false;
            }
            else if ((measurementunits % MeasurementUnits_Increment != 0) && measurementunits != MeasurementUnits_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Counts steps from -12 in int arithmetic, so every whole value from -12 to 12 passes.
        /// </summary>
        protected bool IsValidRefGain(Int16 refgain)
        {
            bool ret = true;

            if ((refgain < RefGain_Min) || (refgain > RefGain_Max))
            {
                ret = false;
            }
            else if (((refgain - RefGain_Min) % RefGain_Increment != 0) && refgain != RefGain_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for 0..10.
        /// </summary>
        protected bool IsValidSensitivity(byte sensitivity)
        {
            bool ret = true;

            if ((sensitivity < Sensitivity_Min) || (sensitivity > Sensitivity_Max))
            {
                ret = false;
            }
            else if ((sensitivity % Sensitivity_Increment != 0) && sensitivity != Sensitivity_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Counts steps from 10. A value below 10 fails the range test first, so (holdtime - 10) is
        /// never negative when it is computed.
        /// </summary>
        protected bool IsValidHoldTime(UInt16 holdtime)
        {
            bool ret = true;

            if ((holdtime < HoldTime_Min) || (holdtime > HoldTime_Max))
            {
                ret = false;
            }
            else if (((holdtime - HoldTime_Min) % HoldTime_Increment != 0) && holdtime != HoldTime_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for selector values 0..2.
        /// </summary>
        protected bool IsValidSetHighPass(byte sethighpass)
        {
            bool ret = true;

            if ((sethighpass < SetHighPass_Min) || (sethighpass > SetHighPass_Max))
            {
                ret = false;
            }
            else if ((sethighpass % SetHighPass_Increment != 0) && sethighpass != SetHighPass_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for selector values 0..2.
        /// </summary>
        protected bool IsValidSetLowPass(byte setlowpass)
        {
            bool ret = true;

            if ((setlowpass < SetLowPass_Min) || (setlowpass > SetLowPass_Max))
            {
                ret = false;
            }
            else if ((setlowpass % SetLowPass_Increment != 0) && setlowpass != SetLowPass_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for selector values 0..2.
        /// </summary>
        protected bool IsValidSetHumFilter(byte sethumfilter)
        {
            bool ret = true;

            if ((sethumfilter < SetHumFilter_Min) || (sethumfilter > SetHumFilter_Max))
            {
                ret = false;
            }
            else if ((sethumfilter % SetHumFilter_Increment != 0) && sethumfilter != SetHumFilter_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid for 1 or 2, with steps counted from 1.
        /// </summary>
        protected bool IsValidMaxActiveBeams(byte maxactivebeams)
        {
            bool ret = true;

            if ((maxactivebeams < MaxActiveBeams_Min) || (maxactivebeams > MaxActiveBeams_Max))
            {
                ret = false;
            }
            else if (((maxactivebeams - MaxActiveBeams_Min) % MaxActiveBeams_Increment != 0) && maxactivebeams != MaxActiveBeams_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Both bool values are valid.
        /// </summary>
        protected bool IsValidLastBeamOn(bool lastbeamon)
        {
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// Every UInt32 is valid.
        /// </summary>
        protected bool IsValidDeviceID(UInt32 deviceid)
        {
            bool ret = true;

            if ((deviceid < DeviceID_Min) || (deviceid > DeviceID_Max))
            {
                ret = false;
            }
            else if ((deviceid % DeviceID_Increment != 0) && deviceid != DeviceID_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Valid only for 0 or 1.
        /// </summary>
        protected bool IsValidUnMuteLedBlinkMode(byte unmuteledblinkmode)
        {
            bool ret = true;

            if ((unmuteledblinkmode < UnMuteLedBlinkMode_Min) || (unmuteledblinkmode > UnMuteLedBlinkMode_Max))
            {
                ret = false;
            }
            else if ((unmuteledblinkmode % UnMuteLedBlinkMode_Increment != 0) && unmuteledblinkmode != UnMuteLedBlinkMode_Max)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Thousandths check against -100000..-12000 with a step of 500. -12 itself is the maximum
        /// and is accepted directly.
        /// </summary>
        protected bool IsValidOffAttenuation(decimal offattenuation)
        {
            bool ret = true;

            if (Convert.ToInt64(offattenuation * 1000) < Convert.ToInt64(OffAttenuation_Min * 1000)
                    || Convert.ToInt64(offattenuation * 1000) > Convert.ToInt64(OffAttenuation_Max * 1000))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(offattenuation * 1000) % (Convert.ToInt64(OffAttenuation_Increment * 1000)) != 0) && offattenuation != OffAttenuation_Max)
            {
                ret = false;
            }

            return ret;
        }
        #endregion  // Property Validation

        #region RObj Specific Methods
        // Filter comparison
        public bool FilterEquals(CFilter[] other)
        {
            // Arrays of different length are unequal. Otherwise elements are compared pairwise
            // with CFilter.Equals, and the first mismatch ends the loop. An empty array never
            // matches, because this array has four slots.
            bool ret = true;

            if (_Filter.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                ret = _Filter[i].Equals(other[i]);
                if (ret == false)
                {
                    break;
                }
            }

            return ret;
        }

        // LocationID comparison
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals, so the result follows whatever that method
            // compares.
            return _LocationID.Equals(other);
        }

        // BFZone comparison
        public bool BFZoneEquals(CBFZone[] other)
        {
            // Same rules as FilterEquals, applied to the twelve zones.
            bool ret = true;

            if (_BFZone.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                ret = _BFZone[i].Equals(other[i]);
                if (ret == false)
                {
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Asks each filter, then each zone, to resolve the path; the first non-null result wins.
        /// If a filter and a zone both matched, the filter would be returned.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object ret = null;

            if (ret == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    ret = _Filter[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }

            if (ret == null)
            {
                for (int i = 0; i < _BFZone.Length; i++)
                {
                    ret = _BFZone[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Offers the object to each filter, then each zone, and stops at the first that returns
        /// true; false means no child accepted it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool ret = false;

            if (ret == false)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    ret = _Filter[i].SetLocalObject(locationid, obj);
                    if (ret == true)
                    {
                        break;
                    }
                }
            }

            if (ret == false)
            {
                for (int i = 0; i < _BFZone.Length; i++)
                {
                    ret = _BFZone[i].SetLocalObject(locationid, obj);
                    if (ret == true)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// OnPropertyChanged raises this event only while _SendNotification is true.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The sender is always this object. The name is the property's own name from a setter, or
        /// the summary name "Dialog360Microphone" after a silent bulk load.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Shows the channel name followed by the location path as ObjectID|Type pairs. For
        /// example, name "Lectern" with nodes (3|X) and (7|Y) gives "Lectern ( 3|X 7|Y )". With an
        /// empty name it falls back to object.ToString, which is the type's full name, and the path
        /// is not shown.
        /// </summary>
        public override String ToString()
        {
            String ret = ChannelName;

            if (ret == String.Empty)
            {
                ret = base.ToString();
            }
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
        #endregion  // RObj Specific Methods

    }
}
