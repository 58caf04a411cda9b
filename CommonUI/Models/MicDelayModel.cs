/*
 * Presents the mic delay settings of all channels as one Enable and delay pair, reading from the
 * selected channel and flagging disagreement across channels. MicDelays is rebuilt from Channels
 * by DataModelObjectsChanged, and its CollectionChanged handler hooks each added CMicDelay so item
 * changes re-raise this model's properties. The item property DelayTime is surfaced here as
 * DelayTiming, so the handler translates that name. Setters and the Sync methods go through
 * SetValue, which targets the selected channel or every mic delay depending on channel type and
 * sync settings.
 */
using static CommonUI.Models.ChannelBaseModel;
using DmsProtocol_V1;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Models
{
    public class MicDelayModel : ExtendedChannelModel
    {
        #region Properties (public)

        /// <summary>
        /// One CMicDelay per channel in Channels; adding or removing items here is what attaches or
        /// detaches their PropertyChanged handlers.
        /// </summary>
        public ObservableCollection<CMicDelay> MicDelays { get; private set; } = new ObservableCollection<CMicDelay>();

        #endregion

        #region Constructors

        public MicDelayModel() : base()
        {
            MicDelays.CollectionChanged += MicDelays_CollectionChanged;            
        }

        #endregion

        #region Methods (protected)

        #region Event Handlers        

        private void MicDelays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var newItem in e.NewItems)
                {
                    (newItem as CMicDelay as INotifyPropertyChanged).PropertyChanged += MicDelay_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    (oldItem as CMicDelay as INotifyPropertyChanged).PropertyChanged -= MicDelay_PropertyChanged;
                }
            }
        }

        private void MicDelay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The incoming DelayTime name is raised as DelayTiming, the name bindings on this
            // model use; each value change also raises its Indeterminate flag.
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged("Enable");
                    RaisePropertyChanged("EnableIndeterminate");
                    break;
                case "DelayTime":
                    RaisePropertyChanged("DelayTiming");
                    RaisePropertyChanged("DelayTimingIndeterminate");
                    break;
            }
        }
        #endregion

        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Unhook before Clear, since its Reset event carries no OldItems; the Adds then hook
            // each channel's CMicDelay, and each channel must implement IHaveMicDelay.
            foreach (var input in MicDelays)
            {
                (input as CMicDelay as INotifyPropertyChanged).PropertyChanged -= MicDelay_PropertyChanged;
            }
            MicDelays.Clear();

            foreach (var input in this.Channels)
            {
                IHaveMicDelay md = input as IHaveMicDelay;
                MicDelays.Add(md.MicDelay);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Stop reacting to collection changes first, then detach every item handler.
            MicDelays.CollectionChanged -= MicDelays_CollectionChanged;
            foreach (var input in MicDelays)
            {
                (input as CMicDelay as INotifyPropertyChanged).PropertyChanged -= MicDelay_PropertyChanged;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Properties (public)

        public byte Enable
        {
            get
            {
                return (SelectedChannel as IHaveMicDelay).MicDelay.Enable;
            }
            set
            {
                SetValue(CMicDelay.EnablePropertyID, value);
            }
        }

        public bool EnableIndeterminate
        {
            get
            {
                bool first = true;
                // The first item seeds the comparison and matches itself, so a single item or an
                // empty collection returns false; values 0, 0, 1 return true at the third.
                byte enable = 0;
                foreach (var input in MicDelays)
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

        public decimal DelayTiming
        {
            get
            {
                return (SelectedChannel as IHaveMicDelay).MicDelay.DelayTime;
            }
            set
            {
                // Goes out through SetValue under CMicDelay.DelayTimePropertyID; DelayTiming keeps
                // returning the selected channel's DelayTime until that object changes.
                SetValue(CMicDelay.DelayTimePropertyID, value);
            }
        }

        public bool DelayTimingIndeterminate
        {
            get
            {
                bool first = true;
                // Compares decimals exactly, e.g. 5 and 5.5 differ and yield true.
                decimal delay = 0;
                foreach (var input in MicDelays)
                {
                    if (first)
                    {
                        delay = input.DelayTime;
                        first = false;
                    }
                    if (input.DelayTime != delay)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        public void SyncEnable()
        {
            // Passes isSync true, so for Adhoc channels the selected Enable reaches every mic
            // delay regardless of IsAutoSync.
            SetValue(CMicDelay.EnablePropertyID, Enable, true);
        }

        public void SyncDelayTiming()
        {
            // Same as SyncEnable, pushing the selected channel's DelayTime to every mic delay on
            // Adhoc channels.
            SetValue(CMicDelay.DelayTimePropertyID, DelayTiming, true);
        }

        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;
            // Because && binds tighter than ||, StandAlone, Group and Template always send one
            // command for the selected mic delay, as does any type when auto-sync is off and this
            // is not a sync call.
            if (ChannelType == EChannelType.StandAlone ||
                ChannelType == EChannelType.Group ||
                ChannelType == EChannelType.Template ||
                IsAutoSync == false && isSync == false)
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName,
                    (SelectedChannel as IHaveMicDelay).MicDelay.LocationID, 
                    (SelectedChannel as IHaveMicDelay).MicDelay.RoomLocationID,
                    propertyID, 
                    value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                // Adhoc with auto-sync on, or a sync call, sends one command per mic delay with
                // its own LocationID and RoomLocationID; other types in that state send nothing.
                foreach (var input in MicDelays)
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
    }
}
