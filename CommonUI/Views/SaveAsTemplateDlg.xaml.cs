using System.Windows;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Views
{
    /// <summary>
    /// Saves a channel's settings as a named template (flow-view context menu,
    /// ContextMenuManager.ExecuteSaveAsTemplate). The work is SaveAsTemplateVM's.
    /// </summary>
    public partial class SaveAsTemplateDlg : Window
    {
        public SaveAsTemplateDlg(SaveAsTemplateVM vm)
        {
            InitializeComponent();
            DataContext = vm;
            vm.CloseRequested += result => DialogResult = result;
            Loaded += (s, e) => TemplateNameBox.Focus();
        }

        /// <summary>
        /// Nothing is shown for a null channel.
        /// </summary>
        public static void ShowSaveAsDialog(IChannel baseObject)
        {
            if (baseObject == null)
            {
                return;
            }
            using (SaveAsTemplateVM vm = new SaveAsTemplateVM(baseObject))
            {
                SaveAsTemplateDlg dlg = new SaveAsTemplateDlg(vm) { Owner = Application.Current.MainWindow };
                dlg.ShowDialog();
            }
        }
    }
}
