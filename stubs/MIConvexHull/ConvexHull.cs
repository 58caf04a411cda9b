// Stand-in for the MIConvexHull library (not served): the 2-D convex hull that BeamPrintModel
// calls (ConvexHull.Create2D over DefaultVertex2D), computed with Andrew's monotone chain.
namespace MIConvexHull
{
    public interface IVertex2D
    {
        double X { get; }
        double Y { get; }
    }

    public class DefaultVertex2D : IVertex2D
    {
        public DefaultVertex2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    public enum ConvexHullCreationResultOutcome
    {
        Success,
        DegenerateData
    }

    public class ConvexHullCreationResult<TVertex>
    {
        public ConvexHullCreationResult(ConvexHullCreationResultOutcome outcome, IList<TVertex> result)
        {
            Outcome = outcome;
            Result = result;
        }

        public ConvexHullCreationResultOutcome Outcome { get; }

        /// <summary>Hull vertices counter-clockwise, each once; null when the outcome is not Success.</summary>
        public IList<TVertex> Result { get; }
    }

    public static class ConvexHull
    {
        /// <summary>
        /// Convex hull of the points. Points closer than tolerance to a hull edge's line are
        /// dropped from the hull. Fewer than three points not on one line give DegenerateData.
        /// </summary>
        public static ConvexHullCreationResult<TVertex> Create2D<TVertex>(IList<TVertex> data, double tolerance = 1e-10)
            where TVertex : IVertex2D
        {
            var pts = data.OrderBy(p => p.X).ThenBy(p => p.Y).ToList();
            if (pts.Count < 3)
            {
                return new ConvexHullCreationResult<TVertex>(ConvexHullCreationResultOutcome.DegenerateData, null);
            }

            var hull = new List<TVertex>();
            // Lower chain left to right, then upper chain right to left.
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                foreach (var p in pass == 0 ? pts : Enumerable.Reverse(pts))
                {
                    while (hull.Count >= start + 2 && Cross(hull[hull.Count - 2], hull[hull.Count - 1], p) <= tolerance)
                    {
                        hull.RemoveAt(hull.Count - 1);
                    }
                    hull.Add(p);
                }
                // The last point of each chain starts the other one.
                hull.RemoveAt(hull.Count - 1);
            }

            if (hull.Count < 3)
            {
                return new ConvexHullCreationResult<TVertex>(ConvexHullCreationResultOutcome.DegenerateData, null);
            }
            return new ConvexHullCreationResult<TVertex>(ConvexHullCreationResultOutcome.Success, hull);
        }

        private static double Cross(IVertex2D o, IVertex2D a, IVertex2D b)
        {
            return (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);
        }
    }
}
