using CommonUI.BussinessLogic;
using System.ComponentModel;
using System.Windows.Media;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Helpers of the property views: enum values as their (localised) descriptions, the view
    /// and view-model types of a channel data type, value rounding and brush shading.
    /// </summary>
    public static partial class PropertyHelpers
    {
        /// <summary>Description of an enum value (its LocalizableDescription text), else its name.</summary>
        public static string GetEnumResDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>Descriptions of all values of the enum type, in declaration order.</summary>
        public static List<string> EnumToResourceStringList(Type enumType)
        {
            return FilteredEnumToResourceStringList(enumType);
        }

        /// <summary>Descriptions of the values of the enum type, leaving out the values given.</summary>
        public static List<string> FilteredEnumToResourceStringList(Type enumType, params Enum[] excluded)
        {
            return Enum.GetValues(enumType).Cast<Enum>()
                .Where(value => !excluded.Contains(value))
                .Distinct()
                .Select(GetEnumResDescription)
                .ToList();
        }

        /// <summary>0 is false, any other value true.</summary>
        public static bool? ByteToBool(byte value)
        {
            return value != 0;
        }

        /// <summary>Rounds to the nearest multiple of inc, e.g. 7.333 with 0.01 gives 7.33.</summary>
        public static decimal RoundInc(decimal value, decimal inc)
        {
            return Math.Round(value / inc) * inc;
        }

        /// <summary>
        /// A solid brush of the brush's colour made lighter by factor (0..1 towards white) or darker
        /// by a negative factor (towards black). A brush that is not solid is returned unchanged.
        /// </summary>
        public static Brush ChangeBrushBrightness(Brush brush, float factor)
        {
            if (brush is not SolidColorBrush solid)
            {
                return brush;
            }
            Color color = solid.Color;
            byte Shade(byte channel) => factor < 0
                ? (byte)(channel * (1 + factor))
                : (byte)((255 - channel) * factor + channel);
            return new SolidColorBrush(Color.FromArgb(color.A, Shade(color.R), Shade(color.G), Shade(color.B)));
        }
    }
}
