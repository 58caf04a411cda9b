using Common;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A fixed word offered as a value, such as a time unit or a run type; the base of the leaves
/// that hold a typed value (number, enum member), which the command text and the wizard take as
/// a finished value.
/// </summary>
public class ValueLeaf : BaseLeaf
{
    public ValueLeaf(string name)
        : base(name, CommandTokenType.Text)
    {
    }

    public ValueLeaf(string name, CommandTokenType tokenType)
        : base(name, tokenType)
    {
    }
}
