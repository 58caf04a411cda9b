/*
 * Defines the beam configuration table: the constructor registers sixteen columns through the base
 * Table, rows are filled as strings by the inherited population methods, and BeamZones converts
 * those rows into typed BeamZone objects on demand.
 */
using System.Collections.Generic;
using System.Linq;

namespace BeamDocument
{
    public class BeamConfigTable : Table
    {
        private const string name = "BeamConfig";
        /// <summary>
        /// Public marker strings for this table's section; the class itself never reads them.
        /// </summary>
        public const string StartTag = "BEAM CONFIG TABLE - START";
        public const string EndTag = "BEAM CONFIG TABLE - END";

        private static readonly string[] columns =
        {
            "Reference",
            "Beam #",
            "Z-order",
            "Start angle",
            "Central Angle",
            "Radius",
            "Rect-x1",
            "Rect-y1",
            "Rect-x2",
            "Rect-y2",
            "Num-x",
            "Num-y",
            "Para",
            "Pare",
            "Parb",
            "Use",
        };

        public BeamConfigTable()
            : base(name)
        {
            foreach (var column in columns)
            {
                AddColumn(column);
            }
        }

        private BeamZone[] beamZones;
        /// <summary>
        /// Built once on first read and then cached, so rows added afterwards do not appear in the
        /// array.
        /// </summary>
        public BeamZone[] BeamZones => beamZones ??= Rows.Select(x => ToBeamZone(x)).ToArray();

        /// <summary>
        /// Each value is parsed with the current culture; an empty or malformed cell throws, as
        /// does a missing key.
        /// </summary>
        private BeamZone ToBeamZone(Dictionary<string, string> row)
        {
            return new BeamZone()
            {
                Reference = int.Parse(row["Reference"]),
                BeamNumber = int.Parse(row["Beam #"]),
                ZIndex = int.Parse(row["Z-order"]),
                StartAngle = double.Parse(row["Start angle"]),
                CentralAngle = double.Parse(row["Central Angle"]),
                Radius = double.Parse(row["Radius"]),
                RectX1 = double.Parse(row["Rect-x1"]),
                RectY1 = double.Parse(row["Rect-y1"]),
                RectX2 = double.Parse(row["Rect-x2"]),
                RectY2 = double.Parse(row["Rect-y2"]),
                NumX = double.Parse(row["Num-x"]),
                NumY = double.Parse(row["Num-y"]),
                Use = int.Parse(row["Use"]),
            };
        }
    }
}
