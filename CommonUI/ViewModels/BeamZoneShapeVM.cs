/*
 * Holds the drawing and state for one beam zone: a ring sector around CenterX/CenterY, clipped to
 * the graphic zone and joined with an extra rectangle, which a view reads through
 * DefiningGeometry. Colours follow from two switches. IsEnable chooses between the disabled look
 * and DefaultActiveColor, and IsLiveActive brightens the fill while the zone is live and the shape
 * was built as connected. Mute state is not stored here; it is read and written through the
 * support object given to the constructor, keyed by BeamNumber.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class BeamZoneShapeVM : ViewModelSupport.ViewModelBase, IBeamVM
    {
        /// <summary>
        /// Stores the layout values as given. NumX, NumY, InnerRadius and the two colours go
        /// through their notifying setters. DefaultActiveColor is derived from the beam number.
        /// IsEnable keeps its default until it is set, so the first IsEnable or IsLiveActive
        /// assignment replaces the passed-in colours.
        /// </summary>
        public BeamZoneShapeVM(bool isConnected, uint beamNumber, int zIndex, double startAngle, double centralAngle, double radius, double rectX1, double rectY1, double rectX2, double rectY2,
                               double numX, double numY,
                               double x, double y, double innerRadius,
                               Brush zoneColor, Brush dividerColor,IBeamZoneShapeVMSupport bma360ConfigVM)
        {
            _IsConnected = isConnected;
            BeamNumber = (int)beamNumber;
            ZIndex = zIndex;
            CenterX = x;
            CenterY = y;
            StartAngle = startAngle;
            CentralAngle = centralAngle;
            Radius = radius;
            RectX1 = rectX1;
            RectY1 = rectY1;
            RectX2 = rectX2;
            RectY2 = rectY2;
            NumX = numX;
            NumY = numY;
            InnerRadius = innerRadius;
            ZoneColor = zoneColor;
            DividerColor = dividerColor;
            DefaultActiveColor = PropertyHelpers.BMA360GetCorrespondingColorWithBeamNumber(beamNumber);
            BMA360ConfigVM = bma360ConfigVM;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public bool HaveRect { get; set; }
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
        public double RectWidth { get; set; }
        public double RectHeight { get; set; }

        public Size RectSize { get; set; }
        public Point RectLocation { get; set; }
        public double GraphicZoneWidth { get; set; }
        public double GraphicZoneHeight { get; set; }
        public bool IsCenterBeam { get; set; }

        private double _numX;
        public double NumX
        {
            get
            {
                return this._numX;
            }
            set
            {
                this._numX = value;
                base.RaisePropertyChanged("NumX");
            }
        }
        private double _numY;
        public double NumY
        {
            get
            {
                return this._numY;
            }
            set
            {
                this._numY = value;
                base.RaisePropertyChanged("NumY");
            }
        }
        private double _innerRadius;
        public double InnerRadius
        {
            get
            {
                return this._innerRadius;
            }
            set
            {
                this._innerRadius = value;
                base.RaisePropertyChanged("InnerRadius");
                base.RaisePropertyChanged("DefiningGeometry");
            }
        }

        private Brush _dividerColor;
        public Brush DividerColor
        {
            get
            {
                return this._dividerColor;
            }
            set
            {
                this._dividerColor = value;
                base.RaisePropertyChanged("DividerColor");
                base.RaisePropertyChanged("HoverBorderColor");
            }
        }
        private Brush _zoneColor;
        public Brush ZoneColor
        {
            get
            {
                return this._zoneColor;
            }
            set
            {
                this._zoneColor = value;
                base.RaisePropertyChanged("ZoneColor");
                base.RaisePropertyChanged("HoverZoneColor");
            }
        }

        private Thickness _extraRectBorderThickness;
        public Thickness ExtraRectBorderThickness
        {
            get
            {
                return this._extraRectBorderThickness;
            }
            set
            {
                this._extraRectBorderThickness = value;
                base.RaisePropertyChanged("ExtraRectBorderThickness");
            }
        }

        /// <summary>
        /// Gray used as the fill of a disabled centre beam and as the base of every disabled zone's
        /// hover colours; disabled zones that are not the centre beam turn transparent instead.
        /// </summary>
        private readonly Brush DISABLE_BRUSH = Brushes.LightGray;
        /// <summary>
        /// Recomputed on each read by passing 0.3 to ChangeBrushBrightness; ZoneColor's setter
        /// raises this name so hover styles refresh. A disabled zone hovers from the gray brush
        /// rather than from its own fill, which may be transparent.
        /// </summary>
        public Brush HoverZoneColor
        {
            get
            {
                if (IsEnable != (byte)DmsProtocol_V1.EBoolean.True)
                {
                    return PropertyHelpers.ChangeBrushBrightness(DISABLE_BRUSH, 0.3f);
                }
                else
                {
                    return PropertyHelpers.ChangeBrushBrightness(ZoneColor, 0.3f);
                }
            }
        }
        /// <summary>
        /// Same rule for the border: gray base while IsEnable is not True, otherwise DividerColor,
        /// whose setter raises this name.
        /// </summary>
        public Brush HoverBorderColor
        {
            get
            {
                if (IsEnable != (byte)DmsProtocol_V1.EBoolean.True)
                {
                    return PropertyHelpers.ChangeBrushBrightness(DISABLE_BRUSH, 0.3f);
                }
                else
                {
                    return PropertyHelpers.ChangeBrushBrightness(DividerColor, 0.3f);
                }
            }
        }

        public Brush DefaultActiveColor { get; set; }
        private bool _isIndeterminate;
        public bool IsIndeterminate
        {
            get
            {
                return this._isIndeterminate;
            }
            set
            {
                this._isIndeterminate = value;
                base.RaisePropertyChanged("IsIndeterminate");
            }
        }
        
        /// <summary>
        /// Mute parameter value is not known
        /// </summary>
        public bool IsMuteIndeterminate { get { 
                return this.BMA360ConfigVM.IsBeamZoneMuteIndeterminate((uint)BeamNumber); } }
        /// <summary>
        /// No local copy is kept, so each read returns the support object's current value for this
        /// beam, and the setter raises Mute after the write.
        /// </summary>
        public byte Mute
        {
            get
            {
                return this.BMA360ConfigVM.GetZoneMuted((uint)BeamNumber);
            }
            set
            {
                this.BMA360ConfigVM.SetZoneMuted((uint)BeamNumber, value);
                base.RaisePropertyChanged("Mute");
            }
        }

        
        private bool _IsConnected;
        private byte _isEnable;
        public byte IsEnable
        {
            get
            {
                return this._isEnable;
            }
            set
            {
                this._isEnable = value;
                base.RaisePropertyChanged("IsEnable");             
                // The field is already assigned, so the IsLiveActive = false call below sees False
                // and sets the disabled colours itself; the assignments after it give the same
                // result. A centre beam stays visible in gray while other zones become
                // transparent.
                if (value == (byte)DmsProtocol_V1.EBoolean.False)
                {
                    IsLiveActive = false;
                    if(IsCenterBeam)
                    {
                        ZoneColor = DISABLE_BRUSH;
                        DividerColor = DISABLE_BRUSH;
                    }
                    else
                    {
                        ZoneColor = Brushes.Transparent;
                        DividerColor = Brushes.Transparent;
                    }                  
                }
                else if(IsLiveActive == false)
                {
                    ZoneColor = DefaultActiveColor;
                    DividerColor = DefaultActiveColor;
                }
            }
        }

        private bool _IsLiveActive;
        public bool IsLiveActive
        {
            get
            {
                return this._IsLiveActive;
            }
            set
            {
                this._IsLiveActive = value;
                // Highlighting needs both this flag and the connection flag fixed at construction;
                // only the fill is brightened (0.2), and the divider keeps its last colour.
                // Clearing the flag, or setting it while not connected, falls back to the colours
                // IsEnable would pick.
                if(value == true && _IsConnected == true)
                {
                    ZoneColor = PropertyHelpers.ChangeBrushBrightness(DefaultActiveColor,0.2f);
                }
                else
                {
                    if (IsEnable == (byte)DmsProtocol_V1.EBoolean.False)
                    {
                        if(IsCenterBeam)
                        {
                            ZoneColor = DISABLE_BRUSH;
                            DividerColor = DISABLE_BRUSH;
                        }
                        else
                        {
                            ZoneColor = Brushes.Transparent;
                            DividerColor = Brushes.Transparent;
                        }                      
                    }
                    else
                    {
                        ZoneColor = DefaultActiveColor;
                        DividerColor = DefaultActiveColor;
                    }
                    
                }

            }
        }

        /// <summary>
        /// Builds a new frozen geometry on every read: the sector from DrawGeometry is intersected
        /// with the rectangle from (0,0) of size GraphicZoneWidth by GraphicZoneHeight, which cuts
        /// off anything outside the drawing area, then unioned with the extra rectangle.
        /// InnerRadius's setter raises this name so bound shapes rebuild.
        /// </summary>
        public System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                var rg = new RectangleGeometry();
                rg.Rect = new Rect(0, 0, GraphicZoneWidth, GraphicZoneHeight);
                rg.Freeze();

                var r2 = new RectangleGeometry();
                // Placement uses the absolute centre offsets: CenterX -50, CenterY -40, RectX1 10
                // and RectY1 5 put the rectangle's corner at (60, 35), then 3 higher at (60, 32).
                var x = Math.Abs(CenterX) + RectX1;
                var y = Math.Abs(CenterY) - RectY1;
                Rect rect = new Rect(x, y-3, RectWidth, RectHeight);
                r2.Rect = rect;
                r2.Freeze();

                var sg = new StreamGeometry();
                sg.FillRule = FillRule.EvenOdd;
                using (StreamGeometryContext context = sg.Open())
                {
                    this.DrawGeometry(context);
                }
                sg.Freeze();

                var cg = new CombinedGeometry(GeometryCombineMode.Intersect, rg, sg);

                var cg2 = new CombinedGeometry(GeometryCombineMode.Union, cg, r2);
                cg2.Freeze();

                return cg2;
            }
        }

        public IBeamZoneShapeVMSupport BMA360ConfigVM
        {
            get;
        }

        /// <summary>
        /// Subtracts 90 before converting degrees to radians. Callers pass 90 minus the angle, so
        /// the net angle is its negative: x = r·cos(a), y = -r·sin(a), which on WPF's downward y
        /// axis turns counterclockwise from the positive x axis. Example: StartAngle 90 and radius
        /// 10 give (0, -10), straight above the centre.
        /// </summary>
        private Point ComputeCartesianCoordinate(double angle, double radius)
        {
            double angleInRadius = (Math.PI / 180.0) * (angle - 90);
            double x = (radius * Math.Cos(angleInRadius));
            double y = (radius * Math.Sin(angleInRadius));
            return new Point(x, y);
        }

        /// <summary>
        /// Traces one closed, filled sector: out from the inner start point to the outer radius,
        /// counterclockwise along the outer arc to StartAngle + CentralAngle, in to the inner
        /// radius, then clockwise back along the inner arc. Every point is shifted by the centre.
        /// </summary>
        private void DrawGeometry(StreamGeometryContext context)
        {
            var startPoint = this.ComputeCartesianCoordinate(90 - this.StartAngle, this.InnerRadius);
            startPoint.Offset(this.CenterX, this.CenterY);

            var endPoint = this.ComputeCartesianCoordinate(90 - this.StartAngle - this.CentralAngle, this.InnerRadius);
            endPoint.Offset(this.CenterX, this.CenterY);

            var innerOuterStartPoint = this.ComputeCartesianCoordinate(90 - this.StartAngle, this.Radius);
            innerOuterStartPoint.Offset(this.CenterX, this.CenterY);

            var innerOuterEndPoint = this.ComputeCartesianCoordinate(90 - this.StartAngle - this.CentralAngle, this.Radius);
            innerOuterEndPoint.Offset(this.CenterX, this.CenterY);

            // Two arcs join the same endpoints, and this flag picks one; CentralAngle 200 sets it,
            // so the 200° arc is drawn rather than the 160° one.
            var arcLargeSize = this.CentralAngle > 180 ? true : false;
            var outerSize = new Size(this.Radius, this.Radius);
            var innerSize = new Size(this.InnerRadius, this.InnerRadius);

            context.BeginFigure(new Point(startPoint.X, startPoint.Y), true, true);
            context.LineTo(innerOuterStartPoint, true, true);
            context.ArcTo(innerOuterEndPoint, outerSize, 0, arcLargeSize, SweepDirection.Counterclockwise, true, true);
            context.LineTo(endPoint, true, true);
            context.ArcTo(startPoint, innerSize, 0, arcLargeSize, SweepDirection.Clockwise, true, true);
        }

        /// <summary>
        /// Mute and IsMuteIndeterminate read state kept in BMA360ConfigVM, whose changes raise no
        /// notice here, so the owner calls this afterwards to make bindings reread both.
        /// </summary>
        public void RaiseMutePropertyChanges()
        {
            base.RaisePropertyChanged("Mute");
            base.RaisePropertyChanged("IsMuteIndeterminate");
        }
    }
}
