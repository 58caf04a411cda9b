using Common;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A Command Noun is either a primitive type or a Composite, but it still needs to be distinguished as a Noun via the tokenType
/// </summary>
public class CmdNoun : BaseLeaf
{
    /// <summary>
    /// Nouns are leaves, so Add and Remove throw and Clear does nothing.
    /// </summary>
    public CmdNoun(string name)
        : base(name)
    {
    }

    public CmdNoun(string name, CommandTokenType tokenType)
        : base(name, CommandTokenType.Noun)
    {
    }
}
