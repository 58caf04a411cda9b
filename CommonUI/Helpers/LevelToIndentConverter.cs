/*
 * Maps a tree level to a left margin of 19 units per level. Example: level 3 gives
 * Thickness(57,0,0,0). Conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonUI.Helpers
{
    internal class LevelToIndentConverter : IValueConverter
    {
        private const double IndentSize = 19.0;

        /// <summary>
        /// o must be a boxed int. Anything else, including null, throws on the cast.
        /// </summary>
        public object Convert(object o, Type type, object parameter, CultureInfo culture)
        {
            return new Thickness((int)o * IndentSize, 0, 0, 0);
        }

        public object ConvertBack(object o, Type type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
