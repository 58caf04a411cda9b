/*
 * Offers restart and factory-default commands to a view. Each command shows a Yes/No confirmation
 * box and starts the matching AdminActionsModel sequence only on Yes.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class AdminActionsVM : ViewModelBase
    {
        private ICommand _RestartCommand;
        private ICommand _FactoryDefaultCommand;

        /// <summary>
        /// Created on first read and reused afterwards, so every binding gets the same instance;
        /// the command parameter is ignored.
        /// </summary>
        public ICommand RestartDeviceCommand
        {
            get
            {
                if (_RestartCommand == null)
                {
                    _RestartCommand = new RelayCommand(param => ExecuteDeviceRestart());
                }
                return _RestartCommand;
            }
        }

        private static void ExecuteDeviceRestart()
        {
            // Builds the prompt from the ConfirmFormattable resource with the action name and a
            // question mark, formatted for the current culture. Any answer other than Yes does
            // nothing.
            if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Resources.ConfirmFormattable, Resources.Restart + "?"),
                Resources.Warning,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                AdminActionsModel.ExecuteRebootSequence();
            }
        }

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

        private static void ExecuteFactoreDefault()
        {
            // Same flow as restart, but the box uses the Confirm title instead of Warning.
            if (C1MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Resources.ConfirmFormattable, Resources.RestoreDefaults + "?"),
                Resources.Confirm,
                MessageBoxButton.YesNo,
                MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                AdminActionsModel.ExecuteFactoryDefaultSequence();
            }
        }
    }
}
