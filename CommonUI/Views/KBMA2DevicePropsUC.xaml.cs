using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Device properties of a BMA 2 microphone (KBMA2DevicePropsVM as DataContext).
    /// </summary>
    public partial class KBMA2DevicePropsUC : UserControl
    {
        public KBMA2DevicePropsUC()
        {
            InitializeComponent();
        }
    }
}
