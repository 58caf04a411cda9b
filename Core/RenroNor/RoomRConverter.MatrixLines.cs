/*
 * Resolves location IDs for huddle device outputs and microphones and their processing blocks, and
 * turns matrix live-value text into crosspoints and virtual-reference exclusions in the first
 * physical room. GetMatrixCommands splits the text into rows and passes each data row to
 * ConvertMtxLine. ConvertMtxLine maps the input and output endpoint pairs to location IDs and
 * finds their channels through GetChannelFromActiveConfig. It then updates or adds a crosspoint in
 * the shared configuration, or records an exclusion on a virtual reference. All lookups read
 * Kernel.PhysicalRooms[0], so that room must be populated before conversion.
 */
using System;
using System.Linq;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using RenroNor;

namespace RenroNor;

internal partial class RoomRConverter
{
    /// <summary>
    /// The second type in the inner tuple picks the output block, with 0 meaning the output itself.
    /// For the equalizer, a nonzero third type selects band key.Item2 and 0 selects the whole
    /// equalizer. dev must be a CHuddleDeviceProps or the cast throws.
    /// </summary>
    private CLocationID GetHuddleOutputLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
    {
        var value = (CLocationID)null;

        if (key.Item1.Item2 != 0)
        {
            switch (key.Item1.Item2)
            {
                case EDataType.HUDDLE_OUTPUT_EQ:
                    // The band index comes from the key's first uint, so it must be within the
                    // EQBand array.
                    value = key.Item1.Item3 != 0 ? ((CHuddleDeviceProps)dev).HuddleOutput[devIndex].GraphicEqualizer.EQBand[key.Item2].LocationID : ((CHuddleDeviceProps)dev).HuddleOutput[devIndex].GraphicEqualizer.LocationID;
                    break;

                case EDataType.HUDDLE_OUTPUT_LIMITER:
                    value = ((CHuddleDeviceProps)dev).HuddleOutput[devIndex].Limiter.LocationID;
                    break;

                default:
                    // Any other nonzero block type is logged through LogAndThrow with the expanded
                    // key.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Critical, $@"{ExpandKey(key)} not implemented");
                    break;
            }
        }
        else
        {
            value = ((CHuddleDeviceProps)dev).HuddleOutput[devIndex].LocationID;
        }
        return value;
    }

    /// <summary>
    /// Same key layout as the output lookup: 0 in the second type returns the microphone's own
    /// location ID. Otherwise that type selects one processing block.
    /// </summary>
    private CLocationID GetHuddleMicrophoneLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
    {
        var value = (CLocationID)null;

        if (key.Item1.Item2 != 0)
        {
            switch (key.Item1.Item2)
            {
                case EDataType.HUDDLE_MIC_AGC:
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].AGC.LocationID;
                    break;

                case EDataType.HUDDLE_MIC_FILTER:
                    // Only the filter case indexes into a collection, using the key's first uint
                    // as the filter number.
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].Filter[key.Item2].LocationID;
                    break;

                case EDataType.HUDDLE_MIC_COMPRESSOR:
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].Compressor.LocationID;
                    break;

