/*
 * Reads a line-based text document into three tagged comma-separated tables: version, size and
 * pattern, and beam config. It then fills the coverage properties from the size-and-pattern row
 * whose "Reference" equals Reference. Each beam zone also gets its center and coverage from the
 * row matching its own reference. Decode must run before SetReference, because SetReference reads
 * the second block, which only Decode adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BeamDocument {
    public class BeamDefinitionDocument {
        /// <summary>
        /// Matched only at the start of a line; the rest of that line, trimmed, becomes TimeStamp.
        /// </summary>
        private const string timeStampHeader = "Time Stamp:";

        private string timeStamp;
        private string rawContent;
        private IList<Block> blocks;

        /// <summary>
        /// Text key matched exactly against the "Reference" column, so "0301" would not find a row
        /// keyed "301".
        /// </summary>
        public string Reference { get; set; } = "301";
        public BeamDefinitionDocument(string rawContent)
        {
            this.rawContent = rawContent;
            this.blocks = new List<Block>();
        }

        public string TimeStamp {
            get { return this.timeStamp; }
        }

        public IList<Block> Blocks {
            get { return this.blocks; }
        }

        public ECoveragePattern Pattern { get; set; }

        /// <summary>
        /// int.Parse throws when Reference is not a plain integer.
        /// </summary>
        public int ReferenceNumber { get => int.Parse(this.Reference); }
        public ECoverageSize CoverageSize { get; private set; }

        public double CenterX { get; private set; }
        public double CenterY { get; private set; }

        public double CoverageX { get; private set; }
        public double CoverageY { get; private set; }

        public double ReferenceHeight { get; private set; }

        /// <summary>
        /// Each call appends three more blocks to Blocks, so index 1 keeps pointing at the first
        /// call's size-and-pattern block.
        /// </summary>
        public bool Decode(bool ignorePattern = false)
        {
            // Splits on CRLF, LF or CR line endings and drops blank lines.
            var splittedStrings = this.rawContent.Split(new string[] { "\r\n", "\n", "\r" },
                System.StringSplitOptions.RemoveEmptyEntries).ToList();

            // TimeStamp stays null when no line carries the header.
            var timeStampString = splittedStrings.FirstOrDefault(x => x.StartsWith(timeStampHeader));
            if (timeStampString != null)
            {
                this.timeStamp = timeStampString.Substring(timeStampHeader.Length).Trim();
            }

            var versionBlock = new Block("VersionBlock", "BEAM VERSION TABLE - START", "BEAM VERSION TABLE - END", new BeamVersionTable());
            this.blocks.Add(versionBlock);

            // Tags match only whole lines with no extra whitespace; if either tag is missing, the
            // table is left unloaded.
            var versionStartTag = splittedStrings.FirstOrDefault(x => x == versionBlock.StartTag);
            if (versionStartTag != null)
            {
                var versionEndTag = splittedStrings.FirstOrDefault(x => x == versionBlock.EndTag);
                if (versionEndTag != null)
                {
                   var index_sst = splittedStrings.IndexOf(versionStartTag) + 1;
                   var dataRange = splittedStrings.IndexOf(versionEndTag) - index_sst;

                   versionBlock.LoadTable(
                    splittedStrings.GetRange(index_sst +1, dataRange - 1).ToArray()
                    );
                }
            }

            var sizePatternBlock = new Block("SizePatternBlock", "SIZE AND PATTERN TABLE - START", "SIZE AND PATTERN TABLE - END",
                new BeamSizePatternTable());
            this.blocks.Add(sizePatternBlock);

            var sizePatternStartTag = splittedStrings.FirstOrDefault(x => x == sizePatternBlock.StartTag);
            if (sizePatternStartTag != null)
            {
                var sizePatternEndTag = splittedStrings.FirstOrDefault(x => x == sizePatternBlock.EndTag);
                if (sizePatternEndTag != null)
                {
                    var index_spst = splittedStrings.IndexOf(sizePatternStartTag) + 1;
                    var dataRangeSize = splittedStrings.IndexOf(sizePatternEndTag) - index_spst;
                    sizePatternBlock.LoadTable(
                     splittedStrings.GetRange(index_spst + 1, dataRangeSize - 1).ToArray()
                     );
                }
            }

            var beamConfigBlock = new Block("BeamConfigBlock", "BEAM CONFIG TABLE - START", "BEAM CONFIG TABLE - END",
                new BeamConfigTable());
            this.blocks.Add(beamConfigBlock);

            var beamConfigStartTag = splittedStrings.FirstOrDefault(x => x == beamConfigBlock.StartTag);
            if (beamConfigStartTag != null)
            {
                var beamConfigEndTag = splittedStrings.FirstOrDefault(x => x == beamConfigBlock.EndTag);
                if (beamConfigEndTag != null)
                {
                    var index_bcst = splittedStrings.IndexOf(beamConfigStartTag) + 1;
                    var dataRangeConfig = splittedStrings.IndexOf(beamConfigEndTag) - index_bcst;
                    beamConfigBlock.LoadTable(
                        splittedStrings.GetRange(index_bcst + 1, dataRangeConfig - 1).ToArray()
                        );
                }
            }

            // With ignorePattern set, a Pattern assigned beforehand is kept rather than
            // overwritten from the table.
            if (!ignorePattern)
            {
                // Each lookup below uses First, which throws InvalidOperationException when no row
                // has this Reference. "Shape Index" must parse as an int, and that int is cast to
                // the enum.
                this.Pattern = (ECoveragePattern)(int.Parse(
               sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)["Shape Index"]
               ));
            }

            // Spaces become underscores to fit enum member names, so "A B" is parsed as A_B. If
            // parsing fails, CoverageSize silently takes the enum's default value.
            Enum.TryParse<ECoverageSize>(sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)
                ["Size Name"].Replace(" ", "_"), out var coverageSize
                );
            this.CoverageSize = coverageSize;

            this.CenterX = double.Parse(
             sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)
                ["Center X"]
             );

            this.CenterY = double.Parse(
              sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)
                ["Center Y"]
              );

            this.CoverageX = double.Parse(
             sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)
                ["Coverage X"]
             );

            this.CoverageY = double.Parse(
              sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)
                ["Coverage Y"]
              );

            this.ReferenceHeight = double.Parse(
             sizePatternBlock.Table.Rows.First(x => x["Reference"] == this.Reference)
                ["Ref Height"]
             );

            // A zone whose reference has no row makes First throw; zones touched earlier keep the
            // values they were given.
            foreach (var zone in (beamConfigBlock.Table as BeamConfigTable).BeamZones.OrderBy(x => x.ZIndex))
            {
                zone.CenterX = double.Parse(sizePatternBlock.Table.Rows.First(x => x["Reference"] == zone.Reference.ToString())
                ["Center X"]
             );

                zone.CenterY = double.Parse(
              sizePatternBlock.Table.Rows.First(x => x["Reference"] == zone.Reference.ToString())
                ["Center Y"]
              );

                zone.CoverageX = double.Parse(
             sizePatternBlock.Table.Rows.First(x => x["Reference"] == zone.Reference.ToString())
                ["Coverage X"]
             );

                zone.CoverageY = double.Parse(
              sizePatternBlock.Table.Rows.First(x => x["Reference"] == zone.Reference.ToString())
                ["Coverage Y"]
              );
            }

            return false;
        }


        /// <summary>
        /// Reverse of the lookup in Decode: the enum value is written as its integer text and
        /// underscores become spaces. Only Reference changes; the derived properties update on the
        /// next Decode. Blocks[1] throws ArgumentOutOfRangeException before any Decode.
        /// </summary>
        public void SetReference(ECoveragePattern pattern, ECoverageSize size)
        {
            var block = this.Blocks[1];
            this.Reference = block.Table.Rows.First(x => x["Shape Index"] == ((int)pattern).ToString() &&
            x["Size Name"] == size.ToString().Replace("_", " "))["Reference"];

        }
    }
}
