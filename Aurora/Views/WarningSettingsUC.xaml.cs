/*
 * Code-behind for the warning settings control; its constructor only loads the XAML-defined
 * layout.
 */
using Aurora.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for WarningSettingsUC.xaml
    /// </summary>
    public partial class WarningSettingsUC : UserControl
    {
        public WarningSettingsUC()
        {
            this.InitializeComponent();
        }
    }
}
