/*
 * Turns RoomR microphone objects into TIMP protocol microphone records for one configuration. One
 * method takes CMicrophone input and produces CTIMP013Microphone records; the other takes
 * CStandardMicrophone input and produces CTIMP018SRMicrophone records. Each method walks its array
 * and copies the level, AGC, gating, four filter and signal generator settings field by field. It
 * collects the records in a list and registers each record in _Groups under the microphone name.
 * The list then replaces the entry for the configuration name in _Microphones or _SRMicrophones,
 * and the NoError progress report is sent only when no microphone reached the catch.
 */
using System;
using System.Collections.Generic;
using C1Logger;
using Common;
using DmsProtocol_V1;
using RenroNor;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor;

/// <summary>
/// RoomR Converter!
/// </summary>
internal partial class RoomRConverter
{
    /// <summary>Processes the array of microphones.</summary>
    /// <param name="configName">Name of the configuration.</param>
    /// <param name="microphones">The microphones.</param>
    /// <returns>true if it succeeds, false if it fails.</returns>
    private bool ParseMicrophones(string configName, CMicrophone[] microphones)
    {
        // Return value.
        var returnResult = true;

        // Mic vars
        var timp013MicList = new List<CTIMP013Microphone>();

        // A null array makes the foreach throw before any record is built. The SetLocationNodes
        // call sits before the try, so an exception from it leaves the method rather than being
        // counted as a failed microphone, and nothing gathered so far reaches _Microphones.
        foreach (CMicrophone micObj in microphones)
        {
            // Set the ancestor DSP ID to be able to retrieve its coordinate position
            micObj.SignalGenerator.SetLocationNodes(micObj.LocationID.IDNode, true);
            // Wrap in try/catch block to allow safe fail
            try
            {
                // Create the microphone TIMP object.
                var tIMP013Mic = new CTIMP013Microphone
                {
                    ID = E2RCommon.GetSepnFromRoomLocationID(micObj.RoomLocationID, Kernel, VTable),
                    RmrLabel = micObj.Name
                };

                // Leveling block.
                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = micObj.Gain;
                // Mute and fine gain are copied as they are. The boolean enables below go through
                // Convert.ToByte, which yields 1 for true and 0 for false, so a phantom power flag
                // of true is stored as 1.
                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_MUTE = micObj.Mute;
                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = Convert.ToByte(micObj.PhantomPowerEnable);
                // Coarse gain is not copied but translated by GetCoarseGainFromRoomR, with
                // fromMacro passed as false, as in the standard microphone method.
                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = EPPT2RoomRCommon.GetCoarseGainFromRoomR(micObj.CoarseGain, fromMacro: false);


                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = micObj.GainMax;
                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = micObj.GainMin;
                // The audio source is looked up in the first physical room only. When the lookup
                // returns null or an object that is not a CChannel, the pattern fails and
                // LEVEL_DIG_SRC keeps whatever value the new record started with.
                if (Kernel.PhysicalRooms[0].GetRoomObject(micObj.AudioSourceLocationID) is CChannel audioSource)
                    tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC = audioSource.ChannelName;
                // The name is written both to RmrLabel and to LEVEL_LABEL, and is also the key
                // used for _Groups below.
                tIMP013Mic.TIMP013MicrophoneLEVEL.LEVEL_LABEL = micObj.Name;
                
                // Echo cancellation, noise cancellation and delay blocks are filled only for this
                // record type; the standard microphone method writes nothing to them.
                tIMP013Mic.TIMP013MicrophoneAEC.AEC_ENABLE = micObj.EchoCancelEnable;
                tIMP013Mic.TIMP013MicrophoneAEC.AEC_NLP = micObj.NonLinearProcessing;
                // Push to talk enable becomes a byte (1 or 0), while its threshold is copied
                // unchanged.
                tIMP013Mic.TIMP013MicrophoneAEC.AEC_PTT = Convert.ToByte(micObj.PushToTalkEnable);
                tIMP013Mic.TIMP013MicrophoneAEC.AEC_PTT_THR = micObj.PushToTalkThreshold;

                tIMP013Mic.TIMP013MicrophoneNC.NC_DEPTH = micObj.NoiseCancellation.NoiseCancellationDepth;
                tIMP013Mic.TIMP013MicrophoneNC.NC_ENABLE = micObj.NoiseCancellation.Enable;

                // AGC response time is filled from the Attack value of the source AGC.
                tIMP013Mic.TIMP013MicrophoneAGC.AGC_GAIN = micObj.AGC.Gain;
                tIMP013Mic.TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = micObj.AGC.Target;
                tIMP013Mic.TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = micObj.AGC.Attack;
                tIMP013Mic.TIMP013MicrophoneAGC.AGC_THRESHOLD = micObj.AGC.Threshold;
                
                tIMP013Mic.TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = micObj.AgcAlcMode;

                // Group and the NONE flag are fixed at 0 and 1 whatever the source gate settings
                // are; the standard method sets only the group, to 0.
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_GROUP = 0;
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_NONE = 1;

                tIMP013Mic.TIMP013MicrophoneGATING.GATING_MODE = micObj.Gate.GateMode;
                // Chairman override and adaptive ambient come from the Gate object, but the PA
                // adaptive flag comes from the microphone itself.
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_CHAIRMAN = Convert.ToByte(micObj.Gate.ChairmanOverrideEnable);
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_PA_ADAPT = Convert.ToByte(micObj.PowerAmpAdaptiveModeEnable);
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_ADAPT_AMB = Convert.ToByte(micObj.Gate.AdaptiveAmbientEnable);
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_AMB_LEVEL = micObj.Gate.AmbientLevel;
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_OFF_ATTEN = micObj.Gate.OffAttenuation;
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_GATE_RATIO = micObj.Gate.GateRatio;
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_HOLD_TIME = micObj.Gate.GateHold;
                tIMP013Mic.TIMP013MicrophoneGATING.GATING_DECAY_RATE = micObj.Gate.DecayRate;

                // Filters are read at fixed indexes 0 to 3, so the microphone must carry at least
                // four filters. A shorter array throws IndexOutOfRangeException, which the catch
                // turns into a skipped microphone.
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_BW = $"{micObj.Filter[0].Bandwidth}";
                // Bandwidth, frequency, gain, subtype and slope are stored as strings built by
                // interpolation, which formats each value with its ToString under the current
                // culture, while enable and type keep their own types.
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_ENABLE = micObj.Filter[0].Enable;
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_FCY = $"{micObj.Filter[0].Frequency}";
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_GAIN = $"{micObj.Filter[0].FilterGain}";
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_SFT = $"{micObj.Filter[0].FilterSubType}";
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_SLOPE = $"{micObj.Filter[0].FilterSlope}";
                tIMP013Mic.TIMP013MicrophoneFILTER_1.FILTER_1_TYPE = micObj.Filter[0].FilterType;

                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_BW = $"{micObj.Filter[1].Bandwidth}";
                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = micObj.Filter[1].Enable;
                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_FCY = $"{micObj.Filter[1].Frequency}";
                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = $"{micObj.Filter[1].FilterGain}";
                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_SFT = $"{micObj.Filter[1].FilterSubType}";
                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE = $"{micObj.Filter[1].FilterSlope}";
                tIMP013Mic.TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = micObj.Filter[1].FilterType;

                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_BW = $"{micObj.Filter[2].Bandwidth}";
                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_ENABLE = micObj.Filter[2].Enable;
                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_FCY = $"{micObj.Filter[2].Frequency}";
                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_GAIN = $"{micObj.Filter[2].FilterGain}";
                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_SFT = $"{micObj.Filter[2].FilterSubType}";
                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_SLOPE = $"{micObj.Filter[2].FilterSlope}";
                tIMP013Mic.TIMP013MicrophoneFILTER_3.FILTER_3_TYPE = micObj.Filter[2].FilterType;

                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_BW = $"{micObj.Filter[3].Bandwidth}";
                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = micObj.Filter[3].Enable;
                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_FCY = $"{micObj.Filter[3].Frequency}";
                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = $"{micObj.Filter[3].FilterGain}";
                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_SFT = $"{micObj.Filter[3].FilterSubType}";
                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = $"{micObj.Filter[3].FilterSlope}";
                tIMP013Mic.TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = micObj.Filter[3].FilterType;

                // The signal generator fields are read from the same SignalGenerator object that
                // had SetLocationNodes applied at the top of the loop.
                tIMP013Mic.TIMP013MicrophoneSIG_GEN.SIG_GEN_ENABLE = micObj.SignalGenerator.Enable;
                // Convert.ToUInt16 throws OverflowException for a numeric frequency below 0 or
                // above 65535, which lands in the catch like any other failure; a frequency of
                // 1000 passes through as 1000.
                tIMP013Mic.TIMP013MicrophoneSIG_GEN.SIG_GEN_FCY = Convert.ToUInt16(micObj.SignalGenerator.Frequency);
                tIMP013Mic.TIMP013MicrophoneSIG_GEN.SIG_GEN_GAIN = micObj.SignalGenerator.Amplitude;
                tIMP013Mic.TIMP013MicrophoneSIG_GEN.SIG_GEN_TYPE = micObj.SignalGenerator.SignalGeneratorType;

                // DelayTiming is copied as the delay value with no conversion.
                tIMP013Mic.TIMP013MicrophoneDELAY.DELAY_ENABLE = micObj.MicDelay.Enable;
                tIMP013Mic.TIMP013MicrophoneDELAY.DELAY_VALUE = micObj.MicDelay.DelayTiming;

                // Add to list.
                timp013MicList.Add(tIMP013Mic);

                // Add to groups.
                List<object> micList = new() { tIMP013Mic };
                // Only the first microphone with a given name is kept in _Groups. A later one with
                // the same name, or with a name already added by another parse, still goes into
                // the list but not into _Groups. Each group holds a single-entry list.
                if (!_Groups.ContainsKey(micObj.Name))
                    _Groups.Add(micObj.Name, micList);
            }
            catch (Exception ex)
            {
                // The exception message is logged at Error level with false as the third argument.
                // Once that call returns, the result is marked false and the loop moves on to the
                // next microphone, so one bad microphone does not stop the rest.
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {ex.Message}", false);
                returnResult = false;
            }
        }

        // Update the timp dictionary.
        if (timp013MicList.Count > 0)
        {
            // Remove runs first so that the Add that follows does not meet an existing key for
            // this configuration. When no microphone converted, the list is empty and any earlier
            // entry for the configuration stays in place.
            _Microphones.Remove(configName);
            _Microphones.Add(configName, timp013MicList);
        }

        // Progress is reported only when no microphone failed. An empty array counts as success,
        // so it still reports NoError and returns true.
        if (returnResult)
            SendConvertToCsvProgress(EErrorCode.NoError);
        return returnResult;
    }


