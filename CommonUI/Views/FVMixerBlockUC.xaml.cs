using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a mixer block: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVMixerBlockUC : UserControl
    {
        public FVMixerBlockUC()
        {
            InitializeComponent();
        }
    }
}
