/*
 * Names the ways a highlight can be shown, with None as 0.
 */
namespace CommonUI
{
    public enum EHighlightMode
    {
        None = 0,
        Hover,
        ContextMenu
    }
}
