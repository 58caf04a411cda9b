using System.Windows.Controls;

namespace CP2.Views
{
    /// <summary>
    /// Interaction logic for AppSettingsUC.xaml
    /// </summary>
    public partial class AppSettingsUC : UserControl
    {
        public AppSettingsUC()
        {
            InitializeComponent();
        }
    }
}
