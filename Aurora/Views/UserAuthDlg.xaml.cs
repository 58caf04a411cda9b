/*
 * Code-behind for the user authentication window. The second constructor fills the password box
 * with the given password after the XAML components are loaded.
 */
using Aurora.ViewModels;
using CommonUI.Helpers;
using System.Windows;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for UserAuthDlg.xaml
    /// </summary>
    public partial class UserAuthDlg : Window
    {
        public UserAuthDlg()
        {
            InitializeComponent();
        }

        public UserAuthDlg(string password)
        {
            InitializeComponent();
            PasswordPasswordBox.Password = password;
        }
    }
}
