using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Base of the comparers a ListCollectionView sorts by (CustomSort): AddSort records the
    /// columns in the order they were added, each with its direction; Compare, written by the
    /// subclass, walks GetSortColumnList and reads sortColumns for the direction.
    /// </summary>
    public abstract class ListCustomComparer : IComparer
    {
        private readonly List<string> _sortColumnList = new List<string>();

        protected Dictionary<string, ListSortDirection> sortColumns = new Dictionary<string, ListSortDirection>();

        /// <summary>A column added again keeps its place and takes the new direction.</summary>
        public void AddSort(string column, ListSortDirection direction)
        {
            if (!sortColumns.ContainsKey(column))
            {
                _sortColumnList.Add(column);
            }
            sortColumns[column] = direction;
        }

        public void ClearSort()
        {
            _sortColumnList.Clear();
            sortColumns.Clear();
        }

        protected IEnumerable<string> GetSortColumnList()
        {
            return _sortColumnList;
        }

        public abstract int Compare(object x, object y);
    }
}
