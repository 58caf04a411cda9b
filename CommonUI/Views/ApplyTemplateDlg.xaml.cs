using System.Collections.Generic;
using System.Windows;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.Views
{
    /// <summary>
    /// Picks a stored template and applies it to the selected channels (flow-view context menu,
    /// ContextMenuManager.ExecuteApplyTemplate). The work is ApplyTemplateVM's.
    /// </summary>
    public partial class ApplyTemplateDlg : Window
    {
        public ApplyTemplateDlg(ApplyTemplateVM vm)
        {
            InitializeComponent();
            DataContext = vm;
            vm.CloseRequested += result => DialogResult = result;
        }

        public static void ShowApplyDialog(List<IChannel> baseObjs, ConfigModel configModel)
        {
            using (ApplyTemplateVM vm = new ApplyTemplateVM(baseObjs, configModel))
            {
                ApplyTemplateDlg dlg = new ApplyTemplateDlg(vm) { Owner = Application.Current.MainWindow };
                dlg.ShowDialog();
            }
        }
    }
}
