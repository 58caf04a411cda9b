/*
 * Mirrors the VoIP receive model for transmit channels, using each channel's LevelOutMeter instead
 * of LevelInMeter. The selected channel's meter is listened to so Level changes surface as
 * LevelOutMeterLevel. On selection change the listener moves and, when meters are available and
 * the model is active, metering is turned off for the old channel and on for the new one. Channels
 * must be CVoipTransmit, since each access casts to that type.
 */
using System;
using System.ComponentModel;

using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class VoipTransmitModel : ChannelModel
    {
        #region Constructors

        public VoipTransmitModel()
            : base()
        {
        }

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribe
            if (SelectedChannel != null)
            {
                ((CVoipTransmit)SelectedChannel).LevelOutMeter.PropertyChanged -= this.LevelOutMeter_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        private void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Level changes are re-raised, as LevelOutMeterLevel.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(LevelOutMeterLevel));
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Unsubscribe
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CVoipTransmit)oldChannel).LevelOutMeter.PropertyChanged -= this.LevelOutMeter_PropertyChanged;

                // Disabling happens only for an old channel that differs from the new one, and
                // only while meters are available and the model is active.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            // Subscribe
            if (newChannel != null)
            {
                ((CVoipTransmit)newChannel).LevelOutMeter.PropertyChanged += this.LevelOutMeter_PropertyChanged;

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

            CMeter[] meters = new CMeter[1];
            // The command carries this one meter, with Enable 1 to start and 0 to stop.
            meters[0] = new CMeter(((CVoipTransmit)channel).LevelOutMeter);

            CMeterCmd cmd = new CMeterCmd()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };

            CommandConsumer.SendCommand(cmd);
        }

        public decimal LevelOutMeterLevel
        {
            // With no selected channel the cast yields null and reading LevelOutMeter throws.
            get { return ((CVoipTransmit)SelectedChannel).LevelOutMeter.Level; }
        }

        #endregion Constructors
    }
}
