/*
 * Shows the input level of the selected CUsbReceive channel for binding. As the selection moves,
 * the meter handler and the device-side meter enable move with it, and the meter is switched only
 * while AreMetersAvailable and IsActive hold. A Level change on the hooked meter is raised as
 * LevelInMeterLevel.
 */
using System;
using System.ComponentModel;
using Common;
using DmsProtocol_V1;
using Microsoft.Win32;
using BusinessModels;
using BusinessModels.Interfaces;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class UsbReceiveModel : ChannelModel
    {
        #region Constructors

        public UsbReceiveModel()
            : base()
        {
        }

        #endregion Constructors 

        #region Protected Methods

		/// <summary>
		/// The selected channel's handler, if any, is removed first, so level updates during
		/// teardown stop raising LevelInMeterLevel.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (SelectedChannel != null)
            {
                ((CUsbReceive)SelectedChannel).LevelInMeter.PropertyChanged -= LevelInMeter_PropertyChanged;
            }

            Deactivate();
            base.Dispose(disposing);
        }

        #endregion Message Handlers

        #region Helper Methods
        void LevelInMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other meter properties do not affect LevelInMeterLevel, so they are filtered out.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("LevelInMeterLevel");
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old channel is released only when it differs by Equals from the new one. Both
            // casts require CUsbReceive and throw InvalidCastException otherwise.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CUsbReceive)oldChannel).LevelInMeter.PropertyChanged -= LevelInMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                ((CUsbReceive)newChannel).LevelInMeter.PropertyChanged += LevelInMeter_PropertyChanged;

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
                throw new ArgumentNullException("channel");
            }

            // Enable is sent as a byte, 1 or 0, together with a single meter wrapping the
            // channel's LevelInMeter.
            CMeterCmd command = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = new CMeter[] { new CMeter(((CUsbReceive)channel).LevelInMeter) }
            };

            CommandConsumer.SendCommand(command);
        }

        #endregion Helper Methods 

        #region Properties
        public decimal LevelInMeterLevel
        {
            get
            {
                // Throws when no CUsbReceive is selected, since the null cast result is then
                // dereferenced.
                return ((CUsbReceive)SelectedChannel).LevelInMeter.Level;
            }
        }
        #endregion Properties 
    }
}
