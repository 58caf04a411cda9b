/*
 * Token for an object word that takes its parent's command id and hands the next word to a
 * ValueToken child. Until that child exists, suggestions come from a temporary ValueToken built
 * with empty text.
 */
using System.Collections.Generic;
using MacroCommand.Interfaces;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;

namespace MacroCommand.Tokens
{
	class ObjectToken : BaseToken
	{
		internal ObjectToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.TOKEN_TYPE_OBJECT;
			this.CommandId = parentToken.CommandId;
		}

		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			IList<ICmdViewModel> max = new List<ICmdViewModel>();
			if (ChildToken == null)
			{
				ValueToken tmpToken = new ValueToken("", this, Processor);
				max = AddSuggestion(max, tmpToken.GetSuggestions());
			}
			else
			{
				max = AddSuggestion(max, ChildToken.GetSuggestions());
			}

			return max;
		}

		internal override bool ParseToken(string cmd)
		{
			if (ChildToken == null)
			{
				// The first word becomes the child's text; each later word goes to the child's own
				// parser, and that result is returned.
				ChildToken = new ValueToken(cmd, this, Processor);
			}
			else
			{
				return ChildToken.ParseToken(cmd);
			}
			return true;
		}
	}
}
