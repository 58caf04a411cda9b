/*
 * Adapts a collection of CHuddleSpeakerOutput channels for a user control. It relays change
 * notifications from each channel and from its graphic equalizer and limiter, and from the
 * selected channel's three meters, under this model's own property names. It also turns user
 * actions into commands sent through CommandConsumer. Status and level properties read only
 * SelectedChannel, while the Indeterminate properties scan every channel in Channels and report
 * whether they disagree. Channel subscriptions are added in the constructor and in
 * Channels_CollectionChanged and removed in Dispose, while meter subscriptions follow
 * SelectedChannelChanged, which also starts or stops device metering through EnableMeters while
 * the model is active. The Sync methods push the selected channel's polarity, equalizer or limiter
 * settings out as commands.
 */
namespace CommonUI.Models
{
    using System;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml.Linq;
    using Common;
    using DmsProtocol_V1;

    /// <summary>
    ///   Interface between CHuddleSpeakerOutput and the HuddleSpeakerOutputUserControl.
    /// </summary>
    public class HuddleSpeakerOutputModel : ChannelModel
    {
        /// <summary>
        ///   Initializes a new instance of the &lt;see cref="HuddleSpeakerOutputModel"/&gt; class.
        /// </summary>
        public HuddleSpeakerOutputModel()
        {
            // subscribe to changes in the collection and make sure to handle added or removed channels
            this.Channels.CollectionChanged += this.Channels_CollectionChanged;

            // Channels already in the collection at construction are wired here, because
            // Channels_CollectionChanged only sees later changes; the explicit
            // CHuddleSpeakerOutput loop type casts each item, so any other channel type throws
            // InvalidCastException.
            foreach (CHuddleSpeakerOutput huddleSpeakerOutput in this.Channels)
            {
                huddleSpeakerOutput.PropertyChanged += this.Channel_PropertyChanged;
                huddleSpeakerOutput.GraphicEqualizer.PropertyChanged += this.GraphicEqualizer_PropertyChanged;
                huddleSpeakerOutput.Limiter.PropertyChanged += this.Limiter_PropertyChanged;
            }
        }

        #region Methods

        /// <summary>
        ///   Releases the unmanaged resources used by CBaseObject and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        ///   true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // unsubscribe from meter events
            if (this.SelectedChannel != null)
            {
                ((CHuddleSpeakerOutput)this.SelectedChannel).PreGainMeter.PropertyChanged -= this.PreGainMeter_PropertyChanged;
                ((CHuddleSpeakerOutput)this.SelectedChannel).PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;
                ((CHuddleSpeakerOutput)this.SelectedChannel).PostProcessMeter.PropertyChanged -= this.PostProcessMeter_PropertyChanged;
            }

            // ensure meters are disabled
            this.Deactivate();

            // unsubscribe from changes in the collection and make sure to unsubscribe from old channels
            this.Channels.CollectionChanged -= this.Channels_CollectionChanged;

            // Mirrors the constructor and Channels_CollectionChanged: every handler added there is
            // removed here, so the channels' events stop holding references to this model.
            foreach (CHuddleSpeakerOutput huddleSpeakerOutput in this.Channels)
            {
                huddleSpeakerOutput.PropertyChanged -= this.Channel_PropertyChanged;
                huddleSpeakerOutput.GraphicEqualizer.PropertyChanged -= this.GraphicEqualizer_PropertyChanged;
                huddleSpeakerOutput.Limiter.PropertyChanged -= this.Limiter_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///   Called when the Channels list has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // make sure to handle added or removed channels
            if (e.NewItems != null)
            {
                // A Replace action fills both NewItems and OldItems, so both blocks can run for
                // one event; new channels are wired before old ones are unwired.
                foreach (CHuddleSpeakerOutput huddleSpeakerOutput in e.NewItems)
                {
                    huddleSpeakerOutput.PropertyChanged += this.Channel_PropertyChanged;
                    huddleSpeakerOutput.GraphicEqualizer.PropertyChanged += this.GraphicEqualizer_PropertyChanged;
                    huddleSpeakerOutput.Limiter.PropertyChanged += this.Limiter_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CHuddleSpeakerOutput huddleSpeakerOutput in e.OldItems)
                {
                    huddleSpeakerOutput.PropertyChanged -= this.Channel_PropertyChanged;
                    huddleSpeakerOutput.GraphicEqualizer.PropertyChanged -= this.GraphicEqualizer_PropertyChanged;
                    huddleSpeakerOutput.Limiter.PropertyChanged -= this.Limiter_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// The sender can be any channel, not only the selected one, so a Polarity change may alter
        /// both the selected value and whether the channels still agree; other channel properties
        /// are ignored.
        /// </summary>
        private void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Polarity")
            {
                this.RaisePropertyChanged("Polarity");
                this.RaisePropertyChanged("PolarityIndeterminate");
            }
        }

        /// <summary>
        /// Enable changes both the selected status and the agreement check; Threshold has no
        /// selected-value property on this model, so only LimiterIndeterminate is raised. Any other
        /// limiter property name is ignored.
        /// </summary>
        private void Limiter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                {
                    this.RaisePropertyChanged("LimiterEnableStatus");
                    this.RaisePropertyChanged("LimiterIndeterminate");
                    break;
                }

                case "Threshold":
                {
                    this.RaisePropertyChanged("LimiterIndeterminate");
                    break;
                }
            }
        }

