using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// A dialog opened from another dialog: the content in a modal window centred on its owner
    /// (the dialog it was opened from), sized to the content.
    /// </summary>
    public static class NestedDialog
    {
        public static bool? ShowDialog(Window owner, FrameworkElement content, string title)
        {
            var window = new Window
            {
                Title = title,
                Content = content,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                WindowStartupLocation = owner != null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen
            };
            if (owner != null && owner.IsLoaded)
            {
                window.Owner = owner;
            }
            return window.ShowDialog();
        }
    }
}
