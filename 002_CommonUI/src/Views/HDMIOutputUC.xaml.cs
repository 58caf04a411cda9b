using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Strip of a Zalviro HDMI output (HDMIOutputVM): name, gain, mute and the device dialog of its
    /// P-Link.
    /// </summary>
    public partial class HDMIOutputUC : UserControl
    {
        public HDMIOutputUC()
        {
            InitializeComponent();
        }
    }
}
