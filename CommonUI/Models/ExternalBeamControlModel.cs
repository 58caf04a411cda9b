/*
 * Presents a microphone channel's beam-coverage settings to the UI. Values are read from the
 * selected channel, cast to IBMA360Config and IBMAZones. Changes are sent as commands through
 * CommandConsumer, and the displayed values change only when the channel raises PropertyChanged,
 * which this model relays under its own property names. On each channel switch,
 * DataModelObjectsChanged moves the event handlers to the new channel and its zones, reloads the
 * beam definition text file into AllGeneratedResources and SizePatternDictionary, and turns custom
 * beams on. Coverage pattern, shape index and size reference are converted into one another
 * through that file's SizePattern table, so these properties return defaults or throw until it has
 * loaded.
 */
using static CommonUI.Models.ChannelBaseModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media.Media3D;
using CommonUI.Helpers;
using C1Logger;
using DmsProtocol_V1;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows;

namespace CommonUI.Models
{
    /// <summary>
    /// Every accessor casts SelectedChannel directly to IBMA360Config or IBMAZones, so a channel
    /// that implements neither makes those casts throw InvalidCastException.
    /// </summary>
    public class ExternalBeamControlModel : ExtendedChannelModel
    {
        public const ushort CUSTOM_MODE_REFERENCE = 0;

        private IPlinkDeviceProps DevProps;

        /// <summary>
        /// Detaches the handlers that DataModelObjectsChanged added to the channel and to each of
        /// its zones before the base class disposes, so those event sources no longer reference
        /// this model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (SelectedChannel is not null)
            {
                SelectedChannel.PropertyChanged -= SelectedChannel_PropertyChanged;
                foreach (var zone in ((IBMAZones)SelectedChannel).BFZones)
                {
                    zone.PropertyChanged -= Zone_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised near the end of each DataModelObjectsChanged with the new channel, which may be
        /// null. It fires after the definition file has been reloaded and before custom beams are
        /// forced on.
        /// </summary>
        public event DataModelObjectsChangedDelegate DataModelObjectsChangedEvent;

        /// <summary>
        /// A BeamPattern change refreshes everything derived from it, in order: the pattern, its
        /// shape index, then the size looked up for the new pattern, so CoverageSizeList and
        /// CoverageSize can be re-read. Property names not listed here are ignored.
        /// </summary>
        private void SelectedChannel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "BeamPattern":
                    RaisePropertyChanged(nameof(CoveragePattern));
                    RaisePropertyChanged(nameof(CoveragePatternEnum));
                    // The size found here equals what the CoverageSize getter already reads from
                    // the same row, so the setter's comparison sends no command. In effect the
                    // call only raises CoverageSizeList, unless the size exceeds byte range.
                    SetCoverageSizeFromCoveragePattern(CoveragePattern);
                    RaisePropertyChanged(nameof(CoverageSizeList));
                    RaisePropertyChanged(nameof(CoverageSize));
                    break;
                case "CeilingHeight":
                    RaisePropertyChanged(nameof(CeilingHeight));
                    break;
                case "BeamRotation":
                    RaisePropertyChanged(nameof(BeamRotation));
                    break;
                case "MeasurementUnits":
                    RaisePropertyChanged(nameof(MeasurementUnits));
                    break;
                case "CustomBeam":
                    RaisePropertyChanged(nameof(IsCustomBeams));
                    break;
            }
        }

        /// <summary>
        /// Forwards each zone change under the zone's own property name, so a binding on this model
        /// with that name refreshes. Which zone changed is not passed on.
        /// </summary>
        private void Zone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Set to true when the definition file is absent, when a line falls outside any known
        /// section, or when reading throws. It is raised to the UI at the end of every load.
        /// </summary>
        public bool BeamDefinitionFileMissing { get; private set; }
        ushort coveragePatternSave = 101;

        public ExternalBeamControlModel()
        {

        }

        public static readonly int BFHEIGHT_TALKERHEIGHT_LIMITATION = 2;

        #region Coverage Pattern

        /// <summary>
        /// Coverage Pattern.
        /// </summary>
        public ushort CoveragePattern
        {
            // The channel's current pattern is the Reference key of one row in the SizePattern
            // table.
            get { return ((IBMA360Config)SelectedChannel).BeamPattern; }
            set
            {
                // Only a different value is sent, as a CStandardBeamPatternSizeCmd. The getter
                // keeps returning the old value until the channel reports a BeamPattern change.
                if (((IBMA360Config)SelectedChannel).BeamPattern != value)
                {
                    SetStandardBeamPatternSize(SelectedChannel.LocationID, SelectedChannel.RoomLocationID, value);
                }
            }
        }

