using CommonUI.Helpers;
using System;
using System.Diagnostics;
using System.Windows.Input;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    /// <summary>
    /// View model for the about page, gets the current version and supported products and handles help command
    /// </summary>
    public class AboutVM : ViewModelBase
    {
        #region Private Fields

        private ICommand helpCommand;
        #endregion

        #region Constructor

        public AboutVM()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The command is created once, on first access, and the same instance is returned every
        /// time after that.
        /// </summary>
        public ICommand HelpCommand
        {
            get
            {
                if (helpCommand == null)
                {
                    helpCommand = new RelayCommand(param => this.ExecuteHelpCommand());
                }

                return helpCommand;
            }
        }

        /// <summary>
        /// This returns all of the products that are currently supported by the aurora
        /// </summary>
        public string Products
        {
            get
            {
                return GetActiveProducts();
            }
        }

        /// <summary>
        /// This returns the app version number.
        /// </summary>
        public string Version
        {
            get
            {
                return GetVersion();
            }
        }

        public string ProductTitle
            => String.Format("{0} {1}", CommonUI.Properties.Resources.About, Common.Constants.ConsoleAILite);

        #endregion


        #region Private Methods

        /// <summary>
        /// The version is obtained from the executable file version
        /// </summary>
        private string GetVersion()
        {
            return Common.Helpers.AdminUtils.GetMainExecutableFileVersion();
        }

        /// <summary>
        /// This always returns the single product constant, so Products and ProductTitle name the
        /// same product.
        /// </summary>
        private string GetActiveProducts()
        {
            return Common.Constants.ConsoleAILite;
        }

        /// <summary>
        /// UseShellExecute has to be true for .NET 7 to open a URL in the default browser. Without
        /// it, Process.Start tries to run the URL as an executable and throws.
        /// </summary>
        private void ExecuteHelpCommand()
        {
            // open the help link
            Process.Start(new ProcessStartInfo(Common.Constants.LorneDexURL) { UseShellExecute = true });
        }
        #endregion
    }
}
