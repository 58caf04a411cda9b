// Stand-in for netDxf (not served by the package registry): base of the drawing entities.
using System;
using netDxf.Tables;

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        /// <summary>
        /// Index 256: the layer's colour.
        /// </summary>
        public AciColor Color { get; set; } = new AciColor(256);

        public Layer Layer { get; set; } = Layer.Default;

        /// <summary>
        /// Moves every point p of the entity to transformation * p + translation.
        /// </summary>
        public virtual void TransformBy(Matrix3 transformation, Vector3 translation)
        {
            throw new NotSupportedException(GetType().Name + " cannot be transformed by this stand-in");
        }

        internal virtual EntityObject Copy() => (EntityObject)MemberwiseClone();

        internal virtual void Write(DxfCodeWriter writer)
        {
            throw new NotSupportedException(GetType().Name + " is not written by this stand-in");
        }

        internal static Vector3 Transform(Vector3 p, Matrix3 transformation, Vector3 translation) =>
            transformation * p + translation;

        /// <summary>
        /// Angle in degrees by which the transformation turns the X axis.
        /// </summary>
        internal static double TurnDegrees(Matrix3 transformation) =>
            Math.Atan2(transformation.M21, transformation.M11) * 180 / Math.PI;

        internal void WriteStart(DxfCodeWriter writer, string type)
        {
            writer.Pair(0, type);
            writer.Pair(8, Layer.Name);
            if (Color.Index != 256)
            {
                writer.Pair(62, (int)Color.Index);
            }
        }
    }
}
