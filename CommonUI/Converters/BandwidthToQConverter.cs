/*
 * Converts a filter bandwidth in octaves to a Q factor. The result is returned as text with two
 * decimals in the current thread's culture.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Data;

namespace CommonUI.Converters;

public class BandwidthToQConverter : IValueConverter
{
    /// <summary>
    /// Converts a bandwidth value(defined in octaves) to a Q value.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only boxed decimal values are accepted. Anything else, including null or double, returns
        // null.
        if (value is not decimal)
            return null;

        var bw = (decimal)value;
        // Formats with the thread's culture, not the culture argument. For example, 1.0 octave
        // gives "1.41", or "1,41" in a culture whose decimal separator is a comma.
        return BandwidthToQ((double)bw).ToString("F2", Thread.CurrentThread.CurrentCulture.NumberFormat);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    private double BandwidthToQ(double bandwidth)
    {
        // Q = 1 / (2·sinh(ln2/2·N)). For N = 1: ln2/2 ≈ 0.3466, sinh ≈ 0.3536, and Q ≈ 1.414. N =
        // 0 divides by zero and gives +Infinity, and a negative N gives a negative Q.
        return 1.0 / (2.0 * Math.Sinh(Ln(2.0) / 2.0 * bandwidth));
    }

    private double Ln(double x)
    {
        return Math.Log(x, Math.E);
    }
}
