/*
 * Entry points for command suggestions. A raw command string is split into words and passed to a
 * Processor, and a list can be given a selector offering the allowed top-level commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Common;
using MacroCommand.CommandComponents;

using MacroCommand.Interfaces;
namespace MacroCommand.SuggestionsHelper
{
    public static class SuggestionGenerator
    {
        public static IEnumerable<ICmdViewModel> ParseAndSuggest(string cmd, Processor processor)
        {
            return processor.GenerateSuggestions(cmd.SplitBySpaceAndComma());
        }

        public static string[] SplitBySpaceAndComma(this string sourceString)
        {
            // Spaces and commas both separate words, and runs of them leave no empty entries, so
            // "a, b" gives ["a","b"]. Null or blank input returns a single empty string rather
            // than an empty array.
            if (sourceString != null && !string.IsNullOrWhiteSpace(sourceString))
            {
                char[] separatorChars = { ' ', ','};

                return sourceString.Split(separatorChars, StringSplitOptions.RemoveEmptyEntries);
            }

            return new[] { string.Empty };

        }

        /// <summary>
        /// Appends one multi-select whose choices are the allowed commands, then returns the same
        /// list instance it was given.
        /// </summary>
        public static List<ICmdViewModel> ParseAndSuggest(List<ICmdViewModel> cmds)
        {
            List<AbstractCmdComponent> possibilities = new List<AbstractCmdComponent>();
            foreach (var item in AllowedCommands)
            {
                possibilities.Add(new CmdComposite(item));
            }

            CmdMultiSelectData data = new CmdMultiSelectData();
            data.AddPossibilities(possibilities);

            cmds.Add(data);

            return cmds;
        }

        /// <summary>
        /// Builds a new list on every read.
        /// </summary>
        internal static IEnumerable<CommandId> AllowedCommands { get => GetAllowedCommands(); }

        private static IEnumerable<CommandId> GetAllowedCommands()
        {
            return new List<CommandId>()
            {
                CommandId.BRIGHTNESS,
                CommandId.ROUTE,
                CommandId.WAIT,
                CommandId.AT_TIME,
                CommandId.TICKER
            };
        }

    }
}
