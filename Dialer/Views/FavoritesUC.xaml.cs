/*
 * Adds UI behavior to a grouped favorites list. Letter buttons jump to the matching group, and the
 * search box swaps a localized placeholder in and out on focus. Mouse-wheel scrolling is slowed,
 * and the selection is cleared when focus leaves.
 */
using CommonUI.Properties;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace Dialer.Views {
    /// <summary>
    /// FavoritesUC.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FavoritesUC : UserControl {
        public FavoritesUC() {
            InitializeComponent();
        }

        private void GroupLetter_Click(object sender, RoutedEventArgs e) {
            var button = sender as Button;
            if (button != null) {
                var cvGroups = lstviewFavorites.Items.Groups.Cast<CollectionViewGroup>();

                // The button's text is the group key; if no group has that name, nothing scrolls.
                string searchGroup = button.Content as string;
                // Iterate through all groups and find the CVG with the particular name
                var cvg = cvGroups.FirstOrDefault(p => (string)p.Name == searchGroup);

                if (cvg is not null) {
                    // Use ScrollIntoView() to scroll to the element
                    lstviewFavorites.ScrollIntoView(cvg);
                }
            }
        }

        private void SearchBox_GotFocus(object sender, RoutedEventArgs e) {
            // Clears the box only while it holds the placeholder, so typed text survives
            // refocusing.
            if (SearchBox.Text.Equals(CommonUI.Properties.Resources.Search)) SearchBox.Text = "";
        }

        private void SearchBox_LostFocus(object sender, RoutedEventArgs e) {
            if (string.IsNullOrEmpty(SearchBox.Text)) SearchBox.Text = CommonUI.Properties.Resources.Search;
        }

        private void scrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            ScrollViewer scv = (ScrollViewer)sender;
            // Integer division: a 120 wheel notch moves the offset by 12, upward for positive
            // deltas. Handled stops the default scroll.
            scv.ScrollToVerticalOffset(scv.VerticalOffset - e.Delta / 10);
            e.Handled = true;
        }

        private void UserControl_LostFocus(object sender, RoutedEventArgs e) {
            // LostFocus bubbles, so any child losing focus, even to a sibling, clears the
            // selection.
            lstviewFavorites.UnselectAll();
        }
    }
}
