using System;
using System.Collections.Generic;
using System.Linq;

namespace ClipperLib
{
  /// <summary>
  /// Boolean operations between closed subject and clip polygons. Every edge is split where it
  /// meets another; a piece is kept as result outline when the fill rule puts the result on
  /// exactly one of its sides, and the kept pieces are chained into loops with the result on
  /// their left (outer loops counter-clockwise). Crossing points are rounded to the grid, and
  /// collinear vertices are dropped from the output.
  /// </summary>
  public class Clipper
  {
    private readonly List<List<IntPoint>> subjects = new List<List<IntPoint>>();
    private readonly List<List<IntPoint>> clips = new List<List<IntPoint>>();

    /// <summary>
    /// Repeated vertices (also a closing copy of the first) are dropped; a path left with fewer
    /// than three vertices is not added and gives false.
    /// </summary>
    public bool AddPath(List<IntPoint> path, PolyType polyType, bool closed)
    {
      if (!closed)
        throw new ClipperException("AddPath: only closed paths are supported.");
      var cleaned = new List<IntPoint>();
      foreach (var point in path)
      {
        if (cleaned.Count == 0 || cleaned[cleaned.Count - 1] != point)
          cleaned.Add(point);
      }
      while (cleaned.Count > 1 && cleaned[0] == cleaned[cleaned.Count - 1])
        cleaned.RemoveAt(cleaned.Count - 1);
      if (cleaned.Count < 3)
        return false;
      (polyType == PolyType.ptSubject ? subjects : clips).Add(cleaned);
      return true;
    }

    public bool Execute(ClipType clipType, List<List<IntPoint>> solution,
      PolyFillType subjFillType, PolyFillType clipFillType)
    {
      solution.Clear();
      var edges = subjects.Concat(clips)
        .SelectMany(path => path.Select((point, i) => (A: point, B: path[(i + 1) % path.Count])))
        .ToList();

      // Split every edge at the vertices of others lying on it and at crossings.
      var pieces = new Dictionary<(IntPoint, IntPoint), (IntPoint A, IntPoint B)>();
      foreach (var edge in edges)
      {
        var cuts = new List<IntPoint> { edge.A, edge.B };
        foreach (var other in edges)
          AddCuts(edge.A, edge.B, other.A, other.B, cuts);
        var ordered = cuts.Distinct().OrderBy(p => Along(edge.A, edge.B, p)).ToList();
        for (int i = 0; i + 1 < ordered.Count; i++)
        {
          var a = ordered[i];
          var b = ordered[i + 1];
          var key = Less(a, b) ? (a, b) : (b, a);
          pieces[key] = (a, b);
        }
      }

      // Keep the pieces with the result on one side only, turned to have it on their left.
      var outline = new List<(IntPoint A, IntPoint B)>();
      const double eps = 1e-3;
      foreach (var piece in pieces.Values)
      {
        double dx = piece.B.X - piece.A.X, dy = piece.B.Y - piece.A.Y;
        double length = Math.Sqrt(dx * dx + dy * dy);
        double mx = (piece.A.X + piece.B.X) / 2.0, my = (piece.A.Y + piece.B.Y) / 2.0;
        double nx = -dy / length * eps, ny = dx / length * eps;
        bool left = InResult(mx + nx, my + ny, clipType, subjFillType, clipFillType);
        bool right = InResult(mx - nx, my - ny, clipType, subjFillType, clipFillType);
        if (left && !right)
          outline.Add(piece);
        else if (right && !left)
          outline.Add((piece.B, piece.A));
      }

      var outgoing = outline.Select((e, i) => (e, i)).ToLookup(x => x.e.A, x => x.i);
      var used = new bool[outline.Count];
      for (int first = 0; first < outline.Count; first++)
      {
        if (used[first])
          continue;
        used[first] = true;
        var loop = new List<IntPoint> { outline[first].A };
        var current = outline[first];
        bool closedLoop = true;
        while (current.B != loop[0])
        {
          loop.Add(current.B);
          // Where several pieces leave one vertex, take the one turning least clockwise from
          // the way back, which keeps to the region being traced.
          int next = -1;
          double best = double.MaxValue;
          foreach (var candidate in outgoing[current.B])
          {
            if (used[candidate])
              continue;
            double turn = ClockwiseAngle(current.A, current.B, outline[candidate].B);
            if (turn < best)
            {
              best = turn;
              next = candidate;
            }
          }
          if (next < 0)
          {
            closedLoop = false;
            break;
          }
          used[next] = true;
          current = outline[next];
        }
        if (!closedLoop)
          continue;
        var simple = DropCollinear(loop);
        if (simple.Count >= 3)
          solution.Add(simple);
      }
      return true;
    }

