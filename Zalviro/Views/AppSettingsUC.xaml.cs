using System.Windows;
using System.Windows.Controls;

namespace Zalviro.Views
{
    /// <summary>
    /// Interaction logic for AppSettingsUC.xaml
    /// </summary>
    public partial class AppSettingsUC : UserControl
    {
        public AppSettingsUC()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
