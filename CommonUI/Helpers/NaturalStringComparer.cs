/*
 * Exposes NaturalComparer2 as an IComparer<string> by forwarding every Compare call to its
 * DoCompare, using one instance per comparer.
 */
using System.Collections.Generic;

namespace CommonUI.Helpers
{
    public class NaturalStringComparer : IComparer<string>
    {
        private readonly NaturalComparer2 _naturalComparer;

        public NaturalStringComparer()
        {
            _naturalComparer = new NaturalComparer2();
        }

        public int Compare(string x, string y)
        {
            return _naturalComparer.DoCompare(x, y);
        }
    }
}
