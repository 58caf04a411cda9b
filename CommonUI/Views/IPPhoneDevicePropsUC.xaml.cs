using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// VoIP phones of a device: one VoipPhoneUC per VoipPhoneVM of IPPhoneDevicePropsVM.
    /// </summary>
    public partial class IPPhoneDevicePropsUC : UserControl
    {
        public IPPhoneDevicePropsUC()
        {
            InitializeComponent();
        }
    }
}
