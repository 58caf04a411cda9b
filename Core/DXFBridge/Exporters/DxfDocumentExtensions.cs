using netDxf;
using netDxf.Entities;
using netDxf.Tables;

namespace DXFBridge.Exporters
{
    /// <summary>
    /// Puts the entities of a beam zone or beam icon into a drawing, on the given layer.
    /// </summary>
    public static class DxfDocumentExtensions
    {
        public static void AddCoverageArea(this DxfDocument document, BeamZoneEntity zone, Layer layer)
        {
            Add(document, zone.CoverageAreaRect, layer);
        }

        /// <summary>
        /// Dots first, so the outline and number lie on top of them.
        /// </summary>
        public static void AddBeamZone(this DxfDocument document, BeamZoneEntity zone, Layer layer)
        {
            foreach (var dot in zone.PointCloud)
            {
                Add(document, dot, layer);
            }
            foreach (var line in zone.BeamFrameSimpleLines)
            {
                Add(document, line, layer);
            }
            Add(document, zone.BeamNumberText, layer);
        }

        public static void AddBeamIcon(this DxfDocument document, BeamIcon icon, Layer layer)
        {
            Add(document, icon.BeamIconHatch, layer);
            Add(document, icon.BoundRectangle, layer);
            Add(document, icon.LED1, layer);
            Add(document, icon.LED2, layer);
            Add(document, icon.LED3, layer);
            Add(document, icon.LED4, layer);
            Add(document, icon.BeamText, layer);
        }

        private static void Add(DxfDocument document, EntityObject entity, Layer layer)
        {
            entity.Layer = layer;
            document.AddEntity(entity);
        }
    }
}
