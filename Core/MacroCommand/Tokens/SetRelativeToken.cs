/*
 * Handles set_relative. The first word is taken as the source id, and each later word either fills
 * the value of the last pair when that value is null or starts a new PropertyKeyPair. Suggestions
 * list the commands and the locations. When LocationString resolves through ModelWalker, the
 * suggestions for each parsed pair follow, or the property list if there are no pairs yet.
 * Otherwise an object-property component built from LocationString and PropertyList is shown.
 */
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;
using MacroCommand.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Command token for set_relative.
	/// All commands to be used with set_relative will be acquired from this token.
	/// </summary>
	public class SetRelativeToken : BaseToken
	{
		private IdPairs sourceId;
		internal bool IsSourceSet
		{
			get
			{
				return sourceId != null && sourceId.IsSet == true;
			}
		}

		/// <summary>
		/// Each read builds a new ObjectToken from the source name, so the source must already be
		/// parsed.
		/// </summary>
		internal ObjectToken LocationObject
		{
			get { return new ObjectToken(sourceId.Name, this, Processor); }
		}

		internal SetRelativeToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.WORD;
			CommandId = CommandId.SET_RELATIVE;
			processor.MacroInfo.CommandId = CommandId;
		}

		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			IList<ICmdViewModel> max = GenerateCommandSuggestionsAndSet();
			if (IsSourceSet)
			{
				max = AddSuggestion(max, GetLocationSuggestions(PropertyKeys, new List<string>() { sourceId.Name }));
			}
			else
			{
				max = AddSuggestion(max, GetLocationSuggestions(PropertyKeys, new List<string>()));
			}
			// The location is resolved on every call from LocationString rather than from
			// sourceId.
			SourceLocationData = ModelWalker.GetLocationData(this.LocationString, base.Processor);

			if (this.SourceLocationData.HasLocation == true)
			{
				if (PropertyKeys.Count > 0)
				{
					foreach (var pair in PropertyKeys)
					{
						max = AddSuggestion(max, Get_PropertyKepPairSuggestions(pair));
					}
				}
				else
				{
					ICmdViewModel propertySuggestions = GeneratePropertySuggestions();
					max = AddSuggestion(max, propertySuggestions);
				}
			}
			else
			{
				ICmdViewModel sltErrComponent = GenerateObjectPropertySuggestions(CommandId, LocationString, PropertyList);
				max = AddSuggestion(max, sltErrComponent);
			}

			return max;
		}

		internal override bool ParseToken(string cmd)
		{
			if (IsSourceSet == false)
			{
				sourceId = new IdPairs(true, cmd);
			}
			else if (PropertyKeys.Count > 0 && PropertyKeys[PropertyKeys.Count - 1].Value == null)
			{
				PropertyKeys[PropertyKeys.Count - 1].Value = cmd;
			}
			else
			{
				PropertyKeyPair pair = new PropertyKeyPair(cmd, null);
				PropertyKeys.Add(pair);
			}

			return true;
		}
	}
}
