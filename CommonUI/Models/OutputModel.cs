/*
 * Presents one or more output channels (COutput) as a single bindable view model, with values read
 * from SelectedChannel. It subscribes to change events from every channel in Channels and from
 * each channel's compressor, delay, limiter, graphic equalizer, EQ bands and filters. It re-raises
 * those changes under its own property names so bound views refresh. The Indeterminate properties
 * compare all channels against the first one to show whether a multi-channel selection disagrees.
 * Meter events are followed only on the selected channel, and meter streaming is switched with
 * CMeterCmd. The Sync methods copy one block of the selected channel onto the other channels by
 * sending CSetValueObjectCmd commands.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;

namespace CommonUI.Models {
	public class OutputModel : ChannelModel {
		#region Ctor
		#region Private Fields
		/// <summary>
		/// One collection instance is kept for the model's lifetime and edited in place by
		/// RebuildAudioDestinationList, so views bound to it see incremental inserts and removals
		/// rather than a new list.
		/// </summary>
		private ObservableCollection<AudioSource> _AudioDestinationList = new ObservableCollection<AudioSource>();
		#endregion

		#region Public Methods
		public OutputModel() {
			// Per-channel handlers are attached and detached in Channels_CollectionChanged as
			// channels enter and leave Channels.
			Channels.CollectionChanged += Channels_CollectionChanged;
		}
		#endregion
		#endregion

		#region Dtor
		#region Protected Methods
		/// <summary>
		/// Removes every handler that Channels_CollectionChanged and SelectedChannelChanged
		/// attached, so that channel objects outliving this model no longer call back into it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Meter handlers are attached only to the selected channel, so only that channel needs
			// detaching here.
			if (SelectedChannel != null) {
				((COutput)SelectedChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
				((COutput)SelectedChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
				((COutput)SelectedChannel).PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
			}

			Deactivate();
			Channels.CollectionChanged -= Channels_CollectionChanged;

			// Mirrors the subscription block in Channels_CollectionChanged; a handler added there
			// but not removed here would keep this model reachable from the channel.
			foreach (COutput channel in Channels) {
				channel.PropertyChanged -= Channel_PropertyChanged;
				channel.Compressor.PropertyChanged -= Compressor_PropertyChanged;
				channel.Delay.PropertyChanged -= Delay_PropertyChanged;
				channel.Limiter.PropertyChanged -= Limiter_PropertyChanged;
				channel.GraphicEqualizer.PropertyChanged -= GraphicEqualizer_PropertyChanged;

				foreach (var eqBand in channel.GraphicEqualizer.EQBand) {
					eqBand.PropertyChanged -= EQBand_PropertyChanged;
				}

				foreach (var filter in channel.Filter) {
					filter.PropertyChanged -= Filter_PropertyChanged;
				}
			}

			base.Dispose(disposing);
		}
		#endregion
		#endregion

		#region Event Hendlers
		/// <summary>
		/// Keeps subscriptions in step with Channels: added channels get the channel, compressor,
		/// delay, limiter, equalizer, per-band and per-filter handlers, and removed channels lose
		/// the same set.
		/// </summary>
		private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.NewItems != null) {
				foreach (var channel in e.NewItems) {
					((COutput)channel).PropertyChanged += Channel_PropertyChanged;
					((COutput)channel).Compressor.PropertyChanged += Compressor_PropertyChanged;
					((COutput)channel).Delay.PropertyChanged += Delay_PropertyChanged;
					((COutput)channel).Limiter.PropertyChanged += Limiter_PropertyChanged;
					((COutput)channel).GraphicEqualizer.PropertyChanged += GraphicEqualizer_PropertyChanged;

					// Each EQ band and each filter raises its own PropertyChanged, so each needs a
					// separate handler besides the equalizer's.
					foreach (var eqBand in ((COutput)channel).GraphicEqualizer.EQBand) {
						eqBand.PropertyChanged += EQBand_PropertyChanged;
					}

					foreach (var filter in ((COutput)channel).Filter) {
						filter.PropertyChanged += Filter_PropertyChanged;          
					}
				}
			}

			if (e.OldItems != null) {
				foreach (var channel in e.OldItems) {
					((COutput)channel).PropertyChanged -= Channel_PropertyChanged;
					((COutput)channel).Compressor.PropertyChanged -= Compressor_PropertyChanged;
					((COutput)channel).Delay.PropertyChanged -= Delay_PropertyChanged;
					((COutput)channel).Limiter.PropertyChanged -= Limiter_PropertyChanged;
					((COutput)channel).GraphicEqualizer.PropertyChanged -= GraphicEqualizer_PropertyChanged;

					foreach (var eqBand in ((COutput)channel).GraphicEqualizer.EQBand) {
						eqBand.PropertyChanged -= EQBand_PropertyChanged;
					}

					foreach (var filter in ((COutput)channel).Filter) {
						filter.PropertyChanged -= Filter_PropertyChanged;
					}
				}
			}
		}

		/// <summary>
		/// Any change to any band can alter whether the channels' EQ curves still match, so the
		/// aggregate flag is re-raised without checking the property name.
		/// </summary>
		private void EQBand_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			RaisePropertyChanged("GraphicEqualizerIndeterminate");
		}

		/// <summary>
		/// Translates channel-level property names to this model's names; a change that affects
		/// agreement across channels also raises the matching Indeterminate flag.
		/// </summary>
		private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Polarity":
					RaisePropertyChanged("Polarity");
					RaisePropertyChanged("PolarityIndeterminate");
					break;
				case "MicLineSwitch":
					RaisePropertyChanged("MicLineSwitch");
					RaisePropertyChanged("MicLineSwitchIndeterminate");
					break;
				case "AudioDestinationLocationID":
					RaisePropertyChanged("AudioDestinationLocationID");
					break;
				case "AudioDestinationList":
					// The list is refreshed before the notification so that listeners re-reading
					// it get the updated contents.
					RebuildAudioDestinationList();
					RaisePropertyChanged("AudioDestinationList");
					break;
			}
		}

		/// <summary>
		/// Every listed filter setting can change both the summary status and cross-channel
		/// agreement; other property names are ignored.
		/// </summary>
		private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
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

		private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Enable":
					RaisePropertyChanged("LimiterEnableStatus");
					RaisePropertyChanged("LimiterIndeterminate");
					break;
				// Threshold does not feed LimiterEnableStatus, so only the agreement flag is
				// raised.
				case "Threshold":
					RaisePropertyChanged("LimiterIndeterminate");
					break;
			}
		}

		/// <summary>
		/// Every equalizer property feeds GraphicEqualizerIndeterminate; only EqEnable also changes
		/// EqEnableStatus.
		/// </summary>
		private void GraphicEqualizer_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == "EqEnable") {
				RaisePropertyChanged("EqEnableStatus");
				RaisePropertyChanged("GraphicEqualizerIndeterminate");
			} else {
				RaisePropertyChanged("GraphicEqualizerIndeterminate");
			}
		}

		private void Delay_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Enable":
					RaisePropertyChanged("DelayEnableStatus");
					RaisePropertyChanged("DelayIndeterminate");
					break;
				case "DelayTime":
					RaisePropertyChanged("DelayIndeterminate");
					break;
			}
		}

		private void Compressor_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Enable":
					RaisePropertyChanged("CompressorEnableStatus");
					RaisePropertyChanged("CompressorIndeterminate");
					break;
				// These are exactly the fields CompressorIndeterminate compares; Enable is handled
				// above because it also drives CompressorEnableStatus.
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
		/// Meter handlers only pass on Level changes of the selected channel's meters; they are
		/// moved between channels in SelectedChannelChanged.
		/// </summary>
		private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == "Level") {
				RaisePropertyChanged("PostProcessMeterLevel");
			}
		}

		private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == "Level") {
				RaisePropertyChanged("PostGainMeterLevel");
			}
		}

		private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == "Level") {
				RaisePropertyChanged("PreGainMeterLevel");
			}
		}
		#endregion

		#region Public Properties
		#region Filter
		/// <summary>
		/// Reports 1 when any filter of the selected channel has a nonzero FilterType and Enable
		/// equal to 1, else 0. For example, filters (type 0, enabled) and (type 3, enabled) give 1,
		/// while (type 3, disabled) alone gives 0.
		/// </summary>
		public byte FilterStatus {
			get {
				foreach (var filter in ((IHaveFilters)SelectedChannel).Filter) {
					if (filter.FilterType != 0 && filter.Enable == 1) {
						return 1;
					}
				}

				return 0;
			}
		}

		/// <summary>
		/// True when any filter slot of any channel after the first differs from the same slot on
		/// Channels[0], as judged by FilterEquals. The slot count is taken from the selected
		/// channel's filter array, and with one channel the inner loop never runs, so the result is
		/// false.
		/// </summary>
		public bool FiltersIndeterminate {
			get {
				for (var i = 0; i < ((IHaveFilters)SelectedChannel).Filter.Length; i++) {
					for (var j = 1; j < Channels.Count; j++) {
						if (!((IHaveFilters)Channels[j]).Filter[i].FilterEquals(((COutput)Channels[0]).Filter[i])) {
							return true;
						}
					}
				}

				return false;
			}
		}
		#endregion

		#region Polarity
		/// <summary>
		/// Reads from the selected channel, but writes through SetValue with the COutput polarity
		/// property ID rather than assigning the channel directly.
		/// </summary>
		public byte Polarity {
			get {
				return ((COutput)SelectedChannel).Polarity;
			}
			set {
				SetValue(COutput.PolarityPropertyID, value);
			}
		}

		/// <summary>
		/// The first channel seeds the reference value and is then compared with itself, so an
		/// empty or single-channel list gives false. For polarities 0, 1, 0, the second channel
		/// differs and true is returned at once.
		/// </summary>
		public bool PolarityIndeterminate {
			get {
				var isFirstChannel = true;
				byte firstPolarity = 0;

				foreach (COutput channel in Channels) {
					if (isFirstChannel) {
						firstPolarity = channel.Polarity;
						isFirstChannel = false;
					}

					if (channel.Polarity != firstPolarity) {
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region Compressor
		public byte CompressorEnableStatus {
			get {
				return ((IHaveCompressor)SelectedChannel).Compressor.Enable;
			}
		}

		/// <summary>
		/// Same first-channel scheme as PolarityIndeterminate, but the channels must agree on all
		/// nine compressor settings; one differing field in any channel makes the result true.
		/// </summary>
		public bool CompressorIndeterminate {
			get {
				var isFirstChannel = true;
				byte firstEnable = 0;
				var firstGain = 0M;
				byte firstCompressorGroup = 0;
				var firstThreshold = 0M;
				ushort firstAttack = 0;
				byte firstCompressorRatio = 0;
				ushort firstRelease = 0;
				byte firstDelayEnable = 0;
				var firstDelayTime = 0M;

				foreach (COutput channel in Channels) {
					if (isFirstChannel) {
						firstEnable = channel.Compressor.Enable;
						firstCompressorGroup = channel.Compressor.CompressorGroup;
						firstGain = channel.Compressor.Gain;
						firstThreshold = channel.Compressor.Threshold;
						firstAttack = channel.Compressor.Attack;
						firstCompressorRatio = channel.Compressor.CompressorRatio;
						firstRelease = channel.Compressor.Release;
						firstDelayEnable = channel.Compressor.DelayEnable;
						firstDelayTime = channel.Compressor.DelayTime;
						
						isFirstChannel = false;
					}

					if (channel.Compressor.Enable != firstEnable ||
						channel.Compressor.Gain != firstGain ||
						channel.Compressor.CompressorGroup != firstCompressorGroup ||
						channel.Compressor.Threshold != firstThreshold ||
						channel.Compressor.Attack != firstAttack ||
						channel.Compressor.CompressorRatio != firstCompressorRatio ||
						channel.Compressor.Release != firstRelease ||
						channel.Compressor.DelayEnable != firstDelayEnable ||
						channel.Compressor.DelayTime != firstDelayTime) {
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region Delay
		public byte DelayEnableStatus {
			get {
				return ((IHaveDelay)SelectedChannel).Delay.Enable;
			}
		}

		/// <summary>
		/// True when any channel's delay Enable or DelayTime differs from the first channel's.
		/// </summary>
		public bool DelayIndeterminate {
			get {
				var isFirstChannel = true;
				byte firstEnable = 0;
				var firstDelayTime = 0M;

				foreach (COutput channel in Channels) {
					if (isFirstChannel) {
						firstEnable = channel.Delay.Enable;
						firstDelayTime = channel.Delay.DelayTime;
						isFirstChannel = false;
					}

					if (channel.Delay.Enable != firstEnable || channel.Delay.DelayTime != firstDelayTime) {
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region GraphicEqualizer
		#region EqEnable
		public byte EqEnableStatus {
			get {
				return ((IHaveGraphicEqualizer)SelectedChannel).GraphicEqualizer.EqEnable;
			}
		}
		
		/// <summary>
		/// Private, and only exposed through GraphicEqualizerIndeterminate together with the band
		/// comparison.
		/// </summary>
		private bool EqEnableIndeterminate {
			get {
				var isFirstChannel = true;
				byte firstEqEnable = 0;

				foreach (COutput channel in Channels) {
					if (isFirstChannel) {
						firstEqEnable = channel.GraphicEqualizer.EqEnable;
						isFirstChannel = false;
					}

					if (channel.GraphicEqualizer.EqEnable != firstEqEnable) {
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region EqFilter
		/// <summary>
		/// For each band of the selected channel, its ObjectIndex picks the same band in every
		/// channel, and the first channel's EqFilter for that band is the reference. isFirstChannel
		/// is reset per band, so each band is judged on its own. For example, band 2 at 0 dB on one
		/// channel and 3 dB on another gives true.
		/// </summary>
		private bool EqFilterIndeterminate {
			get {
				var firstEqFilter = (decimal)0;

				foreach (var eqBand in ((IHaveGraphicEqualizer)SelectedChannel).GraphicEqualizer.EQBand) {
					var isFirstChannel = true;
					foreach (var channel in Channels) {
						var graphicEqualizerChannel = ((IHaveGraphicEqualizer)channel);

						if (isFirstChannel) {
							firstEqFilter = graphicEqualizerChannel.GraphicEqualizer.EQBand[eqBand.ObjectIndex].EqFilter;
							isFirstChannel = false;
						}

						if (graphicEqualizerChannel.GraphicEqualizer.EQBand[eqBand.ObjectIndex].EqFilter != firstEqFilter) {
							return true;
						}
					}
				}

				return false;
			}
		}
		#endregion

		/// <summary>
		/// Combines the enable flag and the band values into the one flag that the band and
		/// equalizer handlers raise.
		/// </summary>
		public bool GraphicEqualizerIndeterminate {
			get {
				return EqEnableIndeterminate || EqFilterIndeterminate;
			}
		}
		#endregion

		#region Limiter
		public byte LimiterEnableStatus {
			get {
				return ((IHaveLimiter)SelectedChannel).Limiter.Enable;
			}
		}

		/// <summary>
		/// True when any channel's limiter Enable or Threshold differs from the first channel's.
		/// </summary>
		public bool LimiterIndeterminate {
			get {
				var isFirstChannel = true;
				byte firstEnable = 0;
				var firstThreshold = 0M;

				foreach (COutput channel in Channels) {
					if (isFirstChannel) {
						firstEnable = channel.Limiter.Enable;
						firstThreshold = channel.Limiter.Threshold;
						isFirstChannel = false;
					}

					if (channel.Limiter.Enable != firstEnable || channel.Limiter.Threshold != firstThreshold) {
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region MicLineSwitch
		/// <summary>
		/// Same read-from-selection, write-through-SetValue pattern as Polarity.
		/// </summary>
		public byte MicLineSwitch {
			get {
				return ((COutput)SelectedChannel).MicLineSwitch;
			}
			set {
				SetValue(COutput.MicLineSwitchPropertyID, value);
			}
		}

		public bool MicLineSwitchIndeterminate {
			get {
				var isFirstChannel = true;
				byte firstMicLineSwitch = 0;

				foreach (COutput channel in Channels) {
					if (isFirstChannel) {
						firstMicLineSwitch = channel.MicLineSwitch;
						isFirstChannel = false;
					}

					if (channel.MicLineSwitch != firstMicLineSwitch) {
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region AudioDestinationLocationID
		/// <summary>
		/// Every read rebuilds the list first, so the getter touches KernelMgr each time it is
		/// read, including through IsAudioDestinationAvailable.
		/// </summary>
		public ObservableCollection<AudioSource> AudioDestinationList {
			get {
				RebuildAudioDestinationList();
				return _AudioDestinationList;
			}
		}

		/// <summary>
		/// Template channels keep whatever the list already holds. Otherwise index 0 is kept as an
		/// entry with an empty CLocationID labelled from the Connector resource. Entries from index
		/// 1 that KernelMgr no longer reports are removed, going backwards so RemoveAt does not
		/// shift entries not yet visited. Any reported destination not yet listed is then appended.
		/// Example: [empty, A, B] with reported {B, C} becomes [empty, B, C].
		/// </summary>
		private void RebuildAudioDestinationList() {
			if (ChannelType == EChannelType.Template) {
				return;
			}

			if (AudioDestinationByID(new CLocationID()) == null) {
				_AudioDestinationList.Insert(0, new AudioSource(new CLocationID(), Properties.Resources.Connector));
			}

			// The last argument asks for available destinations only when the user's ListFilter
			// setting is Available.
			var channels = KernelMgr.GetAudioDestinationChannels(Config.Config, SelectedChannel.LocationID, Properties.Settings.Default.ListFilter == Enumerations.EListFilterType.Available);

			for (var i = _AudioDestinationList.Count - 1; i >= 1; i--) {
				var channel = channels.Where(s => s.LocationID.Equals(_AudioDestinationList[i].LocationID)).FirstOrDefault();
				if (channel == null) {
					_AudioDestinationList.RemoveAt(i);
				}
			}

			foreach (var channel in channels) {
				var audioSource = _AudioDestinationList.Where(s => s.LocationID.Equals(channel.LocationID)).FirstOrDefault();
				if (audioSource == null) {
					_AudioDestinationList.Add(new AudioSource(new CLocationID(channel.LocationID), channel.Name));
				}
			}
		}

		/// <summary>
		/// Returns the first entry whose LocationID equals the given one, or null.
		/// </summary>
		private AudioSource AudioDestinationByID(CLocationID locationID) {
			return _AudioDestinationList.Where(s => s.LocationID.Equals(locationID)).FirstOrDefault();
		}

		/// <summary>
		/// A null selection is stored as an empty CLocationID, which matches the entry at index 0
		/// of the list.
		/// </summary>
		public AudioSource SelectedAudioDestination {
			get {
				return AudioDestinationByID(AudioDestinationLocationID);
			}
			set {
				if (value != null) {
					AudioDestinationLocationID = value.LocationID;
				} else {
					AudioDestinationLocationID = new CLocationID();
				}
			}
		}

		/// <summary>
		/// Written as an object property addressed by the selected channel's RoomLocationID and the
		/// property name, not set on the channel directly.
		/// </summary>
		public CLocationID AudioDestinationLocationID {
			get {
				return ((COutput)SelectedChannel).AudioDestinationLocationID;
			}
			set {
				SetValueObjectProperty(SelectedChannel.RoomLocationID, "AudioDestinationLocationID", value);
			}
		}

		/// <summary>
		/// True only for a single-channel selection (or none) when the list holds more than the
		/// empty-ID entry.
		/// </summary>
		public bool IsAudioDestinationAvailable {
			get {
				return AudioDestinationList.Count > 1 && Channels.Count < 2;
			}
		}
		#endregion

		#region Meters
		/// <summary>
		/// Levels come from the selected channel only; the meter handlers raise these names when a
		/// Level changes.
		/// </summary>
		public decimal PreGainMeterLevel {
			get {
				return ((COutput)SelectedChannel).PreGainMeter.Level;
			}
		}

		public decimal PostGainMeterLevel {
			get {
				return ((COutput)SelectedChannel).PostGainMeter.Level;
			}
		}

		public decimal PostProcessMeterLevel {
			get {
				return ((COutput)SelectedChannel).PostProcessMeter.Level;
			}
		}
		#endregion
		#endregion

		#region Protected Methods
		/// <summary>
		/// Moves the three meter handlers from the old to the new selection. When meters are
		/// available and the model is active, it also sends a command turning metering off on the
		/// old channel and on for the new one. When old and new are equal, the detach and disable
		/// step is skipped.
		/// </summary>
		protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel) {
			if (oldChannel != null && oldChannel.Equals(newChannel) == false) {
				((COutput)oldChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
				((COutput)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
				((COutput)oldChannel).PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;

				if (AreMetersAvailable && IsActive) {
					EnableMeters(false, oldChannel);
				}
			}

			if (newChannel != null) {
				((COutput)newChannel).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
				((COutput)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
				((COutput)newChannel).PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;

				if (AreMetersAvailable && IsActive) {
					EnableMeters(true, newChannel);
				}
			}

			base.SelectedChannelChanged(oldChannel, newChannel);
		}

		/// <summary>
		/// Sends one CMeterCmd covering all three meters of the channel, with Enable set to 1 or 0;
		/// a null channel is rejected before any command is built.
		/// </summary>
		protected override void EnableMeters(bool enable, IChannel channel) {
			if (channel == null) {
				throw new ArgumentNullException("channel");
			}

			var meters = new CMeter[] {
				new CMeter(((COutput)channel).PreGainMeter),
				new CMeter(((COutput)channel).PostGainMeter),
				new CMeter(((COutput)channel).PostProcessMeter)
			};

			var command = new CMeterCmd {
				Enable = (byte)(enable ? 1 : 0),
				Meter = meters
			};

			CommandConsumer.SendCommand(command);
		}
		#endregion

		#region Sync
		/// <summary>
		/// Serializes the selected compressor into a wrapper element and keeps its first child as
		/// the settings to apply. For each other channel, it clones that channel's compressor
		/// through its own runtime type, applies the XML, calls CopyPropertiesTo from the target's
		/// compressor onto the clone, and sends the clone as a set-value command. The local objects
		/// are not assigned here.
		/// </summary>
		public void SyncCompressor() {
			var element = new XElement("Compressor");
			((IHaveCompressor)SelectedChannel).Compressor.ToXml(ref element);
			element = element.Elements().First();

			foreach (var channel in Channels) {
				// A channel receives the command only when both its RoomLocationID and its
				// LocationID differ from the selected channel's.
				if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false && channel.LocationID.Equals(SelectedChannel.LocationID) == false) {
					var compressor = (CCompressor)Activator.CreateInstance(((IHaveCompressor)channel).Compressor.GetType(), ((IHaveCompressor)channel).Compressor);
					compressor.SetValues(((IHaveCompressor)channel).Compressor);
					compressor.FromXml(element, string.Empty, true, true);

					((IHaveCompressor)channel).Compressor.CopyPropertiesTo(compressor);

					var command = new CSetValueObjectCmd {
						ObjectData = compressor,
						LocationID = new CLocationID(compressor.LocationID),
						RoomLocationID = new CLocationID(compressor.RoomLocationID),
						PropertyID = (uint)compressor.DataType
					};

					CommandConsumer.SendCommand(command);
				}
			}
		}

		/// <summary>
		/// Same clone, apply-XML and send sequence as SyncCompressor, applied to the delay block.
		/// </summary>
		public void SyncDelay() {
			var element = new XElement("Delay");
			((IHaveDelay)SelectedChannel).Delay.ToXml(ref element);
			element = element.Elements().First();

			foreach (var channel in Channels) {
				if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false && channel.LocationID.Equals(SelectedChannel.LocationID) == false) {
					var delay = (CDelay)Activator.CreateInstance(((IHaveDelay)channel).Delay.GetType(), ((IHaveDelay)channel).Delay);
					delay.SetValues(((IHaveDelay)channel).Delay);
					delay.FromXml(element, string.Empty, true, true);

					((IHaveDelay)channel).Delay.CopyPropertiesTo(delay);

					var command = new CSetValueObjectCmd {
						ObjectData = delay,
						LocationID = new CLocationID(delay.LocationID),
						RoomLocationID = new CLocationID(delay.RoomLocationID),
						PropertyID = (uint)delay.DataType
					};

					CommandConsumer.SendCommand(command);
				}
			}
		}

		/// <summary>
		/// Re-sends the selected channel's current value through SetValue with the extra true
		/// argument, rather than building per-channel commands.
		/// </summary>
		public void SyncPolarity() {
			SetValue(COutput.PolarityPropertyID, Polarity, true);
		}

		public void SyncMicLineSwitch() {
			SetValue(COutput.MicLineSwitchPropertyID, MicLineSwitch, true);
		}

		/// <summary>
		/// Filters are synced slot by slot: slot i of the selected channel is serialized and
		/// applied to slot i of each other channel, so one command is sent per filter per target
		/// channel.
		/// </summary>
		public void SyncFilter() {
			for (var i = 0; i < ((COutput)SelectedChannel).Filter.Length; i++) {
				var element = new XElement("Filter");
				((IHaveFilters)SelectedChannel).Filter[i].ToXml(ref element);
				element = element.Elements().First();

				foreach (var channel in Channels) {
					if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false && channel.LocationID.Equals(SelectedChannel.LocationID) == false) {
						var filter = (CFilter)Activator.CreateInstance(((IHaveFilters)channel).Filter[i].GetType(), ((IHaveFilters)channel).Filter[i]);
						filter.SetValues(((IHaveFilters)channel).Filter[i]);
						filter.FromXml(element, string.Empty, true, true);

						((IHaveFilters)channel).Filter[i].CopyPropertiesTo(filter);

						var command = new CSetValueObjectCmd {
							ObjectData = filter,
							LocationID = new CLocationID(filter.LocationID),
							RoomLocationID = new CLocationID(filter.RoomLocationID),
							PropertyID = (uint)filter.DataType
						};

						CommandConsumer.SendCommand(command);
					}
				}
			}
		}

		/// <summary>
		/// Same sequence as SyncCompressor for the whole graphic equalizer object, bands included
		/// in its XML.
		/// </summary>
		public void SyncGraphicEQ() {
			var element = new XElement("GraphicEqualizer");
			((IHaveGraphicEqualizer)SelectedChannel).GraphicEqualizer.ToXml(ref element);
			element = element.Elements().First();

			foreach (var channel in Channels) {
				if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false && channel.LocationID.Equals(SelectedChannel.LocationID) == false) {
					var graphicEqualizer = (CGraphicEqualizer)Activator.CreateInstance(((IHaveGraphicEqualizer)channel).GraphicEqualizer.GetType(), ((IHaveGraphicEqualizer)channel).GraphicEqualizer);
					graphicEqualizer.SetValues(((IHaveGraphicEqualizer)channel).GraphicEqualizer);
					graphicEqualizer.FromXml(element, string.Empty, true, true);

					((IHaveGraphicEqualizer)channel).GraphicEqualizer.CopyPropertiesTo(graphicEqualizer);

					var command = new CSetValueObjectCmd {
						ObjectData = graphicEqualizer,
						LocationID = new CLocationID(graphicEqualizer.LocationID),
						RoomLocationID = new CLocationID(graphicEqualizer.RoomLocationID),
						PropertyID = (uint)graphicEqualizer.DataType
					};

					CommandConsumer.SendCommand(command);
				}
			}
		}

		/// <summary>
		/// Same sequence as SyncCompressor, applied to the limiter block.
		/// </summary>
		public void SyncLimiter() {
			var element = new XElement("Limiter");
			((IHaveLimiter)SelectedChannel).Limiter.ToXml(ref element);
			element = element.Elements().First();

			foreach (var channel in Channels) {
				if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false && channel.LocationID.Equals(SelectedChannel.LocationID) == false) {
					var limiter = (CLimiter)Activator.CreateInstance(((IHaveLimiter)channel).Limiter.GetType(), ((IHaveLimiter)channel).Limiter);
					limiter.SetValues(((IHaveLimiter)channel).Limiter);
					limiter.FromXml(element, string.Empty, true, true);

					((IHaveLimiter)channel).Limiter.CopyPropertiesTo(limiter);

					var command = new CSetValueObjectCmd {
						ObjectData = limiter,
						LocationID = new CLocationID(limiter.LocationID),
						RoomLocationID = new CLocationID(limiter.RoomLocationID),
						PropertyID = (uint)limiter.DataType
					};

					CommandConsumer.SendCommand(command);
				}
			}
		}
		#endregion
	}
}
