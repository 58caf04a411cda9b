using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Strip of a Versa (Kanab) USB transmit channel (KUsbTransmitVM): name, gain and mute.
    /// </summary>
    public partial class KUsbTransmitUC : UserControl
    {
        public KUsbTransmitUC()
        {
            InitializeComponent();
        }
    }
}
