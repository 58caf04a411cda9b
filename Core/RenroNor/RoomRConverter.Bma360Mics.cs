/*
 * Converts each BMA360 microphone channel of one source configuration into a CTIMP013Bma360_Mic
 * record, copying level, noise cancellation, AGC, echo, beam zone, LED, filter, gating and beam
 * settings field by field. For each channel it finds the owning device by location, reuses a
 * stored record whose serial number matches, and takes per-device up and down link numbers and a
 * global link number from dictionaries and counters held on the class. Because those counters are
 * shared, the numbers given here depend on which channels and parsers ran before. The finished
 * records replace any list stored under the config name, and each channel name gets a group entry
 * the first time it is seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C1Logger;
using Common;
using DmsProtocol_V1;
using RenroNor;
using EPATimpProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        #region InternalType Parser Methods
        /// <summary>
        /// Returns false if any channel raised an exception; such a channel is logged at Critical
        /// level and skipped while the loop goes on with the rest. An empty array stores nothing,
        /// reports NoError and returns true.
        /// </summary>
        private bool ParseBma360Microphones(string configName, CBMA360Microphone[] bfmMicrophones)
        {
            bool returnCommand = true;
            // Holds only channels that got through every assignment below; a channel that fails
            // partway is left out, but link mapping entries it already added stay in the shared
            // dictionaries.
            var bma360List = new List<CTIMP013Bma360_Mic>();
            foreach (CBMA360Microphone chan in bfmMicrophones)
            {
                try
                {
                    // The device's DID keys the per-device link counters and the link tuples, and
                    // the serial number from the parent picks the stored record to start from.
                    CBaseDeviceProps dev = E2RCommon.GetDeviceFromLocationID(chan.LocationID, Kernel);
                    string sn = GetSerialNumberFromParent(chan.LocationID, Kernel);
                    // Records in _BMA360Devs are matched on the serial number in their EXP block;
                    // if several match, the first one wins.
                    CTIMP013Bma360_Mic pb = _BMA360Devs.FirstOrDefault(x => x.TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN == sn);
                    // A match is copied rather than edited in place; its ID then goes into the
                    // link keys, so a reused record maps back to the same link numbers it had
                    // before.
                    var newPb = (pb != null) ? new CTIMP013Bma360_Mic(pb) : new CTIMP013Bma360_Mic();
                    if (newPb == null)
                    {
                        SendConvertToCsvProgress(EErrorCode.OutOfRange, "D:\\a\\8\\s\\Code\\Aurora\\RenroNor\\RoomRConverter.cs", "ParseBma360Microphones");
                        return false;
                    }
                    // The up and down keys hold the same (DID, object type, record ID) values but
                    // live in separate dictionaries with separate counters for each DID.
                    var plinkUpTuple = new Tuple<uint, ushort, uint>(dev.DID, (UInt16)ERoomR_Obj_Type.Bma360Microphone, newPb.ID);
                    var plinkDownTuple = new Tuple<uint, ushort, uint>(dev.DID, (UInt16)ERoomR_Obj_Type.Bma360Microphone, newPb.ID);
                    // A new number is taken only the first time a key is seen; the post-increment
                    // stores the current counter and then advances it, so with _PlinkUpIndex[DID]
                    // at 3 this microphone gets 3 and the counter becomes 4.
                    if (_PLinkUpMapping.ContainsKey(plinkUpTuple) == false)
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Error, $"adding plink up {plinkUpTuple} with value {_PlinkUpIndex[dev.DID]} for {chan.Name}");
                        _PLinkUpMapping.Add(plinkUpTuple, _PlinkUpIndex[dev.DID]++);
                    }
                    if (_PLinkDownMapping.ContainsKey(plinkDownTuple) == false)
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Error, $"adding plink down {plinkDownTuple} with value {_PlinkDownIndex[dev.DID]} for {chan.Name}");
                        _PLinkDownMapping.Add(plinkDownTuple, _PlinkDownIndex[dev.DID]++);
                    }
                    newPb.RmrLabel = chan.Name;
                    // Convert.ToByte throws OverflowException for a link number above 255; the
                    // catch below then drops this channel.
                    newPb.TIMP013Bma360_MicINPUT_CHANNEL.TIMP013Bma360_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkUpMapping[plinkUpTuple]);
                    newPb.TIMP013Bma360_MicOUTPUT_CHANNEL.TIMP013Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[plinkDownTuple]);

                    newPb.TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN = chan.Gain;
                    newPb.TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE = chan.Mute;
                    newPb.TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN = chan.GainMax;
                    newPb.TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN = chan.GainMin;
                    newPb.TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL = chan.Name;
                    newPb.TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE = chan.NoiseCancellation.Enable;
                    newPb.TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH = chan.NoiseCancellation.NoiseCancellationDepth;
                    newPb.TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = chan.AGC.Attack;
                    newPb.TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN = chan.AGC.Gain;
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                    // which also sends the channel to the catch.
                    newPb.TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = Convert.ToInt16(chan.AGC.Target);
                    newPb.TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD = Convert.ToInt16(chan.AGC.Threshold);
                    newPb.TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE = chan.AgcAlcMode;
                    newPb.TIMP013Bma360_MicNLP.TIMP013Bma360_MicNLP_NLP_SETTING = chan.NonLinearProcessing;
                    newPb.TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE = chan.HDEchoCancelEnable;
                    newPb.TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN = chan.RefGain;
                    // Twelve beam zones are read, indexes 0 to 11; a BFZone array shorter than
                    // twelve throws IndexOutOfRangeException and the channel is dropped. Zones 7
                    // to 12 are written through differently named properties.
                    newPb.TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1 = chan.BFZone[0].Enable;
                    newPb.TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2 = chan.BFZone[1].Enable;
                    newPb.TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3 = chan.BFZone[2].Enable;
                    newPb.TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4 = chan.BFZone[3].Enable;
                    newPb.TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5 = chan.BFZone[4].Enable;
                    newPb.TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6 = chan.BFZone[5].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_7 = chan.BFZone[6].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_8 = chan.BFZone[7].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_9 = chan.BFZone[8].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_10 = chan.BFZone[9].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_11 = chan.BFZone[10].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_12 = chan.BFZone[11].Enable;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_1_MUTE = chan.BFZone[0].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_2_MUTE = chan.BFZone[1].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_3_MUTE = chan.BFZone[2].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_4_MUTE = chan.BFZone[3].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_5_MUTE = chan.BFZone[4].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_6_MUTE = chan.BFZone[5].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_7_MUTE = chan.BFZone[6].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_8_MUTE = chan.BFZone[7].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_9_MUTE = chan.BFZone[8].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_10_MUTE = chan.BFZone[9].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_11_MUTE = chan.BFZone[10].Mute;
                    newPb.TIMP013Bma360_MicBF.BF_ZONE_12_MUTE = chan.BFZone[11].Mute;

                    newPb.TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_COLOR = chan.MuteColor;
                    newPb.TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_COLOR = chan.UnmuteColor;
                    newPb.TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BRIGHTNESS = chan.MuteBrightness;
                    newPb.TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BRIGHTNESS = chan.UnMuteBrightness;
                    newPb.TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_MUTE_BLINK = chan.MuteLedBlinkMode;
                    newPb.TIMP013Bma360_MicLED_CONTROL.TIMP013Bma360_MicLED_CONTROL_LED_CONTROL_UNMUTE_BLINK = chan.UnMuteLedBlinkMode;
                    // Filter numbers are stored as text.
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_BW = $"{chan.Filter[0].Bandwidth}";
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_ENABLE = chan.Filter[0].Enable;
                    // String interpolation formats numbers with the current culture, so the same
                    // value can be written with a different decimal separator on another machine;
                    // four filters, Filter[0] to Filter[3], are copied.
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_FCY = $"{chan.Filter[0].Frequency}";
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_GAIN = $"{chan.Filter[0].FilterGain}";
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SFT = $"{chan.Filter[0].FilterSubType}";
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_SLOPE = $"{chan.Filter[0].FilterSlope}";
                    newPb.TIMP013Bma360_MicFILTER_1.TIMP013Bma360_MicFILTER_1_FILTER_1_TYPE = chan.Filter[0].FilterType;
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW = $"{chan.Filter[1].Bandwidth}";
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE = chan.Filter[1].Enable;
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY = $"{chan.Filter[1].Frequency}";
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN = $"{chan.Filter[1].FilterGain}";
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT = $"{chan.Filter[1].FilterSubType}";
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE = $"{chan.Filter[1].FilterSlope}";
                    newPb.TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE = chan.Filter[1].FilterType;
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_BW = $"{chan.Filter[2].Bandwidth}";
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_ENABLE = chan.Filter[2].Enable;
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_FCY = $"{chan.Filter[2].Frequency}";
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_GAIN = $"{chan.Filter[2].FilterGain}";
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SFT = $"{chan.Filter[2].FilterSubType}";
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_SLOPE = $"{chan.Filter[2].FilterSlope}";
                    newPb.TIMP013Bma360_MicFILTER_3.TIMP013Bma360_MicFILTER_3_FILTER_3_TYPE = chan.Filter[2].FilterType;
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW = $"{chan.Filter[3].Bandwidth}";
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE = chan.Filter[3].Enable;
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY = $"{chan.Filter[3].Frequency}";
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN = $"{chan.Filter[3].FilterGain}";
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT = $"{chan.Filter[3].FilterSubType}";
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE = $"{chan.Filter[3].FilterSlope}";
                    newPb.TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE = chan.Filter[3].FilterType;
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_GROUP = 0; //not found
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_MODE = chan.Gate.GateMode;
                    // The flag is stored as a byte; for a bool, true becomes 1 and false becomes
                    // 0.
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_CHAIRMAN = Convert.ToByte(chan.Gate.ChairmanOverrideEnable);
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_PA_ADAPT = 0; //not found
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_ADAPT_AMB = Convert.ToByte(chan.Gate.AdaptiveAmbientEnable);
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_AMB_LEVEL = chan.Gate.AmbientLevel;
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_OFF_ATTEN = chan.Gate.OffAttenuation;
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_GATE_RATIO = chan.Gate.GateRatio;
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_HOLD_TIME = chan.Gate.GateHold;
                    newPb.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_DECAY_RATE = chan.Gate.DecayRate;
                    // Unit and beam fields are plain copies from the channel with no conversion.
                    newPb.TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH = chan.PoeSwitchPosition;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_HEIGHT = chan.CeilingHeight;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_ROTATION = chan.BeamRotation;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_HIGH_PASS = chan.SetHighPass;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_LOW_PASS = chan.SetLowPass;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_HUM_FILTER = chan.SetHumFilter;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_OFF_ATTEN = chan.OffAttenuation;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_HOLD_TIME = chan.HoldTime;
                    newPb.TIMP013Bma360_MicBEAMS.BEAMS_SENSITIVITY = chan.Sensitivity;
                    // The record is added only after every field is set, so a failure in any
                    // assignment above keeps it out of the list.
                    bma360List.Add(newPb);

                    // The global link key pairs the PLink_Out type with a system number built from
                    // the DID and the down link number, not the up one, so two channels share a
                    // global link only if both parts match.
                    var glinkTuple = new Tuple<ushort, uint>((UInt16)ERoomR_Obj_Type.PLink_Out, Convert.ToUInt32(RenroNor.EPPT2RoomRCommon.GetSystemNumbering(dev.DID, _PLinkDownMapping[plinkDownTuple])));
                    // Same first-seen rule as the plink maps, but _GLinkIndex is a single counter
                    // across all devices, so numbers run in the order channels are met.
                    if (_GLinkAssignmentMapping.ContainsKey(glinkTuple) == false)
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Error, $"adding glink {_GLinkIndex} for {chan.Name}");
                        _GLinkAssignmentMapping.Add(glinkTuple, _GLinkIndex++);
                    }

                    // Groups are keyed by channel name; when two channels share a name, only the
                    // first record is grouped and the later one is not added.
                    var q = new List<object> { newPb };
                    if (_Groups.ContainsKey(chan.Name) == false)
                    {
                        _Groups.Add(chan.Name, q);
                    }
                }
                catch (Exception e)
                {
                    // Catching here keeps one bad channel from stopping the rest; the method
                    // result is set false but no progress call is made for the failure.
                    E2RCommon.LogAndThrow(ELogLevels.Critical, "Threw exception " + e.Message);
                    returnCommand = false;
                }
            }
            // The list is stored only when at least one channel succeeded, so if every channel
            // fails, any list already held for this config name is kept. Removing first lets Add
            // succeed when the name is already present.
            if (bma360List.Count > 0)
            {
                _Bma360Microphones.Remove(configName);
                _Bma360Microphones.Add(configName, bma360List);
            }
            // Success progress is reported only when no channel failed; on failure the caller sees
            // just the false result.
            if (returnCommand)
            {
                SendConvertToCsvProgress(EErrorCode.NoError, "D:\\a\\8\\s\\Code\\Aurora\\RenroNor\\RoomRConverter.cs", "ParseBma360Microphones");
            }
            return returnCommand;
        }
        #endregion
    }
}
