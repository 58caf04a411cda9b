/*
 * Converts the beamforming microphones and speakers of one configuration into RoomR objects and
 * stores them as a list per configuration name. For each element it resolves the owning device and
 * serial number, takes channel numbers from per-device counters kept in shared PLink maps, copies
 * the level, filter and other settings, and registers a GLink number and a named group. The maps,
 * counters, _Groups and the per-config dictionaries are class state shared with the rest of the
 * partial class. So the numbers handed out here depend on what earlier calls already added, and
 * call order between configs matters. Each parser catches failures per element, keeps going and
 * returns false if any element threw.
 */
using C1Logger;
using Common;
using DmsProtocol_V1;
using RenroNor;
using EPATimpProtocol_V8;
using System;
using System.Collections.Generic;
using System.Linq;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Builds one CHUD001CTH_Beamforming_Mic per input mic and stores the list under
        /// configName. Returns true only if no mic threw. A mic that throws is logged and left out,
        /// and the remaining mics are still converted. NoError progress is sent only when every mic
        /// succeeded.
        /// </summary>
        private bool ParseBmaCTHMicrophones(string configName, CBMACTHMicrophone[] bfmMicrophones)
        {
            // Set to false on the first exception and never set back, so one bad mic makes the
            // whole call report failure.
            bool retValue = true;
            // Mics are collected here first, so the stored list for configName is touched only
            // once, after the loop ends.
            List<CHUD001CTH_Beamforming_Mic> tempmics = new List<CHUD001CTH_Beamforming_Mic>();
            foreach (CBMACTHMicrophone bfmMic in bfmMicrophones)
            {
                try
                {
                    // Both device and serial number come from the mic's LocationID. The device's
                    // DID keys every channel counter and map entry below.
                    CBaseDeviceProps device = E2RCommon.GetDeviceFromLocationID(bfmMic.LocationID, Kernel);
                    string sn = GetSerialNumberFromParent(bfmMic.LocationID, Kernel);

                    // A mic already in _CTHMics with the same serial number is used as a template
                    // through the copy constructor; otherwise a fresh object is built. If several
                    // share the serial number, FirstOrDefault takes the first.
                    CHUD001CTH_Beamforming_Mic timpMic = _CTHMics.FirstOrDefault(x => x.HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN == sn);
                    CHUD001CTH_Beamforming_Mic cth_mic = timpMic != null ? new CHUD001CTH_Beamforming_Mic(timpMic) : new CHUD001CTH_Beamforming_Mic();
                    if (cth_mic == null)
                    {
                        SendConvertToCsvProgress(EErrorCode.BM_Element_Does_Not_Exist_For_Config);
                        return false;
                    }

                    // Up and down keys hold the same values but go into separate maps with
                    // separate counters, so one mic gets one input and one output channel.
                    var pLinkUp = new Tuple<uint, ushort, uint>(device.DID, (ushort)ERoomR_Obj_Type.Bma4CTHMicrophone, cth_mic.ID);
                    var pLinkDown = new Tuple<uint, ushort, uint>(device.DID, (ushort)ERoomR_Obj_Type.Bma4CTHMicrophone, cth_mic.ID);

                    // A key seen before keeps its number, so the same mic on the same device gets
                    // the same channel in every config converted. A new key takes the device's
                    // current counter value and then advances it: with _PlinkUpIndex[DID] at 3,
                    // the key maps to 3 and the counter becomes 4. The counter store must already
                    // have a slot for this DID.
                    if (!_PLinkUpMapping.ContainsKey(pLinkUp))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink up {pLinkUp} with value {_PlinkUpIndex[device.DID]} for {bfmMic.Name}");
                        _PLinkUpMapping.Add(pLinkUp, _PlinkUpIndex[device.DID]++);
                    }
                    // ParseBmaCTSpeakers also draws from this down counter, so mics and speakers
                    // on one device share one output sequence. With the counter at 2, a new mic
                    // gets 2 and a speaker converted after it gets 3.
                    if (!_PLinkDownMapping.ContainsKey(pLinkDown))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink down {pLinkDown} with value {_PlinkDownIndex[device.DID]} for {bfmMic.Name}");
                        _PLinkDownMapping.Add(pLinkDown, _PlinkDownIndex[device.DID]++);
                    }
                    // The channel entries above stay recorded even if a later line in this try
                    // throws. A mic that fails here still holds its channel numbers, and later
                    // elements on that device get the next ones.
                    cth_mic.RmrLabel = bfmMic.Name;
                    cth_mic.HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN = sn;
                    // Convert.ToByte throws OverflowException for a mapped value above 255. The
                    // catch below then drops this mic and marks the call as failed.
                    cth_mic.HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkUpMapping[pLinkUp]);
                    cth_mic.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[pLinkDown]);
                    cth_mic.HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_GAIN = bfmMic.Gain;
                    cth_mic.HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MUTE = bfmMic.Mute;
                    cth_mic.HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = bfmMic.GainMax;
                    cth_mic.HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = bfmMic.GainMin;
                    cth_mic.HUD001CTH_Beamforming_MicLEVEL.HUD001CTH_Beamforming_MicLEVEL_LEVEL_LABEL = bfmMic.Name;
                    cth_mic.HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_ENABLE = bfmMic.NoiseCancellation.Enable;
                    cth_mic.HUD001CTH_Beamforming_MicNC.HUD001CTH_Beamforming_MicNC_NC_DEPTH = bfmMic.NoiseCancellation.NoiseCancellationDepth;
                    cth_mic.HUD001CTH_Beamforming_MicALC.HUD001CTH_Beamforming_MicALC_ALC_ENABLE = bfmMic.AutomaticLevelControlEnable;
                    cth_mic.HUD001CTH_Beamforming_MicNLP.HUD001CTH_Beamforming_MicNLP_NLP_SETTING = bfmMic.NonLinearProcessing;
                    cth_mic.HUD001CTH_Beamforming_MicAEC.HUD001CTH_Beamforming_MicAEC_AEC_ENABLE = bfmMic.HDEchoCancelEnable;
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_BF_MODE = bfmMic.CTBFMode;
                    // BFZone must have at least six entries. With fewer, indexing throws, and the
                    // mic is dropped through the catch.
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_1 = bfmMic.BFZone[0].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_2 = bfmMic.BFZone[1].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_3 = bfmMic.BFZone[2].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_4 = bfmMic.BFZone[3].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_5 = bfmMic.BFZone[4].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicBF.HUD001CTH_Beamforming_MicBF_BF_ZONE_6 = bfmMic.BFZone[5].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = bfmMic.MuteColor;
                    cth_mic.HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = bfmMic.UnmuteColor;
                    cth_mic.HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = bfmMic.MuteBrightness;
                    cth_mic.HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = bfmMic.UnMuteBrightness;
                    cth_mic.HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = bfmMic.MuteLedBlinkMode;
                    cth_mic.HUD001CTH_Beamforming_MicLED_CONTROL.HUD001CTH_Beamforming_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = bfmMic.UnMuteLedBlinkMode;
                    // Filter needs at least four entries. Numbers are turned into text through
                    // interpolation.
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_BW = $"{bfmMic.Filter[0].Bandwidth}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_ENABLE = bfmMic.Filter[0].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_FCY = $"{bfmMic.Filter[0].Frequency}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_GAIN = $"{bfmMic.Filter[0].FilterGain}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SFT = $"{bfmMic.Filter[0].FilterSubType}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_SLOPE = $"{bfmMic.Filter[0].FilterSlope}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_1.HUD001CTH_Beamforming_MicFILTER_1_FILTER_1_TYPE = bfmMic.Filter[0].FilterType;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_BW = $"{bfmMic.Filter[1].Bandwidth}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_ENABLE = bfmMic.Filter[1].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_FCY = $"{bfmMic.Filter[1].Frequency}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_GAIN = $"{bfmMic.Filter[1].FilterGain}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SFT = $"{bfmMic.Filter[1].FilterSubType}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_SLOPE = $"{bfmMic.Filter[1].FilterSlope}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_2.HUD001CTH_Beamforming_MicFILTER_2_FILTER_2_TYPE = bfmMic.Filter[1].FilterType;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW = $"{bfmMic.Filter[2].Bandwidth}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE = bfmMic.Filter[2].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY = $"{bfmMic.Filter[2].Frequency}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN = $"{bfmMic.Filter[2].FilterGain}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT = $"{bfmMic.Filter[2].FilterSubType}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE = $"{bfmMic.Filter[2].FilterSlope}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE = bfmMic.Filter[2].FilterType;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW = $"{bfmMic.Filter[3].Bandwidth}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE = bfmMic.Filter[3].Enable;
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY = $"{bfmMic.Filter[3].Frequency}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN = $"{bfmMic.Filter[3].FilterGain}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT = $"{bfmMic.Filter[3].FilterSubType}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE = $"{bfmMic.Filter[3].FilterSlope}";
                    cth_mic.HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE = bfmMic.Filter[3].FilterType;
                    // Gating group is always written as 0, whatever the source mic holds.
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP = 0;
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_MODE = bfmMic.Gate.GateMode;
                    // Convert.ToByte turns the flag into a byte; a bool becomes 1 for true and 0
                    // for false.
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_CHAIRMAN = Convert.ToByte(bfmMic.Gate.ChairmanOverrideEnable);
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(bfmMic.Gate.AdaptiveAmbientEnable);
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_AMB_LEVEL = bfmMic.Gate.AmbientLevel;
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_OFF_ATTEN = bfmMic.Gate.OffAttenuation;
                    // Gate ratio is widened to decimal for the target field; the other gate values
                    // are copied as they are.
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GATE_RATIO = Convert.ToDecimal(bfmMic.Gate.GateRatio);
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_HOLD_TIME = bfmMic.Gate.GateHold;
                    cth_mic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_DECAY_RATE = bfmMic.Gate.DecayRate;
                    // The last setting copied. Every line up to here must succeed before the mic
                    // is kept.
                    cth_mic.HUD001CTH_Beamforming_MicUNIT.HUD001CTH_Beamforming_MicUNIT_UNIT_SWITCH = bfmMic.PoeSwitchPosition;
                    // Added only after every field is set, so a mic that threw above never reaches
                    // the stored list.
                    tempmics.Add(cth_mic);

                    // The GLink key uses the system-wide number that GetSystemNumbering derives
                    // from the DID and the down channel, not the local channel alone. _GLinkIndex
                    // is one counter across all devices, so GLink numbers follow the order in
                    // which new outputs are first seen, by mics and speakers alike.
                    var glinkMic = new Tuple<ushort, uint>((ushort)ERoomR_Obj_Type.PLink_Out, Convert.ToUInt32(EPPT2RoomRCommon.GetSystemNumbering(device.DID, _PLinkDownMapping[pLinkDown])));
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkMic))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {bfmMic.Name}");
                        _GLinkAssignmentMapping.Add(glinkMic, _GLinkIndex++);
                    }

                    // The group is registered under the mic's name. If that name is already in
                    // _Groups from any earlier mic or speaker, the existing group is kept and this
                    // mic joins no group.
                    List<object> groupmemebers = new List<object> { cth_mic };
                    if (!_Groups.ContainsKey(bfmMic.Name))
                    {
                        _Groups.Add(bfmMic.Name, groupmemebers);
                    }
                }
                catch (Exception e)
                {
                    // Caught per mic so one bad entry does not stop the loop. Map entries made
                    // before the failure are not undone.
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + e.Message);
                    retValue = false;
                }
            }
            // When no mic converted, any earlier list for configName is left in place. Otherwise
            // Remove before Add replaces that list instead of failing on a duplicate key.
            if (tempmics.Count > 0)
            {
                _BmaCTHMicrophones.Remove(configName);
                _BmaCTHMicrophones.Add(configName, tempmics);
            }
            // On failure no progress code is sent here; the logged error is the only report.
            if (retValue)
                SendConvertToCsvProgress(EErrorCode.NoError);
            return retValue;
        }
        /// <summary>
        /// Builds one CTIMP013CT_Beamforming_Speaker per input speaker and stores the list under
        /// configName, following the same flow as the mic parser. Differences: the ID comes from
        /// VTable, only a down channel is assigned, and a reference channel may be linked. Returns
        /// true only if no speaker threw.
        /// </summary>
        private bool ParseBmaCTSpeakers(string configName, CBMACTSpeakerOutput[] speakers)
        {
            bool retValue = true;
            List<CTIMP013CT_Beamforming_Speaker> temp = new List<CTIMP013CT_Beamforming_Speaker>();
            foreach (CBMACTSpeakerOutput ben in speakers)
            {
                try
                {
                    CBaseDeviceProps device = E2RCommon.GetDeviceFromLocationID(ben.LocationID, Kernel);
                    string sn = GetSerialNumberFromParent(ben.LocationID, Kernel);
                    // The ID is the physical number looked up in VTable by LocationID and serial
                    // number. It feeds the channel key, the reference lookup and the object
                    // itself.
                    ushort physid = E2RCommon.GetPlinkSepnFromVTable(ben.LocationID, sn, VTable);
                    CTIMP013CT_Beamforming_Speaker cth_ben = new CTIMP013CT_Beamforming_Speaker() { ID = physid, RmrLabel = ben.Name };
                    // Only a down key is built; speakers take no input channel. The type value
                    // Bma3CTSpeaker keeps these keys apart from mic keys even when IDs are equal.
                    var pLinkDown = new Tuple<uint, ushort, uint>(device.DID, (ushort)ERoomR_Obj_Type.Bma3CTSpeaker, cth_ben.ID);

                    // Reuses the number for a known key; a new key takes the device's down
                    // counter, the same counter the mics advance.
                    if (!_PLinkDownMapping.ContainsKey(pLinkDown))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink down {pLinkDown} with value {_PlinkDownIndex[device.DID]} for {ben.Name}");
                        _PLinkDownMapping.Add(pLinkDown, _PlinkDownIndex[device.DID]++);
                    }
                    cth_ben.TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN = sn;
                    // Convert.ToByte throws OverflowException above 255, which drops the speaker
                    // through the catch below.
                    cth_ben.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[pLinkDown]);
                    cth_ben.TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = ben.Gain;
                    cth_ben.TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = ben.Mute;
                    cth_ben.TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = ben.Polarity;
                    cth_ben.TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = ben.GainMax;
                    cth_ben.TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = ben.GainMin;
                    cth_ben.TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = ben.Name;
                    // Filter must have at least four entries, as for the mics. With fewer,
                    // indexing throws and the speaker is dropped.
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = ben.Filter[0].FilterType;
                    // Convert.ToString on numbers gives the same text as the interpolation used
                    // for the mics.
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = Convert.ToString(ben.Filter[0].Frequency);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = Convert.ToString(ben.Filter[0].FilterGain);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = Convert.ToString(ben.Filter[0].FilterSlope);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = Convert.ToString(ben.Filter[0].FilterSubType);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = Convert.ToString(ben.Filter[0].Bandwidth);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = ben.Filter[0].Enable;
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = ben.Filter[1].FilterType;
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = Convert.ToString(ben.Filter[1].Frequency);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = Convert.ToString(ben.Filter[1].FilterGain);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = Convert.ToString(ben.Filter[1].FilterSlope);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = Convert.ToString(ben.Filter[1].FilterSubType);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_BW = Convert.ToString(ben.Filter[1].Bandwidth);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_2.TIMP013CT_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = ben.Filter[1].Enable;
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = ben.Filter[2].FilterType;
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = Convert.ToString(ben.Filter[2].Frequency);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = Convert.ToString(ben.Filter[2].FilterGain);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = Convert.ToString(ben.Filter[2].FilterSlope);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = Convert.ToString(ben.Filter[2].FilterSubType);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_BW = Convert.ToString(ben.Filter[2].Bandwidth);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_3.TIMP013CT_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = ben.Filter[2].Enable;
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = ben.Filter[3].FilterType;
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = Convert.ToString(ben.Filter[3].Frequency);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = Convert.ToString(ben.Filter[3].FilterGain);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = Convert.ToString(ben.Filter[3].FilterSlope);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = Convert.ToString(ben.Filter[3].FilterSubType);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = Convert.ToString(ben.Filter[3].Bandwidth);
                    cth_ben.TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = ben.Filter[3].Enable;
                    // When no reference is used, EBUSS_REF_CHAN keeps whatever value the
                    // constructor gave it.
                    if (ben.ReferenceUsed)
                    {
                        // The reference GLink is looked up by speaker type, physical ID and name,
                        // and the result is written as the speaker's reference channel.
                        ushort glinkPoint = GetGLinkForReference((ushort)ERoomR_Obj_Type.Bma3CTSpeaker, cth_ben.ID, ben.Name);
                        cth_ben.TIMP013CT_Beamforming_SpeakerEBUSS.TIMP013CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = glinkPoint;
                    }

                    // Added only after all settings are copied, so a speaker that threw above is
                    // never stored.
                    temp.Add(cth_ben);

                    // Same rule as for mics: the key comes from the system number of this
                    // speaker's output, and new keys take the next value of the single global
                    // GLink counter.
                    var glinkMic = new Tuple<ushort, uint>((ushort)ERoomR_Obj_Type.PLink_Out, Convert.ToUInt32(EPPT2RoomRCommon.GetSystemNumbering(device.DID, _PLinkDownMapping[pLinkDown])));
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkMic))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {ben.Name}");
                        _GLinkAssignmentMapping.Add(glinkMic, _GLinkIndex++);
                    }

                    List<object> groupmemebers = new List<object> { cth_ben };
                    // Names are shared with mics in _Groups, so a speaker named like an earlier
                    // mic or speaker joins no group.
                    if (!_Groups.ContainsKey(ben.Name))
                    {
                        _Groups.Add(ben.Name, groupmemebers);
                    }
                }
                catch (Exception e)
                {
                    // Per-speaker catch: the loop goes on with the next speaker, and map entries
                    // already made for this one stay.
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + e.Message);
                    retValue = false;
                }
            }
            // Replaces the list for configName only if at least one speaker converted. With none,
            // any earlier list stays.
            if (temp.Count > 0)
            {
                _BmaCTSpeakers.Remove(configName);
                _BmaCTSpeakers.Add(configName, temp);
            }
            // As for mics, NoError is sent only when no speaker failed.
            if (retValue)
                SendConvertToCsvProgress(EErrorCode.NoError);
            return retValue;
        }
    }
}
