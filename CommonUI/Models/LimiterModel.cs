/*
 * Presents the limiter settings of all channels in the model as one Enable and Threshold pair,
 * reading values from the selected channel and flagging when channels disagree.
 * DataModelObjectsChanged refills Limiters with each channel's CLimiter, and the CollectionChanged
 * handler hooks each added limiter so its Enable and Threshold changes are re-raised here. Setters
 * and the Sync methods funnel into SetValue, which chooses between a single command for the
 * selected channel and one command per limiter.
 */
using static CommonUI.Models.ChannelBaseModel;
using DmsProtocol_V1;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Models
{
    public class LimiterModel : ExtendedChannelModel
    {
        #region Properties (public)

        /// <summary>
        /// Holds the CLimiter of each channel in Channels, in the same order.
        /// </summary>
        public ObservableCollection<CLimiter> Limiters { get; private set; } = new ObservableCollection<CLimiter>();

        #endregion

        #region Constructors

        public LimiterModel() : base()
        {
            Limiters.CollectionChanged += Limiters_CollectionChanged;            
        }

        #endregion

        #region Methods (protected)

        protected override void Dispose(bool disposing)
        {
            // Unhook the collection handler before the item handlers so no new subscriptions are
            // made during teardown.
            Limiters.CollectionChanged -= Limiters_CollectionChanged;
            foreach (var input in Limiters)
            {
                (input as INotifyPropertyChanged).PropertyChanged -= Limiter_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #region Event Handlers

        private void Limiters_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var newItem in e.NewItems)
                {
                    (newItem as CLimiter as INotifyPropertyChanged).PropertyChanged += Limiter_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    (oldItem as CLimiter as INotifyPropertyChanged).PropertyChanged -= Limiter_PropertyChanged;
                }
            }
        }

        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises both the value and its Indeterminate flag; property names other than
            // Enable and Threshold are ignored.
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged("Enable");
                    RaisePropertyChanged("EnableIndeterminate");
                    break;
                case "Threshold":
                    RaisePropertyChanged("Threshold");
                    RaisePropertyChanged("ThresholdIndeterminate");
                    break;
            }
        }
        #endregion

        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Clear raises a Reset without OldItems, so old limiters must be unhooked here or they
            // would keep notifying this model; each channel must implement IHaveLimiter.
            foreach (var input in Limiters)
            {
                (input as CLimiter as INotifyPropertyChanged).PropertyChanged -= Limiter_PropertyChanged;
            }
            Limiters.Clear();

            foreach (var input in this.Channels)
            {
                IHaveLimiter l = input as IHaveLimiter;
                Limiters.Add(l.Limiter);
            }
        }

        #endregion

        #region Properties (public)

        public byte Enable
        {
            get
            {
                return (SelectedChannel as IHaveLimiter).Limiter.Enable;
            }
            set
            {
                // Sent to the device through SetValue; the getter still reads the selected limiter
                // until that object reports a change.
                SetValue(CLimiter.EnablePropertyID, value);
            }
        }

        public bool EnableIndeterminate
        {
            get
            {
                // Returns true at the first limiter whose Enable differs from the first one's,
                // e.g. 1, 0 gives true; empty or uniform collections give false.
                bool first = true;
                byte enable = 0;
                foreach (var input in Limiters)
                {
                    if (first)
                    {
                        enable = input.Enable;
                        first = false;
                    }
                    if (input.Enable != enable)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public decimal Threshold
        {
            get
            {
                return (SelectedChannel as IHaveLimiter).Limiter.Threshold;
            }
            set
            {
                SetValue(CLimiter.ThresholdPropertyID, value);
            }
        }

        public bool ThresholdIndeterminate
        {
            get
            {
                bool first = true;
                // Same scan for Threshold using decimal equality, which ignores scale, so -10.0
                // and -10.00 count as equal.
                decimal threshold = 0;
                foreach (var input in Limiters)
                {
                    if (first)
                    {
                        threshold = input.Threshold;
                        first = false;
                    }
                    if (input.Threshold != threshold)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        #region Methods (private)

        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;
            // Because && binds tighter than ||, StandAlone, Group and Template always take this
            // branch, and any other type takes it when auto-sync is off and this is not a sync
            // call. The command carries both the limiter's LocationID and RoomLocationID.
            if (ChannelType == EChannelType.StandAlone ||
                ChannelType == EChannelType.Group ||
                ChannelType == EChannelType.Template ||
                IsAutoSync == false && isSync == false)
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName,
                    (SelectedChannel as IHaveLimiter).Limiter.LocationID, 
                    (SelectedChannel as IHaveLimiter).Limiter.RoomLocationID,
                    propertyID, 
                    value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                // Adhoc with auto-sync on, or a sync call, sends the same value to every limiter;
                // other types in that state send nothing.
                foreach (var input in Limiters)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName,
                   input.LocationID,
                   input.RoomLocationID,
                   propertyID,
                   value);
                    CommandConsumer.SendCommand(cmd);
                }
            }


        }
        #endregion

        public void SyncEnable()
        {
            // Passes isSync true so an Adhoc channel pushes the selected limiter's Enable to every
            // limiter even with auto-sync off; e.g. selected Enable 1 with limiters at 1, 0, 0
            // sends 1 to all three.
            SetValue(CLimiter.EnablePropertyID, Enable, true);
        }

        public void SyncThreshold()
        {
            // Same as SyncEnable, pushing the selected limiter's Threshold.
            SetValue(CLimiter.ThresholdPropertyID, Threshold, true);
        }
    }
}
