using System.Collections.Generic;
using System.Linq;
using MacroCommand.Interfaces;

namespace MacroCommand.Helper;

public static class ValidateCommand
{
    /// <summary>
    /// For Macro Files that resolve to CmdViewModel the Command has already been validated by the editor as the same command editor
    /// in which it was created: a CmdToken without a selection indicates that not all selection options have been resolved thus the command is not valid.
    /// </summary>
    /// <param name="CmdTokens">Collection of command Tokens to validate</param>
    /// <returns>Is the command valid to Build / send</returns>
    public static bool IsValidCommand(IEnumerable<ICmdViewModel> CmdTokens)
    {
        // A null collection is invalid. An empty one passes because no token lacks a selection.
        if (CmdTokens == null)
        {
            return false;
        }

        return !CmdTokens.Where(x => !x.HasSelection()).ToList().Any();
    }
}
