/*
 * Firmware install flow for the admin page: the send command asks the user to confirm a package,
 * then StartFirmwareUpgrade raises a busy flag, hooks the model's result event and starts the
 * install on the model. The result handler unhooks itself after one result and reports failure or
 * cancellation on the UI thread. The busy flag is cleared 2 s after the start call ends, and model
 * property changes are relayed under the same names.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BMA360Dante.Models;
using Common;
using CommonUI.Helpers;
using ViewModelSupport;

using Properties = CommonUI.Properties;

namespace BMA360Dante.ViewModels
{
    /// <summary>
    /// Firmware part of the admin page: lists the BMA360 Dante packages on disk, asks before an
    /// install, starts it on the device and shows how it ended.
    /// </summary>
    public class UpdateFirmwareVM : ViewModelBase
    {
        public UpdateFirmwareVM(MainVM mainVM)
        {
            MainVM = mainVM;
            Model = mainVM.MainModel.UpdateFirmwareModel;
            // Relaying model names unchanged lets pass-through properties such as FirmwareFiles
            // refresh their bindings.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            // Also removed here in case an install started by this view model has not yet reported
            // its result.
            Model.FirmwareUpdateEvent -= Model_FirmwareUpdateEvent;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Handles one result per started install, then unhooks.
        /// </summary>
        private void Model_FirmwareUpdateEvent(object sender, FirmwareUpdateEventArgs e)
        {
            // Each start subscribes once, so unhooking first makes each subscription handle one
            // result; codes other than failed or canceled, NoError included, show nothing.
            Model.FirmwareUpdateEvent -= Model_FirmwareUpdateEvent;
            // Posted to the UI dispatcher so the message boxes open on the UI thread whatever
            // thread raises the event.
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                switch (e.EErrorCode)
                {
                    case EErrorCode.FirmwareUpdateFailed:
                        C1MessageBox.Show(Properties.Resources.FirmwareInstallFailed, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                        break;
                    case EErrorCode.FirmwareUpdateCanceled:
                        C1MessageBox.Show(Properties.Resources.FirmwareInstallCancelled, Properties.Resources.Information, MessageBoxButton.OK, MessageBoxImage.Information);
                        break;
                }
            });
        }

        public MainVM MainVM { get; }

        public UpdateFirmwareModel Model { get; }

        public ObservableCollection<BMA360DanteFirmwareFileInfo> FirmwareFiles => Model.FirmwareFiles;

        private bool firmwareUpdateDelayNotify;

        /// <summary>
        /// True while an install is being started and for 2 s after, so the view can hold further
        /// clicks.
        /// </summary>
        public bool FirmwareUpdateDelayNotify
        {
            get { return firmwareUpdateDelayNotify; }
            private set
            {
                firmwareUpdateDelayNotify = value;
                RaisePropertyChanged(nameof(FirmwareUpdateDelayNotify));
            }
        }

        private ICommand sendFirmwareCommand;

        /// <summary>
        /// Installs the package given as parameter after the user confirms.
        /// </summary>
        public ICommand SendFirmwareCommand
        {
            get
            {
                // The can-execute test turns the command off while the busy flag is set.
                sendFirmwareCommand ??= new RelayCommand(param =>
                {
                    // A parameter of another type becomes null here and is rejected, so the cast
                    // below only runs for a real package.
                    if (VerifyFwUpdateFromUser(param as BMA360DanteFirmwareFileInfo))
                    {
                        StartFirmwareUpgrade((BMA360DanteFirmwareFileInfo)param);
                    }
                }, param => !FirmwareUpdateDelayNotify);
                return sendFirmwareCommand;
            }
        }

        /// <summary>
        /// Asks the user to confirm installing the package; false for no package or No.
        /// </summary>
        public bool VerifyFwUpdateFromUser(BMA360DanteFirmwareFileInfo file)
        {
            if (file == null)
            {
                return false;
            }

            // Only a Yes answer returns true; closing the box any other way counts as No.
            return C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Properties.Resources.FirmwareUpdateConfirmation, file.Version), Properties.Resources.FirmwareUpdate, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }

        public void StartFirmwareUpgrade(BMA360DanteFirmwareFileInfo file)
        {
            try
            {
                // Set synchronously before the install starts, so the command is disabled at once
                // even when called off the UI thread.
                Application.Current.Dispatcher.Invoke(() => FirmwareUpdateDelayNotify = true);
                // Hooked before UpdateFirmware so a result raised during that call still reaches
                // the handler.
                Model.FirmwareUpdateEvent += Model_FirmwareUpdateEvent;
                // Any code other than NoError means no result event will follow, so the handler is
                // removed and the failure shown directly.
                if (Model.UpdateFirmware(file) != EErrorCode.NoError)
                {
                    Model.FirmwareUpdateEvent -= Model_FirmwareUpdateEvent;
                    Application.Current.Dispatcher.BeginInvoke(() => C1MessageBox.Show(Properties.Resources.FirmwareInstallFailed, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error));
                }
            }
            finally
            {
                // Runs even if UpdateFirmware throws; the 2000 ms count starts when the call ends,
                // so a call returning at 1 s clears the flag at about 3 s.
                Task.Delay(2000).ContinueWith((t) => Application.Current.Dispatcher.Invoke(() => FirmwareUpdateDelayNotify = false));
            }
        }
    }
}