        /// <summary>
        /// Returns coveragePatternSave, which nothing in this class reassigns after its
        /// initializer.
        /// </summary>
        public ushort CoveragePatternCopy => coveragePatternSave;

        public byte CoveragePatternEnum
        {
            get
            {
                // Returns the Shape Index of the row whose Reference is the current pattern, or 0
                // when the table or the row is missing.
                return GetCoveragePatternEnum();
            }
            set
            {
                // Choosing a shape selects that shape's row with Size Reference 1. If no such row
                // exists, nothing is sent.
                SetCoveragePatternFromEnum(value, 1, false);
            }
        }

        public List<string> CoveragePatternEnumList
        {
            get
            {
                // Produces one description per Shape Index key in SizePatternDictionary, in its
                // enumeration order, by casting the key to EBMA360CoveragePatternShape. A new list
                // is built on each get, and it is empty until the file has loaded.
                var shapes = new List<string>();
                foreach (var item in SizePatternDictionary)
                {
                    string key = ((EBMA360CoveragePatternShape)(byte)item.Key).GetEnumResDescription();
                    shapes.Add(key);
                }
                return shapes;
            }
        }
        public byte MeasurementUnits
        {
            get { return ((IBMA360Config)SelectedChannel).MeasurementUnits; }
            // Writes go out as a command through SetValue. The getter changes only after the
            // channel raises MeasurementUnits.
            set { SetValue(CBMA360Microphone.MeasurementUnitsPropertyID, value); }
        }

        /// <summary>
        /// Maps each Shape Index to the Size Reference values of the SizePattern rows with that
        /// shape, in file order. It is rebuilt on each load, and a shape listed twice with the same
        /// size gets that size twice.
        /// </summary>
        private readonly Dictionary<int, List<int>> SizePatternDictionary = new();

        /// <summary>
        /// Get the index of {Shape Name} in BMA.
        /// </summary>
        /// <returns></returns>
        private byte GetCoveragePatternEnum()
        {
            // SizePattern rows are keyed by Reference, and each value list starts at Shape Name.
            // So index 1 is Shape Index and index 3 is Size Reference.
            if (AllGeneratedResources.TryGetValue(allResources[1], out var results))
            {
                // Scans every row and compares its key with the pattern written in invariant
                // culture. For example, pattern 203 matches the row keyed "203" and returns that
                // row's Shape Index.
                foreach (var (key, values) in results)
                {
                    if (key.Equals(CoveragePattern.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture))
                    {
                        return (byte)int.Parse(values[1], CultureInfo.InvariantCulture);
                    }
                }
            }
            Logger.Log.LogIt(ELogLevels.Debug, "Coverage Pattern Shape not found");
            return 0x00;
        }

        private void SetCoveragePatternFromEnum(byte patternEnum, ushort size, bool redraw)
        {

            // A shape index of 0, which GetCoveragePatternEnum returns when it finds nothing, and
            // a size of 0 are both replaced by 1 before the lookup.
            if (patternEnum == 0)
            {
                patternEnum = 0x01;
            }

            if (size == 0)
            {
                size = 0x01;
            }

            if (AllGeneratedResources.TryGetValue(allResources[1], out var results))
            {
                foreach (var (key, values) in results)
                {
                    // A row matches when its Shape Index and Size Reference strings equal the
                    // requested numbers in invariant culture. For example, shape 2 and size 3
                    // match a row whose columns read "2" and "3", and that row's Reference becomes
                    // the new pattern. The first match in enumeration order wins, and with no
                    // match nothing is sent.
                    if (values[1].Equals(patternEnum.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture) && values[3].Equals(size.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture))
                    {
                        // Goes through the CoveragePattern setter, which sends a command only when
                        // this reference differs from the channel's current one.
                        CoveragePattern = Convert.ToUInt16(key, CultureInfo.InvariantCulture);
                        break;
                    }
                }
            }
        }

