/*
 * Code-behind for the general settings view, limited to loading its XAML; settings behavior lives
 * in markup and bindings.
 */
using System.Xml.Serialization;
using BusinessModels;
using BusinessModels.Helpers;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for GeneralSettingsUC.xaml
    /// </summary>
    public partial class GeneralSettingsUC : System.Windows.Controls.UserControl
    {
        public GeneralSettingsUC()
        {
            InitializeComponent();
        }
    }
}
