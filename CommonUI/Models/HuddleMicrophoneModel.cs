using System;
using System.Linq;
using Common;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Huddle Mic model for ViewModelBase
    /// </summary>
    public class HuddleMicrophoneModel : ChannelModel
    {
        /// <summary>
        /// Huddle Mic model constructor
        /// </summary>
        public HuddleMicrophoneModel()
        {
            // Sets up event handlers
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the event handlers
            Channels.CollectionChanged -= Channels_CollectionChanged;

            // Each channel
            foreach(CHuddleMicrophone channel in Channels)
            {
                // Disposes channel property change
                channel.PropertyChanged -= Channel_PropertyChanged;
                // These removals must match the subscriptions made in Channels_CollectionChanged.
                // A handler left attached keeps this model reachable from the channel objects
                // after disposal.
                channel.AGC.PropertyChanged -= AGC_PropertyChanged;
                channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                channel.Gate.PropertyChanged -= Gate_PropertyChanged;

                // Each filter
                foreach (var filter in channel.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }

                // Disposes channel property change
                channel.SignalGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
            }

            // base.Dispose runs only after every channel handler has been removed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Channels Collection Changed event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">collection changed event args</param>
        void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Makes sure something has been added and hooks up PropertyChanged
            if (e.NewItems != null)
            {
                // Each channel
                foreach (CHuddleMicrophone channel in e.NewItems)
                {
                    // Hooks up channel property change event handler
                    channel.PropertyChanged += Channel_PropertyChanged;
                    // The explicitly typed foreach casts each new item, so adding anything other
                    // than a CHuddleMicrophone throws InvalidCastException here. The channel, its
                    // AGC, NoiseCancellation, Gate, each filter and the signal generator all get
                    // handlers. Every handler added here has a matching removal below and in
                    // Dispose.
                    channel.AGC.PropertyChanged += AGC_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged += Gate_PropertyChanged;

                    // Each filter
                    foreach (var filter in channel.Filter)
                    {
                        // Only the filter objects already in the array when the channel is added
                        // get hooked, and those same objects are unhooked on removal.
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }

                    // Hooks up signal generator property change event handler
                    channel.SignalGenerator.PropertyChanged += SignalGenerator_PropertyChanged;
                }
            }

            // Makes sure something has been removed and unhooks PropertyChanged
            if (e.OldItems != null)
            {
                // Each channel
                foreach (CHuddleMicrophone channel in e.OldItems)
                {
                    // Disposes channel property change
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    // OldItems is set for Remove and Replace. A Replace hooks the new channel
                    // above and unhooks the old one here within the same call.
                    channel.AGC.PropertyChanged -= AGC_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged -= Gate_PropertyChanged;

                    // Each filter
                    foreach (var filter in channel.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }

                    // Disposes channel property change
                    channel.SignalGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Gate Property Changed handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChanged args</param>
        void Gate_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case CGate.GateRatioPropertyName:
                case CGate.DecayRatePropertyName:
                case CGate.GateModePropertyName:
                case CGate.GateHoldPropertyName:
                case CGate.OffAttenuationPropertyName:
                case CGate.AmbientLevelPropertyName:
                case CGate.AdaptiveAmbientEnablePropertyName:
                case CGate.ChairmanOverrideEnablePropertyName:
                    // These events arrive from every channel's gate, not only the selected one.
                    // The selected-channel values are raised anyway, and their getters simply read
                    // the selection again. ChairmanOverrideEnable is raised for all of these
                    // settings, not only its own.
                    RaisePropertyChanged(nameof(GateIndeterminate));
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;
                case CGate.PresenceValuePropertyName:
                    // PresenceValue is not among the fields GateIndeterminate compares, so only
                    // GatePresence is raised.
                    RaisePropertyChanged(nameof(GatePresence));
                    break;
            }
        }

        /// <summary>
        /// Filter Property Changed handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChanged args</param>
        void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case CFilter.FilterTypePropertyName:
                case CFilter.FilterGainPropertyName:
                case CFilter.FrequencyPropertyName:
                case CFilter.BandwidthPropertyName:
                case CFilter.FilterSlopePropertyName:
                case CFilter.FilterSubTypePropertyName:
                case CFilter.EnablePropertyName:
                    // Changes to any filter of any channel reach here, but FilterStatus itself
                    // reads only the selected channel's filters.
                    RaisePropertyChanged(nameof(FilterStatus));
                    RaisePropertyChanged(nameof(FiltersIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// AGC Property Changed handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChanged args</param>
        void AGC_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
        /// Channel Property Changed handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChanged args</param>
        void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property
            switch (e.PropertyName)
            {
                // Trigger property changed notifications
                case CHuddleMicrophone.PhantomPowerEnablePropertyName:
                    RaisePropertyChanged(nameof(PhantomPowerEnable));
                    RaisePropertyChanged(nameof(PhantomPowerEnableIndeterminate));
                    break;
                case CHuddleMicrophone.CoarseGainPropertyName:
                    RaisePropertyChanged(nameof(CoarseGain));
                    RaisePropertyChanged(nameof(CoarseGainIndeterminate));
                    break;
                case CHuddleMicrophone.EchoCancelEnablePropertyName:
                case CHuddleMicrophone.PushToTalkEnablePropertyName:
                case CHuddleMicrophone.PushToTalkThresholdPropertyName:
                case CHuddleMicrophone.NonLinearProcessingPropertyName:
                case CHuddleMicrophone.RefGainPropertyName:
                    // EchoCancelEnableStatus shows only EchoCancelEnable, yet it is raised for all
                    // five settings. They are grouped because all five feed
                    // EchoCancellerIndeterminate.
                    RaisePropertyChanged(nameof(EchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(EchoCancellerIndeterminate));
                    break;
                case CHuddleMicrophone.LineInputPropertyName:
                    RaisePropertyChanged(nameof(LineInput));
                    RaisePropertyChanged(nameof(LineInputIndeterminate));
                    break;
                case CHuddleMicrophone.AgcAlcModePropertyName:
                    RaisePropertyChanged(nameof(AgcAlcMode));
                    RaisePropertyChanged(nameof(AgcAlcModeIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// NoiseCancellation Property Changed handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChanged args</param>
        void NoiseCancellation_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case CNoiseCancellation.EnablePropertyName:
                case CNoiseCancellation.NoiseCancellationLevelPropertyName:
                    RaisePropertyChanged(nameof(NoiseCancellationStatus));
                    RaisePropertyChanged(nameof(NoiseCancellationIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// The signal generator property changed event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChanged args</param>
        void SignalGenerator_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks which signal generator setting has changed
            switch (e.PropertyName)
            {
                case CSignalGenerator.EnablePropertyName:
                case CSignalGenerator.FrequencyPropertyName:
                case CSignalGenerator.SignalGeneratorTypePropertyName:
                case CSignalGenerator.AmplitudePropertyName:
                    RaisePropertyChanged(nameof(SigGenEnabled));
                    RaisePropertyChanged(nameof(SigGenEnabledIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// ERLE PropertyChanged event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChanged event args</param>
        void ERLEMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property name
            if (e.PropertyName == CMeter.LevelPropertyName)
            {
                // In SelectedChannelChanged, meter handlers are attached only to the selected
                // channel's meters. Level changes on other channels' meters therefore never reach
                // these handlers.
                RaisePropertyChanged(nameof(ERLEMeterLevel));
            }
        }

        /// <summary>
        /// ERL PropertyChanged event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChanged event args</param>
        void ERLMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property name
            if (e.PropertyName == CMeter.LevelPropertyName)
            {
                RaisePropertyChanged(nameof(ERLMeterLevel));
                // AecStatusLevel is computed from ERLMeterLevel, so it must be refreshed whenever
                // that level changes.
                RaisePropertyChanged(nameof(AecStatusLevel));
            }
        }

        /// <summary>
        /// Post Gate PropertyChanged event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChanged event args</param>
        void PostGateMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property name
            if (e.PropertyName == CMeter.LevelPropertyName)
            {
                RaisePropertyChanged(nameof(PostGateMeterLevel));
            }
        }

        /// <summary>
        /// Post Process PropertyChanged event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChanged event args</param>
        void PostProcessMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property name
            if (e.PropertyName == CMeter.LevelPropertyName)
            {
                RaisePropertyChanged(nameof(PostProcessMeterLevel));
            }
        }

        /// <summary>
        /// Post Gain PropertyChanged event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChanged event args</param>
        void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property name
            if (e.PropertyName == CMeter.LevelPropertyName)
            {
                RaisePropertyChanged(nameof(PostGainMeterLevel));
            }
        }

        /// <summary>
        /// Pre Gain PropertyChanged event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">PropertyChanged event args</param>
        void PreGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Checks property name
            if (e.PropertyName == CMeter.LevelPropertyName)
            {
                RaisePropertyChanged(nameof(PreGainMeterLevel));
            }
        }

        #region Getters and Setters

        public bool LineInput
        {
            get
            {
                // Like every getter that casts SelectedChannel with as, this needs a
                // CHuddleMicrophone to be selected. With no selection or a different channel type,
                // the cast yields null and the member access throws NullReferenceException.
                return (SelectedChannel as CHuddleMicrophone).LineInput;
            }
            set
            {
                // Updates backing variable
                SetValue(CHuddleMicrophone.LineInputPropertyID, value);
            }
        }

        /// <summary>
        /// Line Input indeterminate or not
        /// </summary>
        public bool LineInputIndeterminate
        {
            get
            {
                // Every Indeterminate getter follows this pattern: the first channel sets the
                // baseline, and any later channel that differs returns true. An empty Channels
                // collection and a single channel both give false. The explicitly typed foreach
                // casts each item, so a channel that is not a CHuddleMicrophone throws
                // InvalidCastException.
                bool first = true;
                bool value = false;

                // Each mic
                foreach(CHuddleMicrophone mic in Channels)
                {
                    // Sets initial state
                    if (first)
                    {
                        value = mic.LineInput;
                        first = false;
                    }

                    // Checks if different
                    if (mic.LineInput != value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool PhantomPowerEnable
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).PhantomPowerEnable != 0;
            }
            set
            {
                // Updates backing variable
                SetValue(CHuddleMicrophone.PhantomPowerEnablePropertyID, (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Phantom Power Enable indeterminate or not
        /// </summary>
        public bool PhantomPowerEnableIndeterminate
        {
            get
            {
                bool first = true;
                bool value = false;

                // Each mic
                foreach (CHuddleMicrophone mic in Channels)
                {
                    // Sets initial state
                    if(first)
                    {
                        value = mic.PhantomPowerEnable != 0;
                        first = false;
                    }

                    // Checks if different
                    if(mic.PhantomPowerEnable != 0 != value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets and sets the huddle mic Coarse Gain value
        /// </summary>
        public byte CoarseGain
        {
            get 
            { 
                return ((SelectedChannel as CHuddleMicrophone).CoarseGain);
            }
            set
            {
                // Updates backing variable
                SetValue(CHuddleMicrophone.CoarseGainPropertyID, value);
            }
        }

        /// <summary>
        /// Gets if the huddle mic Coarse Gain is indeterminate or not
        /// </summary>
        public bool CoarseGainIndeterminate
        {
            get
            {
                bool first = true;
                // CoarseGain is a byte held in a float baseline. Every byte value converts to
                // float exactly, so the inequality test stays exact.
                float value = 0;

                foreach (CHuddleMicrophone mic in Channels)
                {
                    if (first)
                    {
                        value = mic.CoarseGain;
                        first = false;
                    }

                    if (mic.CoarseGain != value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the huddle mic Echo Cancel enable value
        /// </summary>
        public byte EchoCancelEnableStatus
        {
            get 
            { 
                return ((SelectedChannel as CHuddleMicrophone).EchoCancelEnable);
            }
        }

        /// <summary>
        /// Gets if at least two huddle microphones have different Echo Canceller values and therefore are indeterminate
        /// </summary>
        public bool EchoCancellerIndeterminate
        {
            get
            {
                bool first = true;
                byte echoCancelEnableStatus = 0;
                bool pushToTalkEnable = false;
                decimal pushToTalkThreshold = 0;
                byte nonLinearProcessing = 0;
                short refGain = 0;

                foreach (CHuddleMicrophone mic in Channels)
                {
                    if (first)
                    {
                        echoCancelEnableStatus = mic.EchoCancelEnable;
                        pushToTalkEnable = mic.PushToTalkEnable != 0;
                        pushToTalkThreshold = mic.PushToTalkThreshold;
                        nonLinearProcessing = mic.NonLinearProcessing;
                        refGain = mic.RefGain;

                        first = false;
                    }

                    // This is true as soon as any one of the five fields differs from the first
                    // channel, even when EchoCancelEnable matches everywhere. These are the same
                    // five fields SyncAEC writes.
                    if (mic.EchoCancelEnable != echoCancelEnableStatus ||
                        mic.PushToTalkEnable != 0 != pushToTalkEnable ||
                        mic.PushToTalkThreshold != pushToTalkThreshold ||
                        mic.NonLinearProcessing != nonLinearProcessing ||
                        mic.RefGain != refGain)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the huddle mic AEC status level if connected, returns -99 if not connected
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                // Checks if meters are actually running and returns off data if not
                if (IsConnected)
                {
                    return ERLMeterLevel;
                }
                else
                {
                    return -99;
                }
            }
        }

        /// <summary>
        /// Gets the huddle mic Noise Cancellation enable value
        /// </summary>
        public byte NoiseCancellationStatus
        {
            get 
            { 
                return ((SelectedChannel as CHuddleMicrophone).NoiseCancellation.Enable);
            }
        }

        /// <summary>
        /// Gets if at least two huddle microphones have different Noise Cancellation values and therefore are indeterminate
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;
                byte noiseCancellationStatus = 0;
                byte noiseLevelStatus = 0;

                foreach (CHuddleMicrophone mic in Channels)
                {
                    if (first)
                    {
                        noiseCancellationStatus = mic.NoiseCancellation.Enable;
                        noiseLevelStatus = mic.NoiseCancellation.NoiseCancellationLevel;
                        first = false;
                    }

                    if (mic.NoiseCancellation.Enable != noiseCancellationStatus ||
                        mic.NoiseCancellation.NoiseCancellationLevel != noiseLevelStatus)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the huddleMic filters status
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as CHuddleMicrophone).Filter)
                {
                    // A filter counts only when its type is non-zero and Enable is exactly 1, and
                    // one such filter is enough to return 1. Example: types {0, 5} with Enable {1,
                    // 0} give 0, because the only enabled filter has type 0. A channel with no
                    // filters also gives 0.
                    if (filter.FilterType != 0 && filter.Enable == 1)
                    {
                        return 1;   // enabled
                    }
                }

                return 0;   // disabled
            }
        }

        /// <summary>
        /// Gets and sets if the huddle mic Filters are indeterminate
        /// </summary>
        public bool FiltersIndeterminate
        {
            // For as many indices as the selected channel has filters, filter i of each channel
            // from index 1 on is compared with filter i of channel 0. Every channel needs at least
            // that many filters. With a single channel the inner loop never runs and the result is
            // false. Example: with three channels of 4 filters each, if only channel 2's filter 3
            // differs from channel 0's filter 3, the result is true.
            get
            {
                // Gets the selected channel
                CHuddleMicrophone channel = SelectedChannel as CHuddleMicrophone;

                // Each index
                for (int i = 0; i < channel.Filter.Length; i++)
                {
                    // Each channel - starts with 1 because each is compared with the first channel
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        // Checks if filters are different
                        if (!(Channels[j] as CHuddleMicrophone).Filter[i].FilterEquals((Channels[0] as CHuddleMicrophone).Filter[i]))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the huddleMic agc status
        /// </summary>
        public byte AgcStatus
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).AGC.Enable;
            }
        }

        /// <summary>
        /// Gets and sets if the huddle mic AGC is indeterminate
        /// </summary>
        public bool AgcIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcMode = 0;
                byte agcEnable = 0;
                decimal agcGain = 0;
                decimal agcTarget = 0;
                ushort agcAttack = 0;
                decimal agcThreshold = 0;

                foreach(CHuddleMicrophone mic in Channels)
                {
                    if (first)
                    {
                        // AgcAlcMode belongs to the channel rather than the AGC object, yet it
                        // counts toward this flag. That is why SyncAGC calls SyncAgcAlcMode after
                        // sending the AGC objects.
                        agcAlcMode = mic.AgcAlcMode;
                        agcEnable = mic.AGC.Enable;
                        agcGain = mic.AGC.Gain;
                        agcTarget = mic.AGC.Target;
                        agcAttack = mic.AGC.Attack;
                        agcThreshold = mic.AGC.Threshold;
                        first = false;
                    }

                    if(mic.AgcAlcMode != agcAlcMode ||
                        mic.AGC.Enable != agcEnable ||
                        mic.AGC.Gain != agcGain ||
                        mic.AGC.Target != agcTarget ||
                        mic.AGC.Attack != agcAttack ||
                        mic.AGC.Threshold != agcThreshold)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets and sets the huddle mic AGC/ALC
        /// </summary>
        public byte AgcAlcMode
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).AgcAlcMode;
            }
            set
            {
                // Updates backing variable
                SetValue(CHuddleMicrophone.AgcAlcModePropertyID, value);
            }
        }

        /// <summary>
        /// Gets if the huddle mic AGC/ALC mode is indeterminate
        /// </summary>
        public bool AgcAlcModeIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcMode = 0;

                foreach (CHuddleMicrophone mic in Channels)
                {
                    if (first)
                    {
                        agcAlcMode = mic.AgcAlcMode;
                        first = false;
                    }

                    if (mic.AgcAlcMode != agcAlcMode)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the Huddle Mic Gate Presence
        /// </summary>
        public byte GatePresence
        {
            get
            {
                // The pattern match returns 0 instead of throwing when nothing is selected or the
                // selection has no gate.
                if (SelectedChannel is IHaveGate hmic)
                {
                    return hmic.Gate.PresenceValue;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets and sets if the huddle mic gate is indeterminate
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

                foreach (IChannel channel in Channels)
                {
                    // Every channel must implement IHaveGate. For one that does not, as yields
                    // null and the first Gate access throws NullReferenceException.
                    IHaveGate hmic = channel as IHaveGate;

                    if (first)
                    {
                        gateMode = hmic.Gate.GateMode;
                        gateHold = hmic.Gate.GateHold;
                        gateRatio = hmic.Gate.GateRatio;
                        ambientLevel = hmic.Gate.AmbientLevel;
                        decayRate = hmic.Gate.DecayRate;
                        offAttenuation = hmic.Gate.OffAttenuation;
                        adaptiveAmbientEnable = hmic.Gate.AdaptiveAmbientEnable != 0;
                        chairmanOverrideEnable = hmic.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                    }

                    if (hmic.Gate.GateMode != gateMode ||
                        hmic.Gate.GateHold != gateHold ||
                        hmic.Gate.GateRatio != gateRatio ||
                        hmic.Gate.AmbientLevel != ambientLevel ||
                        hmic.Gate.DecayRate != decayRate ||
                        hmic.Gate.OffAttenuation != offAttenuation ||
                        hmic.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                        hmic.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gate Chairman Override Enable
        /// </summary>
        public bool ChairmanOverrideEnable
        {
            get
            {
                // As with GatePresence, a missing selection or one without a gate gives false
                // rather than an exception.
                if (SelectedChannel is IHaveGate hmic)
                {
                    return hmic.Gate.ChairmanOverrideEnable != 0;
                }
                return false;
            }
        }

        public byte SigGenEnabled
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).SignalGenerator.Enable;
            }
            // This writes only the selected channel's signal generator, addressed by that
            // generator's own LocationID and RoomLocationID. Other channels change only through
            // SyncSignalGenerator.
            set
            {
                // Updates backing variable
                SetObjectValue((SelectedChannel as CHuddleMicrophone).SignalGenerator.LocationID, (SelectedChannel as CHuddleMicrophone).SignalGenerator.RoomLocationID, CSignalGenerator.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Gets and sets if the huddle mic Signal Generator is indeterminate
        /// </summary>
        public bool SigGenEnabledIndeterminate
        {
            get
            {
                bool first = true;
                byte sigGenEnable = 0;

                foreach (IChannel channel in Channels)
                {
                    // Only Enable is compared. The handler raises this flag for frequency, type
                    // and amplitude changes too, but differences in those never make it true.
                    // Every channel must implement IHaveSignalGenerator.
                    IHaveSignalGenerator hmic = channel as IHaveSignalGenerator;

                    if (first)
                    {
                        sigGenEnable = hmic.SignalGenerator.Enable;
                        first = false;
                    }

                    if (hmic.SignalGenerator.Enable != sigGenEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the huddle mic Pre Gain Meter Level
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).PreGainMeter.Level;
            }
        }

        /// <summary>
        /// Gets the huddle mic Post Gain Meter Level
        /// </summary>
        public decimal PostGainMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).PostGainMeter.Level;
            }
        }

        /// <summary>
        /// Gets the huddle mic Post Process Meter Level
        /// </summary>
        public decimal PostProcessMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).PostProcessMeter.Level;
            }
        }

        /// <summary>
        /// Gets the huddle mic Post Gate Meter Level
        /// </summary>
        public decimal PostGateMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).PostGateMeter.Level;
            }
        }

        /// <summary>
        /// Gets the huddle mic ERL Meter Level
        /// </summary>
        public decimal ERLMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).ERLMeter.Level;
            }
        }

        /// <summary>
        /// Gets the huddle mic ERLE Meter Level
        /// </summary>
        public decimal ERLEMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleMicrophone).ERLEMeter.Level;
            }
        }
        #endregion

        /// <summary>
        /// Selected Channel Changed
        /// </summary>
        /// <param name="oldChannel">old channel</param>
        /// <param name="newChannel">newchannel</param>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Handles old channel and unhooks meter event handlers
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CHuddleMicrophone).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                (oldChannel as CHuddleMicrophone).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                (oldChannel as CHuddleMicrophone).PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
                (oldChannel as CHuddleMicrophone).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                (oldChannel as CHuddleMicrophone).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                (oldChannel as CHuddleMicrophone).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

                // The old channel's meters are switched off on the device only when meters are
                // available and the model is active, while its handlers are removed either way.
                // This whole block is skipped when the old and new channels are equal.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            // Handles new channel and hooks up meter event handlers
            if (newChannel != null)
            {
                (newChannel as CHuddleMicrophone).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                (newChannel as CHuddleMicrophone).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                (newChannel as CHuddleMicrophone).PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
                (newChannel as CHuddleMicrophone).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                (newChannel as CHuddleMicrophone).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                (newChannel as CHuddleMicrophone).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    // One command switches on all six meters of the new channel, under the same
                    // condition used to switch off the old ones.
                    EnableMeters(true, newChannel);
                }
            }

            // The base call runs last, after the meter handlers have already moved to the new
            // channel.
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Enables meters for Huddle Mic
        /// </summary>
        /// <param name="enable">enable</param>
        /// <param name="channel">channel</param>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            // Both callers in this class check for null first. All six meters go out in a single
            // CMeterCmd, with Enable set to 1 to start them or 0 to stop them together, in the
            // same order as the meter handlers.
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            // Sets up commands block
            CMeter[] commands = new CMeter[6]
            {
                new CMeter((channel as CHuddleMicrophone).PreGainMeter),
                new CMeter((channel as CHuddleMicrophone).PostGainMeter),
                new CMeter((channel as CHuddleMicrophone).PostProcessMeter),
                new CMeter((channel as CHuddleMicrophone).PostGateMeter),
                new CMeter((channel as CHuddleMicrophone).ERLMeter),
                new CMeter((channel as CHuddleMicrophone).ERLEMeter)
            };

            // Sets up command
            CMeterCmd command = new CMeterCmd()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = commands,
            };

            // Writes Enable
            CommandConsumer.SendCommand(command);
        }

        /// <summary>
        /// Syncs the signal generator settings across all of the selected channels.
        /// The commands are sent one at a time.
        /// </summary>
        public void SyncSignalGenerator()
        {
            XElement node = new XElement("SignalGenerator");
            (SelectedChannel as IHaveSignalGenerator).SignalGenerator.ToXml(ref node);
            // ToXml writes the settings as a child of the wrapper element, and First keeps only
            // that child. It throws InvalidOperationException if ToXml added no element. The node
            // is built once from the selected channel and reused for every target.
            node = node.Elements().First();
            foreach (IChannel channel in Channels)
            {
                // A channel is sent the settings only when both its RoomLocationID and its
                // LocationID differ from the selected channel's. A match on either one skips it,
                // and that is how the selected channel itself is left out.
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // This instantiates the runtime type of the target's own signal generator,
                    // passing that object as the only constructor argument. The type therefore
                    // needs a public constructor that accepts it, or Activator throws
                    // MissingMethodException.
                    CSignalGenerator signalGenerator = (CSignalGenerator)Activator.CreateInstance((channel as IHaveSignalGenerator).SignalGenerator.GetType(), (channel as IHaveSignalGenerator).SignalGenerator);
                    signalGenerator.SetValues((channel as IHaveSignalGenerator).SignalGenerator);
                    // Order matters here. SetValues first fills the new object from the target
                    // channel, and FromXml then overwrites it with the selected channel's
                    // settings. The next step copies the properties named by GetIdentifiers back
                    // from the target's object, so any values the XML carried for them are
                    // dropped.
                    signalGenerator.FromXml(node);
                    (channel as IHaveSignalGenerator).SignalGenerator.CopyPropertiesTo(signalGenerator, signalGenerator.GetIdentifiers());

                    // Sets up command
                    CSetValueObjectCmd command = new CSetValueObjectCmd()
                    {
                        ObjectData = signalGenerator,
                        LocationID = new CLocationID(signalGenerator.LocationID),
                        RoomLocationID = new CLocationID(signalGenerator.RoomLocationID),
                        PropertyID = (uint)signalGenerator.DataType,
                    };

                    // Writes Command
                    CommandConsumer.SendCommand(command);
                }
            }
        }

        /// <summary>
        /// Syncs the CoarseGain settings across all of the selected channels
        /// </summary>
        public void SyncCoarseGain()
        {
            // CoarseGain reads the selected channel, so the selected channel's value is the one
            // written.
            SetValue(CHuddleMicrophone.CoarseGainPropertyID, CoarseGain, true);
        }

        /// <summary>
        /// Syncs the phantom power enable across all of the selected channels
        /// </summary>
        public void SyncPhantomPower()
        {
            // PhantomPowerEnable reads the selected channel, so the selected channel's value is
            // the one written.
            SetValue(CHuddleMicrophone.PhantomPowerEnablePropertyID, (byte)(PhantomPowerEnable ? 1 : 0), true);
        }

        /// <summary>
        /// Syncs the Huddle Mic AGC settings across all of the selected channels
        /// </summary>
        public void SyncAGC()
        {
            // Converts to XML to avoid boxing size issue in C3
            XElement node = new XElement("AGC");
            (SelectedChannel as IHaveAGC).AGC.ToXml(ref node);
            // This uses the same XML step as SyncSignalGenerator: one node, taken from the
            // selected channel's AGC and reused for every target, and First throws if ToXml wrote
            // no child.
            node = node.Elements().First();

            // Each channel
            foreach (var channel in Channels)
            {
                // Converts to IHaveAGC
                IHaveAGC huddleChannel = (channel as IHaveAGC);

                // Makes sure it's not the selected channel
                if (!huddleChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !huddleChannel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Creates new AGC object
                    CAutomaticGainControl agc = (CAutomaticGainControl)Activator.CreateInstance(huddleChannel.AGC.GetType(), huddleChannel.AGC);

                    // Applies XML and copies values to object
                    agc.SetValues(huddleChannel.AGC);
                    // The order is the same as for the signal generator: first the target's
                    // values, then the selected channel's XML, then the target's identifier
                    // properties copied back.
                    agc.FromXml(node);
                    // Every channel must implement IHaveAGC; otherwise huddleChannel is null and
                    // the location check above throws NullReferenceException.
                    huddleChannel.AGC.CopyPropertiesTo(agc, agc.GetIdentifiers());

                    // Sets up command
                    CSetValueObjectCmd command = new CSetValueObjectCmd()
                    {
                        ObjectData = agc,
                        LocationID = new CLocationID(agc.LocationID),
                        RoomLocationID = new CLocationID(agc.RoomLocationID),
                        PropertyID = (uint)agc.DataType
                    };

                    // Sends command
                    CommandConsumer.SendCommand(command);
                }
            }

            // Syncs AgcAlcMode
            SyncAgcAlcMode();
        }

        /// <summary>
        /// Syncs AgcAlcMode across all channels
        /// </summary>
        public void SyncAgcAlcMode()
        {
            // Writes enum
            SetValue(CHuddleMicrophone.AgcAlcModePropertyID, AgcAlcMode, true);
        }

        /// <summary>
        /// Syncs the Huddle Mic Filter settings across all of the selected channels
        /// </summary>
        public void SyncFilter()
        {
            // Each filter index
            for (int j = 0; j < (SelectedChannel as CHuddleMicrophone).Filter.Length; j++)
            {
                // Converts to XML to avoid boxing size issue in C3
                XElement node = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[j].ToXml(ref node);
                // A fresh node is built for each filter index, so the selected channel's filter j
                // is sent only to filter j of the other channels. Every channel needs at least as
                // many filters as the selected one, or the indexing throws
                // IndexOutOfRangeException.
                node = node.Elements().First();

                foreach (IChannel channel in Channels)
                {
                    // Converts to IHaveFilters
                    IHaveFilters huddleChannel = (channel as IHaveFilters);

                    // Makes sure it's not the selected channel
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Creates new filter object
                        CFilter filter = (CFilter)Activator.CreateInstance(huddleChannel.Filter[j].GetType(), huddleChannel.Filter[j]);

                        // Applies XML and copies values to object
                        filter.SetValues(huddleChannel.Filter[j]);
                        // Within each filter index, the same sequence applies: target values, then
                        // the selected filter's XML, then the target's identifier properties
                        // restored.
                        filter.FromXml(node);
                        huddleChannel.Filter[j].CopyPropertiesTo(filter, filter.GetIdentifiers());

                        // Sets up command
                        CSetValueObjectCmd command = new CSetValueObjectCmd()
                        {
                            ObjectData = filter,
                            LocationID = new CLocationID(filter.LocationID),
                            RoomLocationID = new CLocationID(filter.RoomLocationID),
                            PropertyID = (uint)filter.DataType
                        };

                        // Sends command
                        CommandConsumer.SendCommand(command);
                    }
                }
            }
        }

        /// <summary>
        /// Syncs the Huddle Mic Noise Canceller settings across all of the selected channels
        /// </summary>
        public void SyncNoiseCanceller()
        {
            // Converts to XML to avoid boxing size issue in C3
            XElement node = new XElement("NoiseCanceller");
            (SelectedChannel as IHaveNoiseCancellation).NoiseCancellation.ToXml(ref node);
            // The node is built once from the selected channel's noise cancellation and reused for
            // every target. First throws if ToXml wrote no child.
            node = node.Elements().First();

            // Each channel
            foreach (IChannel channel in Channels)
            {
                // Converts to IHaveNoiseCancellation
                IHaveNoiseCancellation huddleChannel = (channel as IHaveNoiseCancellation);

                // Makes sure it's not the selected channel
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Creates new noise cancellation object
                    CNoiseCancellation noiseCancellation = (CNoiseCancellation)Activator.CreateInstance(huddleChannel.NoiseCancellation.GetType(), huddleChannel.NoiseCancellation);

                    // Applies XML and copies values to object
                    noiseCancellation.SetValues(huddleChannel.NoiseCancellation);
                    // The order is again target values, then selected XML, then the target's
                    // identifiers copied back, so only the settings carry over.
                    noiseCancellation.FromXml(node);
                    huddleChannel.NoiseCancellation.CopyPropertiesTo(noiseCancellation, noiseCancellation.GetIdentifiers());

                    // Sets up command
                    CSetValueObjectCmd command = new CSetValueObjectCmd()
                    {
                        ObjectData = noiseCancellation,
                        LocationID = new CLocationID(noiseCancellation.LocationID),
                        RoomLocationID = new CLocationID(noiseCancellation.RoomLocationID),
                        PropertyID = (uint)noiseCancellation.DataType
                    };

                    // Sends command
                    CommandConsumer.SendCommand(command);
                }
            }
        }

        /// <summary>
        /// Syncs the Huddle Mic AEC setting across all of the selected channels
        /// </summary>
        public void SyncAEC()
        {
            // These are five separate writes, each using the selected channel's current value.
            // Together they cover exactly the fields EchoCancellerIndeterminate compares.
            SetValue(CHuddleMicrophone.EchoCancelEnablePropertyID, (SelectedChannel as CHuddleMicrophone).EchoCancelEnable, true);
            SetValue(CHuddleMicrophone.NonLinearProcessingPropertyID, (SelectedChannel as CHuddleMicrophone).NonLinearProcessing, true);
            SetValue(CHuddleMicrophone.PushToTalkEnablePropertyID, (SelectedChannel as CHuddleMicrophone).PushToTalkEnable, true);
            SetValue(CHuddleMicrophone.PushToTalkThresholdPropertyID, (SelectedChannel as CHuddleMicrophone).PushToTalkThreshold, true);
            SetValue(CHuddleMicrophone.RefGainPropertyID, (SelectedChannel as CHuddleMicrophone).RefGain, true);
        }

        /// <summary>
        /// Syncs the Huddle Mic Gate settings across all of the selected channels
        /// </summary>
        public void SyncGate()
        {
            // Converts to XML to avoid boxing size issue in C3
            XElement node = new XElement("Gate");
            (SelectedChannel as IHaveGate).Gate.ToXml(ref node);
            // The node is built once from the selected channel's gate and reused for every target.
            // First throws if ToXml wrote no child.
            node = node.Elements().First();

            // Each channel
            foreach (IChannel channel in Channels)
            {
                // Converts to IHaveGate
                IHaveGate huddleChannel = (channel as IHaveGate);

                // Makes sure it's not the selected channel
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Creates new gate object
                    CGate gate = (CGate)Activator.CreateInstance(huddleChannel.Gate.GetType(), huddleChannel.Gate);

                    // Applies XML and copies values to object
                    gate.SetValues(huddleChannel.Gate);
                    // The same three-step order is used here, so each target keeps its own
                    // identifier properties and takes only the selected channel's gate settings.
                    gate.FromXml(node);
                    huddleChannel.Gate.CopyPropertiesTo(gate, gate.GetIdentifiers());

                    // Sets up command
                    CSetValueObjectCmd command = new CSetValueObjectCmd()
                    {
                        ObjectData = gate,
                        LocationID = new CLocationID(gate.LocationID),
                        RoomLocationID = new CLocationID(gate.RoomLocationID),
                        PropertyID = (uint)gate.DataType
                    };

                    // Sends command
                    CommandConsumer.SendCommand(command);
                }
            }
        }
    }
}