        public ushort CoverageSize
        {
            // Returns the Size Reference column of the current pattern's row, not its Size Index
            // column.
            get { return BeamPatternExtractSizeID(((IBMA360Config)SelectedChannel).BeamPattern); }
            set
            {
                // The getter throws when the pattern is out of range or the table is not loaded,
                // so this comparison can already throw.
                if (CoverageSize != value)
                {
                    // Keeps the current shape and asks for that shape's row with the new size
                    // reference.
                    SetCoveragePatternFromEnum(CoveragePatternEnum, value, false);
                }
            }
        }

        private ushort BeamPatternExtractShapeID(ushort beamPattern)
        {
            // Returns the first decimal digit of the pattern; for example, 305 gives 3. Patterns
            // outside BeamPatternMin to BeamPatternMax throw NotSupportedException.
            if (beamPattern < CBMA360Microphone.BeamPatternMin || beamPattern > CBMA360Microphone.BeamPatternMax)
            {
                throw new NotSupportedException("beamPattern is not supported");
            }

            return Convert.ToUInt16(beamPattern.ToString().Substring(0, 1), CultureInfo.InvariantCulture);
        }
        private ushort BeamPatternExtractSizeID(ushort beamPattern)
        {
            if (beamPattern < CBMA360Microphone.BeamPatternMin || beamPattern > CBMA360Microphone.BeamPatternMax)
            {
                throw new NotSupportedException("beamPattern is not supported");
            }

            // The "0" default is never returned: either the lookup overwrites it or the method
            // throws.
            var size = "0";
            if (AllGeneratedResources.TryGetValue(allResources[1], out var results))
            {
                // Indexes the table directly, so a pattern that is in range but absent from the
                // file throws KeyNotFoundException instead of falling back to a default.
                size = results[beamPattern.ToString()][3];
            }
            else
            {
                throw new InvalidEnumArgumentException("Couldn't find matching Beam Pattern record.");
            }

            return Convert.ToUInt16(size, CultureInfo.InvariantCulture);
        }

        public ObservableCollection<string> CoverageSizeList
        {
            get
            {
                // Lists descriptions of the Size References recorded for the current shape, each
                // cast to EBMA360ConverageSize, and is empty when the shape has none. A new
                // collection comes back on each get, so it updates only when CoverageSizeList is
                // raised, as the BeamPattern handler and GenerateDefinedResources do.
                var output = new ObservableCollection<string>();
                if (SizePatternDictionary.TryGetValue(CoveragePatternEnum, out var results))
                {
                    foreach (var item in results)
                    {
                        string key = ((EBMA360ConverageSize)(ushort)item).GetEnumResDescription();
                        output.Add(key);
                    }
                }
                return output;
            }
        }

        /// <summary>
        /// Finds the row keyed by the given pattern, raises CoverageSizeList and assigns that row's
        /// Size Reference to CoverageSize. With no table or no matching row it does nothing.
        /// </summary>
        private void SetCoverageSizeFromCoveragePattern(ushort coveragePattern)
        {
            if (AllGeneratedResources.TryGetValue(allResources[1], out var results))
            {
                foreach (var (key, values) in results)
                {
                    if (key.Equals(coveragePattern.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture))
                    {
                        RaisePropertyChanged(nameof(CoverageSizeList));
                        // Convert.ToByte throws OverflowException for a size above 255, and
                        // nothing here catches it.
                        CoverageSize = Convert.ToByte(values[3], CultureInfo.InvariantCulture);
                        break;
                    }
                }
            }
        }

        #endregion

        #region Ceiling Height

        /// <summary>
        /// Ceiling height.
        /// </summary>
        public decimal CeilingHeight
        {
            get { return ((IBMA360Config)SelectedChannel).CeilingHeight; }
            // As with MeasurementUnits, a written value appears only after the channel reports a
            // CeilingHeight change.
            set { SetValue(CBMA360Microphone.CeilingHeightPropertyID, value); }
        }

        /// <summary>
        /// Ceiling Height min.
        /// </summary>
        public decimal CeilingHeightMin
        {
            // The minimum, maximum and increment pass CBMA360Microphone's constants through
            // unchanged.
            get { return CBMA360Microphone.CeilingHeightMin; }
        }

        /// <summary>
        /// Ceiling height max.
        /// </summary>
        public decimal CeilingHeightMax
        {
            get { return CBMA360Microphone.CeilingHeightMax; }
        }

