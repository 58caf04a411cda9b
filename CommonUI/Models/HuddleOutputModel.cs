/*
 * Presents a group of huddle output channels as one set of bindable properties. Some properties
 * read the selected channel (polarity, EQ enable, limiter enable, three meter levels). Others are
 * "indeterminate" flags that are true when the channels in the group disagree. The model listens
 * to PropertyChanged on every channel, its graphic equalizer and its limiter, keeps those
 * subscriptions in step with the Channels collection, and re-raises the changes under its own
 * property names. Meter subscriptions and meter enable commands follow only the selected channel
 * and are moved in SelectedChannelChanged. The Sync methods push the selected channel's polarity,
 * equalizer or limiter settings to the rest of the group.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Every item in Channels is cast to CHuddleOutput in foreach loops here, so a channel of any
    /// other type would throw InvalidCastException when enumerated.
    /// </summary>
    public class HuddleOutputModel : ChannelModel
    {
        #region CTor

        /// <summary>
        /// Hooks the channels already present and then tracks later changes, so every channel in
        /// the group reports polarity, equalizer and limiter changes to this model.
        /// </summary>
        public HuddleOutputModel()
            : base()
        {
            // Subscribe to event notifications
            this.Channels.CollectionChanged += new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
            // Items already in Channels when the constructor runs raise no CollectionChanged
            // event, so they must be hooked here; items added later are hooked in
            // Channels_CollectionChanged.
            foreach (CHuddleOutput channel in this.Channels)
            {
                channel.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                channel.GraphicEqualizer.PropertyChanged += new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);
                channel.Limiter.PropertyChanged += new PropertyChangedEventHandler(Limiter_PropertyChanged);
            }
        }

        /// <summary>
        /// Releases the resources and event subscriptions held by the <see cref="HuddleOutputModel"/>.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribe from event notifications
            CHuddleOutput selected = SelectedChannel as CHuddleOutput;
            // Meter handlers are attached only to the selected channel, so only its meters need
            // unhooking. Removing with a freshly built delegate works because delegates with the
            // same target and method compare equal.
            if (selected != null)
            {
                selected.PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                selected.PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                selected.PostProcessMeter.PropertyChanged -= new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
            }

            Deactivate();
            // Handlers are detached both from the collection and from each remaining channel so
            // the channels no longer hold references to this model.
            this.Channels.CollectionChanged -= new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
            foreach (CHuddleOutput channel in this.Channels)
            {
                channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                channel.GraphicEqualizer.PropertyChanged -= new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);
                channel.Limiter.PropertyChanged -= new PropertyChangedEventHandler(Limiter_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A Replace notification fills both NewItems and OldItems, so the incoming channel is
        /// hooked and the outgoing one unhooked in the same call.
        /// </summary>
        void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CHuddleOutput newItem in e.NewItems)
                {
                    newItem.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                    (newItem as CHuddleOutput).GraphicEqualizer.PropertyChanged += new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);
                    (newItem as CHuddleOutput).Limiter.PropertyChanged += new PropertyChangedEventHandler(Limiter_PropertyChanged);
                }
            }
            if (e.OldItems != null)
            {
                foreach (CHuddleOutput oldItem in e.OldItems)
                {
                    oldItem.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                    (oldItem as CHuddleOutput).GraphicEqualizer.PropertyChanged -= new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);
                    (oldItem as CHuddleOutput).Limiter.PropertyChanged -= new PropertyChangedEventHandler(Limiter_PropertyChanged);
                }
            }
        }

        #endregion // CTor

        #region Event Handlers

        /// <summary>
        /// Any channel's polarity change can alter whether the group agrees, so
        /// PolarityIndeterminate is raised along with Polarity even when the sender is not the
        /// selected channel.
        /// </summary>
        void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check to see if the Polarity parameter has changed on the subscribed channel.
            // If so, the external UI property is updated
            switch (e.PropertyName)
            {
                case "Polarity":
                    RaisePropertyChanged("Polarity");
                    RaisePropertyChanged("PolarityIndeterminate");
                    break;

                default:
                    break;
            };
        }

        /// <summary>
        /// Enable feeds both the selected-channel status and the group flag. Threshold has no
        /// property of its own here and only affects LimiterIndeterminate.
        /// </summary>
        void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged("LimiterEnableStatus");
                    RaisePropertyChanged("LimiterIndeterminate");
                    break;
                case "Threshold":
                    RaisePropertyChanged("LimiterIndeterminate");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Any other equalizer property, such as a band filter, can change whether channels agree,
        /// so the default branch still raises GraphicEqualizerIndeterminate.
        /// </summary>
        void GraphicEqualizer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check to see if the EqEnable parameter has changed on the subscribed channel.
            // If so, the external UI property is updated
            switch (e.PropertyName)
            {
                case "EqEnable":
                    RaisePropertyChanged("EqEnableStatus");
                    RaisePropertyChanged("GraphicEqualizerIndeterminate");
                    break;

                default:
                    RaisePropertyChanged("GraphicEqualizerIndeterminate");
                    break;
            };
        }

        /// <summary>
        /// Meter handlers are attached only to the selected channel's meters, so the Level raised
        /// here always belongs to the channel that PostProcessMeterLevel reads.
        /// </summary>
        void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check to see if the Level parameter has changed on the subscribed channel.
            // If so, the external UI property is updated
            switch (e.PropertyName)
            {
                case "Level":
                    RaisePropertyChanged("PostProcessMeterLevel");
                    break;

                default:
                    break;
            };
        }

        void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check to see if the Level parameter has changed on the subscribed channel.
            // If so, the external UI property is updated
            switch (e.PropertyName)
            {
                case "Level":
                    RaisePropertyChanged("PostGainMeterLevel");
                    break;

                default:
                    break;
            };
        }

        void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Check to see if the Level parameter has changed on the subscribed channel.
            // If so, the external UI property is updated
            switch (e.PropertyName)
            {
                case "Level":
                    RaisePropertyChanged("PreGainMeterLevel");
                    break;

                default:
                    break;
            };
        }

        #endregion // Event Handlers

        #region Properties

        /// <summary>
        /// The polarity of the selected channel in the Huddle Output Channels collection.
        /// </summary>
        public byte Polarity
        {
            // The setter writes through the base model's SetValue with the polarity property ID
            // and false; SyncPolarity makes the same call with true. The getter reads back only
            // the selected channel.
            set { SetValue(CHuddleOutput.PolarityPropertyID, value, false); }
            get { return (SelectedChannel as CHuddleOutput).Polarity; }
        }

        /// <summary>
        /// Indicates whether or not all polarities in the group are set the same.
        /// </summary>
        public bool PolarityIndeterminate
        {
            // The first channel seeds the comparison and each later one is checked against it. For
            // example, polarities 0, 0, 1 return true at the third channel. An empty group returns
            // false.
            get
            {
                bool first = true;
                byte lastPolarity = 0;

                foreach (CHuddleOutput channel in Channels)
                {
                    if (first)
                    {
                        lastPolarity = channel.Polarity;
                        first = false;
                    }

                    if (lastPolarity != channel.Polarity)
                        return true;
                }
                return false;
            }
        }

        #region Graphic EQ

        /// <summary>
        /// Status of the Equalizer and Filter on the selected channel.
        /// </summary>
        public byte EqEnableStatus
        {
            // Reads the enable value from the selected channel only; group agreement is reported
            // by GraphicEqualizerIndeterminate.
            get { return (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.EqEnable; }
        }

        /// <summary>
        /// Indicates whether or not all equalizer settings in the group are set the same.
        /// </summary>
        private bool EqEnableIndeterminate
        {
            // Uses the same first-seeds-then-compare scan as PolarityIndeterminate, applied to
            // GraphicEqualizer.EqEnable.
            get
            {
                bool first = true;
                byte lastEnable = 0;

                foreach (CHuddleOutput channel in Channels)
                {
                    if (first)
                    {
                        lastEnable = channel.GraphicEqualizer.EqEnable;
                        first = false;
                    }

                    if (channel.GraphicEqualizer.EqEnable != lastEnable)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Indicates whether or not all filter settings in the group are set the same.
        /// </summary>
        private bool EqFilterIndeterminate
        {
            // The band list comes from the selected channel. For each band, first is reset so that
            // every channel's filter at that band's ObjectIndex is compared only with the first
            // channel's filter at the same index. If band 0 matches everywhere but band 1 differs
            // on any channel, the result is true. Every channel must have a band at each index the
            // selected channel uses.
            get
            {
                bool first = true;
                decimal lastFilter = new decimal();

                foreach (CEQBand selbandentry in (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.EQBand)
                {
                    first = true;
                    foreach (IChannel entry in Channels)
                    {
                        IHaveGraphicEqualizer channelge = (IHaveGraphicEqualizer)entry;
                        if (first)
                        {
                            lastFilter = channelge.GraphicEqualizer.EQBand[(int)selbandentry.ObjectIndex].EqFilter;
                            first = false;
                        }

                        if (channelge.GraphicEqualizer.EQBand[(int)selbandentry.ObjectIndex].EqFilter != lastFilter)
                            return true;
                    }
                }

                return false;
            }
        }

        #endregion // Graphic EQ

        /// <summary>
        /// True when either the enable values or any band filter values differ across the group; it
        /// is raised for every equalizer property change.
        /// </summary>
        public bool GraphicEqualizerIndeterminate
        {
            get
            {
                return (EqEnableIndeterminate || EqFilterIndeterminate);
            }
        }

        #region Limiter

        public byte LimiterEnableStatus
        {
            // Reads the selected channel's limiter enable value; differences across the group are
            // reported by LimiterIndeterminate.
            get { return (SelectedChannel as IHaveLimiter).Limiter.Enable; }
        }

        /// <summary>
        /// A channel counts as different if either Enable or Threshold differs from the first
        /// channel. For example, equal enables with thresholds 0 and 3 still return true.
        /// </summary>
        public bool LimiterIndeterminate
        {
            get
            {
                bool first = true;
                byte lastEnable = 0;
                decimal lastThreshold = new decimal();

                foreach (CHuddleOutput channel in Channels)
                {
                    if (first)
                    {
                        lastEnable = channel.Limiter.Enable;
                        lastThreshold = channel.Limiter.Threshold;
                        first = false;
                    }

                    if ((channel.Limiter.Enable != lastEnable) ||
                        (channel.Limiter.Threshold != lastThreshold))
                        return true;
                }
                return false;
            }
        }

        #endregion

        /// <summary>
        /// The three meter levels read the selected channel only and are refreshed through the
        /// meter handlers hooked in SelectedChannelChanged.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get { return (SelectedChannel as CHuddleOutput).PreGainMeter.Level; }
        }

        public decimal PostGainMeterLevel
        {
            get { return (SelectedChannel as CHuddleOutput).PostGainMeter.Level; }
        }

        public decimal PostProcessMeterLevel
        {
            get
            {
                return (SelectedChannel as CHuddleOutput).PostProcessMeter.Level;
            }
        }

        #endregion // Properties

        /// <summary>
        /// The old channel's meters are unhooked only when it is not the new channel. When the base
        /// model reports AreMetersAvailable and IsActive, meter commands are also sent to switch
        /// metering off on the old channel and on for the new one. The base method is called after
        /// this work.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {

            if ((oldChannel != null) &&
                (!oldChannel.Equals(newChannel)))
            {
                (oldChannel as CHuddleOutput).PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                (oldChannel as CHuddleOutput).PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                (oldChannel as CHuddleOutput).PostProcessMeter.PropertyChanged -= new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);

                if (AreMetersAvailable && IsActive)
                    EnableMeters(false, oldChannel);
            }

            if (newChannel != null)
            {
                (newChannel as CHuddleOutput).PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                (newChannel as CHuddleOutput).PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
                (newChannel as CHuddleOutput).PostProcessMeter.PropertyChanged += new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);

                if (AreMetersAvailable && IsActive)
                    EnableMeters(true, newChannel);
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Throws for a null channel before any cast. Builds one command that carries new CMeter
        /// objects made from the channel's pre-gain, post-gain and post-process meters, with Enable
        /// set to 1 or 0, and sends it through CommandConsumer.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            CMeter[] meters = new CMeter[3];
            meters[0] = new CMeter((channel as CHuddleOutput).PreGainMeter as CMeter);
            meters[1] = new CMeter((channel as CHuddleOutput).PostGainMeter as CMeter);
            meters[2] = new CMeter((channel as CHuddleOutput).PostProcessMeter as CMeter);

            CMeterCmd cmd = new CMeterCmd { Enable = (byte)((enable) ? 1 : 0), Meter = meters };
            CommandConsumer.SendCommand(cmd);
        }

        public void SyncPolarity()
        {
            // Re-applies the selected channel's current polarity through SetValue, this time with
            // true as the last argument.
            SetValue(CHuddleOutput.PolarityPropertyID, Polarity, true);
        }

        /// <summary>
        /// Serializes the selected channel's equalizer once, then builds and sends a set-value
        /// command for every other channel in the group.
        /// </summary>
        public void SyncGraphicEQ()
        {
            XElement element = new XElement("GraphicEqualizer");
            (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.ToXml(ref element);

            // We only want the GraphicEqualizer node itself, not it's parent and not the entire chain of parents, 
            //  but we can't start building the constructed tree at the GraphicEqualizer node, so build the root node 
            //  with the child node and then get the child node.
            element = element.Elements().First();

            foreach (IChannel channel in Channels)
            {
                // The selected channel is recognised by matching both its RoomLocationID and its
                // LocationID, and it is skipped because it is the source of the settings.
                if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    channel.LocationID.Equals(SelectedChannel.LocationID))
                    continue;

                // The new object is made with the runtime type of this channel's own equalizer,
                // from a constructor that takes that equalizer as a CBaseObject. SetValues then
                // starts it from this channel's current values before the selected channel's XML
                // is applied on top.
                CGraphicEqualizer ge = (CGraphicEqualizer)Activator.CreateInstance((channel as IHaveGraphicEqualizer).GraphicEqualizer.GetType(),
                    (channel as IHaveGraphicEqualizer).GraphicEqualizer as CBaseObject);

                ge.SetValues((channel as IHaveGraphicEqualizer).GraphicEqualizer as CBaseObject);
                // CopyPropertiesTo runs after FromXml, so the properties it writes into ge for the
                // listed identifiers are not overwritten by the selected channel's XML.
                ge.FromXml(element, "", true);
                (channel as IHaveGraphicEqualizer).GraphicEqualizer.CopyPropertiesTo(ge, ge.GetIdentifiers());

                // The command is addressed with the location IDs held by ge and uses its DataType
                // as the property ID.
                CSetValueObjectCmd command = new CSetValueObjectCmd
                {
                    ObjectData = ge,
                    LocationID = new CLocationID(ge.LocationID),
                    RoomLocationID = new CLocationID(ge.RoomLocationID),
                    PropertyID = (uint)ge.DataType
                };

                CommandConsumer.SendCommand(command);
            }
        }

        /// <summary>
        /// Follows the same pattern as SyncGraphicEQ for the limiter: serialize the selected
        /// limiter, skip the selected channel by location match, build a limiter of each target's
        /// runtime type from its own values, apply the XML, run CopyPropertiesTo, and send one
        /// set-value command per channel.
        /// </summary>
        public void SyncLimiter()
        {
            XElement element = new XElement("Limiter");
            (SelectedChannel as IHaveLimiter).Limiter.ToXml(ref element);

            // We only want the Limiter node itself, not it's parent and not the entire chain of parents, 
            //  but we can't start building the constructed tree at the Limiter node, so build the root node 
            //  with the child node and then get the child node.
            element = element.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    channel.LocationID.Equals(SelectedChannel.LocationID))
                    continue;

                CLimiter li = (CLimiter)Activator.CreateInstance((channel as IHaveLimiter).Limiter.GetType(),
                    (channel as IHaveLimiter).Limiter as CBaseObject);

                li.SetValues((channel as IHaveLimiter).Limiter as CBaseObject);
                li.FromXml(element, "", true);
                (channel as IHaveLimiter).Limiter.CopyPropertiesTo(li, li.GetIdentifiers());

                CSetValueObjectCmd command = new CSetValueObjectCmd
                {
                    ObjectData = li,
                    LocationID = new CLocationID(li.LocationID),
                    RoomLocationID = new CLocationID(li.RoomLocationID),
                    PropertyID = (uint)li.DataType
                };

                CommandConsumer.SendCommand(command);
            }
        }
    }
}
