using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Quick tips window the shell opens from its Help menu: the tips text, no view model.
    /// </summary>
    public partial class QuickTipsDlg : Window
    {
        public QuickTipsDlg()
        {
            InitializeComponent();
        }
    }
}
