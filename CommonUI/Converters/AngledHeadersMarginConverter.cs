/*
 * Turns a width into a margin with only a negative right side. This lets an angled header extend
 * past its slot by that width.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonUI.Converters;

public class AngledHeadersMarginConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The value must be a boxed double, or the unboxing cast throws. For example, 30.0 gives
        // Thickness(0, 0, -30, 0).
        return new Thickness(0, 0, -(double)value, 0);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
