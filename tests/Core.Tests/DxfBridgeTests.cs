using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BeamDocument;
using Xunit;

namespace Core.Tests
{
    public class DxfBridgeTests
    {
        [Fact]
        public void ExportsBeamZonesToDxf()
        {
            var doc = BeamDocumentTests.Decoded();
            var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "beams.dxf");
            var inUse = ((BeamConfigTable)doc.Blocks[2].Table).BeamZones.Where(x => x.InUse).ToList();

            Assert.True(DXFBridge.DXFWriter.ExportDxf(doc.Reference, doc.Pattern, inUse, file, 90, false));

            // The file as group-code/value pairs, split into entities at each code 0.
            var lines = File.ReadAllLines(file);
            var pairs = Enumerable.Range(0, lines.Length / 2).Select(i => (Code: int.Parse(lines[2 * i]), Value: lines[2 * i + 1].Trim())).ToList();
            Assert.Equal(new[] { "SECTION", "HEADER" }, new[] { pairs[0].Value, pairs[1].Value });
            Assert.Contains("ENTITIES", pairs.Where(x => x.Code == 2).Select(x => x.Value));
            Assert.Equal("EOF", pairs.Last().Value);
            var entities = new List<List<(int Code, string Value)>>();
            foreach (var pair in pairs)
            {
                if (pair.Code == 0) entities.Add(new List<(int, string)>());
                entities.Last().Add(pair);
            }
            string Get(List<(int Code, string Value)> e, int code) => e.First(x => x.Code == code).Value;
            // Rounded to 6 places; + 0.0 turns -0 into 0.
            (double, double) Point(List<(int Code, string Value)> e, int code) =>
                (Math.Round(double.Parse(Get(e, code), CultureInfo.InvariantCulture), 6) + 0.0,
                 Math.Round(double.Parse(Get(e, code + 10), CultureInfo.InvariantCulture), 6) + 0.0);

            // Numbers of the zones in use of reference 301 (zone text and icon each), by Z-order.
            Assert.Equal(new[] { "3", "3", "1", "1" }, entities.Where(e => e[0].Value == "TEXT").Select(e => Get(e, 1)));

            // Outlines, turned 90 degrees: zone 1 is the quarter disc of radius 2.5 from the origin;
            // zone 3 is the coverage square's quadrant joined with its rect (-3,-3)-(1,-1).
            var outlines = entities.Where(e => e[0].Value == "LINE").GroupBy(e => Get(e, 62))
                .Select(g => g.SelectMany(e => new[] { Point(e, 10), Point(e, 11) }).Distinct().ToList()).ToList();
            Assert.Equal(2, outlines.Count);
            var zone1 = outlines.Single(o => o.Contains((0, 2.5)));
            Assert.Contains((-2.5, 0), zone1);
            Assert.Contains((0, 0), zone1);
            Assert.All(zone1, p => Assert.InRange(p.Item1 * p.Item1 + p.Item2 * p.Item2, 0, 6.25 + 1e-4));
            var zone3 = outlines.Single(o => o != zone1);
            var zone3Corners = new[] { (0.0, 0.0), (0.0, -3.0), (3.0, -3.0), (3.0, 1.0), (1.0, 1.0), (1.0, 0.0) };
            Assert.All(zone3, p => Assert.Contains(p, zone3Corners));
            Assert.True(zone3.Count >= 4);

            // Each zone's number icon, turned 90 degrees once: its box (a closed polyline) and its
            // light-grey fill have the corners of the square of half side the number's height
            // about (NumX, NumY), turned.
            var h = double.Parse(Get(entities.First(e => e[0].Value == "TEXT"), 40), CultureInfo.InvariantCulture);
            var boxes = entities.Select((e, i) => (e, i)).Where(x => x.e[0].Value == "POLYLINE" && Get(x.e, 70) == "9")
                .Select(x => entities.Skip(x.i + 1).TakeWhile(e => e[0].Value == "VERTEX").Select(e => Point(e, 10)).ToList()).ToList();
            foreach (var zone in inUse.Where(x => x.Reference.ToString() == doc.Reference))
            {
                var corners = new[] { (-1, -1), (-1, 1), (1, 1), (1, -1) }
                    .Select(c => (Math.Round(-(zone.NumY + c.Item2 * h), 6) + 0.0, Math.Round(zone.NumX + c.Item1 * h, 6) + 0.0)).ToList();
                Assert.Contains(boxes, b => b.SequenceEqual(corners));
                var fill = entities.Where(e => e[0].Value == "SOLID" && Get(e, 62) == "9").SelectMany(e => new[] { Point(e, 10), Point(e, 11), Point(e, 12) })
                    .Where(corners.Contains).Distinct();
                Assert.Equal(corners.OrderBy(x => x), fill.OrderBy(x => x));
            }
        }
    }
}
