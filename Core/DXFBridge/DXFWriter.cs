using BeamDocument;
using DXFBridge.Exporters;
using netDxf;
using netDxf.Tables;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DXFBridge
{
    public static class DXFWriter
    {
        /// <summary>
        /// Writes one drawing of the zones of the given reference: the coverage area, then per
        /// zone (by Z-order, or the reverse) its dots, outline, number and number icon, all on a
        /// layer named after the pattern and reference, turned by rotationDeg (counter-clockwise)
        /// about the origin the beams start from. False when the file cannot be written.
        /// </summary>
        public static bool ExportDxf(string reference, ECoveragePattern pattern, IEnumerable<BeamZone> inUse, string file, double rotationDeg, bool reverseZOrder)
        {
            var zones = inUse.Where(x => x.Reference.ToString() == reference);
            zones = reverseZOrder ? zones.OrderByDescending(x => x.ZIndex) : zones.OrderBy(x => x.ZIndex);
            var entities = zones.Select(x => new BeamZoneEntity(x)).ToList();

            var document = new DxfDocument();
            var layer = new Layer(pattern + "_" + reference);
            if (entities.Any())
            {
                document.AddCoverageArea(entities.First(), layer);
            }
            foreach (var entity in entities)
            {
                document.AddBeamZone(entity, layer);
                var textSize = entity.BeamNumberText.Height;
                document.AddBeamIcon(new BeamIcon(new Vector3(entity.BeamZone.NumX, entity.BeamZone.NumY, 0), textSize, textSize, entity.BeamZone.BeamNumber, textSize), layer);
            }

            var rotation = Matrix3.RotationZ(rotationDeg * Math.PI / 180);
            foreach (var entity in document.Entities)
            {
                entity.TransformBy(rotation, Vector3.Zero);
            }
            return document.Save(file);
        }
    }
}
