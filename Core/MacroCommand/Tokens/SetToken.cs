using System.Collections.Generic;
using Common;
using MacroCommand.Interfaces;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Root token of a set command ("set Mic1 Gain 5"): the first word after it is the location,
	/// which becomes the object token; every later word is passed down to that object token.
	/// "set route ..." hands the rest to a route token instead. The token keeps CommandId None
	/// (the grammar walks only such set roots); the macro info records the command as eSet.
	/// </summary>
	public class SetToken : BaseToken
	{
		internal SetToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.TOKEN_TYPE_COMMAND;
			processor.MacroInfo.CommandId = CommandId.eSet;
		}

		/// <summary>
		/// The command choices, then the location's suggestions, or the list of locations while
		/// none has been typed.
		/// </summary>
		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			IList<ICmdViewModel> max = GenerateCommandSuggestionsAndSet();
			if (ChildToken != null)
			{
				max = AddSuggestion(max, ChildToken.GetSuggestions());
			}
			else
			{
				max = AddSuggestion(max, GenerateLocationSuggestions(CommandId.eSet));
			}
			return max;
		}

		internal override bool ParseToken(string cmd)
		{
			if (ChildToken == null && cmd == "route")
			{
				CommandId = CommandId.ROUTE;
				ChildToken = new RouteToken(cmd, this, Processor) { CommandId = CommandId.SetRoute };
			}
			else if (ChildToken == null)
			{
				ChildToken = new ObjectToken(cmd, this, Processor);
			}
			else
			{
				return ChildToken.ParseToken(cmd);
			}
			return true;
		}
	}
}
