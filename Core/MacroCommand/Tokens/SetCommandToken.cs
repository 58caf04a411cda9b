using System.Collections.Generic;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Command Token for set command.
	/// Command will be verified and generated here.
	/// </summary>
	public class SetCommandToken : BaseToken
	{
		public List<string> GetDefaultSuggesstions()
		{
			return null;
		}

		/// <summary>
		/// Offers only the general command and set choices; ParseToken accepts every word without
		/// storing it.
		/// </summary>
		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			return Get_SetSuggestions();
		}

		internal override bool ParseToken(string cmd)
		{
			return true;
		}

		private IEnumerable<ICmdViewModel> Get_SetSuggestions()
		{
			return GenerateCommandSuggestionsAndSet();
		}
	}
}
