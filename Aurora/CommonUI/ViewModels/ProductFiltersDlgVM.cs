/*
 * View model for a product filters dialog, holding the main view model it was built with, a
 * startup flag kept in user settings, and a command that closes the window passed as its
 * parameter.
 */
using System.Windows;
using System.Windows.Input;
using ViewModelSupport;
using CommonUI.Helpers;

namespace CommonUI.ViewModels
{
    public class ProductFiltersDlgVM : ViewModelBase
    {

        /// 
        /// Ctor
        /// 

        public ProductFiltersDlgVM(Aurora.MainVM mainVM)
        {
            mainVW = mainVM;
        }

        /// 
        /// Main VM
        /// 

        public Aurora.MainVM MainVM
        {
            get { return mainVW; }
        }

        /// 
        /// Reference to the MainVM
        /// 

        Aurora.MainVM mainVW;

        public bool ShowProductFilterAtStartup
        {
            get
            {
                return CommonUI.Properties.Settings.Default.ShowProductFilterAtStartup;
            }

            set
            {
                CommonUI.Properties.Settings.Default.ShowProductFilterAtStartup = value;
                // Saving on every set makes the new value persist across restarts right away.
                CommonUI.Properties.Settings.Default.Save();
            }

        }

        private RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    // Built lazily on first access; the parameter must be a Window or the cast
                    // throws, and CanExecute is always true.
                    _CloseCommand = new RelayCommand(param => ((Window)param).Close(), param => true);
                }
                return _CloseCommand;
            }
        }

    }

}
