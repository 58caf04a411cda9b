/*
 * Edits the delay block of every channel in the selection. Delays mirrors Channels and is rebuilt
 * in DataModelObjectsChanged from each channel's IHaveDelay.Delay. A change on any delay is
 * re-raised as the matching value and Indeterminate property; values come from the selected
 * channel, while Indeterminate compares all delays. Writes and the Sync menu actions go through
 * the private SetValue, which sends to the selected channel alone or, for a synced Adhoc
 * selection, to every delay.
 */
using static CommonUI.Models.ChannelBaseModel;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class DelayModel : ExtendedChannelModel
    {
        /// <summary>
        /// Filled only by DataModelObjectsChanged, with one delay per channel in Channels order.
        /// </summary>
        public ObservableCollection<CDelay> Delays { get; private set; } = new ObservableCollection<CDelay>();

        public DelayModel()
        {
            this.Delays.CollectionChanged += new NotifyCollectionChangedEventHandler(Delays_CollectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            this.Delays.CollectionChanged -= new NotifyCollectionChangedEventHandler(Delays_CollectionChanged);
            foreach (var item in this.Delays)
            {
                // Clear raises a Reset event with no OldItems, so each delay is unhooked here by
                // hand before clearing.
                item.PropertyChanged -= Delay_PropertyChanged;
            }
            this.Delays.Clear();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Add and Remove carry item lists; the Reset raised by Clear reaches neither branch,
        /// which is why callers unhook before clearing.
        /// </summary>
        private void Delays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var newitems in e.NewItems)
                {
                    (newitems as CDelay).PropertyChanged += new PropertyChangedEventHandler(Delay_PropertyChanged);
                }
            }
            if (e.OldItems != null)
            {
                foreach (var olditems in e.OldItems)
                {
                    (olditems as CDelay).PropertyChanged -= new PropertyChangedEventHandler(Delay_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Raised by any delay in the list, so a change on an unselected channel still refreshes
        /// the Indeterminate flag.
        /// </summary>
        private void Delay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CDelay.Enable):
                    RaisePropertyChanged(nameof(Enable));
                    RaisePropertyChanged(nameof(EnableIndeterminate));
                    break;
                case nameof(CDelay.DelayTime):
                    RaisePropertyChanged(nameof(DelayTiming));
                    RaisePropertyChanged(nameof(DelayTimingIndeterminate));
                    break;
            }
        }

        /// <summary>
        /// Rebuilds from the whole Channels collection. Each Add fires Delays_CollectionChanged,
        /// which hooks that delay.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Remove any exiting channels
            foreach (var item in this.Delays)
            {
                // Done by hand because Clear's Reset event carries no OldItems.
                item.PropertyChanged -= Delay_PropertyChanged;
            }
            this.Delays.Clear();

            // Add in the channels.
            foreach (var channel in this.Channels)
            {
                var delayChannel = channel as IHaveDelay;
                // Every channel is cast to IHaveDelay before its Delay is added.
                Delays.Add(delayChannel.Delay);
            }
        }

        #region Delay
        public byte Enable
        {
            get
            {
                return (this.SelectedChannel as IHaveDelay).Delay.Enable;
            }
            set
            {
                SetValue(CDelay.EnablePropertyID, value);
            }
        }

        public bool EnableIndeterminate
        {
            get
            {
                // True when any delay's Enable differs from the first; an empty list gives false.
                // Example: for values 1, 1, 0, the check returns true at the third delay.
                bool first = true;
                byte value = 0;

                foreach (CDelay delay in Delays)
                {
                    if (first)
                    {
                        value = delay.Enable;
                        first = false;
                    }
                    if (delay.Enable != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public decimal DelayTiming
        {
            get
            {
                return (this.SelectedChannel as IHaveDelay).Delay.DelayTime;
            }
            set
            {
                SetValue(CDelay.DelayTimePropertyID, value);
            }
        }

        public bool DelayTimingIndeterminate
        {
            get
            {
                // Same first-value comparison on DelayTime, using decimal equality, so 10 and 10.0
                // compare equal.
                bool first = true;
                decimal value = 0;
                foreach (CDelay delay in Delays)
                {
                    if (first)
                    {
                        value = delay.DelayTime;
                        first = false;
                    }
                    if (delay.DelayTime != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion

        #region MenuItems
        public void SyncEnable()
        {
            // Passing isSync true lets SetValue take the Adhoc branch even with auto-sync off, so
            // for an Adhoc selection the selected channel's Enable reaches every delay.
            SetValue(CDelay.EnablePropertyID, Enable, true);
        }

        public void SyncDelayTiming()
        {
            SetValue(CDelay.DelayTimePropertyID, DelayTiming, true);
        }

        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;
            // StandAlone, Group and Template always target only the selected channel's delay, as
            // does any write made without auto-sync or an explicit sync. Otherwise only Adhoc
            // sends, one command per delay, and any other channel type sends nothing.
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, (SelectedChannel as IHaveDelay).Delay.LocationID, (SelectedChannel as IHaveDelay).Delay.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                foreach (var delay in Delays)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, delay.LocationID, delay.RoomLocationID, propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
        #endregion
    }
}
