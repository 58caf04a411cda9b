/*
 * Exposes echo-canceller settings and ERL/ERLE meter levels for the model's channels, raising
 * change notifications for binding and sending device commands when values are set. EchoCancellers
 * mirrors Channels: DataModelObjectsChanged rebuilds it, and its CollectionChanged handler hooks
 * each added item so item changes are re-raised as this model's value and Indeterminate
 * properties. Meter handlers sit only on the selected channel's two meters and move when the
 * selection changes, with device metering switched off and on when meters are available. Setters
 * go through SetValue, which targets the selected channel or, for Adhoc channels with auto-sync,
 * every item.
 */
using static CommonUI.Models.ChannelBaseModel;
using DmsProtocol_V1;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Models
{
    public class KHDEchoCancellerModel : ExtendedChannelModel
    {
        #region Properties (public)

        /// <summary>
        /// One entry per channel in Channels, each cast to IHaveKHDEchoCanceller; adding or
        /// removing items here is what attaches or detaches their PropertyChanged handlers.
        /// </summary>
        public ObservableCollection<IHaveKHDEchoCanceller> EchoCancellers { get; private set; } = new ObservableCollection<IHaveKHDEchoCanceller>();

        #endregion

        #region Constructors

        public KHDEchoCancellerModel() : base()
        {
            // Subscribing in the constructor, before any items exist, means every later Add passes
            // through the handler and gets its PropertyChanged hooked.
            EchoCancellers.CollectionChanged += EchoCancellers_CollectionChanged;            
        }

        #endregion

        #region Methods (protected)

        protected override void Dispose(bool disposing)
        {
            // Undoes the meter subscriptions made in SelectedChannelChanged and, when meters are
            // available, tells the device to stop metering that channel before the base class
            // disposes.
            if (SelectedChannel != null)
            {
                ((SelectedChannel as IHaveKHDEchoCanceller).ERLMeter as CMeter).PropertyChanged -= ERLMeter_PropertyChanged;
                ((SelectedChannel as IHaveKHDEchoCanceller).ERLEMeter as CMeter).PropertyChanged -= ERLEMeter_PropertyChanged;

                if (AreMetersAvailable)
                {
                    EnableMeters(false, SelectedChannel);
                }
            }

            // Detach the collection handler first, then each item handler, so no item keeps
            // re-raising notifications on a disposed model.
            EchoCancellers.CollectionChanged -= EchoCancellers_CollectionChanged;
            foreach (var input in EchoCancellers)
            {
                (input as INotifyPropertyChanged).PropertyChanged -= EchoCanceller_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #region Event Handlers

        private void EchoCancellers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add events carry NewItems and removals carry OldItems; the Reset raised by Clear
            // carries neither, which is why DataModelObjectsChanged unhooks items itself.
            if (e.NewItems != null)
            {
                foreach (var newItem in e.NewItems)
                {
                    (newItem as IChannel as INotifyPropertyChanged).PropertyChanged += EchoCanceller_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    (oldItem as IChannel as INotifyPropertyChanged).PropertyChanged -= EchoCanceller_PropertyChanged;
                }
            }
        }

        private void EchoCanceller_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each item change raises both the value and its Indeterminate flag, since a change on
            // any one canceller can make the channels agree or disagree; other property names are
            // ignored.
            switch (e.PropertyName)
            {
                case "EchoCancelEnable":
                    RaisePropertyChanged("EchoCancelEnable");
                    RaisePropertyChanged("EchoCancelEnableIndeterminate");
                    break;
                case "NonLinearProcessing":
                    RaisePropertyChanged("NonLinearProcessing");
                    RaisePropertyChanged("NonLinearProcessingIndeterminate");
                    break;
            }
        }

        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The combined ERL plus ERLE level depends on both meters, so a Level change on either
            // meter raises it too.
            if(e.PropertyName == "Level")
            {
                RaisePropertyChanged("ERLMeterLevel");
                RaisePropertyChanged("ERLERLEMeterLevel");
            }            
        }

        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("ERLEMeterLevel");
                RaisePropertyChanged("ERLERLEMeterLevel");
            }            
        }

        #endregion

        /// <summary>
        /// Unhook every current item before Clear, because Clear raises a Reset with no OldItems
        /// and the collection handler would leave old subscriptions in place; the Adds that follow
        /// hook the new items. Each channel is expected to implement IHaveKHDEchoCanceller.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            foreach (var input in EchoCancellers)
            {
                (input as INotifyPropertyChanged).PropertyChanged -= EchoCanceller_PropertyChanged;
            }
            EchoCancellers.Clear();
            foreach (var input in this.Channels)
            {
                IHaveKHDEchoCanceller ec = input as IHaveKHDEchoCanceller;
                EchoCancellers.Add(ec);
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old channel's meters are unhooked, and stopped if meters are available, only
            // when a different channel replaces it.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (((oldChannel as IHaveKHDEchoCanceller)).ERLMeter as CMeter).PropertyChanged -= ERLMeter_PropertyChanged;
                (((oldChannel as IHaveKHDEchoCanceller)).ERLEMeter as CMeter).PropertyChanged -= ERLEMeter_PropertyChanged;
                if (AreMetersAvailable)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                (((newChannel as IHaveKHDEchoCanceller)).ERLMeter as CMeter).PropertyChanged += ERLMeter_PropertyChanged;
                (((newChannel as IHaveKHDEchoCanceller)).ERLEMeter as CMeter).PropertyChanged += ERLEMeter_PropertyChanged;
                if (AreMetersAvailable)
                {
                    EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Throws before building anything when channel is null; otherwise sends one CMeterCmd with
        /// Enable 1 or 0 over a two-element array built from the channel's ERL meter, then its ERLE
        /// meter.
        /// </summary>
        protected void EnableMeters(bool enable, IChannel channel)
        {
            if(channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            CMeter[] meters = new CMeter[2]
            {
                new CMeter((channel as IHaveKHDEchoCanceller).ERLMeter as CMeter),
                new CMeter((channel as IHaveKHDEchoCanceller).ERLEMeter as CMeter),
            };

            CMeterCmd meterCmd = new CMeterCmd()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters,
            };

            CommandConsumer.SendCommand(meterCmd as ICmd);
        }
        #endregion

        #region Properties (public)

        public byte EchoCancelEnable
        {
            get
            {
                // Reads the selected channel only, so a selected channel implementing
                // IHaveKHDEchoCanceller is required.
                return (SelectedChannel as IHaveKHDEchoCanceller).EchoCancelEnable;
            }
            set
            {
                // Sent through SetValue under a fixed property ID; the getter keeps returning the
                // channel's value until the channel object itself reports a change.
                SetValue(308, value);
            }
        }

        public bool EchoCancelEnableIndeterminate
        {
            get
            {
                // True as soon as any canceller differs from the first. The first item seeds the
                // value and then matches itself, so values 1, 1, 0 return true at the third item,
                // while an empty or single-item collection returns false.
                bool first = true;
                byte value = 0;
                foreach (var ec in EchoCancellers)
                {
                    if (first)
                    {
                        value = ec.EchoCancelEnable;
                        first = false;
                    }
                    if(ec.EchoCancelEnable != value)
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
                return (SelectedChannel as IHaveKHDEchoCanceller).NonLinearProcessing;
            }
            set
            {
                // Same path as EchoCancelEnable, under a different fixed property ID.
                SetValue(17, value);
            }
        }

        public bool NonLinearProcessingIndeterminate
        {
            get
            {
                bool first = true;
                byte value = 0;
                foreach (var ec in EchoCancellers)
                {
                    if (first)
                    {
                        value = ec.NonLinearProcessing;
                        first = false;
                    }
                    if (ec.NonLinearProcessing != value)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public decimal ERLEMeterLevel
        {
            get
            {
                return ((SelectedChannel as IHaveKHDEchoCanceller).ERLEMeter as CMeter).Level;
            }
        }

        public decimal ERLMeterLevel
        {
            get
            {
                return ((SelectedChannel as IHaveKHDEchoCanceller).ERLMeter as CMeter).Level;
            }
        }

        public decimal ERLERLEMeterLevel
        {
            get
            {
                // Sum of the selected channel's two levels, e.g. ERL 10 plus ERLE 15 gives 25.
                return (ERLMeterLevel + ERLEMeterLevel);
            }
        }

        #endregion

        #region Methods (private)

        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;
            // Because && binds tighter than ||, this single-channel branch runs for StandAlone,
            // Group or Template channels, or for any type when auto-sync is off and the call is
            // not a sync.
            if (ChannelType == EChannelType.StandAlone ||
                ChannelType == EChannelType.Group ||
                ChannelType == EChannelType.Template ||
                IsAutoSync == false && isSync == false)
            {
                cmd = CommandHelpers.PropertyToDeviceSetValueCommand(this.GroupName,
                    (SelectedChannel as IHaveKHDEchoCanceller).LocationID, 
                    propertyID, 
                    value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                // Reached for Adhoc channels with auto-sync on or isSync set: the same property ID
                // and value go to every canceller's LocationID, one command each. Other channel
                // types in that state send nothing.
                foreach (var input in EchoCancellers)
                {
                    cmd = CommandHelpers.PropertyToDeviceSetValueCommand(this.GroupName,
                   input.LocationID,
                   propertyID,
                   value);
                    CommandConsumer.SendCommand(cmd);
                }
            }


        }

        #endregion
    }
}
