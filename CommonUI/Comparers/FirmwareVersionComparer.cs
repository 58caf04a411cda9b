using System;
using System.Collections.Generic;

namespace CommonUI.Comparers
{
    /// <summary>
    /// Orders firmware version strings ("9.0.0.0") part by part: numeric parts by value, other
    /// parts as text; a missing part counts as lower, a null version lowest.
    /// </summary>
    public class FirmwareVersionComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            if (x == null || y == null)
            {
                return x == null ? (y == null ? 0 : -1) : 1;
            }
            var xParts = x.Trim().Split('.');
            var yParts = y.Trim().Split('.');
            for (int i = 0; i < Math.Max(xParts.Length, yParts.Length); i++)
            {
                if (i >= xParts.Length) return -1;
                if (i >= yParts.Length) return 1;
                int result = long.TryParse(xParts[i], out long xNum) && long.TryParse(yParts[i], out long yNum)
                    ? xNum.CompareTo(yNum)
                    : string.Compare(xParts[i], yParts[i], StringComparison.OrdinalIgnoreCase);
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }
    }
}
