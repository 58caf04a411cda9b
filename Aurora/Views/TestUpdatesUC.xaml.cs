using System.Windows.Controls;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for TestUpdatesUC.xaml: the Update settings page (DataContext the test-file
    /// web updater), listing the files offered for download.
    /// </summary>
    public partial class TestUpdatesUC : UserControl
    {
        public TestUpdatesUC()
        {
            InitializeComponent();
        }
    }
}
