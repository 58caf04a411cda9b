/*
 * Leaf node of the command component tree: it holds a name and a token type, can be built from or
 * written to an XElement, and rejects any attempt to add or remove children.
 */
using System;
using System.Xml.Linq;
using Common;

namespace MacroCommand.CommandComponents;

public class BaseLeaf : AbstractCmdComponent
{
    public BaseLeaf(string name)
        : base(name)
    {
    }

    public BaseLeaf(string name, CommandTokenType tokenType)
        : base(name, tokenType)
    {
    }

    /// <summary>
    /// Reads back what Serialize writes, the Name and TokenType attributes, and ignores the
    /// element's tag; a missing attribute throws a NullReferenceException.
    /// </summary>
    public BaseLeaf(XElement componentElement)
    {
        _name = componentElement.Attribute("Name").Value.ToString();
        TokenType = componentElement.Attribute("TokenType").Value.ToString().ValueOf<CommandTokenType>();
    }

    //always throw on these
    public override void Add(AbstractCmdComponent c)
    {
        throw new InvalidOperationException("Cannot add a component to a leaf.");
    }

    public override void Remove(AbstractCmdComponent c)
    {
        throw new InvalidOperationException("Cannot remove a component from a leaf.");
    }

    public override void Clear()
    {
    }

    public override string ToString()
    {
        return DisplayName;
    }

    /// <summary>
    /// The tag is the token type name, so a Noun leaf named X becomes an element tagged Noun with
    /// TokenType Noun and Name X.
    /// </summary>
    public override XElement Serialize()
    {
        return new XElement(TokenType.ToString(),
                    new XAttribute("TokenType", _tokenType.ToString()),
                    new XAttribute("Name", _name));
    }
}
