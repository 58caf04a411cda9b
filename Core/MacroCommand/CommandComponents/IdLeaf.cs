using Common;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A named item to run, such as a macro.
/// </summary>
public class IdLeaf : BaseLeaf
{
    public IdLeaf(string name)
        : base(name, CommandTokenType.Text)
    {
    }
}
