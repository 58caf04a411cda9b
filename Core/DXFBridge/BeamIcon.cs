/*
 * Builds the DXF entities for a beam icon once, at construction: a light-gray filled rectangle
 * centered on a point, four small light-cyan filled triangles in a row near its larger-Y edge, and
 * a black text label showing the beam number. The constructor stores the center and half-extents,
 * then Init derives every entity from them. The entity properties have private setters and are
 * assigned only in Init, so they do not change after construction. Width and Height are twice the
 * half-extents passed to the constructor.
 */
using netDxf;
using netDxf.Entities;
using System.Collections.Generic;

namespace DXFBridge
{
    public class BeamIcon
    {
        /// <summary>
        /// xLength and yLength are half-extents, not full sizes: xLength 2 gives a 4-wide icon.
        /// beamNumber becomes the label text, and textSize is both the label height and the offset
        /// of its insertion point.
        /// </summary>
        public BeamIcon(Vector3 center, double xLength, double yLength, int beamNumber = 0, double textSize = 1)
        {
            this.center = center;
            this.xLength = xLength;
            this.yLength = yLength;
            this.BeamNumber = beamNumber;
            this.TextSize = textSize;
            this.Init();
        }
        public Vector3 Center
        {
            get
            {
                return this.center;
            }
        }

        public Hatch BeamIconHatch { get; private set; }

        public double Width
        {
            get 
            {
                return this.xLength*2;
            }
        }

        public double Height
        {
            get
            {
                return this.yLength * 2;
            }
        }

        public Polyline BoundRectangle { get; private set; }

        public double XLength { 
            get 
            {
                return this.xLength;
            } 
        }

        public double YLength { 
            get 
            {
                return this.yLength;
            } 
        }

        public Hatch LED1 { get; private set; }

        public Hatch LED2 { get; private set; }

        public Hatch LED3 { get; private set; }

        public Hatch LED4 { get; private set; }

        public MText BeamText { get; private set; }

        public int BeamNumber { get; }

        public double TextSize { get; }

