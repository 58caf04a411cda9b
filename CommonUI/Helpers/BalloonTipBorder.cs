/*
 * Draws a balloon-tip frame: a rounded rectangle with a triangular pointer on its top or bottom
 * edge, sized around a single child. MeasureOverride and ArrangeOverride both reserve a fixed
 * 20-unit pointer band as well as the element's own Margin. ArrangeOverride rebuilds the outline
 * into arrowPath on every arrange, choosing the pointer's corner from BallonPosition. OnRender
 * then fills and strokes that stored geometry, so what is drawn follows the most recent arrange.
 * Border's background, brush, thickness and corner radius properties are shared through AddOwner
 * so they can be set as on a Border.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace CommonUI.Helpers
{
    /// <summary>
    /// ArrangeOverride casts Parent to Popup and Child to Grid, so the parent must be a Popup (or
    /// none) and the child a Grid; any other type throws InvalidCastException.
    /// </summary>
    public class BalloonTipBorder : Decorator
    {
        #region Fields

        /// <summary>
        /// Height of the pointer band above or below the body, also used for the pointer's base
        /// width and inset; it matches the literal 20 used for the Grid's top margin in
        /// ArrangeOverride, so changing only one moves the content off the band.
        /// </summary>
        private static readonly double defaultCornerHeight = 20;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Reuses Border's Background property with this type's own metadata; AffectsRender
        /// repaints the filled outline when it changes.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty = Border.BackgroundProperty.AddOwner(
            typeof(BalloonTipBorder),
            new FrameworkPropertyMetadata(
                null,
                FrameworkPropertyMetadataOptions.AffectsRender |
                FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender));

        /// <summary>
        /// Stroke brush for the outline; a change only repaints, since it alters no size.
        /// </summary>
        public static readonly DependencyProperty BorderBrushProperty = Border.BorderBrushProperty.AddOwner(
            typeof(BalloonTipBorder),
            new FrameworkPropertyMetadata(
                null,
                FrameworkPropertyMetadataOptions.AffectsRender |
                FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender));

        /// <summary>
        /// Only Top is read, as the pen width in OnRender; the measure and arrange flags re-run
        /// layout on any change, though both overrides size from Margin instead.
        /// </summary>
        public static readonly DependencyProperty BorderThicknessProperty = Border.BorderThicknessProperty.AddOwner(
            typeof(BalloonTipBorder),
            new FrameworkPropertyMetadata(
                new Thickness(0),
                FrameworkPropertyMetadataOptions.AffectsRender |
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange |
                FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender));

        /// <summary>
        /// Radii for the body's arcs; AffectsArrange re-runs ArrangeOverride, which rebuilds the
        /// outline with the new values.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = Border.CornerRadiusProperty.AddOwner(
            typeof(BalloonTipBorder),
            new FrameworkPropertyMetadata(
                new CornerRadius(0),
                FrameworkPropertyMetadataOptions.AffectsRender |
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange |
                FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender));

        /// <summary>
        /// BallonPosition dependency property
        /// </summary>
        public static readonly DependencyProperty BallonPositionProperty = DependencyProperty.
                    Register("BallonPosition",
                    typeof(BallonPosition),
                    typeof(BalloonTipBorder),
                    new FrameworkPropertyMetadata(BallonPosition.TopLeft));

        #endregion

        #region Fields
        /// <summary>
        /// Outline built by ArrangeOverride and drawn by OnRender; null until the first arrange.
        /// </summary>
        private PathGeometry arrowPath;

        #endregion

        #region Properties
        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        public Brush BorderBrush
        {
            get { return (Brush)GetValue(BorderBrushProperty); }
            set { SetValue(BorderBrushProperty, value); }
        }

        public Thickness BorderThickness
        {
            get { return (Thickness)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }

        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        /// <summary>
        /// Selects which corner carries the pointer; its metadata has no layout or render flags, so
        /// setting it alone doesn't rebuild the outline, and PopupBehavior follows it with
        /// InvalidateVisual.
        /// </summary>
        public BallonPosition BallonPosition
        {
            get { return (BallonPosition)this.GetValue(BallonPositionProperty); }
            set { this.SetValue(BallonPositionProperty, value); }
        }

        #endregion

        #region Layout & Rendering

        /// <summary>
        /// Arranges the child inside the Margin with the 20-unit band left out of its height, then
        /// rebuilds arrowPath over the full arrangeSize and returns that size. For example,
        /// arrangeSize 110×80 with Margin 5 on every side gives the child the rect (5, 5, 100, 50):
        /// width 110 − 10, height 80 − 10 − 20.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            var parent = (Popup)this.Parent;

            var areaRect = new Rect(arrangeSize);
            var child = (Grid)this.Child;

            // Horizontal and vertical Margin totals; the child's rect shrinks by these.
            double borderThickness = this.Margin.Left + this.Margin.Right;
            double borderTopThickness = this.Margin.Top + this.Margin.Bottom;

            // Clamped at zero so a Margin or band larger than the space yields an empty rect
            // instead of a negative size, which Rect rejects.
            areaRect.Width = Math.Max(0, arrangeSize.Width - borderThickness);
            areaRect.Height = Math.Max(0, arrangeSize.Height - defaultCornerHeight - borderTopThickness);
            // Offsets by the left and top margins, but never past the space left after the
            // margins.
            areaRect.X = Math.Min(this.Margin.Left, arrangeSize.Width - borderThickness);
            areaRect.Y = Math.Min(this.Margin.Top, arrangeSize.Height - borderTopThickness);

            if (this.Child != null)
            {
                // areaRect leaves the bottom 20 units free, which is where the bottom pointers are
                // drawn.
                this.Child.Arrange(areaRect);
            }

            // Create the outer rounded rectangle with the arrow.
            this.arrowPath = new PathGeometry();
            PathFigure figure = null;
            if (this.BallonPosition == BallonPosition.TopLeft)
            {
                // Top pointers: the Grid's own top margin of 20 moves its content below the
                // pointer band; it takes effect on a later layout pass, since Child.Arrange has
                // already run.
                child.Margin = new Thickness(0, 20, 0, 0);
                // Starts at the tip (TopLeft + 20, 0), runs down to (TopLeft + 40, 20), goes
                // clockwise round the body between y = 20 and Height − 20, and ends at (TopLeft +
                // 20, 20), so closing the figure returns straight up to the tip. With TopLeft = 5
                // the tip is at (25, 0) and the base spans x = 25 to 45.
                figure = new PathFigure(new Point(this.CornerRadius.TopLeft + defaultCornerHeight, 0), new PathSegment[] {
                            //arrow
                            new LineSegment(new Point(this.CornerRadius.TopLeft + defaultCornerHeight + defaultCornerHeight, defaultCornerHeight), true),
                            new LineSegment(new Point(arrangeSize.Width - this.CornerRadius.TopRight, defaultCornerHeight), true),
                            new ArcSegment(new Point(arrangeSize.Width, this.CornerRadius.TopRight + defaultCornerHeight), new Size(this.CornerRadius.TopRight, this.CornerRadius.TopRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment(new Point(arrangeSize.Width, arrangeSize.Height - this.CornerRadius.BottomRight - defaultCornerHeight), true),
                            new ArcSegment(new Point(arrangeSize.Width - this.CornerRadius.BottomRight , arrangeSize.Height - defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment (new Point(this.CornerRadius.BottomLeft, arrangeSize.Height - defaultCornerHeight), true),
                            new ArcSegment(new Point(0, arrangeSize.Height - this.CornerRadius.BottomLeft - defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                             new LineSegment (new Point(0, this.CornerRadius.TopLeft+defaultCornerHeight), true),
                            new ArcSegment(new Point(this.CornerRadius.TopLeft, defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                              new LineSegment(new Point(this.CornerRadius.TopLeft+defaultCornerHeight, defaultCornerHeight), true),
                        }, true);
            }
            else if (this.BallonPosition == BallonPosition.TopRight)
            {
                child.Margin = new Thickness(0, 20, 0, 0);
                // Tip at (Width − TopRight − 20, 0), dropping straight down to the band, then
                // clockwise round the body, ending 20 units further left at y = 20 before closing
                // back to the tip. With Width 200 and TopRight 5 the tip is at (175, 0) and the
                // base spans x = 155 to 175.
                figure = new PathFigure(new Point(arrangeSize.Width - this.CornerRadius.TopRight - defaultCornerHeight, 0), new PathSegment[] {
                            new LineSegment(new Point(arrangeSize.Width - this.CornerRadius.TopRight - defaultCornerHeight, defaultCornerHeight), true),
                            new LineSegment(new Point(arrangeSize.Width - this.CornerRadius.TopRight, defaultCornerHeight), true),
                            new ArcSegment(new Point(arrangeSize.Width, this.CornerRadius.TopRight + defaultCornerHeight), new Size(this.CornerRadius.TopRight, this.CornerRadius.TopRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment(new Point(arrangeSize.Width, arrangeSize.Height - this.CornerRadius.BottomRight - defaultCornerHeight), true),
                            new ArcSegment(new Point(arrangeSize.Width - this.CornerRadius.BottomRight , arrangeSize.Height - defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment (new Point(this.CornerRadius.BottomLeft, arrangeSize.Height - defaultCornerHeight), true),
                            new ArcSegment(new Point(0, arrangeSize.Height - this.CornerRadius.BottomLeft - defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment (new Point(0, this.CornerRadius.TopLeft+defaultCornerHeight), true),
                            new ArcSegment(new Point(this.CornerRadius.TopLeft, defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                              new LineSegment(new Point(arrangeSize.Width - this.CornerRadius.TopRight - defaultCornerHeight - defaultCornerHeight, defaultCornerHeight), true),
                        }, true);
            }
            else if (this.BallonPosition == BallonPosition.BottomRight)
            {   
                // Bottom pointers need no top offset; they occupy the band left free below
                // areaRect.
                child.Margin = new Thickness(0, 0, 0, 0);
                // Body spans y = 0 to Height − 20; heading left along its bottom edge, the path
                // drops to the tip at (Width − BottomRight − 20, Height) and climbs back 20 units
                // further left. With Width 200 and BottomRight 5 the tip is at (175, Height) and
                // the base spans x = 155 to 175.
                figure = new PathFigure(new Point(this.CornerRadius.TopLeft, 0), new PathSegment[] {
                            new LineSegment(new Point(arrangeSize.Width - this.CornerRadius.TopRight, 0), true),
                            new ArcSegment(new Point(arrangeSize.Width, this.CornerRadius.TopRight), new Size(this.CornerRadius.TopRight, this.CornerRadius.TopRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment(new Point(arrangeSize.Width, arrangeSize.Height - this.CornerRadius.BottomRight - defaultCornerHeight), true),
                            new ArcSegment(new Point(arrangeSize.Width - this.CornerRadius.BottomRight , arrangeSize.Height - defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment(new Point(arrangeSize.Width-this.CornerRadius.BottomRight-defaultCornerHeight, arrangeSize.Height-defaultCornerHeight), true),
                            new LineSegment(new Point(arrangeSize.Width-this.CornerRadius.BottomRight-defaultCornerHeight, arrangeSize.Height), true),
                            new LineSegment(new Point(arrangeSize.Width-this.CornerRadius.BottomRight-defaultCornerHeight-defaultCornerHeight, arrangeSize.Height-defaultCornerHeight), true),
                            new LineSegment (new Point(this.CornerRadius.BottomLeft, arrangeSize.Height - defaultCornerHeight), true),
                            new ArcSegment(new Point(0, arrangeSize.Height - defaultCornerHeight - this.CornerRadius.BottomLeft), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                             new LineSegment (new Point(0, this.CornerRadius.TopLeft), true),
                            new ArcSegment(new Point(this.CornerRadius.TopLeft, 0), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true) ,
                        }, false);
            }
            else if (this.BallonPosition == BallonPosition.BottomLeft)
            {
                child.Margin = new Thickness(0, 0, 0, 0);
                // Same body as BottomRight, but the pointer uses fixed x values independent of the
                // radii: from (40, Height − 20) down to the tip at (20, Height) and straight back
                // up at x = 20.
                figure = new PathFigure(new Point(this.CornerRadius.TopLeft, 0), new PathSegment[] {
                            new LineSegment(new Point(arrangeSize.Width - this.CornerRadius.TopRight, 0), true),
                            new ArcSegment(new Point(arrangeSize.Width, this.CornerRadius.TopRight), new Size(this.CornerRadius.TopRight, this.CornerRadius.TopRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment(new Point(arrangeSize.Width, arrangeSize.Height - this.CornerRadius.BottomRight - defaultCornerHeight), true),
                            new ArcSegment(new Point(arrangeSize.Width - this.CornerRadius.BottomRight , arrangeSize.Height - defaultCornerHeight), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                            new LineSegment(new Point(defaultCornerHeight + defaultCornerHeight, arrangeSize.Height - defaultCornerHeight), true),
                            new LineSegment(new Point(defaultCornerHeight , arrangeSize.Height), true),
                            new LineSegment(new Point(defaultCornerHeight , arrangeSize.Height- defaultCornerHeight), true),
                            new LineSegment (new Point(this.CornerRadius.BottomLeft, arrangeSize.Height - defaultCornerHeight), true),
                            new ArcSegment(new Point(0, arrangeSize.Height - defaultCornerHeight - this.CornerRadius.BottomLeft), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true),
                             new LineSegment (new Point(0, this.CornerRadius.TopLeft), true),
                            new ArcSegment(new Point(this.CornerRadius.TopLeft, 0), new Size(this.CornerRadius.BottomRight, this.CornerRadius.BottomRight), 0, false, SweepDirection.Clockwise, true) ,
                      
                        }, true);
            }
            // arrowPath was recreated above, so figures from earlier arranges are dropped.
            this.arrowPath.Figures.Add(figure);

            // Takes the whole offered size, pointer band included.
            return arrangeSize;
        }

        /// <summary>
        /// Measures the child in the constraint minus the Margin totals and the 20-unit band, then
        /// adds both back. For example, a 300×200 constraint with Margin 5 on every side measures
        /// the child in 290×170, and a desired 100×50 yields 110×80.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if (this.Child != null)
            {
                var parent = (Popup)this.Parent;
                Size borderSize = constraint;
                double borderThickness = this.Margin.Left + this.Margin.Right;
                double borderTopThickness = this.Margin.Top + this.Margin.Bottom;

                borderSize.Width = Math.Max(0, borderSize.Width - borderThickness);
                // Clamped at zero, since Size rejects negative values.
                borderSize.Height = Math.Max(0, borderSize.Height - borderTopThickness - defaultCornerHeight);

                this.Child.Measure(borderSize);

                Size resultSize = this.Child.DesiredSize;
                
                resultSize.Width = resultSize.Width + borderThickness ;
                resultSize.Height = resultSize.Height + borderTopThickness ;

                resultSize.Height = resultSize.Height + defaultCornerHeight;
                return resultSize;
            }
            else
                return base.MeasureOverride(constraint);
        }

        /// <summary>
        /// Draws the outline stored by the last arrange in one call: Background fills it and
        /// BorderBrush strokes it; the child is a separate visual drawn on top.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Body.
            base.OnRender(drawingContext);
            Pen pen = new Pen(this.BorderBrush, this.BorderThickness.Top);
            drawingContext.DrawGeometry(this.Background, pen, this.arrowPath);
        }

        #endregion
    }
}
