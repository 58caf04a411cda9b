using System.Collections.Generic;
using Common;
using MacroCommand.Interfaces;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Root token of a set command ("set Mic1 Gain 5"): the first word after it is the location,
	/// which becomes the object token; every later word is passed down to that object token.
	/// </summary>
	public class SetToken : BaseToken
	{
		internal SetToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.TOKEN_TYPE_COMMAND;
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
				max = AddSuggestion(max, GetLocationSuggestions(PropertyKeys, new List<string>()));
			}
			return max;
		}

		internal override bool ParseToken(string cmd)
		{
			if (ChildToken == null)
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
