/*
 * On a double-click in the recent-connections list, runs the connection view model's
 * recent-connect command with the clicked entry. The entry comes from the clicked element's data
 * context, either directly or from the Tag of a tree node.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aurora.Views
{
    /// <summary>
    /// Logic for RecentConnectionsUC.xaml
    /// </summary>
    public partial class RecentConnectionsUC : UserControl
    {
        public RecentConnectionsUC()
        {
            this.InitializeComponent();
        }

        private void TreeList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.DataContext is ViewModels.ConnectionVM connVM
                && sender is FrameworkElement fe)
            {
                // Nothing runs when the control's data context is not a ConnectionVM or when
                // neither shape matches.
                if (fe.DataContext is IRecentConnectionInfo info)
                {
                    connVM.RecentConnectCommand.Execute(info);
                }
                else if (fe.DataContext is TreeNode nd && nd.Tag is IRecentConnectionInfo info2)
                {
                    connVM.RecentConnectCommand.Execute(info2);
                }
            }
        }
    }
}
