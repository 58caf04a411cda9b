/*
 * Builds a lookup table that links each device property to the command name and extra arguments
 * used for it. Each key combines a location ID, a property ID, a payload type and a flag.
 * InitPropMap reads the location IDs from the device property tree in _Dev and wraps each in a new
 * CLocationID. It then adds one PropMap entry per property in a fixed order: microphone, noise
 * cancellation, twelve beam-forming zones, four speaker channels, the AEC reference, then device,
 * Dante and Ethernet settings. It reads the _…Command fields declared elsewhere in CommandMap, so
 * _Dev and those fields must be set before it runs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DmsProtocol_V1;

namespace DeviceManagers.BMA360Dante
{
    internal partial class CommandMap
    {
        /// <summary>
        /// Each call adds the full set of entries again. Nothing here clears PropMap first or
        /// checks for keys that are already present. Every key is a four-part Tuple, and Tuple
        /// equality compares all four parts. A lookup therefore has to rebuild the same location,
        /// property ID, payload type and flag to match an entry; the property ID alone is not
        /// enough.
        /// </summary>
        private void InitPropMap()
        {
            // The microphone location keys all microphone-wide properties down to the custom-beam
            // pair. The trailing bool is false for each of these entries, and every one uses a
            // String payload.
            var locRxGroupMic = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.LocationID);

            // In each value list, element 0 is the command and any later elements are extra
            // arguments. Here "1" and "V" follow the AEC command. The "V" letter also appears on
            // the other microphone entries that take arguments: gain, mute, NLP and level mode. It
            // also appears on noise cancellation and on the device serial number.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.HDEchoCancelEnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _AecCommand, "1", "V" });

            // Reference gain is keyed with the command alone, so no channel number or group letter
            // follows it. Most of the beam-forming and filter settings below use the same
            // command-only shape.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.RefGainPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _RefgainCommand });

            // Ceiling height, like reference gain, gets a one-element list. Code that reads
            // element 1 of a value list must allow for lists of length one.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.CeilingHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfheightCommand });

            // Maximum active beams is a microphone-wide setting on the microphone location. It is
            // not part of the per-zone beam blocks further down.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.MaxActiveBeamsPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfmaxCommand });

            // Beam rotation uses the command-only shape under the microphone location.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.BeamRotationPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfrotateCommand });

            // The custom beam property also takes no extra arguments.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.CustomBeamPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _CbeamCommand });

            // CChannelBase.GainPropertyID is shared with the four speaker channels and the AEC
            // reference. The location and the letter tell these entries apart: "V" here, "S" for
            // speakers and "R" for the reference.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CChannelBase.GainPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _GainCommand, "1", "V" });

            // The high-pass and low-pass filter settings are command-only microphone entries.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.SetHighPassPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _HighpassCommand });

            // The hum filter follows the same command-only pattern as the other filters.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.SetHumFilterPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _HumfiltCommand });

            // The last-beam-on setting is command-only.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.LastBeamOnPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LboCommand });

            // The two blink-mode entries share one command and differ only in the second element.
            // "1" goes with the mute-state property and "0" with the unmute-state property. The
            // brightness and colour pairs below use the same 1/0 split.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.MuteLedBlinkModePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LedblinkCommand, "1" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.UnMuteLedBlinkModePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LedblinkCommand, "0" });

            // Mute brightness pairs with the next entry exactly as the blink entries do: same
            // command, "1" here and "0" for the unmute form.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.MuteBrightnessPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LedbrightCommand, "1" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.UnMuteBrightnessPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LedbrightCommand, "0" });

            // The mute colour takes "1", matching the blink and brightness mute entries.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.MuteColorPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LedcolorCommand, "1" });

            // The unmute colour takes "0", closing the third of the three LED pairs.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.UnmuteColorPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LedcolorCommand, "0" });

            // The low-pass setting needs no extra arguments.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.SetLowPassPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _LowpassCommand });

            // _MuteCommand appears in four groups: microphone, beam zones, speakers and AEC
            // reference. Only the arguments tell them apart. For example, "1","V" here differs
            // from "1","B" for beam zone 1, "1","S" for speaker 1 and "1","R" for the reference.
            // The command string alone does not identify an entry.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CChannelBase.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "1", "V" });

            // Non-linear processing uses the "1","V" argument pair, like AEC, gain and mute.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.NonLinearProcessingPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _NlpCommand, "1", "V" });

            // Off attenuation is command-only.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.OffAttenuationPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _OffaCommand });

            // The AGC/ALC mode property goes to _SlvlCommand with "1","V".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.AgcAlcModePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _SlvlCommand, "1", "V" });

            // The bridge property is command-only.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.BridgePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _PapbtlCommand });

            // Hold time and sensitivity are the last plain microphone settings before the name and
            // custom-beam entries.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.HoldTimePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _HoldTimeCommand });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.SensitivityPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _SensitivityCommand });

            // The microphone name goes through the label command with "13" as its only argument.
            // The speaker and reference labels further down use "1" to "5" with the receive-label
            // command.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CChannelBase.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TxlabelCommand, "13" });

            // The allocated and enabled custom-beam properties each map to a different command.
            // Neither takes extra arguments.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.AllocatedCustomBeamsPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BeamenableCommand});

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroupMic,
                CBMA360DanteMicrophone.EnabledCustomBeamsPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _CbfzoneCommand });

            //Noise Cancel
            var locNoiseCancel = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.NoiseCancellation.LocationID);
            // Noise cancellation has its own location under the microphone, so its keys differ
            // from the microphone keys even though its level entry uses the same "1","V"
            // arguments.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locNoiseCancel,
                CNoiseCancellation.NoiseCancellationLevelPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _NcdCommand, "1", "V" });

            // Enabling noise cancellation uses its own command with the same "1","V" pair as the
            // level entry.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locNoiseCancel,
                CNoiseCancellation.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _NcselCommand, "1", "V" });

            //Beam Forming
            var locBFZ1 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[0].LocationID);
            // BFZone is indexed from zero here, but the command arguments number zones from one.
            // For example, BFZone[0] maps to "1" and BFZone[11] maps to "12". Each zone gets the
            // same four properties: enable, beam width, mute and talker height.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ1,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "1" });

            // Beam width passes the zone number alone, like enable and talker height.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ1,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "1" });

            // The mute entry is the only one in a zone that adds the "B" letter. It also shares
            // _MuteCommand with the microphone, speaker and reference mutes.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ1,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "1", "B" });

            // Talker height completes zone 1's block of four entries.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ1,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "1" });

            // Zone 2 repeats zone 1's block with BFZone index 1 and argument "2". Adding or moving
            // a zone means changing the array index and all four argument strings together.
            var locBFZ2 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[1].LocationID);
            // The enable entry for zone 2 passes "2".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ2,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "2" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ2,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "2" });

            // Zone 2 mute uses "2","B", which differs from speaker 2 mute ("2","S") only in the
            // letter and location.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ2,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "2", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ2,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "2" });

            // Zone 3 reads BFZone[2] and passes "3" in every entry of its block.
            var locBFZ3 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[2].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ3,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "3" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ3,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "3" });

            // The "B" letter stays on the mute entry only, as in the earlier zones.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ3,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "3", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ3,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "3" });

            // Zone 4 reads BFZone[3]; its arguments are "4".
            var locBFZ4 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[3].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ4,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "4" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ4,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "4" });

            // Zone 4 mute is "4","B". Speaker 4 mute later uses "4","S" under a different
            // location.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ4,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "4", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ4,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "4" });

            // Zone 5 reads BFZone[4] with argument "5".
            var locBFZ5 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[4].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ5,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "5" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ5,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "5" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ5,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "5", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ5,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "5" });

            // Zone 6 reads BFZone[5] with argument "6".
            var locBFZ6 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[5].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ6,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "6" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ6,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "6" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ6,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "6", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ6,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "6" });

            // Zone 7 reads BFZone[6] with argument "7".
            var locBFZ7 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[6].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ7,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "7" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ7,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "7" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ7,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "7", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ7,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "7" });

            // Zone 8 reads BFZone[7] with argument "8".
            var locBFZ8 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[7].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ8,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "8" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ8,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "8" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ8,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "8", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ8,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "8" });

            // Zone 9 reads BFZone[8] with argument "9".
            var locBFZ9 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[8].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ9,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "9" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ9,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "9" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ9,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "9", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ9,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "9" });

            // Zone 10 reads BFZone[9], and its arguments become two-character strings: "10".
            var locBFZ10 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[9].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ10,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "10" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ10,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "10" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ10,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "10", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ10,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "10" });

            // Zone 11 reads BFZone[10] with argument "11".
            var locBFZ11 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[10].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ11,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "11" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ11,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "11" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ11,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "11", "B" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ11,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "11" });

            // The last zone block reads BFZone[11], so this method needs BFZone to hold at least
            // twelve items. Zones past the twelfth get no entries.
            var locBFZ12 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[11].LocationID);
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ12,
                CBFZone.EnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BfzoneCommand, "12" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ12,
                CBFZone.BeamWidthPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _BwidthCommand, "12" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ12,
                CBFZone.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "12", "B" });

            // Talker height for zone 12 is the last of the 48 beam-zone entries.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locBFZ12,
                CBFZone.TalkerHeightPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _TalkheightCommand, "12" });

            //Rx Port Commands
            var locTxGroup = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].LocationID);
            // Speaker channels 1 to 4 come from BMA360DanteSpeaker[0] to [3]. Gain, mute and
            // polarity pass the channel number plus "S". The name passes only the channel number
            // to the receive-label command.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locTxGroup,
               CChannelBase.GainPropertyID, Constants.EPayloadType.String, false),
               new List<string> { _GainCommand, "1", "S" });

            // Speaker 1 mute uses "1","S", separate from the microphone's "1","V" and the
            // reference's "1","R".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locTxGroup,
                CChannelBase.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "1", "S" });

            // Polarity is the only speaker property with its own property ID class; gain, mute and
            // name come from CChannelBase.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locTxGroup,
                CBMA360DanteSpeakerOutput.PolarityPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _PapolCommand, "1", "S" });

            // Receive label "1" belongs to the first speaker channel. The reference later uses "5"
            // with the same command.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locTxGroup,
                CChannelBase.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _RxlabelCommand, "1" });

            //Rx Port Commands
            var locRxGroup2 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].LocationID);
            // The second speaker reads BMA360DanteSpeaker[1] and passes "2".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup2,
               CChannelBase.GainPropertyID, Constants.EPayloadType.String, false),
               new List<string> { _GainCommand, "2", "S" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup2,
                CChannelBase.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "2", "S" });

            // Polarity for channel 2 takes "2","S".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup2,
                CBMA360DanteSpeakerOutput.PolarityPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _PapolCommand, "2" , "S"});

            // The label for channel 2 is "2".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup2,
                CChannelBase.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _RxlabelCommand, "2" });

            //Rx Port Commands
            var locRxGroup3 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].LocationID);
            // The third speaker reads BMA360DanteSpeaker[2] and passes "3".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup3,
               CChannelBase.GainPropertyID, Constants.EPayloadType.String, false),
               new List<string> { _GainCommand, "3", "S" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup3,
                CChannelBase.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "3" , "S"});

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup3,
                CBMA360DanteSpeakerOutput.PolarityPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _PapolCommand, "3" , "S"});

            // The label for channel 3 is "3".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup3,
                CChannelBase.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _RxlabelCommand, "3" });

            //Rx Port Commands
            var locRxGroup4 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].LocationID);
            // The fourth speaker reads BMA360DanteSpeaker[3] and passes "4", so BMA360DanteSpeaker
            // must hold at least four items.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup4,
               CChannelBase.GainPropertyID, Constants.EPayloadType.String, false),
               new List<string> { _GainCommand, "4", "S" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup4,
                CChannelBase.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "4", "S" });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup4,
                CBMA360DanteSpeakerOutput.PolarityPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _PapolCommand, "4", "S" });

            // The label for channel 4 is "4", the last speaker label before the reference's "5".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup4,
                CChannelBase.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _RxlabelCommand, "4" });

            //AEC Reference Group
            var locRxGroup5 = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DAECReference.LocationID);
            // The AEC reference uses channel "1" with the letter "R" for gain and mute. It shares
            // those property IDs with the speakers and the microphone.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup5,
               CChannelBase.GainPropertyID, Constants.EPayloadType.String, false),
               new List<string> { _GainCommand, "1", "R" });

            // Reference mute uses "1","R".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxGroup5,
                CChannelBase.MutePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _MuteCommand, "1", "R" });

            //AEC Specifics
            var locRxAec = new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DAECReference.LocationID);
            // This entry wraps the reference location again. It is keyed by uint.MaxValue instead
            // of a property ID constant and uses a Null payload type. It is the only entry with
            // either, and it pairs _VrefsetCommand with "1".
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxAec,
                uint.MaxValue, Constants.EPayloadType.Null, false),
                new List<string> { _VrefsetCommand, "1" });

            // The reference label takes "5", continuing the receive-label numbering after speaker
            // channels 1 to 4.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locRxAec,
                CChannelBase.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _RxlabelCommand, "5" });

            //Device Properties
            var locDeviceGroup = new CLocationID(_Dev.BMA360DanteDeviceProps.LocationID);
            // Device-level entries use the top-level device props location. The device name passes
            // only its command.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locDeviceGroup,
                CBMA360DanteDeviceProps.NamePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _NameCommand });

            // From here on, the trailing bool is true for serial number, version, PoE power, both
            // Dante addresses, the current IP and the MAC address. It is false for the other
            // network settings and for every entry above. The serial entry also carries the
            // "1","V" pair.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locDeviceGroup,
                CBMA360DanteDeviceProps.SerialNumberPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _SerialCommand, "1", "V" });

            // Version is command-only with the flag set to true.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locDeviceGroup,
                CBMA360DanteDeviceProps.VersionPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _VerCommand });

            // PoE injector power is command-only with the flag set to true.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locDeviceGroup,
                CBMA360DanteDeviceProps.PoeInjectorPowerPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _PoeCommand });
            
            // Dante
            var locDante = new CLocationID(_Dev.BMA360DanteDeviceProps.DanteProps.LocationID);
            // Dante properties have their own location, so the Dante MAC and IP keys do not
            // collide with the Ethernet MAC and IP keys below.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locDante,
                CDanteProps.MacAddressPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _DantemacCommand });

            // The Dante IP address is flagged true, like the Dante MAC.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locDante,
                CDanteProps.IPAddressPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _DanteipCommand });

            // Address Group
            var locAddrGroup = new CLocationID(_Dev.BMA360DanteDeviceProps.EthernetValues[0].LocationID);
            // Only EthernetValues[0] is mapped here. Its current IP uses _IpaddrCommand with the
            // flag true. The configured IP below uses _StstaticipCommand with the flag false.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.CurrentIPPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _IpaddrCommand });

            // The two DNS addresses use separate commands and are both flagged false.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.DNSAddress1PropertyID, Constants.EPayloadType.String, false),
                new List<string> { _Stdns1ipCommand });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.DNSAddress2PropertyID, Constants.EPayloadType.String, false),
                new List<string> { _Stdns2ipCommand });

            // The gateway and subnet mask are command-only entries flagged false.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.GatewayPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _StgatewayipCommand });

            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.SubnetMaskPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _StmaskipCommand });

            // IPAddressPropertyID and CurrentIPPropertyID are distinct keys. One goes to the
            // static-IP command, the other to the current-address command.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.IPAddressPropertyID, Constants.EPayloadType.String, false),
                new List<string> { _StstaticipCommand });

            // DHCP enable is flagged false, like the other configurable address settings.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.DHCPEnablePropertyID, Constants.EPayloadType.String, false),
                new List<string> { _StdhcpCommand });

            // The MAC address ends the table. It is flagged true and is the last of the
            // command-only entries.
            PropMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(locAddrGroup,
                CEthernetValues.MacAddressPropertyID, Constants.EPayloadType.String, true),
                new List<string> { _MacaddrCommand });
        }
    }
}
