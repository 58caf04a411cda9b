// Stand-in for netDxf (not served by the package registry): a solid fill. DXF R12 has no HATCH
// entity, so the fill is written as R12 filled shapes: a polyline boundary as SOLID triangles
// fanned from its first vertex (right for the convex boundaries DXFBridge uses), an ellipse
// boundary as a filled disc (closed wide polyline of two half-circle arcs, as a donut is drawn).
namespace netDxf.Entities
{
    public class HatchPattern
    {
        public HatchPattern(string name)
        {
            Name = name;
        }

        public static HatchPattern Solid => new HatchPattern("SOLID");

        public string Name { get; }
    }

    public class HatchBoundaryPath
    {
        /// <summary>
        /// Keeps its own copies of the edges, so an edge that is also a drawing entity is turned once.
        /// </summary>
        public HatchBoundaryPath(List<EntityObject> edges)
        {
            Edges = edges.Select(x => x.Copy()).ToList();
        }

        public List<EntityObject> Edges { get; }
    }

    public class Hatch : EntityObject
    {
        public Hatch(HatchPattern pattern, bool associative)
        {
            Pattern = pattern;
            Associative = associative;
        }

        public HatchPattern Pattern { get; }

        public bool Associative { get; }

        public List<HatchBoundaryPath> BoundaryPaths { get; } = new List<HatchBoundaryPath>();

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            foreach (var edge in BoundaryPaths.SelectMany(x => x.Edges))
            {
                edge.TransformBy(transformation, translation);
            }
        }

        internal override void Write(DxfCodeWriter writer)
        {
            foreach (var edge in BoundaryPaths.SelectMany(x => x.Edges))
            {
                if (edge is Polyline polyline)
                {
                    var points = polyline.Vertexes.Select(x => x.Position).ToList();
                    for (int i = 1; i + 1 < points.Count; i++)
                    {
                        WriteStart(writer, "SOLID");
                        writer.Point(10, points[0]);
                        writer.Point(11, points[i]);
                        writer.Point(12, points[i + 1]);
                        writer.Point(13, points[i + 1]);
                    }
                }
                else if (edge is Ellipse ellipse)
                {
                    double r = (ellipse.MajorAxis + ellipse.MinorAxis) / 4;
                    WriteStart(writer, "POLYLINE");
                    writer.Pair(66, 1);
                    writer.Point(10, new Vector3(0, 0, ellipse.Center.Z), false);
                    writer.Pair(70, 1);
                    writer.Pair(40, r);
                    writer.Pair(41, r);
                    foreach (var side in new[] { -0.5, 0.5 })
                    {
                        WriteStart(writer, "VERTEX");
                        writer.Point(10, new Vector3(ellipse.Center.X + side * r, ellipse.Center.Y, ellipse.Center.Z));
                        writer.Pair(42, 1.0);
                    }
                    writer.Pair(0, "SEQEND");
                    writer.Pair(8, Layer.Name);
                }
                else
                {
                    edge.Write(writer);
                }
            }
        }
    }
}
