/*
 * Attached Enabled property: setting it true on a Window hooks the window's Closing event, which
 * then cancels closing unless the window's BaseUIProvider data context allows it, and setting it
 * false unhooks the handler. WindowCloseCommand closes the Window passed as its command parameter.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

using ViewModelSupport;

namespace Aurora
{
   public class WindowClosingBehavior
   {
      #region Public Members

      public static readonly ICommand WindowCloseCommand = new DelegateCommand<Window>((win) => win.Close());

      public static readonly DependencyProperty EnabledProperty =
            DependencyProperty.RegisterAttached("Enabled", typeof(bool), typeof(WindowClosingBehavior),
            new UIPropertyMetadata(false, OnValueChange));

      public static bool GetEnabled(DependencyObject obj)
      {
         return (bool)obj.GetValue(EnabledProperty);
      }

      public static void SetEnabled(DependencyObject obj, bool value)
      {
         obj.SetValue(EnabledProperty, value);
      }
      #endregion

      #region Private Methods

      [DllImport("user32.dll")]
      public static extern void PostQuitMessage(int nExitCode);

      private static void OnValueChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         // Non-Window targets are ignored, so the property has no effect on them.
         if (d is not Window)
            return;

         var win = d as Window;
         if ((bool)e.NewValue)
            win!.Closing += Window_Closing;
         else
            win!.Closing -= Window_Closing;
      }

      private static void Window_Closing(object sender, CancelEventArgs e)
      {
         // Closing proceeds only when ShowExitDialog returns true.
         e.Cancel = !ShowExitDialog(sender as Window);
      }

      private static bool ShowExitDialog(Window? window)
      {
         var vm = window!.DataContext as BaseUIProvider;
         // Closing is allowed if the main view model is connected, or otherwise if
         // CloseProject(true, true) returns true; a null or other data context blocks it. On
         // success, preferences are saved and the view model is disposed before the window closes.
         if (vm is not null
             && (vm.MainVM.IsConnected || vm.MainVM.CloseProject(true, true)))
         {
            vm.UserPreferences.Save();
            vm.Dispose();
            return true;
         }
         return false;
      }

      #endregion
   }
}
