using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace Common.Helpers
{
    /// <summary>
    /// Small helpers the business models call on enums, sizes and stack traces.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// The enum member's DescriptionAttribute text, or its name when it has none.
        /// </summary>
        public static string GetDescriptionFromEnumValue(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            return attribute != null ? attribute.Description : value.ToString();
        }

        /// <summary>
        /// A byte count with the unit of Constants.SizeSuffixes it fits in (steps of 1024), e.g.
        /// "1.5 KB".
        /// </summary>
        public static string SizeSuffix(this long value)
        {
            int unit = 0;
            decimal size = value;
            while (Math.Abs(size) >= 1024 && unit < Constants.SizeSuffixes.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#} {1}", size, Constants.SizeSuffixes[unit]);
        }

        /// <summary>
        /// True when a frame of the trace is a unit-test method (one marked as a test by its test
        /// framework's attribute).
        /// </summary>
        public static bool IsTestMethodCall(this StackTrace trace)
        {
            return trace.GetFrames().Select(f => f.GetMethod()).Where(m => m != null)
                .Any(m => m.GetCustomAttributes(false).Any(a => a.GetType().Name is "FactAttribute" or "TheoryAttribute" or "TestMethodAttribute"));
        }
    }
}
