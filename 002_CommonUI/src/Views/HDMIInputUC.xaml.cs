using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Strip of a Zalviro HDMI input (HDMIInputVM): name, gain, mute and the device dialog of its
    /// P-Link.
    /// </summary>
    public partial class HDMIInputUC : UserControl
    {
        public HDMIInputUC()
        {
            InitializeComponent();
        }
    }
}
