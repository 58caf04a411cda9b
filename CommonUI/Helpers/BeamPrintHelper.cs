/*
 * Static helpers for drawing beams: a protocol byte to nullable bool, a fixed colour per beam
 * number, feet and meter conversion, point geometry, enum lookup by description, and brightness
 * changes for solid brushes. The methods share no state. ChangeBrushBrightness chains
 * ConvertToColorFromBrush and then ChangeColorBrightness.
 */
using BusinessModels;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace CommonUI.Helpers
{
    public class BeamPrintHelper
    {
        #region --- Convert Value ---
        /// <summary>
        /// False and True map to false and true; any other byte gives null.
        /// </summary>
        public static bool? ByteToBool(byte value) => value switch
        {
            (byte)DmsProtocol_V1.EBoolean.False => false,
            (byte)DmsProtocol_V1.EBoolean.True => true,
            _ => null,
        };

        /// <summary>
        /// Beam numbers 1 to 12 each get a fixed predefined brush. Any other number, including 0
        /// and negatives, gets Transparent.
        /// </summary>
        public static Brush MoabGetCorrespondingColorWithBeamNumber(int beamNumber)
        {
            return beamNumber switch
            {
                1 => System.Windows.Media.Brushes.DeepSkyBlue,
                2 => System.Windows.Media.Brushes.Green,
                3 => System.Windows.Media.Brushes.YellowGreen,
                4 => System.Windows.Media.Brushes.DarkOrange,
                5 => System.Windows.Media.Brushes.DodgerBlue,
                6 => System.Windows.Media.Brushes.Coral,
                7 => System.Windows.Media.Brushes.LightSeaGreen,
                8 => System.Windows.Media.Brushes.DarkGreen,
                9 => System.Windows.Media.Brushes.MediumPurple,
                10 => System.Windows.Media.Brushes.Brown,
                11 => System.Windows.Media.Brushes.Crimson,
                12 => System.Windows.Media.Brushes.Tan,
                _ => System.Windows.Media.Brushes.Transparent,
            };
        }

        public static double ConvertFeetToMeters(double feet)
        {
            // Uses 3.2808 feet per meter and rounds to two decimals. For example, 10 ft gives 3.05
            // m, and converting that back gives 10.01 ft, so round trips can drift.
            return Math.Round(feet / 3.2808, 2);
        }

        public static double ConvertMeterToFeet(double meter)
        {
            return Math.Round(meter * 3.2808, 2);
        }

        /// <summary>
        /// Steps from a along the unit vector toward b by distance. Example: a(0,0), b(3,4),
        /// distance 10 gives length 5, unit (0.6, 0.8) and result (6, 8). A distance longer than
        /// the span overshoots b, a negative one moves away from b, and a equal to b gives NaN
        /// coordinates.
        /// </summary>
        public static Point MovePointTowards(Point a, Point b, double distance)
        {
            Point direction = new Point(b.X - a.X, b.Y - a.Y);
            double directionLength = Math.Sqrt(direction.X * direction.X + direction.Y * direction.Y);
            Point normirovannoe = new Point(direction.X / directionLength, direction.Y / directionLength);
            return new Point(a.X + normirovannoe.X * distance, a.Y + normirovannoe.Y * distance);
        }

        /// <summary>
        /// Returns the first member whose DescriptionAttribute text equals description. Members
        /// without the attribute match on their name instead; members with it match only on the
        /// attribute text. The comparison is ordinal and case-sensitive. Throws
        /// InvalidOperationException for a non-enum T and ArgumentException when nothing matches.
        /// </summary>
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if (!type.IsEnum) throw new InvalidOperationException();
            foreach (var field in type.GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }
            throw new ArgumentException("Not found.", nameof(description));
        }

        public static double GetDistanceBetweenTwoPoints(Point a, Point b)
        {
            return Math.Sqrt(Math.Pow(b.X - a.X, 2) + Math.Pow(b.Y - a.Y, 2));
        }

        public static Brush ChangeBrushBrightness(Brush brush, float correctionFactor)
        {
            return new SolidColorBrush(ChangeColorBrightness(ConvertToColorFromBrush(brush), correctionFactor));
        }

        /// <summary>
        /// The brush must be a SolidColorBrush, or the cast throws InvalidCastException. The
        /// channels are copied into the new Color unchanged.
        /// </summary>
        public static Color ConvertToColorFromBrush(Brush brush, float correctionFactor = 0.0f)
        {
            var a = ((SolidColorBrush)brush).Color.A;
            var b = ((SolidColorBrush)brush).Color.G;
            var c = ((SolidColorBrush)brush).Color.R;
            var d = ((SolidColorBrush)brush).Color.B;
            return Color.FromArgb(a, c, b, d);
        }

        /// <summary>
        /// A negative factor scales each channel by (1 + factor), so -0.25 turns R 200 into 150. A
        /// zero or positive factor moves each channel toward 255, so 0.5 turns 100 into 177.5,
        /// which Convert.ToByte rounds to 178. Alpha is kept. A factor below -1 or above 1 can push
        /// a channel outside 0 to 255, and Convert.ToByte then throws OverflowException.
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
        #endregion
    }
}
