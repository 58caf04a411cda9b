// Stand-in for Xceed.Wpf.Toolkit (not served): a time entry box. Value holds the time typed in
// (parsed in the current culture on Enter or when focus leaves); an unparsable entry is reset.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Unlike Xceed's TimePicker, which offers a drop-down list of times, this stub is a plain
    /// TextBox with no list or spinner, and it shows the time as the culture's long time.
    /// </summary>
    public class TimePicker : TextBox
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(DateTime?), typeof(TimePicker),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public DateTime? Value
        {
            get => (DateTime?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            Commit();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
            {
                Commit();
            }
        }

        private void Commit()
        {
            if (DateTime.TryParse(Text, out DateTime time))
            {
                DateTime date = Value ?? DateTime.Today;
                Value = date.Date + time.TimeOfDay;
            }
            else
            {
                Text = Value?.ToLongTimeString() ?? string.Empty;
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (TimePicker)d;
            picker.Text = ((DateTime?)e.NewValue)?.ToLongTimeString() ?? string.Empty;
        }
    }
}
