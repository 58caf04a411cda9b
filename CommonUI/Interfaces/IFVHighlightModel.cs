/*
 * Highlight flags for context menu and mouse hover, plus an opacity value.
 */
namespace CommonUI.Interfaces
{
    public interface IFVHighlightModel
    {
        bool IsHighlightByContextMenu { get; set; }
        bool IsHighlightByMouseHover { get; set; }
        double Opacity { get; set; }
    }
}
