/*
 * Shows the device administration page: the installed and available firmware versions, an
 * update-check status text, and restart, factory-reset and firmware-update commands that act only
 * after the user confirms. Property notifications from EasyModeAdminModel and its UpdateModel are
 * raised again here so bindings refresh, and derived properties are raised together with their
 * sources. EnterView resets the update info and starts the update checks, and ExitView suspends
 * them. A firmware update subscribes to the model's FirmwareUpdateEvent only for the run it
 * starts, and the handler removes itself on its first event.
 */
using ViewModelSupport;
using System;
using System.Windows;
using System.Windows.Input;
using CommonUI.Models;
using CommonUI.Helpers;
using Common;
using CommonUI.Properties;
using System.Globalization;
using System.ComponentModel;
using System.Threading.Tasks;
using DmsProtocol_V1;
using Common.Helpers;
using BusinessModels;

namespace CommonUI.ViewModels
{
    public class EasyModeAdminVM : EasyModeBaseContentVM
    {
        /// <summary>
        /// Created in the constructor and kept for the life of this view model. Dispose detaches
        /// all three handlers attached to it or its UpdateModel.
        /// </summary>
        private EasyModeAdminModel _Model;
        public EasyModeAdminVM()
        {
            _Model = new EasyModeAdminModel();
            _Model.PropertyChanged += Model_PropertyChanged;
            _Model.UpdateModel.PropertyChanged += UpdateModel_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _Model.PropertyChanged -= Model_PropertyChanged;
            _Model.UpdateModel.PropertyChanged -= UpdateModel_PropertyChanged;
            _Model.FirmwareUpdateEvent -= Model_FirmwareUpdateEvent;
        }

        /// <summary>
        /// Only UpdateStatus changes are forwarded. UpdateStatusString is raised as well because it
        /// is computed from UpdateStatus and raises nothing of its own.
        /// </summary>
        private void UpdateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UpdateStatus")
            {
                RaisePropertyChanged(nameof(UpdateStatus));
                RaisePropertyChanged(nameof(UpdateStatusString));
            }
        }

        /// <summary>
        /// Every model property name is raised again unchanged, so view model properties with the
        /// same name, such as FirmwareVersion and AvailableVersion, refresh. A new AvailableVersion
        /// also changes IsUpdateAvailable and the status text, which both depend on it.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);

