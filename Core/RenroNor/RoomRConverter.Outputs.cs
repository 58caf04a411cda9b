/*
 * Converts each output channel of one configuration into a CTIMP013Output_Line record. Each record
 * copies the channel's level settings, four parametric filters, ten graphic EQ bands, limiter,
 * delay and compressor values. The records are stored in _Outputs under the configuration name.
 * Each record's (Line_Out, ID) pair is registered in _GLinkAssignmentMapping with the next
 * _GLinkIndex, and the record is filed in _Groups under the channel name. A failing channel is
 * logged and marks the result false, but the remaining channels are still processed; progress is
 * reported only when every channel converted.
 */
using C1Logger;
using Common;
using DmsProtocol_V1;
using RenroNor;
using EPATimpProtocol_V8;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Xml.Linq;

namespace RenroNor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Returns true only if no channel reached the catch block. An empty array leaves _Outputs
        /// untouched, returns true and still sends progress. A null array makes the foreach throw
        /// outside the try, so the exception reaches the caller.
        /// </summary>
        private bool ParseOutputs(string configName, DmsProtocol_V1.COutput[] outputs)
        {
            // Cleared only in the catch, so one bad channel does not stop the others from being
            // converted.
            bool success = true;
            // Holds a channel's record only if its conversion got as far as the Add below without
            // throwing.
            var outputLines = new List<CTIMP013Output_Line>();

            foreach (DmsProtocol_V1.COutput channel in outputs)
            {
                try
                {
                    // The ID computed here is reused later as part of the GLink mapping key and
                    // passed to the reference lookup.
                    CTIMP013Output_Line timpOutput = new CTIMP013Output_Line
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(channel.RoomLocationID, Kernel, VTable),
                        RmrLabel = channel.Name
                    };
                    timpOutput.TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN = channel.Gain;
                    timpOutput.TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE = channel.Mute;
                    timpOutput.TIMP013Output_LineLEVEL.LEVEL_POLARITY = channel.Polarity;
                    timpOutput.TIMP013Output_LineLEVEL.LEVEL_MICLINE = channel.MicLineSwitch;
                    timpOutput.TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN = channel.GainMax;
                    timpOutput.TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN = channel.GainMin;
                    // Looks only in the first physical room. If the object is missing or is not a
                    // CChannel, `as` yields null and LEVEL_DIG_CPY is left unset. An empty
                    // PhysicalRooms collection throws here and lands in the catch.
                    CChannel digitalSource = Kernel.PhysicalRooms[0].GetRoomObject(channel.AudioDestinationLocationID) as CChannel;
                    if ( digitalSource != null )
                    {
                        timpOutput.TIMP013Output_LineLEVEL.LEVEL_DIG_CPY = digitalSource.ChannelName;
                    }
                    // The label is the same channel name already set as RmrLabel above.
                    timpOutput.TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL = channel.Name;
                    // Filter values are written as strings produced by interpolation. Slots 0 to 3
                    // are read directly, so a channel with fewer than four filters throws and is
                    // handled by the catch below.
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW = $"{channel.Filter[0].Bandwidth}";
                    // Enable and FilterType are copied as they are, while the other filter fields
                    // go through string interpolation.
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE = channel.Filter[0].Enable;
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY = $"{channel.Filter[0].Frequency}";
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN = $"{channel.Filter[0].FilterGain}";
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT = $"{channel.Filter[0].FilterSubType}";
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE = $"{channel.Filter[0].FilterSlope}";
                    timpOutput.TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE = channel.Filter[0].FilterType;
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW = $"{channel.Filter[1].Bandwidth}";
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE = channel.Filter[1].Enable;
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY = $"{channel.Filter[1].Frequency}";
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN = $"{channel.Filter[1].FilterGain}";
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT = $"{channel.Filter[1].FilterSubType}";
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE = $"{channel.Filter[1].FilterSlope}";
                    timpOutput.TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE = channel.Filter[1].FilterType;
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW = $"{channel.Filter[2].Bandwidth}";
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE = channel.Filter[2].Enable;
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY = $"{channel.Filter[2].Frequency}";
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN = $"{channel.Filter[2].FilterGain}";
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT = $"{channel.Filter[2].FilterSubType}";
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE = $"{channel.Filter[2].FilterSlope}";
                    timpOutput.TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE = channel.Filter[2].FilterType;
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW = $"{channel.Filter[3].Bandwidth}";
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE = channel.Filter[3].Enable;
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY = $"{channel.Filter[3].Frequency}";
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN = $"{channel.Filter[3].FilterGain}";
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT = $"{channel.Filter[3].FilterSubType}";
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE = $"{channel.Filter[3].FilterSlope}";
                    timpOutput.TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE = channel.Filter[3].FilterType;
                    // EqAction is stored as a byte through Convert.ToByte, giving 1 for true and 0
                    // for false.
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE = Convert.ToByte(channel.GraphicEqualizer.EqAction);
                    // Bands 0 to 9 are indexed directly. An equalizer with fewer than ten bands
                    // therefore throws and is handled by the catch, like the filter slots.
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1 = channel.GraphicEqualizer.EQBand[0].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2 = channel.GraphicEqualizer.EQBand[1].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3 = channel.GraphicEqualizer.EQBand[2].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4 = channel.GraphicEqualizer.EQBand[3].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5 = channel.GraphicEqualizer.EQBand[4].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6 = channel.GraphicEqualizer.EQBand[5].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7 = channel.GraphicEqualizer.EQBand[6].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8 = channel.GraphicEqualizer.EQBand[7].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9 = channel.GraphicEqualizer.EQBand[8].EqFilter;
                    timpOutput.TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10 = channel.GraphicEqualizer.EQBand[9].EqFilter;
                    // A null Limiter, Delay or Compressor object raises a NullReferenceException
                    // on first access, which the catch handles.
                    timpOutput.TIMP013Output_LineLIMITER.LIMITER_ENABLE = channel.Limiter.Enable;
                    timpOutput.TIMP013Output_LineLIMITER.LIMITER_THRESHOLD = channel.Limiter.Threshold;
                    timpOutput.TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_ENABLE = channel.Delay.Enable;
                    timpOutput.TIMP013Output_LineDELAY.TIMP013Output_LineDELAY_DELAY_VALUE = channel.Delay.DelayTiming;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE = channel.Compressor.Enable;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP = channel.Compressor.CompressorGroup;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN = channel.Compressor.Gain;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD = channel.Compressor.Threshold;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK = channel.Compressor.Attack;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO = channel.Compressor.CompressorRatio;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE = channel.Compressor.Release;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = channel.Compressor.DelayEnable;
                    timpOutput.TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY = channel.Compressor.DelayTime;
                    if (channel.ReferenceUsed)
                    {
                        // Called only when the channel uses a reference; otherwise EBUSS_REF_CHAN
                        // keeps its default. This runs before this output's own mapping entry is
                        // added below.
                        ushort referenceGLink = GetGLinkForReference((ushort)ERoomR_Obj_Type.Line_Out, timpOutput.ID, channel.Name);
                        timpOutput.TIMP013Output_LineEBUSS.EBUSS_REF_CHAN = referenceGLink;
                    }
                    // The record is added before the GLink and group steps. If one of those later
                    // steps throws, the record stays in the list even though success becomes
                    // false.
                    outputLines.Add(timpOutput);

                    // The key pairs the object type with the ID, so the same ID under another
                    // object type is a separate entry.
                    var key = new Tuple<ushort, uint>((ushort)ERoomR_Obj_Type.Line_Out, timpOutput.ID);
                    // A repeated key keeps its first index, and the counter advances only for new
                    // keys. For example, with _GLinkIndex at 5, two outputs with new IDs receive 5
                    // and 6, leaving the counter at 7. A second output that yields an existing ID
                    // gets no new index.
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, $"adding glink {_GLinkIndex} for {channel.Name}");
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }
                    //add channel to group
                    if (!_Groups.ContainsKey(channel.Name))
                    {
                        // Only the first channel with a given name creates the group, as a
                        // one-element list. Later channels with the same name are not appended to
                        // it.
                        List<object> tmpList = new List<object>();
                        tmpList.Add(timpOutput);
                        _Groups.Add(channel.Name, tmpList);
                    }
                }
                catch (Exception ex)
                {
                    // If the logging call returns, success is set false and the loop continues
                    // with the next channel.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"Threw exception " + ex.Message);
                    success = false;
                }
            }
            // If every channel failed, the earlier entry for configName, if any, is left in place
            // rather than replaced with an empty list.
            if ( outputLines.Count > 0 )
            {
                // Removing first lets a rerun for the same configName replace its earlier list, so
                // the Add does not collide with an existing key.
                _Outputs.Remove(configName);
                _Outputs.Add(configName, outputLines);
            }
            // When any channel failed, no progress is sent and the caller only sees the false
            // return value.
            if (success)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return success;
        }
    }
}
