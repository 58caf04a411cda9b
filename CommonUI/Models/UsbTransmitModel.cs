/*
 * Shows the output level of the selected CUsbTransmit channel for binding. The meter handler
 * follows the selection, and the channel's meter on the device is switched on or off only while
 * AreMetersAvailable and IsActive hold. A Level change on the hooked LevelOutMeter is raised as
 * LevelOutMeterLevel.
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
    public class UsbTransmitModel : ChannelModel
    {
        #region Constructors

        public UsbTransmitModel()
            : base()
        {
        }

        #endregion Constructors 

        #region Protected Methods

		/// <summary>
		/// The selected channel's handler, if any, is removed first, so level updates during
		/// teardown stop raising LevelOutMeterLevel.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (SelectedChannel != null)
            {
                ((CUsbTransmit)SelectedChannel).LevelOutMeter.PropertyChanged -= LevelOutMeter_PropertyChanged;
            }

            Deactivate();
            base.Dispose(disposing);
        }

        #endregion Message Handlers

        #region Helper Methods
        void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes on the meter do not reach the view, because only Level is
            // forwarded.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("LevelOutMeterLevel");
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old channel is released only when it differs from the new one by Equals. The
            // casts throw InvalidCastException for anything but CUsbTransmit.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CUsbTransmit)oldChannel).LevelOutMeter.PropertyChanged -= LevelOutMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                ((CUsbTransmit)newChannel).LevelOutMeter.PropertyChanged += LevelOutMeter_PropertyChanged;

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

            // The command holds a single meter, built from the channel's LevelOutMeter, and Enable
            // is encoded as 1 or 0.
            CMeterCmd command = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = new CMeter[] { new CMeter(((CUsbTransmit)channel).LevelOutMeter) }
            };

            CommandConsumer.SendCommand(command);
        }

        #endregion Helper Methods 

        #region Properties
        public decimal LevelOutMeterLevel
        {
            get
            {
                // Requires a selected CUsbTransmit. A null selection makes the member access
                // throw.
                return ((CUsbTransmit)SelectedChannel).LevelOutMeter.Level;
            }
        }



        #endregion Properties 
    }
}
