/*
 * Wraps an inner range control, PART_CoarseGain, and keeps its Value in step with this control's
 * Value dependency property in both directions. Setting Value pushes the number into the inner
 * control through OnValueChange. The inner control's ValueChanged writes it back to
 * userControl.Value, either at once or, when IsChangeOnMouseUp is true, only after the mouse is
 * released. The preview mouse handlers share the _isMouseDown flag with the ValueChanged handler,
 * so a drag forwards no intermediate values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace CommonUI.Controls
{
    public partial class CoarseGain : UserControl, Interfaces.IPropertyControl
    {
        /// <summary>
        /// Set by the preview mouse-down handler and cleared on mouse-up. While it is true and
        /// IsChangeOnMouseUp is set, inner value changes are held back.
        /// </summary>
        bool _isMouseDown = false;

        #region Value

        [System.ComponentModel.Category("Common Properties")]
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(double),
                typeof(CoarseGain),
                new FrameworkPropertyMetadata((double)0, new PropertyChangedCallback(OnValueChange)));

        private static void OnValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var box = sender as CoarseGain;
            // The cast cannot yield null here because the property is registered on CoarseGain.
            // Writing the inner value raises its ValueChanged, which is what forwards the value
            // back to userControl.Value.
            box.PART_CoarseGain.Value = (double)e.NewValue;
        }
        #endregion

        #region CoarseGainLabel

        [System.ComponentModel.Category("Common Properties")]
        public string CoarseGainLabel
        {
            get { return (string)GetValue(CoarseGainLabelProperty); }
            set { SetValue(CoarseGainLabelProperty, value); }
        }

        public static DependencyProperty CoarseGainLabelProperty =
            DependencyProperty.Register(
                "CoarseGainLabel",
                typeof(string),
                typeof(CoarseGain),
                new FrameworkPropertyMetadata("Coarse Gain", new PropertyChangedCallback(OnCoarseGainLabelChange)));

        private static void OnCoarseGainLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var box = sender as CoarseGain;
            // WPF does not run this callback for the registered default, so the "Coarse Gain"
            // default reaches the label only if the XAML sets it. Any later assignment replaces
            // the label content.
            box.labelCoarseGain.Content = (string)e.NewValue;
        }
        #endregion

        #region Indeterminate

        [System.ComponentModel.Category("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }

        public static DependencyProperty IndeterminateProperty =
            DependencyProperty.Register(
                "Indeterminate",
                typeof(bool),
                typeof(CoarseGain),
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIndeterminateChange)));

        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [System.ComponentModel.Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, value); }
        }

        public static DependencyProperty IndeterminateBrushProperty =
            DependencyProperty.Register(
                "IndeterminateBrush",
                typeof(Brush),
                typeof(CoarseGain),
                new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));
        #endregion

        #region IsChangeOnMouseUp

        [System.ComponentModel.Category("Common Properties")]
        public bool IsChangeOnMouseUp
        {
            get { return (bool)GetValue(IsChangeOnMouseUpProperty); }
            set { SetValue(IsChangeOnMouseUpProperty, value); }
        }

        public static DependencyProperty IsChangeOnMouseUpProperty =
            DependencyProperty.Register(
                "IsChangeOnMouseUp",
                typeof(bool),
                typeof(CoarseGain),
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsChangeOnMouseUpChange)));

        private static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var box = sender as CoarseGain;
            box.AllowDrop = false;
        }
        #endregion

        public CoarseGain()
        {
            InitializeComponent();
        }

        private void PART_CoarseGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // When IsChangeOnMouseUp is false, every inner change is forwarded. When it is true,
            // changes during a press are dropped, and changes made with no button down pass only
            // if they differ from userControl.Value. For example, dragging from 2 to 7 forwards
            // nothing until mouse-up.
            if (!IsChangeOnMouseUp || (!_isMouseDown && userControl.Value != e.NewValue))
            {
                userControl.Value = e.NewValue;
            }
        }

        private void PART_CoarseGain_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Preview events fire before the inner control handles the press, so the flag is
            // already true when the drag starts producing ValueChanged events.
            _isMouseDown = true;
        }

        private void PART_CoarseGain_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            _isMouseDown = false;
            // Commits the final inner value that ValueChanged held back during the press. The
            // comparison avoids a redundant write when nothing moved.
            if (IsChangeOnMouseUp)
            {
                if (userControl.Value != PART_CoarseGain.Value)
                {
                    userControl.Value = PART_CoarseGain.Value;
                }
            }
        }
    }
}
