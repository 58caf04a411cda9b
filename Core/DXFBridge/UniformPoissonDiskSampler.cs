/*
 * Fills a circle with random points, none closer to another than the minimum distance, and returns
 * them as a list. The grid is indexed from the corner of the circle's bounding square, and the
 * loop runs until no active point can place another point. Random.Shared is not seeded here, so
 * each call gives a different set of points.
 */
using netDxf;
using System;
using System.Collections.Generic;

namespace DXFBridge
{
    /// <summary>
    /// Poisson-disk sampling: random points spread evenly over an area, no two closer than a
    /// minimum distance. Candidates are tried in the ring between one and two minimum distances
    /// around an already placed point, and a background grid of cells (each holding at most one
    /// point) keeps the distance checks local.
    /// </summary>
    public static class UniformPoissonDiskSampler
    {
        private const int CandidatesPerPoint = 30;
        private static readonly Random random = Random.Shared;

        public static IEnumerable<Vector2> SampleCircle(Vector2 center, float radius, float minimumDistance)
        {
            // A cell's diagonal equals the minimum distance, so two points can never share a cell.
            // For example, a distance of 1 gives cells 0.707 wide.
            double cellSize = minimumDistance / Math.Sqrt(2);
            // With radius 5 and distance 1: 10 / 0.707 = 14.14, which rounds up to 15, plus 1
            // gives 16 cells a side. The extra cell holds points on the far edge of the square.
            int cells = (int)Math.Ceiling(2 * radius / cellSize) + 1;
            var grid = new Vector2?[cells, cells];
            var points = new List<Vector2>();
            var active = new List<Vector2>();

            bool InCircle(Vector2 p) => Square(p.X - center.X) + Square(p.Y - center.Y) <= Square(radius);
            (int, int) Cell(Vector2 p) => ((int)((p.X - center.X + radius) / cellSize), (int)((p.Y - center.Y + radius) / cellSize));

            bool FarEnough(Vector2 p)
            {
                var (cx, cy) = Cell(p);
                // A point nearer than the minimum distance lies at most √2 ≈ 1.41 cells away, so
                // checking two cells either side is enough.
                for (int x = Math.Max(0, cx - 2); x <= Math.Min(cells - 1, cx + 2); x++)
                {
                    for (int y = Math.Max(0, cy - 2); y <= Math.Min(cells - 1, cy + 2); y++)
                    {
                        var q = grid[x, y];
                        if (q.HasValue && Square(q.Value.X - p.X) + Square(q.Value.Y - p.Y) < Square(minimumDistance))
                            return false;
                    }
                }
                return true;
            }

            void Add(Vector2 p)
            {
                var (cx, cy) = Cell(p);
                grid[cx, cy] = p;
                points.Add(p);
                active.Add(p);
            }

            double firstAngle = random.NextDouble() * 2 * Math.PI;
            // The square root of the random number spreads the first point evenly over the
            // circle's area instead of crowding it toward the center.
            double firstDistance = radius * Math.Sqrt(random.NextDouble());
            Add(new Vector2(center.X + firstDistance * Math.Cos(firstAngle), center.Y + firstDistance * Math.Sin(firstAngle)));

            while (active.Count > 0)
            {
                int index = random.Next(active.Count);
                var origin = active[index];
                bool placed = false;
                for (int i = 0; i < CandidatesPerPoint; i++)
                {
                    double angle = random.NextDouble() * 2 * Math.PI;
                    // Candidates fall between one and two minimum distances from the origin point.
                    double distance = minimumDistance * (1 + random.NextDouble());
                    var candidate = new Vector2(origin.X + distance * Math.Cos(angle), origin.Y + distance * Math.Sin(angle));
                    if (InCircle(candidate) && FarEnough(candidate))
                    {
                        Add(candidate);
                        placed = true;
                        break;
                    }
                }
                // After 30 failed candidates, the origin point is retired from the active list.
                if (!placed)
                    active.RemoveAt(index);
            }
            return points;
        }

        private static double Square(double value) => value * value;
    }
}
