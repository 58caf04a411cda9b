using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow view: toolbar, resource bar, canvas and allocation meters of FlowViewVM.
    /// </summary>
    public partial class FlowViewUC : UserControl
    {
        public FlowViewUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the key to the view model's PreviewKeyUpCommand, which takes the KeyEventArgs.
        /// </summary>
        private void FlowView_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            (DataContext as FlowViewVM)?.PreviewKeyUpCommand.Execute(e);
        }
    }
}
