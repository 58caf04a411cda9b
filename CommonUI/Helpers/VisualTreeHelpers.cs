using System.Windows;
using System.Windows.Media;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Walks the visual tree upwards.
    /// </summary>
    public static class VisualTreeHelpers
    {
        /// <summary>
        /// The element itself or its nearest ancestor of type T; null when there is none or the
        /// element is null. Elements outside the visual tree (text runs) go on through their
        /// logical parent.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            while (current != null)
            {
                if (current is T found)
                {
                    return found;
                }
                current = current is Visual || current is System.Windows.Media.Media3D.Visual3D
                    ? VisualTreeHelper.GetParent(current)
                    : LogicalTreeHelper.GetParent(current);
            }
            return null;
        }
    }
}
