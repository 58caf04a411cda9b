/*
 * Code-behind for the settings panel control; its constructor only loads the XAML-defined layout.
 */
using Aurora.ViewModels;
using BusinessModels;
using System.Windows;
using System.Windows.Controls;

namespace Aurora.Views
{
    public partial class SettingsPanelUC : UserControl
    {
        public SettingsPanelUC()
        {
            this.InitializeComponent();
        }
    }
}
