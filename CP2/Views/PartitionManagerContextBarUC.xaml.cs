using System.Windows.Controls;

namespace CP2.Views
{
    /// <summary>
    /// Context-bar picker of the active subroom and its preset, over MainVM.PartitionManagerVM.
    /// </summary>
    public partial class PartitionManagerContextBarUC : UserControl
    {
        public PartitionManagerContextBarUC()
        {
            InitializeComponent();
        }
    }
}
