using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace CommonUI.Converters;

/// <summary>
/// A picker over an enum's description list (PropertyHelpers.EnumToResourceStringList, one entry
/// per distinct value in declaration order) bound to the numeric setting: the value becomes the
/// index of its member in that list, and a picked index the member's number. The parameter is the
/// enum type; needed where the members do not run 0, 1, 2... (country 1-16, DHCP option 0/66/67).
/// </summary>
public class EnumValueToIndexConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null || parameter is not Type enumType) return -1;
        long number = System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
        return Values(enumType).FindIndex(v => System.Convert.ToInt64(v, CultureInfo.InvariantCulture) == number);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not int index || parameter is not Type enumType) return Binding.DoNothing;
        var values = Values(enumType);
        if (index < 0 || index >= values.Count) return Binding.DoNothing;
        return System.Convert.ChangeType(System.Convert.ToInt64(values[index], CultureInfo.InvariantCulture), targetType, CultureInfo.InvariantCulture);
    }

    private static System.Collections.Generic.List<Enum> Values(Type enumType)
    {
        return Enum.GetValues(enumType).Cast<Enum>().Distinct().ToList();
    }
}
