using System.Collections.Generic;
using CommonUI.Helpers;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Orders the filter type names a filter's type list shows: in natural order, so numbers in
    /// names sort by value ("Shelf 2" before "Shelf 10").
    /// </summary>
    public class FilterTypeComparer : IComparer<string>
    {
        private readonly NaturalStringComparer _naturalComparer = new NaturalStringComparer();

        public int Compare(string x, string y)
        {
            return _naturalComparer.Compare(x, y);
        }
    }
}
