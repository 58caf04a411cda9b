using System;

namespace ClipperLib
{
  /// <summary>
  /// A vertex on the integer grid the clipper works on; callers scale their coordinates up
  /// before and down after.
  /// </summary>
  public struct IntPoint : IEquatable<IntPoint>
  {
    public long X;
    public long Y;

    public IntPoint(long x, long y)
    {
      X = x;
      Y = y;
    }

    public bool Equals(IntPoint other) => X == other.X && Y == other.Y;

    public override bool Equals(object obj) => obj is IntPoint other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(X, Y);

    public static bool operator ==(IntPoint a, IntPoint b) => a.Equals(b);

    public static bool operator !=(IntPoint a, IntPoint b) => !a.Equals(b);
  }
}
