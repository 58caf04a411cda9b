/*
 * Orders strings so that runs of digits compare by numeric value, after spaces are removed. Each
 * string's split form is cached for the comparer's lifetime. Dispose drops that cache, and Compare
 * on unequal strings then fails.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MacroCommand.Helper;

/// <summary>
/// Compare 2 string lexographically to have numbers sorted naturally
/// </summary>
public class NaturalComparer : Comparer<string>, IDisposable
{
    private Dictionary<string, string[]> table;

    public NaturalComparer()
    {
        table = new Dictionary<string, string[]>();
    }

    public void Dispose()
    {
        table.Clear();
        table = null;
    }

    public override int Compare(string x, string y)
    {
        if (x == y)
        {
            return 0;
        }

        string[] x1, y1;
        if (!table.TryGetValue(x, out x1))
        {
            // The capturing group keeps digit runs in the result. For example, a10 splits into a,
            // 10 and an empty tail, and a9 into a, 9 and an empty tail, so the second parts decide
            // and a9 sorts first.
            x1 = Regex.Split(x.Replace(" ", ""), "([0-9]+)");
            table.Add(x, x1);
        }

        if (!table.TryGetValue(y, out y1))
        {
            y1 = Regex.Split(y.Replace(" ", ""), "([0-9]+)");
            table.Add(y, y1);
        }

        for (var i = 0; i < x1.Length && i < y1.Length; i++)
        {
            if (x1[i] != y1[i])
            {
                return PartCompare(x1[i], y1[i]);
            }
        }

        // When every shared part matches, the string with more parts sorts first.
        if (y1.Length > x1.Length)
        {
            return 1;
        }

        if (x1.Length > y1.Length)
        {
            return -1;
        }

        return 0;
    }

    private static int PartCompare(string left, string right)
    {
        if (!int.TryParse(left, out var x))
        {
            return left.CompareTo(right);
        }

        if (!int.TryParse(right, out var y))
        {
            return left.CompareTo(right);
        }

        return x.CompareTo(y);
    }
}

public class NaturalComparerException : Exception
{
    public NaturalComparerException(string msg)
        : base(msg)
    {
    }
}
