/*
 * Shows a Bluetooth transmit channel's post-gain meter level and its parent device properties,
 * built on ChannelModel's selected channel. A selection change unhooks the level handler from the
 * old channel's meter and hooks it to the new one. When meters are available and the model is
 * active, it also sends meter disable and enable commands for the old and new channels. Meter
 * level changes surface as PostGainMeterLevel. Dispose unhooks, deactivates, then defers to the
 * base.
 */
using System;
using System.ComponentModel;
using Common;
using DmsProtocol_V1;
using BusinessModels.Interfaces;

namespace CommonUI.Models
{
    public class BluetoothTransmitModel : ChannelModel
    {
        #region Public Properties

        /// <summary>
        /// Computed on each read from the selected CBluetoothTransmit's meter, so a null selection
        /// makes this throw.
        /// </summary>
        public decimal PostGainMeterLevel => (SelectedChannel as CBluetoothTransmit).PostGainMeter.Level;

        public CBluetoothDeviceProps DeviceProps
        {
            get
            {
                object deviceProps;

                // Null when the parent lookup fails or the parent is not a CBluetoothDeviceProps.
                return (KernelMgr.GetParent(SelectedChannel.LocationID, out deviceProps) != EErrorCode.NoError || (deviceProps as CBluetoothDeviceProps) == null) ? null : deviceProps as CBluetoothDeviceProps;
            }
        }

        #endregion

        #region Constructors

        public BluetoothTransmitModel()
        {
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // The null check guards only the no-selection case before the handler is removed.
            if (SelectedChannel != null)
            {
                (SelectedChannel as CBluetoothTransmit).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            }

            Deactivate();

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Filters on the Level name, so other meter properties never trigger a refresh.
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostGainMeterLevel));
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Reselecting the same channel leaves the old channel's subscription and meter state
            // alone.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CBluetoothTransmit).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                (newChannel as CBluetoothTransmit).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;

                // Both conditions must hold for the enable command to go out. The subscription
                // above is added either way.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            // Enable is encoded as 1 or 0 in a byte. The single-entry meter array names only this
            // channel's post-gain meter.
            CMeterCmd meterCmd = new CMeterCmd
            {
                Enable = enable ? (byte)1 : (byte)0,
                Meter = new[]
                {
                    new CMeter((channel as CBluetoothTransmit).PostGainMeter),
                }
            };

            CommandConsumer.SendCommand(meterCmd);
        }
        #endregion
    }
}
