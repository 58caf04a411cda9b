/*
 * A view model for a group of output processing channels. It turns change events from each
 * channel, and from the channel's compressor, limiter, graphic equalizer, EQ bands and filters,
 * into notifications for its own summary properties. Each summary either reads the selected
 * channel or compares all channels and reports "indeterminate" when they differ. Handlers are
 * attached as channels enter Channels and detached as they leave or on Dispose, while the
 * post-gain meter handler follows the selected channel. The Sync methods serialize one block of
 * the selected channel to XML and send it as a set-value command to each channel at another
 * location.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace CommonUI.Models
{
    using System;

    using Common;

    using DmsProtocol_V1;

    using MacroCommand;

    /// <summary>
    /// Every cast in this class assumes each item in Channels, and the selected channel, is a
    /// COutputProcBlock.
    /// </summary>
    public class OutputProcBlockModel : ChannelModel
    {
        #region Constructors and Destructors

        public OutputProcBlockModel()
        {
            // Channels added after construction get their handlers here. Dispose removes this
            // subscription and the handlers on the remaining channels.
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Teardown runs in reverse of setup: first the meter handler on the selected channel, then
        /// deactivation, then the collection handler, then every per-channel handler. The base is
        /// called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (SelectedChannel != null)
            {
                ((COutputProcBlock)SelectedChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            }

            Deactivate();

            Channels.CollectionChanged -= Channels_CollectionChanged;

            // Handlers are removed from the same EQ bands and filters that were enumerated when
            // the channel was added.
            foreach (COutputProcBlock outputChannel in Channels)
            {
                outputChannel.PropertyChanged -= Channel_PropertyChanged;
                outputChannel.Compressor.PropertyChanged -= Compressor_PropertyChanged;
                outputChannel.Limiter.PropertyChanged -= Limiter_PropertyChanged;
                outputChannel.GraphicEqualizer.PropertyChanged -= GraphicEqualizer_PropertyChanged;

                foreach (var ed in outputChannel.GraphicEqualizer.EQBand)
                {
                    ed.PropertyChanged -= EQBand_PropertyChanged;
                }

                foreach (var f in outputChannel.Filter)
                {
                    f.PropertyChanged -= Filter_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both lists are handled in one pass. A replace therefore detaches the old channel's
        /// handlers and attaches the new one's. Bands and filters are enumerated at the moment of
        /// addition.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var oc in e.NewItems)
                {
                    ((CBaseObject)oc).PropertyChanged += Channel_PropertyChanged;
                    ((COutputProcBlock)oc).Compressor.PropertyChanged += Compressor_PropertyChanged;
                    ((COutputProcBlock)oc).Limiter.PropertyChanged += Limiter_PropertyChanged;
                    ((COutputProcBlock)oc).GraphicEqualizer.PropertyChanged += GraphicEqualizer_PropertyChanged;

                    foreach (var ed in ((COutputProcBlock)oc).GraphicEqualizer.EQBand)
                    {
                        ed.PropertyChanged += EQBand_PropertyChanged;
                    }

                    foreach (var f in ((COutputProcBlock)oc).Filter)
                    {
                        f.PropertyChanged += Filter_PropertyChanged;
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oc in e.OldItems)
                {
                    ((CBaseObject)oc).PropertyChanged -= Channel_PropertyChanged;
                    ((COutputProcBlock)oc).Compressor.PropertyChanged -= Compressor_PropertyChanged;
                    ((COutputProcBlock)oc).Limiter.PropertyChanged -= Limiter_PropertyChanged;
                    ((COutputProcBlock)oc).GraphicEqualizer.PropertyChanged -= GraphicEqualizer_PropertyChanged;

                    foreach (var ed in ((COutputProcBlock)oc).GraphicEqualizer.EQBand)
                    {
                        ed.PropertyChanged -= EQBand_PropertyChanged;
                    }

                    foreach (var f in ((COutputProcBlock)oc).Filter)
                    {
                        f.PropertyChanged -= Filter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Any band change can make the bands differ across channels, so only the combined EQ flag
        /// is re-raised.
        /// </summary>
        private void EQBand_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("GraphicEqualizerIndeterminate");
        }

        /// <summary>
        /// Only Polarity and MicLineSwitch are summarized from the channel object itself. Each
        /// raises its value and its indeterminate flag, and every other property name is ignored.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Polarity":
                    RaisePropertyChanged("Polarity");
                    RaisePropertyChanged("PolarityIndeterminate");
                    break;
                case "MicLineSwitch":
                    RaisePropertyChanged("MicLineSwitch");
                    RaisePropertyChanged("MicLineSwitchIndeterminate");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Any of these filter fields can change both whether an active filter exists and whether
        /// filters still match across channels. Other names are ignored.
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

        /// <summary>
        /// Threshold does not affect LimiterEnableStatus, so it raises only the indeterminate flag.
        /// </summary>
        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
            }
        }

        /// <summary>
        /// Every property other than EqEnable can only change whether channels differ, so it raises
        /// just the indeterminate flag.
        /// </summary>
        private void GraphicEqualizer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "EqEnable")
            {
                RaisePropertyChanged("EqEnableStatus");
                RaisePropertyChanged("GraphicEqualizerIndeterminate");
            }
            else
            {
                RaisePropertyChanged("GraphicEqualizerIndeterminate");
            }
        }

        /// <summary>
        /// Enable also changes CompressorEnableStatus. The listed parameters are exactly the fields
        /// compared in CompressorIndeterminate.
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
        /// This handler is attached only to the selected channel's meter, so PostGainMeterLevel
        /// follows that one channel.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("PostGainMeterLevel");
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns True if at least one filter on the selected channel has a type other than None
        /// and is enabled. For example, filters {None, enabled} and {a type, disabled} give False.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                var fch = SelectedChannel as IHaveFilters;
                foreach (var f in fch.Filter)
                {
                    if (f.FilterType != (byte)EFilterType.None &&
                        f.Enable == (byte)EBoolean.True)
                        return (byte)EBoolean.True;
                }
                return (byte)EBoolean.False;
            }
        }

        /// <summary>
        /// Compares filter i of channels 1..n-1 with filter i of channel 0 using FilterEquals. The
        /// selected channel's filter count bounds i. With 3 channels and 4 filters that is at most
        /// 8 comparisons, and with a single channel the inner loop never runs, so the result is
        /// false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < (SelectedChannel as IHaveFilters).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!(Channels[j] as IHaveFilters).Filter[i].FilterEquals(
                            (Channels[0] as COutputProcBlock).Filter[i]))
                            return true;
                    }
                }
                return false;
            }
        }

        public byte Polarity
        {
            get
            {
                // The getter shows the selected channel's value, even when channels differ;
                // PolarityIndeterminate signals that case.
                return (SelectedChannel as COutputProcBlock).Polarity;
            }
            set
            {
                // This goes through SetValue with the polarity property ID; SyncPolarity calls it
                // with the same ID but true as the last argument.
                SetValue(COutputProcBlock.PolarityPropertyID, value, false);
            }
        }

        /// <summary>
        /// The first channel seeds the reference value and is compared with itself. An empty
        /// Channels returns false.
        /// </summary>
        public bool PolarityIndeterminate
        {
            get
            {
                bool first = true;
                byte polarity = 0;

                foreach (COutputProcBlock channel in Channels)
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

        public byte CompressorEnableStatus
        {
            get
            {
                return (SelectedChannel as IHaveCompressor).Compressor.Enable;
            }
        }

        /// <summary>
        /// The first channel's nine compressor fields are the reference. Any channel that differs
        /// in at least one of them makes the result true. An empty collection gives false.
        /// </summary>
        public bool CompressorIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                decimal gain = 0;
                byte compressorGroup = 0;
                decimal threshold = 0;
                ushort attack = 0;
                byte compressorRatio = 0;
                ushort release = 0;
                byte delayEnable = 0;
                decimal delayTime = 0;

                foreach (COutputProcBlock channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.Compressor.Enable;
                        compressorGroup = channel.Compressor.CompressorGroup;
                        gain = channel.Compressor.Gain;
                        threshold = channel.Compressor.Threshold;
                        attack = channel.Compressor.Attack;
                        compressorRatio = channel.Compressor.CompressorRatio;
                        release = channel.Compressor.Release;
                        delayEnable = channel.Compressor.DelayEnable;
                        delayTime = channel.Compressor.DelayTime;
                        first = false;
                    }
                    if (channel.Compressor.Enable != enable || channel.Compressor.Gain != gain ||
                        channel.Compressor.CompressorGroup != compressorGroup || channel.Compressor.Threshold != threshold ||
                        channel.Compressor.Attack != attack || channel.Compressor.CompressorRatio != compressorRatio ||
                        channel.Compressor.Release != release || channel.Compressor.DelayEnable != delayEnable ||
                        channel.Compressor.DelayTime != delayTime)
                        return true;
                }
                return false;
            }
        }

        public byte EqEnableStatus
        {
            get
            {
                return (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.EqEnable;
            }
        }

        /// <summary>
        /// Private helper combined into GraphicEqualizerIndeterminate. It is true when at least two
        /// channels differ in EqEnable.
        /// </summary>
        private bool EqEnableIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;

                foreach (COutputProcBlock channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.GraphicEqualizer.EqEnable;
                        first = false;
                    }
                    if (channel.GraphicEqualizer.EqEnable != enable)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The band's ObjectIndex is used as the index into every channel's EQBand array. The
        /// reference value is reseeded from the first channel for each band. With bands 0..2, a
        /// mismatch on band 1 returns true before band 2 is checked.
        /// </summary>
        private bool EqFilterIndeterminate
        {
            get
            {
                decimal eqFilter = 0;
                foreach (var bd in (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.EQBand)
                {
                    bool first = true;
                    foreach (var channel in Channels)
                    {
                        var ih = (IHaveGraphicEqualizer)channel;
                        if (first)
                        {
                            eqFilter = ih.GraphicEqualizer.EQBand[(int)bd.ObjectIndex].EqFilter;
                            first = false;
                        }
                        if (ih.GraphicEqualizer.EQBand[(int)bd.ObjectIndex].EqFilter != eqFilter)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The combined flag is the one raised by the band, EQ and EqEnable handlers.
        /// </summary>
        public bool GraphicEqualizerIndeterminate
        {
            get
            {
                return EqEnableIndeterminate || EqFilterIndeterminate;
            }
        }

        public byte LimiterEnableStatus
        {
            get
            {
                return (SelectedChannel as IHaveLimiter).Limiter.Enable;
            }
        }

        /// <summary>
        /// Only Enable and Threshold are compared, matching the two names handled in
        /// Limiter_PropertyChanged.
        /// </summary>
        public bool LimiterIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                decimal threshold = 0;

                foreach (COutputProcBlock channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.Limiter.Enable;
                        threshold = channel.Limiter.Threshold;
                        first = false;
                    }
                    if (channel.Limiter.Enable != enable || channel.Limiter.Threshold != threshold)
                        return true;
                }
                return false;
            }
        }

        public byte MicLineSwitch
        {
            get
            {
                // Like Polarity, this reads the selected channel, and MicLineSwitchIndeterminate
                // reports disagreement between channels.
                return (SelectedChannel as COutputProcBlock).MicLineSwitch;
            }
            set
            {
                SetValue(COutputProcBlock.MicLineSwitchPropertyID, value, false);
            }
        }

        public bool MicLineSwitchIndeterminate
        {
            get
            {
                bool first = true;
                byte micLineSwitch = 0;

                foreach (COutputProcBlock channel in Channels)
                {
                    if (first)
                    {
                        micLineSwitch = channel.MicLineSwitch;
                        first = false;
                    }
                    if (channel.MicLineSwitch != micLineSwitch)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Refreshed through PostGainMeter_PropertyChanged when the meter's Level changes.
        /// </summary>
        public decimal PostGainMeterLevel
        {
            get
            {
                return ((COutputProcBlock)SelectedChannel).PostGainMeter.Level;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The meter handler moves from the old to the new channel. Meters are switched off and on
        /// only while metering is available and the model is active. The old channel is left alone
        /// when Equals reports it as the new one. The base runs after the handlers are moved.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((COutputProcBlock)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                ((COutputProcBlock)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one meter command covering only the channel's post-gain meter. The enable flag
        /// maps to EBoolean True or False.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            var meters = new[] { new CMeter(((COutputProcBlock)channel).PostGainMeter)};

            var metercmd = new CMeterCmd { Enable = (byte)(enable ? EBoolean.True : EBoolean.False), Meter = meters };
            CommandConsumer.SendCommand(metercmd);

        }

        #endregion

        /// <summary>
        /// The selected channel's compressor is written under a wrapper element. The wrapper's
        /// first child is the compressor's own XML. Channels whose room or location ID differs from
        /// the selected channel's receive it, so the selected channel itself is skipped.
        /// </summary>
        public void SyncCompressor()
        {
            var xeCompressor = new XElement("Compressor");
            ((SelectedChannel as IHaveCompressor).Compressor).ToXml(ref xeCompressor);

            xeCompressor = xeCompressor.Elements().First();

            foreach (var ch in Channels)
            {
                if (!ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID) ||
                    !ch.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // A new instance of the target compressor's runtime type is built from the
                    // existing one, filled with its values, and then overwritten from the selected
                    // channel's XML.
                    var ncomp =
                       (CCompressor)Activator.CreateInstance((ch as IHaveCompressor).Compressor.GetType(), (ch as IHaveCompressor).Compressor);
                    ncomp.SetValues((ch as IHaveCompressor).Compressor);
                    ncomp.FromXml(xeCompressor,"");
                    (ch as IHaveCompressor).Compressor.CopyPropertiesTo(ncomp, ncomp.GetIdentifiers());

                    // The whole compressor object is sent, with DataType as the property ID.
                    var finalcompcmd = new CSetValueObjectCmd
                    {
                        ObjectData = ncomp,
                        LocationID = new CLocationID(ncomp.LocationID),
                        RoomLocationID = new CLocationID(ncomp.RoomLocationID),
                        PropertyID = (uint)ncomp.DataType
                    };
                    CommandConsumer.SendCommand(finalcompcmd);
                }
            }
        }

        public void SyncPolarity()
        {
            // Resends the selected channel's polarity with true as the last argument, unlike the
            // Polarity setter.
            SetValue(COutputProcBlock.PolarityPropertyID, Polarity, true);
        }

        public void SyncMicLineSwitch()
        {
            SetValue(COutputProcBlock.MicLineSwitchPropertyID, MicLineSwitch, true);
        }

        /// <summary>
        /// One filter at a time. With 5 filters and 2 channels at other locations, this sends 10
        /// commands. Each filter index is matched by position in the target's Filter array.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i <(SelectedChannel as COutputProcBlock).Filter.Length; i++)
            {
                var xeFilter = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[i].ToXml(ref xeFilter);
                xeFilter = xeFilter.Elements().First();

                foreach(var ch in Channels)
                {
                    if (!ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID) ||
                            !ch.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // As in SyncCompressor: clone the target's filter by its runtime type,
                        // load its values, apply the source XML, then restore the target's
                        // identifiers.
                        var nfilter =
                           (CFilter)Activator.CreateInstance((ch as IHaveFilters).Filter[i].GetType(), (ch as IHaveFilters).Filter[i]);
                        nfilter.SetValues((ch as IHaveFilters).Filter[i]);
                        nfilter.FromXml(xeFilter,"");
                        (ch as IHaveFilters).Filter[i].CopyPropertiesTo(nfilter, nfilter.GetIdentifiers());

                        var finalfiltercmd = new CSetValueObjectCmd
                        {
                            ObjectData = nfilter,
                            LocationID = new CLocationID(nfilter.LocationID),
                            RoomLocationID = new CLocationID(nfilter.RoomLocationID),
                            PropertyID = (uint)nfilter.DataType
                        };
                        CommandConsumer.SendCommand(finalfiltercmd);

                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as SyncCompressor, applied to the whole graphic equalizer including its
        /// bands.
        /// </summary>
        public void SyncGraphicEQ()
        {
            var xeGraphicEqualizer = new XElement("GraphicEqualizer");
            ((SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer).ToXml(ref xeGraphicEqualizer);

            xeGraphicEqualizer = xeGraphicEqualizer.Elements().First();

            foreach (var ch in Channels)
            {
                if (!ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID) ||
                    !ch.LocationID.Equals(SelectedChannel.LocationID))
                {
                    var ngrapheq =
                        (CGraphicEqualizer)Activator.CreateInstance((ch as IHaveGraphicEqualizer).GraphicEqualizer.GetType(), (ch as IHaveGraphicEqualizer).GraphicEqualizer);
                    ngrapheq.SetValues((ch as IHaveGraphicEqualizer).GraphicEqualizer);
                    ngrapheq.FromXml(xeGraphicEqualizer,"");
                    (ch as IHaveGraphicEqualizer).GraphicEqualizer.CopyPropertiesTo(ngrapheq, ngrapheq.GetIdentifiers());

                    var finalgrapheqcmd = new CSetValueObjectCmd
                    {
                        ObjectData = ngrapheq,
                        LocationID = new CLocationID(ngrapheq.LocationID),
                        RoomLocationID = new CLocationID(ngrapheq.RoomLocationID),
                        PropertyID = (uint)ngrapheq.DataType
                    };
                    CommandConsumer.SendCommand(finalgrapheqcmd);
                }
            }
        }

        /// <summary>
        /// Same pattern as SyncCompressor for the limiter; one command per channel at another
        /// location.
        /// </summary>
        public void SyncLimiter()
        {
            var xeLimiter = new XElement("Limiter");
            ((SelectedChannel as IHaveLimiter).Limiter).ToXml(ref xeLimiter);
            xeLimiter = xeLimiter.Elements().First();

            foreach (var ch in Channels)
            {
                if (!ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID) ||
                    !ch.LocationID.Equals(SelectedChannel.LocationID))
                {
                    var nlim =
                       (CLimiter)Activator.CreateInstance((ch as IHaveLimiter).Limiter.GetType(), (ch as IHaveLimiter).Limiter);
                    nlim.SetValues((ch as IHaveLimiter).Limiter);
                    nlim.FromXml(xeLimiter,"");
                    (ch as IHaveLimiter).Limiter.CopyPropertiesTo(nlim, nlim.GetIdentifiers());


                    var finallimitercmd = new CSetValueObjectCmd
                    {
                        ObjectData = nlim,
                        LocationID = new CLocationID(nlim.LocationID),
                        RoomLocationID = new CLocationID(nlim.RoomLocationID),
                        PropertyID = (uint)nlim.DataType
                    };
                    CommandConsumer.SendCommand(finallimitercmd);
                }
            }
        }
    }
}
