using System.Reflection;

namespace MacroCommand.Helper;

/// <summary>
/// Checks and limits a value against the Min and Max constants of a model property.
/// </summary>
public static class RoomrPropertyConverter
{
    public static bool IsPropertyInRange<T>(T value, System.Type parentType, string propertyName, PropertyInfo propertyInfo = null)
    {
        RoomrPropertyConst<T> constants = ModelWalker.GetPropertyConstantsFromParent<T>(parentType, propertyName, propertyInfo);
        return constants == null || constants.IsInRange(value);
    }

    /// <summary>
    /// Clips the value to Min..Max, e.g. 150 with Max 100 gives 100.
    /// </summary>
    public static T LimitPropertyValueWithConstraints<T>(T value, System.Type parentType, string propertyName)
    {
        RoomrPropertyConst<T> constants = ModelWalker.GetPropertyConstantsFromParent<T>(parentType, propertyName);
        return constants == null ? value : constants.SnapValueInRange(value);
    }
}
