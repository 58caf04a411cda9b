/*
 * Handles the run command. The first word after it picks the run type and later words set the
 * macro or preset name, and both are held in one PropertyKeyPair. Suggestions show the command
 * list, the run-type choice when CommandString is not blank, and the matching macro or preset
 * names. When a name is present it is passed to SetSelected, written to
 * Processor.MacroInfo.ObjectData, and the command is marked as valid.
 */
using System.Collections.Generic;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;
using MacroCommand.Interfaces;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Token for to generate last suggestion for a valid command syntex.
	/// All preset and macro values will be generated at this token.
	/// </summary>
	partial class RunToken : BaseToken
	{
		private PropertyKeyPair runCommandType;

		internal bool IsRunningPreset
		{
			get
			{
				// The type word is compared to PRESET case-insensitively; any other word, or no
				// word at all, leads to macro suggestions.
				if (runCommandType?.Name?.ToLower() == ERunCmdType.PRESET.ToString().ToLower())
					return true;

				return false;
			}
		}

		internal string FuncToRun
		{
			get
			{
				return runCommandType?.Value;
			}
		}

		internal RunToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.WORD;
			CommandId = CommandId.RUN_MACRO;
			processor.MacroInfo.CommandId = this.CommandId;
		}

		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			IList<ICmdViewModel> max = GenerateCommandSuggestionsAndSet();

			if (string.IsNullOrWhiteSpace(CommandString) == false)
			{
				max = AddSuggestion(max, GenerateCommandTypeSuggestion(runCommandType?.Name));
			}

			if (runCommandType != null)
			{
				List<IdLeaf> runOptions = new List<IdLeaf>();                
				ICmdViewModel runOptionSuggestions = null;
				if (IsRunningPreset == false)
				{
					runOptions = GenerateMacroSuggestions();
				}
				else
				{
					runOptions = GeneratePresetsTimp();
				}

				if (runOptions != null && runOptions.Count > 0)
				{
					CmdMultiSelectData cmd = new CmdMultiSelectData();
					cmd.AddPossibilities(runOptions);
					runOptionSuggestions = cmd;
				}

				// The command is marked as valid whenever a name is present, even if no options
				// were produced.
				if(string.IsNullOrWhiteSpace(FuncToRun) == false)
				{
					runOptionSuggestions?.SetSelected(this.FuncToRun);
					Processor.MacroInfo.ObjectData = this.FuncToRun;
					Processor.MacroInfo.ValidCommand = true;
				}
					 
				max = AddSuggestion(max, runOptionSuggestions);
			}
			return max;
		}

		/// <summary>
		/// Returns null when Processor has no macro list. Otherwise it records MACRO as the run
		/// type and returns the macro names ordered by NaturalIdLeafComparer.
		/// </summary>
		private List<IdLeaf> GenerateMacroSuggestions()
		{
			var macroList = Processor.AvailableMacros;
			if (macroList == null)
			{
				return null;
			}

			Processor.MacroInfo.ERunCmdType = ERunCmdType.MACRO;
			List<IdLeaf> runOptions = new List<IdLeaf>();
			foreach (CMacro macro in Processor.AvailableMacros)
			{
				runOptions.Add(new IdLeaf(macro.Name));
				runOptions.Sort(new NaturalIdLeafComparer());
			}

			return runOptions;
		}

		internal override bool ParseToken(string cmd)
		{
			// The first word becomes the pair's name, and each later word replaces its value.
			// Because the Value setter keeps only the text before the first comma, "a,b" is run as
			// "a".
			if (runCommandType == null)
			{
				runCommandType = new PropertyKeyPair(cmd, null);
			}
			else
			{
				runCommandType.Value = cmd;
			}
			return true;
		}

		private ICmdViewModel GenerateCommandTypeSuggestion(string type)
		{
			// MACRO is offered by its enum description and PRESET by its enum name, and the typed
			// type is selected.
			CmdMultiSelectData cmd = new CmdMultiSelectData
			{
				PossibleValues =
				{ new ValueLeaf(EnumDescription.GetDescription(ERunCmdType.MACRO)) ,
				new ValueLeaf(ERunCmdType.PRESET.ToString())}
			};
			cmd.SetSelected(type);

			cmd.ToolTip = "Run either a Macro or a Preset";
			return cmd;
		}
	}
}
