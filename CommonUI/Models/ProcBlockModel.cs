/*
 * Presents a set of processing-block channels as one editable view, where each channel carries a
 * compressor, a delay, feedback elimination and a filter array. Every channel in Channels is cast
 * to CProcBlock, so the collection must hold only that type. Property-change events from each
 * channel's sections are caught and re-raised under aggregate names. Status getters read the
 * selected channel, and Indeterminate getters report whether the channels disagree. The selected
 * channel's level meter is followed as the selection changes. The Sync methods copy one section
 * from the selected channel to the other channels as set-value commands.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class ProcBlockModel : ChannelModel
    {
        /// <summary>
        /// Channels already present at construction are hooked here, and later additions and
        /// removals are handled by Channels_CollectionChanged, so every channel's sections report
        /// to this model.
        /// </summary>
        public ProcBlockModel() : base()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;

            foreach (IChannel chan in Channels)
            {
                CProcBlock block = (CProcBlock)chan;
                block.Compressor.PropertyChanged += Compressor_PropertyChanged;
                block.Delay.PropertyChanged += Delay_PropertyChanged;
                block.FeedbackElimination.PropertyChanged += FeedbackElimination_PropertyChanged;
                foreach (CFilter filter in block.Filter)
                {
                    filter.PropertyChanged += Filter_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// When a channel is selected, its level meter is unhooked before anything else. The meter
        /// is unhooked first, then Deactivate runs, then the per-channel handlers are removed, and
        /// base.Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (SelectedChannel != null)
            {
                ((CProcBlock)SelectedChannel).ProcLevelMeter.PropertyChanged -= ProcLevelMeter_PropertyChanged;
            }
            Deactivate();

            Channels.CollectionChanged -= Channels_CollectionChanged;
            // This mirrors the constructor's hookup. Event subscriptions keep this model reachable
            // from each channel's section objects until they are removed here.
            foreach (IChannel chan in Channels)
            {
                CProcBlock block = (CProcBlock)chan;
                block.Compressor.PropertyChanged -= Compressor_PropertyChanged;
                block.Delay.PropertyChanged -= Delay_PropertyChanged;
                block.FeedbackElimination.PropertyChanged -= FeedbackElimination_PropertyChanged;
                foreach (CFilter filter in block.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the per-section subscriptions in step with Channels: added blocks are hooked the
        /// same way as in the constructor, and removed blocks are unhooked. A Reset notification
        /// carries no OldItems, so blocks dropped that way keep their handlers.
        /// </summary>
        private void Channels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    CProcBlock block = (CProcBlock)item;
                    block.Compressor.PropertyChanged += Compressor_PropertyChanged;
                    block.Delay.PropertyChanged += Delay_PropertyChanged;
                    block.FeedbackElimination.PropertyChanged += FeedbackElimination_PropertyChanged;
                    foreach (CFilter filter in block.Filter)
                    {
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    CProcBlock block = (CProcBlock)item;
                    block.Compressor.PropertyChanged -= Compressor_PropertyChanged;
                    block.Delay.PropertyChanged -= Delay_PropertyChanged;
                    block.FeedbackElimination.PropertyChanged -= FeedbackElimination_PropertyChanged;
                    foreach (CFilter filter in block.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Any of the listed filter fields can change whether some filter is active and whether the
        /// channels' filters match, so both aggregates are re-raised. Unlisted property names are
        /// ignored.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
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

        private void Delay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged("DelayEnableStatus");
                    RaisePropertyChanged("DelayIndeterminate");
                    break;
                case "DelayTime":
                    RaisePropertyChanged("DelayIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// Enable affects both the status and the indeterminate flag. The other listed fields
        /// affect only the comparison across channels, and any other name is ignored.
        /// </summary>
        private void Compressor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged("CompressorEnableStatus");
                    RaisePropertyChanged("CompressorIndeterminate");
                    break;

                case "Attack":
                case "CompressorGroup":
                case "CompressorRatio":
                case "DelayEnable":
                case "DelayTime":
                case "Threshold":
                case "Gain":
                case "Release":
                    RaisePropertyChanged("CompressorIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// Unlike the other section handlers, every property name other than FeedbackEnable still
        /// re-raises the indeterminate flag, so no field of the section is filtered out.
        /// </summary>
        private void FeedbackElimination_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FeedbackEnable":
                    RaisePropertyChanged("FeedbackEnableStatus");
                    RaisePropertyChanged("FeedbackEliminationIndeterminate");
                    break;
                default:
                    RaisePropertyChanged("FeedbackEliminationIndeterminate");
                    break;
            }
        }

        #region Properties

        /// <summary>
        /// Attached only to the selected channel's meter by SelectedChannelChanged, so Level
        /// changes reach bindings as ProcLevelMeterLevel.
        /// </summary>
        private void ProcLevelMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Level":
                    RaisePropertyChanged("ProcLevelMeterLevel");
                    break;
            }
        }

        /// <summary>
        /// Returns 1 as soon as one filter on the selected channel has a nonzero FilterType and
        /// Enable equal to 1, otherwise 0. For example, filters of (type 0, enable 1) and (type 2,
        /// enable 1) give 1 from the second, while (type 2, enable 0) alone gives 0.
        /// </summary>
        public Byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in ((IHaveFilters)SelectedChannel).Filter)
                {
                    if (filter.FilterType != 0 && filter.Enable == 1)
                        return 1;
                }

                return 0;
            }
        }

        /// <summary>
        /// Walks filter indexes up to the selected channel's filter count and checks each channel
        /// from index 1 on against channel 0 with FilterEquals. With zero or one channel the inner
        /// loop never runs and the result is false.
        /// </summary>
        public Boolean FiltersIndeterminate
        {
            get
            {
                for (int x = 0; x < ((IHaveFilters)SelectedChannel).Filter.Length; x++)
                {
                    for (int i = 1; i < Channels.Count; i++)
                    {
                        // The reference is always Channels[0], not the selected channel, and each
                        // other channel's Filter array is indexed by the same x.
                        if (!((IHaveFilters)Channels[i]).Filter[x].FilterEquals(((CProcBlock)Channels[0]).Filter[x]))
                            return true;
                    }
                }

                return false;
            }
        }

        public Byte CompressorEnableStatus
        {
            get
            {
                return ((IHaveCompressor)SelectedChannel).Compressor.Enable;
            }
        }

        /// <summary>
        /// The first channel supplies the reference values, so on the first pass it is compared
        /// with itself and cannot differ. Any later channel that differs in one of the nine fields
        /// returns true at once, and an empty Channels gives false.
        /// </summary>
        public Boolean CompressorIndeterminate
        {
            get
            {
                bool first = true;
                Byte enable = 0;
                Decimal gain = 0;
                Byte group = 0;
                Decimal threshold = 0;
                ushort attack = 0;
                Byte ratio = 0;
                ushort release = 0;
                Byte delayEnable = 0;
                Decimal delayTime = 0;
                foreach (CProcBlock proc in Channels)
                {
                    if (first)
                    {
                        enable = proc.Compressor.Enable;
                        group = proc.Compressor.CompressorGroup;
                        gain = proc.Compressor.Gain;
                        threshold = proc.Compressor.Threshold;
                        attack = proc.Compressor.Attack;
                        ratio = proc.Compressor.CompressorRatio;
                        release = proc.Compressor.Release;
                        delayEnable = proc.Compressor.DelayEnable;
                        delayTime = proc.Compressor.DelayTime;
                        first = false;
                    }

                    if (proc.Compressor.Enable != enable ||
                        proc.Compressor.Gain != gain ||
                        proc.Compressor.CompressorGroup != group ||
                        proc.Compressor.Threshold != threshold ||
                        proc.Compressor.Attack != attack ||
                        proc.Compressor.CompressorRatio != ratio ||
                        proc.Compressor.Release != release ||
                        proc.Compressor.DelayEnable != delayEnable ||
                        proc.Compressor.DelayTime != delayTime)
                        return true;
                }

                return false;
            }
        }

        public Byte DelayEnableStatus
        {
            get
            {
                return ((IHaveDelay)SelectedChannel).Delay.Enable;
            }
        }

        /// <summary>
        /// Works like CompressorIndeterminate but compares only Enable and DelayTime.
        /// </summary>
        public Boolean DelayIndeterminate
        {
            get
            {
                bool first = true;
                Byte enable = 0;
                Decimal delayTime = 0;
                foreach (CProcBlock proc in Channels)
                {
                    if (first)
                    {
                        enable = proc.Delay.Enable;
                        delayTime = proc.Delay.DelayTime;
                        first = false;
                    }

                    if (proc.Delay.Enable != enable ||
                        proc.Delay.DelayTime != delayTime)
                        return true;
                }

                return false;
            }
        }

        public Boolean FeedbackEnableStatus
        {
            get
            {
                return ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.FeedbackEnable != 0;
            }
        }

        /// <summary>
        /// Enable flags are reduced to booleans before comparison, so two nonzero FeedbackEnable
        /// values such as 1 and 2 count as equal, while the byte fields and the gain must match
        /// exactly.
        /// </summary>
        public Boolean FeedbackEliminationIndeterminate
        {
            get
            {
                bool first = true;
                Boolean feedbackEnable = false;
                Byte bandwidth = 0;
                Byte depth = 0;
                Decimal gain = 0;
                Byte mode = 0;
                Boolean ringEnable = false;
                foreach (IChannel chan in Channels)
                {
                    IHaveFeedbackElimination proc = (IHaveFeedbackElimination)chan;
                    if (first)
                    {
                        feedbackEnable = proc.FeedbackElimination.FeedbackEnable != 0;
                        bandwidth = proc.FeedbackElimination.FeedbackBandwidth;
                        depth = proc.FeedbackElimination.FeedbackDepth;
                        gain = proc.FeedbackElimination.FeedbackGain;
                        mode = proc.FeedbackElimination.FeedbackMode;
                        ringEnable = proc.FeedbackElimination.FeedbackRingEnable != 0;
                        first = false;
                    }

                    // The != operators run left to right: FeedbackEnable 2 gives (2 != 0) = true,
                    // which is then compared with the stored boolean.
                    if (proc.FeedbackElimination.FeedbackEnable != 0 != feedbackEnable ||
                        proc.FeedbackElimination.FeedbackBandwidth != bandwidth ||
                        proc.FeedbackElimination.FeedbackDepth != depth ||
                        proc.FeedbackElimination.FeedbackGain != gain ||
                        proc.FeedbackElimination.FeedbackMode != mode ||
                        proc.FeedbackElimination.FeedbackRingEnable != 0 != ringEnable)
                        return true;
                }

                return false;
            }
        }

        public Decimal ProcLevelMeterLevel
        {
            get
            {
                return ((CProcBlock)SelectedChannel).ProcLevelMeter.Level;
            }
        }

        #endregion

        /// <summary>
        /// Moves the Level subscription from the old channel's meter to the new one. While meters
        /// are available and the model is active, it also tells the device to stop metering the old
        /// channel and start the new one. The base class runs last.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CProcBlock)oldChannel).ProcLevelMeter.PropertyChanged -= ProcLevelMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters(false, oldChannel);
            }

            if (newChannel != null)
            {
                ((CProcBlock)newChannel).ProcLevelMeter.PropertyChanged += ProcLevelMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters(true, newChannel);
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Builds one meter command that holds a single meter wrapping the channel's
        /// ProcLevelMeter, with Enable 1 to start or 0 to stop, and sends it through
        /// CommandConsumer.
        /// </summary>
        protected override void EnableMeters(Boolean enable, IChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            CMeterCmd cmd = new CMeterCmd();
            cmd.Enable = (Byte)(enable ? 1 : 0);
            cmd.Meter = new CMeter[] { new CMeter(((CProcBlock)channel).ProcLevelMeter) };
            CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Serializes the selected channel's compressor and pushes those values to the other
        /// channels, one set-value command per target. Local objects are not changed here, so the
        /// model updates only if changes come back from elsewhere.
        /// </summary>
        public void SyncCompressor()
        {
            XElement xelem = new XElement("Compressor");
            ((IHaveCompressor)SelectedChannel).Compressor.ToXml(ref xelem, "", 0);
            // ToXml writes into the wrapper element, and its first child holds the serialized
            // compressor that FromXml reads for each target.
            xelem = xelem.Elements().First();
            foreach (IChannel chan in Channels)
            {
                // A channel is targeted only when both its RoomLocationID and its LocationID
                // differ from the selected channel's. A channel that shares either one is skipped.
                if (!chan.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !chan.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // The new object has the target's own runtime type and starts from the
                    // target's values. It then takes the selected channel's XML values and finally
                    // the GetIdentifiers list copied back from the target. The target's compressor
                    // itself is left untouched.
                    CCompressor newObj = (CCompressor)Activator.CreateInstance(((IHaveCompressor)chan).Compressor.GetType(), ((IHaveCompressor)chan).Compressor);
                    newObj.SetValues(((IHaveCompressor)chan).Compressor);
                    newObj.FromXml(xelem, "", true);
                    ((IHaveCompressor)chan).Compressor.CopyPropertiesTo(newObj, newObj.GetIdentifiers());

                    // The command is addressed by the new object's location and room IDs, and its
                    // DataType is used as the property ID.
                    CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = newObj,
                        LocationID = new CLocationID(newObj.LocationID),
                        RoomLocationID = new CLocationID(newObj.RoomLocationID),
                        PropertyID = (uint)newObj.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Same sequence as SyncCompressor, applied to the Delay section.
        /// </summary>
        public void SyncDelay()
        {
            XElement xelem = new XElement("Delay");
            ((IHaveDelay)SelectedChannel).Delay.ToXml(ref xelem, "", 0);
            xelem = xelem.Elements().First();
            foreach (IChannel chan in Channels)
            {
                if (!chan.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !chan.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CDelay newObj = (CDelay)Activator.CreateInstance(((IHaveDelay)chan).Delay.GetType(), ((IHaveDelay)chan).Delay);
                    newObj.SetValues(((IHaveDelay)chan).Delay);
                    newObj.FromXml(xelem, "", true);

                    ((IHaveDelay)chan).Delay.CopyPropertiesTo(newObj, newObj.GetIdentifiers());

                    CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = newObj,
                        LocationID = new CLocationID(newObj.LocationID),
                        RoomLocationID = new CLocationID(newObj.RoomLocationID),
                        PropertyID = (uint)newObj.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Runs the compressor-style sync once for each filter index on the selected channel.
        /// Filter[x] is then read on each target, so a target with fewer filters than the selected
        /// channel goes out of range.
        /// </summary>
        public void SyncFilter()
        {
            for (int x = 0; x < ((CProcBlock)SelectedChannel).Filter.Length; x++)
            {
                XElement xelem = new XElement("Filter");
                ((IHaveFilters)SelectedChannel).Filter[x].ToXml(ref xelem, "", 0);
                xelem = xelem.Elements().First();
                foreach (IChannel chan in Channels)
                {
                    if (!chan.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !chan.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        CFilter newObj = (CFilter)Activator.CreateInstance(((IHaveFilters)chan).Filter[x].GetType(), ((IHaveFilters)chan).Filter[x]);
                        newObj.SetValues(((IHaveFilters)chan).Filter[x]); 
                        newObj.FromXml(xelem, "", true);

                        ((IHaveFilters)chan).Filter[x].CopyPropertiesTo(newObj, newObj.GetIdentifiers());

                        CSetValueObjectCmd cmd = new CSetValueObjectCmd
                        {
                            ObjectData = newObj,
                            LocationID = new CLocationID(newObj.LocationID),
                            RoomLocationID = new CLocationID(newObj.RoomLocationID),
                            PropertyID = (uint)newObj.DataType
                        };
                        CommandConsumer.SendCommand(cmd);
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as SyncCompressor, applied to the feedback-elimination section.
        /// </summary>
        public void SyncFeedbackElimination()
        {
            XElement xelem = new XElement("FeedbackElimnation");
            ((IHaveFeedbackElimination)SelectedChannel).FeedbackElimination.ToXml(ref xelem, "", 0);
            xelem = xelem.Elements().First();
            foreach (IChannel chan in Channels)
            {
                if (!chan.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !chan.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CFeedbackElimination newObj = (CFeedbackElimination)Activator.CreateInstance(((IHaveFeedbackElimination)chan).FeedbackElimination.GetType(), ((IHaveFeedbackElimination)chan).FeedbackElimination);
                    newObj.SetValues(((IHaveFeedbackElimination)chan).FeedbackElimination);
                    newObj.FromXml(xelem, "", true);

                    ((IHaveFeedbackElimination)chan).FeedbackElimination.CopyPropertiesTo(newObj, newObj.GetIdentifiers());

                    CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = newObj,
                        LocationID = new CLocationID(newObj.LocationID),
                        RoomLocationID = new CLocationID(newObj.RoomLocationID),
                        PropertyID = (uint)newObj.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
    }
}
