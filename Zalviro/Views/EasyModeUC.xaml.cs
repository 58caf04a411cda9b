using System.Windows.Controls;

namespace Zalviro.Views
{
    /// <summary>
    /// The easy mode tab: a row of page buttons and the selected page of EasyModeVM.
    /// </summary>
    public partial class EasyModeUC : UserControl
    {
        public EasyModeUC()
        {
            InitializeComponent();
        }
    }
}
