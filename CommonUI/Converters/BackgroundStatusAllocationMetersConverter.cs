/*
 * Picks a text colour that contrasts with a status colour given as a string. White is used on
 * green or red, black on yellow, and Transparent otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace CommonUI.Converters;

public class BackgroundStatusAllocationMetersConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value != null)
        {
            // ToString() is parsed by ColorConverter, so names and hex forms both work; "Green"
            // and "#FF008000" both equal Colors.Green. An unparseable string throws.
            var sourceColor = (Color)ColorConverter.ConvertFromString(value.ToString());
            Brush destinationColor = Brushes.Transparent;

            // Comparison is exact, so near colours such as LimeGreen (#FF32CD32) do not match and
            // fall through to Transparent.
            if (sourceColor == Colors.Green || sourceColor == Colors.Red)
            {
                destinationColor = Brushes.White;
            }
            else if (sourceColor == Colors.Yellow)
            {
                destinationColor = Brushes.Black;
            }

            return destinationColor;
        }

        return Brushes.Transparent;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
