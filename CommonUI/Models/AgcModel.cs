/*
 * Presents the AGC settings of one or more channels as one editable set for the UI. Each value
 * getter reads the selected channel's AGC. Each Indeterminate property reports whether the AGCs of
 * the channels in the set disagree. DataModelObjectsChanged rebuilds the AGCs collection from
 * Channels, and the collection's change handler attaches to each AGC so its property changes are
 * re-raised here. Setters and Sync methods all go through SetValue, which either sends one command
 * for the selected channel or one command per AGC.
 */
namespace CommonUI.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;

    using DmsProtocol_V1;

    public class AgcModel : ExtendedChannelModel
    {
        /// <summary>
        /// Reading uses only the selected channel's AGC. Writing does not change anything locally;
        /// it sends a set-value command through SetValue with isSync false.
        /// </summary>
        public decimal Gain { get => ((IHaveAGC)this.SelectedChannel).AGC.Gain; set => this.SetValue(CAutomaticGainControl.Gain_PropertyID, value, false); }

        /// <summary>
        /// True when at least two AGCs in the collection hold different gains. The first AGC seeds
        /// the reference value, and an empty collection gives false. Example: gains 2, 2, 5 return
        /// true on reaching the 5.
        /// </summary>
        public bool GainIndeterminate
        {
            get
            {
                bool first = true;
                decimal gain = 0.0M;
                foreach (var agc in this.AGCs)
                {
                    if (first)
                    {
                        gain = agc.Gain;
                        first = false;
                    }

                    if (agc.Gain != gain)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public decimal Target { get => ((IHaveAGC)this.SelectedChannel).AGC.Target; set => this.SetValue(CAutomaticGainControl.Target_PropertyID, value, false); }

        /// <summary>
        /// Same first-value comparison as GainIndeterminate, applied to Target.
        /// </summary>
        public bool TargetIndeterminate
        {
            get
            {
                bool first = true;
                decimal target = 0.0M;
                foreach (var agc in this.AGCs)
                {
                    if (first)
                    {
                        target = agc.Target;
                        first = false;
                    }

                    if (agc.Target != target)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public ushort Attack { get => ((IHaveAGC)this.SelectedChannel).AGC.Attack; set => this.SetValue(CAutomaticGainControl.Attack_PropertyID, value, false); }

        public bool AttackIndeterminate
        {
            get
            {
                bool first = true;
                ushort attack = 0;
                foreach (var agc in this.AGCs)
                {
                    if (first)
                    {
                        attack = agc.Attack;
                        first = false;
                    }

                    if (agc.Attack != attack)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public decimal Threshold { get => ((IHaveAGC)this.SelectedChannel).AGC.Threshold; set => this.SetValue(CAutomaticGainControl.Threshold_PropertyID, value, false); }

        public bool ThresholdIndeterminate
        {
            get
            {
                bool first = true;
                decimal threshold = 0.0M;
                foreach (var agc in this.AGCs)
                {
                    if (first)
                    {
                        threshold = agc.Threshold;
                        first = false;
                    }

                    if (agc.Threshold != threshold)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Holds the AGC of each channel in Channels, in the same order. DataModelObjectsChanged
        /// fills it, and each AGC added to it gets AGC_PropertyChanged attached.
        /// </summary>
        public ObservableCollection<CAutomaticGainControl> AGCs { get; private set; } = new ObservableCollection<CAutomaticGainControl>();

        public AgcModel() : base()
        {
            this.AGCs.CollectionChanged += this.AGCs_CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // The collection handler is detached first, then the per-AGC handlers, so the model
            // stops reacting to the AGCs it holds.
            this.AGCs.CollectionChanged -= this.AGCs_CollectionChanged;

            foreach (var channel in this.AGCs)
            {
                channel.PropertyChanged -= this.AGC_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The collection is rebuilt by casting each channel to IHaveAGC before SelectedChannel is
        /// assigned. A null selectedChannel throws ArgumentNullException only after that rebuild
        /// has already happened.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            this.AGCs.Clear();
            foreach (var channel in this.Channels)
            {
                var x = (IHaveAGC)channel;
                this.AGCs.Add(x.AGC);
            }

            this.SelectedChannel = selectedChannel ?? throw new ArgumentNullException(nameof(selectedChannel));
        }

        /// <summary>
        /// New items gain the property handler, and removed items listed in OldItems lose it.
        /// </summary>
        private void AGCs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CAutomaticGainControl newChannel in e.NewItems)
                {
                    newChannel.PropertyChanged += this.AGC_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CAutomaticGainControl oldChannel in e.OldItems)
                {
                    oldChannel.PropertyChanged -= this.AGC_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Maps an AGC property change to the model property of the same name plus its
        /// Indeterminate companion, because a change on any one AGC can alter whether the set
        /// agrees. Other property names are ignored.
        /// </summary>
        private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Gain":
                    this.RaisePropertyChanged("Gain");
                    this.RaisePropertyChanged("GainIndeterminate");
                    break;

                case "Target":
                    this.RaisePropertyChanged("Target");
                    this.RaisePropertyChanged("TargetIndeterminate");
                    break;

                case "Attack":
                    this.RaisePropertyChanged("Attack");
                    this.RaisePropertyChanged("AttackIndeterminate");
                    break;

                case "Threshold":
                    this.RaisePropertyChanged("Threshold");
                    this.RaisePropertyChanged("ThresholdIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// The Sync methods resend the selected channel's current value with isSync true. For an
        /// Adhoc set this reaches every AGC even when auto-sync is off.
        /// </summary>
        public void SyncGain()
        {
            this.SetValue(CAutomaticGainControl.Gain_PropertyID, this.Gain, true);
        }

        public void SyncTarget()
        {
            this.SetValue(CAutomaticGainControl.Target_PropertyID, this.Target, true);
        }

        public void SyncAttack()
        {
            this.SetValue(CAutomaticGainControl.Attack_PropertyID, this.Attack, true);
        }

        public void SyncThreshold()
        {
            this.SetValue(CAutomaticGainControl.Threshold_PropertyID, this.Threshold, true);
        }

        /// <summary>
        /// Chooses between two sending paths. StandAlone, Group and Template channels send one
        /// command addressed to the selected channel's AGC location and room location. The same
        /// single command is sent for any write when neither auto-sync nor an explicit sync
        /// applies. Otherwise an Adhoc set sends one command per AGC; for example, three Adhoc
        /// channels with IsAutoSync true send three commands for one Gain change. Any other channel
        /// type on the sync path sends nothing.
        /// </summary>
        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;

            if (this.ChannelType == ChannelBaseModel.EChannelType.StandAlone
                || this.ChannelType == ChannelBaseModel.EChannelType.Group
                || this.ChannelType == ChannelBaseModel.EChannelType.Template
                || (!this.IsAutoSync && !isSync))
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(
                    this.GroupName,
                    ((IHaveAGC)this.SelectedChannel).AGC.LocationID,
                    ((IHaveAGC)this.SelectedChannel).AGC.RoomLocationID,
                    propertyID,
                    value);
                this.CommandConsumer.SendCommand(cmd);
                return;
            }

            if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc)
            {
                foreach (var agc in this.AGCs)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(
                        this.GroupName,
                        agc.LocationID,
                        agc.RoomLocationID,
                        propertyID,
                        value);
                    this.CommandConsumer.SendCommand(cmd);
                }
            }
        }
    }
}
