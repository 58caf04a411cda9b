namespace CommonUI.Helpers
{
    using System.Windows;
    public static class CommonExtension
    {
        /// <summary>
        /// Scales both coordinates by the same factor, e.g. (2,3) times 1.5 gives (3,4.5).
        /// </summary>
        public static Point Multiply(this Point point, double extra)
        {
            return new Point(point.X * extra, point.Y * extra);
        }
    }
}
