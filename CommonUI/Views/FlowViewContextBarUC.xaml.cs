using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view context bar of a plug-in provider (DataContext): the mini map and resource bar switches of MainVM.FlowViewVM.
    /// </summary>
    public partial class FlowViewContextBarUC : UserControl
    {
        public FlowViewContextBarUC()
        {
            InitializeComponent();
        }
    }
}
