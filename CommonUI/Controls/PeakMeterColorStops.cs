/*
 * Draws a WPF vertical level meter: a bar for the current Level and a held peak marker over a
 * track, both scaled from the Minimum to Maximum range onto the track's pixel height. Dependency
 * properties carry the levels, colors and settings, and their change callbacks push each new value
 * into the template parts that OnApplyTemplate looks up. Every method that touches a part does
 * nothing until OnApplyTemplate has run. A DispatcherTimer started on Loaded and stopped on
 * Unloaded drops the peak back to the current level once PeakHoldTime seconds pass without a new
 * high. Gradient offsets given as levels are turned into fractions of the range and stored in
 * internal properties, and the peak label switches to ClipForeground while the peak is at or above
 * ClipLevel and ShowClip is on.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using Common;

namespace CommonUI.Controls {
    /// <summary>
    /// Meter control
    /// </summary>
    [TemplatePart(Name = "PART_Label", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_PeakLevel", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_PeakIndicator", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_PeakLabel", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_Track", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_Indicator ", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_AnalogLevel", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_DisabledBackground", Type = typeof(Border))]
    public class PeakMeterColorStops : Control {

        #region Constructor
        /// <summary>
        /// Overriding the default style key makes WPF look up this control's default style and
        /// template under its own type instead of under Control's. That template is where the named
        /// parts read in OnApplyTemplate come from.
        /// </summary>
        static PeakMeterColorStops() {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(PeakMeterColorStops),
                new FrameworkPropertyMetadata(typeof(PeakMeterColorStops)));
        }

        /// <summary>
        /// Hooks the load, unload and timer events once per instance. The timer is only created
        /// here; it does not run until Meter_Loaded starts it.
        /// </summary>
        public PeakMeterColorStops() {
            Loaded += Meter_Loaded;
            Unloaded += Meter_Unloaded;
            _peakTimer.Tick += _peakTimer_Tick;
            // With the registered defaults (peak enabled, active, PeakLevel at PEAK_MINIMUM), the
            // last test is -99 > -99, which is false. A new meter therefore starts with
            // IsPeakVisible false, even though that property is registered with a default of true.
            IsPeakVisible = this.IsPeakEnabled && this.IsActive && this.PeakLevel > PEAK_MINIMUM;
        }
        #endregion //Constructor

        #region Constants
        /// <summary>
        /// Default and floor value for PeakLevel. The peak counts as visible only when it is
        /// strictly above this value, so a peak that was never raised stays hidden.
        /// </summary>
        private const double PEAK_MINIMUM = -99;
        /// <summary>
        /// Default PeakHoldTime, in seconds; TimeSpan.FromSeconds turns it into the timer interval
        /// of 1.5 seconds.
        /// </summary>
        private const double PEAKHOLDTIME_DEFAULT = 1.5;
        /// <summary>
        /// Together with MAXIMUM_DEFAULT this gives a default range of -30 to 20, a span of 50
        /// units, which the worked numbers below use.
        /// </summary>
        private const double MINIMUM_DEFAULT = -30;
        private const double MAXIMUM_DEFAULT = 20;
        /// <summary>
        /// Equal to MINIMUM_DEFAULT, so a fresh meter's Level sits at the bottom of the scale and
        /// its bar is drawn with zero height.
        /// </summary>
        private const double LEVEL_DEFAULT = -30;
        private const double TICKFREQUENCY_DEFAULT = 10;
        private const string CAPTION_DEFAULT = "Meter";
        /// <summary>
        /// Equal to MAXIMUM_DEFAULT, so with the defaults the peak label changes color only when
        /// the peak reaches full scale.
        /// </summary>
        private const double CLIPLEVEL_DEFAULT = 20;
        #endregion

        #region Fields
        /// <summary>
        /// Template parts. Each is filled by EnforceInstance in OnApplyTemplate, so afterwards it
        /// holds either the named element or a new detached instance. All of them are null before
        /// that, which is what _templateApplied guards against.
        /// </summary>
        private TextBlock _label;
        /// <summary>
        /// Rectangle whose Height marks the clamped peak level, set in UpdatePeakLevelIndicator.
        /// </summary>
        private Rectangle _peakLevelControl;
        private Rectangle _peakLevelIndicator;
        /// <summary>
        /// Shows PeakLevel rounded to a whole number. The PeakLevel and ShowClip callbacks recolor
        /// it for the clip state.
        /// </summary>
        private TextBlock _peakLabel;
        /// <summary>
        /// Bar whose Height shows the clamped current level, set in UpdateLevelIndicator.
        /// </summary>
        private Rectangle _levelIndicator;
        /// <summary>
        /// Its ActualHeight is the full-scale pixel height that both the bar and the peak marker
        /// are scaled against. It is read at each redraw, not cached.
        /// </summary>
        private Rectangle _levelTrack;
        private TextBlock _analogLevel;
        /// <summary>
        /// One timer per meter. It ticks on the dispatcher thread, so its Tick handler can set
        /// dependency properties and template parts directly. UpdatePeakLevelIndicator restarts it
        /// on each new high.
        /// </summary>
        private DispatcherTimer _peakTimer =
            new DispatcherTimer();
        private Border _disabledBackground;
        /// <summary>
        /// Set true as the last step of OnApplyTemplate. UpdateLevelIndicator,
        /// UpdatePeakLevelIndicator and the clip-color callbacks test it before touching any part
        /// field.
        /// </summary>
        private bool _templateApplied = false;
        #endregion

        #region Dependency Properties

        #region Level
        /// <summary>
        /// The default Level equals the default Minimum, so the bar starts empty. Each change runs
        /// OnLevelPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty LevelProperty =
            DependencyProperty.Register(
                "Level",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    LEVEL_DEFAULT,
                    OnLevelPropertyChanged)
                );

        /// <summary>
        /// Every Level change redraws the bar. Through UpdateLevelIndicator, it can also raise
        /// PeakLevel and restart the hold timer when the new level is a new high. Before the
        /// template is applied, the call does nothing.
        /// </summary>
        static void OnLevelPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter =
                (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null)
                meter.UpdateLevelIndicator();
        }

        /// <summary>
        /// Gets or sets the Level property. This dependency property 
        /// indicates the level value of the meter.
        /// </summary>
        [Category("Common Properties")]
        public double Level {
            get {
                return (double) GetValue(LevelProperty);
            }
            set {
                SetValue(LevelProperty, value);
            }
        }
        #endregion

        #region PeakLevel
        /// <summary>
        /// Defaults to PEAK_MINIMUM, which keeps the peak hidden until something raises it above
        /// that floor.
        /// </summary>
        public static readonly DependencyProperty PeakLevelProperty =
            DependencyProperty.Register(
                "PeakLevel",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    PEAK_MINIMUM,
                    OnPeakLevelPropertyChanged)
                );

        /// <summary>
        /// Runs for every PeakLevel change, including those made by UpdatePeakLevelIndicator and by
        /// the timer tick. This keeps visibility and the label color tied to the latest peak.
        /// </summary>
        static void OnPeakLevelPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter =
                (PeakMeterColorStops) d as PeakMeterColorStops;
            double peak = (double) e.NewValue;
            // The peak shows only when the meter is active, peak display is enabled and the new
            // peak is strictly above PEAK_MINIMUM; a peak of -99 hides it, while -98 shows it.
            meter.IsPeakVisible = meter.IsActive && meter.IsPeakEnabled && peak > PEAK_MINIMUM;
            // The label color is touched only after the template is applied and while ShowClip is
            // on. With ShowClip off, the label keeps whatever brush the ShowClip callback last
            // gave it.
            if (meter._templateApplied && meter.ShowClip) {
                // The comparison is inclusive. With ClipLevel 20, a peak of exactly 20 takes
                // ClipForeground, and a later peak of 19.9 switches back.
                if (peak >= meter.ClipLevel) {
                    meter._peakLabel.Foreground = meter.ClipForeground;
                } else {
                    // Below the clip level, the label returns to the control's own Foreground
                    // brush.
                    meter._peakLabel.Foreground = meter.Foreground;
                }
            }
        }

        /// <summary>
        /// Gets or sets the PeakLevel property. This dependency property 
        /// indicates the peak level value of the meter.
        /// </summary>
        [Category("Common Properties")]
        public double PeakLevel {
            get {
                return (double) GetValue(PeakLevelProperty);
            }
            set {
                SetValue(PeakLevelProperty, value);
            }
        }
        #endregion

        #region PeakForeground

        /// <summary>
        /// Registered with an opaque white solid brush as its default.
        /// </summary>
        public static DependencyProperty PeakForegroundProperty =
            DependencyProperty.Register(
                "PeakForeground",
                typeof(Brush),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff)))
                );

        /// <summary>
        /// Gets or sets the PeakLabel foreground under normal conditions.
        /// </summary>
        [Category("Common Properties")]
        public Brush PeakForeground {
            get {
                return (Brush) GetValue(PeakForegroundProperty);
            }
            set {
                SetValue(PeakForegroundProperty, value);
            }
        }
        #endregion

        #region DisabledBackground
        /// <summary>
        /// Registered with a mid-grey solid brush as its default.
        /// </summary>
        public static DependencyProperty DisabledBackgroundProperty =
            DependencyProperty.Register(
                "DisabledBackground",
                typeof(Brush),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    new SolidColorBrush(Color.FromRgb(0xA5, 0xA5, 0xA5)))
                );

        /// <summary>
        /// Gets or sets the DisabledBackground property.
        /// </summary>
        [Category("Common Properties")]
        public Brush DisabledBackground {
            get {
                return (Brush) GetValue(DisabledBackgroundProperty);
            }
            set {
                SetValue(DisabledBackgroundProperty, value);
            }
        }
        #endregion

        #region DisabledForeground
        /// <summary>
        /// The default brush takes the system gray-text color once, when the property is
        /// registered.
        /// </summary>
        public static DependencyProperty DisabledForegroundProperty =
            DependencyProperty.Register(
                "DisabledForeground",
                typeof(Brush),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    new SolidColorBrush(SystemColors.GrayTextColor))
                );

        /// <summary>
        /// Gets or sets the DisabledForeground property.
        /// </summary>
        [Category("Common Properties")]
        public Brush DisabledForeground {
            get {
                return (Brush) GetValue(DisabledForegroundProperty);
            }
            set {
                SetValue(DisabledForegroundProperty, value);
            }
        }
        #endregion

        #region ClipLevel

        /// <summary>
        /// ClipLevel has no change callback. A new value affects the label color only at the next
        /// PeakLevel or ShowClip change.
        /// </summary>
        public static readonly DependencyProperty ClipLevelProperty =
            DependencyProperty.Register(
                "ClipLevel",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    CLIPLEVEL_DEFAULT)
                );

        /// <summary>
        /// Gets or sets the ClipLevel property. The ClipLevel property
        /// is a threshold level that when exceeded triggers the clip
        /// detection.
        /// </summary>
        [Category("Common Properties")]
        public double ClipLevel {
            get {
                return (double) GetValue(ClipLevelProperty);
            }
            set {
                SetValue(ClipLevelProperty, value);
            }
        }
        #endregion

        #region ClipForeground
        public static DependencyProperty ClipForegroundProperty =
            DependencyProperty.Register(
                "ClipForeground",
                typeof(Brush),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    new SolidColorBrush(Color.FromRgb(0xff, 0, 0)))
                );

        /// <summary>
        /// Gets or sets the peak label foreground color in the event of a clip condition.
        /// </summary>
        [Category("Common Properties")]
        public Brush ClipForeground {
            get {
                return (Brush) GetValue(ClipForegroundProperty);
            }
            set {
                SetValue(ClipForegroundProperty, value);
            }
        }
        #endregion

        #region ShowClip
        public static readonly DependencyProperty ShowClipProperty =
            DependencyProperty.Register(
                "ShowClip",
                typeof(bool),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    true,
                    OnShowClipPropertyChanged)
                );

        /// <summary>
        /// Reapplies the label color when ShowClip flips, but only once the template parts exist.
        /// </summary>
        static void OnShowClipPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d;
            if (meter._templateApplied) {
                bool showClip = (bool) e.NewValue;
                if (!showClip) {
                    // Turning clip display off always resets the label to Foreground, even while
                    // the peak is above ClipLevel.
                    meter._peakLabel.Foreground = meter.Foreground;
                } else {
                    // Turning it on recolors only when the peak is already at or above ClipLevel.
                    // Otherwise the brush already on the label is kept.
                    if (meter.PeakLevel >= meter.ClipLevel) {
                        meter._peakLabel.Foreground = meter.ClipForeground;
                    }
                }
            }
        }

        /// <summary>
        /// Indicates whether the peak label changes color when the clip level is reached.
        /// </summary>
        [Category("Common Properties")]
        public bool ShowClip {
            get {
                return (bool) GetValue(ShowClipProperty);
            }
            set {
                SetValue(ShowClipProperty, value);
            }
        }
        #endregion

        #region Minimum
        /// <summary>
        /// Minimum has no change callback. Bar and peak heights pick up a new value at their next
        /// redraw. The gradient fractions pick it up only at the next offset change or at Loaded,
        /// through UpdateGradients.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(
                "Minimum",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    MINIMUM_DEFAULT)
                );

        /// <summary>
        /// Lower end of the scale. Levels below it are clamped to it, and it is subtracted before
        /// scaling, so it maps to zero height and to fraction 0.
        /// </summary>
        [Category("Common Properties")]
        public double Minimum {
            get {
                return (double) GetValue(MinimumProperty);
            }
            set {
                SetValue(MinimumProperty, value);
            }
        }
        #endregion // Minimum

        #region Maximum
        /// <summary>
        /// Upper end of the scale, also without a change callback. Levels above it are clamped, so
        /// it maps to the full track height and to fraction 1.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(
                "Maximum",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    MAXIMUM_DEFAULT)
                );

        /// <summary>
        /// Provides a way of getting or setting the full-scale maximum value of the meter.
        /// </summary>
        [Category("Common Properties")]
        public double Maximum {
            get {
                return (double) GetValue(MaximumProperty);
            }
            set {
                SetValue(MaximumProperty, value);
            }
        }

        #endregion //Maximum

        #region IsPeakEnabled
        /// <summary>
        /// Enabled by default. Turning it off hides the peak marker without changing PeakLevel.
        /// </summary>
        public static readonly DependencyProperty IsPeakEnabledProperty =
            DependencyProperty.Register(
                "IsPeakEnabled",
                typeof(bool),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    true,
                    OnIsPeakEnabledPropertyChanged)
                );

        /// <summary>
        /// Recomputes IsPeakVisible with the new flag. Turning it off hides the peak; turning it on
        /// shows the peak only if the meter is active and PeakLevel is above PEAK_MINIMUM.
        /// </summary>
        static void OnIsPeakEnabledPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter =
                (PeakMeterColorStops) d as PeakMeterColorStops;
            bool enabled = (bool) e.NewValue;
            meter.IsPeakVisible = meter.IsActive && enabled && meter.PeakLevel > PEAK_MINIMUM;
        }

        /// <summary>
        /// Indicates whether the peak indicator should be visible or not
        /// </summary>
        [Category("Common Properties")]
        public bool IsPeakEnabled {
            get {
                return (bool) GetValue(IsPeakEnabledProperty);
            }
            set {
                SetValue(IsPeakEnabledProperty, value);
            }
        }
        #endregion

        #region IsPeakVisible
        /// <summary>
        /// Output of the meter rather than a setting. The constructor and the PeakLevel,
        /// IsPeakEnabled and IsActive callbacks assign it, so a value set from outside lasts only
        /// until the next of those runs.
        /// </summary>
        public static readonly DependencyProperty IsPeakVisibleProperty =
            DependencyProperty.Register(
                "IsPeakVisible",
                typeof(bool),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    true)
                );
        /// <summary>
        /// Indicates if the peak is visible. Because the peak visibility may change
        /// depending on several circumstances such as whether the meter is active
        /// and whether the peak level is above the lowest value, this property is
        /// meant to work in conjunction with IsPeakEnabled because the meter decides
        /// for you whether the peak indicator should be visible or not.
        /// </summary>
        public bool IsPeakVisible {
            get {
                return (bool) GetValue(IsPeakVisibleProperty);
            }
            set {
                SetValue(IsPeakVisibleProperty, value);
            }
        }
        #endregion //IsPeakVisible

        #region PeakHoldTime
        /// <summary>
        /// Hold time in seconds. Each change is copied into the timer's interval.
        /// </summary>
        public static readonly DependencyProperty PeakHoldTimeProperty =
            DependencyProperty.Register(
                "PeakHoldTime",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    PEAKHOLDTIME_DEFAULT,
                    OnPeakHoldTimePropertyChanged)
                );

        /// <summary>
        /// Reads the property instead of e.NewValue; both hold the new value when the callback
        /// runs. WPF calls the callback only when the value actually changes, which is why
        /// Meter_Loaded sets the interval again.
        /// </summary>
        static void OnPeakHoldTimePropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d;
            double newvalue = meter.PeakHoldTime;
            meter._peakTimer.Interval =
                TimeSpan.FromSeconds(newvalue);
        }

        /// <summary>
        /// Gets or sets the amount of time in seconds that the peak 
        /// level will remain visible before dropping to the meter's current 
        /// level
        /// </summary>
        public double PeakHoldTime {
            get {
                return (double) GetValue(PeakHoldTimeProperty);
            }
            set {
                SetValue(PeakHoldTimeProperty, value);
            }
        }
        #endregion

        #region Caption
        public static DependencyProperty CaptionProperty =
            DependencyProperty.Register(
                "Caption",
                typeof(string),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    CAPTION_DEFAULT)
                );

        /// <summary>
        /// Gets or sets a simple caption to identify the meter.
        /// </summary>
        [Category("Common Properties")]
        public string Caption {
            get {
                return (string) GetValue(CaptionProperty);
            }
            set {
                SetValue(CaptionProperty, value);
            }
        }
        #endregion //Caption

        #region IsTickBarVisible
        public static readonly DependencyProperty IsTickBarVisibleProperty =
            DependencyProperty.Register(
                "IsTickBarVisible",
                typeof(bool),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    true)
                );

        /// <summary>
        /// Indicates whether or not the tick bar should be visible.
        /// </summary>
        [Category("Common Properties")]
        public bool IsTickBarVisible {
            get {
                return (bool) GetValue(IsTickBarVisibleProperty);
            }
            set {
                SetValue(IsTickBarVisibleProperty, value);
            }
        }
        #endregion

        #region TickFrequency
        public static readonly DependencyProperty TickFrequencyProperty =
            DependencyProperty.Register(
                "TickFrequency",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    TICKFREQUENCY_DEFAULT)
                );

        /// <summary>
        /// Gets or sets the tick frequency of the tick bar.
        /// </summary>
        [Category("Common Properties")]
        public double TickFrequency {
            get {
                return (double) GetValue(TickFrequencyProperty);
            }
            set {
                SetValue(TickFrequencyProperty, value);
            }
        }
        #endregion

        #region IsActive
        public static DependencyProperty IsActiveProperty =
            DependencyProperty.Register(
                "IsActive",
                typeof(bool),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    true,
                    OnIsActivePropertyChanged)
                );

        /// <summary>
        /// Deactivating hides the peak and forces Level down to Minimum. Through
        /// OnLevelPropertyChanged, that redraws an empty bar, while PeakLevel itself is left as it
        /// was.
        /// </summary>
        static void OnIsActivePropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d;
            bool isActive = (bool) e.NewValue;
            if (!isActive) {
                meter.IsPeakVisible = false;
                // If PeakLevel is below Minimum, this redraw raises PeakLevel to Minimum.
                // IsPeakVisible still stays false, because IsActive is already false when the
                // PeakLevel callback checks it.
                meter.Level = meter.Minimum;
            } else {
                // On reactivation, the peak shows only if enabled and above PEAK_MINIMUM. In any
                // other case IsPeakVisible is not touched, which after a deactivation leaves it
                // false.
                if (isActive && meter.IsPeakEnabled && meter.PeakLevel > PEAK_MINIMUM) {
                    meter.IsPeakVisible = true;
                }
            }
        }

        /// <summary>
        /// A true/false indication on whether the meter is in use. If it isn't it disables the meter.
        /// </summary>
        [Category("Common Properties")]
        public bool IsActive {
            get {
                return (bool) GetValue(IsActiveProperty);
            }
            set {
                SetValue(IsActiveProperty, value);
            }
        }
        #endregion

        #region MeterUnits
        /// <summary>
        /// Registered with the text "dB" as its default.
        /// </summary>
        public static DependencyProperty MeterUnitsProperty =
            DependencyProperty.Register(
                "MeterUnits",
                typeof(string),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    "dB")
                );

        /// <summary>
        /// Indicates the unit of measurement being used. Mostly a cosmetic aid to remind users
        /// what they're dealing with.
        /// </summary>
        [Category("Common Properties")]
        public string MeterUnits {
            get {
                return (string) GetValue(MeterUnitsProperty);
            }
            set {
                SetValue(MeterUnitsProperty, value);
            }
        }
        #endregion

        #region Gradient1Color

        public static readonly DependencyProperty Gradient1ColorProperty =
            DependencyProperty.Register(
                "Gradient1Color",
                typeof(Color),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    Color.FromRgb(0, 128, 0))
                );

        [Category("Common Properties")]
        public Color Gradient1Color {
            get {
                return (Color) GetValue(Gradient1ColorProperty);
            }
            set {
                SetValue(Gradient1ColorProperty, value);
            }
        }
        #endregion

        #region Gradient1OffsetStartPercentage
        /// <summary>
        /// Internal and registered without metadata, so it starts at 0.0 until LevelToPercentage
        /// fills it from Gradient1OffsetStart. The result is not clamped to the 0 to 1 range.
        /// </summary>
        internal static DependencyProperty Gradient1OffsetStartPercentageProperty =
            DependencyProperty.Register(
                "Gradient1OffsetStartPercentage",
                typeof(double),
                typeof(PeakMeterColorStops));

        internal double Gradient1OffsetStartPercentage {
            get {
                return (double) GetValue(Gradient1OffsetStartPercentageProperty);
            }
            set {
                SetValue(Gradient1OffsetStartPercentageProperty, value);
            }
        }
        #endregion

        #region Gradient1OffsetStart

        /// <summary>
        /// The default of -30 equals the default Minimum, so on the default -30 to 20 range its
        /// fraction is (-30 - -30) / 50 = 0.
        /// </summary>
        public static DependencyProperty Gradient1OffsetStartProperty =
            DependencyProperty.Register(
                "Gradient1OffsetStart",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    LEVEL_DEFAULT,
                    OnGradient1OffsetStartChanged)
                );

        /// <summary>
        /// Gradient offset given as a meter level; it is converted to a fraction of the meter range.
        /// </summary>
        [Category("Common Properties")]
        public double Gradient1OffsetStart {
            get {
                return (double) GetValue(Gradient1OffsetStartProperty);
            }
            set {
                SetValue(Gradient1OffsetStartProperty, value);
            }
        }

        /// <summary>
        /// Converts the new level into a fraction of the current range. It runs only when the value
        /// changes, so a value left at its default reaches the internal property through
        /// UpdateGradients on Loaded instead.
        /// </summary>
        private static void OnGradient1OffsetStartChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null) {
                meter.Gradient1OffsetStartPercentage =
                    meter.LevelToPercentage((double) e.NewValue);
            }
        }
        #endregion

        #region Gradient1OffsetStopPercentage
        /// <summary>
        /// Internal holder for Gradient1OffsetStop as a fraction of the range. It starts at 0.0
        /// until a callback or UpdateGradients fills it.
        /// </summary>
        internal static DependencyProperty Gradient1OffsetStopPercentageProperty =
            DependencyProperty.Register(
                "Gradient1OffsetStopPercentage",
                typeof(double),
                typeof(PeakMeterColorStops));

        internal double Gradient1OffsetStopPercentage {
            get {
                return (double) GetValue(Gradient1OffsetStopPercentageProperty);
            }
            set {
                SetValue(Gradient1OffsetStopPercentageProperty, value);
            }
        }
        #endregion

        #region Gradient1OffsetStop

        /// <summary>
        /// The default of -20 gives (-20 - -30) / 50 = 0.2 on the default range.
        /// </summary>
        public static DependencyProperty Gradient1OffsetStopProperty =
            DependencyProperty.Register(
                "Gradient1OffsetStop",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    -20d,
                    OnGradient1OffsetStopChanged)
                );

        /// <summary>
        /// Gradient offset given as a meter level; it is converted to a fraction of the meter range.
        /// </summary>
        [Category("Common Properties")]
        public double Gradient1OffsetStop {
            get {
                return (double) GetValue(Gradient1OffsetStopProperty);
            }
            set {
                SetValue(Gradient1OffsetStopProperty, value);
            }
        }

        private static void OnGradient1OffsetStopChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null) {
                meter.Gradient1OffsetStopPercentage =
                    meter.LevelToPercentage((double) e.NewValue);
            }
        }
        #endregion

        #region Gradient2Color

        public static DependencyProperty Gradient2ColorProperty =
            DependencyProperty.Register(
                "Gradient2Color",
                typeof(Color),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    Color.FromRgb(255, 255, 0))

                );

        [Category("Common Properties")]
        public Color Gradient2Color {
            get {
                return (Color) GetValue(Gradient2ColorProperty);
            }
            set {
                SetValue(Gradient2ColorProperty, value);
            }
        }
        #endregion

        #region Gradient2OffsetStartPercentage
        /// <summary>
        /// Internal holder for Gradient2OffsetStart as a fraction of the range, starting at 0.0.
        /// </summary>
        internal static DependencyProperty Gradient2OffsetStartPercentageProperty =
            DependencyProperty.Register("Gradient2OffsetStartPercentage", typeof(double), typeof(PeakMeterColorStops));

        internal double Gradient2OffsetStartPercentage {
            get {
                return (double) GetValue(Gradient2OffsetStartPercentageProperty);
            }
            set {
                SetValue(Gradient2OffsetStartPercentageProperty, value);
            }
        }
        #endregion

        #region Gradient2OffsetStart

        /// <summary>
        /// The default of 18 gives (18 - -30) / 50 = 0.96 on the default range.
        /// </summary>
        public static DependencyProperty Gradient2OffsetStartProperty =
            DependencyProperty.Register(
                "Gradient2OffsetStart",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    18d,
                    OnGradient2OffsetStartChanged)
                );

        /// <summary>
        /// Gradient offset given as a meter level; it is converted to a fraction of the meter range.
        /// </summary>
        [Category("Common Properties")]
        public double Gradient2OffsetStart {
            get {
                return (double) GetValue(Gradient2OffsetStartProperty);
            }
            set {
                SetValue(Gradient2OffsetStartProperty, value);
            }
        }

        private static void OnGradient2OffsetStartChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null) {
                meter.Gradient2OffsetStartPercentage =
                    meter.LevelToPercentage((double) e.NewValue);
            }
        }

        #endregion

        #region Gradient2OffsetStopPercentage
        /// <summary>
        /// Internal holder for Gradient2OffsetStop as a fraction of the range, starting at 0.0.
        /// </summary>
        internal static DependencyProperty Gradient2OffsetStopPercentageProperty =
            DependencyProperty.Register("Gradient2OffsetStopPercentage", typeof(double), typeof(PeakMeterColorStops));

        internal double Gradient2OffsetStopPercentage {
            get {
                return (double) GetValue(Gradient2OffsetStopPercentageProperty);
            }
            set {
                SetValue(Gradient2OffsetStopPercentageProperty, value);
            }
        }
        #endregion

        #region Gradient2OffsetStop

        /// <summary>
        /// The default of 19.5 gives (19.5 - -30) / 50 = 0.99 on the default range.
        /// </summary>
        public static DependencyProperty Gradient2OffsetStopProperty =
            DependencyProperty.Register(
                "Gradient2OffsetStop",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    19.5d,
                    OnGradient2OffsetStopChanged)
                );

        /// <summary>
        /// Gradient offset given as a meter level; it is converted to a fraction of the meter range.
        /// </summary>
        [Category("Common Properties")]
        public double Gradient2OffsetStop {
            get {
                return (double) GetValue(Gradient2OffsetStopProperty);
            }
            set {
                SetValue(Gradient2OffsetStopProperty, value);
            }
        }

        private static void OnGradient2OffsetStopChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null) {
                meter.Gradient2OffsetStopPercentage =
                    meter.LevelToPercentage((double) e.NewValue);
            }
        }
        #endregion

        #region Gradient3Color

        public static DependencyProperty Gradient3ColorProperty =
            DependencyProperty.Register(
                "Gradient3Color",
                typeof(Color),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    Color.FromRgb(255, 0, 0))
                );

        [Category("Common Properties")]
        public Color Gradient3Color {
            get {
                return (Color) GetValue(Gradient3ColorProperty);
            }
            set {
                SetValue(Gradient3ColorProperty, value);
            }
        }
        #endregion

        #region Gradient3OffsetStartPercentage
        /// <summary>
        /// Internal holder for Gradient3OffsetStart as a fraction of the range, starting at 0.0.
        /// </summary>
        internal static DependencyProperty Gradient3OffsetStartPercentageProperty =
            DependencyProperty.Register(
                "Gradient3OffsetStartPercentage",
                typeof(double),
                typeof(PeakMeterColorStops));

        internal double Gradient3OffsetStartPercentage {
            get {
                return (double) GetValue(Gradient3OffsetStartPercentageProperty);
            }
            set {
                SetValue(Gradient3OffsetStartPercentageProperty, value);
            }
        }
        #endregion

        #region Gradient3OffsetStart

        /// <summary>
        /// Its default of 19.5 is the same level as Gradient2OffsetStop's default, giving 0.99 on
        /// the default range as well.
        /// </summary>
        public static DependencyProperty Gradient3OffsetStartProperty =
           DependencyProperty.Register(
               "Gradient3OffsetStart",
               typeof(double),
               typeof(PeakMeterColorStops),
               new PropertyMetadata(
                   19.5d,
                   OnGradient3OffsetStartChanged)
               );

        /// <summary>
        /// Gradient offset given as a meter level; it is converted to a fraction of the meter range.
        /// </summary>
        [Category("Common Properties")]
        public double Gradient3OffsetStart {
            get {
                return (double) GetValue(Gradient3OffsetStartProperty);
            }
            set {
                SetValue(Gradient3OffsetStartProperty, value);
            }
        }

        private static void OnGradient3OffsetStartChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null) {
                meter.Gradient3OffsetStartPercentage =
                    meter.LevelToPercentage((double) e.NewValue);
            }
        }

        #endregion

        #region Gradient3OffsetStopPercentage
        /// <summary>
        /// Internal holder for Gradient3OffsetStop as a fraction of the range, starting at 0.0.
        /// </summary>
        internal static DependencyProperty Gradient3OffsetStopPercentageProperty =
            DependencyProperty.Register(
                "Gradient3OffsetStopPercentage",
                typeof(double),
                typeof(PeakMeterColorStops));

        internal double Gradient3OffsetStopPercentage {
            get {
                return (double) GetValue(Gradient3OffsetStopPercentageProperty);
            }
            set {
                SetValue(Gradient3OffsetStopPercentageProperty, value);
            }
        }
        #endregion

        #region Gradient3OffsetStop

        /// <summary>
        /// The default of 20 equals the default Maximum, giving (20 - -30) / 50 = 1.0, the top of
        /// the range.
        /// </summary>
        public static DependencyProperty Gradient3OffsetStopProperty =
            DependencyProperty.Register(
                "Gradient3OffsetStop",
                typeof(double),
                typeof(PeakMeterColorStops),
                new PropertyMetadata(
                    20d,
                    OnGradient3OffsetStopChanged)
                );

        /// <summary>
        /// Gradient offset given as a meter level; it is converted to a fraction of the meter range.
        /// </summary>
        [Category("Common Properties")]
        public double Gradient3OffsetStop {
            get {
                return (double) GetValue(Gradient3OffsetStopProperty);
            }
            set {
                SetValue(Gradient3OffsetStopProperty, value);
            }
        }

        private static void OnGradient3OffsetStopChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            PeakMeterColorStops meter = (PeakMeterColorStops) d as PeakMeterColorStops;
            if (meter != null) {
                meter.Gradient3OffsetStopPercentage =
                    meter.LevelToPercentage((double) e.NewValue);
            }
        }
        #endregion

        #endregion //Dependency Properties

        #region Event Handling
        /// <summary>
        /// At the end of a hold interval, the peak drops to the current level and is redrawn. The
        /// follow-up call finds PeakLevel equal to Level, so it does not restart the timer. The
        /// timer keeps running, so with no new high the peak is pulled down to Level at every
        /// interval.
        /// </summary>
        private void _peakTimer_Tick(
            object sender,
            EventArgs e) {
            this.PeakLevel = this.Level;
            this.UpdatePeakLevelIndicator();
        }

        /// <summary>
        /// Can run more than once if the meter is removed and added again. Each time, it redraws
        /// the bar from the current Level and recomputes all gradient fractions from the current
        /// range.
        /// </summary>
        private void Meter_Loaded(
            object sender,
            RoutedEventArgs e) {
            UpdateLevelIndicator();
            UpdateGradients();
            // Setting the interval here covers a PeakHoldTime left at its default, for which the
            // change callback never ran. Starting the timer begins the periodic peak drops.
            _peakTimer.Interval =
                TimeSpan.FromSeconds(this.PeakHoldTime);
            _peakTimer.Start();
        }

        /// <summary>
        /// Stops the peak timer while the meter is out of the visual tree. Meter_Loaded starts it
        /// again when the meter is loaded once more.
        /// </summary>
        private void Meter_Unloaded(
            object sender,
            RoutedEventArgs e) {
            _peakTimer.Stop();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Scales Level to a bar height. For example, with Minimum -30, Maximum 20, Level -5 and a
        /// track 200 pixels high: -5 stays within range, shifts to 25, the range is 50, one unit is
        /// 4 pixels, and the bar is 100 pixels high.
        /// </summary>
        private void UpdateLevelIndicator() {
            if (this._templateApplied) {
                double value = this.Level;
                // Clamping pins out-of-range levels to an empty or full bar. With the default
                // range, a Level of -40 draws 0 pixels and a Level of 30 draws the full track
                // height.
                if (value < Minimum)
                    value = Minimum;
                if (value > Maximum)
                    value = Maximum;

                // Shifting by Minimum makes the bottom of the scale map to zero height.
                value -= Minimum;

                var range = Math.Abs(Maximum - Minimum);
                var pixelLevel = _levelTrack.ActualHeight / range;

                _levelIndicator.Height = value * pixelLevel;

                // Runs the peak update after each bar update, so a level above the held peak
                // raises the peak in the same pass.
                UpdatePeakLevelIndicator();
            }
        }

        /// <summary>
        /// Recomputes all six fractions from the current offsets and the current Minimum and
        /// Maximum. This is the only place a range change reaches offsets that have not changed
        /// themselves.
        /// </summary>
        private void UpdateGradients() {
            this.Gradient1OffsetStartPercentage =
                LevelToPercentage(this.Gradient1OffsetStart);
            this.Gradient1OffsetStopPercentage =
                LevelToPercentage(this.Gradient1OffsetStop);
            this.Gradient2OffsetStartPercentage =
                LevelToPercentage(this.Gradient2OffsetStart);
            this.Gradient2OffsetStopPercentage =
                LevelToPercentage(this.Gradient2OffsetStop);
            this.Gradient3OffsetStartPercentage =
                LevelToPercentage(this.Gradient3OffsetStart);
            this.Gradient3OffsetStopPercentage =
                LevelToPercentage(this.Gradient3OffsetStop);
        }

        /// <summary>
        /// Raises the peak to Level when Level is higher, then draws the peak marker and its label.
        /// It is called from UpdateLevelIndicator and from the timer tick.
        /// </summary>
        private void UpdatePeakLevelIndicator() {
            if (this._templateApplied) {
                // Assigning PeakLevel here runs OnPeakLevelPropertyChanged right away, updating
                // visibility and clip color before the marker is redrawn.
                if (this.PeakLevel < this.Level) {
                    this.PeakLevel = this.Level;
                    // Stopping and starting the timer resets its countdown, so the hold time is
                    // measured from the latest new high and not from the previous tick.
                    _peakTimer.Stop();
                    _peakTimer.Start();
                }
                // The marker height is clamped like the bar, but the label below uses the
                // unclamped PeakLevel. A peak of 25 on the default range draws at full height
                // while the label reads 25.
                double value = this.PeakLevel;
                if (value < Minimum)
                    value = Minimum;
                if (value > Maximum)
                    value = Maximum;

                var range = Math.Abs(Maximum - Minimum);
                var pixelLevel = _levelTrack.ActualHeight / range;

                value -= Minimum;

                _peakLevelControl.Height = value * pixelLevel;

                // The "f0" format rounds to zero decimals using the current culture, so a peak of
                // -4.6 shows as -5.
                _peakLabel.Text =
                    String.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        "{0:f0}",
                        PeakLevel);
            }
        }

        /// <summary>
        /// Maps a level to its fraction of the range, without clamping. With the default -30 to 20
        /// range, 5 gives 35 / 50 = 0.7, while -40 gives -0.2 and 30 gives 1.2.
        /// </summary>
        private double LevelToPercentage(
            double level) {
            return ((double) level - this.Minimum) / (this.Maximum - this.Minimum);
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Looks up every part and then sets _templateApplied last, so the update methods never see
        /// a half-filled set of fields. Nothing is redrawn here; drawing waits for the next Level,
        /// PeakLevel or ShowClip change, or for Loaded.
        /// </summary>
        public override void OnApplyTemplate() {
            _label = EnforceInstance<TextBlock>("PART_Label");
            _peakLevelControl = EnforceInstance<Rectangle>(
                "PART_PeakLevel");
            _peakLevelIndicator = EnforceInstance<Rectangle>(
                "PART_PeakIndicator");
            _peakLabel = EnforceInstance<TextBlock>(
                "PART_PeakLabel");
            _levelIndicator = EnforceInstance<Rectangle>(
                "PART_Indicator");
            _levelTrack = EnforceInstance<Rectangle>(
                "PART_Track");
            _analogLevel = EnforceInstance<TextBlock>(
                "PART_AnalogLevel");
            _disabledBackground = EnforceInstance<Border>(
                "PART_DisabledBackground");
            base.OnApplyTemplate();
            _templateApplied = true;

        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the named template child when it exists and is of type T. Otherwise it returns a
        /// new detached instance, so a missing or wrongly typed part does not throw, but writes to
        /// it never appear on screen. The new() constraint is what allows new T().
        /// </summary>
        private T EnforceInstance<T>(
            string partName) where T : FrameworkElement, new() {
            return (GetTemplateChild(partName) as T) ?? new T();
        }
        #endregion //Private Methods
    }
}
