/*
 * Four corner positions, ordered clockwise from TopLeft, which is 0 and the default.
 */
namespace CommonUI.Helpers
{
    public enum BallonPosition
    {
         TopLeft,
         TopRight,
         BottomRight,
         BottomLeft
    }
}
