using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas node of a camera: its view model (DataContext) places and sizes it.
    /// </summary>
    public partial class FVCamera : UserControl
    {
        public FVCamera()
        {
            InitializeComponent();
        }
    }
}
