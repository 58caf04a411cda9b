using System.Reflection;
using Common;
using MacroCommand.Helper;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A location choice: a channel, a group, or an object property of a location. Built from a model
/// property, it is named by the property and shows the property's display name.
/// </summary>
public class ObjectLeaf : BaseLeaf
{
    public ObjectLeaf(string name)
        : base(name, CommandTokenType.Node)
    {
    }

    public ObjectLeaf(PropertyInfo propertyInfo)
        : this(propertyInfo.Name)
    {
        DisplayName = propertyInfo.GetPropertyDisplayName();
    }
}
