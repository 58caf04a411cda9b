/*
 * Holds the settings of one audio input channel: gain and gain limits, mute, echo cancelling, LED
 * colours and brightness, a beam mode, and owned child objects (four filters, a gate, a noise
 * canceller, a location and six zones). Every scalar lives in a private struct and passes through
 * a setter that clamps the value, checks it against static limits and raises PropertyChanged. A
 * handler attached in ExtInitializer turns those notifications into outgoing commands when the
 * edit mode and the command consumer allow it. The same state is converted to and from a packed
 * binary payload, XML, and numeric property IDs used by GetValue and SetValue. Location paths
 * built by SetLocationNodes route lookups and writes down to the children.
 */
using PelreTix;
namespace DmsProtocol_V1
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Globalization;
    using System.Text;
    using System.Xml.Linq;
    using CommonResources;

    [DisplayName("CTHBeamFormingMic")]
    [RmrTypeMap(typeof(CBMACTHMicrophone))]
    public class CBMACTHMicrophone
        : IRRoomRObj, IRChannel,
        IRInput, System.ComponentModel.INotifyPropertyChanged,
        IWPropertyChannel,
        IRRoutableChannel,
        IRBaseObj,
        IDisposable,
        IHaveFilters,
        IHaveNoiseCancellation,
        IHaveGate,
        IBMACTConfig,
        IBMAZones,
        IHaveHDEchoCanceller
    {
        #pragma warning restore 1591
        /// <summary>
        /// Value-type store for every scalar setting. It is a struct kept in a field, so statements
        /// such as this._CTHBeamFormingMicrophone.Gain = x change it in place. Reading it into a
        /// local and assigning there would change only the copy. Getters, Equals, IsValid, ToXml
        /// and GetPayloadData read it directly, bypassing the property setters.
        /// </summary>
        private SCTHBeamFormingMicrophone _CTHBeamFormingMicrophone;
        /// <summary>
        /// Backing fields for EditMode, CanEditRuntime, AllowSendingCommands, GroupName, GroupID
        /// and CommandConsumer. Each of those setters stores its value here and then pushes the
        /// same value to the noise canceller, the gate, every filter and every zone.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Four filter slots, indexes 0 to 3. GetFilter, SetFilter, SetSendNotification,
        /// SetDefaultValues, SetValues and the payload and XML code all assume exactly four. The
        /// Filter setter keeps this length when it copies a new array in.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        private CGate _Gate = new CGate();
        private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Six zone slots, indexes 0 to 5. The same count is written into GetBFZone, SetBFZone,
        /// SetSendNotification, SetDefaultValues, SetValues and the six payload and XML entries for
        /// zones.
        /// </summary>
        private CBFZone[] _BFZone = new CBFZone[6];

        /// <summary>
        /// Child nodes that were not recognized when reading XML.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Attributes that were not recognized when reading XML.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// If true, property changes raise notifications.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the CBMACTHMicrophone class with default values.
        /// </summary>
        public CBMACTHMicrophone()
        {
            // The struct's string members start as null. These two lines give them empty values
            // directly, without going through the validating setters, before anything else runs.
            this._CTHBeamFormingMicrophone.ChannelName = string.Empty;
            this._CTHBeamFormingMicrophone.ChannelSecondaryName = string.Empty;
            // The slots are filled before SetDefaultValues runs. SetDefaultValues then resets each
            // filter and stamps its ID from its position, so the filter in slot 2 gets ID 2.
            this._Filter[0] = new CFilter();
            this._Filter[1] = new CFilter();
            this._Filter[2] = new CFilter();
            this._Filter[3] = new CFilter();
            // Zone objects are created in the same way. Their IDs 0 to 5 are assigned by position
            // in SetDefaultValues.
            this._BFZone[0] = new CBFZone();
            this._BFZone[1] = new CBFZone();
            this._BFZone[2] = new CBFZone();
            this._BFZone[3] = new CBFZone();
            this._BFZone[4] = new CBFZone();
            this._BFZone[5] = new CBFZone();
            // Runs every scalar setter, so PropertyChanged is raised for each one. Nothing has
            // subscribed yet at this point, because the command handler is attached only in
            // ExtInitializer, so construction cannot send commands.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the CBMACTHMicrophone class as a copy of another one.
        /// </summary>
        /// <param name="cthbeamformingmicrophone">The object to copy.</param>
        public CBMACTHMicrophone(CBMACTHMicrophone cthbeamformingmicrophone)
            : this()
        {
            // SetValues copies each scalar through its setter and replaces every child with a
            // newly constructed copy. Afterwards this object holds no child instance that belongs
            // to the source.
            this.SetValues(cthbeamformingmicrophone);
            // ExtInitializer runs after the copy. The observable collections therefore wrap the
            // copied children, and the command-sending handler is attached only once the values
            // are in place.
            this.ExtInitializer();
        }

        /// <summary>
        /// Initializes a new instance of the CBMACTHMicrophone class from a payload.
        /// </summary>
        /// <param name="payload">The packed data.</param>
        public CBMACTHMicrophone(C1Packet.SPayload payload)
            : this()
        {
            // Reads the payload with isCopy false, so ID, names, ModelID and LocationID also come
            // from the data. The boolean result is ignored: a payload of the wrong type leaves the
            // defaults from the chained constructor in place.
            this.SetPayloadData(payload, false, true);
            this.ExtInitializer();
        }

        /// <summary>
        /// Initializes a new instance of the CBMACTHMicrophone class from raw bytes.
        /// </summary>
        /// <param name="data">The raw data.</param>
        public CBMACTHMicrophone(byte[] data)
            : this()
        {
            uint offset = 0;
            // Parses one payload starting at offset 0. The call moves offset on by reference, and
            // only the first payload found in data is used.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            this.SetPayloadData(payload, false, true);
            // Same order as the other constructors: the handler and the meters are set up only
            // after the payload has been applied.
            this.ExtInitializer();
        }

        /// <summary>
        /// Finalizes an instance of the CBMACTHMicrophone class.
        /// </summary>
        ~CBMACTHMicrophone()
        {
        }

        /// <summary>
        /// gain control of the audio signal.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return this._CTHBeamFormingMicrophone.Gain;
            }

            set
            {
                // When the value equals the stored one, the clamp and check are skipped. The
                // notification below is still raised, so assigning the current value again still
                // produces PropertyChanged and can resend the command.
                if (value != this._CTHBeamFormingMicrophone.Gain)
                {
                    // Clamp, then validate. 25 becomes 20 and is stored, and -70 becomes -65. 3.3
                    // stays 3.3, but IsValidGain rejects it because 3300 is not a multiple of 500,
                    // so the old gain is kept and no error is reported.
                    decimal limitVal = value;
                    // These literals repeat Gain_Max and Gain_Min. IsValidGain reads the static
                    // properties, so the clamp and the limits need to change together; otherwise
                    // clamped values could fail validation and be dropped.
                    if (limitVal > 20.000m)
                    {
                        limitVal = 20.000m;
                    }

                    if (limitVal < -65.000m)
                    {
                        limitVal = -65.000m;
                    }

                    if (this.IsValidGain(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.Gain = limitVal;
                    }
                }

                // Raised whenever notifications are on, including when the value was rejected or
                // unchanged. The handler set up in ExtInitializer then sends the stored gain, not
                // the assigned value, as a Decimal command.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// gets or sets Range of this property is 1 to MixerCount.
        /// </summary>
        [DisplayName("MixerSelection")]
        [UtahCmdLang(UtahCmdLangControl.Hidden)]
        public byte MixerSelection
        {
            get
            {
                return this._CTHBeamFormingMicrophone.MixerSelection;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.MixerSelection)
                {
                    // Range 1 to 10: 0 is raised to 1 and 12 is lowered to 10. With a step of 1,
                    // every clamped value passes IsValidMixerSelection.
                    byte limitVal = value;
                    if (limitVal > 10)
                    {
                        limitVal = 10;
                    }

                    if (limitVal < 1)
                    {
                        limitVal = 1;
                    }

                    if (this.IsValidMixerSelection(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.MixerSelection = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The command handler has no MixerSelection case, so this notification reaches
                    // listeners but sends nothing to the device.
                    this.OnPropertyChanged("MixerSelection");
                }
            }
        }

        /// <summary>
        /// gets or sets nonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        [DisplayName("Non-LinearProcessing")]
        [DisplayType(typeof(ENonLinearProcessing))]
        public byte NonLinearProcessing
        {
            get
            {
                return this._CTHBeamFormingMicrophone.NonLinearProcessing;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.NonLinearProcessing)
                {
                    byte limitVal = value;
                    // Values above 3 are lowered to 3, so assigning 7 stores 3, the top setting.
                    if (limitVal > 3)
                    {
                        limitVal = 3;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidNonLinearProcessing(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.NonLinearProcessing = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends this value as UInt_8 under NonLinearProcessing_PropertyID
                    // when sending is allowed.
                    this.OnPropertyChanged("NonLinearProcessing");
                }
            }
        }

        /// <summary>
        /// gets or sets  hDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation.
        /// </summary>
        public byte HDEchoCancelMode
        {
            get
            {
                return this._CTHBeamFormingMicrophone.HDEchoCancelMode;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.HDEchoCancelMode)
                {
                    byte limitVal = value;
                    // Clamped to 0 through 3, so assigning 5 stores 3.
                    if (limitVal > 3)
                    {
                        limitVal = 3;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidHDEchoCancelMode(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.HDEchoCancelMode = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends this value under HDEchoCancelMode_PropertyID, the same
                    // number GetValue and SetValue use as their case label.
                    this.OnPropertyChanged("HDEchoCancelMode");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// gets or sets the iD is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._CTHBeamFormingMicrophone.ID;
            }

            set
            {
                // IsValidID accepts every uint, because the range is the whole type and the step
                // is 1. Any assigned value that differs from the current one is stored.
                if (value != this._CTHBeamFormingMicrophone.ID)
                {
                    uint limitVal = value;
                    if (limitVal > uint.MaxValue)
                    {
                        limitVal = uint.MaxValue;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidID(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.ID = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // SetLocationNodes builds this object's own address node from ID. Changing ID
                    // after the addresses were built leaves LocationID with the old number until
                    // SetLocationNodes runs again.
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// gets or sets channel name property with max len 64.
        /// </summary>
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Holds the primary name. Name forwards here, so one assignment to Name raises
        /// "ChannelName" first and then "Name".
        /// </summary>
        public string ChannelName
        {
            get
            {
                return this._CTHBeamFormingMicrophone.ChannelName;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.ChannelName)
                {
                    string limitVal = value;
                    // A null name, or one longer than 64 characters, is dropped without an error.
                    // For example, a 70-character name leaves the old name in place, yet
                    // ChannelName is still announced. The length counts UTF-16 characters, not
                    // encoded bytes.
                    if (this.IsValidChannelName(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.ChannelName = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler has no case for names, so renaming updates only listeners and is
                    // not sent as a command.
                    this.OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// gets or sets  channelSecondaryName of a channel.
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return this._CTHBeamFormingMicrophone.ChannelSecondaryName;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.ChannelSecondaryName)
                {
                    string limitVal = value;
                    // The same 0 to 64 character rule as ChannelName applies. Null is rejected, so
                    // the field keeps its last accepted value.
                    if (this.IsValidChannelSecondaryName(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.ChannelSecondaryName = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// gets or sets  mute: 0 = off and 1 = on.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return this._CTHBeamFormingMicrophone.Mute;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.Mute)
                {
                    byte limitVal = value;
                    // Values above 2 become 2, so an assigned 2 is stored as 2. Unlike
                    // AutomaticLevelControlEnable and HDEchoCancelEnable, this setter has no
                    // toggle branch.
                    if (limitVal > 2)
                    {
                        limitVal = 2;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidMute(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.Mute = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends Mute as UInt_8 under Mute_PropertyID (197).
                    this.OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// gets or sets  gainMin.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return this._CTHBeamFormingMicrophone.GainMin;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.GainMin)
                {
                    decimal limitVal = value;
                    // Uses the same -65 to 20 clamp and 0.5 step as Gain. GainMin and GainMax are
                    // each checked only against their own limits; this setter does not compare one
                    // with the other.
                    if (limitVal > 20.000m)
                    {
                        limitVal = 20.000m;
                    }

                    if (limitVal < -65.000m)
                    {
                        limitVal = -65.000m;
                    }

                    // For example, -64.75 lies within the range, but -64750 is not a multiple of
                    // 500, so it is rejected; -64.5 passes and is stored.
                    if (this.IsValidGainMin(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.GainMin = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends GainMin as a Decimal command under property 198.
                    this.OnPropertyChanged("GainMin");
                }
            }
        }

        /// <summary>
        /// gets or sets  gainMax.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return this._CTHBeamFormingMicrophone.GainMax;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.GainMax)
                {
                    decimal limitVal = value;
                    // The clamp matches GainMax_Min and GainMax_Max. The default of 20 is the top
                    // of the range, and IsValidGainMax accepts the maximum whatever the step.
                    if (limitVal > 20.000m)
                    {
                        limitVal = 20.000m;
                    }

                    if (limitVal < -65.000m)
                    {
                        limitVal = -65.000m;
                    }

                    if (this.IsValidGainMax(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.GainMax = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends GainMax as a Decimal command under property 199.
                    this.OnPropertyChanged("GainMax");
                }
            }
        }

        /// <summary>
        /// gets or sets id of the parent object (logical component for example).
        /// </summary>
        public uint ModelID
        {
            get
            {
                return this._CTHBeamFormingMicrophone.ModelID;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.ModelID)
                {
                    uint limitVal = value;
                    // The upper bound of 4,000,000,000 lies below uint.MaxValue. Assigning
                    // 4,100,000,000 stores 4,000,000,000.
                    if (limitVal > 4000000000)
                    {
                        limitVal = 4000000000;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidModelID(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.ModelID = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler has no ModelID case. A payload or XML load with isCopy set
                    // leaves ModelID untouched.
                    this.OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// gets or sets  muteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        [DisplayName("MuteColor")]
        [DisplayType(typeof(EMuteColor))]
        public byte MuteColor
        {
            get
            {
                return this._CTHBeamFormingMicrophone.MuteColor;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.MuteColor)
                {
                    byte limitVal = value;
                    // Range 1 to 8, so 0 becomes 1 and 9 becomes 8. The DisplayType attribute
                    // above ties the byte to EMuteColor for display.
                    if (limitVal > 8)
                    {
                        limitVal = 8;
                    }

                    if (limitVal < 1)
                    {
                        limitVal = 1;
                    }

                    if (this.IsValidMuteColor(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.MuteColor = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends MuteColor as UInt_8 under property 266.
                    this.OnPropertyChanged("MuteColor");
                }
            }
        }

        /// <summary>
        /// gets or sets  unmuteColor will state the RGB color used when mute is off.
        /// </summary>
        [DisplayName("UnmuteColor")]
        [DisplayType(typeof(EMuteColor))]
        public byte UnmuteColor
        {
            get
            {
                return this._CTHBeamFormingMicrophone.UnmuteColor;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.UnmuteColor)
                {
                    byte limitVal = value;
                    // Same 1 to 8 range as MuteColor. SetDefaultValues assigns 5, the same number
                    // UnmuteColor_Default returns.
                    if (limitVal > 8)
                    {
                        limitVal = 8;
                    }

                    if (limitVal < 1)
                    {
                        limitVal = 1;
                    }

                    if (this.IsValidUnmuteColor(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.UnmuteColor = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends UnmuteColor as UInt_8 under property 267.
                    this.OnPropertyChanged("UnmuteColor");
                }
            }
        }

        /// <summary>
        /// gets or sets  poeSwitchPosition will state whether the switch is in the PoE position or in the PLink position.
        /// </summary>
        public byte PoeSwitchPosition
        {
            get
            {
                return this._CTHBeamFormingMicrophone.PoeSwitchPosition;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.PoeSwitchPosition)
                {
                    byte limitVal = value;
                    // Only 0 or 1 can be stored; any larger byte becomes 1.
                    if (limitVal > 1)
                    {
                        limitVal = 1;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidPoeSwitchPosition(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.PoeSwitchPosition = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler has no case for this property, so it is not sent as a command
                    // from here. It only travels in payloads, XML and GetValue/SetValue.
                    this.OnPropertyChanged("PoeSwitchPosition");
                }
            }
        }

        /// <summary>
        /// gets or sets  muteBrightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low.
        /// </summary>
        [DisplayName("MuteBrightness")]
        [DisplayType(typeof(EBFMBrightness))]
        public byte MuteBrightness
        {
            get
            {
                return this._CTHBeamFormingMicrophone.MuteBrightness;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.MuteBrightness)
                {
                    byte limitVal = value;
                    // Clamped to 0 through 3; assigning 4 stores 3. Both brightness properties use
                    // EBFMBrightness as their display type.
                    if (limitVal > 3)
                    {
                        limitVal = 3;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidMuteBrightness(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.MuteBrightness = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends this value as UInt_8 under property 270.
                    this.OnPropertyChanged("MuteBrightness");
                }
            }
        }

        /// <summary>
        /// gets or sets  unMuteBrightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low.
        /// </summary>
        [DisplayName("UnMuteBrightness")]
        [DisplayType(typeof(EBFMBrightness))]
        public byte UnMuteBrightness
        {
            get
            {
                return this._CTHBeamFormingMicrophone.UnMuteBrightness;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.UnMuteBrightness)
                {
                    byte limitVal = value;
                    // Same 0 to 3 clamp as MuteBrightness; SetDefaultValues assigns 1 to both.
                    if (limitVal > 3)
                    {
                        limitVal = 3;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidUnMuteBrightness(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.UnMuteBrightness = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends this value as UInt_8 under property 271.
                    this.OnPropertyChanged("UnMuteBrightness");
                }
            }
        }

        /// <summary>
        /// gets or sets  muteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        [DisplayName("MuteLedBlinkMode")]
        [DisplayType(typeof(ECTBFMMuteLEDMode))]
        public byte MuteLedBlinkMode
        {
            get
            {
                return this._CTHBeamFormingMicrophone.MuteLedBlinkMode;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.MuteLedBlinkMode)
                {
                    byte limitVal = value;
                    // Only 0 or 1 are kept, so an assigned 2 is stored as 1.
                    if (limitVal > 1)
                    {
                        limitVal = 1;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidMuteLedBlinkMode(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.MuteLedBlinkMode = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends this value as UInt_8 under property 272.
                    this.OnPropertyChanged("MuteLedBlinkMode");
                }
            }
        }

        /// <summary>
        /// gets or sets  ctbfMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        [DisplayName("CeilingPattern")]
        [DisplayType(typeof(EBFMode))]
        public byte CTBFMode
        {
            get
            {
                return this._CTHBeamFormingMicrophone.CTBFMode;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.CTBFMode)
                {
                    byte limitVal = value;
                    // Only 2 and 3 can be stored. An assigned 0 or 1 is raised to 2, and anything
                    // above 3 is lowered to 3. The default is 3.
                    if (limitVal > 3)
                    {
                        limitVal = 3;
                    }

                    if (limitVal < 2)
                    {
                        limitVal = 2;
                    }

                    if (this.IsValidCTBFMode(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.CTBFMode = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends CTBFMode as UInt_8 under property 273.
                    this.OnPropertyChanged("CTBFMode");
                }
            }
        }

        /// <summary>
        /// gets or sets  refGain will adjust the gain level of a reference signal.
        /// </summary>
        public short RefGain
        {
            get
            {
                return this._CTHBeamFormingMicrophone.RefGain;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.RefGain)
                {
                    short limitVal = value;
                    // Signed range -12 to 12 in whole steps: 20 becomes 12 and -30 becomes -12.
                    // The field is a short and is written to payloads as two bytes.
                    if (limitVal > 12)
                    {
                        limitVal = 12;
                    }

                    if (limitVal < -12)
                    {
                        limitVal = -12;
                    }

                    if (this.IsValidRefGain(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.RefGain = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // Unlike the byte properties, the handler sends RefGain as Int_16 under
                    // property 324.
                    this.OnPropertyChanged("RefGain");
                }
            }
        }

        /// <summary>
        /// gets or sets  automaticLevelControlEnable will enable automatic level control.
        /// </summary>
        [DisplayName("AutomaticLevelControlEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte AutomaticLevelControlEnable
        {
            get
            {
                return this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable)
                {
                    // There is no clamp here. IsValidAutomaticLevelControlEnable accepts 0, 1 and
                    // 2 and rejects anything else, so assigning 5 leaves the state unchanged while
                    // still raising the notification.
                    if (this.IsValidAutomaticLevelControlEnable(value))
                    {
                        // Check for toggle
                        if (value == 2)
                        {
                            // Toggle current state
                            if (this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable == 0)
                            {
                                // This setter never stores 2, so the outer inequality test always
                                // lets an assigned 2 through to the toggle. A stored 0 becomes 1,
                                // and a stored 1 becomes 0.
                                this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable++;
                            }
                            else
                            {
                                this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable--;
                            }
                        }
                        else
                        {
                            this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable = value;
                        }
                    }
                }

                if (this._SendNotification)
                {
                    // Raised after a toggle as well. The handler then sends the resulting 0 or 1,
                    // not the 2 that was assigned.
                    this.OnPropertyChanged("AutomaticLevelControlEnable");
                }
            }
        }

        /// <summary>
        /// gets or sets  hDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        [DisplayName("HDEchoCancelEnable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte HDEchoCancelEnable
        {
            get
            {
                return this._CTHBeamFormingMicrophone.HDEchoCancelEnable;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.HDEchoCancelEnable)
                {
                    // Same scheme as AutomaticLevelControlEnable: 0 and 1 are stored as given, and
                    // 2 flips the current state. Anything above 2 is rejected.
                    if (this.IsValidHDEchoCancelEnable(value))
                    {
                        // Check for toggle
                        if (value == 2)
                        {
                            // Toggle current state
                            if (this._CTHBeamFormingMicrophone.HDEchoCancelEnable == 0)
                            {
                                // Example: stored 1, assigned 2, result 0. A payload or XML
                                // attribute that carries 2 therefore flips the current state
                                // rather than copying a value.
                                this._CTHBeamFormingMicrophone.HDEchoCancelEnable++;
                            }
                            else
                            {
                                this._CTHBeamFormingMicrophone.HDEchoCancelEnable--;
                            }
                        }
                        else
                        {
                            this._CTHBeamFormingMicrophone.HDEchoCancelEnable = value;
                        }
                    }
                }

                if (this._SendNotification)
                {
                    // HDEchoCancelEnable is also the first command in the batch the handler sends
                    // for the aggregate "CTHBeamFormingMicrophone" notification.
                    this.OnPropertyChanged("HDEchoCancelEnable");
                }
            }
        }

        /// <summary>
        /// gets or sets the iD is a value that will uniquely identify an object.
        /// </summary>
        public uint DeviceID
        {
            get
            {
                return this._CTHBeamFormingMicrophone.DeviceID;
            }

            set
            {
                // Accepts the full uint range. Unlike ID, DeviceID is read from payloads and XML
                // even when isCopy is set.
                if (value != this._CTHBeamFormingMicrophone.DeviceID)
                {
                    uint limitVal = value;
                    if (limitVal > uint.MaxValue)
                    {
                        limitVal = uint.MaxValue;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidDeviceID(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.DeviceID = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler has no DeviceID case, so changes are not sent as commands.
                    this.OnPropertyChanged("DeviceID");
                }
            }
        }

        /// <summary>
        /// gets or sets  unMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        [DisplayName("UnMuteLedBlinkMode")]
        [DisplayType(typeof(ECTBFMMuteLEDMode))]
        public byte UnMuteLedBlinkMode
        {
            get
            {
                return this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode;
            }

            set
            {
                if (value != this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode)
                {
                    byte limitVal = value;
                    // The clamp keeps 0 or 1, so an assigned 2 is stored as 1.
                    if (limitVal > 1)
                    {
                        limitVal = 1;
                    }

                    if (limitVal < 0)
                    {
                        limitVal = 0;
                    }

                    if (this.IsValidUnMuteLedBlinkMode(limitVal))
                    {
                        this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode = limitVal;
                    }
                }

                if (this._SendNotification)
                {
                    // The handler sends this value as UInt_8 under property 66337.
                    this.OnPropertyChanged("UnMuteLedBlinkMode");
                }
            }
        }

        /// <summary>
        /// gets or sets index 0 = pregain eq; 1 = postgaineq (input); 2 = postgaineq (speaker out); 3 = eq3 (dsp component 3).
        /// </summary>
        public CFilter[] Filter
        {
            get
            {
                // Returns the live array. Callers that write Filter[i] replace the slot directly,
                // which is how SetValues installs copied filters.
                return _Filter;
            }

            set
            {
                // Builds a fresh array of the current length (four) and copies into it, so later
                // changes to the caller's array do not reach this object; the CFilter instances
                // themselves are shared. An array longer than four makes CopyTo throw, and a
                // shorter one leaves the trailing slots null.
                this._Filter = new CFilter[this._Filter.Length];
                value.CopyTo(this._Filter, 0);
            }
        }

        /// <summary>
        /// Gets Filter's value.
        /// </summary>
        /// <param name="index">Index of requested property.</param>
        /// <returns>The return value.</returns>
        public CFilter GetFilter(uint index)
        {
            CFilter ret = null;
            // Indexes 4 and above return null rather than throwing.
            if (index >= 0 && index < 4)
            {
                ret = this._Filter[index];
            }

            return ret;
        }

        /// <summary>
        /// Sets Filter's value.
        /// </summary>
        /// <param name="index">Index of the array.</param>
        /// <param name="filter">The value.</param>
        /// <returns>True or false.</returns>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool ret = false;
            // Indexes 0 to 3 replace the slot and return true. Any other index returns false and
            // changes nothing.
            if (index >= 0 && index < 4)
            {
                this._Filter[index] = filter;
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// gets or sets  gate.
        /// </summary>
        public CGate Gate
        {
            get
            {
                return this._Gate;
            }

            set
            {
                // Replaces the gate without raising PropertyChanged. SetValues uses this to
                // install a newly constructed copy.
                this._Gate = value;
            }
        }

        /// <summary>
        /// gets or sets  noise cancellation.
        /// </summary>
        public CNoiseCancellation NoiseCancellation
        {
            get
            {
                return this._NoiseCancellation;
            }

            set
            {
                // Replaces the noise canceller without raising PropertyChanged, in the same way as
                // the Gate setter.
                this._NoiseCancellation = value;
            }
        }

        /// <summary>
        /// Room address, kept apart from the stack LocationID so that lookups can match either one.
        /// The property setter replaces null with an empty CLocationID, so GetLocalObject and
        /// SetLocalObject always have an object whose IDNode they can read.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The mic's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Reference address used by the echo canceller. It is written only through the property,
        /// which replaces null with an empty CLocationID.
        /// </summary>
        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set
            {
                _ReferenceLocationID = value ?? new CLocationID();
                // There is no change test here, so every assignment raises the notification. The
                // handler has no case for it, so no command follows.
                OnPropertyChanged("ReferenceLocationID");
            }
        }

        /// <summary>
        /// Alias for LocationID; it reads and writes the same object, so stack lookups and
        /// SetStackLocationNodes both work on LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// gets or sets  locationID.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return this._LocationID;
            }

            set
            {
                // Replaces the address object without rebuilding the children's addresses. Call
                // SetLocationNodes afterwards if the children must follow the new path.
                this._LocationID = value;
            }
        }

        /// <summary>
        /// gets or sets index 0 to 5 correspond to exclusion zones 1 to 6.
        /// </summary>
        public CBFZone[] BFZone
        {
            get
            {
                // Returns the live array, so SetValues and SetDefaultValues can write zone slots
                // through it.
                return _BFZone;
            }

            set
            {
                // Same copy rule as Filter: a new six-slot array is filled from value. A longer
                // array throws, and a shorter one leaves nulls at the end.
                this._BFZone = new CBFZone[this._BFZone.Length];
                value.CopyTo(this._BFZone, 0);
            }
        }

        /// <summary>
        /// Gets BFZone's value.
        /// </summary>
        /// <param name="index">Index of requested property.</param>
        /// <returns>The return value.</returns>
        public CBFZone GetBFZone(uint index)
        {
            CBFZone ret = null;
            // Indexes 6 and above return null.
            if (index >= 0 && index < 6)
            {
                ret = this._BFZone[index];
            }

            return ret;
        }

        /// <summary>
        /// Sets BFZone's value.
        /// </summary>
        /// <param name="index">Index of the array.</param>
        /// <param name="bfzone">The value.</param>
        /// <returns>True or false.</returns>
        public bool SetBFZone(uint index, CBFZone bfzone)
        {
            bool ret = false;
            // Indexes 0 to 5 replace the zone slot and return true. Other indexes return false.
            if (index >= 0 && index < 6)
            {
                this._BFZone[index] = bfzone;
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Gets GainMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal Gain_Max
        {
            get
            {
                // Matches the literal upper clamp in the Gain setter. IsValidGain reads this
                // value, so the two must change together.
                return 20.000m;
            }
        }

        /// <summary>
        /// Gets GainMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal Gain_Min
        {
            get
            {
                // Matches the literal lower clamp of -65 in the Gain setter.
                return -65.000m;
            }
        }

        /// <summary>
        /// Gets GainDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal Gain_Default
        {
            get
            {
                // SetDefaultValues assigns the same 0 as a literal; it does not read this
                // property.
                return 0.000m;
            }
        }

        /// <summary>
        /// Gets GainIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal Gain_Increment
        {
            get
            {
                // IsValidGain applies this step in whole thousandths: 0.5 becomes 500, so a gain
                // passes only when its value times 1000 is a multiple of 500.
                return 0.500m;
            }
        }

        /// <summary>
        /// Gets GainPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte Gain_Precision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets Gain_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets Gain_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets Gain_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string Gain_Description
        {
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }

        /// <summary>
        /// Gets Gain_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint Gain_PropertyID
        {
            get
            {
                // Property number 2 is the key for Gain in GetValue, SetValue and the handler's
                // command. GetValue and SetValue write it as a literal case label, so a change
                // here has to be copied there.
                return 2;
            }
        }

        /// <summary>
        /// Gets MixerSelectionMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MixerSelection_Max
        {
            get
            {
                // Same bound as the literal 10 in the MixerSelection setter.
                return 10;
            }
        }

        /// <summary>
        /// Gets MixerSelectionMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MixerSelection_Min
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MixerSelectionDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MixerSelection_Default
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MixerSelectionIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MixerSelection_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MixerSelectionPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MixerSelection_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MixerSelection_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool MixerSelection_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets MixerSelection_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MixerSelection_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MixerSelection_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string MixerSelection_Description
        {
            get
            {
                return "The range of this property is the number of gating objects in the device.";
            }
        }

        /// <summary>
        /// Gets MixerSelection_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MixerSelection_PropertyID
        {
            get
            {
                // 13 is the MixerSelection case label in GetValue and SetValue.
                return 13;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessingMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte NonLinearProcessing_Max
        {
            get
            {
                // Same top value as the setter's literal 3.
                return 3;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessingMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte NonLinearProcessing_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessingDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte NonLinearProcessing_Default
        {
            get
            {
                // SetDefaultValues assigns the same 1 as a literal.
                return 1;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessingIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte NonLinearProcessing_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessingPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte NonLinearProcessing_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessing_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool NonLinearProcessing_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessing_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint NonLinearProcessing_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets NonLinearProcessing_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string NonLinearProcessing_Description
        {
            get
            {
                return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.";
            }
        }

        /// <summary>
        /// Gets NonLinearProcessing_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint NonLinearProcessingPropertyID { get { return NonLinearProcessing_PropertyID; } }
        /// <summary>
        /// The handler uses this underscore form; the alias without an underscore above returns the
        /// same number.
        /// </summary>
        public static uint NonLinearProcessing_PropertyID
        {
            get
            {
                // 17 is the NonLinearProcessing case label in GetValue and SetValue.
                return 17;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelModeMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelMode_Max
        {
            get
            {
                // Same top value as the HDEchoCancelMode setter's clamp.
                return 3;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelModeMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelMode_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelModeDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelMode_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelModeIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelMode_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelModePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelMode_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelMode_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool HDEchoCancelMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelMode_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint HDEchoCancelMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelMode_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string HDEchoCancelMode_Description
        {
            get
            {
                return "HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation";
            }
        }

        /// <summary>
        /// Gets HDEchoCancelMode_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint HDEchoCancelMode_PropertyID
        {
            get
            {
                // 97 is the HDEchoCancelMode case label in GetValue and SetValue.
                return 97;
            }
        }

        /// <summary>
        /// Gets IDMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ID_Max
        {
            get
            {
                // The ID limits span the whole uint range, so IsValidID rejects no value.
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// Gets IDMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets IDDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets IDIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets IDPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets ID_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets ID_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ID_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// Gets ID_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ID_PropertyID
        {
            get
            {
                // 154 is the ID case label in GetValue and SetValue.
                return 154;
            }
        }

        /// <summary>
        /// Gets ChannelNameMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelName_Max
        {
            get
            {
                // IsValidChannelName compares this against string.Length, so a 64-character name
                // is the longest it accepts.
                return 64;
            }
        }

        /// <summary>
        /// Gets ChannelNameMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ChannelNameDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string ChannelName_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Gets ChannelNameIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ChannelNamePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets ChannelName_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets ChannelName_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ChannelName_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }

        /// <summary>
        /// Gets ChannelName_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelName_PropertyID
        {
            get
            {
                // 195 is the ChannelName case label in GetValue and SetValue.
                return 195;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryNameMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                // Same 64-character limit as ChannelName, checked by IsValidChannelSecondaryName.
                return 64;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryNameMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryNameDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string ChannelSecondaryName_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryNameIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryNamePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryName_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryName_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryName_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }

        /// <summary>
        /// Gets ChannelSecondaryName_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                // 196 is the ChannelSecondaryName case label in GetValue and SetValue.
                return 196;
            }
        }

        /// <summary>
        /// Gets MuteMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte Mute_Max
        {
            get
            {
                // Top value 2 is the same literal the Mute setter clamps to.
                return 2;
            }
        }

        /// <summary>
        /// Gets MuteMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MutePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets Mute_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets Mute_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets Mute_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string Mute_Description
        {
            get
            {
                return "0 = off and 1 = on";
            }
        }

        /// <summary>
        /// Gets Mute_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint Mute_PropertyID
        {
            get
            {
                // 197 is the Mute case label and the number the handler puts in Mute commands.
                return 197;
            }
        }

        /// <summary>
        /// Gets GainMinMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMin_Max
        {
            get
            {
                // Same upper bound as the GainMin setter's literal clamp.
                return 20.000m;
            }
        }

        /// <summary>
        /// Gets GainMinMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMin_Min
        {
            get
            {
                return -65.000m;
            }
        }

        /// <summary>
        /// Gets GainMinDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMin_Default
        {
            get
            {
                // GainMin defaults to the bottom of its range and GainMax to the top, so a fresh
                // channel spans -65 to 20.
                return -65.000m;
            }
        }

        /// <summary>
        /// Gets GainMinIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.500m;
            }
        }

        /// <summary>
        /// Gets GainMinPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets GainMin_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets GainMin_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets GainMin_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string GainMin_Description
        {
            get
            {
                return "User specified minimum gain";
            }
        }

        /// <summary>
        /// Gets GainMin_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint GainMin_PropertyID
        {
            get
            {
                // 198 is the GainMin case label and the number the handler puts in GainMin
                // commands.
                return 198;
            }
        }

        /// <summary>
        /// Gets GainMaxMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMax_Max
        {
            get
            {
                return 20.000m;
            }
        }

        /// <summary>
        /// Gets GainMaxMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMax_Min
        {
            get
            {
                return -65.000m;
            }
        }

        /// <summary>
        /// Gets GainMaxDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMax_Default
        {
            get
            {
                // Default 20 equals GainMax_Max, which IsValidGainMax accepts even apart from the
                // step rule.
                return 20m;
            }
        }

        /// <summary>
        /// Gets GainMaxIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static decimal GainMax_Increment
        {
            get
            {
                return 0.500m;
            }
        }

        /// <summary>
        /// Gets GainMaxPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets GainMax_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets GainMax_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets GainMax_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string GainMax_Description
        {
            get
            {
                return "User specified max gain";
            }
        }

        /// <summary>
        /// Gets GainMax_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint GainMax_PropertyID
        {
            get
            {
                // 199 is the GainMax case label and the number the handler puts in GainMax
                // commands.
                return 199;
            }
        }

        /// <summary>
        /// Gets ModelIDMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ModelID_Max
        {
            get
            {
                // The ModelID cap is 4,000,000,000 rather than uint.MaxValue. The setter clamps to
                // the same literal.
                return 4000000000;
            }
        }

        /// <summary>
        /// Gets ModelIDMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ModelIDDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ModelIDIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets ModelIDPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets ModelID_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets ModelID_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ModelID_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }

        /// <summary>
        /// Gets ModelID_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint ModelID_PropertyID
        {
            get
            {
                // 232 is the ModelID case label in GetValue and SetValue.
                return 232;
            }
        }

        /// <summary>
        /// Gets MuteColorMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteColor_Max
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Gets MuteColorMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteColor_Min
        {
            get
            {
                // The lowest colour index is 1, so the setter raises 0 to 1.
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteColorDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteColor_Default
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteColorIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteColor_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteColorPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteColor_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteColor_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool MuteColor_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets MuteColor_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MuteColor_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteColor_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string MuteColor_Description
        {
            get
            {
                return "MuteColor will specify an enumeration of the color used when mute is on.";
            }
        }

        /// <summary>
        /// Gets MuteColor_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MuteColorPropertyID { get { return MuteColor_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 266.
        /// </summary>
        public static uint MuteColor_PropertyID
        {
            get
            {
                return 266;
            }
        }

        /// <summary>
        /// Gets UnmuteColorMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnmuteColor_Max
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Gets UnmuteColorMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnmuteColor_Min
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnmuteColorDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnmuteColor_Default
        {
            get
            {
                // SetDefaultValues assigns the same 5 as a literal.
                return 5;
            }
        }

        /// <summary>
        /// Gets UnmuteColorIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnmuteColor_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnmuteColorPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnmuteColor_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnmuteColor_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool UnmuteColor_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets UnmuteColor_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint UnmuteColor_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets UnmuteColor_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string UnmuteColor_Description
        {
            get
            {
                return "UnmuteColor will state the RGB color used when mute is off.";
            }
        }

        /// <summary>
        /// Gets UnmuteColor_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint UnmuteColorPropertyID { get { return UnmuteColor_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 267.
        /// </summary>
        public static uint UnmuteColor_PropertyID
        {
            get
            {
                return 267;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPositionMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte PoeSwitchPosition_Max
        {
            get
            {
                // The switch position holds only 0 or 1; the setter clamps anything larger to 1.
                return 1;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPositionMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte PoeSwitchPosition_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPositionDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte PoeSwitchPosition_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPositionIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte PoeSwitchPosition_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPositionPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte PoeSwitchPosition_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPosition_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool PoeSwitchPosition_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPosition_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint PoeSwitchPosition_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets PoeSwitchPosition_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string PoeSwitchPosition_Description
        {
            get
            {
                return "PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position";
            }
        }

        /// <summary>
        /// Gets PoeSwitchPosition_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint PoeSwitchPosition_PropertyID
        {
            get
            {
                // 268 is the PoeSwitchPosition case label in GetValue and SetValue.
                return 268;
            }
        }

        /// <summary>
        /// Gets MuteBrightnessMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteBrightness_Max
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets MuteBrightnessMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteBrightness_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteBrightnessDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteBrightness_Default
        {
            get
            {
                // SetDefaultValues assigns the same 1 as a literal.
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteBrightnessIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteBrightness_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteBrightnessPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteBrightness_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteBrightness_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool MuteBrightness_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets MuteBrightness_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MuteBrightness_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteBrightness_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string MuteBrightness_Description
        {
            get
            {
                return "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low";
            }
        }

        /// <summary>
        /// Gets MuteBrightness_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MuteBrightnessPropertyID { get { return MuteBrightness_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 270.
        /// </summary>
        public static uint MuteBrightness_PropertyID
        {
            get
            {
                return 270;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightnessMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteBrightness_Max
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightnessMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteBrightness_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightnessDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteBrightness_Default
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightnessIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteBrightness_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightnessPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteBrightness_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightness_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool UnMuteBrightness_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightness_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint UnMuteBrightness_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets UnMuteBrightness_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string UnMuteBrightness_Description
        {
            get
            {
                return "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low";
            }
        }

        /// <summary>
        /// Gets UnMuteBrightness_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint UnMuteBrightnessPropertyID { get { return UnMuteBrightness_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 271.
        /// </summary>
        public static uint UnMuteBrightness_PropertyID
        {
            get
            {
                return 271;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkModeMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteLedBlinkMode_Max
        {
            get
            {
                // Top value 1 is the same literal the MuteLedBlinkMode setter clamps to.
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkModeMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteLedBlinkMode_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkModeDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteLedBlinkMode_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkModeIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteLedBlinkMode_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkModePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte MuteLedBlinkMode_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkMode_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool MuteLedBlinkMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkMode_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MuteLedBlinkMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkMode_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string MuteLedBlinkMode_Description
        {
            get
            {
                return "MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.";
            }
        }

        /// <summary>
        /// Gets MuteLedBlinkMode_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint MuteLedBlinkModePropertyID { get { return MuteLedBlinkMode_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 272.
        /// </summary>
        public static uint MuteLedBlinkMode_PropertyID
        {
            get
            {
                return 272;
            }
        }

        /// <summary>
        /// Gets CTBFModeMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte CTBFMode_Max
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets CTBFModeMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte CTBFMode_Min
        {
            get
            {
                // Lower bound is 2, not 0. IsValidCTBFMode rejects 0 and 1, and the setter raises
                // them to 2 before the check.
                return 2;
            }
        }

        /// <summary>
        /// Gets CTBFModeDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte CTBFMode_Default
        {
            get
            {
                // SetDefaultValues assigns the same 3 as a literal.
                return 3;
            }
        }

        /// <summary>
        /// Gets CTBFModeIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte CTBFMode_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets CTBFModePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte CTBFMode_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets CTBFMode_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool CTBFMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets CTBFMode_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint CTBFMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets CTBFMode_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string CTBFMode_Description
        {
            get
            {
                return "CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.";
            }
        }

        /// <summary>
        /// Gets CTBFMode_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint CTBFModePropertyID { get { return CTBFMode_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 273.
        /// </summary>
        public static uint CTBFMode_PropertyID
        {
            get
            {
                return 273;
            }
        }

        /// <summary>
        /// Gets RefGainMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static short RefGain_Max
        {
            get
            {
                // Same top value as the RefGain setter's clamp of 12.
                return 12;
            }
        }

        /// <summary>
        /// Gets RefGainMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static short RefGain_Min
        {
            get
            {
                // Same bottom value as the RefGain setter's clamp of -12.
                return -12;
            }
        }

        /// <summary>
        /// Gets RefGainDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static short RefGain_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets RefGainIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static short RefGain_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets RefGainPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte RefGain_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets RefGain_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool RefGain_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets RefGain_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint RefGain_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets RefGain_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string RefGain_Description
        {
            get
            {
                return "RefGain will adjust the gain level of a reference signal.";
            }
        }

        /// <summary>
        /// Gets RefGain_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint RefGainPropertyID { get { return RefGain_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 324.
        /// </summary>
        public static uint RefGain_PropertyID
        {
            get
            {
                return 324;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnableMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte AutomaticLevelControlEnable_Max
        {
            get
            {
                // A maximum of 2 lets IsValidAutomaticLevelControlEnable pass 2, which the setter
                // then treats as a request to flip the state.
                return 2;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnableMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte AutomaticLevelControlEnable_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnableDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte AutomaticLevelControlEnable_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnableIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte AutomaticLevelControlEnable_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnablePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte AutomaticLevelControlEnable_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnable_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool AutomaticLevelControlEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnable_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint AutomaticLevelControlEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnable_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string AutomaticLevelControlEnable_Description
        {
            get
            {
                return "AutomaticLevelControlEnable will enable automatic level control.";
            }
        }

        /// <summary>
        /// Gets AutomaticLevelControlEnable_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint AutomaticLevelControlEnablePropertyID { get { return AutomaticLevelControlEnable_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 66334.
        /// </summary>
        public static uint AutomaticLevelControlEnable_PropertyID
        {
            get
            {
                // The last four properties use numbers in the 66334 to 66337 range. GetValue and
                // SetValue match these as literals.
                return 66334;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnableMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelEnable_Max
        {
            get
            {
                // A maximum of 2 lets the HDEchoCancelEnable setter receive its toggle value.
                return 2;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnableMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelEnable_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnableDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelEnable_Default
        {
            get
            {
                // Echo cancelling starts enabled: SetDefaultValues assigns 1.
                return 1;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnableIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelEnable_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnablePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte HDEchoCancelEnable_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnable_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool HDEchoCancelEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnable_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint HDEchoCancelEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnable_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string HDEchoCancelEnable_Description
        {
            get
            {
                return "HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }

        /// <summary>
        /// Gets HDEchoCancelEnable_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint HDEchoCancelEnablePropertyID { get { return HDEchoCancelEnable_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 66335.
        /// </summary>
        public static uint HDEchoCancelEnable_PropertyID
        {
            get
            {
                return 66335;
            }
        }

        /// <summary>
        /// Gets IDMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint DeviceID_Max
        {
            get
            {
                // The DeviceID limits span the whole uint range, like the limits for ID.
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// Gets IDMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint DeviceID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets IDDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint DeviceID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets IDIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint DeviceID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets IDPrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte DeviceID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets ID_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool DeviceID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets ID_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint DeviceID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ID_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string DeviceID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// Gets ID_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint DeviceID_PropertyID
        {
            get
            {
                // 66336 is the DeviceID case label in GetValue and SetValue.
                return 66336;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkModeMax Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteLedBlinkMode_Max
        {
            get
            {
                // Top value 1 is the same literal the UnMuteLedBlinkMode setter clamps to.
                return 1;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkModeMin Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteLedBlinkMode_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkModeDefault Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteLedBlinkMode_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkModeIncrement Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteLedBlinkMode_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkModePrecision Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static byte UnMuteLedBlinkMode_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkMode_ReadOnly Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static bool UnMuteLedBlinkMode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkMode_ArrayCount Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint UnMuteLedBlinkMode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkMode_Description Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static string UnMuteLedBlinkMode_Description
        {
            get
            {
                return "UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.";
            }
        }

        /// <summary>
        /// Gets UnMuteLedBlinkMode_PropertyID Limit.
        /// </summary>
        /// <returns>The Limit.</returns>
        public static uint UnMuteLedBlinkModePropertyID { get { return UnMuteLedBlinkMode_PropertyID; } }
        /// <summary>
        /// The handler reads this underscore form; the alias above returns the same 66337.
        /// </summary>
        public static uint UnMuteLedBlinkMode_PropertyID
        {
            get
            {
                return 66337;
            }
        }

        /// <summary>
        /// Virtual SetDefaultValues function.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the public setters, so each value is clamped, validated and announced.
            // These literals mirror the *_Default properties rather than reading them, so both
            // need to change together.
            this.Gain = 0.000m;
            this.MixerSelection = 1;
            this.NonLinearProcessing = 1;
            this.HDEchoCancelMode = 0;
            // ID returns to 0 as well, so calling this after SetLocationNodes leaves LocationID
            // with the previous ID until the addresses are rebuilt.
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = -65.000m;
            this.GainMax = 20m;
            this.ModelID = 0;
            this.MuteColor = 1;
            this.UnmuteColor = 5;
            this.PoeSwitchPosition = 0;
            this.MuteBrightness = 1;
            this.UnMuteBrightness = 1;
            this.MuteLedBlinkMode = 0;
            this.CTBFMode = 3;
            this.RefGain = 0;
            // Assigning 0 stores 0 directly. A default of 2 here would flip the state rather than
            // reset it.
            this.AutomaticLevelControlEnable = 0;
            this.HDEchoCancelEnable = 1;
            this.DeviceID = 0;
            this.UnMuteLedBlinkMode = 0;
            // Each filter slot is recreated if a caller nulled it through SetFilter or the Filter
            // setter. The filter is then reset and numbered by position.
            if (this._Filter[0] == null)
            {
                this._Filter[0] = new CFilter();
            }

            this._Filter[0].SetDefaultValues();
            this.Filter[0].ID = 0;
            if (this._Filter[1] == null)
            {
                this._Filter[1] = new CFilter();
            }

            this._Filter[1].SetDefaultValues();
            this.Filter[1].ID = 1;
            if (this._Filter[2] == null)
            {
                this._Filter[2] = new CFilter();
            }

            this._Filter[2].SetDefaultValues();
            this.Filter[2].ID = 2;
            if (this._Filter[3] == null)
            {
                this._Filter[3] = new CFilter();
            }

            this._Filter[3].SetDefaultValues();
            this.Filter[3].ID = 3;
            // The gate and the noise canceller both get ID 1 after their reset. They are used here
            // without a null check, so they must be non-null when this runs.
            this.Gate.SetDefaultValues();
            this.Gate.ID = 1;
            this.NoiseCancellation.SetDefaultValues();
            this.NoiseCancellation.ID = 1;
            // LocationID is reset in place. RoomLocationID and ReferenceLocationID are not touched
            // by this method.
            this.LocationID.SetDefaultValues();
            // Zones follow the same pattern as filters: create the object if the slot is null,
            // reset it, then set its ID from 0 to 5.
            if (this._BFZone[0] == null)
            {
                this._BFZone[0] = new CBFZone();
            }

            this._BFZone[0].SetDefaultValues();
            this.BFZone[0].ID = 0;
            if (this._BFZone[1] == null)
            {
                this._BFZone[1] = new CBFZone();
            }

            this._BFZone[1].SetDefaultValues();
            this.BFZone[1].ID = 1;
            if (this._BFZone[2] == null)
            {
                this._BFZone[2] = new CBFZone();
            }

            this._BFZone[2].SetDefaultValues();
            this.BFZone[2].ID = 2;
            if (this._BFZone[3] == null)
            {
                this._BFZone[3] = new CBFZone();
            }

            this._BFZone[3].SetDefaultValues();
            this.BFZone[3].ID = 3;
            if (this._BFZone[4] == null)
            {
                this._BFZone[4] = new CBFZone();
            }

            this._BFZone[4].SetDefaultValues();
            this.BFZone[4].ID = 4;
            if (this._BFZone[5] == null)
            {
                this._BFZone[5] = new CBFZone();
            }

            this._BFZone[5].SetDefaultValues();
            this.BFZone[5].ID = 5;
        }

        /// <summary>
        /// SetValues function that takes a CBMACTHMicrophone value.
        /// </summary>
        /// <param name="cthbeamformingmicrophone">The CBMACTHMicrophone object to set the values from.</param>
        public void SetValues(CBMACTHMicrophone cthbeamformingmicrophone)
        {
            // Scalars go through the setters, so the source's values are validated again and each
            // one raises PropertyChanged. ID, names and ModelID are copied too, unlike a payload
            // load with isCopy set. The argument must not be null.
            this.Gain = cthbeamformingmicrophone.Gain;
            this.MixerSelection = cthbeamformingmicrophone.MixerSelection;
            this.NonLinearProcessing = cthbeamformingmicrophone.NonLinearProcessing;
            this.HDEchoCancelMode = cthbeamformingmicrophone.HDEchoCancelMode;
            this.ID = cthbeamformingmicrophone.ID;
            this.ChannelName = cthbeamformingmicrophone.ChannelName;
            this.ChannelSecondaryName = cthbeamformingmicrophone.ChannelSecondaryName;
            this.Mute = cthbeamformingmicrophone.Mute;
            this.GainMin = cthbeamformingmicrophone.GainMin;
            this.GainMax = cthbeamformingmicrophone.GainMax;
            this.ModelID = cthbeamformingmicrophone.ModelID;
            this.MuteColor = cthbeamformingmicrophone.MuteColor;
            this.UnmuteColor = cthbeamformingmicrophone.UnmuteColor;
            this.PoeSwitchPosition = cthbeamformingmicrophone.PoeSwitchPosition;
            this.MuteBrightness = cthbeamformingmicrophone.MuteBrightness;
            this.UnMuteBrightness = cthbeamformingmicrophone.UnMuteBrightness;
            this.MuteLedBlinkMode = cthbeamformingmicrophone.MuteLedBlinkMode;
            this.CTBFMode = cthbeamformingmicrophone.CTBFMode;
            this.RefGain = cthbeamformingmicrophone.RefGain;
            this.AutomaticLevelControlEnable = cthbeamformingmicrophone.AutomaticLevelControlEnable;
            this.HDEchoCancelEnable = cthbeamformingmicrophone.HDEchoCancelEnable;
            this.DeviceID = cthbeamformingmicrophone.DeviceID;
            this.UnMuteLedBlinkMode = cthbeamformingmicrophone.UnMuteLedBlinkMode;
            // Children are replaced with copies built by each child's copy constructor and written
            // into the existing arrays through the Filter and BFZone getters.
            this.Filter[0] = new CFilter(cthbeamformingmicrophone.Filter[0]);
            this.Filter[1] = new CFilter(cthbeamformingmicrophone.Filter[1]);
            this.Filter[2] = new CFilter(cthbeamformingmicrophone.Filter[2]);
            this.Filter[3] = new CFilter(cthbeamformingmicrophone.Filter[3]);
            this.Gate = new CGate(cthbeamformingmicrophone.Gate);
            this.NoiseCancellation = new CNoiseCancellation(cthbeamformingmicrophone.NoiseCancellation);
            this.LocationID = new CLocationID(cthbeamformingmicrophone.LocationID);
            // The room and reference addresses are copied as well, each through its setter; the
            // ReferenceLocationID setter also raises its notification.
            this.RoomLocationID = new CLocationID(cthbeamformingmicrophone.RoomLocationID);
            this.ReferenceLocationID = new CLocationID(cthbeamformingmicrophone.ReferenceLocationID);
            this.BFZone[0] = new CBFZone(cthbeamformingmicrophone.BFZone[0]);
            this.BFZone[1] = new CBFZone(cthbeamformingmicrophone.BFZone[1]);
            this.BFZone[2] = new CBFZone(cthbeamformingmicrophone.BFZone[2]);
            this.BFZone[3] = new CBFZone(cthbeamformingmicrophone.BFZone[3]);
            this.BFZone[4] = new CBFZone(cthbeamformingmicrophone.BFZone[4]);
            this.BFZone[5] = new CBFZone(cthbeamformingmicrophone.BFZone[5]);
        }

        /// <summary>
        /// Description Equals.
        /// </summary>
        /// <param name="other">object to be tested against.</param>
        /// <returns>True or False.</returns>
        public override bool Equals(object other)
        {
            // Compares the raw struct fields directly, bypassing the getters, then each child with
            // its own Equals, filters and zones slot by slot. RoomLocationID and
            // ReferenceLocationID are not part of the comparison.
            return
                other is CBMACTHMicrophone &&
                this._CTHBeamFormingMicrophone.Gain == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.Gain &&
                this._CTHBeamFormingMicrophone.MixerSelection == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.MixerSelection &&
                this._CTHBeamFormingMicrophone.NonLinearProcessing == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.NonLinearProcessing &&
                this._CTHBeamFormingMicrophone.HDEchoCancelMode == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.HDEchoCancelMode &&
                this._CTHBeamFormingMicrophone.ID == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.ID &&
                this._CTHBeamFormingMicrophone.ChannelName == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.ChannelName &&
                this._CTHBeamFormingMicrophone.ChannelSecondaryName == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.ChannelSecondaryName &&
                this._CTHBeamFormingMicrophone.Mute == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.Mute &&
                this._CTHBeamFormingMicrophone.GainMin == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.GainMin &&
                this._CTHBeamFormingMicrophone.GainMax == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.GainMax &&
                this._CTHBeamFormingMicrophone.ModelID == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.ModelID &&
                this._CTHBeamFormingMicrophone.MuteColor == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.MuteColor &&
                this._CTHBeamFormingMicrophone.UnmuteColor == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.UnmuteColor &&
                this._CTHBeamFormingMicrophone.PoeSwitchPosition == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.PoeSwitchPosition &&
                this._CTHBeamFormingMicrophone.MuteBrightness == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.MuteBrightness &&
                this._CTHBeamFormingMicrophone.UnMuteBrightness == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.UnMuteBrightness &&
                this._CTHBeamFormingMicrophone.MuteLedBlinkMode == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.MuteLedBlinkMode &&
                this._CTHBeamFormingMicrophone.CTBFMode == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.CTBFMode &&
                this._CTHBeamFormingMicrophone.RefGain == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.RefGain &&
                this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.AutomaticLevelControlEnable &&
                this._CTHBeamFormingMicrophone.HDEchoCancelEnable == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.HDEchoCancelEnable &&
                this._CTHBeamFormingMicrophone.DeviceID == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.DeviceID &&
                this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode == ((CBMACTHMicrophone)other)._CTHBeamFormingMicrophone.UnMuteLedBlinkMode &&
                this._Filter[0].Equals(((CBMACTHMicrophone)other)._Filter[0]) &&
                this._Filter[1].Equals(((CBMACTHMicrophone)other)._Filter[1]) &&
                this._Filter[2].Equals(((CBMACTHMicrophone)other)._Filter[2]) &&
                this._Filter[3].Equals(((CBMACTHMicrophone)other)._Filter[3]) &&
                this._Gate.Equals(((CBMACTHMicrophone)other)._Gate) &&
                this._NoiseCancellation.Equals(((CBMACTHMicrophone)other)._NoiseCancellation) &&
                this._LocationID.Equals(((CBMACTHMicrophone)other)._LocationID) &&
                this._BFZone[0].Equals(((CBMACTHMicrophone)other)._BFZone[0]) &&
                this._BFZone[1].Equals(((CBMACTHMicrophone)other)._BFZone[1]) &&
                this._BFZone[2].Equals(((CBMACTHMicrophone)other)._BFZone[2]) &&
                this._BFZone[3].Equals(((CBMACTHMicrophone)other)._BFZone[3]) &&
                this._BFZone[4].Equals(((CBMACTHMicrophone)other)._BFZone[4]) &&
                this._BFZone[5].Equals(((CBMACTHMicrophone)other)._BFZone[5]);
        }

        /// <summary>
        /// Our own Hash Code function.
        /// </summary>
        /// <returns>The Hash Code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid function.
        /// </summary>
        /// <returns>True or False.</returns>
        public virtual bool IsValid()
        {
            return
                this.IsValidGain(this._CTHBeamFormingMicrophone.Gain) ||
                this.IsValidMixerSelection(this._CTHBeamFormingMicrophone.MixerSelection) ||
                this.IsValidNonLinearProcessing(this._CTHBeamFormingMicrophone.NonLinearProcessing) ||
                this.IsValidHDEchoCancelMode(this._CTHBeamFormingMicrophone.HDEchoCancelMode) ||
                this.IsValidID(this._CTHBeamFormingMicrophone.ID) ||
                this.IsValidChannelName(this._CTHBeamFormingMicrophone.ChannelName) ||
                this.IsValidChannelSecondaryName(this._CTHBeamFormingMicrophone.ChannelSecondaryName) ||
                this.IsValidMute(this._CTHBeamFormingMicrophone.Mute) ||
                this.IsValidGainMin(this._CTHBeamFormingMicrophone.GainMin) ||
                this.IsValidGainMax(this._CTHBeamFormingMicrophone.GainMax) ||
                this.IsValidModelID(this._CTHBeamFormingMicrophone.ModelID) ||
                this.IsValidMuteColor(this._CTHBeamFormingMicrophone.MuteColor) ||
                this.IsValidUnmuteColor(this._CTHBeamFormingMicrophone.UnmuteColor) ||
                this.IsValidPoeSwitchPosition(this._CTHBeamFormingMicrophone.PoeSwitchPosition) ||
                this.IsValidMuteBrightness(this._CTHBeamFormingMicrophone.MuteBrightness) ||
                this.IsValidUnMuteBrightness(this._CTHBeamFormingMicrophone.UnMuteBrightness) ||
                this.IsValidMuteLedBlinkMode(this._CTHBeamFormingMicrophone.MuteLedBlinkMode) ||
                this.IsValidCTBFMode(this._CTHBeamFormingMicrophone.CTBFMode) ||
                this.IsValidRefGain(this._CTHBeamFormingMicrophone.RefGain) ||
                this.IsValidAutomaticLevelControlEnable(this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable) ||
                this.IsValidHDEchoCancelEnable(this._CTHBeamFormingMicrophone.HDEchoCancelEnable) ||
                this.IsValidDeviceID(this._CTHBeamFormingMicrophone.DeviceID) ||
                this.IsValidUnMuteLedBlinkMode(this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode);
        }

        /// <summary>
        /// GetPayloadData function.
        /// </summary>
        /// <param name="payload">The packed data.</param>
        /// <returns>True or False.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Stamps the header with the CTHBeamFormingMicrophone data type, which SetPayloadData
            // checks before it reads anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CTHBeamFormingMicrophone, 10);
            try
            {
                // The names and every child are serialized first, because their lengths are needed
                // to size the byte array in a single allocation.
                C1Packet.SPayload paramPayload1 = C1Packet.CreateStringPayload(this._CTHBeamFormingMicrophone.ChannelName, 0);
                C1Packet.SPayload paramPayload2 = C1Packet.CreateStringPayload(this._CTHBeamFormingMicrophone.ChannelSecondaryName, 0);
                C1Packet.SPayload filterPayload0;
                this._Filter[0].GetPayloadData(out filterPayload0);
                C1Packet.SPayload filterPayload1;
                this._Filter[1].GetPayloadData(out filterPayload1);
                C1Packet.SPayload filterPayload2;
                this._Filter[2].GetPayloadData(out filterPayload2);
                C1Packet.SPayload filterPayload3;
                this._Filter[3].GetPayloadData(out filterPayload3);
                C1Packet.SPayload gatePayload;
                this._Gate.GetPayloadData(out gatePayload);
                C1Packet.SPayload noisecancellationPayload;
                this._NoiseCancellation.GetPayloadData(out noisecancellationPayload);
                C1Packet.SPayload locationidPayload;
                this._LocationID.GetPayloadData(out locationidPayload);
                C1Packet.SPayload bfzonePayload0;
                this._BFZone[0].GetPayloadData(out bfzonePayload0);
                C1Packet.SPayload bfzonePayload1;
                this._BFZone[1].GetPayloadData(out bfzonePayload1);
                C1Packet.SPayload bfzonePayload2;
                this._BFZone[2].GetPayloadData(out bfzonePayload2);
                C1Packet.SPayload bfzonePayload3;
                this._BFZone[3].GetPayloadData(out bfzonePayload3);
                C1Packet.SPayload bfzonePayload4;
                this._BFZone[4].GetPayloadData(out bfzonePayload4);
                C1Packet.SPayload bfzonePayload5;
                this._BFZone[5].GetPayloadData(out bfzonePayload5);
                uint offset = 0;
                // Fixed fields take 76 bytes: three 16-byte gain slots, ID, ModelID and DeviceID
                // at 4 bytes each, RefGain at 2, and 14 one-byte fields. The rest is the two name
                // payloads plus the 13 child payloads (four filters, gate, noise canceller,
                // location, six zones).
                uint length = 16u + 1u + 1u + 1u + 4u + paramPayload1.Header.PayloadLength + paramPayload2.Header.PayloadLength + 1u +
                              16u + 16u + 4u + 1u + 1u + 1u + 1u +
                              1u + 1u + 1u + 2u + 1u + 1u +
                              4u + 1u + filterPayload0.Header.PayloadLength + filterPayload1.Header.PayloadLength +
                              filterPayload2.Header.PayloadLength + filterPayload3.Header.PayloadLength + gatePayload.Header.PayloadLength +
                              noisecancellationPayload.Header.PayloadLength + locationidPayload.Header.PayloadLength + bfzonePayload0.Header.PayloadLength + 
                              bfzonePayload1.Header.PayloadLength + bfzonePayload2.Header.PayloadLength + bfzonePayload3.Header.PayloadLength + 
                              bfzonePayload4.Header.PayloadLength + bfzonePayload5.Header.PayloadLength;
                payload.Payload = new byte[length];
                // Gain is narrowed to a 4-byte float and written at the start of its 16-byte slot;
                // the other 12 bytes stay zero from the allocation. 2.5 comes back exactly, while
                // values with more digits are rounded to float precision.
                BitConverter.GetBytes((float)this._CTHBeamFormingMicrophone.Gain).CopyTo(payload.Payload, offset); offset += 16;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.MixerSelection; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.NonLinearProcessing; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.HDEchoCancelMode; offset += 1;
                // BitConverter writes in the machine's byte order, and SetPayloadData reads the
                // values back with the same class.
                BitConverter.GetBytes(this._CTHBeamFormingMicrophone.ID).CopyTo(payload.Payload, offset); offset += 4;
                // Each embedded payload is copied whole, and the offset advances by its header's
                // PayloadLength, the same term counted in length above.
                C1Packet.PayloadToByteArray(paramPayload1).CopyTo(payload.Payload, offset); offset += paramPayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(paramPayload2).CopyTo(payload.Payload, offset); offset += paramPayload2.Header.PayloadLength;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.Mute; offset += 1;
                BitConverter.GetBytes((float)this._CTHBeamFormingMicrophone.GainMin).CopyTo(payload.Payload, offset); offset += 16;
                BitConverter.GetBytes((float)this._CTHBeamFormingMicrophone.GainMax).CopyTo(payload.Payload, offset); offset += 16;
                BitConverter.GetBytes(this._CTHBeamFormingMicrophone.ModelID).CopyTo(payload.Payload, offset); offset += 4;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.MuteColor; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.UnmuteColor; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.PoeSwitchPosition; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.MuteBrightness; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.UnMuteBrightness; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.MuteLedBlinkMode; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.CTBFMode; offset += 1;
                // RefGain takes two bytes, so the offset moves by 2, matching the 2u in the length
                // sum.
                BitConverter.GetBytes(this._CTHBeamFormingMicrophone.RefGain).CopyTo(payload.Payload, offset); offset += 2;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable; offset += 1;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.HDEchoCancelEnable; offset += 1;
                BitConverter.GetBytes(this._CTHBeamFormingMicrophone.DeviceID).CopyTo(payload.Payload, offset); offset += 4;
                payload.Payload[offset] = this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode; offset += 1;
                // Children follow in a fixed order: four filters, then gate, noise canceller,
                // location and zones 0 to 5. SetPayloadData reads them back in exactly this
                // sequence.
                C1Packet.PayloadToByteArray(filterPayload0).CopyTo(payload.Payload, offset); offset += filterPayload0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filterPayload1).CopyTo(payload.Payload, offset); offset += filterPayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filterPayload2).CopyTo(payload.Payload, offset); offset += filterPayload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(filterPayload3).CopyTo(payload.Payload, offset); offset += filterPayload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(gatePayload).CopyTo(payload.Payload, offset); offset += gatePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(noisecancellationPayload).CopyTo(payload.Payload, offset); offset += noisecancellationPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, offset); offset += locationidPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(bfzonePayload0).CopyTo(payload.Payload, offset); offset += bfzonePayload0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(bfzonePayload1).CopyTo(payload.Payload, offset); offset += bfzonePayload1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(bfzonePayload2).CopyTo(payload.Payload, offset); offset += bfzonePayload2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(bfzonePayload3).CopyTo(payload.Payload, offset); offset += bfzonePayload3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(bfzonePayload4).CopyTo(payload.Payload, offset); offset += bfzonePayload4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(bfzonePayload5).CopyTo(payload.Payload, offset); offset += bfzonePayload5.Header.PayloadLength;
                // Runs last, after every byte of the body has been written, so the header is
                // computed from the finished array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example from a child that cannot serialize, yields false with
                // the payload only partly built. The Payload getter and CopyToClipboard do not
                // check this result.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// SetPayloadData function.
        /// </summary>
        /// <param name="payload">The packed data.</param>
        /// <param name="isCopy">Set to true for copy.</param>
        /// <param name="sendNotifications">if true (default) we send notifications.</param>
        /// <returns>True or False.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // A payload of another type is refused without changing any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CTHBeamFormingMicrophone)
            {
                try
                {
                    // With notifications off, the per-property events are held back and replaced
                    // by one "CTHBeamFormingMicrophone" event at the end. The handler answers that
                    // event with a batch of commands.
                    if (!sendNotifications)
                    {
                        this._SendNotification = false;
                    }

                    uint offset = 0;
                    // Decoding mirrors GetPayloadData. Each value goes back through its setter, so
                    // out-of-range bytes are clamped (a MuteColor byte of 0 becomes 1) and
                    // off-step gains are dropped. The float is read from the start of its 16-byte
                    // slot.
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;
                    this.MixerSelection = payload.Payload[offset++];
                    this.NonLinearProcessing = payload.Payload[offset++];
                    this.HDEchoCancelMode = payload.Payload[offset++];
                    // With isCopy set, the ID bytes are skipped but the offset still moves by 4,
                    // so later fields stay aligned. This keeps the target's identity while its
                    // settings are copied.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }

                    offset += 4;
                    // ByteArrayToPayload moves offset past the embedded name payload by reference.
                    // The name is parsed even with isCopy set, so that the fields after it are
                    // found.
                    C1Packet.SPayload paramPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        // The name bytes are decoded as UTF-8 and then pass the 64-character check
                        // in the setter.
                        this.ChannelName = Encoding.UTF8.GetString(paramPayload1.Payload);
                    }

                    C1Packet.SPayload paramPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        this.ChannelSecondaryName = Encoding.UTF8.GetString(paramPayload2.Payload);
                    }

                    this.Mute = payload.Payload[offset++];
                    this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;
                    this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;
                    // ModelID is kept with isCopy set, like ID. The four bytes are still stepped
                    // over below.
                    if (!isCopy)
                    {
                        this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }

                    offset += 4;
                    this.MuteColor = payload.Payload[offset++];
                    this.UnmuteColor = payload.Payload[offset++];
                    this.PoeSwitchPosition = payload.Payload[offset++];
                    this.MuteBrightness = payload.Payload[offset++];
                    this.UnMuteBrightness = payload.Payload[offset++];
                    this.MuteLedBlinkMode = payload.Payload[offset++];
                    this.CTBFMode = payload.Payload[offset++];
                    this.RefGain = BitConverter.ToInt16(payload.Payload, (int)offset); offset += 2;
                    this.AutomaticLevelControlEnable = payload.Payload[offset++];
                    this.HDEchoCancelEnable = payload.Payload[offset++];
                    // DeviceID is applied whatever isCopy says.
                    this.DeviceID = BitConverter.ToUInt32(payload.Payload, (int)offset); offset += 4;
                    this.UnMuteLedBlinkMode = payload.Payload[offset++];
                    C1Packet.SPayload filterPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // Each child receives the same isCopy and notification flags, so its own
                    // identity rules apply to the copy.
                    this.Filter[0].SetPayloadData(filterPayload0, isCopy, sendNotifications);
                    C1Packet.SPayload filterPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[1].SetPayloadData(filterPayload1, isCopy, sendNotifications);
                    C1Packet.SPayload filterPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[2].SetPayloadData(filterPayload2, isCopy, sendNotifications);
                    C1Packet.SPayload filterPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[3].SetPayloadData(filterPayload3, isCopy, sendNotifications);
                    C1Packet.SPayload gatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Gate.SetPayloadData(gatePayload, isCopy, sendNotifications);
                    C1Packet.SPayload noisecancellationPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.NoiseCancellation.SetPayloadData(noisecancellationPayload, isCopy, sendNotifications);
                    C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The location payload is always parsed so that offset moves past it. With
                    // isCopy set, the existing address is kept.
                    if (!isCopy)
                    {
                        this.LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
                    }

                    C1Packet.SPayload bfzonePayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.BFZone[0].SetPayloadData(bfzonePayload0, isCopy, sendNotifications);
                    C1Packet.SPayload bfzonePayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.BFZone[1].SetPayloadData(bfzonePayload1, isCopy, sendNotifications);
                    C1Packet.SPayload bfzonePayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.BFZone[2].SetPayloadData(bfzonePayload2, isCopy, sendNotifications);
                    C1Packet.SPayload bfzonePayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.BFZone[3].SetPayloadData(bfzonePayload3, isCopy, sendNotifications);
                    C1Packet.SPayload bfzonePayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.BFZone[4].SetPayloadData(bfzonePayload4, isCopy, sendNotifications);
                    C1Packet.SPayload bfzonePayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.BFZone[5].SetPayloadData(bfzonePayload5, isCopy, sendNotifications);
                    // Notifications are restored and the aggregate event raised only when this
                    // call switched them off.
                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("CTHBeamFormingMicrophone");
                    }
                }
                catch
                {
                    // Any exception, for example from a payload shorter than the layout expects,
                    // returns false. Fields already read keep their new values.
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
        /// SetPayloadData function that always sends notifications.
        /// </summary>
        /// <param name="payload">The packed data.</param>
        /// <param name="isCopy">Set to true for copy.</param>
        /// <returns>True or False.</returns>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            // Uses notifications on, the same as the Payload setter.
            return this.SetPayloadData(payload, isCopy, true);
        }

        /// <summary>
        /// Stack addressing uses the LocationID path, so this passes its arguments to
        /// SetLocationNodes unchanged.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the mic its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Set Location node function.
        /// </summary>
        /// <param name="nodes">Array of location nodes.</param>
        /// <param name="addNode">Should we add to the end of our ID node list.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode, the path becomes the given nodes plus one node for this object. With
            // addNode false, the current LocationID is kept and only pushed down to the children.
            if (addNode)
            {
                CIDNode localnode = new CIDNode();
                // ID must already be final, because it is copied into this object's node here.
                localnode.ObjectID = this.ID;
                localnode.Type = 1179;
                // Example: nodes [A, B] give [A, B, this], with this object's node last.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }

                newNodes[newNodes.Length - 1] = localnode;
                C1Packet.SPayload payload;
                // VersionNumber and IDNode change on the existing LocationID object, so anything
                // holding that object sees the new path. The object is then serialized only to
                // learn its size for TotalSize.
                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = newNodes;
                this.LocationID.GetPayloadData(out payload);
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Each filter, the gate, the noise canceller and each zone receive this object's full
            // path with addNode true. This also runs when addNode is false.
            foreach (CFilter filter in this._Filter)
            {
                filter.SetLocationNodes(this.LocationID.IDNode, true);
            }

            this._Gate.SetLocationNodes(this.LocationID.IDNode, true);
            this._NoiseCancellation.SetLocationNodes(this.LocationID.IDNode, true);
            foreach (CBFZone bfzone in this._BFZone)
            {
                bfzone.SetLocationNodes(this.LocationID.IDNode, true);
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Stack and plain lookups share GetLocalObject, which checks the room address first and
        /// the LocationID prefix second.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Get a local object base on LocationID.
        /// </summary>
        /// <param name="locationid">LocationID to find.</param>
        /// <returns>The local object or null.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this mic too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object ret = null;
            // Prefix test: this object matches when every node of LocationID equals the node at
            // the same position in the query.
            CLocationID myLocationID = this.LocationID;
            // A query shorter than this object's own path can name neither this object nor a
            // child, so the result stays null.
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort index = 0; index < myLocationID.IDNode.Length; index++)
                {
                    if (!myLocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    // Example: with own path [A, B, M], the query [A, B, M] returns this, [A, B,
                    // M, F] is handed to the children, and [A, X, M] returns null.
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        ret = this.GetLocalObjectFromChild(locationid);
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
        /// Set a local object base on LocationID.
        /// </summary>
        /// <param name="locationid">LocationID to find.</param>
        /// <param name="obj">Object to use when setting.</param>
        /// <returns>True or false.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // A query equal to the room address is rewritten to the stack LocationID, so the
            // prefix test below treats it as an exact match.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool ret = false;
            CLocationID myLocationID = this.LocationID;
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort index = 0; index < myLocationID.IDNode.Length; index++)
                {
                    if (!myLocationID.IDNode[index].Equals(locationid.IDNode[index]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        // A longer query is passed to the children in the same order
                        // GetLocalObjectFromChild searches them.
                        ret = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only another instance of this class can be written here. Its values are
                        // copied through SetValues, including ID and names; an object of any other
                        // type returns false.
                        if (obj is CBMACTHMicrophone)
                        {
                            this.SetValues((CBMACTHMicrophone)obj);
                            ret = true;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Get a property value base on another property.
        /// </summary>
        /// <param name="locationid">LocationID to find.</param>
        /// <param name="propertyid">Object property we are trying to get.</param>
        /// <returns>Result value or null.</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object ret = null;
            // The dynamic type lets a child's own GetValue be called without a shared interface. A
            // child without a matching GetValue throws a runtime binder exception.
            dynamic obj = this.GetLocalObject(locationid);
            if (obj != null)
            {
                {
                    {
                        {
                            if (obj is CBMACTHMicrophone)
                            {
                                // The keys are the *_PropertyID numbers written as literals. An
                                // unknown key leaves ret null.
                                switch (propertyid)
                                {
                                    case 2:
                                    {
                                        ret = this.Gain;
                                        break;
                                    }

                                    case 13:
                                    {
                                        ret = this.MixerSelection;
                                        break;
                                    }

                                    case 17:
                                    {
                                        ret = this.NonLinearProcessing;
                                        break;
                                    }

                                    case 97:
                                    {
                                        ret = this.HDEchoCancelMode;
                                        break;
                                    }

                                    case 154:
                                    {
                                        ret = this.ID;
                                        break;
                                    }

                                    case 195:
                                    {
                                        ret = this.ChannelName;
                                        break;
                                    }

                                    case 196:
                                    {
                                        ret = this.ChannelSecondaryName;
                                        break;
                                    }

                                    case 197:
                                    {
                                        ret = this.Mute;
                                        break;
                                    }

                                    case 198:
                                    {
                                        ret = this.GainMin;
                                        break;
                                    }

                                    case 199:
                                    {
                                        ret = this.GainMax;
                                        break;
                                    }

                                    case 232:
                                    {
                                        ret = this.ModelID;
                                        break;
                                    }

                                    case 266:
                                    {
                                        ret = this.MuteColor;
                                        break;
                                    }

                                    case 267:
                                    {
                                        ret = this.UnmuteColor;
                                        break;
                                    }

                                    case 268:
                                    {
                                        ret = this.PoeSwitchPosition;
                                        break;
                                    }

                                    case 270:
                                    {
                                        ret = this.MuteBrightness;
                                        break;
                                    }

                                    case 271:
                                    {
                                        ret = this.UnMuteBrightness;
                                        break;
                                    }

                                    case 272:
                                    {
                                        ret = this.MuteLedBlinkMode;
                                        break;
                                    }

                                    case 273:
                                    {
                                        ret = this.CTBFMode;
                                        break;
                                    }

                                    case 324:
                                    {
                                        ret = this.RefGain;
                                        break;
                                    }

                                    case 66334:
                                    {
                                        ret = this.AutomaticLevelControlEnable;
                                        break;
                                    }

                                    case 66335:
                                    {
                                        ret = this.HDEchoCancelEnable;
                                        break;
                                    }

                                    case 66336:
                                    {
                                        ret = this.DeviceID;
                                        break;
                                    }

                                    case 66337:
                                    {
                                        ret = this.UnMuteLedBlinkMode;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // When a child matched instead, the request is forwarded with the
                                // same address, and the child resolves the address again from its
                                // own position.
                                ret = obj.GetValue(locationid, propertyid);
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Room-addressed reads and writes can share GetValue and SetValue, because GetLocalObject
        /// already accepts the room address.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Set a property value base on another property.
        /// </summary>
        /// <param name="locationid">LocationID to find.</param>
        /// <param name="propertyid">Object property we are trying to set.</param>
        /// <param name="value">Value to use when setting.</param>
        /// <returns>True or false.</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool ret = false;
            // The target is resolved the same way as in GetValue; a null result leaves ret false.
            dynamic obj = this.GetLocalObject(locationid);
            if (obj != null)
            {
                {
                    {
                        {
                            if (obj is CBMACTHMicrophone)
                            {
                                switch (propertyid)
                                {
                                    case 2:
                                    {
                                        // Convert runs before the setter, so a value outside the
                                        // target type throws instead of being clamped.
                                        // Convert.ToByte(300) raises OverflowException, while 9
                                        // for MuteColor converts and is then clamped to 8.
                                        this.Gain = Convert.ToDecimal(value);
                                        break;
                                    }

                                    case 13:
                                    {
                                        this.MixerSelection = Convert.ToByte(value);
                                        break;
                                    }

                                    case 17:
                                    {
                                        this.NonLinearProcessing = Convert.ToByte(value);
                                        break;
                                    }

                                    case 97:
                                    {
                                        this.HDEchoCancelMode = Convert.ToByte(value);
                                        break;
                                    }

                                    case 154:
                                    {
                                        this.ID = Convert.ToUInt32(value);
                                        break;
                                    }

                                    case 195:
                                    {
                                        this.ChannelName = Convert.ToString(value);
                                        break;
                                    }

                                    case 196:
                                    {
                                        this.ChannelSecondaryName = Convert.ToString(value);
                                        break;
                                    }

                                    case 197:
                                    {
                                        this.Mute = Convert.ToByte(value);
                                        break;
                                    }

                                    case 198:
                                    {
                                        this.GainMin = Convert.ToDecimal(value);
                                        break;
                                    }

                                    case 199:
                                    {
                                        this.GainMax = Convert.ToDecimal(value);
                                        break;
                                    }

                                    case 232:
                                    {
                                        this.ModelID = Convert.ToUInt32(value);
                                        break;
                                    }

                                    case 266:
                                    {
                                        this.MuteColor = Convert.ToByte(value);
                                        break;
                                    }

                                    case 267:
                                    {
                                        this.UnmuteColor = Convert.ToByte(value);
                                        break;
                                    }

                                    case 268:
                                    {
                                        this.PoeSwitchPosition = Convert.ToByte(value);
                                        break;
                                    }

                                    case 270:
                                    {
                                        this.MuteBrightness = Convert.ToByte(value);
                                        break;
                                    }

                                    case 271:
                                    {
                                        this.UnMuteBrightness = Convert.ToByte(value);
                                        break;
                                    }

                                    case 272:
                                    {
                                        this.MuteLedBlinkMode = Convert.ToByte(value);
                                        break;
                                    }

                                    case 273:
                                    {
                                        this.CTBFMode = Convert.ToByte(value);
                                        break;
                                    }

                                    case 324:
                                    {
                                        this.RefGain = Convert.ToInt16(value);
                                        break;
                                    }

                                    case 66334:
                                    {
                                        this.AutomaticLevelControlEnable = Convert.ToByte(value);
                                        break;
                                    }

                                    case 66335:
                                    {
                                        this.HDEchoCancelEnable = Convert.ToByte(value);
                                        break;
                                    }

                                    case 66336:
                                    {
                                        this.DeviceID = Convert.ToUInt32(value);
                                        break;
                                    }

                                    case 66337:
                                    {
                                        this.UnMuteLedBlinkMode = Convert.ToByte(value);
                                        break;
                                    }
                                }

                                ret = true;
                            }
                            else
                            {
                                // Forwarded through dynamic dispatch to the child that matched the
                                // address, which applies its own conversion and limits.
                                ret = obj.SetValue(locationid, propertyid, value);
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// ToXml function.
        /// </summary>
        /// <param name="rootNode">The node we add to.</param>
        /// <param name="name">Name of the node.</param>
        /// <param name="index">Array index fo this node.</param>
        /// <returns>True or False.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ret = true;
            try
            {
                // The element name is the bare type name, or name plus
                // "_CTHBeamFormingMicrophone". FromXml does not check the name of the element it
                // receives.
                XElement thisNode = new XElement(name == string.Empty ? "CTHBeamFormingMicrophone" : name + "_" + "CTHBeamFormingMicrophone");
                // XmlArrayIndex lets a parent tell array elements apart. FromXml reads each
                // child's copy of it to choose the Filter or BFZone slot.
                thisNode.SetAttributeValue("XmlArrayIndex", index);
                // Attributes are written from the raw struct. XAttribute formats decimals with a
                // "." separator whatever the culture, and FromXml parses them back with en-US.
                thisNode.SetAttributeValue("Gain", this._CTHBeamFormingMicrophone.Gain);
                thisNode.SetAttributeValue("MixerSelection", this._CTHBeamFormingMicrophone.MixerSelection);
                thisNode.SetAttributeValue("NonLinearProcessing", this._CTHBeamFormingMicrophone.NonLinearProcessing);
                thisNode.SetAttributeValue("HDEchoCancelMode", this._CTHBeamFormingMicrophone.HDEchoCancelMode);
                thisNode.SetAttributeValue("ID", this._CTHBeamFormingMicrophone.ID);
                thisNode.SetAttributeValue("ChannelName", this._CTHBeamFormingMicrophone.ChannelName);
                thisNode.SetAttributeValue("ChannelSecondaryName", this._CTHBeamFormingMicrophone.ChannelSecondaryName);
                thisNode.SetAttributeValue("Mute", this._CTHBeamFormingMicrophone.Mute);
                thisNode.SetAttributeValue("GainMin", this._CTHBeamFormingMicrophone.GainMin);
                thisNode.SetAttributeValue("GainMax", this._CTHBeamFormingMicrophone.GainMax);
                thisNode.SetAttributeValue("ModelID", this._CTHBeamFormingMicrophone.ModelID);
                thisNode.SetAttributeValue("MuteColor", this._CTHBeamFormingMicrophone.MuteColor);
                thisNode.SetAttributeValue("UnmuteColor", this._CTHBeamFormingMicrophone.UnmuteColor);
                thisNode.SetAttributeValue("PoeSwitchPosition", this._CTHBeamFormingMicrophone.PoeSwitchPosition);
                thisNode.SetAttributeValue("MuteBrightness", this._CTHBeamFormingMicrophone.MuteBrightness);
                thisNode.SetAttributeValue("UnMuteBrightness", this._CTHBeamFormingMicrophone.UnMuteBrightness);
                thisNode.SetAttributeValue("MuteLedBlinkMode", this._CTHBeamFormingMicrophone.MuteLedBlinkMode);
                thisNode.SetAttributeValue("CTBFMode", this._CTHBeamFormingMicrophone.CTBFMode);
                thisNode.SetAttributeValue("RefGain", this._CTHBeamFormingMicrophone.RefGain);
                thisNode.SetAttributeValue("AutomaticLevelControlEnable", this._CTHBeamFormingMicrophone.AutomaticLevelControlEnable);
                thisNode.SetAttributeValue("HDEchoCancelEnable", this._CTHBeamFormingMicrophone.HDEchoCancelEnable);
                thisNode.SetAttributeValue("DeviceID", this._CTHBeamFormingMicrophone.DeviceID);
                thisNode.SetAttributeValue("UnMuteLedBlinkMode", this._CTHBeamFormingMicrophone.UnMuteLedBlinkMode);
                // Attributes that FromXml did not recognize are written back, so a load-and-save
                // cycle keeps them.
                foreach (XAttribute attr in this._UnknownAttributes)
                {
                    thisNode.SetAttributeValue(attr.Name, attr.Value);
                }

                // Each child writes itself into thisNode. The first failure returns false at once,
                // and thisNode is then never attached to rootNode.
                ret = this.Filter[0].ToXml(ref thisNode, "Filter", 0);
                if (!ret)
                {
                    return ret;
                }

                ret = this.Filter[1].ToXml(ref thisNode, "Filter", 1);
                if (!ret)
                {
                    return ret;
                }

                ret = this.Filter[2].ToXml(ref thisNode, "Filter", 2);
                if (!ret)
                {
                    return ret;
                }

                ret = this.Filter[3].ToXml(ref thisNode, "Filter", 3);
                if (!ret)
                {
                    return ret;
                }

                ret = this.Gate.ToXml(ref thisNode, "Gate", 0);
                if (!ret)
                {
                    return ret;
                }

                ret = this.NoiseCancellation.ToXml(ref thisNode, "NoiseCancellation", 0);
                if (!ret)
                {
                    return ret;
                }

                ret = this.LocationID.ToXml(ref thisNode, "LocationID", 0);
                if (!ret)
                {
                    return ret;
                }

                // FromXml recognizes this child only by the element name
                // "RoomLocationID_LocationID", and the reference address below only as
                // "ReferenceLocationID_LocationID".
                ret = this.RoomLocationID.ToXml(ref thisNode, "RoomLocationID");
                if (!ret)
                {
                    return ret;
                }

                ret = this.ReferenceLocationID.ToXml(ref thisNode, "ReferenceLocationID");
                if (!ret)
                {
                    return ret;
                }

                ret = this.BFZone[0].ToXml(ref thisNode, "BFZone", 0);
                if (!ret)
                {
                    return ret;
                }

                ret = this.BFZone[1].ToXml(ref thisNode, "BFZone", 1);
                if (!ret)
                {
                    return ret;
                }

                ret = this.BFZone[2].ToXml(ref thisNode, "BFZone", 2);
                if (!ret)
                {
                    return ret;
                }

                ret = this.BFZone[3].ToXml(ref thisNode, "BFZone", 3);
                if (!ret)
                {
                    return ret;
                }

                ret = this.BFZone[4].ToXml(ref thisNode, "BFZone", 4);
                if (!ret)
                {
                    return ret;
                }

                ret = this.BFZone[5].ToXml(ref thisNode, "BFZone", 5);
                if (!ret)
                {
                    return ret;
                }

                // Child elements that FromXml did not recognize go after all known children.
                foreach (XElement elem in this._UnknownNodes)
                {
                    thisNode.Add(elem);
                }

                // Attached only after every child has succeeded.
                rootNode.Add(thisNode);
            }
            catch
            {
                // Any exception yields false; rootNode is unchanged unless the Add above already
                // ran.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// FromXml function.
        /// </summary>
        /// <param name="rootNode">The node we add to.</param>
        /// <param name="name">Name of the node to look for.</param>
        /// <param name="isCopy">Use when copying CTSensor arrays.</param>
        /// <param name="sendNotifications">if true (default) we send notifications.</param>
        /// <returns>True or False.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            uint XmlArrayIndex = 0;
            // The unknown lists are cleared first, so repeated loads do not pile up copies of the
            // same extra XML.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            if (!sendNotifications)
            {
                this._SendNotification = false;
            }

            // Attributes are applied in document order through the setters. Values are clamped and
            // validated, and AutomaticLevelControlEnable or HDEchoCancelEnable given as 2 flip the
            // current state.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "Gain":
                    {
                        // en-US parsing matches the "." decimal separator ToXml writes, whatever
                        // the machine's culture.
                        this.Gain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    }

                    case "MixerSelection":
                    {
                        this.MixerSelection = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "NonLinearProcessing":
                    {
                        this.NonLinearProcessing = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "HDEchoCancelMode":
                    {
                        this.HDEchoCancelMode = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "ID":
                    {
                        // isCopy keeps ID, both names and ModelID. DeviceID and every other
                        // attribute are still applied.
                        if (!isCopy)
                        {
                            this.ID = Convert.ToUInt32(attr.Value);
                        }

                        break;
                    }
                    case "ChannelName":
                    {
                        if (!isCopy)
                        {
                            this.ChannelName = Convert.ToString(attr.Value);
                        }

                        break;
                    }
                    case "ChannelSecondaryName":
                    {
                        if (!isCopy)
                        {
                            this.ChannelSecondaryName = Convert.ToString(attr.Value);
                        }

                        break;
                    }
                    case "Mute":
                    {
                        this.Mute = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "GainMin":
                    {
                        this.GainMin = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    }

                    case "GainMax":
                    {
                        this.GainMax = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    }

                    case "ModelID":
                    {
                        if (!isCopy)
                        {
                            this.ModelID = Convert.ToUInt32(attr.Value);
                        }

                        break;
                    }

                    case "MuteColor":
                    {
                        this.MuteColor = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "UnmuteColor":
                    {
                        this.UnmuteColor = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "PoeSwitchPosition":
                    {
                        this.PoeSwitchPosition = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "MuteBrightness":
                    {
                        this.MuteBrightness = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "UnMuteBrightness":
                    {
                        this.UnMuteBrightness = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "MuteLedBlinkMode":
                    {
                        this.MuteLedBlinkMode = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "CTBFMode":
                    {
                        this.CTBFMode = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "RefGain":
                    {
                        this.RefGain = Convert.ToInt16(attr.Value);
                        break;
                    }

                    case "AutomaticLevelControlEnable":
                    {
                        this.AutomaticLevelControlEnable = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "HDEchoCancelEnable":
                    {
                        this.HDEchoCancelEnable = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "DeviceID":
                    {
                        this.DeviceID = Convert.ToUInt32(attr.Value);
                        break;
                    }

                    case "UnMuteLedBlinkMode":
                    {
                        this.UnMuteLedBlinkMode = Convert.ToByte(attr.Value);
                        break;
                    }

                    case "XmlArrayIndex":
                    {
                        // Read here, but each Filter or BFZone case below overwrites it from the
                        // child's own attribute before using it.
                        XmlArrayIndex = Convert.ToUInt32(attr.Value);
                        break;
                    }

                    default:
                    {
                        this._UnknownAttributes.Add(attr);
                        break;
                    }
                }
            }

            // The foreach casts each node to XElement, so a text or comment node inside the
            // element throws InvalidCastException, which this method does not catch.
            foreach (XElement childNode in rootNode.Nodes())
            {
                switch (childNode.Name.LocalName)
                {
                    case "Filter":
                    case "Filter_Filter":
                    {
                        // The child's XmlArrayIndex chooses the slot. An index of 4 or more throws
                        // IndexOutOfRangeException, and a missing attribute throws
                        // NullReferenceException; neither is caught here.
                        XmlArrayIndex = Convert.ToUInt32(childNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children always load with isCopy false and notifications on, whatever
                        // this call received.
                        ret = this.Filter[XmlArrayIndex].FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    case "Gate":
                    case "Gate_Gate":
                    {
                        // The gate loads into the existing object; a failure stops the loop and
                        // returns false with earlier values already applied.
                        ret = this.Gate.FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    case "NoiseCancellation":
                    case "NoiseCancellation_NoiseCancellation":
                    {
                        ret = this.NoiseCancellation.FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    case "LocationID":
                    case "LocationID_LocationID":
                    {
                        // Only the stack address is matched by the bare "LocationID" name; the
                        // room address needs its prefixed name below.
                        ret = this.LocationID.FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    case "RoomLocationID_LocationID":
                    {
                        ret = this.RoomLocationID.FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    case "ReferenceLocationID_LocationID":
                    {
                        ret = this.ReferenceLocationID.FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    case "BFZone":
                    case "BFZone_BFZone":
                    {
                        XmlArrayIndex = Convert.ToUInt32(childNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Zone elements pick their slot from XmlArrayIndex, with the same 0 to 5
                        // bounds and the same failures as filters.
                        ret = this.BFZone[XmlArrayIndex].FromXml(childNode, string.Empty, false, true);
                        if (!ret)
                        {
                            return ret;
                        }

                        break;
                    }
                    default:
                    {
                        // Unrecognized elements are kept so that ToXml can write them back.
                        this._UnknownNodes.Add(childNode);
                        break;
                    }
                }
            }
            // Notifications are re-enabled and the aggregate event raised only when this call
            // switched them off, so the handler sends one batch instead of one command per
            // attribute.
            if (!sendNotifications)
            {
                this._SendNotification = true;
                this.OnPropertyChanged("CTHBeamFormingMicrophone");
            }
            return ret;
        }

        /// <summary>
        /// ClearExtraNodes function.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Drops the extra XML kept for round-tripping, here and in the filters, gate, noise
            // canceller, LocationID and zones, so the next ToXml writes only recognized content.
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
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
        }

        /// <summary>
        /// SetSendNotification function.
        /// </summary>
        /// <param name="send">true or false.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Switches the flag here and in every child. With send false, OnPropertyChanged stays
            // silent, so the handler sends no commands until the flag returns.
            this._SendNotification = send;
            // Loops over fixed counts of 4 filters and 6 zones rather than the array lengths.
            for(long _SetSendNotificationc = 0; _SetSendNotificationc < 4; _SetSendNotificationc++)
            {
                this._Filter[_SetSendNotificationc].SetSendNotification(send);
            }

            this._Gate.SetSendNotification(send);
            this._NoiseCancellation.SetSendNotification(send);
            this._LocationID.SetSendNotification(send);
            for(long _SetSendNotificationc = 0; _SetSendNotificationc < 6; _SetSendNotificationc++)
            {
                this._BFZone[_SetSendNotificationc].SetSendNotification(send);
            }
        }

        /// <summary>
        /// IsValidGain function.
        /// </summary>
        /// <param name="gain">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidGain(decimal gain)
        {
            bool ret = true;
            // Works in whole thousandths so the step test is an integer remainder. 2.5 becomes
            // 2500, a multiple of 500, and passes; 2.25 becomes 2250 and fails. Convert.ToInt64
            // rounds, so digits past the third decimal place are not seen.
            if ((Convert.ToInt64(gain * 1000M) < Convert.ToInt64(Gain_Min * 1000M)) ||
                (Convert.ToInt64(gain * 1000M) > Convert.ToInt64(Gain_Max * 1000M)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gain * 1000M) % Convert.ToInt64(Gain_Increment * 1000M) != 0) && (gain != Gain_Max))
            {
                // The step is counted from 0, not from Gain_Min; the top value 20 is accepted
                // whatever the step.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidMixerSelection function.
        /// </summary>
        /// <param name="mixerselection">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidMixerSelection(byte mixerselection)
        {
            bool ret = true;
            // The step is measured from MixerSelection_Min. With both the step and the minimum at
            // 1, the remainder is always 0 and only the range test matters.
            if ((mixerselection < MixerSelection_Min) || (mixerselection > MixerSelection_Max))
            {
                ret = false;
            }
            else if (((mixerselection - MixerSelection_Min) % MixerSelection_Increment != 0) && (mixerselection != MixerSelection_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidNonLinearProcessing function.
        /// </summary>
        /// <param name="nonlinearprocessing">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidNonLinearProcessing(byte nonlinearprocessing)
        {
            bool ret = true;
            // Range 0 to 3 with step 1, so every value inside the range passes.
            if ((nonlinearprocessing < NonLinearProcessing_Min) || (nonlinearprocessing > NonLinearProcessing_Max))
            {
                ret = false;
            }
            else if (((nonlinearprocessing - NonLinearProcessing_Min) % NonLinearProcessing_Increment != 0) && (nonlinearprocessing != NonLinearProcessing_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidHDEchoCancelMode function.
        /// </summary>
        /// <param name="hdechocancelmode">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidHDEchoCancelMode(byte hdechocancelmode)
        {
            bool ret = true;
            // Same range-then-step pattern as the other byte checks, with bounds 0 and 3.
            if ((hdechocancelmode < HDEchoCancelMode_Min) || (hdechocancelmode > HDEchoCancelMode_Max))
            {
                ret = false;
            }
            else if (((hdechocancelmode - HDEchoCancelMode_Min) % HDEchoCancelMode_Increment != 0) && (hdechocancelmode != HDEchoCancelMode_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidID function.
        /// </summary>
        /// <param name="id">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            // The range covers the whole uint type and the step is 1, so this check passes every
            // ID.
            if ((id < ID_Min) || (id > ID_Max))
            {
                ret = false;
            }
            else if (((id - ID_Min) % ID_Increment != 0) && (id != ID_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidChannelName function.
        /// </summary>
        /// <param name="channelname">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidChannelName(string channelname)
        {
            bool ret = true;
            // Null counts as invalid. Otherwise only the length is checked: 0 to 64 characters,
            // with no restriction on which characters.
            if ((channelname == null) || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidChannelSecondaryName function.
        /// </summary>
        /// <param name="channelsecondaryname">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool ret = true;
            // Same null and length rule as ChannelName.
            if ((channelsecondaryname == null) || (channelsecondaryname.Length < ChannelSecondaryName_Min) || (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidMute function.
        /// </summary>
        /// <param name="mute">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidMute(byte mute)
        {
            bool ret = true;
            // Accepts 0, 1 and 2.
            if ((mute < Mute_Min) || (mute > Mute_Max))
            {
                ret = false;
            }
            else if (((mute - Mute_Min) % Mute_Increment != 0) && (mute != Mute_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidGainMin function.
        /// </summary>
        /// <param name="gainmin">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool ret = true;
            // -65 gives -65000, a multiple of 500, so the bottom of the range passes; -64.9 gives
            // -64900 and fails.
            if ((Convert.ToInt64(gainmin * 1000M) < Convert.ToInt64(GainMin_Min * 1000M)) ||
                (Convert.ToInt64(gainmin * 1000M) > Convert.ToInt64(GainMin_Max * 1000M)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000M) % Convert.ToInt64(GainMin_Increment * 1000M) != 0) && (gainmin != GainMin_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidGainMax function.
        /// </summary>
        /// <param name="gainmax">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool ret = true;
            // 19.5 gives 19500 and passes; 19.75 gives 19750 and fails the step test.
            if ((Convert.ToInt64(gainmax * 1000M) < Convert.ToInt64(GainMax_Min * 1000M)) ||
                (Convert.ToInt64(gainmax * 1000M) > Convert.ToInt64(GainMax_Max * 1000M)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gainmax * 1000M) % Convert.ToInt64(GainMax_Increment * 1000M) != 0) && (gainmax != GainMax_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidModelID function.
        /// </summary>
        /// <param name="modelid">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidModelID(uint modelid)
        {
            bool ret = true;
            // Accepts 0 through 4,000,000,000; 4,000,000,001 fails the range test.
            if ((modelid < ModelID_Min) || (modelid > ModelID_Max))
            {
                ret = false;
            }
            else if (((modelid - ModelID_Min) % ModelID_Increment != 0) && (modelid != ModelID_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidMuteColor function.
        /// </summary>
        /// <param name="mutecolor">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidMuteColor(byte mutecolor)
        {
            bool ret = true;
            // Accepts 1 through 8; the step of 1 is counted from 1.
            if ((mutecolor < MuteColor_Min) || (mutecolor > MuteColor_Max))
            {
                ret = false;
            }
            else if (((mutecolor - MuteColor_Min) % MuteColor_Increment != 0) && (mutecolor != MuteColor_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidUnmuteColor function.
        /// </summary>
        /// <param name="unmutecolor">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidUnmuteColor(byte unmutecolor)
        {
            bool ret = true;
            // Same 1 to 8 rule as the mute colour.
            if ((unmutecolor < UnmuteColor_Min) || (unmutecolor > UnmuteColor_Max))
            {
                ret = false;
            }
            else if (((unmutecolor - UnmuteColor_Min) % UnmuteColor_Increment != 0) && (unmutecolor != UnmuteColor_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidPoeSwitchPosition function.
        /// </summary>
        /// <param name="poeswitchposition">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidPoeSwitchPosition(byte poeswitchposition)
        {
            bool ret = true;
            // Accepts 0 or 1 only.
            if ((poeswitchposition < PoeSwitchPosition_Min) || (poeswitchposition > PoeSwitchPosition_Max))
            {
                ret = false;
            }
            else if (((poeswitchposition - PoeSwitchPosition_Min) % PoeSwitchPosition_Increment != 0) && (poeswitchposition != PoeSwitchPosition_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidMuteBrightness function.
        /// </summary>
        /// <param name="mutebrightness">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidMuteBrightness(byte mutebrightness)
        {
            bool ret = true;
            // Accepts 0 through 3.
            if ((mutebrightness < MuteBrightness_Min) || (mutebrightness > MuteBrightness_Max))
            {
                ret = false;
            }
            else if (((mutebrightness - MuteBrightness_Min) % MuteBrightness_Increment != 0) && (mutebrightness != MuteBrightness_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidUnMuteBrightness function.
        /// </summary>
        /// <param name="unmutebrightness">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidUnMuteBrightness(byte unmutebrightness)
        {
            bool ret = true;
            // Accepts 0 through 3, matching MuteBrightness.
            if ((unmutebrightness < UnMuteBrightness_Min) || (unmutebrightness > UnMuteBrightness_Max))
            {
                ret = false;
            }
            else if (((unmutebrightness - UnMuteBrightness_Min) % UnMuteBrightness_Increment != 0) && (unmutebrightness != UnMuteBrightness_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidMuteLedBlinkMode function.
        /// </summary>
        /// <param name="muteledblinkmode">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidMuteLedBlinkMode(byte muteledblinkmode)
        {
            bool ret = true;
            // Accepts 0 or 1 only.
            if ((muteledblinkmode < MuteLedBlinkMode_Min) || (muteledblinkmode > MuteLedBlinkMode_Max))
            {
                ret = false;
            }
            else if (((muteledblinkmode - MuteLedBlinkMode_Min) % MuteLedBlinkMode_Increment != 0) && (muteledblinkmode != MuteLedBlinkMode_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidCTBFMode function.
        /// </summary>
        /// <param name="ctbfmode">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidCTBFMode(byte ctbfmode)
        {
            bool ret = true;
            // Accepts 2 or 3. The step is counted from 2, so (3 - 2) % 1 is 0.
            if ((ctbfmode < CTBFMode_Min) || (ctbfmode > CTBFMode_Max))
            {
                ret = false;
            }
            else if (((ctbfmode - CTBFMode_Min) % CTBFMode_Increment != 0) && (ctbfmode != CTBFMode_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidRefGain function.
        /// </summary>
        /// <param name="refgain">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidRefGain(short refgain)
        {
            bool ret = true;
            // Accepts -12 through 12. The remainder is taken of refgain + 12, which is never
            // negative inside the range.
            if ((refgain < RefGain_Min) || (refgain > RefGain_Max))
            {
                ret = false;
            }
            else if (((refgain - RefGain_Min) % RefGain_Increment != 0) && (refgain != RefGain_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidAutomaticLevelControlEnable function.
        /// </summary>
        /// <param name="automaticlevelcontrolenable">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidAutomaticLevelControlEnable(byte automaticlevelcontrolenable)
        {
            bool ret = true;
            // Accepts 0, 1 and 2, where 2 is the toggle value the setter interprets.
            if ((automaticlevelcontrolenable < AutomaticLevelControlEnable_Min) || (automaticlevelcontrolenable > AutomaticLevelControlEnable_Max))
            {
                ret = false;
            }
            else if (((automaticlevelcontrolenable - AutomaticLevelControlEnable_Min) % AutomaticLevelControlEnable_Increment != 0) && (automaticlevelcontrolenable != AutomaticLevelControlEnable_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidHDEchoCancelEnable function.
        /// </summary>
        /// <param name="hdechocancelenable">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidHDEchoCancelEnable(byte hdechocancelenable)
        {
            bool ret = true;
            // Accepts 0, 1 and 2, where 2 is the toggle value.
            if ((hdechocancelenable < HDEchoCancelEnable_Min) || (hdechocancelenable > HDEchoCancelEnable_Max))
            {
                ret = false;
            }
            else if (((hdechocancelenable - HDEchoCancelEnable_Min) % HDEchoCancelEnable_Increment != 0) && (hdechocancelenable != HDEchoCancelEnable_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidDeviceID function.
        /// </summary>
        /// <param name="deviceid">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidDeviceID(uint deviceid)
        {
            bool ret = true;
            // The range is the full uint type, so every DeviceID passes.
            if ((deviceid < DeviceID_Min) || (deviceid > DeviceID_Max))
            {
                ret = false;
            }
            else if (((deviceid - DeviceID_Min) % DeviceID_Increment != 0) && (deviceid != DeviceID_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// IsValidUnMuteLedBlinkMode function.
        /// </summary>
        /// <param name="unmuteledblinkmode">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        protected bool IsValidUnMuteLedBlinkMode(byte unmuteledblinkmode)
        {
            bool ret = true;
            // Accepts 0 or 1 only.
            if ((unmuteledblinkmode < UnMuteLedBlinkMode_Min) || (unmuteledblinkmode > UnMuteLedBlinkMode_Max))
            {
                ret = false;
            }
            else if (((unmuteledblinkmode - UnMuteLedBlinkMode_Min) % UnMuteLedBlinkMode_Increment != 0) && (unmuteledblinkmode != UnMuteLedBlinkMode_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Custom Equals function.
        /// </summary>
        /// <param name="other">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        public bool FilterEquals(CFilter[] other)
        {
            bool ret = true;
            // Arrays of different length are unequal. Otherwise slots are compared in order, and
            // the loop stops at the first mismatch.
            if (this._Filter.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                ret = this._Filter[i].Equals(other[i]);
                if (!ret)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Custom Equals function.
        /// </summary>
        /// <param name="other">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        public bool GateEquals(CGate other)
        {
            // Casting to object selects CGate's Equals(object) overload.
            return this._Gate.Equals((object)other);
        }

        /// <summary>
        /// Custom Equals function.
        /// </summary>
        /// <param name="other">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            // Casting to object selects CNoiseCancellation's Equals(object) overload.
            return this._NoiseCancellation.Equals((object)other);
        }

        /// <summary>
        /// Custom Equals function.
        /// </summary>
        /// <param name="other">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            // Casting to object selects CLocationID's Equals(object) overload.
            return this._LocationID.Equals((object)other);
        }

        /// <summary>
        /// Custom Equals function.
        /// </summary>
        /// <param name="other">Value to test.</param>
        /// <returns>True if valid or false.</returns>
        public bool BFZoneEquals(CBFZone[] other)
        {
            bool ret = true;
            // Same slot-by-slot comparison as FilterEquals, over the six zones.
            if (this._BFZone.Length != other.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Length; i++)
            {
                ret = this._BFZone[i].Equals(other[i]);
                if (!ret)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// GetLocalObjectFromChild function.
        /// </summary>
        /// <param name="locationid">LocationID to find.</param>
        /// <returns>The local object or null.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object ret = null;
            // Searches in a fixed order (filters, gate, noise canceller, then zones) and returns
            // the first non-null hit. LocationID, RoomLocationID and ReferenceLocationID are not
            // searched.
            if (ret == null)
            {
                for (int i = 0; i < this._Filter.Length; i++)
                {
                    ret = this._Filter[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }

            if (ret == null)
            {
                ret = this._Gate.GetLocalObject(locationid);
            }

            if (ret == null)
            {
                ret = this._NoiseCancellation.GetLocalObject(locationid);
            }

            if (ret == null)
            {
                for (int i = 0; i < this._BFZone.Length; i++)
                {
                    ret = this._BFZone[i].GetLocalObject(locationid);
                    if (ret != null)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// SetLocalObjectToChild function.
        /// </summary>
        /// <param name="locationid">LocationID to find.</param>
        /// <param name="obj">Object to use when setting.</param>
        /// <returns>True or false.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool ret = false;
            // Same order as GetLocalObjectFromChild; the first child that reports success ends the
            // search.
            if (!ret)
            {
                for (int i = 0; i < this._Filter.Length; i++)
                {
                    ret = this._Filter[i].SetLocalObject(locationid, obj);
                    if (ret)
                    {
                        break;
                    }
                }
            }

            if (!ret)
            {
                ret = this._Gate.SetLocalObject(locationid, obj);
            }

            if (!ret)
            {
                ret = this._NoiseCancellation.SetLocalObject(locationid, obj);
            }

            if (!ret)
            {
                for (int i = 0; i < this._BFZone.Length; i++)
                {
                    ret = this._BFZone[i].SetLocalObject(locationid, obj);
                    if (ret)
                    {
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Definition for the PropertyChanged handler.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged function.
        /// </summary>
        /// <param name="name">Property name.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while _SendNotification is off or nothing has subscribed. Once
            // ExtInitializer has attached the handler, every announced change passes through it.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Returns the channel name followed by its location nodes.
        /// </summary>
        /// <returns>string.</returns>
        public override string ToString()
        {
            // Example: the name "Lobby" with nodes (3, 10) and (1, 20) gives "Lobby ( 3|10 1|20
            // )". An empty name falls back to object.ToString, which returns the type name.
            string ret = this.ChannelName;
            if (ret == string.Empty)
            {
                ret = base.ToString();
            }
            else
            {
                ret += " ( ";
                for (int i = 0; i < this.LocationID.IDNode.Length; i++)
                {
                    ret += $"{this.LocationID.IDNode[i].ObjectID}|{this.LocationID.IDNode[i].Type} ";
                }

                ret += ")";
            }
            return ret;
        }

        /// <summary>
        /// Gets the filters as an observable collection.
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters { get; private set; }

        /// <summary>
        /// Gets the zones as an observable collection.
        /// </summary>
        [DisplayName("Zones")]
        public ObservableCollection<CBFZone> BFZones { get; private set; }

        /// <summary>
        /// PreGainMeter
        /// </summary>
        public CMeter PreGainMeter { get; private set; }

        /// <summary>
        /// PostGainMeter
        /// </summary>
        public CMeter PostGainMeter { get; private set; }

        /// <summary>
        /// PostGateMeter
        /// </summary>
        public CMeter PostGateMeter { get; private set; }

        /// <summary>
        /// ERLMeter
        /// </summary>
        public CMeter ERLMeter { get; private set; }

        /// <summary>
        /// ERLEMeter
        /// </summary>
        public CMeter ERLEMeter { get; private set; }

        /// <summary>
        /// MetersEnable
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                // Without a CommandConsumer there is no meter manager, and the call does nothing.
                if (MeterManager == null)
                    return;
                // Passes fresh CMeter objects that carry only LocationID and MeterType, so the
                // manager receives descriptors rather than the meters held here. This set covers
                // four types: pre-gain, post-gain, post-gate and ERL.
                var meters = new[]
                {
                    new CMeter() { LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType },
                    new CMeter() { LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType },
                    new CMeter() { LocationID = PostGateMeter.LocationID, MeterType = PostGateMeter.MeterType },
                    new CMeter() { LocationID = ERLMeter.LocationID, MeterType = ERLMeter.MeterType }
                };
                if (value == true)
                    MeterManager.AddMeters(meters);
                else
                    MeterManager.RemoveMeters(meters);
            }
        }

        /// <summary>
        /// AECMetersEnable
        /// </summary>
        public bool AECMetersEnable
        {
            set
            {
                if (MeterManager == null)
                    return;
                // Covers ERL and ERLE only; ERL also appears in the MetersEnable set.
                var meters = new[]
                {
                    new CMeter() { LocationID = ERLMeter.LocationID, MeterType = ERLMeter.MeterType },
                    new CMeter() { LocationID = ERLEMeter.LocationID, MeterType = ERLEMeter.MeterType }
                };
                if (value == true)
                    MeterManager.AddMeters(meters);
                else
                    MeterManager.RemoveMeters(meters);
            }
        }

        /// <summary>
        /// AudioPresence
        /// </summary>
        public CAudioPresence AudioPresence { get; private set; }

        /// <summary>
        /// GatePresence
        /// </summary>
        public CGatePresence GatePresence { get; private set; }

        /// <summary>
        /// MeterManager
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                // Null-conditional read: null whenever CommandConsumer has not been set.
                return CommandConsumer?.MeterMgr;
            }
        }

        /// <summary>
        /// RoutableType
        /// </summary>
        public ERoutableType RoutableType { get { return ERoutableType.CTHBeamFormingMicrophone; } }

        /// <summary>
        /// EditMode
        /// </summary>
        public EEditMode EditMode
        {
            get => _editMode;
            set
            {
                // Stored here, then copied to the noise canceller, the gate, the filters and the
                // zones. Filters and BFZones are created in ExtInitializer, so it must have run
                // before this setter is used.
                _editMode = value;
                NoiseCancellation.EditMode = value;
                Gate.EditMode = value;
                foreach (var value1 in Filters)
                {
                    value1.EditMode = value;
                }
                foreach (var value1 in BFZones)
                {
                    value1.EditMode = value;
                }
            }
        }

        /// <summary>
        /// CanEditRuntime
        /// </summary>
        public bool CanEditRuntime
        {
            get => _canEditRuntime;
            set
            {
                // Copied to every child in the same order as EditMode.
                _canEditRuntime = value;
                NoiseCancellation.CanEditRuntime = value;
                Gate.CanEditRuntime = value;
                foreach (var value1 in Filters)
                {
                    value1.CanEditRuntime = value;
                }
                foreach (var value1 in BFZones)
                {
                    value1.CanEditRuntime = value;
                }
            }
        }

        /// <summary>
        /// AllowSendingCommands
        /// </summary>
        public bool AllowSendingCommands
        {
            get => _allowSendingCommands;
            set
            {
                // The handler checks this flag first. The same value is also pushed to the
                // children.
                _allowSendingCommands = value;
                NoiseCancellation.AllowSendingCommands = _allowSendingCommands;
                Gate.AllowSendingCommands = _allowSendingCommands;
                foreach (var value1 in Filters)
                {
                    value1.AllowSendingCommands = _allowSendingCommands;
                }
                foreach (var value1 in BFZones)
                {
                    value1.AllowSendingCommands = _allowSendingCommands;
                }
            }
        }

        /// <summary>
        /// GroupName
        /// </summary>
        public string GroupName
        {
            get => _groupName;
            set
            {
                // GroupName and GroupID go into every command the handler builds, so the children
                // receive the same values.
                _groupName = value;
                NoiseCancellation.GroupName = _groupName;
                Gate.GroupName = _groupName;
                foreach (var value1 in Filters)
                {
                    value1.GroupName = _groupName;
                }
                foreach (var value1 in BFZones)
                {
                    value1.GroupName = _groupName;
                }
            }
        }

        /// <summary>
        /// GroupID
        /// </summary>
        public uint GroupID
        {
            get => _groupID;
            set
            {
                // Copied to every child in the same way as GroupName.
                _groupID = value;
                NoiseCancellation.GroupID = _groupID;
                Gate.GroupID = _groupID;
                foreach (var value1 in Filters)
                {
                    value1.GroupID = _groupID;
                }
                foreach (var value1 in BFZones)
                {
                    value1.GroupID = _groupID;
                }
            }
        }

        /// <summary>
        /// CommandConsumer
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get => _commandConsumer;
            set
            {
                // The consumer is passed to each child before the meters are wired below.
                _commandConsumer = value;
                NoiseCancellation.CommandConsumer = value;
                Gate.CommandConsumer = value;
                foreach (var value1 in Filters)
                {
                    value1.CommandConsumer = value;
                }
                foreach (var value1 in BFZones)
                {
                    value1.CommandConsumer = value;
                }
                // The meters and presence objects were built in ExtInitializer while no consumer
                // existed. This block gives them the consumer's meter manager; clearing the
                // consumer leaves their previous value.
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

        /// <summary>
        /// Gets ClipboardFormatString.
        /// </summary>
        private string ClipboardFormatString
        {
            get
            {
                return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString();
            }
        }

        /// <summary>
        /// CanPasteFromClipboard
        /// </summary>
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        /// <summary>
        /// CopyToClipboard
        /// </summary>
        public void CopyToClipboard()
        {
            C1Packet.SPayload pkt;
            GetPayloadData(out pkt);
        }

        /// <summary>
        /// PasteFromClipboard
        /// </summary>
        public void PasteFromClipboard()
        {
        }

        /// <summary>
        /// DefaultChannel sets all the value back to default except ChannelName.
        /// </summary>
        public void DefaultChannel()
        {
            // Only the name survives: ID, LocationID, the children and every other setting return
            // to their defaults, each raising its own notification.
            string name = ChannelName;
            SetDefaultValues();
            ChannelName = name;
        }

        /// <summary>
        /// SetAudioPresence
        /// </summary>
        /// <param name="audioPresence"></param>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Copies only PresenceValue. If the presence object reports that change,
            // AudioPresence_PropertyChanged re-raises it as AudioPresenceValue.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        /// <summary>
        /// SetGatePresence
        /// </summary>
        /// <param name="gatePresence"></param>
        public void SetGatePresence(CGatePresence gatePresence)
        {
            // Copies only PresenceValue into the presence object created in ExtInitializer.
            GatePresence.PresenceValue = gatePresence.PresenceValue;
        }

        /// <summary>
        /// SetMeter
        /// </summary>
        /// <param name="meter"></param>
        public void SetMeter(CMeter meter)
        {
            // Routes the level to the meter of the same MeterType; other types are ignored. Each
            // meter's Level change is re-raised by the handlers below under names such as
            // PostGateMeterLevel.
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    {
                        PreGainMeter.Level = meter.Level;
                        break;
                    }

                case EMeterType.PostGain:
                    {
                        PostGainMeter.Level = meter.Level;
                        break;
                    }

                case EMeterType.PostGate:
                    {
                        PostGateMeter.Level = meter.Level;
                        break;
                    }

                case EMeterType.ERL:
                    {
                        ERLMeter.Level = meter.Level;
                        break;
                    }

                case EMeterType.ERLE:
                    {
                        ERLEMeter.Level = meter.Level;
                        break;
                    }
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Removes exactly the subscriptions ExtInitializer added, so the meters and presence
            // objects no longer hold references back to this object through their events.
            PropertyChanged -= CCTHBeamFormingMicrophone_PropertyChanged;
            PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
            PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
            ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
            ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
            GatePresence.PropertyChanged -= GatePresence_PropertyChanged;
        }

        /// <summary>
        /// DataType
        /// </summary>
        public Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.CTHBeamFormingMicrophone;
            }
        }

        /// <summary>
        /// Payload
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                // Each read serializes the object anew; the result of GetPayloadData is not
                // checked.
                C1Packet.SPayload payLoad = new C1Packet.SPayload();
                GetPayloadData(out payLoad);
                return payLoad;
            }

            set
            {
                // Loads with isCopy false and notifications on, so each changed setting may send a
                // command when the edit mode allows it.
                SetPayloadData(value, false, true);
            }
        }

        /// <summary>
        /// CBMACTHMicrophone constructor with an CCTHBeamFormingMicrophoneElement element.
        /// </summary>
        /// <param name="CTHBeamFormingMicrophoneElement">XML Element.</param>
        public CBMACTHMicrophone(XElement CTHBeamFormingMicrophoneElement)
        {
            // This constructor does not chain to the parameterless one. The arrays from the field
            // initializers start with empty slots, and SetValues fills every slot and scalar from
            // the object the helper builds.
            this.SetValues((CBMACTHMicrophone)SerializeHelper.XElementToChannelHelper(CTHBeamFormingMicrophoneElement, (string)CTHBeamFormingMicrophoneElement.Attribute("ObjectType")));
            this.ExtInitializer();
        }

        /// <summary>
        /// Serialize
        /// </summary>
        public XElement Serialize()
        {
            // Wraps the helper's XML in an RmRObj element whose ObjectType attribute names this
            // class, like the attribute the XElement constructor reads.
            XElement rmrObj = new XElement("RmRObj",
                new XAttribute("RmRType", "CBMACTHMicrophone"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CBMACTHMicrophone"));
            rmrObj.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return rmrObj;
        }

        private void ExtInitializer()
        {
            // The collections hold the same CFilter and CBFZone instances as the arrays, so
            // changes made through either are seen by both.
            Filters = new ObservableCollection<CFilter>();
            for (int i5 = 0; i5 < Filter.Length; i5++)
            {
                Filters.Add(Filter[i5]);
            }
            BFZones = new ObservableCollection<CBFZone>();
            for (int i6 = 0; i6 < BFZone.Length; i6++)
            {
                BFZones.Add(BFZone[i6]);
            }
            // Sets the noise canceller's level bounds to 6 and 25 on this instance's child.
            NoiseCancellation.Level_Min = 6;
            NoiseCancellation.Level_Max = 25;
            // The handler is attached only here, after all loading, so building from a payload or
            // a copy sends no commands.
            PropertyChanged += CCTHBeamFormingMicrophone_PropertyChanged;
            // AllowSendingCommands and GroupName go through their setters, which also push the
            // values to every child.
            AllowSendingCommands = true;
            GroupName = string.Empty;
            // The meters and presence objects take LocationID and MeterManager as they are now.
            // MeterManager is null at this point, since no CommandConsumer has been set; the
            // CommandConsumer setter later supplies the meter manager.
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
            PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99 };
            PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
            PostGateMeter = new CMeter(LocationID, EMeterType.PostGate, MeterManager) { Level = -99 };
            PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
            ERLMeter = new CMeter(LocationID, EMeterType.ERL, MeterManager) { Level = -99 };
            ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
            ERLEMeter = new CMeter(LocationID, EMeterType.ERLE, MeterManager) { Level = -99 };
            ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;
            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
            GatePresence = new CGatePresence(LocationID, MeterManager) { PresenceValue = 0 };
            GatePresence.PropertyChanged += GatePresence_PropertyChanged;
        }

        private void GatePresence_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-raises a presence change under its own name, so listeners bound to this object
            // can follow GatePresenceValue without watching the child.
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("GatePresenceValue");
            }
        }

        private void AudioPresence_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Same pattern for audio presence, re-raised as AudioPresenceValue.
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        private void ERLEMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Level changes on the ERLE meter are re-raised as ERLEMeterLevel.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("ERLEMeterLevel");
            }
        }

        private void ERLMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Level changes on the ERL meter are re-raised as ERLMeterLevel.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("ERLMeterLevel");
            }
        }

        private void PostGateMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Level changes on the post-gate meter are re-raised as PostGateMeterLevel.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGateMeterLevel");
            }
        }

        private void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Level changes on the post-gain meter are re-raised as PostGainMeterLevel.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Level changes on the pre-gain meter are re-raised as PreGainMeterLevel.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }

        private void CCTHBeamFormingMicrophone_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Three gates must pass before anything is sent: sending is allowed, the edit mode is
            // MacroRecord or Runtime, and a consumer is present.
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // The handler is attached only to this instance's PropertyChanged, so
                        // sender is this object.
                        var channel = sender as CBMACTHMicrophone;
                        if (channel != null)
                        {
                            // Only the names listed here have cases. ID, the names, ModelID,
                            // DeviceID, MixerSelection, PoeSwitchPosition and the meter and
                            // presence names fall through and send nothing.
                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    {
                                        // Each command carries the group ID and name, the stack
                                        // LocationID, the property number and a wire type: Decimal
                                        // for the three gains, Int_16 for RefGain and UInt_8 for
                                        // the byte properties.
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, channel.Gain);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "GainMin":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, channel.GainMin);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "GainMax":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, channel.GainMax);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "Mute":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, channel.Mute);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "HDEchoCancelEnable":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, channel.HDEchoCancelEnable);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "HDEchoCancelMode":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, HDEchoCancelMode_PropertyID, Constants.EDataType.UInt_8, channel.HDEchoCancelMode);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "NonLinearProcessing":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, channel.NonLinearProcessing);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "AutomaticLevelControlEnable":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, AutomaticLevelControlEnable_PropertyID, Constants.EDataType.UInt_8, channel.AutomaticLevelControlEnable);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "MuteLedBlinkMode":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, channel.MuteLedBlinkMode);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "UnMuteLedBlinkMode":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, channel.UnMuteLedBlinkMode);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "MuteBrightness":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, MuteBrightness_PropertyID, Constants.EDataType.UInt_8, channel.MuteBrightness);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "UnMuteBrightness":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, channel.UnMuteBrightness);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "MuteColor":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, MuteColor_PropertyID, Constants.EDataType.UInt_8, channel.MuteColor);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "UnmuteColor":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, UnmuteColor_PropertyID, Constants.EDataType.UInt_8, channel.UnmuteColor);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "CTBFMode":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, CTBFMode_PropertyID, Constants.EDataType.UInt_8, channel.CTBFMode);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                case "RefGain":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, channel.RefGain);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                                // Raised after a payload or XML load with notifications off. It
                                // sends thirteen commands built from the current values, starting
                                // with HDEchoCancelEnable and the three gains.
                                case "CTHBeamFormingMicrophone":
                                    {
                                        var cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, channel.HDEchoCancelEnable);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, channel.Gain);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, channel.GainMin);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, channel.GainMax);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, AutomaticLevelControlEnable_PropertyID, Constants.EDataType.UInt_8, channel.AutomaticLevelControlEnable);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, channel.MuteLedBlinkMode);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, channel.UnMuteLedBlinkMode);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, MuteBrightness_PropertyID, Constants.EDataType.UInt_8, channel.MuteBrightness);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, channel.UnMuteBrightness);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, MuteColor_PropertyID, Constants.EDataType.UInt_8, channel.MuteColor);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, UnmuteColor_PropertyID, Constants.EDataType.UInt_8, channel.UnmuteColor);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, CTBFMode_PropertyID, Constants.EDataType.UInt_8, channel.CTBFMode);
                                        CommandConsumer.SendCommand(cmd);
                                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, channel.RefGain);
                                        CommandConsumer.SendCommand(cmd);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raw storage of the channel values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCTHBeamFormingMicrophone
        {
            /// <summary>
            /// Sequential layout with Pack = 1 fixes the field order in memory. The payload code
            /// does not marshal this struct; it writes each field by hand in its own order.
            /// </summary>
            public decimal Gain;
            public byte MixerSelection;
            public byte NonLinearProcessing;
            public byte HDEchoCancelMode;
            public uint ID;
            /// <summary>
            /// Both strings start as null; the constructors set them before use.
            /// </summary>
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public uint ModelID;
            public byte MuteColor;
            public byte UnmuteColor;
            public byte PoeSwitchPosition;
            public byte MuteBrightness;
            public byte UnMuteBrightness;
            public byte MuteLedBlinkMode;
            public byte CTBFMode;
            /// <summary>
            /// Signed, so the -12 to 12 range fits; payloads store it as two bytes.
            /// </summary>
            public short RefGain;
            public byte AutomaticLevelControlEnable;
            public byte HDEchoCancelEnable;
            public uint DeviceID;
            public byte UnMuteLedBlinkMode;
        }
    }
}
