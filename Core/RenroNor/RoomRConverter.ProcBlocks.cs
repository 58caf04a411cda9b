/*
 * Converts an array of processing blocks into CTIMP013Processing records for one named
 * configuration by copying level, delay, compressor, fifteen filter and feedback-elimination
 * settings field by field. Each record's ID comes from E2RCommon.GetSepnFromRoomLocationID. The
 * record is then registered in the class-level _GLinkAssignmentMapping table, keyed by that ID,
 * and in the _Groups table, keyed by block name; both tables keep their entries between calls.
 * Finished records are gathered into a local list, and after the loop that list is stored in
 * _ProcBlocks under the config name. An exception in one block clears the success flag, and the
 * progress report goes out only when no block failed.
 */
using C1Logger;
using Common;
using DmsProtocol_V1;
using EPATimpProtocol_V8;

namespace RenroNor;

internal partial class RoomRConverter
{
    /// <summary>
    /// Returns true only when every block converted without an exception. configName becomes the
    /// _ProcBlocks key for the records built here. procBlocks supplies one record per element, in
    /// array order.
    /// </summary>
    private bool ParseProcBlocks(string configName, CProcBlock[] procBlocks)
    {
        // Starts true and is cleared only in the catch, so an empty procBlocks array leaves it
        // true and still triggers the NoError progress report below.
        bool success = true;
        // Collects this call's records and is stored only if it ends up non-empty. A block whose
        // conversion throws before the Add further down never reaches it.
        List<CTIMP013Processing> timp013List = new List<CTIMP013Processing>();
        // A null procBlocks array throws from the foreach itself, outside the per-block try, so
        // that exception leaves the method without being logged here.
        foreach (CProcBlock block in procBlocks)
        {
            // The try wraps one block at a time. A null Delay, Compressor or FeedbackElimination,
            // a Filter array with fewer than 15 entries, or a Convert overflow abandons only the
            // current block's record.
            try
            {
                // The ID is computed inside the initializer, so a failure in
                // GetSepnFromRoomLocationID skips the block before any settings are copied.
                var timp013 = new CTIMP013Processing
                {
                    ID = E2RCommon.GetSepnFromRoomLocationID(block.RoomLocationID, Kernel, VTable),
                    RmrLabel = block.Name
                };

                // Every nested section is written through an existing property and never created
                // here, so the CTIMP013Processing constructor must already supply each section
                // object.
                timp013.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN = block.Gain;
                timp013.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE = block.Mute;
                timp013.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MAX_GAIN = block.GainMax;
                timp013.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MIN_GAIN = block.GainMin;
                // The block name is written both as RmrLabel above and as the level label here, so
                // the two always match.
                timp013.TIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL = block.Name;

                // Delay enable and timing are copied unchanged, with no unit or range conversion.
                timp013.TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE = block.Delay.Enable;
                timp013.TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE = block.Delay.DelayTiming;

                // All compressor values are copied one to one, keeping their source types. Only
                // the assignment targets carry the protocol field names.
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE =
                    block.Compressor.Enable;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP =
                    block.Compressor.CompressorGroup;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN =
                    block.Compressor.Gain;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD =
                    block.Compressor.Threshold;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK =
                    block.Compressor.Attack;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO =
                    block.Compressor.CompressorRatio;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE =
                    block.Compressor.Release;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE =
                    block.Compressor.DelayEnable;
                timp013.TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY =
                    block.Compressor.DelayTime;

                // Filter bandwidth, frequency, gain, subtype and slope are stored as text through
                // string interpolation, while enable and type keep their own types.
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW =
                    $"{block.Filter[0].Bandwidth}";
                // Enable is assigned directly rather than through interpolation, so it keeps
                // whatever type the source filter uses.
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE =
                    block.Filter[0].Enable;
                // Interpolation formats with the current culture. A fractional frequency such as
                // 1000.5 becomes "1000,5" on a machine whose decimal separator is a comma, so the
                // text depends on where the conversion runs.
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY =
                    $"{block.Filter[0].Frequency}";
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN =
                    $"{block.Filter[0].FilterGain}";
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT =
                    $"{block.Filter[0].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE =
                    $"{block.Filter[0].FilterSlope}";
                // Filter type is copied unconverted, like enable, while the five other filter
                // values become text.
                timp013.TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE =
                    block.Filter[0].FilterType;

                // Source index i always feeds section i + 1, so Filter[1] fills FILTER_2. Any
                // filters past index 14 are never read.
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW =
                    $"{block.Filter[1].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE =
                    block.Filter[1].Enable;
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY =
                    $"{block.Filter[1].Frequency}";
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN =
                    $"{block.Filter[1].FilterGain}";
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT =
                    $"{block.Filter[1].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE =
                    $"{block.Filter[1].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE =
                    block.Filter[1].FilterType;

                // An index past the end of Filter throws IndexOutOfRangeException at that line.
                // The values already copied stay only on a record that is then dropped.
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_BW =
                    $"{block.Filter[2].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_ENABLE =
                    block.Filter[2].Enable;
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_FCY =
                    $"{block.Filter[2].Frequency}";
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_GAIN =
                    $"{block.Filter[2].FilterGain}";
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SFT =
                    $"{block.Filter[2].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_SLOPE =
                    $"{block.Filter[2].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_3.TIMP013ProcessingFILTER_3_FILTER_3_TYPE =
                    block.Filter[2].FilterType;

                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW =
                    $"{block.Filter[3].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE =
                    block.Filter[3].Enable;
                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY =
                    $"{block.Filter[3].Frequency}";
                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN =
                    $"{block.Filter[3].FilterGain}";
                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT =
                    $"{block.Filter[3].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE =
                    $"{block.Filter[3].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE =
                    block.Filter[3].FilterType;

                // Filters 5 through 15 follow the same mapping as filters 1 through 4. Only the
                // property names on the target sections are shorter.
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_BW = $"{block.Filter[4].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_ENABLE = block.Filter[4].Enable;
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_FCY = $"{block.Filter[4].Frequency}";
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_GAIN = $"{block.Filter[4].FilterGain}";
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_SFT = $"{block.Filter[4].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_SLOPE = $"{block.Filter[4].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_5.FILTER_5_TYPE = block.Filter[4].FilterType;

                timp013.TIMP013ProcessingFILTER_6.FILTER_6_BW = $"{block.Filter[5].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_6.FILTER_6_ENABLE = block.Filter[5].Enable;
                timp013.TIMP013ProcessingFILTER_6.FILTER_6_FCY = $"{block.Filter[5].Frequency}";
                timp013.TIMP013ProcessingFILTER_6.FILTER_6_GAIN = $"{block.Filter[5].FilterGain}";
                timp013.TIMP013ProcessingFILTER_6.FILTER_6_SFT = $"{block.Filter[5].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_6.FILTER_6_SLOPE = $"{block.Filter[5].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_6.FILTER_6_TYPE = block.Filter[5].FilterType;

                timp013.TIMP013ProcessingFILTER_7.FILTER_7_BW = $"{block.Filter[6].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_7.FILTER_7_ENABLE = block.Filter[6].Enable;
                timp013.TIMP013ProcessingFILTER_7.FILTER_7_FCY = $"{block.Filter[6].Frequency}";
                timp013.TIMP013ProcessingFILTER_7.FILTER_7_GAIN = $"{block.Filter[6].FilterGain}";
                timp013.TIMP013ProcessingFILTER_7.FILTER_7_SFT = $"{block.Filter[6].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_7.FILTER_7_SLOPE = $"{block.Filter[6].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_7.FILTER_7_TYPE = block.Filter[6].FilterType;

                timp013.TIMP013ProcessingFILTER_8.FILTER_8_BW = $"{block.Filter[7].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_8.FILTER_8_ENABLE = block.Filter[7].Enable;
                timp013.TIMP013ProcessingFILTER_8.FILTER_8_FCY = $"{block.Filter[7].Frequency}";
                timp013.TIMP013ProcessingFILTER_8.FILTER_8_GAIN = $"{block.Filter[7].FilterGain}";
                timp013.TIMP013ProcessingFILTER_8.FILTER_8_SFT = $"{block.Filter[7].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_8.FILTER_8_SLOPE = $"{block.Filter[7].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_8.FILTER_8_TYPE = block.Filter[7].FilterType;

                timp013.TIMP013ProcessingFILTER_9.FILTER_9_BW = $"{block.Filter[8].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_9.FILTER_9_ENABLE = block.Filter[8].Enable;
                timp013.TIMP013ProcessingFILTER_9.FILTER_9_FCY = $"{block.Filter[8].Frequency}";
                timp013.TIMP013ProcessingFILTER_9.FILTER_9_GAIN = $"{block.Filter[8].FilterGain}";
                timp013.TIMP013ProcessingFILTER_9.FILTER_9_SFT = $"{block.Filter[8].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_9.FILTER_9_SLOPE = $"{block.Filter[8].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_9.FILTER_9_TYPE = block.Filter[8].FilterType;

                timp013.TIMP013ProcessingFILTER_10.FILTER_10_BW = $"{block.Filter[9].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_10.FILTER_10_ENABLE = block.Filter[9].Enable;
                timp013.TIMP013ProcessingFILTER_10.FILTER_10_FCY = $"{block.Filter[9].Frequency}";
                timp013.TIMP013ProcessingFILTER_10.FILTER_10_GAIN = $"{block.Filter[9].FilterGain}";
                timp013.TIMP013ProcessingFILTER_10.FILTER_10_SFT = $"{block.Filter[9].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_10.FILTER_10_SLOPE = $"{block.Filter[9].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_10.FILTER_10_TYPE = block.Filter[9].FilterType;

                timp013.TIMP013ProcessingFILTER_11.FILTER_11_BW = $"{block.Filter[10].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_11.FILTER_11_ENABLE = block.Filter[10].Enable;
                timp013.TIMP013ProcessingFILTER_11.FILTER_11_FCY = $"{block.Filter[10].Frequency}";
                timp013.TIMP013ProcessingFILTER_11.FILTER_11_GAIN = $"{block.Filter[10].FilterGain}";
                timp013.TIMP013ProcessingFILTER_11.FILTER_11_SFT = $"{block.Filter[10].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_11.FILTER_11_SLOPE = $"{block.Filter[10].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_11.FILTER_11_TYPE = block.Filter[10].FilterType;

                timp013.TIMP013ProcessingFILTER_12.FILTER_12_BW = $"{block.Filter[11].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_12.FILTER_12_ENABLE = block.Filter[11].Enable;
                timp013.TIMP013ProcessingFILTER_12.FILTER_12_FCY = $"{block.Filter[11].Frequency}";
                timp013.TIMP013ProcessingFILTER_12.FILTER_12_GAIN = $"{block.Filter[11].FilterGain}";
                timp013.TIMP013ProcessingFILTER_12.FILTER_12_SFT = $"{block.Filter[11].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_12.FILTER_12_SLOPE = $"{block.Filter[11].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_12.FILTER_12_TYPE = block.Filter[11].FilterType;

                timp013.TIMP013ProcessingFILTER_13.FILTER_13_BW = $"{block.Filter[12].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_13.FILTER_13_ENABLE = block.Filter[12].Enable;
                timp013.TIMP013ProcessingFILTER_13.FILTER_13_FCY = $"{block.Filter[12].Frequency}";
                timp013.TIMP013ProcessingFILTER_13.FILTER_13_GAIN = $"{block.Filter[12].FilterGain}";
                timp013.TIMP013ProcessingFILTER_13.FILTER_13_SFT = $"{block.Filter[12].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_13.FILTER_13_SLOPE = $"{block.Filter[12].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_13.FILTER_13_TYPE = block.Filter[12].FilterType;

                timp013.TIMP013ProcessingFILTER_14.FILTER_14_BW = $"{block.Filter[13].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_14.FILTER_14_ENABLE = block.Filter[13].Enable;
                timp013.TIMP013ProcessingFILTER_14.FILTER_14_FCY = $"{block.Filter[13].Frequency}";
                timp013.TIMP013ProcessingFILTER_14.FILTER_14_GAIN = $"{block.Filter[13].FilterGain}";
                timp013.TIMP013ProcessingFILTER_14.FILTER_14_SFT = $"{block.Filter[13].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_14.FILTER_14_SLOPE = $"{block.Filter[13].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_14.FILTER_14_TYPE = block.Filter[13].FilterType;

                // Filter[14] is the last source entry read, so a block needs at least 15 filter
                // entries to convert.
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_BW = $"{block.Filter[14].Bandwidth}";
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_ENABLE = block.Filter[14].Enable;
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_FCY = $"{block.Filter[14].Frequency}";
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_GAIN = $"{block.Filter[14].FilterGain}";
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_SFT = $"{block.Filter[14].FilterSubType}";
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_SLOPE = $"{block.Filter[14].FilterSlope}";
                timp013.TIMP013ProcessingFILTER_15.FILTER_15_TYPE = block.Filter[14].FilterType;

                // In the default unchecked context the (byte) cast wraps instead of failing, so an
                // integer count of 300 becomes 44. The same count is also written to
                // FBE_MAX_REQ_FIXED_NODES further down.
                timp013.TIMP013ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES =
                    (byte)block.FeedbackElimination.FixedNodeCount;
                // With a null notch array, every node section keeps its constructor values, but
                // the feedback settings after this block are still written.
                if (block.FeedbackElimination.FeedbackNotch != null)
                {
                    // Each node is filled only when the array reaches its position. With Length 3,
                    // nodes 1 to 3 are set and nodes 4 to 16 keep their defaults. With Length 20,
                    // only the first 16 notches are used. The number of nodes filled follows the
                    // array length, not FixedNodeCount.
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 1)
                    {
                        // The node depth comes from the notch filter's gain. Convert.ToInt16
                        // rounds a fractional value to the nearest integer, with halves going to
                        // the even neighbour, and throws OverflowException outside -32768 to
                        // 32767, which drops the block.
                        timp013.TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[0].Filter.FilterGain);
                        // The node frequency is assigned as is, unlike the filter sections above,
                        // which store frequency as text.
                        timp013.TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_FCY = block.FeedbackElimination.FeedbackNotch[0].Filter.Frequency;
                        // The bandwidth is cast to double and passed to BandwidthToQ, and the
                        // result is narrowed with Convert.ToByte. A Q of 4.5 becomes 4 and 5.5
                        // becomes 6 under half-to-even rounding. A result below 0 or above 255
                        // throws OverflowException and drops the block.
                        timp013.TIMP013ProcessingFBE_NODE_1.FBE_NODE_1_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[0].Filter.Bandwidth));
                    }
                    // Nodes 2 to 16 repeat node 1's depth, frequency and Q mapping, with notch
                    // index n - 1 feeding node n.
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 2)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[1].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY = block.FeedbackElimination.FeedbackNotch[1].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[1].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 3)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[2].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY = block.FeedbackElimination.FeedbackNotch[2].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[2].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 4)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[3].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_FCY = block.FeedbackElimination.FeedbackNotch[3].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_4.FBE_NODE_4_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[3].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 5)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[4].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_FCY = block.FeedbackElimination.FeedbackNotch[4].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_5.FBE_NODE_5_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[4].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 6)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[5].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY = block.FeedbackElimination.FeedbackNotch[5].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[5].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 7)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[6].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY = block.FeedbackElimination.FeedbackNotch[6].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[6].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 8)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[7].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY = block.FeedbackElimination.FeedbackNotch[7].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[7].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 9)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[8].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY = block.FeedbackElimination.FeedbackNotch[8].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[8].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 10)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[9].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY = block.FeedbackElimination.FeedbackNotch[9].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[9].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 11)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[10].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY = block.FeedbackElimination.FeedbackNotch[10].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[10].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 12)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[11].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_12.FBE_NODE_12_FCY = block.FeedbackElimination.FeedbackNotch[11].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_12.FBE_NODE_12_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[11].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 13)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_13.FBE_NODE_13_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[12].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_13.FBE_NODE_13_FCY = block.FeedbackElimination.FeedbackNotch[12].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_13.FBE_NODE_13_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[12].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 14)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[13].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY = block.FeedbackElimination.FeedbackNotch[13].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[13].Filter.Bandwidth));
                    }
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 15)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[14].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY = block.FeedbackElimination.FeedbackNotch[14].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[14].Filter.Bandwidth));
                    }
                    // FeedbackNotch[15] is the last notch read, so node 16 is the highest node
                    // this method can fill.
                    if (block.FeedbackElimination.FeedbackNotch.Length >= 16)
                    {
                        timp013.TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH = Convert.ToInt16(block.FeedbackElimination.FeedbackNotch[15].Filter.FilterGain);
                        timp013.TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY = block.FeedbackElimination.FeedbackNotch[15].Filter.Frequency;
                        timp013.TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q = Convert.ToByte(BandwidthToQ((double)block.FeedbackElimination.FeedbackNotch[15].Filter.Bandwidth));
                    }
                }
                // The block-wide bandwidth goes into FBE_Q unchanged, while the per-node Q values
                // above pass through BandwidthToQ.
                timp013.TIMP013ProcessingFBE.FBE_Q = block.FeedbackElimination.FeedbackBandwidth;
                timp013.TIMP013ProcessingFBE.FBE_DEPTH_MODE = block.FeedbackElimination.FeedbackDepth;
                // Convert.ToByte maps true to 1 and false to 0, which gives the byte form this
                // field holds. Ring elimination below uses the same conversion.
                timp013.TIMP013ProcessingFBE.FBE_ENABLE =
                    Convert.ToByte(block.FeedbackElimination.FeedbackEnable);
                // The value matches FBE_INIT_ACTUAL_FIXED_NODES because both come from
                // FixedNodeCount, so the two fields cannot differ in output from this method.
                timp013.TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES = (byte)block.FeedbackElimination.FixedNodeCount;
                timp013.TIMP013ProcessingFBE.FBE_MODE = block.FeedbackElimination.FeedbackMode;
                timp013.TIMP013ProcessingFBE.FBE_RING_ELIMINATION =
                    Convert.ToByte(block.FeedbackElimination.FeedbackRingEnable);
                // The target gain is narrowed with a plain cast rather than Convert, so an
                // out-of-range integer wraps instead of throwing, and the block is not dropped.
                timp013.TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF = (byte)block.FeedbackElimination.FeedbackGain;
                // The record is added before the glink and group steps. If either of those steps
                // throws, the record stays in the list even though the call reports failure.
                timp013List.Add(timp013);

                // build out groups
                var id = new Tuple<ushort, uint>(9, timp013.ID);
                // Tuple equality compares the values, so two blocks that resolve to the same ID
                // share one glink index, and only the first of them increments _GLinkIndex.
                if (!_GLinkAssignmentMapping.ContainsKey(id))
                {
                    E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {block.Name}");
                    // Post-increment stores the current index and then advances it. If _GLinkIndex
                    // is 5, this ID maps to 5 and the next new ID gets 6. The counter is a class
                    // field, so numbering continues across configs.
                    _GLinkAssignmentMapping.Add(id, _GLinkIndex++);
                }

                // Each group starts as a fresh single-element list holding only this record.
                var group = new List<object> { timp013 };
                // When a name repeats, the first block keeps the group entry, and later blocks
                // with that name are skipped here without error, even though their records still
                // go into the list.
                if (!_Groups.ContainsKey(block.Name))
                {
                    _Groups.Add(block.Name, group);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is passed on, at Error level. Whether the loop goes
                // on to the next block depends on this call returning.
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {e.Message}");
                // One failed block is enough to make the whole call return false, even if every
                // other block converted.
                success = false;
            }
        }

        // If the array was empty, or every block failed before its Add, nothing is stored under
        // configName.
        if (timp013List.Count > 0)
        {
            // Dictionary.Add throws if configName is already a key, so each config name can be
            // parsed only once per conversion (InitMemberData empties the table). This line is
            // outside the per-block try, so that exception escapes the method.
            _ProcBlocks.Add(configName, timp013List);
        }

        // Progress is reported only on full success. A failed call sends no progress code from
        // here and signals the failure only through its return value.
        if (success)
        {
            SendConvertToCsvProgress(EErrorCode.NoError);
        }

        // Returns the success flag even when some records were stored, so a false result can come
        // with a partly filled _ProcBlocks entry.
        return success;
    }
}
