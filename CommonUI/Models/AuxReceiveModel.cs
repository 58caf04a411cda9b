/*
 * Follows the input level meter of the selected aux receive channel. When the selection changes,
 * the meter handler moves from the old channel to the new one. While meters are available and the
 * model is active, the device is also told to stop metering the old channel and start the new one.
 * Level changes are re-raised as LevelInMeterLevel.
 */
namespace CommonUI.Models
{
    using System;
    using System.ComponentModel;

    using DmsProtocol_V1;

    public class AuxReceiveModel : ChannelModel
    {
        public AuxReceiveModel() : base()
        {}

        /// <summary>
        /// The selected channel's meter handler, when a channel is selected, is detached before
        /// deactivating.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.SelectedChannel != null)
            {
                ((CAuxReceive)this.SelectedChannel).LevelInMeter.PropertyChanged -= this.LevelInMeter_PropertyChanged;
            }
            this.Deactivate();

            base.Dispose(disposing);
        }

        private void LevelInMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("LevelInMeterLevel");
            }
        }

        /// <summary>
        /// Nothing is detached or disabled when the old and new channels are equal. Base handling
        /// runs after the meter work.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
               ((CAuxReceive)oldChannel).LevelInMeter.PropertyChanged -= this.LevelInMeter_PropertyChanged;

                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
               ((CAuxReceive)newChannel).LevelInMeter.PropertyChanged += this.LevelInMeter_PropertyChanged;

                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends a single meter command covering only the input level meter, with Enable 1 to start
        /// and 0 to stop.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            CMeter[] meters =
            {
                new CMeter(((CAuxReceive)channel).LevelInMeter),
            };
            var cmd = new CMeterCmd() { Enable = (byte)(enable ? 1 : 0), Meter = meters };
            this.CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Reads the selected channel's meter; its changes are announced through
        /// LevelInMeter_PropertyChanged.
        /// </summary>
        public decimal LevelInMeterLevel => ((CAuxReceive)this.SelectedChannel).LevelInMeter.Level;
    }
}
