using System;
using System.Globalization;

namespace MacroCommand.Generics;

/// <summary>
/// Converts command text to a value of type T with the invariant culture. Blank text gives the
/// fallback; text that is not a T throws FormatException, and a number too large for T throws
/// OverflowException.
/// </summary>
public class StringConverters<T>
{
    public static StringConverters<T> Default { get; } = new StringConverters<T>();

    public T Convert(string value, T fallback)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return fallback;
        }

        return (T)System.Convert.ChangeType(value.Trim(), typeof(T), CultureInfo.InvariantCulture);
    }
}
