using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Description of one checklist item (DataContext: DescriptionVM, opened by CheckListItemVM's
    /// info command).
    /// </summary>
    public partial class CheckListDescriptionDlg : Window
    {
        public CheckListDescriptionDlg()
        {
            InitializeComponent();
        }
    }
}
