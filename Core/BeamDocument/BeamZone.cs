/*
 * Holds one beam zone's shape: an arc given by angles and radius, plus an optional rectangle given
 * by two corners. Decode fills the center and coverage values from the size-and-pattern table.
 */
using System;

namespace BeamDocument {
    public class BeamZone {
        public int Reference { get; set; }

        /// <summary>
        /// True when either side has length, so a rectangle flattened to a line still counts.
        /// </summary>
        public bool HaveRect {
            get { return this.RectHeight > 0 || this.RectWidth > 0; }
        }
        public int BeamNumber { get; set; }

        public int ZIndex { get; set; }

        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public double StartAngle { get; set; }

        public double CentralAngle { get; set; }

        public double Radius { get; set; }

        public double RectX1 { get; set; }
        public double RectY1 { get; set; }

        public double RectX2 { get; set; }

        public double RectY2 { get; set; }

        /// <summary>
        /// Absolute difference, so the corners may come in either order: X1=5 and X2=2 give a width
        /// of 3.
        /// </summary>
        public double RectWidth {
            get { return Math.Abs(this.RectX1 - RectX2); }
        }

        public double RectHeight {
            get { return Math.Abs(this.RectY1 - RectY2); }
        }

        public double NumX { get; set; }

        public double NumY { get; set; }

        public int Use { get; set; }

        /// <summary>
        /// Any positive Use value means the zone is active; zero or a negative value does not.
        /// </summary>
        public bool InUse {
            get { return this.Use > 0; }
        }

        public double CoverageX { get; set; }

        public double CoverageY { get; set; }
    }
}
