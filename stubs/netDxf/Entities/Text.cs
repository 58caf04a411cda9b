// Stand-in for netDxf (not served by the package registry): single-line text (DXF TEXT) and
// multi-line text. DXF R12 has no MTEXT, so MText is written as a TEXT hung from its top-left
// corner, which is where MText places its insertion point.
using netDxf.Tables;

namespace netDxf.Entities
{
    public class Text : EntityObject
    {
        public Text(string value, Vector3 position, double height, TextStyle style)
        {
            Value = value;
            Position = position;
            Height = height;
            Style = style;
        }

        public string Value { get; set; }

        public Vector3 Position { get; set; }

        public double Height { get; set; }

        public TextStyle Style { get; set; }

        /// <summary>
        /// Degrees, counter-clockwise.
        /// </summary>
        public double Rotation { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            Position = Transform(Position, transformation, translation);
            Rotation += TurnDegrees(transformation);
        }

        internal override void Write(DxfCodeWriter writer)
        {
            WriteStart(writer, "TEXT");
            writer.Point(10, Position);
            writer.Pair(40, Height);
            writer.Pair(1, Value);
            writer.Pair(50, Rotation);
            // R12 text has no italic flag: an italic style is drawn with a 15 degree slant.
            if (Style.FontStyle.HasFlag(FontStyle.Italic))
            {
                writer.Pair(51, 15.0);
            }
        }
    }

    public class MText : EntityObject
    {
        public MText(string value, Vector3 position, double height)
        {
            Value = value;
            Position = position;
            Height = height;
        }

        public string Value { get; set; }

        public Vector3 Position { get; set; }

        public double Height { get; set; }

        public double Rotation { get; set; }

        public override void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            Position = Transform(Position, transformation, translation);
            Rotation += TurnDegrees(transformation);
        }

        internal override void Write(DxfCodeWriter writer)
        {
            WriteStart(writer, "TEXT");
            writer.Point(10, Position);
            writer.Pair(40, Height);
            writer.Pair(1, Value);
            writer.Pair(50, Rotation);
            // Left-aligned, hung from the top: the alignment point (11) is the one that counts.
            writer.Pair(72, 0);
            writer.Point(11, Position);
            writer.Pair(73, 3);
        }
    }
}
