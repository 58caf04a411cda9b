/*
 * Handles the delete word of a route command: it records the delete-route command id in the shared
 * Processor.MacroInfo and accepts only "route" as its next word. Later words and suggestion
 * requests are forwarded to the resulting RouteToken child.
 */
using System.Collections.Generic;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Command token for delete router command. 
	/// All acceptable commands are generated in this token.
	/// </summary>
	class DeleteToken : BaseToken
	{
		internal DeleteToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.WORD;
			CommandId = CommandId.DELETE_ROUTE;
			processor.MacroInfo.CommandId = CommandId;
		}

		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			IList<ICmdViewModel> max = GenerateCommandSuggestionsAndSet();
			if (ChildToken != null)
			{
				max = AddSuggestion(max, ChildToken.GetSuggestions());
			}
			else
			{
				// Before "route" is typed, a throwaway RouteToken with empty text supplies the
				// next-step suggestions.
				max = AddSuggestion(max, new RouteToken("", this, Processor).GetSuggestions());
			}
			return max;
		}

		internal override bool ParseToken(string cmd)
		{
			if (ChildToken == null)
			{
				// Any other word creates no child, yet the method still returns true.
				if (cmd == "route")
				{
					ChildToken = new RouteToken(cmd, this, Processor);
				}
			}
			else
			{
				return ChildToken.ParseToken(cmd);
			}
			return true;
		}
	}
}
