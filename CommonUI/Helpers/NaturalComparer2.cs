using System;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Natural order of names and addresses: runs of digits compare by their number, the rest
    /// character by character ignoring case, so "Mic 2" precedes "Mic 10" and "A2" precedes "A10".
    /// </summary>
    public class NaturalComparer2
    {
        public int DoCompare(string x, string y)
        {
            if (x == null || y == null)
            {
                throw new NaturalComparerException("NaturalComparer2 cannot compare a null string");
            }

            int ix = 0;
            int iy = 0;
            while (ix < x.Length && iy < y.Length)
            {
                if (char.IsDigit(x[ix]) && char.IsDigit(y[iy]))
                {
                    int sx = ix;
                    int sy = iy;
                    while (ix < x.Length && char.IsDigit(x[ix])) ix++;
                    while (iy < y.Length && char.IsDigit(y[iy])) iy++;

                    string nx = x.Substring(sx, ix - sx).TrimStart('0');
                    string ny = y.Substring(sy, iy - sy).TrimStart('0');
                    if (nx.Length != ny.Length)
                    {
                        return nx.Length < ny.Length ? -1 : 1;
                    }

                    int numeric = string.CompareOrdinal(nx, ny);
                    if (numeric != 0)
                    {
                        return numeric < 0 ? -1 : 1;
                    }
                }
                else
                {
                    int c = char.ToUpperInvariant(x[ix]).CompareTo(char.ToUpperInvariant(y[iy]));
                    if (c != 0)
                    {
                        return c < 0 ? -1 : 1;
                    }

                    ix++;
                    iy++;
                }
            }

            return (x.Length - ix).CompareTo(y.Length - iy);
        }
    }
}
