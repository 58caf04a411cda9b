/*
 * Shows pre-gain and post-gain meter levels for the selected USB receive channel, which must be a
 * CKUsbReceive. SelectedChannelChanged moves the Level handlers from the old channel's two meters
 * to the new one's, and while meters are available and the model is active it turns device
 * metering off for the old channel and on for the new one through EnableMeters. Each Level change
 * on a meter is re-raised as this model's matching level property.
 */
using DmsProtocol_V1;
using System;

namespace CommonUI.Models
{
    public class KUsbReceiveModel : ChannelBaseModel
    {
        #region Constructors

        public KUsbReceiveModel() : base()
        {
           
        }

        #endregion

        #region Methods (protected)

        protected override void Dispose(bool disposing)
        {
            // Release the selected channel's meter handlers, then Deactivate, before the base
            // class disposes.
            if (SelectedChannel != null)
            {
                ((SelectedChannel as CKUsbReceive).PreGainMeter as CMeter).PropertyChanged -= PreGainMeter_PropertyChanged;
                ((SelectedChannel as CKUsbReceive).PostGainMeter as CMeter).PropertyChanged -= PostGainMeter_PropertyChanged;
            }

            Deactivate();

            base.Dispose(disposing);
        }

        #region Event Handlers

        private void PreGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only Level changes matter; other meter property changes are ignored.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("PreGainMeterLevel");
            }
        }

        private void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("PostGainMeterLevel");
            }
        }
        #endregion

        public decimal PreGainMeterLevel
        {
            get
            {
                // Requires a selected channel that is a CKUsbReceive.
                return ((SelectedChannel as CKUsbReceive).PreGainMeter as CMeter).Level;
            }
        }

        public decimal PostGainMeterLevel
        {
            get
            {
                return ((SelectedChannel as CKUsbReceive).PostGainMeter as CMeter).Level;
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Skipped when the same channel is reselected, so no metering-off command is sent for
            // it.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((oldChannel as CKUsbReceive).PreGainMeter as CMeter).PropertyChanged -= PreGainMeter_PropertyChanged;
                ((oldChannel as CKUsbReceive).PostGainMeter as CMeter).PropertyChanged -= PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                ((newChannel as CKUsbReceive).PreGainMeter as CMeter).PropertyChanged += PreGainMeter_PropertyChanged;
                ((newChannel as CKUsbReceive).PostGainMeter as CMeter).PropertyChanged += PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Throws on a null channel before any command is sent; otherwise one CMeterCmd covers both
        /// meters, pre-gain first, with Enable 1 to start or 0 to stop.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            CMeter[] meters = new CMeter[2]
            {
                new CMeter((channel as CKUsbReceive).PreGainMeter as CMeter),
                new CMeter((channel as CKUsbReceive).PostGainMeter as CMeter),
            };

            CMeterCmd meterCmd = new CMeterCmd()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters,
            };

            CommandConsumer.SendCommand(meterCmd as ICmd);
        }
        #endregion
    }
}