        /// <summary>
        /// Every equalizer property other than EqEnable, band filters included, may change whether
        /// the channels agree, so the default case raises GraphicEqualizerIndeterminate for any
        /// other name.
        /// </summary>
        private void GraphicEqualizer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "EqEnable":
                {
                    this.RaisePropertyChanged("EqEnableStatus");
                    this.RaisePropertyChanged("GraphicEqualizerIndeterminate");
                    break;
                }

                default:
                {
                    this.RaisePropertyChanged("GraphicEqualizerIndeterminate");
                    break;
                }
            }
        }

        /// <summary>
        /// The three meter handlers are attached only to the selected channel's meters by
        /// SelectedChannelChanged, so each Level change maps straight to the matching MeterLevel
        /// property.
        /// </summary>
        private void PostProcessMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("PostProcessMeterLevel");
            }
        }

        private void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("PostGainMeterLevel");
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("PreGainMeterLevel");
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The getter reads only the selected channel; if SelectedChannel is null or not a
        /// CHuddleSpeakerOutput, the as-cast yields null and the read throws
        /// NullReferenceException.
        /// </summary>
        public byte Polarity
        {
            get =>
                (this.SelectedChannel as CHuddleSpeakerOutput).Polarity;
            set
            {
                // Nothing is stored locally: the getter always reads the channel's Polarity, so
                // what it returns after a set depends on SetValue updating that channel.
                // SyncPolarity makes the same call with true as the last argument.
                this.SetValue(CHuddleSpeakerOutput.PolarityPropertyID, value, false);
            }
        }

        public bool PolarityIndeterminate
        {
            get
            {
                // Every channel is compared with the first, so an empty or single-channel
                // collection gives false. Example: polarities 0, 0, 1 return true at the third
                // channel; 1, 1, 1 fall through to false.
                bool isFirst = true;
                byte lastValue = 0;
                foreach (CHuddleSpeakerOutput huddleSpeakerOutput in this.Channels)
                {
                    if (isFirst)
                    {
                        lastValue = huddleSpeakerOutput.Polarity;
                        isFirst = false;
                    }

                    if (huddleSpeakerOutput.Polarity != lastValue)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Reads the selected channel through IHaveGraphicEqualizer; a null SelectedChannel casts
        /// to null and the GraphicEqualizer access throws NullReferenceException.
        /// </summary>
        public byte EqEnableStatus
        {
            get
            {
                CGraphicEqualizer graphicEQ = ((IHaveGraphicEqualizer)this.SelectedChannel).GraphicEqualizer;
                return graphicEQ.EqEnable;
            }
        }

        /// <summary>
        /// Same first-versus-rest scan as PolarityIndeterminate, except the else branch skips
        /// comparing the first channel with itself.
        /// </summary>
        private bool EqEnableIndeterminate
        {
            get
            {
                bool first = true;
                byte state = 0;
                foreach (CHuddleSpeakerOutput ch in this.Channels)
                {
                    if (first)
                    {
                        state = ch.GraphicEqualizer.EqEnable;
                        first = false;
                    }
                    else if (ch.GraphicEqualizer.EqEnable != state)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Walks the bands of the selected channel's equalizer and, for each band, compares that
        /// band's EqFilter across all channels, returning true at the first mismatch. Each band's
        /// ObjectIndex indexes every channel's EQBand, so all channels need a band at that index or
        /// the lookup throws.
        /// </summary>
        private bool EqFilterIndeterminate
        {
            get
            {
                CGraphicEqualizer globalGraphicEQ = ((IHaveGraphicEqualizer)this.SelectedChannel).GraphicEqualizer;

                foreach (CEQBand eqBand in globalGraphicEQ.EQBand)
                {
                    bool first = true;
                    decimal value = 0;
                    foreach (IChannel item in this.Channels)
                    {
                        IHaveGraphicEqualizer ch = (IHaveGraphicEqualizer)item;
                        if (first)
                        {
                            // The first flag resets per band, so each band is compared on its own.
                            // Example: for the band with ObjectIndex 3, filters 2.0, 2.0, 1.5
                            // across three channels return true at the third channel.
                            value = ch.GraphicEqualizer.EQBand[(int)eqBand.ObjectIndex].EqFilter;
                            first = false;
                        }
                        else if (ch.GraphicEqualizer.EQBand[(int)eqBand.ObjectIndex].EqFilter != value)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Short-circuits: the band filter scan runs only when all channels agree on EqEnable.
        /// </summary>
        public bool GraphicEqualizerIndeterminate => this.EqEnableIndeterminate || this.EqFilterIndeterminate;

        /// <summary>
        /// Like EqEnableStatus, reads only the selected channel, here through IHaveLimiter.
        /// </summary>
        public byte LimiterEnableStatus
        {
            get
            {
                IHaveLimiter limiter = ((IHaveLimiter)this.SelectedChannel);
                return limiter.Limiter.Enable;
            }
        }

        /// <summary>
        /// Returns true when any channel's Enable or Threshold differs from the first channel's; a
        /// mismatch in either field is enough. An empty collection gives false. Example: thresholds
        /// -6, -6, -3 with equal Enable return true.
        /// </summary>
        public bool LimiterIndeterminate
        {
            get
            {
                bool isFirst = true;
                byte lastEnableStatus = 0;
                decimal lastValue = 0;
                foreach (CHuddleSpeakerOutput huddleSpeakerOutput in this.Channels)
                {
                    if (isFirst)
                    {
                        lastEnableStatus = huddleSpeakerOutput.Limiter.Enable;
                        lastValue = huddleSpeakerOutput.Limiter.Threshold;
                        isFirst = false;
                    }

                    if (huddleSpeakerOutput.Limiter.Enable != lastEnableStatus ||
                        huddleSpeakerOutput.Limiter.Threshold != lastValue)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Each level reads the selected channel's meter; the matching meter handler raises this
        /// name when that meter's Level changes.
        /// </summary>
        public decimal PreGainMeterLevel =>
            ((CHuddleSpeakerOutput)this.SelectedChannel).PreGainMeter.Level;

        public decimal PostGainMeterLevel =>
            ((CHuddleSpeakerOutput)this.SelectedChannel).PostGainMeter.Level;

        public decimal PostProcessMeterLevel =>
            ((CHuddleSpeakerOutput)this.SelectedChannel).PostProcessMeter.Level;
        #endregion

        #region Framework overrides

        /// <summary>
        ///   This method is called when SelectedChannel changes, allowing you to do your own housekeeping.
        /// </summary>
        /// <param name="oldChannel">the existing value of the property.</param>
        /// <param name="newChannel">the new value of the property.</param>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // make sure to disable metering on the old channel
            if (oldChannel != null)
            {
                // When the same channel is selected again, the old-channel teardown is skipped, so
                // its meters are not switched off only to be switched on again below.
                if (!oldChannel.Equals(newChannel))
                {
                    ((CHuddleSpeakerOutput)oldChannel).PreGainMeter.PropertyChanged -= this.PreGainMeter_PropertyChanged;
                    ((CHuddleSpeakerOutput)oldChannel).PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;
                    ((CHuddleSpeakerOutput)oldChannel).PostProcessMeter.PropertyChanged -= this.PostProcessMeter_PropertyChanged;

                    // Meter commands go out only while meters are available and the model is
                    // active, but the event subscriptions change either way, so level
                    // notifications stay wired even when metering is off.
                    if (this.AreMetersAvailable && this.IsActive)
                    {
                        this.EnableMeters(false, oldChannel);
                    }
                }
            }

            // make sure to enable metering on the new channel
            if (newChannel != null)
            {
                ((CHuddleSpeakerOutput)newChannel).PreGainMeter.PropertyChanged += this.PreGainMeter_PropertyChanged;
                ((CHuddleSpeakerOutput)newChannel).PostGainMeter.PropertyChanged += this.PostGainMeter_PropertyChanged;
                ((CHuddleSpeakerOutput)newChannel).PostProcessMeter.PropertyChanged += this.PostProcessMeter_PropertyChanged;

                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        ///   Enables (or disables) the meter for the specified channel.
        /// </summary>
        /// <param name="enable">if set to true the meter should be enabled.</param>
        /// <param name="channel">the channel.</param>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            // Checked before any cast; a channel that is not a CHuddleSpeakerOutput throws
            // InvalidCastException below. One CMeterCmd covers all three meters in pre-gain,
            // post-gain, post-process order, with Enable 1 to start and 0 to stop.
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            // build a list of available meters on the specified channel
            var list = new[]
                       {
                           new CMeter(((CHuddleSpeakerOutput)channel).PreGainMeter),
                           new CMeter(((CHuddleSpeakerOutput)channel).PostGainMeter),
                           new CMeter(((CHuddleSpeakerOutput)channel).PostProcessMeter)
                       };

            // create the command to send
            var command = new CMeterCmd
                          {
                              Enable = enable ? (byte)1 : (byte)0,
                              Meter = list
                          };

            // send the command
            this.CommandConsumer.SendCommand(command);
        }
        #endregion

        /// <summary>
        /// Re-sends the selected channel's current polarity through SetValue with the last argument
        /// true, where the Polarity setter passes false.
        /// </summary>
        public void SyncPolarity()
        {
            this.SetValue(CHuddleSpeakerOutput.PolarityPropertyID, this.Polarity, true);
        }

        /// <summary>
        /// Serializes the selected channel's equalizer to XML once, then for each target channel
        /// builds a temporary equalizer of that channel's runtime type, loads the XML into it and
        /// sends it as a CSetValueObjectCmd.
        /// </summary>
        public void SyncGraphicEQ()
        {
            // Save the current GraphicEQ to Xml
            var xDoc = new XElement("GraphicEqualizer");
            ((IHaveGraphicEqualizer)this.SelectedChannel).GraphicEqualizer.ToXml(ref xDoc, string.Empty, 0);
            // ToXml writes into the wrapper element, and its first child is what FromXml receives
            // later; if ToXml added no child, First throws InvalidOperationException.
            xDoc = xDoc.Elements()
                .First();

            foreach (var channel in this.Channels)
            {
                // A channel is a target only when both its RoomLocationID and its LocationID
                // differ from the selected channel's; matching either one skips it, which also
                // skips the selected channel itself.
                if (!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(this.SelectedChannel.LocationID))
                {
                    // Apply it to the channel in a temporary object
                    var tempGraphicEQ = (CGraphicEqualizer)Activator.CreateInstance(((IHaveGraphicEqualizer)channel).GraphicEqualizer.GetType(), ((IHaveGraphicEqualizer)channel).GraphicEqualizer);
                    // The temporary object starts from the target's current values before the
                    // selected channel's XML is applied over them.
                    tempGraphicEQ.SetValues(((IHaveGraphicEqualizer)channel).GraphicEqualizer);

                    tempGraphicEQ.FromXml(xDoc, string.Empty, true);
                    ((IHaveGraphicEqualizer)channel).GraphicEqualizer.CopyPropertiesTo(tempGraphicEQ, tempGraphicEQ.GetIdentifiers());

                    // Post the command on successful file load
                    var command = new CSetValueObjectCmd();
                    command.ObjectData = tempGraphicEQ;
                    // The command's location IDs are read from the temporary object after FromXml
                    // and CopyPropertiesTo, so the identifiers those steps leave on it decide
                    // which channel receives the command.
                    command.LocationID = new CLocationID(tempGraphicEQ.LocationID);
                    command.RoomLocationID = new CLocationID(tempGraphicEQ.RoomLocationID);
                    command.PropertyID = (uint)tempGraphicEQ.DataType;
                    // One command is sent per target channel, with no check of a result between
                    // sends.
                    this.CommandConsumer.SendCommand(command);
                }
            }
        }

        /// <summary>
        /// Same steps as SyncGraphicEQ applied to the limiter: one XML snapshot of the selected
        /// limiter, then one CSetValueObjectCmd per channel whose room and location IDs both differ
        /// from the selected channel's.
        /// </summary>
        public void SyncLimiter()
        {
            // Save the current Limiter to Xml
            var xDoc = new XElement("Limiter");
            ((IHaveLimiter)this.SelectedChannel).Limiter.ToXml(ref xDoc, string.Empty, 0);
            // As in SyncGraphicEQ, First throws InvalidOperationException if ToXml wrote no child
            // element.
            xDoc = xDoc.Elements()
                .First();

            foreach (var channel in this.Channels)
            {
                if (!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(this.SelectedChannel.LocationID))
                {
                    // Apply it to the channel in a temporary object
                    var tempLimiter = (CLimiter)Activator.CreateInstance(((IHaveLimiter)channel).Limiter.GetType(), ((IHaveLimiter)channel).Limiter);
                    tempLimiter.SetValues(((IHaveLimiter)channel).Limiter);

                    // The XML is loaded into the temporary limiter, which then becomes the
                    // command's ObjectData below.
                    tempLimiter.FromXml(xDoc, string.Empty, true);
                    ((IHaveLimiter)channel).Limiter.CopyPropertiesTo(tempLimiter, tempLimiter.GetIdentifiers());

                    // Post the command on successful file load
                    var command = new CSetValueObjectCmd();
                    command.ObjectData = tempLimiter;
                    command.LocationID = new CLocationID(tempLimiter.LocationID);
                    command.RoomLocationID = new CLocationID(tempLimiter.RoomLocationID);
                    command.PropertyID = (uint)tempLimiter.DataType;
                    this.CommandConsumer.SendCommand(command);
                }
            }
        }
    }
}
