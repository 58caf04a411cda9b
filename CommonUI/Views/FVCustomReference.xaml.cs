using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a custom reference: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVCustomReference : UserControl
    {
        public FVCustomReference()
        {
            InitializeComponent();
        }
    }
}
