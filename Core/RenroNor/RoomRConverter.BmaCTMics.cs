/*
 * Converts the beamforming microphone settings of one named configuration into
 * CTIMP013CT_Beamforming_Mic frames, and records the channel and group bookkeeping that
 * RoomRConverter keeps. For each input microphone it finds the device by location ID and starts a
 * frame, either from an entry in _BMACTDevs with the same parent serial number or from a fresh
 * one. It then reserves per-device plink up and down indices and a glink index, copies the
 * settings across, and registers the frame under the microphone name in _Groups. The counters
 * _PlinkUpIndex, _PlinkDownIndex and _GLinkIndex and the mapping dictionaries are shared class
 * state, so the indices handed out depend on what earlier calls already reserved. A microphone
 * that throws is skipped, and the call then returns false without reporting NoError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using C1Logger;
using Common;
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using RenroNor;
using DaldaVan;
using EPADravetroProtocol_V8;


namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Returns true only when every microphone converted without an exception, and stores the
        /// frames it built under configName in _BmaCTMicrophones.
        /// </summary>
        private bool ParseBmaCTMicrophones(string configName, CBMACTMicrophone[] bfmMicrophones)
        {
            // Only the catch clears this flag, so an empty array returns true and still reports
            // NoError.
            bool bRet = true;
            // Holds only the frames built in this call; it replaces the stored list for configName
            // after the loop.
            var ctbfms = new List<CTIMP013CT_Beamforming_Mic>();

            foreach (var bfmMic in bfmMicrophones)
            {
                // Each microphone has its own try, so one bad entry is skipped and the rest are
                // still converted.
                try
                {
                    // If no device matches, the first read of matchingDevice.DID throws a
                    // NullReferenceException, and the catch turns it into a failure for this
                    // microphone alone.
                    CBaseDeviceProps matchingDevice = E2RCommon.GetDeviceFromLocationID(bfmMic.LocationID, Kernel);
                    string sn = GetSerialNumberFromParent(bfmMic.LocationID, Kernel);
                    // Matches on the serial number of the location's parent, and FirstOrDefault
                    // takes the first of any duplicates; no match gives null and a fresh frame.
                    var existingBma = _BMACTDevs.FirstOrDefault(x => (x.TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN == sn));
                    // A matched device seeds the frame through the constructor overload that takes
                    // it, and every field assigned below overwrites whatever that constructor set.
                    CTIMP013CT_Beamforming_Mic bmaframe = existingBma != null ? new CTIMP013CT_Beamforming_Mic(existingBma) : new CTIMP013CT_Beamforming_Mic();
                    if (null == bmaframe)
                    {
                        SendConvertToCsvProgress(EErrorCode.SystemError);
                        return false;
                    }

                    // The key is the device DID, the object type and the frame ID as the
                    // constructor left it; the up and down keys hold the same triple but live in
                    // separate dictionaries, so each microphone gets one input and one output
                    // index.
                    Tuple<UInt32, UInt16, UInt32> plinkUpMapping = new Tuple<UInt32, UInt16, uint>(matchingDevice.DID, (UInt16)ERoomR_Obj_Type.Bma3CTMicrophone,
                            bmaframe.ID);
                    Tuple<UInt32, UInt16, UInt32> plinkDownMapping = new Tuple<UInt32, UInt16, uint>(matchingDevice.DID, (UInt16)ERoomR_Obj_Type.Bma3CTMicrophone,
                            bmaframe.ID);
                    // An index is reserved only the first time a key is seen, so a repeat with the
                    // same DID and frame ID reuses its earlier channel instead of taking a new
                    // one.
                    if (!_PLinkUpMapping.ContainsKey(plinkUpMapping))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Info, $"adding plink up {plinkUpMapping} with value {_PlinkUpIndex[matchingDevice.DID]} for {bfmMic.Name}");
                        // The post-increment stores the current value and then advances the
                        // per-device counter: if _PlinkUpIndex holds 3 for this DID, the key maps
                        // to 3, the counter becomes 4, and the input channel number below is 3.
                        _PLinkUpMapping.Add(plinkUpMapping, _PlinkUpIndex[matchingDevice.DID]++);
                    }

                    if (!_PLinkDownMapping.ContainsKey(plinkDownMapping))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Info, $"adding plink down {plinkDownMapping} with value {_PlinkDownIndex[matchingDevice.DID]} for {bfmMic.Name}");
                        _PLinkDownMapping.Add(plinkDownMapping, _PlinkDownIndex[matchingDevice.DID]++);
                    }

                    bmaframe.RmrLabel = bfmMic.Name;
                    // Convert.ToByte throws an OverflowException once an index passes 255, which
                    // the catch reports as a failure for this microphone after its index was
                    // already reserved.
                    bmaframe.TIMP013CT_Beamforming_MicINPUT_CHANNEL.TIMP013CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkUpMapping[plinkUpMapping]);
                    bmaframe.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER =
                        Convert.ToByte(_PLinkDownMapping[plinkDownMapping]);

                    bmaframe.TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN = bfmMic.Gain;
                    bmaframe.TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE = bfmMic.Mute;
                    bmaframe.TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = bfmMic.GainMax;
                    bmaframe.TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = bfmMic.GainMin;
                    bmaframe.TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL = bfmMic.Name;
                    bmaframe.TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE = bfmMic.NoiseCancellation.Enable;
                    bmaframe.TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH = bfmMic.NoiseCancellation.NoiseCancellationDepth;
                    bmaframe.TIMP013CT_Beamforming_MicALC.TIMP013CT_Beamforming_MicALC_ALC_ENABLE = bfmMic.AutomaticLevelControlEnable;
                    bmaframe.TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING = bfmMic.NonLinearProcessing;
                    bmaframe.TIMP013CT_Beamforming_MicAEC.TIMP013CT_Beamforming_MicAEC_AEC_ENABLE = bfmMic.HDEchoCancelEnable;
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_BF_MODE = bfmMic.CTBFMode;
                    // BFZone must hold at least six entries; fewer make this indexing throw, and
                    // the microphone is skipped.
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_1 = bfmMic.BFZone[0].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_2 = bfmMic.BFZone[1].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_3 = bfmMic.BFZone[2].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_4 = bfmMic.BFZone[3].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_5 = bfmMic.BFZone[4].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicBF.TIMP013CT_Beamforming_MicBF_BF_ZONE_6 = bfmMic.BFZone[5].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_COLOR = bfmMic.MuteColor;
                    bmaframe.TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_COLOR = bfmMic.UnmuteColor;
                    bmaframe.TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BRIGHTNESS = bfmMic.MuteBrightness;
                    bmaframe.TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BRIGHTNESS = bfmMic.UnMuteBrightness;
                    bmaframe.TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_MUTE_BLINK = bfmMic.MuteLedBlinkMode;
                    bmaframe.TIMP013CT_Beamforming_MicLED_CONTROL.LED_CONTROL_UNMUTE_BLINK = bfmMic.UnMuteLedBlinkMode;
                    // Filter values are written as text through interpolation.
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_BW = $"{bfmMic.Filter[0].Bandwidth}";
                    // Filter must hold at least four entries. Enable and FilterType are assigned
                    // as they are, while the other filter fields go through interpolation.
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = bfmMic.Filter[0].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_FCY = $"{bfmMic.Filter[0].Frequency}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = $"{bfmMic.Filter[0].FilterGain}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SFT = $"{bfmMic.Filter[0].FilterSubType}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = $"{bfmMic.Filter[0].FilterSlope}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_1.TIMP013CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = bfmMic.Filter[0].FilterType;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW = $"{bfmMic.Filter[1].Bandwidth}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = bfmMic.Filter[1].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY = $"{bfmMic.Filter[1].Frequency}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = $"{bfmMic.Filter[1].FilterGain}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT = $"{bfmMic.Filter[1].FilterSubType}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = $"{bfmMic.Filter[1].FilterSlope}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = bfmMic.Filter[1].FilterType;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_BW = $"{bfmMic.Filter[2].Bandwidth}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_ENABLE = bfmMic.Filter[2].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_FCY = $"{bfmMic.Filter[2].Frequency}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_GAIN = $"{bfmMic.Filter[2].FilterGain}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SFT = $"{bfmMic.Filter[2].FilterSubType}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_SLOPE = $"{bfmMic.Filter[2].FilterSlope}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_3.TIMP013CT_Beamforming_MicFILTER_3_FILTER_3_TYPE = bfmMic.Filter[2].FilterType;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_BW = $"{bfmMic.Filter[3].Bandwidth}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_ENABLE = bfmMic.Filter[3].Enable;
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_FCY = $"{bfmMic.Filter[3].Frequency}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_GAIN = $"{bfmMic.Filter[3].FilterGain}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SFT = $"{bfmMic.Filter[3].FilterSubType}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_SLOPE = $"{bfmMic.Filter[3].FilterSlope}";
                    bmaframe.TIMP013CT_Beamforming_MicFILTER_4.TIMP013CT_Beamforming_MicFILTER_4_FILTER_4_TYPE = bfmMic.Filter[3].FilterType;
                    // The gating group is always 0, whatever the input holds.
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP = 0;
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE = bfmMic.Gate.GateMode;
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte(bfmMic.Gate.ChairmanOverrideEnable);
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(bfmMic.Gate.AdaptiveAmbientEnable);
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL = bfmMic.Gate.AmbientLevel;
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN = bfmMic.Gate.OffAttenuation;
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO = bfmMic.Gate.GateRatio;
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME = bfmMic.Gate.GateHold;
                    bmaframe.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE = bfmMic.Gate.DecayRate;
                    bmaframe.TIMP013CT_Beamforming_MicUNIT.UNIT_SWITCH = bfmMic.PoeSwitchPosition;
                    // The frame joins the result before the glink and group steps, so an exception
                    // in those steps still leaves it stored for configName.
                    ctbfms.Add(bmaframe);

                    // The glink key pairs the PLink_Out type with the system number that
                    // GetSystemNumbering returns for this device's plink down index.
                    Tuple<UInt16, UInt32> GLinkAssignmentMapping = new Tuple<UInt16, UInt32>((UInt16)ERoomR_Obj_Type.PLink_Out,
                            Convert.ToUInt32(EPPT2RoomRCommon.GetSystemNumbering(matchingDevice.DID, _PLinkDownMapping[plinkDownMapping])));
                    // _GLinkIndex is a single counter for all devices, unlike the per-DID plink
                    // counters, and it only advances for a key not seen before.
                    if (!_GLinkAssignmentMapping.ContainsKey(GLinkAssignmentMapping))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Info, $"adding glink {_GLinkIndex} for {bfmMic.Name}");
                        _GLinkAssignmentMapping.Add(GLinkAssignmentMapping, _GLinkIndex++);
                    }

                    var groups = new List<object>()
                    {
                        bmaframe
                    };

                    // _Groups is keyed by microphone name, so if two microphones share a name,
                    // only the first frame is registered and later ones are left out.
                    if (!_Groups.ContainsKey(bfmMic.Name))
                    {
                        _Groups.Add(bfmMic.Name, groups);
                    }
                }
                catch (Exception ex)
                {
                    // The flag drops to false but the loop goes on, and any mapping indices this
                    // microphone reserved before the exception stay taken.
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    bRet = false;
                }
            }

            // When no frame was built, any list stored earlier for configName is left as it was
            // rather than cleared.
            if (ctbfms.Count > 0)
            {
                // Removing first means the Add stores this run's frames in place of an earlier
                // list under the same configuration name.
                _BmaCTMicrophones.Remove(configName);
                _BmaCTMicrophones.Add(configName, ctbfms);
            }

            if (bRet)
            {
                // Success is reported only when no microphone failed; a failed run returns false
                // without sending any progress code here.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return bRet;
        }
    }
}
