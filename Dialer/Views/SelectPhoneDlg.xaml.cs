/*
 * Lets the user pick a phone entry from a list laid over the main window. Choosing an item stores
 * it in SelectedEntry and closes the dialog with a true result. A click elsewhere in the window
 * closes it with false.
 */
using Dialer.Models;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dialer.Views
{
   public partial class SelectPhoneDlg : Window
   {
      #region Properties
      
      public PhoneEntryModel SelectedEntry { get; set; }      
      #endregion

      public SelectPhoneDlg()
      {
         InitializeComponent();
      }

      private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
      {
         this.DialogResult = false;
         this.Close();
      }

      private void ListPhoneEntries_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         SelectedEntry = (PhoneEntryModel)ListPhoneEntries.SelectedItem;
         
         this.DialogResult = true;
         this.Close();
      }
      private void List_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
      {
         // Handling the click here keeps it from bubbling to Window_MouseLeftButtonDown, which
         // would dismiss the dialog before a choice is made.
         e.Handled = true;
      }

      protected override void OnInitialized(EventArgs e)
      {
         var oMainWindow = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
         base.OnInitialized(e);

         Width = oMainWindow.ActualWidth;
         Height = oMainWindow.ActualHeight - 154;

         Top = oMainWindow.Top + 77;
         Left = oMainWindow.Left;
      }
   }
}
