using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace CommonUI.Converters
{
    /// <summary>
    /// The colour of a gating group on the flow view: the theme's gating-group thumbnail brush
    /// (FVGatingGroupThumbnailColorBrush), whatever the group's index; a neutral grey when the theme
    /// is not loaded.
    /// </summary>
    public class GatingGroupIDToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Application.Current?.TryFindResource("FVGatingGroupThumbnailColorBrush") as Brush ?? Brushes.SlateGray;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
