using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Axes of the filter response chart: frequency on a log scale from 20 Hz to 20 kHz across
    /// ChartWidth, level from +18 dB (top) to -18 dB (bottom) across ChartHeight. The phase curve
    /// is drawn on the same axis with ±180° mapped to ±18. SizeChanged sets the chart size and
    /// raises a change so the curves are redrawn.
    /// </summary>
    public class LogGraphVM : ViewModelBase
    {
        public const double MinFrequency = 20.0;
        public const double MaxFrequency = 20000.0;
        public const double MaxValue = 18.0;
        public const double MinValue = -18.0;

        public double ChartWidth { get; private set; }

        public double ChartHeight { get; private set; }

        public void SizeChanged(double width, double height)
        {
            ChartWidth = Math.Max(width, 0);
            ChartHeight = Math.Max(height, 0);
            RaisePropertyChanged(nameof(ChartWidth));
            RaisePropertyChanged(nameof(ChartHeight));
        }

        /// <summary>Frequency at horizontal position x.</summary>
        public double GetFrequency(double x)
        {
            return MinFrequency * Math.Pow(MaxFrequency / MinFrequency, x / ChartWidth);
        }

        /// <summary>Horizontal position of a frequency.</summary>
        public double GetX(double frequency)
        {
            return ChartWidth * Math.Log(frequency / MinFrequency) / Math.Log(MaxFrequency / MinFrequency);
        }

        /// <summary>Vertical position of a level in dB.</summary>
        public double GetY(double value)
        {
            return ChartHeight * (MaxValue - value) / (MaxValue - MinValue);
        }

        /// <summary>Level in dB at vertical position y.</summary>
        public double GetValue(double y)
        {
            return MaxValue - y / ChartHeight * (MaxValue - MinValue);
        }
    }
}
