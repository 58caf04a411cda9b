using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.Helpers
{
    public static class DialogValidator
    {
        /// <summary>
        /// True when no element of the window (or other element tree) reports a validation error;
        /// a null window counts as valid.
        /// </summary>
        public static bool IsValid(DependencyObject parent)
        {
            if (parent == null)
            {
                return true;
            }
            if (Validation.GetHasError(parent))
            {
                return false;
            }
            int count = parent is Visual || parent is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetChildrenCount(parent) : 0;
            for (int i = 0; i < count; i++)
            {
                if (!IsValid(VisualTreeHelper.GetChild(parent, i)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
