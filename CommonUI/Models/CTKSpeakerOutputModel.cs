/*
 * Backs a view of speaker output channels by turning channel, filter and post-gain meter property
 * changes into notifications for its own Polarity, filter and meter properties. Channel and filter
 * handlers are attached to the channels present at construction and then kept in step with
 * Channels through Channels_CollectionChanged. SelectedChannelChanged moves the single meter
 * handler and the meter enable command to the newly selected channel. SyncFilterProperties and
 * SyncPolarity send the selected channel's filter settings and polarity out as commands.
 */
using System;
using DmsProtocol_V1;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using ViewModelSupport;
using Common;

namespace CommonUI.Models
{
    public class CTKSpeakerOutputModel : ChannelBaseModel
    {
        #region Constructors

        /// <summary>
        /// Channels already present are hooked here. Later additions and removals are handled by
        /// Channels_CollectionChanged, and Dispose unhooks whatever remains.
        /// </summary>
        public CTKSpeakerOutputModel () : base ()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;

            // The foreach cast throws InvalidCastException for any channel that is not a
            // CCTKSpeakerOutput.
            foreach (CCTKSpeakerOutput channel in Channels)
            {
                (channel as CBaseObject).PropertyChanged += Channel_PropertyChanged;
                
                foreach (CFilter filter in channel.Filter)
                    (filter as CBaseObject).PropertyChanged += Filter_PropertyChanged;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// When SelectedChannel is set it must be a CCTKSpeakerOutput here, because its post-gain
        /// meter is unhooked first.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Only the post-gain meter was hooked, and only on the selected channel, so that
            // single handler is all there is to remove here.
            if (SelectedChannel != null)
            {
                (((CCTKSpeakerOutput)SelectedChannel).PostGainMeter as CBaseObject).PropertyChanged -= PostGainMeter_PropertyChanged;
            }

            Deactivate ();

            Channels.CollectionChanged -= Channels_CollectionChanged;

            foreach (CCTKSpeakerOutput channel in Channels)
            {
                (channel as CBaseObject).PropertyChanged -= Channel_PropertyChanged;

                foreach (CFilter filter in channel.Filter)
                    (filter as CBaseObject).PropertyChanged -= Filter_PropertyChanged;
            }

            base.Dispose (disposing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// NewItems are hooked and OldItems unhooked, so a Replace swaps the subscriptions. A
        /// notification with neither list, such as a Reset, changes nothing.
        /// </summary>
        void Channels_CollectionChanged (object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (CCTKSpeakerOutput channel in e.NewItems)
                {
                    (channel as CBaseObject).PropertyChanged += Channel_PropertyChanged;

                    foreach (CFilter filter in channel.Filter)
                        (filter as CBaseObject).PropertyChanged += Filter_PropertyChanged;
                }

            if (e.OldItems != null)
                foreach (CCTKSpeakerOutput channel in e.OldItems)
                {
                    (channel as CBaseObject).PropertyChanged -= Channel_PropertyChanged;

                    foreach (CFilter filter in channel.Filter)
                        (filter as CBaseObject).PropertyChanged -= Filter_PropertyChanged;
                }
        }

        /// <summary>
        /// Only Polarity is forwarded, refreshing both the value and its indeterminate flag.
        /// </summary>
        void Channel_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Polarity":
                RaisePropertyChanged ("Polarity");
                RaisePropertyChanged ("PolarityIndeterminate");
                break;
            }
        }

