/*
 * Presents a group of Huddle ProcBlock channels as one view model, so the UI can show the selected
 * channel's filter, compressor, delay and meter state, and whether those settings differ across
 * channels. The constructor and Channels_CollectionChanged hook every channel's compressor, delay
 * and filter objects, so their edits raise the group-level properties. The selected channel's
 * level meter is hooked and unhooked by itself as the selection moves, and the device is told
 * which meter to stream. The Sync methods copy the selected channel's settings onto other channels
 * by sending one set command per target object.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models {
    /// <summary> Channel model for the Visio Huddle ProcBlock. </summary>
    public class HuddleProcBlockModel : ChannelModel {

        /// <summary>
        /// Hooks the channels already in Channels when the model is built; channels added later are
        /// hooked by Channels_CollectionChanged.
        /// </summary>
        public HuddleProcBlockModel() {
            Channels.CollectionChanged += Channels_CollectionChanged;
            foreach (CHuddleProcBlock ch in Channels) {
                ch.HuddleCompressor.PropertyChanged += HuddleCompressor_PropertyChanged;
                ch.Delay.PropertyChanged += Delay_PropertyChanged;
                foreach (var f in ch.Filter) {
                    f.PropertyChanged += Filter_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Reverses every subscription made by the constructor, the collection handler and
        /// SelectedChannelChanged, then calls Deactivate before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (SelectedChannel is CHuddleProcBlock selected) {
                selected.ProcLevelMeter.PropertyChanged -= ProcLevelMeter_PropertyChanged;
            }
            Deactivate();
            Channels.CollectionChanged -= Channels_CollectionChanged;
            foreach (CHuddleProcBlock ch in Channels) {
                ch.HuddleCompressor.PropertyChanged -= HuddleCompressor_PropertyChanged;
                ch.Delay.PropertyChanged -= Delay_PropertyChanged;
                foreach (var f in ch.Filter) {
                    f.PropertyChanged -= Filter_PropertyChanged;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the compressor, delay and filter subscriptions matched to the collection: added
        /// channels are hooked and removed channels are unhooked, so a removed channel no longer
        /// raises this model's properties.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if (e.NewItems != null) {
                foreach (CHuddleProcBlock ch in e.NewItems) {
                    ch.HuddleCompressor.PropertyChanged += HuddleCompressor_PropertyChanged;
                    ch.Delay.PropertyChanged += Delay_PropertyChanged;
                    foreach (var f in ch.Filter) {
                        f.PropertyChanged += Filter_PropertyChanged;
                    }
                }
            }
            if (e.OldItems != null) {
                foreach (CHuddleProcBlock ch in e.OldItems) {
                    ch.HuddleCompressor.PropertyChanged -= HuddleCompressor_PropertyChanged;
                    ch.Delay.PropertyChanged -= Delay_PropertyChanged;
                    foreach (var f in ch.Filter) {
                        f.PropertyChanged -= Filter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Only the listed filter settings can change FilterStatus or FiltersIndeterminate, so both
        /// are re-raised for those names and every other property name is ignored.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(CFilter.FilterType): case nameof(CFilter.FilterGain): case nameof(CFilter.Frequency):
                case nameof(CFilter.Bandwidth): case nameof(CFilter.FilterSlope): case nameof(CFilter.FilterSubType):
                case nameof(CFilter.Enable):
                    RaisePropertyChanged(nameof(FilterStatus));
                    RaisePropertyChanged(nameof(FiltersIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// DelayTime raises only DelayIndeterminate, because DelayEnableStatus reads nothing but
        /// Enable.
        /// </summary>
        private void Delay_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(CDelay.Enable):
                    RaisePropertyChanged(nameof(DelayEnableStatus));
                    RaisePropertyChanged(nameof(DelayIndeterminate));
                    break;
                case nameof(CDelay.DelayTime):
                    RaisePropertyChanged(nameof(DelayIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// Enable feeds both the status and the indeterminate flag, while the other listed
        /// compressor settings feed only the indeterminate flag.
        /// </summary>
        private void HuddleCompressor_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(CHuddleCompressor.Enable):
                    RaisePropertyChanged(nameof(HuddleCompressorEnableStatus));
                    RaisePropertyChanged(nameof(HuddleCompressorIndeterminate));
                    break;
                case nameof(CHuddleCompressor.Attack): case nameof(CHuddleCompressor.CompressorGroup):
                case nameof(CHuddleCompressor.CompressorRatio): case nameof(CHuddleCompressor.Gain):
                case nameof(CHuddleCompressor.Threshold): case nameof(CHuddleCompressor.Release):
                    RaisePropertyChanged(nameof(HuddleCompressorIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// Subscribed only on the selected channel's meter, so level updates from other channels do
        /// not reach the UI.
        /// </summary>
        private void ProcLevelMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(ProcLevelMeterLevel));
                    break;
            }
        }

        #region Filter
        /// <summary>
        /// Returns 1 if at least one filter on the selected channel has a nonzero FilterType and
        /// Enable equal to 1, and 0 otherwise. For example, filters with types 0, 2, 2 and enables
        /// 1, 0, 1 give 1 because of the third filter.
        /// </summary>
        public byte FilterStatus {
            get {
                foreach (var filter in (SelectedChannel as IHaveFilters).Filter) {
                    if ((filter.FilterType != 0) && (filter.Enable == 1)) {
                        return 1;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Takes the filter count from the selected channel and compares filter n of every channel
        /// from index 1 onward with filter n of Channels[0] using FilterEquals. It returns true at
        /// the first mismatch. With zero or one channel the inner loop never runs, so the result is
        /// false.
        /// </summary>
        public bool FiltersIndeterminate {
            get {
                for (int filterNum = 0; filterNum < (SelectedChannel as IHaveFilters).Filter.Length; filterNum++) {
                    for (int i = 1; i < Channels.Count; i++) {
                        if (!(Channels[i] as IHaveFilters).Filter[filterNum].FilterEquals((Channels[0] as CHuddleProcBlock).Filter[filterNum])) {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        #endregion

        #region Huddle Compressor
        // Huddle Compressor Status (Off/On)
        public byte HuddleCompressorEnableStatus {
            get {
                return (SelectedChannel as IHaveHuddleCompressor).HuddleCompressor.Enable;
            }
        }

        // Huddle Compressor Indeterminate
        public bool HuddleCompressorIndeterminate {
            // The first channel seeds the reference values and is then compared against itself,
            // which always matches. Any later channel that differs in one of the seven compressor
            // settings returns true. An empty collection gives false.
            get {
                bool first = true;
                byte enable = default;
                decimal gain = default;
                byte group = default;
                decimal threshold = default;
                ushort attack = default;
                byte ratio = default;
                ushort release = default;

                foreach (CHuddleProcBlock ch in Channels) {
                    if (first) {
                        enable = ch.HuddleCompressor.Enable;
                        group = ch.HuddleCompressor.CompressorGroup;
                        gain = ch.HuddleCompressor.Gain;
                        threshold = ch.HuddleCompressor.Threshold;
                        attack = ch.HuddleCompressor.Attack;
                        ratio = ch.HuddleCompressor.CompressorRatio;
                        release = ch.HuddleCompressor.Release;
                        first = false;
                    }
                    if ((ch.HuddleCompressor.Enable != enable) ||
                    (ch.HuddleCompressor.CompressorGroup != group) ||
                    (ch.HuddleCompressor.Gain != gain) ||
                    (ch.HuddleCompressor.Threshold != threshold) ||
                    (ch.HuddleCompressor.Attack != attack) ||
                    (ch.HuddleCompressor.CompressorRatio != ratio) ||
                    (ch.HuddleCompressor.Release != release)) {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion Huddle Compressor ---

        #region Delay
        // Delay Status (Off/On)
        public byte DelayEnableStatus {
            get {
                return (SelectedChannel as IHaveDelay).Delay.Enable;
            }
        }

        // Delay Indeterminate
        public bool DelayIndeterminate {
            // Works like HuddleCompressorIndeterminate, but over only the delay's Enable and
            // DelayTime.
            get {
                bool first = true;
                byte enable = default;
                decimal delayTime = default;

                foreach (CHuddleProcBlock ch in Channels) {
                    if (first) {
                        enable = ch.Delay.Enable;
                        delayTime = ch.Delay.DelayTime;
                        first = false;
                    }
                    if (ch.Delay.Enable != enable || ch.Delay.DelayTime != delayTime) {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion Delay ---

        #region ProcLevelMeter
        /// <summary>
        /// Follows the selected channel's meter, which ProcLevelMeter_PropertyChanged re-raises on
        /// each Level change.
        /// </summary>
        public decimal ProcLevelMeterLevel {
            get {
                return (SelectedChannel as CHuddleProcBlock).ProcLevelMeter.Level;
            }
        }
        #endregion ProcLevelMeter ---

        /// <summary>
        /// Moves the meter subscription from the old channel to the new one. When meters are
        /// available and the model is active, it also tells the device to stop streaming the old
        /// meter and start the new one. The old channel is left alone when it equals the new one.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel) {
            if (oldChannel != null && !oldChannel.Equals(newChannel)) {
                (oldChannel as CHuddleProcBlock).ProcLevelMeter.PropertyChanged -= ProcLevelMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive) {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null) {
                (newChannel as CHuddleProcBlock).ProcLevelMeter.PropertyChanged += ProcLevelMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive) {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary> Tell the device to start sending meter levels. </summary>
        protected override void EnableMeters(bool enable, IChannel channel) {
            if (channel == null) {
                throw new ArgumentNullException(nameof(channel));
            }
            CMeter[] meter = new CMeter[] {
                new CMeter((channel as CHuddleProcBlock).ProcLevelMeter)
            };
            DmsProtocol_V1.CMeterCmd c = new DmsProtocol_V1.CMeterCmd {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meter
            };
            CommandConsumer.SendCommand(c);
        }

        #region Sync Commands

        /// <summary>
        /// Copies the selected channel's compressor settings onto the other channels.
        /// </summary>
        public void SyncHuddleCompressor() {
            // ToXml writes into this wrapper element, and its first child holds the serialized
            // compressor that is applied to every target.
            var x = new XElement("HuddleCompressor");
            (SelectedChannel as IHaveHuddleCompressor).HuddleCompressor.ToXml(ref x);
            x = x.Elements().First();

            foreach (IChannel ch in Channels) {
                // A channel is skipped if it shares the selected channel's RoomLocationID or its
                // LocationID.
                if (ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID)) { continue; }
                if (ch.LocationID.Equals(SelectedChannel.LocationID)) { continue; }// Do not sync self channel
                // Builds a fresh object of the target's runtime type from the target's own
                // compressor, so the device object is changed only through the command.
                var o = (CHuddleCompressor)Activator.CreateInstance(
                    (ch as IHaveHuddleCompressor).HuddleCompressor.GetType(),
                    (ch as IHaveHuddleCompressor).HuddleCompressor);
                // Fills the object from the target first, then overlays the selected channel's
                // XML. The properties named by GetIdentifiers are then copied back from the
                // target, so those values stay the target's own.
                o.SetValues((ch as IHaveHuddleCompressor).HuddleCompressor);
                o.FromXml(x);
                (ch as IHaveHuddleCompressor).HuddleCompressor.CopyPropertiesTo(o, o.GetIdentifiers());
                // The command is addressed by the object's own location IDs, with its DataType
                // sent as the property ID.
                CSetValueObjectCmd c = new CSetValueObjectCmd {
                    ObjectData = o,
                    LocationID = new CLocationID(o.LocationID),
                    RoomLocationID = new CLocationID(o.RoomLocationID),
                    PropertyID = (uint)o.DataType
                };
                CommandConsumer.SendCommand(c);
            }
        }

        /// <summary>
        /// Same sequence as SyncHuddleCompressor, applied to the Delay object.
        /// </summary>
        public void SyncDelay() {
            var x = new XElement("Delay");
            (SelectedChannel as IHaveDelay).Delay.ToXml(ref x);
            x = x.Elements().First();

            foreach (IChannel ch in Channels) {
                if (ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID)) { continue; }
                if (ch.LocationID.Equals(SelectedChannel.LocationID)) { continue; }// Do not sync self channel
                var o = (CDelay)Activator.CreateInstance(
                    (ch as IHaveDelay).Delay.GetType(),
                    (ch as IHaveDelay).Delay);
                o.SetValues((ch as IHaveDelay).Delay);
                o.FromXml(x);
                (ch as IHaveDelay).Delay.CopyPropertiesTo(o, o.GetIdentifiers());
                CSetValueObjectCmd c = new CSetValueObjectCmd {
                    ObjectData = o,
                    LocationID = new CLocationID(o.LocationID),
                    RoomLocationID = new CLocationID(o.RoomLocationID),
                    PropertyID = (uint)o.DataType
                };
                CommandConsumer.SendCommand(c);
            }
        }

        /// <summary>
        /// Syncs filter by filter, and each filter index of a target gets its own command. The
        /// filter count comes from the selected channel, and each target's Filter array is indexed
        /// with that same count.
        /// </summary>
        public void SyncFilter() {
            for (int filterNum = 0; filterNum < (SelectedChannel as CHuddleProcBlock).Filter.Length; filterNum++) {
                // Serializes filter filterNum of the selected channel once. The same XML is then
                // applied to that filter index on every target channel.
                var x = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[filterNum].ToXml(ref x);
                x = x.Elements().First();

                foreach (IChannel ch in Channels) {
                    if (ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID)) { continue; }
                    if (ch.LocationID.Equals(SelectedChannel.LocationID)) { continue; }// Do not sync self channel
                    // Builds the copy from the target's filter at the same index, so that filter's
                    // identifying properties are the ones restored after FromXml.
                    var o = (CFilter)Activator.CreateInstance(
                        (ch as IHaveFilters).Filter[filterNum].GetType(),
                        (ch as IHaveFilters).Filter[filterNum]);
                    o.SetValues((ch as IHaveFilters).Filter[filterNum]);
                    o.FromXml(x);
                    (ch as IHaveFilters).Filter[filterNum].CopyPropertiesTo(o, o.GetIdentifiers());
                    CSetValueObjectCmd c = new CSetValueObjectCmd {
                        ObjectData = o,
                        LocationID = new CLocationID(o.LocationID),
                        RoomLocationID = new CLocationID(o.RoomLocationID),
                        PropertyID = (uint)o.DataType
                    };
                    CommandConsumer.SendCommand(c);
                }
            }
        }
        #endregion
    }
}
