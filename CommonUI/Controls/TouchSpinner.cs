/*
 * A nullable-double numeric spinner built on MyNumericUpDown. It overrides the members that clamp,
 * parse, format and step the value, and it reports when the user starts and stops changing it.
 * Spinner mouse down and mouse up, and key down and key up, raise the bubbling CaptureChange and
 * ReleaseChange events. The mouse path also flips IsMouseChange and raises
 * TouchSpinnerIsMouseChange. The spinner handlers are attached in OnApplyTemplate, so they exist
 * only after a template has been applied.
 */
using CommonUI.UIEventArgs;
using System;
using System.Windows;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;

namespace CommonUI.Controls
{
    public class TouchSpinner : MyNumericUpDown<double?>
    {
        public delegate void TouchSpinnerIsMouseChangeEventHandler(object sender, TouchSpinnerIsMouseChangeEventArgs e);

        #region RoutedEvents

        #region TouchSpinnerIsChange

        /// <summary>
        /// Occurs when value changes in MouseCapture for PlusButton And MinusButton
        /// </summary>
        public static readonly RoutedEvent TouchSpinnerIsMouseChangeEvent =
            EventManager.RegisterRoutedEvent("TouchSpinnerIsMouseChange", RoutingStrategy.Bubble,
            typeof(TouchSpinner.TouchSpinnerIsMouseChangeEventHandler), typeof(TouchSpinner));

        public event TouchSpinnerIsMouseChangeEventHandler TouchSpinnerIsMouseChange
        {
            add { AddHandler(TouchSpinnerIsMouseChangeEvent, value); }
            remove { RemoveHandler(TouchSpinnerIsMouseChangeEvent, value); }
        }


        /// <summary>
        /// Occurs when the spinner buttons or a key are released
        /// </summary>
        public static readonly RoutedEvent ReleaseChangeEvent =
            EventManager.RegisterRoutedEvent("ReleaseChange", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(TouchSpinner));

        public event RoutedEventHandler ReleaseChange
        {
            add { AddHandler(ReleaseChangeEvent, value); }
            remove { RemoveHandler(ReleaseChangeEvent, value); }
        }

        protected void RaiseReleaseChange()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(TouchSpinner.ReleaseChangeEvent);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Occurs when the spinner buttons or a key are pressed
        /// </summary>
        public static readonly RoutedEvent CaptureChangeEvent =
            EventManager.RegisterRoutedEvent("CaptureChange", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(TouchSpinner));

        public event RoutedEventHandler CaptureChange
        {
            add { AddHandler(CaptureChangeEvent, value); }
            remove { RemoveHandler(CaptureChangeEvent, value); }
        }

        protected void RaiseCaptureChange()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(TouchSpinner.CaptureChangeEvent);
            RaiseEvent(newEventArgs);
        }

        #endregion

        #endregion

