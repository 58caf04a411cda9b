/*
 * Gain editor that pairs a slider with the PART_DoubleUpDownGain spinner and exposes a Value
 * dependency property held between Minimum and Maximum. Changes to Value, Minimum and Maximum are
 * copied into the spinner after their virtual hooks run. Spinner edits are passed through RoundInc
 * with Increment and written back to userControl.Value. When IsChangeOnMouseUp is set, that write
 * is held back while the slider's mouse button is down and is done once on release. Changing a
 * limit re-coerces the dependent properties, Maximum first and then Value, so the three stay
 * ordered.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using CommonUI.Interfaces;

using System.ComponentModel;
using static CommonUI.Controls.ControlsCommon;

namespace CommonUI.Controls
{
    public partial class HorizontalGain : UserControl, IPropertyControl
    {
        /// <summary>
        /// Set by the slider's preview mouse-down and cleared on mouse-up. While it is true and
        /// IsChangeOnMouseUp is set, spinner changes are not copied into Value.
        /// </summary>
        private bool _isMouseDown;

        /// <summary>
        /// Defaults to 0 and is coerced into the range Minimum to Maximum before the change
        /// callback runs.
        /// </summary>
        public static DependencyProperty ValueProperty =
            DependencyProperty.Register("Value",
                                        typeof(double),
                                        typeof(HorizontalGain),
                                        new FrameworkPropertyMetadata(0.0, OnValueChange, CoerceValue));

        [CategoryAttribute("Common Properties")]
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The new value is read back from the control, so the hook sees the coerced value. It is
        /// then copied into the spinner, which can raise doubleUpDownGain_ValueChanged in turn.
        /// </summary>
        private static void OnValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var control = (HorizontalGain)sender;
            var oldValue = (double)e.OldValue;
            var newValue = control.Value;
            control.OnValueChanged(oldValue, newValue);
            control.PART_DoubleUpDownGain.Value = (double)e.NewValue;
        }

        /// <summary>
        /// Empty hook for subclasses. It runs before the spinner is updated.
        /// </summary>
        protected virtual void OnValueChanged(double oldValue, double newValue)
        {

        }

        /// <summary>
        /// Clamps to the current limits. With the defaults of -1 and 10, a request of 12 yields 10
        /// and a request of -3 yields -1.
        /// </summary>
        private static object CoerceValue(DependencyObject d, object value)
        {
            var gain = (HorizontalGain)d;
            var gainValue = (double)value;
            var max = gain.Maximum;
            var min = gain.Minimum;
            if (gainValue < min) return min;
            else if (gainValue > max) return max;
            else return gainValue;
        }

        /// <summary>
        /// Step passed to RoundInc for both slider and spinner values. The default is 0.5.
        /// </summary>
        public static DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment",
                                        typeof(double),
                                        typeof(HorizontalGain),
                                        new FrameworkPropertyMetadata(0.5));

        [CategoryAttribute("Common Properties")]
        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        /// <summary>
        /// Text shown in PART_Label. The default is "Gain".
        /// </summary>
        public static DependencyProperty GainLabelProperty =
            DependencyProperty.Register("GainLabel",
                                        typeof(string),
                                        typeof(HorizontalGain),
                                            new FrameworkPropertyMetadata("Gain", OnGainLabelChange));

        [CategoryAttribute("Common Properties")]
        public string GainLabel
        {
            get { return (string)GetValue(GainLabelProperty); }
            set { SetValue(GainLabelProperty, value); }
        }

        private static void OnGainLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as HorizontalGain).PART_Label.Content = (string)e.NewValue;
        }

        /// <summary>
        /// Defaults to 10 and is coerced so that it is never below Minimum.
        /// </summary>
        public static DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum",
                                        typeof(double),
                                        typeof(HorizontalGain),
                                            new FrameworkPropertyMetadata((double)10, OnMaximumChange, CoerceMaximum));

        [CategoryAttribute("Common Properties")]
        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// Runs the hook first, so Value is re-clamped before the spinner receives the new limit.
        /// </summary>
        private static void OnMaximumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var control = (HorizontalGain)sender;
            var oldMaximum = (double)e.OldValue;
            var newMaximum = control.Maximum;
            control.OnMaximumChanged(oldMaximum, newMaximum);
            control.PART_DoubleUpDownGain.Maximum = (double)e.NewValue;
        }

        /// <summary>
        /// Re-runs Value coercion so Value stays within the new upper limit. An override that skips
        /// the base call loses this clamping.
        /// </summary>
        protected virtual void OnMaximumChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(ValueProperty);
        }

        /// <summary>
        /// Keeps Maximum at or above Minimum. With Minimum at 5, a requested Maximum of 3 becomes
        /// 5.
        /// </summary>
        private static object CoerceMaximum(DependencyObject d, object value)
        {
            var gain = (HorizontalGain)d;
            var maximumValue = (double)value;
            var minimumValue = gain.Minimum;
            if (maximumValue < minimumValue)
                return minimumValue;
            else
                return maximumValue;
        }

        /// <summary>
        /// Defaults to -1 and has no coercion of its own. Order between the limits is kept by
        /// re-coercing Maximum when Minimum changes.
        /// </summary>
        public static DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum",
                                        typeof(double),
                                        typeof(HorizontalGain),
                                            new FrameworkPropertyMetadata((double)(-1), OnMinimumChange));

        [CategoryAttribute("Common Properties")]
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        private static void OnMinimumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var control = (HorizontalGain)sender;
            var oldMininum = (double)e.OldValue;
            var newMininum = control.Minimum;
            control.OnMinimumChanged(oldMininum, newMininum);
            control.PART_DoubleUpDownGain.Minimum = (double)e.NewValue;
        }

        /// <summary>
        /// Maximum is coerced before Value so that Value is clamped against the adjusted upper
        /// limit. For example, with Maximum 10 and Value 5, raising Minimum to 12 lifts Maximum to
        /// 12 and then Value to 12.
        /// </summary>
        protected virtual void OnMinimumChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(MaximumProperty);
            CoerceValue(ValueProperty);
        }

        /// <summary>
        /// Exposed for IPropertyControl. The default is false.
        /// </summary>
        public static DependencyProperty HasCommProperty =
            DependencyProperty.Register(
                "HasComm", typeof(bool), typeof(HorizontalGain),
                new FrameworkPropertyMetadata(false, OnHasCommChange));

        [CategoryAttribute("IPropertyControl")]
        public bool HasComm
        {
            get { return (bool)GetValue(HasCommProperty); }
            set { SetValue(HasCommProperty, value); }
        }

        static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var newValue = (bool)e.NewValue;
        }

        /// <summary>
        /// Exposed for IPropertyControl. The default is false.
        /// </summary>
        public static DependencyProperty IndeterminateProperty =
            DependencyProperty.Register(
                "Indeterminate", typeof(bool), typeof(HorizontalGain),
                new FrameworkPropertyMetadata(false, OnIndeterminateChange));

        [CategoryAttribute("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }

        static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var newValue = (bool)e.NewValue;
        }

        /// <summary>
        /// Defaults to 1.
        /// </summary>
        public static DependencyProperty TickFrequencyProperty =
            DependencyProperty.Register("TickFrequency",
                                        typeof(double),
                                        typeof(HorizontalGain),
                                            new FrameworkPropertyMetadata((double)(1)));

        [CategoryAttribute("Common Properties")]
        public double TickFrequency
        {
            get { return (double)GetValue(TickFrequencyProperty); }
            set { SetValue(TickFrequencyProperty, value); }
        }

        /// <summary>
        /// The default "F1" is the standard fixed-point format with one decimal place.
        /// </summary>
        public static DependencyProperty FormatStringProperty =
            DependencyProperty.Register("FormatString",
                                        typeof(string),
                                        typeof(HorizontalGain),
                                        new FrameworkPropertyMetadata("F1"));

        [CategoryAttribute("Common Properties")]
        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        /// <summary>
        /// The default brush is created once, when the type is initialized, and is shared by every
        /// instance as the metadata default.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty =
            DependencyProperty.Register(
            "IndeterminateBrush",
            typeof(System.Windows.Media.Brush),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(GetDefaultIndeterminateBrush()));
        [CategoryAttribute("IPropertyControl")]
        public System.Windows.Media.Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, value); }
        }

        /// <summary>
        /// When true, spinner changes made while the slider's button is held are not written to
        /// Value. Value is updated once on mouse-up instead.
        /// </summary>
        public static DependencyProperty IsChangeOnMouseUpProperty =
            DependencyProperty.Register(
                "IsChangeOnMouseUp", typeof(bool), typeof(HorizontalGain),
                new FrameworkPropertyMetadata(false, OnIsChangeOnMouseUpChange));

        [CategoryAttribute("Common Properties")]
        public bool IsChangeOnMouseUp
        {
            get { return (bool)GetValue(IsChangeOnMouseUpProperty); }
            set { SetValue(IsChangeOnMouseUpProperty, value); }
        }

        static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var newValue = (bool)e.NewValue;

        }

        public HorizontalGain()
        {
            // Builds the named XAML parts, such as PART_Label and PART_DoubleUpDownGain, that the
            // property callbacks write to.
            InitializeComponent();
        }

        private void sliderGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            var slider = (Slider)sender;
            // Writing the rounded value back raises this handler again whenever it differs from
            // the value that arrived.
            slider.Value = RoundInc(e.NewValue, Increment);
        }

        private void doubleUpDownGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var touch = (TouchSpinner)sender;
            // A cleared spinner reports null. It is reset to 0 rather than left empty.
            if (e.NewValue == null)
            {
                touch.Value = 0;
            }
            else
            {
                // Rounding here means the value copied into Value below is already aligned to
                // Increment.
                touch.Value = RoundInc((double)e.NewValue, Increment);
            }

            // Copies the value through unless deferral is on and the slider button is currently
            // held.
            if (!IsChangeOnMouseUp || !this._isMouseDown)
                this.userControl.Value = (double)touch.Value;
        }

        private void PART_Slider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Preview events fire before the slider handles the press, so the flag is set before
            // any drag changes arrive.
            this._isMouseDown = true;
        }

        private void PART_Slider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            this._isMouseDown = false;
            if (this.IsChangeOnMouseUp)
            {
                // Commits the spinner's current value in one step once the held button is
                // released.
                this.userControl.Value = (double)PART_DoubleUpDownGain.Value;
            }
        }
    }


}
