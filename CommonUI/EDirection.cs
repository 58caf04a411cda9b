/*
 * Eight directions, sides then corners, numbered 1 to 8 after None at 0.
 */
namespace CommonUI
{
    public enum EDirection
    {        
        None = 0,

        Left,
        Right,
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
