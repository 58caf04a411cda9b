using System.Windows;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for BetaFilesDlg.xaml: the beta-channel toggle, bound to AppSettingsVM.
    /// </summary>
    public partial class BetaFilesDlg : Window
    {
        public BetaFilesDlg()
        {
            InitializeComponent();
        }
    }
}
