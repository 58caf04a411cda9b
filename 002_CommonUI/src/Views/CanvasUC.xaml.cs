using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas: FlowViewVM hands mainContentCanvas to the CanvasVM's StartUpManager,
    /// which fills it with the design.
    /// </summary>
    public partial class CanvasUC : UserControl
    {
        public CanvasUC()
        {
            InitializeComponent();
        }
    }
}
