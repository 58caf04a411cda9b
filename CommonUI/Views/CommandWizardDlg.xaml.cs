using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Command wizard (DataContext: CommandWizardVM): builds one macro command token by token;
    /// OK and Cancel set the DialogResult that MacroVM and AddEditTimedEventModel read.
    /// </summary>
    public partial class CommandWizardDlg : Window
    {
        public CommandWizardDlg()
        {
            InitializeComponent();
        }
    }
}
