using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Naming dialog of NamingVM (DataContext, set up with Init by the shell): the nameable sets, sort order, sort and rename.
    /// </summary>
    public partial class NamingDlg : Window
    {
        public NamingDlg()
        {
            InitializeComponent();
        }
    }
}
