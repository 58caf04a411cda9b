/*
 * Keeps a settings view in step with a group of CKBMA2Microphone channels. It reports the selected
 * channel's values, tells whether the channels disagree, and pushes the selected channel's
 * settings to the others. Settings handlers for the channel, noise cancellation, gate, filters and
 * zones are attached to each channel as it enters Channels and detached as it leaves or on
 * Dispose. Each handler turns a child change into PropertyChanged for the aggregate properties
 * built from it. Meter handlers follow only the selected channel and are moved in
 * SelectedChannelChanged, which also sends meter enable and disable commands. Most getters and the
 * Sync methods cast SelectedChannel to CKBMA2Microphone and dereference it, so they expect a
 * selected channel of that type.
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
    /// Items in Channels are treated as CKBMA2Microphone; the typed foreach loops cast each item,
    /// so an item of another type fails the cast.
    /// </summary>
    public class KBMA2MicrophoneModel : ChannelBaseModel
    {
        /// <summary>
        /// Subscribing here lets Channels_CollectionChanged attach the child handlers of each
        /// channel added later.
        /// </summary>
        public KBMA2MicrophoneModel()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        /// <summary>
        /// Undoes the CollectionChanged subscription and the same set of per-channel subscriptions
        /// that Channels_CollectionChanged makes, then lets the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Channels.CollectionChanged -= Channels_CollectionChanged;
            foreach (CKBMA2Microphone microphone in Channels)
            {
                microphone.PropertyChanged -= Channel_PropertyChanged;
                microphone.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                microphone.Gate.PropertyChanged -= Gate_PropertyChanged;
                foreach (CFilter filter in microphone.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }
                foreach (CBFZone bfZone in microphone.BFZones)
                {
                    bfZone.PropertyChanged -= BfZone_PropertyChanged;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches handlers to each added channel and detaches them from each removed one. Both
        /// lists are checked in one call, so a Replace detaches the old item and attaches the new
        /// one. The settings handlers listen on every channel, not just the selected one, because
        /// the Indeterminate properties compare all channels.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for a plain Remove, and OldItems is null for a plain Add, so each
            // block runs only when its list is present.
            if (e.NewItems != null)
            {
                foreach (CKBMA2Microphone microphone in e.NewItems)
                {
                    microphone.PropertyChanged += Channel_PropertyChanged;
                    microphone.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
                    microphone.Gate.PropertyChanged += Gate_PropertyChanged;
                    foreach (CFilter filter in microphone.Filter)
                    {
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }
                    foreach (CBFZone bfZone in microphone.BFZones)
                    {
                        bfZone.PropertyChanged += BfZone_PropertyChanged;
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CKBMA2Microphone microphone in e.OldItems)
                {
                    microphone.PropertyChanged -= Channel_PropertyChanged;
                    microphone.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                    microphone.Gate.PropertyChanged -= Gate_PropertyChanged;
                    foreach (CFilter filter in microphone.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }
                    foreach (CBFZone bfZone in microphone.BFZones)
                    {
                        bfZone.PropertyChanged -= BfZone_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// A change to any of the eight gate settings on any channel can change whether the
        /// channels agree, so GateIndeterminate is re-raised. ChairmanOverrideEnable is re-raised
        /// with it because it reads one of those settings. PresenceValue only updates GatePresence,
        /// and other property names are ignored.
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
        /// A change to any listed filter field can change both the selected channel's filter status
        /// and the cross-channel comparison, so both are re-raised.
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
        /// Every zone property change re-raises the combined config flag, because
        /// AreBMAConfigPropertiesIndeterminate ends by comparing zones.
        /// </summary>
        private void BfZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
        }

        /// <summary>
        /// Routes each channel setting to the aggregate properties built from it. return and break
        /// act the same here, since nothing follows the switch.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CKBMA2Microphone.HDEchoCancelEnable):
                case nameof(CKBMA2Microphone.NonLinearProcessing):
                case nameof(CKBMA2Microphone.RefGain):
                    RaisePropertyChanged(nameof(HDEchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(HDEchoCancellerIndeterminate));
                    return;
                case nameof(CKBMA2Microphone.AutomaticLevelControlEnable):
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnable));
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnableIndeterminate));
                    return;
                // BFMode and LedBlinkMode feed the same combined flag as the zones.
                case nameof(CKBMA2Microphone.BFMode):
                case nameof(CKBMA2Microphone.LedBlinkMode):
                    RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
                    return;
            }
        }

        /// <summary>
        /// Enable and NoiseCancellationLevel are the two fields that NoiseCancellationIndeterminate
        /// compares, so only they re-raise it.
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
        /// These meter handlers are attached only to the selected channel's meters, so each
        /// re-raises a getter that reads SelectedChannel.
        /// </summary>
        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(ERLEMeterLevel));
            }
        }

        /// <summary>
        /// AecStatusLevel is derived from ERLMeterLevel, so it has to be re-raised along with it.
        /// </summary>
        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(ERLMeterLevel));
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
        /// Reads the selected channel only; HDEchoCancellerIndeterminate tells whether the other
        /// channels match it.
        /// </summary>
        public byte HDEchoCancelEnableStatus
        {
            get
            {
                return (SelectedChannel as CKBMA2Microphone).HDEchoCancelEnable;
            }
        }
        /// <summary>
        /// Returns true at the first channel whose HDEchoCancelEnable, NonLinearProcessing or
        /// RefGain differs from the first channel's. The first channel sets the baseline and
        /// compares equal to itself. Example: RefGain values 0, 0 and -3 give true at the third
        /// channel. An empty Channels gives false.
        /// </summary>
        public bool HDEchoCancellerIndeterminate
        {
            get
            {
                bool first = true;

                byte hdEchoCancelEnable = 0;
                byte nonLinearProcessing = 0;
                short refGain = 0;

                foreach (CKBMA2Microphone channel in Channels)
                {
                    if (first)
                    {
                        hdEchoCancelEnable = channel.HDEchoCancelEnable;
                        nonLinearProcessing = channel.NonLinearProcessing;
                        refGain = channel.RefGain;
                        first = false;
                    }

                    if (channel.HDEchoCancelEnable != hdEchoCancelEnable || channel.NonLinearProcessing != nonLinearProcessing
                        || channel.RefGain != refGain)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gives the ERL meter level while connected and -99 otherwise, so the meter is read only
        /// while IsConnected holds.
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                if (IsConnected)
                    return ERLMeterLevel;

                return -99;
            }
        }

        public byte NoiseCancellationStatus
        {
            get
            {
                return (SelectedChannel as CKBMA2Microphone).NoiseCancellation.Enable;
            }
        }
        /// <summary>
        /// Uses the same first-channel baseline as the other Indeterminate properties, over Enable
        /// and NoiseCancellationLevel. With no channels the loop never runs and the result is
        /// false.
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;

                byte enable = 0;
                byte level = 0;

                foreach (CKBMA2Microphone channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.NoiseCancellation.Enable;
                        level = channel.NoiseCancellation.NoiseCancellationLevel;
                        first = false;
                    }

                    if (channel.NoiseCancellation.Enable != enable || channel.NoiseCancellation.NoiseCancellationLevel != level)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns 1 as soon as one filter of the selected channel has a nonzero FilterType and an
        /// Enable of 1, otherwise 0. Example: filters (type 0, Enable 1) and (type 2, Enable 0)
        /// give 0; adding a filter with type 2 and Enable 1 gives 1.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as CKBMA2Microphone).Filter)
                {
                    if (filter.FilterType != 0 && filter.Enable == 1)
                    {
                        return 1;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Compares each filter slot of every channel against the same slot of Channels[0], taking
        /// the slot count from the selected channel. Other channels are indexed with that count, so
        /// each needs at least that many filters. With fewer than two channels the inner loop never
        /// runs and the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < (SelectedChannel as CKBMA2Microphone).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        // FilterEquals decides equality, so CFilter sets which filter fields take
                        // part in the comparison.
                        if (!(Channels[j] as CKBMA2Microphone).Filter[i].FilterEquals((Channels[0] as CKBMA2Microphone).Filter[i]))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The getter reads the selected channel, while the setter calls SetValue with the property
        /// ID and no third argument. SyncAutomaticLevelControlEnable, by contrast, passes true.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get
            {
                return (SelectedChannel as CKBMA2Microphone).AutomaticLevelControlEnable;
            }
            set
            {
                SetValue(CKBMA2Microphone.AutomaticLevelControlEnablePropertyID, value);
            }
        }

        /// <summary>
        /// Example: values 1, 1 and 0 give true at the third channel; a single channel always gives
        /// false.
        /// </summary>
        public bool AutomaticLevelControlEnableIndeterminate
        {
            get
            {
                bool first = true;

                byte automaticLevelControlEnable = 0;

                foreach (CKBMA2Microphone channel in Channels)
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

        /// <summary>
        /// The as cast yields null when the selected channel is null or has no gate, and the is
        /// pattern then fails. The getter returns 0 in that case instead of throwing.
        /// </summary>
        public byte GatePresence
        {
            get
            {
                if ((SelectedChannel as IHaveGate) is IHaveGate haveGate)
                {
                    return haveGate.Gate.PresenceValue;
                }
                return 0;
            }
        }

        /// <summary>
        /// Takes the first channel's eight gate settings as the baseline and returns true at the
        /// first channel that differs in any of them. The two enable fields are compared only as
        /// zero or nonzero, so raw values 1 and 2 count as equal. The other six fields are compared
        /// by exact value. Each item must be an IHaveGate for the foreach cast.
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

                foreach (IHaveGate channel in Channels)
                {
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

                    // != is left-associative, so (AdaptiveAmbientEnable != 0) is worked out first
                    // and then compared with the stored bool; the same holds for
                    // ChairmanOverrideEnable.
                    if (channel.Gate.GateMode != gateMode || channel.Gate.GateHold != gateHold ||
                        channel.Gate.GateRatio != gateRatio || channel.Gate.AmbientLevel != ambientLevel ||
                        channel.Gate.DecayRate != decayRate || channel.Gate.OffAttenuation != offAttenuation ||
                        channel.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable || channel.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Handles a missing gate the same way GatePresence does. Any nonzero stored value reads as
        /// true.
        /// </summary>
        public bool ChairmanOverrideEnable
        {
            get
            {
                if ((SelectedChannel as IHaveGate) is IHaveGate haveGate)
                {
                    return haveGate.Gate.ChairmanOverrideEnable != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// The five meter getters read the selected channel's meters and are refreshed by the
        /// handlers attached in SelectedChannelChanged.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get
            {
                CKBMA2Microphone microphone = SelectedChannel as CKBMA2Microphone;
                return microphone.PreGainMeter.Level;
            }
        }

        public decimal PostGainMeterLevel
        {
            get
            {
                CKBMA2Microphone microphone = SelectedChannel as CKBMA2Microphone;
                return microphone.PostGainMeter.Level;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                CKBMA2Microphone microphone = SelectedChannel as CKBMA2Microphone;
                return microphone.PostGateMeter.Level;
            }
        }

        public decimal ERLMeterLevel
        {
            get
            {
                CKBMA2Microphone microphone = SelectedChannel as CKBMA2Microphone;
                return microphone.ERLMeter.Level;
            }
        }

        public decimal ERLEMeterLevel
        {
            get
            {
                CKBMA2Microphone microphone = SelectedChannel as CKBMA2Microphone;
                return microphone.ERLEMeter.Level;
            }
        }

        /// <summary>
        /// Checks BFMode and LedBlinkMode against the first channel. Only if all channels agree
        /// does it fall through to the zone comparison, so the result is true when either part
        /// differs.
        /// </summary>
        public bool AreBMAConfigPropertiesIndeterminate
        {
            get
            {
                bool first = true;

                byte bfMode = 0;
                byte ledBlinkMode = 0;

                foreach (CKBMA2Microphone channel in Channels)
                {
                    if (first)
                    {
                        bfMode = channel.BFMode;
                        ledBlinkMode = channel.LedBlinkMode;
                        first = false;
                    }

                    if (channel.BFMode != bfMode || channel.LedBlinkMode != ledBlinkMode)
                    {
                        return true;
                    }
                }

                return AreBFZonesIndeterminate();
            }
        }

        /// <summary>
        /// Compares zone i of every channel with zone i of Channels[0] using the != operator of the
        /// zone type, taking the zone count from the selected channel. Fewer than two channels give
        /// false.
        /// </summary>
        private bool AreBFZonesIndeterminate()
        {
            for (int i = 0; i < (SelectedChannel as CKBMA2Microphone).BFZone.Length; i++)
            {
                for (int j = 1; j < Channels.Count; j++)
                {
                    if ((Channels[j] as CKBMA2Microphone).BFZone[i] != (Channels[0] as CKBMA2Microphone).BFZone[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the meter handlers from the old selected channel to the new one, so level changes
        /// reach this model only from the selected channel. The old channel's handlers are removed
        /// only when it is not equal to the new one. Meter commands are sent only when
        /// AreMetersAvailable and IsActive both hold: first disable for the old channel, then
        /// enable for the new one. The base implementation runs last, after the subscriptions have
        /// moved.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CKBMA2Microphone).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                (oldChannel as CKBMA2Microphone).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                (oldChannel as CKBMA2Microphone).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                (oldChannel as CKBMA2Microphone).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                (oldChannel as CKBMA2Microphone).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                (newChannel as CKBMA2Microphone).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                (newChannel as CKBMA2Microphone).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                (newChannel as CKBMA2Microphone).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                (newChannel as CKBMA2Microphone).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                (newChannel as CKBMA2Microphone).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Builds one CMeterCmd that holds CMeter objects constructed from each of the channel's
        /// five meters. Enable is 1 to turn them on or 0 to turn them off, and the command is sent
        /// through CommandConsumer. A null channel throws ArgumentNullException before anything is
        /// sent.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException(nameof(channel));

            // The array holds the same five meters whose handlers SelectedChannelChanged attaches
            // and detaches.
            var meter = new CMeter[5]
                {
                    new CMeter((channel as CKBMA2Microphone).PreGainMeter),
                    new CMeter((channel as CKBMA2Microphone).PostGainMeter),
                    new CMeter((channel as CKBMA2Microphone).PostGateMeter),
                    new CMeter((channel as CKBMA2Microphone).ERLMeter),
                    new CMeter((channel as CKBMA2Microphone).ERLEMeter)
                };
            var meterCmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meter
            };
            CommandConsumer.SendCommand(meterCmd);
        }

        /// <summary>
        /// Sends the selected channel's current value through SetValue with true as the third
        /// argument, in the same way as SyncAEC and SyncBMAConfig.
        /// </summary>
        public void SyncAutomaticLevelControlEnable()
        {
            SetValue(CKBMA2Microphone.AutomaticLevelControlEnablePropertyID, AutomaticLevelControlEnable, true);
        }

        /// <summary>
        /// For each filter slot of the selected channel, serializes that filter into a wrapper
        /// element and keeps its first child. The same XML is then applied to the filter in that
        /// slot of each target channel.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i < (SelectedChannel as CKBMA2Microphone).Filter.Length; i++)
            {
                XElement element = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[i].ToXml(ref element, "");
                // Enumerable.First throws InvalidOperationException if ToXml added no child
                // element to the wrapper.
                element = element.Elements().First();
                foreach (IChannel channel in Channels)
                {
                    // A channel is sent the filter only when both its RoomLocationID and its
                    // LocationID differ from the selected channel's.
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Creates a new object of the target filter's runtime type through a
                        // constructor that takes the filter. It loads the target's values with
                        // SetValues, overlays the selected channel's XML, then calls
                        // CopyPropertiesTo from the target filter onto it. FromXml runs on this
                        // new object, not on Filter[i].
                        CFilter serializableSourceObject = (CFilter)Activator.CreateInstance((channel as IHaveFilters).Filter[i].GetType(), (channel as IHaveFilters).Filter[i]);
                        serializableSourceObject.SetValues((channel as IHaveFilters).Filter[i]);
                        serializableSourceObject.FromXml(element, string.Empty);
                        (channel as IHaveFilters).Filter[i].CopyPropertiesTo(serializableSourceObject);
                        // LocationID and RoomLocationID are wrapped from the built object, and
                        // PropertyID is its DataType cast to uint.
                        CSetValueObjectCmd setValueCommand = new CSetValueObjectCmd
                        {
                            ObjectData = serializableSourceObject,
                            LocationID = new CLocationID(serializableSourceObject.LocationID),
                            RoomLocationID = new CLocationID(serializableSourceObject.RoomLocationID),
                            PropertyID = (uint)serializableSourceObject.DataType,
                        };
                        CommandConsumer.SendCommand(setValueCommand);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as SyncFilter for the single noise cancellation object. The
        /// selected channel's object is serialized once, and each qualifying channel gets an object
        /// of its own runtime type with that XML applied, sent as a CSetValueObjectCmd.
        /// </summary>
        public void SyncNoiseCanceller()
        {
            XElement element = new XElement("NoiseCanceller");
            (SelectedChannel as IHaveNoiseCancellation).NoiseCancellation.ToXml(ref element, "");
            element = element.Elements().First();

            foreach (IChannel channel in Channels)
            {
                // Uses the same target rule as SyncFilter: both location IDs must differ from the
                // selected channel's.
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CNoiseCancellation serializableSourceObject = (CNoiseCancellation)Activator.CreateInstance((channel as IHaveNoiseCancellation).NoiseCancellation.GetType(), (channel as IHaveNoiseCancellation).NoiseCancellation);
                    serializableSourceObject.SetValues((channel as IHaveNoiseCancellation).NoiseCancellation);
                    serializableSourceObject.FromXml(element, string.Empty);
                    (channel as IHaveNoiseCancellation).NoiseCancellation.CopyPropertiesTo(serializableSourceObject);
                    CSetValueObjectCmd setValueCommand = new CSetValueObjectCmd
                    {
                        ObjectData = serializableSourceObject,
                        LocationID = new CLocationID(serializableSourceObject.LocationID),
                        RoomLocationID = new CLocationID(serializableSourceObject.RoomLocationID),
                        PropertyID = (uint)serializableSourceObject.DataType,
                    };
                    CommandConsumer.SendCommand(setValueCommand);
                }
            }
        }

        /// <summary>
        /// Sends the three settings that HDEchoCancellerIndeterminate compares, each taken from the
        /// selected channel and passed to SetValue with true as the third argument.
        /// </summary>
        public void SyncAEC()
        {
            SetValue(CKBMA2Microphone.HDEchoCancelEnablePropertyID, (SelectedChannel as CKBMA2Microphone).HDEchoCancelEnable, true);
            SetValue(CKBMA2Microphone.NonLinearProcessingPropertyID, (SelectedChannel as CKBMA2Microphone).NonLinearProcessing, true);
            SetValue(CKBMA2Microphone.RefGainPropertyID, (SelectedChannel as CKBMA2Microphone).RefGain, true);
        }

        /// <summary>
        /// Follows the same steps as SyncNoiseCanceller, for the gate object and a Gate wrapper
        /// element.
        /// </summary>
        public void SyncGate()
        {
            XElement element = new XElement("Gate");
            (SelectedChannel as IHaveGate).Gate.ToXml(ref element, "");
            element = element.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CGate serializableSourceObject = (CGate)Activator.CreateInstance((channel as IHaveGate).Gate.GetType(), (channel as IHaveGate).Gate);
                    serializableSourceObject.SetValues((channel as IHaveGate).Gate);
                    serializableSourceObject.FromXml(element, string.Empty);
                    (channel as IHaveGate).Gate.CopyPropertiesTo(serializableSourceObject);
                    CSetValueObjectCmd setValueCommand = new CSetValueObjectCmd
                    {
                        ObjectData = serializableSourceObject,
                        LocationID = new CLocationID(serializableSourceObject.LocationID),
                        RoomLocationID = new CLocationID(serializableSourceObject.RoomLocationID),
                        PropertyID = (uint)serializableSourceObject.DataType,
                    };
                    CommandConsumer.SendCommand(setValueCommand);
                }
            }
        }

        /// <summary>
        /// Sends BFMode and LedBlinkMode through SetValue first. Each zone of the selected channel
        /// then goes through the XML and CSetValueObjectCmd steps used by SyncFilter. This covers
        /// the values that AreBMAConfigPropertiesIndeterminate compares.
        /// </summary>
        public void SyncBMAConfig()
        {
            SetValue(CKBMA2Microphone.BFModePropertyID, (SelectedChannel as CKBMA2Microphone).BFMode, true);
            SetValue(CKBMA2Microphone.LedBlinkModePropertyID, (SelectedChannel as CKBMA2Microphone).LedBlinkMode, true);
            for (int i = 0; i < (SelectedChannel as CKBMA2Microphone).BFZone.Length; i++)
            {
                XElement element = new XElement("BFZones");
                (SelectedChannel as IBMAZones).BFZone[i].ToXml(ref element, "");
                // Enumerable.First throws InvalidOperationException if the zone's ToXml added no
                // child element.
                element = element.Elements().First();
                foreach (IChannel channel in Channels)
                {
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        CBFZone serializableSourceObject = (CBFZone)Activator.CreateInstance((channel as IBMAZones).BFZone[i].GetType(), (channel as IBMAZones).BFZone[i]);
                        serializableSourceObject.SetValues((channel as IBMAZones).BFZone[i]);
                        serializableSourceObject.FromXml(element, string.Empty);
                        (channel as IBMAZones).BFZone[i].CopyPropertiesTo(serializableSourceObject);
                        CSetValueObjectCmd setValueCommand = new CSetValueObjectCmd
                        {
                            ObjectData = serializableSourceObject,
                            LocationID = new CLocationID(serializableSourceObject.LocationID),
                            RoomLocationID = new CLocationID(serializableSourceObject.RoomLocationID),
                            PropertyID = (uint)serializableSourceObject.DataType,
                        };
                        CommandConsumer.SendCommand(setValueCommand);
                    }
                }
            }
        }
    }
}
