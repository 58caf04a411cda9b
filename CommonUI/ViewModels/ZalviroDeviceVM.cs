using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// ViewModel for Zalviro devices.
    /// </summary>
    public class ZalviroDeviceVM : DeviceVM
    {
        /// <summary>
        /// Constructor to use a device model of a Zalviro device. i.e. a device model of device implementing <see cref="IDeviceModel"/>
        /// or <see cref="ZalviroDeviceModel"/> to this ViewModel to use for the actual ViewModel for wrapping the device instance for using ion the UI.
        /// </summary>
        /// <param name="deviceModel">The model of a device implementing <see cref="ZalviroDeviceModel"/>
        /// to use for the ViewModel/</param>
        public ZalviroDeviceVM(IDeviceModel deviceModel)
            : base(deviceModel)
        {
            // The handler is attached to the model cast as ZalviroDeviceModel. If the model passed
            // in is not one, the property returns null and this line throws.
            ZalviroDeviceModel.AllocatingAnalogChannelsEvent += new EventHandler(ZalviroDeviceModel_AllocatingAnalogChannelsEvent);
        }

        /// <summary>
        /// Handler to handle the event of allocating analog channel settings for which settings can be done via the UI.
        /// </summary>
        /// <param name="sender">Object sending this event.</param>
        /// <param name="e">Empty event arguments.</param>
        private void ZalviroDeviceModel_AllocatingAnalogChannelsEvent(object sender, EventArgs e)
        {
            // The event's sender is expected to be the channel list itself. Any other sender is
            // ignored and the list is left untouched.
            var analogChannels = sender as List<CAnalogIO>;
            if (analogChannels != null)
            {
                // The dialog is created and shown through the UI dispatcher because it builds WPF
                // windows.
                UIServices.DispatcherExecute(() =>
                {
                    var vm = new AIOChannelTypeSelectorVM(analogChannels, true);
                    var dlg = new AIOChannelTypeSelectorDlg();
                    dlg.DataContext = vm;
                    // The dialog is owned by the project creation dialog when one is open, and
                    // otherwise by the main window.
                    var window = UIServices.GetWindow(typeof(ProjectCreationDlg));
                    if (window != null)
                    {
                        dlg.Owner = window;
                    }
                    else
                    {
                        dlg.Owner = Application.Current.MainWindow;
                    }
                    var boolVal = dlg.ShowDialog();
                    // ShowDialog returns a nullable bool; only an explicit true accepts the
                    // selection.
                    if (boolVal is true)
                    {
                        // The result goes back to the event's sender by changing its list in
                        // place.
                        analogChannels.Clear();
                        analogChannels.AddRange(vm.AllocatableChannels.ToList());
                    }
                    else
                    {
                        // Cancelling or closing the dialog leaves the list empty rather than
                        // unchanged.
                        analogChannels.Clear();
                    }
                });
            }
        }

        /// <summary>
        /// Getter of type <see cref="ZalviroDeviceModel"/> casting the <see cref="DeviceModel"/> as in base in
        /// <see cref="DeviceVM"/>.
        /// </summary>
        public ZalviroDeviceModel ZalviroDeviceModel
        {
            get
            {
                // This is null when the model is not a ZalviroDeviceModel. The constructor and
                // Dispose both dereference it.
                return this.DeviceModel as ZalviroDeviceModel;
            }
        }

        /// <summary>
        /// Overridden <see cref="DeviceVM.IsDeviceReplaceApplicable"/>
        /// to return false for this type of device in the UI to not show the `Replace` button in the UI
        /// either enabled or disabled.
        /// </summary>
        public override bool IsDeviceReplaceApplicable => false;

        /// <summary>
        /// Overridden <see cref="DeviceVM.IsDeviceDeleteApplicable"/>.
        /// to return false always for this type of device in the UI to not show the `Delete` button in the UI
        /// either enabled or disabled.
        /// </summary>
        public override bool IsDeviceDeleteApplicable => false;

        /// <summary>
        /// Overridden <see cref="DeviceVM.ShowDeviceType"/>.
        /// to return false always for this type of device in the UI to not show any kind of device type
        /// either enabled or disabled.
        /// </summary>
        public override bool ShowDeviceType => false;

        /// <summary>
        /// Disposal of the type implementing <see cref="DeviceVM"/> class for this ViewModel.
        /// </summary>
        /// <param name="disposing">
        /// if true, managed and unmanaged resources are disposed
        /// if false, only unmanaged resources are disposed
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // A new delegate for the same instance method compares equal to the one added in the
            // constructor, so this removes that subscription.
            ZalviroDeviceModel.AllocatingAnalogChannelsEvent -= new EventHandler(ZalviroDeviceModel_AllocatingAnalogChannelsEvent);
            base.Dispose(disposing);
        }
    }
}
