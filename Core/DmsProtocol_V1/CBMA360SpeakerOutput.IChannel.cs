/*
 * Models one loudspeaker output channel on a device and turns its property changes into device
 * commands. ExtInitializer runs after the values are loaded and builds the Filters collection from
 * the four-slot filter array, then creates the pre-gain meter, the post-process meter and the
 * audio-presence object and hooks their change events. Changes to Gain, GainMin, GainMax, Mute and
 * Polarity reach CCT2SpeakerOutput_PropertyChanged, which sends one command per change through
 * CommandConsumer, but only while sending is allowed and the edit mode is MacroRecord or Runtime.
 * The group, edit and consumer settings are kept here and pushed down to every filter in Filters,
 * so Filters must exist before any of those setters runs.
 */
using PelreTix;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Resources;
using System.Xml.Linq;
namespace DmsProtocol_V1
{
    public partial class CBMA360SpeakerOutput : IRRoomRObj, IRChannel, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters
    {
        /// <summary>
        /// Builds the output from a serialized element: SerializeHelper converts it using the
        /// element's own ObjectType attribute (the one Serialize writes), and the result is cast to
        /// this type and copied in. This constructor does not chain to the parameterless one, so
        /// SetValues fills every scalar and all four filter slots from the converted copy before
        /// ExtInitializer runs.
        /// </summary>
        public CBMA360SpeakerOutput(XElement ct2SpeakerOutputElement)
        {
            SetValues((CBMA360SpeakerOutput)SerializeHelper.XElementToChannelHelper(ct2SpeakerOutputElement, (string)ct2SpeakerOutputElement.Attribute("ObjectType")));
            ExtInitializer();
        }

        /// <summary>
        /// Must run after the values are loaded, because Filters captures whatever CFilter objects
        /// sit in the Filter array at this moment. It is called last by every constructor except
        /// the parameterless one.
        /// </summary>
        void ExtInitializer()
        {
            //Filters
            Filters = new ObservableCollection<CFilter>();
            // Filters is created before any setter below runs, because the AllowSendingCommands,
            // GroupName, EditMode and similar setters loop over it and would fail on a null
            // collection.
            for (UInt16 i = 0; i < Filter.Length; i++)
                Filters.Add(Filter[i]);


            // The handler is attached before sending is enabled. Changes made earlier by
            // SetDefaultValues or SetValues had no subscriber, so they sent no commands.
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CCT2SpeakerOutput_PropertyChanged);

            // Setting this also copies true into every filter in Filters.
            AllowSendingCommands = true;
            //CT2SpeakerOutput values
            GroupName = string.Empty;

            //Pre Gain Meter values
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager);
            // Meters start at -99.0 until the first reading arrives. MeterManager is still null
            // here unless a CommandConsumer was already set; the CommandConsumer setter wires the
            // meters to the manager later.
            PreGainMeter.Level = (decimal)-99.0;
            // Meter and presence changes come back out under this object's own names
            // ("PreGainMeterLevel", "PostProcessMeterLevel", "AudioPresenceValue"). None of those
            // names is in the command switch, so they never send commands.
            PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;

            //Post Process Meter values
            PostProcessMeter = new CMeter(LocationID, EMeterType.LevelOut, MeterManager);
            PostProcessMeter.Level = (decimal)-99.0;
            PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;

