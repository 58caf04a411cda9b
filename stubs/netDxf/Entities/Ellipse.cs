// Stand-in for netDxf (not served by the package registry): an ellipse given by its centre and
// full axis lengths; DXFBridge uses it as a hatch boundary.
namespace netDxf.Entities
{
    public class Ellipse : EntityObject
    {
        public Ellipse(Vector2 center, double majorAxis, double minorAxis)
        {
            Center = new Vector3(center.X, center.Y, 0);
            MajorAxis = majorAxis;
            MinorAxis = minorAxis;
        }

        public Vector3 Center { get; set; }

        public double MajorAxis { get; set; }

        public double MinorAxis { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            Center = Transform(Center, transformation, translation);
        }
    }
}
