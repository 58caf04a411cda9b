using System.Windows.Controls;

namespace Dialer.Views
{
    /// <summary>
    /// A settings page shown in the Settings tab's frame (SettingVM); all it shows comes from
    /// its bindings.
    /// </summary>
    public partial class ConnectionInfoPage : Page
    {
        public ConnectionInfoPage()
        {
            InitializeComponent();
        }
    }
}
