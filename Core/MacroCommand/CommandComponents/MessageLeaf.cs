using Common;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A free text message of a command.
/// </summary>
public class MessageLeaf : BaseLeaf
{
    public MessageLeaf(string message)
        : base(message, CommandTokenType.TextRange)
    {
        Message = message;
    }

    public string Message { get; set; }
}