        void PostGainMeter_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Level":
                RaisePropertyChanged ("PostGainMeterLevel");
                break;
            }
        }

        void Filter_PropertyChanged (object sender, PropertyChangedEventArgs e)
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
                RaisePropertyChanged ("FilterStatus");
                RaisePropertyChanged ("FiltersIndeterminate");
                break;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns 1 as soon as a filter of the selected channel has a nonzero FilterType and
        /// Enable equal to 1; otherwise, including for an empty array, it returns 0.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as CCTKSpeakerOutput).Filter)
                    if (filter.FilterType != 0 && filter.Enable == 1)
                        return 1;

                return 0;
            }
        }

        /// <summary>
        /// The filter count comes from the selected channel. Each channel from index 1 on is
        /// compared with channel 0 at the same index via FilterEquals, and with fewer than two
        /// channels the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < (SelectedChannel as CCTKSpeakerOutput).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!(Channels[j] as CCTKSpeakerOutput).Filter[i].FilterEquals ((Channels[0] as CCTKSpeakerOutput).Filter[i]))
                            return true;
                    }
                }
                return false;
            }
        }

        public byte Polarity
        {
            get { return (SelectedChannel as CCTKSpeakerOutput).Polarity; }
            set
            {
                SetValue (CCTKSpeakerOutput.PolarityPropertyID, value, false);
            }
        }

        /// <summary>
        /// Example: polarities 0, 0, 1 return true at the third channel, while an empty list
        /// returns false.
        /// </summary>
        public bool PolarityIndeterminate
        {
            get
            {
                bool first = true;
                byte polarity = 0;

                foreach (CCTKSpeakerOutput channel in Channels)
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

        /// <summary>
        /// The direct cast throws InvalidCastException for another channel type and
        /// NullReferenceException for a null selection.
        /// </summary>
        public decimal PostGainMeterLevel
        {
            get { return ((CCTKSpeakerOutput)SelectedChannel).PostGainMeter.Level; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Moves the post-gain meter handler from the old selection to the new one, disabling the
        /// old meter before enabling the new one when meters are available and the model is active,
        /// then calls the base class.
        /// </summary>
        protected override void SelectedChannelChanged (IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals (newChannel))
            {
                (((CCTKSpeakerOutput)oldChannel).PostGainMeter as CBaseObject).PropertyChanged -= PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters (false, oldChannel);
            }

            if (newChannel != null)
            {
                (((CCTKSpeakerOutput)newChannel).PostGainMeter as CBaseObject).PropertyChanged += PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters (true, newChannel);
            }

            base.SelectedChannelChanged (oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one CMeterCmd holding only the channel's post-gain meter, with Enable set to 1 to
        /// start and 0 to stop.
        /// </summary>
        protected override void EnableMeters (bool enable, IChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException (nameof (channel));

            CMeterCmd meterCmd = new CMeterCmd
            {
                Enable = (byte) (enable ? 1 : 0),
                Meter = new CMeter[]
                {
                    new CMeter ((channel as CCTKSpeakerOutput).PostGainMeter as CMeter)
                }
            };

            CommandConsumer.SendCommand (meterCmd);
        }

        #endregion

        /// <summary>
        /// For each filter index of the selected channel, serialises that filter and sends its
        /// settings to the other channels as one CSetValueObjectCmd per filter and channel.
        /// </summary>
        public void SyncFilterProperties ()
        {
            for (int i = 0; i < (SelectedChannel as CCTKSpeakerOutput).Filter.Length; i++)
            {
                // ToXml writes into this wrapper element, and the first child taken below is the
                // filter's own element, which serves as the source for every other channel.
                XElement filterXMLClone = new XElement ("Filter");
                ((SelectedChannel as IHaveFilters).Filter[i] as CBaseObject).ToXml (ref filterXMLClone, "", 0u);

                filterXMLClone = filterXMLClone.Elements ().First ();

                foreach (IChannel channel in Channels)
                {
                    // A channel is skipped when it shares either RoomLocationID or LocationID with
                    // the selection, so the selected channel itself is always skipped.
                    if (!channel.RoomLocationID.Equals (SelectedChannel.RoomLocationID) &&
                        !channel.LocationID.Equals (SelectedChannel.LocationID))
                    {
                        IHaveFilters filterChannel = channel as IHaveFilters;

                        // A fresh filter of the target's exact type is built from the target's
                        // existing filter, given the target's values, and then overlaid with the
                        // selected filter's XML.
                        CFilter newFilter = (CFilter)Activator.CreateInstance (filterChannel.Filter[i].GetType (),
                            filterChannel.Filter[i] as CBaseObject);

                        newFilter.SetValues ((CBaseObject)filterChannel.Filter[i]);
                        newFilter.FromXml (filterXMLClone, "", true, true);

                        // Runs after FromXml, so the properties listed by GetIdentifiers take the
                        // target filter's values instead of those loaded from the selection's XML.
                        // The command's location IDs are then read from newFilter.
                        filterChannel.Filter[i].CopyPropertiesTo (newFilter, newFilter.GetIdentifiers ());

                        CSetValueObjectCmd cmd = new CSetValueObjectCmd
                        {
                            ObjectData = newFilter,
                            LocationID = new CLocationID (newFilter.LocationID),
                            RoomLocationID = new CLocationID (newFilter.RoomLocationID),
                            PropertyID = (uint)newFilter.DataType
                        };

                        CommandConsumer.SendCommand (cmd);
                    }
                }
            }
        }

        /// <summary>
        /// Resends the selected channel's current Polarity through SetValue, passing true where the
        /// Polarity setter passes false.
        /// </summary>
        public void SyncPolarity ()
        {
            SetValue (CCTKSpeakerOutput.PolarityPropertyID, Polarity, true);
        }
    }
}
