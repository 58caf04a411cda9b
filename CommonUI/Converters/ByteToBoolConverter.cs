using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonUI.Converters;

/// <summary>
/// Shows a byte flag of the data model (Enable, Mute...) as a check box: any value but 0 is
/// checked; a check gives 1, no check 0.
/// </summary>
public class ByteToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is byte b && b != 0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is bool isChecked && isChecked ? (byte)1 : (byte)0;
    }
}
