using System.Windows.Controls;

namespace CommonUI.Controls
{
    /// <summary>
    /// Slider of a signed value (beam height offset, rotation): the selection range is drawn from
    /// zero to the thumb, so the bar grows out of the centre either way. Value keeps
    /// CustomSlider's behaviour.
    /// </summary>
    public class CustomCenterSlider : CustomSlider
    {
        public CustomCenterSlider()
        {
            Orientation = Orientation.Horizontal;
            IsSelectionRangeEnabled = true;
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            SelectionStart = System.Math.Min(0, newValue);
            SelectionEnd = System.Math.Max(0, newValue);
        }
    }
}
