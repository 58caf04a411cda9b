namespace ClipperLib
{
  /// <summary>
  /// Boolean operation applied between subject and clip polygons.
  /// </summary>
  public enum ClipType { ctIntersection, ctUnion, ctDifference, ctXor };
  public enum PolyType { ptSubject, ptClip };
  //By far the most widely used winding rules for polygon filling are
  //EvenOdd & NonZero (GDI, GDI+, XLib, OpenGL, Cairo, AGG, Quartz, SVG, Gr32)
  //Others rules include Positive, Negative and ABS_GTR_EQ_TWO (only in OpenGL)
  public enum PolyFillType { pftEvenOdd, pftNonZero, pftPositive, pftNegative };
  /// <summary>
  /// Corner style used when offsetting paths.
  /// </summary>
  public enum JoinType { jtSquare, jtRound, jtMiter };
  /// <summary>
  /// Whether an offset path is treated as a closed polygon, a closed line, or an open line with
  /// butt, square or round ends.
  /// </summary>
  public enum EndType { etClosedPolygon, etClosedLine, etOpenButt, etOpenSquare, etOpenRound };

  internal enum EdgeSide { esLeft = 0, esRight = 1 };
  internal enum Direction { dRightToLeft = 0, dLeftToRight = 1 };
}
