/*
 * Shows the import view in a modal window: an ImportUC is bound to an ImportVM over the given
 * TemplateManager, and the window closes when that view model raises CloseDialogEvent.
 */
using CommonUI.Templates;
using System.Windows;
using System.Windows.Controls;
using TemplateEditor.ViewModels;

namespace TemplateEditor.Views
{
    /// <summary>
    /// Interaction logic for ImportDlg.xaml
    /// </summary>
    public partial class ImportDlg : Window
    {
        ImportVM _vm;

        static ImportDlg instance;

        public ImportDlg(TemplateManager templateManager)
        {
            InitializeComponent();

            ImportUC importUc = new ImportUC();
            _vm = new ViewModels.ImportVM(templateManager);
            _vm.CloseDialogEvent += _vm_CloseDialogEvent;
            importUc.DataContext = _vm;
            ImportTemplateContent.Content = importUc;
            Owner = Application.Current.MainWindow;
        }

        private void _vm_CloseDialogEvent()
        {
            Close();
        }

        public static void ShowImportDialog(TemplateManager templateManager)
        {
            if (instance is null)
            {
                instance = new ImportDlg(templateManager) { Owner = Application.Current.MainWindow};
                // Resetting the static field once the window has closed means the next
                // ShowImportDialog call creates a fresh window and ImportVM instead of reopening a
                // closed one.
                instance.Closed += (a, b) => instance = null;
            }

            instance.ShowDialog();
        }
    }
}
