// Stand-in for netDxf (not served by the package registry): a circular arc; holds its data only
// (DXFBridge reads it back and never draws it).
namespace netDxf.Entities
{
    public class Arc : EntityObject
    {
        public Arc(Vector2 center, double radius, double startAngle, double endAngle)
        {
            Center = new Vector3(center.X, center.Y, 0);
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }

        public Vector3 Center { get; set; }

        public double Radius { get; set; }

        public double StartAngle { get; set; }

        public double EndAngle { get; set; }
    }
}
