using System;
using System.Globalization;

namespace MacroCommand.Generics;

/// <summary>
/// Converts command text to a value of type T with the invariant culture. Blank text gives the
/// fallback; a number is read as a decimal first, so the "3.000" the command text writes for a
/// whole-number value reads as 3; text that is not a T throws FormatException, and a number too
/// large for T throws OverflowException.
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

        object text = value.Trim();
        if (typeof(T) != typeof(string) && decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number))
        {
            text = number;
        }

        return (T)System.Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
    }
}