    private bool InResult(double x, double y, ClipType clipType, PolyFillType subjFillType, PolyFillType clipFillType)
    {
      bool inSubject = Filled(subjects.Sum(p => Winding(p, x, y)), subjFillType);
      bool inClip = Filled(clips.Sum(p => Winding(p, x, y)), clipFillType);
      switch (clipType)
      {
        case ClipType.ctIntersection: return inSubject && inClip;
        case ClipType.ctUnion: return inSubject || inClip;
        case ClipType.ctDifference: return inSubject && !inClip;
        default: return inSubject != inClip;
      }
    }

    private static bool Filled(int winding, PolyFillType fillType)
    {
      switch (fillType)
      {
        case PolyFillType.pftEvenOdd: return winding % 2 != 0;
        case PolyFillType.pftNonZero: return winding != 0;
        case PolyFillType.pftPositive: return winding > 0;
        default: return winding < 0;
      }
    }

    /// <summary>
    /// Winding number of the path around (x, y): +1 per upward edge passing right of the point,
    /// -1 per downward one.
    /// </summary>
    private static int Winding(List<IntPoint> path, double x, double y)
    {
      int winding = 0;
      for (int i = 0; i < path.Count; i++)
      {
        var a = path[i];
        var b = path[(i + 1) % path.Count];
        double side = (b.X - a.X) * (y - a.Y) - (x - a.X) * (b.Y - a.Y);
        if (a.Y <= y && b.Y > y && side > 0)
          winding++;
        else if (a.Y > y && b.Y <= y && side < 0)
          winding--;
      }
      return winding;
    }

    /// <summary>
    /// Adds to cuts the points where segment c-d touches or crosses segment a-b.
    /// </summary>
    private static void AddCuts(IntPoint a, IntPoint b, IntPoint c, IntPoint d, List<IntPoint> cuts)
    {
      long d1 = Cross(a, b, c), d2 = Cross(a, b, d);
      if (d1 == 0 && OnSegment(a, b, c))
        cuts.Add(c);
      if (d2 == 0 && OnSegment(a, b, d))
        cuts.Add(d);
      if (d1 == 0 || d2 == 0 || (d1 > 0) == (d2 > 0))
        return;
      long d3 = Cross(c, d, a), d4 = Cross(c, d, b);
      if (d3 == 0 || d4 == 0 || (d3 > 0) == (d4 > 0))
        return;
      double t = (double)d3 / (d3 - d4);
      cuts.Add(new IntPoint((long)Math.Round(a.X + t * (b.X - a.X)), (long)Math.Round(a.Y + t * (b.Y - a.Y))));
    }

    private static long Cross(IntPoint a, IntPoint b, IntPoint p) =>
      (b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X);

    private static bool OnSegment(IntPoint a, IntPoint b, IntPoint p) =>
      Math.Min(a.X, b.X) <= p.X && p.X <= Math.Max(a.X, b.X) &&
      Math.Min(a.Y, b.Y) <= p.Y && p.Y <= Math.Max(a.Y, b.Y);

    private static double Along(IntPoint a, IntPoint b, IntPoint p) =>
      (double)(p.X - a.X) * (b.X - a.X) + (double)(p.Y - a.Y) * (b.Y - a.Y);

    private static bool Less(IntPoint a, IntPoint b) => a.X < b.X || (a.X == b.X && a.Y < b.Y);

    /// <summary>
    /// Clockwise angle at b from the direction b-&gt;a to b-&gt;c, in (0, 2*pi].
    /// </summary>
    private static double ClockwiseAngle(IntPoint a, IntPoint b, IntPoint c)
    {
      double rx = a.X - b.X, ry = a.Y - b.Y, ox = c.X - b.X, oy = c.Y - b.Y;
      double angle = -Math.Atan2(rx * oy - ry * ox, rx * ox + ry * oy);
      if (angle <= 0)
        angle += 2 * Math.PI;
      return angle;
    }

    private static List<IntPoint> DropCollinear(List<IntPoint> loop)
    {
      var points = new List<IntPoint>(loop);
      bool changed = true;
      while (changed && points.Count >= 3)
      {
        changed = false;
        for (int i = 0; i < points.Count && points.Count >= 3; i++)
        {
          var prev = points[(i + points.Count - 1) % points.Count];
          var next = points[(i + 1) % points.Count];
          if (Cross(prev, points[i], next) == 0)
          {
            points.RemoveAt(i);
            changed = true;
            i--;
          }
        }
      }
      return points;
    }
  }
}
