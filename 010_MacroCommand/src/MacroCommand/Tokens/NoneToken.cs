using MacroCommand.Interfaces;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Placeholder token for empty input; it overrides neither parsing nor suggestions.
	/// </summary>
	class NoneToken : BaseToken
	{
		internal NoneToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.EMPTY;
		}
	}
}
