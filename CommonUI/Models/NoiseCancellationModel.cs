/*
 * Presents noise-cancellation settings for a group of channels as one bindable model. The
 * displayed Enable and level values come from the selected channel. Each channel's
 * CNoiseCancellation in NoiseCancellers is watched, so a change on any of them re-raises the
 * matching model property and its indeterminate flag. DataModelObjectsChanged rebuilds that list
 * from Channels. Setters and the Sync methods send set-value commands through SetValue.
 */
using static CommonUI.Models.ChannelBaseModel;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class NoiseCancellationModel : ExtendedChannelModel 

    {

        /// <summary>
        /// Membership drives event wiring: NoiseCancellers_CollectionChanged subscribes added items
        /// and unsubscribes removed ones.
        /// </summary>
        public ObservableCollection<CNoiseCancellation> NoiseCancellers { get; private set; } =
            new ObservableCollection<CNoiseCancellation>();

        public NoiseCancellationModel()
        {
            // Subscribed here so that every item added later, including those from
            // DataModelObjectsChanged, is hooked.
            NoiseCancellers.CollectionChanged += NoiseCancellers_CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            NoiseCancellers.CollectionChanged -= NoiseCancellers_CollectionChanged;
            // The collection handler does not run during disposal, so item subscriptions are
            // removed directly.
            foreach (var ch in NoiseCancellers)
            {
                ch.PropertyChanged -= NoiseCancellation_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        private void NoiseCancellers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add fills only NewItems, Remove only OldItems, and Replace fills both, so both
            // branches can run for one change.
            if (e.NewItems != null)
            {
                foreach (CNoiseCancellation item in e.NewItems)
                {
                    item.PropertyChanged += NoiseCancellation_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (CNoiseCancellation item in e.OldItems)
                {
                    item.PropertyChanged -= NoiseCancellation_PropertyChanged;
                }
            }
        }

        private void NoiseCancellation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A change on any channel, not just the selected one, re-raises the indeterminate
                // flag, since that flag compares all items.
                case nameof(CNoiseCancellation.Enable):
                    RaisePropertyChanged(nameof(Enable));
                    RaisePropertyChanged(nameof(EnableIndeterminate));
                    break;
                case nameof(CNoiseCancellation.NoiseCancellationLevel):
                    RaisePropertyChanged(nameof(NoiseCancellationLevel));
                    RaisePropertyChanged(nameof(NoiseCancellationLevelIndeterminate));
                    break;
                default:
                    break;
            }
        }

        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Clear raises a Reset whose OldItems is null, so the collection handler would not
            // unsubscribe; that is done here first.
            foreach (var ch in NoiseCancellers)
            {
                ch.PropertyChanged -= NoiseCancellation_PropertyChanged;
            }
            NoiseCancellers.Clear();
            foreach (IChannel channel in Channels)
            {
                // Each channel in Channels must implement IHaveNoiseCancellation, or this cast
                // throws InvalidCastException.
                IHaveNoiseCancellation haveNC = (IHaveNoiseCancellation)channel;
                NoiseCancellers.Add(haveNC.NoiseCancellation); 
            }
        }

        // properties
        public byte Enable
		{
            get
            {
                // Reads only the selected channel; if SelectedChannel is null the cast yields null
                // and the next line throws NullReferenceException.
                IHaveNoiseCancellation haveNC = (IHaveNoiseCancellation)SelectedChannel;
                return haveNC.NoiseCancellation.Enable;      
            }
            set
            { 
                SetValue(CNoiseCancellation.EnablePropertyID, value);
            }
        }
        public bool EnableIndeterminate
        {
            get
            {
                // The first item sets the reference value. For Enable values 1, 1, 0 this returns
                // true at the third item; an empty or single-item list returns false.
                bool first = true;
                byte value = 0;
                foreach (CNoiseCancellation nc in NoiseCancellers)
                {
                    if (first)
                    {
                        value = nc.Enable;
                        first = false;
                    }
                    if (nc.Enable != value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public byte NoiseCancellationLevel
        {
            get
            {
                IHaveNoiseCancellation haveNC = (IHaveNoiseCancellation)SelectedChannel;
                return haveNC.NoiseCancellation.NoiseCancellationLevel;
            }
            set
            {
                SetValue(CNoiseCancellation.NoiseCancellationLevelPropertyID, value);
            }
        }

        public bool NoiseCancellationLevelIndeterminate
        {
            get
            {
                // Same comparison as EnableIndeterminate, applied to levels: for levels 3, 3, 3 it
                // returns false.
                bool first = true;
                byte value = 0;
                foreach (CNoiseCancellation nc in NoiseCancellers)
                {
                    if (first)
                    {
                        value = nc.NoiseCancellationLevel;
                        first = false;
                    }
                    if (nc.NoiseCancellationLevel != value)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;
            // Stand-alone, group and template channels always target only the selected channel.
            // Other types do too when neither auto-sync nor an explicit sync is requested. Ad hoc
            // with sync fans out to every location; any other type with sync sends nothing.
            if (ChannelType == EChannelType.StandAlone ||
                ChannelType == EChannelType.Group ||
                ChannelType == EChannelType.Template ||
                !(IsAutoSync || isSync))
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, ((IHaveNoiseCancellation)SelectedChannel).NoiseCancellation.LocationID, ((IHaveNoiseCancellation)SelectedChannel).NoiseCancellation.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if(ChannelType == EChannelType.Adhoc)
            {
                // One command per collected canceller, each addressed by its own LocationID and
                // RoomLocationID.
                foreach (var loc in NoiseCancellers)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, loc.LocationID, loc.RoomLocationID, propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        // Sync Commands
        public void SyncEnable()
        {
            // Passing isSync true pushes the selected channel's current value to every ad hoc
            // location even when IsAutoSync is off.
            SetValue(CNoiseCancellation.EnablePropertyID, Enable, true);
        }
        public void SyncNoiseCancellationLevel()
        {
            SetValue(CNoiseCancellation.NoiseCancellationLevelPropertyID, NoiseCancellationLevel, true);
        }
    }
}