        /// <summary>
        /// Ceiling height increment.
        /// </summary>
        public decimal CeilingHeightIncrement
        {
            get { return CBMA360Microphone.CeilingHeightIncrement; }
        }

        #endregion
        #region Is Custom Beams

        /// <summary>
        /// Is custom beams.
        /// </summary>
        public bool IsCustomBeams
        {
            get
            {
                // Reports the channel's CustomBeam flag. DataModelObjectsChanged sends a request
                // to set it whenever a channel is selected with the flag false.
                return ((IBMA360Config)SelectedChannel).CustomBeam;
            }
            set
            {
                SetValue(CBMA360Microphone.CustomBeamPropertyID, value);
            }
        }
        #endregion

        #region Zones

        /// <summary>
        /// Custom beam model.
        /// </summary>
        public CustomBeamModel CustomBeamModel { get; private set; }

        /// <summary>
        /// Get the zone enable state.
        /// </summary>
        /// <param name="beamNumber"></param>
        /// <returns></returns>
        public byte GetZoneEnable(uint beamNumber)
        {
            // beamNumber is used directly as a zero-based index into BFZone, the same as in
            // GetZoneMuted, SetZoneMuted and SetZoneEnable.
            return ((IBMAZones)SelectedChannel).BFZone[(int)beamNumber].Enable;
        }

        /// <summary>
        /// Get the zone muted state.
        /// </summary>
        /// <param name="beamNumber"></param>
        /// <returns></returns>
        public byte GetZoneMuted(uint beamNumber)
        {
            return ((IBMAZones)SelectedChannel).BFZone[(int)beamNumber].Mute;
        }

        /// <summary>
        /// Unlike the other zone accessors, this one subtracts 1 and treats beamNumber as
        /// one-based, so beamNumber 0 gives index -1.
        /// </summary>
        public bool GetZoneIsActiveLive(uint beamNumber) => ((IBMAZones)SelectedChannel).BFZone[(int)beamNumber - 1].IsActiveLive;

        /// <summary>
        /// Set the zone muted state.
        /// </summary>
        /// <param name="beamNumber"></param>
        /// <param name="muted"></param>
        public void SetZoneMuted(uint beamNumber, byte muted)
        {
            // Addresses the zone's own location and room location, so the command targets the zone
            // object rather than the channel. Routing follows the channel-type rules of
            // SetObjectValue.
            SetObjectValue(((IBMAZones)SelectedChannel).BFZone[(int)beamNumber].LocationID, ((IBMAZones)SelectedChannel).BFZone[(int)beamNumber].RoomLocationID, CBFZone.MutePropertyID, muted);
        }

