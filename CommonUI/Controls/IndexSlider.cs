/*
 * Slider subclass that adds a Values collection as a dependency property, with a change callback,
 * and has WPF re-evaluate that property once the control template is applied.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonUI.Controls
{
    public class IndexSlider : Slider
    {
        public static DependencyProperty ValuesProperty = DependencyProperty.Register("Values", typeof(DoubleCollection), typeof(IndexSlider),
            new PropertyMetadata(new PropertyChangedCallback(OnValuesChange)));

        [Category("Common Properties")]
        public DoubleCollection Values
        {
            get { return (DoubleCollection)GetValue(ValuesProperty); }
            set { SetValue(ValuesProperty, value); }
        }

        private static void OnValuesChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Runs after base.OnApplyTemplate, so the template is in place when WPF recomputes the
            // effective value of Values.
            InvalidateProperty(ValuesProperty);
        }
    }
}
