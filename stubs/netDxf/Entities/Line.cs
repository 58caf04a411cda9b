// Stand-in for netDxf (not served by the package registry): a straight segment (DXF LINE).
namespace netDxf.Entities
{
    public class Line : EntityObject
    {
        public Line(Vector2 startPoint, Vector2 endPoint)
            : this(new Vector3(startPoint.X, startPoint.Y, 0), new Vector3(endPoint.X, endPoint.Y, 0))
        {
        }

        public Line(Vector3 startPoint, Vector3 endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Vector3 StartPoint { get; set; }

        public Vector3 EndPoint { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            StartPoint = Transform(StartPoint, transformation, translation);
            EndPoint = Transform(EndPoint, transformation, translation);
        }

        internal override void Write(DxfCodeWriter writer)
        {
            WriteStart(writer, "LINE");
            writer.Point(10, StartPoint);
            writer.Point(11, EndPoint);
        }
    }
}
