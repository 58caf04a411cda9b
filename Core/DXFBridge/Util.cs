/*
 * Shared helpers for the DXF geometry: conversion between netDxf vectors and Clipper integer
 * points at a fixed 1000 scale, a point-in-polygon test built on summed signed angles, and a fixed
 * table mapping beam numbers to colors. The angle test relies on GetAngle, which combines
 * DotProduct and CrossProductLength for the vectors from the test point to two vertices.
 */
using ClipperLib;
using netDxf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DXFBridge
{
    public static class Util
    {
        public static IntPoint[] ScaleUpPaths(IEnumerable<Vector3> points, double scale = 1000)
        {
            var result = new List<IntPoint>();
            foreach(var point in points)
            {
                // Each coordinate is multiplied and rounded in decimal, and Math.Round on decimal
                // rounds halves to even: with scale 1000, (1.2345, -0.5) becomes (1234, -500).
                // Only X and Y are kept, and values outside decimal's range throw on conversion.
                result.Add(new IntPoint((long)Math.Round((decimal)point.X * (decimal)scale), (long)Math.Round((decimal)point.Y * (decimal)scale)));
            }
            return result.ToArray();
        }
        public static IEnumerable<Vector3> ToVector3(this IEnumerable<IntPoint> intPoints)
        {
            foreach (var intPoint in intPoints) 
            {
                // Divides by a fixed 1000 whatever scale was passed to ScaleUpPaths, so the round
                // trip only holds for the default scale: (1234, -500) becomes (1.234, -0.5, 0).
                yield return new Vector3(intPoint.X/1000.0, intPoint.Y/1000.0, 0);
            } 
        }

        public static Vector2 ToVector2(this Vector3 vector3)
        {
            return new Vector2(vector3.X, vector3.Y);
        }
        public static Vector3 ToVector3(this Vector2 vector2)
        {
            return new Vector3(vector2.X, vector2.Y, 0);
        }

        /// <summary>
        /// Adds up the signed angle each edge subtends at the point, starting with the closing
        /// edge. The total is about ±2π inside and about 0 outside, so any magnitude over 1e-6
        /// counts as inside. The array needs at least one vertex, because the last index is read
        /// first.
        /// </summary>
        public static bool PointInPolygon(Vector2 point, Vector3[] polygon)
        {
            //精度追加
            double EPS = 0.000001;

            double px = point.X;
            double py= point.Y;
            int last_index = polygon.Length - 1;

            double angle = GetAngle(polygon[last_index].X, polygon[last_index].Y, px, py, polygon[0].X, polygon[0].Y);
            for (int i = 0; i < last_index; i++)
            {
                angle += GetAngle(polygon[i].X, polygon[i].Y, px, py, polygon[i + 1].X, polygon[i + 1].Y);
            }
              
            return Math.Abs(angle) > EPS;
        }

        /// <summary>
        /// 点Bから見た点Aと点Cのなす角(ラジアン)を求める
        /// </summary>
        public static double GetAngle(double Ax, double Ay,double Bx, double By, double Cx, double Cy)
        {
            //　内積
            double dot = DotProduct(Ax, Ay, Bx, By, Cx, Cy);
            //　外積
            double cross = CrossProductLength(Ax, Ay, Bx, By, Cx, Cy);
            //　アークタンジェント
            double angle = Math.Atan2(cross, dot);

            // Atan2 of the cross and dot products gives the signed angle from BA to BC in (-π, π],
            // positive for counterclockwise. For A (1,0), B (0,0), C (0,1), the dot is 0 and the
            // cross is 1, giving π/2.
            return angle;
        }

        /// <summary>
        /// This is the dot product of B→A and B→C. It is positive when the angle at B is acute and
        /// negative when it is obtuse.
        /// </summary>
        private static double DotProduct(double Ax, double Ay, double Bx, double By, double Cx, double Cy)
        {
            //　BからAへのベクトル
            double abx = Ax - Bx;
            double aby = Ay - By;
            //　BからCへのベクトル
            double cbx = Cx - Bx;
            double cby = Cy - By;
            //　内積
            double dot = (abx * cbx) + (aby * cby);
            return dot;
        }
        

        /// <summary>
        /// 外積
        /// </summary>
        public static double CrossProductLength(double Ax, double Ay, double Bx, double By, double Cx, double Cy)
        {
            //　BからAへのベクトル
            double abx = Ax - Bx;
            double aby = Ay - By;
            //　BからCへのベクトル
            double cbx = Cx - Bx;
            double cby = Cy - By;
            //　外積
            double cross = (abx * cby) - (aby * cbx);
            // The result is positive when B→C lies counterclockwise from B→A, and its magnitude is
            // twice the area of triangle ABC.
            return cross;
        }
        /// <summary>
        /// Beam numbers 1 to 12 map to fixed named colors. Any other number, including 0, gives
        /// Transparent, whose alpha is 0.
        /// </summary>
        public static System.Drawing.Color LornevikGetCorrespondingColorWithBeamNumber(int beamNumber)
        {
            switch (beamNumber)
            {
                case 1:
                    return System.Drawing.Color.DeepSkyBlue;
                case 2:
                    return System.Drawing.Color.Green;
                case 3:
                    return System.Drawing.Color.YellowGreen;
                case 4:
                    return System.Drawing.Color.DarkOrange;
                case 5:
                    return System.Drawing.Color.DodgerBlue;
                case 6:
                    return System.Drawing.Color.Coral;
                case 7:
                    return System.Drawing.Color.LightSeaGreen;
                case 8:
                    return System.Drawing.Color.DarkGreen;
                case 9:
                    return System.Drawing.Color.MediumPurple;
                case 10:
                    return System.Drawing.Color.Brown;
                case 11:
                    return System.Drawing.Color.Crimson;
                case 12:
                    return System.Drawing.Color.Tan;
                default:
                    return System.Drawing.Color.Transparent;
            }
        }
    }
}
