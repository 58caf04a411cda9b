using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using CommonUI.Helpers;

namespace CommonUI.Converters;

/// <summary>
/// A picker over an enum's description list (PropertyHelpers.EnumToResourceStringList or its
/// filtered form) bound to the numeric setting by the picked entry: the value becomes its member's
/// description, and a picked description the member's number. The parameter is the enum type;
/// needed where the members do not run 0, 1, 2... (country 1-16, DHCP option 0/66/67) or the list
/// leaves members out (comm test without VoIP).
/// </summary>
public class EnumValueToDescriptionConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null || parameter is not Type enumType) return null;
        long number = System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
        return Enum.GetValues(enumType).Cast<Enum>()
            .FirstOrDefault(v => System.Convert.ToInt64(v, CultureInfo.InvariantCulture) == number)?.GetEnumResDescription();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not string description || parameter is not Type enumType) return Binding.DoNothing;
        Enum member = Enum.GetValues(enumType).Cast<Enum>().FirstOrDefault(v => v.GetEnumResDescription() == description);
        return member == null
            ? Binding.DoNothing
            : System.Convert.ChangeType(System.Convert.ToInt64(member, CultureInfo.InvariantCulture), targetType, CultureInfo.InvariantCulture);
    }
}
