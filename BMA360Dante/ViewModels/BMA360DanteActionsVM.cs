/*
 * Device actions for the administration page, each exposed as a command created on first read and
 * then reused. Sending opens a project file picked by the user and hands it to the device model.
 * Saving writes the current document to a chosen file under a timestamped default name and reports
 * failure in a message box. Restart and factory reset ask for confirmation and run the model's
 * sequence only when the user answers Yes. Send and save remember the chosen folder in application
 * settings for the next dialog.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Input;

using BMA360Dante.Models;

using Common;

using CommonUI.Helpers;
using CommonUI.Models;

using Microsoft.Win32;
using ViewModelSupport;
using Properties = CommonUI.Properties;
using Settings = CommonUI.Properties.Settings;

namespace BMA360Dante.ViewModels
{
    public class BMA360DanteActionsVM
    {
        #region Members

        private readonly MainVM mainVM;

        #endregion

        public BMA360DanteActionsVM(MainVM mainVM)
        {
            this.mainVM = mainVM;
        }

        #region SendProjectCommand

        private ICommand sendProjectCommand;
        public ICommand SendProjectCommand
        {
            get
            {
                // ??= builds the RelayCommand once; later reads return the same instance, and the
                // command parameter is ignored.
                sendProjectCommand ??= new RelayCommand(param => ExecuteProjectSend());
                return sendProjectCommand;
            }
        }

        /// <summary>
        /// Nothing is sent if the dialog is cancelled; the remembered folder is updated only after
        /// a file has been chosen and sent.
        /// </summary>
        private static void ExecuteProjectSend()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Constants.BMA360DanteFileFilter;
            openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
            if (openFileDialog.ShowDialog() == true)
            {
                BMA360DanteModel.SendProjectFile(openFileDialog.FileName);
                Settings.Default.LastProjectPath = Path.GetDirectoryName(openFileDialog.FileName);
            }
        }

        #endregion SendProjectCommand

        #region SaveProjectCommand

        private ICommand saveProjectCommand;
        public ICommand SaveProjectCommand
        {
            get
            {
                saveProjectCommand ??= new RelayCommand(param => ExecuteSaveProject());
                return saveProjectCommand;
            }
        }

        private static void ExecuteSaveProject()
        {
            SaveFileDialog openFileDialog = new SaveFileDialog();
            openFileDialog.InitialDirectory = Settings.Default.LastProjectPath;
            openFileDialog.Filter = Constants.BMA360DanteFileFilter;
            // H has no leading zero, so the time part varies in length: with minute 05 and second
            // 07 it reads 90507 at hour 9 but 140507 at hour 14.
            openFileDialog.FileName = string.Format(CultureInfo.InvariantCulture, "{0}_L{1}", Constants.BMA360DanteBaseFileName, DateTime.Now.ToString("MMddyyHmmss", CultureInfo.InvariantCulture));
            if (openFileDialog.ShowDialog() == true)
            {
                // A save error only shows a message; the chosen folder is still remembered below.
                if (BMA360DanteModel.SaveDocument(openFileDialog.FileName) != EErrorCode.NoError)
                {
                    _ = C1MessageBox.Show(Properties.Resources.FileNotSavedToDiskEllipsis, Properties.Resources.Error);
                }

                Settings.Default.LastProjectPath = Path.GetDirectoryName(openFileDialog.FileName);
            }
        }

        #endregion SaveProjectCommand

        #region RestartDeviceCommand

        private ICommand restartDeviceCommand;
        public ICommand RestartDeviceCommand
        {
            get
            {
                restartDeviceCommand ??= new RelayCommand(param => ExecuteDeviceRestart());
                return restartDeviceCommand;
            }
        }

        private static void ExecuteDeviceRestart()
        {
            // The appended question mark becomes the argument of the format resource. Only an
            // explicit Yes starts the reboot sequence.
            MessageBoxResult result = C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ConfirmFormattable, Properties.Resources.Restart + "?"), Properties.Resources.Warning, MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (result == MessageBoxResult.Yes)
            {
                BMA360DanteModel.ExecuteRebootSequence();
            }
        }

        #endregion RestartDeviceCommand

        #region FactoryDefaultsCommand

        private ICommand factoryDefaultsCommand;
        public ICommand FactoryDefaultsCommand
        {
            get
            {
                factoryDefaultsCommand ??= new RelayCommand(param => ExecuteFactoreDefault());
                return factoryDefaultsCommand;
            }
        }

        private static void ExecuteFactoreDefault()
        {
            // Same confirmation pattern as restart but with the Confirm caption; only Yes starts
            // the factory default sequence.
            MessageBoxResult result = C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ConfirmFormattable, Properties.Resources.RestoreDefaults + "?"), Properties.Resources.Confirm, MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (result == MessageBoxResult.Yes)
            {
                BMA360DanteModel.ExecuteFactoryDefaultSequence();
            }
        }
        #endregion
    }
}
