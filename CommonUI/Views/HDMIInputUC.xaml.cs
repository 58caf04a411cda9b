using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Property strip of a channel (DataContext: HDMIInputVM, set by the code that creates the strip
    /// through PropertyHelpers.DataTypeToUCType): name, channel of a group, gain, the block
    /// switches, and the buttons that open the channel's DSP block dialogs and sync a block to the
    /// strip's other channels.
    /// </summary>
    public partial class HDMIInputUC : UserControl
    {
        public HDMIInputUC()
        {
            InitializeComponent();
        }
    }
}
