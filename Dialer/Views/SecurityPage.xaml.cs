/*
 * Relays the two password boxes to a SecurityPageVM taken from the page's DataContext, because
 * PasswordBox.Password cannot be data-bound. Each change in a box copies its text into the view
 * model. A new DataContext fills both boxes from the stored password.
 */
using Dialer.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Dialer.Views
{
   public partial class SecurityPage : Page
   {
      #region Constructors

      public SecurityPage()
      {
         InitializeComponent();
      }

      #endregion

      #region Events methods

      private void txtbSettingsPass_PasswordChanged(object sender, RoutedEventArgs e)
      {
         SecurityPageVM oSecurityPageVM = this.DataContext as SecurityPageVM;
         
         // Nothing is written while the DataContext is not a SecurityPageVM, for example while it
         // is still null.
         if (oSecurityPageVM != null)
         {
            oSecurityPageVM.Password = txtbSettingsPass.Password;
         }
      }

      private void txtbSettingsConfirmPass_PasswordChanged(object sender, RoutedEventArgs e)
      {
         SecurityPageVM oSecurityPageVM = this.DataContext as SecurityPageVM;
         
         if (oSecurityPageVM != null)
         {
            oSecurityPageVM.ConfirmPassword = txtbSettingsConfirmPass.Password;
         }
      }

      private void Page_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
      {
         SecurityPageVM oSecurityPageVM = this.DataContext as SecurityPageVM;

         if (oSecurityPageVM != null)
         {
            // Both boxes get the same stored value, so a loaded password starts out matching its
            // confirmation.
            txtbSettingsPass.Password = oSecurityPageVM.GeneralSettingSecurityPassword;
            txtbSettingsConfirmPass.Password = oSecurityPageVM.GeneralSettingSecurityPassword;
         }
      }
      #endregion
   }
}
