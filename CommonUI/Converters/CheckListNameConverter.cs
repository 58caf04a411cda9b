using System;
using System.Globalization;
using System.Windows.Data;
using CommonUI.Properties;

namespace CommonUI.Converters;

/// <summary>
/// Turns a checklist key (the name or descriptionid of an item of the checklist template) into
/// the localized text stored under that key; the key itself when no resource has it.
/// </summary>
public class CheckListNameConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not string key || string.IsNullOrEmpty(key))
        {
            return value;
        }
        return Resources.ResourceManager.GetString(key, culture) ?? key;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
