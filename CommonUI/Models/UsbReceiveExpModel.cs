/*
 * Shows the input level meter of the selected CUsbReceiveExp channel and keeps metering on the
 * device in step with the selection. On a selection change, the old channel's meter handler is
 * detached and its meter is disabled. The new channel's meter is then hooked and enabled, and the
 * base class is called last. Meters are switched only while AreMetersAvailable and IsActive both
 * hold. DeviceProps looks up the channel's parent to reach its USB expander properties.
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
    public class UsbReceiveExpModel : ChannelModel
    {
        #region Constructors

        public UsbReceiveExpModel()
            : base()
        {
        }

        #endregion Constructors 

        #region Protected Methods

		/// <summary>
		/// The selected channel's meter handler, if any, is removed before Deactivate and base
		/// disposal, so level updates arriving during teardown no longer raise LevelInMeterLevel.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (SelectedChannel != null)
            {
                ((CUsbReceiveExp)SelectedChannel).LevelInMeter.PropertyChanged -= LevelInMeter_PropertyChanged;
            }

            Deactivate();
            base.Dispose(disposing);
        }

        #endregion Message Handlers

        #region Helper Methods
        void LevelInMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Level changes are forwarded, and any other property change on the meter is
            // ignored.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("LevelInMeterLevel");
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Equals, not reference identity, decides whether the selection moved. The cast throws
            // InvalidCastException for any channel that is not a CUsbReceiveExp.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CUsbReceiveExp)oldChannel).LevelInMeter.PropertyChanged -= LevelInMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                ((CUsbReceiveExp)newChannel).LevelInMeter.PropertyChanged += LevelInMeter_PropertyChanged;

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

            // The command carries exactly one meter, built from the channel's LevelInMeter, with
            // Enable encoded as 1 for on and 0 for off.
            CMeterCmd command = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = new CMeter[] { new CMeter(((CUsbReceiveExp)channel).LevelInMeter) }
            };

            CommandConsumer.SendCommand(command);
        }

        #endregion Helper Methods 

        #region Properties
        public decimal LevelInMeterLevel
        {
            get
            {
                // Requires a selected CUsbReceiveExp. With nothing selected, the cast yields null
                // and reading LevelInMeter throws.
                return ((CUsbReceiveExp)SelectedChannel).LevelInMeter.Level;
            }
        }
        public CUSBExpanderDeviceProps DeviceProps
        {
            get
            {
                object parent;

                // Gives null when GetParent returns anything but NoError, or when the parent is
                // not CUSBExpanderDeviceProps. A null parent also fails the is test.
                // SelectedChannel must be set before this is read.
                if (KernelMgr.GetParent(SelectedChannel.LocationID, out parent) != EErrorCode.NoError ||
                    (!(parent is CUSBExpanderDeviceProps)))
                {
                    return null;
                }

                return (parent as CUSBExpanderDeviceProps);
            }
        }




        #endregion Properties 
    }
}
