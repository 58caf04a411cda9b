// Stand-in for netDxf (not served by the package registry): 2D/3D vectors and the 3x3 matrix
// that DXFBridge uses, written from its callers.
using System;

namespace netDxf
{
    public struct Vector2
    {
        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 Zero => new Vector3(0, 0, 0);

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static Vector3 operator /(Vector3 a, double d) => new Vector3(a.X / d, a.Y / d, a.Z / d);
    }

    /// <summary>
    /// Row-major 3x3 matrix; entities apply it as p' = M * p + translation.
    /// </summary>
    public struct Matrix3
    {
        public double M11, M12, M13, M21, M22, M23, M31, M32, M33;

        public Matrix3(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
        {
            M11 = m11; M12 = m12; M13 = m13;
            M21 = m21; M22 = m22; M23 = m23;
            M31 = m31; M32 = m32; M33 = m33;
        }

        public static Matrix3 Identity => new Matrix3(1, 0, 0, 0, 1, 0, 0, 0, 1);

        /// <summary>
        /// Counter-clockwise rotation about the Z axis; angle in radians.
        /// </summary>
        public static Matrix3 RotationZ(double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            return new Matrix3(c, -s, 0, s, c, 0, 0, 0, 1);
        }

        public static Vector3 operator *(Matrix3 m, Vector3 v) =>
            new Vector3(m.M11 * v.X + m.M12 * v.Y + m.M13 * v.Z,
                        m.M21 * v.X + m.M22 * v.Y + m.M23 * v.Z,
                        m.M31 * v.X + m.M32 * v.Y + m.M33 * v.Z);
    }
}