                case EDataType.HUDDLE_MIC_SIGNALGENERATOR:
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].SignalGenerator.LocationID;
                    break;

                case EDataType.HUDDLE_MIC_DELAY:
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].Delay.LocationID;
                    break;

                case EDataType.HUDDLE_MIC_GATE:
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].Gate.LocationID;
                    break;

                case EDataType.HUDDLE_MIC_NOISECANCELLATION:
                    value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].NoiseCancellation.LocationID;
                    break;

                default:
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Critical, $@"{ExpandKey(key)} not implemented");
                    break;
            }
        }
        else
        {
            value = ((CHuddleDeviceProps)dev).HuddleMicrophone[devIndex].LocationID;
        }
        return value;
    }

    /// <summary>
    /// Keeps only the last two decimal digits of the endpoint number and makes them zero-based. For
    /// example, 1203 is trimmed to "03", which gives 3 and then returns 2.
    /// </summary>
    private uint GetIndexFromEpn(uint epn)
    {
        var epnString = $"{epn}";
        while (epnString.Length > 2)
        {
            epnString = epnString[1..];
        }
        var singleValue = Convert.ToUInt32(epnString);
        return singleValue - 1;
    }

    /// <summary>
    /// Only Item2 of the tuple is read. Splitting on both CR and LF with empty entries removed
    /// handles either line ending. Returns true when there are no data rows.
    /// </summary>
    private bool GetMatrixCommands(Tuple<string, string> matrixLiveValues)
    {
        bool success = true;
        var rows = matrixLiveValues.Item2.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
        // Starting at index 2 skips the first two rows.
        for (var i = 2; i < rows.Length; i++)
        {
            // A row containing END ends the table, and any rows after it are ignored.
            if (rows[i].Contains("END"))
            {
                break;
            }
            success = ConvertMtxLine(rows[i]);
            if (!success)
            {
                break;
            }
        }
        return success;
    }

    /// <summary>
    /// A row needs at least seven comma-separated numeric fields. These are the input endpoint
    /// pair, the output endpoint pair, the crosspoint type, the attenuation and the mute. A
    /// non-numeric field makes the Convert calls throw.
    /// </summary>
    private bool ConvertMtxLine(string row)
    {
        CChannelBase outChan;
        bool success = true;
        var vals = row.Split(',');
        var input = new Tuple<uint, uint>(Convert.ToUInt32(vals[0]), Convert.ToUInt32(vals[1]));
        var output = new Tuple<uint, uint>(Convert.ToUInt32(vals[2]), Convert.ToUInt32(vals[3]));
        CLocationID inLocID = GetLocationIDFromEPT(input);
        CLocationID outLocID = GetLocationIDFromEPT(output);
        var inChan = GetChannelFromActiveConfig(inLocID, out var inConfigLocID);
        var outputNodes = outLocID.IDNode;
        // The output's last ID node decides the path. A virtual reference gets an exclusion entry,
        // and any other type gets a crosspoint.
        if (outputNodes[outputNodes.Length - 1].Type != (uint)EDataType.VIRTUALREFERENCE)
        {
            outChan = GetChannelFromActiveConfig(outLocID, out var outConfigLocID);
            if (inChan == null || outChan == null)
            {
                E2RCommon.LogAndThrow(C1Logger.ELogLevels.Critical, $@"Found invalid row: {row}", false);
                // A missing channel leaves success true, so GetMatrixCommands goes on with the
                // next row.
                return success;
            }
            var point = new CCrosspoint
            {
                Attenuation = Convert.ToDecimal(vals[5]),
                CrosspointType = Convert.ToSByte(vals[4]),
                Mute = Convert.ToByte(vals[6]),
                InputRoomLocationID = new CLocationID(inChan.RoomLocationID),
                OutputRoomLocationID = new CLocationID(outChan.RoomLocationID)
            };
            // The crosspoint is stored only when both channels resolve to the same configuration.
            // Otherwise the row is dropped and the method still returns true.
            if (inConfigLocID.Equals(outConfigLocID))
            {
                var config = (CConfig)Kernel.PhysicalRooms[0].GetRoomObject(inConfigLocID);
                point.SetRoomLocationNodes(config.RoomLocationID.IDNode, true);
                // An existing crosspoint for the same input and output pair is updated in place,
                // so a repeated row does not add a second entry.
                var currentCrosspoint = config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationID.Equals(inChan.RoomLocationID) && x.OutputRoomLocationID.Equals(outChan.RoomLocationID));
                if (currentCrosspoint != null)
                {
                    currentCrosspoint.Attenuation = point.Attenuation;
                    currentCrosspoint.CrosspointType = point.CrosspointType;
                    currentCrosspoint.Mute = point.Mute;
                }
                else
                {
                    // A new crosspoint takes the next free index, and only this path can return
                    // false.
                    point.ObjectIndex = GetNextIndexForCrosspoint(config);
                    success = config.SetRoomObjectByParent(config.RoomLocationID, point);
                }
            }
        }
        else if (inChan != null)
        {
            // The exclusion is looked up in the configuration that holds the input channel.
            var configLocationID = Kernel.PhysicalRooms[0].GetRoomObject(inConfigLocID) as CConfig;
            var outNode = configLocationID.GetObject(outLocID) as CVirtualReference;
            // The array is copied into a list to append the input channel and then replaced as a
            // whole. Each matching row appends one more entry.
            var outExclusions = outNode.ExclusionChannelLocationIDs.ToList();
            outExclusions.Add(inChan.RoomLocationID);
            outNode.ExclusionChannelLocationIDs = outExclusions.ToArray();
        }
        else
        {
            E2RCommon.LogAndThrow(C1Logger.ELogLevels.Critical, $@"Found invalid row: {row}", false);
        }
        return success;
    }

    /// <summary>
    /// When several subrooms or configurations are active, the last active one visited that holds
    /// the channel wins for both the channel and the out id.
    /// </summary>
    private CChannelBase GetChannelFromActiveConfig(CLocationID inLocID, out CLocationID inConfigLocID)
    {
        var value = (CChannelBase)null;
        inConfigLocID = null;

        // Only the first physical room is searched. Inactive subrooms and configurations are
        // skipped.
        foreach (var subRoom in Kernel.PhysicalRooms[0].Subrooms)
        {
            if (!subRoom.IsActive)
                continue;

            foreach (var config in subRoom.Configurations)
            {
                if (!config.IsActive)
                    continue;

                // The out id is set only where the channel is found, so it stays null when the
                // result is null.
                var found = config.GetObject(inLocID) as CChannelBase;
                if (found == null)
                    continue;
                value = found;
                inConfigLocID = config.RoomLocationID;
            }
        }
        return value;
    }
}
