using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Project audit window; its DataContext is a FileAuditVM (start the audit, read the issues by
    /// group, jump to an issue's object).
    /// </summary>
    public partial class FileAuditDialog : Window
    {
        public FileAuditDialog()
        {
            InitializeComponent();
        }
    }
}
