/*
 * Holds a named table of string cells: columns is an ordered list of names unique regardless of
 * case, and each row is a dictionary from column name to value. Subclasses add their columns in
 * the constructor, then rows are filled from split strings.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;

namespace BeamDocument
{
    public class Table
    {
        private IList<string> columns;
        private IList<Dictionary<string, string>> rows;
        private string name;
        public string Name => name;
        public IList<string> Columns => columns;
        public IList<Dictionary<string, string>> Rows => rows;


        public Table(string name)
        {
            this.name = name;
            columns = new List<string>();
            rows = new List<Dictionary<string, string>>();
        }

        /// <summary>
        /// Returns a new row with every column set to empty; it is not added to Rows.
        /// </summary>
        public Dictionary<string, string> AddEmptyRow()
        {
            var emptyRow = new Dictionary<string, string>();
            foreach (var column in columns)
            {
                emptyRow.Add(column, string.Empty);
            }
            return emptyRow;
        }

        public bool AddRow(params string[] content)
        {
            var emptyRow = AddEmptyRow();
            if (emptyRow != null)
            {
                // content needs at least one value per column or indexing throws; extra values are
                // dropped. Example: columns Reference and Beam #, with "1,3" split on ',', give
                // Reference "1" and Beam # "3".
                for (int i = 0; i < emptyRow.Keys.Count; i++)
                    emptyRow[emptyRow.Keys.ElementAt(i)] = content[i];
                Rows.Add(emptyRow);
                return true;
            }
            return false;
        }

        public bool AddColumn(string columnName)
        {
            if (columns.Any(x => x.ToLowerInvariant().Equals(columnName?.ToLowerInvariant())))
                return false;
            columns.Add(columnName);
            return true;
        }

        public virtual void PopulateRows(char seperator, params string[] data)
        {
            foreach(var row in data)
            {
                AddRow(row.Split(seperator));
            }
        }
    }
}
