using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonUI.Converters;

/// <summary>
/// Radio buttons over one enum value: checked when the bound value is the member named by the
/// parameter; checking one sets the value to that member (unchecking sets nothing).
/// </summary>
public class EnumToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value != null && string.Equals(value.ToString(), parameter as string, StringComparison.Ordinal);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is bool isChecked && isChecked ? Enum.Parse(targetType, (string)parameter) : Binding.DoNothing;
    }
}