            if (e.PropertyName == nameof(EasyModeAdminModel.AvailableVersion))
            {
                RaisePropertyChanged(nameof(IsUpdateAvailable));
                RaisePropertyChanged(nameof(UpdateStatusString));
            }
        }

        #region Properties

        public string FirmwareVersion
        {
            get
            {
                return _Model.FirmwareVersion;
            }
        }

        /// <summary>
        /// Display text, not the raw version: the model's version is placed into the
        /// UpdateAvailableAsterisk resource format.
        /// </summary>
        public string AvailableVersion
        {
            get
            {
                return string.Format(Resources.UpdateAvailableAsterisk, _Model.AvailableVersion);
            }
        }

        public bool IsUpdateAvailable
        {
            get
            {
                return _Model.IsUpdateAvailable();
            }
        }

        public EWebUpdateStatus UpdateStatus
        {
            get
            {
                return _Model.UpdateModel.UpdateStatus;
            }
        }

        /// <summary>
        /// Not-started, paused and updating all read as still checking. Ready returns the
        /// available-version text when an update exists. Otherwise it returns the latest-version
        /// message when the installed version compares equal to or newer than the available one,
        /// and an empty string in any other case. Every other status reads as server not reachable.
        /// </summary>
        public string UpdateStatusString
        {
            get
            {
                switch (UpdateStatus)
                {
                    case EWebUpdateStatus.NeverStarted_UpdateTaskNotYetStarted:
                    case EWebUpdateStatus.Paused:
                    case EWebUpdateStatus.Updating:
                        return Resources.CheckingForUpdatesEllipsis;
                    case EWebUpdateStatus.Ready:
                        if (IsUpdateAvailable)
                        {
                            return AvailableVersion;
                        }
                        else if (_Model.FirmwareVersion.CompareVersion(_Model.AvailableVersion) >= 0)
                        {
                            return Resources.DeviceHasLatestVersionEllipsis;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    default:
                        return Resources.UpdateServerNotReachableEllipsis;
                }
            }
        }


        /// <summary>
        /// Set to true when a confirmed firmware update starts and back to false 2000 ms later. It
        /// is always written on the UI dispatcher.
        /// </summary>
        private bool firmwareUpdateDelayNotify = false;

        public bool FirmwareUpdateDelayNotify
        {
            get { return firmwareUpdateDelayNotify; }
            private set { firmwareUpdateDelayNotify = value; RaisePropertyChanged(nameof(FirmwareUpdateDelayNotify)); }
        }


        #endregion

        #region RestartCommand

        private ICommand _RestartCommand;
        public ICommand RestartDeviceCommand
        {
            get
            {
                // Created once on first access and reused afterwards.
                if (_RestartCommand == null)
                {
                    _RestartCommand = new RelayCommand(param => ExecuteDeviceRestart());
                }

                return _RestartCommand;
            }
        }

        private void ExecuteDeviceRestart()
        {
            string message = Resources.Restart + "?";
            // The device restarts only on a Yes answer. Any other answer leaves it untouched.
            if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Resources.ConfirmFormattable, message), Resources.Warning, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                _Model.RestartDevice();
            }
        }

        #endregion

        #region FactoryDefaultCommand

        ICommand _FactoryDefaultCommand;
        public ICommand FactoryDefaultsCommand
        {
            get
            {
                if (_FactoryDefaultCommand == null)
                {
                    _FactoryDefaultCommand = new RelayCommand(param => ExecuteFactoreDefault());
                }

                return _FactoryDefaultCommand;
            }
        }

        private void ExecuteFactoreDefault()
        {
            string message = Resources.RestoreDefaults + "?";
            // The factory reset runs only on a Yes answer.
            if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Resources.ConfirmFormattable, message), Resources.Confirm, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                _Model.FactoryDefault();
            }
        }

        #endregion

        #region FW Update

        ICommand firmwareUpdateCommand;
        public ICommand FirmwareUpdateCommand
        {
            get
            {
                if (firmwareUpdateCommand == null)
                {
                    // CanExecute is tied to IsUpdateAvailable, so the command is disabled while
                    // the model reports no update.
                    firmwareUpdateCommand = new RelayCommand(param => ExecuteFirmwareUpdateCommand(), param => IsUpdateAvailable);
                }

                return firmwareUpdateCommand;
            }
        }

        private void ExecuteFirmwareUpdateCommand()
        {
            // The confirmation text takes its version from FirmwareFileInfo, not from the
            // formatted AvailableVersion.
            if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Resources.FirmwareUpdateConfirmation, _Model.FirmwareFileInfo.Version), Resources.FirmwareUpdate, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() => FirmwareUpdateDelayNotify = true);

                // The handler is attached before StartFWUpdate, so a result raised during that
                // call is still received. The handler detaches itself on its first event.
                _Model.FirmwareUpdateEvent += new FirmwareUpdateEventHandler(Model_FirmwareUpdateEvent);
                _Model.StartFWUpdate();
                // The continuation runs after the delay, off the UI thread, so the reset of the
                // flag is marshalled back through the dispatcher.
                Task.Delay(2000).ContinueWith((t) => System.Windows.Application.Current.Dispatcher.Invoke(() => FirmwareUpdateDelayNotify = false));
            }
        }

        /// <summary>
        /// May be raised off the UI thread, so the message box is posted to the dispatcher at
        /// ApplicationIdle priority. Only the canceled and failed codes show a message; every other
        /// code stays silent.
        /// </summary>
        private void Model_FirmwareUpdateEvent(object sender, FirmwareUpdateEventArgs e)
        {
            _Model.FirmwareUpdateEvent -= Model_FirmwareUpdateEvent;
            UIServices.DispatcherExecute(() =>
            {
                switch (e.EErrorCode)
                {
                    case EErrorCode.FirmwareUpdateCanceled:
                        C1MessageBox.Show(Resources.FirmwareInstallCancelled, Resources.Information, MessageBoxButton.OK, MessageBoxImage.Information);
                        break;
                    case EErrorCode.FirmwareUpdateFailed:
                        C1MessageBox.Show(Resources.FirmwareInstallFailed, Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                        break;
                    default:
                        break;
                }
            }, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        #endregion

        /// <summary>
        /// Stale update info is cleared before the checks start, so the status reflects this visit.
        /// </summary>
        public override void EnterView()
        {
            _Model.ResetUpdateInfo();
            _Model.UpdateModel.StartUpdatesAsync();
        }

        /// <summary>
        /// The checks are suspended, not disposed; the next EnterView starts them again through
        /// StartUpdatesAsync.
        /// </summary>
        public override void ExitView()
        {
            _Model.UpdateModel.SuspendUpdates();
        }
    }
}
