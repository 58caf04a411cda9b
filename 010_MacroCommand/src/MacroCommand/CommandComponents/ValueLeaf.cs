using Common;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A fixed word offered as a value, such as a time unit or a run type.
/// </summary>
public class ValueLeaf : BaseLeaf
{
    public ValueLeaf(string name)
        : base(name, CommandTokenType.Text)
    {
    }
}
