using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Strip of a Versa (Kanab) beamforming microphone (CTKBeamFormingMicrophoneVM): name, gain,
    /// mute, automatic level control and its echo canceller, noise canceller, filter and device
    /// dialogs.
    /// </summary>
    public partial class CTKBeamFormingMicrophoneUC : UserControl
    {
        public CTKBeamFormingMicrophoneUC()
        {
            InitializeComponent();
        }
    }
}
