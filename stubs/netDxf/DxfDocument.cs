// Stand-in for netDxf (not served by the package registry): a drawing that holds entities and
// saves them as an ASCII DXF R12 (AC1009) file with a HEADER and an ENTITIES section.
using System;
using System.Globalization;
using System.Text;
using netDxf.Entities;

namespace netDxf
{
    public class DxfDocument
    {
        private readonly List<EntityObject> entities = new List<EntityObject>();

        public IReadOnlyList<EntityObject> Entities => entities;

        public void AddEntity(EntityObject entity)
        {
            entities.Add(entity);
        }

        /// <summary>
        /// Writes the drawing to file; false when the file cannot be written.
        /// </summary>
        public bool Save(string file)
        {
            var body = new DxfCodeWriter();
            foreach (var entity in entities)
            {
                entity.Write(body);
            }

            var dxf = new DxfCodeWriter();
            dxf.Pair(0, "SECTION");
            dxf.Pair(2, "HEADER");
            dxf.Pair(9, "$ACADVER");
            dxf.Pair(1, "AC1009");
            dxf.Pair(9, "$EXTMIN");
            dxf.Point(10, body.Min);
            dxf.Pair(9, "$EXTMAX");
            dxf.Point(10, body.Max);
            dxf.Pair(0, "ENDSEC");
            dxf.Pair(0, "SECTION");
            dxf.Pair(2, "ENTITIES");
            dxf.Append(body);
            dxf.Pair(0, "ENDSEC");
            dxf.Pair(0, "EOF");
            try
            {
                File.WriteAllText(file, dxf.ToString(), Encoding.ASCII);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Group-code/value pairs, one per line each, and the extents of the points written.
    /// </summary>
    internal class DxfCodeWriter
    {
        private readonly StringBuilder text = new StringBuilder();

        public Vector3 Min { get; private set; } = Vector3.Zero;
        public Vector3 Max { get; private set; } = Vector3.Zero;
        private bool any;

        public void Pair(int code, string value)
        {
            text.Append(code.ToString(CultureInfo.InvariantCulture).PadLeft(3)).Append("\r\n").Append(value).Append("\r\n");
        }

        public void Pair(int code, double value)
        {
            Pair(code, value.ToString("0.0###########", CultureInfo.InvariantCulture));
        }

        public void Pair(int code, int value)
        {
            Pair(code, value.ToString(CultureInfo.InvariantCulture).PadLeft(6));
        }

        /// <summary>
        /// A point as codes code, code+10, code+20 (X, Y, Z); counted in the extents unless it
        /// is only a placeholder.
        /// </summary>
        public void Point(int code, Vector3 p, bool drawn = true)
        {
            Pair(code, p.X);
            Pair(code + 10, p.Y);
            Pair(code + 20, p.Z);
            if (!drawn)
                return;
            Min = any ? new Vector3(Math.Min(Min.X, p.X), Math.Min(Min.Y, p.Y), Math.Min(Min.Z, p.Z)) : p;
            Max = any ? new Vector3(Math.Max(Max.X, p.X), Math.Max(Max.Y, p.Y), Math.Max(Max.Z, p.Z)) : p;
            any = true;
        }

        public void Append(DxfCodeWriter other)
        {
            text.Append(other.text);
        }

        public override string ToString() => text.ToString();
    }
}