    /// <summary>Processes the standard microphones.</summary>
    /// <param name="configName">Name of the configuration.</param>
    /// <param name="microphones">The microphones.</param>
    /// <returns>true if it succeeds, false if it fails.</returns>
    private bool ParseStandardMicrophones(string configName, CStandardMicrophone[] microphones)
    {
        // Return value.
        var returnResult = true;

        // Mic vars
        var timp018MicList = new List<CTIMP018SRMicrophone>();

        // Follows the same flow as ParseMicrophones, including SetLocationNodes running outside
        // the try, but for standard microphones, whose record fields carry the block name as a
        // prefix.
        foreach (CStandardMicrophone micObj in microphones)
        {
            // Set the ancestor DSP ID to be able to retrieve its coordinate position
            micObj.SignalGenerator.SetLocationNodes(micObj.LocationID.IDNode, true);
            // Wrap in try/catch block to allow safe fail
            try
            {
                // Create the microphone TIMP object.
                var tIMP018Mic = new CTIMP018SRMicrophone
                {
                    ID = E2RCommon.GetSepnFromRoomLocationID(micObj.RoomLocationID, Kernel, VTable),
                    RmrLabel = micObj.Name
                };

                // Leveling block.
                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE = micObj.Gain;
                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE = micObj.Mute;
                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR = Convert.ToByte(micObj.PhantomPowerEnable);
                // Same coarse gain translation as in ParseMicrophones, with fromMacro false.
                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE = EPPT2RoomRCommon.GetCoarseGainFromRoomR(micObj.CoarseGain, fromMacro: false);


                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN = micObj.GainMax;
                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN = micObj.GainMin;
                // As above, only the first physical room is searched, and a result that is not a
                // channel leaves the digital source unset by this code.
                if (Kernel.PhysicalRooms[0].GetRoomObject(micObj.AudioSourceLocationID) is CChannel audioSource)
                    tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC = audioSource.ChannelName;
                tIMP018Mic.TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL = micObj.Name;

                // Unlike ParseMicrophones, no echo cancellation or noise cancellation values are
                // written before the AGC block.
                tIMP018Mic.TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_GAIN = micObj.AGC.Gain;
                tIMP018Mic.TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_TARGET_LEVEL = micObj.AGC.Target;
                tIMP018Mic.TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_RESPONSE_TIME = micObj.AGC.Attack;
                tIMP018Mic.TIMP018SRMicrophoneAGC.TIMP018SRMicrophoneAGC_AGC_THRESHOLD = micObj.AGC.Threshold;

                tIMP018Mic.TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = micObj.AgcAlcMode;

                // Only the group is fixed to 0 here; no NONE field is set for this record type.
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP = 0;

                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE = micObj.Gate.GateMode;
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(micObj.Gate.ChairmanOverrideEnable);
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(micObj.PowerAmpAdaptiveModeEnable);
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(micObj.Gate.AdaptiveAmbientEnable);
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL = micObj.Gate.AmbientLevel;
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN = micObj.Gate.OffAttenuation;
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO = micObj.Gate.GateRatio;
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME = micObj.Gate.GateHold;
                tIMP018Mic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE = micObj.Gate.DecayRate;

                // Fixed indexes 0 to 3 require four filters; fewer throws and the microphone is
                // skipped.
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW = $"{micObj.Filter[0].Bandwidth}";
                // The filter fields use the same string interpolation as in ParseMicrophones, so
                // their text follows the current culture.
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = micObj.Filter[0].Enable;
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = $"{micObj.Filter[0].Frequency}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = $"{micObj.Filter[0].FilterGain}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = $"{micObj.Filter[0].FilterSubType}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = $"{micObj.Filter[0].FilterSlope}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = micObj.Filter[0].FilterType;

                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW = $"{micObj.Filter[1].Bandwidth}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE = micObj.Filter[1].Enable;
                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY = $"{micObj.Filter[1].Frequency}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN = $"{micObj.Filter[1].FilterGain}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT = $"{micObj.Filter[1].FilterSubType}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE = $"{micObj.Filter[1].FilterSlope}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE = micObj.Filter[1].FilterType;

                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW = $"{micObj.Filter[2].Bandwidth}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE = micObj.Filter[2].Enable;
                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY = $"{micObj.Filter[2].Frequency}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN = $"{micObj.Filter[2].FilterGain}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT = $"{micObj.Filter[2].FilterSubType}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE = $"{micObj.Filter[2].FilterSlope}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE = micObj.Filter[2].FilterType;

                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW = $"{micObj.Filter[3].Bandwidth}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE = micObj.Filter[3].Enable;
                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY = $"{micObj.Filter[3].Frequency}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN = $"{micObj.Filter[3].FilterGain}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT = $"{micObj.Filter[3].FilterSubType}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE = $"{micObj.Filter[3].FilterSlope}";
                tIMP018Mic.TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE = micObj.Filter[3].FilterType;

                // The EBUSS channel is fixed at 0, since the standard microphone supplies no value
                // for it.
                tIMP018Mic.TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN = 0;

                tIMP018Mic.TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_ENABLE = micObj.SignalGenerator.Enable;
                // Frequencies outside 0 to 65535 make Convert.ToUInt16 throw, and the microphone
                // is counted as failed.
                tIMP018Mic.TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_FCY = Convert.ToUInt16(micObj.SignalGenerator.Frequency);
                tIMP018Mic.TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_GAIN = micObj.SignalGenerator.Amplitude;
                tIMP018Mic.TIMP018SRMicrophoneSIG_GEN.TIMP018SRMicrophoneSIG_GEN_SIG_GEN_TYPE = micObj.SignalGenerator.SignalGeneratorType;

                // Add to list.
                timp018MicList.Add(tIMP018Mic);

                // Add to groups.
                List<object> micList = new() { tIMP018Mic };
                // Both methods write into the same _Groups, so a standard microphone whose name is
                // already present there is left out of the groups, though it stays in the list.
                if (!_Groups.ContainsKey(micObj.Name))
                    _Groups.Add(micObj.Name, micList);
            }
            catch (Exception ex)
            {
                // Handled the same way as in ParseMicrophones: logged at Error level, the result
                // turned false, and the loop continues once the logging call returns.
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {ex.Message}", false);
                returnResult = false;
            }



        }

        // Update the timp dictionary.
        if (timp018MicList.Count > 0)
        {
            // These records go to _SRMicrophones, kept apart from _Microphones, and are replaced
            // per configuration name in the same way.
            _SRMicrophones.Remove(configName);
            _SRMicrophones.Add(configName, timp018MicList);
        }

        if (returnResult)
            SendConvertToCsvProgress(EErrorCode.NoError);
        // The caller gets false if any microphone failed, even when others were stored.
        return returnResult;
    }
}
