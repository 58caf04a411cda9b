using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Plain view of its view model (set as DataContext by the code that opens it).
    /// </summary>
    public partial class CrosspointsPropsUC : UserControl
    {
        public CrosspointsPropsUC()
        {
            InitializeComponent();
        }
    }
}
