/*
 * Composite node of the command tree: a verb that owns a CommandId and an ordered list of child
 * components. Children are added and removed directly, reset through their own Clear, enumerated
 * one level deep, and serialized as nested XElements under the composite's element.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using Common;

namespace MacroCommand.CommandComponents;

public class CmdComposite : AbstractCmdComponent, IEnumerable<AbstractCmdComponent>
{
    protected List<AbstractCmdComponent> _children = new();
    protected CommandId _commandId = CommandId.None;

    public CmdComposite(string name)
       : base(name)
    {
    }

    /// <summary>
    /// The name comes from the id's description, and the token type is forced to Verb.
    /// </summary>
    public CmdComposite(CommandId commandId)
        : this(commandId.GetDescription())
    {
        _commandId = commandId;
        _tokenType = CommandTokenType.Verb;
    }

    public CommandId CommandId => _commandId;

    public override string ToString()
    {
        return _commandId.GetDescription();
    }

    public override void Add(AbstractCmdComponent component)
    {
        _children.Add(component);
    }

    public override void Remove(AbstractCmdComponent component)
    {
        _children.Remove(component);
    }

    /// <summary>
    /// Changing the command invalidates its arguments, so every child is cleared and dropped;
    /// unlike Clear, this keeps the token type.
    /// </summary>
    public void SetCommandId(CommandId commandId)
    {
        _commandId = commandId;

        foreach (var child in _children)
        {
            child.Clear();
        }

        _children.Clear();
    }

    public override void Clear()
    {
        _tokenType = CommandTokenType.Verb;
        _commandId = CommandId.None;
        foreach (var child in _children)
        {
            child.Clear();
        }

        _children.Clear();
    }

    /// <summary>
    /// Yields the composite itself first, then each direct child; grandchildren are not visited, so
    /// a nested composite appears as a single item.
    /// </summary>
    public IEnumerator<AbstractCmdComponent> GetEnumerator()
    {
        yield return this;
        foreach (var child in _children)
        {
            yield return child;
        }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    public override XElement Serialize()
    {
        var children = new List<XElement>();
        foreach (var c in _children)
        {
            children.Add(c.Serialize());
        }

        return new XElement(_tokenType.ToString(),
                    new XAttribute("CommandID", _commandId),
                    new XAttribute("Name", _name),
                    new XAttribute("TokenType", _tokenType.ToString()),
                    children);
    }
}
