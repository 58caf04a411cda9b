/*
 * Keeps a view model for a group of Zalviro processing channels: it turns change notifications
 * from each channel's compressor, delay, feedback eliminator and filters into summary properties
 * for the selected channel, plus flags that say whether the channels disagree. The constructor and
 * Channels_CollectionChanged attach handlers, and Dispose detaches them, so every channel in
 * Channels is subscribed exactly once. Only the selected channel's level meter is watched, and
 * SelectedChannelChanged moves that subscription and the hardware meter request when the selection
 * changes. The Sync methods copy one block's settings from the selected channel to the other
 * channels by sending a set command for each of them.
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
	/// Every item in Channels has to be a CZalviroProcBlock; the casting loops throw on any other
	/// channel type.
	/// </summary>
	public class ZalviroProcBlockModel : ChannelModel
	{

		/// <summary>
		/// Channels that are already in the collection when the base constructor returns get their
		/// handlers here; channels added later get them in Channels_CollectionChanged.
		/// </summary>
		public ZalviroProcBlockModel() : base()
		{
			Channels.CollectionChanged += Channels_CollectionChanged;

			foreach (CZalviroProcBlock channel in Channels)
			{
				channel.Compressor.PropertyChanged += Compressor_PropertyChanged;
				channel.ZalviroDelay.PropertyChanged += Delay_PropertyChanged;
				channel.FeedbackElimination.PropertyChanged += FeedbackElimination_PropertyChanged;

				foreach (CFilter filter in channel.Filter)
				{
					filter.PropertyChanged += Filter_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// The meter handler comes off first and Deactivate runs before the channel handlers are
		/// removed. After that, base.Dispose runs last, once every subscription made by this class
		/// is gone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (SelectedChannel != null)
			{
				(SelectedChannel as CZalviroProcBlock).ProcLevelMeter.PropertyChanged -= ProcLevelMeter_PropertyChanged;
			}
			Deactivate();

			Channels.CollectionChanged -= Channels_CollectionChanged;

			foreach (CZalviroProcBlock channel in Channels)
			{
				channel.Compressor.PropertyChanged -= Compressor_PropertyChanged;
				channel.ZalviroDelay.PropertyChanged -= Delay_PropertyChanged;
				channel.FeedbackElimination.PropertyChanged -= FeedbackElimination_PropertyChanged;

				foreach (CFilter filter in channel.Filter)
				{
					filter.PropertyChanged -= Filter_PropertyChanged;
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Each added channel gets the same four kinds of handler the constructor attaches, and
		/// each removed channel loses them. An event whose NewItems and OldItems are both null
		/// changes no subscriptions.
		/// </summary>
		void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (CZalviroProcBlock channel in e.NewItems)
				{
					channel.Compressor.PropertyChanged += Compressor_PropertyChanged;
					channel.ZalviroDelay.PropertyChanged += Delay_PropertyChanged;
					channel.FeedbackElimination.PropertyChanged += FeedbackElimination_PropertyChanged;

					foreach (CFilter filter in channel.Filter)
					{
						filter.PropertyChanged += Filter_PropertyChanged;
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (CZalviroProcBlock channel in e.OldItems)
				{
					channel.Compressor.PropertyChanged -= Compressor_PropertyChanged;
					channel.ZalviroDelay.PropertyChanged -= Delay_PropertyChanged;
					channel.FeedbackElimination.PropertyChanged -= FeedbackElimination_PropertyChanged;

					foreach (CFilter filter in channel.Filter)
					{
						filter.PropertyChanged -= Filter_PropertyChanged;
					}
				}
			}
		}

		/// <summary>
		/// Any change to a filter's shape, gain or enable state can change both the selected
		/// channel's summary and the cross-channel comparison, so both are raised; other filter
		/// properties are ignored.
		/// </summary>
		void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
		/// Enable affects both the status and the agreement check, but DelayTime only affects
		/// agreement, so it raises just DelayIndeterminate.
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
		/// Only Enable changes CompressorEnableStatus. The other listed settings are the ones
		/// CompressorIndeterminate compares, so a change to any of them re-raises only that flag.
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
				// These are the compressor's own delay settings, separate from ZalviroDelay.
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
		/// Every property except FeedbackEnable falls to default and raises only the indeterminate
		/// flag, including properties that FeedbackEliminationIndeterminate does not compare.
		/// </summary>
		void FeedbackElimination_PropertyChanged(object sender, PropertyChangedEventArgs e)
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

		/// <summary>
		/// Only the selected channel's meter is wired to this handler, so this always reports that
		/// channel's level.
		/// </summary>
		void ProcLevelMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				RaisePropertyChanged("ProcLevelMeterLevel");
			}
		}


		/// <summary>
		/// Reports True when at least one filter of the selected channel has a type other than None
		/// and is enabled. For example, with two filters (None, enabled) and (some type, disabled),
		/// the result is False. Reading it needs SelectedChannel set, because a null selection ends
		/// in a NullReferenceException.
		/// </summary>
		public byte FilterStatus
		{
			get
			{
				foreach (CFilter filter in (SelectedChannel as IHaveFilters).Filter)
				{
					if (filter.FilterType != (byte)EFilterType.None && filter.Enable == (byte)EBoolean.True) return (byte)EBoolean.True;
				}

				return (byte)EBoolean.False;
			}
		}

		/// <summary>
		/// Each filter index of the selected channel is compared across channels 1..Count-1 against
		/// channel 0. With 3 channels and 4 filters that makes 4 × 2 = 8 FilterEquals checks, and
		/// the first mismatch returns true. With zero or one channel the inner loop never runs and
		/// the result is false.
		/// </summary>
		public bool FiltersIndeterminate
		{
			get
			{
				for (int i = 0; i < (SelectedChannel as IHaveFilters).Filter.Length; i++)
				{
					for (int j = 1; j < Channels.Count; j++)
					{
						if (!(Channels[j] as IHaveFilters).Filter[i].FilterEquals((Channels[0] as CZalviroProcBlock).Filter[i])) return true;
					}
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
		/// The first channel's compressor values become the reference, and every channel, the first
		/// included, is compared field by field against it. An empty Channels leaves the loop
		/// unentered and returns false.
		/// </summary>
		public bool CompressorIndeterminate
		{
			get
			{
				bool first = true;
				byte enable = 0;
				decimal gain = 0;
				byte group = 0;
				decimal threshold = 0;
				ushort attack = 0;
				byte ratio = 0;
				ushort release = 0;
				byte delayEnable = 0;
				decimal delay = 0;

				foreach (CZalviroProcBlock zalviroProc in Channels)
				{
					if (first)
					{
						enable = zalviroProc.Compressor.Enable;
						group = zalviroProc.Compressor.CompressorGroup;
						gain = zalviroProc.Compressor.Gain;
						threshold = zalviroProc.Compressor.Threshold;
						attack = zalviroProc.Compressor.Attack;
						ratio = zalviroProc.Compressor.CompressorRatio;
						release = zalviroProc.Compressor.Release;
						delayEnable = zalviroProc.Compressor.DelayEnable;
						delay = zalviroProc.Compressor.DelayTime;
						first = false;
					}

					if (zalviroProc.Compressor.Enable != enable
						|| zalviroProc.Compressor.Gain != gain
						|| zalviroProc.Compressor.CompressorGroup != group
						|| zalviroProc.Compressor.Threshold != threshold
						|| zalviroProc.Compressor.Attack != attack
						|| zalviroProc.Compressor.CompressorRatio != ratio
						|| zalviroProc.Compressor.Release != release
						|| zalviroProc.Compressor.DelayEnable != delayEnable
						|| zalviroProc.Compressor.DelayTime != delay) return true;
				}

				return false;
			}
		}


		/// <summary>
		/// Like the other status getters, this reads only the selected channel and needs a non-null
		/// SelectedChannel.
		/// </summary>
		public byte DelayEnableStatus
		{
			get
			{
				return (SelectedChannel as CZalviroProcBlock).ZalviroDelay.Enable;
			}
		}

		/// <summary>
		/// This uses the same first-channel-as-reference comparison as CompressorIndeterminate,
		/// limited to the delay's Enable and DelayTime.
		/// </summary>
		public bool DelayIndeterminate
		{
			get
			{
				bool first = true;
				byte enable = 0;
				decimal delay = 0;

				foreach (CZalviroProcBlock zalviroProc in Channels)
				{
					if (first)
					{
						enable = zalviroProc.ZalviroDelay.Enable;
						delay = zalviroProc.ZalviroDelay.DelayTime;
						first = false;
					}

					if (zalviroProc.ZalviroDelay.Enable != enable
						|| zalviroProc.ZalviroDelay.DelayTime != delay) return true;
				}

				return false;
			}
		}


		/// <summary>
		/// Any non-zero FeedbackEnable byte counts as enabled.
		/// </summary>
		public bool FeedbackEnableStatus
		{
			get
			{
				return (SelectedChannel as IHaveFeedbackElimination).FeedbackElimination.FeedbackEnable != 0;
			}
		}

		/// <summary>
		/// Enable and ring enable are compared as booleans, so raw values 1 and 2 count as equal,
		/// while bandwidth, depth, gain and mode must match exactly.
		/// </summary>
		public bool FeedbackEliminationIndeterminate
		{
			get
			{
				bool first = true;
				bool enable = false;
				byte bandwidth = 0;
				byte depth = 0;
				decimal gain = 0;
				byte mode = 0;
				bool ring = false;

				foreach (IHaveFeedbackElimination channel in Channels)
				{
					if (first)
					{
						enable = channel.FeedbackElimination.FeedbackEnable != 0;
						bandwidth = channel.FeedbackElimination.FeedbackBandwidth;
						depth = channel.FeedbackElimination.FeedbackDepth;
						gain = channel.FeedbackElimination.FeedbackGain;
						mode = channel.FeedbackElimination.FeedbackMode;
						ring = channel.FeedbackElimination.FeedbackRingEnable != 0;
						first = false;
					}

					// This is parsed as (FeedbackEnable != 0) != enable. For example,
					// FeedbackEnable 2 gives true, which matches a reference of true and so does
					// not mark the channels as differing.
					if (channel.FeedbackElimination.FeedbackEnable != 0 != enable
						|| channel.FeedbackElimination.FeedbackBandwidth != bandwidth
						|| channel.FeedbackElimination.FeedbackDepth != depth
						|| channel.FeedbackElimination.FeedbackGain != gain
						|| channel.FeedbackElimination.FeedbackMode != mode
						|| channel.FeedbackElimination.FeedbackRingEnable != 0 != ring) return true;
				}

				return false;
			}
		}


		/// <summary>
		/// This returns the level stored on the selected channel's meter, which is updated and
		/// announced through ProcLevelMeter_PropertyChanged.
		/// </summary>
		public decimal ProcLevelMeterLevel
		{
			get
			{
				return (SelectedChannel as CZalviroProcBlock).ProcLevelMeter.Level;
			}
		}


		/// <summary>
		/// The old channel is unhooked only when it differs from the new one, so reselecting the
		/// same channel does not leave its meter unsubscribed. Meter commands go out only while
		/// meters are available and the model is active, and the base implementation runs after
		/// both channels have been handled.
		/// </summary>
		protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
		{
			if (oldChannel != null && !oldChannel.Equals(newChannel))
			{
				(oldChannel as CZalviroProcBlock).ProcLevelMeter.PropertyChanged -= ProcLevelMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
					EnableMeters(false, oldChannel);
                }
			}

			if (newChannel != null)
			{
				(newChannel as CZalviroProcBlock).ProcLevelMeter.PropertyChanged += ProcLevelMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
					EnableMeters(true, newChannel);
                }
			}

			base.SelectedChannelChanged(oldChannel, newChannel);
		}

		/// <summary>
		/// The command carries a single CMeter built from the channel's ProcLevelMeter, with Enable
		/// set to True or False as requested.
		/// </summary>
		protected override void EnableMeters(bool enable, IChannel channel)
		{
			if (channel == null) throw new ArgumentNullException("channel");

			CMeterCmd cmd = new CMeterCmd
			{
				Enable = (byte)(enable ? EBoolean.True : EBoolean.False),
                Meter = new CMeter[]
				{
					new CMeter((channel as CZalviroProcBlock).ProcLevelMeter)
				}
			};

			CommandConsumer.SendCommand(cmd);
		}


		/// <summary>
		/// The selected channel's compressor is written into a wrapper element named Compressor,
		/// and its first child is taken as the settings to copy. For each other channel, a new
		/// object of the target compressor's runtime type is filled from the target, overlaid with
		/// that XML, and then has the properties named by GetIdentifiers copied back from the
		/// target's own compressor. That way the values come from the selected channel while the
		/// identifiers stay the target's.
		/// </summary>
		public void SyncCompressor()
		{
			XElement tmpElem = new XElement("Compressor");
			(SelectedChannel as IHaveCompressor).Compressor.ToXml(ref tmpElem, string.Empty, 0);
			// First() throws if ToXml added no child element to the wrapper.
			tmpElem = tmpElem.Elements().First();

			foreach (IChannel channel in Channels)
			{
				// A channel is updated only when both its RoomLocationID and its LocationID differ
				// from the selected channel's, which always leaves out the selected channel
				// itself.
				if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
				{
					CCompressor compressor = (CCompressor)Activator.CreateInstance((channel as IHaveCompressor).Compressor.GetType(), (channel as IHaveCompressor).Compressor);
					compressor.SetValues((channel as IHaveCompressor).Compressor);
					compressor.FromXml(tmpElem);
					(channel as IHaveCompressor).Compressor.CopyPropertiesTo(compressor, compressor.GetIdentifiers());

					// The addressing fields are read from the rebuilt object after the identifiers
					// were copied back, so each command is sent to its own channel.
					CSetValueObjectCmd cmd = new CSetValueObjectCmd
					{
						ObjectData = compressor,
						LocationID = new CLocationID(compressor.LocationID),
						RoomLocationID = new CLocationID(compressor.RoomLocationID),
						PropertyID = (UInt32)compressor.DataType
					};

					CommandConsumer.SendCommand(cmd);
				}
			}
		}

		/// <summary>
		/// This follows the same serialize, rebuild and send steps as SyncCompressor, applied to
		/// ZalviroDelay, and sends one command per channel that passes the location test.
		/// </summary>
		public void SyncDelay()
		{
			XElement tmpElem = new XElement("Delay");
			(SelectedChannel as CZalviroProcBlock).ZalviroDelay.ToXml(ref tmpElem, string.Empty, 0);
			tmpElem = tmpElem.Elements().First();

			foreach (IChannel channel in Channels)
			{
				if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
				{
					CZalviroDelay delay = (CZalviroDelay)Activator.CreateInstance((channel as CZalviroProcBlock).ZalviroDelay.GetType(), (channel as CZalviroProcBlock).ZalviroDelay);
					delay.SetValues((channel as CZalviroProcBlock).ZalviroDelay);
					delay.FromXml(tmpElem);
					(channel as CZalviroProcBlock).ZalviroDelay.CopyPropertiesTo(delay, delay.GetIdentifiers());

					CSetValueObjectCmd cmd = new CSetValueObjectCmd
					{
						ObjectData = delay,
						LocationID = new CLocationID(delay.LocationID),
						RoomLocationID = new CLocationID(delay.RoomLocationID),
						PropertyID = (UInt32)delay.DataType
					};

					CommandConsumer.SendCommand(cmd);
				}
			}
		}

		/// <summary>
		/// A fresh XML snapshot is taken for each filter index of the selected channel and applied
		/// to the same index on every other qualifying channel, so the target channels need at
		/// least as many filters as the selected one. For example, 4 filters and 2 target channels
		/// send 8 commands.
		/// </summary>
		public void SyncFilter()
		{
			for (int i = 0; i < (SelectedChannel as CZalviroProcBlock).Filter.Length; i++)
			{
				XElement tmpElem = new XElement("Filter");
				(SelectedChannel as IHaveFilters).Filter[i].ToXml(ref tmpElem, string.Empty, 0);
				tmpElem = tmpElem.Elements().First();

				foreach (IChannel channel in Channels)
				{
					if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
					{
						CFilter filter = (CFilter)Activator.CreateInstance((channel as IHaveFilters).Filter[i].GetType(), (channel as IHaveFilters).Filter[i]);
						filter.SetValues((channel as IHaveFilters).Filter[i]);
						filter.FromXml(tmpElem);
						(channel as IHaveFilters).Filter[i].CopyPropertiesTo(filter, filter.GetIdentifiers());

						CSetValueObjectCmd cmd = new CSetValueObjectCmd
						{
							ObjectData = filter,
							LocationID = new CLocationID(filter.LocationID),
							RoomLocationID = new CLocationID(filter.RoomLocationID),
							PropertyID = (UInt32)filter.DataType
						};

						CommandConsumer.SendCommand(cmd);
					}
				}
			}
		}

		/// <summary>
		/// This follows the same pattern as SyncCompressor for the feedback eliminator. The wrapper
		/// element's name only serves as a container, since only its first child is passed to
		/// FromXml.
		/// </summary>
		public void SyncFeedbackElimination()
		{
			XElement tmpElem = new XElement("FeedbackElimnation");
			(SelectedChannel as IHaveFeedbackElimination).FeedbackElimination.ToXml(ref tmpElem, string.Empty, 0);
			tmpElem = tmpElem.Elements().First();

			foreach (IChannel channel in Channels)
			{
				if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
				{
					CFeedbackElimination feedback = (CFeedbackElimination)Activator.CreateInstance((channel as IHaveFeedbackElimination).FeedbackElimination.GetType(), (channel as IHaveFeedbackElimination).FeedbackElimination);
					feedback.SetValues((channel as IHaveFeedbackElimination).FeedbackElimination);
					feedback.FromXml(tmpElem);
					(channel as IHaveFeedbackElimination).FeedbackElimination.CopyPropertiesTo(feedback, feedback.GetIdentifiers());

					CSetValueObjectCmd cmd = new CSetValueObjectCmd
					{
						ObjectData = feedback,
						LocationID = new CLocationID(feedback.LocationID),
						RoomLocationID = new CLocationID(feedback.RoomLocationID),
						PropertyID = (UInt32)feedback.DataType
					};

					CommandConsumer.SendCommand(cmd);
				}
			}
		}
	}
}
