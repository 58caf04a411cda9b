using System.Windows.Controls;

namespace BMA360Dante.Views
{
    /// <summary>
    /// Channel page of the BMA360 Dante: the microphone, its beam control, the AEC reference and
    /// the speaker channels that B360DChannelViewVM builds.
    /// </summary>
    public partial class B360DChannelViewUC : UserControl
    {
        public B360DChannelViewUC() => InitializeComponent();
    }
}
