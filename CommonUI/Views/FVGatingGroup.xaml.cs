using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a gating group: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVGatingGroup : UserControl
    {
        public FVGatingGroup()
        {
            InitializeComponent();
        }
    }
}
