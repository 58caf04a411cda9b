using System.Windows;

namespace CommonUI.Helpers
{
    public static class Geometry      
    {
        /// <summary>
        /// Gets or sets a value for showing grid.
        /// </summary>
        public static bool IsShowingGrid { get; set; } = true;

        /// <summary>
        /// Snaps the position of the object to the grid.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        public static Point SnapToGrid(this Point point)
        {
            if (IsShowingGrid)
            {
                // Grid step in canvas units. Math.Round uses banker's rounding, so 23.4 snaps to
                // 20, 25 to 20 and 35 to 40.
                double gridSpace = 10;
                // The float cast drops precision before dividing.
                double x = gridSpace * System.Math.Round((float)point.X / gridSpace);
                double y = gridSpace * System.Math.Round((float)point.Y / gridSpace);
                return new Point(System.Math.Round(x, 2), System.Math.Round(y, 2));
            }
            // With the grid hidden, only the two-decimal rounding is applied.
            return NormalizePoint(point);
        }

        /// <summary>
        /// Gets the distance between two points.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <returns></returns>
        public static double GetDistance(Point p1, Point p2)
        {
            return (p2 - p1).Length;
        }

        /// <summary>
        /// Compares after rounding to two decimals, so (1.004, 2) equals (1, 2) but (1.006, 2) does
        /// not.
        /// </summary>
        public static bool AreEqualPoints(Point p1, Point p2)
        {
            return NormalizePoint(p1).Equals(NormalizePoint(p2));
        }

        public static Point NormalizePoint(Point p)
        {
            return new Point(RoundDouble(p.X), RoundDouble(p.Y));
        }

        public static bool IsTwoElbowIntersects(Rect elbow1, Rect elbow2)
        {
            return elbow1.IntersectsWith(elbow2);
        }

        public static Point FindMiddlePoint(Point p1, Point p2)
        {
            return NormalizePoint(new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2));
        }

        private static double RoundDouble(double value)
        {
            return System.Math.Round(value, 2);
        }
    }
}