        /// <summary>
        /// Set the zone enable state.
        /// </summary>
        /// <param name="beamNumber"></param>
        /// <param name="enabled"></param>
        public void SetZoneEnable(uint beamNumber, byte enabled)
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZone[(int)beamNumber].LocationID, ((IBMAZones)SelectedChannel).BFZone[(int)beamNumber].RoomLocationID, CBFZone.EnablePropertyID, enabled);
        }

        #endregion

        /// <summary>
        /// Read-only here; it is refreshed when the channel raises BeamRotation.
        /// </summary>
        public short BeamRotation => ((IBMA360Config)SelectedChannel).BeamRotation;

        /// <summary>
        /// Allows this model to do my munging after the channel data has chgange.
        /// </summary>
        /// <param name="selectedChannel">The selcted channel</param>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Detaches from the previous channel and its zones before switching, so events from a
            // channel that is no longer selected stop reaching this model.
            if (SelectedChannel is not null)
            {
                SelectedChannel.PropertyChanged -= SelectedChannel_PropertyChanged;
                foreach (var zone in ((IBMAZones)SelectedChannel).BFZones)
                {
                    zone.PropertyChanged -= Zone_PropertyChanged;
                }
            }

            SelectedChannel = selectedChannel;

            if (SelectedChannel is not null)
            {
                SelectedChannel.PropertyChanged += SelectedChannel_PropertyChanged;
                foreach (var zone in ((IBMAZones)SelectedChannel).BFZones)
                {
                    zone.PropertyChanged += Zone_PropertyChanged;
                }
            }        

            // The definition file is reloaded on every channel change, even to null, so the lookup
            // tables are filled before DataModelObjectsChangedEvent listeners run.
            GenerateDefinedResources();

            DataModelObjectsChangedEvent?.Invoke(this, SelectedChannel);

            // Custom beams are forced on for each newly selected channel. The setter sends a
            // command, so the step is skipped when the flag is already true.
            if (SelectedChannel is not null && !IsCustomBeams)
            {
                IsCustomBeams = true;
            }
        }

        /// <summary>
        /// Set the selected channel property to value.
        /// </summary>
        /// <param name="propertyID"></param>
        /// <param name="value"></param>
        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            // Sends one set-value command for the selected channel when it is StandAlone, Group or
            // Template, or when neither auto-sync nor isSync is set. In every other case,
            // including an auto-synced Adhoc channel, nothing is sent.
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                var cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, SelectedChannel.LocationID, SelectedChannel.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Set the selected channel property to value.
        /// </summary>
        /// <param name="propertyID"></param>
        /// <param name="value"></param>
        private void SetObjectValue(CLocationID locationID, CLocationID roomLocationID, uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;
            // Uses the same gate as SetValue. An Adhoc channel reaches the second branch only when
            // IsAutoSync or isSync is true.
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, locationID, roomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                // Fans the change out: for each channel in Channels, the target location IDs are
                // merged with that channel's IDs through LocationIDHelpers.MergeLocationIDs, and
                // one command is sent per channel.
                foreach (var chanlel in Channels)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, LocationIDHelpers.MergeLocationIDs(chanlel.LocationID, locationID), LocationIDHelpers.MergeLocationIDs(chanlel.RoomLocationID, roomLocationID), propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Set the selected channel property to value.
        /// </summary>
        /// <param name="propertyID"></param>
        /// <param name="value"></param>
        private void SetDevObjectValue(CLocationID locationID, uint propertyID, object value, bool isSync = false)
        {
            // Uses the same gate as SetValue but builds a device-level command that carries a
            // single location ID and no room location.
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                var cmd = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, locationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
        }

        private void SetStandardBeamPatternSize(CLocationID locationID, CLocationID roomLocationID, ushort beamPattern)
        {
            // Unlike the SetValue helpers, this sends regardless of channel type or auto-sync
            // state.
            var cmd = new CStandardBeamPatternSizeCmd
            {
                LocationID = locationID,
                RoomLocationID = roomLocationID,
                BeamPattern = beamPattern
            };
            CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// The outer key is a section name from allResources. Inner keys are the row name for
        /// VersionInfo, the Reference column for SizePattern, and a running row number for
        /// BeamConfig. Nothing here clears it, so a reload overwrites matching keys and leaves any
        /// others in place.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> AllGeneratedResources { get; } = new();

        /// <summary>
        /// Index 0 is VersionInfo, 1 is SizePattern and 2 is BeamConfig, and the rest of the class
        /// finds sections by these indices.
        /// </summary>
        public static readonly string[] allResources = {
            "VersionInfo",
            "SizePattern",
            "BeamConfig"
        };
        /// <summary>
        /// These are the expected SizePattern header names. Their order fixes the ElementAt
        /// positions used when a row is stored, while the file's columns may come in any order,
        /// because each name is located in the header row.
        /// </summary>
        private static readonly string[] keys_size_pattern = {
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
        /// <summary>
        /// These are the expected BeamConfig header names, used the same way as keys_size_pattern.
        /// </summary>
        private static readonly string[] keys_beam_config = {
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
        /// <summary>
        /// Maps each header name to its column index, rebuilt from each section's header row. An
        /// index of -1 marks a name missing from that row.
        /// </summary>
        private Dictionary<string, int> _sizePatternKeyPos = new();
        private Dictionary<string, int> _beamConfigKeyPos = new();
        /// <summary>
        /// Holds the section currently being read. As a field, it keeps the last section from one
        /// load to the next.
        /// </summary>
        private string _currentGenerateResourceState = "";
        /// <summary>
        /// Parses the comma-separated definition file as a line-driven state machine. Marker lines
        /// switch the current section, the first line after a start marker becomes that section's
        /// header, and later lines are stored as rows. Blank lines are skipped and not counted. Any
        /// exception while reading is logged and sets BeamDefinitionFileMissing instead of
        /// propagating.
        /// </summary>
        private void GenerateDefinedResources()
        {
            // The file name is fixed and resolved against the application's base directory.
            string resourceFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\BMA360BeamDefinition.txt";
            int indexInfoSetLineCount = 0;
            int beamConfigLineCount = 0;

            if (System.IO.File.Exists(resourceFilePath))
            {
                var finalFilePath = resourceFilePath;
                Logger.Log.LogIt(ELogLevels.Debug, $"Reading BMA360BeamDefinition.txt at: {finalFilePath}");
                // Only the shape-to-size map is reset here; AllGeneratedResources keeps the
                // entries from earlier loads.
                SizePatternDictionary.Clear();

                try
                {
                    using (StreamReader reader = new StreamReader(System.IO.File.Open(finalFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)))
                    {
                        int iLineCounter = 0;
                        while (!reader.EndOfStream)
                        {
                            var line = reader.ReadLine();

                            if (!string.IsNullOrEmpty(line))
                            {
                                // A plain comma split with no quoting, so a field that contains a
                                // comma shifts every later column.
                                var values = line.Split(',').ToArray();                                
                                // Markers are matched case-insensitively as substrings of the
                                // first column, and two spellings of each marker are accepted.
                                if (values[0].Contains("version info - start", StringComparison.OrdinalIgnoreCase) || values[0].Contains("beam version table - start", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Pre-increments the counter and records it, so the next
                                    // non-empty line sees iLineCounter equal to
                                    // indexInfoSetLineCount. For example, with four lines counted
                                    // before the marker, both values become 5, the next line sees
                                    // 5 == 5 and is the header, and the lines after it see 6 and
                                    // up.
                                    indexInfoSetLineCount = ++iLineCounter;
                                    _currentGenerateResourceState = allResources[0];
                                }
                                else if (values[0].Contains("size and pattern - start", StringComparison.OrdinalIgnoreCase) || values[0].Contains("size and pattern table - start", StringComparison.OrdinalIgnoreCase))
                                {
                                    indexInfoSetLineCount = ++iLineCounter;
                                    _currentGenerateResourceState = allResources[1];
                                }
                                else if (values[0].Contains("beam config - start", StringComparison.OrdinalIgnoreCase) || values[0].Contains("beam config table - start", StringComparison.OrdinalIgnoreCase))
                                {
                                    _currentGenerateResourceState = allResources[2];
                                    indexInfoSetLineCount = ++iLineCounter;
                                }
                                else if (values[0].Contains("version info - end", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("beam version table - end", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("size and pattern - end", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("size and pattern table - end", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("beam config - end", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("beam config table - end", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("number of patterns", StringComparison.OrdinalIgnoreCase)
                                    || values[0].Contains("time stamp", StringComparison.OrdinalIgnoreCase)) {
                                    
                                    // End markers and the pattern-count and time-stamp lines are
                                    // counted but not stored, and they leave the current section
                                    // unchanged.
                                    iLineCounter++;                                    
                                }
                                else if (_currentGenerateResourceState.Equals(allResources[0], StringComparison.InvariantCulture))
                                {                                    
                                    // VersionInfo lines have no header: column 0 is the key and
                                    // column 1 is the only value kept. A line without a comma
                                    // throws, and the catch ends the load.
                                    var version_info = new List<string>();
                                    var tempRes = new Dictionary<string, List<string>>();
                                    version_info.Add(values[1]);
                                    if (AllGeneratedResources.TryGetValue(allResources[0], out var results))
                                    {
                                        results[values[0]] = version_info;
                                    }
                                    else
                                    {
                                        tempRes[values[0]] = version_info;
                                        AllGeneratedResources[allResources[0]] = tempRes;
                                    }
                                    iLineCounter++;
                                }
                                else if (_currentGenerateResourceState.Equals(allResources[1], StringComparison.Ordinal))
                                {                             
                                    // True only for the line right after the start marker. Zip
                                    // pairs names and header cells only by position and stops at
                                    // the shorter list, so a short header yields fewer entries,
                                    // and Array.IndexOf then gives each name's column, or -1. A
                                    // short or misnamed header makes the row reads below throw.
                                    if (iLineCounter == indexInfoSetLineCount)
                                    {
                                        //Defined the Beam Pattern positions (raw 4)
                                        _sizePatternKeyPos = keys_size_pattern.Zip(values, (k, v) => new {k, v})
                                                .ToDictionary(item => item.k, item => Array.IndexOf(values, item.k));
                                    } else {
                                        
                                        // ElementAt(n) takes the nth entry as the dictionary
                                        // enumerates, which this code relies on to be the nth name
                                        // in keys_size_pattern. Reference, entry 0, becomes the
                                        // key rather than a list item, so list index 0 is Shape
                                        // Name.
                                        var size_pattern = new List<string>()
                                        {
                                            values[_sizePatternKeyPos.ElementAt(1).Value], //[Shape Name]
                                            values[_sizePatternKeyPos.ElementAt(2).Value], //[Shape Index]
                                            values[_sizePatternKeyPos.ElementAt(3).Value], //[Size Name]
                                            values[_sizePatternKeyPos.ElementAt(4).Value], //[Size Reference]
                                            values[_sizePatternKeyPos.ElementAt(5).Value], //[Size Index]
                                            values[_sizePatternKeyPos.ElementAt(6).Value], //[Beam Count]
                                            values[_sizePatternKeyPos.ElementAt(7).Value], //[Ref Height]
                                            values[_sizePatternKeyPos.ElementAt(8).Value], //[Coverage X]
                                            values[_sizePatternKeyPos.ElementAt(9).Value], //[Coverage Y]
                                            values[_sizePatternKeyPos.ElementAt(10).Value], //[Center X]
                                            values[_sizePatternKeyPos.ElementAt(11).Value], //[Center Y]
                                            values[_sizePatternKeyPos.ElementAt(12).Value]  //[Version]
                                        };
                                        if (AllGeneratedResources.TryGetValue(allResources[1], out var results))
                                        {
                                            // A later row with the same Reference replaces the
                                            // earlier one.
                                            results[values[_sizePatternKeyPos.ElementAt(0).Value]] = size_pattern;
                                        } else {
                                            var tempRes = new Dictionary<string, List<string>>
                                            {
                                                [values[_sizePatternKeyPos.ElementAt(0).Value]] = size_pattern
                                            };
                                            AllGeneratedResources[allResources[1]] = tempRes;
                                        }
                                        //["Shape Index"] - ["Size Reference"]
                                        if (SizePatternDictionary.TryGetValue(Int32.Parse(values[_sizePatternKeyPos.ElementAt(2).Value], CultureInfo.InvariantCulture), out var results2)) {
                                            // Appends this row's Size Reference to its shape's
                                            // list. Int32.Parse throws on non-numeric text, and
                                            // the catch then ends the load.
                                            results2.Add(Int32.Parse(values[_sizePatternKeyPos.ElementAt(4).Value], CultureInfo.InvariantCulture));
                                        } else {
                                            // The first row seen for a shape starts that shape's
                                            // list.
                                            SizePatternDictionary[Int32.Parse(values[_sizePatternKeyPos.ElementAt(2).Value], CultureInfo.InvariantCulture)] = new List<int>() { Int32.Parse(values[_sizePatternKeyPos.ElementAt(4).Value], CultureInfo.InvariantCulture) };
                                        }
                                    }
                                    // Header and data lines both advance the counter, so only the
                                    // first line after the marker is read as a header.
                                    iLineCounter++;
                                }
                                else if (_currentGenerateResourceState.Equals(allResources[2], StringComparison.InvariantCulture))
                                {
                                    // Header handling mirrors the SizePattern branch, using
                                    // keys_beam_config.
                                    if (iLineCounter == indexInfoSetLineCount)
                                    {
                                        //Defined the Beam Pattern positions (raw 16)
                                        _beamConfigKeyPos = keys_beam_config.Zip(values, (k, v) => new {k, v})
                                                .ToDictionary(item => item.k, item => Array.IndexOf(values, item.k));
                                    }
                                    else
                                    {
                                        // All sixteen named columns are kept, Reference included,
                                        // in keys_beam_config order.
                                        var beam_conf = new List<string>()
                                        {
                                            values[_beamConfigKeyPos.ElementAt(0).Value],  //(beamConfigsReference)
                                            values[_beamConfigKeyPos.ElementAt(1).Value],  //(Beam #)
                                            values[_beamConfigKeyPos.ElementAt(2).Value],  //(Z-order)
                                            values[_beamConfigKeyPos.ElementAt(3).Value],  //(Start angle)
                                            values[_beamConfigKeyPos.ElementAt(4).Value],  //(Central Angle)
                                            values[_beamConfigKeyPos.ElementAt(5).Value],  //(Radius)
                                            values[_beamConfigKeyPos.ElementAt(6).Value],  //(Rect-x1)
                                            values[_beamConfigKeyPos.ElementAt(7).Value],  //(Rect-y1)
                                            values[_beamConfigKeyPos.ElementAt(8).Value],  //(Rect-x2)
                                            values[_beamConfigKeyPos.ElementAt(9).Value],  //(Rect-y2)
                                            values[_beamConfigKeyPos.ElementAt(10).Value],  //(Num-x)
                                            values[_beamConfigKeyPos.ElementAt(11).Value],  //(Num-y)
                                            values[_beamConfigKeyPos.ElementAt(12).Value],  //(Para)
                                            values[_beamConfigKeyPos.ElementAt(13).Value],  //(Pare)
                                            values[_beamConfigKeyPos.ElementAt(14).Value],  //(Parb)
                                            values[_beamConfigKeyPos.ElementAt(15).Value]   //(Use)
                                        };
                                        if (AllGeneratedResources.TryGetValue(allResources[2], out var results))
                                        {                                            
                                            // Rows are keyed by their position among this load's
                                            // BeamConfig rows (0, 1, 2 and so on), not by
                                            // Reference, so rows that share a Reference are all
                                            // kept. The count restarts at 0 on each load and
                                            // overwrites earlier entries with the same numbers.
                                            results[beamConfigLineCount.ToString(CultureInfo.InvariantCulture)] = beam_conf;
                                        } else {
                                            var tempRes = new Dictionary<string, List<string>>
                                            {
                                                [beamConfigLineCount.ToString(CultureInfo.InvariantCulture)] = beam_conf
                                            };
                                            AllGeneratedResources[allResources[2]] = tempRes;
                                        }
                                        beamConfigLineCount++;
                                    }
                                    iLineCounter++;
                                } else {
                                    // A non-marker line met while no section is current lands
                                    // here. It is logged and flags the file as missing, but
                                    // reading continues and the success message below is still
                                    // logged.
                                    Logger.Log.LogIt(ELogLevels.Error, $"Error when reading BMA360 file // iLineCounter: {iLineCounter} - beamConfigLineCount: {beamConfigLineCount} - _currentGenerateResourceState: {_currentGenerateResourceState}");
                                    BeamDefinitionFileMissing = true;
                                }
                            }
                        }
                        Logger.Log.LogIt(ELogLevels.Info, "Reading BMA360 file successfully.");
                        Console.WriteLine(@"Generate Defined Resources Completed!");
                        reader.Close();
                        // The shape list is refreshed only after a read that did not throw.
                        RaisePropertyChanged(nameof(CoveragePatternEnumList));
                    }
                } catch (Exception e) {
                    Console.WriteLine(e.Message);
                    Logger.Log.LogIt(ELogLevels.Error, $"Error when reading BMA360 file: {e.Message} - beamConfigLineCount: {beamConfigLineCount} - _currentGenerateResourceState: {_currentGenerateResourceState}\n {e.StackTrace}");
                    BeamDefinitionFileMissing = true;
                }
            }
            else
            {
                Logger.Log.LogIt(ELogLevels.Error, "Error when reading BMA360 file: Beam Definition txt file doesn't exist! " + resourceFilePath);
                Console.WriteLine(@"Moab Beam Definition CSV doesn't exist!");
                BeamDefinitionFileMissing = true;
            }
            // Raised on every path, so the UI re-reads the flag and the size list whether or not
            // the load succeeded.
            RaisePropertyChanged(nameof(BeamDefinitionFileMissing));
            RaisePropertyChanged(nameof(CoverageSizeList));
        }

        /// <summary>
        /// Send beam report.
        /// </summary>
        /// <param name="enable"></param>
        public void SendBeamReportCmd(bool enable)
        {
            // Nothing is sent while disconnected.
            if (IsConnected)
            {
                // Requests beam reporting for the selected channel only, addressed by its location
                // and room location. Enable is 1 to turn reporting on and 0 to turn it off.
                var cmd = new CBeamReportCmd
                {
                    BeamReport = new CBeamReport[]{
                    new CBeamReport
                    {
                        LocationID = new CLocationID(SelectedChannel.LocationID),
                        RoomLocationID = new CLocationID(SelectedChannel.RoomLocationID),
                    }
                },
                    Enable = (byte)(enable ? 1 : 0)
                };
                CommandConsumer.SendCommand(cmd);
            }
        }
    }
}
