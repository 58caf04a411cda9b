using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MacroCommand.CommandComponents;

/// <summary>
/// Reads an enum member's DescriptionAttribute text, and finds a member from its description or
/// name.
/// </summary>
public static class EnumDescription
{
    /// <summary>
    /// The member's description, or its name when it has none. A value that names no member gives
    /// its number as text.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
        FieldInfo field = value.GetType().GetField(value.ToString());
        DescriptionAttribute attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
        return attribute != null ? attribute.Description : value.ToString();
    }

    /// <summary>
    /// The member whose description or name equals the text (case counts: the macro language has
    /// both the crosspoint type MUTE and the route property Mute); the description is tried first.
    /// Throws ArgumentException when no member matches.
    /// </summary>
    public static T ValueOf<T>(this string value) where T : Enum
    {
        return (T)ValueOf(typeof(T), value);
    }

    public static Enum ValueOf(Type enumType, string value)
    {
        FieldInfo[] fields = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
        foreach (FieldInfo field in fields)
        {
            if (field.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() is DescriptionAttribute attribute
                && string.Equals(attribute.Description, value, StringComparison.Ordinal))
            {
                return (Enum)field.GetValue(null);
            }
        }

        foreach (FieldInfo field in fields)
        {
            if (string.Equals(field.Name, value, StringComparison.Ordinal))
            {
                return (Enum)field.GetValue(null);
            }
        }

        throw new ArgumentException($"'{value}' is not a description or name of {enumType.Name}.", nameof(value));
    }
}
