/*
 * Draws a compressor's static transfer curve, output level against input level, on a chart built
 * from ChartStyle, DataCollection and DataSeries. Every setting is a WPF dependency property, and
 * the numeric ones that come with Min/Max partners use coercion: each value stays inside its
 * range, and each maximum is kept from falling below its minimum. Any property change calls
 * Refresh, which clears the canvases and rebuilds the whole chart in AddChart. AddChart copies the
 * current property values into new chart objects, samples YPlot at unit steps across the X axis
 * range, and hands the series to DataCollection for drawing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;

namespace CommonUI.Controls
{
    public partial class CompressorGraph : UserControl
    {
        /// <summary>
        /// ChartStyle created by the most recent AddChart. It receives the canvases, labels, axis
        /// ranges and grid settings, and is replaced on every Refresh.
        /// </summary>
        ChartStyle _cs;
        /// <summary>
        /// Collection that the most recent AddChart filled with the one plotted series. Its
        /// AddLines draws that series using _cs.
        /// </summary>
        DataCollection _dc;
        /// <summary>
        /// Series holding the sampled curve points and line styling. It is rebuilt on every redraw.
        /// </summary>
        DataSeries _ds;

        //Properties

        //Specific to this graph
        public static readonly DependencyProperty GainProperty =
            DependencyProperty.Register("Gain",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    0.0,
                    OnGainChange,
                    CoerceGain));

        /// <summary>
        /// Gain shifts the whole curve up or down by its value (see YPlot). It defaults to 0 and is
        /// clamped into [GainMin, GainMax], which default to 0 and 20, so with the defaults a
        /// negative gain cannot take effect.
        /// </summary>
        [Category("Common Properties")]
        public double Gain
        {
            get => (double)GetValue(GainProperty); 
            // SetValue runs CoerceGain before the value is stored, so reading Gain back can return
            // a clamped value. For example, setting 35 while GainMax is 20 reads back 20.
            set => SetValue(GainProperty, value);
        }

        /// <summary>
        /// This static change callback is required by the registration. It casts the sender and
        /// forwards to the instance virtual so derived controls can override the reaction. WPF
        /// raises it only when the effective, coerced value actually changes.
        /// </summary>
        private static void OnGainChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            // Reads the new value through the property rather than e.NewValue; at this point both
            // hold the coerced effective value.
            double newValue = lcd.Gain;
            lcd.OnGainChanged(oldValue, newValue);
        }

        /// <summary>
        /// Any change in gain moves every point of the curve, so the whole chart is redrawn.
        /// </summary>
        protected virtual void OnGainChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Clamps the requested gain between the current GainMin and GainMax, checking the minimum
        /// first. With the defaults (0 to 20), 25 becomes 20 and -3 becomes 0. WPF keeps the
        /// requested value as the base value, so a later CoerceValue can bring it back once the
        /// range widens.
        /// </summary>
        private static object CoerceGain(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double gain = (double)value;
            double maximum = lcd.GainMax;
            double minimum = lcd.GainMin;

            if (gain < minimum)
            {
                return minimum;
            }

            if (gain > maximum)
            {
                return maximum;
            }

            return gain;
        }

        //Specific to this graph
        public static readonly DependencyProperty GainMaxProperty =
            DependencyProperty.Register("GainMax",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    20.0,
                    OnGainMaxChange,
                    CoerceGainMax));

        /// <summary>
        /// Upper bound for Gain. It defaults to 20 and is coerced to be no less than GainMin.
        /// </summary>
        [Category("Common Properties")]
        public double GainMax
        {
            get => (double)GetValue(GainMaxProperty); 
            set => SetValue(GainMaxProperty, value);
        }

        private static void OnGainMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.GainMax;
            lcd.OnGainMaxChanged(oldValue, newValue);
        }

        /// <summary>
        /// Re-coerces Gain against the new maximum before redrawing. Lowering GainMax from 20 to 10
        /// pulls a gain of 15 down to 10; raising GainMax again lets Gain return toward its
        /// requested base value.
        /// </summary>
        protected virtual void OnGainMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(GainProperty);
            Refresh();
        }

        /// <summary>
        /// Lifts GainMax to GainMin whenever it would fall below it; there is no upper limit.
        /// GainMin has no coercion callback of its own, so the ordering between the two is enforced
        /// only from the maximum side.
        /// </summary>
        private static object CoerceGainMax(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double maximum = (double)value;
            double minimum = lcd.GainMin;

            if (maximum < minimum)
            {
                return minimum;
            }

            return maximum;
        }

        //Specific to this graph
        public static readonly DependencyProperty GainMinProperty =
            DependencyProperty.Register("GainMin",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    0.0,
                    OnGainMinChange));

        /// <summary>
        /// Lower bound for Gain, defaulting to 0. It is not coerced, so it may be set above
        /// GainMax; in that case GainMax is lifted to match.
        /// </summary>
        [Category("Common Properties")]
        public double GainMin
        {
            get => (double)GetValue(GainMinProperty); 
            set => SetValue(GainMinProperty, value);
        }

        private static void OnGainMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.GainMin;
            lcd.OnGainMinChanged(oldValue, newValue);
        }

        /// <summary>
        /// Raising the minimum can invalidate both the maximum and Gain. GainMax is re-coerced
        /// first so that Gain is then clamped against a maximum that already respects the new
        /// minimum. Example: with a requested GainMax of 20, setting GainMin to 30 gives an
        /// effective GainMax of 30; setting GainMin back to 0 restores GainMax to 20.
        /// </summary>
        protected virtual void OnGainMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(GainMaxProperty);
            CoerceValue(GainProperty);
            Refresh();
        }

        //Specific to this graph
        public static readonly DependencyProperty ThresholdProperty =
            DependencyProperty.Register("Threshold",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    0.0,
                    OnThresholdChange,
                    CoerceThreshold));

        /// <summary>
        /// Threshold is the input level at which the curve's slope changes (see YPlot). It defaults
        /// to 0 and is clamped into [ThresholdMin, ThresholdMax], which default to -60 and 20.
        /// </summary>
        [Category("Common Properties")]
        public double Threshold
        {
            get => (double)GetValue(ThresholdProperty); 
            set => SetValue(ThresholdProperty, value);
        }

        private static void OnThresholdChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.Threshold;
            lcd.OnThresholdChanged(oldValue, newValue);
        }

        protected virtual void OnThresholdChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Same clamp as CoerceGain, applied over the threshold range. With the defaults, a request
        /// of -75 becomes -60 and a request of 30 becomes 20.
        /// </summary>
        private static object CoerceThreshold(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double threshold = (double)value;
            double maximum = lcd.ThresholdMax;
            double minimum = lcd.ThresholdMin;

            if (threshold < minimum)
            {
                return minimum;
            }

            if (threshold > maximum)
            {
                return maximum;
            }

            return threshold;
        }

        //Specific to this graph
        public static readonly DependencyProperty ThresholdMaxProperty =
            DependencyProperty.Register("ThresholdMax",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    20.0,
                    OnThresholdMaxChange,
                    CoerceThresholdMax));

        /// <summary>
        /// Upper bound for Threshold, defaulting to 20 and coerced to be no less than ThresholdMin.
        /// </summary>
        [Category("Common Properties")]
        public double ThresholdMax
        {
            get => (double)GetValue(ThresholdMaxProperty); 
            set => SetValue(ThresholdMaxProperty, value);
        }

        private static void OnThresholdMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.ThresholdMax;
            lcd.OnThresholdMaxChanged(oldValue, newValue);
        }

        /// <summary>
        /// Re-coerces Threshold so it stays within the changed range, then redraws.
        /// </summary>
        protected virtual void OnThresholdMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(ThresholdProperty);
            Refresh();
        }

        /// <summary>
        /// Lifts ThresholdMax to ThresholdMin if it is set below it. For example, -70 with the
        /// default minimum of -60 becomes -60.
        /// </summary>
        private static object CoerceThresholdMax(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double maximum = (double)value;
            double minimum = lcd.ThresholdMin;

            if (maximum < minimum)
            {
                return minimum;
            }

            return maximum;
        }

        //Specific to this graph
        public static readonly DependencyProperty ThresholdMinProperty =
            DependencyProperty.Register("ThresholdMin",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    -60.0,
                    OnThresholdMinChange));

        /// <summary>
        /// Lower bound for Threshold, defaulting to -60, with no coercion of its own.
        /// </summary>
        [Category("Common Properties")]
        public double ThresholdMin
        {
            get => (double)GetValue(ThresholdMinProperty); 
            set => SetValue(ThresholdMinProperty, value);
        }

        private static void OnThresholdMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.ThresholdMin;
            lcd.OnThresholdMinChanged(oldValue, newValue);
        }

        /// <summary>
        /// Uses the same order as OnGainMinChanged: the maximum is re-coerced first, then the
        /// threshold itself.
        /// </summary>
        protected virtual void OnThresholdMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(ThresholdMaxProperty);
            CoerceValue(ThresholdProperty);
            Refresh();
        }

        //Specific to this graph
        public static readonly DependencyProperty RatioProperty =
            DependencyProperty.Register("Ratio",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    1.0,
                    OnRatioChange,
                    CoerceRatio));

        /// <summary>
        /// Ratio sets how strongly the curve is flattened above the threshold. It defaults to 1 and
        /// is clamped into [RatioMin, RatioMax], which default to 1 and 20, so with the defaults a
        /// ratio below 1 cannot take effect.
        /// </summary>
        [Category("Common Properties")]
        public double Ratio
        {
            get => (double)GetValue(RatioProperty); 
            set => SetValue(RatioProperty, value);
        }

        private static void OnRatioChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.Ratio;
            lcd.OnRatioChanged(oldValue, newValue);
        }

        protected virtual void OnRatioChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Clamps the requested ratio into the current range. With the defaults, 0.5 becomes 1 and
        /// 50 becomes 20.
        /// </summary>
        private static object CoerceRatio(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double ratio = (double)value;
            double maximum = lcd.RatioMax;
            double minimum = lcd.RatioMin;

            if (ratio < minimum)
            {
                return minimum;
            }

            if (ratio > maximum)
            {
                return maximum;
            }

            return ratio;
        }

        //Specific to this graph
        public static readonly DependencyProperty RatioMaxProperty =
            DependencyProperty.Register("RatioMax",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    20.0,
                    OnRatioMaxChange,
                    CoerceRatioMax));

        /// <summary>
        /// Upper bound for Ratio, defaulting to 20 and coerced to be no less than RatioMin.
        /// </summary>
        [Category("Common Properties")]
        public double RatioMax
        {
            get => (double)GetValue(RatioMaxProperty); 
            set => SetValue(RatioMaxProperty, value);
        }

        private static void OnRatioMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.RatioMax;
            lcd.OnRatioMaxChanged(oldValue, newValue);
        }

        /// <summary>
        /// Re-coerces Ratio against the new maximum before redrawing.
        /// </summary>
        protected virtual void OnRatioMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(RatioProperty);
            Refresh();
        }

        /// <summary>
        /// Lifts RatioMax to RatioMin when it would fall below it.
        /// </summary>
        private static object CoerceRatioMax(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double maximum = (double)value;
            double minimum = lcd.RatioMin;

            if (maximum < minimum)
            {
                return minimum;
            }

            return maximum;
        }

        //Specific to this graph
        public static readonly DependencyProperty RatioMinProperty =
            DependencyProperty.Register("RatioMin",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    1.0,
                    OnRatioMinChange));

        /// <summary>
        /// Lower bound for Ratio, defaulting to 1, with no coercion of its own.
        /// </summary>
        [Category("Common Properties")]
        public double RatioMin
        {
            get => (double)GetValue(RatioMinProperty); 
            set => SetValue(RatioMinProperty, value);
        }

        private static void OnRatioMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.RatioMin;
            lcd.OnRatioMinChanged(oldValue, newValue);
        }

        /// <summary>
        /// Re-coerces RatioMax and then Ratio, so the curve is redrawn with a ratio inside the
        /// updated range.
        /// </summary>
        protected virtual void OnRatioMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(RatioMaxProperty);
            CoerceValue(RatioProperty);
            Refresh();
        }

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title",
                typeof(string),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    "Title",
                    OnTitleChange));

        /// <summary>
        /// Chart title text, copied into ChartStyle on each redraw. Its default is "Title".
        /// </summary>
        [Category("Common Properties")]
        public string Title
        {
            get => (string)GetValue(TitleProperty); 
            set => SetValue(TitleProperty, value);
        }

        private static void OnTitleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            string oldValue = (string)e.OldValue;
            string newValue = lcd.Title;
            lcd.OnTitleChanged(oldValue, newValue);
        }

        protected virtual void OnTitleChanged(string oldValue, string newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty TitleVisibilityProperty =
            DependencyProperty.Register("TitleVisibility",
                typeof(Visibility),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    Visibility.Visible,
                    OnTitleVisibilityChange));

        /// <summary>
        /// Controls whether the chart title is shown; copied into ChartStyle on each redraw.
        /// </summary>
        [Category("Common Properties")]
        public Visibility TitleVisibility
        {
            get => (Visibility)GetValue(TitleVisibilityProperty); 
            set => SetValue(TitleVisibilityProperty, value);
        }
        private static void OnTitleVisibilityChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            Visibility oldValue = (Visibility)e.OldValue;
            Visibility newValue = lcd.TitleVisibility;
            lcd.OnTitleVisibilityChanged(oldValue, newValue);
        }

        protected virtual void OnTitleVisibilityChanged(Visibility oldValue, Visibility newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty YLabelProperty =
            DependencyProperty.Register("YLabel",
                typeof(string),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    "Y Axis",
                    OnYLabelChange));

        /// <summary>
        /// Y-axis caption, passed to ChartStyle on each redraw.
        /// </summary>
        [Category("Common Properties")]
        public string YLabel
        {
            get => (string)GetValue(YLabelProperty); 
            set => SetValue(YLabelProperty, value);
        }

        private static void OnYLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            string oldValue = (string)e.OldValue;
            string newValue = lcd.YLabel;
            lcd.OnYLabelChanged(oldValue, newValue);
        }

        protected virtual void OnYLabelChanged(string oldValue, string newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty XLabelProperty =
            DependencyProperty.Register("XLabel",
                typeof(string),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    "X Axis",
                    OnXLabelChange));

        /// <summary>
        /// X-axis caption, passed to ChartStyle on each redraw.
        /// </summary>
        [Category("Common Properties")]
        public string XLabel
        {
            get => (string)GetValue(XLabelProperty); 
            set => SetValue(XLabelProperty, value);
        }

        private static void OnXLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            string oldValue = (string)e.OldValue;
            string newValue = lcd.XLabel;
            lcd.OnXLabelChanged(oldValue, newValue);
        }

        protected virtual void OnXLabelChanged(string oldValue, string newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty XAxisMaxProperty =
            DependencyProperty.Register("XAxisMax",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    20.0,
                    OnXAxisMaxChange,
                    CoerceXAxisMax));

        /// <summary>
        /// Upper end of the X (input) range, defaulting to 20 and coerced to be no less than
        /// XAxisMin. AddChart samples the curve across this range, so widening it adds points.
        /// </summary>
        [Category("Common Properties")]
        public double XAxisMax
        {
            get => (double)GetValue(XAxisMaxProperty); 
            set => SetValue(XAxisMaxProperty, value);
        }

        private static void OnXAxisMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.XAxisMax;
            lcd.OnXAxisMaxChanged(oldValue, newValue);
        }

        /// <summary>
        /// Re-runs CoerceXAxisMax on this property's own base value before redrawing.
        /// </summary>
        protected virtual void OnXAxisMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(XAxisMaxProperty);
            Refresh();
        }

        /// <summary>
        /// Raises XAxisMax to XAxisMin when it is set below it. With XAxisMin at -40, a request of
        /// -50 gives -40, which leaves a range of a single point.
        /// </summary>
        private static object CoerceXAxisMax(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double maximum = (double)value;
            double minimum = lcd.XAxisMin;

            if (maximum < minimum)
            {
                return minimum;
            }

            return maximum;
        }

        public static readonly DependencyProperty XAxisMinProperty =
            DependencyProperty.Register("XAxisMin",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    -40.0,
                    OnXAxisMinChange));

        /// <summary>
        /// Lower end of the X range, defaulting to -40, with no coercion of its own.
        /// </summary>
        [Category("Common Properties")]
        public double XAxisMin
        {
            get => (double)GetValue(XAxisMinProperty); 
            set => SetValue(XAxisMinProperty, value);
        }

        private static void OnXAxisMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.XAxisMin;
            lcd.OnGXAxisMinChanged(oldValue, newValue);
        }

        /// <summary>
        /// Changing the minimum re-coerces XAxisMax so the range stays ordered, then redraws.
        /// </summary>
        protected virtual void OnGXAxisMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(XAxisMaxProperty);
            Refresh();
        }

        public static readonly DependencyProperty YAxisMaxProperty =
            DependencyProperty.Register("YAxisMax",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    20.0,
                    OnYAxisMaxChange,
                    CoerceYAxisMax));

        /// <summary>
        /// Upper end of the Y (output) axis, defaulting to 20 and coerced to be at least YAxisMin.
        /// It only sets the drawn axis range; YPlot values are computed without reference to it.
        /// </summary>
        [Category("Common Properties")]
        public double YAxisMax
        {
            get => (double)GetValue(YAxisMaxProperty); 
            set => SetValue(YAxisMaxProperty, value);
        }

        private static void OnYAxisMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.YAxisMax;
            lcd.OnYAxisMaxChanged(oldValue, newValue);
        }

        protected virtual void OnYAxisMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(YAxisMaxProperty);
            Refresh();
        }

        /// <summary>
        /// Same clamp as CoerceXAxisMax, applied to the Y axis.
        /// </summary>
        private static object CoerceYAxisMax(DependencyObject d, object value)
        {
            CompressorGraph lcd = (CompressorGraph)d;
            double maximum = (double)value;
            double minimum = lcd.YAxisMin;

            if (maximum < minimum)
            {
                return minimum;
            }

            return maximum;
        }

        public static readonly DependencyProperty YAxisMinProperty =
            DependencyProperty.Register("YAxisMin",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    -40.0,
                    OnYAxisMinChange));

        [Category("Common Properties")]
        public double YAxisMin
        {
            // Lower end of the Y axis, defaulting to -40.
            get => (double)GetValue(YAxisMinProperty); 
            set => SetValue(YAxisMinProperty, value);
        }

        private static void OnYAxisMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.YAxisMin;
            lcd.OnGYAxisMinChanged(oldValue, newValue);
        }

        /// <summary>
        /// Re-coerces YAxisMax against the new minimum, then redraws.
        /// </summary>
        protected virtual void OnGYAxisMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(YAxisMaxProperty);
            Refresh();
        }

        public static readonly DependencyProperty PlotBrushProperty =
            DependencyProperty.Register("PlotBrush",
                typeof(Brush),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    Brushes.Green,
                    OnPlotBrushChange));

        /// <summary>
        /// Stroke brush for the curve, copied into the DataSeries; the default is green.
        /// </summary>
        [Category("Common Properties")]
        public Brush PlotBrush
        {
            get => (Brush)GetValue(PlotBrushProperty); 
            set => SetValue(PlotBrushProperty, value);
        }

        private static void OnPlotBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            Brush oldValue = (Brush)e.OldValue;
            Brush newValue = lcd.PlotBrush;
            lcd.OnPlotBrushChanged(oldValue, newValue);
        }

        protected virtual void OnPlotBrushChanged(Brush oldValue, Brush newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty LineThicknessProperty =
            DependencyProperty.Register("LineThickness",
                typeof(double),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    1.0,
                    OnLineThicknessChange));

        /// <summary>
        /// Stroke thickness of the curve, passed to DataSeries; the default is 1.
        /// </summary>
        [Category("Common Properties")]
        public double LineThickness
        {
            get => (double)GetValue(LineThicknessProperty); 
            set => SetValue(LineThicknessProperty, value);
        }

        private static void OnLineThicknessChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            double oldValue = (double)e.OldValue;
            double newValue = lcd.LineThickness;
            lcd.OnLineThicknessChanged(oldValue, newValue);
        }

        protected virtual void OnLineThicknessChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty LinePatternProperty =
            DependencyProperty.Register("LinePattern",
                typeof(DataSeries.LinePatternEnum),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    DataSeries.LinePatternEnum.Solid,
                    OnLinePatternChange));

        /// <summary>
        /// Dash style of the curve, using DataSeries' own pattern enum; the default is solid.
        /// </summary>
        [Category("Common Properties")]
        public DataSeries.LinePatternEnum LinePattern
        { 
            get => (DataSeries.LinePatternEnum)GetValue(LinePatternProperty); 
            set => SetValue(LinePatternProperty, value);
        }

        private static void OnLinePatternChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            DataSeries.LinePatternEnum oldValue = (DataSeries.LinePatternEnum)e.OldValue;
            DataSeries.LinePatternEnum newValue = lcd.LinePattern;
            lcd.OnLinePatternChanged(oldValue, newValue);
        }

        protected virtual void OnLinePatternChanged(DataSeries.LinePatternEnum oldValue, DataSeries.LinePatternEnum newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty GridBrushProperty =
            DependencyProperty.Register("GridBrush",
                typeof(Brush),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    Brushes.Black,
                    OnGridBrushChange));

        /// <summary>
        /// Gridline brush, handed to ChartStyle as GridlineColor; the default is black.
        /// </summary>
        [Category("Common Properties")]
        public Brush GridBrush
        {
            get => (Brush)GetValue(GridBrushProperty); 
            set => SetValue(GridBrushProperty, value);
        }

        private static void OnGridBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            Brush oldValue = (Brush)e.OldValue;
            Brush newValue = lcd.GridBrush;
            lcd.OnGridBrushChanged(oldValue, newValue);
        }

        protected virtual void OnGridBrushChanged(Brush oldValue, Brush newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty GridlinePatternProperty =
            DependencyProperty.Register("GridlinePattern",
                typeof(ChartStyle.GridlinePatternEnum),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    ChartStyle.GridlinePatternEnum.Dot,
                    OnGridlinePatternChange));

        /// <summary>
        /// Gridline dash pattern, taken from ChartStyle's enum; the default is dotted.
        /// </summary>
        [Category("Common Properties")]
        public ChartStyle.GridlinePatternEnum GridlinePattern
        {
            get => (ChartStyle.GridlinePatternEnum)GetValue(GridlinePatternProperty); 
            set => SetValue(GridlinePatternProperty, value);
        }

        private static void OnGridlinePatternChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            ChartStyle.GridlinePatternEnum oldValue = (ChartStyle.GridlinePatternEnum)e.OldValue;
            ChartStyle.GridlinePatternEnum newValue = lcd.GridlinePattern;
            lcd.OnGridlinePatternChanged(oldValue, newValue);
        }

        protected virtual void OnGridlinePatternChanged(ChartStyle.GridlinePatternEnum oldValue, ChartStyle.GridlinePatternEnum newValue)
        {
            Refresh();
        }

        public static readonly DependencyProperty GridBackgroundBrushProperty =
            DependencyProperty.Register("GridBackgroundBrush",
                typeof(Brush),
                typeof(CompressorGraph),
                new FrameworkPropertyMetadata(
                    Brushes.White,
                    OnGridBackgroundBrushChange));

        /// <summary>
        /// Fill drawn behind the grid; the default is white.
        /// </summary>
        [Category("Common Properties")]
        public Brush GridBackgroundBrush
        {
            get => (Brush)GetValue(GridBackgroundBrushProperty); 
            set => SetValue(GridBackgroundBrushProperty, value);
        }

        private static void OnGridBackgroundBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph lcd = (CompressorGraph)sender;

            Brush oldValue = (Brush)e.OldValue;
            Brush newValue = lcd.GridBackgroundBrush;
            lcd.OnGridBackgroundBrushChanged(oldValue, newValue);
        }

        protected virtual void OnGridBackgroundBrushChanged(Brush oldValue, Brush newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Computes the static transfer curve. Below the threshold, output equals input plus gain,
        /// a slope of 1. From the threshold on, the excess (x - threshold) is cut by the factor (1
        /// - 1/ratio), leaving a slope of 1/ratio. Example with threshold -20, ratio 4 and gain 0:
        /// input -10 gives -10 - 10 × 0.75 = -17.5, while input -30 gives -30. A ratio of 1 makes
        /// both branches identical.
        /// </summary>
        private static double YPlot(double x, double theshold, double ratio, double gain)
        {
            if (x < theshold)
            {
                return x + gain;
            }
            else
            {
                // At x equal to the threshold the subtracted term is zero, so the two branches
                // meet and the curve is continuous.
                return x + gain - ((x - theshold) * (1.0 - 1.0 / ratio));
            }
        }

        /// <summary>
        /// Builds the XAML-defined visual tree. Nothing is drawn until Refresh runs, either from a
        /// property change or from ChartGrid_SizeChanged.
        /// </summary>
        public CompressorGraph()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the chart from nothing. A fresh ChartStyle receives the canvases and the
        /// current property values, then lays out the chart with the three text blocks. A fresh
        /// DataSeries is styled from the line properties and filled with curve points, and
        /// DataCollection draws it via AddLines. Refresh clears the canvases before calling this.
        /// </summary>
        private void AddChart()
        {
            _cs = new ChartStyle();
            _dc = new DataCollection();
            _ds = new DataSeries();

            _cs.ChartCanvas = chartCanvas;
            _cs.TextCanvas = textCanvas;
            _cs.TitleVisibility = TitleVisibility;
            _cs.Title = Title;
            _cs.YLabel = YLabel;
            _cs.XLabel = XLabel;
            _cs.Xmin = XAxisMin;
            _cs.Xmax = XAxisMax;
            _cs.Ymin = YAxisMin;
            _cs.Ymax = YAxisMax;
            _cs.GridlinePattern = GridlinePattern;
            _cs.GridlineColor = GridBrush;
            _cs.GridBackgroundBrush = GridBackgroundBrush;
            _cs.AddChartStyle(tbTitle, tbXLabel, tbYLabel);

            _ds = new DataSeries
            {
                LineColor = PlotBrush,
                LinePattern = LinePattern,
                LineThickness = LineThickness
            };

            // Samples the curve at steps of 1 starting at XAxisMin and stopping at XAxisMax. The
            // default range of -40 to 20 gives 61 points. A fractional minimum shifts every
            // sample: -40.5 gives -40.5, -39.5, and so on up to 19.5. Equal minimum and maximum
            // give a single point.
            for (double i = XAxisMin; i <= XAxisMax; i++)
            {
                // Threshold, Ratio and Gain read here are the coerced effective values, so the
                // plotted curve always reflects the clamped settings.
                _ds.LineSeries.Points.Add(new Point(i, YPlot(i, Threshold, Ratio, Gain)));
            }

            // The collection holds only this one series, so AddLines draws a single curve.
            _dc.DataList.Add(_ds);

            _dc.AddLines(_cs);
        }

        /// <summary>
        /// Common redraw path used by every property callback and by the size handler. It sizes the
        /// text canvas to the grid's current actual size, discards the previous drawing, then calls
        /// AddChart.
        /// </summary>
        private void Refresh()
        {
            textCanvas.Width = chartGrid.ActualWidth;
            textCanvas.Height = chartGrid.ActualHeight;

            // Keeps the first child of textCanvas and removes all later ones, then empties
            // chartCanvas completely before the new chart is added.
            textCanvas.Children.RemoveRange(1, textCanvas.Children.Count - 1);
            chartCanvas.Children.Clear();

            AddChart();

        }
        /// <summary>
        /// Redraws when the chart grid is resized, because Refresh re-reads the grid's ActualWidth
        /// and ActualHeight.
        /// </summary>
        private void ChartGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Refresh();
        }
    }
}
