using System;
using System.Globalization;
using System.Windows.Data;
using CommonUI.Controls;

namespace Aurora.Helpers
{
    /// <summary>
    /// Turns an ITreeModel (the discovered-device list) into the top rows of its tree, for a
    /// TreeView's ItemsSource.
    /// </summary>
    public class TreeRootConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is ITreeModel model ? TreeNode.CreateRoot(model).Children : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
