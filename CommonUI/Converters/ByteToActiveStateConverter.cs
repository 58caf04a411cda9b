using System;
using System.Globalization;
using System.Windows.Data;
using CommonUI.Controls;

namespace CommonUI.Converters;

/// <summary>
/// Shows a byte flag of the data model (Mute...) on a LedToggleButton: any value but 0 is On;
/// On gives 1, Off 0. A bool flag (phantom power...) shows and comes back as a bool.
/// </summary>
public class ByteToActiveStateConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return (value is byte b && b != 0) || value is true ? ControlsCommon.EActiveState.On : ControlsCommon.EActiveState.Off;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        bool on = value is ControlsCommon.EActiveState state && state == ControlsCommon.EActiveState.On;
        return targetType == typeof(bool) ? on : on ? (byte)1 : (byte)0;
    }
}
