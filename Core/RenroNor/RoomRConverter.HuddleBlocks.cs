/*
 * Converts arrays of huddle processing blocks and huddle speaker outputs into CHUD001HProcessing
 * and CHUD001HSpeaker records, one record per input element, and files them into state shared with
 * the rest of RoomRConverter. Each record takes its ID from the element's room location through
 * E2RCommon.GetSepnFromRoomLocationID with Kernel and VTable, then gets its level, delay, filter,
 * equalizer and limiter fields copied over. Both methods register the record's (code, ID) pair in
 * _GLinkAssignmentMapping, taking new numbers from the shared _GLinkIndex counter, and put the
 * record in _Groups under its name. The finished list replaces any list stored under the same
 * config name, and progress is reported only when no element raised an exception.
 */
using C1Logger;
using Common;
using DmsProtocol_V1;
using RenroNor;
using EPATimpProtocol_V8;
using System;
using System.Collections.Generic;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Builds one CHUD001HProcessing record per element of robjs and stores the resulting list
        /// under configName in _HuddleProcs. An element that raises an exception is logged and
        /// skipped while the loop goes on with the next one, so the return value is true only if
        /// every element converted. An empty array returns true, sends a progress report and leaves
        /// _HuddleProcs untouched.
        /// </summary>
        private bool ParseHuddleProcBlocks(string configName, CHuddleProcBlock[] robjs)
        {
            // Starts true and is only ever cleared, so one failing element makes the whole call
            // report failure even though the other elements are still converted and stored.
            bool success = true;

            // Collects only records that got through the whole field copy, because the Add call
            // comes after every assignment; an element that fails partway never reaches this list.
            List<CHUD001HProcessing> huddleprocs = new List<CHUD001HProcessing>();

            foreach (var robj in robjs)
            {
                try
                {
                    // The ID comes from the element's room location, not from its position in
                    // robjs, so two elements that resolve to the same ID produce two records with
                    // equal IDs in this list.
                    CHUD001HProcessing record = new CHUD001HProcessing()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(robj.RoomLocationID, Kernel, VTable),
                        RmrLabel = robj.Name
                    };
                    // Level values are copied as they are, with no range check; nothing here makes
                    // sure Gain lies between GainMin and GainMax.
                    record.HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN = robj.Gain;
                    record.HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE = robj.Mute;
                    record.HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
                    record.HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
                    record.HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL = robj.Name;
                    // Reading robj.Delay.Enable needs robj.Delay to be non-null; a null Delay
                    // raises an exception that sends this element to the catch block.
                    record.HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE = robj.Delay.Enable;
                    record.HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE = robj.Delay.DelayTiming;
                    // Filter values are written as strings through interpolation. Only FilterType
                    // and Enable keep their own type.
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW = $"{robj.Filter[0].Bandwidth}";
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE = robj.Filter[0].Enable;
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY = $"{robj.Filter[0].Frequency}";
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN = $"{robj.Filter[0].FilterGain}";
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT = $"{robj.Filter[0].FilterSubType}";
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE = $"{robj.Filter[0].FilterSlope}";
                    record.HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE = robj.Filter[0].FilterType;
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_BW = $"{robj.Filter[1].Bandwidth}";
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_ENABLE = robj.Filter[1].Enable;
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_FCY = $"{robj.Filter[1].Frequency}";
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_GAIN = $"{robj.Filter[1].FilterGain}";
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SFT = $"{robj.Filter[1].FilterSubType}";
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_SLOPE = $"{robj.Filter[1].FilterSlope}";
                    record.HUD001HProcessingFILTER_2.HUD001HProcessingFILTER_2_FILTER_2_TYPE = robj.Filter[1].FilterType;
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_BW = $"{robj.Filter[2].Bandwidth}";
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_ENABLE = robj.Filter[2].Enable;
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_FCY = $"{robj.Filter[2].Frequency}";
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_GAIN = $"{robj.Filter[2].FilterGain}";
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SFT = $"{robj.Filter[2].FilterSubType}";
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_SLOPE = $"{robj.Filter[2].FilterSlope}";
                    record.HUD001HProcessingFILTER_3.HUD001HProcessingFILTER_3_FILTER_3_TYPE = robj.Filter[2].FilterType;
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_BW = $"{robj.Filter[3].Bandwidth}";
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_ENABLE = robj.Filter[3].Enable;
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_FCY = $"{robj.Filter[3].Frequency}";
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_GAIN = $"{robj.Filter[3].FilterGain}";
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SFT = $"{robj.Filter[3].FilterSubType}";
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_SLOPE = $"{robj.Filter[3].FilterSlope}";
                    record.HUD001HProcessingFILTER_4.HUD001HProcessingFILTER_4_FILTER_4_TYPE = robj.Filter[3].FilterType;
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_BW = $"{robj.Filter[4].Bandwidth}";
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_ENABLE = robj.Filter[4].Enable;
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_FCY = $"{robj.Filter[4].Frequency}";
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_GAIN = $"{robj.Filter[4].FilterGain}";
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SFT = $"{robj.Filter[4].FilterSubType}";
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_SLOPE = $"{robj.Filter[4].FilterSlope}";
                    record.HUD001HProcessingFILTER_5.HUD001HProcessingFILTER_5_FILTER_5_TYPE = robj.Filter[4].FilterType;
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_BW = $"{robj.Filter[5].Bandwidth}";
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_ENABLE = robj.Filter[5].Enable;
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_FCY = $"{robj.Filter[5].Frequency}";
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_GAIN = $"{robj.Filter[5].FilterGain}";
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SFT = $"{robj.Filter[5].FilterSubType}";
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_SLOPE = $"{robj.Filter[5].FilterSlope}";
                    record.HUD001HProcessingFILTER_6.HUD001HProcessingFILTER_6_FILTER_6_TYPE = robj.Filter[5].FilterType;
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW = $"{robj.Filter[6].Bandwidth}";
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE = robj.Filter[6].Enable;
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY = $"{robj.Filter[6].Frequency}";
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN = $"{robj.Filter[6].FilterGain}";
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT = $"{robj.Filter[6].FilterSubType}";
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE = $"{robj.Filter[6].FilterSlope}";
                    record.HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE = robj.Filter[6].FilterType;
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_BW = $"{robj.Filter[7].Bandwidth}";
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_ENABLE = robj.Filter[7].Enable;
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_FCY = $"{robj.Filter[7].Frequency}";
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_GAIN = $"{robj.Filter[7].FilterGain}";
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SFT = $"{robj.Filter[7].FilterSubType}";
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_SLOPE = $"{robj.Filter[7].FilterSlope}";
                    record.HUD001HProcessingFILTER_8.HUD001HProcessingFILTER_8_FILTER_8_TYPE = robj.Filter[7].FilterType;
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW = $"{robj.Filter[8].Bandwidth}";
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE = robj.Filter[8].Enable;
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY = $"{robj.Filter[8].Frequency}";
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN = $"{robj.Filter[8].FilterGain}";
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT = $"{robj.Filter[8].FilterSubType}";
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE = $"{robj.Filter[8].FilterSlope}";
                    record.HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE = robj.Filter[8].FilterType;
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW = $"{robj.Filter[9].Bandwidth}";
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE = robj.Filter[9].Enable;
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY = $"{robj.Filter[9].Frequency}";
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN = $"{robj.Filter[9].FilterGain}";
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT = $"{robj.Filter[9].FilterSubType}";
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE = $"{robj.Filter[9].FilterSlope}";
                    record.HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE = robj.Filter[9].FilterType;
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_BW = $"{robj.Filter[10].Bandwidth}";
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_ENABLE = robj.Filter[10].Enable;
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_FCY = $"{robj.Filter[10].Frequency}";
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_GAIN = $"{robj.Filter[10].FilterGain}";
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SFT = $"{robj.Filter[10].FilterSubType}";
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_SLOPE = $"{robj.Filter[10].FilterSlope}";
                    record.HUD001HProcessingFILTER_11.HUD001HProcessingFILTER_11_FILTER_11_TYPE = robj.Filter[10].FilterType;
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_BW = $"{robj.Filter[11].Bandwidth}";
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_ENABLE = robj.Filter[11].Enable;
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_FCY = $"{robj.Filter[11].Frequency}";
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_GAIN = $"{robj.Filter[11].FilterGain}";
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SFT = $"{robj.Filter[11].FilterSubType}";
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_SLOPE = $"{robj.Filter[11].FilterSlope}";
                    record.HUD001HProcessingFILTER_12.HUD001HProcessingFILTER_12_FILTER_12_TYPE = robj.Filter[11].FilterType;
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_BW = $"{robj.Filter[12].Bandwidth}";
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_ENABLE = robj.Filter[12].Enable;
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_FCY = $"{robj.Filter[12].Frequency}";
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_GAIN = $"{robj.Filter[12].FilterGain}";
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SFT = $"{robj.Filter[12].FilterSubType}";
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_SLOPE = $"{robj.Filter[12].FilterSlope}";
                    record.HUD001HProcessingFILTER_13.HUD001HProcessingFILTER_13_FILTER_13_TYPE = robj.Filter[12].FilterType;
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_BW = $"{robj.Filter[13].Bandwidth}";
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_ENABLE = robj.Filter[13].Enable;
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_FCY = $"{robj.Filter[13].Frequency}";
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_GAIN = $"{robj.Filter[13].FilterGain}";
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SFT = $"{robj.Filter[13].FilterSubType}";
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_SLOPE = $"{robj.Filter[13].FilterSlope}";
                    record.HUD001HProcessingFILTER_14.HUD001HProcessingFILTER_14_FILTER_14_TYPE = robj.Filter[13].FilterType;
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_BW = $"{robj.Filter[14].Bandwidth}";
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_ENABLE = robj.Filter[14].Enable;
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_FCY = $"{robj.Filter[14].Frequency}";
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_GAIN = $"{robj.Filter[14].FilterGain}";
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SFT = $"{robj.Filter[14].FilterSubType}";
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_SLOPE = $"{robj.Filter[14].FilterSlope}";
                    record.HUD001HProcessingFILTER_15.HUD001HProcessingFILTER_15_FILTER_15_TYPE = robj.Filter[14].FilterType;

                    // Adding here, before the link and group steps, means the record is kept even
                    // if one of the later steps raises an exception.
                    huddleprocs.Add(record);

                    // The key pairs the constant 0x27 with the record ID; the speaker method uses
                    // 0x29 instead, so a processing block and a speaker with the same ID get
                    // separate entries in the same mapping.
                    Tuple<ushort, uint> huddleProcs = new Tuple<ushort, uint>(0x27, record.ID);

                    // A key already present keeps its earlier number and consumes no new one, so
                    // repeated IDs share a single link number.
                    if (!_GLinkAssignmentMapping.ContainsKey(huddleProcs))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {robj.Name}");
                        // Post-increment stores the current counter and then advances it: if
                        // _GLinkIndex is 5, this record gets 5 and the next new key, from either
                        // method, gets 6.
                        _GLinkAssignmentMapping.Add(huddleProcs, _GLinkIndex++);
                    }

                    // Each group starts with just this record; it only goes into _Groups if the
                    // name is not taken yet.
                    List<object> group = new List<object> { record };

                    // _Groups is keyed by name and shared with the speaker method, so the first
                    // record stored under a name wins and any later record with that name, of
                    // either kind, is left out of _Groups.
                    if (!_Groups.ContainsKey(robj.Name))
                    {
                        _Groups.Add(robj.Name, group);
                    }

                }
                catch (Exception ex)
                {
                    // The message holds only ex.Message, not the element's name or the stack
                    // trace, so the log alone does not tell which element failed.
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    success = false;
                }
            }

            // When no record was built, because robjs was empty or every element failed, any list
            // already stored for configName stays in place.
            if (huddleprocs.Count > 0)
            {
                // Removing first lets the Add below replace a list an earlier call stored under
                // the same configName instead of colliding with it.
                _HuddleProcs.Remove(configName);
                _HuddleProcs.Add(configName, huddleprocs);
            }

            // A progress report is sent only on full success; on failure this method sends none
            // and the caller learns of it only through the return value.
            if (success)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return success;
        }

        /// <summary>
        /// Builds one CHUD001HSpeaker record per element of robjs and stores the list under
        /// configName in _HuddleSpeakers, following the same steps and failure rules as
        /// ParseHuddleProcBlocks. It also copies the polarity, a ten-band graphic equalizer and a
        /// limiter, and sets the reference channel when the element uses a reference.
        /// </summary>
        private bool ParseHuddleSpeakerOutputs(string configName, CHuddleSpeakerOutput[] robjs)
        {
            // Cleared by any element that raises an exception; the other elements are still
            // converted and stored.
            bool success = true;

            // As with processing blocks, only records whose field copy completed are added to this
            // list.
            List<CHUD001HSpeaker> huddlespeakers = new List<CHUD001HSpeaker>();

            foreach (var robj in robjs)
            {
                try
                {
                    CHUD001HSpeaker record = new CHUD001HSpeaker()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(robj.RoomLocationID, Kernel, VTable),
                        RmrLabel = robj.Name
                    };
                    // Level values, including polarity, are copied without checking them against
                    // GainMin and GainMax.
                    record.HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN = robj.Gain;
                    record.HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE = robj.Mute;
                    record.HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY = robj.Polarity;
                    record.HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN = robj.GainMax;
                    record.HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN = robj.GainMin;
                    record.HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL = robj.Name;
                    // EqAction goes through System.Convert.ToByte; if that conversion fails or the
                    // value does not fit a byte, the exception sends this element to the catch
                    // block.
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = System.Convert.ToByte(robj.GraphicEqualizer.EqAction);
                    // The ten gain fields are filled from EQBand[0] through EQBand[9], so EQBand
                    // must hold at least ten entries; fewer makes indexing throw, and entries past
                    // index 9 are ignored.
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = robj.GraphicEqualizer.EQBand[0].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = robj.GraphicEqualizer.EQBand[1].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = robj.GraphicEqualizer.EQBand[2].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = robj.GraphicEqualizer.EQBand[3].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = robj.GraphicEqualizer.EQBand[4].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = robj.GraphicEqualizer.EQBand[5].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = robj.GraphicEqualizer.EQBand[6].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = robj.GraphicEqualizer.EQBand[7].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = robj.GraphicEqualizer.EQBand[8].EqFilter;
                    record.HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = robj.GraphicEqualizer.EQBand[9].EqFilter;
                    // Reading robj.Limiter.Enable needs a non-null Limiter; a null one raises an
                    // exception handled by the catch below.
                    record.HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_ENABLE = robj.Limiter.Enable;
                    record.HUD001HSpeakerLIMITER.HUD001HSpeakerLIMITER_LIMITER_THRESHOLD = robj.Limiter.Threshold;

                    // Only when ReferenceUsed is set is the reference channel written; otherwise
                    // the field keeps the value the new record was created with.
                    if (robj.ReferenceUsed)
                    {
                        // GetGLinkForReference is called with the same 0x29 and ID pair that this
                        // record registers a few lines below, and it runs before that
                        // registration.
                        ushort glink = GetGLinkForReference(0x29, record.ID, robj.Name);
                        record.HUD001HSpeakerEBUSS.HUD001HSpeakerEBUSS_EBUSS_REF_CHAN = glink;
                    }

                    // Added before the link and group steps, so a later exception for this element
                    // still leaves the record in the list.
                    huddlespeakers.Add(record);

                    // 0x29 keeps speaker keys apart from processing block keys, which use 0x27, in
                    // the shared mapping.
                    Tuple<ushort, uint> huddlespeaker = new Tuple<ushort, uint>(0x29, record.ID);

                    // An ID seen before keeps its existing number, and no value is taken from
                    // _GLinkIndex.
                    if (!_GLinkAssignmentMapping.ContainsKey(huddlespeaker))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {robj.Name}");
                        // Numbers come from the same counter the processing block method advances,
                        // so processing blocks and speakers together share one run of link
                        // numbers.
                        _GLinkAssignmentMapping.Add(huddlespeaker, _GLinkIndex++);
                    }

                    List<object> nvcoordinator = new List<object> { record };

                    // The name check runs against the same dictionary the processing block method
                    // fills, so a speaker named like an already stored processing block is not
                    // added to _Groups.
                    if (!_Groups.ContainsKey(robj.Name))
                    {
                        _Groups.Add(robj.Name, nvcoordinator);
                    }

                }
                catch (Exception ex)
                {
                    // Only the exception message is logged; the element's name is not part of the
                    // text.
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    success = false;
                }
            }

            // An empty result leaves any earlier list for configName untouched.
            if (huddlespeakers.Count > 0)
            {
                // Removing first lets the Add below replace a list stored by an earlier call under
                // the same configName.
                _HuddleSpeakers.Remove(configName);
                _HuddleSpeakers.Add(configName, huddlespeakers);
            }

            if (success)
            {
                // Reported only when every element converted; a partial result is still stored
                // above, but no progress report is sent for it.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return success;
        }
    }
}
