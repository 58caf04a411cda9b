using MacroCommand.Interfaces;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Placeholder token for an unknown first word: it offers only the command choices and accepts
	/// no further words.
	/// </summary>
	class NoneToken : BaseToken
	{
		internal NoneToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.EMPTY;
		}

		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			return GenerateCommandSuggestionsAndSet();
		}

		internal override bool ParseToken(string cmd)
		{
			return false;
		}
	}
}
