/*
 * Keeps a set of microphone channels and exposes, for data binding, settings and meter levels of
 * the selected channel plus flags that show whether groups of settings differ across the channels.
 * It listens to PropertyChanged on each channel and on its gate, noise cancellation, filters and
 * zones. These handlers are hooked when a channel enters Channels and unhooked when it leaves or
 * on Dispose, and each one re-raises the derived property names that depend on the changed value.
 * Meter handlers follow only the selected channel and move in SelectedChannelChanged, which also
 * sends meter enable or disable commands. The Sync methods push the selected channel's settings to
 * the other channels, either through SetValue or as CSetValueObjectCmd objects sent through
 * CommandConsumer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// The handlers and properties below cast every item in Channels to CBMACTMicrophone, so an
    /// item of any other type raises InvalidCastException wherever it is enumerated or indexed.
    /// </summary>
    public class BMACTMicrophoneModel : ChannelModel
    {
        public BMACTMicrophoneModel()
            : base()
        {
            // Handlers are hooked only in Channels_CollectionChanged, so only channels that arrive
            // through a collection change get their sub-object handlers attached.
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        /// <summary>
        /// Unhooks the same five kinds of handler that Channels_CollectionChanged attaches, for
        /// every channel still in the collection, then lets the base class finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Detaching the collection handler first means no further channels get hooked while
            // the existing ones are being unhooked.
            Channels.CollectionChanged -= Channels_CollectionChanged;

            foreach (CBMACTMicrophone channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;
                channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                foreach (CFilter filter in channel.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }

                foreach (CBFZone bfZone in channel.BFZones)
                {
                    bfZone.PropertyChanged -= BfZone_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A Replace change carries both NewItems and OldItems, so both blocks run: new items are
        /// hooked and the items they replace are unhooked.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CBMACTMicrophone channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged += Gate_PropertyChanged;
                    // Each filter in the channel's Filter array gets its own subscription, so a
                    // change to any single filter band reaches Filter_PropertyChanged.
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }

                    foreach (CBFZone bfZone in channel.BFZones)
                    {
                        bfZone.PropertyChanged += BfZone_PropertyChanged;
                    }
                }
            }

            if (e.OldItems != null)
            {
                // Mirrors the hooking block above exactly, so a removed channel no longer raises
                // this model's change notifications.
                foreach (CBMACTMicrophone channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }

                    foreach (CBFZone bfZone in channel.BFZones)
                    {
                        bfZone.PropertyChanged -= BfZone_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Any gate setting that GateIndeterminate compares triggers a re-evaluation of it.
        /// PresenceValue is a live reading and only refreshes GatePresence.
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
                    // ChairmanOverrideEnable reads the selected channel's gate, so it is refreshed
                    // along with the cross-channel flag whenever a gate setting changes.
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;
                case nameof(CGate.PresenceValue):
                    RaisePropertyChanged(nameof(GatePresence));
                    break;
            }
        }

        /// <summary>
        /// The event does not check which channel the filter belongs to, so a change on a
        /// non-selected channel also refreshes FilterStatus, which only reads the selected channel.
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
        /// Any property change on any zone re-evaluates the combined config flag, which ends with
        /// AreBFZonesIndeterminate.
        /// </summary>
        private void BfZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
        }

        /// <summary>
        /// Routes each channel setting to the derived properties that read it. Names not listed
        /// here raise nothing.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CBMACTMicrophone.HDEchoCancelEnable):
                case nameof(CBMACTMicrophone.NonLinearProcessing):
                case nameof(CBMACTMicrophone.RefGain):
                    // HDEchoCancelEnableStatus only shows the enable flag, but all three echo
                    // settings feed HDEchoCancellerIndeterminate, so both are raised for each of
                    // them.
                    RaisePropertyChanged(nameof(HDEchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(HDEchoCancellerIndeterminate));
                    break;
                case nameof(CBMACTMicrophone.AutomaticLevelControlEnable):
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnable));
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnableIndeterminate));
                    break;
                case nameof(CBMACTMicrophone.UnMuteLedBlinkMode):
                case nameof(CBMACTMicrophone.CTBFMode):
                case nameof(CBMACTMicrophone.MuteBrightness):
                case nameof(CBMACTMicrophone.MuteLedBlinkMode):
                case nameof(CBMACTMicrophone.UnMuteBrightness):
                case nameof(CBMACTMicrophone.MuteColor):
                case nameof(CBMACTMicrophone.UnmuteColor):
                    // These seven settings are exactly the ones
                    // AreBMAConfigPropertiesIndeterminate compares.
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
        /// The five meter handlers are attached only to the selected channel's meters in
        /// SelectedChannelChanged, so only live levels from that channel reach the bindings.
        /// </summary>
        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(ERLEMeterLevel));
            }
        }

        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(ERLMeterLevel));
                // AecStatusLevel returns ERLMeterLevel while connected, so it has to be refreshed
                // on every ERL meter change too.
                RaisePropertyChanged(nameof(AecStatusLevel));
            }
        }

        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostGateMeterLevel));
            }
        }

        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostGainMeterLevel));
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PreGainMeterLevel));
            }
        }

        /// <summary>
        /// Requires SelectedChannel to be a non-null CBMACTMicrophone, as do the other properties
        /// below that cast it directly.
        /// </summary>
        public byte HDEchoCancelEnableStatus => ((CBMACTMicrophone)SelectedChannel).HDEchoCancelEnable;

        /// <summary>
        /// True when any channel differs from the first in enable, non-linear processing or
        /// reference gain. An empty collection gives false.
        /// </summary>
        public bool HDEchoCancellerIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                byte value2 = 0;
                short value3 = 0;
                foreach (CBMACTMicrophone channel in Channels)
                {
                    // The first channel supplies the baseline and compares equal to itself. With
                    // RefGain values 0, 0 and -3, the loop returns true at the third channel.
                    if (first)
                    {
                        value = channel.HDEchoCancelEnable;
                        value2 = channel.NonLinearProcessing;
                        value3 = channel.RefGain;
                        first = false;
                    }

                    if (channel.HDEchoCancelEnable != value ||
                        channel.NonLinearProcessing != value2 ||
                        channel.RefGain != value3)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// While disconnected, returns the fixed -99.0 instead of the last meter reading.
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                if(IsConnected)
                {
                    return ERLMeterLevel;
                }
                return -99.0M;
            }
        }

        public byte NoiseCancellationStatus => ((CBMACTMicrophone)SelectedChannel).NoiseCancellation.Enable;

        /// <summary>
        /// Compares enable and level of every channel's noise cancellation with the first
        /// channel's. Empty or single-channel sets give false.
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                byte value2 = 0;
                foreach (CBMACTMicrophone channel in Channels)
                {
                    if (first)
                    {
                        value = channel.NoiseCancellation.Enable;
                        value2 = channel.NoiseCancellation.NoiseCancellationLevel;
                        first = false;
                    }

                    if (channel.NoiseCancellation.Enable != value || channel.NoiseCancellation.NoiseCancellationLevel != value2)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Returns 1 as soon as one filter has a type other than EFilterType.None and Enable equal
        /// to 1. A disabled filter or a None filter does not count.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                var channel = (CBMACTMicrophone)SelectedChannel;
                foreach (CFilter filter in channel.Filter)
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
        /// Compares each filter index of every channel against channel 0 with FilterEquals. The
        /// number of indices comes from the selected channel, so every channel needs at least that
        /// many filters.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int index = 0; index < ((CBMACTMicrophone)SelectedChannel).Filter.Length; index++)
                {
                    // Starts at 1 because channel 0 is the reference. With a single channel the
                    // inner loop never runs and the result is false.
                    for (int i = 1; i < Channels.Count; i++)
                    {
                        if (!((CBMACTMicrophone)Channels[i]).Filter[index].FilterEquals(((CBMACTMicrophone)Channels[0]).Filter[index]))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Reads from the selected channel but writes through SetValue with the property ID,
        /// leaving the base class to decide which channels receive the value.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get => ((CBMACTMicrophone)SelectedChannel).AutomaticLevelControlEnable;
            set
            {
                SetValue(CBMACTMicrophone.AutomaticLevelControlEnablePropertyID, value);
            }
        }

        /// <summary>
        /// True when any channel's automatic level control flag differs from the first channel's.
        /// </summary>
        public bool AutomaticLevelControlEnableIndeterminate
        {
            get
            {
                var first = true;
                byte value = 0;
                foreach (CBMACTMicrophone channel in Channels)
                {
                    if (first)
                    {
                        value = channel.AutomaticLevelControlEnable;
                        first = false;
                    }

                    if (channel.AutomaticLevelControlEnable != value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gives 0 when there is no selected channel or it has no gate.
        /// </summary>
        public byte GatePresence => (SelectedChannel as IHaveGate)?.Gate.PresenceValue ?? 0;
        /// <summary>
        /// Each channel is cast to IHaveGate, so a channel without a gate throws
        /// InvalidCastException here.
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
                    var gateChannel = (IHaveGate)channel;
                    if (first)
                    {
                        gateMode = gateChannel.Gate.GateMode;
                        gateHold = gateChannel.Gate.GateHold;
                        gateRatio = gateChannel.Gate.GateRatio;
                        ambientLevel = gateChannel.Gate.AmbientLevel;
                        decayRate = gateChannel.Gate.DecayRate;
                        offAttenuation = gateChannel.Gate.OffAttenuation;
                        // The two enable flags are compared as booleans, so raw values 1 and 2
                        // count as equal, while 0 against any nonzero value counts as different.
                        adaptiveAmbientEnable = gateChannel.Gate.AdaptiveAmbientEnable != 0;
                        chairmanOverrideEnable = gateChannel.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                    }

                    if (gateChannel.Gate.GateMode != gateMode ||
                        gateChannel.Gate.GateHold != gateHold ||
                        gateChannel.Gate.GateRatio != gateRatio ||
                        gateChannel.Gate.AmbientLevel != ambientLevel ||
                        gateChannel.Gate.DecayRate != decayRate ||
                        gateChannel.Gate.OffAttenuation != offAttenuation ||
                        gateChannel.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                        gateChannel.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                    {
                        return true;
                    }

                }
                return false;
            }
        }
        /// <summary>
        /// False when the selected channel is null or has no gate. Otherwise true for any nonzero
        /// raw flag.
        /// </summary>
        public bool ChairmanOverrideEnable => SelectedChannel is IHaveGate { } gate? gate.Gate.ChairmanOverrideEnable != 0 : false;

        /// <summary>
        /// These five levels read the selected channel's meters, and the meter handlers above raise
        /// them.
        /// </summary>
        public decimal PreGainMeterLevel => ((CBMACTMicrophone)SelectedChannel).PreGainMeter.Level;

        public decimal PostGainMeterLevel => ((CBMACTMicrophone)SelectedChannel).PostGainMeter.Level;

        public decimal PostGateMeterLevel => ((CBMACTMicrophone)SelectedChannel).PostGateMeter.Level;

        public decimal ERLMeterLevel => ((CBMACTMicrophone)SelectedChannel).ERLMeter.Level;

        public decimal ERLEMeterLevel => ((CBMACTMicrophone)SelectedChannel).ERLEMeter.Level;

        /// <summary>
        /// Checks the seven mute/unmute and mode settings against the first channel first. Only if
        /// those all match does it fall through to the zone comparison.
        /// </summary>
        public bool AreBMAConfigPropertiesIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                byte value2 = 0;
                byte value3 = 0;
                byte value4 = 0;
                byte value5 = 0;
                byte value6 = 0;
                byte value7 = 0;
                foreach (CBMACTMicrophone channel in Channels)
                {
                    if (first)
                    {
                        value = channel.CTBFMode;
                        value2 = channel.MuteBrightness;
                        value3 = channel.MuteLedBlinkMode;
                        value4 = channel.MuteColor;
                        value5 = channel.UnMuteBrightness;
                        value6 = channel.UnMuteLedBlinkMode;
                        value7 = channel.UnmuteColor;
                        first = false;
                    }
                    if (channel.CTBFMode != value ||
                        channel.MuteBrightness != value2 ||
                        channel.MuteLedBlinkMode != value3 ||
                        channel.MuteColor != value4 ||
                        channel.UnMuteBrightness != value5 ||
                        channel.UnMuteLedBlinkMode != value6 ||
                        channel.UnmuteColor != value7)
                    {
                        return true;
                    }
                }
                // Reached only when the seven byte settings match on every channel, so zone
                // differences can still make the result true.
                return AreBFZonesIndeterminate();
            }
        }

        private bool AreBFZonesIndeterminate()
        {
            // Only the Enable flag of each zone is compared, and always against the first
            // channel. Every channel needs at least as many zones as the selected one.
            for (int index = 0; index < ((CBMACTMicrophone)SelectedChannel).BFZone.Length; index++)
            {
                // Index 0 is the reference channel. A single channel never enters this loop.
                for (int i = 1; i < Channels.Count; i++)
                {
                    if (((CBMACTMicrophone)Channels[i]).BFZone[index].Enable != ((CBMACTMicrophone)Channels[0]).BFZone[index].Enable)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Moves the five meter subscriptions from the old to the new selected channel, and only
        /// while meters are available and the model is active sends the matching disable and enable
        /// commands. The base implementation runs last, after the handlers are in place.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel? newChannel)
        {
            // Skipping unsubscribe when old and new are equal keeps the handlers on a channel that
            // stays selected.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CBMACTMicrophone)oldChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                ((CBMACTMicrophone)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                ((CBMACTMicrophone)oldChannel).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                ((CBMACTMicrophone)oldChannel).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                ((CBMACTMicrophone)oldChannel).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    // The old channel's meters are switched off before the new channel's are
                    // switched on, so the device streams meters for one channel at a time.
                    EnableMeters(false, oldChannel);
                }
            }
            // A null new channel clears the selection without attaching any meter handler.
            if(newChannel != null)
            {
                ((CBMACTMicrophone)newChannel).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                ((CBMACTMicrophone)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                ((CBMACTMicrophone)newChannel).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                ((CBMACTMicrophone)newChannel).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                ((CBMACTMicrophone)newChannel).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }


        /// <summary>
        /// Builds one command that covers all five meters of the given channel. The enable argument
        /// becomes the byte 1 or 0.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel is null)
                throw new ArgumentNullException(nameof(channel));
            // The array order is pre-gain, post-gain, post-gate, ERL, ERLE. Each entry is a new
            // CMeter built from the channel's meter, so the command holds its own objects.
            CMeter[] meters = new CMeter[5];
            meters[0] = new CMeter(((CBMACTMicrophone)channel).PreGainMeter);
            meters[1] = new CMeter(((CBMACTMicrophone)channel).PostGainMeter);
            meters[2] = new CMeter(((CBMACTMicrophone)channel).PostGateMeter);
            meters[3] = new CMeter(((CBMACTMicrophone)channel).ERLMeter);
            meters[4] = new CMeter(((CBMACTMicrophone)channel).ERLEMeter);
            CMeterCmd meterCmd = new()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters,
            };
            CommandConsumer.SendCommand(meterCmd);
        }

        /// <summary>
        /// Passes the selected channel's current value back to SetValue with the extra true
        /// argument, the same call shape SyncAEC and SyncBMAConfig use.
        /// </summary>
        public void SyncAutomaticLevelControlEnable()
        {
            SetValue(CBMACTMicrophone.AutomaticLevelControlEnablePropertyID, AutomaticLevelControlEnable, true);
        }
        /// <summary>
        /// For each filter index of the selected channel, serializes that filter once and sends it
        /// to every qualifying channel as a CSetValueObjectCmd. The target channels' filter objects
        /// are not assigned here; the change leaves only as commands.
        /// </summary>
        public void SyncFilter()
        {
            for (var i = 0; i < ((CBMACTMicrophone)SelectedChannel).Filter.Length; i++)
            {
                // ToXml writes into a wrapper element, and First() then takes its first child. If
                // ToXml adds no child, First() throws InvalidOperationException.
                var element = new XElement("Filter");
                ((CBMACTMicrophone)SelectedChannel).Filter[i].ToXml(ref element);
                element = element.Elements().First();
                foreach (var c in Channels)
                {
                    // Only a channel whose RoomLocationID and LocationID both differ from the
                    // selected channel's gets a command. A match on either ID skips it.
                    if (!c.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !c.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Builds a new object of the target filter's runtime type from the
                        // target's own filter, then applies the selected filter's XML over it.
                        // After that, the properties named by GetIdentifiers are copied back from
                        // the target, so those come from the target and not from the XML.
                        var obj = (CFilter)Activator.CreateInstance(((CBMACTMicrophone)c).Filter[i].GetType(), ((CBMACTMicrophone)c).Filter[i]);
                        obj.SetValues(((CBMACTMicrophone)c).Filter[i]);
                        obj.FromXml(element, "", true, true);
                        ((CBMACTMicrophone)c).Filter[i].CopyPropertiesTo(obj, obj.GetIdentifiers());
                        // The location IDs and property ID are read from the prepared object after
                        // the identifiers are copied back, so the command uses the target's
                        // values.
                        var command = new CSetValueObjectCmd
                        {
                            ObjectData = obj,
                            LocationID = new CLocationID(obj.LocationID),
                            RoomLocationID = new CLocationID(obj.RoomLocationID),
                            PropertyID = (uint)obj.DataType
                        };
                        CommandConsumer.SendCommand(command);
                    }
                }
            }
        }
        /// <summary>
        /// Same copy pattern as SyncFilter, applied to the single noise cancellation object of each
        /// qualifying channel: serialize once, rebuild per target, restore the target's identifiers
        /// and send the result.
        /// </summary>
        public void SyncNoiseCanceller()
        {
            var element = new XElement("NoiseCanceller");
            ((CBMACTMicrophone)SelectedChannel).NoiseCancellation.ToXml(ref element);
            element = element.Elements().First();

            foreach (var c in Channels)
            {
                if (!c.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !c.LocationID.Equals(SelectedChannel.LocationID))
                {
                    var obj = (CNoiseCancellation)Activator.CreateInstance(((CBMACTMicrophone)c).NoiseCancellation.GetType(), ((CBMACTMicrophone)c).NoiseCancellation);
                    obj.SetValues(((CBMACTMicrophone)c).NoiseCancellation);
                    obj.FromXml(element, "", true, true);
                    ((CBMACTMicrophone)c).NoiseCancellation.CopyPropertiesTo(obj, obj.GetIdentifiers());
                    var command = new CSetValueObjectCmd
                    {
                        ObjectData = obj,
                        LocationID = new CLocationID(obj.LocationID),
                        RoomLocationID = new CLocationID(obj.RoomLocationID),
                        PropertyID = (uint)obj.DataType
                    };
                    CommandConsumer.SendCommand(command);
                }
            }
        }

        /// <summary>
        /// Sends the three echo settings that HDEchoCancellerIndeterminate compares, one SetValue
        /// call each, taken from the selected channel.
        /// </summary>
        public void SyncAEC()
        {
            SetValue(CBMACTMicrophone.HDEchoCancelEnablePropertyID, ((CBMACTMicrophone)SelectedChannel).HDEchoCancelEnable, true);
            SetValue(CBMACTMicrophone.NonLinearProcessingPropertyID, ((CBMACTMicrophone)SelectedChannel).NonLinearProcessing, true);
            SetValue(CBMACTMicrophone.RefGainPropertyID, ((CBMACTMicrophone)SelectedChannel).RefGain, true);
        }
        /// <summary>
        /// Same copy pattern as SyncNoiseCanceller, applied to each qualifying channel's gate, so
        /// all gate settings carried by the XML are sent in one command per channel.
        /// </summary>
        public void SyncGate()
        {
            var element = new XElement("Gate");
            ((CBMACTMicrophone)SelectedChannel).Gate.ToXml(ref element);
            element = element.Elements().First();
            foreach (var c in Channels)
            {
                if (!c.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !c.LocationID.Equals(SelectedChannel.LocationID))
                {
                    var obj = (CGate)Activator.CreateInstance(((CBMACTMicrophone)c).Gate.GetType(), ((CBMACTMicrophone)c).Gate);
                    obj.SetValues(((CBMACTMicrophone)c).Gate);
                    obj.FromXml(element, "", true, true);
                    ((CBMACTMicrophone)c).Gate.CopyPropertiesTo(obj, obj.GetIdentifiers());
                    var command = new CSetValueObjectCmd
                    {
                        ObjectData = obj,
                        LocationID = new CLocationID(obj.LocationID),
                        RoomLocationID = new CLocationID(obj.RoomLocationID),
                        PropertyID = (uint)obj.DataType
                    };
                    CommandConsumer.SendCommand(command);
                }
            }
        }

        /// <summary>
        /// Sends the seven byte settings through SetValue, then copies each zone through the XML
        /// path. Together these cover everything AreBMAConfigPropertiesIndeterminate compares.
        /// </summary>
        public void SyncBMAConfig()
        {
            SetValue(CBMACTMicrophone.CTBFModePropertyID, ((CBMACTMicrophone)SelectedChannel).CTBFMode, true);
            SetValue(CBMACTMicrophone.MuteBrightnessPropertyID, ((CBMACTMicrophone)SelectedChannel).MuteBrightness, true);
            SetValue(CBMACTMicrophone.MuteLedBlinkModePropertyID, ((CBMACTMicrophone)SelectedChannel).MuteLedBlinkMode, true);
            SetValue(CBMACTMicrophone.MuteColorPropertyID, ((CBMACTMicrophone)SelectedChannel).MuteColor, true);
            SetValue(CBMACTMicrophone.UnMuteBrightnessPropertyID, ((CBMACTMicrophone)SelectedChannel).UnMuteBrightness, true);
            SetValue(CBMACTMicrophone.UnMuteLedBlinkModePropertyID, ((CBMACTMicrophone)SelectedChannel).UnMuteLedBlinkMode, true);
            SetValue(CBMACTMicrophone.UnmuteColorPropertyID, ((CBMACTMicrophone)SelectedChannel).UnmuteColor, true);
            // The zone count comes from the selected channel's BFZone array, and each target is
            // indexed with the same i, so every channel needs at least that many zones.
            for (var i = 0; i < ((CBMACTMicrophone)SelectedChannel).BFZone.Length; i++)
            {
                var element = new XElement("BFZones");
                ((CBMACTMicrophone)SelectedChannel).BFZone[i].ToXml(ref element);
                element = element.Elements().First();
                foreach (var c in Channels)
                {
                    if (!c.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !c.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        var obj = (CBFZone)Activator.CreateInstance(((CBMACTMicrophone)c).BFZone[i].GetType(), ((CBMACTMicrophone)c).BFZone[i]);
                        obj.SetValues(((CBMACTMicrophone)c).BFZone[i]);
                        obj.FromXml(element, "", true, true);
                        ((CBMACTMicrophone)c).BFZone[i].CopyPropertiesTo(obj, obj.GetIdentifiers());
                        var command = new CSetValueObjectCmd
                        {
                            ObjectData = obj,
                            LocationID = new CLocationID(obj.LocationID),
                            RoomLocationID = new CLocationID(obj.RoomLocationID),
                            PropertyID = (uint)obj.DataType
                        };
                        CommandConsumer.SendCommand(command);
                    }
                }
            }
        }
    }
}
