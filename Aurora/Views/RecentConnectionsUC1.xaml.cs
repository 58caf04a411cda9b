using CommonUI.Helpers;
using CommonUI.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aurora.Views
{
    /// <summary>
    /// Logic for RecentConnectionsUC1.xaml
    /// </summary>
    public partial class RecentConnectionsUC1 : UserControl
    {
        public RecentConnectionsUC1()
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// Same double-click handling as RecentConnectionsUC. The item can be the connection info
        /// directly or a TreeNode holding it in Tag, and any other item is ignored.
        /// </summary>
        private void TreeList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.DataContext is ViewModels.ConnectionVM connVM
                && sender is FrameworkElement fe)
            {
                if (fe.DataContext is CommonUI.Interfaces.IRecentConnectionInfo info)
                {
                    connVM.RecentConnectCommand.Execute(info);
                }
                else if (fe.DataContext is CommonUI.Controls.TreeNode nd && nd.Tag is CommonUI.Interfaces.IRecentConnectionInfo info2)
                {
                    connVM.RecentConnectCommand.Execute(info2);
                }
            }
        }

        /// <summary>
        /// A left click on a device card only selects it. Connecting needs a double-click, and only
        /// a concrete RecentConnectInfo can become the selection.
        /// </summary>
        private void devBorder_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (sender is Border bdr && this.DataContext is ViewModels.ConnectionVM connVM && 
                bdr.DataContext is CommonUI.Helpers.RecentConnectInfo recentInfo)
            {
                connVM.SelectedRecentConnectDevice = recentInfo;
            }
        }


        /// <summary>
        /// When mouse is scrolled, this method is hit, and we handle it by checking the direction which they scrolled, and then
        /// simulating a similar scroll on the list view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Each wheel notch moves the found ScrollViewer by a fixed 50 units, whatever the size
            // of the delta. A zero delta does nothing. When the sender contains no ScrollViewer,
            // the event passes through unhandled.
            if (GetScrollViewer(sender as DependencyObject) is ScrollViewer scrollViewer)
            {
                if (e.Delta < 0)
                {
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + 50);
                }
                else if (e.Delta > 0)
                {
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - 50);
                }
            }

        }

        /// <summary>
        /// This recursively goes through the UI components until it finds the scroll viewer and then returns it
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private static DependencyObject GetScrollViewer(DependencyObject o)
        {
            // Return the DependencyObject if it is a ScrollViewer
            if (o is ScrollViewer)
                return o;

            // This is a depth-first search, so the first ScrollViewer reached in child order wins.
            // That also means an outer viewer hides any nested ones inside it.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(o); i++)
            {
                var child = VisualTreeHelper.GetChild(o, i);
                //loop to look for Scrollview//
                var result = GetScrollViewer(child);
                if (result == null)
                {
                    continue;
                }
                else
                {
                    return result;
                }
            }

            // Null means the subtree holds no ScrollViewer. Callers have to check for it before
            // use.
            return null;
        }
    }
}
