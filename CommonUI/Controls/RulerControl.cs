/*
 * Draws numeric ruler labels from StartValue to EndValue and keeps a marker geometry positioned at
 * CurrentValue. Dependency properties hold every setting: StartValue, EndValue and ContentScale
 * trigger a re-render, and a MeasurementUnit change invalidates the visual directly. OnRender
 * picks the label step from ContentScale, spaces one label per step across a fixed 1200-unit span
 * and divides sizes by ContentScale. OnRender does not draw the marker; PaintPath rebuilds
 * CurrentGeometry as path markup when CurrentValue changes or the control loads.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;


namespace CommonUI.Controls
{
	using System.Globalization;

	using static CommonUI.Enumerations;

    public class RulerControl : Control
    {
        /// <summary>
        /// Defaults to Feet. Start, end and step values are treated as feet, and choosing Meters
        /// converts only the printed label text in OnRender, leaving label positions unchanged.
        /// </summary>
        public static readonly DependencyProperty MeasurementUnitProperty = DependencyProperty.Register("MeasurementUnit",
                                                        typeof(EMeasurementUnits),
                                                                typeof(RulerControl),
                                                                new UIPropertyMetadata(EMeasurementUnits.Feet,
                                                                                       OnMeasurementUnitsChanged));

        public EMeasurementUnits MeasurementUnit
        {
            get { return (EMeasurementUnits)GetValue(MeasurementUnitProperty); }
            set { SetValue(MeasurementUnitProperty, value); }
        }

        /// <summary>
        /// MeasurementUnit has no AffectsRender flag, so this callback forces the redraw that
        /// relabels the ruler.
        /// </summary>
        private static void OnMeasurementUnitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RulerControl ruler = (RulerControl)d;
            if (ruler != null)
            {
                ruler.InvalidateVisual();
            }
        }

        /// <summary>
        /// OnRender divides the font size, the text offsets and the control's height or width by
        /// this factor, and also uses it to choose Interval.
        /// </summary>
        public static readonly DependencyProperty ContentScaleProperty = 
            DependencyProperty.Register("ContentScale", typeof(double), typeof(RulerControl),
                                        new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public double ContentScale 
        {
            get { return (double)GetValue(ContentScaleProperty); }
            set { SetValue(ContentScaleProperty, value); }
        }

        /// <summary>
        /// OnRender overwrites this default of 5 on every render because it derives Interval from
        /// ContentScale, so a value set from outside lasts only until the next render.
        /// </summary>
        public static readonly DependencyProperty IntervalProperty =
            DependencyProperty.Register("Interval", typeof(double), typeof(RulerControl),
                                        new UIPropertyMetadata(5.0));

        public double Interval
        {
            get { return (double)GetValue(IntervalProperty); }
            set { SetValue(IntervalProperty, value); }
        }

        public static readonly DependencyProperty SpanIntervalProperty =
            DependencyProperty.Register("SpanInterval", typeof(double), typeof(RulerControl),
                                        new UIPropertyMetadata(5.0));

        public double SpanInterval
        {
            get { return (double)GetValue(SpanIntervalProperty); }
            set { SetValue(SpanIntervalProperty, value); }
        }

        public static readonly DependencyProperty MiddleMaskProperty =
            DependencyProperty.Register("MiddleMask", typeof(int), typeof(RulerControl),
                                        new UIPropertyMetadata(0));

        public int MiddleMask
        {
            get { return (int)GetValue(MiddleMaskProperty); }
            set { SetValue(MiddleMaskProperty, value); }
        }

        /// <summary>
        /// Marker position, in the same units as StartValue and EndValue.
        /// </summary>
        public static readonly DependencyProperty CurrentValueProperty =
            DependencyProperty.Register("CurrentValue", typeof(double), typeof(RulerControl), 
                                        new UIPropertyMetadata(OnCurrentValueChanged));

        /// <summary>
        /// Bindings and animations write the property without going through the CLR setter. Calling
        /// PaintPath here makes sure the marker follows them without replacing the binding.
        /// </summary>
        public static void OnCurrentValueChanged(DependencyObject obj,
                                                            DependencyPropertyChangedEventArgs args)
        {
            RulerControl ruler = obj as RulerControl;
            if (ruler != null)
            {
                ruler.PaintPath();
            }
        }

        public double CurrentValue
        {
            get { return (double)GetValue(CurrentValueProperty); }
            set
            {
                SetValue(CurrentValueProperty, value);
                PaintPath();
            }
        }

        /// <summary>
        /// EndValue is expected to be above StartValue, because OnRender and PaintPath both divide
        /// by EndValue - StartValue.
        /// </summary>
        public static readonly DependencyProperty StartValueProperty = 
            DependencyProperty.Register("StartValue", typeof(double), typeof(RulerControl), 
                                        new FrameworkPropertyMetadata(-25.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public double StartValue
        {
            get { return (double)GetValue(StartValueProperty); }
            set { SetValue(StartValueProperty, value); }
        }

        public static readonly DependencyProperty EndValueProperty =
           DependencyProperty.Register("EndValue", typeof(double), typeof(RulerControl),
                                       new FrameworkPropertyMetadata(25.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public double EndValue
        {
            get { return (double)GetValue(EndValueProperty); }
            set { SetValue(EndValueProperty, value); }
        }


        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(EOrientation), typeof(RulerControl),
                                        new UIPropertyMetadata(EOrientation.Horizontal));

        public EOrientation Orientation
        {
            get { return (EOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        /// <summary>
        /// The default marker is a vertical stem from y 0 to 25 that ends in a triangle 14 wide at
        /// y 49, centred at x 257. PaintPath emits the same shape at the x it computes.
        /// </summary>
        public static readonly DependencyProperty CurrentGeometryProperty =
            DependencyProperty.Register("CurrentGeometry", typeof(Geometry), typeof(RulerControl),
                                        new UIPropertyMetadata(Geometry.Parse("M 257,0 257,25 264,49 250,49 257,25")));

        public Geometry CurrentGeometry
        {
            get { return (Geometry)GetValue(CurrentGeometryProperty); }
            set { SetValue(CurrentGeometryProperty, value); }                                    
        }

        /// <summary>
        /// The SolidColorBrush in the metadata is one default instance, shared by every ruler that
        /// does not set its own brush.
        /// </summary>
        public static readonly DependencyProperty ForegroundBrushProperty =
            DependencyProperty.Register("ForegroundBrush", typeof(Brush), typeof(RulerControl),
                                        new UIPropertyMetadata(new SolidColorBrush(Colors.Black)));

        public Brush ForegroundBrush
        {
            get { return (Brush)GetValue(ForegroundBrushProperty); }
            set { SetValue(ForegroundBrushProperty, value); }
        }

        static RulerControl()
        {
            // Points the default style key at RulerControl, so the control picks up a theme style
            // keyed to its own type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RulerControl), new FrameworkPropertyMetadata(typeof(RulerControl)));
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            RenderOptions.SetEdgeMode(this, EdgeMode.Aliased);

            // A larger zoom gives finer steps: below 2.2 the step is 5, below 4.1 it is 2, and
            // otherwise it is 1. For example, ContentScale 3 gives a step of 2.
            if (ContentScale < 2.2)
            {
                Interval = 5;
            }
            else if(ContentScale < 4.1)
            {
                Interval = 2;
            }
            else
            {
                Interval = 1;
            }
            // Labels are spread over a fixed span of 1200 units whatever the ActualWidth. With the
            // default range of -25 to 25 and Interval 5 there are 10 steps, so labels sit 120
            // units apart.
            double intervalWidth = (1200 / ((EndValue - StartValue) / Interval));

            if (Orientation == EOrientation.Horizontal)
            {
                // Setting Height during render sizes the strip to the scaled label height; for
                // example, ContentScale 2 gives 15.
                double height = 30 / ContentScale;
                this.Height = height;

                // The inclusive bound draws a label at both ends, so the default range gives 11
                // labels, i from 0 to 10. When the range is not a multiple of Interval, the last
                // partial step gets no label.
                for (int i = 0; i <= (EndValue - StartValue) / Interval; i++)
                {
                    double value = StartValue + (i * Interval);
                    if (MeasurementUnit == EMeasurementUnits.Meters) 
                    {
                        // For example, a 5 foot label prints as 1.5, because 5 / 3.2808 is rounded
                        // to one decimal.
                        value = ConvertFeetToMeters(value);
                    }
                    FormattedText text = new FormattedText(value.ToString(), CultureInfo.CurrentUICulture, System.Windows.FlowDirection.LeftToRight, new Typeface("Segoe UI"), 30 / ContentScale, ForegroundBrush, VisualTreeHelper.GetDpi(this).PixelsPerDip);
                    text.TextAlignment = TextAlignment.Center;
                    // Centre alignment puts the middle of each label on its x position, and the
                    // negative y lifts the text by 10 scaled units.
                    drawingContext.DrawText(text, new Point(i * intervalWidth, -10 / ContentScale));
                    
                }
            }
            else
            {
                // Vertical rulers count down from EndValue, so the largest value is at the top.
                double width = 40 / ContentScale;
                this.Width = width;

                for (int i = 0; i <= (EndValue - StartValue) / Interval; i++)
                {
                    double value = EndValue - (i * Interval);
                    if (MeasurementUnit == EMeasurementUnits.Meters)
                    {
                        value = ConvertFeetToMeters(value);
                    }
                    FormattedText text = new FormattedText(value.ToString(), CultureInfo.CurrentUICulture, System.Windows.FlowDirection.LeftToRight, new Typeface("Segoe UI"), 30 / ContentScale, ForegroundBrush, VisualTreeHelper.GetDpi(this).PixelsPerDip);
                    text.TextAlignment = TextAlignment.Right;
                    // The x position equals the control width, so right-aligned text ends at the
                    // right edge. The y offset shifts each label up by 18 scaled units.
                    drawingContext.DrawText(text, new Point(40 / ContentScale, i * intervalWidth - 18 / ContentScale));
                } 
            }
            
        }

        /// <summary>
        /// Uses 3.2808 feet per meter and rounds the result to one decimal.
        /// </summary>
        private double ConvertFeetToMeters(double feet) 
        {
            return Math.Round(feet / 3.2808, 1);
        }

        private double ConvertMeterToFeet(double meter)
        {
            return Math.Round(meter * 3.2808, 1);
        }

        public RulerControl()
        {
            // Loaded gives PaintPath its first chance to run with a Parent set, since earlier
            // calls return early.
            this.Loaded +=new RoutedEventHandler(RulerControl_Loaded);
        }

        void RulerControl_Loaded(object sender, RoutedEventArgs e)
        {
            PaintPath();
        }

        private void PaintPath()
        {
            // Offset of the marker from the start of the ruler, in ruler units.
            double value = (CurrentValue - StartValue);

            // Adds half the gap between the parent's width and this control's width to center
            // within the parent. Without a parent yet, painting waits for the Loaded handler.
            if (Parent == null)
            {
                return;
            }
            // Scales the offset by ActualWidth per unit, then adds the centring gap. Example:
            // ActualWidth 1200 over -25 to 25 gives 24 per unit, so CurrentValue 0 gives 25 * 24 =
            // 600; a 1300-wide parent adds (1300 - 1200) / 2 = 50, giving 650. Only the width is
            // used, whatever the Orientation.
            double leftValue = (ActualWidth / (EndValue - StartValue)) * (value) + 
                                            ((double)Parent.GetValue(ActualWidthProperty) - ActualWidth)/2;

            // Invariant culture keeps the dot as the decimal separator, so a culture that uses
            // commas cannot split a number in the path markup. The shape is the default stem and
            // triangle, shifted to leftValue.
            string path = "M " + leftValue.ToString(CultureInfo.InvariantCulture) + ",0" + " " +
                            leftValue.ToString(CultureInfo.InvariantCulture) + ",25" + " " +
                            (leftValue + 7).ToString(CultureInfo.InvariantCulture) + ",49" + " " +
                            (leftValue - 7).ToString(CultureInfo.InvariantCulture) + ",49" + " " +
                            leftValue.ToString(CultureInfo.InvariantCulture) + ",25";

            CurrentGeometry = Geometry.Parse(path);
        }
    }
}
