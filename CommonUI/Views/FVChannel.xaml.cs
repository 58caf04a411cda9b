using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a channel: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVChannel : UserControl
    {
        public FVChannel()
        {
            InitializeComponent();
        }
    }
}
