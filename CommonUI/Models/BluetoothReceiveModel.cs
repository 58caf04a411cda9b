/*
 * Shows a Bluetooth receive channel's post-gain meter level and its parent device properties, on
 * top of ChannelModel's channel selection. When the selection changes, it moves its meter
 * subscription from the old channel to the new one. If meters are available and the model is
 * active, it also sends a disable command for the old meter and an enable command for the new one.
 * Level changes are re-raised as PostGainMeterLevel. The selected channel is expected to be a
 * CBluetoothReceive.
 */
using System;
using System.ComponentModel;
using Common;
using DmsProtocol_V1;
using BusinessModels.Interfaces;

namespace CommonUI.Models
{
    public class BluetoothReceiveModel : ChannelModel
    {
        #region Public Properties

        /// <summary>
        /// Reads the live level on every access. There is no cached value.
        /// </summary>
        public decimal PostGainMeterLevel => (SelectedChannel as CBluetoothReceive).PostGainMeter.Level;

        public CBluetoothDeviceProps DeviceProps
        {
            get
            {
                object deviceProps;

                // Returns the parent only if the lookup reports NoError and the parent is a
                // CBluetoothDeviceProps. An error or any other parent type yields null.
                return (KernelMgr.GetParent(SelectedChannel.LocationID, out deviceProps) != EErrorCode.NoError || (deviceProps as CBluetoothDeviceProps) == null) ? null : deviceProps as CBluetoothDeviceProps;
            }
        }

        #endregion

        #region Constructors

        public BluetoothReceiveModel()
        {
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // The pattern match skips the unsubscribe when no receive channel is selected.
            if (SelectedChannel is CBluetoothReceive receiveChannel)
            {
                receiveChannel.PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            }

            Deactivate();

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Level changes are relayed; other meter property changes are ignored.
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostGainMeterLevel));
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old channel is released only when it differs from the new one.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CBluetoothReceive).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;

                // Meter commands go out only while meters are available and the model is active.
                // Otherwise only the event wiring changes.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                (newChannel as CBluetoothReceive).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;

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

            // The flag travels as a byte, 1 for on and 0 for off. The command carries one meter,
            // built from the channel's post-gain meter.
            CMeterCmd meterCmd = new CMeterCmd
            {
                Enable = enable ? (byte)1 : (byte)0,
                Meter = new[]
                {
                    new CMeter((channel as CBluetoothReceive).PostGainMeter),
                }
            };

            CommandConsumer.SendCommand(meterCmd);
        }
        #endregion
    }
}
