using System.Windows;
using System.Windows.Input;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// RF scan (RFScanVM): one bar per RF channel, the channel markers and the scan commands.
    /// Clicking a bar selects its channel.
    /// </summary>
    public partial class RFScanDlg : Window
    {
        public RFScanDlg()
        {
            InitializeComponent();
        }

        private void Bar_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var data = (sender as FrameworkElement)?.DataContext;
            (DataContext as RFScanVM)?.SelectChannelCommand.Execute(data);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
