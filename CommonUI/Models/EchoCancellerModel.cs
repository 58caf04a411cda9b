/*
 * Edits echo-canceller settings across a selection of channels and drives three meters on the
 * selected one. EchoCancellers mirrors Channels and is rebuilt in DataModelObjectsChanged. Channel
 * change events are re-raised as this model's value and Indeterminate properties, and a CoarseGain
 * change recomputes the pre-gain meter range. Selecting a channel moves the ERL, ERLE and pre-gain
 * meter subscriptions and, when meters are available, sends meter-off and meter-on commands.
 * Writes and Sync actions go through the private SetValue, which resolves the property ID by name
 * for each channel.
 */
using static CommonUI.Models.ChannelBaseModel;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using DmsProtocol_V1;
using MacroCommand.Helper;

namespace CommonUI.Models
{
    public class EchoCancellerModel : ExtendedChannelModel
    {
        //Constants used for meters
        private const decimal MinMeterOffset = -30;

        /// <summary>
        /// Together with MinMeterOffset, this fixes a span of 50 that SetPreGainMeterRange shifts
        /// down by the coarse gain.
        /// </summary>
        private const decimal MaxMeterOffset = 20;

        /// <summary>
        /// Holds the channels themselves, cast to IHaveEchoCanceller, so the PropertyChanged hooked
        /// here is the channel's own event.
        /// </summary>
        public ObservableCollection<IHaveEchoCanceller> EchoCancellers { get; private set; } = new ObservableCollection<IHaveEchoCanceller>();

        public EchoCancellerModel()
        {
            this.EchoCancellers.CollectionChanged += new NotifyCollectionChangedEventHandler(EchoCancellers_CollectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the selected channel carries meter handlers. So only that channel is unhooked
            // and, when meters are available, told to stop metering before the collection handlers
            // are removed.
            if (SelectedChannel != null)
            {
                (SelectedChannel as IHaveEchoCanceller).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                (SelectedChannel as IHaveEchoCanceller).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
                (SelectedChannel as IHaveEchoCanceller).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;

                if (this.AreMetersAvailable)
                {
                    EnableMeters(false, SelectedChannel);
                }
            }
            this.EchoCancellers.CollectionChanged -= new NotifyCollectionChangedEventHandler(EchoCancellers_CollectionChanged);
            // Each channel still in the list is unhooked so its event no longer references this
            // model.
            foreach (var item in this.EchoCancellers)
            {
                item.PropertyChanged -= EchoCanceller_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribes through IChannel.PropertyChanged. Adds and removes are handled, but the Reset
        /// raised by Clear is not, so DataModelObjectsChanged unhooks before clearing.
        /// </summary>
        private void EchoCancellers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var newitems in e.NewItems)
                {
                    (newitems as IChannel).PropertyChanged += new PropertyChangedEventHandler(EchoCanceller_PropertyChanged);
                }
            }
            if (e.OldItems != null)
            {
                foreach (var olditems in e.OldItems)
                {
                    (olditems as IChannel).PropertyChanged -= new PropertyChangedEventHandler(EchoCanceller_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Raised by any channel in the list. Each setting re-raises its selected-channel value and
        /// its mismatch flag. CoarseGain recomputes the meter range from the selected channel,
        /// whichever channel changed.
        /// </summary>
        private void EchoCanceller_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IHaveEchoCanceller.EchoCancelEnable):
                    RaisePropertyChanged(nameof(EchoCancelEnable));
                    RaisePropertyChanged(nameof(EchoCancelEnableIndeterminate));
                    break;
                case nameof(IHaveEchoCanceller.NonLinearProcessing):
                    RaisePropertyChanged(nameof(NonLinearProcessing));
                    RaisePropertyChanged(nameof(NonLinearProcessingIndeterminate));
                    break;
                case nameof(IHaveEchoCanceller.PushToTalkEnable):
                    RaisePropertyChanged(nameof(PushToTalkEnable));
                    RaisePropertyChanged(nameof(PushToTalkEnableIndeterminate));
                    break;
                case nameof(IHaveEchoCanceller.PushToTalkThreshold):
                    RaisePropertyChanged(nameof(PushToTalkThreshold));
                    RaisePropertyChanged(nameof(PushToTalkThresholdIndeterminate));
                    break;
                case nameof(IHaveEchoCanceller.RefGain):
                    RaisePropertyChanged(nameof(RefGain));
                    RaisePropertyChanged(nameof(RefGainIndeterminate));
                    break;
                case nameof(IHaveEchoCanceller.CoarseGain):
                    SetPreGainMeterRange();
                    break;
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(PreGainMeterLevel));
                    break;
            }
        }

