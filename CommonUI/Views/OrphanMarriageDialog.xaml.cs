using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Assignment of orphan channels to hardware (OrphanMarriageDialogVM, which closes it).
    /// </summary>
    public partial class OrphanMarriageDialog : Window
    {
        public OrphanMarriageDialog(string title)
        {
            InitializeComponent();
            Title = title;
        }
    }
}
