/*
 * Code-behind for a toolbar control that previews multi-step selections in its list views. While
 * the mouse moves over a list, every item from the first down to the one under the pointer is
 * selected. Leaving the list clears that selection. Both handlers act only on whichever ListView
 * raised the event, so the same code serves any list wired to them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Aurora.ViewModels;
using Aurora.Views;
using BusinessModels.Helpers;

namespace Aurora
{
    public partial class QuickBar : UserControl
    {
        public QuickBar()
        {
            InitializeComponent();
        }

        private void redoItemsCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            var element = sender as ListView;
            if (element != null)
            {
                // Rebuilds the selection on each move, so moving the pointer back up shrinks the
                // range instead of leaving stale items selected.
                element.SelectedItems?.Clear();
                var position = e.GetPosition(element);
                var hitTest = VisualTreeHelper.HitTest(element, position);
                var item = hitTest?.VisualHit as FrameworkElement;
                if (item != null)
                {
                    // The hit element's DataContext is the bound item; if it is not found in
                    // Items, IndexOf gives -1 and the loop adds nothing. Hovering the third item
                    // (index 2) selects indices 0, 1 and 2.
                    var idx = element.Items.IndexOf(item.DataContext);
                    for (var i = 0; i <= idx; i++)
                    {
                        element.SelectedItems.Add(element.Items[i]);
                    }
                }
            }
        }

        private void undoList_MouseLeave(object sender, MouseEventArgs e)
        {
            var element = sender as ListView;
            if (element != null)
            {
                element.SelectedItems?.Clear();
            }
        }
    }
}
