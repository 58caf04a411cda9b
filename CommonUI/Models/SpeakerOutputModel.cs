/*
 * Presents one or more speaker-output channels to the UI as a single editable model. Status
 * properties read the selected channel, while the Indeterminate properties compare every channel
 * in Channels and report whether their settings differ. The constructor hooks
 * Channels.CollectionChanged, whose handler attaches listeners to each added channel and to its
 * compressor, delay, graphic equalizer, limiter, EQ bands and filters, and detaches them from
 * removed ones; those listeners turn changes into RaisePropertyChanged calls for the matching
 * model properties. Meter listeners follow only the selected channel and are moved in
 * SelectedChannelChanged. The Sync methods copy one block of settings from the selected channel to
 * the other channels by sending one set-value command per target through CommandConsumer.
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
	public class SpeakerOutputModel : ChannelModel
	{
		#region Properties

		#region Pre Gain

		/// <summary>
		/// Returns True as soon as one filter of the selected channel has a type other than None
		/// and is enabled; if every filter is None or disabled, or the array is empty, the result
		/// is False. The selected channel must implement IHaveFilters and expose a CFilter array,
		/// otherwise the as cast yields null and the loop throws.
		/// </summary>
		public byte FilterStatus
		{
			get
			{
				foreach (CFilter myFilter in ((SelectedChannel as IHaveFilters).Filter as CFilter[]))
				{
					if (myFilter.FilterType != (byte)EFilterType.None && myFilter.Enable == (byte)EBoolean.True)
						return (byte)EBoolean.True;
				}
				return (byte)EBoolean.False;
			}
		}

		/// <summary>
		/// For each index of the selected channel's filter array, compares filter i of every
		/// channel from index 1 onward with filter i of Channels[0] using FilterEquals, and returns
		/// true at the first mismatch. With zero or one channel the inner loop never runs and the
		/// result is false. Every channel needs at least as many filters as the selected one.
		/// </summary>
		public bool FiltersIndeterminate
		{
			get
			{
				for (int i = 0; i < (SelectedChannel as IHaveFilters).Filter.Length; i++)
				{
					for (int j = 1; j < Channels.Count; j++)
					{
						// The reference is Channels[0] rather than the selected channel, so the
						// result does not depend on which channel is selected.
						if (!((Channels[j] as IHaveFilters).Filter[i].FilterEquals((Channels[0] as CSpeakerOutput).Filter[i])))
							return true;
					}
				}
				return false;
			}
		}

		#endregion

		#region Post Gain

		public byte Polarity
		{
			get { return (SelectedChannel as CSpeakerOutput).Polarity; }
			// Writes through the base SetValue with false as the last argument; SyncPolarity makes
			// the same call with true.
			set { SetValue(CSpeakerOutput.PolarityPropertyID, value, false); }
		}

		/// <summary>
		/// The first channel's polarity becomes the reference and every channel, the first
		/// included, is compared with it. Polarities 1, 1, 0 return true on the third channel, and
		/// an empty Channels collection returns false.
		/// </summary>
		public bool PolarityIndeterminate
		{
			get
			{
				bool first = true;
				byte polarity = 0;

				foreach(CSpeakerOutput channel in Channels)
				{
					if(first)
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
		/// Like the other status getters, this reads only the selected channel and throws if that
		/// channel lacks the matching interface, since the as cast then gives null.
		/// </summary>
		public byte CompressorEnableStatus
		{
			get { return (SelectedChannel as IHaveCompressor).Compressor.Enable; }
		}

		/// <summary>
		/// Same first-channel-as-reference scan as PolarityIndeterminate, over the compressor
		/// fields Enable, Gain, Threshold, Attack, CompressorRatio, Release, DelayEnable and
		/// DelayTime. Any one of these fields differing on any channel returns true.
		/// </summary>
		public bool CompressorIndeterminate
		{
			get
			{
				bool first = true;
				byte compressorEnable = 0;
				byte compressorGroup = 0;
				decimal gain = 0;
				decimal threshold = 0;
				UInt16 attack = 0;
				byte compressorRatio = 0;
				UInt16 release = 0;
				byte delayEnable = 0;
				decimal delayTime = 0;

				foreach (CSpeakerOutput channel in Channels)
				{
					if (first)
					{
						compressorEnable = channel.Compressor.Enable;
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

					if (channel.Compressor.Enable != compressorEnable || channel.Compressor.Gain != gain || channel.Compressor.Threshold != threshold ||
						channel.Compressor.Attack != attack || channel.Compressor.CompressorRatio != compressorRatio || channel.Compressor.Release != release || 
                        channel.Compressor.DelayEnable != delayEnable || channel.Compressor.DelayTime != delayTime)
						return true;
				}

				return false;
			}
		}

		public byte DelayEnableStatus
		{
			get { return (SelectedChannel as IHaveDelay).Delay.Enable; }
		}

		/// <summary>
		/// True when any channel's delay Enable or DelayTime differs from the first channel's. For
		/// example, times 10, 10, 12 stop on the third channel and return true.
		/// </summary>
		public bool DelayIndeterminate
		{
			get
			{
				bool first = true;
				byte delayEnable = 0;
				decimal delayTime = 0;

				foreach (CSpeakerOutput channel in Channels)
				{
					if (first)
					{
						delayEnable = channel.Delay.Enable;
						delayTime = channel.Delay.DelayTime;

						first = false;
					}

					if (channel.Delay.Enable != delayEnable || channel.Delay.DelayTime != delayTime)
						return true;
				}

				return false;
			}
		}

		public byte EqEnableStatus
		{
			get { return (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.EqEnable; }
		}

		/// <summary>
		/// Private part of GraphicEqualizerIndeterminate that checks only the EqEnable flag of
		/// every channel against the first channel's value.
		/// </summary>
		private bool EqEnableIndeterminate
		{
			get 
			{
				bool first = true;
				byte eqEnable = 0;

				foreach (CSpeakerOutput channel in Channels)
				{
					if (first)
					{
						eqEnable = channel.GraphicEqualizer.EqEnable;
						first = false;
					}

					if (channel.GraphicEqualizer.EqEnable != eqEnable)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Walks the selected channel's bands and, for each one, uses the band's ObjectIndex to
		/// pick the same band position in every channel's EQBand array. The reference is reset per
		/// band, so band 0 and band 1 are compared independently: channel values 3 and 3 for band 0
		/// pass, and 2 and 5 for band 1 return true. Every channel's EQBand array must cover every
		/// ObjectIndex of the selected channel.
		/// </summary>
		private bool EqFilterIndeterminate
		{
			get
			{
				bool first = true;
				decimal eqFilter = 0;

				foreach (CEQBand eqBand in (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.EQBand)
				{
                    first = true;
                    foreach (IHaveGraphicEqualizer channel in Channels)
                    {
                        if (first)
                        {
                            eqFilter = channel.GraphicEqualizer.EQBand[(int)eqBand.ObjectIndex].EqFilter;
                            first = false;
                        }

                        if (channel.GraphicEqualizer.EQBand[(int)eqBand.ObjectIndex].EqFilter != eqFilter)
                            return true;
                    }
				}

				return false;
			}
		}

		public bool GraphicEqualizerIndeterminate
		{
			get
			{
                // The || short-circuits, so when EqEnable already differs the per-band scan is
                // skipped.
                return (this.EqEnableIndeterminate || this.EqFilterIndeterminate);
			}
		}

		public byte LimiterEnableStatus
		{
			get { return (SelectedChannel as IHaveLimiter).Limiter.Enable; }
		}

		/// <summary>
		/// True when any channel's limiter Enable or Threshold differs from the first channel's; an
		/// empty Channels collection gives false.
		/// </summary>
		public bool LimiterIndeterminate
		{
			get
			{
				bool first = true;
				byte limiterEnable = 0;
				decimal threshold = 0;

				foreach (CSpeakerOutput channel in Channels)
				{
					if (first)
					{
						limiterEnable = channel.Limiter.Enable;
						threshold = channel.Limiter.Threshold;

						first = false;
					}

                    if (channel.Limiter.Enable != limiterEnable || channel.Limiter.Threshold != threshold)
						return true;
				}

				return false;
			}
		}

		#endregion

		#region Meters

		/// <summary>
		/// Meter levels always come from the selected channel, and only that channel's meters have
		/// listeners attached in SelectedChannelChanged.
		/// </summary>
		public Decimal PreGainMeterLevel
		{
			get { return (SelectedChannel as CSpeakerOutput).PreGainMeter.Level; }
		}

		public Decimal PostGainMeterLevel
		{
			get { return (SelectedChannel as CSpeakerOutput).PostGainMeter.Level; }
		}

		public Decimal PostProcessMeterLevel
		{
			get { return (SelectedChannel as CSpeakerOutput).PostProcessMeter.Level; }
		}

		#endregion

		#endregion

		#region Constructors

		public SpeakerOutputModel()
		{
			// Channels added after this subscription get their listeners through
			// Channels_CollectionChanged; a channel already in the collection before this line
			// runs does not pass through that handler.
			Channels.CollectionChanged += new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
		}

		/// <summary>
		/// Undoes setup in order: meter listeners on the selected channel, then Deactivate, then
		/// the collection listener and every per-channel listener, and finally the base. Removing a
		/// handler with a newly built delegate works because delegates compare equal by target and
		/// method.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (SelectedChannel != null)
			{
				(SelectedChannel as CSpeakerOutput).PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);

				(SelectedChannel as CSpeakerOutput).PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

				(SelectedChannel as CSpeakerOutput).PostProcessMeter.PropertyChanged -= new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
			}

			Deactivate();

			// Unhooking the collection before walking Channels stops later collection changes from
			// attaching listeners to this disposed model.
			Channels.CollectionChanged -= new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);

			foreach (CSpeakerOutput channel in Channels)
			{
				channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);

				channel.Compressor.PropertyChanged -= new PropertyChangedEventHandler(Compressor_PropertyChanged);

				channel.Delay.PropertyChanged -= new PropertyChangedEventHandler(Delay_PropertyChanged);

				channel.GraphicEqualizer.PropertyChanged -= new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);

				channel.Limiter.PropertyChanged -= new PropertyChangedEventHandler(Limiter_PropertyChanged);

				foreach (CEQBand eQBand in channel.GraphicEqualizer.EQBand)
				{
					eQBand.PropertyChanged -= new PropertyChangedEventHandler(EQBand_PropertyChanged);
				}

				foreach (CFilter filter in channel.Filter)
				{
					filter.PropertyChanged -= new PropertyChangedEventHandler(Filter_PropertyChanged);
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Callbacks

		/// <summary>
		/// Add supplies only NewItems, Remove only OldItems, and Replace both, so a replaced
		/// channel gains and loses listeners in one call. Listeners go on each sub-object as well
		/// as the channel, and each kind feeds its own handler below.
		/// </summary>
		private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (CSpeakerOutput channel in e.NewItems)
				{
					channel.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);

					channel.Compressor.PropertyChanged += new PropertyChangedEventHandler(Compressor_PropertyChanged);

					channel.Delay.PropertyChanged += new PropertyChangedEventHandler(Delay_PropertyChanged);

					channel.GraphicEqualizer.PropertyChanged += new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);

					channel.Limiter.PropertyChanged += new PropertyChangedEventHandler(Limiter_PropertyChanged);

					foreach (CEQBand eQBand in channel.GraphicEqualizer.EQBand)
					{
						eQBand.PropertyChanged += new PropertyChangedEventHandler(EQBand_PropertyChanged);
					}

					foreach (CFilter filter in channel.Filter)
					{
						filter.PropertyChanged += new PropertyChangedEventHandler(Filter_PropertyChanged);
					}
				}
			}

			// Removal mirrors the addition list, so every += above has a matching -= here and in
			// Dispose.
			if (e.OldItems != null)
			{
				foreach (CSpeakerOutput channel in e.OldItems)
				{
					channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);

					channel.Compressor.PropertyChanged -= new PropertyChangedEventHandler(Compressor_PropertyChanged);

					channel.Delay.PropertyChanged -= new PropertyChangedEventHandler(Delay_PropertyChanged);

					channel.GraphicEqualizer.PropertyChanged -= new PropertyChangedEventHandler(GraphicEqualizer_PropertyChanged);

					channel.Limiter.PropertyChanged -= new PropertyChangedEventHandler(Limiter_PropertyChanged);

					foreach (CEQBand eQBand in channel.GraphicEqualizer.EQBand)
					{
						eQBand.PropertyChanged -= new PropertyChangedEventHandler(EQBand_PropertyChanged);
					}

					foreach (CFilter filter in channel.Filter)
					{
						filter.PropertyChanged -= new PropertyChangedEventHandler(Filter_PropertyChanged);
					}
				}
			}
		}

		/// <summary>
		/// A change to any band property, whatever its name, can alter EqFilterIndeterminate, so
		/// only the combined flag is raised.
		/// </summary>
		void EQBand_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged("GraphicEqualizerIndeterminate");
		}

		/// <summary>
		/// Other channel property names are ignored. Polarity is raised alongside its Indeterminate
		/// flag because the getter reads the selected channel while the flag reads all channels.
		/// </summary>
		void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Polarity")
			{
				RaisePropertyChanged("Polarity");
				RaisePropertyChanged("PolarityIndeterminate");
			}
		}

		/// <summary>
		/// Only the listed names raise notifications; any other filter property is ignored. Both
		/// properties are raised because FilterStatus reads type and Enable while
		/// FiltersIndeterminate compares whole filters.
		/// </summary>
		void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
		/// Threshold feeds only the cross-channel comparison, while Enable also changes
		/// LimiterEnableStatus, so it raises both.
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
			}
		}

		/// <summary>
		/// Any property name other than EqEnable raises only the combined flag, since band or
		/// filter data can change the comparison without touching the status.
		/// </summary>
		void GraphicEqualizer_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
		/// Enable changes both the status and the comparison; DelayTime affects only the
		/// comparison; other names are ignored.
		/// </summary>
		void Delay_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
		/// Enable raises the status and the comparison flag, the other listed compressor fields
		/// raise only the comparison, and unlisted names are ignored.
		/// </summary>
		void Compressor_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
		/// Meter callbacks forward only Level changes, each under the name of the model property
		/// that reads that meter.
		/// </summary>
		void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "Level")
				RaisePropertyChanged("PostProcessMeterLevel");
		}

		void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
				RaisePropertyChanged("PostGainMeterLevel");
		}

		void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
				RaisePropertyChanged("PreGainMeterLevel");
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Moves the three meter listeners from the old channel to the new one. When meters are
		/// available and the model is active, it also switches the meters off for the old channel
		/// and on for the new one, all before the base handles the change. Reselecting an equal
		/// channel skips the old-channel block.
		/// </summary>
		protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
		{
			if (oldChannel != null && !oldChannel.Equals(newChannel))
			{
				(oldChannel as CSpeakerOutput).PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);

				(oldChannel as CSpeakerOutput).PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

				(oldChannel as CSpeakerOutput).PostProcessMeter.PropertyChanged -= new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);

				if (AreMetersAvailable && IsActive)
					EnableMeters(false, oldChannel);
			}

			if (newChannel != null)
			{
				(newChannel as CSpeakerOutput).PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);

				(newChannel as CSpeakerOutput).PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

				(newChannel as CSpeakerOutput).PostProcessMeter.PropertyChanged += new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);

				if (AreMetersAvailable && IsActive)
					EnableMeters(true, newChannel);
			}

			base.SelectedChannelChanged(oldChannel, newChannel);
		}

		/// <summary>
		/// Builds one command carrying wrappers of all three meters of the channel; Convert.ToByte
		/// turns true into 1 and false into 0 for the Enable field. A null channel throws
		/// ArgumentNullException before anything is sent.
		/// </summary>
		protected override void EnableMeters(bool enable, IChannel channel)
		{
			if (channel == null)
				throw new ArgumentNullException("channel");

			CMeter[] meters = new CMeter[3];
			meters[0] = new CMeter((channel as CSpeakerOutput).PreGainMeter);
			meters[1] = new CMeter((channel as CSpeakerOutput).PostGainMeter);
			meters[2] = new CMeter((channel as CSpeakerOutput).PostProcessMeter);

			CMeterCmd cmd = new CMeterCmd
			{
				Enable = Convert.ToByte(enable),
				Meter = meters
			};

			CommandConsumer.SendCommand(cmd);
		}

		#endregion

        /// <summary>
        /// Serializes the selected channel's compressor into a wrapper element and keeps its first
        /// child, which is what FromXml reads; if ToXml adds no child, First throws
        /// InvalidOperationException. A target is any channel whose RoomLocationID and LocationID
        /// both differ from the selected channel's, so a channel sharing either one is skipped.
        /// </summary>
        public void SyncCompressor()
        {
            XElement element = new XElement("Compressor");
            (SelectedChannel as IHaveCompressor).Compressor.ToXml(ref element);

            element = element.Elements().First();

            foreach (IChannel myChannel in this.Channels)
            {
                if(!myChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !myChannel.LocationID.Equals(SelectedChannel.LocationID))
                { 
                // The copy is created with the target's runtime type through a constructor taking
                // the target's compressor, filled with the target's values, and then overwritten
                // from the selected channel's XML. CopyPropertiesTo next copies the properties
                // named by GetIdentifiers from the target's own compressor onto the copy, so those
                // values come from the target, not the XML, and the command takes its location IDs
                // from the copy. The target's compressor object is not changed here; only the
                // command is sent.
                CCompressor myCompressor = (CCompressor)Activator.CreateInstance(((IHaveCompressor)myChannel).Compressor.GetType(),  ((IHaveCompressor)myChannel).Compressor);
                myCompressor.SetValues(((IHaveCompressor)myChannel).Compressor);
                myCompressor.FromXml(element, "", true, true);
                    
                ((IHaveCompressor)myChannel).Compressor.CopyPropertiesTo(myCompressor, myCompressor.GetIdentifiers());
                    
                CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = myCompressor,
                        LocationID = new CLocationID(myCompressor.LocationID),
                        RoomLocationID = new CLocationID(myCompressor.RoomLocationID),
                        PropertyID = (uint)myCompressor.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Same copy-and-send sequence as SyncCompressor, applied to the delay block, with the same
        /// rule that both location IDs must differ from the selected channel's.
        /// </summary>
        public void SyncDelay()
        {
            XElement element = new XElement("Delay");
            (SelectedChannel as IHaveDelay).Delay.ToXml(ref element);
            element = element.Elements().First();

            foreach (IChannel myChannel in this.Channels)
            {
                if (!myChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !myChannel.LocationID.Equals(SelectedChannel.LocationID))
                { 
                CDelay myDelay = (CDelay)Activator.CreateInstance(((IHaveDelay)myChannel).Delay.GetType(), ((IHaveDelay)myChannel).Delay);
                myDelay.SetValues(((IHaveDelay)myChannel).Delay);
                myDelay.FromXml(element, "", true, true);

                ((IHaveDelay)myChannel).Delay.CopyPropertiesTo(myDelay, myDelay.GetIdentifiers());
                CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = myDelay,
                        LocationID = new CLocationID(myDelay.LocationID),
                        RoomLocationID = new CLocationID(myDelay.RoomLocationID),
                        PropertyID = (uint)myDelay.DataType                        
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Runs the sync sequence once per filter index z of the selected channel, so four filters
        /// and two target channels send eight commands. Each target must have a filter at every
        /// such index.
        /// </summary>
        public void SyncFilter()
        {
            for (int z = 0; z < (SelectedChannel as CSpeakerOutput).Filter.Length; z++)
            {
                XElement element = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[z].ToXml(ref element);
                element = element.Elements().First();

                foreach (IChannel myChannel in this.Channels)
                {
                    if (!myChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !myChannel.LocationID.Equals(SelectedChannel.LocationID))
                    { 
                    CFilter myFilter = (CFilter)Activator.CreateInstance(((IHaveFilters)myChannel).Filter[z].GetType(), ((IHaveFilters)myChannel).Filter[z]);
                    myFilter.SetValues(((IHaveFilters)myChannel).Filter[z]);
                    myFilter.FromXml(element, "", true, true);

                    ((IHaveFilters)myChannel).Filter[z].CopyPropertiesTo(myFilter, myFilter.GetIdentifiers());

                    CSetValueObjectCmd cmd = new CSetValueObjectCmd
                        {
                            ObjectData = myFilter,
                            LocationID = new CLocationID(myFilter.LocationID),
                            RoomLocationID = new CLocationID(myFilter.RoomLocationID),
                            PropertyID = (uint)myFilter.DataType                            
                        };
                        CommandConsumer.SendCommand(cmd);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other Sync methods, polarity goes through the base SetValue with true as the
        /// last argument instead of building per-channel commands here.
        /// </summary>
        public void SyncPolarity()
        {
            SetValue(CSpeakerOutput.PolarityPropertyID, this.Polarity, true);
        }

        /// <summary>
        /// Same sequence as SyncCompressor for the whole graphic equalizer object, sending one
        /// command per target channel.
        /// </summary>
        public void SyncGraphicEQ()
        {
            XElement element = new XElement("GraphicEqualizer");
            (SelectedChannel as IHaveGraphicEqualizer).GraphicEqualizer.ToXml(ref element);
            element = element.Elements().First();

            foreach (IChannel myChannel in this.Channels)
            {
                if (!myChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !myChannel.LocationID.Equals(SelectedChannel.LocationID))
                {
                CGraphicEqualizer myEQ = (CGraphicEqualizer)Activator.CreateInstance(((IHaveGraphicEqualizer)myChannel).GraphicEqualizer.GetType(), ((IHaveGraphicEqualizer)myChannel).GraphicEqualizer);
                myEQ.SetValues(((IHaveGraphicEqualizer)myChannel).GraphicEqualizer);
                myEQ.FromXml(element, "", true, true);

                ((IHaveGraphicEqualizer)myChannel).GraphicEqualizer.CopyPropertiesTo(myEQ, myEQ.GetIdentifiers());

                CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = myEQ,
                        LocationID = new CLocationID(myEQ.LocationID),
                        RoomLocationID = new CLocationID(myEQ.RoomLocationID),
                        PropertyID = (uint)myEQ.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Same sequence as SyncCompressor for the limiter, sending one command per target channel
        /// whose location IDs both differ from the selected channel's.
        /// </summary>
        public void SyncLimiter()
        {
            XElement element = new XElement("Limiter");
            (SelectedChannel as IHaveLimiter).Limiter.ToXml(ref element);
            element = element.Elements().First();

            foreach (IChannel myChannel in this.Channels)
            {
                if (!myChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !myChannel.LocationID.Equals(SelectedChannel.LocationID))
                { 
                CLimiter myLimiter = (CLimiter)Activator.CreateInstance(((IHaveLimiter)myChannel).Limiter.GetType(), ((IHaveLimiter)myChannel).Limiter);
                myLimiter.SetValues(((IHaveLimiter)myChannel).Limiter);
                myLimiter.FromXml(element, "", true, true);

                ((IHaveLimiter)myChannel).Limiter.CopyPropertiesTo(myLimiter, myLimiter.GetIdentifiers());

                CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = myLimiter,
                        LocationID = new CLocationID(myLimiter.LocationID),
                        RoomLocationID = new CLocationID(myLimiter.RoomLocationID),
                        PropertyID = (uint)myLimiter.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
    }
}