        /// <summary>
        /// Per-type defaults: a null value steps to 0, each step is 1.0, and the range spans all
        /// finite doubles until Minimum and Maximum are set.
        /// </summary>
        static TouchSpinner()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TouchSpinner), new FrameworkPropertyMetadata(typeof(TouchSpinner)));
            DefaultValueProperty.OverrideMetadata(typeof(TouchSpinner), new FrameworkPropertyMetadata((double)0));
            IncrementProperty.OverrideMetadata(typeof(TouchSpinner), new FrameworkPropertyMetadata(1.0));
            MaximumProperty.OverrideMetadata(typeof(TouchSpinner), new FrameworkPropertyMetadata(double.MaxValue));
            MinimumProperty.OverrideMetadata(typeof(TouchSpinner), new FrameworkPropertyMetadata(double.MinValue));
        }

        /// <summary>
        /// Clamps into [Minimum, Maximum]. A null value compares false both ways and passes through
        /// unchanged. Example: with Minimum 0 and Maximum 10, 12 becomes 10 and -3 becomes 0.
        /// </summary>
        protected override double? CoerceValue(double? value)
        {
            if (value < Minimum)
            {
                return Minimum;
            }

            if (value > Maximum)
            {
                return Maximum;
            }

            return value;
        }

        /// <summary>
        /// Empty or null text gives a null value. The text is parsed in CultureInfo as a percentage
        /// when FormatString contains an upper-case P (this culture comparison is case-sensitive),
        /// otherwise as a double, and the result is then clamped. If parsing throws, the text is
        /// rewritten from the current Value and that Value is kept, so bad input snaps back instead
        /// of changing the number.
        /// </summary>
        protected override double? ConvertTextToValue(string text)
        {
            double? result = null;

            if (string.IsNullOrEmpty(text))
            {
                return result;
            }

            try
            {
                result = FormatString.Contains("P", StringComparison.InvariantCulture) ? (double)ParsePercent(text, CultureInfo) : (double)ParseDouble(text, CultureInfo);
                result = CoerceValue(result);
            }
            catch
            {
                Text = ConvertValueToText();
                return Value;
            }
            return result;
        }

        /// <summary>
        /// Null shows as an empty string. Any other value is formatted with FormatString in
        /// CultureInfo.
        /// </summary>
        protected override string ConvertValueToText()
        {
            if (Value == null)
            {
                return string.Empty;
            }

            return Value.Value.ToString(FormatString, CultureInfo);
        }

        /// <summary>
        /// A null value jumps to DefaultValue instead of stepping. Otherwise the value moves down
        /// by Increment, and this method itself does not clamp it.
        /// </summary>
        protected override void OnDecrement()
        {
            if (Value != null)
            {
                Value = Value - Increment;
            }
            else
            {
                Value = DefaultValue;
            }
        }

        /// <summary>
        /// A null value jumps to DefaultValue. Otherwise the value moves up by Increment, and this
        /// method itself does not clamp it.
        /// </summary>
        protected override void OnIncrement()
        {
            if (Value != null)
            {
                Value = Value + Increment;
            }
            else
            {
                Value = DefaultValue;
            }
        }

        /// <summary>
        /// Enables each spinner direction only while there is room in it, and a null value enables
        /// both. Example: with Maximum 10, a Value of 10 leaves only Decrease, while 9.5 allows
        /// both. Before a template supplies Spinner, the result is computed but not applied.
        /// </summary>
        protected override void SetValidSpinDirection()
        {
            ValidSpinDirections validDirections = ValidSpinDirections.None;

            if ((Value < Maximum) || (Value == null))
            {
                validDirections = validDirections | ValidSpinDirections.Increase;
            }

            if ((Value > Minimum) || (Value == null))
            {
                validDirections = validDirections | ValidSpinDirections.Decrease;
            }

            if (Spinner != null)
            {
                Spinner.ValidSpinDirection = validDirections;
            }
        }

        /// <summary>
        /// Spinner comes from the template applied by the base call, so the subscriptions must
        /// follow that call.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Spinner.SpinnerMouseUp += new RoutedEventHandler(Spinner_SpinnerMouseUp);
            Spinner.SpinnerMouseDown += new RoutedEventHandler(Spinner_SpinnerMouseDown);
        }

        /// <summary>
        /// True while the value is being changed with the mouse on the spinner buttons (between
        /// their mouse down and mouse up); each switch raises TouchSpinnerIsMouseChange.
        /// </summary>
        public bool IsMouseChange { get; private set; }

        /// <summary>
        /// Raises TouchSpinnerIsMouseChange only when the flag actually switches, so repeated mouse
        /// downs without an up are reported once.
        /// </summary>
        private void SetIsMouseChange(bool value)
        {
            if (IsMouseChange != value)
            {
                IsMouseChange = value;
                RaiseEvent(new CommonUI.UIEventArgs.TouchSpinnerIsMouseChangeEventArgs(this) { RoutedEvent = TouchSpinnerIsMouseChangeEvent });
            }
        }

        private void Spinner_SpinnerMouseDown(object sender, RoutedEventArgs e)
        {
            SetIsMouseChange(true);
            RaiseCaptureChange();
        }

        /// <summary>
        /// ReleaseChange is raised while IsMouseChange is still true, so its handlers can tell a
        /// mouse release from a key release.
        /// </summary>
        private void Spinner_SpinnerMouseUp(object sender, RoutedEventArgs e)
        {
            RaiseReleaseChange();
            SetIsMouseChange(false);
        }

        /// <summary>
        /// Every key release raises ReleaseChange, whatever the key.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            RaiseReleaseChange();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            RaiseCaptureChange();
        }

        /// <summary>
        /// Both the preview and the bubbling key-down raise CaptureChange, so listeners can receive
        /// it twice for one key press. Keys never set IsMouseChange.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            RaiseCaptureChange();
        }
    }
}
