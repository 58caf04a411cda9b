/*
 * Modal window that lists conflicting templates and asks the user how to resolve them.
 * ShowTemplateConflictDialog builds the window, shows it modally and returns whatever ReturnType
 * holds when it closes; each button handler sets ReturnType and then closes the window.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TemplateEditor.Views
{
    /// <summary>
    /// Interaction logic for TemplateConflictDlg.xaml
    /// </summary>
    public partial class TemplateConflictDlg : Window
    {
        /// <summary>
        /// Non-null only while a dialog exists; the Closed handler resets it so the next call
        /// builds a fresh window.
        /// </summary>
        static TemplateConflictDlg instance = null;
        public EConflictResolve ReturnType { get; set; }

        public TemplateConflictDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks until the dialog closes. For example, clicking Replace sets ReturnType to
        /// Replace, Close raises Closing, which copies it into retval, and Replace is returned.
        /// </summary>
        public static EConflictResolve ShowTemplateConflictDialog(List<DmsProtocol_V1.CC1Template> conflicts)
        {
            EConflictResolve retval = EConflictResolve.Cancel;
            if (instance == null)
            {
                instance = new TemplateConflictDlg();
                instance.ConflictListView.ItemsSource = conflicts;
                instance.Owner = Application.Current.MainWindow;
                instance.Closing += (a, b) => { retval = instance.ReturnType; };
                instance.Closed += (a, b) => { instance = null; };
            }
            instance.ShowDialog();
            return(retval);
        }

        private void SkipButton_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EConflictResolve.Skip;
            this.Close();
        }

        private void ReplaceButton_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EConflictResolve.Replace;
            this.Close();
        }

        private void CopyButton_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EConflictResolve.MakeCopy;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EConflictResolve.Cancel;
            this.Close();
        }
    }
}
