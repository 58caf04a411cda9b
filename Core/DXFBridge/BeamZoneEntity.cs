/*
 * Turns one BeamZone into DXF geometry at construction: a coverage rectangle, a closed beam
 * outline (BeamFrame) in the beam's color, a beam-number label, and a cloud of small filled dots
 * inside the outline. Init runs from the constructor and fills startLine, endLine, the arc, the
 * rectangle and the label, which the read-only properties then expose. With Radius zero or less,
 * the outline is a wedge from the origin clipped against the coverage rectangle through Clipper,
 * using integer coordinates scaled by 1000. Otherwise it is a sector bounded by an arc sampled
 * into points. When the zone has a rect, either shape is reshaped around it.
 */
using BeamDocument;
using ClipperLib;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DXFBridge
{
    public class BeamZoneEntity
    {
        /// <summary>
        /// Init reads beamZone right away through the Center and Coverage properties, so a null
        /// zone fails during construction.
        /// </summary>
        public BeamZoneEntity(BeamZone beamZone)
        {
            this.BeamZone = beamZone;
            PointCloud = new List<Hatch>();
            Init();
        }
        public BeamZone BeamZone { get; }
        public double CenterX
        {
            get 
            { 
                return BeamZone.CenterX;
            }
        }
        public double CenterY
        {
            get
            {
                return BeamZone.CenterY;
            }
        }
        public double CoverageX
        {
            get
            {
                return this.BeamZone.CoverageX;
            }
        }
        public double CoverageY
        {
            get
            {
                return this.BeamZone.CoverageY;
            }
        }
        public double Radius
        {
            get
            {
                return this.BeamZone.Radius;
            }
        }
        public Line StartLine 
        { 
            get
            {
                return startLine;   
            } 
        }
        public Line EndLine 
        { 
            get
            {
                return endLine;
            } 
        }

        public IList<Hatch> PointCloud { get; }

        public Polyline CoverageAreaRect
        {
            get
            {
                return coverageAreaRect;
            }
        }
        public Text BeamNumberText
        {
            get 
            {
                return beamNumberText;
            }
        }
        public Polyline BeamFrame { get; private set; }
        /// <summary>
        /// The lines are built lazily on each enumeration, so every pass creates new Line objects.
        /// Edges run from each vertex to the next, and a final edge closes the loop back to vertex
        /// 0. When HaveRect is set and Radius &lt;= 0, the first two edges are skipped: a 5-vertex
        /// frame then yields edges 2→3, 3→4 and 4→0.
        /// </summary>
        public IEnumerable<Line> BeamFrameSimpleLines
        { 
            get
            {
                for (int i = 0; i < BeamFrame.Vertexes.Count -1 ; i++)
                {
                    if (BeamZone.HaveRect && Radius <= 0 && (i == 0 || i == 1))
                    {
                        continue;
                    }

                    var line = new Line(BeamFrame.Vertexes[i].Position, BeamFrame.Vertexes[i+1].Position);
                    line.Color = new AciColor( Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
                    yield return line;
                }
                var line2 = new Line(BeamFrame.Vertexes[BeamFrame.Vertexes.Count-1].Position, BeamFrame.Vertexes[0].Position);
                line2.Color = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
                yield return line2;
            }
        }

        private void Init()
        {
            // 長方形の枠を作成
            var xRad = this.CoverageX / 2;
            var yRad = this.CoverageY / 2;
            var ul = new Vector3(-xRad + this.CenterX, -yRad + this.CenterY, 0); 
            var ll = new Vector3(-xRad + this.CenterX, yRad + this.CenterY, 0);
            var lr = new Vector3(xRad + this.CenterX, yRad + this.CenterY, 0);
            var ur = new Vector3(xRad + this.CenterX, -yRad + this.CenterY, 0);
            // The full coverage sizes are halved to get offsets from the zone center: CoverageX 40
            // and CoverageY 20 around (0, 0) span x -20..20 and y -10..10. The first corner is
            // repeated at the end instead of passing the closed flag, and these five points are
            // the subject clipped below.
            this.coverageAreaRect = new Polyline(new List<Vector3> { ul, ll, lr, ur, ul });

            // Radiusが0の時とそれ以外の時で、beamframeの作成方法が変わってくる。
            // Radiusが0の時は単純に線を２本伸ばし、グリッド領域でClippingする。
            // radiusが0以上の時は同様に線を伸ばし、弧で囲んだ領域を作成する。
            if(this.Radius <= 0)
            {
                // The rays start at the origin, not at the zone center, with angles given in
                // degrees from the +X axis. Their fixed length of 100 sets how far the wedge
                // reaches before clipping: StartAngle 60 ends the first ray at (50, 86.6).
                this.startLine = new Line(new Vector2(0, 0), PointAtAnAngle(ToRad(this.BeamZone.StartAngle), 100));
                this.endLine = new Line(new Vector2(0, 0), PointAtAnAngle(ToRad(this.BeamZone.StartAngle + this.BeamZone.CentralAngle), 100));
                var clockEdgePaths = new List<List<IntPoint>>();
                // Clipper works on integers, so each vertex is multiplied by 1000 and rounded,
                // keeping three decimals; ToVector3 divides by 1000 again. The coverage rectangle
                // is the subject and the wedge (or the wedge joined with the rect) is the clip, so
                // the intersection keeps the part of that shape inside the coverage area.
                var clipper = new Clipper();

                //まず矩形のクリッピングを行う
                clipper.AddPath(Util.ScaleUpPaths(this.coverageAreaRect.Vertexes.Select(x => x.Position), 1000).ToList(),
                    PolyType.ptSubject, true);

                if (this.BeamZone.HaveRect)//合流先にrectがある場合
                {
                    // The rect corners come from RectX1/RectX2 and RectY1/RectY2. They are unioned
                    // with the wedge triangle so the frame also takes in the rect region.
                    var rectPolyLine = new Polyline(
                        new List<Vector3>
                        {
                            new Vector3(BeamZone.RectX1, BeamZone.RectY1, 0),
                            new Vector3(BeamZone.RectX1, BeamZone.RectY2, 0),
                            new Vector3(BeamZone.RectX2, BeamZone.RectY2, 0),
                            new Vector3(BeamZone.RectX2, BeamZone.RectY1, 0)
                        }
                        ,true);
                    var lineRectClipper = new Clipper();
                    lineRectClipper.AddPath(Util.ScaleUpPaths(new List<Vector3>
                    {
                        this.startLine.StartPoint,
                        this.startLine.EndPoint,
                        this.endLine.EndPoint
                    }, 1000).ToList(),
                        PolyType.ptSubject, true);
                    lineRectClipper.AddPath(Util.ScaleUpPaths(rectPolyLine.Vertexes.Select(x => x.Position), 1000).ToList(),
                        PolyType.ptClip, true);
                    var lineRectClipperSolutions = new List<List<IntPoint>>();
                    if (lineRectClipper.Execute(
                        ClipperLib.ClipType.ctUnion,
                        lineRectClipperSolutions,
                        PolyFillType.pftNonZero, PolyFillType.pftNonZero) && lineRectClipperSolutions.Any())
                    {
                        // Only the last union path is used as the clip, so if the union gives
                        // separate pieces, the others are dropped. If the union fails or is empty,
                        // no clip polygon is added here.
                        clipper.AddPath(lineRectClipperSolutions.Last(), PolyType.ptClip, true);
                    }
                }
                else
                {
                    //合流先がない場合
                    clipper.AddPath(Util.ScaleUpPaths(new List<Vector3>
                    {
                        this.startLine.StartPoint,
                        this.startLine.EndPoint,
                        this.endLine.EndPoint
                    }, 1000).ToList(),
                        PolyType.ptClip, true);
                }
                if(clipper.Execute(
                    ClipperLib.ClipType.ctIntersection,
                    clockEdgePaths,
                    PolyFillType.pftNonZero, PolyFillType.pftNonZero) && clockEdgePaths.Any())
                {                    
                    // Only the last path of the intersection becomes the frame, scaled back down
                    // by 1000.
                    this.BeamFrame = new Polyline(clockEdgePaths.Last().ToVector3(), true);
                    this.BeamFrame.Color = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
                }
                else
                {
                    // This is the fallback when clipping yields nothing: the raw wedge from the
                    // origin. The origin appears again as the last vertex because endLine starts
                    // there.
                    this.BeamFrame = new Polyline(new List<Vector3>
                    {
                        this.startLine.StartPoint,
                        this.startLine.EndPoint,
                        this.endLine.EndPoint,
                        this.endLine.StartPoint
                    }, true);
                    this.BeamFrame.Color = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
                }                
            }
            else
            {
                // The arc angles stay in degrees, as netDxf's Arc takes them, while the ray tips
                // use radians. Both lines are Radius long, so their tips sit on the arc.
                this.outerArc = new Arc(new Vector2(0, 0), this.Radius,
                    this.BeamZone.StartAngle,
                    this.BeamZone.StartAngle + this.BeamZone.CentralAngle);
                this.startLine = new Line(new Vector2(0, 0), PointAtAnAngle(ToRad(this.BeamZone.StartAngle), this.Radius));
                this.endLine = new Line(new Vector2(0, 0), PointAtAnAngle(ToRad(this.BeamZone.StartAngle + this.BeamZone.CentralAngle), this.Radius));

                if (!this.BeamZone.HaveRect) //矩形が指定されていない場合は、グリッド領域との当たり判定はしない
                {
                    // The vertices run origin, start-ray tip, the sampled arc points, then the
                    // origin and end-ray tip again. The closed polyline joins the last vertex back
                    // to the first.
                    var pointList = new List<Vector3>();
                    pointList.Add(startLine.StartPoint);
                    pointList.Add(startLine.EndPoint);
                    pointList.AddRange(
                        this.GetPointsOfArch(100, 
                        ToRad(this.BeamZone.StartAngle), 
                        ToRad(this.BeamZone.StartAngle + this.BeamZone.CentralAngle), 
                        this.Radius, 
                        outerArc.Center.X, 
                        outerArc.Center.Y));
                    pointList.Add(endLine.StartPoint);
                    pointList.Add(endLine.EndPoint);

                    this.BeamFrame = new Polyline(new List<Vector3>(pointList), true);
                    this.BeamFrame.Color = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
                }
                else //矩形が指定されている場合は、矩形領域を構成する水平線分によってビームの軌道が変化する
                {
                    // The extra segments link the ray tips to the rect corners (RectX2, RectY2)
                    // and (RectX1, RectY2). The start and end lines are then replaced by
                    // horizontal segments on y = RectY2 from x = 0, so in this case StartLine and
                    // EndLine no longer follow the beam angles.
                    var startAdditionalLine = new Line(this.startLine.EndPoint, new Vector3(BeamZone.RectX2, BeamZone.RectY2, 0));
                    var endAddition = new Line(new Vector3(BeamZone.RectX1, BeamZone.RectY2, 0), this.endLine.EndPoint);
                    this.startLine = new Line(new Vector2(0, BeamZone.RectY2), new Vector2(BeamZone.RectX2, BeamZone.RectY2));
                    this.endLine = new Line(new Vector2(BeamZone.RectX1, BeamZone.RectY2), new Vector2(0, BeamZone.RectY2));
                    // The vertex order is (0, RectY2), (RectX2, RectY2) twice, the arc points from
                    // the start angle to the end angle, (RectX1, RectY2), then (0, RectY2). The
                    // original ray tips are not part of the outline.
                    var pointList = new List<Vector3>();
                    pointList.Add(startLine.StartPoint);
                    pointList.Add(startLine.EndPoint);
                    pointList.Add(startAdditionalLine.EndPoint);
                    pointList.AddRange(
                        this.GetPointsOfArch(100,
                        ToRad(this.BeamZone.StartAngle),
                        ToRad(this.BeamZone.StartAngle + this.BeamZone.CentralAngle),
                        this.Radius,
                        outerArc.Center.X,
                        outerArc.Center.Y));
                    pointList.Add(endAddition.StartPoint);
                    pointList.Add(endLine.EndPoint);

                    this.BeamFrame = new Polyline(new List<Vector3>(pointList), true);
                    this.BeamFrame.Color = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
                }
                
            }            

            var textStyle = TextStyle.Default;
            textStyle.FontStyle = FontStyle.Italic;

            // The label sits at the area centroid of the frame, and its height is one twentieth of
            // the smaller coverage side: 40 by 20 gives height 1.
            this.beamNumberText = new Text(this.BeamZone.BeamNumber.ToString(),
                GetCentroid(this.BeamFrame.Vertexes.Select(x => x.Position).ToList()),
                this.CoverageY < this.CoverageX ? this.CoverageY / 20 : this.CoverageX / 20,
                textStyle);
            this.beamNumberText.Color = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));

            //ポアソンディスクサンプリングによる点

            var samples = UniformPoissonDiskSampler.SampleCircle(GetCentroid(this.BeamFrame.Vertexes.Select(x => x.Position).ToList()).ToVector2(), 15f, 0.5f);
            // Sampler points are drawn around the frame centroid with the arguments 15 and 0.5.
            // Only the points that PointInPolygon places inside the frame's vertices become dots.
            // Each dot is a solid hatch bounded by an ellipse with both axes 0.05, and all dots
            // share one color object.
            var polygon = this.BeamFrame.Vertexes.Select(x => x.Position).ToArray();
            var circleAci = new AciColor(Util.LornevikGetCorrespondingColorWithBeamNumber(this.BeamZone.BeamNumber));
            foreach(var sample in samples)
            {
                if (Util.PointInPolygon(sample, polygon))
                {
                    var ellipse = new Ellipse(sample, 0.05, 0.05);
                    var hatch = new Hatch(HatchPattern.Solid, true);
                    var hatchBoundaryPath = new HatchBoundaryPath(new List<EntityObject> { ellipse });
                    hatch.BoundaryPaths.Add(hatchBoundaryPath);
                    hatch.Color = circleAci;
                    this.PointCloud.Add(hatch);
                }
            }

        }
        /// <summary>
        /// Walks from startAngle to endAngle (in radians) in equal steps of the range divided by
        /// numberOfPoints, yielding a point until the angle passes endAngle. About numberOfPoints +
        /// 1 points come out, and whether the last one appears depends on floating-point rounding;
        /// 0 to π/2 with 100 points gives steps of π/200. An endAngle below startAngle yields
        /// nothing. The point distance comes from the entity's Radius property, while the center
        /// comes from the arguments.
        /// </summary>
        private IEnumerable<Vector3> GetPointsOfArch(int numberOfPoints, double startAngle, double endAngle, double radius, double centerX, double centerY)
        {
            //startAngle,endAngleの間の弧をnumberOfPoints分の点を返すメソッド
            double normalizedEndAngle = endAngle;
            double angleRange = normalizedEndAngle - startAngle;
            double step = angleRange / numberOfPoints;

            double currentAngle = startAngle;
            while (currentAngle <= normalizedEndAngle)
            {
                double x = centerX + this.Radius * Math.Cos(currentAngle);
                double y = centerY + this.Radius * Math.Sin(currentAngle);
                yield return new Vector3(x, y, 0);

                currentAngle += step;
            }
        }

        /// <summary>
        /// For example, 90 degrees gives π/2.
        /// </summary>
        private double ToRad(double angle)
        {
            //角度をラジアンに変換する
            return (Math.PI / 180) * angle;
        }

        /// <summary>
        /// The angle is in radians: angle 0 with distance 100 gives (100, 0).
        /// </summary>
        private Vector2 PointAtAnAngle(double angle, double distance)
        {
            //原点からangleの方向へdistance伸ばした時の座標を返す
            return new Vector2(distance * Math.Cos(angle), distance * Math.Sin(angle));
        }

        private static bool Intersects2D(Line l1, Line l2, out Vector3 intersect)
        {
            double X1 = l1.EndPoint.X - l1.StartPoint.X;
            double Y1 = l1.EndPoint.Y - l1.StartPoint.Y;
            double X2 = l2.EndPoint.X - l2.StartPoint.X;
            double Y2 = l2.EndPoint.Y - l2.StartPoint.Y;
            double ansS = (-Y1 * (l1.StartPoint.X - l2.StartPoint.X) + X1 * (l1.StartPoint.Y - l2.StartPoint.Y))
            /(-X2 * Y1 + X1 * Y2);
            double ansT = (X2 * (l1.StartPoint.Y - l2.StartPoint.Y) - Y2 * (l1.StartPoint.X - l2.StartPoint.X)) / (-X2 * Y1 + X1 * Y2);
            if (
            0 <= ansS && ansS <= 1 && 0 <= ansT && ansT <= 1)
            {
                //交差している
                var intersectX = l1.StartPoint.X + ansT * X1;
                var intersectY = l1.StartPoint.Y + ansT * Y1;
                intersect = new Vector3(intersectX, intersectY, 0);
                return true;
            }
            intersect = default;
            return false;
        }

        /// <summary>
        /// Computes the polygon centroid with the shoelace formula. Each edge adds its cross term
        /// to twice the signed area and weights the edge's coordinate sums by it; dividing by 3 ×
        /// (2 × area) gives the centroid. The sign cancels, so either winding works: the square
        /// (0,0), (2,0), (2,2), (0,2) gives (1, 1). A near-zero area, such as from collinear
        /// points, returns the origin.
        /// </summary>
        private static Vector3 GetCentroid(List<Vector3> poly)
        {
            double accumulatedArea = 0.0f;
            double centerX = 0.0f;
            double centerY = 0.0f;


            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
            {
                double temp = poly[i].X * poly[j].Y - poly[j].X * poly[i].Y;
                accumulatedArea += temp;
                centerX += (poly[i].X + poly[j].X) * temp;
                centerY += (poly[i].Y + poly[j].Y) * temp;
            }

            if (Math.Abs(accumulatedArea) < 1E-7f)
                return Vector3.Zero;  // Avoid division by zero

            accumulatedArea *= 3;
            return new Vector3(centerX / accumulatedArea, centerY / accumulatedArea, 0);
        }

        /// <summary>
        /// Init sets these fields and the properties expose them read-only. outerArc is assigned
        /// only when Radius is above zero.
        /// </summary>
        private Line startLine;
        private Line endLine;
        private Arc outerArc;
        private Polyline coverageAreaRect;
        private Text beamNumberText; 
    }
}
