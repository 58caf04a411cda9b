/*
 * Presents a set of microphone channels to the UI as one model: each channel is handled as a
 * CBMACTHMicrophone, and its gate, noise-cancellation, filter and beamforming-zone settings are
 * shown as aggregate properties. Handlers attached through Channels_CollectionChanged turn changes
 * on any channel or sub-object into change notifications for those aggregates. Each aggregate
 * either reads the selected channel or reports "indeterminate" when the channels disagree. Meter
 * handlers sit only on the selected channel and are moved in SelectedChannelChanged, which also
 * sends meter enable commands. The Sync methods push the selected channel's settings to the other
 * channels, either through SetValue or as CSetValueObjectCmd objects sent through CommandConsumer.
 */
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace CommonUI.Models
{
    /// <summary>
    /// Every cast in this class assumes each item in Channels, and the selected channel, is a
    /// CBMACTHMicrophone. A channel of any other type makes a direct cast or a typed foreach throw
    /// InvalidCastException, and an as-cast gives null.
    /// </summary>
    public class BMACTHMicrophoneModel : ChannelModel
    {
        #region Constructors
        /// <summary>
        /// Only channels added to Channels after this subscription get their per-channel handlers,
        /// because handlers are attached solely in Channels_CollectionChanged.
        /// </summary>
        public BMACTHMicrophoneModel()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        /// <summary>
        /// Undoes, channel by channel, each subscription that Channels_CollectionChanged made, and
        /// only then lets the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Channels.CollectionChanged -= Channels_CollectionChanged;
            // A typed foreach casts each item, so a non-CBMACTHMicrophone entry throws here.
            foreach (CBMACTHMicrophone channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;

                channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;

                channel.Gate.PropertyChanged -= Gate_PropertyChanged;

                // Handlers are attached to each element of Filter and BFZones, so those arrays
                // must hold the same objects here as when the handlers were added, or the removals
                // miss.
                foreach (CFilter channelFilter in channel.Filter)
                {
                    channelFilter.PropertyChanged -= Filter_PropertyChanged;
                }
                foreach (CBFZone bfZone in channel.BFZones)
                {
                    bfZone.PropertyChanged -= BfZone_PropertyChanged;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Mirrors the hook-up for added items and the unhook for removed items. A Replace event
        /// supplies both lists, so the outgoing channel is released and the incoming one is hooked
        /// in a single call.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Subscribes the channel itself, its NoiseCancellation and Gate objects, every
                // filter and every beamforming zone. Any of these changing can alter an aggregate
                // that compares all channels.
                foreach (CBMACTHMicrophone channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;

                    channel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;

                    channel.Gate.PropertyChanged += Gate_PropertyChanged;

                    foreach (CFilter channelFilter in channel.Filter)
                    {
                        channelFilter.PropertyChanged += Filter_PropertyChanged;
                    }
                    foreach (CBFZone bfZone in channel.BFZones)
                    {
                        bfZone.PropertyChanged += BfZone_PropertyChanged;
                    }
                }
            }

            // A Reset notification carries no OldItems, so a cleared collection does not reach
            // this branch.
            if (e.OldItems != null)
            {
                foreach (CBMACTHMicrophone channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;

                    channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;

                    channel.Gate.PropertyChanged -= Gate_PropertyChanged;

                    foreach (CFilter channelFilter in channel.Filter)
                    {
                        channelFilter.PropertyChanged -= Filter_PropertyChanged;
                    }
                    foreach (CBFZone bfZone in channel.BFZones)
                    {
                        bfZone.PropertyChanged -= BfZone_PropertyChanged;
                    }
                }
            }

        }

        /// <summary>
        /// Fires for the gate of every channel, not just the selected one, because a change on any
        /// channel can make the gate settings disagree. Only PresenceValue is treated as a live
        /// reading and refreshes GatePresence alone.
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
                    // ChairmanOverrideEnable is refreshed for each listed setting, not only for
                    // its own, so the UI re-reads both together.
                    RaisePropertyChanged(nameof(GateIndeterminate));
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;
                case nameof(CGate.PresenceValue):
                    RaisePropertyChanged(nameof(GatePresence));
                    break;
            }
        }
        /// <summary>
        /// Any change to one of the seven listed filter fields can flip FilterStatus on the
        /// selected channel or the cross-channel comparison, so both are raised.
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
        /// Raises for every property name, unlike the other handlers. The zone check and the seven
        /// LED/mode settings share the one aggregate.
        /// </summary>
        private void BfZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
        }
        /// <summary>
        /// Groups channel-level properties by the aggregate they feed: echo-cancel settings,
        /// automatic level control, and the beamforming and LED configuration.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CBMACTHMicrophone.HDEchoCancelEnable):
                case nameof(CBMACTHMicrophone.NonLinearProcessing):
                case nameof(CBMACTHMicrophone.RefGain):
                    RaisePropertyChanged(nameof(HDEchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(HDEchoCancellerIndeterminate));
                    break;
                case nameof(CBMACTHMicrophone.AutomaticLevelControlEnable):
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnable));
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnableIndeterminate));
                    break;
                case nameof(CBMACTHMicrophone.UnMuteLedBlinkMode):
                case nameof(CBMACTHMicrophone.CTBFMode):
                case nameof(CBMACTHMicrophone.MuteBrightness):
                case nameof(CBMACTHMicrophone.MuteLedBlinkMode):
                case nameof(CBMACTHMicrophone.UnMuteBrightness):
                case nameof(CBMACTHMicrophone.MuteColor):
                case nameof(CBMACTHMicrophone.UnmuteColor):
                    RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
                    break;
            }
        }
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
        /// Meter handlers are attached only to the selected channel (see SelectedChannelChanged),
        /// so these report live levels for that channel alone.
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
        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(ERLMeterLevel));
                    // AecStatusLevel is derived from ERLMeterLevel, so it must be refreshed with
                    // it.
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
        #endregion

        #region AEC Properties
        /// <summary>
        /// Reads the selected channel only; if SelectedChannel is null or another type, the as-cast
        /// yields null and this throws NullReferenceException.
        /// </summary>
        public byte HDEchoCancelEnableStatus => (SelectedChannel as CBMACTHMicrophone).HDEchoCancelEnable;
        /// <summary>
        /// True when any channel differs from the first in enable, non-linear processing or
        /// reference gain. Example: RefGain values 0, 0, -6 make it true at the third channel. No
        /// channels, or one channel, gives false.
        /// </summary>
        public bool HDEchoCancellerIndeterminate
        {
            get
            {
                bool first = true;
                byte hdEchoCancelEnable = 0;
                byte NonLinearProcessing = 0;
                short RefGain = 0;

                foreach (CBMACTHMicrophone channel in Channels)
                {
                    // The first channel seeds the reference values and is then compared against
                    // itself, which always passes.
                    if (first)
                    {
                        hdEchoCancelEnable = channel.HDEchoCancelEnable;
                        NonLinearProcessing = channel.NonLinearProcessing;
                        RefGain = channel.RefGain;
                        first = false;
                    }

                    if (channel.HDEchoCancelEnable != hdEchoCancelEnable || channel.NonLinearProcessing != NonLinearProcessing || channel.RefGain != RefGain)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// Shows -99 while disconnected instead of whatever level the ERL meter last held.
        /// </summary>
        public decimal AecStatusLevel => IsConnected ? ERLMeterLevel : -99;
        #endregion

        #region Noise Cancellation Properties
        public byte NoiseCancellationStatus => (SelectedChannel as CBMACTHMicrophone).NoiseCancellation.Enable;

        /// <summary>
        /// Same first-channel comparison as the echo canceller, over the noise canceller's Enable
        /// and level.
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                byte noiseCancellationLevel = 0;

                foreach (CBMACTHMicrophone channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.NoiseCancellation.Enable;
                        noiseCancellationLevel = channel.NoiseCancellation.NoiseCancellationLevel;
                        first = false;
                    }

                    if (channel.NoiseCancellation.Enable != enable || channel.NoiseCancellation.NoiseCancellationLevel != noiseCancellationLevel)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #endregion

        #region Filter Properties
        /// <summary>
        /// Returns 1 when at least one filter on the selected channel both has a type other than
        /// None and has Enable equal to 1. Example: filters [type None, enabled] and [a real type,
        /// disabled] give 0.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as CBMACTHMicrophone).Filter)
                {
                    if (filter.FilterType != (byte)EFilterType.None && filter.Enable == 1)
                    {
                        return 1;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Compares filter slot i of every channel from index 1 onwards with slot i of channel 0,
        /// using FilterEquals. The slot count comes from the selected channel, so every channel
        /// needs at least that many filters. With fewer than two channels the inner loop never runs
        /// and the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int filterCntr = 0; filterCntr < (SelectedChannel as CBMACTHMicrophone).Filter.Length; filterCntr++)
                {
                    for (int channelCntr = 1; channelCntr < Channels.Count; channelCntr++)
                    {
                        if ((!(Channels[channelCntr] as CBMACTHMicrophone).Filter[filterCntr].FilterEquals((Channels[0] as CBMACTHMicrophone).Filter[filterCntr])))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        #endregion

        #region Automatic Level Control Properties
        /// <summary>
        /// The getter reads the selected channel, and the setter goes through SetValue.
        /// SyncAutomaticLevelControlEnable makes the same call with the final argument set to true
        /// instead of false.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get => (SelectedChannel as CBMACTHMicrophone).AutomaticLevelControlEnable;
            set => SetValue(CBMACTHMicrophone.AutomaticLevelControlEnablePropertyID, value, false);
        }
        /// <summary>
        /// True as soon as any channel's automatic level control enable byte differs from the first
        /// channel's; otherwise false, including for an empty collection.
        /// </summary>
        public bool AutomaticLevelControlEnableIndeterminate
        {
            get
            {
                bool first = true;
                byte automaticLevelControlEnable = 0;

                foreach (CBMACTHMicrophone channel in Channels)
                {
                    if (first)
                    {
                        automaticLevelControlEnable = channel.AutomaticLevelControlEnable;
                        first = false;
                    }

                    if (channel.AutomaticLevelControlEnable != automaticLevelControlEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #endregion

        #region Gate Properties
        /// <summary>
        /// Uses a type pattern, so a selected channel without a gate, or a null selection, reads as
        /// 0 instead of throwing.
        /// </summary>
        public byte GatePresence => (SelectedChannel is IHaveGate gateObject) ? gateObject.Gate.PresenceValue : (byte)0;
        /// <summary>
        /// Compares every channel's gate with the first channel's across eight settings. The two
        /// enable bytes are first turned into bools, so the values 1 and 2 count as equal.
        /// </summary>
        public bool GateIndeterminate
        {
            get
            {
                bool first = true;
                byte gateMode = 0;
                decimal gateHold = default;
                byte gateRatio = 0;
                decimal ambientLevel = default;
                byte decayRate = 0;
                decimal offAttenuation = 0;
                bool adaptiveAmbientEnable = false;
                bool chairmanOverrideEnable = false;

                foreach (IChannel channel in Channels)
                {
                    // An explicit cast, unlike GatePresence: a channel without a gate throws
                    // InvalidCastException here.
                    IHaveGate gateObject = (IHaveGate)channel;

                    if (first)
                    {
                        gateMode = gateObject.Gate.GateMode;
                        gateHold = gateObject.Gate.GateHold;
                        gateRatio = gateObject.Gate.GateRatio;
                        ambientLevel = gateObject.Gate.AmbientLevel;
                        decayRate = gateObject.Gate.DecayRate;
                        offAttenuation = gateObject.Gate.OffAttenuation;
                        adaptiveAmbientEnable = gateObject.Gate.AdaptiveAmbientEnable != 0;
                        chairmanOverrideEnable = gateObject.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                    }

                    // Equality operators group to the left, so "x != 0 != flag" means "(x != 0) !=
                    // flag". Example: AdaptiveAmbientEnable 2 gives true, which equals a stored
                    // true, so that setting does not count as a mismatch.
                    if (gateObject.Gate.GateMode != gateMode ||
                       gateObject.Gate.GateHold != gateHold ||
                       gateObject.Gate.GateRatio != gateRatio ||
                       gateObject.Gate.AmbientLevel != ambientLevel ||
                       gateObject.Gate.DecayRate != decayRate ||
                       gateObject.Gate.OffAttenuation != offAttenuation ||
                       gateObject.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                       gateObject.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// False when nothing is selected or the selection has no gate. Otherwise true for any
        /// non-zero ChairmanOverrideEnable byte.
        /// </summary>
        public bool ChairmanOverrideEnable => SelectedChannel is IHaveGate gateObject && gateObject.Gate.ChairmanOverrideEnable != 0;
        #endregion

        #region Meters
        /// <summary>
        /// Direct casts: a null selection fails on the member access with NullReferenceException,
        /// and a selection of another type throws InvalidCastException.
        /// </summary>
        public decimal PreGainMeterLevel => ((CBMACTHMicrophone)SelectedChannel).PreGainMeter.Level;
        public decimal PostGainMeterLevel => ((CBMACTHMicrophone)SelectedChannel).PostGainMeter.Level;
        public decimal PostGateMeterLevel => ((CBMACTHMicrophone)SelectedChannel).PostGateMeter.Level;
        public decimal ERLMeterLevel => ((CBMACTHMicrophone)SelectedChannel).ERLMeter.Level;
        public decimal ERLEMeterLevel => ((CBMACTHMicrophone)SelectedChannel).ERLEMeter.Level;

        #endregion

        /// <summary>
        /// Checks the seven beamforming-mode and mute/unmute LED settings against the first
        /// channel, then falls through to the zone comparison.
        /// </summary>
        public bool AreBMAConfigPropertiesIndeterminate
        {
            get
            {
                bool first = true;
                byte ctbfMode = 0;
                byte muteBrightness = 0;
                byte muteLedBlinkMode = 0;
                byte muteColor = 0;
                byte unMuteBrightness = 0;
                byte unMuteLedBlinkMode = 0;
                byte unmuteColor = 0;

                foreach (CBMACTHMicrophone channel in Channels)
                {
                    if (first)
                    {
                        ctbfMode = channel.CTBFMode;
                        muteBrightness = channel.MuteBrightness;
                        muteLedBlinkMode = channel.MuteLedBlinkMode;
                        muteColor = channel.MuteColor;
                        unMuteBrightness = channel.UnMuteBrightness;
                        unMuteLedBlinkMode = channel.UnMuteLedBlinkMode;
                        unmuteColor = channel.UnmuteColor;
                        first = false;
                    }

                    if (channel.CTBFMode != ctbfMode ||
                        channel.MuteBrightness != muteBrightness ||
                        channel.MuteLedBlinkMode != muteLedBlinkMode ||
                        channel.MuteColor != muteColor ||
                        channel.UnMuteBrightness != unMuteBrightness ||
                        channel.UnMuteLedBlinkMode != unMuteLedBlinkMode ||
                        channel.UnmuteColor != unmuteColor)
                    {
                        return true;
                    }
                }

                // Reached only when all seven scalar settings agree, or when Channels is empty.
                return AreBFZonesIndeterminate();
            }
        }

        /// <summary>
        /// Compares only the Enable value of each zone slot, for channels 1 onwards against channel
        /// 0. The slot count comes from the selected channel's BFZone array, so other channels need
        /// at least that many slots.
        /// </summary>
        private bool AreBFZonesIndeterminate()
        {
            for (int index = 0; index < (SelectedChannel as CBMACTHMicrophone).BFZone.Length; index++)
            {
                for (int channelCntr = 1; channelCntr < Channels.Count; channelCntr++)
                {
                    if ((Channels[channelCntr] as CBMACTHMicrophone).BFZone[index].Enable != (Channels[0] as CBMACTHMicrophone).BFZone[index].Enable)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region Base overrides
        /// <summary>
        /// Moves the five meter handlers from the old selection to the new one. While the view is
        /// active and meters are available, it also tells the device to stop metering the old
        /// channel before starting the new one. The base implementation runs last, after the
        /// subscriptions are in place.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old channel is released only if it is a different channel from the new one, as
            // judged by Equals.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CBMACTHMicrophone)oldChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                ((CBMACTHMicrophone)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                ((CBMACTHMicrophone)oldChannel).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                ((CBMACTHMicrophone)oldChannel).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                ((CBMACTHMicrophone)oldChannel).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
                // Meter commands are sent only while meters are available and the model is active;
                // otherwise only the local subscriptions change.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                ((CBMACTHMicrophone)newChannel).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                ((CBMACTHMicrophone)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                ((CBMACTHMicrophone)newChannel).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                ((CBMACTHMicrophone)newChannel).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                ((CBMACTHMicrophone)newChannel).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }
        /// <summary>
        /// Builds one CMeterCmd covering all five meters of the channel. Enable is encoded as the
        /// byte 1 or 0, and the command goes out through CommandConsumer.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }
            // Fixed order: pre-gain, post-gain, post-gate, ERL, ERLE. Each entry is a new CMeter
            // built from the channel's meter, not the channel's own object.
            CMeter[] meters = new CMeter[5];
            meters[0] = new CMeter(((CBMACTHMicrophone)channel).PreGainMeter);
            meters[1] = new CMeter(((CBMACTHMicrophone)channel).PostGainMeter);
            meters[2] = new CMeter(((CBMACTHMicrophone)channel).PostGateMeter);
            meters[3] = new CMeter(((CBMACTHMicrophone)channel).ERLMeter);
            meters[4] = new CMeter(((CBMACTHMicrophone)channel).ERLEMeter);
            CMeterCmd meterCmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };
            CommandConsumer.SendCommand(meterCmd);
        }
        #endregion

            #region Syncronization
        /// <summary>
        /// Re-sends the selected channel's automatic level control value through SetValue with the
        /// final argument true, which is the only difference from the property setter.
        /// </summary>
        public void SyncAutomaticLevelControlEnable() => SetValue(CBMACTHMicrophone.AutomaticLevelControlEnablePropertyID, AutomaticLevelControlEnable, true);

        /// <summary>
        /// For each filter slot of the selected channel, serializes that filter to XML once, then
        /// builds and sends a replacement filter object for each other channel that qualifies.
        /// </summary>
        public void SyncFilter()
        {
            for (int channelFilterIndex = 0; channelFilterIndex < (SelectedChannel as CBMACTHMicrophone).Filter.Length; channelFilterIndex++)
            {
                XElement sourceFilterXmlElement = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[channelFilterIndex].ToXml(ref sourceFilterXmlElement);
                sourceFilterXmlElement = sourceFilterXmlElement.Elements().First();

                foreach (IChannel channel in Channels)
                {
                    // A channel is written only when both its RoomLocationID and its LocationID
                    // differ from the selected channel's, which also leaves the selected channel
                    // itself out.
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Builds a new object of the target filter's own runtime type from the
                        // target's filter and loads the target's values into it. The source XML is
                        // then applied over it, and the properties named by GetIdentifiers are
                        // copied back from the target's filter. This leaves the target's
                        // identifiers on an object that holds the source's settings, and the
                        // command is addressed with the clone's LocationID.
                        CFilter channelFilter = (CFilter)Activator.CreateInstance((channel as IHaveFilters).Filter[channelFilterIndex].GetType(), (channel as IHaveFilters).Filter[channelFilterIndex]);
                        channelFilter.SetValues((channel as IHaveFilters).Filter[channelFilterIndex]);
                        channelFilter.FromXml(sourceFilterXmlElement, "", true, true);
                        (channel as IHaveFilters).Filter[channelFilterIndex].CopyPropertiesTo(channelFilter, channelFilter.GetIdentifiers());
                        CSetValueObjectCmd command = new CSetValueObjectCmd
                        {
                            ObjectData = channelFilter,
                            LocationID = new CLocationID(channelFilter.LocationID),
                            PropertyID = (uint)channelFilter.DataType
                        };
                        // One command is sent per target channel per filter slot. For example, 3
                        // targets and 4 slots give 12 commands.
                        CommandConsumer.SendCommand(command);
                    }
                }
            }
        }
        /// <summary>
        /// Same clone, apply-XML and restore-identifiers sequence as SyncFilter, but for the single
        /// noise canceller of each qualifying channel. This command also carries the clone's
        /// RoomLocationID.
        /// </summary>
        public void SyncNoiseCanceller()
        {
            XElement sourceNoiseCancellerXmlElement = new XElement("NoiseCanceller");
            (SelectedChannel as IHaveNoiseCancellation).NoiseCancellation.ToXml(ref sourceNoiseCancellerXmlElement);
            sourceNoiseCancellerXmlElement = sourceNoiseCancellerXmlElement.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CNoiseCancellation blockNoiseCancellation = (CNoiseCancellation)Activator.CreateInstance((channel as IHaveNoiseCancellation).NoiseCancellation.GetType(), (channel as IHaveNoiseCancellation).NoiseCancellation);
                    blockNoiseCancellation.SetValues((channel as IHaveNoiseCancellation).NoiseCancellation);
                    blockNoiseCancellation.FromXml(sourceNoiseCancellerXmlElement, "", true, true);
                    (channel as IHaveNoiseCancellation).NoiseCancellation.CopyPropertiesTo(blockNoiseCancellation, blockNoiseCancellation.GetIdentifiers());
                    CSetValueObjectCmd command = new CSetValueObjectCmd
                    {
                        ObjectData = blockNoiseCancellation,
                        LocationID = new CLocationID(blockNoiseCancellation.LocationID),
                        RoomLocationID = new CLocationID(blockNoiseCancellation.RoomLocationID),
                        PropertyID = (uint)blockNoiseCancellation.DataType
                    };
                    CommandConsumer.SendCommand(command);
                }
            }
        }
        /// <summary>
        /// Copies the three echo-cancel settings of the selected channel through SetValue with the
        /// final argument true, one call per property ID.
        /// </summary>
        public void SyncAEC()
        {
            SetValue(CBMACTHMicrophone.HDEchoCancelEnablePropertyID, (SelectedChannel as CBMACTHMicrophone).HDEchoCancelEnable, true);
            SetValue(CBMACTHMicrophone.NonLinearProcessingPropertyID, (SelectedChannel as CBMACTHMicrophone).NonLinearProcessing, true);
            SetValue(CBMACTHMicrophone.RefGainPropertyID, (SelectedChannel as CBMACTHMicrophone).RefGain, true);
        }

        /// <summary>
        /// Same sequence as SyncNoiseCanceller, applied to each qualifying channel's gate. The
        /// source gate is serialized once and reused for every target.
        /// </summary>
        public void SyncGate()
        {
            XElement sourceGateXmlElement = new XElement("Gate");
            (SelectedChannel as IHaveGate).Gate.ToXml(ref sourceGateXmlElement);
            sourceGateXmlElement = sourceGateXmlElement.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Creating the object from the target's gate type keeps any subclass of CGate
                    // that the target uses.
                    CGate gate = (CGate)Activator.CreateInstance((channel as IHaveGate).Gate.GetType(), (channel as IHaveGate).Gate);
                    gate.SetValues((channel as IHaveGate).Gate);
                    gate.FromXml(sourceGateXmlElement, "", true, true);
                    (channel as IHaveGate).Gate.CopyPropertiesTo(gate, gate.GetIdentifiers());
                    CSetValueObjectCmd command = new CSetValueObjectCmd
                    {
                        ObjectData = gate,
                        LocationID = new CLocationID(gate.LocationID),
                        RoomLocationID = new CLocationID(gate.RoomLocationID),
                        PropertyID = (uint)gate.DataType
                    };
                    CommandConsumer.SendCommand(command);
                }
            }
        }
        /// <summary>
        /// Sends the seven beamforming and LED scalar settings through SetValue, then copies each
        /// beamforming zone object to every qualifying channel.
        /// </summary>
        public void SyncBMAConfig()
        {
            SetValue(CBMACTHMicrophone.CTBFModePropertyID, (SelectedChannel as CBMACTHMicrophone).CTBFMode, true);
            SetValue(CBMACTHMicrophone.MuteBrightnessPropertyID, (SelectedChannel as CBMACTHMicrophone).MuteBrightness, true);
            SetValue(CBMACTHMicrophone.MuteLedBlinkModePropertyID, (SelectedChannel as CBMACTHMicrophone).MuteLedBlinkMode, true);
            SetValue(CBMACTHMicrophone.MuteColorPropertyID, (SelectedChannel as CBMACTHMicrophone).MuteColor, true);
            SetValue(CBMACTHMicrophone.UnMuteBrightnessPropertyID, (SelectedChannel as CBMACTHMicrophone).UnMuteBrightness, true);
            SetValue(CBMACTHMicrophone.UnMuteLedBlinkModePropertyID, (SelectedChannel as CBMACTHMicrophone).UnMuteLedBlinkMode, true);
            SetValue(CBMACTHMicrophone.UnmuteColorPropertyID, (SelectedChannel as CBMACTHMicrophone).UnmuteColor, true);


            // The zone count comes from the selected channel's BFZone array, and the same index is
            // used on each target, so targets need at least that many zones.
            for (int index = 0; index < (SelectedChannel as CBMACTHMicrophone).BFZone.Length; index++)
            {
                XElement sourceBfZoneXmlElement = new XElement("BFZones");
                (SelectedChannel as IBMAZones).BFZone[index].ToXml(ref sourceBfZoneXmlElement);
                sourceBfZoneXmlElement = sourceBfZoneXmlElement.Elements().First();

                foreach (IChannel channel in Channels)
                {
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Same clone, apply-XML and restore-identifiers sequence as the filters,
                        // so each target zone keeps its own identifiers while taking the selected
                        // channel's zone settings.
                        CBFZone channelBfZone = (CBFZone)Activator.CreateInstance((channel as IBMAZones).BFZone[index].GetType(), (channel as IBMAZones).BFZone[index]);
                        channelBfZone.SetValues((channel as IBMAZones).BFZone[index]);
                        channelBfZone.FromXml(sourceBfZoneXmlElement, string.Empty, true, true);
                        (channel as IBMAZones).BFZone[index].CopyPropertiesTo(channelBfZone, channelBfZone.GetIdentifiers());
                        CSetValueObjectCmd command = new CSetValueObjectCmd
                        {
                            ObjectData = channelBfZone,
                            LocationID = new CLocationID(channelBfZone.LocationID),
                            RoomLocationID = new CLocationID(channelBfZone.RoomLocationID),
                            PropertyID = (uint)channelBfZone.DataType
                        };
                        CommandConsumer.SendCommand(command);
                    }
                }
            }

        }
        #endregion
    }
}
