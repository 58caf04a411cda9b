using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Strip of a Versa (Kanab) USB receive channel (KUsbReceiveVM): name, gain and mute.
    /// </summary>
    public partial class KUsbReceiveUC : UserControl
    {
        public KUsbReceiveUC()
        {
            InitializeComponent();
        }
    }
}
