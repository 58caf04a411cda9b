/*
 * Holds the user name and password for an authentication prompt. The password is not bound; it is
 * read out of the PasswordBox handed in as the OK command parameter, both when the command decides
 * whether it is enabled and when it runs. OkClicked can only become true through a successful OK,
 * so it stays false when the window is closed any other way.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Properties;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    public class UserAuthVM:ViewModelBase
    {
        private string userName;
        private string password;

        private ICommand okCommand;
        public UserAuthVM(string userName = "", string password = "", string connectionInfo = "")
        {
            this.userName = userName;
            this.password = password;
            ConnectionInfo = connectionInfo;
        }

         public ICommand OkCommand
        {
            get
            {
                if (this.okCommand == null)
                    this.okCommand = new RelayCommand(
                        param =>
                        {
                            ExecuteOkCommand(param);
                        },
                        param =>
                        {
                            return CanExecuteOkCommand(param);
                        });

                return this.okCommand;
            }
        }

        private bool CanExecuteOkCommand(object param)
        {
            // Each time this check runs it refreshes Password from the box, so Password follows
            // what has been typed.
            if (param is PasswordBox passwordBox)
            {
                Password = passwordBox.Password;
            } 
            // OK is enabled only for a user name with at least one non-whitespace character and a
            // non-empty password. A password made of spaces counts; a name made of spaces does
            // not.
            return UserName.Trim().Length>0 && Password.Length>0;
        }

        private void ExecuteOkCommand(object param)
        {
            if (param is PasswordBox passwordBox)
            {
                Password = passwordBox.Password;
            } 
            if (string.IsNullOrEmpty(Password))
            {
                C1MessageBox.Show(Resources.PasswordError, Resources.Error, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }
            OkClicked = true;
            var window = System.Windows.Window.GetWindow(param as PasswordBox);
            if(window!=null)
                window.Close();
        }

        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
                RaisePropertyChanged(nameof(UserName));
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                password = value; RaisePropertyChanged(nameof(Password));
            }
        }

        public bool OkClicked
        {
            get; private set;
        }

        public string ConnectionInfo {get; }

        /// <summary>
        /// With an empty connection info the header ends in the separator: the resource text
        /// followed by " - ".
        /// </summary>
        public string HeaderInfo => Resources.Authentication + " - " + ConnectionInfo;
    }
}
