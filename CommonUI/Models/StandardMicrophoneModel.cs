/*
 * Exposes the settings of one or more selected standard microphone channels to the UI as bindable
 * properties, raising change notifications when the underlying channel objects change. Getters
 * read from SelectedChannel, while each Indeterminate property compares every entry in Channels
 * against the first and reports whether they disagree, so a multi-selection can show a mixed
 * state. Setters and the Sync methods send changes through the base class helpers or
 * CommandConsumer rather than editing the channel objects here. Handlers are attached to each
 * channel as it enters Channels and removed as it leaves or on Dispose, while meter handlers
 * follow only the selected channel.
 */
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace CommonUI.Models
{
    public class StandardMicrophoneModel : ChannelModel
    {
        /// <summary>
        /// Created once and then edited in place by RebuildAudioSourceList, so a view bound to
        /// AudioSourceList gets Insert, RemoveAt and Add notifications instead of a new collection.
        /// Index 0 holds the entry with an empty CLocationID, and the rebuild never removes it.
        /// </summary>
        private ObservableCollection<AudioSource> _AudioSourceList = new();

        /// <summary>
        /// Subscribing here means every channel later added to Channels passes through
        /// Channels_CollectionChanged and gets its component handlers attached.
        /// </summary>
        public StandardMicrophoneModel()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        /// <summary>
        /// Detaches the per-channel handlers from every channel still in Channels before the base
        /// class disposes, so the channels no longer call back into this model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Channels.CollectionChanged -= Channels_CollectionChanged;

            // Mirrors the detach list in Channels_CollectionChanged. A handler attached there but
            // left out here would keep raising notifications on a disposed model.
            foreach (CStandardMicrophone channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;
                channel.AGC.PropertyChanged -= AGC_PropertyChanged;
                channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                channel.MicDelay.PropertyChanged -= MicDelay_PropertyChanged;
                foreach (CFilter filter in channel.Filter)
                    filter.PropertyChanged -= Filter_PropertyChanged;
                channel.SignalGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// One event can carry both NewItems and OldItems, for example when an item is replaced.
        /// That is why both blocks are checked independently instead of switching on the action.
        /// </summary>
        void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Subscribes to the channel, its AGC, gate, mic delay, each filter and its signal
                // generator. The handlers below turn their property names into this model's
                // aggregate property names.
                foreach (CStandardMicrophone channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    channel.AGC.PropertyChanged += AGC_PropertyChanged;
                    channel.Gate.PropertyChanged += Gate_PropertyChanged;
                    channel.MicDelay.PropertyChanged += MicDelay_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                        filter.PropertyChanged += Filter_PropertyChanged;
                    channel.SignalGenerator.PropertyChanged += SignalGenerator_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                // Removes exactly the handlers added above, so a channel that leaves the selection
                // stops driving this model's notifications.
                foreach (CStandardMicrophone channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    channel.AGC.PropertyChanged -= AGC_PropertyChanged;
                    channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                    channel.MicDelay.PropertyChanged -= MicDelay_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    channel.SignalGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Both the status and the indeterminate flag depend on Enable and DelayTime, so a change
        /// to either one refreshes both.
        /// </summary>
        void MicDelay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                case "DelayTime":
                    RaisePropertyChanged("MicDelayStatus");
                    RaisePropertyChanged("MicDelayIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// ChairmanOverrideEnable is raised together with GateIndeterminate because that property
        /// reads the gate of the selected channel. PresenceValue only feeds GatePresence and does
        /// not take part in the indeterminate comparison.
        /// </summary>
        void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "GateRatio":
                case "DecayRate":
                case "GateMode":
                case "GateHold":
                case "OffAttenuation":
                case "AmbientLevel":
                case "AdaptiveAmbientEnable":
                case "ChairmanOverrideEnable":
                    RaisePropertyChanged("GateIndeterminate");
                    RaisePropertyChanged("ChairmanOverrideEnable");
                    break;
                case "PresenceValue":
                    RaisePropertyChanged("GatePresence");
                    break;
            }
        }

        /// <summary>
        /// The same handler serves every filter of every channel. Any of these properties can
        /// change whether a filter counts as active in FilterStatus, or whether the filters match
        /// across channels.
        /// </summary>
        void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FilterType":
                case "FilterGain":
                case "Frequency":
                case "Bandwidth":
                case "FilterSlope":
                case "FilterSubType":
                case "Enable":
                    RaisePropertyChanged("FilterStatus");
                    RaisePropertyChanged("FiltersIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// AgcIndeterminate compares Gain, Target, Attack and Threshold, while AgcStatus reads
        /// Enable, so all five names refresh both properties.
        /// </summary>
        void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Attack":
                case "Enable":
                case "Gain":
                case "Target":
                case "Threshold":
                    RaisePropertyChanged("AgcStatus");
                    RaisePropertyChanged("AgcIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// Each plain channel property is forwarded under the same name along with its
        /// Indeterminate partner. A change to AudioSourceList first rebuilds the cached list, so
        /// bindings that re-read it see the new entries.
        /// </summary>
        void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "PhantomPowerEnable":
                    RaisePropertyChanged("PhantomPowerEnable");
                    RaisePropertyChanged("PhantomPowerEnableIndeterminate");
                    break;
                case "CoarseGain":
                    RaisePropertyChanged("CoarseGain");
                    RaisePropertyChanged("CoarseGainIndeterminate");
                    break;
                case "LineInput":
                    RaisePropertyChanged("LineInput");
                    RaisePropertyChanged("LineInputIndeterminate");
                    break;
                case "AgcAlcMode":
                    RaisePropertyChanged("AgcAlcMode");
                    RaisePropertyChanged("AgcAlcModeIndeterminate");
                    break;
                case "AudioSourceLocationID":
                    RaisePropertyChanged("AudioSourceLocationID");
                    break;
                case "AudioSourceList":
                    RebuildAudioSourceList();
                    RaisePropertyChanged("AudioSourceList");
                    break;
            }
        }

        /// <summary>
        /// SigGenEnabledIndeterminate compares only Enable. Frequency, type and amplitude changes
        /// still raise it so the view re-evaluates.
        /// </summary>
        void SignalGenerator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                case "Frequency":
                case "SignalGeneratorType":
                case "Amplitude":
                    RaisePropertyChanged("SigGenEnabled");
                    RaisePropertyChanged("SigGenEnabledIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// The four meter handlers are attached only to the selected channel in
        /// SelectedChannelChanged, and they react to Level alone.
        /// </summary>
        void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                RaisePropertyChanged("PostGateMeterLevel");
        }

        void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                RaisePropertyChanged("PostProcessMeterLevel");
        }

        void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                RaisePropertyChanged("PostGainMeterLevel");
        }

        void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                RaisePropertyChanged("PreGainMeterLevel");
        }

        #region Properties

        #region OutputPort

        /// <summary>
        /// Reading the property rebuilds the list each time, so every binding read or Count check,
        /// such as in IsAudioSourceAvailable, queries KernelMgr again.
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
        /// Template channels leave the list as it is. Otherwise the list is brought in line with
        /// the current source channels while keeping the empty-ID entry at index 0. Example: list
        /// [empty, A, B] with sources {B, C} first drops A, giving [empty, B], then appends C,
        /// giving [empty, B, C].
        /// </summary>
        private void RebuildAudioSourceList()
        {
            if (ChannelType == EChannelType.Template)
                return;

            // The empty-ID entry stands for the selected channel's own connector, and it is also
            // the entry that SelectedAudioSource returns after being set to null.
            if (AudioSourceByID(new CLocationID()) == null)
                _AudioSourceList.Insert(0, new AudioSource(new CLocationID(), Properties.Resources.Connector));
            
            // The last argument is true only when the user's list filter setting is Available. The
            // filtering itself happens inside KernelMgr.
            var sourceChannels = KernelMgr.GetAudioSourceChannels(Config.Config, SelectedChannel.LocationID, (Properties.Settings.Default.ListFilter == Enumerations.EListFilterType.Available));
            // Walks backwards so that RemoveAt does not shift entries still to be visited. It
            // stops at 1 so the entry at index 0 is never removed.
            for (int i = _AudioSourceList.Count - 1; i >= 1; i--)
            {
                if (sourceChannels.Where(s => s.LocationID.Equals(_AudioSourceList[i].LocationID)).FirstOrDefault() == null)
                {
                    _AudioSourceList.RemoveAt(i);
                }
            }
            // Only IDs not already present are appended, so existing AudioSource instances, and
            // any selection that refers to them, survive a rebuild. Each new entry gets its own
            // copy of the channel's LocationID.
            foreach (IChannel channel in sourceChannels)
            {
                if (_AudioSourceList.Where(s => s.LocationID.Equals(channel.LocationID)).FirstOrDefault() == null)
                {
                    _AudioSourceList.Add(new AudioSource(new CLocationID(channel.LocationID), channel.Name));
                }
            }
        }
        /// <summary>
        /// Returns null when no entry has an equal location ID, which SelectedAudioSource passes on
        /// to its binding.
        /// </summary>
        private AudioSource AudioSourceByID(CLocationID locationID)
        {
            return _AudioSourceList.Where(s => s.LocationID.Equals(locationID)).FirstOrDefault();
        }

        /// <summary>
        /// The getter derives the selection from the selected channel's AudioSourceLocationID, so
        /// it follows device changes. Setting null selects the empty location ID, which matches the
        /// index 0 entry.
        /// </summary>
        public AudioSource SelectedAudioSource
        {
            get
            {
                return AudioSourceByID(AudioSourceLocationID);
            }
            set 
            { 
                if (value != null)
                    AudioSourceLocationID = value.LocationID;
                else
                    AudioSourceLocationID = new CLocationID();
            }
        }

        /// <summary>
        /// Reads from the selected channel but writes through SetValueObjectProperty, addressed by
        /// the channel's RoomLocationID and a property name string instead of a numeric property
        /// ID.
        /// </summary>
        public CLocationID AudioSourceLocationID
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).AudioSourceLocationID;
            }
            set
            {
                SetValueObjectProperty(SelectedChannel.RoomLocationID, "AudioSourceLocationID", value, 0u);
            }
        }
        /// <summary>
        /// Count &gt; 1 means at least one real source besides the index 0 entry, and
        /// Channels.Count &lt; 2 limits this to a single selected channel.
        /// </summary>
        public bool IsAudioSourceAvailable
        {
            // If any source then available as it either has local line in or connection
            get { return (AudioSourceList.Count > 1 && Channels.Count < 2); }
        }
        
        /// <summary>
        /// The setter goes through SetValue with the channel's LineInput property ID. The new value
        /// shows up here only after the channel raises its own LineInput change.
        /// </summary>
        public bool LineInput
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).LineInput;
            }
            set
            {
                SetValue(CStandardMicrophone.LineInputPropertyID, value);
            }
        }

        /// <summary>
        /// Takes the first channel's value as the reference and returns true at the first channel
        /// that differs. An empty or single-item Channels yields false.
        /// </summary>
        public bool LineInputIndeterminate
        {
            get
            {
                bool first = true;
                bool firstTime = false;
                foreach (CStandardMicrophone channel in Channels)
                {
                    if (first)
                    {
                        firstTime = channel.LineInput;
                        first = false;
                    }
                    if (channel.LineInput != firstTime)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The channel stores phantom power as a byte. Any non-zero value reads as true, and the
        /// setter writes exactly 1 or 0.
        /// </summary>
        public bool PhantomPowerEnable
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).PhantomPowerEnable != 0;
            }
            set
            {
                SetValue(CStandardMicrophone.PhantomPowerEnablePropertyID, (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Compares the boolean form, so raw bytes 1 and 2 count as the same state. This expression
        /// parses as (PhantomPowerEnable != 0) != firstTime.
        /// </summary>
        public bool PhantomPowerEnableIndeterminate
        {
            get
            {
                bool first = true;
                bool firstTime = false;
                foreach (CStandardMicrophone channel in Channels)
                {
                    if (first)
                    {
                        firstTime = channel.PhantomPowerEnable != 0;
                        first = false;
                    }
                    if (channel.PhantomPowerEnable != 0 != firstTime)
                        return true;
                }
                return false;
            }
        }

        public byte CoarseGain
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).CoarseGain;
            }
            set
            {
                SetValue(CStandardMicrophone.CoarseGainPropertyID, value);
            }
        }

        /// <summary>
        /// The reference is held in a float, but byte values convert to it exactly, so the
        /// comparison still behaves like a byte comparison.
        /// </summary>
        public bool CoarseGainIndeterminate
        {
            get
            {
                bool first = true;
                float firstTime = 0;
                foreach (CStandardMicrophone channel in Channels)
                {
                    if (first)
                    {
                        firstTime = channel.CoarseGain;
                        first = false;
                    }
                    if (channel.CoarseGain != firstTime)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns 1 when at least one filter of the selected channel has a non-zero FilterType and
        /// Enable equal to 1, otherwise 0. An enabled filter whose type is 0 does not count.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in ((CStandardMicrophone)SelectedChannel).Filter)
                {
                    if (filter.FilterType != 0 && filter.Enable == 1)
                        return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// For each filter index of the selected channel, compares that filter on channels 1..n-1
        /// with the same index on channel 0 using FilterEquals. It expects every channel to have at
        /// least as many filters as the selected one. With fewer than two channels the inner loop
        /// never runs and the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < ((CStandardMicrophone)SelectedChannel).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!((CStandardMicrophone)Channels[j]).Filter[i].FilterEquals(((CStandardMicrophone)Channels[0]).Filter[i]))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Shows only the selected channel's AGC Enable byte. Whether the AGC settings agree across
        /// channels is reported by AgcIndeterminate.
        /// </summary>
        public byte AgcStatus
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).AGC.Enable;
            }
        }

        /// <summary>
        /// Treats the channels as mixed when any of AgcAlcMode or AGC Gain, Target, Attack or
        /// Threshold differs from the first channel. AGC Enable is not part of this comparison.
        /// </summary>
        public bool AgcIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcModeFirstTime = 0;
                decimal gainFirstTime = 0;
                decimal targetFirstTime = 0;
                ushort attackFirstTime = 0;
                decimal thresholdFirstTime = 0;

                foreach (CStandardMicrophone channel in Channels)
                {
                    if (first)
                    {
                        agcAlcModeFirstTime = channel.AgcAlcMode;
                        gainFirstTime = channel.AGC.Gain;
                        targetFirstTime = channel.AGC.Target;
                        attackFirstTime = channel.AGC.Attack;
                        thresholdFirstTime = channel.AGC.Threshold;
                        first = false;
                    }
                    if (channel.AgcAlcMode != agcAlcModeFirstTime ||
                        channel.AGC.Gain != gainFirstTime ||
                        channel.AGC.Target != targetFirstTime ||
                        channel.AGC.Attack != attackFirstTime ||
                        channel.AGC.Threshold != thresholdFirstTime
                        )
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// AgcAlcMode lives on the channel itself rather than on its AGC object, which is why it is
        /// set through the channel's property ID.
        /// </summary>
        public byte AgcAlcMode
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).AgcAlcMode;
            }
            set
            {
                SetValue(CStandardMicrophone.AgcAlcModePropertyID, value);
            }
        }

        public bool AgcAlcModeIndeterminate
        {
            get
            {
                bool first = true;
                byte firstTime = 0;
                foreach (CStandardMicrophone channel in Channels)
                {
                    if (first)
                    {
                        firstTime = channel.AgcAlcMode;
                        first = false;
                    }
                    if (channel.AgcAlcMode != firstTime)
                        return true;
                }
                return false;
            }
        }

        public byte MicDelayStatus
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).MicDelay.Enable;
            }
        }

        /// <summary>
        /// Both Enable and DelayTime must match the first channel for the delay to read as
        /// determinate.
        /// </summary>
        public bool MicDelayIndeterminate
        {
            get
            {
                bool first = true;
                byte enableFirstTime = 0;
                decimal delayTimeFirstTime = 0;

                foreach (CStandardMicrophone channel in Channels)
                {
                    if (first)
                    {
                        enableFirstTime = channel.MicDelay.Enable;
                        delayTimeFirstTime = channel.MicDelay.DelayTime;
                        first = false;
                    }
                    if (channel.MicDelay.Enable != enableFirstTime ||
                        channel.MicDelay.DelayTime != delayTimeFirstTime
                        )
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Falls back to 0 when the selected channel does not implement IHaveGate instead of
        /// throwing.
        /// </summary>
        public byte GatePresence
        {
            get
            {
                if (SelectedChannel is IHaveGate channelGate)
                    return channelGate.Gate.PresenceValue;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Casts every channel to IHaveGate, so a channel without a gate throws
        /// InvalidCastException here, unlike GatePresence. The two enable bytes are compared as
        /// booleans, in the same way as PhantomPowerEnableIndeterminate.
        /// </summary>
        public bool GateIndeterminate
        {
            get
            {
                bool first = true;
                byte gateModeFirstTime = 0;
                decimal gateHoldFirstTime = 0;
                byte gateRatioFirstTime = 0;
                decimal ambientFirstTime = 0;
                byte decayRateFirstTime = 0;
                decimal offAttenuationFirstTime = 0;
                bool adaptiveFirstTime = false;
                bool chairmanFirstTime = false;

                foreach (IChannel channel in Channels)
                {
                    IHaveGate channelGate = (IHaveGate)channel;
                    if (first)
                    {
                        gateModeFirstTime = channelGate.Gate.GateMode;
                        gateHoldFirstTime = channelGate.Gate.GateHold;
                        gateRatioFirstTime = channelGate.Gate.GateRatio;
                        ambientFirstTime = channelGate.Gate.AmbientLevel;
                        decayRateFirstTime = channelGate.Gate.DecayRate;
                        offAttenuationFirstTime = channelGate.Gate.OffAttenuation;
                        adaptiveFirstTime = channelGate.Gate.AdaptiveAmbientEnable != 0;
                        chairmanFirstTime = channelGate.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                    }
                    if (channelGate.Gate.GateMode != gateModeFirstTime ||
                        channelGate.Gate.GateHold != gateHoldFirstTime ||
                        channelGate.Gate.GateRatio != gateRatioFirstTime ||
                        channelGate.Gate.AmbientLevel != ambientFirstTime ||
                        channelGate.Gate.DecayRate != decayRateFirstTime ||
                        channelGate.Gate.OffAttenuation != offAttenuationFirstTime ||
                        channelGate.Gate.AdaptiveAmbientEnable != 0 != adaptiveFirstTime ||
                        channelGate.Gate.ChairmanOverrideEnable != 0 != chairmanFirstTime
                        )
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True only when the selected channel has a gate and its ChairmanOverrideEnable byte is
        /// non-zero. It has no setter and is refreshed by Gate_PropertyChanged.
        /// </summary>
        public bool ChairmanOverrideEnable
        {
            get
            {
                if (SelectedChannel is IHaveGate channelGate && channelGate.Gate.ChairmanOverrideEnable != 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The setter targets the signal generator object by its own LocationID and RoomLocationID
        /// together with the Enable property ID, not the channel's IDs.
        /// </summary>
        public byte SigGenEnabled
        {
            get { return ((CStandardMicrophone)SelectedChannel).SignalGenerator.Enable; }
            set
            {
                SetObjectValue(((CStandardMicrophone)SelectedChannel).SignalGenerator.LocationID, ((CStandardMicrophone)SelectedChannel).SignalGenerator.RoomLocationID, CSignalGenerator.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Casts every channel to IHaveSignalGenerator and compares only the Enable byte with the
        /// first channel.
        /// </summary>
        public bool SigGenEnabledIndeterminate
        {
            get
            {
                bool first = true;
                byte firstTime = 0;
                foreach (IChannel channel in Channels)
                {
                    IHaveSignalGenerator channelSigGen = (IHaveSignalGenerator)channel;
                    if (first)
                    {
                        firstTime = channelSigGen.SignalGenerator.Enable;
                        first = false;
                    }
                    if (channelSigGen.SignalGenerator.Enable != firstTime)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The four meter level getters read the selected channel only. Their change notifications
        /// come from the meter handlers wired in SelectedChannelChanged.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).PreGainMeter.Level;
            }
        }

        public decimal PostGainMeterLevel
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).PostGainMeter.Level;
            }
        }

        public decimal PostProcessMeterLevel
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).PostProcessMeter.Level;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).PostGateMeter.Level;
            }
        }

        /// <summary>
        /// Written through SetObjectValue against the gate's own location IDs.
        /// LineInputChangeProperties sets it as part of switching the input type.
        /// </summary>
        public byte GateMode
        {
            get
            {
                return ((CStandardMicrophone)SelectedChannel).Gate.GateMode;
            }
            set
            {
                SetObjectValue(((CStandardMicrophone)SelectedChannel).Gate.LocationID, ((CStandardMicrophone)SelectedChannel).Gate.RoomLocationID, CGate.GateModePropertyID, value);
            }
        }

        #endregion

        #endregion

        #region Metering
        
        /// <summary>
        /// Moves the meter subscriptions from the old selection to the new one before the base
        /// class handles the change. The old channel is detached, and its meters turned off on the
        /// device, only when it is non-null and not equal to the new one. Device metering is
        /// toggled only when AreMetersAvailable and IsActive are both true.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CStandardMicrophone)oldChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                ((CStandardMicrophone)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                ((CStandardMicrophone)oldChannel).PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
                ((CStandardMicrophone)oldChannel).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters(false, oldChannel);
            }
            if (newChannel != null)
            {
                ((CStandardMicrophone)newChannel).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                ((CStandardMicrophone)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                ((CStandardMicrophone)newChannel).PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
                ((CStandardMicrophone)newChannel).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters(true, newChannel);
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one command that switches all four meters of the channel on or off together, in
        /// the fixed order pre-gain, post-gain, post-process, post-gate. A null channel throws
        /// ArgumentNullException before anything is sent.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            CMeter[] meters = new CMeter[4];
            meters[0] = new CMeter(((CStandardMicrophone)channel).PreGainMeter);
            meters[1] = new CMeter(((CStandardMicrophone)channel).PostGainMeter);
            meters[2] = new CMeter(((CStandardMicrophone)channel).PostProcessMeter);
            meters[3] = new CMeter(((CStandardMicrophone)channel).PostGateMeter);

            CMeterCmd cmd = new CMeterCmd()
            { Enable = enable ? (byte)1 : (byte)0, Meter = meters};

            CommandConsumer.SendCommand(cmd);
        }

        #endregion

        #region Sync

        /// <summary>
        /// Copies the selected channel's signal generator settings to the other channels by sending
        /// one CSetValueObjectCmd per target. The local channel objects are not edited here. ToXml
        /// writes into a wrapper element, and First takes its single child, which throws if nothing
        /// was written.
        /// </summary>
        public void SyncSignalGenerator()
        {
            XElement xml = new XElement("SignalGenerator");
            ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.ToXml(ref xml);
            xml = xml.Elements().First();

            foreach (IChannel channel in Channels)
            {
                // A channel is skipped when either its RoomLocationID or its LocationID equals the
                // selected channel's, so the source channel never receives its own settings.
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Builds a new object of the target's runtime type from the target's own
                    // generator. SetValues then starts it from the target's current values before
                    // FromXml overlays the selected channel's settings.
                    CSignalGenerator sigGen = (CSignalGenerator)Activator.CreateInstance(((IHaveSignalGenerator)channel).SignalGenerator.GetType(), ((IHaveSignalGenerator)channel).SignalGenerator);
                    sigGen.SetValues(((IHaveSignalGenerator)channel).SignalGenerator);
                    sigGen.FromXml(xml, "");

                    ((IHaveSignalGenerator)channel).SignalGenerator.CopyPropertiesTo(sigGen, sigGen.GetIdentifiers());

                    // Applies the identifier properties listed by GetIdentifiers back from the
                    // target's generator after the XML load. The command's LocationID and
                    // RoomLocationID are then read from the copy, and PropertyID is its DataType
                    // cast through int.
                    CSetValueObjectCmd valueObjectCmd = new CSetValueObjectCmd() { ObjectData = sigGen, LocationID = new CLocationID(sigGen.LocationID), RoomLocationID = new CLocationID(sigGen.RoomLocationID), PropertyID = (uint)(int)sigGen.DataType };
                    CommandConsumer.SendCommand(valueObjectCmd);
                }
            }
        }

        /// <summary>
        /// Passes true as the extra SetValue argument that the CoarseGain setter omits, sending the
        /// selected channel's current coarse gain again.
        /// </summary>
        public void SyncCoarseGain()
        {
            SetValue(CStandardMicrophone.CoarseGainPropertyID, CoarseGain, true);
        }

        /// <summary>
        /// Same pattern as SyncCoarseGain, converting the boolean back to the 1 or 0 byte the
        /// channel stores.
        /// </summary>
        public void SyncPhantomPower()
        {
            SetValue(CStandardMicrophone.PhantomPowerEnablePropertyID, (byte)(PhantomPowerEnable ? 1 : 0), true);
        }

        /// <summary>
        /// Follows the same XML copy-and-send steps as SyncSignalGenerator, but for the AGC. Both
        /// the filter test and the copy go through the IHaveAGC cast, so every channel must
        /// implement it.
        /// </summary>
        public void SyncAGC()
        {
            XElement xml = new XElement("AGC");
            ((IHaveAGC)SelectedChannel).AGC.ToXml(ref xml);
            xml = xml.Elements().First();

            foreach (IChannel channel in Channels)
            {
                IHaveAGC channelAGC = (IHaveAGC)channel;
                if (!channelAGC.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channelAGC.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // The copy keeps the target's identifiers through CopyPropertiesTo, so each
                    // command is addressed to the target channel's AGC while carrying the selected
                    // channel's settings.
                    CAutomaticGainControl agc = (CAutomaticGainControl)Activator.CreateInstance(channelAGC.AGC.GetType(), channelAGC.AGC);
                    agc.SetValues(channelAGC.AGC);
                    agc.FromXml(xml, "");

                    channelAGC.AGC.CopyPropertiesTo(agc, agc.GetIdentifiers());

                    CSetValueObjectCmd valueObjectCmd = new CSetValueObjectCmd() { ObjectData = agc, LocationID = new CLocationID(agc.LocationID), RoomLocationID = new CLocationID(agc.RoomLocationID), PropertyID = (uint)(int)agc.DataType };
                    CommandConsumer.SendCommand(valueObjectCmd);
                }
            }
        }

        /// <summary>
        /// Sends the selected channel's AgcAlcMode again with the extra true argument, in the same
        /// way as SyncCoarseGain.
        /// </summary>
        public void SyncAgcAlcMode()
        {
            SetValue(CStandardMicrophone.AgcAlcModePropertyID, AgcAlcMode, true);
        }

        /// <summary>
        /// Repeats the copy once per filter index of the selected channel. Filter i of the
        /// selection is sent to filter i of each other channel, so each target needs at least as
        /// many filters.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i < ((CStandardMicrophone)SelectedChannel).Filter.Length; i++)
            {
                XElement xml = new XElement("Filter");
                ((IHaveFilters)SelectedChannel).Filter[i].ToXml(ref xml);
                xml = xml.Elements().First();

                foreach (IChannel channel in Channels)
                {
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Each filter copy is built from the target's filter at the same index, so
                        // its identifiers and command address belong to that target filter.
                        CFilter filter = (CFilter)Activator.CreateInstance(((IHaveFilters)channel).Filter[i].GetType(), ((IHaveFilters)channel).Filter[i]);
                        filter.SetValues(((IHaveFilters)channel).Filter[i]);
                        filter.FromXml(xml, "");

                        ((IHaveFilters)channel).Filter[i].CopyPropertiesTo(filter, filter.GetIdentifiers());

                        CSetValueObjectCmd valueObjectCmd = new CSetValueObjectCmd() { ObjectData = filter, LocationID = new CLocationID(filter.LocationID), RoomLocationID = new CLocationID(filter.RoomLocationID), PropertyID = (uint)(int)filter.DataType };
                        CommandConsumer.SendCommand(valueObjectCmd);
                    }
                }
            }
        }

        /// <summary>
        /// Same XML copy-and-send steps as SyncSignalGenerator, applied to the mic delay of each
        /// other channel.
        /// </summary>
        public void SyncMicDelay()
        {
            XElement xml = new XElement("MicDelay");
            ((IHaveMicDelay)SelectedChannel).MicDelay.ToXml(ref xml);
            xml = xml.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CMicDelay micDelay = (CMicDelay)Activator.CreateInstance(((IHaveMicDelay)channel).MicDelay.GetType(), ((IHaveMicDelay)channel).MicDelay);
                    micDelay.SetValues(((IHaveMicDelay)channel).MicDelay);
                    micDelay.FromXml(xml, "");

                    ((IHaveMicDelay)channel).MicDelay.CopyPropertiesTo(micDelay, micDelay.GetIdentifiers());

                    CSetValueObjectCmd valueObjectCmd = new CSetValueObjectCmd() { ObjectData = micDelay, LocationID = new CLocationID(micDelay.LocationID), RoomLocationID = new CLocationID(micDelay.RoomLocationID), PropertyID = (uint)(int)micDelay.DataType };
                    CommandConsumer.SendCommand(valueObjectCmd);
                }
            }
        }

        /// <summary>
        /// Same XML copy-and-send steps applied to the gate. Every channel must implement
        /// IHaveGate, or the cast inside the loop throws.
        /// </summary>
        public void SyncGate()
        {
            XElement xml = new XElement("Gate");
            ((IHaveGate)SelectedChannel).Gate.ToXml(ref xml);
            xml = xml.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CGate gate = (CGate)Activator.CreateInstance(((IHaveGate)channel).Gate.GetType(), ((IHaveGate)channel).Gate);
                    gate.SetValues(((IHaveGate)channel).Gate);
                    gate.FromXml(xml, "");

                    ((IHaveGate)channel).Gate.CopyPropertiesTo(gate, gate.GetIdentifiers());

                    CSetValueObjectCmd valueObjectCmd = new CSetValueObjectCmd() { ObjectData = gate, LocationID = new CLocationID(gate.LocationID), RoomLocationID = new CLocationID(gate.RoomLocationID), PropertyID = (uint)(int)gate.DataType };
                    CommandConsumer.SendCommand(valueObjectCmd);
                }
            }
        }

        #endregion Sync

        #region Line Input

        /// <summary>
        /// Each assignment goes through the property setters here, so each one is sent separately
        /// as its own command. Switching to line input turns phantom power off and zeroes coarse
        /// gain, gain and AgcAlcMode, while switching back restores the class default values.
        /// </summary>
        void LineInputChangeProperties(bool isLineInput)
        {
            if (isLineInput)
            {
                PhantomPowerEnable = false;
                CoarseGain = 0;
                Gain = 0;
                AgcAlcMode = 0;
                // The gate mode for line input is the fixed value 2, while the microphone path
                // below uses CGate.GateModeDefault.
                GateMode = 2;
            }
            else
            {
                PhantomPowerEnable = CStandardMicrophone.PhantomPowerEnableDefault != 0;
                CoarseGain = CStandardMicrophone.CoarseGainDefault;
                Gain = CChannelBase.GainDefault;
                AgcAlcMode = CStandardMicrophone.AgcAlcModeDefault;
                GateMode = CGate.GateModeDefault;
            }
        }

        #endregion Line Input
    }
}
