/*
 * Converts beamforming microphone settings from a source configuration into protocol objects for
 * one named configuration, as part of the partial RoomRConverter class. For each microphone it
 * takes a base object from a matching device found by the parent's serial number, or starts from a
 * fresh one. It then gives that object per-device up and down channel indices and a global link
 * index, and copies its audio settings. It shares the class's mapping dictionaries, index
 * counters, group table and per-configuration microphone store with the other conversion steps, so
 * the order in which those steps run decides which indices each object receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using C1Logger;
using Common;
using DmsProtocol_V1;
using Converter = RenroNor.EPPT2RoomRCommon;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Returns true only if every microphone converted without an exception. A failing
        /// microphone is logged and skipped, and the loop goes on with the next one. An empty array
        /// leaves the store untouched and still reports NoError progress.
        /// </summary>
        private bool ParseBma2Microphones(string configName, CBMA2Microphone[] bfmMicrophones)
        {
            bool success = true;
            // Collects only fully populated objects, so a microphone that throws partway through
            // is never stored.
            List<EPATimpProtocol_V8.CTIMP013Beamforming_Mic> tempBma2s = new List<EPATimpProtocol_V8.CTIMP013Beamforming_Mic>();
            foreach (var bfmMicrophone in bfmMicrophones)
            {
                try
                {
                    // The device found from the location ID supplies the DID that keys every
                    // per-device index counter used below.
                    var bfmMicDev = E2RCommon.GetDeviceFromLocationID(bfmMicrophone.LocationID, Kernel);
                    var expSN = GetSerialNumberFromParent(bfmMicrophone.LocationID, Kernel);
                    // The existing device whose EXP_SN equals the parent's serial number becomes
                    // the base for the new object; with no match, a default-constructed object is
                    // used instead.
                    var bma2pDev = _BMA2Devs.FirstOrDefault(x => x.TIMP013Beamforming_MicEXP.EXP_SN == expSN );
                    var bmaD = bma2pDev != null ? new EPATimpProtocol_V8.CTIMP013Beamforming_Mic(bma2pDev) : new EPATimpProtocol_V8.CTIMP013Beamforming_Mic();
                    if (bmaD == null)
                    {
                        SendConvertToCsvProgress(EErrorCode.DeviceCommunicationFailure);
                        return false;
                    }
                    // The up and down keys hold the same values but go into separate dictionaries,
                    // so one microphone gets its own slot in each direction.
                    var pLinkUp = new Tuple<uint, ushort, uint>(bfmMicDev.DID, (ushort) ERoomR_Obj_Type.Bma2Microphone, bmaD.ID);
                    var pLinkDown = new Tuple<uint, ushort, uint>(bfmMicDev.DID, (ushort) ERoomR_Obj_Type.Bma2Microphone, bmaD.ID);

                    // A key already present keeps its first index, so converting the same
                    // microphone again does not use up a new channel number.
                    if (!_PLinkUpMapping.ContainsKey(pLinkUp))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink up {pLinkUp} with value {_PlinkUpIndex[bfmMicDev.DID]} for {bfmMicrophone.Name}");
                        // The post-increment stores the counter's current value and then advances
                        // it for this DID. For example, if the counter reads 3, the mapping gets 3
                        // and the next new microphone on that device gets 4. The debug message
                        // above reads the counter before this line, so it shows the value that is
                        // assigned.
                        _PLinkUpMapping.Add(pLinkUp, _PlinkUpIndex[bfmMicDev.DID]++);
                    }
                    if (!_PLinkDownMapping.ContainsKey(pLinkDown))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink down {pLinkDown} with value {_PlinkDownIndex[bfmMicDev.DID]} for {bfmMicrophone.Name}");
                        _PLinkDownMapping.Add(pLinkDown, _PlinkDownIndex[bfmMicDev.DID]++);
                    }

                    bmaD.RmrLabel = bfmMicrophone.Name;
                    // A mapped index above 255 makes Convert.ToByte throw; the catch then counts
                    // this microphone as failed. The plink mappings added above stay in place in
                    // that case.
                    bmaD.TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkUpMapping[pLinkUp]);
                    bmaD.TIMP013Beamforming_MicOUTPUT_CHANNEL.OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[pLinkDown]);
                    bmaD.TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_GAIN = bfmMicrophone.Gain;
                    bmaD.TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MUTE = bfmMicrophone.Mute;
                    bmaD.TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MAX_GAIN = bfmMicrophone.GainMax;
                    bmaD.TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_MIN_GAIN = bfmMicrophone.GainMin;
                    bmaD.TIMP013Beamforming_MicLEVEL.TIMP013Beamforming_MicLEVEL_LEVEL_LABEL = bfmMicrophone.Name;
                    bmaD.TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE = bfmMicrophone.NoiseCancellation.Enable;
                    bmaD.TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH = bfmMicrophone.NoiseCancellation.NoiseCancellationDepth;
                    bmaD.TIMP013Beamforming_MicALC.TIMP013Beamforming_MicALC_ALC_ENABLE = bfmMicrophone.AutomaticLevelControlEnable;
                    bmaD.TIMP013Beamforming_MicNLP.NLP_SETTING = bfmMicrophone.NonLinearProcessing;
                    bmaD.TIMP013Beamforming_MicAEC.TIMP013Beamforming_MicAEC_AEC_ENABLE = bfmMicrophone.HDEchoCancelEnable;
                    bmaD.TIMP013Beamforming_MicBF.BF_BF_LED = bfmMicrophone.LedBlinkMode;
                    bmaD.TIMP013Beamforming_MicBF.BF_DIR = bfmMicrophone.BFMode;
                    bmaD.TIMP013Beamforming_MicBF.BF_BF_MODE = bfmMicrophone.BFMode;
                    // These lines index zones 0 to 5, so the source needs at least six zone
                    // entries. Fewer entries throw and the microphone is skipped.
                    bmaD.TIMP013Beamforming_MicBF.BF_ZONE_1 = bfmMicrophone.BFZone[0].Enable;
                    bmaD.TIMP013Beamforming_MicBF.BF_ZONE_2 = bfmMicrophone.BFZone[1].Enable;
                    bmaD.TIMP013Beamforming_MicBF.BF_ZONE_3 = bfmMicrophone.BFZone[2].Enable;
                    bmaD.TIMP013Beamforming_MicBF.BF_ZONE_4 = bfmMicrophone.BFZone[3].Enable;
                    bmaD.TIMP013Beamforming_MicBF.BF_ZONE_5 = bfmMicrophone.BFZone[4].Enable;
                    bmaD.TIMP013Beamforming_MicBF.BF_ZONE_6 = bfmMicrophone.BFZone[5].Enable;
                    bmaD.TIMP013Beamforming_MicBF.BF_MUTE_ON = bfmMicrophone.MuteOnCommand;
                    bmaD.TIMP013Beamforming_MicBF.BF_MUTE_OFF = bfmMicrophone.MuteOffCommand;
                    // The filter numbers are stored as strings in the target format.
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_BW = $"{bfmMicrophone.Filter[0].Bandwidth}";
                    // These lines read filters 0 to 3, so the source must carry at least four
                    // filter entries.
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_ENABLE = bfmMicrophone.Filter[0].Enable;
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_FCY = $"{bfmMicrophone.Filter[0].Frequency}";
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_GAIN = $"{bfmMicrophone.Filter[0].FilterGain}";
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SFT = $"{bfmMicrophone.Filter[0].FilterSubType}";
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_SLOPE = $"{bfmMicrophone.Filter[0].FilterSlope}";
                    bmaD.TIMP013Beamforming_MicFILTER_1.TIMP013Beamforming_MicFILTER_1_FILTER_1_TYPE = bfmMicrophone.Filter[0].FilterType;
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW = $"{bfmMicrophone.Filter[1].Bandwidth}";
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE = bfmMicrophone.Filter[1].Enable;
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY = $"{bfmMicrophone.Filter[1].Frequency}";
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN = $"{bfmMicrophone.Filter[1].FilterGain}";
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT = $"{bfmMicrophone.Filter[1].FilterSubType}";
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE = $"{bfmMicrophone.Filter[1].FilterSlope}";
                    bmaD.TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE = bfmMicrophone.Filter[1].FilterType;
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW = $"{bfmMicrophone.Filter[2].Bandwidth}";
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE = bfmMicrophone.Filter[2].Enable;
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY = $"{bfmMicrophone.Filter[2].Frequency}";
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN = $"{bfmMicrophone.Filter[2].FilterGain}";
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT = $"{bfmMicrophone.Filter[2].FilterSubType}";
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE = $"{bfmMicrophone.Filter[2].FilterSlope}";
                    bmaD.TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE = bfmMicrophone.Filter[2].FilterType;
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_BW = $"{bfmMicrophone.Filter[3].Bandwidth}";
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_ENABLE = bfmMicrophone.Filter[3].Enable;
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_FCY = $"{bfmMicrophone.Filter[3].Frequency}";
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_GAIN = $"{bfmMicrophone.Filter[3].FilterGain}";
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SFT = $"{bfmMicrophone.Filter[3].FilterSubType}";
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_SLOPE = $"{bfmMicrophone.Filter[3].FilterSlope}";
                    bmaD.TIMP013Beamforming_MicFILTER_4.TIMP013Beamforming_MicFILTER_4_FILTER_4_TYPE = bfmMicrophone.Filter[3].FilterType;
                    // The gating group is always written as 0 and does not come from the source
                    // microphone.
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP = 0;
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_MODE = bfmMicrophone.Gate.GateMode;
                    // The two enable flags are written as byte values rather than copied directly.
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte(bfmMicrophone.Gate.ChairmanOverrideEnable);
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(bfmMicrophone.Gate.AdaptiveAmbientEnable);
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_AMB_LEVEL = bfmMicrophone.Gate.AmbientLevel;
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_OFF_ATTEN = bfmMicrophone.Gate.OffAttenuation;
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GATE_RATIO = bfmMicrophone.Gate.GateRatio;
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_HOLD_TIME = bfmMicrophone.Gate.GateHold;
                    bmaD.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_DECAY_RATE = bfmMicrophone.Gate.DecayRate;
                    // This point is reached only after every field above was set without an
                    // exception.
                    tempBma2s.Add(bmaD);
                    // The global link key pairs the PLink_Out type with a system number built from
                    // the device DID and this microphone's down index. Because of that, two
                    // microphones on different devices with the same local down index get distinct
                    // keys.
                    var glinkTuple = new Tuple<ushort, UInt32>((ushort)ERoomR_Obj_Type.PLink_Out, Convert.ToUInt32(Converter.GetSystemNumbering(bfmMicDev.DID, _PLinkDownMapping[pLinkDown])));
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkTuple))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {bfmMicrophone.Name}");
                        // Unlike the plink counters, _GLinkIndex is one counter shared by all
                        // devices and advances only when a new key is added.
                        _GLinkAssignmentMapping.Add(glinkTuple, _GLinkIndex++);
                    }

                    // Groups are keyed by microphone name. When a name is already present, the
                    // earlier group stays and this object is not added to any group.
                    var group = new List<object> { bmaD };
                    if (!_Groups.ContainsKey(bfmMicrophone.Name))
                    {
                        _Groups.Add(bfmMicrophone.Name, group);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is caught per microphone, so one bad entry does not abort the
                    // others; success records the failure for the final result.
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception {ex.Message}");
                    success = false;
                }
                
            }
            // The stored list for configName changes only when at least one microphone converted.
            // If none did, any earlier list for that name is kept.
            if (tempBma2s.Count > 0)
            {
                // Removing the key before adding it keeps Add from throwing on a duplicate, so a
                // later run replaces the earlier list for the same name.
                _Bma2Microphones.Remove(configName);
                _Bma2Microphones.Add(configName, tempBma2s);
            }
                
            // Progress is reported here only on full success; a partial failure sends nothing from
            // this method and the caller sees false.
            if (success)
                SendConvertToCsvProgress(EErrorCode.NoError);
            return success;
        }
    }
}
