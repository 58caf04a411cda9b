using System.Windows.Controls;

namespace CommonUI.Controls
{
    /// <summary>
    /// Vertical gain fader of a channel strip (dB); bind Value to the channel's gain.
    /// </summary>
    public class GainControl : Slider
    {
        public GainControl()
        {
            Orientation = Orientation.Vertical;
            Minimum = -100;
            Maximum = 12;
            TickFrequency = 1;
            IsSnapToTickEnabled = false;
        }
    }
}
