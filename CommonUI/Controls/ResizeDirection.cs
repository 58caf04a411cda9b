/*
 * Eight resize handles, ordered counterclockwise from TopLeft, which is 0.
 */
namespace CommonUI.Controls
{
    public enum ResizeDirection
    {
        TopLeft,
        Left,
        BottomLeft,
        Bottom,
        BottomRight,
        Right,
        TopRight,
        Top
    }
}