            //Audio Presence values
            AudioPresence = new CAudioPresence(LocationID, MeterManager);
            AudioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        /// <summary>
        /// Presence changes are passed on only for PresenceValue, and other property names on the
        /// presence object are ignored.
        /// </summary>
        void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
                OnPropertyChanged("AudioPresenceValue");
        }

        void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                OnPropertyChanged("PostProcessMeterLevel");
        }

        void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                OnPropertyChanged("PreGainMeterLevel");
        }
        /// <summary>
        /// All four gates must pass before a command is built: sending is allowed, the edit mode is
        /// MacroRecord or Runtime, a consumer is present, and the sender is a CBMA360SpeakerOutput.
        /// Otherwise the change stays local.
        /// </summary>
        void CCT2SpeakerOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                // Other edit modes change only the local model and never reach the consumer.
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // The sender supplies LocationID and the value, while GroupID and
                        // GroupName come from this object.
                        CBMA360SpeakerOutput tempCCTSpeakerOutput = sender as CBMA360SpeakerOutput;
                        if (tempCCTSpeakerOutput != null)
                        {
                            IRCommand tempCommand = null;
                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    // Decimal gains are sent with the Decimal data type under
                                    // their static property IDs, for example Gain under ID 2.
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.Gain_PropertyID, Constants.EDataType.Decimal, tempCCTSpeakerOutput.Gain);
                                    CommandConsumer.SendCommand(tempCommand);
                                    break;
                                case "GainMin":
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.GainMin_PropertyID, Constants.EDataType.Decimal, tempCCTSpeakerOutput.GainMin);
                                    CommandConsumer.SendCommand(tempCommand);
                                    break;
                                case "GainMax":
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.GainMax_PropertyID, Constants.EDataType.Decimal, tempCCTSpeakerOutput.GainMax);
                                    CommandConsumer.SendCommand(tempCommand);
                                    break;
                                case "Mute":
                                    // Mute and Polarity are byte fields, so they go out as UInt_8.
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.Mute_PropertyID, Constants.EDataType.UInt_8, tempCCTSpeakerOutput.Mute);
                                    CommandConsumer.SendCommand(tempCommand);
                                    break;
                                case "Polarity":
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.Polarity_PropertyID, Constants.EDataType.UInt_8, tempCCTSpeakerOutput.Polarity);
                                    CommandConsumer.SendCommand(tempCommand);
                                    break;
                                case "CTSpeakerOutput":
                                    // The batch case sends all five properties in the order Gain,
                                    // GainMin, GainMax, Mute, Polarity, each as its own command.
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.Gain_PropertyID, Constants.EDataType.Decimal, tempCCTSpeakerOutput.Gain);
                                    CommandConsumer.SendCommand(tempCommand);
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.GainMin_PropertyID, Constants.EDataType.Decimal, tempCCTSpeakerOutput.GainMin);
                                    CommandConsumer.SendCommand(tempCommand);
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.GainMax_PropertyID, Constants.EDataType.Decimal, tempCCTSpeakerOutput.GainMax);
                                    CommandConsumer.SendCommand(tempCommand);
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.Mute_PropertyID, Constants.EDataType.UInt_8, tempCCTSpeakerOutput.Mute);
                                    CommandConsumer.SendCommand(tempCommand);
                                    tempCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, tempCCTSpeakerOutput.LocationID, CBMA360SpeakerOutput.Polarity_PropertyID, Constants.EDataType.UInt_8, tempCCTSpeakerOutput.Polarity);
                                    CommandConsumer.SendCommand(tempCommand);
                                    break;
                            }


                        }
                    }
                }
            }
        }

        #region Properties
        /// <summary>
        /// Holds the same CFilter objects as the Filter array at the time ExtInitializer ran, and
        /// the propagating setters below iterate this collection.
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters { get; private set; }

        /// <summary>
        /// Gets the meter manager
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            // Without a consumer there is no meter manager, and every meter-related call that
            // reads this gets null.
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;

                return null;
            }
        }

        //CPreGainMeter Object
        public CMeter PreGainMeter { get; private set; }

        /// <summary>
        /// Level output in Speaker output object
        /// </summary>
        /// <summary>The output level meter (PostProcessMeter).</summary>
        public CMeter LevelOutMeter { get { return PostProcessMeter; } }

        public CMeter PostProcessMeter { get; private set; }

        //Enable or Disable the Meters
        public bool MetersEnable
        {
            // This property has a setter only. With no manager it does nothing. It reads both
            // meters, so ExtInitializer must have run first.
            set
            {
                if (MeterManager != null)
                {
                    // Multiple meters can be added/removed to manager at once.
                    CMeter[] meters = new CMeter[2];
                    // The manager receives light copies carrying only location and meter type,
                    // which are enough to identify each meter. Both are added or removed in a
                    // single call.
                    meters[0] = new CMeter() { LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType };
                    meters[1] = new CMeter() { LocationID = PostProcessMeter.LocationID, MeterType = PostProcessMeter.MeterType };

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
        }

        //CAudioPresence object
        public CAudioPresence AudioPresence { get; private set; }

        #region IRRoutableChannel Members
        public ERoutableType RoutableType
        {
            get { return ERoutableType.CT2Speaker; }
        }
        #endregion

        public EEditMode EditMode
        {
            get { return _editMode; }
            // The new mode is copied to every filter, so the output and its filters always share
            // one edit mode.
            set
            {
                _editMode = value;
                foreach (CFilter tempFilter in Filters)
                {
                    tempFilter.EditMode = value;
                }
            }
        }

        public bool CanEditRuntime
        {
            get { return _canEditRuntime; }
            set
            {
                _canEditRuntime = value;
                foreach (CFilter tempFilter in Filters)
                {
                    tempFilter.CanEditRuntime = value;
                }
            }
        }

        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;
                foreach (CFilter tempFilter in Filters)
                {
                    tempFilter.AllowSendingCommands = _allowSendingCommands;
                }
            }
        }

        public string GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value;
                foreach (CFilter tempFilter in Filters)
                {
                    tempFilter.GroupName = _groupName;
                }
            }
        }

        public uint GroupID
        {
            get { return _groupID; }
            set
            {
                _groupID = value;
                foreach (CFilter tempFilter in Filters)
                {
                    tempFilter.GroupID = _groupID;
                }
            }
        }

        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            // The consumer is given to every filter. A non-null consumer also points all three
            // meter objects at its MeterMgr. Setting null clears only this field and the filters,
            // and the meters keep their previous MeterConsumer.
            set
            {
                _commandConsumer = value;
                foreach (CFilter tempFilter in Filters)
                {
                    tempFilter.CommandConsumer = _commandConsumer;
                }
                // Read after the filter loop, so the meters are only re-pointed when there is a
                // manager to point them at.
                if (_commandConsumer != null)
                {
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        public C1Packet.SPayload Payload
        {
            // The payload is rebuilt from the current values on every read.
            get
            {
                C1Packet.SPayload payload = default(C1Packet.SPayload);
                GetPayloadData(out payload);
                return payload;
            }
            // This calls the two-argument overload, which always decodes with notifications on, so
            // each decoded property raises its own change event.
            set
            {
                SetPayloadData(value, false);
            }
        }

        #region IClipboard Members
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.CT2SpeakerOutput; }
        }

        private string ClipboardFormatString
        {
            // The version comes from the location, for example version 1 gives
            // "Utah_CBMA360SpeakerOutput_v1" for this type.
            get { return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber; }
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload temp = default(C1Packet.SPayload);
            GetPayloadData(out temp);
        }

        /// <summary>
        /// Takes the payload of a fresh COutput and applies it as a copy, so ID, names, ModelID and
        /// LocationID are kept. SetPayloadData refuses any payload whose type is not 0x04a1.
        /// </summary>
        public void DefaultChannel()
        {
            C1Packet.SPayload payload;
            new COutput().GetPayloadData(out payload);
            SetPayloadData(payload, true);
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Detaches the four handlers ExtInitializer attached, which requires the meters and the
        /// presence object to exist. Filters are not touched.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CCT2SpeakerOutput_PropertyChanged;
            PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
            PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }
        #endregion

        public void PasteFromClipboard()
        {
        }

        /// <summary>
        /// The outer element carries RmrType and ObjectType. The XElement constructor reads
        /// ObjectType back to pick the type to build.
        /// </summary>
        public XElement Serialize()
        {
            XElement rootElement = new XElement("RoomRObj", new XAttribute("RmrType", "CBMA360SpeakerOutput"), new XAttribute("ObjectType", "DmsProtocol_V1.CBMA360SpeakerOutput"));
            rootElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return rootElement;
        }

        /// <summary>
        /// Only the value is copied. The change then comes back out as "AudioPresenceValue" through
        /// the presence handler.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        /// <summary>
        /// The reading is routed by its meter type, and types other than PreGain and LevelOut are
        /// ignored.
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
            }
        }

        /// <summary>
        /// Always decodes with notifications on. Callers that want a single summary event must use
        /// the three-argument form with false.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion
    }
}
