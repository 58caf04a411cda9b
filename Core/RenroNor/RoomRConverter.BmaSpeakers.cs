/*
 * Converts device data for one named config into output records: BMA360 speakers, CTH beamforming
 * speakers, matrix crosspoints and Dante receive inputs. Each Parse method walks its input array
 * and converts one item at a time inside its own try block, so a failing item is logged and
 * skipped while the rest still convert. The speaker parsers share class-level state: per-device
 * PLink down indices in _PLinkDownMapping and _PlinkDownIndex, a class-wide GLink counter in
 * _GLinkAssignmentMapping and _GLinkIndex, and the name-keyed _Groups table, which the Dante
 * parser also fills. Each method returns false if any item threw, and it reports NoError progress
 * only when every item converted.
 */
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using RenroNor;
using System;
using System.Collections.Generic;
using XmlRoom = RenroNor.EPPT2RoomRCommon;
using Common;


namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Converts each BMA360 speaker into a CTIMP013Bma360_Speaker. It gives the speaker an
        /// output channel from the per-device PLink counter and a GLink for that channel, then
        /// stores the finished list under configName.
        /// </summary>
        private bool ParseBma360Speakers(string configName, CBMA360SpeakerOutput[] speakers)
        {
            // Stays true only if no speaker threw. One failure makes it false for the whole call,
            // but the speakers that did convert are still stored.
            bool success = true;
            // Built fresh on each call and only published to _Bma360Speakers after the loop, so a
            // partly failed call never leaves a half-filled list in the shared table.
            var bma360Speakers = new List<CTIMP013Bma360_Speaker>();
            foreach (var dmsSpeaker in speakers)
            {
                // Any exception from a lookup, an index or a conversion skips only this speaker.
                // The catch below records it.
                try
                {
                    // Finds the device from the speaker's location and the serial number from its
                    // parent. The sepn from VTable then becomes the record ID and part of the
                    // PLink key.
                    var dmsDevice = E2RCommon.GetDeviceFromLocationID(dmsSpeaker.LocationID, Kernel);
                    var deviceSerialNumber = GetSerialNumberFromParent(dmsSpeaker.LocationID, Kernel);
                    var sepn = E2RCommon.GetPlinkSepnFromVTable(dmsSpeaker.LocationID, deviceSerialNumber, VTable);
                    var timpSpeaker = new CTIMP013Bma360_Speaker
                    {
                        ID = sepn,
                        RmrLabel = dmsSpeaker.Name
                    };
                    // The key is (device DID, object type, sepn). A speaker seen again, even in
                    // another config, reuses its earlier channel instead of taking a new one.
                    var tuple = Tuple.Create(dmsDevice.DID, (ushort)ERoomR_Obj_Type.Bma360Speaker, timpSpeaker.ID);
                    if (!_PLinkDownMapping.ContainsKey(tuple))
                    {
                        // Passes a Debug-level message to LogAndThrow before the index is taken.
                        // The interpolation reads the counter before it is incremented, so the
                        // message shows the value that is about to be stored.
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, $"adding plink down {tuple} with value {_PlinkDownIndex[dmsDevice.DID]} for {dmsSpeaker.Name}");
                        // Post-increment: if _PlinkDownIndex for this DID holds 3, the key maps to
                        // 3 and the counter becomes 4. The indexer requires a counter entry for
                        // the DID to exist already.
                        _PLinkDownMapping.Add(tuple, _PlinkDownIndex[dmsDevice.DID]++);
                    }
                    timpSpeaker.TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN = deviceSerialNumber;
                    // Convert.ToByte throws OverflowException for a mapped index above 255 or
                    // below 0. The catch below turns that into a skipped speaker, but the mapping
                    // entry added above stays.
                    timpSpeaker.TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[tuple]);
                    timpSpeaker.TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN = dmsSpeaker.Gain;
                    timpSpeaker.TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE = dmsSpeaker.Mute;
                    timpSpeaker.TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY = dmsSpeaker.Polarity;
                    timpSpeaker.TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = dmsSpeaker.GainMax;
                    timpSpeaker.TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = dmsSpeaker.GainMin;			
                    timpSpeaker.TIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL = dmsSpeaker.Name;
                    // Filter slots 0 to 3 are copied into FILTER_1 to FILTER_4. A Filter array
                    // with fewer than four entries throws IndexOutOfRangeException and the speaker
                    // is skipped. Numeric filter values are stored as strings through
                    // Convert.ToString.
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE = dmsSpeaker.Filter[0].FilterType;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY = Convert.ToString(dmsSpeaker.Filter[0].Frequency);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN = Convert.ToString(dmsSpeaker.Filter[0].FilterGain);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = Convert.ToString(dmsSpeaker.Filter[0].FilterSlope);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT = Convert.ToString(dmsSpeaker.Filter[0].FilterSubType);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW = Convert.ToString(dmsSpeaker.Filter[0].Bandwidth);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = dmsSpeaker.Filter[0].Enable;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_TYPE = dmsSpeaker.Filter[1].FilterType;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_FCY = Convert.ToString(dmsSpeaker.Filter[1].Frequency);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_GAIN = Convert.ToString(dmsSpeaker.Filter[1].FilterGain);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SLOPE = Convert.ToString(dmsSpeaker.Filter[1].FilterSlope);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_SFT = Convert.ToString(dmsSpeaker.Filter[1].FilterSubType);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_BW = Convert.ToString(dmsSpeaker.Filter[1].Bandwidth);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_2.TIMP013Bma360_SpeakerFILTER_2_FILTER_2_ENABLE = dmsSpeaker.Filter[1].Enable;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE = dmsSpeaker.Filter[2].FilterType;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY = Convert.ToString(dmsSpeaker.Filter[2].Frequency);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN = Convert.ToString(dmsSpeaker.Filter[2].FilterGain);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = Convert.ToString(dmsSpeaker.Filter[2].FilterSlope);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT = Convert.ToString(dmsSpeaker.Filter[2].FilterSubType);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW = Convert.ToString(dmsSpeaker.Filter[2].Bandwidth);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = dmsSpeaker.Filter[2].Enable;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE = dmsSpeaker.Filter[3].FilterType;
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY = Convert.ToString(dmsSpeaker.Filter[3].Frequency);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN = Convert.ToString(dmsSpeaker.Filter[3].FilterGain);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = Convert.ToString(dmsSpeaker.Filter[3].FilterSlope);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT = Convert.ToString(dmsSpeaker.Filter[3].FilterSubType);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW = Convert.ToString(dmsSpeaker.Filter[3].Bandwidth);
                    timpSpeaker.TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = dmsSpeaker.Filter[3].Enable;
                    // Only speakers flagged ReferenceUsed get a reference channel. The GLink is
                    // looked up by this speaker's type and sepn, and the name is passed along with
                    // them.
                    if (dmsSpeaker.ReferenceUsed)
                    {
                        var glink = GetGLinkForReference((ushort)ERoomR_Obj_Type.Bma360Speaker, timpSpeaker.ID, dmsSpeaker.Name);
                        timpSpeaker.TIMP013Bma360_SpeakerEBUSS.TIMP013Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = glink;
                    }
                    // The speaker joins the list before its GLink is assigned. If the GLink step
                    // throws, the speaker is still stored but the call returns false.
                    bma360Speakers.Add(timpSpeaker);
                    // The GLink key combines PLink_Out with the system number that
                    // GetSystemNumbering builds from the device DID and the PLink down index
                    // assigned above. This ties one GLink to one physical output channel.
                    var gLinkKey = Tuple.Create((ushort)ERoomR_Obj_Type.PLink_Out, Convert.ToUInt32(XmlRoom.GetSystemNumbering(dmsDevice.DID, _PLinkDownMapping[tuple])));
                    if (!_GLinkAssignmentMapping.ContainsKey(gLinkKey))
                    {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, $"adding glink {_GLinkIndex} for {dmsSpeaker.Name}");
                        // _GLinkIndex is a single counter shared across all devices, unlike the
                        // per-DID PLink counter. With _GLinkIndex at 10, this output gets 10 and
                        // the next new output gets 11.
                        _GLinkAssignmentMapping.Add(gLinkKey, _GLinkIndex++);
                    }

                    var group = new List<object> { timpSpeaker };
                    // _Groups is keyed by name, so the first object registered under a name wins.
                    // A later speaker, crosspoint endpoint or Dante input with the same name is
                    // not added.
                    if (!_Groups.ContainsKey(dmsSpeaker.Name))
                    {
                        _Groups.Add(dmsSpeaker.Name, group);
                    }
                }
                catch (Exception e)
                {
                    // The message passes only e.Message, so the stack trace does not reach this
                    // call.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"Threw exception " + e.Message);
                    success = false;
                }
            }
            // With no converted speakers, any list already stored for configName is left as it
            // was. Otherwise Remove then Add replaces the earlier list, so a re-parse of the same
            // config does not hit the duplicate-key case of Add.
            if (bma360Speakers.Count > 0)
            {
                _Bma360Speakers.Remove(configName);
                _Bma360Speakers.Add(configName, bma360Speakers);
            }
            // Progress goes out only on full success. A partial failure returns false without
            // sending anything here.
            if (success) SendConvertToCsvProgress(EErrorCode.NoError);
            return success;
        }
        /// <summary>
        /// Follows the same steps as ParseBma360Speakers for CTH beamforming speakers, with the
        /// HUD001CTH record fields. It stores its list in _BmaCTHSpeakers.
        /// </summary>
        private bool ParseBmaCTHSpeakers(string configName, CBMACTHSpeakerOutput[] speakers)
        {
            bool success = true;
            var bmaCTHSpeakers = new List<CHUD001CTH_Beamforming_Speaker>();
            foreach (var dmsSpeaker in speakers)
            {
                try
                {
                    var dmsDevice = E2RCommon.GetDeviceFromLocationID(dmsSpeaker.LocationID, Kernel);
                    var deviceSerialNumber = GetSerialNumberFromParent(dmsSpeaker.LocationID, Kernel);
                    // A sepn that matches a BMA360 speaker still gets its own PLink entry, because
                    // the object type in the key differs.
                    var sepn = E2RCommon.GetPlinkSepnFromVTable(dmsSpeaker.LocationID, deviceSerialNumber, VTable);
                    var timpSpeaker = new CHUD001CTH_Beamforming_Speaker
                    {
                        ID = sepn,
                        RmrLabel = dmsSpeaker.Name
                    };
                    // The CTH speaker type keeps CTH keys apart from Bma keys for the same DID and
                    // sepn, but both draw from the one _PlinkDownIndex counter per device.
                    var tuple = Tuple.Create(dmsDevice.DID, (ushort)ERoomR_Obj_Type.Bma4CTHSpeaker, timpSpeaker.ID);
                    if (!_PLinkDownMapping.ContainsKey(tuple))
                    {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, $"adding plink down {tuple} with value {_PlinkDownIndex[dmsDevice.DID]} for {dmsSpeaker.Name}");
                        // Takes the next index from the same per-device counter the BMA360 parser
                        // uses. The order in which the two parsers run decides which speakers get
                        // the lower channel numbers.
                        _PLinkDownMapping.Add(tuple, _PlinkDownIndex[dmsDevice.DID]++);
                    }
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN = deviceSerialNumber;
                    // Gets the same byte-range limit as the BMA360 path. An index above 255
                    // throws, and this speaker is skipped.
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[tuple]);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_GAIN = dmsSpeaker.Gain;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MUTE = dmsSpeaker.Mute;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = dmsSpeaker.Polarity;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = dmsSpeaker.GainMax;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = dmsSpeaker.GainMin;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerLEVEL.HUD001CTH_Beamforming_SpeakerLEVEL_LEVEL_LABEL = dmsSpeaker.Name;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = dmsSpeaker.Filter[0].FilterType;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = Convert.ToString(dmsSpeaker.Filter[0].Frequency);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = Convert.ToString(dmsSpeaker.Filter[0].FilterGain);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = Convert.ToString(dmsSpeaker.Filter[0].FilterSlope);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = Convert.ToString(dmsSpeaker.Filter[0].FilterSubType);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_BW = Convert.ToString(dmsSpeaker.Filter[0].Bandwidth);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_1.HUD001CTH_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = dmsSpeaker.Filter[0].Enable;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = dmsSpeaker.Filter[1].FilterType;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = Convert.ToString(dmsSpeaker.Filter[1].Frequency);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = Convert.ToString(dmsSpeaker.Filter[1].FilterGain);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = Convert.ToString(dmsSpeaker.Filter[1].FilterSlope);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = Convert.ToString(dmsSpeaker.Filter[1].FilterSubType);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW = Convert.ToString(dmsSpeaker.Filter[1].Bandwidth);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = dmsSpeaker.Filter[1].Enable;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = dmsSpeaker.Filter[2].FilterType;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = Convert.ToString(dmsSpeaker.Filter[2].Frequency);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = Convert.ToString(dmsSpeaker.Filter[2].FilterGain);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = Convert.ToString(dmsSpeaker.Filter[2].FilterSlope);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = Convert.ToString(dmsSpeaker.Filter[2].FilterSubType);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW = Convert.ToString(dmsSpeaker.Filter[2].Bandwidth);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = dmsSpeaker.Filter[2].Enable;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = dmsSpeaker.Filter[3].FilterType;
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = Convert.ToString(dmsSpeaker.Filter[3].Frequency);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = Convert.ToString(dmsSpeaker.Filter[3].FilterGain);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = Convert.ToString(dmsSpeaker.Filter[3].FilterSlope);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = Convert.ToString(dmsSpeaker.Filter[3].FilterSubType);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_BW = Convert.ToString(dmsSpeaker.Filter[3].Bandwidth);
                    timpSpeaker.HUD001CTH_Beamforming_SpeakerFILTER_4.HUD001CTH_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = dmsSpeaker.Filter[3].Enable;

                    // The reference GLink lookup passes Bma4CTHSpeaker, so it is keyed apart from
                    // a BMA360 speaker with the same sepn.
                    if (dmsSpeaker.ReferenceUsed)
                    {
                        var glink = GetGLinkForReference((ushort)ERoomR_Obj_Type.Bma4CTHSpeaker, timpSpeaker.ID, dmsSpeaker.Name);
                        timpSpeaker.HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = glink;
                    }
                    bmaCTHSpeakers.Add(timpSpeaker);
                    var gLinkKey = Tuple.Create((ushort)ERoomR_Obj_Type.PLink_Out, Convert.ToUInt32(XmlRoom.GetSystemNumbering(dmsDevice.DID, _PLinkDownMapping[tuple])));
                    // The GLink key uses the generic PLink_Out type, not the CTH type. A CTH
                    // speaker and a BMA360 speaker whose system numbers match would share one
                    // GLink.
                    if (!_GLinkAssignmentMapping.ContainsKey(gLinkKey))
                    {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, $"adding glink {_GLinkIndex} for {dmsSpeaker.Name}");
                        _GLinkAssignmentMapping.Add(gLinkKey, _GLinkIndex++);
                    }

                    var group = new List<object> { timpSpeaker };
                    // The name is shared with the other parsers in _Groups. Only the first object
                    // under a name is kept.
                    if (!_Groups.ContainsKey(dmsSpeaker.Name))
                    {
                        _Groups.Add(dmsSpeaker.Name, group);
                    }
                }
                catch (Exception e)
                {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"Threw exception " + e.Message);
                    success = false;
                }
            }
            // Replaces the config's stored list only when at least one speaker converted. An
            // all-failed call leaves the earlier list in place.
            if (bmaCTHSpeakers.Count > 0)
            {
                _BmaCTHSpeakers.Remove(configName);
                _BmaCTHSpeakers.Add(configName, bmaCTHSpeakers);
            }
            // Reports NoError only if no speaker threw.
            if (success) SendConvertToCsvProgress(EErrorCode.NoError);
            return success;
        }
        /// <summary>
        /// Builds matrix crosspoint records for one config. Every crosspoint resolves its endpoints
        /// through the room passed in.
        /// </summary>
        private bool ParseCrosspoints(CPhysicalRoom room, string configName, CCrosspoint[] crosspoints)
        {
            // Stays true unless some crosspoint threw. Crosspoints that converted are stored
            // either way.
            var success = true;
            var timpCrosspoints = new List<CMTX>();
            foreach (var dmsCrosspoint in crosspoints)
            {
                try
                {
                    // MTX_CPE holds the inverse of the mute flag: Mute 0 gives "1" and any other
                    // value gives "0". The input endpoint type comes from the Type of the last
                    // IDNode in the location path, and an empty IDNode array throws on index -1.
                    var timpCrosspoint = new CMTX
                    {
                        MTX_CPE = dmsCrosspoint.Mute == 0 ? "1" : "0",
                        MTX_CPAT = $"{dmsCrosspoint.CrosspointType}",
                        MTX_CPAV = $"{dmsCrosspoint.Attenuation}",
                        MTX_EPTI = E2RCommon.GetEPAEndPointTypeFromDms(dmsCrosspoint.InputRoomLocationID.IDNode[dmsCrosspoint.InputRoomLocationID.IDNode.Length - 1].Type),
                        MTX_EPNI = E2RCommon.GetSepnFromRoomLocationID(dmsCrosspoint.InputRoomLocationID, Kernel, VTable),
                    };
                    // The input group name comes from the room object at the input location.
                    // CChannelBase is tested first, so an object that matches both types takes
                    // that branch.
                    var sourceObj = room.GetRoomObject(dmsCrosspoint.InputRoomLocationID);
                    // If the object is neither a channel nor a group, MTX_IG keeps the value CMTX
                    // starts it with. The Length read below depends on that value not being null.
                    if (sourceObj is CChannelBase cbI)
                    {
                        timpCrosspoint.MTX_IG = cbI.Name;
                    }
                    else if (sourceObj is CGroup cgI)
                    {
                        timpCrosspoint.MTX_IG = cgI.Name;
                    }
                    // The output side is resolved the same way as the input: endpoint type from
                    // the last IDNode, sepn from Kernel and VTable.
                    timpCrosspoint.MTX_EPTO = E2RCommon.GetEPAEndPointTypeFromDms(dmsCrosspoint.OutputRoomLocationID.IDNode[dmsCrosspoint.OutputRoomLocationID.IDNode.Length - 1].Type);
                    timpCrosspoint.MTX_EPNO = E2RCommon.GetSepnFromRoomLocationID(dmsCrosspoint.OutputRoomLocationID, Kernel, VTable);
                    var destObj = room.GetRoomObject(dmsCrosspoint.OutputRoomLocationID);
                    // MTX_OG is filled by the same rule as MTX_IG, from the output location's room
                    // object.
                    if(destObj is CChannelBase cbO)
                    {
                        timpCrosspoint.MTX_OG = cbO.Name;
                    }
                    else if (destObj is CGroup cgO)
                    {
                        timpCrosspoint.MTX_OG = cgO.Name;
                    }
                    // Each *L field stores the character count of its string field. For example,
                    // MTX_CPE "1" gives 1 and an attenuation formatted as "-12" gives 3.
                    timpCrosspoint.MTX_IGL = timpCrosspoint.MTX_IG.Length;
                    timpCrosspoint.MTX_OGL = timpCrosspoint.MTX_OG.Length;
                    timpCrosspoint.MTX_CPEL = timpCrosspoint.MTX_CPE.Length;
                    timpCrosspoint.MTX_CPATL = timpCrosspoint.MTX_CPAT.Length;
                    timpCrosspoint.MTX_CPAVL = timpCrosspoint.MTX_CPAV.Length;
                    // A crosspoint is added only after every field is set. A throw above leaves it
                    // out of the list.
                    timpCrosspoints.Add(timpCrosspoint);
                }
                catch (Exception e)
                {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Threw exception " + e.Message);
                    success = false;
                }
            }
            // Replaces the config's crosspoint list only when the list is not empty, the same rule
            // as the speaker parsers.
            if (timpCrosspoints.Count > 0)
            {
                _Crosspoints.Remove(configName);
                _Crosspoints.Add(configName, timpCrosspoints);
            }
            // Progress is sent only when no crosspoint failed.
            if (success) SendConvertToCsvProgress(EErrorCode.NoError);
            return success;
        }
        /// <summary>
        /// Converts Dante inputs into CTIMP013Dante_Rx records and registers each under its name in
        /// _Groups. Unlike the other parsers, it merges into an existing list for the config
        /// instead of replacing it.
        /// </summary>
        private bool ParseDanteInput(string configName, CDanteInput[] inputs)
        {
            var success = true;
            var calranexInputs = new List<CTIMP013Dante_Rx>();
            foreach (var input in inputs)
            {
                try
                {
                    // The ID is the sepn resolved from the input's room location through Kernel
                    // and VTable. If that lookup throws, this input is skipped and the call
                    // returns false.
                    var calranexInput = new CTIMP013Dante_Rx
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(input.RoomLocationID, Kernel, VTable),
                        RmrLabel = input.Name,
                    };
                    // The level label repeats the name used for RmrLabel.
                    calranexInput.TIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL = input.Name;
                    calranexInputs.Add(calranexInput);
                    // This is the same first-wins rule on _Groups as in the speaker parsers. An
                    // input whose name is already registered is still converted but not regrouped.
                    var group = new List<object> { calranexInput };
                    if (!_Groups.ContainsKey(input.Name))
                    {
                        _Groups.Add(input.Name, group);
                    }
                }
                catch (Exception e)
                {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Threw exception " + e.Message);
                    success = false;
                }
            }
            // With nothing converted, _DanteRxs is not touched, so an empty or fully failed input
            // array leaves the stored list as it was.
            if (calranexInputs.Count > 0)
            {
                // When the config already has a list, new inputs are appended to it. Otherwise the
                // local list itself is stored.
                if (_DanteRxs.ContainsKey(configName))
                {
                    foreach (var calranexInput in calranexInputs)
                    {
                        // List.Contains uses the element type's Equals. Whether a repeated input
                        // is skipped therefore depends on how CTIMP013Dante_Rx defines equality,
                        // and with reference equality every fresh object is appended.
                        if (!_DanteRxs[configName].Contains(calranexInput))
                            _DanteRxs[configName].Add(calranexInput);
                    }
                }
                else
                    _DanteRxs.Add(configName, calranexInputs);
            }
            // Reports NoError only when every input converted, and returns the same flag.
            if (success) SendConvertToCsvProgress(EErrorCode.NoError);
            return success;
        }
    }
}
