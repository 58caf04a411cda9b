/*
 * Code-behind for the app settings user control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Huddle.Views
{
    public partial class AppSettingsUC : UserControl
    {
        public AppSettingsUC()
        {
            this.InitializeComponent();        
        }
    }
}
