using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a mixer block connector: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVMixerBlockConnectorUC : UserControl
    {
        public FVMixerBlockConnectorUC()
        {
            InitializeComponent();
        }
    }
}
