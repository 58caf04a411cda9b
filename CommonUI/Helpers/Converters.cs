/*
 * Converts lengths between feet and meters at 3.2808 feet per meter; only feet-to-meters is
 * rounded, to two decimals.
 */
using System;

namespace CommonUI.Helpers
{
    public static class Converters
    {
        #region Unit Converters

        public static double ConvertFeetToMeters(double feet)
        {
            return Math.Round(feet / 3.2808, 2);
        }

        public static double ConvertMeterToFeet(double meter)
        {
            return (meter) * 3.2808;
        }

        #endregion  
    }
}