        private void Init()
        {
            // The corners come from the half-extents: ul and ur sit at center.Y - yLength, and ll
            // and lr at center.Y + yLength. The closed polyline visits them in the listed order
            // around the rectangle.
            var ul = new Vector3(center.X - this.xLength, center.Y - this.yLength, 0);
            var ll = new Vector3(center.X - this.xLength, center.Y + this.yLength, 0);
            var lr = new Vector3(center.X + this.xLength, center.Y + this.yLength, 0);
            var ur = new Vector3(center.X + this.xLength, center.Y - this.yLength, 0);
            this.BoundRectangle = new Polyline(new List<Vector3> { ul, ll, lr, ur }, true);

            //LED部分のパーツ
            var ledHeight = Height / 6;
            // The LED row sits ledHeight (a third of yLength) inside the larger-Y edge. Each LED's
            // origin vertex is offset from the left edge by 1, 1.5, 2 and 2.5 times Width / 3.6.
            // With xLength 1.8 the width is 3.6, so the triangles start 1.0, 1.5, 2.0 and 2.5 from
            // the left side.
            var ledExIntervalWidth = Width / 3.6;

            // Each LED outline is a closed triangle 0.1 wide and 0.1 tall in absolute drawing
            // units, so its size does not follow the icon's dimensions. Four separate instances
            // are needed because each one is moved to its own spot and becomes the boundary of its
            // own hatch.
            var led1Polyline = new Polyline(new List<Vector3>
            {
                Vector3.Zero,
                new Vector3(0.05, 0.1, 0),
                new Vector3(0.1, 0, 0)
            }, true);
            led1Polyline.Color = AciColor.Blue;
            var led2Polyline = new Polyline(new List<Vector3>
            {
                Vector3.Zero,
                new Vector3(0.05, 0.1, 0),
                new Vector3(0.1, 0, 0)
            }, true);
            led2Polyline.Color = AciColor.Blue;
            var led3Polyline = new Polyline(new List<Vector3>
            {
                Vector3.Zero,
                new Vector3(0.05, 0.1, 0),
                new Vector3(0.1, 0, 0)
            }, true);
            led3Polyline.Color = AciColor.Blue;
            var led4Polyline = new Polyline(new List<Vector3>
            {
                Vector3.Zero,
                new Vector3(0.05, 0.1, 0),
                new Vector3(0.1, 0, 0)
            }, true);
            led4Polyline.Color = AciColor.Blue;

            // An identity matrix with a translation only shifts the triangle, moving its origin
            // vertex to the given point.
            led1Polyline.TransformBy(Matrix3.Identity, new Vector3(ll.X + ledExIntervalWidth, ll.Y - ledHeight, 0));
            led2Polyline.TransformBy(Matrix3.Identity, new Vector3(ll.X + ledExIntervalWidth * 1.5, ll.Y - ledHeight, 0));
            led3Polyline.TransformBy(Matrix3.Identity, new Vector3(ll.X + ledExIntervalWidth * 2, ll.Y - ledHeight, 0));
            led4Polyline.TransformBy(Matrix3.Identity, new Vector3(ll.X + ledExIntervalWidth * 2.5, ll.Y - ledHeight, 0));

            // Each hatch gets its own boundary path around one triangle. The solid fill has its
            // own light cyan color, separate from the blue set on the triangle.
            var hatchBoundaryPath = new HatchBoundaryPath(new List<EntityObject> { led1Polyline });

            this.LED1 = new Hatch(HatchPattern.Solid, true);
            this.LED1.BoundaryPaths.Add(hatchBoundaryPath);
            this.LED1.Color = new AciColor(System.Drawing.Color.LightCyan);

            hatchBoundaryPath = new HatchBoundaryPath(new List<EntityObject> { led2Polyline });
            this.LED2 = new Hatch(HatchPattern.Solid, true);
            this.LED2.BoundaryPaths.Add(hatchBoundaryPath);
            this.LED2.Color = new AciColor(System.Drawing.Color.LightCyan);

            hatchBoundaryPath = new HatchBoundaryPath(new List<EntityObject> { led3Polyline });
            this.LED3 = new Hatch(HatchPattern.Solid, true);
            this.LED3.BoundaryPaths.Add(hatchBoundaryPath);
            this.LED3.Color = new AciColor(System.Drawing.Color.LightCyan);

            hatchBoundaryPath = new HatchBoundaryPath(new List<EntityObject> { led4Polyline });
            this.LED4 = new Hatch(HatchPattern.Solid, true);
            this.LED4.BoundaryPaths.Add(hatchBoundaryPath);
            this.LED4.Color = new AciColor(System.Drawing.Color.LightCyan);

            //BeamIconのBackground塗りつぶし
            hatchBoundaryPath = new HatchBoundaryPath(new List<EntityObject> { this.BoundRectangle });
            // The background fill uses the same BoundRectangle object as its boundary, so the
            // outline and the gray fill share identical corners.
            this.BeamIconHatch = new Hatch(HatchPattern.Solid, true);
            this.BeamIconHatch.BoundaryPaths.Add(hatchBoundaryPath);
            this.BeamIconHatch.Color = AciColor.LightGray;

            //BeamTextの配置
            var beamTextStartPos = (ul + lr) / 2;
            // The midpoint of two opposite corners is the center. The insertion point is then
            // moved half a text size to the left and toward larger Y: center (10, 5) with TextSize
            // 1 gives (9.5, 5.5).
            beamTextStartPos = new Vector3(beamTextStartPos.X - TextSize / 2, beamTextStartPos.Y + TextSize / 2, 0);
            var bt = new MText(this.BeamNumber.ToString(), beamTextStartPos, TextSize);
            bt.Color = new AciColor(System.Drawing.Color.Black);
            this.BeamText = bt;
        }

        /// <summary>
        /// These are the backing fields for the read-only geometry and are assigned only in the
        /// constructor.
        /// </summary>
        private Vector3 center;
        private double xLength;
        private double yLength;
    }
}
