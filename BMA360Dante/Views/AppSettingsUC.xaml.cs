/*
 * WPF user control with no logic beyond loading its markup-defined visuals via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace BMA360Dante.Views
{
    /// <summary>Interaction logic for AppSettingsUC.xaml</summary>
    public partial class AppSettingsUC : UserControl
    {
        public AppSettingsUC() => InitializeComponent();
    }
}
