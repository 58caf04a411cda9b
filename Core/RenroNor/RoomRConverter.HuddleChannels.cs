/*
 * Turns three kinds of huddle channel records (line inputs, microphones and line outputs) into
 * protocol objects and files them per configuration name. Each parser gives every object an ID
 * resolved from its room location ID through Kernel and VTable, then copies the source settings
 * into nested parameter blocks. All three write into the shared _Groups map keyed by channel name,
 * so the parse order decides which object a repeated name keeps. The output parser also registers
 * each output in _GLinkAssignmentMapping and advances the shared _GLinkIndex counter. Each returns
 * false if any record hit an exception, and reports progress only when none did.
 */
using System;
using System.Collections.Generic;
using C1Logger;
using Common;
using DmsProtocol_V1;
using RenroNor;
using EPATimpProtocol_V8;

namespace RenroNor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Builds one CHUD001Input_Line per record and stores the list under configName in
        /// _HuddleInputs; a record that throws is left out of the list, while records that convert
        /// cleanly are still kept.
        /// </summary>
        private bool ParseHuddleLineInputs(string configName, CHuddleLineInput[] robjs)
        {
            var retVal = true;
            // Collected locally first so that _HuddleInputs is only touched once, after the whole
            // array has been walked.
            var huddleObjs = new List<CHUD001Input_Line>();
            foreach (var anObj in robjs)
            {
                try
                {
                    // The record's Name is used both as RmrLabel and, below, as the level block's
                    // label, so the two always match.
                    var tmpObj = new CHUD001Input_Line()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(
                            anObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = anObj.Name,
                    };

                    tmpObj.HUD001Input_LineLEVEL.LEVEL_GAIN = anObj.Gain;
                    tmpObj.HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MUTE = anObj.Mute;
                    tmpObj.HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MAX_GAIN = anObj.GainMax;
                    tmpObj.HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_MIN_GAIN = anObj.GainMin;
                    tmpObj.HUD001Input_LineLEVEL.HUD001Input_LineLEVEL_LEVEL_LABEL = anObj.Name;

                    tmpObj.HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_ENABLE = anObj.SignalGenerator.Enable;
                    // Convert.ToUInt16 accepts only values that fit 0 to 65535; a frequency
                    // outside that range raises an exception, which the catch below handles before
                    // the object is added.
                    tmpObj.HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_FCY = 
                        Convert.ToUInt16(anObj.SignalGenerator.Frequency);
                    tmpObj.HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_GAIN = anObj.SignalGenerator.Amplitude;
                    tmpObj.HUD001Input_LineSIG_GEN.HUD001Input_LineSIG_GEN_SIG_GEN_TYPE = anObj.SignalGenerator.SignalGeneratorType;

                    // The object is added only after every field has been assigned, so a failure
                    // part way through never leaves a half-filled entry in the list.
                    huddleObjs.Add(tmpObj);

                    var objs = new List<object>() { tmpObj };
                    // Only the first object seen with a given name is stored; later records with
                    // the same name, including ones from the microphone or output parsers, keep
                    // their list entry but get no group of their own.
                    if (!_Groups.ContainsKey(anObj.Name))
                    {
                        _Groups.Add(anObj.Name, objs);
                    }
                }
                catch (Exception e)
                {
                    // Records the failure and marks the whole call as failed.
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {e.Message}");
                    retVal = false;
                }
            }

            // An empty input array, or one where every record failed, leaves any list already
            // stored for configName in place instead of clearing it.
            if (huddleObjs.Count > 0)
            {
                // Removing before adding replaces the earlier list for this configuration;
                // Dictionary.Add would throw on an existing key.
                if (_HuddleInputs.ContainsKey(configName))
                {
                    _HuddleInputs.Remove(configName);
                }
                _HuddleInputs.Add(configName, huddleObjs);
            }

            // Progress is reported only when no record failed; a partial result still gets stored
            // above but produces no progress message.
            if (retVal)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return retVal;
        }

        /// <summary>
        /// Builds one CHUD001HMicrophone per record from its level, echo cancellation, noise
        /// cancellation, AGC, gating, four filter and signal generator settings, and stores the
        /// list under configName in _HuddleMics.
        /// </summary>
        private bool ParseHuddleMicrophones(string configName, CHuddleMicrophone[] robjs)
        {
            var retVal = true;
            var huddleObjs = new List<CHUD001HMicrophone>();
            foreach (var anObj in robjs)
            {
                try
                {
                    var tmpObj = new CHUD001HMicrophone()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(
                            anObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = anObj.Name,
                    };

                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE = anObj.Gain;
                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE = anObj.Mute;
                    // Convert.ToByte turns the source flag into a byte; a bool becomes 1 for true
                    // and 0 for false, the same pattern used for the push-to-talk and gating flags
                    // below.
                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_PHAN_PWR = Convert.ToByte(anObj.PhantomPowerEnable);
                    // The coarse gain goes through a conversion helper instead of being copied
                    // directly like the fine gain above.
                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_COARSE = EPPT2RoomRCommon.GetCoarseGainFromRoomR(anObj.CoarseGain);
                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MAX_GAIN = anObj.GainMax;
                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MIN_GAIN = anObj.GainMin;
                    tmpObj.HUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL = anObj.Name;

                    tmpObj.HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE = anObj.EchoCancelEnable;
                    tmpObj.HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP = anObj.NonLinearProcessing;
                    tmpObj.HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT = Convert.ToByte(anObj.PushToTalkEnable);
                    tmpObj.HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR = anObj.PushToTalkThreshold;

                    tmpObj.HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_DEPTH =
                        anObj.NoiseCancellation.NoiseCancellationDepth;
                    tmpObj.HUD001HMicrophoneNC.HUD001HMicrophoneNC_NC_ENABLE =
                        anObj.NoiseCancellation.Enable;

                    tmpObj.HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_GAIN = anObj.AGC.Gain;
                    tmpObj.HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_TARGET_LEVEL = anObj.AGC.Target;
                    tmpObj.HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_RESPONSE_TIME = anObj.AGC.Attack;
                    tmpObj.HUD001HMicrophoneAGC.HUD001HMicrophoneAGC_AGC_THRESHOLD = anObj.AGC.Threshold;

                    tmpObj.HUD001HMicrophoneAGC_ALC.HUD001HMicrophoneAGC_ALC_AGC_ALC_MODE = anObj.AgcAlcMode;

                    // The gating group is always written as 0 whatever the source record holds.
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP = 0;
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_MODE = anObj.Gate.GateMode;
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(anObj.Gate.ChairmanOverrideEnable);
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(anObj.PowerAmpAdaptiveModeEnable);
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(anObj.Gate.AdaptiveAmbientEnable);
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_AMB_LEVEL = anObj.Gate.AmbientLevel;
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_OFF_ATTEN = anObj.Gate.OffAttenuation;
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GATE_RATIO = anObj.Gate.GateRatio;
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_HOLD_TIME = anObj.Gate.GateHold;
                    tmpObj.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_DECAY_RATE = anObj.Gate.DecayRate;

                    // Filter values are written as strings by interpolation, which formats numbers
                    // with the current culture. Indexes 0 to 3 are read directly, so a record with
                    // fewer than four filters, or a null filter array, throws and is skipped by
                    // the catch.
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_BW =
                        $"{anObj.Filter[0].Bandwidth}";
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_ENABLE =
                        anObj.Filter[0].Enable;
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_FCY =
                        $"{anObj.Filter[0].Frequency}";
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_GAIN =
                        $"{anObj.Filter[0].FilterGain}";
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SFT =
                        $"{anObj.Filter[0].FilterSubType}";
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_SLOPE =
                        $"{anObj.Filter[0].FilterSlope}";
                    tmpObj.HUD001HMicrophoneFILTER_1.HUD001HMicrophoneFILTER_1_FILTER_1_TYPE =
                        anObj.Filter[0].FilterType;

                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_BW =
                        $"{anObj.Filter[1].Bandwidth}";
                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_ENABLE =
                        anObj.Filter[1].Enable;
                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_FCY =
                        $"{anObj.Filter[1].Frequency}";
                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_GAIN =
                        $"{anObj.Filter[1].FilterGain}";
                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SFT =
                        $"{anObj.Filter[1].FilterSubType}";
                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_SLOPE =
                        $"{anObj.Filter[1].FilterSlope}";
                    tmpObj.HUD001HMicrophoneFILTER_2.HUD001HMicrophoneFILTER_2_FILTER_2_TYPE =
                        anObj.Filter[1].FilterType;

                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_BW =
                        $"{anObj.Filter[2].Bandwidth}";
                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_ENABLE =
                        anObj.Filter[2].Enable;
                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_FCY =
                        $"{anObj.Filter[2].Frequency}";
                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_GAIN =
                        $"{anObj.Filter[2].FilterGain}";
                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SFT =
                        $"{anObj.Filter[2].FilterSubType}";
                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_SLOPE =
                        $"{anObj.Filter[2].FilterSlope}";
                    tmpObj.HUD001HMicrophoneFILTER_3.HUD001HMicrophoneFILTER_3_FILTER_3_TYPE =
                        anObj.Filter[2].FilterType;

                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW =
                        $"{anObj.Filter[3].Bandwidth}";
                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE =
                        anObj.Filter[3].Enable;
                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY =
                        $"{anObj.Filter[3].Frequency}";
                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN =
                        $"{anObj.Filter[3].FilterGain}";
                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT =
                        $"{anObj.Filter[3].FilterSubType}";
                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE =
                        $"{anObj.Filter[3].FilterSlope}";
                    tmpObj.HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE =
                        anObj.Filter[3].FilterType;

                    // Same signal generator mapping as the line inputs, including the 0 to 65535
                    // limit on the frequency conversion.
                    tmpObj.HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE = anObj.SignalGenerator.Enable;
                    tmpObj.HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY =
                        Convert.ToUInt16(anObj.SignalGenerator.Frequency);
                    tmpObj.HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN = anObj.SignalGenerator.Amplitude;
                    tmpObj.HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE = anObj.SignalGenerator.SignalGeneratorType;

                    huddleObjs.Add(tmpObj);

                    var objs = new List<object>() { tmpObj };
                    // Shares the first-name-wins rule with the other parsers, so an input parsed
                    // earlier with the same name keeps the group.
                    if (!_Groups.ContainsKey(anObj.Name))
                    {
                        _Groups.Add(anObj.Name, objs);
                    }
                }
                catch (Exception e)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {e.Message}");
                    retVal = false;
                }
            }

            // Same replace-or-keep rule as the inputs: the earlier list survives when nothing
            // converted.
            if (huddleObjs.Count > 0)
            {
                if (_HuddleMics.ContainsKey(configName))
                {
                    _HuddleMics.Remove(configName);
                }
                _HuddleMics.Add(configName, huddleObjs);
            }

            if (retVal)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return retVal;
        }

        /// <summary>
        /// Builds one CHUD001HOutput_Line per record with level, ten-band graphic EQ, limiter and
        /// optional reference channel settings, stores the list under configName in _HuddleOuts,
        /// and gives each new output ID a link index.
        /// </summary>
        private bool ParseHuddleOutputs(string configName, CHuddleOutput[] robjs)
        {
            var retVal = true;
            var huddleObjs = new List<CHUD001HOutput_Line>();
            foreach (var anObj in robjs)
            {
                try
                {
                    var tmpObj = new CHUD001HOutput_Line()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(
                            anObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = anObj.Name,
                    };

                    tmpObj.HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_GAIN = anObj.Gain;
                    tmpObj.HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MUTE = anObj.Mute;
                    tmpObj.HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_POLARITY = anObj.Polarity;
                    tmpObj.HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MAX_GAIN = anObj.GainMax;
                    tmpObj.HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_MIN_GAIN = anObj.GainMin;
                    tmpObj.HUD001HOutput_LineLEVEL.HUD001HOutput_LineLEVEL_LEVEL_LABEL = anObj.Name;

                    // The EQ action is stored as a byte enable value. The ten band gains are then
                    // read by index 0 to 9, so fewer than ten bands, or a null band array, throws
                    // and drops this output.
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE = Convert.ToByte(anObj.GraphicEqualizer.EqAction);
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = anObj.GraphicEqualizer.EQBand[0].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = anObj.GraphicEqualizer.EQBand[1].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = anObj.GraphicEqualizer.EQBand[2].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = anObj.GraphicEqualizer.EQBand[3].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = anObj.GraphicEqualizer.EQBand[4].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = anObj.GraphicEqualizer.EQBand[5].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = anObj.GraphicEqualizer.EQBand[6].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = anObj.GraphicEqualizer.EQBand[7].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = anObj.GraphicEqualizer.EQBand[8].EqFilter;
                    tmpObj.HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = anObj.GraphicEqualizer.EQBand[9].EqFilter;

                    tmpObj.HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_ENABLE = anObj.Limiter.Enable;
                    tmpObj.HUD001HOutput_LineLIMITER.HUD001HOutput_LineLIMITER_LIMITER_THRESHOLD = anObj.Limiter.Threshold;

                    // When no reference is used, the reference channel field keeps whatever value
                    // the constructed object starts with.
                    if (anObj.ReferenceUsed)
                    {
                        // The constant 40 here matches the one in the mapping key below, so the
                        // reference is looked up in the same key space that outputs are registered
                        // in.
                        var glink = GetGLinkForReference(40, tmpObj.ID, anObj.Name);
                        tmpObj.HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN = glink;
                    }

                    huddleObjs.Add(tmpObj);

                    // Keyed by the constant 40 together with the resolved ID, so two records that
                    // resolve to the same ID share one mapping entry.
                    var key = new Tuple<ushort, UInt32>(40, tmpObj.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Info,
                            $"adding glink {_GLinkIndex} for {anObj.Name}");
                        // The post-increment hands out the current counter and then advances it.
                        // For example, with _GLinkIndex at 3, this output maps to 3 and the
                        // counter becomes 4. A repeated key takes no index and leaves the counter
                        // unchanged.
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    var objs = new List<object>() { tmpObj };
                    // Names already claimed by inputs or microphones parsed earlier are not
                    // replaced here.
                    if (!_Groups.ContainsKey(anObj.Name))
                    {
                        _Groups.Add(anObj.Name, objs);
                    }
                }
                catch (Exception e)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {e.Message}");
                    retVal = false;
                }
            }

            // Same replacement rule as the other parsers: only a non-empty result replaces the
            // stored list for configName.
            if (huddleObjs.Count > 0)
            {
                if (_HuddleOuts.ContainsKey(configName))
                {
                    _HuddleOuts.Remove(configName);
                }
                _HuddleOuts.Add(configName, huddleObjs);
            }

            // Any skipped output suppresses the progress message. Link indexes already handed out
            // for the outputs that did convert stay in the mapping.
            if (retVal)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return retVal;
        }
    }
}
