/*
 * ListView whose items move the selection of an already selected item from the button press to the
 * button release, and skip the base mouse-enter handling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Controls
{
    public class ListViewClickMouseUp : ListView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ListViewItemClickMouseUp();
        }
    }
    public class ListViewItemClickMouseUp : ListViewItem
    {
        private bool selected;
        protected override void OnMouseEnter(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Records whether the press already ran the base selection; only an unselected item
        /// selects on press.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            selected = false;
            if (!IsSelected)
            {
                base.OnMouseLeftButtonDown(e);
                selected = true;
            }
        }

        /// <summary>
        /// If the press was skipped because the item was already selected, the base press handling
        /// runs now, on release. The flag is then cleared for the next click.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (!selected)
            {
                base.OnMouseLeftButtonDown(e);
            }
            selected = false;
        }
    }
}
