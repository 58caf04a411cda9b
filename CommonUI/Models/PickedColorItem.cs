namespace CommonUI.Models
{
    /// <summary>
    /// Colour (hex, without '#') and opacity picked in the boundary box colour dialog.
    /// </summary>
    public class PickedColorItem
    {
        public PickedColorItem(string backgroundColor, double opacity)
        {
            BackgroundColor = backgroundColor;
            Opacity = opacity;
        }

        public string BackgroundColor { get; }

        public double Opacity { get; }
    }
}
