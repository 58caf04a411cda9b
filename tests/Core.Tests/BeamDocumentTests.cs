/*
 * Tests that decode beam definition text files from the Data folder into blocks, a coverage
 * pattern and size, a reference height and beam zones, and that pick a reference number for a
 * pattern and size pair. Each test builds a BeamDefinitionDocument from the file text and calls
 * Decode before reading any property.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using BeamDocument;
using Xunit;

namespace Core.Tests
{
    public class BeamDocumentTests
    {
        /// <summary>
        /// Fixes the thread culture to invariant before decoding, so number parsing such as the 2.7
        /// reference height does not depend on the machine's settings, then returns a decoded
        /// document.
        /// </summary>
        internal static BeamDefinitionDocument Decoded()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var doc = new BeamDefinitionDocument(File.ReadAllText(Path.Combine("Data", "beams.txt")));
            doc.Decode();
            return doc;
        }

        [Fact]
        public void ParsesBeamDefinitionIntoZones()
        {
            var doc = Decoded();

            Assert.Equal("2026-01-05 10:00", doc.TimeStamp);
            Assert.Equal(3, doc.Blocks.Count);
            Assert.Equal("Ceiling", doc.Blocks[0].Table.Rows.Single()["name"]);
            Assert.Equal(ECoveragePattern.Circle, doc.Pattern);
            Assert.Equal(ECoverageSize.Small_6, doc.CoverageSize);
            Assert.Equal(2.7, doc.ReferenceHeight);
            // Block 2 holds the beam configuration table, and its zone list includes zones that
            // are not in use.
            var zones = ((BeamConfigTable)doc.Blocks[2].Table).BeamZones;
            Assert.Equal(4, zones.Length);
            Assert.True(zones[0].InUse);
            Assert.False(zones[1].InUse);
            Assert.True(zones[2].HaveRect);
            Assert.Equal(8, zones[2].CoverageX);
        }

        [Fact]
        public void ShipsBeamDefinitionForEveryPatternItLists()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // The file goes out with Windows line ends, which the program splits on there.
            string text = File.ReadAllText(Path.Combine("Data", "CommonUI", "BMA360BeamDefinition.txt")).ReplaceLineEndings();
            var listed = new BeamDefinitionDocument(text);
            listed.Decode();
            // Each row of block 1 lists one pattern. The file is decoded again with that row's
            // Reference, and only in-use zones carrying the decoded ReferenceNumber count toward
            // the row's Beam Count.
            foreach (var row in listed.Blocks[1].Table.Rows)
            {
                // What the DXF export decodes for the mic's coverage pattern.
                var doc = new BeamDefinitionDocument(text) { Reference = row["Reference"] };
                doc.Decode();
                var zones = ((BeamConfigTable)doc.Blocks[2].Table).BeamZones.Where(x => x.InUse && x.Reference == doc.ReferenceNumber);
                Assert.Equal(int.Parse(row["Beam Count"]), zones.Count());
                Assert.Equal((ECoveragePattern)int.Parse(row["Shape Index"]), doc.Pattern);
            }
        }

        [Fact]
        public void PicksReferenceForPatternAndSize()
        {
            var doc = Decoded();

            // Looks up the sample data's reference for this pattern and size pair, which is "302".
            doc.SetReference(ECoveragePattern.Rectangle, ECoverageSize.Medium_8);

            Assert.Equal("302", doc.Reference);
            // The sample data lists no reference for this pair, so SetReference throws instead of
            // leaving a reference unset.
            Assert.Throws<System.InvalidOperationException>(() => doc.SetReference(ECoveragePattern.SemiCircle, ECoverageSize.Small_6));
        }
    }
}
