/*
 * Converts between WPF brushes, WPF colours, System.Drawing colours and hex text, with an optional
 * brightness shift. Hex text is handled without a leading '#': the parsers add it before calling
 * BrushConverter, and the formatters write RRGGBB only, so alpha is dropped on output. Every brush
 * argument must be a SolidColorBrush.
 */
using System;
using System.Windows.Media;

namespace CommonUI.Helpers
{
    public static class BrushHelper
    {
        /// <summary>
        /// A negative factor darkens by scaling each channel by (1 + factor). Otherwise each
        /// channel blends toward 255, so a factor of 1 gives white and 0 leaves the colour
        /// unchanged. Alpha is kept. A factor outside -1 to 1 can make Convert.ToByte throw
        /// OverflowException.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, float correctionFactor)
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            return Color.FromArgb(color.A, Convert.ToByte(red), Convert.ToByte(green), Convert.ToByte(blue));
        }


        public static Brush ChangeBrushBrightness(Brush brush, float correctionFactor)
        {
            return new SolidColorBrush(ChangeColorBrightness(ConvertToColorFromBrush(brush), correctionFactor));
        }

        /// <summary>
        /// A null brush throws ArgumentNullException, and a brush that is not a SolidColorBrush
        /// throws InvalidCastException.
        /// </summary>
        public static Color ConvertToColorFromBrush(Brush brush, float correctionFactor = 0.0f)
        {
            if (brush == null) throw new ArgumentNullException(nameof(brush));
            var a = ((SolidColorBrush)brush).Color.A;
            var b = ((SolidColorBrush)brush).Color.G;
            var c = ((SolidColorBrush)brush).Color.R;
            var d = ((SolidColorBrush)brush).Color.B;
            return Color.FromArgb(a, c, b, d);
        }

        /// <summary>
        /// Returns the same channels as a System.Drawing.Color, with the same null and cast rules.
        /// </summary>
        public static System.Drawing.Color ConvertToColorFromBrush2(Brush brush, float correctionFactor = 0.0f)
        {
            if (brush == null) throw new ArgumentNullException(nameof(brush));
            var a = ((SolidColorBrush)brush).Color.A;
            var b = ((SolidColorBrush)brush).Color.G;
            var c = ((SolidColorBrush)brush).Color.R;
            var d = ((SolidColorBrush)brush).Color.B;
            return System.Drawing.Color.FromArgb(a, c, b, d);
        }
        /// <summary>
        /// The brightness shift is applied first, then R, G and B are written as two upper-case hex
        /// digits each, with alpha omitted.
        /// </summary>
        public static string ConvertToHexFromColor(Color color, float correctionFactor = 0.0f)
        {
            Color newColor = ChangeColorBrightness(color, correctionFactor);
            return $"{newColor.R:X2}{newColor.G:X2}{newColor.B:X2}";
        }

        public static string ConvertToHexFromBrush(this Brush brush)
        {
            Color color = ConvertToColorFromBrush(brush);
            return $"{color.R:X2}{color.G:X2}{color.B:X2}";
        }

        /// <summary>
        /// A six-digit code gives alpha 255. Text that BrushConverter cannot parse makes it throw.
        /// </summary>
        public static Color ConvertToColorFromHex(string hexCode, float correctionFactor = 0.0f)
        {
            return ConvertToColorFromBrush((SolidColorBrush)new BrushConverter().ConvertFrom("#" + hexCode));
        }

        public static Brush ConvertToBrushFromHex(string hexCode)
        {
            return (SolidColorBrush)(new BrushConverter().ConvertFrom("#" + hexCode));
        }

        /// <summary>
        /// Example: "808080" with factor 0.5 gives each channel (255 - 128) * 0.5 + 128 = 191.5,
        /// which rounds to 192, so the result is "C0C0C0".
        /// </summary>
        public static string ConvertToBrightnessHexFromHex(string hexCode, float correctionFactor)
        {
            return ConvertToHexFromColor(ConvertToColorFromHex(hexCode), correctionFactor);
        }

        public static Brush ConvertToBrushFromColor(Color color)
        {
            return new SolidColorBrush(color);
        }
    }
}
