/*
 * Extension helpers that read DisplayNameAttribute from reflected properties, ignoring inherited
 * attributes.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MacroCommand.Helper;

/// <summary>
/// Helper methods for using the .NET Reflection API.
/// </summary>
public static class ReflectionHelper
{
    /// <summary>
    /// Returns an empty string, not null, when the attribute is absent.
    /// </summary>
    public static string GetPropertyDisplayName(this PropertyInfo propInfo)
    {
        var atts = propInfo.GetCustomAttributes(typeof(DisplayNameAttribute), false);

        if (atts.Any())
        {
            var gd = atts.First() as DisplayNameAttribute;
            return gd.DisplayName;
        }

        return string.Empty;
    }

    /// <summary>
    /// Also returns true when only the property's type carries the attribute, a case in which
    /// GetPropertyDisplayName still returns an empty string.
    /// </summary>
    public static bool HasDisplayName(PropertyInfo p)
    {
        if (p.PropertyType.GetCustomAttributes(typeof(DisplayNameAttribute), false).Any())
        {
            return true;
        }

        if (p.GetCustomAttributes(typeof(DisplayNameAttribute), false).Any())
        {
            return true;
        }

        return false;
    }
}
