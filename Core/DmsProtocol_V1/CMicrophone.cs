/*
 * Holds the settings of one microphone input channel. These are a struct of clamped, validated
 * scalar values plus owned child processing blocks: automatic gain control, four filters, signal
 * generator, gate, noise cancellation, compressor and mic delay. The same state moves through
 * three encodings: a binary C1Packet payload, XML that keeps unknown attributes and elements, and
 * property-ID reads and writes routed along a location path by GetLocalObject. GetPayloadData and
 * SetPayloadData must keep the same field order. The setters of the struct-backed settings raise
 * PropertyChanged; once ExtInitializer has run, the microphone's own handler turns those
 * notifications into commands for the ICommandConsumer when sending is allowed and the edit mode
 * is MacroRecord or Runtime. Shared settings such as the consumer, edit mode and group are pushed
 * down to the children by their setters, and meter and presence objects relay level changes back
 * up as named notifications.
 */
using CommonResources;
using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.Globalization;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    [DisplayName("Microphone")]
    [RmrTypeMap(typeof(CMicrophone))]
    public partial class CMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters, IRMicrophone, IHaveNoiseCancellation, IHaveGate, IHaveAGC, IHavePAAdaptiveModeEnable, IHaveSignalGenerator, IHaveRChannelSourceID, IHaveEchoCanceller, IHaveMicDelay
    {
        /// <summary>
        /// Holds the raw value behind each scalar setting. Property setters write a field only
        /// after clamping it to its _Min/_Max range and passing its IsValid check. Equals, ToXml,
        /// GetPayloadData and IsValid read the fields directly and bypass the getters. A field
        /// added here must also be carried through SetDefaultValues, SetValues, Equals,
        /// GetPayloadData (including its size sum), SetPayloadData, ToXml and FromXml to survive
        /// copies and round trips.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMicrophone
        {
            //! This is the gain. Minimum value of -65.00 dB and max gain of 20.00 dB.
            public Decimal Gain;
            //! This is the mixer selection; minimum value = 1, max value = 10.
            public byte MixerSelection;
            //! This is the reference selection channel; minimum value = 1, max value = 20.
            public byte ReferenceSelectionChannel;
            //! This is the reference selection object; min value = 0, max value = 255.
            public byte ReferenceSelectionObject;
            //! This is the non linear processing; 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
            public byte NonLinearProcessing;
            //! ID of object.
            public uint ID;
            //! ChannelName of object with max len = 64.
            public string ChannelName;
            //! Secondary name of a channel
            public string ChannelSecondaryName;
            //! This is the mute setting; 0 = off; 1 = on.
            public byte Mute;
            //! Placeholder for user overideable minimum gain
            public Decimal GainMin;
            //! Placeholder for user overideable maximum gain
            public Decimal GainMax;
            //! CoarseGain will set the gain to increments of 7
            public byte CoarseGain;
            //! ID of parent object (logical component for example)
            public uint ModelID;
            //! Logical Component ID of the Channel Source (Dante or Plink device) being fed into this microphone
            public uint ChannelSourceID;
            //! LineInput will flag the channel to be a line input or a microphone.
            public Boolean LineInput;
            //! RefGain will adjust the gain level of a reference signal.
            public Int16 RefGain;
            //! EchoCancelEnable will enable auto echo cancellation.
            public byte EchoCancelEnable;
            //! PowerAmpAdaptiveModeEnable will enable the adaptive ambient level adjustment on a power amp device.
            public byte PowerAmpAdaptiveModeEnable;
            //! PushToTalkEnable will enable push to talk functionality of a microphone.
            public byte PushToTalkEnable;
            //! PushToTalkThreshold will set the level at which the object will start processing the audio.
            public Decimal PushToTalkThreshold;
            //! PhantomPowerEnable will turn on or off power for the microphone
            public byte PhantomPowerEnable;
            //! Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC
            public byte AgcAlcMode;
        };

        /// <summary>
        /// SMicrophone is a struct stored in a field, so statements such as _Microphone.Gain =
        /// newValue change it in place. Reading it into a local variable first would give a
        /// detached copy, and writes to that copy would be lost.
        /// </summary>
        private SMicrophone _Microphone = new SMicrophone();
        
        /// <summary>
        /// The child processing blocks are created here. SetDefaultValues resets them and gives
        /// them fixed IDs (1 for every block, 0 to 3 for the filters). SetValues replaces them with
        /// fresh copies, and SetPayloadData and FromXml fill them in place.
        /// </summary>
        private CAutomaticGainControl _AGC = new CAutomaticGainControl();
        /// <summary>
        /// There are exactly four filter slots. The constructor fills each one, and GetFilter,
        /// SetFilter, Equals, SetDefaultValues and the payload code all address indexes 0 to 3.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        private CSignalGenerator _SignalGenerator = new CSignalGenerator();
        private CGate _Gate = new CGate();
        private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
        /// <summary>
        /// The microphone's path on the unit. SetLocationNodes rebuilds it from the parent's nodes,
        /// and GetLocalObject and SetLocalObject match requests against it node by node.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CCompressor _Compressor = new CCompressor();
        private CMicDelay _MicDelay = new CMicDelay();

        /*****Ext Variables Start*****/
        /// <summary>
        /// Gate meter level for post gate node
        /// </summary>
        public CMeter _postGateMeter;

        /// <summary>
        /// These are the backing fields for the shared settings whose setters also push the value
        /// to the child blocks. SetValues reassigns each of them from its field after replacing the
        /// children, so the new children pick the settings up.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        /// <summary>
        /// Stays null until a CommandConsumer is assigned. While it is null,
        /// CMicrophone_PropertyChanged sends nothing and MeterManager returns null.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// ExtInitializer creates this collection over the same CFilter objects as _Filter. It
        /// stays null for an instance built by the parameterless constructor, and the setters of
        /// the shared settings iterate it through Filters.
        /// </summary>
        private ObservableCollection<CFilter> _filters;

        /// <summary>
        /// Holds the attributes and elements that FromXml did not recognise. ToXml writes them
        /// back, so unknown content survives a read-write round trip. FromXml clears both lists
        /// before each read, and ClearExtraNodes empties them on request.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /*****Ext Variables End*****/
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds a microphone with default settings. The names start empty, the four filter slots
        /// are filled, and SetDefaultValues assigns every setting through its setter.
        /// ExtInitializer does not run here, so the instance has no Filters collection, meters,
        /// presence objects or command handler. The setters of CommandConsumer, EditMode,
        /// CanEditRuntime, AllowSendingCommands, GroupName and GroupID, and Dispose, all need an
        /// instance made by one of the other constructors.
        /// </summary>
        public CMicrophone()
        {
            // The names are set here so the struct never holds null names, even before the
            // defaults are applied.
            _Microphone.ChannelName = string.Empty;
            _Microphone.ChannelSecondaryName = string.Empty;
            // The filters are created before SetDefaultValues runs, because that method resets
            // each slot and gives it its ID.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();

            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. It starts from defaults, SetValues then copies every setting and child
        /// from the source, and ExtInitializer subscribes the command handler last, so the copying
        /// sends no commands. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CMicrophone(CMicrophone microphone)
            : this()
        {
            SetValues(microphone);
            ExtInitializer();
        }

        /// <summary>
        /// Builds a microphone from a decoded payload. SetPayloadData returns false for a payload
        /// of another type or on a parse error, and that result is not checked here. Such a payload
        /// therefore leaves the defaults in place, or a mix of defaults and the fields read before
        /// the error.
        /// </summary>
        public CMicrophone(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Decodes one complete payload, header included, starting at the first byte of data.
        /// ByteArrayToPayload moves i past it, and bytes after that payload are not read.
        /// </summary>
        public CMicrophone(byte[] data)
            : this()
        {
            uint i = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref i);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        ~CMicrophone()
        {
        }
        /// <summary>
        /// Gain in dB. The setter first clamps to Gain_Min..Gain_Max (-65 to 20), then keeps the
        /// value only if IsValidGain accepts it, which means it must lie on a 0.5 step. For
        /// example, 25 becomes 20 and is stored, -12.5 is stored as given, and 1.25 is dropped so
        /// the old gain stays.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _Microphone.Gain;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.Gain)
                {
                    // Clamping happens before validation. Out-of-range input is pulled to the
                    // nearest bound and only then tested against the step; both bounds, -65 and
                    // 20, lie on the step, so a clamped value always passes.
                    decimal newValue = value;
                    if (newValue > Gain_Max)
                    {
                        newValue = Gain_Max;
                    }
                    if (newValue < Gain_Min)
                    {
                        newValue = Gain_Min;
                    }
                    if (IsValidGain(newValue))
                    {
                        _Microphone.Gain = newValue;
                    }
                }
                // This is raised even when the new value equalled the old one or was rejected. The
                // command handler therefore resends the current gain on every assignment, which
                // lets a caller push the stored value to the device again by assigning it.
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// Clamped to 1..10. Because the step is 1, every whole value in that range passes
        /// IsValidMixerSelection: 0 is stored as 1 and 12 as 10. The command handler has no case
        /// for MixerSelection, so changing it sends nothing.
        /// </summary>
        [DisplayName("MixerSelection")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte MixerSelection
        {
            get
            {
                return _Microphone.MixerSelection;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.MixerSelection)
                {
                    byte newValue = value;
                    if (newValue > MixerSelection_Max)
                    {
                        newValue = MixerSelection_Max;
                    }
                    if (newValue < MixerSelection_Min)
                    {
                        newValue = MixerSelection_Min;
                    }
                    if (IsValidMixerSelection(newValue))
                    {
                        _Microphone.MixerSelection = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MixerSelection");
                }
            }
        }

        /// <summary>
        /// Clamped to 1..20, so 0 becomes 1 and 25 becomes 20. SetPayloadData and FromXml leave
        /// this value untouched when isCopy is set, unlike MixerSelection, which is always applied.
        /// </summary>
        [DisplayName("ReferenceSelectionChannel")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte ReferenceSelectionChannel
        {
            get
            {
                return _Microphone.ReferenceSelectionChannel;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ReferenceSelectionChannel)
                {
                    byte newValue = value;
                    if (newValue > ReferenceSelectionChannel_Max)
                    {
                        newValue = ReferenceSelectionChannel_Max;
                    }
                    if (newValue < ReferenceSelectionChannel_Min)
                    {
                        newValue = ReferenceSelectionChannel_Min;
                    }
                    if (IsValidReferenceSelectionChannel(newValue))
                    {
                        _Microphone.ReferenceSelectionChannel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReferenceSelectionChannel");
                }
            }
        }

        /// <summary>
        /// The range 0..255 covers the whole byte, so the clamps never change a value and every
        /// byte is stored. Like ReferenceSelectionChannel, it is skipped on an isCopy load.
        /// </summary>
        [DisplayName("ReferenceSelectionObject")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte ReferenceSelectionObject
        {
            get
            {
                return _Microphone.ReferenceSelectionObject;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ReferenceSelectionObject)
                {
                    byte newValue = value;
                    if (newValue > ReferenceSelectionObject_Max)
                    {
                        newValue = ReferenceSelectionObject_Max;
                    }
                    if (newValue < ReferenceSelectionObject_Min)
                    {
                        newValue = ReferenceSelectionObject_Min;
                    }
                    if (IsValidReferenceSelectionObject(newValue))
                    {
                        _Microphone.ReferenceSelectionObject = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReferenceSelectionObject");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..3, so 7 is stored as 3. The command handler sends it as a UInt_8 command
        /// under NonLinearProcessing_PropertyID.
        /// </summary>
        [DisplayName("Non-LinearProcessing")]
        [DisplayType(typeof(ENonLinearProcessing))]
        public byte NonLinearProcessing
        {
            get
            {
                return _Microphone.NonLinearProcessing;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.NonLinearProcessing)
                {
                    byte newValue = value;
                    if (newValue > NonLinearProcessing_Max)
                    {
                        newValue = NonLinearProcessing_Max;
                    }
                    if (newValue < NonLinearProcessing_Min)
                    {
                        newValue = NonLinearProcessing_Min;
                    }
                    if (IsValidNonLinearProcessing(newValue))
                    {
                        _Microphone.NonLinearProcessing = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NonLinearProcessing");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID_Min and ID_Max span the whole uint range, so the setter stores any value; the clamps
        /// and the check never reject one. SetLocationNodes writes the ID into this microphone's
        /// path node, so the ID must be set before that call for the path to carry it.
        /// </summary>
        public uint ID
        {
            get
            {
                return _Microphone.ID;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ID)
                {
                    uint newValue = value;
                    if (newValue > ID_Max)
                    {
                        newValue = ID_Max;
                    }
                    if (newValue < ID_Min)
                    {
                        newValue = ID_Min;
                    }
                    if (IsValidID(newValue))
                    {
                        _Microphone.ID = newValue;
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
        /// Strings are not clamped. A null name, or a name longer than 64 UTF-16 units, fails
        /// IsValidChannelName and the old name stays; the empty string is accepted. The command
        /// handler has no case for ChannelName, so renaming sends no command.
        /// </summary>
        public string ChannelName
        {
            get
            {
                return _Microphone.ChannelName;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ChannelName)
                {
                    string newValue = value;
                    if (IsValidChannelName(newValue))
                    {
                        _Microphone.ChannelName = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Follows the same 64-unit rule as ChannelName. Like ChannelName, it is skipped when a
        /// payload or XML is loaded with isCopy.
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return _Microphone.ChannelSecondaryName;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ChannelSecondaryName)
                {
                    string newValue = value;
                    if (IsValidChannelSecondaryName(newValue))
                    {
                        _Microphone.ChannelSecondaryName = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2 and stored as given. Unlike EchoCancelEnable, a 2 here is kept as 2 and
        /// is not treated as a toggle request. Each assignment, changed or not, sends the mute
        /// value as a UInt_8 command when the handler's conditions hold.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return _Microphone.Mute;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.Mute)
                {
                    byte newValue = value;
                    if (newValue > Mute_Max)
                    {
                        newValue = Mute_Max;
                    }
                    if (newValue < Mute_Min)
                    {
                        newValue = Mute_Min;
                    }
                    if (IsValidMute(newValue))
                    {
                        _Microphone.Mute = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// Uses the same -65..20 range and 0.5 step as Gain. GainMin and GainMax are stored
        /// independently: neither setter compares them with each other or with Gain, and Gain is
        /// clamped only to the fixed Gain_Min and Gain_Max.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _Microphone.GainMin;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.GainMin)
                {
                    decimal newValue = value;
                    if (newValue > GainMin_Max)
                    {
                        newValue = GainMin_Max;
                    }
                    if (newValue < GainMin_Min)
                    {
                        newValue = GainMin_Min;
                    }
                    if (IsValidGainMin(newValue))
                    {
                        _Microphone.GainMin = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMin");
                }
            }
        }

        /// <summary>
        /// Defaults to 20. Like GainMin, its setter accepts only 0.5 steps, so 19.75 (19750
        /// thousandths, remainder 250) is dropped and 19.5 is stored.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _Microphone.GainMax;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.GainMax)
                {
                    decimal newValue = value;
                    if (newValue > GainMax_Max)
                    {
                        newValue = GainMax_Max;
                    }
                    if (newValue < GainMax_Min)
                    {
                        newValue = GainMax_Min;
                    }
                    if (IsValidGainMax(newValue))
                    {
                        _Microphone.GainMax = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMax");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..56. Any whole value in that range is stored, because the increment is 1.
        /// </summary>
        [DisplayName("CoarseGain")]
        [DisplayType(typeof(EGRCoarseGainValues))]
        public byte CoarseGain
        {
            get
            {
                return _Microphone.CoarseGain;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.CoarseGain)
                {
                    byte newValue = value;
                    if (newValue > CoarseGain_Max)
                    {
                        newValue = CoarseGain_Max;
                    }
                    if (newValue < CoarseGain_Min)
                    {
                        newValue = CoarseGain_Min;
                    }
                    if (IsValidCoarseGain(newValue))
                    {
                        _Microphone.CoarseGain = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("CoarseGain");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..4,000,000,000, so 4,100,000,000 is stored as 4,000,000,000. It is skipped
        /// on isCopy loads, so such a load keeps the current value.
        /// </summary>
        public uint ModelID
        {
            get
            {
                return _Microphone.ModelID;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ModelID)
                {
                    uint newValue = value;
                    if (newValue > ModelID_Max)
                    {
                        newValue = ModelID_Max;
                    }
                    if (newValue < ModelID_Min)
                    {
                        newValue = ModelID_Min;
                    }
                    if (IsValidModelID(newValue))
                    {
                        _Microphone.ModelID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Uses the same 0..4,000,000,000 clamp as ModelID and is skipped on isCopy loads. The
        /// handler sends changes as UInt_32 commands.
        /// </summary>
        [DisplayName("ChannelSourceID")]
        public uint ChannelSourceID
        {
            get
            {
                return _Microphone.ChannelSourceID;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.ChannelSourceID)
                {
                    uint newValue = value;
                    if (newValue > ChannelSourceID_Max)
                    {
                        newValue = ChannelSourceID_Max;
                    }
                    if (newValue < ChannelSourceID_Min)
                    {
                        newValue = ChannelSourceID_Min;
                    }
                    if (IsValidChannelSourceID(newValue))
                    {
                        _Microphone.ChannelSourceID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSourceID");
                }
            }
        }

        /// <summary>
        /// IsValidLineInput accepts both values, so the setter stores any change; a bool needs no
        /// clamp. The command handler has no case for LineInput.
        /// </summary>
        public bool LineInput
        {
            get
            {
                return _Microphone.LineInput;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.LineInput)
                {
                    bool newValue = value;
                    if (IsValidLineInput(newValue))
                    {
                        _Microphone.LineInput = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("LineInput");
                }
            }
        }

        /// <summary>
        /// Clamped to -12..12 in whole steps, so -20 is stored as -12. The handler sends it as an
        /// Int_16 command.
        /// </summary>
        public short RefGain
        {
            get
            {
                return _Microphone.RefGain;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.RefGain)
                {
                    short newValue = value;
                    if (newValue > RefGain_Max)
                    {
                        newValue = RefGain_Max;
                    }
                    if (newValue < RefGain_Min)
                    {
                        newValue = RefGain_Min;
                    }
                    if (IsValidRefGain(newValue))
                    {
                        _Microphone.RefGain = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RefGain");
                }
            }
        }

        /// <summary>
        /// Values 0 and 1 are stored as given. A value of 2, the _Max, is a toggle request: from 0
        /// it increments to 1, and from anything else it decrements. This setter has no clamp, so
        /// values above 2 fail IsValidEchoCancelEnable and are ignored. Through this setter the
        /// stored value therefore stays 0 or 1; for example, setting 2 while the value is 1 makes
        /// it 0.
        /// </summary>
        [DisplayName("EchoCancelEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte EchoCancelEnable
        {
            get
            {
                return _Microphone.EchoCancelEnable;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.EchoCancelEnable)
                {
                    // No clamp comes before this check, so an input of 5 leaves the setting as it
                    // was. The clamped byte settings would instead lower 5 to their maximum.
                    if (IsValidEchoCancelEnable(value))
                    {
                        if (value == EchoCancelEnable_Max)
                        {
                            //toggle
                            if (_Microphone.EchoCancelEnable == EchoCancelEnable_Min)
                            {
                                _Microphone.EchoCancelEnable++;
                            }
                            else
                            {
                                _Microphone.EchoCancelEnable--;
                            }
                        }
                        else
                        {
                            _Microphone.EchoCancelEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EchoCancelEnable");
                }
            }
        }

        /// <summary>
        /// Follows the same toggle rule as EchoCancelEnable, where 2 flips the value between 0 and
        /// 1. PAAdaptiveModeEnable routes through this setter, so a 2 written there toggles as
        /// well.
        /// </summary>
        [DisplayName("PowerAmpAdaptiveModeEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte PowerAmpAdaptiveModeEnable
        {
            get
            {
                return _Microphone.PowerAmpAdaptiveModeEnable;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.PowerAmpAdaptiveModeEnable)
                {
                    if (IsValidPowerAmpAdaptiveModeEnable(value))
                    {
                        if (value == PowerAmpAdaptiveModeEnable_Max)
                        {
                            //toggle
                            if (_Microphone.PowerAmpAdaptiveModeEnable == PowerAmpAdaptiveModeEnable_Min)
                            {
                                _Microphone.PowerAmpAdaptiveModeEnable++;
                            }
                            else
                            {
                                _Microphone.PowerAmpAdaptiveModeEnable--;
                            }
                        }
                        else
                        {
                            _Microphone.PowerAmpAdaptiveModeEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PowerAmpAdaptiveModeEnable");
                }
            }
        }

        /// <summary>
        /// Follows the same toggle rule. From the default of 0, setting 2 turns push-to-talk on
        /// (1), and a second 2 turns it off again.
        /// </summary>
        [DisplayName("PushToTalkEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte PushToTalkEnable
        {
            get
            {
                return _Microphone.PushToTalkEnable;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.PushToTalkEnable)
                {
                    if (IsValidPushToTalkEnable(value))
                    {
                        if (value == PushToTalkEnable_Max)
                        {
                            //toggle
                            if (_Microphone.PushToTalkEnable == PushToTalkEnable_Min)
                            {
                                _Microphone.PushToTalkEnable++;
                            }
                            else
                            {
                                _Microphone.PushToTalkEnable--;
                            }
                        }
                        else
                        {
                            _Microphone.PushToTalkEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PushToTalkEnable");
                }
            }
        }

        /// <summary>
        /// Clamped to -120..0 and kept only on a 0.5 step. For example, -130 becomes -120, -90.5 is
        /// stored, and -90.3 (remainder -300 thousandths) is dropped.
        /// </summary>
        [DisplayName("PushToTalkThreshold")]
        public decimal PushToTalkThreshold
        {
            get
            {
                return _Microphone.PushToTalkThreshold;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.PushToTalkThreshold)
                {
                    decimal newValue = value;
                    if (newValue > PushToTalkThreshold_Max)
                    {
                        newValue = PushToTalkThreshold_Max;
                    }
                    if (newValue < PushToTalkThreshold_Min)
                    {
                        newValue = PushToTalkThreshold_Min;
                    }
                    if (IsValidPushToTalkThreshold(newValue))
                    {
                        _Microphone.PushToTalkThreshold = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PushToTalkThreshold");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2 like Mute and stored as given. A 2 is not handled as a toggle.
        /// </summary>
        [DisplayName("PhantomPowerEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte PhantomPowerEnable
        {
            get
            {
                return _Microphone.PhantomPowerEnable;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.PhantomPowerEnable)
                {
                    byte newValue = value;
                    if (newValue > PhantomPowerEnable_Max)
                    {
                        newValue = PhantomPowerEnable_Max;
                    }
                    if (newValue < PhantomPowerEnable_Min)
                    {
                        newValue = PhantomPowerEnable_Min;
                    }
                    if (IsValidPhantomPowerEnable(newValue))
                    {
                        _Microphone.PhantomPowerEnable = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PhantomPowerEnable");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2. It is also the first command the handler sends when it receives the
        /// summary "Microphone" notification.
        /// </summary>
        [DisplayName("AgcAlcMode")]
        [DisplayType(typeof(EAGC_ALCMode))]
        public byte AgcAlcMode
        {
            get
            {
                return _Microphone.AgcAlcMode;
            }
            set
            {
                //check against min and max values
                if (value != _Microphone.AgcAlcMode)
                {
                    byte newValue = value;
                    if (newValue > AgcAlcMode_Max)
                    {
                        newValue = AgcAlcMode_Max;
                    }
                    if (newValue < AgcAlcMode_Min)
                    {
                        newValue = AgcAlcMode_Min;
                    }
                    if (IsValidAgcAlcMode(newValue))
                    {
                        _Microphone.AgcAlcMode = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AgcAlcMode");
                }
            }
        }

        /// <summary>
        /// A plain get and set with no notification and no propagation. A new object keeps whatever
        /// CommandConsumer, EditMode and group settings it already carries, because those settings
        /// reach the children only when their own setters run. After replacing a child, reassign
        /// them as SetValues does.
        /// </summary>
        public CAutomaticGainControl AGC
        {
            get
            {
                return _AGC;
            }
            set
            {
                _AGC = value;
            }
        }
        /// <summary>
        /// The getter returns the live array, so Filter[i] = x replaces a slot directly, which is
        /// how SetValues uses it. The setter copies the given elements into a new array of the
        /// current length. A longer array makes CopyTo throw ArgumentException, and a shorter one
        /// leaves the last slots null.
        /// </summary>
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }
        /// <summary>
        /// Returns the filter in slot 0 to 3, or null for any larger index.
        /// </summary>
        public CFilter GetFilter(uint index)
        {
            CFilter value = null;
            if (index >= 0 && index < 4)
            {
                value = _Filter[index];
            }
            return value;
        }
        /// <summary>
        /// Stores the filter in slot 0 to 3 and returns true; any larger index changes nothing and
        /// returns false. A null filter is stored as given, and SetDefaultValues later recreates an
        /// empty slot before resetting it.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool result = false;
            if (index >= 0 && index < 4)
            {
                _Filter[index] = filter;
                result = true;
            }
            return result;
        }
        /// <summary>
        /// SignalGenerator, Gate, NoiseCancellation, Compressor and MicDelay follow the same
        /// pattern as AGC. Their setters swap the reference with no notification and do not push
        /// the shared settings to the new object.
        /// </summary>
        public CSignalGenerator SignalGenerator
        {
            get
            {
                return _SignalGenerator;
            }
            set
            {
                _SignalGenerator = value;
            }
        }
        public CGate Gate
        {
            get
            {
                return _Gate;
            }
            set
            {
                _Gate = value;
            }
        }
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
        /// <summary>
        /// Starts as a new CLocationID. SetRoomLocationNodes or FromXml fills it, SetValues copies
        /// it and ToXml writes it, but the binary payload does not carry it. GetLocalObject and
        /// SetLocalObject accept it as a second address for this microphone.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();

        /// <summary>
        /// The microphone's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on the unit.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Like the room address, this is carried in XML and by SetValues but not in the payload.
        /// The setter below replaces a null with an empty CLocationID.
        /// </summary>
        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set
            {
                _ReferenceLocationID = value ?? new CLocationID();
                // This raises a notification, but CMicrophone_PropertyChanged has no case for
                // ReferenceLocationID, so no command follows.
                OnPropertyChanged("ReferenceLocationID");
            }
        }

        /// <summary>The power-amp adaptive mode under the name callers use.</summary>
        public byte PAAdaptiveModeEnable { get { return PowerAmpAdaptiveModeEnable; } set { PowerAmpAdaptiveModeEnable = value; } }

        /// <summary>
        /// Another name for LocationID; both reads and writes go through it.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given reference with no copy or validation. SetLocationNodes then
        /// changes this same object in place, so a caller that passed it in sees those changes.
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
        public CCompressor Compressor
        {
            get
            {
                return _Compressor;
            }
            set
            {
                _Compressor = value;
            }
        }
        public CMicDelay MicDelay
        {
            get
            {
                return _MicDelay;
            }
            set
            {
                _MicDelay = value;
            }
        }
        /// <summary>
        /// new Decimal(lo, mid, hi, isNegative, scale) divides the integer by 10 to the power
        /// scale, so 20000 at scale 3 is 20.000 dB. Gain_Min below is -65.000 dB, Gain_Default is
        /// 0.000 and Gain_Increment is 0.500.
        /// </summary>
        public static Decimal Gain_Max
        {
            get
            {
                return new Decimal(20000, 0, 0, false, 3);
            }
        }
        public static Decimal Gain_Min
        {
            get
            {
                return new Decimal(65000, 0, 0, true, 3);
            }
        }
        public static Decimal Gain_Default
        {
            get
            {
                return new Decimal(0, 0, 0, false, 3);
            }
        }
        /// <summary>
        /// IsValidGain multiplies this value by 1000 to get the step of 500 thousandths that a
        /// stored gain must be a multiple of.
        /// </summary>
        public static Decimal Gain_Increment
        {
            get
            {
                return new Decimal(500, 0, 0, false, 3);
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
        /// The same literal appears as a case label in GetValue and SetValue, while the command
        /// handler reads it through this property. Renumbering a property therefore means changing
        /// both switches as well.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The upper clamp for MixerSelection; IsValidMixerSelection checks the same bounds.
        /// </summary>
        public static byte MixerSelection_Max
        {
            get
            {
                return 10;
            }
        }
        public static byte MixerSelection_Min
        {
            get
            {
                return 1;
            }
        }
        public static byte MixerSelection_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte MixerSelection_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte MixerSelection_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool MixerSelection_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint MixerSelection_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string MixerSelection_Description
        {
            get
            {
                return "The range of this property is the number of gating objects in the device.";
            }
        }
        public static uint MixerSelection_PropertyID
        {
            get
            {
                return 13;
            }
        }

        /// <summary>
        /// These two bounds clamp ReferenceSelectionChannel to 1..20.
        /// </summary>
        public static byte ReferenceSelectionChannel_Max
        {
            get
            {
                return 20;
            }
        }
        public static byte ReferenceSelectionChannel_Min
        {
            get
            {
                return 1;
            }
        }
        public static byte ReferenceSelectionChannel_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte ReferenceSelectionChannel_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ReferenceSelectionChannel_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ReferenceSelectionChannel_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ReferenceSelectionChannel_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ReferenceSelectionChannel_Description
        {
            get
            {
                return "ReferenceSelectionChannel will select the output channel used for echo cancellation.";
            }
        }
        public static uint ReferenceSelectionChannel_PropertyID
        {
            get
            {
                return 15;
            }
        }

        /// <summary>
        /// 255 and 0 are the limits of a byte, so ReferenceSelectionObject never clamps.
        /// </summary>
        public static byte ReferenceSelectionObject_Max
        {
            get
            {
                return 255;
            }
        }
        public static byte ReferenceSelectionObject_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte ReferenceSelectionObject_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte ReferenceSelectionObject_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ReferenceSelectionObject_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ReferenceSelectionObject_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ReferenceSelectionObject_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ReferenceSelectionObject_Description
        {
            get
            {
                return "ReferenceSelectionObject will select the output object used for echo cancellation.";
            }
        }
        public static uint ReferenceSelectionObject_PropertyID
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// NonLinearProcessing is clamped to 0..3.
        /// </summary>
        public static byte NonLinearProcessing_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte NonLinearProcessing_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// A second name for NonLinearProcessing_Default. The same pattern, a name without the
        /// underscore forwarding to the underscored property, repeats for several other settings'
        /// defaults and property IDs.
        /// </summary>
        public static byte NonLinearProcessingDefault { get { return NonLinearProcessing_Default; } }
        /// <summary>
        /// The value 1 matches what SetDefaultValues assigns.
        /// </summary>
        public static byte NonLinearProcessing_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte NonLinearProcessing_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte NonLinearProcessing_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool NonLinearProcessing_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint NonLinearProcessing_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string NonLinearProcessing_Description
        {
            get
            {
                return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.";
            }
        }
        public static uint NonLinearProcessingPropertyID { get { return NonLinearProcessing_PropertyID; } }
        public static uint NonLinearProcessing_PropertyID
        {
            get
            {
                return 17;
            }
        }

        /// <summary>
        /// 4294967295 is uint.MaxValue, so no uint is above it.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967295;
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
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// The maximum length, tested against string.Length, so it counts UTF-16 units. The UTF-8
        /// bytes written into the payload's name sub-payload can be more than 64. ChannelName_Min
        /// of 0 lets the empty name pass.
        /// </summary>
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
        public static uint ChannelName_PropertyID
        {
            get
            {
                return 195;
            }
        }

        /// <summary>
        /// The secondary name has the same 64-unit limit.
        /// </summary>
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
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return 196;
            }
        }

        /// <summary>
        /// The Mute setter accepts 0 to 2.
        /// </summary>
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
        public static uint Mute_PropertyID
        {
            get
            {
                return 197;
            }
        }

        /// <summary>
        /// GainMin shares Gain's -65..20 dB range. Its default, GainMin_Default, is the bottom of
        /// that range, -65.
        /// </summary>
        public static Decimal GainMin_Max
        {
            get
            {
                return new Decimal(20000, 0, 0, false, 3);
            }
        }
        public static Decimal GainMin_Min
        {
            get
            {
                return new Decimal(65000, 0, 0, true, 3);
            }
        }
        public static Decimal GainMin_Default
        {
            get
            {
                return new Decimal(65000, 0, 0, true, 3);
            }
        }
        public static Decimal GainMin_Increment
        {
            get
            {
                return new Decimal(500, 0, 0, false, 3);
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
        public static uint GainMin_PropertyID
        {
            get
            {
                return 198;
            }
        }

        /// <summary>
        /// GainMax also spans -65..20 dB.
        /// </summary>
        public static Decimal GainMax_Max
        {
            get
            {
                return new Decimal(20000, 0, 0, false, 3);
            }
        }
        public static Decimal GainMax_Min
        {
            get
            {
                return new Decimal(65000, 0, 0, true, 3);
            }
        }
        /// <summary>
        /// This is 20 at scale 0. Decimal comparison ignores scale, so it equals Gain_Max's 20.000
        /// under == in the setter and in Equals.
        /// </summary>
        public static Decimal GainMax_Default
        {
            get
            {
                return new Decimal(20, 0, 0, false, 0);
            }
        }
        public static Decimal GainMax_Increment
        {
            get
            {
                return new Decimal(500, 0, 0, false, 3);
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
        public static uint GainMax_PropertyID
        {
            get
            {
                return 199;
            }
        }

        /// <summary>
        /// CoarseGain is clamped to 0..56.
        /// </summary>
        public static byte CoarseGain_Max
        {
            get
            {
                return 56;
            }
        }
        public static byte CoarseGain_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte CoarseGainDefault { get { return CoarseGain_Default; } }
        public static byte CoarseGain_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte CoarseGain_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CoarseGain_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CoarseGain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CoarseGain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CoarseGain_Description
        {
            get
            {
                return "CoarseGain will set the gain to increments of 7";
            }
        }
        public static uint CoarseGainPropertyID { get { return CoarseGain_PropertyID; } }
        public static uint CoarseGain_PropertyID
        {
            get
            {
                return 231;
            }
        }

        /// <summary>
        /// 4,000,000,000 is below uint.MaxValue, so the ModelID setter lowers any larger value to
        /// it.
        /// </summary>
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
        public static uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }

        /// <summary>
        /// ChannelSourceID has the same 4,000,000,000 ceiling.
        /// </summary>
        public static uint ChannelSourceID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        public static uint ChannelSourceID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelSourceID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ChannelSourceID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ChannelSourceID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelSourceID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelSourceID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelSourceID_Description
        {
            get
            {
                return "Logical Component ID of the Channel Source (Dante or Plink device) being fed into this microphone";
            }
        }
        public static uint ChannelSourceID_PropertyID
        {
            get
            {
                return 233;
            }
        }

        /// <summary>
        /// For a bool these bounds only describe the setting; the LineInput setter does not read
        /// them.
        /// </summary>
        public static bool LineInput_Max
        {
            get
            {
                return true;
            }
        }
        public static bool LineInput_Min
        {
            get
            {
                return false;
            }
        }
        public static bool LineInput_Default
        {
            get
            {
                return false;
            }
        }
        public static bool LineInput_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte LineInput_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LineInput_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LineInput_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LineInput_Description
        {
            get
            {
                return "LineInput will flag the channel to be a line input or a microphone.";
            }
        }
        public static uint LineInputPropertyID { get { return LineInput_PropertyID; } }
        public static uint LineInput_PropertyID
        {
            get
            {
                return 282;
            }
        }

        /// <summary>
        /// RefGain is clamped to -12..12.
        /// </summary>
        public static short RefGain_Max
        {
            get
            {
                return 12;
            }
        }
        public static short RefGain_Min
        {
            get
            {
                return -12;
            }
        }
        public static short RefGain_Default
        {
            get
            {
                return 0;
            }
        }
        public static short RefGain_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RefGain_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool RefGain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint RefGain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RefGain_Description
        {
            get
            {
                return "RefGain will adjust the gain level of a reference signal.";
            }
        }
        public static uint RefGainPropertyID { get { return RefGain_PropertyID; } }
        public static uint RefGain_PropertyID
        {
            get
            {
                return 324;
            }
        }

        /// <summary>
        /// The EchoCancelEnable setter treats 2 as a toggle request, not as a third state.
        /// </summary>
        public static byte EchoCancelEnable_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte EchoCancelEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte EchoCancelEnableDefault { get { return EchoCancelEnable_Default; } }
        /// <summary>
        /// Echo cancellation starts on (1).
        /// </summary>
        public static byte EchoCancelEnable_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte EchoCancelEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte EchoCancelEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool EchoCancelEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint EchoCancelEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string EchoCancelEnable_Description
        {
            get
            {
                return "EchoCancelEnable will enable auto echo cancellation.";
            }
        }
        public static uint EchoCancelEnablePropertyID { get { return EchoCancelEnable_PropertyID; } }
        public static uint EchoCancelEnable_PropertyID
        {
            get
            {
                return 65544;
            }
        }

        /// <summary>
        /// 2 has the same toggle meaning for PowerAmpAdaptiveModeEnable.
        /// </summary>
        public static byte PowerAmpAdaptiveModeEnable_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte PowerAmpAdaptiveModeEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte PowerAmpAdaptiveModeEnable_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte PowerAmpAdaptiveModeEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PowerAmpAdaptiveModeEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PowerAmpAdaptiveModeEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PowerAmpAdaptiveModeEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PowerAmpAdaptiveModeEnable_Description
        {
            get
            {
                return "PowerAmpAdaptiveModeEnable will enable the adaptive ambient level adjustment on a power amp device.";
            }
        }
        public static uint PowerAmpAdaptiveModeEnable_PropertyID
        {
            get
            {
                return 65545;
            }
        }

        /// <summary>
        /// 2 has the same toggle meaning for PushToTalkEnable.
        /// </summary>
        public static byte PushToTalkEnable_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte PushToTalkEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte PushToTalkEnableDefault { get { return PushToTalkEnable_Default; } }
        public static byte PushToTalkEnable_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte PushToTalkEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PushToTalkEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PushToTalkEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PushToTalkEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PushToTalkEnable_Description
        {
            get
            {
                return "PushToTalkEnable will enable push to talk functionality of a microphone.";
            }
        }
        public static uint PushToTalkEnablePropertyID { get { return PushToTalkEnable_PropertyID; } }
        public static uint PushToTalkEnable_PropertyID
        {
            get
            {
                return 65546;
            }
        }

        /// <summary>
        /// This is 0 at scale 3. With the minimum of -120 and the default of -90 below, the
        /// threshold lies in -120..0 on 0.5 steps.
        /// </summary>
        public static Decimal PushToTalkThreshold_Max
        {
            get
            {
                return new Decimal(0, 0, 0, false, 3);
            }
        }
        public static Decimal PushToTalkThreshold_Min
        {
            get
            {
                return new Decimal(120000, 0, 0, true, 3);
            }
        }
        public static Decimal PushToTalkThreshold_Default
        {
            get
            {
                return new Decimal(90000, 0, 0, true, 3);
            }
        }
        public static Decimal PushToTalkThreshold_Increment
        {
            get
            {
                return new Decimal(500, 0, 0, false, 3);
            }
        }
        public static byte PushToTalkThreshold_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PushToTalkThreshold_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PushToTalkThreshold_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PushToTalkThreshold_Description
        {
            get
            {
                return "PushToTalkThreshold will set the level at which the object will start processing the audio.";
            }
        }
        public static uint PushToTalkThresholdPropertyID { get { return PushToTalkThreshold_PropertyID; } }
        public static uint PushToTalkThreshold_PropertyID
        {
            get
            {
                return 65547;
            }
        }

        /// <summary>
        /// PhantomPowerEnable accepts 0..2 and has no toggle handling.
        /// </summary>
        public static byte PhantomPowerEnable_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte PhantomPowerEnable_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte PhantomPowerEnableDefault { get { return PhantomPowerEnable_Default; } }
        public static byte PhantomPowerEnable_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte PhantomPowerEnable_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte PhantomPowerEnable_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool PhantomPowerEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint PhantomPowerEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string PhantomPowerEnable_Description
        {
            get
            {
                return "PhantomPowerEnable will turn on or off power for the microphone";
            }
        }
        public static uint PhantomPowerEnablePropertyID { get { return PhantomPowerEnable_PropertyID; } }
        public static uint PhantomPowerEnable_PropertyID
        {
            get
            {
                return 65940;
            }
        }

        /// <summary>
        /// AgcAlcMode accepts 0..2.
        /// </summary>
        public static byte AgcAlcMode_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte AgcAlcMode_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte AgcAlcModeDefault { get { return AgcAlcMode_Default; } }
        public static byte AgcAlcMode_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte AgcAlcMode_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte AgcAlcMode_Precision
        {
            get
            {
                return 0;
            }
        }
        public static bool AgcAlcMode_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint AgcAlcMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string AgcAlcMode_Description
        {
            get
            {
                return "Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC";
            }
        }
        public static uint AgcAlcModePropertyID { get { return AgcAlcMode_PropertyID; } }
        public static uint AgcAlcMode_PropertyID
        {
            get
            {
                return 65944;
            }
        }

        /// <summary>
        /// Resets every setting through its setter, so each value is clamped and validated and,
        /// while notifications are on, raises PropertyChanged. After ExtInitializer, in Runtime or
        /// MacroRecord mode with a consumer set, that sends one command per mapped setting.
        /// Children are reset in place and given fixed IDs, and a missing filter slot is recreated
        /// first.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = new Decimal(0, 0, 0, false, 3);
            MixerSelection = 1;
            ReferenceSelectionChannel = 1;
            ReferenceSelectionObject = 0;
            NonLinearProcessing = 1;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = new Decimal(65000, 0, 0, true, 3);
            // GainMax starts at 20 dB, the top of the range, while GainMin starts at -65, the
            // bottom.
            GainMax = new Decimal(20, 0, 0, false, 0);
            CoarseGain = 0;
            ModelID = 0;
            ChannelSourceID = 0;
            LineInput = false;
            RefGain = 0;
            // 1 is stored directly; only a 2 would toggle.
            EchoCancelEnable = 1;
            PowerAmpAdaptiveModeEnable = 0;
            PushToTalkEnable = 0;
            PushToTalkThreshold = new Decimal(90000, 0, 0, true, 3);
            PhantomPowerEnable = 0;
            AgcAlcMode = 0;
            AGC.SetDefaultValues();
            AGC.ID = 1;
            // A slot can be null after SetFilter, or after the Filter setter received a short
            // array, so it is recreated before SetDefaultValues is called on it.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            _Filter[0].SetDefaultValues();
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
            SignalGenerator.SetDefaultValues();
            SignalGenerator.ID = 1;
            Gate.SetDefaultValues();
            Gate.ID = 1;
            NoiseCancellation.SetDefaultValues();
            NoiseCancellation.ID = 1;
            LocationID.SetDefaultValues();
            Compressor.SetDefaultValues();
            Compressor.ID = 1;
            MicDelay.SetDefaultValues();
            MicDelay.ID = 1;
        }

        /// <summary>
        /// Copies another microphone into this one. Scalar settings go through the setters, so they
        /// are clamped, validated and notified. Every child block, location ID and filter is
        /// replaced by a new object built with its copy constructor, so the two microphones share
        /// no child block objects afterwards. A null source throws NullReferenceException at the
        /// first line.
        /// </summary>
        public void SetValues(CMicrophone microphone)
        {
            Gain = microphone.Gain;
            MixerSelection = microphone.MixerSelection;
            ReferenceSelectionChannel = microphone.ReferenceSelectionChannel;
            ReferenceSelectionObject = microphone.ReferenceSelectionObject;
            NonLinearProcessing = microphone.NonLinearProcessing;
            ID = microphone.ID;
            // Names and IDs are copied here even though payload and XML loads skip them on isCopy;
            // SetValues always makes a full copy.
            ChannelName = microphone.ChannelName;
            ChannelSecondaryName = microphone.ChannelSecondaryName;
            Mute = microphone.Mute;
            GainMin = microphone.GainMin;
            GainMax = microphone.GainMax;
            CoarseGain = microphone.CoarseGain;
            ModelID = microphone.ModelID;
            ChannelSourceID = microphone.ChannelSourceID;
            LineInput = microphone.LineInput;
            RefGain = microphone.RefGain;
            EchoCancelEnable = microphone.EchoCancelEnable;
            PowerAmpAdaptiveModeEnable = microphone.PowerAmpAdaptiveModeEnable;
            PushToTalkEnable = microphone.PushToTalkEnable;
            PushToTalkThreshold = microphone.PushToTalkThreshold;
            PhantomPowerEnable = microphone.PhantomPowerEnable;
            AgcAlcMode = microphone.AgcAlcMode;
            // Assigning through the AGC setter replaces the reference. The new object does not yet
            // carry this microphone's consumer, edit mode or group; the block at the end restores
            // them.
            AGC = new CAutomaticGainControl(microphone.AGC);
            Filter[0] = new CFilter(microphone.Filter[0]);
            Filter[1] = new CFilter(microphone.Filter[1]);
            Filter[2] = new CFilter(microphone.Filter[2]);
            Filter[3] = new CFilter(microphone.Filter[3]);
            SignalGenerator = new CSignalGenerator(microphone.SignalGenerator);
            Gate = new CGate(microphone.Gate);
            NoiseCancellation = new CNoiseCancellation(microphone.NoiseCancellation);
            LocationID = new CLocationID(microphone.LocationID);
            RoomLocationID = new CLocationID(microphone.RoomLocationID);
            ReferenceLocationID = new CLocationID(microphone.ReferenceLocationID);
            Compressor = new CCompressor(microphone.Compressor);
            MicDelay = new CMicDelay(microphone.MicDelay);
            // Only instances that have run ExtInitializer have _filters. The Filters collection
            // still holds the replaced filter objects, so each slot is refreshed first. Then each
            // shared setting is assigned its own current value, which runs its setter and pushes
            // it into the new children. In the copy constructor this block is skipped, because
            // ExtInitializer runs after SetValues.
            if (_filters != null)
            {
                for (int i = 0; i < Filter.Length; i++)
                {
                    _filters[i] = Filter[i];
                }
                CommandConsumer = _commandConsumer;
                EditMode = _editMode;
                CanEditRuntime = _canEditRuntime;
                AllowSendingCommands = _allowSendingCommands;
                GroupName = _groupName;
                GroupID = _groupID;
            }
        }
        
        /// <summary>
        /// Two microphones are equal when every struct field and each child block compares equal.
        /// The == on decimals ignores scale, so 20 and 20.000 match. RoomLocationID and
        /// ReferenceLocationID are not compared. Any object that is not a CMicrophone, null
        /// included, gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CMicrophone &&
                _Microphone.Gain == ((CMicrophone)other)._Microphone.Gain &&
                _Microphone.MixerSelection == ((CMicrophone)other)._Microphone.MixerSelection &&
                _Microphone.ReferenceSelectionChannel == ((CMicrophone)other)._Microphone.ReferenceSelectionChannel &&
                _Microphone.ReferenceSelectionObject == ((CMicrophone)other)._Microphone.ReferenceSelectionObject &&
                _Microphone.NonLinearProcessing == ((CMicrophone)other)._Microphone.NonLinearProcessing &&
                _Microphone.ID == ((CMicrophone)other)._Microphone.ID &&
                _Microphone.ChannelName == ((CMicrophone)other)._Microphone.ChannelName &&
                _Microphone.ChannelSecondaryName == ((CMicrophone)other)._Microphone.ChannelSecondaryName &&
                _Microphone.Mute == ((CMicrophone)other)._Microphone.Mute &&
                _Microphone.GainMin == ((CMicrophone)other)._Microphone.GainMin &&
                _Microphone.GainMax == ((CMicrophone)other)._Microphone.GainMax &&
                _Microphone.CoarseGain == ((CMicrophone)other)._Microphone.CoarseGain &&
                _Microphone.ModelID == ((CMicrophone)other)._Microphone.ModelID &&
                _Microphone.ChannelSourceID == ((CMicrophone)other)._Microphone.ChannelSourceID &&
                _Microphone.LineInput == ((CMicrophone)other)._Microphone.LineInput &&
                _Microphone.RefGain == ((CMicrophone)other)._Microphone.RefGain &&
                _Microphone.EchoCancelEnable == ((CMicrophone)other)._Microphone.EchoCancelEnable &&
                _Microphone.PowerAmpAdaptiveModeEnable == ((CMicrophone)other)._Microphone.PowerAmpAdaptiveModeEnable &&
                _Microphone.PushToTalkEnable == ((CMicrophone)other)._Microphone.PushToTalkEnable &&
                _Microphone.PushToTalkThreshold == ((CMicrophone)other)._Microphone.PushToTalkThreshold &&
                _Microphone.PhantomPowerEnable == ((CMicrophone)other)._Microphone.PhantomPowerEnable &&
                _Microphone.AgcAlcMode == ((CMicrophone)other)._Microphone.AgcAlcMode &&
                _AGC.Equals(((CMicrophone)other)._AGC) &&
                _Filter[0].Equals(((CMicrophone)other)._Filter[0]) &&
                _Filter[1].Equals(((CMicrophone)other)._Filter[1]) &&
                _Filter[2].Equals(((CMicrophone)other)._Filter[2]) &&
                _Filter[3].Equals(((CMicrophone)other)._Filter[3]) &&
                _SignalGenerator.Equals(((CMicrophone)other)._SignalGenerator) &&
                _Gate.Equals(((CMicrophone)other)._Gate) &&
                _NoiseCancellation.Equals(((CMicrophone)other)._NoiseCancellation) &&
                _LocationID.Equals(((CMicrophone)other)._LocationID) &&
                _Compressor.Equals(((CMicrophone)other)._Compressor) &&
                _MicDelay.Equals(((CMicrophone)other)._MicDelay));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidGain(_Microphone.Gain) ||
                IsValidMixerSelection(_Microphone.MixerSelection) ||
                IsValidReferenceSelectionChannel(_Microphone.ReferenceSelectionChannel) ||
                IsValidReferenceSelectionObject(_Microphone.ReferenceSelectionObject) ||
                IsValidNonLinearProcessing(_Microphone.NonLinearProcessing) ||
                IsValidID(_Microphone.ID) ||
                IsValidChannelName(_Microphone.ChannelName) ||
                IsValidChannelSecondaryName(_Microphone.ChannelSecondaryName) ||
                IsValidMute(_Microphone.Mute) ||
                IsValidGainMin(_Microphone.GainMin) ||
                IsValidGainMax(_Microphone.GainMax) ||
                IsValidCoarseGain(_Microphone.CoarseGain) ||
                IsValidModelID(_Microphone.ModelID) ||
                IsValidChannelSourceID(_Microphone.ChannelSourceID) ||
                IsValidLineInput(_Microphone.LineInput) ||
                IsValidRefGain(_Microphone.RefGain) ||
                IsValidEchoCancelEnable(_Microphone.EchoCancelEnable) ||
                IsValidPowerAmpAdaptiveModeEnable(_Microphone.PowerAmpAdaptiveModeEnable) ||
                IsValidPushToTalkEnable(_Microphone.PushToTalkEnable) ||
                IsValidPushToTalkThreshold(_Microphone.PushToTalkThreshold) ||
                IsValidPhantomPowerEnable(_Microphone.PhantomPowerEnable) ||
                IsValidAgcAlcMode(_Microphone.AgcAlcMode));
        }

        /// <summary>
        /// Serializes the microphone into one payload of type Microphone. It holds 90 fixed bytes
        /// of scalar fields, plus, in order, the two name sub-payloads and eleven child
        /// sub-payloads: AGC, four filters, signal generator, gate, noise cancellation, location
        /// ID, compressor and mic delay. The order and widths here must match SetPayloadData
        /// exactly, because the reader walks the same offsets. Any exception, including one from a
        /// child, is caught and gives false, with the payload partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Microphone, 10);

            try
            {
                // Each name is wrapped in its own string sub-payload, so the reader can find the
                // name's length from its header.
                C1Packet.SPayload channelNamePayload = C1Packet.CreateStringPayload(_Microphone.ChannelName, 0);
                C1Packet.SPayload channelSecondaryNamePayload = C1Packet.CreateStringPayload(_Microphone.ChannelSecondaryName, 0);
                C1Packet.SPayload agcPayload = new C1Packet.SPayload();
                _AGC.GetPayloadData(out agcPayload);
                C1Packet.SPayload filter0Payload = new C1Packet.SPayload();
                _Filter[0].GetPayloadData(out filter0Payload);
                C1Packet.SPayload filter1Payload = new C1Packet.SPayload();
                _Filter[1].GetPayloadData(out filter1Payload);
                C1Packet.SPayload filter2Payload = new C1Packet.SPayload();
                _Filter[2].GetPayloadData(out filter2Payload);
                C1Packet.SPayload filter3Payload = new C1Packet.SPayload();
                _Filter[3].GetPayloadData(out filter3Payload);
                C1Packet.SPayload signalGeneratorPayload = new C1Packet.SPayload();
                _SignalGenerator.GetPayloadData(out signalGeneratorPayload);
                C1Packet.SPayload gatePayload = new C1Packet.SPayload();
                _Gate.GetPayloadData(out gatePayload);
                C1Packet.SPayload noiseCancellationPayload = new C1Packet.SPayload();
                _NoiseCancellation.GetPayloadData(out noiseCancellationPayload);
                C1Packet.SPayload locationIdPayload = new C1Packet.SPayload();
                _LocationID.GetPayloadData(out locationIdPayload);
                C1Packet.SPayload compressorPayload = new C1Packet.SPayload();
                _Compressor.GetPayloadData(out compressorPayload);
                C1Packet.SPayload micDelayPayload = new C1Packet.SPayload();
                _MicDelay.GetPayloadData(out micDelayPayload);
                // index is the write position in the new byte array.
                uint index = 0;
                // The fixed terms add up to 90 bytes. The size sum and the index steps below both
                // use each sub-payload's Header.PayloadLength, so they stay in step. A new field
                // needs a term here, a write below and a matching read in SetPayloadData.
                uint payloadSize =
                      16u //Gain
                    + 4u //MixerSelection, ReferenceSelectionChannel, ReferenceSelectionObject, NonLinearProcessing
                    + 4u //ID
                    + channelNamePayload.Header.PayloadLength
                    + channelSecondaryNamePayload.Header.PayloadLength
                    + 1u //Mute
                    + 16u //GainMin
                    + 16u //GainMax
                    + 1u //CoarseGain
                    + 8u //ModelID, ChannelSourceID
                    + 1u //LineInput
                    + 2u //RefGain
                    + 3u //EchoCancelEnable, PowerAmpAdaptiveModeEnable, PushToTalkEnable
                    + 16u //PushToTalkThreshold
                    + 2u //PhantomPowerEnable, AgcAlcMode
                    + agcPayload.Header.PayloadLength   //AGC
                    + filter0Payload.Header.PayloadLength   //Filter[0]
                    + filter1Payload.Header.PayloadLength   //Filter[1]
                    + filter2Payload.Header.PayloadLength   //Filter[2]
                    + filter3Payload.Header.PayloadLength   //Filter[3]
                    + signalGeneratorPayload.Header.PayloadLength   //SignalGenerator
                    + gatePayload.Header.PayloadLength   //Gate
                    + noiseCancellationPayload.Header.PayloadLength   //NoiseCancellation
                    + locationIdPayload.Header.PayloadLength   //LocationID
                    + compressorPayload.Header.PayloadLength   //Compressor
                    + micDelayPayload.Header.PayloadLength;   //MicDelay
  
                payload.Payload = new byte[payloadSize];
                // Each decimal gets a 16-byte slot, but only its first four bytes are written, as
                // a single-precision float in the machine's byte order (BitConverter); the other
                // twelve bytes stay zero. Values on 0.5 steps in these ranges, such as -12.5, fit
                // a float exactly.
                BitConverter.GetBytes((Single)_Microphone.Gain).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _Microphone.MixerSelection;
                payload.Payload[index++] = _Microphone.ReferenceSelectionChannel;
                payload.Payload[index++] = _Microphone.ReferenceSelectionObject;
                payload.Payload[index++] = _Microphone.NonLinearProcessing;
                // ID, ModelID and ChannelSourceID are written as four-byte unsigned integers.
                BitConverter.GetBytes(_Microphone.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(channelNamePayload).CopyTo(payload.Payload, index);
                index += channelNamePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(channelSecondaryNamePayload).CopyTo(payload.Payload, index);
                index += channelSecondaryNamePayload.Header.PayloadLength;
                payload.Payload[index++] = _Microphone.Mute;
                BitConverter.GetBytes((Single)_Microphone.GainMin).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)_Microphone.GainMax).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _Microphone.CoarseGain;
                BitConverter.GetBytes(_Microphone.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(_Microphone.ChannelSourceID).CopyTo(payload.Payload, index);
                index += 4;
                // BitConverter.GetBytes(bool) gives one byte: 1 for true and 0 for false.
                BitConverter.GetBytes(_Microphone.LineInput).CopyTo(payload.Payload, index);
                index += 1;
                // RefGain takes two bytes as a signed short.
                BitConverter.GetBytes(_Microphone.RefGain).CopyTo(payload.Payload, index);
                index += 2;
                payload.Payload[index++] = _Microphone.EchoCancelEnable;
                payload.Payload[index++] = _Microphone.PowerAmpAdaptiveModeEnable;
                payload.Payload[index++] = _Microphone.PushToTalkEnable;
                BitConverter.GetBytes((Single)_Microphone.PushToTalkThreshold).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = _Microphone.PhantomPowerEnable;
                payload.Payload[index++] = _Microphone.AgcAlcMode;
                // Child sub-payloads are copied whole, headers included, so SetPayloadData can
                // read each back with ByteArrayToPayload in the same order.
                C1Packet.PayloadToByteArray(agcPayload).CopyTo(payload.Payload, index);
                index += agcPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter0Payload).CopyTo(payload.Payload, index);
                index += filter0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter1Payload).CopyTo(payload.Payload, index);
                index += filter1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter2Payload).CopyTo(payload.Payload, index);
                index += filter2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filter3Payload).CopyTo(payload.Payload, index);
                index += filter3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(signalGeneratorPayload).CopyTo(payload.Payload, index);
                index += signalGeneratorPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gatePayload).CopyTo(payload.Payload, index);
                index += gatePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(noiseCancellationPayload).CopyTo(payload.Payload, index);
                index += noiseCancellationPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(locationIdPayload).CopyTo(payload.Payload, index);
                index += locationIdPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(compressorPayload).CopyTo(payload.Payload, index);
                index += compressorPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(micDelayPayload).CopyTo(payload.Payload, index);
                index += micDelayPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
           }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads a payload made by GetPayloadData back into this microphone, walking the same
        /// offsets. With isCopy, the identity fields (reference selections, ID, names, ModelID,
        /// ChannelSourceID and LocationID) are skipped, but the index still moves past them so
        /// later fields stay aligned. A payload of another type returns false and changes nothing.
        /// A parse error returns false after the fields read so far have already been applied.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Microphone)
            {
                try
                {
                    // With sendNotifications false, the per-setting notifications are silenced and
                    // replaced by one "Microphone" notification at the end. The command handler
                    // expands that into a full set of commands instead of one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // Reads the float from the first four bytes of the 16-byte slot and widens it
                    // to decimal. The setter then clamps and validates it like any other
                    // assignment.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    MixerSelection = payload.Payload[index++];
                    if (!isCopy)
                    {
                        ReferenceSelectionChannel = payload.Payload[index++];
                    }
                    else
                    {
                        // Skips the byte without applying it, which keeps the following offsets
                        // correct.
                        index++;
                    }
                    if (!isCopy)
                    {
                        ReferenceSelectionObject = payload.Payload[index++];
                    }
                    else
                    {
                        index++;
                    }
                    NonLinearProcessing = payload.Payload[index++];
                    if (!isCopy)
                    {
                        // The ID is skipped on isCopy, but the index += 4 below runs in both
                        // cases.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload moves index past the name sub-payload, however long the
                    // name is.
                    C1Packet.SPayload channelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // Names are decoded as UTF-8. A decoded name over 64 units fails
                        // validation, and the old name stays.
                        ChannelName = Encoding.UTF8.GetString(channelNamePayload.Payload);
                    }
                    C1Packet.SPayload channelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        ChannelSecondaryName = Encoding.UTF8.GetString(channelSecondaryNamePayload.Payload);
                    }
                    // Mute, GainMin, GainMax and CoarseGain are applied even on isCopy.
                    Mute = payload.Payload[index++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    CoarseGain = payload.Payload[index++];
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    if (!isCopy)
                    {
                        ChannelSourceID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // One byte is read; any nonzero value means true.
                    LineInput = BitConverter.ToBoolean(payload.Payload, (int)index);
                    index += 1;
                    RefGain = BitConverter.ToInt16(payload.Payload, (int)index);
                    index += 2;
                    // A 2 in any of these three bytes toggles that setting rather than storing 2.
                    EchoCancelEnable = payload.Payload[index++];
                    PowerAmpAdaptiveModeEnable = payload.Payload[index++];
                    PushToTalkEnable = payload.Payload[index++];
                    PushToTalkThreshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    PhantomPowerEnable = payload.Payload[index++];
                    AgcAlcMode = payload.Payload[index++];
                    // Each child sub-payload is parsed in the order GetPayloadData wrote it, and
                    // ByteArrayToPayload moves index past the whole sub-payload.
                    C1Packet.SPayload agcPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Children get the same isCopy and sendNotifications flags, so they apply
                    // their own skip and batching rules.
                    AGC.SetPayloadData(agcPayload, isCopy, sendNotifications);
                    C1Packet.SPayload filter0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[0].SetPayloadData(filter0Payload, isCopy, sendNotifications);
                    C1Packet.SPayload filter1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[1].SetPayloadData(filter1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload filter2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[2].SetPayloadData(filter2Payload, isCopy, sendNotifications);
                    C1Packet.SPayload filter3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Filter[3].SetPayloadData(filter3Payload, isCopy, sendNotifications);
                    C1Packet.SPayload signalGeneratorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    SignalGenerator.SetPayloadData(signalGeneratorPayload, isCopy, sendNotifications);
                    C1Packet.SPayload gatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Gate.SetPayloadData(gatePayload, isCopy, sendNotifications);
                    C1Packet.SPayload noiseCancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    NoiseCancellation.SetPayloadData(noiseCancellationPayload, isCopy, sendNotifications);
                    C1Packet.SPayload locationIdPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // LocationID's sub-payload is always consumed, which keeps Compressor and
                    // MicDelay aligned, but it is applied only when isCopy is false.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(locationIdPayload, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload compressorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Compressor.SetPayloadData(compressorPayload, isCopy, sendNotifications);
                    C1Packet.SPayload micDelayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    MicDelay.SetPayloadData(micDelayPayload, isCopy, sendNotifications);
                    // Notifications are switched back on before the summary is raised, so
                    // OnPropertyChanged lets it through. The flag ends true even if it was false
                    // before the call.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Microphone");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no summary notification is raised, so no
                    // commands go out for the fields already changed.
                    success = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Another name for SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this microphone's path from its parent's nodes and pushes it down to the
        /// children. With addNode, a node carrying this ID and the Microphone type is appended:
        /// parent nodes [A] give [A, M] here, and each child then appends its own node, giving for
        /// example [A, M, F] for a filter. With addNode false, the current LocationID is kept, but
        /// the children are still rebuilt from it. A null nodes array throws when addNode is true.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            //modify nodes based on our channel type
            if (addNode)
            {
                CIDNode newNode = new CIDNode();
                newNode.ObjectID = ID;
                newNode.Type = (uint)Constants.EDataType.Microphone;
                CIDNode[] temp = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    temp[i] = nodes[i];
                }
                temp[temp.Length - 1] = newNode;
                // The path's version and total size are set along with the nodes. TotalSize comes
                // from serializing the new LocationID, so it matches the bytes GetPayloadData will
                // write for it.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = temp;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // Each child receives the microphone's full path with addNode true, so it appends its
            // own node. LocationID is not a child here; it is the path itself.
            AGC.SetLocationNodes(LocationID.IDNode, true);
            foreach (var filter in _Filter)
            {
                filter.SetLocationNodes(LocationID.IDNode, true);
            }
            SignalGenerator.SetLocationNodes(LocationID.IDNode, true);
            Gate.SetLocationNodes(LocationID.IDNode, true);
            NoiseCancellation.SetLocationNodes(LocationID.IDNode, true);
            Compressor.SetLocationNodes(LocationID.IDNode, true);
            MicDelay.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>Gives the microphone its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.Microphone, ID); } }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a location path against this microphone's path. The request must start with all
        /// of this object's nodes: an equal-length match returns this, a longer one is passed to
        /// the children, and a shorter or diverging one returns null. With own path [A,B], the
        /// request [A,B] gives this, [A,B,C] asks the children, and [A] or [A,X,C] gives null.
        /// Its room address gives this too.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            // The room address is checked only once RoomLocationID has nodes. A match returns this
            // microphone before the unit-path rule is tried.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            CLocationID MyID = LocationID;
            //we can't be closer than us
            if (MyID.IDNode.Length <= locationid.IDNode.Length)
            {
                //first make sure my tree matches up with portions of the tree
                bool match = true;
                // Every node of this microphone's own path must equal the request's node at the
                // same position. The length check above ensures that locationid.IDNode[i] exists.
                for (ushort i = 0; i < MyID.IDNode.Length; i++)
                {
                    if (!MyID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                //check our children if we still match
                if (match == true)
                {
                    //if the sizes match then we found the object
                    if (locationid.IDNode.Length > MyID.IDNode.Length)
                    {
                        // Deeper paths go to the children, in the order GetLocalObjectFromChild
                        // tries them.
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    //else we are the object
                    else
                    {
                        retVal = this;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same path rule as GetLocalObject. At equal length (or at its room address), only a CMicrophone is
        /// accepted, and it is copied in with SetValues; any other object returns false. Deeper
        /// paths go to the first child that accepts them.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retStatus = false;
            // Its room address names this microphone too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            CLocationID MyID = LocationID;
            //we can't be closer than us
            if (MyID.IDNode.Length <= locationid.IDNode.Length)
            {
                //first make sure my tree matches up with portions of the tree
                bool match = true;
                for (ushort i = 0; i < MyID.IDNode.Length; i++)
                {
                    if (!MyID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                //check our children if we still match
                if (match == true)
                {
                    //if the sizes match then we found the object
                    if (locationid.IDNode.Length > MyID.IDNode.Length)
                    {
                        retStatus = SetLocalObjectToChild(locationid, obj);
                    }
                    //else we are the object
                    else
                    {
                        // Only a whole CMicrophone can be written at this level, and it goes
                        // through SetValues. Notifications therefore fire for each setting, and
                        // the children are replaced by copies.
                        if (obj is CMicrophone)
                        {
                            SetValues((CMicrophone)obj);
                            retStatus = true;
                        }

                    }
                }
            }
            return retStatus;
        }
        /// <summary>
        /// Resolves the path first. If it lands on this microphone, the property ID picks a
        /// setting; otherwise the call is forwarded to the resolved child's GetValue. An unknown
        /// path, or an unknown property ID on this microphone, returns null. IDs 0 and 195 both
        /// return ChannelName.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            // dynamic lets the child branch call GetValue on whatever type GetLocalObject
            // returned, binding at run time. The binder throws if that type has no matching
            // GetValue.
            dynamic myObj = GetLocalObject(locationid);
            if (myObj != null)
            {
                if (myObj is CMicrophone)
                {
                    switch (propertyid)
                    {
                        //this type has the property 'Gain'
                        case 2:
                            retVal = Gain;
                            break;
                        //this type has the property 'MixerSelection'
                        case 13:
                            retVal = MixerSelection;
                            break;
                        //this type has the property 'ReferenceSelectionChannel'
                        case 15:
                            retVal = ReferenceSelectionChannel;
                            break;
                        //this type has the property 'ReferenceSelectionObject'
                        case 16:
                            retVal = ReferenceSelectionObject;
                            break;
                        //this type has the property 'NonLinearProcessing'
                        case 17:
                            retVal = NonLinearProcessing;
                            break;
                        //this type has the property 'ID'
                        case 154:
                            retVal = ID;
                            break;
                        //this type has the property 'ChannelName' (also read under 0, the Name ID of the other objects)
                        case 0:
                        case 195:
                            retVal = ChannelName;
                            break;
                        //this type has the property 'ChannelSecondaryName'
                        case 196:
                            retVal = ChannelSecondaryName;
                            break;
                        //this type has the property 'Mute'
                        case 197:
                            retVal = Mute;
                            break;
                        //this type has the property 'GainMin'
                        case 198:
                            retVal = GainMin;
                            break;
                        //this type has the property 'GainMax'
                        case 199:
                            retVal = GainMax;
                            break;
                        //this type has the property 'CoarseGain'
                        case 231:
                            retVal = CoarseGain;
                            break;
                        //this type has the property 'ModelID'
                        case 232:
                            retVal = ModelID;
                            break;
                        //this type has the property 'ChannelSourceID'
                        case 233:
                            retVal = ChannelSourceID;
                            break;
                        //this type has the property 'LineInput'
                        case 282:
                            retVal = LineInput;
                            break;
                        //this type has the property 'RefGain'
                        case 324:
                            retVal = RefGain;
                            break;
                        //this type has the property 'EchoCancelEnable'
                        case 65544:
                            retVal = EchoCancelEnable;
                            break;
                        //this type has the property 'PowerAmpAdaptiveModeEnable'
                        case 65545:
                            retVal = PowerAmpAdaptiveModeEnable;
                            break;
                        //this type has the property 'PushToTalkEnable'
                        case 65546:
                            retVal = PushToTalkEnable;
                            break;
                        //this type has the property 'PushToTalkThreshold'
                        case 65547:
                            retVal = PushToTalkThreshold;
                            break;
                        //this type has the property 'PhantomPowerEnable'
                        case 65940:
                            retVal = PhantomPowerEnable;
                            break;
                        //this type has the property 'AgcAlcMode'
                        case 65944:
                            retVal = AgcAlcMode;
                            break;
                        default:
                            //do nothing
                            break;
                    }
                }
                else
                {
                    // The child answers for its own properties under the same path and ID.
                    retVal = myObj.GetValue(locationid, propertyid);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Room-level names for SetValue and GetValue. They share its path rules, the room-address
        /// match included.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Uses the same routing as GetValue. On this microphone the value is converted with
        /// Convert and assigned through the setter. The result is true even when the ID is unknown
        /// or the setter rejected the value, so true means only that the path was found. Convert
        /// throws on values it cannot convert; for example, Convert.ToByte(300) raises
        /// OverflowException. Nothing here catches that, so such a value never reaches the setter's
        /// clamp.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retStatus = false;
            dynamic myObj = GetLocalObject(locationid);
            if (myObj != null)
            {
                if(myObj is CMicrophone)
                {
                    switch (propertyid)
                    {
                        //this type has the property 'Gain'
                        case 2:
                            Gain = Convert.ToDecimal(value);
                            break;
                        //this type has the property 'MixerSelection'
                        case 13:
                            MixerSelection = Convert.ToByte(value);
                            break;
                        //this type has the property 'ReferenceSelectionChannel'
                        case 15:
                            ReferenceSelectionChannel = Convert.ToByte(value);
                            break;
                        //this type has the property 'ReferenceSelectionObject'
                        case 16:
                            ReferenceSelectionObject = Convert.ToByte(value);
                            break;
                        //this type has the property 'NonLinearProcessing'
                        case 17:
                            NonLinearProcessing = Convert.ToByte(value);
                            break;
                        //this type has the property 'ID'
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        //this type has the property 'ChannelName' (also set under 0, the Name ID of the other objects, through Name, which raises "Name")
                        case 0: Name = Convert.ToString(value); break;
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;
                        //this type has the property 'ChannelSecondaryName'
                        case 196:
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        //this type has the property 'Mute'
                        case 197:
                            Mute = Convert.ToByte(value);
                            break;
                        //this type has the property 'GainMin'
                        case 198:
                            GainMin = Convert.ToDecimal(value);
                            break;
                        //this type has the property 'GainMax'
                        case 199:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        //this type has the property 'CoarseGain'
                        case 231:
                            CoarseGain = Convert.ToByte(value);
                            break;
                        //this type has the property 'ModelID'
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        //this type has the property 'ChannelSourceID'
                        case 233:
                            ChannelSourceID = Convert.ToUInt32(value);
                            break;
                        //this type has the property 'LineInput'
                        case 282:
                            LineInput = Convert.ToBoolean(value);
                            break;
                        //this type has the property 'RefGain'
                        case 324:
                            RefGain = Convert.ToInt16(value);
                            break;
                        //this type has the property 'EchoCancelEnable'
                        case 65544:
                            EchoCancelEnable = Convert.ToByte(value);
                            break;
                        //this type has the property 'PowerAmpAdaptiveModeEnable'
                        case 65545:
                            PowerAmpAdaptiveModeEnable = Convert.ToByte(value);
                            break;
                        //this type has the property 'PushToTalkEnable'
                        case 65546:
                            PushToTalkEnable = Convert.ToByte(value);
                            break;
                        //this type has the property 'PushToTalkThreshold'
                        case 65547:
                            PushToTalkThreshold = Convert.ToDecimal(value);
                            break;
                        //this type has the property 'PhantomPowerEnable'
                        case 65940:
                            PhantomPowerEnable = Convert.ToByte(value);
                            break;
                        //this type has the property 'AgcAlcMode'
                        case 65944:
                            AgcAlcMode = Convert.ToByte(value);
                            break;
                        default:
                            //do nothing
                            break;
                    }
                    retStatus = true;
                }
                else
                {
                    // The child decides its own result.
                    retStatus = myObj.SetValue(locationid, propertyid, value);
                }
            }
            return retStatus;
        }
        /// <summary>
        /// Appends one element for this microphone to rootNode, named "Microphone" or, when a name
        /// is given, name + "_Microphone" (for example "Mic_Microphone"), with XmlArrayIndex set to
        /// index. Scalars become attributes, followed by the preserved unknown attributes, then one
        /// element per block in a fixed order, then the preserved unknown elements. If any child
        /// fails, the method returns false at once and nothing is added to rootNode; an exception
        /// also gives false.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try
            {
                XElement item = new XElement((name == "" ? "Microphone" : name + "_Microphone"));
                item.SetAttributeValue("XmlArrayIndex", index);
                // XAttribute writes decimals in invariant form with a '.' separator, which FromXml
                // reads back with en-US.
                item.SetAttributeValue("Gain", _Microphone.Gain);
                item.SetAttributeValue("MixerSelection", _Microphone.MixerSelection);
                item.SetAttributeValue("ReferenceSelectionChannel", _Microphone.ReferenceSelectionChannel);
                item.SetAttributeValue("ReferenceSelectionObject", _Microphone.ReferenceSelectionObject);
                item.SetAttributeValue("NonLinearProcessing", _Microphone.NonLinearProcessing);
                item.SetAttributeValue("ID", _Microphone.ID);
                item.SetAttributeValue("ChannelName", _Microphone.ChannelName);
                item.SetAttributeValue("ChannelSecondaryName", _Microphone.ChannelSecondaryName);
                item.SetAttributeValue("Mute", _Microphone.Mute);
                item.SetAttributeValue("GainMin", _Microphone.GainMin);
                item.SetAttributeValue("GainMax", _Microphone.GainMax);
                item.SetAttributeValue("CoarseGain", _Microphone.CoarseGain);
                item.SetAttributeValue("ModelID", _Microphone.ModelID);
                item.SetAttributeValue("ChannelSourceID", _Microphone.ChannelSourceID);
                item.SetAttributeValue("LineInput", _Microphone.LineInput);
                item.SetAttributeValue("RefGain", _Microphone.RefGain);
                item.SetAttributeValue("EchoCancelEnable", _Microphone.EchoCancelEnable);
                item.SetAttributeValue("PowerAmpAdaptiveModeEnable", _Microphone.PowerAmpAdaptiveModeEnable);
                item.SetAttributeValue("PushToTalkEnable", _Microphone.PushToTalkEnable);
                item.SetAttributeValue("PushToTalkThreshold", _Microphone.PushToTalkThreshold);
                item.SetAttributeValue("PhantomPowerEnable", _Microphone.PhantomPowerEnable);
                item.SetAttributeValue("AgcAlcMode", _Microphone.AgcAlcMode);
                // Unknown attributes go after the known ones. FromXml never files a name it
                // handles under the unknown list, so these do not overwrite a known attribute from
                // the same read.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    item.SetAttributeValue(attribute.Name, attribute.Value);
                }
                success = AGC.ToXml(ref item, "AGC");
                if (!success) { return success; }
                // Each filter carries its slot number as XmlArrayIndex, and FromXml uses that
                // number to pick the slot.
                success = Filter[0].ToXml(ref item, "Filter", 0);
                if (!success) { return success; }
                success = Filter[1].ToXml(ref item, "Filter", 1);
                if (!success) { return success; }
                success = Filter[2].ToXml(ref item, "Filter", 2);
                if (!success) { return success; }
                success = Filter[3].ToXml(ref item, "Filter", 3);
                if (!success) { return success; }
                success = SignalGenerator.ToXml(ref item, "SignalGenerator");
                if (!success) { return success; }
                success = Gate.ToXml(ref item, "Gate");
                if (!success) { return success; }
                success = NoiseCancellation.ToXml(ref item, "NoiseCancellation");
                if (!success) { return success; }
                success = LocationID.ToXml(ref item, "LocationID");
                if (!success) { return success; }
                // RoomLocationID and ReferenceLocationID are written to XML, although the binary
                // payload does not carry them.
                success = RoomLocationID.ToXml(ref item, "RoomLocationID");
                if (!success) { return success; }
                success = ReferenceLocationID.ToXml(ref item, "ReferenceLocationID");
                if (!success) { return success; }
                success = Compressor.ToXml(ref item, "Compressor");
                if (!success) { return success; }
                success = MicDelay.ToXml(ref item, "MicDelay");
                if (!success) { return success; }
                // Unknown elements are added last, after the known children.
                foreach (XElement element in _UnknownNodes)
                {
                    item.Add(element);
                }
                rootNode.Add(item);
            }
            catch
            {
                success = false;
            }
            
            return success;
        }
        /// <summary>
        /// Reads an element written by ToXml. Attributes are matched by local name and assigned
        /// through the setters; unrecognised attributes and child elements are kept for ToXml to
        /// write back. isCopy skips the same identity fields as SetPayloadData. A child that
        /// returns false ends the method with false. An exception from a conversion or a bad filter
        /// index is not caught here; only the finally block runs before it reaches the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            uint arrayIndex = 0;
            // Cleared first, so reading twice does not duplicate the preserved content.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            try
            {
            foreach (var attribute in rootNode.Attributes())
            {
                // Matching uses LocalName, so a namespace on an attribute does not stop it being
                // recognised.
                switch (attribute.Name.LocalName)
                {
                    case "Gain":
                        // Parsing with en-US matches the '.' decimal separator that ToXml writes,
                        // whatever the machine's culture.
                        Gain = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "MixerSelection":
                        MixerSelection = Convert.ToByte(attribute.Value);
                        break;
                    case "ReferenceSelectionChannel":
                        if (!isCopy)
                        {
                            ReferenceSelectionChannel = Convert.ToByte(attribute.Value);
                        }
                        break;
                    case "ReferenceSelectionObject":
                        if (!isCopy)
                        {
                            ReferenceSelectionObject = Convert.ToByte(attribute.Value);
                        }
                        break;
                    case "NonLinearProcessing":
                        NonLinearProcessing = Convert.ToByte(attribute.Value);
                        break;
                    case "ID":
                        if (!isCopy)
                        {
                            ID = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    // Skipped on isCopy like the other identity fields. An empty attribute sets an
                    // empty name.
                    case "ChannelName":
                        if (!isCopy)
                        {
                            ChannelName = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "ChannelSecondaryName":
                        if (!isCopy)
                        {
                            ChannelSecondaryName = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(attribute.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "CoarseGain":
                        CoarseGain = Convert.ToByte(attribute.Value);
                        break;
                    case "ModelID":
                        if (!isCopy)
                        {
                            ModelID = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    case "ChannelSourceID":
                        if (!isCopy)
                        {
                            ChannelSourceID = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    case "LineInput":
                        // Convert.ToBoolean accepts "true" or "false" in any letter case, which
                        // covers what ToXml writes. Any other text throws FormatException.
                        LineInput = Convert.ToBoolean(attribute.Value);
                        break;
                    case "RefGain":
                        RefGain = Convert.ToInt16(attribute.Value);
                        break;
                    case "EchoCancelEnable":
                        EchoCancelEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "PowerAmpAdaptiveModeEnable":
                        PowerAmpAdaptiveModeEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "PushToTalkEnable":
                        PushToTalkEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "PushToTalkThreshold":
                        PushToTalkThreshold = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "PhantomPowerEnable":
                        PhantomPowerEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "AgcAlcMode":
                        AgcAlcMode = Convert.ToByte(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // Read here for the element itself; each Filter element below overwrites
                        // it with its own index.
                        arrayIndex = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (XElement element in rootNode.Elements())
            {
                switch (element.Name.LocalName)
                {
                    // Each child is accepted under its plain name or as name_TypeName. Only
                    // RoomLocationID and ReferenceLocationID need the suffixed form.
                    case "AGC":
                    case "AGC_AutomaticGainControl":
                        success = AGC.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "Filter":
                    case "Filter_Filter":
                        // The slot comes from the element's XmlArrayIndex. A missing attribute
                        // makes FirstOrDefault return null and .Value throw
                        // NullReferenceException, and a value above 3 throws
                        // IndexOutOfRangeException.
                        arrayIndex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        success = Filter[arrayIndex].FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "SignalGenerator":
                    case "SignalGenerator_SignalGenerator":
                        success = SignalGenerator.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "Gate":
                    case "Gate_Gate":
                        success = Gate.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "NoiseCancellation":
                    case "NoiseCancellation_NoiseCancellation":
                        success = NoiseCancellation.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = LocationID.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "RoomLocationID_LocationID":
                        success = RoomLocationID.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "ReferenceLocationID_LocationID":
                        success = ReferenceLocationID.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "Compressor":
                    case "Compressor_Compressor":
                        success = Compressor.FromXml(element);
                        if (!success) { return success; }
                        break;
                    case "MicDelay_MicDelay":
                    case "MicDelay":
                        success = MicDelay.FromXml(element);
                        if (!success) { return success; }
                        break;
                    default:
                        _UnknownNodes.Add(element);
                        break;
                }
            }

            // The summary notification is raised only after a complete read; the early returns
            // skip it.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Microphone");
            }
            }
            finally
            {
                // Restores notifications on every exit, including early returns and exceptions.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                }
            }
            return success;
        }

        /// <summary>
        /// Drops the preserved unknown XML content here and in each child listed, so the next ToXml
        /// writes only the known attributes and elements.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            AGC.ClearExtraNodes();
            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();
            SignalGenerator.ClearExtraNodes();
            Gate.ClearExtraNodes();
            NoiseCancellation.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            Compressor.ClearExtraNodes();
            MicDelay.ClearExtraNodes();
        }
        /// <summary>
        /// Turns notifications on or off for this microphone and every child block at once.
        /// SetPayloadData instead switches only this object's flag and passes the choice to the
        /// children as an argument.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _AGC.SetSendNotification(send);
            for (int i = 0; i < 4; i++)
            {
                _Filter[i].SetSendNotification(send);
            }
            _SignalGenerator.SetSendNotification(send);
            _Gate.SetSendNotification(send);
            _NoiseCancellation.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            _Compressor.SetSendNotification(send);
            _MicDelay.SetSendNotification(send);
        }
        /// <summary>
        /// Works in thousandths so it can use whole-number remainders. The range test is
        /// -65000..20000, and the step test needs a remainder of 0 modulo 500. For example, 20
        /// gives 20000 and passes; -12.5 gives -12500 and passes; 1.25 gives 1250, remainder 250,
        /// and fails; -12.25 gives remainder -250 and fails. Convert.ToInt64 rounds to the nearest
        /// integer, so digits finer than a thousandth are rounded before the test.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool result = true;
            //check range
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65.0 * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(20.0 * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % 
                Convert.ToInt64(Gain_Increment * 1000)) != Convert.ToInt64(0 * 0.5))
            {
                //check increment
                if (gain != 20)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// With a step of 1, every value from 1 to 10 passes; only the range test can fail.
        /// </summary>
        protected bool IsValidMixerSelection(byte mixerselection)
        {
            bool result = true;
            //check range
            if (mixerselection < MixerSelection_Min || mixerselection > MixerSelection_Max)
            {
                result = false;
            }
            else if (((mixerselection - MixerSelection_Min) % MixerSelection_Increment) != 0)
            {
                //check increment
                if (mixerselection != 10)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Every value from 1 to 20 passes.
        /// </summary>
        protected bool IsValidReferenceSelectionChannel(byte referenceselectionchannel)
        {
            bool result = true;
            //check range
            if (referenceselectionchannel < ReferenceSelectionChannel_Min || referenceselectionchannel > ReferenceSelectionChannel_Max)
            {
                result = false;
            }
            else if (((referenceselectionchannel - ReferenceSelectionChannel_Min) % ReferenceSelectionChannel_Increment) != 0)
            {
                //check increment
                if (referenceselectionchannel != 20)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Every byte passes, because the range is the whole type.
        /// </summary>
        protected bool IsValidReferenceSelectionObject(byte referenceselectionobject)
        {
            bool result = true;
            //check range
            if (referenceselectionobject < ReferenceSelectionObject_Min || referenceselectionobject > ReferenceSelectionObject_Max)
            {
                result = false;
            }
            else if (((referenceselectionobject - ReferenceSelectionObject_Min) % ReferenceSelectionObject_Increment) != 0)
            {
                //check increment
                if (referenceselectionobject != 255)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 0, 1, 2 and 3 pass.
        /// </summary>
        protected bool IsValidNonLinearProcessing(byte nonlinearprocessing)
        {
            bool result = true;
            //check range
            if (nonlinearprocessing < NonLinearProcessing_Min || nonlinearprocessing > NonLinearProcessing_Max)
            {
                result = false;
            }
            else if (((nonlinearprocessing - NonLinearProcessing_Min) % NonLinearProcessing_Increment) != 0)
            {
                //check increment
                if (nonlinearprocessing != 3)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Every uint passes, because the range is the whole type and the step is 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            //check range
            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (((id - ID_Min) % ID_Increment) != 0)
            {
                //check increment
                if (id != 4294967295)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// A null name fails. Otherwise only the length matters, 0 to 64 units, and any content is
        /// allowed.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool result = true;
            //check range
            if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool result = true;
            //check range
            if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 0, 1 and 2 pass.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool result = true;
            //check range
            if (mute < Mute_Min || mute > Mute_Max)
            {
                result = false;
            }
            else if (((mute - Mute_Min) % Mute_Increment) != 0)
            {
                //check increment
                if (mute != 2)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same thousandth arithmetic and 500 step as IsValidGain: -65 passes and -64.75
        /// fails.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool result = true;
            //check range
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65.0 * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20.0 * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000) % 
                Convert.ToInt64(GainMin_Increment * 1000)) != Convert.ToInt64(0 * 0.5))
            {
                //check increment
                if (gainmin != 20)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidGainMax(decimal gainmax)
        {
            bool result = true;
            //check range
            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(-65.0 * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(20.0 * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(gainmax * 1000) % 
                Convert.ToInt64(GainMax_Increment * 1000)) != Convert.ToInt64(0 * 0.5))
            {
                //check increment
                if (gainmax != 20)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Any value from 0 to 56 passes.
        /// </summary>
        protected bool IsValidCoarseGain(byte coarsegain)
        {
            bool result = true;
            //check range
            if (coarsegain < CoarseGain_Min || coarsegain > CoarseGain_Max)
            {
                result = false;
            }
            else if (((coarsegain - CoarseGain_Min) % CoarseGain_Increment) != 0)
            {
                //check increment
                if (coarsegain != 56)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Values up to 4,000,000,000 pass; the setter has already clamped anything larger.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool result = true;
            //check range
            if (modelid < ModelID_Min || modelid > ModelID_Max)
            {
                result = false;
            }
            else if (((modelid - ModelID_Min) % ModelID_Increment) != 0)
            {
                //check increment
                if (modelid != 4000000000)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidChannelSourceID(uint channelsourceid)
        {
            bool result = true;
            //check range
            if (channelsourceid < ChannelSourceID_Min || channelsourceid > ChannelSourceID_Max)
            {
                result = false;
            }
            else if (((channelsourceid - ChannelSourceID_Min) % ChannelSourceID_Increment) != 0)
            {
                //check increment
                if (channelsourceid != 4000000000)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Both bool values are valid.
        /// </summary>
        protected bool IsValidLineInput(bool lineinput)
        {
            return true;
        }

        /// <summary>
        /// Values from -12 to 12 pass. The subtraction refgain - RefGain_Min is done in int, so it
        /// cannot wrap.
        /// </summary>
        protected bool IsValidRefGain(short refgain)
        {
            bool result = true;
            //check range
            if (refgain < RefGain_Min || refgain > RefGain_Max)
            {
                result = false;
            }
            else if (((refgain - RefGain_Min) % RefGain_Increment) != 0)
            {
                //check increment
                if (refgain != 12)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 0, 1 and 2 pass. This is the only test in its setter, since there is no clamp, so 3 and
        /// above are ignored.
        /// </summary>
        protected bool IsValidEchoCancelEnable(byte echocancelenable)
        {
            bool result = true;
            //check range
            if (echocancelenable < EchoCancelEnable_Min || echocancelenable > EchoCancelEnable_Max)
            {
                result = false;
            }
            else if (((echocancelenable - EchoCancelEnable_Min) % EchoCancelEnable_Increment) != 0)
            {
                //check increment
                if (echocancelenable != 2)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidPowerAmpAdaptiveModeEnable(byte powerampadaptivemodeenable)
        {
            bool result = true;
            //check range
            if (powerampadaptivemodeenable < PowerAmpAdaptiveModeEnable_Min || powerampadaptivemodeenable > PowerAmpAdaptiveModeEnable_Max)
            {
                result = false;
            }
            else if (((powerampadaptivemodeenable - PowerAmpAdaptiveModeEnable_Min) % PowerAmpAdaptiveModeEnable_Increment) != 0)
            {
                //check increment
                if (powerampadaptivemodeenable != 2)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidPushToTalkEnable(byte pushtotalkenable)
        {
            bool result = true;
            //check range
            if (pushtotalkenable < PushToTalkEnable_Min || pushtotalkenable > PushToTalkEnable_Max)
            {
                result = false;
            }
            else if (((pushtotalkenable - PushToTalkEnable_Min) % PushToTalkEnable_Increment) != 0)
            {
                //check increment
                if (pushtotalkenable != 2)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Range -120000..0 in thousandths with the same 500 step: -90 passes, and -90.25 leaves a
        /// remainder of -250 and fails.
        /// </summary>
        protected bool IsValidPushToTalkThreshold(decimal pushtotalkthreshold)
        {
            bool result = true;
            //check range
            if (Convert.ToInt64(pushtotalkthreshold * 1000) < Convert.ToInt64(-120.0 * 1000) || Convert.ToInt64(pushtotalkthreshold * 1000) > Convert.ToInt64(0.0 * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(pushtotalkthreshold * 1000) % 
                Convert.ToInt64(PushToTalkThreshold_Increment * 1000)) != Convert.ToInt64(0 * 0.5))
            {
                //check increment
                if (pushtotalkthreshold != 0)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 0, 1 and 2 pass, and the setter has already clamped anything above.
        /// </summary>
        protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
        {
            bool result = true;
            //check range
            if (phantompowerenable < PhantomPowerEnable_Min || phantompowerenable > PhantomPowerEnable_Max)
            {
                result = false;
            }
            else if (((phantompowerenable - PhantomPowerEnable_Min) % PhantomPowerEnable_Increment) != 0)
            {
                //check increment
                if (phantompowerenable != 2)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 0, 1 and 2 pass.
        /// </summary>
        protected bool IsValidAgcAlcMode(byte agcalcmode)
        {
            bool result = true;
            //check range
            if (agcalcmode < AgcAlcMode_Min || agcalcmode > AgcAlcMode_Max)
            {
                result = false;
            }
            else if (((agcalcmode - AgcAlcMode_Min) % AgcAlcMode_Increment) != 0)
            {
                //check increment
                if (agcalcmode != 2)
                {
                    result = false;
                }
            }
            return result;
        }
        //checks the equality of all children
        public bool AGCEquals(CAutomaticGainControl other)
        {
            return _AGC.Equals(other);
        }
        //checks the equality of all children
        public bool FilterEquals(CFilter[] other)
        {
            bool retVal = true;

            // Arrays of different length are unequal. Otherwise the loop stops at the first slot
            // that differs and returns that result.
            if (_Filter.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                retVal = _Filter[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        //checks the equality of all children
        public bool SignalGeneratorEquals(CSignalGenerator other)
        {
            return _SignalGenerator.Equals(other);
        }
        //checks the equality of all children
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
        }
        //checks the equality of all children
        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            return _NoiseCancellation.Equals(other);
        }
        //checks the equality of all children
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        //checks the equality of all children
        public bool CompressorEquals(CCompressor other)
        {
            return _Compressor.Equals(other);
        }
        //checks the equality of all children
        public bool MicDelayEquals(CMicDelay other)
        {
            return _MicDelay.Equals(other);
        }
        
        /// <summary>
        /// Asks each child in a fixed order (AGC, filters 0 to 3, signal generator, gate, noise
        /// cancellation, compressor, mic delay) and returns the first answer that is not null. It
        /// returns null when no child claims the path.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retVal = null;
            if (retVal == null)
            {
                retVal = _AGC.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    retVal = _Filter[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            if (retVal == null)
            {
                retVal = _SignalGenerator.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                retVal = _Gate.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                retVal = _NoiseCancellation.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                retVal = _Compressor.GetLocalObject(locationid);
            }
            if (retVal == null)
            {
                retVal = _MicDelay.GetLocalObject(locationid);
            }
            return retVal;
        }
        /// <summary>
        /// Uses the same order and stops at the first child whose SetLocalObject returns true. It
        /// returns false when no child accepts.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retStatus = false;
            if (retStatus == false)
            {
                retStatus = _AGC.SetLocalObject(locationid, obj);
            }
            if (retStatus == false)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    retStatus = _Filter[i].SetLocalObject(locationid, obj);
                    if (retStatus == true)
                    {
                        break;
                    }
                }
            }
            if (retStatus == false)
            {
                retStatus = _SignalGenerator.SetLocalObject(locationid, obj);
            }
            if (retStatus == false)
            {
                retStatus = _Gate.SetLocalObject(locationid, obj);
            }
            if (retStatus == false)
            {
                retStatus = _NoiseCancellation.SetLocalObject(locationid, obj);
            }
            if (retStatus == false)
            {
                retStatus = _Compressor.SetLocalObject(locationid, obj);
            }
            if (retStatus == false)
            {
                retStatus = _MicDelay.SetLocalObject(locationid, obj);
            }
            return retStatus;
        }

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only while _SendNotification is on and at least one handler is
        /// subscribed. The microphone's own handler, added by ExtInitializer, is one of them, so
        /// every raised name also passes through CMicrophone_PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// An empty ChannelName gives the default type name. Otherwise the name is followed by each
        /// path node as ObjectID|Type: a microphone named "Lectern" with nodes (3, 7) and (2, 12)
        /// shows as "Lectern ( 3|7 2|12 )".
        /// </summary>
        public override string ToString()
        {
            string retVal = ChannelName;
            if (retVal == String.Empty)
            {
                retVal = base.ToString();
            }
            else
            {
                retVal += " ( "; 
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    retVal += LocationID.IDNode[i].ObjectID + "|" + LocationID.IDNode[i].Type + " ";
                }
                retVal += ")";
            }
            return retVal;
        }
        #region Ext Code

        /// <summary>
        /// Constructor from XElement of this type.
        /// </summary>
        /// <param name="wMicrophoneElement"></param>
        public CMicrophone(XElement wMicrophoneElement)
            : this()
        {
            // The helper receives the element and its ObjectType attribute. If its result is not a
            // CMicrophone, the as-cast gives null and SetValues throws NullReferenceException.
            SetValues(SerializeHelper.XElementToChannelHelper(wMicrophoneElement, (string)wMicrophoneElement.Attribute("ObjectType")) as CMicrophone);
            ExtInitializer();
        }

        /// <summary>
        /// Finishes construction for every constructor except the parameterless one. It builds the
        /// Filters collection over the same CFilter objects as the array, narrows the noise
        /// canceller's level range, subscribes the command handler, enables sending, and creates
        /// the meters and presence objects. The order matters: _filters must exist before
        /// AllowSendingCommands and GroupName are set, because their setters iterate Filters.
        /// </summary>
        private void ExtInitializer()
        {
            _filters = new ObservableCollection<CFilter>();
            for (int i = 0; i < Filter.Length; i++)
            {
                _filters.Add(Filter[i]);
            }
            // Sets the noise canceller's allowed level range to 6..25.
            NoiseCancellation.Level_Min = 6;
            NoiseCancellation.Level_Max = 25;

            // The handler is subscribed only after the constructor has loaded its settings, so
            // loading sends no commands.
            PropertyChanged += (CMicrophone_PropertyChanged);

            AllowSendingCommands = true;

            GroupName = string.Empty;

            //create pre gain node meter
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) {Level = -99};
            // No CommandConsumer is set in the constructors yet, so MeterManager passes null here;
            // the CommandConsumer setter later assigns each meter's MeterConsumer. Each starting
            // Level of -99 is set in the initializer, before this handler is attached, so it
            // raises no relay notification.
            PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
            //create post gain node meter
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99 };
            PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
            //create post process node meter
            PostProcessMeter = new CMeter(LocationID, EMeterType.PostProcess, MeterManager) { Level = -99 };
            PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
            //create post gate node meter
            _postGateMeter = new CMeter(LocationID, EMeterType.PostGate, MeterManager) { Level = -99 };
            _postGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
            //create erl node meter
            ERLMeter = new CMeter(LocationID, EMeterType.ERL, MeterManager) { Level = -99 };
            ERLMeter.PropertyChanged += ErlMeter_PropertyChanged;
            //create erle node meter
            ERLEMeter = new CMeter(LocationID, EMeterType.ERLE, MeterManager) { Level = -99 };
            ERLEMeter.PropertyChanged += ErleMeter_PropertyChanged;
            //create ptt pre gain node meter
            PTTPreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
            // PTTPreGainMeter also uses the PreGain meter type, which is why SetMeter feeds
            // pre-gain readings into both meters.
            PTTPreGainMeter.PropertyChanged += PttPreGainMeter_PropertyChanged;

            // The presence objects start at 0 and relay changes to PresenceValue as
            // AudioPresenceValue and GatePresenceValue.
            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0};
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;

            GatePresence = new CGatePresence(LocationID, MeterManager) { PresenceValue = 0 };
            GatePresence.PropertyChanged += GatePresence_PropertyChanged;
        }

        /// <summary>
        /// Turns setting changes into device commands. It does nothing unless sending is allowed,
        /// the edit mode is MacroRecord or Runtime, a consumer is set and the sender is a
        /// CMicrophone. Each mapped name sends one command with that setting's property ID, wire
        /// type and current value, tagged with this microphone's group and LocationID. Names with
        /// no case, such as ChannelName, ID, MixerSelection, LineInput, ModelID or the meter-level
        /// relays, send nothing.
        /// </summary>
        private void CMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands == false)
            {
                return;
            }

            // Any other edit mode changes settings locally without sending.
            if (EditMode != EEditMode.MacroRecord && EditMode != EEditMode.Runtime)
            {
                return;
            }

            if (CommandConsumer == null)
            {
                return;
            }

            // The handler is attached only to this microphone's own event, so the sender is this
            // object.
            CMicrophone microphone = sender as CMicrophone;

            if (microphone == null)
            {
                return;
            }

            IRCommand command = null;
            switch (e.PropertyName)
            {
                case "AgcAlcMode":
                    // Byte settings go out as UInt_8, decimals as Decimal, ChannelSourceID as
                    // UInt_32 and RefGain as Int_16.
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, microphone.AgcAlcMode);
                    CommandConsumer.SendCommand(command);
                    break;
                case "Gain":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, microphone.Gain);
                    CommandConsumer.SendCommand(command);
                    break;
                case "GainMin":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, microphone.GainMin);
                    CommandConsumer.SendCommand(command);
                    break;
                case "GainMax":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, microphone.GainMax);
                    CommandConsumer.SendCommand(command);
                    break;
                case "Mute":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, microphone.Mute);
                    CommandConsumer.SendCommand(command);
                    break;
                case "PhantomPowerEnable":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PhantomPowerEnable_PropertyID, Constants.EDataType.UInt_8, microphone.PhantomPowerEnable);
                    CommandConsumer.SendCommand(command);
                    break;
                case "CoarseGain":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, CoarseGain_PropertyID, Constants.EDataType.UInt_8, microphone.CoarseGain);
                    CommandConsumer.SendCommand(command);
                    break;
                case "EchoCancelEnable":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, EchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, microphone.EchoCancelEnable);
                    CommandConsumer.SendCommand(command);
                    break;
                case "NonLinearProcessing":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, microphone.NonLinearProcessing);
                    CommandConsumer.SendCommand(command);
                    break;
                case "PushToTalkEnable":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PushToTalkEnable_PropertyID, Constants.EDataType.UInt_8, microphone.PushToTalkEnable);
                    CommandConsumer.SendCommand(command);
                    break;
                case "PushToTalkThreshold":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PushToTalkThreshold_PropertyID, Constants.EDataType.Decimal, microphone.PushToTalkThreshold);
                    CommandConsumer.SendCommand(command);
                    break;
                case "PowerAmpAdaptiveModeEnable":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PowerAmpAdaptiveModeEnable_PropertyID, Constants.EDataType.UInt_8, microphone.PowerAmpAdaptiveModeEnable);
                    CommandConsumer.SendCommand(command);
                    break;
                case "ChannelSourceID":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, ChannelSourceID_PropertyID, Constants.EDataType.UInt_32, microphone.ChannelSourceID);
                    CommandConsumer.SendCommand(command);
                    break;
                case "RefGain":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, microphone.RefGain);
                    CommandConsumer.SendCommand(command);
                    break;
                // "Microphone" is the summary raised after a silent SetPayloadData or FromXml. It
                // sends all fourteen mapped settings in this fixed order, starting with
                // AgcAlcMode.
                case "Microphone":
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, microphone.AgcAlcMode);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, microphone.Gain);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, microphone.GainMin);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, microphone.GainMax);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, microphone.Mute);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PhantomPowerEnable_PropertyID, Constants.EDataType.UInt_8, microphone.PhantomPowerEnable);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, CoarseGain_PropertyID, Constants.EDataType.UInt_8, microphone.CoarseGain);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, EchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, microphone.EchoCancelEnable);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, microphone.NonLinearProcessing);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PushToTalkEnable_PropertyID, Constants.EDataType.UInt_8, microphone.PushToTalkEnable);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PushToTalkThreshold_PropertyID, Constants.EDataType.Decimal, microphone.PushToTalkThreshold);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, PowerAmpAdaptiveModeEnable_PropertyID, Constants.EDataType.UInt_8, microphone.PowerAmpAdaptiveModeEnable);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, ChannelSourceID_PropertyID, Constants.EDataType.UInt_32, microphone.ChannelSourceID);
                    CommandConsumer.SendCommand(command);
                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, microphone.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, microphone.RefGain);
                    CommandConsumer.SendCommand(command);
                    break;
            }
        }

        #region AEC Meters
        /// <summary>
        /// Relays the meter's Level change as ERLEMeterLevel on the microphone and ignores other
        /// property names from the meter. The relayed name passes through OnPropertyChanged, so it
        /// is dropped while notifications are off, and the command handler ignores it.
        /// </summary>
        private void ErleMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("ERLEMeterLevel");
            }
        }

        /// <summary>
        /// The same relay for the ERL meter, raised as ERLMeterLevel.
        /// </summary>
        private void ErlMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("ERLMeterLevel");
            }
        }

        /// <summary>
        /// The same relay for the push-to-talk pre-gain meter.
        /// </summary>
        private void PttPreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PTTPreGainMeterLevel");
            }
        }

        #endregion

        #region Channel Node Meters

        /// <summary>
        /// Relays post-gate levels as PostGateMeterLevel.
        /// </summary>
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGateMeterLevel");
            }
        }

        /// <summary>
        /// Relays post-process levels as PostProcessMeterLevel.
        /// </summary>
        private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostProcessMeterLevel");
            }
        }

        /// <summary>
        /// Relays post-gain levels as PostGainMeterLevel.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        /// <summary>
        /// Relays pre-gain levels as PreGainMeterLevel.
        /// </summary>
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }
        #endregion

        #region IRMicrophone
        public ERoutableType RoutableType
        {
            get
            {
                return ERoutableType.Microphone;
            }
        }

        #endregion

        #region IRChannel

        /// <summary>
        /// Stores the consumer and hands it to AGC, noise cancellation, gate, signal generator,
        /// each filter in Filters and mic delay. A consumer that is not null also gives every meter
        /// and presence object its meter manager; assigning null leaves their previous meter
        /// consumers in place. This needs ExtInitializer to have run, because Filters and the
        /// meters are created there.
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
                AGC.CommandConsumer = value;
                NoiseCancellation.CommandConsumer = value;
                Gate.CommandConsumer = value;
                SignalGenerator.CommandConsumer = value;
                foreach (var filter in Filters)
                {
                    filter.CommandConsumer = value;
                }
                MicDelay.CommandConsumer = value;
                if(_commandConsumer != null)
                {
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _postGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                    GatePresence.MeterConsumer = _commandConsumer.MeterMgr;
                    ERLMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    ERLEMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PTTPreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        #endregion

        #region IRInput

        /// <summary>
        /// An observable view of the four filters. It holds the same objects as Filter after
        /// ExtInitializer, and again after SetValues refreshes it.
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters
        {
            get { return _filters; }
        }

        #endregion

        #region IRBaseObj

        /// <summary>
        /// The edit mode gates CMicrophone_PropertyChanged, since commands go out only in
        /// MacroRecord or Runtime. It is pushed to the same children as CommandConsumer.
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
                AGC.EditMode = value;
                NoiseCancellation.EditMode = value;
                Gate.EditMode = value;
                SignalGenerator.EditMode = value;
                foreach (var filter in Filters)
                {
                    filter.EditMode = value;
                }
                MicDelay.EditMode = value;
            }
        }

        /// <summary>
        /// Pushed to the same set of children; SetValues reassigns it after replacing them.
        /// </summary>
        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                _canEditRuntime = value;
                AGC.CanEditRuntime = value;
                NoiseCancellation.CanEditRuntime = value;
                Gate.CanEditRuntime = value;
                SignalGenerator.CanEditRuntime = value;
                foreach (var filter in Filters)
                {
                    filter.CanEditRuntime = value;
                }
                MicDelay.CanEditRuntime = value;
            }
        }

        /// <summary>
        /// When false, CMicrophone_PropertyChanged returns at once. ExtInitializer sets it to true,
        /// and the value is pushed to the children, which decide their own sending.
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
                AGC.AllowSendingCommands = _allowSendingCommands;
                NoiseCancellation.AllowSendingCommands = _allowSendingCommands;
                Gate.AllowSendingCommands = _allowSendingCommands;
                SignalGenerator.AllowSendingCommands = _allowSendingCommands;
                foreach (var filter in Filters)
                {
                    filter.AllowSendingCommands = _allowSendingCommands;
                }
                MicDelay.AllowSendingCommands = _allowSendingCommands;
            }
        }

        /// <summary>
        /// GroupName and GroupID tag every command the handler sends, and both are pushed to the
        /// children.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
                AGC.GroupName = _groupName;
                NoiseCancellation.GroupName = _groupName;
                Gate.GroupName = _groupName;
                SignalGenerator.GroupName = _groupName;
                foreach (var filter in Filters)
                {
                    filter.GroupName = _groupName;
                }
                MicDelay.GroupName = _groupName;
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
                AGC.GroupID = _groupID;
                NoiseCancellation.GroupID = _groupID;
                Gate.GroupID = _groupID;
                SignalGenerator.GroupID = _groupID;
                foreach (var filter in Filters)
                {
                    filter.GroupID = _groupID;
                }
                MicDelay.GroupID = _groupID;
            }
        }
        #endregion

        #region IRCopyable

        /// <summary>
        /// Builds a format name from the type and the location version; after SetLocationNodes has
        /// set version 1 it reads "Utah_CMicrophone_v1".
        /// </summary>
        private string ClipboardFormatString
        {
            get
            {
                return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber;
            }
        }
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            GetPayloadData(out payload);
        }

        /// <summary>
        /// Resets every setting and child to its default while keeping the channel name; the ID
        /// returns to 0 as well. Because the reset goes through the setters, it can send a command
        /// for each mapped setting when the handler's conditions hold.
        /// </summary>
        public void DefaultChannel()
        {
            string name = ChannelName;
            SetDefaultValues();
            ChannelName = name;
        }

        public void PasteFromClipboard()
        {
        }
        #endregion

        #region IRAudioPresence

        /// <summary>
        /// Copies only the presence value into this microphone's own presence object, whose change
        /// is relayed as AudioPresenceValue.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }
        #endregion

        #region IRGatePresence

        /// <summary>
        /// Copies only the presence value; the change is relayed as GatePresenceValue.
        /// </summary>
        public void SetGatePresence(CGatePresence gatePresence)
        {
            GatePresence.PresenceValue = gatePresence.PresenceValue;
        }

        #endregion

        #region IRMeterConsumer

        /// <summary>
        /// Routes a reported meter reading to the local meter of the same type. A PreGain reading
        /// updates both PreGainMeter and PTTPreGainMeter, and a type with no case is ignored.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    PreGainMeter.Level = meter.Level;
                    PTTPreGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    PostGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostProcess:
                    PostProcessMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGate:
                    _postGateMeter.Level = meter.Level;
                    break;
                case EMeterType.ERL:
                    ERLMeter.Level = meter.Level;
                    break;
                case EMeterType.ERLE:
                    ERLEMeter.Level = meter.Level;
                    break;
            }
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Detaches this microphone's handlers from its own event, its meters and its presence
        /// objects; child blocks are not disposed. It needs ExtInitializer to have run, because the
        /// meters are null otherwise.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CMicrophone_PropertyChanged;
            PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
            PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
            _postGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
            ERLMeter.PropertyChanged -= ErlMeter_PropertyChanged;
            ERLEMeter.PropertyChanged -= ErleMeter_PropertyChanged;
            PTTPreGainMeter.PropertyChanged -= PttPreGainMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
            GatePresence.PropertyChanged -= GatePresence_PropertyChanged;
        }

        #endregion

        #region IWChannel
        public Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.Microphone;
            }
        }

        /// <summary>
        /// The getter builds a new payload on every read. The setter applies one with isCopy false
        /// and notifications on, and does not keep the success result.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }
            set
            {
                SetPayloadData(value);
            }
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// Wraps the helper's serialization of this object in an RmRObj element. Its ObjectType
        /// attribute is what the XElement constructor passes back to SerializeHelper.
        /// </summary>
        public XElement Serialize()
        {
            XElement obj = new XElement("RmRObj",
                new XAttribute("RmRType", "CMicrophone"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CMicrophone"));

            obj.Add(SerializeHelper.ClrObjToXElementHelper(this));

            return obj;
        }

        #endregion
        #region IWPropertyChannel

        /// <summary>
        /// An overload that always keeps notifications on.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion


        #region Meters
        /// <summary>
        /// Set once by ExtInitializer. PostGateMeter reads the public field instead of its own
        /// backing store.
        /// </summary>
        public CMeter PreGainMeter { get; private set; }
        public CMeter PostGainMeter { get; private set; }
        public CMeter PostGateMeter { get { return _postGateMeter; }  }
        public CMeter PostProcessMeter { get; private set; }
        public CMeter ERLMeter { get; private set; }
        public CMeter ERLEMeter { get; private set; }
        public CMeter PTTPreGainMeter { get; private set; }

        /// <summary>
        /// A write-only switch that asks the meter manager to add or remove subscriptions for five
        /// channel meters: pre-gain, post-gain, post-process, post-gate and ERL. It passes new
        /// descriptor objects that carry only LocationID and MeterType. Without a command consumer
        /// there is no meter manager, and the call does nothing.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if(MeterManager == null)
                {
                    return;
                }
                CMeter[] meters = new CMeter[]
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
                    new CMeter
                    {
                        LocationID = PostProcessMeter.LocationID,
                        MeterType = PostProcessMeter.MeterType
                    },
                    new CMeter
                    {
                        LocationID = PostGateMeter.LocationID,
                        MeterType = PostGateMeter.MeterType
                    },
                    new CMeter
                    {
                        LocationID = ERLMeter.LocationID,
                        MeterType = ERLMeter.MeterType
                    }
                };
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

        /// <summary>
        /// The same switch for the echo-canceller set: ERL, ERLE and push-to-talk pre-gain. ERL
        /// appears in both lists, so turning either switch off removes it.
        /// </summary>
        public bool AECMetersEnable
        {
            set
            {
                if (MeterManager == null)
                {
                    return;
                }
                CMeter[] meters = new CMeter[]
                {
                    new CMeter
                    {
                        LocationID = ERLMeter.LocationID,
                        MeterType = ERLMeter.MeterType
                    },
                    new CMeter
                    {
                        LocationID = ERLEMeter.LocationID,
                        MeterType = ERLEMeter.MeterType
                    },
                    new CMeter
                    {
                        LocationID = PTTPreGainMeter.LocationID,
                        MeterType = PTTPreGainMeter.MeterType
                    }
                };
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
        #endregion

        #region Presence
        public CAudioPresence AudioPresence { get; private set; }
        public CGatePresence GatePresence { get; private set; }
        #endregion
        #region Helper Variables
        /// <summary>
        /// Read from the command consumer each time, so it follows CommandConsumer changes. It is
        /// null while no consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                if(CommandConsumer != null)
                {
                    return CommandConsumer.MeterMgr;
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Relays PresenceValue changes as AudioPresenceValue and ignores other names.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        /// <summary>
        /// Relays PresenceValue changes as GatePresenceValue.
        /// </summary>
        private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("GatePresenceValue");
            }
        }

        /// <summary>
        /// Only raises a RefreshChannelSourceList notification for listeners; the command handler
        /// has no case for it, and nothing is raised while notifications are off.
        /// </summary>
        public void RefreshChannelSourceList()
        {
            OnPropertyChanged("RefreshChannelSourceList");
        }
        #endregion
    }
}
