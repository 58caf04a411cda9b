using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a group of channels: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVGroup : UserControl
    {
        public FVGroup()
        {
            InitializeComponent();
        }
    }
}
