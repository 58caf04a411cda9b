/*
 * Presents one or more microphone channels to the UI as one set of bindable properties. Values are
 * read from the selected channel, and a matching Indeterminate flag reports when the loaded
 * channels disagree. When channels join the Channels collection, handlers are attached to each
 * channel and to its AGC, noise cancellation, gate, delay, filter and signal generator objects,
 * and their changes are re-raised as this model's properties; meter handlers are attached only to
 * the selected channel. Setters forward single values through SetValue or SetObjectValue. The Sync
 * methods serialize part of the selected channel to XML, apply it to copies of the other channels'
 * objects and send each copy as a command.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using DmsProtocol_V1;
using MacroCommand;
using CommonUI.Helpers;
using CommonUI.Properties;

namespace CommonUI.Models
{
    /// <summary>
    /// Most getters cast SelectedChannel to CMicrophone and dereference it, so the selected channel
    /// must be a non-null CMicrophone, and every item in Channels must be one for the loops that
    /// cast each entry.
    /// </summary>
    public class MicrophoneModel : ChannelModel
    {
        /// <summary>
        /// Backing store for AudioSourceList. It is edited in place and never replaced, so a view
        /// bound to it keeps the same collection and receives insert and remove notifications.
        /// Index 0 is reserved for the no-source entry.
        /// </summary>
        private ObservableCollection<AudioSource> _AudioSourceList = new ObservableCollection<AudioSource>();

        public MicrophoneModel() : base()
        {
            // This subscription is what lets channel and sub-object changes reach this model;
            // Channels_CollectionChanged attaches handlers to each added channel and detaches them
            // from each removed one.
            this.Channels.CollectionChanged += new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the collection handler first, then removes every per-channel handler that
            // Channels_CollectionChanged added, so the channels stop calling back into this model.
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            this.Channels.CollectionChanged -= new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
            foreach (CMicrophone channel in this.Channels)
            {
                channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                channel.AGC.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
                channel.NoiseCancellation.PropertyChanged -= new PropertyChangedEventHandler(NoiseCancellation_PropertyChanged);
                channel.Gate.PropertyChanged -= new PropertyChangedEventHandler(Gate_PropertyChanged);
                channel.MicDelay.PropertyChanged -= new PropertyChangedEventHandler(MicDelay_PropertyChanged);
                foreach (CFilter filter in channel.Filter)
                {
                    filter.PropertyChanged -= new PropertyChangedEventHandler(Filter_PropertyChanged);
                }
                channel.SignalGenerator.PropertyChanged -= new PropertyChangedEventHandler(SignalGenerator_PropertyChanged);
            }
            // Base disposal runs only after the handlers above have been removed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps subscriptions matched to membership. Each channel in NewItems gets handlers on
        /// itself and on its AGC, noise cancellation, gate, mic delay, every filter and signal
        /// generator, and each channel in OldItems loses the same set. Both lists are null-checked
        /// because an Add carries no OldItems, a Remove carries no NewItems, and a Replace carries
        /// both.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CMicrophone channel in e.NewItems)
                {
                    channel.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                    channel.AGC.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
                    channel.NoiseCancellation.PropertyChanged += new PropertyChangedEventHandler(NoiseCancellation_PropertyChanged);
                    channel.Gate.PropertyChanged += new PropertyChangedEventHandler(Gate_PropertyChanged);
                    channel.MicDelay.PropertyChanged += new PropertyChangedEventHandler(MicDelay_PropertyChanged);
                    // Filters are held as an array on each channel, so every element needs its own
                    // handler.
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged += new PropertyChangedEventHandler(Filter_PropertyChanged);
                    }
                    channel.SignalGenerator.PropertyChanged += new PropertyChangedEventHandler(SignalGenerator_PropertyChanged);
                }
            }
            if (e.OldItems != null)
            {
                foreach (CMicrophone channel in e.OldItems)
                {
                    channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                    channel.AGC.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
                    channel.NoiseCancellation.PropertyChanged -= new PropertyChangedEventHandler(NoiseCancellation_PropertyChanged);
                    channel.Gate.PropertyChanged -= new PropertyChangedEventHandler(Gate_PropertyChanged);
                    channel.MicDelay.PropertyChanged -= new PropertyChangedEventHandler(MicDelay_PropertyChanged);
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged -= new PropertyChangedEventHandler(Filter_PropertyChanged);
                    }
                    channel.SignalGenerator.PropertyChanged -= new PropertyChangedEventHandler(SignalGenerator_PropertyChanged);
                }
            }
        }

        #region Property Handlers
        /// <summary>
        /// Only Enable and DelayTime changes are forwarded; each refreshes both the selected
        /// channel's status and the mixed-value flag.
        /// </summary>
        private void MicDelay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMicDelay.Enable):
                case nameof(CMicDelay.DelayTime):
                    RaisePropertyChanged(nameof(MicDelayStatus));
                    RaisePropertyChanged(nameof(MicDelayIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// A change to any listed gate setting can change whether the channels agree, so
        /// GateIndeterminate is re-raised together with ChairmanOverrideEnable. PresenceValue is a
        /// live reading and only refreshes GatePresence.
        /// </summary>
        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CGate.GateRatio):
                case nameof(CGate.DecayRate):
                case nameof(CGate.GateMode):
                case nameof(CGate.GateHold):
                case nameof(CGate.OffAttenuation):
                case nameof(CGate.AmbientLevel):
                case nameof(CGate.AdaptiveAmbientEnable):
                case nameof(CGate.ChairmanOverrideEnable):
                    RaisePropertyChanged(nameof(GateIndeterminate));
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;
                case nameof(CGate.PresenceValue):
                    RaisePropertyChanged(nameof(GatePresence));
                    break;
            }
        }

        /// <summary>
        /// A change to any listed field of any filter on any channel refreshes FilterStatus and
        /// FiltersIndeterminate. The handler does not check which filter or channel sent the
        /// change.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CFilter.FilterType):
                case nameof(CFilter.FilterGain):
                case nameof(CFilter.Frequency):
                case nameof(CFilter.Bandwidth):
                case nameof(CFilter.FilterSlope):
                case nameof(CFilter.FilterSubType):
                case nameof(CFilter.Enable):
                    RaisePropertyChanged(nameof(FilterStatus));
                    RaisePropertyChanged(nameof(FiltersIndeterminate));
                    break;
            }
        }
        /// <summary>
        /// Any of the five AGC fields refreshes the AGC status and the mixed-value flag; other AGC
        /// property names are ignored.
        /// </summary>
        private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CAutomaticGainControl.Attack):
                case nameof(CAutomaticGainControl.Enable):
                case nameof(CAutomaticGainControl.Gain):
                case nameof(CAutomaticGainControl.Target):
                case nameof(CAutomaticGainControl.Threshold):
                    RaisePropertyChanged(nameof(AgcStatus));
                    RaisePropertyChanged(nameof(AgcIndeterminate));
                    break;
            }
        }
        /// <summary>
        /// Channel-level names are matched with nameof on this model's own properties. This works
        /// because nameof yields only the bare name, which must equal the name the CMicrophone
        /// raises. Each case re-raises the matching model property together with its Indeterminate
        /// flag.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(MicrophoneModel.PhantomPowerEnable):
                    RaisePropertyChanged(nameof(PhantomPowerEnable));
                    RaisePropertyChanged(nameof(PhantomPowerEnableIndeterminate));
                    break;
                case nameof(MicrophoneModel.CoarseGain):
                    RaisePropertyChanged(nameof(CoarseGain));
                    RaisePropertyChanged(nameof(CoarseGainIndeterminate));
                    break;
                case nameof(MicrophoneModel.EchoCancelEnable):
                // The five echo-canceller settings share one pair of notifications, matching the
                // fields EchoCancellerIndeterminate compares.
                case nameof(MicrophoneModel.PushToTalkEnable):
                case nameof(CMicrophone.PushToTalkThreshold):
                case nameof(MicrophoneModel.NonLinearProcessing):
                case nameof(CMicrophone.RefGain):
                    RaisePropertyChanged(nameof(EchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(EchoCancellerIndeterminate));
                    break;
                case nameof(MicrophoneModel.LineInput):
                    RaisePropertyChanged(nameof(MicrophoneModel.LineInput));
                    RaisePropertyChanged(nameof(MicrophoneModel.LineInputIndeterminate));
                    break;
                case nameof(MicrophoneModel.AgcAlcMode):
                    RaisePropertyChanged(nameof(AgcAlcMode));
                    RaisePropertyChanged(nameof(AgcAlcModeIndeterminate));
                    break;
                case nameof(MicrophoneModel.AudioSourceLocationID):
                    RaisePropertyChanged(nameof(AudioSourceLocationID));
                    break;
                case nameof(MicrophoneModel.AudioSourceList):
                    // The list is rebuilt before the notification, so views reading it on the
                    // event see the updated entries.
                    RebuildAudioSourceList();
                    RaisePropertyChanged(nameof(AudioSourceList));
                    break;
            }
        }
        /// <summary>
        /// Enable and level changes refresh the noise cancellation status and its mixed-value flag.
        /// </summary>
        private void NoiseCancellation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CNoiseCancellation.Enable):
                case nameof(CNoiseCancellation.NoiseCancellationLevel):
                    RaisePropertyChanged(nameof(NoiseCancellationStatus));
                    RaisePropertyChanged(nameof(NoiseCancellationIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// Frequency, type and amplitude changes re-raise these two properties along with Enable.
        /// </summary>
        private void SignalGenerator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CSignalGenerator.Enable):
                case nameof(CSignalGenerator.Frequency):
                case nameof(CSignalGenerator.SignalGeneratorType):
                case nameof(CSignalGenerator.Amplitude):
                    RaisePropertyChanged(nameof(SigGenEnabled));
                    RaisePropertyChanged(nameof(SigGenEnabledIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// The meter handlers below are attached only to the selected channel in
        /// SelectedChannelChanged, so they fire for that channel's meters alone, and only Level
        /// changes are forwarded.
        /// </summary>
        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(ERLEMeterLevel));
                    break;
            }
        }
        /// <summary>
        /// ERL also drives AecStatusLevel, which is derived from ERLMeterLevel.
        /// </summary>
        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(ERLMeterLevel));
                    RaisePropertyChanged(nameof(AecStatusLevel));
                    break;
            }
        }
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(PostGateMeterLevel));
                    break;
            }
        }
        private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(PostProcessMeterLevel));
                    break;
            }
        }
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(PostGainMeterLevel));
                    break;
            }
        }
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(PreGainMeterLevel));
                    break;
            }
        }
        #endregion //Property Handlers

        #region Properties
        /// <summary>
        /// Each read rebuilds the list against the current source channels and then returns the
        /// same instance, so reading the property also updates the collection.
        /// </summary>
        public ObservableCollection<AudioSource> AudioSourceList
        {
            get
            {
                RebuildAudioSourceList();
                return _AudioSourceList;
            }
        }
        /// <summary>
        /// Brings _AudioSourceList in line with the channels KernelMgr returns for the selected
        /// channel. Template channels leave the list untouched. Otherwise a no-source entry keyed
        /// by a default-constructed CLocationID is added at index 0 if it is missing, stale entries
        /// are dropped, and new sources are appended. Example: list [none, A, B] with sources {B,
        /// C} becomes [none, B] after removal and [none, B, C] after the add loop.
        /// </summary>
        private void RebuildAudioSourceList()
        {
            if (this.ChannelType == EChannelType.Template)
            {
                return;
            }

            //No Source
            if (AudioSourceByID(new CLocationID()) == null)
            {
                // The entry goes at the front so the removal loop, which stops at index 1, never
                // drops it; its label is Resources.Connector.
                _AudioSourceList.Insert(0, new AudioSource(new CLocationID(), Resources.Connector));
            }

            // The last argument is true only when the ListFilter setting is Available. The result
            // is enumerated once in the removal loop and again when appending.
            IEnumerable<IChannel> audioSourceChannels = KernelMgr.GetAudioSourceChannels(Config.Config, SelectedChannel.LocationID, Settings.Default.ListFilter == Enumerations.EListFilterType.Available);
            // Walks backwards so that RemoveAt does not shift entries not yet visited; stopping at
            // 1 keeps index 0.
            for (int i = _AudioSourceList.Count - 1; i >= 1; i--)
            {
                if (audioSourceChannels.Where<IChannel>((s) => s.LocationID.Equals(_AudioSourceList[i].LocationID)).FirstOrDefault() == null)
                {
                    _AudioSourceList.RemoveAt(i);
                }
            }

            // Appends each source whose LocationID is not yet listed, labelled with the channel
            // name and keyed by a new CLocationID built from the channel's ID. Existing entries
            // keep their position.
            foreach (IChannel channel in audioSourceChannels)
            {
                if (_AudioSourceList.Where((s) => s.LocationID.Equals(channel.LocationID)).FirstOrDefault() == null)
                {
                    _AudioSourceList.Add(new AudioSource(new CLocationID(channel.LocationID), channel.Name));
                }
            }
        }
        /// <summary>
        /// Returns the first entry whose LocationID equals the argument, or null when none does. It
        /// reads the field as it stands and does not rebuild it.
        /// </summary>
        private AudioSource AudioSourceByID(CLocationID locationID)
        {
            return _AudioSourceList.Where<AudioSource>((s) => s.LocationID.Equals(locationID)).FirstOrDefault();
        }

        /// <summary>
        /// Maps between list entries and the stored location ID. Reading looks the ID up in the
        /// list and yields null if it is absent. Writing null stores a default CLocationID, which
        /// corresponds to the no-source entry.
        /// </summary>
        public AudioSource SelectedAudioSource
        {
            get
            {
                return AudioSourceByID(this.AudioSourceLocationID);
            }
            set
            {
                if (value != null)
                {
                    this.AudioSourceLocationID = value.LocationID;
                }
                else
                {
                    this.AudioSourceLocationID = new CLocationID();
                }
            }
        }
        /// <summary>
        /// Reads the selected microphone's source ID. Writing goes through SetValueObjectProperty,
        /// keyed by the selected channel's RoomLocationID and the CMicrophone property name.
        /// </summary>
        public CLocationID AudioSourceLocationID
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).AudioSourceLocationID;
            }
            set
            {
                SetValueObjectProperty(this.SelectedChannel.RoomLocationID, nameof(CMicrophone.AudioSourceLocationID), value);
            }
        }
        public bool IsAudioSourceAvailable
        {
            get
            {
                // True only when at least one real source exists beyond the no-source entry and
                // fewer than two channels are loaded. Reading AudioSourceList here triggers a
                // rebuild.
                return this.AudioSourceList.Count > 1 && this.Channels.Count < 2;
            }
        }
        public bool LineInput
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).LineInput;
            }
            set
            {
                // lineInput decides whether the change is applied; it stays true unless the user
                // declines the warning below.
                bool lineInput = true;
                bool changeTo = value;
                bool AlreadyAssignedGatingGroup = false;

                // For Adhoc and Group models, any loaded channel with a gating group triggers the
                // warning, and the loop stops at the first one found. Other models check only the
                // selected channel.
                if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc ||
                    this.ChannelType == ChannelBaseModel.EChannelType.Group)
                {
                    foreach (IChannel chan in this.Channels)
                    {
                        AlreadyAssignedGatingGroup = AlreadyAssignedToGatingGroup(chan);
                        if (AlreadyAssignedGatingGroup != false)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    AlreadyAssignedGatingGroup = AlreadyAssignedToGatingGroup(this.SelectedChannel);
                }

                // we have a channel that was already assigned a gating group
                // and we are now changing the type of device to line input
                if (changeTo && AlreadyAssignedGatingGroup)
                {
                    // Only switching to line input prompts; turning it off never asks. Any answer
                    // other than Yes leaves the channel unchanged.
                    lineInput = C1MessageBox.Show(Resources.SetLineInputWarningMessage, Resources.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
                }

                if (lineInput)
                {
                    // The new flag is written before LineInputChangeProperties resets the
                    // dependent settings.
                    SetValue(CMicrophone.LineInputPropertyID, value);
                    LineInputChangeProperties(value); // reset properties that are disallowed for a line Input
                }

                // Raised even when the change was declined, so a bound control re-reads the
                // unchanged value and reverts.
                RaisePropertyChanged(nameof(LineInput));
                RaisePropertyChanged(nameof(LineInputIndeterminate));
            }
        }
        /// <summary>
        /// Compares every channel's LineInput with the first channel's. It returns true at the
        /// first mismatch and false for an empty or uniform set. The other Indeterminate getters
        /// use the same first-value pattern.
        /// </summary>
        public bool LineInputIndeterminate
        {
            get
            {
                bool first = true;
                bool value = false; //used for comparison when checking indeterminate
                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        value = microphone.LineInput;
                        first = false;
                    }
                    if (microphone.LineInput != value) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// The channel stores the flag as a byte. The getter treats any non-zero value as on, and
        /// the setter writes 1 or 0.
        /// </summary>
        public bool PhantomPowerEnable
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).PhantomPowerEnable != 0;
            }
            set
            {
                SetValue(CMicrophone.PhantomPowerEnablePropertyID, (byte)(value ? 1 : 0));
            }
        }
        public bool PhantomPowerEnableIndeterminate
        {
            get
            {
                bool first = true;
                bool value = false; //used for comparison when checking indeterminate
                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        value = microphone.PhantomPowerEnable != 0;
                        first = false;
                    }
                    // Evaluates as (PhantomPowerEnable != 0) != value, because equality operators
                    // associate left to right.
                    if (microphone.PhantomPowerEnable != 0 != value) return true;
                }
                return false;
            }
        }
        public byte CoarseGain
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).CoarseGain;
            }
            set
            {
                SetValue(CMicrophone.CoarseGainPropertyID, value);
            }
        }
        /// <summary>
        /// Example: coarse gains 10, 10, 12 return true at the third channel, while 10, 10, 10
        /// return false.
        /// </summary>
        public bool CoarseGainIndeterminate
        {
            get
            {
                bool first = true;
                float value = 0.0f; //used for comparison when checking indeterminate
                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        value = microphone.CoarseGain;
                        first = false;
                    }
                    if (microphone.CoarseGain != value) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Read-only status of the selected channel; changes go through EchoCancelEnable.
        /// </summary>
        public byte EchoCancelEnableStatus
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).EchoCancelEnable;
            }
        }

        /// <summary>
        /// True when any channel differs from the first in any of the five echo-canceller settings.
        /// Push-to-talk is compared as a boolean, so any two non-zero bytes count as equal.
        /// </summary>
        public bool EchoCancellerIndeterminate
        {
            get
            {
                bool first = true;
                byte echoCancelEnable = 0;
                bool pushToTalkEnable = false;
                decimal pushToTalkThreshold = 0;
                byte nonLinearProcessing = 0;
                short refGain = 0;

                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        echoCancelEnable = microphone.EchoCancelEnable;
                        pushToTalkEnable = microphone.PushToTalkEnable != 0;
                        pushToTalkThreshold = microphone.PushToTalkThreshold;
                        nonLinearProcessing = microphone.NonLinearProcessing;
                        refGain = microphone.RefGain;
                        first = false;
                    }
                    if (microphone.EchoCancelEnable != echoCancelEnable ||
                        microphone.PushToTalkEnable != 0 != pushToTalkEnable ||
                        microphone.PushToTalkThreshold != pushToTalkThreshold ||
                        microphone.NonLinearProcessing != nonLinearProcessing ||
                        microphone.RefGain != refGain) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Reports -99 instead of the ERL reading while the model is not connected.
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                return IsConnected ? this.ERLMeterLevel : -99;
            }
        }
        public byte NoiseCancellationStatus
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).NoiseCancellation.Enable;
            }
        }
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                byte value = 0;

                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        enable = microphone.NoiseCancellation.Enable;
                        value = microphone.NoiseCancellation.NoiseCancellationLevel;
                        first = false;
                    }
                    if (microphone.NoiseCancellation.Enable != enable ||
                        microphone.NoiseCancellation.NoiseCancellationLevel != value) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns 1 if at least one of the selected channel's filters has a non-zero FilterType
        /// and Enable equal to 1. Otherwise, including for an empty array, it returns 0.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (this.SelectedChannel as CMicrophone).Filter)
                {
                    if ((filter.FilterType != 0) && (filter.Enable == 1)) return 1;
                }

                return 0;
            }
        }
        /// <summary>
        /// Compares filters slot by slot, checking each channel from index 1 against channel 0 with
        /// FilterEquals. The outer bound is the selected channel's Filter length, so every channel
        /// must have at least that many filters. With fewer than two channels the inner loop never
        /// runs and the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int index = 0; index < (this.SelectedChannel as CMicrophone).Filter.Length; index++)
                {
                    for (int i = 1; i < Channels.Count; i++)
                    {
                        if (!(Channels[i] as CMicrophone).Filter[index].FilterEquals((Channels[0] as CMicrophone).Filter[index]))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        public byte AgcStatus
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).AGC.Enable;
            }
        }
        /// <summary>
        /// Compares the channel-level AgcAlcMode together with AGC gain, target, attack and
        /// threshold; AGC.Enable is not part of the comparison.
        /// </summary>
        public bool AgcIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcMode = 0;
                decimal gain = 0;
                decimal target = 0;
                ushort attack = 0;
                decimal threshold = 0;

                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        agcAlcMode = microphone.AgcAlcMode;
                        gain = microphone.AGC.Gain;
                        target = microphone.AGC.Target;
                        attack = microphone.AGC.Attack;
                        threshold = microphone.AGC.Threshold;
                        first = false;
                    }
                    if ((microphone.AgcAlcMode != agcAlcMode) ||
                        microphone.AGC.Gain != gain ||
                        microphone.AGC.Target != target ||
                        microphone.AGC.Attack != attack ||
                        microphone.AGC.Threshold != threshold) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Getter reads the selected channel; the setter writes through SetValue by property ID.
        /// </summary>
        public byte AgcAlcMode
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).AgcAlcMode;
            }
            set
            {
                SetValue(CMicrophone.AgcAlcModePropertyID, value);
            }
        }
        public bool AgcAlcModeIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcMode = 0;

                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        agcAlcMode = microphone.AgcAlcMode;
                        first = false;
                    }
                    if (microphone.AgcAlcMode != agcAlcMode) return true;
                }
                return false;
            }
        }
        public byte MicDelayStatus
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).MicDelay.Enable;
            }
        }
        /// <summary>
        /// True when any channel's delay Enable or DelayTime differs from the first channel's.
        /// </summary>
        public bool MicDelayIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                decimal delayTime = 0.0m;

                foreach (CMicrophone microphone in this.Channels)
                {
                    if (first)
                    {
                        enable = microphone.MicDelay.Enable;
                        delayTime = microphone.MicDelay.DelayTime;

                        first = false;
                    }
                    if (microphone.MicDelay.Enable != enable ||
                        microphone.MicDelay.DelayTime != delayTime) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns 0 instead of throwing when the selected channel does not implement IHaveGate.
        /// </summary>
        public byte GatePresence
        {
            get
            {
                IHaveGate gchan = this.SelectedChannel as IHaveGate;
                return gchan != null ? gchan.Gate.PresenceValue : (byte)0;
            }
        }
        /// <summary>
        /// Each channel is cast to IHaveGate directly, so a channel without a gate throws
        /// InvalidCastException here. The two enable bytes are compared as booleans, so any two
        /// non-zero values count as equal.
        /// </summary>
        public bool GateIndeterminate
        {
            get
            {
                bool first = true;
                byte gateMode = 0;
                decimal gateHold = 0;
                byte gateRatio = 0;
                decimal ambientLevel = 0;
                byte decayRate = 0;
                decimal offAttenuation = 0;
                bool adaptiveAmbientEnable = false;
                bool chairmanOverrideEnable = false;

                foreach (IChannel chan in this.Channels)
                {
                    IHaveGate channel = (IHaveGate)chan;
                    if (first)
                    {
                        gateMode = channel.Gate.GateMode;
                        gateHold = channel.Gate.GateHold;
                        gateRatio = channel.Gate.GateRatio;
                        ambientLevel = channel.Gate.AmbientLevel;
                        decayRate = channel.Gate.DecayRate;
                        offAttenuation = channel.Gate.OffAttenuation;
                        adaptiveAmbientEnable = channel.Gate.AdaptiveAmbientEnable != 0;
                        chairmanOverrideEnable = channel.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                    }
                    if ((channel.Gate.GateMode != gateMode) ||
                        channel.Gate.GateHold != gateHold ||
                        channel.Gate.GateRatio != gateRatio ||
                        channel.Gate.AmbientLevel != ambientLevel ||
                        channel.Gate.DecayRate != decayRate ||
                        channel.Gate.OffAttenuation != offAttenuation ||
                        channel.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                        channel.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns false when the selected channel has no gate; any non-zero stored byte reads as
        /// true.
        /// </summary>
        public bool ChairmanOverrideEnable
        {
            get
            {
                IHaveGate gchan = this.SelectedChannel as IHaveGate;
                return gchan != null ? gchan.Gate.ChairmanOverrideEnable != 0 : false;
            }
        }
        /// <summary>
        /// The setter addresses the signal generator object through its own LocationID and
        /// RoomLocationID via SetObjectValue, unlike channel-level values, which go through
        /// SetValue.
        /// </summary>
        public byte SigGenEnabled
        {
            get
            {
                return (this.SelectedChannel as CMicrophone).SignalGenerator.Enable;
            }
            set
            {
                SetObjectValue((this.SelectedChannel as CMicrophone).SignalGenerator.LocationID, (this.SelectedChannel as CMicrophone).SignalGenerator.RoomLocationID, CSignalGenerator.EnablePropertyID, value);
            }
        }
        /// <summary>
        /// Only Enable is compared, even though frequency, type and amplitude changes also re-raise
        /// this flag.
        /// </summary>
        public bool SigGenEnabledIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                foreach (IChannel chan in this.Channels)
                {
                    IHaveSignalGenerator channel = (IHaveSignalGenerator)chan;

                    if (first)
                    {
                        value = channel.SignalGenerator.Enable;
                        first = false;
                    }
                    if (channel.SignalGenerator.Enable != value) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Meter levels come from the selected channel only. The direct casts throw
        /// InvalidCastException if it is not a CMicrophone.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).PreGainMeter.Level;
            }
        }
        public decimal PostGainMeterLevel
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).PostGainMeter.Level;
            }
        }
        public decimal PostProcessMeterLevel
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).PostProcessMeter.Level;
            }
        }
        public decimal PostGateMeterLevel
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).PostGateMeter.Level;
            }
        }
        public decimal ERLMeterLevel
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).ERLMeter.Level;
            }
        }
        public decimal ERLEMeterLevel
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).ERLEMeter.Level;
            }
        }
        /// <summary>
        /// Setter used by LineInputChangeProperties as well as by bindings; it writes the
        /// channel-level property by ID.
        /// </summary>
        public byte EchoCancelEnable
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).EchoCancelEnable;
            }
            set
            {
                SetValue(CMicrophone.EchoCancelEnablePropertyID, value);
            }
        }
        public byte NonLinearProcessing
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).NonLinearProcessing;
            }
            set
            {
                SetValue(CMicrophone.NonLinearProcessingPropertyID, value);
            }
        }
        public bool PushToTalkEnable
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).PushToTalkEnable != 0;
            }
            set
            {
                SetValue(CMicrophone.PushToTalkEnablePropertyID, (byte)(value ? 1 : 0));
            }
        }
        /// <summary>
        /// Like SigGenEnabled, the write targets the noise cancellation object's own location IDs
        /// through SetObjectValue.
        /// </summary>
        public byte NoiseCancellerEnable
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).NoiseCancellation.Enable;
            }
            set
            {
                SetObjectValue(((CMicrophone)this.SelectedChannel).NoiseCancellation.LocationID, ((CMicrophone)this.SelectedChannel).NoiseCancellation.RoomLocationID, CNoiseCancellation.EnablePropertyID, value);
            }
        }
        /// <summary>
        /// Writes the gate mode on the selected channel's gate object, addressed by that object's
        /// location IDs.
        /// </summary>
        public byte GateMode
        {
            get
            {
                return ((CMicrophone)this.SelectedChannel).Gate.GateMode;
            }
            set
            {
                SetObjectValue(((CMicrophone)this.SelectedChannel).Gate.LocationID, ((CMicrophone)this.SelectedChannel).Gate.RoomLocationID, CGate.GateModePropertyID, value);
            }
        }
        #endregion //Properties

        /// <summary>
        /// Moves the six meter subscriptions from the previous selection to the new one. When
        /// meters are available and the model is active, it sends a disable command for the old
        /// channel's meters before enabling the new channel's. Unhooking happens only when the old
        /// channel differs from the new one.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CMicrophone)oldChannel).PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                ((CMicrophone)oldChannel).PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                ((CMicrophone)oldChannel).PostProcessMeter.PropertyChanged -= new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
                ((CMicrophone)oldChannel).PostGateMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);
                ((CMicrophone)oldChannel).ERLMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
                ((CMicrophone)oldChannel).ERLEMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);
                // Meter commands are sent only when meters are available and the model is active;
                // otherwise only the subscriptions move.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                ((CMicrophone)newChannel).PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                ((CMicrophone)newChannel).PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                ((CMicrophone)newChannel).PostProcessMeter.PropertyChanged += new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
                ((CMicrophone)newChannel).PostGateMeter.PropertyChanged += new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);
                ((CMicrophone)newChannel).ERLMeter.PropertyChanged += new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
                ((CMicrophone)newChannel).ERLEMeter.PropertyChanged += new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            // The base implementation runs last, after the meter wiring is in place.
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null channel. Each of the channel's six meters is
        /// wrapped in a new CMeter, in the order pre-gain, post-gain, post-process, post-gate, ERL
        /// and ERLE.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            CMeter[] metersList = new CMeter[6];
            metersList[0] = new CMeter(((CMicrophone)channel).PreGainMeter);
            metersList[1] = new CMeter(((CMicrophone)channel).PostGainMeter);
            metersList[2] = new CMeter(((CMicrophone)channel).PostProcessMeter);
            metersList[3] = new CMeter(((CMicrophone)channel).PostGateMeter);
            metersList[4] = new CMeter(((CMicrophone)channel).ERLMeter);
            metersList[5] = new CMeter(((CMicrophone)channel).ERLEMeter);

            CMeterCmd meterCommand = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = metersList
            };

            // A single command carries all six meters, with Enable set to 1 or 0.
            CommandConsumer.SendCommand(meterCommand);
        }

        /// <summary>
        /// Copies the selected channel's signal generator settings to the other channels. The
        /// settings are serialized into a wrapper element, and its first child is used as the
        /// source; First throws if ToXml added no child. A channel is skipped when either its
        /// RoomLocationID or its LocationID equals the selected channel's. The other channels' live
        /// objects are not changed here; a command carrying an updated copy is sent for each one.
        /// </summary>
        public void SyncSignalGenerator()
        {
            XElement baseElement = new XElement("SignalGenerator");
            (this.SelectedChannel as IHaveSignalGenerator).SignalGenerator.ToXml(ref baseElement);
            baseElement = baseElement.Elements().First<XElement>();

            foreach (IChannel channel in this.Channels)
            {
                if ((!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID)) &&
                    (!channel.LocationID.Equals(this.SelectedChannel.LocationID)))
                {
                    // Creates an object of the target's runtime type through the constructor that
                    // takes an existing instance, then SetValues loads the target's current values
                    // into it before the XML is applied.
                    CSignalGenerator cloneObj = (CSignalGenerator)Activator.CreateInstance((channel as IHaveSignalGenerator).SignalGenerator.GetType(), (channel as IHaveSignalGenerator).SignalGenerator);

                    cloneObj.SetValues((channel as IHaveSignalGenerator).SignalGenerator);
                    // The XML carries the selected channel's values and is loaded in sync mode.
                    cloneObj.FromXml(baseElement, syncObject: true);
                    (channel as IHaveSignalGenerator).SignalGenerator.CopyPropertiesTo(cloneObj, cloneObj.GetIdentifiers());

                    // After the XML load, CopyPropertiesTo takes the properties listed by
                    // GetIdentifiers from the target's object onto the copy. The command then
                    // takes its LocationID and RoomLocationID from the copy and uses the copy's
                    // DataType as PropertyID.
                    CSetValueObjectCmd setValueObjCommand = new CSetValueObjectCmd()
                    {
                        ObjectData = cloneObj,
                        LocationID = new CLocationID(cloneObj.LocationID),
                        RoomLocationID = new CLocationID(cloneObj.RoomLocationID),
                        PropertyID = (uint)cloneObj.DataType
                    };

                    CommandConsumer.SendCommand(setValueObjCommand);
                }
            }
        }

        /// <summary>
        /// Re-sends the selected channel's coarse gain through SetValue with the third argument set
        /// to true, as the other single-value Sync methods do.
        /// </summary>
        public void SyncCoarseGain()
        {
            SetValue(CMicrophone.CoarseGainPropertyID, CoarseGain, true);
        }

        /// <summary>
        /// Converts the boolean back to the 1 or 0 byte the channel stores before sending it with
        /// the same flag.
        /// </summary>
        public void SyncPhantomPower()
        {
            SetValue(CMicrophone.PhantomPowerEnablePropertyID, (byte)(PhantomPowerEnable ? 1 : 0), true);
        }

        /// <summary>
        /// Same steps as SyncSignalGenerator, applied to the AGC object of each other channel.
        /// </summary>
        public void SyncAGC()
        {
            XElement baseElement = new XElement("AGC");
            (this.SelectedChannel as IHaveAGC).AGC.ToXml(ref baseElement);
            baseElement = baseElement.Elements().First<XElement>();

            foreach (IChannel chan in this.Channels)
            {
                IHaveAGC channel = (IHaveAGC)chan;
                if ((!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID)) &&
                    (!channel.LocationID.Equals(this.SelectedChannel.LocationID)))
                {
                    CAutomaticGainControl cloneObj = (CAutomaticGainControl)Activator.CreateInstance(channel.AGC.GetType(), channel.AGC);

                    cloneObj.SetValues(channel.AGC);
                    cloneObj.FromXml(baseElement, syncObject: true);
                    // Properties named by GetIdentifiers are taken from the target's AGC after the
                    // XML load, so they are not overwritten by the selected channel's values.
                    channel.AGC.CopyPropertiesTo(cloneObj, cloneObj.GetIdentifiers());

                    CSetValueObjectCmd setValueObjCommand = new CSetValueObjectCmd()
                    {
                        ObjectData = cloneObj,
                        LocationID = new CLocationID(cloneObj.LocationID),
                        RoomLocationID = new CLocationID(cloneObj.RoomLocationID),
                        PropertyID = (uint)cloneObj.DataType
                    };

                    CommandConsumer.SendCommand(setValueObjCommand);
                }
            }
        }


        /// <summary>
        /// Sends the channel-level AGC/ALC mode separately, because SyncAGC copies only the AGC
        /// object.
        /// </summary>
        public void SyncAgcAlcMode()
        {
            SetValue(CMicrophone.AgcAlcModePropertyID, AgcAlcMode, true);
        }

        /// <summary>
        /// Runs the XML copy once per filter index of the selected channel, so N filters and M
        /// other channels produce N times M commands. Each target must have at least as many
        /// filters.
        /// </summary>
        public void SyncFilter()
        {
            for (int index = 0; index < (this.SelectedChannel as CMicrophone).Filter.Length; index++)
            {
                XElement baseElement = new XElement("Filter");
                (this.SelectedChannel as IHaveFilters).Filter[index].ToXml(ref baseElement);
                baseElement = baseElement.Elements().First<XElement>();

                foreach (IChannel chan in this.Channels)
                {
                    IHaveFilters channel = (IHaveFilters)chan;
                    if ((!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID)) &&
                        (!channel.LocationID.Equals(this.SelectedChannel.LocationID)))
                    {
                        // The copy is built from the target's filter at the same index, so each
                        // slot is matched to its counterpart.
                        CFilter cloneObj = (CFilter)Activator.CreateInstance(channel.Filter[index].GetType(), channel.Filter[index]);

                        cloneObj.SetValues(channel.Filter[index]);
                        cloneObj.FromXml(baseElement, syncObject: true);
                        channel.Filter[index].CopyPropertiesTo(cloneObj, cloneObj.GetIdentifiers());

                        CSetValueObjectCmd setValueObjCommand = new CSetValueObjectCmd()
                        {
                            ObjectData = cloneObj,
                            LocationID = new CLocationID(cloneObj.LocationID),
                            RoomLocationID = new CLocationID(cloneObj.RoomLocationID),
                            PropertyID = (uint)cloneObj.DataType
                        };

                        CommandConsumer.SendCommand(setValueObjCommand);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SyncSignalGenerator, applied to the noise cancellation object.
        /// </summary>
        public void SyncNoiseCanceller()
        {
            XElement baseElement = new XElement("NoiseCanceller");
            (this.SelectedChannel as IHaveNoiseCancellation).NoiseCancellation.ToXml(ref baseElement);
            baseElement = baseElement.Elements().First<XElement>();

            foreach (IChannel chan in this.Channels)
            {
                IHaveNoiseCancellation channel = (IHaveNoiseCancellation)chan;
                if ((!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID)) &&
                    (!channel.LocationID.Equals(this.SelectedChannel.LocationID)))
                {
                    CNoiseCancellation cloneObj = (CNoiseCancellation)Activator.CreateInstance(channel.NoiseCancellation.GetType(), channel.NoiseCancellation);

                    cloneObj.SetValues(channel.NoiseCancellation);
                    cloneObj.FromXml(baseElement, syncObject: true);
                    channel.NoiseCancellation.CopyPropertiesTo(cloneObj, cloneObj.GetIdentifiers());

                    CSetValueObjectCmd setValueObjCommand = new CSetValueObjectCmd()
                    {
                        ObjectData = cloneObj,
                        LocationID = new CLocationID(cloneObj.LocationID),
                        RoomLocationID = new CLocationID(cloneObj.RoomLocationID),
                        PropertyID = (uint)cloneObj.DataType
                    };

                    CommandConsumer.SendCommand(setValueObjCommand);
                }
            }
        }
        /// <summary>
        /// Sends the selected channel's five echo-canceller values one after another, the same set
        /// EchoCancellerIndeterminate compares. Each call passes true as the third argument.
        /// </summary>
        public void SyncAEC()
        {
            SetValue(CMicrophone.EchoCancelEnablePropertyID, ((CMicrophone)this.SelectedChannel).EchoCancelEnable, true);
            SetValue(CMicrophone.NonLinearProcessingPropertyID, ((CMicrophone)this.SelectedChannel).NonLinearProcessing, true);
            SetValue(CMicrophone.PushToTalkEnablePropertyID, ((CMicrophone)this.SelectedChannel).PushToTalkEnable, true);
            SetValue(CMicrophone.PushToTalkThresholdPropertyID, ((CMicrophone)this.SelectedChannel).PushToTalkThreshold, true);
            SetValue(CMicrophone.RefGainPropertyID, ((CMicrophone)this.SelectedChannel).RefGain, true);
        }

        /// <summary>
        /// Same steps as SyncSignalGenerator, applied to the mic delay object.
        /// </summary>
        public void SyncMicDelay()
        {
            XElement baseElement = new XElement("MicDelay");
            (this.SelectedChannel as IHaveMicDelay).MicDelay.ToXml(ref baseElement);
            baseElement = baseElement.Elements().First<XElement>();
            foreach (IChannel chan in this.Channels)
            {
                IHaveMicDelay channel = (IHaveMicDelay)chan;
                if ((!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID)) &&
                    (!channel.LocationID.Equals(this.SelectedChannel.LocationID)))
                {
                    CMicDelay cloneObj = (CMicDelay)Activator.CreateInstance(channel.MicDelay.GetType(), channel.MicDelay);

                    cloneObj.SetValues(channel.MicDelay);
                    cloneObj.FromXml(baseElement, syncObject: true);
                    channel.MicDelay.CopyPropertiesTo(cloneObj, cloneObj.GetIdentifiers());

                    CSetValueObjectCmd setValueObjCommand = new CSetValueObjectCmd()
                    {
                        ObjectData = cloneObj,
                        LocationID = new CLocationID(cloneObj.LocationID),
                        RoomLocationID = new CLocationID(cloneObj.RoomLocationID),
                        PropertyID = (uint)cloneObj.DataType
                    };

                    CommandConsumer.SendCommand(setValueObjCommand);
                }
            }
        }

        /// <summary>
        /// Same steps as SyncSignalGenerator, applied to the gate object, so every gate setting in
        /// the serialized element goes to the other channels.
        /// </summary>
        public void SyncGate()
        {
            XElement baseElement = new XElement("Gate");
            (this.SelectedChannel as IHaveGate).Gate.ToXml(ref baseElement);
            baseElement = baseElement.Elements().First<XElement>();
            foreach (IChannel chan in this.Channels)
            {
                IHaveGate channel = (IHaveGate)chan;
                if ((!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID)) &&
                    (!channel.LocationID.Equals(this.SelectedChannel.LocationID)))
                {
                    CGate cloneObj = (CGate)Activator.CreateInstance(channel.Gate.GetType(), channel.Gate);

                    cloneObj.SetValues(channel.Gate);
                    cloneObj.FromXml(baseElement, syncObject: true);
                    channel.Gate.CopyPropertiesTo(cloneObj, cloneObj.GetIdentifiers());

                    CSetValueObjectCmd setValueObjCommand = new CSetValueObjectCmd()
                    {
                        ObjectData = cloneObj,
                        LocationID = new CLocationID(cloneObj.LocationID),
                        RoomLocationID = new CLocationID(cloneObj.RoomLocationID),
                        PropertyID = (uint)cloneObj.DataType
                    };

                    CommandConsumer.SendCommand(setValueObjCommand);
                }
            }
        }
        /// <summary>
        /// Assigns through this model's setters, so each line issues its own SetValue or
        /// SetObjectValue call for the selected channel. Switching to line input zeroes phantom
        /// power, coarse gain, gain, echo cancel, non-linear processing, push-to-talk, noise
        /// canceller and AGC/ALC mode, and sets GateMode to 2. Switching back restores the class
        /// default constants.
        /// </summary>
        private void LineInputChangeProperties(bool isLineInput)
        {
            //reset disabled properties
            if (isLineInput)
            {
                this.PhantomPowerEnable = false;
                this.CoarseGain = 0;
                // Gain is inherited from the base model and is reset here along with the
                // microphone-specific values.
                this.Gain = 0.0m;
                this.EchoCancelEnable = 0;
                this.NonLinearProcessing = 0;
                this.PushToTalkEnable = false;
                this.NoiseCancellerEnable = 0;
                this.AgcAlcMode = 0;
                this.GateMode = 2;
            }
            else
            {
                // Defaults come from the static constants of CMicrophone, CChannelBase,
                // CNoiseCancellation and CGate, and the byte flags are converted to booleans where
                // the setter expects one.
                this.PhantomPowerEnable = CMicrophone.PhantomPowerEnableDefault != 0;
                this.CoarseGain = CMicrophone.CoarseGainDefault;
                this.Gain = CChannelBase.GainDefault;
                this.EchoCancelEnable = CMicrophone.EchoCancelEnableDefault;
                this.NonLinearProcessing = CMicrophone.NonLinearProcessingDefault;
                this.PushToTalkEnable = CMicrophone.PushToTalkEnableDefault != 0;
                this.NoiseCancellerEnable = CNoiseCancellation.EnableDefault;
                this.AgcAlcMode = CMicrophone.AgcAlcModeDefault;
                this.GateMode = CGate.GateModeDefault;
            }
        }
    }
}
