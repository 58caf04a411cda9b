/*
 * Code-behind for the manual-connection view, which turns a double-click on a recent manual
 * connection into a connect request. The clicked element's data is either the recent-connection
 * record itself or a TreeNode carrying it in Tag. Either form is passed to the
 * ManualConnectCommand of the view's ConnectionVM. Nothing happens if the view's DataContext is
 * not a ConnectionVM or the clicked item matches neither form.
 */
using System.Windows;
using System.Windows.Controls;
using Aurora.Views;
using BusinessModels.Helpers;
using CommonUI.Controls;
using CommonUI.Helpers;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for DirectConnectionUC.xaml
    /// </summary>
    public partial class DirectConnectionUC : UserControl
    {
        public DirectConnectionUC()
        {
            InitializeComponent();
        }

        private void TreeList_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var vm = DataContext as ViewModels.ConnectionVM;
            if (vm != null)
            {
                var element = sender as FrameworkElement;
                if (element != null)
                {
                    // The sender's own DataContext identifies the row, while the control's
                    // DataContext supplies the command.
                    var item = element.DataContext as RecentManualConnectInfo;
                    if (item != null)
                    {
                        vm.ManualConnectCommand.Execute(item);
                    }
                    else
                    {
                        // Tree rows wrap the record in a TreeNode, so the record is read from Tag
                        // instead.
                        var node = element.DataContext as TreeNode;
                        if (node != null)
                        {
                            var rec = node.Tag as RecentManualConnectInfo;
                            if (rec != null)
                            {
                                vm.ManualConnectCommand.Execute(rec);
                            }
                        }
                    }
                }
            }
        }
    }
}
