/*
 * Hosts the export view in a modal window whose ExportVM, built over the given TemplateManager,
 * closes it by raising CloseDialogEvent. ShowExportDialog reuses one window kept in a static
 * field.
 */
using CommonUI.Templates;
using System.Windows;
using System.Windows.Controls;
using TemplateEditor.Properties;
using TemplateEditor.ViewModels;

namespace TemplateEditor.Views
{
    public partial class ExportDlg : Window
    {
        ExportVM _vm;

        static ExportDlg instance;

        public ExportDlg(TemplateManager templateManager)
        {
            InitializeComponent();
           
            ExportUC exportUc = new ExportUC();
            _vm = new ViewModels.ExportVM(templateManager);
            _vm.CloseDialogEvent += _vm_CloseDialogEvent;
            exportUc.DataContext = _vm;
            ExportTemplateContent.Content = exportUc;
            Owner = Application.Current.MainWindow;
        }

        private void _vm_CloseDialogEvent()
        {
            Close();
        }

        public static void ShowExportDialog(TemplateManager templateManager)
        {
            if (instance is null)
            {
                instance = new ExportDlg(templateManager) { Owner = Application.Current.MainWindow};
                // Clearing the field on Closed makes the next call build a new window and view
                // model, since a closed WPF window cannot be shown again.
                instance.Closed += (a, b) => instance = null;
            }

            instance.ShowDialog();
        }
    }

    
}
