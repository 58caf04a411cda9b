/*
 * Asks for a password in an overlay that covers most of the main window. OK accepts only an exact,
 * case-sensitive match with the password given to the constructor. A mismatch shows a warning and
 * leaves the dialog open. Cancel and clicks on the background both start the same fade-out
 * animation. The Completed handler hooked to that animation in Window_Loaded then closes the
 * dialog with a false result.
 */
using C1Logger;
using CommonUI.Helpers;
using CommonUI.Properties;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Dialer.Views
{
   public partial class SecurityPasswordProtectionDlg : Window
   {
      #region Private Members

      private readonly string _sSecurityPassword;
      private readonly DoubleAnimation _fadeInAnimation = new DoubleAnimation();
      private readonly DoubleAnimation _fadeOutAnimation = new DoubleAnimation();

      #endregion
      #region Constructors

      public SecurityPasswordProtectionDlg(string sSecurityPassword)
      {
         InitializeComponent();

         _sSecurityPassword = sSecurityPassword;
      }
      
      #endregion

      #region Event Methods
      
      private void btnOK_Click(object sender, RoutedEventArgs e)
      {
         // Passing false makes the comparison case-sensitive, so "abc" does not match "ABC".
         if (string.Compare(txtbSecurityPass.Password, _sSecurityPassword, false) == 0)
         {
            DialogResult = true;
         }
         else
         {
            C1MessageBox.Show(CommonUI.Properties.Resources.PassIncorrectMessage, CommonUI.Properties.Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);         
         }
      }

      private void btnCancel_Click(object sender, RoutedEventArgs e)
      {
         _fadeOutAnimation.From = 1;
         _fadeOutAnimation.To = 0.1;
         _fadeOutAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));
         
         MainGrid.BeginAnimation(OpacityProperty, _fadeOutAnimation);
      }
      private void rcBackground_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
      {
         _fadeOutAnimation.From = 1;
         _fadeOutAnimation.To = 0.1;
         _fadeOutAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));

         MainGrid.BeginAnimation(OpacityProperty, _fadeOutAnimation);
      }

      private void Grid_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
      {
         // Marking the click handled stops it from bubbling on to handlers on parent elements.
         e.Handled = true;
      }

      protected override void OnInitialized(EventArgs e)
      {
         var oMainWindow = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
         base.OnInitialized(e);            
         
         // The dialog spans the main window's width and leaves 77 units uncovered at the top and
         // bottom. For example, a 600-high window at Top 100 gives a 446-high dialog from 177 to
         // 623.
         Width = oMainWindow.ActualWidth;
         Height = oMainWindow.ActualHeight-154;
         
         Top = oMainWindow.Top + 77;
         Left = oMainWindow.Left;
      }

      private void Window_Loaded(object sender, RoutedEventArgs e)
      {
         _fadeOutAnimation.Completed += FadeOutAnimation_Completed;

         _fadeInAnimation.From = 0.1;
         _fadeInAnimation.To = 1;
         _fadeInAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));

         MainGrid.BeginAnimation(OpacityProperty, _fadeInAnimation);
      }
      private void FadeOutAnimation_Completed(object sender, EventArgs e)
      {
         // The handler is removed before DialogResult is set, and setting DialogResult closes the
         // window with a false result.
         _fadeOutAnimation.Completed -= FadeOutAnimation_Completed;
         
         DialogResult = false;
      }
      #endregion
   }
}
