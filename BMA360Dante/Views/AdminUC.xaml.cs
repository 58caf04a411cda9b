/*
 * WPF user control whose constructor only loads its XAML-declared content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace BMA360Dante.Views
{
    /// <summary>Interaction logic for AdminUC.xaml</summary>
    public partial class AdminUC : UserControl
    {
        public AdminUC() => InitializeComponent();
    }
}
