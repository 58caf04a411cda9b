using System.Reflection;
using Common;
using MacroCommand.Helper;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A property choice of a location. Built from a model property, it is named by the property and
/// shows the property's display name.
/// </summary>
public class PropertyLeaf : BaseLeaf
{
    public PropertyLeaf(string name)
        : base(name, CommandTokenType.Property)
    {
    }

    public PropertyLeaf(PropertyInfo propertyInfo)
        : this(propertyInfo.Name)
    {
        DisplayName = propertyInfo.GetPropertyDisplayName();
    }
}
