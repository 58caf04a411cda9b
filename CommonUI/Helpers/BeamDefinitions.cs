/*
 * Loads the beam definition text file that sits beside the executable into nested string tables
 * when the object is constructed, and answers lookups against those tables. The constructor runs
 * GenerateDefinedResources once. That method reads the file line by line, uses marker text in the
 * first field to switch between three sections, and stores rows in AllGeneratedResources under the
 * section name taken from allResources. In the two tables, the header row after each start marker
 * fixes which column holds each named field for the rows that follow. CoveragePatternFromEnum
 * later searches the size-and-pattern table filled here, and BeamDefinitionFileMissing reports a
 * missing file, a read failure or a line outside any section.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using C1Logger;
namespace CommonUI.Helpers
{
    /// <summary>
    /// BeamDefinitions
    /// </summary>

    public class BeamDefinitions
    {
        /// <summary>
        /// Section names used as outer keys of AllGeneratedResources. Code indexes this array by
        /// casting Definitions.BeamDefinitionSheet values, so the element order has to stay aligned
        /// with that enum's values.
        /// </summary>
        public static readonly string[] allResources = { "VersionInfo", "SizePattern", "BeamConfig" };

        /// <summary>
        /// Maps section name to row key to column values. Version info rows are keyed by their
        /// first field, size-and-pattern rows by the column mapped to the first header name, and
        /// beam config rows by a running count "0", "1", and so on. A row with a repeated key
        /// replaces the earlier one.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> AllGeneratedResources{ get; } 
            = new Dictionary<string, Dictionary<string, List<string>>>();

        /// <summary>
        /// Set to true when the file is absent, when reading throws, or when a non-empty line
        /// arrives before any start marker. Rows read before a failure remain in the tables.
        /// </summary>
        public bool BeamDefinitionFileMissing { get; private set; }

        /// <summary>
        /// Maps the integer in the third mapped size-and-pattern column to the integers in the
        /// fifth mapped column of every row with that value. Values are appended in file order, and
        /// duplicates are kept.
        /// </summary>
        readonly Dictionary<int, List<int>> SizePatternDictionary = new Dictionary<int, List<int>>();

        /// <summary>
        /// All parsing happens here, so the tables are as complete as the file allowed once
        /// construction returns.
        /// </summary>
        public BeamDefinitions()
        {
            GenerateDefinedResources();
        }

        /// <summary>
        /// Returns the numeric key of the first size-and-pattern row whose pattern and size cells
        /// equal the decimal text of the arguments. Returns 0 when the table is missing or no row
        /// matches.
        /// </summary>
        public ushort CoveragePatternFromEnum(byte patternEnum, byte size)
        {
            ushort beamVersion = 0;
            // Zero arguments are treated as 1, so (0, 3) is searched as pattern "1" and size "3".
            if (patternEnum==0) patternEnum = 1;
            if (size==0) size = 1;
            if (AllGeneratedResources.TryGetValue(BeamDefinitions.allResources[(int)Definitions.BeamDefinitionSheet.eSizePatternTable], out var dictionary))
            {
                foreach (var item in dictionary)
                {
                    // Matching is an ordinal string comparison, so a cell such as "01" or " 1"
                    // does not equal "1". Each row's list holds the columns after the reference
                    // column, and the ePattern and eSize enum values index into that list.
                    if (item.Value[(int)Definitions.eBeamSizePatternTable.ePattern].Equals(patternEnum.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture) &&
                        item.Value[(int)Definitions.eBeamSizePatternTable.eSize].Equals(size.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture))
                    {
                        // The row key is the reference column text. Convert.ToUInt16 throws
                        // FormatException or OverflowException when that text is not a whole
                        // number from 0 to 65535.
                        beamVersion = Convert.ToUInt16(item.Key, CultureInfo.InvariantCulture);
                        break;
                    }
                }
            }
            return beamVersion;
        }

        private void GenerateDefinedResources()
        {
            // Header names for the size-and-pattern table. Each data row is read through the
            // column positions found for these names in the header row.
            string[] versionInfoDefinition = new string[13]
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
                                            "Version"
                                                };

            // Header names for the beam config table, resolved to column positions the same way.
            string[] beamConfigDefinition = new string[16]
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
                                            "Use"
                                            };

            // Name-to-column-index maps, rebuilt from the header row that follows each table's
            // start marker.
            Dictionary<string, int> _versionInfoKeyDictionary = new Dictionary<string, int>();

            Dictionary<string, int> _beamConfigKeyDictionary = new();
            // Name of the section currently being read. It is empty until the first start marker,
            // so any earlier non-empty line goes to the error branch.
            string _currentGenerateResourceState = String.Empty;
            // The file is looked up in the application base directory under a fixed name.
            var beamDefinitionPath = $@"{AppDomain.CurrentDomain.BaseDirectory}\BMA360BeamDefinition.txt";
            // _lineCounter counts the start markers seen. At each marker, iLineCounter is set
            // equal to it, and it then advances once per later non-empty line. Equality therefore
            // identifies the first line after a marker as the header row.
            int _lineCounter = 0;
            // Row key for beam config data. It counts up across the whole file and is never reset,
            // so a second beam config section continues the numbering.
            int _beamConfigLineCount = 0;
            if(File.Exists(beamDefinitionPath))
            {
                var path = beamDefinitionPath;
                Logger.Log.LogIt(ELogLevels.Debug, "Reading BMA360BeamDefinition.txt at: " + path);
                try
                {
                    // Opened read-only with FileShare.Read, so other readers can hold the file at
                    // the same time. The using declaration disposes the reader when the try block
                    // exits, including on an exception.
                    using var reader = new StreamReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read));
                    int iLineCounter = 0;
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine();
                        // Blank lines are skipped and do not advance iLineCounter, so a blank line
                        // between a start marker and its header does not shift header detection.
                        if (!string.IsNullOrEmpty(line))
                        {
                            // Fields are split on every comma with no quoting, so a comma inside a
                            // value splits that value.
                            var values = line.Split(',');
                            // Markers are recognised by a case-insensitive substring of the first
                            // field, so either wording of each start marker switches the section.
                            if (values[0].Contains("version info - start", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("beam version table - start", StringComparison.InvariantCultureIgnoreCase))
                            {
                                iLineCounter = ++_lineCounter;
                                _currentGenerateResourceState = allResources[(int)Definitions.BeamDefinitionSheet.eVersionInfo];
                            }
                            else if (values[0].Contains("size and pattern - start", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("size and pattern table - start", StringComparison.InvariantCultureIgnoreCase))
                            {
                                iLineCounter = ++_lineCounter;
                                _currentGenerateResourceState = allResources[(int)Definitions.BeamDefinitionSheet.eSizePatternTable];
                            }
                            else if (values[0].Contains("beam config - start", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("beam config table - start", StringComparison.InvariantCultureIgnoreCase))
                            {
                                _currentGenerateResourceState = allResources[(int)Definitions.BeamDefinitionSheet.eBeamConfigTable];
                                iLineCounter = ++_lineCounter;
                            }
                            else if (values[0].Contains("version info - end", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("beam version table - end", StringComparison.InvariantCultureIgnoreCase) ||
                                     values[0].Contains("size and pattern - end", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("size and pattern table - end", StringComparison.InvariantCultureIgnoreCase) ||
                                     values[0].Contains("beam config - end", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("beam config table - end", StringComparison.InvariantCultureIgnoreCase) ||
                                      values[0].Contains("number of patterns", StringComparison.InvariantCultureIgnoreCase) || values[0].Contains("time stamp", StringComparison.InvariantCultureIgnoreCase) ||
                                      values[0].Contains("time stamp", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // End markers, pattern-count lines and time-stamp lines only
                                // advance the counter. The current section is kept, so rows after
                                // an end marker and before the next start marker are still read
                                // into that section.
                                iLineCounter++;
                            }
                            else if (_currentGenerateResourceState.Equals(allResources[(int)Definitions.BeamDefinitionSheet.eVersionInfo], StringComparison.InvariantCulture))
                            {
                                // Version info rows are key/value pairs: the first field is the
                                // key and the second is stored as a one-element list. A line
                                // without a comma throws IndexOutOfRangeException, which the catch
                                // below turns into BeamDefinitionFileMissing.
                                List<string> newVersionInfoList = new()
                                {
                                    values[1]
                                };
                                Dictionary<string, List<string>> newVersionInfoDictionary = new()
                                {
                                    [values[0]] = newVersionInfoList
                                };
                                // The section's dictionary is created on the first row and reused
                                // afterwards, and a repeated key overwrites the earlier row.
                                if (AllGeneratedResources.TryGetValue(allResources[(int)Definitions.BeamDefinitionSheet.eVersionInfo], out var result))
                                {
                                    result[values[0]] = newVersionInfoList;
                                }
                                else
                                {
                                    newVersionInfoDictionary[values[0]] = newVersionInfoList;
                                    AllGeneratedResources[allResources[(int)Definitions.BeamDefinitionSheet.eVersionInfo]] = newVersionInfoDictionary;
                                }
                                iLineCounter++;
                            }
                            else if (_currentGenerateResourceState.Equals(allResources[(int)Definitions.BeamDefinitionSheet.eSizePatternTable], StringComparison.InvariantCulture))
                            {
                                if (iLineCounter == _lineCounter)
                                {
                                    // Zip only limits the number of names to the shorter of the
                                    // name list and the header. Each name's index comes from
                                    // Array.IndexOf over the whole header, so the columns may
                                    // appear in any order. For example, a header starting "Shape
                                    // Name,Reference" maps Reference to 1. A name absent from the
                                    // header maps to -1, and values[-1] on the next data row
                                    // throws. A header with fewer cells than names leaves out the
                                    // trailing names, and ElementAt then throws. Either way
                                    // parsing ends in the catch.
                                    _versionInfoKeyDictionary = versionInfoDefinition.Zip(values, (k, v) => new KeyValuePair<string, int>(k, Array.IndexOf(values, k)))
                                        .ToDictionary(item => item.Key, item => item.Value);
                                }
                                else
                                {
                                    // ElementAt(n) takes the n-th column index in the dictionary's
                                    // enumeration order. Positions 1 to 12 are stored, and
                                    // position 0 becomes the row key instead.
                                    var value = new List<string>()
                                    {
                                        values[_versionInfoKeyDictionary.Values.ElementAt(1)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(2)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(3)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(4)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(5)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(6)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(7)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(8)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(9)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(10)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(11)],
                                        values[_versionInfoKeyDictionary.Values.ElementAt(12)]
                                    };

                                    if (AllGeneratedResources.TryGetValue(allResources[(int)Definitions.BeamDefinitionSheet.eSizePatternTable], out var result1))
                                    {
                                        result1[values[_versionInfoKeyDictionary.Values.ElementAt(0)]] = value;
                                    }
                                    else
                                    {
                                        var _value = new Dictionary<string, List<string>>
                                        {
                                            [values[_versionInfoKeyDictionary.Values.ElementAt(0)]] = value
                                        };
                                        AllGeneratedResources[allResources[(int)Definitions.BeamDefinitionSheet.eSizePatternTable]] = _value;
                                    }
                                    // The row is already stored in AllGeneratedResources before
                                    // these parses run. Non-numeric text makes int.Parse throw
                                    // FormatException, which ends reading in the catch. Example:
                                    // rows whose third mapped cell is 2 and fifth mapped cells are
                                    // 4 and 8 give SizePatternDictionary[2] = [4, 8].
                                    if(SizePatternDictionary.TryGetValue(int.Parse(values[_versionInfoKeyDictionary.Values.ElementAt(2)],CultureInfo.InvariantCulture),out var beamCounts))
                                    {
                                        beamCounts.Add(int.Parse(values[_versionInfoKeyDictionary.Values.ElementAt(4)], CultureInfo.InvariantCulture));
                                    }
                                    else
                                    {
                                        SizePatternDictionary[int.Parse(values[_versionInfoKeyDictionary.Values.ElementAt(2)], CultureInfo.InvariantCulture)] = new List<int>()
                                        {
                                            int.Parse(values[_versionInfoKeyDictionary.Values.ElementAt(4)],CultureInfo.InvariantCulture)
                                        }; 
                                    }
                                }
                                iLineCounter++;
                            }
                            else if (_currentGenerateResourceState.Equals(allResources[(int)Definitions.BeamDefinitionSheet.eBeamConfigTable], StringComparison.InvariantCulture))
                            {
                                if (iLineCounter == _lineCounter)
                                {
                                    // Beam config header row, mapped the same way as the
                                    // size-and-pattern header.
                                    _beamConfigKeyDictionary = beamConfigDefinition.Zip(values, (k, v) => new KeyValuePair<string, int>(k, Array.IndexOf(values, k)))
                                        .ToDictionary(item => item.Key, item => item.Value);
                                }
                                else
                                {
                                    // All 16 mapped columns are kept, including the first, because
                                    // the row key here is the running count rather than a column.
                                    var result3 = new List<string>()
                                    {
                                        values[_beamConfigKeyDictionary.Values.ElementAt(0)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(1)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(2)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(3)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(4)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(5)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(6)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(7)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(8)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(9)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(10)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(11)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(12)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(13)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(14)],
                                        values[_beamConfigKeyDictionary.Values.ElementAt(15)]
                                    };
                                    if (AllGeneratedResources.TryGetValue(allResources[(int)Definitions.BeamDefinitionSheet.eBeamConfigTable], out var result2))
                                    {
                                        // The first data row is stored as "0", the next as "1",
                                        // and so on.
                                        result2[_beamConfigLineCount.ToString(CultureInfo.InvariantCulture)] = result3;
                                    }
                                    else
                                    {
                                        var _value = new Dictionary<string, List<string>>
                                        {
                                            [_beamConfigLineCount.ToString(CultureInfo.InvariantCulture)] = result3
                                        };
                                        AllGeneratedResources[allResources[(int)Definitions.BeamDefinitionSheet.eBeamConfigTable]] = _value;
                                    }
                                    _beamConfigLineCount++;
                                }
                                iLineCounter++;
                            }
                            else
                            {
                                // Reached only while no section is active, which means a non-empty
                                // line before the first start marker. The line is logged and
                                // skipped, the flag is set, and reading continues.
                                Logger.Log.LogIt(ELogLevels.Error, $"Error when reading BMA360 file // iLineCounter: {iLineCounter} - beamConfigLineCount: {_beamConfigLineCount} - _currentGenerateResourceState: {_currentGenerateResourceState}");
                                this.BeamDefinitionFileMissing = true;
                            }
                        }
                    }
                    // Logged after the loop even when the error branch set
                    // BeamDefinitionFileMissing for some line.
                    Logger.Log.LogIt(ELogLevels.Info, $"Reading BMA360 file successfully.");
                    Console.WriteLine($"Generate Defined Resources Completed!");
                    reader.Close();
                }
                catch (Exception oExcep)
                {
                    // Any exception from opening, splitting, column lookup or parsing stops
                    // reading at that line, and rows already stored stay in place.
                    Console.WriteLine(oExcep.Message);
                    Logger.Log.LogIt(ELogLevels.Error, $"Error when reading BMA360 file: {oExcep.Message} - beamConfigLineCount: {_beamConfigLineCount} - _currentGenerateResourceState: {_currentGenerateResourceState}\n {oExcep.StackTrace}");
                    this.BeamDefinitionFileMissing = true;
                }
            }
            else
            {
                Logger.Log.LogIt(ELogLevels.Error, $"Error when reading BMA360 file: Beam Definition txt file doesn't exist!");
                Console.WriteLine("BMA360 Beam Definition CSV doesn't exist!");
                // A missing file leaves every table empty, so CoveragePatternFromEnum returns 0.
                this.BeamDefinitionFileMissing = true;
            }
        }
    }
}
