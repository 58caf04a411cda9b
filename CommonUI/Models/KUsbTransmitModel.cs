/*
 * Tracks the post-gain meter of the selected USB transmit channel, which must be a CKUsbTransmit,
 * and re-raises its Level changes as PostGainMeterLevel. On selection change the handler moves to
 * the new channel's meter, and device metering is switched off for the old channel and on for the
 * new one only while meters are available and the model is active.
 */
using DmsProtocol_V1;
using System;

namespace CommonUI.Models
{
    public class KUsbTransmitModel : ChannelBaseModel
    {
        #region Constructors

        public KUsbTransmitModel() : base()
        {

        }

        #endregion

        #region Methods (protected)

        protected override void Dispose(bool disposing)
        {
            // Drop the selected channel's meter handler and deactivate before base disposal.
            if (SelectedChannel != null)
            {
                ((SelectedChannel as CKUsbTransmit).PostGainMeter as CMeter).PropertyChanged -= PostGainMeter_PropertyChanged;
            }

            Deactivate();

            base.Dispose(disposing);
        }

        #region Event Handlers
        private void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("PostGainMeterLevel");
            }
        }
        #endregion

        public decimal PostGainMeterLevel
        {
            get
            {
                return ((SelectedChannel as CKUsbTransmit).PostGainMeter as CMeter).Level;
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old channel is released only when it differs from the new one.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((oldChannel as CKUsbTransmit).PostGainMeter as CMeter).PropertyChanged -= PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                ((newChannel as CKUsbTransmit).PostGainMeter as CMeter).PropertyChanged += PostGainMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Same command shape as the receive model, but the meter array holds just the post-gain
        /// meter; a null channel throws first.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            CMeter[] meters = new CMeter[1]
            {
                new CMeter((channel as CKUsbTransmit).PostGainMeter as CMeter),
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
