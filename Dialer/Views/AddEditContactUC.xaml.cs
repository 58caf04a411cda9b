/*
 * Control for adding or editing a contact. When a phone entry's speed-dial selection collides, as
 * reported by the AddEditContactVM in its DataContext, it asks the user whether to take that index
 * over. Declining restores the earlier choice; accepting removes the index from the entry that
 * held it.
 */
using Dialer.ViewModels;
using Dialer.Models;
using System.Windows;
using System.Windows.Controls;
using CommonUI.Helpers;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for AddEditContactUC.xaml
    /// </summary>
    public partial class AddEditContactUC : UserControl
    {
        #region Properties

        /// <summary>
        /// Null whenever DataContext is not an AddEditContactVM, and the selection handler then
        /// skips all checks.
        /// </summary>
        private AddEditContactVM ViewModel { get => DataContext as AddEditContactVM; }
        #endregion

        #region Constructor

        public AddEditContactUC()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Position in the combo box, or -1 when nothing is selected.
            int selectedIndex = (sender as ComboBox).SelectedIndex;

            //Get the selected phone entry
            PhoneEntryModel phoneEntry = (sender as FrameworkElement).DataContext as PhoneEntryModel;

            // A false result from CheckValidSpeedDial triggers the override prompt, which is
            // formatted with the index, for example "3".
            if (ViewModel is not null && !ViewModel.CheckValidSpeedDial(selectedIndex, phoneEntry))
            {
                MessageBoxResult result = C1MessageBox.Show(string.Format(CommonUI.Properties.Resources.SpeedDialOverride, selectedIndex), CommonUI.Properties.Resources.OwerrideConfirm, MessageBoxButton.YesNo);

                if (result == MessageBoxResult.No)
                {
                    ((ComboBox)sender).SelectedItem = e.RemovedItems[0];
                    // Putting the removed item back raises SelectionChanged again; the return
                    // keeps RemoveSpeedDial from running for the declined index.
                    return;
                }

                //Remove it from the previous phone entry
                ViewModel.RemoveSpeedDial(selectedIndex, phoneEntry);
            }
        }
        #endregion
    }
}
