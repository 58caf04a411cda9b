// Stand-in for netDxf (not served by the package registry): a 3D polyline (DXF POLYLINE with
// VERTEX entities and SEQEND).
namespace netDxf.Entities
{
    public class PolylineVertex
    {
        public PolylineVertex(Vector3 position)
        {
            Position = position;
        }

        public Vector3 Position { get; set; }
    }

    public class Polyline : EntityObject
    {
        public Polyline(IEnumerable<Vector3> vertexes, bool isClosed = false)
        {
            Vertexes = vertexes.Select(x => new PolylineVertex(x)).ToList();
            IsClosed = isClosed;
        }

        public List<PolylineVertex> Vertexes { get; }

        public bool IsClosed { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            foreach (var vertex in Vertexes)
            {
                vertex.Position = Transform(vertex.Position, transformation, translation);
            }
        }

        internal override EntityObject Copy() => new Polyline(Vertexes.Select(x => x.Position), IsClosed) { Color = Color, Layer = Layer };

        internal override void Write(DxfCodeWriter writer)
        {
            WriteStart(writer, "POLYLINE");
            writer.Pair(66, 1);
            writer.Point(10, Vector3.Zero, false);
            // 8: 3D polyline, 1: closed.
            writer.Pair(70, IsClosed ? 9 : 8);
            foreach (var vertex in Vertexes)
            {
                WriteStart(writer, "VERTEX");
                writer.Point(10, vertex.Position);
                writer.Pair(70, 32);
            }
            writer.Pair(0, "SEQEND");
            writer.Pair(8, Layer.Name);
        }
    }
}
