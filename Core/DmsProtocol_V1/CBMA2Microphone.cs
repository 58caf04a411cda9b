/*
 * Models one beamforming microphone channel: its scalar settings live in a private struct, and it
 * owns four filters, a gate, a noise canceller, a location address and eight beamforming zones.
 * Values arrive through property setters, a C1Packet byte payload, XML attributes or the
 * numbered-property GetValue/SetValue pair, and every path goes through the same setters, which
 * clamp, validate and raise PropertyChanged. ExtInitializer subscribes the object to its own
 * PropertyChanged, so when sending is allowed, the edit mode is MacroRecord or Runtime and a
 * CommandConsumer is set, each change becomes an IR command. SetLocationNodes builds the address
 * as a chain of CIDNodes and pushes it down to the children, and GetLocalObject/SetLocalObject
 * route a request either to this object or to the child whose address is longer. Bulk loads can
 * silence notifications and then raise one "BeamFormingMicrophone" change at the end, which
 * resends a batch of settings.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Linq;
using CommonResources;

namespace DmsProtocol_V1
{
    // *******************************************************************************************************************
    [DisplayName("BeamFormingMic")]
    [RmrTypeMap(typeof(CBMA2Microphone))]
    public class CBMA2Microphone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable,
                                                      IHaveFilters, IHaveNoiseCancellation, IHaveGate, IBMA2Config, IBMAZones, IHaveHDEchoCanceller 
    {
        /// <summary>
        /// Backing store for every scalar setting. The class only reads and writes it field by
        /// field, so the wire layout is the one GetPayloadData builds by hand, not this struct's
        /// memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBeamFormingMicrophone
        {
            /// <summary>
            /// Held as decimal in memory. The payload carries it as a single-precision float, and
            /// the setter limits it to -65..20 in 0.5 steps.
            /// </summary>
            public decimal Gain;
            public byte MixerSelection;                // this is the mixer selection (1 indexed) 
            public byte NonLinearProcessing;           // this is the type of non-linear processing on the Audio. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
            public byte HDEchoCancelMode;              // this is the mode of the Echo Cancel. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto
            public byte BFMode;                        // this is the BF Mode of the microphone. 1 = auto, 2 = TableTop, 3 = wall mount, 4 = ceiling mount
            public uint ID;                            // ID of the specific item requested
            public string ChannelName;                 // name of the channel 
            public string ChannelSecondaryName;        // optional secondary name
            public byte Mute;                          // this will tell the current mute state
            /// <summary>
            /// Per-instance gain limits. The Gain setter clamps against the static
            /// Gain_Min/Gain_Max, not against these fields, so they do not bound Gain.
            /// </summary>
            public decimal GainMin;                    // min decimal gain
            public decimal GainMax;                    // max decimal gain
            public byte LedBlinkMode;                  // this will control the LED on the top of the Microphone. 0 = off, 1 = on, 2 = blink
            public uint ModelID;                       // ID of the parent object (logical component for example)
            public short RefGain;                      // this will tell the reference gain
            public byte AutomaticLevelControlEnable;   // 0 = disabled, 1 = enabled, 2 = toggle (only used in commands, will be replaced by 0 or 1 on reply)
            public byte HDEchoCancelEnable;            // 0 = disabled, 1 = enabled, 2 = toggle (only used in commands, will be replaced by 0 or 1 on reply). default to 1 when enabled.
            public uint DeviceID;                      // 32 bit number to specify device. Not used when dealing with logical components
            public string MuteOffCommand;              // command (macro) to run when the mic is muted off
            public string MuteOnCommand;               // command (macro) to run when the mic is muted on
            public short BeamConfiguration;            // the beam (DSP) configuration, 0 to 200, as on the BMA2 device props
        };
        /// <summary>
        /// A mutable struct kept in a field, so the setters change it in place; copying it into a
        /// local variable and assigning to that would change only the copy.
        /// </summary>
        private SBeamFormingMicrophone _BeamFormingMicrophone;
        /// <summary>
        /// These five fields hold only this object's own values; the matching properties near the
        /// end of the class also push each new value down to the gate, noise canceller, filters and
        /// zones.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        /// <summary>
        /// Besides receiving commands, the consumer supplies the meter manager that MeterManager
        /// returns and that the CommandConsumer setter hands to the meters.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        

        // filters
        private CFilter[] _Filter = new CFilter[4];

        // noise gate
        private CGate _Gate = new CGate();              // note this really has no Down Stream Property

        // noise cancellation
        private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();

        // locationID
        private CLocationID _LocationID = new CLocationID();

        // beamforming zones
        private CBFZone[] _BFZone = new CBFZone[8];

        /// <summary>
        /// XML attributes and child elements that FromXml did not recognise. ToXml writes them
        /// back, so unknown content survives a load and save round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing, and that also stops the self-subscribed
        /// command handler. SetPayloadData and FromXml clear it during silent loads, and
        /// SetSendNotification sets it for the whole subtree.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Fills the strings and every filter and zone slot before SetDefaultValues runs, because
        /// that method and the setters read these values. It does not call ExtInitializer, so an
        /// object built only this way has no Filters/BFZones lists, meters or presence monitors and
        /// sends no commands.
        /// </summary>
        public CBMA2Microphone()
        {
            // The setters compare against the stored value before storing, and the name and macro
            // validators reject null, so starting from empty strings keeps these fields non-null.
            _BeamFormingMicrophone.ChannelName = string.Empty;
            _BeamFormingMicrophone.ChannelSecondaryName = string.Empty;
            _BeamFormingMicrophone.MuteOffCommand = string.Empty;
            _BeamFormingMicrophone.MuteOnCommand = string.Empty;

            // create filters
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();

            // create beamforming zones
            _BFZone[0] = new CBFZone();
            _BFZone[1] = new CBFZone();
            _BFZone[2] = new CBFZone();
            _BFZone[3] = new CBFZone();
            _BFZone[4] = new CBFZone();
            _BFZone[5] = new CBFZone();
            _BFZone[6] = new CBFZone();
            _BFZone[7] = new CBFZone();

            // Nothing is subscribed to PropertyChanged yet, so the notifications raised by the
            // default assignments reach no listener and send no command.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. It starts from defaults, takes every value through SetValues, which
        /// builds new sub-objects with their copy constructors instead of sharing the source's, and
        /// then runs the second construction stage.
        /// </summary>
        public CBMA2Microphone(CBMA2Microphone beamformingmicrophone)
            : this()
        {
            this.SetValues(beamformingmicrophone);
            // ExtInitializer runs only after the values are in place, so the command handler it
            // subscribes does not fire for the initial copy.
            ExtInitializer();
        }

        /// <summary>
        /// Decodes a whole microphone payload with isCopy false, so ID, names, ModelID and
        /// LocationID are taken from it. A payload of another type is rejected by SetPayloadData
        /// and the defaults stay.
        /// </summary>
        public CBMA2Microphone(C1Packet.SPayload payload)
            : this()
        {
            this.SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Parses the raw bytes into a payload starting at offset 0. size is the cursor passed by
        /// reference to ByteArrayToPayload, and the result is then decoded like the payload
        /// constructor does.
        /// </summary>
        public CBMA2Microphone(byte[] data)
            : this()
        {
            UInt32 size = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref size);
            this.SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        ~CBMA2Microphone()
        {
        }

        #region Properties

        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return this._BeamFormingMicrophone.Gain;
            }

            set
            {
                // Clamps first, then checks the 0.5 step. For example, 25 becomes 20 and is
                // stored, -70 becomes -65 and is stored, but 3.25 fails IsValidGain, so the old
                // value stays.
                if (value != this._BeamFormingMicrophone.Gain)
                {
                    // make sure it's in range
                    decimal gain = value;
                    if (gain > Gain_Max)
                    {
                        gain = Gain_Max;
                    }

                    if (gain < Gain_Min)
                    {
                        gain = Gain_Min;
                    }

                    if (this.IsValidGain(gain))
                    {
                        this._BeamFormingMicrophone.Gain = gain;
                    }
                }

                // Raised whether or not the value changed or was accepted. In Runtime or
                // MacroRecord mode with a consumer, the handler then sends the stored value, so a
                // rejected assignment still sends the current gain.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("Gain");
                }
            }
        }


        [DisplayName("MixerSelection")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte MixerSelection
        {
            get
            {
                return this._BeamFormingMicrophone.MixerSelection;
            }

            set
            {
                // Clamped to 1..10. With an increment of 1, every clamped value passes
                // IsValidMixerSelection, so the clamp alone decides the result: 0 becomes 1 and 12
                // becomes 10.
                if (value != this._BeamFormingMicrophone.MixerSelection)
                {
                    // make sure it's in range
                    byte mixerselection = value;
                    if (mixerselection > MixerSelection_Max)
                    {
                        mixerselection = MixerSelection_Max;
                    }

                    if (mixerselection < MixerSelection_Min)
                    {
                        mixerselection = MixerSelection_Min;
                    }

                    if (this.IsValidMixerSelection(mixerselection))
                    {
                        this._BeamFormingMicrophone.MixerSelection = mixerselection;
                    }
                }

                // MixerSelection has no case in the command handler, so this notification reaches
                // listeners but sends no IR command.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("MixerSelection");
                }
            }
        }

        [DisplayName("Non-LinearProcessing")]
        [DisplayType(typeof(ENonLinearProcessing))]
        public byte NonLinearProcessing
        {
            get
            {
                return this._BeamFormingMicrophone.NonLinearProcessing;
            }

            set
            {
                // Clamped to 0..3, the off/soft/medium/aggressive scale, so 9 is stored as 3. The
                // handler sends it as a UInt_8 command.
                if (value != this._BeamFormingMicrophone.NonLinearProcessing)
                {
                    // make sure it's in range
                    byte nonlinearprocessing = value;
                    if (nonlinearprocessing > NonLinearProcessing_Max)
                    {
                        nonlinearprocessing = NonLinearProcessing_Max;
                    }

                    if (nonlinearprocessing < NonLinearProcessing_Min)
                    {
                        nonlinearprocessing = NonLinearProcessing_Min;
                    }

                    if (this.IsValidNonLinearProcessing(nonlinearprocessing))
                    {
                        this._BeamFormingMicrophone.NonLinearProcessing = nonlinearprocessing;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("NonLinearProcessing");
                }
            }
        }

        public byte HDEchoCancelMode
        {
            get
            {
                return this._BeamFormingMicrophone.HDEchoCancelMode;
            }

            set
            {
                // Clamped to 0..3 and stored. The command handler sends each change on its own as
                // a UInt_8 value under HDEchoCancelMode_PropertyID.
                if (value != this._BeamFormingMicrophone.HDEchoCancelMode)
                {
                    // make sure it's in range
                    byte hdechocancelmode = value;
                    if (hdechocancelmode > HDEchoCancelMode_Max)
                    {
                        hdechocancelmode = HDEchoCancelMode_Max;
                    }

                    if (hdechocancelmode < HDEchoCancelMode_Min)
                    {
                        hdechocancelmode = HDEchoCancelMode_Min;
                    }

                    if (this.IsValidHDEchoCancelMode(hdechocancelmode))
                    {
                        this._BeamFormingMicrophone.HDEchoCancelMode = hdechocancelmode;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("HDEchoCancelMode");
                }
            }
        }

        [DisplayName("BFMode")]
        [DisplayType(typeof(EBFMode))]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte BFMode
        {
            get
            {
                return this._BeamFormingMicrophone.BFMode;
            }

            set
            {
                // Range 1..4 with no zero value, so 0 is raised to 1 (auto) and anything above 4
                // becomes 4.
                if (value != this._BeamFormingMicrophone.BFMode)
                {
                    // make sure it's in range
                    byte bfmode = value;
                    if (bfmode > BFMode_Max)
                    {
                        bfmode = BFMode_Max;
                    }

                    if (bfmode < BFMode_Min)
                    {
                        bfmode = BFMode_Min;
                    }

                    if (this.IsValidBFMode(bfmode))
                    {
                        this._BeamFormingMicrophone.BFMode = bfmode;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("BFMode");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Spans the whole uint range, so the clamps cannot change a value and every ID is
        /// accepted. SetLocationNodes copies the ID into this object's address node, so a later
        /// change only moves the address when SetLocationNodes runs again.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._BeamFormingMicrophone.ID;
            }

            set
            {
                if (value != this._BeamFormingMicrophone.ID)
                {
                    // make sure it's in range
                    uint id = value;
                    if (id > ID_Max)
                    {
                        id = ID_Max;
                    }

                    if (id < ID_Min)
                    {
                        id = ID_Min;
                    }

                    if (this.IsValidID(id))
                    {
                        this._BeamFormingMicrophone.ID = id;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public string ChannelName
        {
            get
            {
                return this._BeamFormingMicrophone.ChannelName;
            }

            set
            {
                // Strings are only length-checked, never truncated. A null name or one longer than
                // 64 characters leaves the old name in place, though the notification below still
                // fires.
                if (value != this._BeamFormingMicrophone.ChannelName)
                {
                    if (this.IsValidChannelName(value))
                    {
                        this._BeamFormingMicrophone.ChannelName = value;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ChannelName");
                }
            }
        }

        public string ChannelSecondaryName
        {
            get
            {
                return this._BeamFormingMicrophone.ChannelSecondaryName;
            }

            set
            {
                // Same rule as ChannelName: null or more than 64 characters keeps the previous
                // value, and an empty string is accepted.
                if (value != this._BeamFormingMicrophone.ChannelSecondaryName)
                {
                    if (this.IsValidChannelSecondaryName(value))
                    {
                        this._BeamFormingMicrophone.ChannelSecondaryName = value;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return this._BeamFormingMicrophone.Mute;
            }

            set
            {
                // Clamped to 0..2 and stored as the clamped value, so 7 becomes 2. The handler
                // sends each change as a UInt_8 command under Mute_PropertyID.
                if (value != this._BeamFormingMicrophone.Mute)
                {
                    // make sure it's in range
                    byte mute = value;
                    if (mute > Mute_Max)
                    {
                        mute = Mute_Max;
                    }

                    if (mute < Mute_Min)
                    {
                        mute = Mute_Min;
                    }

                    if (this.IsValidMute(mute))
                    {
                        this._BeamFormingMicrophone.Mute = mute;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("Mute");
                }
            }
        }

        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return this._BeamFormingMicrophone.GainMin;
            }

            set
            {
                // Same -65..20 range and 0.5 step as Gain, checked with the same thousandths
                // arithmetic. The value is set independently of GainMax and of the current Gain.
                if (value != this._BeamFormingMicrophone.GainMin)
                {
                    // make sure it's in range
                    decimal gainmin = value;
                    if (gainmin > GainMin_Max)
                    {
                        gainmin = GainMin_Max;
                    }

                    if (gainmin < GainMin_Min)
                    {
                        gainmin = GainMin_Min;
                    }

                    if (this.IsValidGainMin(gainmin))
                    {
                        this._BeamFormingMicrophone.GainMin = gainmin;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("GainMin");
                }
            }
        }

        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return this._BeamFormingMicrophone.GainMax;
            }

            set
            {
                // Same range and step as GainMin. For example, 19.75 gives 19750, which leaves a
                // remainder of 250 against 500 and is not the maximum, so it is rejected; 20 is
                // accepted.
                if (value != this._BeamFormingMicrophone.GainMax)
                {
                    // make sure it's in range
                    decimal gainmax = value;
                    if (gainmax > GainMax_Max)
                    {
                        gainmax = GainMax_Max;
                    }

                    if (gainmax < GainMax_Min)
                    {
                        gainmax = GainMax_Min;
                    }

                    if (this.IsValidGainMax(gainmax))
                    {
                        this._BeamFormingMicrophone.GainMax = gainmax;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("GainMax");
                }
            }
        }

        [DisplayName("LedBlinkMode")]
        [DisplayType(typeof(EBFMMuteLEDMode))]
        public byte LedBlinkMode
        {
            get
            {
                return this._BeamFormingMicrophone.LedBlinkMode;
            }

            set
            {
                // Clamped to 0..2, so an out-of-range value lands on the nearest end instead of
                // being refused.
                if (value != this._BeamFormingMicrophone.LedBlinkMode)
                {
                    // make sure it's in range
                    byte ledblinkmode = value;
                    if (ledblinkmode > LedBlinkMode_Max)
                    {
                        ledblinkmode = LedBlinkMode_Max;
                    }

                    if (ledblinkmode < LedBlinkMode_Min)
                    {
                        ledblinkmode = LedBlinkMode_Min;
                    }

                    if (this.IsValidLedBlinkMode(ledblinkmode))
                    {
                        this._BeamFormingMicrophone.LedBlinkMode = ledblinkmode;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("LedBlinkMode");
                }
            }
        }

        public uint ModelID
        {
            get
            {
                return this._BeamFormingMicrophone.ModelID;
            }

            set
            {
                // The upper bound is 4,000,000,000 rather than the full uint range, so a larger
                // value such as 4,294,967,295 is lowered to 4,000,000,000 and stored.
                if (value != this._BeamFormingMicrophone.ModelID)
                {
                    // make sure it's in range
                    uint modelid = value;
                    if (modelid > ModelID_Max)
                    {
                        modelid = ModelID_Max;
                    }

                    if (modelid < ModelID_Min)
                    {
                        modelid = ModelID_Min;
                    }

                    if (this.IsValidModelID(modelid))
                    {
                        this._BeamFormingMicrophone.ModelID = modelid;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("ModelID");
                }
            }
        }

        public short RefGain
        {
            get
            {
                return this._BeamFormingMicrophone.RefGain;
            }

            set
            {
                // Whole steps from -12 to 12, so -20 becomes -12. The command handler sends it as
                // an Int_16 value.
                if (value != this._BeamFormingMicrophone.RefGain)
                {
                    // make sure it's in range
                    short refgain = value;
                    if (refgain > RefGain_Max)
                    {
                        refgain = RefGain_Max;
                    }

                    if (refgain < RefGain_Min)
                    {
                        refgain = RefGain_Min;
                    }

                    if (this.IsValidRefGain(refgain))
                    {
                        this._BeamFormingMicrophone.RefGain = refgain;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("RefGain");
                }
            }
        }



        [DisplayName("AutomaticLevelControlEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte AutomaticLevelControlEnable
        {
            get
            {
                return this._BeamFormingMicrophone.AutomaticLevelControlEnable;
            }

            set
            {
                // Values above 2 fail the validity check here and are ignored rather than clamped.
                // A value equal to the stored one also changes nothing, though the notification
                // still fires.
                if ((value != this._BeamFormingMicrophone.AutomaticLevelControlEnable) && (this.IsValidAutomaticLevelControlEnable(value)))
                {
                    // 2 is a toggle request: the stored value flips between 0 and 1, and 2 itself
                    // is never stored, so this field only holds 0 or 1 through this setter. For
                    // example, stored 1 with 2 assigned becomes 0.
                    if (value == 2)
                    {
                        // toggle
                        if (this._BeamFormingMicrophone.AutomaticLevelControlEnable == 0)
                        {
                            this._BeamFormingMicrophone.AutomaticLevelControlEnable++;
                        }
                        else
                        {
                            this._BeamFormingMicrophone.AutomaticLevelControlEnable--;
                        }
                    }
                    else
                    {
                        this._BeamFormingMicrophone.AutomaticLevelControlEnable = value;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("AutomaticLevelControlEnable");
                }
            }
        }

        [DisplayName("HDEchoCancelEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte HDEchoCancelEnable
        {
            get
            {
                return this._BeamFormingMicrophone.HDEchoCancelEnable;
            }

            set
            {
                // Same toggle rule as AutomaticLevelControlEnable: 0 or 1 is stored as given, 2
                // flips the stored value, and 3 or more is ignored.
                if ((value != this._BeamFormingMicrophone.HDEchoCancelEnable) && (this.IsValidHDEchoCancelEnable(value)))
                {
                    if (value == 2)
                    {
                        // toggle
                        if (this._BeamFormingMicrophone.HDEchoCancelEnable == 0)
                        {
                            this._BeamFormingMicrophone.HDEchoCancelEnable++;
                        }
                        else
                        {
                            this._BeamFormingMicrophone.HDEchoCancelEnable--;
                        }
                    }
                    else
                    {
                        this._BeamFormingMicrophone.HDEchoCancelEnable = value;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("HDEchoCancelEnable");
                }
            }
        }

        public uint DeviceID
        {
            get
            {
                return this._BeamFormingMicrophone.DeviceID;
            }

            set
            {
                // Full uint range with step 1, so every value is stored unchanged.
                if (value != this._BeamFormingMicrophone.DeviceID)
                {
                    // make sure it's in range
                    uint deviceid = value;
                    if (deviceid > DeviceID_Max)
                    {
                        deviceid = DeviceID_Max;
                    }

                    if (deviceid < DeviceID_Min)
                    {
                        deviceid = DeviceID_Min;
                    }

                    if (this.IsValidDeviceID(deviceid))
                    {
                        this._BeamFormingMicrophone.DeviceID = deviceid;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("DeviceID");
                }
            }
        }

        [DisplayName("MuteOffMacro")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public string MuteOffCommand
        {
            get
            {
                return this._BeamFormingMicrophone.MuteOffCommand;
            }

            set
            {
                // Accepts a macro of up to 5000 characters, including an empty string. Null or a
                // longer string keeps the previous macro.
                if (value != this._BeamFormingMicrophone.MuteOffCommand)
                {
                    if (this.IsValidMuteOffCommand(value))
                    {
                        this._BeamFormingMicrophone.MuteOffCommand = value;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("MuteOffCommand");
                }
            }
        }

        [DisplayName("MuteOnMacro")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public string MuteOnCommand
        {
            get
            {
                return this._BeamFormingMicrophone.MuteOnCommand;
            }

            set
            {
                // Same 5000-character limit as MuteOffCommand. The handler sends the text as a
                // UTF8_String command.
                if (value != this._BeamFormingMicrophone.MuteOnCommand)
                {
                    if (this.IsValidMuteOnCommand(value))
                    {
                        this._BeamFormingMicrophone.MuteOnCommand = value;
                    }
                }

                if (_SendNotification)
                {
                    this.OnPropertyChanged("MuteOnCommand");
                }
            }
        }
        #endregion Properties
        #region BeamformingMic Specific Properties

        // filtering
        public CFilter[] Filter
        {
            get { return this._Filter; }
            // Replaces the array with a fresh four-slot array and copies the given entries into
            // it. A longer array makes CopyTo throw, a shorter one leaves the trailing slots null,
            // and the Filters list keeps the instances it already held.
            set { this._Filter = new CFilter[_Filter.Length]; value.CopyTo(this._Filter, 0); }
        }

        /// <summary>
        /// Indices 0..3 return the stored filter, which may be null after SetFilter; any other
        /// index returns null instead of throwing.
        /// </summary>
        public CFilter GetFilter(UInt32 index)
        {
            CFilter filter = null;
            if ((index >= 0) && (index < 4))
            {
                filter = this._Filter[index];
            }

            return filter;
        }

        /// <summary>
        /// Stores the given object, which may be null, at 0..3 and returns true; other indices
        /// return false and change nothing. The Filters list and the filter's address are not
        /// updated here.
        /// </summary>
        public bool SetFilter(UInt32 index, CFilter filter)
        {
            bool valid = false;
            if ((index >= 0) && (index < 4))
            {
                this._Filter[index] = filter;
                valid = true;
            }

            return valid;
        }

        // gate
        public CGate Gate
        {
            get { return this._Gate; }
            // Replaces the gate object itself. The new gate does not get this object's edit mode,
            // group or command consumer until those properties are set again.
            set { this._Gate = value; }
        }

        // noise cancellation
        public CNoiseCancellation NoiseCancellation
        {
            get { return this._NoiseCancellation; }
            // Same as Gate: the new noise canceller keeps its own settings until EditMode, the
            // group properties or CommandConsumer are set again.
            set { this._NoiseCancellation = value; }
        }

        // location info
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Address of the echo canceller's reference, kept apart from LocationID. SetValues copies
        /// it and XML stores it, but the byte payload does not carry it.
        /// </summary>
        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set
            {
                // Null is replaced with an empty CLocationID, so ToXml and SetValues can always
                // call into it.
                _ReferenceLocationID = value ?? new CLocationID();
                OnPropertyChanged("ReferenceLocationID");
            }
        }

        /// <summary>
        /// The room, stack and plain LocationID properties all return the same object, so a change
        /// through one is seen through all three.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return this._LocationID; }
            // Stores the reference without copying and does not pass the new address to the
            // children; SetLocationNodes does that.
            set { this._LocationID = value; }
        }

        // beamforming zones
        public CBFZone[] BFZone
        {
            get { return this._BFZone; }
            // Same as the Filter setter, with eight slots: a longer array throws, a shorter one
            // leaves null slots, and BFZones is not updated.
            set { this._BFZone = new CBFZone[_BFZone.Length]; value.CopyTo(this._BFZone, 0); }
        }

        /// <summary>
        /// Indices 0..7 return the zone; anything else returns null.
        /// </summary>
        public CBFZone GetBFZone(UInt32 index)
        {
            CBFZone bfzone = null;
            if ((index >= 0) && (index < 8))
            {
                bfzone = this._BFZone[index];
            }

            return bfzone;
        }

        /// <summary>
        /// Stores any object, including null, at 0..7 and returns true; other indices return false
        /// with no change.
        /// </summary>
        public bool SetBFZone(UInt32 index, CBFZone bfzone)
        {
            bool valid = false;
            if ((index >= 0) && (index < 8))
            {
                this._BFZone[index] = bfzone;
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Gain metadata: -65 to 20 in 0.5 steps, default 0. The Gain setter clamps to Max and Min,
        /// and IsValidGain checks the step in thousandths.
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
            get { return .500M; }
        }

        public static byte Gain_Precision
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
        /// Numeric key that selects Gain in GetValue and SetValue and tags the IR command the
        /// handler sends for it.
        /// </summary>
        public static UInt32 Gain_PropertyID
        {
            get { return 2; }
        }
        /// <summary>
        /// MixerSelection metadata: 1 to 10 in steps of 1, default 1. There is no zero, so the
        /// lowest selection is 1.
        /// </summary>
        public static byte MixerSelection_Max
        {
            get { return 10; }
        }
        public static byte MixerSelection_Min
        {
            get { return 1; }
        }

        public static byte MixerSelection_Default
        {
            get { return 1; }
        }

        public static byte MixerSelection_Increment
        {
            get { return 1; }
        }

        public static byte MixerSelection_Precision
        {
            get { return 1; }
        }

        public static bool MixerSelection_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 MixerSelection_ArrayCount
        {
            get { return 0; }
        }

        public static string MixerSelection_Description
        {
            get { return "The range of this property is the number of gating objects in the device."; }
        }

        /// <summary>
        /// Key for MixerSelection in GetValue/SetValue; the command handler has no case for this
        /// property.
        /// </summary>
        public static UInt32 MixerSelection_PropertyID
        {
            get { return 13; }
        }
        /// <summary>
        /// NonLinearProcessing metadata: 0 to 3, default 1.
        /// </summary>
        public static byte NonLinearProcessing_Max
        {
            get { return 3; }
        }
        public static byte NonLinearProcessing_Min
        {
            get { return 0; }
        }

        public static byte NonLinearProcessing_Default
        {
            get { return 1; }
        }

        public static byte NonLinearProcessing_Increment
        {
            get { return 1; }
        }

        public static byte NonLinearProcessing_Precision
        {
            get { return 1; }
        }

        public static bool NonLinearProcessing_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 NonLinearProcessing_ArrayCount
        {
            get { return 0; }
        }

        public static string NonLinearProcessing_Description
        {
            get { return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive."; }
        }

        /// <summary>
        /// Alias without the underscore that returns the same number as
        /// NonLinearProcessing_PropertyID, for callers that use that naming.
        /// </summary>
        public static UInt32 NonLinearProcessingPropertyID { get { return NonLinearProcessing_PropertyID; } }
        public static UInt32 NonLinearProcessing_PropertyID
        {
            get { return 17; }
        }
        /// <summary>
        /// HDEchoCancelMode metadata: 0 to 3, default 0.
        /// </summary>
        public static byte HDEchoCancelMode_Max
        {
            get { return 3; }
        }
        public static byte HDEchoCancelMode_Min
        {
            get { return 0; }
        }

        public static byte HDEchoCancelMode_Default
        {
            get { return 0; }
        }

        public static byte HDEchoCancelMode_Increment
        {
            get { return 1; }
        }

        public static byte HDEchoCancelMode_Precision
        {
            get { return 1; }
        }

        public static bool HDEchoCancelMode_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 HDEchoCancelMode_ArrayCount
        {
            get { return 0; }
        }

        public static string HDEchoCancelMode_Description
        {
            get { return "HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation"; }
        }

        public static UInt32 HDEchoCancelMode_PropertyID
        {
            get { return 97; }
        }
        /// <summary>
        /// BFMode metadata: 1 to 4, default 1. The lower bound of 1 is why the BFMode setter raises
        /// 0 to 1.
        /// </summary>
        public static byte BFMode_Max
        {
            get { return 4; }
        }
        public static byte BFMode_Min
        {
            get { return 1; }
        }

        public static byte BFMode_Default
        {
            get { return 1; }
        }

        public static byte BFMode_Increment
        {
            get { return 1; }
        }

        public static byte BFMode_Precision
        {
            get { return 1; }
        }

        public static bool BFMode_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 BFMode_ArrayCount
        {
            get { return 0; }
        }

        public static string BFMode_Description
        {
            get { return "BFMode will set the mode of the beam forming microphone. 1 = auto, 2 = TableTop, 3 = wall mount, 4 = ceiling mount."; }
        }

        /// <summary>
        /// Underscore-free alias of BFMode_PropertyID.
        /// </summary>
        public static UInt32 BFModePropertyID { get { return BFMode_PropertyID; } }
        public static UInt32 BFMode_PropertyID
        {
            get { return 98; }
        }
        /// <summary>
        /// ID_Max is uint.MaxValue and ID_Min is 0, so the ID setter's clamps never change a value.
        /// </summary>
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

        public static byte ID_Precision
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
        /// <summary>
        /// ChannelName limits count characters (string.Length), from 0 to 64.
        /// </summary>
        public static UInt32 ChannelName_Max
        {
            get { return 64; }
        }
        public static UInt32 ChannelName_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// SetDefaultValues assigns an empty name directly, so this string is not what a defaulted
        /// channel carries.
        /// </summary>
        public static string ChannelName_Default
        {
            get { return "0"; }
        }

        public static UInt32 ChannelName_Increment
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
        public static UInt32 ChannelSecondaryName_Max
        {
            get { return 64; }
        }
        public static UInt32 ChannelSecondaryName_Min
        {
            get { return 0; }
        }

        public static string ChannelSecondaryName_Default
        {
            get { return "0"; }
        }

        public static UInt32 ChannelSecondaryName_Increment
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

        public static UInt32 ChannelSecondaryName_ArrayCount
        {
            get { return 0; }
        }

        public static string ChannelSecondaryName_Description
        {
            get { return "Secondary name of a channel"; }
        }

        public static UInt32 ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }
        /// <summary>
        /// Mute metadata: 0 to 2, default 0.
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
        /// <summary>
        /// GainMin metadata: -65 to 20 in 0.5 steps; the default is the bottom of the range.
        /// </summary>
        public static decimal GainMin_Max
        {
            get { return 20.000M; }
        }
        public static decimal GainMin_Min
        {
            get { return -65.000M; }
        }

        public static decimal GainMin_Default
        {
            get { return -65.000M; }
        }

        public static decimal GainMin_Increment
        {
            get { return .500M; }
        }

        public static byte GainMin_Precision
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
        /// <summary>
        /// GainMax metadata: -65 to 20 in 0.5 steps; the default of 20 is the top of the range.
        /// </summary>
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
            get { return 20; }
        }

        public static decimal GainMax_Increment
        {
            get { return .500M; }
        }

        public static byte GainMax_Precision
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
        /// <summary>
        /// LedBlinkMode metadata: 0 to 2, default 1.
        /// </summary>
        public static byte LedBlinkMode_Max
        {
            get { return 2; }
        }
        public static byte LedBlinkMode_Min
        {
            get { return 0; }
        }

        public static byte LedBlinkMode_Default
        {
            get { return 1; }
        }

        public static byte LedBlinkMode_Increment
        {
            get { return 1; }
        }

        public static byte LedBlinkMode_Precision
        {
            get { return 1; }
        }

        public static bool LedBlinkMode_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 LedBlinkMode_ArrayCount
        {
            get { return 0; }
        }

        public static string LedBlinkMode_Description
        {
            get { return "LedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink."; }
        }

        public static UInt32 LedBlinkModePropertyID { get { return LedBlinkMode_PropertyID; } }
        public static UInt32 LedBlinkMode_PropertyID
        {
            get { return 217; }
        }

        /// <summary>
        /// BeamConfiguration has only a property number. Its 0..200 range is written into the
        /// setter below, and it has no validator.
        /// </summary>
        public static uint BeamConfigurationPropertyID { get { return 66114; } }

        /// <summary>The beam (DSP) configuration; values above 200 become 200, below 0 become 0.</summary>
        public short BeamConfiguration
        {
            get
            {
                return this._BeamFormingMicrophone.BeamConfiguration;
            }

            set
            {
                // Clamps with Math.Min/Math.Max instead of rejecting, so -5 becomes 0 and 250
                // becomes 200; there is no step check.
                short beamconfiguration = Math.Min((short)200, Math.Max((short)0, value));
                if (beamconfiguration != this._BeamFormingMicrophone.BeamConfiguration)
                {
                    this._BeamFormingMicrophone.BeamConfiguration = beamconfiguration;
                }

                // BeamConfiguration has no case in the command handler, so this notification sends
                // no command.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("BeamConfiguration");
                }
            }
        }
        /// <summary>
        /// ModelID metadata: 0 to 4,000,000,000 in steps of 1, default 0.
        /// </summary>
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

        public static byte ModelID_Precision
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
        /// <summary>
        /// RefGain metadata: -12 to 12 in whole steps, default 0.
        /// </summary>
        public static short RefGain_Max
        {
            get { return 12; }
        }
        public static short RefGain_Min
        {
            get { return -12; }
        }

        public static short RefGain_Default
        {
            get { return 0; }
        }

        public static short RefGain_Increment
        {
            get { return 1; }
        }

        public static byte RefGain_Precision
        {
            get { return 1; }
        }

        public static bool RefGain_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 RefGain_ArrayCount
        {
            get { return 0; }
        }

        public static string RefGain_Description
        {
            get { return "RefGain will adjust the gain level of a reference signal."; }
        }

        public static UInt32 RefGainPropertyID { get { return RefGain_PropertyID; } }
        public static UInt32 RefGain_PropertyID
        {
            get { return 324; }
        }
        /// <summary>
        /// The maximum of 2 admits the toggle value, and the default of 0 starts automatic level
        /// control disabled.
        /// </summary>
        public static byte AutomaticLevelControlEnable_Max
        {
            get { return 2; }
        }
        public static byte AutomaticLevelControlEnable_Min
        {
            get { return 0; }
        }

        public static byte AutomaticLevelControlEnable_Default
        {
            get { return 0; }
        }

        public static byte AutomaticLevelControlEnable_Increment
        {
            get { return 1; }
        }

        public static byte AutomaticLevelControlEnable_Precision
        {
            get { return 1; }
        }

        public static bool AutomaticLevelControlEnable_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 AutomaticLevelControlEnable_ArrayCount
        {
            get { return 0; }
        }

        public static string AutomaticLevelControlEnable_Description
        {
            get { return "AutomaticLevelControlEnable will enable automatic level control."; }
        }

        public static UInt32 AutomaticLevelControlEnablePropertyID { get { return AutomaticLevelControlEnable_PropertyID; } }
        public static UInt32 AutomaticLevelControlEnable_PropertyID
        {
            get { return 65629; }
        }
        /// <summary>
        /// The maximum of 2 admits the toggle value, and the default of 1 starts echo cancellation
        /// enabled.
        /// </summary>
        public static byte HDEchoCancelEnable_Max
        {
            get { return 2; }
        }
        public static byte HDEchoCancelEnable_Min
        {
            get { return 0; }
        }

        public static byte HDEchoCancelEnable_Default
        {
            get { return 1; }
        }

        public static byte HDEchoCancelEnable_Increment
        {
            get { return 1; }
        }

        public static byte HDEchoCancelEnable_Precision
        {
            get { return 1; }
        }

        public static bool HDEchoCancelEnable_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 HDEchoCancelEnable_ArrayCount
        {
            get { return 0; }
        }

        public static string HDEchoCancelEnable_Description
        {
            get { return "HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only)."; }
        }

        public static UInt32 HDEchoCancelEnablePropertyID { get { return HDEchoCancelEnable_PropertyID; } }
        public static UInt32 HDEchoCancelEnable_PropertyID
        {
            get { return 65630; }
        }
        /// <summary>
        /// DeviceID metadata: the full uint range, default 0.
        /// </summary>
        public static UInt32 DeviceID_Max
        {
            get { return UInt32.MaxValue; }
        }
        public static UInt32 DeviceID_Min
        {
            get { return 0; }
        }

        public static UInt32 DeviceID_Default
        {
            get { return 0; }
        }

        public static UInt32 DeviceID_Increment
        {
            get { return 1; }
        }

        public static byte DeviceID_Precision
        {
            get { return 1; }
        }

        public static bool DeviceID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 DeviceID_ArrayCount
        {
            get { return 0; }
        }

        public static string DeviceID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static UInt32 DeviceID_PropertyID
        {
            get { return 65638; }
        }
        /// <summary>
        /// The macro text may be up to 5000 characters long.
        /// </summary>
        public static UInt32 MuteOffCommand_Max
        {
            get { return 5000; }
        }
        public static UInt32 MuteOffCommand_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// SetDefaultValues assigns an empty string instead of this value.
        /// </summary>
        public static string MuteOffCommand_Default
        {
            get { return "0"; }
        }

        public static UInt32 MuteOffCommand_Increment
        {
            get { return 1; }
        }

        public static byte MuteOffCommand_Precision
        {
            get { return 1; }
        }

        public static bool MuteOffCommand_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 MuteOffCommand_ArrayCount
        {
            get { return 0; }
        }

        public static string MuteOffCommand_Description
        {
            get { return "MuteOffCommand holds a string that is a command to run when the mute is turned off."; }
        }

        public static UInt32 MuteOffCommandPropertyID { get { return MuteOffCommand_PropertyID; } }
        public static UInt32 MuteOffCommand_PropertyID
        {
            get { return 65640; }
        }
        /// <summary>
        /// Same 5000-character limit as the mute-off macro.
        /// </summary>
        public static UInt32 MuteOnCommand_Max
        {
            get { return 5000; }
        }
        public static UInt32 MuteOnCommand_Min
        {
            get { return 0; }
        }

        public static string MuteOnCommand_Default
        {
            get { return "0"; }
        }

        public static UInt32 MuteOnCommand_Increment
        {
            get { return 1; }
        }

        public static byte MuteOnCommand_Precision
        {
            get { return 1; }
        }

        public static bool MuteOnCommand_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 MuteOnCommand_ArrayCount
        {
            get { return 0; }
        }

        public static string MuteOnCommand_Description
        {
            get { return "MuteOnCommand holds a string that is a command to run when the mute is turned on."; }
        }

        public static UInt32 MuteOnCommandPropertyID { get { return MuteOnCommand_PropertyID; } }
        public static UInt32 MuteOnCommand_PropertyID
        {
            get { return 65641; }
        }
        // sets default values
        public virtual void SetDefaultValues()
        {
            // Runs every default through the public setters, so clamping, validation and
            // notifications apply just as for user input. ID, ModelID and DeviceID go to 0 and the
            // names and macros to empty strings.
            this.Gain = CBMA2Microphone.Gain_Default;
            this.MixerSelection = CBMA2Microphone.MixerSelection_Default;
            this.NonLinearProcessing = CBMA2Microphone.NonLinearProcessing_Default;
            this.HDEchoCancelMode = CBMA2Microphone.HDEchoCancelMode_Default;
            this.BFMode = CBMA2Microphone.BFMode_Default;
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = CBMA2Microphone.Mute_Default;
            this.GainMin = CBMA2Microphone.GainMin_Default;
            this.GainMax = CBMA2Microphone.GainMax_Default;
            this.LedBlinkMode = CBMA2Microphone.LedBlinkMode_Default;
            this.ModelID = 0;
            this.RefGain = CBMA2Microphone.RefGain_Default;
            this.AutomaticLevelControlEnable = CBMA2Microphone.AutomaticLevelControlEnable_Default;
            this.HDEchoCancelEnable = CBMA2Microphone.HDEchoCancelEnable_Default;
            this.DeviceID = 0;
            this.MuteOffCommand = "";
            this.MuteOnCommand = "";

            // Recreates a filter slot left null, for example by SetFilter or a short array given
            // to the Filter setter, then resets it and numbers it by its slot position 0..3.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            this._Filter[0].SetDefaultValues();
            this.Filter[0].ID = 0;
            if (_Filter[1] == null)
            {
                _Filter[1] = new CFilter();
            }
            this._Filter[1].SetDefaultValues();
            this.Filter[1].ID = 1;
            if (_Filter[2] == null)
            {
                _Filter[2] = new CFilter();
            }
            this._Filter[2].SetDefaultValues();
            this.Filter[2].ID = 2;
            if (_Filter[3] == null)
            {
                _Filter[3] = new CFilter();
            }
            this._Filter[3].SetDefaultValues();
            this.Filter[3].ID = 3;
            // The gate and the noise canceller both get ID 1, while filters and zones are numbered
            // from 0 by slot.
            this.Gate.SetDefaultValues();
            this.Gate.ID = 1;
            this.NoiseCancellation.SetDefaultValues();
            this.NoiseCancellation.ID = 1;
            // Resets this object's address to CLocationID's own defaults; the address the children
            // hold is not touched here.
            this.LocationID.SetDefaultValues();
            // Same null check, reset and slot numbering as the filters, for zone slots 0..7.
            if (_BFZone[0] == null)
            {
                _BFZone[0] = new CBFZone();
            }
            this._BFZone[0].SetDefaultValues();
            this.BFZone[0].ID = 0;
            if (_BFZone[1] == null)
            {
                _BFZone[1] = new CBFZone();
            }
            this._BFZone[1].SetDefaultValues();
            this.BFZone[1].ID = 1;
            if (_BFZone[2] == null)
            {
                _BFZone[2] = new CBFZone();
            }
            this._BFZone[2].SetDefaultValues();
            this.BFZone[2].ID = 2;
            if (_BFZone[3] == null)
            {
                _BFZone[3] = new CBFZone();
            }
            this._BFZone[3].SetDefaultValues();
            this.BFZone[3].ID = 3;
            if (_BFZone[4] == null)
            {
                _BFZone[4] = new CBFZone();
            }
            this._BFZone[4].SetDefaultValues();
            this.BFZone[4].ID = 4;
            if (_BFZone[5] == null)
            {
                _BFZone[5] = new CBFZone();
            }
            this._BFZone[5].SetDefaultValues();
            this.BFZone[5].ID = 5;
            if (_BFZone[6] == null)
            {
                _BFZone[6] = new CBFZone();
            }
            this._BFZone[6].SetDefaultValues();
            this.BFZone[6].ID = 6;
            if (_BFZone[7] == null)
            {
                _BFZone[7] = new CBFZone();
            }
            this._BFZone[7].SetDefaultValues();
            this.BFZone[7].ID = 7;
         }

        // sets all values 
        public void SetValues(CBMA2Microphone beamformingmicrophone)
        {
            // Copies field by field through the setters, so the source's values are clamped and
            // validated again and each assignment raises its own notification, and in Runtime or
            // MacroRecord mode sends its own command. Unlike the isCopy paths, it also takes the
            // ID, ModelID, names and LocationID.
            this.Gain = beamformingmicrophone.Gain;
            this.MixerSelection = beamformingmicrophone.MixerSelection;
            this.NonLinearProcessing = beamformingmicrophone.NonLinearProcessing;
            this.HDEchoCancelMode = beamformingmicrophone.HDEchoCancelMode;
            this.BFMode = beamformingmicrophone.BFMode;
            this.ID = beamformingmicrophone.ID;
            this.ChannelName = beamformingmicrophone.ChannelName;
            this.ChannelSecondaryName = beamformingmicrophone.ChannelSecondaryName;
            this.Mute = beamformingmicrophone.Mute;
            this.GainMin = beamformingmicrophone.GainMin;
            this.GainMax = beamformingmicrophone.GainMax;
            this.LedBlinkMode = beamformingmicrophone.LedBlinkMode;
            this.BeamConfiguration = beamformingmicrophone.BeamConfiguration;
            this.ModelID = beamformingmicrophone.ModelID;
            this.RefGain = beamformingmicrophone.RefGain;
            this.AutomaticLevelControlEnable = beamformingmicrophone.AutomaticLevelControlEnable;
            this.HDEchoCancelEnable = beamformingmicrophone.HDEchoCancelEnable;
            this.DeviceID = beamformingmicrophone.DeviceID;
            this.MuteOffCommand = beamformingmicrophone.MuteOffCommand;
            this.MuteOnCommand = beamformingmicrophone.MuteOnCommand;
            // Each sub-object is replaced by a new instance built with its copy constructor rather
            // than shared by reference. The Filters and BFZones lists are not rebuilt here.
            this.Filter[0] = new CFilter(beamformingmicrophone.Filter[0]);
            this.Filter[1] = new CFilter(beamformingmicrophone.Filter[1]);
            this.Filter[2] = new CFilter(beamformingmicrophone.Filter[2]);
            this.Filter[3] = new CFilter(beamformingmicrophone.Filter[3]);
            this.Gate = new CGate(beamformingmicrophone.Gate);
            this.NoiseCancellation = new CNoiseCancellation(beamformingmicrophone.NoiseCancellation);
            this.LocationID = new CLocationID(beamformingmicrophone.LocationID);
            this.ReferenceLocationID = new CLocationID(beamformingmicrophone.ReferenceLocationID);
            this.BFZone[0] = new CBFZone(beamformingmicrophone.BFZone[0]);
            this.BFZone[1] = new CBFZone(beamformingmicrophone.BFZone[1]);
            this.BFZone[2] = new CBFZone(beamformingmicrophone.BFZone[2]);
            this.BFZone[3] = new CBFZone(beamformingmicrophone.BFZone[3]);
            this.BFZone[4] = new CBFZone(beamformingmicrophone.BFZone[4]);
            this.BFZone[5] = new CBFZone(beamformingmicrophone.BFZone[5]);
            this.BFZone[6] = new CBFZone(beamformingmicrophone.BFZone[6]);
            this.BFZone[7] = new CBFZone(beamformingmicrophone.BFZone[7]);
        }

        // Equals
        public override bool Equals(object other)
        {
            // Compares the struct fields directly, bypassing the getters, then the sub-objects
            // slot by slot. A null or other-typed argument fails the is test and gives false
            // before any cast.
            return ((other is CBMA2Microphone) &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.Gain == this._BeamFormingMicrophone.Gain &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.MixerSelection == this._BeamFormingMicrophone.MixerSelection &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.NonLinearProcessing == this._BeamFormingMicrophone.NonLinearProcessing &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.HDEchoCancelMode == this._BeamFormingMicrophone.HDEchoCancelMode &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.BFMode == this._BeamFormingMicrophone.BFMode &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.ID == this._BeamFormingMicrophone.ID &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.ChannelName == this._BeamFormingMicrophone.ChannelName &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.ChannelSecondaryName == this._BeamFormingMicrophone.ChannelSecondaryName &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.Mute == this._BeamFormingMicrophone.Mute &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.GainMin == this._BeamFormingMicrophone.GainMin &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.GainMax == this._BeamFormingMicrophone.GainMax &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.LedBlinkMode == this._BeamFormingMicrophone.LedBlinkMode &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.ModelID == this._BeamFormingMicrophone.ModelID &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.RefGain == this._BeamFormingMicrophone.RefGain &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.AutomaticLevelControlEnable == this._BeamFormingMicrophone.AutomaticLevelControlEnable &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.HDEchoCancelEnable == this._BeamFormingMicrophone.HDEchoCancelEnable &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.DeviceID == this._BeamFormingMicrophone.DeviceID &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.MuteOffCommand == this._BeamFormingMicrophone.MuteOffCommand &&
                    ((CBMA2Microphone)other)._BeamFormingMicrophone.MuteOnCommand == this._BeamFormingMicrophone.MuteOnCommand &&
                    this._Filter[0].Equals(((CBMA2Microphone)other)._Filter[0]) &&
                    this._Filter[1].Equals(((CBMA2Microphone)other)._Filter[1]) &&
                    this._Filter[2].Equals(((CBMA2Microphone)other)._Filter[2]) &&
                    this._Filter[3].Equals(((CBMA2Microphone)other)._Filter[3]) &&
                    this._Gate.Equals(((CBMA2Microphone)other)._Gate) && this._NoiseCancellation.Equals(((CBMA2Microphone)other)._NoiseCancellation) &&
                    this._LocationID.Equals(((CBMA2Microphone)other)._LocationID) &&
                    this._BFZone[0].Equals(((CBMA2Microphone)other)._BFZone[0]) &&
                    this._BFZone[1].Equals(((CBMA2Microphone)other)._BFZone[1]) &&
                    this._BFZone[2].Equals(((CBMA2Microphone)other)._BFZone[2]) &&
                    this._BFZone[3].Equals(((CBMA2Microphone)other)._BFZone[3]) &&
                    this._BFZone[4].Equals(((CBMA2Microphone)other)._BFZone[4]) &&
                    this._BFZone[5].Equals(((CBMA2Microphone)other)._BFZone[5]) &&
                    this._BFZone[6].Equals(((CBMA2Microphone)other)._BFZone[6]) &&
                    this._BFZone[7].Equals(((CBMA2Microphone)other)._BFZone[7]));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // is the object valid?  (range check)
        public virtual bool IsValid()
        {
            return (this.IsValidGain(this._BeamFormingMicrophone.Gain) ||
                    this.IsValidMixerSelection(this._BeamFormingMicrophone.MixerSelection) ||
                    this.IsValidNonLinearProcessing(this._BeamFormingMicrophone.NonLinearProcessing) ||
                    this.IsValidHDEchoCancelMode(this._BeamFormingMicrophone.HDEchoCancelMode) ||
                    this.IsValidBFMode(this._BeamFormingMicrophone.BFMode) ||
                    this.IsValidID(this._BeamFormingMicrophone.ID) ||
                    this.IsValidChannelName(this._BeamFormingMicrophone.ChannelName) ||
                    this.IsValidChannelSecondaryName(this._BeamFormingMicrophone.ChannelSecondaryName) ||
                    this.IsValidMute(this._BeamFormingMicrophone.Mute) ||
                    this.IsValidGainMin(this._BeamFormingMicrophone.GainMin) ||
                    this.IsValidGainMax(this._BeamFormingMicrophone.GainMax) ||
                    this.IsValidLedBlinkMode(this._BeamFormingMicrophone.LedBlinkMode) ||
                    this.IsValidModelID(this._BeamFormingMicrophone.ModelID) ||
                    this.IsValidRefGain(this._BeamFormingMicrophone.RefGain) ||
                    this.IsValidAutomaticLevelControlEnable(this._BeamFormingMicrophone.AutomaticLevelControlEnable) ||
                    this.IsValidHDEchoCancelEnable(this._BeamFormingMicrophone.HDEchoCancelEnable) ||
                    this.IsValidDeviceID(this._BeamFormingMicrophone.DeviceID) ||
                    this.IsValidMuteOffCommand(this._BeamFormingMicrophone.MuteOffCommand) ||
                    this.IsValidMuteOnCommand(this._BeamFormingMicrophone.MuteOnCommand));
        }

        // get payload data
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Builds the binary form in a fixed order that SetPayloadData reads back: gain, four
            // mode bytes, ID, two name sub-payloads, mute, gain min and max, LED mode, ModelID,
            // RefGain, the two enable bytes, DeviceID, two macro sub-payloads, then filters 0–3,
            // gate, noise canceller, LocationID and zones 0–7.
            bool valid = true;
            // The header type marks this as a beamforming microphone payload; SetPayloadData
            // checks it before decoding.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BeamFormingMicrophone, 10);
            try
            {
                // Strings and sub-objects are turned into their own payloads first, because their
                // lengths are needed to size the buffer before anything is written.
                C1Packet.SPayload ChannelNamePayload = C1Packet.CreateStringPayload(this._BeamFormingMicrophone.ChannelName);
                C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.CreateStringPayload(this._BeamFormingMicrophone.ChannelSecondaryName);
                C1Packet.SPayload MuteOffCommandPayload = C1Packet.CreateStringPayload(this._BeamFormingMicrophone.MuteOffCommand);
                C1Packet.SPayload MuteOnCommandPayload = C1Packet.CreateStringPayload(this._BeamFormingMicrophone.MuteOnCommand);
                C1Packet.SPayload FilterPayload0, FilterPayload1, FilterPayload2, FilterPayload3;
                this._Filter[0].GetPayloadData(out FilterPayload0);
                this._Filter[1].GetPayloadData(out FilterPayload1);
                this._Filter[2].GetPayloadData(out FilterPayload2);
                this._Filter[3].GetPayloadData(out FilterPayload3);
                C1Packet.SPayload GatePayload;
                this._Gate.GetPayloadData(out GatePayload);
                C1Packet.SPayload NoiseCancellationPayload;
                this._NoiseCancellation.GetPayloadData(out NoiseCancellationPayload);
                C1Packet.SPayload LocationIDPayload;
                this._LocationID.GetPayloadData(out LocationIDPayload);
                C1Packet.SPayload BFZonePayload0, BFZonePayload1, BFZonePayload2, BFZonePayload3, BFZonePayload4, BFZonePayload5, BFZonePayload6, BFZonePayload7;
                this._BFZone[0].GetPayloadData(out BFZonePayload0);
                this._BFZone[1].GetPayloadData(out BFZonePayload1);
                this._BFZone[2].GetPayloadData(out BFZonePayload2);
                this._BFZone[3].GetPayloadData(out BFZonePayload3);
                this._BFZone[4].GetPayloadData(out BFZonePayload4);
                this._BFZone[5].GetPayloadData(out BFZonePayload5);
                this._BFZone[6].GetPayloadData(out BFZonePayload6);
                this._BFZone[7].GetPayloadData(out BFZonePayload7);
                UInt32 index = 0;	// index to payload data array

                // The fixed part is 70 bytes: 24 before the names and 46 after them, and every
                // nested payload adds its PayloadLength. For example, if the nested payloads came
                // to 300 bytes together, the buffer would be 370 bytes.
                UInt32 size = 24 +       // gain(16) + mixerselection(1) + nonlinearprocessing(1) + hdechocancelmode(1) + bfmode(1) + ID(4)
                ChannelNamePayload.Header.PayloadLength + ChannelSecondaryNamePayload.Header.PayloadLength +
                1 + 16 + 16 + 1 + 4 + 2 + 1 + 1 + 4 +       // mute(1) + gainmin(16) + gainmax(16) + ledblinkmode(1) + modelid(4) + refgain(2) + automaticlevelcontrolenable(1) + hdechocancelenable(1) + deviceid(4)
                MuteOffCommandPayload.Header.PayloadLength + MuteOnCommandPayload.Header.PayloadLength + FilterPayload0.Header.PayloadLength + FilterPayload1.Header.PayloadLength + FilterPayload2.Header.PayloadLength + FilterPayload3.Header.PayloadLength + GatePayload.Header.PayloadLength + NoiseCancellationPayload.Header.PayloadLength + LocationIDPayload.Header.PayloadLength + BFZonePayload0.Header.PayloadLength + BFZonePayload1.Header.PayloadLength + BFZonePayload2.Header.PayloadLength + BFZonePayload3.Header.PayloadLength + BFZonePayload4.Header.PayloadLength + BFZonePayload5.Header.PayloadLength + BFZonePayload6.Header.PayloadLength + BFZonePayload7.Header.PayloadLength;

                // A new byte array is zero-filled, so the bytes of the 16-byte gain slots that the
                // float does not cover go out as zeros.
                payload.Payload = new byte[size];

                // The gain is narrowed to a 4-byte float in the machine's byte order and written
                // at the start of its 16-byte slot. The cursor then skips all 16 bytes, and
                // SetPayloadData skips the same amount.
                BitConverter.GetBytes((float)this._BeamFormingMicrophone.Gain).CopyTo(payload.Payload, index);                                     // this is the BFCGain value
                index += 16;
                payload.Payload[index++] = this._BeamFormingMicrophone.MixerSelection;                        // this is the dsp mixer to which this microphone will mix into.
                payload.Payload[index++] = this._BeamFormingMicrophone.NonLinearProcessing;                   // this will set the non linear processing 
                payload.Payload[index++] = this._BeamFormingMicrophone.HDEchoCancelMode;                      // this will set the Echo Cancel mode
                payload.Payload[index++] = this._BeamFormingMicrophone.BFMode;                                // this will set the beam forming microphone mode
                // The ID is always written, even though SetPayloadData skips it in copy mode, so
                // the offsets are the same in both modes.
                BitConverter.GetBytes(this._BeamFormingMicrophone.ID).CopyTo(payload.Payload, index);                       // ID of the specific item in a given class - not used for beamformingmicrophone
                index += 4;
                // Each nested payload is copied whole and the cursor moves by its PayloadLength.
                // The size sum above uses the same lengths, so the two must change together.
                C1Packet.PayloadToByteArray(ChannelNamePayload).CopyTo(payload.Payload, index);
                index += ChannelNamePayload.Header.PayloadLength;                // will place the size 
                C1Packet.PayloadToByteArray(ChannelSecondaryNamePayload).CopyTo(payload.Payload, index);
                index += ChannelSecondaryNamePayload.Header.PayloadLength;                // will place the size 
                payload.Payload[index++] = this._BeamFormingMicrophone.Mute;
                // GainMin and GainMax use the same float-in-16-byte-slot layout as the gain.
                BitConverter.GetBytes((float)this._BeamFormingMicrophone.GainMin).CopyTo(payload.Payload, index);			// this is the BFCGain value
                index += 16;
                BitConverter.GetBytes((float)this._BeamFormingMicrophone.GainMax).CopyTo(payload.Payload, index);			// this is the BFCGain value
                index += 16;
                payload.Payload[index++] = this._BeamFormingMicrophone.LedBlinkMode;                          // this will set the BFM LED Blink mode. 0 = off, 1 = on (blink if muted), 2 =  on.
                BitConverter.GetBytes(this._BeamFormingMicrophone.ModelID).CopyTo(payload.Payload, index);                   // ID of the parent object (logical component for example)
                index += 4;
                // RefGain takes 2 bytes as a signed 16-bit value in the machine's byte order.
                BitConverter.GetBytes(this._BeamFormingMicrophone.RefGain).CopyTo(payload.Payload, index);					// this is the reference gain value
                index += 2;
                payload.Payload[index++] = this._BeamFormingMicrophone.AutomaticLevelControlEnable;					// 0 = disabled, 1 = enabled, 2 = toggle (only used in commands, will be replaced by 0 or 1 on reply)
                payload.Payload[index++] = this._BeamFormingMicrophone.HDEchoCancelEnable;					// 0 = disabled, 1 = enabled, 2 = toggle (only used in commands, will be replaced by 0 or 1 on reply)
                BitConverter.GetBytes(this._BeamFormingMicrophone.DeviceID).CopyTo(payload.Payload, index);                   // ID of the specific device/devices that this is set for. This is NOT the same as the physical id.
                index += 4;
                C1Packet.PayloadToByteArray(MuteOffCommandPayload).CopyTo(payload.Payload, index);
                index += MuteOffCommandPayload.Header.PayloadLength;                // will place the size 
                C1Packet.PayloadToByteArray(MuteOnCommandPayload).CopyTo(payload.Payload, index);
                index += MuteOnCommandPayload.Header.PayloadLength;                // will place the size 
                // The sub-objects follow in a fixed order that the reader depends on; reordering
                // them here without changing SetPayloadData would make it decode the wrong
                // objects.
                C1Packet.PayloadToByteArray(FilterPayload0).CopyTo(payload.Payload, index);
                index += FilterPayload0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(FilterPayload1).CopyTo(payload.Payload, index);
                index += FilterPayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(FilterPayload2).CopyTo(payload.Payload, index);
                index += FilterPayload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(FilterPayload3).CopyTo(payload.Payload, index);
                index += FilterPayload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(GatePayload).CopyTo(payload.Payload, index);
                index += GatePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(NoiseCancellationPayload).CopyTo(payload.Payload, index);
                index += NoiseCancellationPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, index);
                index += LocationIDPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload0).CopyTo(payload.Payload, index);
                index += BFZonePayload0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload1).CopyTo(payload.Payload, index);
                index += BFZonePayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload2).CopyTo(payload.Payload, index);
                index += BFZonePayload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload3).CopyTo(payload.Payload, index);
                index += BFZonePayload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload4).CopyTo(payload.Payload, index);
                index += BFZonePayload4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload5).CopyTo(payload.Payload, index);
                index += BFZonePayload5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload6).CopyTo(payload.Payload, index);
                index += BFZonePayload6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(BFZonePayload7).CopyTo(payload.Payload, index);
                index += BFZonePayload7.Header.PayloadLength;

                // calculate the overall payload size
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building, for example from a sub-object's GetPayloadData, is
                // caught here and reported as false; payload may then hold a partly written
                // buffer.
                valid = false;
            }

            return valid;
        }

        // sets payload data
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;
            // Only a payload whose type is BeamFormingMicrophone is decoded; anything else returns
            // false and leaves the object untouched.
            if (payload.Header.PayloadType == (UInt32)Constants.EDataType.BeamFormingMicrophone)
            {
                try
                {
                    // With sendNotifications false, the per-property events are held back and one
                    // summary event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    // Reads the float from the first 4 bytes of the 16-byte slot and converts it
                    // to decimal before the setter clamps and validates it. A value off the 0.5
                    // grid is therefore dropped, and the old gain is kept.
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);			// this is the BFCGain value
                    index += 16;
                    this.MixerSelection = payload.Payload[index++];  					// this is the dsp mixer to which this microphone will mix into.
                    this.NonLinearProcessing = payload.Payload[index++];               // this will set the non linear processing mode
                    this.HDEchoCancelMode = payload.Payload[index++];                  // this will set the echo cancel mode
                    this.BFMode = payload.Payload[index++];                            // this will set the beam forming microphone mode
                    // isCopy skips the identity fields (ID, names, ModelID, LocationID), but the
                    // cursor still moves past them, so the later fields stay aligned. This lets
                    // settings be copied onto another microphone without taking its identity.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);       // ID of the specific item
                    }
                    index += 4;
                    // ByteArrayToPayload reads the nested payload at index and moves index past
                    // it, whether or not the name is used afterwards.
                    C1Packet.SPayload ChannelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // Names are decoded as UTF-8. A name longer than 64 characters fails
                        // validation in the setter, and the old name stays.
                        this.ChannelName = System.Text.Encoding.UTF8.GetString(ChannelNamePayload.Payload); 	// get the channel name
                    }
                    C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        this.ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(ChannelSecondaryNamePayload.Payload); 	// get the secondary channel name
                    }
                    // Stored through the setter, so a byte above 2 is clamped to 2.
                    this.Mute = payload.Payload[index++];                       	     // current state of the mute for this channel
                    this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);			// this is the BFCGain value
                    index += 16;
                    this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);			// this is the BFCGain value
                    index += 16;
                    this.LedBlinkMode = payload.Payload[index++];               	     // this will set the BFM LED Blink mode. 0 = off, 1 = on (blink if muted), 2 =  on.
                    if (!isCopy)
                    {
                        this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);   // ID of the parent object (logical component for example)
                    }
                    index += 4;
                    this.RefGain = BitConverter.ToInt16(payload.Payload, (int)index);		// this is the reference gain value
                    index += 2;
                    // A stored value of 2 in the payload flips the current setting rather than
                    // being stored, as the toggle setter does.
                    this.AutomaticLevelControlEnable = payload.Payload[index++];			// 0 = disabled, 1 = enabled, 2 = toggle (only used in commands, will be replaced by 0 or 1 on reply)
                    this.HDEchoCancelEnable = payload.Payload[index++];			// 0 = disabled, 1 = enabled, 2 = toggle (only used in commands, will be replaced by 0 or 1 on reply)
                    this.DeviceID = BitConverter.ToUInt32(payload.Payload, (int)index);   // ID of the specific device/devices that this is set for. This is NOT the same as the physical id.
                    index += 4;
                    C1Packet.SPayload MuteOffCommandPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.MuteOffCommand = System.Text.Encoding.UTF8.GetString(MuteOffCommandPayload.Payload); 	// get the mute off command
                    C1Packet.SPayload MuteOnCommandPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.MuteOnCommand = System.Text.Encoding.UTF8.GetString(MuteOnCommandPayload.Payload); 	// get the mute on command
                    // Each sub-object decodes its own nested payload and receives the same isCopy
                    // and notification flags.
                    C1Packet.SPayload FilterPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for Filter
                    this.Filter[0].SetPayloadData(FilterPayload0, isCopy, sendNotifications);
                    C1Packet.SPayload FilterPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for Filter
                    this.Filter[1].SetPayloadData(FilterPayload1, isCopy, sendNotifications);
                    C1Packet.SPayload FilterPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for Filter
                    this.Filter[2].SetPayloadData(FilterPayload2, isCopy, sendNotifications);
                    C1Packet.SPayload FilterPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for Filter
                    this.Filter[3].SetPayloadData(FilterPayload3, isCopy, sendNotifications);
                    C1Packet.SPayload GatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for Gate
                    this.Gate.SetPayloadData(GatePayload, isCopy, sendNotifications);
                    C1Packet.SPayload NoiseCancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for NoiseCancellation
                    this.NoiseCancellation.SetPayloadData(NoiseCancellationPayload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for LocationID
                    // In copy mode the address is kept, but the LocationID bytes were already
                    // consumed above, so the zones still start at the right offset.
                    if (!isCopy)
                    {
                       this.LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload BFZonePayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[0].SetPayloadData(BFZonePayload0, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[1].SetPayloadData(BFZonePayload1, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[2].SetPayloadData(BFZonePayload2, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[3].SetPayloadData(BFZonePayload3, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[4].SetPayloadData(BFZonePayload4, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[5].SetPayloadData(BFZonePayload5, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[6].SetPayloadData(BFZonePayload6, isCopy, sendNotifications);
                    C1Packet.SPayload BFZonePayload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);	// get the payload for BFZone
                    this.BFZone[7].SetPayloadData(BFZonePayload7, isCopy, sendNotifications);
                    // Restores notifications and raises the summary name, which the command
                    // handler turns into a batch of ten commands.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged("BeamFormingMicrophone");
                    }
                }
                catch
                {
                    // A short or malformed buffer throws from BitConverter or an index and ends as
                    // false. Fields read before the failure keep their new values.
                    valid = false;
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        // setting location nodes
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this microphone's address by appending its own node to the parent's chain, then
        /// hands that address down so each child appends its own. For example, parent nodes [R, S]
        /// give this microphone [R, S, M] with M.ObjectID = ID, and each filter then gets [R, S, M,
        /// its own node].
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // locations need to be in increasing access priority
            if (addNode)
            {
                // The node captures the ID at call time, so the ID must be set before this call.
                CIDNode newNode = new CIDNode();
                newNode.ObjectID = this.ID;
                newNode.Type = (UInt32)Constants.EDataType.BeamFormingMicrophone;
                // Copies into a new array one element longer, so the caller's array is left
                // unchanged.
                CIDNode[] temp = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    temp[i] = nodes[i];
                }
                temp[temp.Length - 1] = newNode; // put largest location at the end
                this.LocationID.VersionNumber = 1; // the majority are V1
                this.LocationID.IDNode = temp;
                C1Packet.SPayload payload;
                // TotalSize comes from the serialized length of the new address, so it is
                // recomputed whenever IDNode changes here.
                this.LocationID.GetPayloadData(out payload);						// this will get the payload of the object that is being set
                this.LocationID.TotalSize = payload.Header.PayloadLength;			// will tell you how long the location node is. 
            }

            // With addNode false, the current LocationID is passed down unchanged, which
            // re-addresses the children without changing this object's own address.
            foreach (CFilter obj in _Filter)
            {
              obj.SetLocationNodes(this.LocationID.IDNode, true);
            }
            this._Gate.SetLocationNodes(this.LocationID.IDNode, true);
            this._NoiseCancellation.SetLocationNodes(this.LocationID.IDNode, true);
            foreach (CBFZone obj in _BFZone)
            {
              obj.SetLocationNodes(this.LocationID.IDNode, true);
            }
        }

        // gets the object that is requested - returns null when requested location is not in this container
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches by prefix. If every node of this address equals the request's leading nodes, an
        /// equal length returns this and a longer request goes to the children. For example, own
        /// [R, S, M] with request [R, S, M, F] goes to the children, while request [R, X, M]
        /// returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            // start with the requesting node and see if it matches
            CLocationID mylocation = LocationID;

            // A request shorter than this address cannot lie inside it, so it returns null at
            // once.
            if (mylocation.IDNode.Length <= locationid.IDNode.Length)
            {
                // make sure all of parents are in the location
                bool found = true;
                for (ushort i = 0; i < mylocation.IDNode.Length; i++)
                {
                    if (!mylocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    // if the id is bigger, pass it along
                    if (locationid.IDNode.Length > mylocation.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // it matches
                        obj = this;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Asks the filters in slot order, then the gate, the noise canceller and the zones in slot
        /// order, and returns the first non-null answer.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;

            if (obj == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    obj = _Filter[i].GetLocalObject(locationid);
                    if (obj != null)
                        break;
                }
            }
            if (obj == null)
            {
                obj = _Gate.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                obj = _NoiseCancellation.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                for (int i = 0; i < _BFZone.Length; i++)
                {
                    obj = _BFZone[i].GetLocalObject(locationid);
                    if (obj != null)
                        break;
                }
            }

            return obj;
        }
        // sets the object that is requested -- returns false when the requested location is not in this container
        public virtual bool SetLocalObject(CLocationID locationid, object obj)  // returns true when it found a match and was able to set it
        {
            // Uses the same prefix match as GetLocalObject. An exact match accepts only another
            // CBMA2Microphone and copies all its values in, including its ID and LocationID; any
            // other type returns false.
            bool handled = false;

            // start with the requesting node and see if it matches
            CLocationID mylocation = LocationID;

            if (mylocation.IDNode.Length <= locationid.IDNode.Length)
            {
                // make sure all of parents are in the location
                bool found = true;
                for (ushort i = 0; i < mylocation.IDNode.Length; i++)
                {
                    if (!mylocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    // if the id is bigger, pass it along
                    if (locationid.IDNode.Length > mylocation.IDNode.Length)
                    {
                        handled = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // if the types match, set the object
                        if (obj is CBMA2Microphone)
                        {
                            // SetValues goes through the setters, so the incoming values are
                            // clamped and validated and raise notifications, and commands if
                            // sending is active.
                            SetValues((CBMA2Microphone)obj);
                            handled = true;
                        }
                    }
                }
            }

            return handled;
        }

        /// <summary>
        /// Tries the children in the same order as GetLocalObjectFromChild and stops at the first
        /// one that reports it handled the object.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool handled = false;

            if (handled == false)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    handled = _Filter[i].SetLocalObject(locationid, obj);
                    if (handled)
                        break;
                }
            }
            if (handled == false)
            {
                handled = _Gate.SetLocalObject(locationid, obj);
            }
            if (handled == false)
            {
                handled = _NoiseCancellation.SetLocalObject(locationid, obj);
            }
            if (handled == false)
            {
                for (int i = 0; i < _BFZone.Length; i++)
                {
                    handled = _BFZone[i].SetLocalObject(locationid, obj);
                    if (handled)
                        break;
                }
            }
            return handled;
        }


        // this will get a value from a local object
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            // returns null if value is not found
            object val = null;
            // dynamic lets the result's GetValue be called whatever its static type; a child type
            // without a matching GetValue throws a binder error at run time.
            dynamic localobject = GetLocalObject(locationid);
            if (localobject != null)
            {
                // An exact match resolves to this instance, so the values are read from this
                // object's properties. A property number with no branch returns null.
                if (localobject is CBMA2Microphone)
                {
                    if (propertyid == Gain_PropertyID)
                        val = Gain;
                    else if (propertyid == MixerSelection_PropertyID)
                        val = MixerSelection;
                    else if (propertyid == NonLinearProcessing_PropertyID)
                        val = NonLinearProcessing;
                    else if (propertyid == HDEchoCancelMode_PropertyID)
                        val = HDEchoCancelMode;
                    else if (propertyid == BFMode_PropertyID)
                        val = BFMode;
                    else if (propertyid == ID_PropertyID)
                        val = ID;
                    else if (propertyid == ChannelName_PropertyID)
                        val = ChannelName;
                    else if (propertyid == ChannelSecondaryName_PropertyID)
                        val = ChannelSecondaryName;
                    else if (propertyid == Mute_PropertyID)
                        val = Mute;
                    else if (propertyid == GainMin_PropertyID)
                        val = GainMin;
                    else if (propertyid == GainMax_PropertyID)
                        val = GainMax;
                    else if (propertyid == LedBlinkMode_PropertyID)
                        val = LedBlinkMode;
                    else if (propertyid == BeamConfigurationPropertyID)
                        val = BeamConfiguration;
                    else if (propertyid == ModelID_PropertyID)
                        val = ModelID;
                    else if (propertyid == RefGain_PropertyID)
                        val = RefGain;
                    else if (propertyid == AutomaticLevelControlEnable_PropertyID)
                        val = AutomaticLevelControlEnable;
                    else if (propertyid == HDEchoCancelEnable_PropertyID)
                        val = HDEchoCancelEnable;
                    else if (propertyid == DeviceID_PropertyID)
                        val = DeviceID;
                    else if (propertyid == MuteOffCommand_PropertyID)
                        val = MuteOffCommand;
                    else if (propertyid == MuteOnCommand_PropertyID)
                        val = MuteOnCommand;
                }
                else
                {
                    // Deeper addresses are answered by the child that GetLocalObject found, with
                    // the same location and property number.
                    val = localobject.GetValue(locationid, propertyid);
                }
            }

            return val;
        }

        // this will set a value on a local object -- static properties only
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        /// <summary>
        /// Room-named wrappers that forward to GetValue and SetValue unchanged.
        /// </summary>
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            // returns false if value is not found or there are issues setting it
            bool valid = false;
            // Resolves the target the same way as GetValue. Values are converted with Convert,
            // which throws for input it cannot convert, such as a non-numeric string for Gain, and
            // nothing here catches that.
            dynamic localobject = GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CBMA2Microphone)
                {
                    // set the value
                    if (propertyid == Gain_PropertyID)
                        Gain = Convert.ToDecimal(value);
                    else if (propertyid == MixerSelection_PropertyID)
                        MixerSelection = Convert.ToByte(value);
                    else if (propertyid == NonLinearProcessing_PropertyID)
                        NonLinearProcessing = Convert.ToByte(value);
                    else if (propertyid == HDEchoCancelMode_PropertyID)
                        HDEchoCancelMode = Convert.ToByte(value);
                    else if (propertyid == BFMode_PropertyID)
                        BFMode = Convert.ToByte(value);
                    else if (propertyid == ID_PropertyID)
                        ID = Convert.ToUInt32(value);
                    else if (propertyid == ChannelName_PropertyID)
                        ChannelName = Convert.ToString(value);
                    else if (propertyid == ChannelSecondaryName_PropertyID)
                        ChannelSecondaryName = Convert.ToString(value);
                    else if (propertyid == Mute_PropertyID)
                        Mute = Convert.ToByte(value);
                    else if (propertyid == GainMin_PropertyID)
                        GainMin = Convert.ToDecimal(value);
                    else if (propertyid == GainMax_PropertyID)
                        GainMax = Convert.ToDecimal(value);
                    else if (propertyid == LedBlinkMode_PropertyID)
                        LedBlinkMode = Convert.ToByte(value);
                    else if (propertyid == BeamConfigurationPropertyID)
                        BeamConfiguration = Convert.ToInt16(value);
                    else if (propertyid == ModelID_PropertyID)
                        ModelID = Convert.ToUInt32(value);
                    else if (propertyid == RefGain_PropertyID)
                        RefGain = Convert.ToInt16(value);
                    else if (propertyid == AutomaticLevelControlEnable_PropertyID)
                        AutomaticLevelControlEnable = Convert.ToByte(value);
                    else if (propertyid == HDEchoCancelEnable_PropertyID)
                        HDEchoCancelEnable = Convert.ToByte(value);
                    else if (propertyid == DeviceID_PropertyID)
                        DeviceID = Convert.ToUInt32(value);
                    else if (propertyid == MuteOffCommand_PropertyID)
                        MuteOffCommand = Convert.ToString(value);
                    else if (propertyid == MuteOnCommand_PropertyID)
                        MuteOnCommand = Convert.ToString(value);

                    valid = true;
                }
                else
                {
                    // A child's result is passed back unchanged.
                    valid = localobject.SetValue(locationid, propertyid, value);
                }
            }

            return valid;
        }


        /// <summary>
        /// Appends one element under rootNode: all scalar fields as attributes, then filters, gate,
        /// noise canceller, LocationID, ReferenceLocationID and zones as child elements, then any
        /// unknown nodes kept from FromXml.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool valid = true;

            try
            {
                // Given a name, the element is called name_BeamFormingMicrophone. FromXml accepts
                // both the bare and the doubled form of each child's name.
                XElement thisNode = new XElement(name == "" ? "BeamFormingMicrophone" : name + "_BeamFormingMicrophone");		// if no name was supplied, use the native value
                // XmlArrayIndex records the slot, so a parent can put the element back into the
                // right array entry on load.
                thisNode.SetAttributeValue("XmlArrayIndex", index);
                // LINQ to XML writes decimal attributes in culture-independent form, which
                // FromXml's en-US parsing reads back.
                thisNode.SetAttributeValue("Gain", this._BeamFormingMicrophone.Gain);
                thisNode.SetAttributeValue("MixerSelection", this._BeamFormingMicrophone.MixerSelection);
                thisNode.SetAttributeValue("NonLinearProcessing", this._BeamFormingMicrophone.NonLinearProcessing);
                thisNode.SetAttributeValue("HDEchoCancelMode", this._BeamFormingMicrophone.HDEchoCancelMode);
                thisNode.SetAttributeValue("BFMode", this._BeamFormingMicrophone.BFMode);
                thisNode.SetAttributeValue("ID", this._BeamFormingMicrophone.ID);
                thisNode.SetAttributeValue("ChannelName", this._BeamFormingMicrophone.ChannelName);
                thisNode.SetAttributeValue("ChannelSecondaryName", this._BeamFormingMicrophone.ChannelSecondaryName);
                thisNode.SetAttributeValue("Mute", this._BeamFormingMicrophone.Mute);
                thisNode.SetAttributeValue("GainMin", this._BeamFormingMicrophone.GainMin);
                thisNode.SetAttributeValue("GainMax", this._BeamFormingMicrophone.GainMax);
                thisNode.SetAttributeValue("LedBlinkMode", this._BeamFormingMicrophone.LedBlinkMode);
                thisNode.SetAttributeValue("BeamConfiguration", this._BeamFormingMicrophone.BeamConfiguration);
                thisNode.SetAttributeValue("ModelID", this._BeamFormingMicrophone.ModelID);
                thisNode.SetAttributeValue("RefGain", this._BeamFormingMicrophone.RefGain);
                thisNode.SetAttributeValue("AutomaticLevelControlEnable", this._BeamFormingMicrophone.AutomaticLevelControlEnable);
                thisNode.SetAttributeValue("HDEchoCancelEnable", this._BeamFormingMicrophone.HDEchoCancelEnable);
                thisNode.SetAttributeValue("DeviceID", this._BeamFormingMicrophone.DeviceID);
                thisNode.SetAttributeValue("MuteOffCommand", this._BeamFormingMicrophone.MuteOffCommand);
                thisNode.SetAttributeValue("MuteOnCommand", this._BeamFormingMicrophone.MuteOnCommand);
                // Unknown attributes are written after the known ones; SetAttributeValue replaces
                // any attribute of the same name instead of adding a duplicate.
                foreach (XAttribute unknowns in _UnknownAttributes)
                {
                    thisNode.SetAttributeValue(unknowns.Name, unknowns.Value);
                }

                // A failed child stops the export at once, and thisNode is then never added to
                // rootNode, so the caller gets no partial element.
                valid = this.Filter[0].ToXml(ref thisNode, "Filter", 0); 		// get the Filter xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.Filter[1].ToXml(ref thisNode, "Filter", 1); 		// get the Filter xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.Filter[2].ToXml(ref thisNode, "Filter", 2); 		// get the Filter xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.Filter[3].ToXml(ref thisNode, "Filter", 3); 		// get the Filter xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.Gate.ToXml(ref thisNode, "Gate", 0);			// get the Gate xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.NoiseCancellation.ToXml(ref thisNode, "NoiseCancellation", 0);			// get the NoiseCancellation xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.LocationID.ToXml(ref thisNode, "LocationID", 0);			// get the LocationID xml data
                if (!valid)
                {
                    return valid;
                }

                // Written under the name ReferenceLocationID; FromXml reads it back only from an
                // element called ReferenceLocationID_LocationID.
                valid = this.ReferenceLocationID.ToXml(ref thisNode, "ReferenceLocationID", 0);
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[0].ToXml(ref thisNode, "BFZone", 0); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[1].ToXml(ref thisNode, "BFZone", 1); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[2].ToXml(ref thisNode, "BFZone", 2); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[3].ToXml(ref thisNode, "BFZone", 3); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[4].ToXml(ref thisNode, "BFZone", 4); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[5].ToXml(ref thisNode, "BFZone", 5); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[6].ToXml(ref thisNode, "BFZone", 6); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                valid = this.BFZone[7].ToXml(ref thisNode, "BFZone", 7); 		// get the BFZone xml data
                if (!valid)
                {
                    return valid;
                }

                foreach (XElement unknown in _UnknownNodes)
                {
                    thisNode.Add(unknown);
                }

                // Added to the tree last, and only once every child has succeeded.
                rootNode.Add(thisNode);
            }
            catch
            {
                // Any exception, for example from a child's ToXml, is reported as false, and
                // nothing is added to rootNode.
                valid = false;
            }

            return valid;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true) // name is used if we want to specify a name for the node
        {
            // Reads attributes first, then child elements, each through the setters, so clamping
            // and validation apply. Anything not recognised is kept for ToXml to write back.
            bool valid = true;
            UInt32 index = 0;
            // Clearing first stops unknown content from an earlier load from piling up.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute att in rootNode.Attributes())
            {
                switch (att.Name.LocalName)
                {
                    case "Gain":
                        // Decimals are parsed with en-US rules, so a '.' separator works whatever
                        // the machine's culture. The gain is then clamped and step-checked like
                        // any other assignment.
                        this.Gain = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "MixerSelection":
                        this.MixerSelection = Convert.ToByte(att.Value);
                        break;
                    case "NonLinearProcessing":
                        this.NonLinearProcessing = Convert.ToByte(att.Value);
                        break;
                    case "HDEchoCancelMode":
                        this.HDEchoCancelMode = Convert.ToByte(att.Value);
                        break;
                    case "BFMode":
                        this.BFMode = Convert.ToByte(att.Value);
                        break;
                    case "ID":
                        // isCopy leaves the ID, names, ModelID and LocationID as they are,
                        // matching SetPayloadData's copy mode.
                        if (!isCopy)
                        {
                            this.ID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "ChannelName":
                        if (!isCopy)
                        {
                            this.ChannelName = Convert.ToString(att.Value);
                        }
                        break;
                    case "ChannelSecondaryName":
                        if (!isCopy)
                        {
                            this.ChannelSecondaryName = Convert.ToString(att.Value);
                        }
                        break;
                    case "Mute":
                        this.Mute = Convert.ToByte(att.Value);
                        break;
                    case "GainMin":
                        this.GainMin = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        this.GainMax = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "LedBlinkMode":
                        this.LedBlinkMode = Convert.ToByte(att.Value);
                        break;
                    case "BeamConfiguration":
                        this.BeamConfiguration = Convert.ToInt16(att.Value);
                        break;
                    case "ModelID":
                        if (!isCopy)
                        {
                            this.ModelID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "RefGain":
                        this.RefGain = Convert.ToInt16(att.Value);
                        break;
                    case "AutomaticLevelControlEnable":
                        this.AutomaticLevelControlEnable = Convert.ToByte(att.Value);
                        break;
                    case "HDEchoCancelEnable":
                        this.HDEchoCancelEnable = Convert.ToByte(att.Value);
                        break;
                    case "DeviceID":
                        this.DeviceID = Convert.ToUInt32(att.Value);
                        break;
                    case "MuteOffCommand":
                        this.MuteOffCommand = Convert.ToString(att.Value);
                        break;
                    case "MuteOnCommand":
                        this.MuteOnCommand = Convert.ToString(att.Value);
                        break;
                    case "XmlArrayIndex":
                        index = Convert.ToUInt32(att.Value);
                        break;
                    default:
                        // Unrecognised attributes are kept in order and written back by ToXml.
                        _UnknownAttributes.Add(att);
                        break;
                }
            }

            // nodes
            foreach (XElement node in rootNode.Nodes())
            {
                // Children are matched by local name in either the bare or the doubled form, such
                // as Gate or Gate_Gate.
                switch (node.Name.LocalName)
                {
                    case "Filter":
                    case "Filter_Filter":
                        // The child's XmlArrayIndex picks the slot. A missing attribute or an
                        // index above 3 throws out of FromXml, since nothing here catches it.
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children are read with isCopy false, so their own IDs come from the XML
                        // even when this call is a copy.
                        valid = this.Filter[index].FromXml(node, "", false);					// get the Filter xml data
                        if (!valid)
                        {
                            return valid;
                        }
                        break;
                    case "Gate":
                    case "Gate_Gate":
                        valid = this.Gate.FromXml(node, "", false);									// get the Gate xml data
                        if (!valid)
                        {
                            return valid;
                        }
                        break;
                    case "NoiseCancellation":
                    case "NoiseCancellation_NoiseCancellation":
                        valid = this.NoiseCancellation.FromXml(node, "", false);									// get the NoiseCancellation xml data
                        if (!valid)
                        {
                            return valid;
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        // In copy mode this microphone keeps its address, and the LocationID
                        // element is skipped.
                        if (!isCopy)
                        {
                            valid = this.LocationID.FromXml(node, "", false);									// get the LocationID xml data
                            if (!valid)
                            {
                                return valid;
                            }
                        }
                        break;
                    // Only the doubled name is matched here; a bare ReferenceLocationID element
                    // falls into the unknown nodes.
                    case "ReferenceLocationID_LocationID":
                        valid = this.ReferenceLocationID.FromXml(node, "", false);
                        if (!valid)
                        {
                            return valid;
                        }
                        break;
                    case "BFZone":
                    case "BFZone_BFZone":
                        // Zone slots are chosen the same way as filter slots, 0..7, with the same
                        // throw for a missing or out-of-range index.
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        valid = this.BFZone[index].FromXml(node, "", false);					// get the BFZone xml data
                        if (!valid)
                        {
                            return valid;
                        }
                        break;
                    default:
                        // Unrecognised child elements are kept and appended again by ToXml.
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            // Same summary event as SetPayloadData, which resends the batch of commands once the
            // silent load is done.
            if (!sendNotifications)
            {
                _SendNotification = true;
                this.OnPropertyChanged("BeamFormingMicrophone");
            }

            return valid;
        }

        /// <summary>
        /// Drops the retained unknown XML here and in each child, so the next ToXml writes only
        /// known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            this.Filter[0].ClearExtraNodes();
            this.Filter[1].ClearExtraNodes();
            this.Filter[2].ClearExtraNodes();
            this.Filter[3].ClearExtraNodes();
            this.Gate.ClearExtraNodes();
            this.NoiseCancellation.ClearExtraNodes();
            this.LocationID.ClearExtraNodes();
            this.BFZone[0].ClearExtraNodes();
            this.BFZone[1].ClearExtraNodes();
            this.BFZone[2].ClearExtraNodes();
            this.BFZone[3].ClearExtraNodes();
            this.BFZone[4].ClearExtraNodes();
            this.BFZone[5].ClearExtraNodes();
            this.BFZone[6].ClearExtraNodes();
            this.BFZone[7].ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag here and in every child, LocationID included. Unlike the silent loads,
        /// nothing restores the flag or raises a summary event afterwards.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for (long i = 0; i < 4; i++)
            {
                _Filter[i].SetSendNotification(send);
            }
            _Gate.SetSendNotification(send);
            _NoiseCancellation.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            for (long i = 0; i < 8; i++)
            {
                _BFZone[i].SetSendNotification(send);
            }
        }

        #region Validation Functions


        /// <summary>
        /// Works in integer thousandths so the remainder test is exact: the range is -65000..20000
        /// and the value must be a multiple of 500. For example, 7.5 gives 7500 with remainder 0
        /// and is valid, while 7.3 gives 7300 with remainder 300 and is invalid. Gain_Max is exempt
        /// from the step test.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool valid = true;

            // Convert.ToInt64 rounds to the nearest integer, with halves going to even, so digits
            // past the third decimal are rounded away before the check; 3.5004 counts as 3500.
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
            {
                valid = false;
            }
            else
            {
                // if gain isn't a multiple of the increment, and gain isn't the max value, it's invalid
                if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0) && (gain != Gain_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Byte check used by the mode fields: the value must lie in [Min, Max], and value minus
        /// Min must be a multiple of the increment, with Max exempt. With an increment of 1, only
        /// the range matters.
        /// </summary>
        protected bool IsValidMixerSelection(byte mixerselection)
        {
            bool valid = true;
            if ((mixerselection < MixerSelection_Min) || (mixerselection > MixerSelection_Max))
            {
                valid = false;
            }
            else
            {
                // if mixerselection isn't a multiple of the increment, and mixerselection isn't the max value, it's invalid
                if (((mixerselection - MixerSelection_Min) % MixerSelection_Increment != 0) && (mixerselection != MixerSelection_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidNonLinearProcessing(byte nonlinearprocessing)
        {
            bool valid = true;
            if ((nonlinearprocessing < NonLinearProcessing_Min) || (nonlinearprocessing > NonLinearProcessing_Max))
            {
                valid = false;
            }
            else
            {
                // if nonlinearprocessing isn't a multiple of the increment, and nonlinearprocessing isn't the max value, it's invalid
                if (((nonlinearprocessing - NonLinearProcessing_Min) % NonLinearProcessing_Increment != 0) && (nonlinearprocessing != NonLinearProcessing_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidHDEchoCancelMode(byte hdechocancelmode)
        {
            bool valid = true;
            if ((hdechocancelmode < HDEchoCancelMode_Min) || (hdechocancelmode > HDEchoCancelMode_Max))
            {
                valid = false;
            }
            else
            {
                // if hdechocancelmode isn't a multiple of the increment, and hdechocancelmode isn't the max value, it's invalid
                if (((hdechocancelmode - HDEchoCancelMode_Min) % HDEchoCancelMode_Increment != 0) && (hdechocancelmode != HDEchoCancelMode_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// With Min 1, the step is measured from 1, so 1, 2, 3 and 4 all pass and 0 fails.
        /// </summary>
        protected bool IsValidBFMode(byte bfmode)
        {
            bool valid = true;
            if ((bfmode < BFMode_Min) || (bfmode > BFMode_Max))
            {
                valid = false;
            }
            else
            {
                // if bfmode isn't a multiple of the increment, and bfmode isn't the max value, it's invalid
                if (((bfmode - BFMode_Min) % BFMode_Increment != 0) && (bfmode != BFMode_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// With the full uint range and a step of 1, every ID passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
            else
            {
                // if id isn't a multiple of the increment, and id isn't the max value, it's invalid
                if (((id - ID_Min) % ID_Increment != 0) && (id != ID_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Null is rejected, while a length of 0 to 64 characters passes, so an empty name is
        /// valid.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool valid = true;
            if ((channelname == null) || (channelname.Length > ChannelName_Max) || (channelname.Length < ChannelName_Min))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool valid = true;
            if ((channelsecondaryname == null) || (channelsecondaryname.Length > ChannelSecondaryName_Max) || (channelsecondaryname.Length < ChannelSecondaryName_Min))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMute(byte mute)
        {
            bool valid = true;
            if ((mute < Mute_Min) || (mute > Mute_Max))
            {
                valid = false;
            }
            else
            {
                // if mute isn't a multiple of the increment, and mute isn't the max value, it's invalid
                if (((mute - Mute_Min) % Mute_Increment != 0) && (mute != Mute_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Same thousandths arithmetic as IsValidGain, against the GainMin limits and step.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
            {
                valid = false;
            }
            else
            {
                // if gainmin isn't a multiple of the increment, and gainmin isn't the max value, it's invalid
                if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0) && (gainmin != GainMin_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Same thousandths arithmetic, against the GainMax limits. 20 passes both as the maximum
        /// and as a multiple of 0.5.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
            {
                valid = false;
            }
            else
            {
                // if gainmax isn't a multiple of the increment, and gainmax isn't the max value, it's invalid
                if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0) && (gainmax != GainMax_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidLedBlinkMode(byte ledblinkmode)
        {
            bool valid = true;
            if ((ledblinkmode < LedBlinkMode_Min) || (ledblinkmode > LedBlinkMode_Max))
            {
                valid = false;
            }
            else
            {
                // if ledblinkmode isn't a multiple of the increment, and ledblinkmode isn't the max value, it's invalid
                if (((ledblinkmode - LedBlinkMode_Min) % LedBlinkMode_Increment != 0) && (ledblinkmode != LedBlinkMode_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Any value from 0 to 4,000,000,000 passes, since the step is 1.
        /// </summary>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool valid = true;
            if ((modelid < ModelID_Min) || (modelid > ModelID_Max))
            {
                valid = false;
            }
            else
            {
                // if modelid isn't a multiple of the increment, and modelid isn't the max value, it's invalid
                if (((modelid - ModelID_Min) % ModelID_Increment != 0) && (modelid != ModelID_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// refgain - RefGain_Min is computed as an int, so -12 maps to 0 and 12 to 24 with no
        /// overflow.
        /// </summary>
        protected bool IsValidRefGain(Int16 refgain)
        {
            bool valid = true;
            if ((refgain < RefGain_Min) || (refgain > RefGain_Max))
            {
                valid = false;
            }
            else
            {
                // if refgain isn't a multiple of the increment, and refgain isn't the max value, it's invalid
                if (((refgain - RefGain_Min) % RefGain_Increment != 0) && (refgain != RefGain_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and the toggle value 2. The setter checks this before the toggle logic, so
        /// 3 or more never reaches it.
        /// </summary>
        protected bool IsValidAutomaticLevelControlEnable(byte automaticlevelcontrolenable)
        {
            bool valid = true;
            if ((automaticlevelcontrolenable < AutomaticLevelControlEnable_Min) || (automaticlevelcontrolenable > AutomaticLevelControlEnable_Max))
            {
                valid = false;
            }
            else
            {
                // if automaticlevelcontrolenable isn't a multiple of the increment, and automaticlevelcontrolenable isn't the max value, it's invalid
                if (((automaticlevelcontrolenable - AutomaticLevelControlEnable_Min) % AutomaticLevelControlEnable_Increment != 0) && (automaticlevelcontrolenable != AutomaticLevelControlEnable_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidHDEchoCancelEnable(byte hdechocancelenable)
        {
            bool valid = true;
            if ((hdechocancelenable < HDEchoCancelEnable_Min) || (hdechocancelenable > HDEchoCancelEnable_Max))
            {
                valid = false;
            }
            else
            {
                // if hdechocancelenable isn't a multiple of the increment, and hdechocancelenable isn't the max value, it's invalid
                if (((hdechocancelenable - HDEchoCancelEnable_Min) % HDEchoCancelEnable_Increment != 0) && (hdechocancelenable != HDEchoCancelEnable_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        protected bool IsValidDeviceID(UInt32 deviceid)
        {
            bool valid = true;
            if ((deviceid < DeviceID_Min) || (deviceid > DeviceID_Max))
            {
                valid = false;
            }
            else
            {
                // if deviceid isn't a multiple of the increment, and deviceid isn't the max value, it's invalid
                if (((deviceid - DeviceID_Min) % DeviceID_Increment != 0) && (deviceid != DeviceID_Max))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Null fails, as does any text longer than 5000 characters; an empty macro passes.
        /// </summary>
        protected bool IsValidMuteOffCommand(string muteoffcommand)
        {
            bool valid = true;
            if ((muteoffcommand == null) || (muteoffcommand.Length > MuteOffCommand_Max) || (muteoffcommand.Length < MuteOffCommand_Min))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidMuteOnCommand(string muteoncommand)
        {
            bool valid = true;
            if ((muteoncommand == null) || (muteoncommand.Length > MuteOnCommand_Max) || (muteoncommand.Length < MuteOnCommand_Min))
            {
                valid = false;
            }

            return valid;
        }


        #endregion Validation Functions


        #region Equals

        /// <summary>
        /// Arrays of different length are unequal. Otherwise slots are compared in order, and the
        /// first mismatch ends the loop; two empty arrays compare equal, and a null argument throws
        /// on other.Length.
        /// </summary>
        public bool FilterEquals(CFilter[] other)
        {
            bool valid = true;
            if (_Filter.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                valid = _Filter[i].Equals(other[i]);
                if (!valid)
                    break;
            }
            return valid;
        }
        /// <summary>
        /// Defers to CGate.Equals with this object's gate as the receiver.
        /// </summary>
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
        }
        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            return _NoiseCancellation.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Same length check and slot-by-slot comparison as FilterEquals, for the zone array.
        /// </summary>
        public bool BFZoneEquals(CBFZone[] other)
        {
            bool valid = true;
            if (_BFZone.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                valid = _BFZone[i].Equals(other[i]);
                if (!valid)
                    break;
            }
            return valid;
        }


        #endregion Equals


        #region INotifyPropertyChanged Members

        /// <summary>
        /// ExtInitializer subscribes this object itself, so any outside subscriber shares the event
        /// with the command handler.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Needs both a subscriber and the _SendNotification flag. Because the class listens to its
        /// own event, the flag also gates command sending and the meter relays.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion INotifyPropertyChanged Members

        /// <summary>
        /// An empty name falls back to the default object text. Otherwise the name is followed by
        /// each address node as ObjectID|Type, so a channel named Lectern with nodes (1, 5) and (2,
        /// 9) gives "Lectern ( 1|5 2|9 )".
        /// </summary>
        public override string ToString()
        {
            string rStr = ChannelName;
            if (rStr == string.Empty)
                rStr = base.ToString();
            else
            {
                rStr += " ( ";
                for (int i = 0; i < this.LocationID.IDNode.Length; i++)
                {
                    rStr += (this.LocationID.IDNode[i].ObjectID + "|" + this.LocationID.IDNode[i].Type.ToString() + " ");
                }
                rStr += ")";
            }
            return rStr;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor. SerializeHelper builds a full instance
        /// of the type named by the ObjectType attribute, and SetValues copies it in, filling the
        /// filter and zone slots, which are still null here, with new copies. An ObjectType that is
        /// not a CBMA2Microphone makes the cast throw.
        /// </summary>
        public CBMA2Microphone(XElement beamFormingMicrophoneElement) 
        {
            this.SetValues((CBMA2Microphone)SerializeHelper.XElementToChannelHelper(beamFormingMicrophoneElement, (string)beamFormingMicrophoneElement.Attribute("ObjectType")));
            ExtInitializer();
        } 
        #region Filters

        /// <summary>
        /// Observable list for binding, filled by ExtInitializer with the filter instances present
        /// at that time. The propagating properties below iterate this list, not the array.
        /// </summary>
        [DisplayName("Filters")]
        public System.Collections.ObjectModel.ObservableCollection<CFilter> Filters { get; private set; }

        #endregion Filters

            /// <summary>
            /// Observable list of the zone instances, built by ExtInitializer the same way as
            /// Filters.
            /// </summary>
            [DisplayName("Zones")]
            public System.Collections.ObjectModel.ObservableCollection<CBFZone> BFZones { get; private set; }

            /// <summary>
            /// Second stage of construction, run by every constructor except the parameterless one.
            /// It builds the observable lists, sets the noise canceller's level limits, subscribes
            /// the command handler, switches command sending on and creates the meters and presence
            /// monitors.
            /// </summary>
            private void ExtInitializer()
            {
                //Filters
                Filters = new System.Collections.ObjectModel.ObservableCollection<CFilter>();
                for (int i = 0; i < Filter.Length; i++)
                    Filters.Add(Filter[i]);

                //Zones
                BFZones = new System.Collections.ObjectModel.ObservableCollection<CBFZone>();
                for (int i = 0; i < BFZone.Length; i++)
                    BFZones.Add(BFZone[i]);

                //Propagate NoiseCancellation Level_Min value from DFC
                NoiseCancellation.Level_Min = 6;
                NoiseCancellation.Level_Max = 25;

                // From here on, every PropertyChanged this object raises also passes through
                // CBeamFormingMicrophone_PropertyChanged.
                this.PropertyChanged += new PropertyChangedEventHandler(CBeamFormingMicrophone_PropertyChanged);
                // These setters push their values to the children through the Filters and BFZones
                // lists, which is why the lists are built first.
                AllowSendingCommands = true;
                GroupName = string.Empty;

                //METERS
                PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = (decimal)-99.00 };
                // The meters start at -99 and are built with MeterManager, which is null here
                // because no CommandConsumer is set yet. The CommandConsumer setter later hands
                // each meter the meter manager.
                PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = (decimal)-99.00 };
                PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                PostGateMeter = new CMeter(LocationID, EMeterType.PostGate, MeterManager) { Level = (decimal)-99.00 };
                PostGateMeter.PropertyChanged += new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);
                ERLMeter = new CMeter(LocationID, EMeterType.ERL, MeterManager) { Level = (decimal)-99.00 };
                ERLMeter.PropertyChanged += new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
                ERLEMeter = new CMeter(LocationID, EMeterType.ERLE, MeterManager) { Level = (decimal)-99.00 };
                ERLEMeter.PropertyChanged += new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);

                // The presence monitors start at 0 and are built with the same null meter manager
                // as the meters.
                AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
                AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);

                GatePresence = new CGatePresence(LocationID, MeterManager) { PresenceValue = 0 };
                GatePresence.PropertyChanged += new PropertyChangedEventHandler(GatePresence_PropertyChanged);
            }

            /// <summary>
            /// Relays a presence change as GatePresenceValue. It goes through OnPropertyChanged, so
            /// it is silenced along with the other notifications, and it matches no command case.
            /// </summary>
            private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "PresenceValue")
                    OnPropertyChanged("GatePresenceValue");
            }

            /// <summary>
            /// Relays AudioPresence's PresenceValue change under the name AudioPresenceValue; other
            /// property names are ignored.
            /// </summary>
            private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "PresenceValue")
                    OnPropertyChanged("AudioPresenceValue");
            }
            /// <summary>
            /// Each meter relay forwards only Level changes, renamed after its meter, here
            /// ERLEMeterLevel.
            /// </summary>
            private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Level")
                    OnPropertyChanged("ERLEMeterLevel");
            }

            /// <summary>
            /// Forwards ERL meter Level changes as ERLMeterLevel.
            /// </summary>
            private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Level")
                    OnPropertyChanged("ERLMeterLevel");
            }

            /// <summary>
            /// Forwards post-gate Level changes as PostGateMeterLevel.
            /// </summary>
            private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Level")
                    OnPropertyChanged("PostGateMeterLevel");
            }

            /// <summary>
            /// Forwards post-gain Level changes as PostGainMeterLevel.
            /// </summary>
            private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Level")
                    OnPropertyChanged("PostGainMeterLevel");
            }
            /// <summary>
            /// Forwards pre-gain Level changes as PreGainMeterLevel.
            /// </summary>
            private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Level")
                    OnPropertyChanged("PreGainMeterLevel");
            }


            /// <summary>
            /// Turns property notifications into IR commands, but only when sending is allowed, the
            /// edit mode is MacroRecord or Runtime and a consumer is set. Each command carries the
            /// group, this object's LocationID, the property number, a wire data type and the value
            /// currently stored.
            /// </summary>
            private void CBeamFormingMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                //Send IR Commands when the Class Props Change
                if (AllowSendingCommands)
                {
                    if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                    {
                        if (CommandConsumer != null)
                        {
                            // The handler is subscribed only to this object's own event, so sender
                            // is this instance; the as-check skips anything else.
                            CBMA2Microphone obj = sender as CBMA2Microphone;
                            if (obj != null)
                            {
                                IRCommand command = null;
                                // Property names without a case here, such as ID, the names,
                                // MixerSelection, ModelID, DeviceID, BeamConfiguration and the
                                // meter relays, send nothing.
                                switch (e.PropertyName)
                                {
                                    case "Gain":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "GainMin":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "GainMax":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "Mute":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "HDEchoCancelEnable":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, obj.HDEchoCancelEnable);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "HDEchoCancelMode":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, HDEchoCancelMode_PropertyID, Constants.EDataType.UInt_8, obj.HDEchoCancelMode);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "NonLinearProcessing":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, obj.NonLinearProcessing);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "AutomaticLevelControlEnable":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, AutomaticLevelControlEnable_PropertyID, Constants.EDataType.UInt_8, obj.AutomaticLevelControlEnable);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "MuteOnCommand":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, MuteOnCommand_PropertyID, Constants.EDataType.UTF8_String, obj.MuteOnCommand);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "MuteOffCommand":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, MuteOffCommand_PropertyID, Constants.EDataType.UTF8_String, obj.MuteOffCommand);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "LedBlinkMode":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, LedBlinkMode_PropertyID, Constants.EDataType.UInt_8, obj.LedBlinkMode);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "BFMode":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, BFMode_PropertyID, Constants.EDataType.UInt_8, obj.BFMode);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    case "RefGain":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, obj.RefGain);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    // The summary raised after a silent load resends ten settings
                                    // in this order: echo enable, gain, gain min, gain max, ALC
                                    // enable, mute-on and mute-off macros, LED mode, beamforming
                                    // mode and reference gain.
                                    case "BeamFormingMicrophone":
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, obj.HDEchoCancelEnable);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, AutomaticLevelControlEnable_PropertyID, Constants.EDataType.UInt_8, obj.AutomaticLevelControlEnable);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, MuteOnCommand_PropertyID, Constants.EDataType.UTF8_String, obj.MuteOnCommand);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, MuteOffCommand_PropertyID, Constants.EDataType.UTF8_String, obj.MuteOffCommand);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, LedBlinkMode_PropertyID, Constants.EDataType.UInt_8, obj.LedBlinkMode);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, BFMode_PropertyID, Constants.EDataType.UInt_8, obj.BFMode);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, obj.RefGain);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                }
                            }
                        }
                    }
                }
            }

        #region Meters

            /// <summary>
            /// Gets the PreGain Meter
            /// </summary>
            public CMeter PreGainMeter { get; private set; }
            /// <summary>
            /// Gets the PostGain Meter
            /// </summary>
            public CMeter PostGainMeter { get; private set; }
            /// <summary>
            /// Gets the PostGate Meter
            /// </summary>
            public CMeter PostGateMeter { get; private set; }
            /// <summary>
            /// Gets the ERL Meter
            /// </summary>
            public CMeter ERLMeter { get; private set; }
            /// <summary>
            /// Gets the ERLE Meter
            /// </summary>
            public CMeter ERLEMeter { get; private set; }

            /// <summary>
            /// Builds four bare meter descriptions (address and type only), for pre-gain,
            /// post-gain, post-gate and ERL, and adds them to or removes them from the meter
            /// manager. Without a manager it does nothing. ERLE is handled only by AECMetersEnable,
            /// and ERL by both.
            /// </summary>
            public bool MetersEnable
            {
                set
                {
                    if (MeterManager == null)
                        return;

                    CMeter[] meters = new CMeter[4];

                    meters[0] = new CMeter() { LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType };
                    meters[1] = new CMeter() { LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType };
                    meters[2] = new CMeter() { LocationID = PostGateMeter.LocationID, MeterType = PostGateMeter.MeterType };
                    meters[3] = new CMeter() { LocationID = ERLMeter.LocationID, MeterType = ERLMeter.MeterType };

                    if (value)
                        MeterManager.AddMeters(meters);
                    else
                        MeterManager.RemoveMeters(meters);
                }
            }

            /// <summary>
            /// Registers or removes the ERL and ERLE meters as bare address-and-type descriptions;
            /// without a meter manager it returns at once.
            /// </summary>
            public bool AECMetersEnable
            {
                set
                {
                    if (MeterManager == null)
                        return;

                    CMeter[] meters = new CMeter[2];

                    meters[0] = new CMeter() { LocationID = ERLMeter.LocationID, MeterType = ERLMeter.MeterType };
                    meters[1] = new CMeter() { LocationID = ERLEMeter.LocationID, MeterType = ERLEMeter.MeterType };

                    if (value)
                        MeterManager.AddMeters(meters);
                    else
                        MeterManager.RemoveMeters(meters);
                }
            }

            public CAudioPresence AudioPresence { get; private set; }
            public CGatePresence GatePresence { get; private set; }

            /// <summary>
            /// Reached only through the consumer, so it stays null until CommandConsumer is set.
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
            #endregion Meters

            /// <summary>
            /// Fixed routing type, the same for every instance.
            /// </summary>
            public ERoutableType RoutableType
            {
                get
                {
                    return ERoutableType.BeamformingMic2;
                }
            }

            #region Class Property Setters for EditModes, AllowSendingCommands, GroupName, GroupID
            /// <summary>
            /// Stores the mode and pushes it to the noise canceller, the gate and every filter and
            /// zone in the Filters/BFZones lists, so ExtInitializer must have run first. The
            /// command handler sends only in MacroRecord or Runtime.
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
                    NoiseCancellation.EditMode = value;
                    Gate.EditMode = value;
                    foreach (CFilter filter in Filters)
                        filter.EditMode = value;
                    foreach (CBFZone zone in BFZones)
                        zone.EditMode = value;
                }
            }

            /// <summary>
            /// Stored here and pushed to the same children as EditMode; the shown handler does not
            /// read it.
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
                    NoiseCancellation.CanEditRuntime = value;
                    Gate.CanEditRuntime = value;
                    foreach (CFilter filter in Filters)
                        filter.CanEditRuntime = value;
                    foreach (CBFZone zone in BFZones)
                        zone.CanEditRuntime = value;
                }
            }
            
            /// <summary>
            /// Pushed to every child, so switching it off stops command sending here and in the
            /// gate, noise canceller, filters and zones alike.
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
                    NoiseCancellation.AllowSendingCommands = _allowSendingCommands;
                    Gate.AllowSendingCommands = _allowSendingCommands;
                    foreach (CFilter filter in Filters)
                        filter.AllowSendingCommands = _allowSendingCommands;
                    foreach (CBFZone zone in BFZones)
                        zone.AllowSendingCommands = _allowSendingCommands;
                }
            }
            
            /// <summary>
            /// The group name is sent with every command, so the children receive the same value to
            /// keep their commands grouped with this one.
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
                    NoiseCancellation.GroupName = _groupName;
                    Gate.GroupName = _groupName;
                    foreach (CFilter filter in Filters)
                        filter.GroupName = _groupName;
                    foreach (CBFZone zone in BFZones)
                        zone.GroupName = _groupName;
                }
            }
            
            /// <summary>
            /// The group ID is passed to every child, like GroupName, and is sent with each
            /// command.
            /// </summary>
            public uint GroupID
            {
                get
                {
                    return _groupID;
                }
                set
                {
                    _groupID = value;
                    NoiseCancellation.GroupID = _groupID;
                    Gate.GroupID = _groupID;
                    foreach (CFilter filter in Filters)
                        filter.GroupID = _groupID;
                    foreach (CBFZone zone in BFZones)
                        zone.GroupID = _groupID;
                }
            }

            /// <summary>
            /// Pushes the consumer to all children and, when it is not null, its meter manager to
            /// the five meters and both presence monitors. Setting null clears the children's
            /// consumer but leaves the meters' last manager in place.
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
                    NoiseCancellation.CommandConsumer = value;
                    Gate.CommandConsumer = value;
                    foreach (CFilter filter in Filters)
                        filter.CommandConsumer = value;
                    foreach (CBFZone zone in BFZones)
                        zone.CommandConsumer = value;
                    if (_commandConsumer != null)
                    {
                        PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                        PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                        PostGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
                        ERLMeter.MeterConsumer = _commandConsumer.MeterMgr;
                        ERLEMeter.MeterConsumer = _commandConsumer.MeterMgr;
                        AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                        GatePresence.MeterConsumer = _commandConsumer.MeterMgr;
                    }
                }
            }
            #endregion Class Property Setters for EditModes, AllowSendingCommands, GroupName, GroupID

            #region Copy, Paste, Default

            /// <summary>
            /// Gives, for example, Utah_CBMA2Microphone_v1 when the address version is 1; GetType
            /// makes a subclass use its own name.
            /// </summary>
            private string ClipboardFormatString
            {
                get
                {
                    return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber.ToString();
                }
            }

            /// <summary>
            /// Reports that pasting is not available.
            /// </summary>
            public bool CanPasteFromClipboard()
            {
                return false;
            }

            public void CopyToClipboard()
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
            }

            public void PasteFromClipboard()
            {
            }

            /// <summary>
            /// Sets the default values
            /// </summary>
            public void DefaultChannel()
            {
                // save the name
                string saveName = ChannelName;
                // Everything but the channel name goes back to defaults, including the ID,
                // ModelID, DeviceID and the address; the name is then restored through the setter,
                // raising its notification again.
                SetDefaultValues();
                // recover the name
                ChannelName = saveName;
            }
            #endregion Copy, Paste, Default

            #region IMeterManagerConsumer Members

            /// <summary>
            /// Copies only the presence value, which makes the relay handler raise
            /// AudioPresenceValue.
            /// </summary>
            public void SetAudioPresence(CAudioPresence audioPresence)
            {
                AudioPresence.PresenceValue = audioPresence.PresenceValue;
            }

            /// <summary>
            /// Copies only the value; the relay then raises GatePresenceValue.
            /// </summary>
            public void SetGatePresence(CGatePresence gatePresence)
            {
                GatePresence.PresenceValue = gatePresence.PresenceValue;
            }


            /// <summary>
            /// Routes an incoming reading to the meter of the same type; types without a case are
            /// ignored.
            /// </summary>
            public void SetMeter(CMeter meter)
            {
                switch (meter.MeterType)
                {
                    case EMeterType.PreGain:
                        PreGainMeter.Level = meter.Level;
                        break;
                    case EMeterType.PostGain:
                        PostGainMeter.Level = meter.Level;
                        break;
                    case EMeterType.PostGate:
                        PostGateMeter.Level = meter.Level;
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

            #region IDisposable Members

            /// <summary>
            /// Removes the handlers added in ExtInitializer. Delegates compare by target and
            /// method, so the new delegate instances remove the earlier ones. Children and outside
            /// subscribers are left alone.
            /// </summary>
            public void Dispose()
            {
                this.PropertyChanged -= new PropertyChangedEventHandler(CBeamFormingMicrophone_PropertyChanged);
                PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                PostGateMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);
                ERLMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
                ERLEMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);
                AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
                GatePresence.PropertyChanged -= new PropertyChangedEventHandler(GatePresence_PropertyChanged);
            }

            #endregion

            #region IRChannel Members
            
            /// <summary>
            /// Fixed type tag, the same one GetPayloadData puts in the payload header.
            /// </summary>
            public Constants.EDataType DataType
            {
                get 
                {
                    return Constants.EDataType.BeamFormingMicrophone;
                }
            }

            /// <summary>
            /// Each read builds a fresh payload through GetPayloadData; the true/false result is
            /// not passed on.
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
                    // Decodes with isCopy false and notifications on, through the two-argument
                    // overload below.
                    this.SetPayloadData(value, false);
                }
            }
            /// <summary>
            /// Wraps SerializeHelper's output in an RmRObj element. Its ObjectType attribute is
            /// what the XElement constructor reads to rebuild the object.
            /// </summary>
            public XElement Serialize()
            {
                XElement rootNode = new XElement("RmRObj",
                                    new XAttribute("RmRType", "CBMA2Microphone"),
                                    new XAttribute("ObjectType", "DmsProtocol_V1.CBMA2Microphone"));

                rootNode.Add(SerializeHelper.ClrObjToXElementHelper(this));

                return rootNode;
            }

            #endregion

            /// <summary>
            /// Chosen for calls that pass only isCopy; per-property notifications stay on.
            /// </summary>
            public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
            {
                return SetPayloadData(payload, isCopy, true);
            }
    }
    #endregion BeamformingMic
}
