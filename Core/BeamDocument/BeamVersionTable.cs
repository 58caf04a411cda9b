/*
 * Defines a four-column version table whose PopulateRows builds a single row from key-value
 * strings instead of one row per record.
 */
using System;
using System.Linq;

namespace BeamDocument
{
    public class BeamVersionTable : Table
    {
        private const string name = "BeamVersion";
        public const string StartTag = "BEAM VERSION TABLE - START";
        public const string EndTag = "BEAM VERSION TABLE - END";

        private static readonly string[] columns =
        {
            "file",
            "pattern",
            "name",
            "type",
        };

        public BeamVersionTable()
            : base(name)
        {
            foreach (var column in columns)
            {
                AddColumn(column);
            }
        }

        public override void PopulateRows(char seperator, params string[] data)
        {
            var emptyRow = AddEmptyRow();
            if (emptyRow != null)
            {
                for (int i = 0; i < emptyRow.Keys.Count; i++)
                    emptyRow[emptyRow.Keys.ElementAt(i)] = data[i].Split(seperator)[1];
                Rows.Add(emptyRow);
            }
        }
    }
}
