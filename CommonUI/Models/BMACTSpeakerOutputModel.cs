/*
 * Presents a set of speaker output channels as one view model, turning change events from
 * channels, their filters and the selected channel's two meters into aggregate property
 * notifications such as FilterStatus, PolarityIndeterminate and the meter levels. Handlers are
 * attached to channels and filters as they enter the collection and removed as they leave. Meter
 * handlers follow only the selected channel, and SelectedChannelChanged moves them from the old
 * channel to the new one. SyncFilter and SyncPolarity push the selected channel's settings to the
 * others: SyncFilter sends commands through CommandConsumer, and SyncPolarity calls SetValue.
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
    public class BMACTSpeakerOutputModel : ChannelModel
    {
        /// <summary>
        /// Channels already in the collection get their handlers here, because CollectionChanged
        /// only reports items added after this subscription.
        /// </summary>
        public BMACTSpeakerOutputModel()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;

            foreach (CBMACTSpeakerOutput channel in Channels)
            {
                channel.PropertyChanged += Channel_PropertyChanged;

                foreach (CFilter filter in channel.Filter)
                    filter.PropertyChanged += Filter_PropertyChanged;
            }
        }

        /// <summary>
        /// The selected channel's meter handlers are removed first. Deactivate runs next. The
        /// collection, channel and filter handlers are then removed, matching what the constructor
        /// and Channels_CollectionChanged attached, and the base class is disposed last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (SelectedChannel != null)
            {
                ((SelectedChannel as CBMACTSpeakerOutput).PreGainMeter as CBaseObject).PropertyChanged -= PreGainMeter_PropertyChanged;
                ((SelectedChannel as CBMACTSpeakerOutput).LevelOutMeter as CBaseObject).PropertyChanged -= LevelOutMeter_PropertyChanged;
            }

            Deactivate();

            Channels.CollectionChanged -= Channels_CollectionChanged;

            foreach (CBMACTSpeakerOutput channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;

                foreach (CFilter filter in channel.Filter)
                    filter.PropertyChanged -= Filter_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Added channels and all their filters gain the relay handlers, and removed channels lose
        /// them, so only channels in the collection raise aggregate notifications.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CBMACTSpeakerOutput channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                        filter.PropertyChanged += Filter_PropertyChanged;
                }
            }

            if (e.OldItems != null)
                foreach (CBMACTSpeakerOutput channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                        filter.PropertyChanged -= Filter_PropertyChanged;
                }
        }

        /// <summary>
        /// A polarity change on any channel can change both the selected channel's value and
        /// whether the channels disagree, so both are re-raised.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Polarity":
                    RaisePropertyChanged("Polarity");
                    RaisePropertyChanged("PolarityIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// Each listed filter field can affect whether a filter counts as active and whether the
        /// channels' filters still match, so both aggregate properties are refreshed.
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

        private void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Level":
                    RaisePropertyChanged("LevelOutMeterLevel");
                    break;
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Level":
                    RaisePropertyChanged("PreGainMeterLevel");
                    break;
            }
        }

        /// <summary>
        /// Reads only the selected channel and returns 1 at the first filter that is enabled and
        /// whose type is not Off. For example, filters (Off, enabled), (PEQ, disabled), (PEQ,
        /// enabled) give 1 on the third. No such filter, or an empty array, gives 0.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as IHaveFilters).Filter)
                    if (filter.FilterType != (byte)EFilterType.Off && filter.Enable == (byte)EBoolean.True)
                        return 1;
                return 0;
            }
        }

        /// <summary>
        /// The index range comes from the selected channel's filter count, but every channel from
        /// index 1 on is compared with channel 0. The result is true at the first index where a
        /// filter differs. With a single channel the inner loop never runs, so the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < (SelectedChannel as IHaveFilters).Filter.Length; ++i)
                    for (int j = 1; j < Channels.Count; ++j)
                    {
                        if (!(Channels[j] as IHaveFilters).Filter[i].FilterEquals((Channels[0] as CBMACTSpeakerOutput).Filter[i]))
                            return true;
                    }

                return false;
            }
        }

        /// <summary>
        /// The getter reads the selected channel. The setter and SyncPolarity both call SetValue
        /// and differ only in the third argument, false here.
        /// </summary>
        public byte Polarity
        {
            get
            {
                return (SelectedChannel as CBMACTSpeakerOutput).Polarity;
            }
            set
            {
                SetValue(CBMACTSpeakerOutput.PolarityPropertyID, value, false);
            }
        }

        /// <summary>
        /// The first channel's polarity is the baseline. For example, polarities 1, 1, 0 return
        /// true at the third channel. An empty or uniform collection returns false.
        /// </summary>
        public bool PolarityIndeterminate
        {
            get
            {
                bool first = true;
                byte polarity = 0;
                foreach (CBMACTSpeakerOutput channel in Channels)
                {
                    if (first)
                    {
                        polarity = channel.Polarity;
                        first = false;
                    }

                    if (channel.Polarity != polarity)
                        return true;
                }

                return false;
            }
        }

        public decimal PreGainMeterLevel
        {
            get
            {
                return ((SelectedChannel as CBMACTSpeakerOutput).PreGainMeter as CMeter).Level;
            }
        }

        public decimal LevelOutMeterLevel
        {
            get
            {
                return ((SelectedChannel as CBMACTSpeakerOutput).LevelOutMeter as CMeter).Level;
            }
        }

        /// <summary>
        /// Meter handlers move from the old channel to the new one. Meters are switched on or off
        /// only while meters are available and the model is active. The base call comes after this
        /// bookkeeping.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((oldChannel as CBMACTSpeakerOutput).PreGainMeter as CBaseObject).PropertyChanged -= PreGainMeter_PropertyChanged;
                ((oldChannel as CBMACTSpeakerOutput).LevelOutMeter as CBaseObject).PropertyChanged -= LevelOutMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                    EnableMeters(false, oldChannel);
            }

            if (newChannel != null)
            {
                ((newChannel as CBMACTSpeakerOutput).PreGainMeter as CBaseObject).PropertyChanged += PreGainMeter_PropertyChanged;
                ((newChannel as CBMACTSpeakerOutput).LevelOutMeter as CBaseObject).PropertyChanged += LevelOutMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                    EnableMeters(true, newChannel);
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Builds one command that carries copies of both meters of the given channel, with Enable
        /// set to 1 to switch them on or 0 to switch them off.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null) throw new ArgumentNullException(nameof(channel));

            CMeter[] meters = new CMeter[2];

            meters[0] = new CMeter((channel as CBMACTSpeakerOutput).PreGainMeter as CMeter);
            meters[1] = new CMeter((channel as CBMACTSpeakerOutput).LevelOutMeter as CMeter);

            CMeterCmd meterCmd = new CMeterCmd()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };
            CommandConsumer.SendCommand(meterCmd);
        }

        /// <summary>
        /// For each filter index, the selected channel's filter is serialized once and then applied
        /// to every channel whose room or location ID differs, which leaves out the selected
        /// channel itself.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i < (SelectedChannel as CBMACTSpeakerOutput).Filter.Length; ++i)
            {
                XElement data = new XElement("Filter");
                ((SelectedChannel as IHaveFilters).Filter[i] as CBaseObject).ToXml(ref data, "", 0);
                // ToXml writes the filter as a child of the wrapper element, so the first child is
                // taken. First throws if no child was written.
                data = data.Elements().First();
                foreach (IChannel channel in Channels)
                {
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID)
                        || !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        IHaveFilters filterChannel = channel as IHaveFilters;
                        // Creates a new filter of the target's runtime type from the target's own
                        // filter, so the target's filter is not changed before the command is
                        // sent.
                        CFilter filter = (CFilter)Activator.CreateInstance(filterChannel.Filter[i].GetType(), filterChannel.Filter[i]);
                        filter.SetValues(filterChannel.Filter[i]);
                        filter.FromXml(data, "", true);
                        // Copies the target's identifier properties back over the values loaded
                        // from the XML, so the command takes its location IDs from the target
                        // filter and not from the source.
                        filterChannel.Filter[i].CopyPropertiesTo(filter, filter.GetIdentifiers());

                        // The property ID sent is the filter's DataType, with the whole filter as
                        // the payload.
                        CSetValueObjectCmd SetValueObjectCmd = new CSetValueObjectCmd()
                        {
                            ObjectData = filter,
                            LocationID = new CLocationID(filter.LocationID),
                            RoomLocationID = new CLocationID(filter.RoomLocationID),
                            PropertyID = (uint)filter.DataType
                        };
                        CommandConsumer.SendCommand(SetValueObjectCmd);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the selected channel's polarity through SetValue with true as the third argument,
        /// unlike the Polarity setter, which passes false.
        /// </summary>
        public void SyncPolarity()
        {
            SetValue(CBMACTSpeakerOutput.PolarityPropertyID, Polarity, true);
        }
    }
}