        /// <summary>
        /// ERL and ERLE each also refresh ERLERLEMeterLevel, because it is built from both.
        /// </summary>
        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(ERLEMeterLevel));
                    RaisePropertyChanged(nameof(ERLERLEMeterLevel));
                    break;
            }
        }

        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(ERLMeterLevel));
                    RaisePropertyChanged(nameof(ERLERLEMeterLevel));
                    break;
            }
        }

        /// <summary>
        /// Rebuilds from the whole of Channels in order. Each Add hooks that channel through
        /// EchoCancellers_CollectionChanged.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Remove any exiting channels
            foreach (var item in this.EchoCancellers)
            {
                // Unhooked by hand because Clear's Reset event carries no OldItems.
                item.PropertyChanged -= EchoCanceller_PropertyChanged;
            }
            this.EchoCancellers.Clear();

            // Add in the channels.
            foreach (var channel in this.Channels)
            {
                var echocanceller = channel as IHaveEchoCanceller;
                EchoCancellers.Add(echocanceller);
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Remove events on old channel
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as IHaveEchoCanceller).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                (oldChannel as IHaveEchoCanceller).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
                (oldChannel as IHaveEchoCanceller).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                // Meters are toggled whenever they are available, with no IsActive check. The
                // handlers are removed regardless.
                if (this.AreMetersAvailable)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            // Add events to the new channel
            if (newChannel != null)
            {
                (newChannel as IHaveEchoCanceller).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                (newChannel as IHaveEchoCanceller).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;
                (newChannel as IHaveEchoCanceller).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                // All three handlers are attached before the meter-on command, so the first level
                // updates are not missed.
                if (this.AreMetersAvailable)
                {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
            // The range is computed after the base call and only for a real selection, because
            // SetPreGainMeterRange reads the selected channel's CoarseGain.
            if (newChannel != null)
            {
                SetPreGainMeterRange();
            }
        }
        /// <summary>
        /// Sends one command listing the ERL, ERLE and pre-gain meters in that order, each as a new
        /// CMeter built from the channel's meter. Enable is 1 to start and 0 to stop. A null
        /// channel throws before anything is sent.
        /// </summary>
        protected void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            CMeter[] meters = new CMeter[3] {
                new CMeter((channel as IHaveEchoCanceller).ERLMeter as CMeter),
                new CMeter((channel as IHaveEchoCanceller).ERLEMeter as CMeter),
                new CMeter((channel as IHaveEchoCanceller).PreGainMeter as CMeter)
            };
            CMeterCmd cmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };
            CommandConsumer.SendCommand(cmd);
        }

        #region EchoCanceller

        public byte EchoCancelEnable
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).EchoCancelEnable;
            }
            set
            {
                SetValue(nameof(IHaveEchoCanceller.EchoCancelEnable), value);
            }
        }

        /// <summary>
        /// True when any channel's EchoCancelEnable differs from the first channel's; an empty list
        /// gives false. Example: for values 1, 1, 0, the check returns true at the third channel.
        /// </summary>
        public bool EchoCancelEnableIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                foreach (IHaveEchoCanceller echanc in EchoCancellers)
                {
                    if (first)
                    {
                        value = echanc.EchoCancelEnable;
                        first = false;
                    }
                    if (echanc.EchoCancelEnable != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public byte NonLinearProcessing
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).NonLinearProcessing;
            }
            set
            {
                SetValue(nameof(IHaveEchoCanceller.NonLinearProcessing), value);
            }
        }

        /// <summary>
        /// Same first-value comparison on NonLinearProcessing, using exact byte equality.
        /// </summary>
        public bool NonLinearProcessingIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                foreach (IHaveEchoCanceller echanc in EchoCancellers)
                {
                    if (first)
                    {
                        value = echanc.NonLinearProcessing;
                        first = false;
                    }
                    if (echanc.NonLinearProcessing != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool PushToTalkEnable
        {
            get
            {
                // Stored as a number, where any nonzero value reads as true. The setter passes the
                // bool itself on to SetValue.
                return (this.SelectedChannel as IHaveEchoCanceller).PushToTalkEnable != 0;
            }
            set
            {
                SetValue(nameof(IHaveEchoCanceller.PushToTalkEnable), value);
            }
        }

        /// <summary>
        /// Compared as nonzero flags, so stored values 1 and 2 do not make the selection
        /// indeterminate.
        /// </summary>
        public bool PushToTalkEnableIndeterminate
        {
            get
            {
                bool first = true;
                bool value = false;
                foreach (IHaveEchoCanceller echanc in EchoCancellers)
                {
                    if (first)
                    {
                        value = echanc.PushToTalkEnable != 0;
                        first = false;
                    }
                    if (echanc.PushToTalkEnable != 0 != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public decimal PushToTalkThreshold
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).PushToTalkThreshold;
            }
            set
            {
                SetValue(nameof(IHaveEchoCanceller.PushToTalkThreshold), value);
            }
        }

        /// <summary>
        /// Exact decimal comparison against the first channel's threshold, so 6 and 6.0 count as
        /// equal.
        /// </summary>
        public bool PushToTalkThresholdIndeterminate
        {
            get
            {
                bool first = true;
                decimal value = 0;
                foreach (IHaveEchoCanceller echanc in EchoCancellers)
                {
                    if (first)
                    {
                        value = echanc.PushToTalkThreshold;
                        first = false;
                    }
                    if (echanc.PushToTalkThreshold != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public short RefGain
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).RefGain;
            }
            set
            {
                SetValue(nameof(IHaveEchoCanceller.RefGain), value);
            }
        }

        /// <summary>
        /// Same first-value comparison on RefGain; an empty list gives false.
        /// </summary>
        public bool RefGainIndeterminate
        {
            get
            {
                bool first = true;
                short value = 0;
                foreach (IHaveEchoCanceller echanc in EchoCancellers)
                {
                    if (first)
                    {
                        value = echanc.RefGain;
                        first = false;
                    }
                    if (echanc.RefGain != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion

        #region Meters

        public decimal ERLEMeterLevel
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).ERLEMeter.Level;
            }
        }

        public decimal ERLMeterLevel
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).ERLMeter.Level;
            }
        }

        /// <summary>
        /// Sum of the two selected-channel meter levels. Example: ERL 12 and ERLE -4 give 8.
        /// </summary>
        public decimal ERLERLEMeterLevel
        {
            get
            {
                return this.ERLMeterLevel + this.ERLEMeterLevel;
            }
        }

        public decimal PreGainMeterLevel
        {
            get
            {
                return (this.SelectedChannel as IHaveEchoCanceller).PreGainMeter.Level;
            }
        }

        /// <summary>
        /// Set only by SetPreGainMeterRange, so each stays 0 until the range is first computed.
        /// </summary>
        public decimal PreGainMeterMin { get; private set; }

        public decimal PreGainMeterMax { get; private set; }

        public decimal PreGainMeterClip { get; private set; }

        /// <summary>
        /// Shifts the fixed offsets down by the selected channel's coarse gain and places the clip
        /// mark half a unit below the top. Example: coarse gain 6 gives min -36, max 14, clip 13.5;
        /// coarse gain -10 gives min -20, max 30, clip 29.5.
        /// </summary>
        private void SetPreGainMeterRange()
        {
            decimal coarseGain = (this.SelectedChannel as IHaveEchoCanceller).CoarseGain;
            this.PreGainMeterMin = MinMeterOffset - coarseGain;
            this.PreGainMeterMax = MaxMeterOffset - coarseGain;
            this.PreGainMeterClip = PreGainMeterMax - 0.5m;
            // Raised by string name, so these strings must match the property names above for
            // bindings to refresh.
            RaisePropertyChanged("PreGainMeterMin");
            RaisePropertyChanged("PreGainMeterMax");
            RaisePropertyChanged("PreGainMeterClip");
        }
        #endregion
        #region MenuItems
        /// <summary>
        /// Each Sync action re-sends the selected channel's current value with isSync true. For an
        /// Adhoc selection, this reaches every entry even when auto-sync is off.
        /// </summary>
        public void SyncEchoCancelEnable()
        {
            SetValue(nameof(IHaveEchoCanceller.EchoCancelEnable), EchoCancelEnable, true);
        }

        public void SyncNonLinearProcessing()
        {
            SetValue(nameof(IHaveEchoCanceller.NonLinearProcessing), NonLinearProcessing, true);
        }

        public void SyncPushToTalkEnable()
        {
            // The value sent is the bool read from the PushToTalkEnable getter, not the stored
            // number.
            SetValue(nameof(IHaveEchoCanceller.PushToTalkEnable), PushToTalkEnable, true);
        }

        public void SyncPushToTalkThreshold()
        {
            SetValue(nameof(IHaveEchoCanceller.PushToTalkThreshold), PushToTalkThreshold, true);
        }

        public void SyncRefGain()
        {
            SetValue(nameof(IHaveEchoCanceller.RefGain), RefGain, true);
        }

        /// <summary>
        /// Routing matches the delay model. Single, Group, Template, or no sync at all send to the
        /// selected channel only. Adhoc with auto-sync or an explicit sync sends one command per
        /// entry. Each channel takes the property under its own class's number (the microphone and
        /// the Huddle microphone number them apart), found as the macro language finds it.
        /// </summary>
        private void SetValue(string propertyName, object value, bool isSync = false)
        {
            ICmd cmd;
            // Any channel type other than those listed here and Adhoc sends nothing when syncing.
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                // The ID comes from the selected channel's runtime type, so the same call serves
                // whichever class is selected.
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, (SelectedChannel as IHaveEchoCanceller).LocationID, (SelectedChannel as IHaveEchoCanceller).RoomLocationID, ModelWalker.GetPropertyId(SelectedChannel.GetType(), SelectedChannel, propertyName), value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                // Commands go out one at a time, in list order.
                foreach (var echocanceller in EchoCancellers)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, echocanceller.LocationID, echocanceller.RoomLocationID, ModelWalker.GetPropertyId(echocanceller.GetType(), echocanceller, propertyName), value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
        #endregion
    }
}
