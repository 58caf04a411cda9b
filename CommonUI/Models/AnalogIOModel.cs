/*
 * Presents the settings and level meters of one or more analog IO channels as one set for the UI.
 * Getters read the selected channel, Indeterminate properties compare across channels, and setters
 * and Sync methods route through the inherited SetValue. Channel property changes are forwarded as
 * model notifications, and a change of IsInput is also reported to the crosspoint manager. When
 * the selection changes, meter handlers move from the old channel to the new one. While the model
 * is active and meters are available, the device is also told to stop and start metering.
 */
namespace CommonUI.Models
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    using UndoFramework;
    using DmsProtocol_V1;
    using static DmsProtocol_V1.Constants;

    using CommonUI.Interfaces;

    public class AnalogIOModel : ChannelModel
    {
        /// <summary>
        /// Assigned from Config.CrosspointManagerModel in SetDataModelObjects. Until then it is
        /// null, and the IsInput setter writes nothing.
        /// </summary>
        internal IAnalogTypeChangeHandler AnalogTypeChangeHandler { get; private set; }

        public bool IsInput
        {
            get => (SelectedChannel as CAnalogIO).IsInput;

            set
            {
                // The transaction is opened before the type-change check.
                // SendBulkOpTransactionStopCommand closes it whether or not the value was set, so
                // the stop is sent even when the change is refused.
                var transaction = KernelMgr.GetNewTransaction();

                // The handler receives every channel in the set, and the value is written only
                // when it returns NoError. A null handler yields null, which does not equal
                // NoError, so nothing is written.
                var handleAnalogTypeChanged = this.AnalogTypeChangeHandler?.HandleAnalogIOType(
                    this.Channels.Select(x => x as CAnalogIO)) == Common.EErrorCode.NoError;

                if (handleAnalogTypeChanged)
                {
                    this.SetValue(CAnalogIO.IsInputPropertyID, value);
                }

                Config.SendBulkOpTransactionStopCommand(transaction);
            }
        }

        /// <summary>
        /// True when the channels disagree on IsInput. The first channel seeds the reference, and
        /// an empty set gives false.
        /// </summary>
        public bool IsInputIndeterminate
        {
            get
            {
                bool first = true;
                bool isInput = false;
                foreach (CAnalogIO channel in this.Channels)
                {
                    if (first)
                    {
                        isInput = channel.IsInput;
                        first = false;
                    }

                    if (channel.IsInput != isInput)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// The channel holds phantom power as a byte. Any nonzero value reads as enabled, and
        /// writes send 1 or 0.
        /// </summary>
        public bool PhantomPowerEnable { get => (SelectedChannel as CAnalogIO).PhantomPowerEnable != 0; set => this.SetValue(CAnalogIO.PhantomPowerEnablePropertyID, (byte)(value ? 1 : 0)); }

        public bool PhantomPowerEnableIndeterminate
        {
            get
            {
                // Only channels whose IsInput is false are compared, so input channels never make
                // this property indeterminate. With no such channel the result is false.
                var outputChannels = this.Channels.Where(x => (x as CAnalogIO) is not null && !(x as CAnalogIO).IsInput).ToList();
                bool first = true;
                bool phantomPowerEnable = false;
                foreach (CAnalogIO channel in outputChannels)
                {
                    if (first)
                    {
                        phantomPowerEnable = channel.PhantomPowerEnable != 0;
                        first = false;
                    }

                    if (channel.PhantomPowerEnable != 0 != phantomPowerEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public byte CoarseGain { get => (SelectedChannel as CAnalogIO).CoarseGain; set => this.SetValue(CAnalogIO.CoarseGainPropertyID, value); }

        public bool CoarseGainIndeterminate
        {
            get
            {
                var outputChannels = this.Channels.Where(x => (x as CAnalogIO) is not null && !(x as CAnalogIO).IsInput).ToList();
                bool first = true;
                // The byte gains widen to float for the comparison, and every byte value stays
                // exact as a float.
                float coarseGain = 0.0f;
                foreach (CAnalogIO channel in outputChannels)
                {
                    if (first)
                    {
                        coarseGain = channel.CoarseGain;
                        first = false;
                    }

                    if (channel.CoarseGain != coarseGain)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public byte MicLineSwitch { get => (SelectedChannel as CAnalogIO).MicLineSwitch; set => this.SetValue(CAnalogIO.MicLineSwitchPropertyID, value); }

        public bool MicLineSwitchIndeterminate
        {
            get
            {
                var outputChannels = this.Channels.Where(x => (x as CAnalogIO) is not null && !(x as CAnalogIO).IsInput).ToList();
                bool first = true;
                byte micLineSwitch = 0;
                foreach (CAnalogIO channel in outputChannels)
                {
                    if (first)
                    {
                        micLineSwitch = channel.MicLineSwitch;
                        first = false;
                    }

                    if (channel.MicLineSwitch != micLineSwitch)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Meter levels come from the selected channel only. Their changes arrive through the meter
        /// handlers attached in SelectedChannelChanged.
        /// </summary>
        public decimal LevelInMeter => (SelectedChannel as CAnalogIO).LevelInMeter.Level;

        public decimal LevelOutMeter => (SelectedChannel as CAnalogIO).LevelOutMeter.Level;

        public AnalogIOModel()
        {
            this.Channels.CollectionChanged += this.Channels_CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            this.Deactivate();
            this.Channels.CollectionChanged -= this.Channels_CollectionChanged;

            foreach (var channel in this.Channels)
            {
                (channel as CAnalogIO).PropertyChanged -= this.Channel_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Base setup runs first; the type-change handler is taken from Config afterwards.
        /// </summary>
        public override void SetDataModelObjects(List<IChannel> dataModels, ConfigModel config, Enumerations.EUseContext useContext, ChannelBaseModel.EChannelType groupType, CGroup group = null)
        {
            base.SetDataModelObjects(dataModels, config, useContext, groupType, group);
            this.AnalogTypeChangeHandler = Config.CrosspointManagerModel;
        }

        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CAnalogIO newChannel in e.NewItems)
                {
                    newChannel.PropertyChanged += this.Channel_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CAnalogIO oldChannel in e.OldItems)
                {
                    oldChannel.PropertyChanged -= this.Channel_PropertyChanged;
                }
            }
        }

        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every change is first forwarded under its own name. The cases below add the matching
            // Indeterminate notification, and for IsInput they also pass the selected channel's
            // room location to the crosspoint manager.
            this.RaisePropertyChanged(e.PropertyName);

            switch (e.PropertyName)
            {
                case "PhantomPowerEnable":
                    this.RaisePropertyChanged("PhantomPowerEnable");
                    this.RaisePropertyChanged("PhantomPowerEnableIndeterminate");
                    break;

                case "CoarseGain":
                    this.RaisePropertyChanged("CoarseGain");
                    this.RaisePropertyChanged("CoarseGainIndeterminate");
                    break;

                case "MicLineSwitch":
                    this.RaisePropertyChanged("MicLineSwitch");
                    this.RaisePropertyChanged("MicLineSwitchIndeterminate");
                    break;

                case "IsInput":
                    this.RaisePropertyChanged("IsInput");
                    this.RaisePropertyChanged("IsInputIndeterminate");
                    Config.CrosspointManagerModel.NotifyAnalogIOTypeChanged(this.SelectedChannel.RoomLocationID);
                    break;
            }
        }

        private void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("LevelOutMeter");
            }
        }

        private void LevelInMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("LevelInMeter");
            }
        }

        /// <summary>
        /// The Sync methods resend the selected channel's current value with isSync true.
        /// </summary>
        public void SyncCoarseGain()
        {
            this.SetValue(CAnalogIO.CoarseGainPropertyID, this.CoarseGain, true);
        }

        public void SyncPhantomPower()
        {
            this.SetValue(CAnalogIO.PhantomPowerEnablePropertyID, (byte)(this.PhantomPowerEnable ? 1 : 0), true);
        }

        public void SyncMicLineSwitch()
        {
            this.SetValue(CAnalogIO.MicLineSwitchPropertyID, this.MicLineSwitch, true);
        }

        /// <summary>
        /// The old channel loses its handlers and metering only when it differs from the new
        /// channel. Meter commands are sent only while meters are available and the model is
        /// active; otherwise only the handlers move. Base handling runs last.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
               ((CAnalogIO)oldChannel).LevelInMeter.PropertyChanged -= this.LevelInMeter_PropertyChanged;
               ((CAnalogIO)oldChannel).LevelOutMeter.PropertyChanged -= this.LevelOutMeter_PropertyChanged;

                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
               ((CAnalogIO)newChannel).LevelInMeter.PropertyChanged += this.LevelInMeter_PropertyChanged;
               ((CAnalogIO)newChannel).LevelOutMeter.PropertyChanged += this.LevelOutMeter_PropertyChanged;

                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one command that enables or disables the channel's input and output level meters
        /// together. Enable is 1 to start and 0 to stop.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            CMeter[] meters =
            {
                new CMeter(((CAnalogIO)channel).LevelInMeter),
                new CMeter(((CAnalogIO)channel).LevelOutMeter),
            };
            var cmd = new CMeterCmd() { Enable = (byte)(enable ? 1 : 0), Meter = meters };
            this.CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Looks up the analog IO device properties whose LocationID equals this channel's parent
        /// location, and returns null when none matches.
        /// </summary>
        internal IPlinkDeviceProps GetParentPLinkDeviceProps()
        {
            var parentLocation = this.GetParentLocation();
            return KernelMgr.GetPlinkDeviceProps(EDataType.CAudio_CAnalogIO)
                .FirstOrDefault(x => x.LocationID.Equals(parentLocation));
        }
    }
}
