using Common;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A crosspoint type offered for a route.
/// </summary>
public class RouteTypeLeaf : BaseLeaf
{
    public RouteTypeLeaf(string name)
        : base(name, CommandTokenType.Node)
    {
    }
}
