using System;
using System.Globalization;
using System.Windows.Data;

namespace Aurora.Helpers
{
    /// <summary>
    /// Packs two bound values into the Tuple&lt;object, object&gt; that the ConnectToDevice
    /// commands take (device, dialog window).
    /// </summary>
    public class TupleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return new Tuple<object, object>(values[0], values[1]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
