/*
 * A Slider with its own public Value, which follows the built-in slider value either at once or
 * only on mouse release. A change to the public Value is pushed into the base value. Each base
 * change is copied into InternalValue and, unless it is held back during a press, into the public
 * Value. A guard flag stops the public Value from writing back into the base while it is being
 * updated from it. The remaining properties are only stored, for use by the template or by
 * callers.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CommonUI.Controls
{
    public class CustomSlider : Slider
    {
        #region Properties

        /// <summary>
        /// This is a separate property from the Value the Slider inherits, and OnValueChange links
        /// the two.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
           DependencyProperty.Register(
               "Value",
               typeof(double),
               typeof(CustomSlider),
               new FrameworkPropertyMetadata(0.0d, OnValueChange)
           );

        [Category("Common Properties")]
        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }


        /// <summary>
        /// Example: a caller sets Value to 5, and SetBaseValue sets base.Value to 5. OnValueChanged
        /// then copies 5 into InternalValue and writes Value = 5 under the guard. Value already
        /// holds 5, so the chain stops there.
        /// </summary>
        private static void OnValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var uw = (CustomSlider)sender;
            var val = (double)e.NewValue;

            uw.SetBaseValue(val);
        }

        /// <summary>
        /// Always holds the latest base value; mouse-up reads it when changes are deferred.
        /// </summary>
        public static readonly DependencyProperty InternalValueProperty =
           DependencyProperty.Register(
               "InternalValue",
               typeof(double),
               typeof(CustomSlider),
               new FrameworkPropertyMetadata(0.0d)
           );

        [Category("Common Properties")]
        public double InternalValue
        {
            get => (double)GetValue(InternalValueProperty);
            set => SetValue(InternalValueProperty, value);
        }

        public static DependencyProperty TickLabelValuesProperty =
            DependencyProperty.Register("TickLabelValues", typeof(DoubleCollection), typeof(CustomSlider));

        [Category("Common Properties")]
        public DoubleCollection TickLabelValues
        {
            get => (DoubleCollection)GetValue(TickLabelValuesProperty);
            set => SetValue(TickLabelValuesProperty, value);
        }

        /// <summary>
        /// OnIndeterminateChange only reads the new value, so setting this has no effect in this
        /// class.
        /// </summary>
        public static DependencyProperty IndeterminateProperty =
            DependencyProperty.Register("Indeterminate", typeof(bool), typeof(CustomSlider),
            new FrameworkPropertyMetadata(false, OnIndeterminateChange));

        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get => (bool)GetValue(IndeterminateProperty);
            set => SetValue(IndeterminateProperty, value);
        }

        /// <summary>
        /// The default brush is fetched once, when the type is initialized, and is shared by every
        /// slider that keeps the default.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register("IndeterminateBrush", typeof(Brush), typeof(CustomSlider),
       new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));

        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool val = (bool)e.NewValue;
        }

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get => (Brush)GetValue(IndeterminateBrushProperty);
            set => SetValue(IndeterminateBrushProperty, value);
        }

        public static DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(CustomSlider),
new FrameworkPropertyMetadata("", OnLabelChange));

        [Category("Common Properties")]
        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        private static void OnLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public static DependencyProperty IsOnlyLableTicksVisibleProperty =
            DependencyProperty.Register("IsOnlyLableTicksVisible", typeof(bool), typeof(CustomSlider),
                new FrameworkPropertyMetadata(false, OnIsOnlyLableTicksVisibleChange));

        [Category("Common Properties")]
        public bool IsOnlyLableTicksVisible
        {
            get => (bool)GetValue(IsOnlyLableTicksVisibleProperty);
            set => SetValue(IsOnlyLableTicksVisibleProperty, value);
        }

        private static void OnIsOnlyLableTicksVisibleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// When true, the public Value stays fixed while the mouse is pressed and changes only on
        /// release.
        /// </summary>
        public static DependencyProperty IsChangeOnMouseUpProperty =
            DependencyProperty.Register("IsChangeOnMouseUp", typeof(bool), typeof(CustomSlider),
                new FrameworkPropertyMetadata(false, OnIsChangeOnMouseUpChange));

        [Category("Common Properties")]
        public bool IsChangeOnMouseUp
        {
            get => (bool)GetValue(IsChangeOnMouseUpProperty);
            set => SetValue(IsChangeOnMouseUpProperty, value);
        }

        private static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            _ = (bool)e.NewValue;
        }
        #endregion

        #region constructor

        public CustomSlider()
        {
        }

        /// <summary>
        /// Keys the default style to this type, so a theme style for CustomSlider is used instead
        /// of the plain Slider style.
        /// </summary>
        static CustomSlider()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomSlider), new FrameworkPropertyMetadata(typeof(CustomSlider)));
        }

        #endregion
        #region Fields
        /// <summary>
        /// Set by a press of any mouse button anywhere on the control, and cleared on release.
        /// </summary>
        private bool _isMouseDown = false;
        #endregion

        /// <summary>
        /// Re-evaluates these two properties once the template parts exist.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            InvalidateProperty(TickLabelValuesProperty);
            InvalidateProperty(ValueProperty);
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            _isMouseDown = true;
            base.OnPreviewMouseDown(e);
        }

        /// <summary>
        /// Example: with IsChangeOnMouseUp on, dragging from 2 to 7 updates InternalValue at each
        /// step, but Value stays 2 until release. It then becomes 7 under the guard, so the base
        /// value is not written again.
        /// </summary>
        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            _isMouseDown = false;
            if (IsChangeOnMouseUp)
            {
                _internalValueChanging = true;
                Value = InternalValue;
                _internalValueChanging = false;
            }
            base.OnPreviewMouseUp(e);
        }

        /// <summary>
        /// True only while this class writes Value from the base value, so SetBaseValue does not
        /// echo it back.
        /// </summary>
        private bool _internalValueChanging = false;

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            InternalValue = newValue;
            // With deferral off, or when no mouse press is in progress (for example during
            // keyboard changes), the public Value follows at once.
            if (!IsChangeOnMouseUp || !_isMouseDown)
            {
                _internalValueChanging = true;
                Value = InternalValue;
                _internalValueChanging = false;
            }
        }

        /// <summary>
        /// Called only from OnValueChange; it skips the write while the guard is up.
        /// </summary>
        void SetBaseValue(double value)
        {
            if (!_internalValueChanging) base.Value = value;
        }
    }
}
