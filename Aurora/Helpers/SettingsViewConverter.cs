using System;
using System.Globalization;
using System.Windows.Data;
using CommonUI.Interfaces;

namespace Aurora.Helpers
{
    /// <summary>
    /// Shows the view of a navigation tab or settings page: LoadView creates it on first use and
    /// gives it the page's view model as DataContext, then the created view is returned.
    /// </summary>
    public class SettingsViewConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ISettings item)
            {
                item.LoadView();
                return item.ViewContent?.Value;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
