using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Controls
{
    /// <summary>
    /// Vertical level meter of a channel strip: a bar showing Level (dB) between Minimum and
    /// Maximum.
    /// </summary>
    public class PeakMeter : ProgressBar
    {
        public static readonly DependencyProperty LevelProperty =
            DependencyProperty.Register("Level", typeof(double), typeof(PeakMeter),
                new FrameworkPropertyMetadata(-30.0, OnLevelChanged));

        public PeakMeter()
        {
            Orientation = Orientation.Vertical;
            Minimum = -30;
            Maximum = 20;
            Value = Minimum;
        }

        public double Level
        {
            get => (double)GetValue(LevelProperty);
            set => SetValue(LevelProperty, value);
        }

        private static void OnLevelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var meter = (PeakMeter)d;
            meter.Value = (double)e.NewValue;
        }
    }
}
