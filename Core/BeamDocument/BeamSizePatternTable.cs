/*
 * Defines the size and pattern table, which only declares its thirteen columns; rows come from the
 * base Table's PopulateRows, so each record string must split into at least thirteen values, and
 * extra values are ignored.
 */
using System;

namespace BeamDocument
{
    public class BeamSizePatternTable : Table
    {
        private const string name = "SizePattern";
        public const string StartTag = "SIZE AND PATTERN TABLE - START";
        public const string EndTag = "SIZE AND PATTERN TABLE - END";

        private static readonly string[] columns =
        {
            "Reference",
            "Shape Name",
            "Shape Index",
            "Size Name",
            "Size Reference",
            "Size Index",
            "Beam Count",
            "Ref Height",
            "Coverage X",
            "Coverage Y",
            "Center X",
            "Center Y",
            "Version",
        };

        public BeamSizePatternTable() :base(name)
        {
            foreach(var column in columns)
            {
                AddColumn(column);
            }
        }
    }
}
