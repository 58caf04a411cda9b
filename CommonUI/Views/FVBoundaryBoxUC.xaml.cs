using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a boundary box: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVBoundaryBoxUC : UserControl
    {
        public FVBoundaryBoxUC()
        {
            InitializeComponent();
        }
    }
}
