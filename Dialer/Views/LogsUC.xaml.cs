/*
 * Adds UI behavior to the call-log list: a localized search placeholder on focus changes, slowed
 * mouse-wheel scrolling, and a cleared selection when focus leaves.
 */
using CommonUI.Properties;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dialer.Views {
    /// <summary>
    /// LogsUC.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LogsUC : UserControl {
        public LogsUC() {
            InitializeComponent();
        }

        private void SearchBox_GotFocus(object sender, RoutedEventArgs e) {
            if (SearchBox.Text.Equals(CommonUI.Properties.Resources.Search)) SearchBox.Text = "";
        }

        private void SearchBox_LostFocus(object sender, RoutedEventArgs e) {
            if (string.IsNullOrEmpty(SearchBox.Text)) SearchBox.Text = CommonUI.Properties.Resources.Search;
        }

        private void scrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            ScrollViewer scv = (ScrollViewer)sender;
            // A 120 wheel delta shifts the offset by 12; Handled blocks the default scroll.
            scv.ScrollToVerticalOffset(scv.VerticalOffset - e.Delta / 10);
            e.Handled = true;
        }

        private void UserControl_LostFocus(object sender, RoutedEventArgs e) {
            // LostFocus bubbles, so a child losing focus also clears it.
            lstviewLogs.UnselectAll();
        }
    }
}
