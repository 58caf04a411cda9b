/*
 * Status values for a command editor: empty, invalid, valid, edit mode and validating.
 */
namespace CommonUI.Models
{
    public enum CmdEditorStatus
    {
        Empty,
        Invalid,
        Valid,
        EditMode,
        Validating
    };
}
