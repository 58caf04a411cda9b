/*
 * Builds single-line Arial FormattedText for custom drawing. A color string is turned into a brush
 * through one shared BrushConverter, and black is used when the color is null.
 */
using System.Windows;
using System.Windows.Media;

namespace CommonUI.Helpers;

public class DrawingContextHelper
{
    public static BrushConverter brushConverter = new BrushConverter();
    public static FormattedText GetFormattedText(
        string text,
        string color,
       FlowDirection flowDirection = System.Windows.FlowDirection.LeftToRight,
       double textsize = 12)
    {
        // MaxLineCount of one with character trimming means text wider than the layout width is
        // cut and ends in an ellipsis rather than wrapping.
        return new FormattedText(
            text,
            System.Globalization.CultureInfo.CurrentCulture,
           flowDirection,
           new Typeface("Arial"),
           textsize,
            color == null ? Brushes.Black : (Brush)brushConverter.ConvertFromString(color),
            1)
        {
            MaxLineCount = 1,
            TextAlignment = TextAlignment.Justify,
            Trimming = TextTrimming.CharacterEllipsis
        };
    }
}
