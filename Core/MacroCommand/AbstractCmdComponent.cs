/*
 * Base for composite command parts: subclasses supply add, remove, clear and XML serialization,
 * while this class keeps the name, token type and tooltip shared by every part.
 */
using Common;
using System.Xml.Linq;

namespace MacroCommand
{

	public abstract class AbstractCmdComponent : ModelNotifyChanged
	{
		protected CommandTokenType _tokenType;

		public abstract void Add(AbstractCmdComponent c);
		public abstract void Remove(AbstractCmdComponent c);
		public abstract XElement Serialize();
		public abstract void Clear();

		protected string _name = string.Empty;
		private string _displayName = string.Empty;

		public AbstractCmdComponent()
		{
			
		}

		public AbstractCmdComponent(string name) : this()
		{
			_name = name;
		}

		public AbstractCmdComponent(string name, CommandTokenType tokenType) : this(name)
		{
			TokenType = tokenType;
		}

		/// <summary>
		/// Copies only name and token type; the source's display name and tooltip are not carried
		/// over.
		/// </summary>
		public AbstractCmdComponent(AbstractCmdComponent comp) : this(comp.Name, comp.TokenType)
		{
		}

		

		public string Name => _name;
		public string DisplayName
		{
			// A blank display name falls back to Name.
			get => string.IsNullOrWhiteSpace(_displayName) ? _name : _displayName;
			set => _displayName = value;
		}
	public CommandTokenType TokenType { get => _tokenType; protected set => _tokenType = value; }
		public string ToolTip { get; set; }

		public override string ToString() => DisplayName ?? "";
		

	}

}
