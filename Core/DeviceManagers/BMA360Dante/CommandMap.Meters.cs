/*
 * Converts one device meter report, already split into a list of strings, into three protocol
 * commands: meter levels, audio presence states and the active beam zones of the single
 * microphone. The caller creates the CMeterCmd, CAudioPresenceCmd and CBeamReportCmd objects, and
 * SetupMeters fills them in place. Each entry is read from a fixed list position given by
 * EMeterIndex, and each location ID comes from the shared _Dev device properties. Level fields are
 * parsed as decimals in en-US culture. Status fields are parsed as bytes and tested against the
 * flag enums declared at the end of the class.
 */
namespace DeviceManagers.BMA360Dante
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using C1Logger;

    using Common;

    using DmsProtocol_V1;

    /// <summary>
    /// CommandMap is a dynamic dictionary which describes all ICmds that convert to and from device strings.
    /// </summary>
    internal partial class CommandMap
    {
        #region Private fields

        /// <summary>
        /// A fixed culture makes parsing independent of the machine's regional settings, so "-12.5"
        /// reads as -12.5 even where the current culture uses a comma as the decimal separator;
        /// StringToBoolean uses it as well.
        /// </summary>
        private static readonly CultureInfo _Culture = new CultureInfo("en-US");

        #endregion

        #region Private methods

        /// <summary>
        /// Setup the Metering values based upon input
        /// </summary>
        /// <param name="vals">Metering values from the stream</param>
        /// <param name="valueIndex">The index of the first meter</param>
        /// <param name="cmd">Meter command structure</param>
        /// <param name="acmd">Audio Presence command structure</param>
        /// <param name="bcmd">Beam Report command structure</param>
        private void SetupMeters(List<string> vals, ref int valueIndex, CMeterCmd cmd, CAudioPresenceCmd acmd, CBeamReportCmd bcmd)
        {
            // index passed off end of array
            if (valueIndex >= vals.Count)
            {
                // On this early return cmd, acmd and bcmd are left untouched and their arrays are
                // not allocated. The check compares only valueIndex with the list length; the
                // reads below use fixed EMeterIndex positions up to 16, so a list with fewer than
                // 17 entries throws ArgumentOutOfRangeException.
                return;
            }

            // These sizes match exactly the slots filled below: Meter 0 to 9, AudioPresence 0 to 5
            // and BeamReport 0. Any arrays already on the command objects are replaced.
            cmd.Meter = new CMeter[10];                                     // command should have 10 meters in it
            acmd.AudioPresence = new CAudioPresence[6];                     // command should have 6 location IDs
            bcmd.BeamReport = new CBeamReport[1];                           // command should have 1 entry (only 1 microphone)

            // Nothing in this method allocates BFZone, so the beam zone writes further down depend
            // on CBeamReport supplying at least twelve zone entries.
            bcmd.BeamReport[0] = new CBeamReport
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.LocationID
            };

            // Meter slots are in a fixed order: 0 to 4 are microphone meters, 5 to 8 are the
            // outputs of speakers 1 to 4, and 9 is the AEC reference. Any level string that is not
            // numeric makes Convert.ToDecimal throw FormatException.
            cmd.Meter[0] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.PreGainMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.BmaPreGain], _Culture)
            };

            cmd.Meter[1] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.PostGainMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.BmaPostGain], _Culture)
            };

            cmd.Meter[2] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.PostProcessMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.BmaPostProcessing], _Culture)
            };

            cmd.Meter[3] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.ERLMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.BmaErl], _Culture)
            };

            cmd.Meter[4] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.ERLEMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.BmaErle], _Culture)
            };

            cmd.Meter[5] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].LevelOutMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.Speaker1PostGain], _Culture)
            };

            cmd.Meter[6] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].LevelOutMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.Speaker2PostGain], _Culture)
            };

            cmd.Meter[7] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].LevelOutMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.Speaker3PostGain], _Culture)
            };

            cmd.Meter[8] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].LevelOutMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.Speaker4PostGain], _Culture)
            };

            // Field 10 is the last level field; position 11 is not read by this method.
            cmd.Meter[9] = new CMeter
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DAECReference.PostGainMeter.LocationID,
                Level = Convert.ToDecimal(vals[(int)EMeterIndex.AecReferencePostGain], _Culture)
            };

            // Unlike the beam and speaker fields, this status is parsed in decimal with no base
            // argument, and a value above 255 throws OverflowException. For example, "3" gives
            // 0x03, so the clipping bit 0x02 is set and presence becomes 2.
            var tmpByte = Convert.ToByte(vals[(int)EMeterIndex.MicAudioStatus]);
            byte presence = 0;

            // Clipping is tested first so it takes priority: a value with both bits set reports 2,
            // not 1. The scale is 0 for no audio, 1 for presence and 2 for clipping.
            if ((tmpByte & (byte)EMicPresence.MicClipping) == (byte)EMicPresence.MicClipping)
            {
                presence = 2;
            }
            else if ((tmpByte & (byte)EMicPresence.MicPresence) == (byte)EMicPresence.MicPresence)
            {
                presence = 1;
            }

            acmd.AudioPresence[0] = new CAudioPresence
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.LocationID,
                PresenceValue = presence
            };

            // This field is hexadecimal. "21" gives 0x21, which marks Beam7 (0x01) and Beam12
            // (0x20) active. Beam n is stored at BFZone[n-1], so Beam7 goes to BFZone[6]. Only
            // active zones receive a LocationID and IsActiveLive; inactive zones keep whatever
            // values they already had.
            tmpByte = Convert.ToByte(vals[(int)EMeterIndex.ActiveBeamStatus7_12], 16);

            // Upper beam active indicators
            if ((tmpByte & (byte)EUpperActiveBeam.Beam7) == (byte)EUpperActiveBeam.Beam7)
            {
                bcmd.BeamReport[0].BFZone[6].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[6].LocationID;
                bcmd.BeamReport[0].BFZone[6].IsActiveLive = true;
            }

            if ((tmpByte & (byte)EUpperActiveBeam.Beam8) == (byte)EUpperActiveBeam.Beam8)
            {
                bcmd.BeamReport[0].BFZone[7].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[7].LocationID;
                bcmd.BeamReport[0].BFZone[7].IsActiveLive = true;
            }

            if ((tmpByte & (byte)EUpperActiveBeam.Beam9) == (byte)EUpperActiveBeam.Beam9)
            {
                bcmd.BeamReport[0].BFZone[8].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[8].LocationID;
                bcmd.BeamReport[0].BFZone[8].IsActiveLive = true;
            }

            if ((tmpByte & (byte)EUpperActiveBeam.Beam10) == (byte)EUpperActiveBeam.Beam10)
            {
                bcmd.BeamReport[0].BFZone[9].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[9].LocationID;
                bcmd.BeamReport[0].BFZone[9].IsActiveLive = true;
            }

            if ((tmpByte & (byte)EUpperActiveBeam.Beam11) == (byte)EUpperActiveBeam.Beam11)
            {
                bcmd.BeamReport[0].BFZone[10].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[10].LocationID;
                bcmd.BeamReport[0].BFZone[10].IsActiveLive = true;
            }

            if ((tmpByte & (byte)EUpperActiveBeam.Beam12) == (byte)EUpperActiveBeam.Beam12)
            {
                bcmd.BeamReport[0].BFZone[11].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[11].LocationID;
                bcmd.BeamReport[0].BFZone[11].IsActiveLive = true;
            }

            // The lower beam field is also hexadecimal and maps beams 1 to 6 to BFZone[0] to
            // BFZone[5]. For example, "0A" gives 0x0A, which activates Beam2 and Beam4, so
            // BFZone[1] and BFZone[3] are set.
            tmpByte = Convert.ToByte(vals[(int)EMeterIndex.ActiveBeamStatus1_6], 16);

            // Lower beam active indicators
            if ((tmpByte & (byte)ELowerActiveBeam.Beam1) == (byte)ELowerActiveBeam.Beam1)
            {
                bcmd.BeamReport[0].BFZone[0].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[0].LocationID;
                bcmd.BeamReport[0].BFZone[0].IsActiveLive = true;
            }

            if ((tmpByte & (byte)ELowerActiveBeam.Beam2) == (byte)ELowerActiveBeam.Beam2)
            {
                bcmd.BeamReport[0].BFZone[1].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[1].LocationID;
                bcmd.BeamReport[0].BFZone[1].IsActiveLive = true;
            }

            if ((tmpByte & (byte)ELowerActiveBeam.Beam3) == (byte)ELowerActiveBeam.Beam3)
            {
                bcmd.BeamReport[0].BFZone[2].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[2].LocationID;
                bcmd.BeamReport[0].BFZone[2].IsActiveLive = true;
            }

            if ((tmpByte & (byte)ELowerActiveBeam.Beam4) == (byte)ELowerActiveBeam.Beam4)
            {
                bcmd.BeamReport[0].BFZone[3].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[3].LocationID;
                bcmd.BeamReport[0].BFZone[3].IsActiveLive = true;
            }

            if ((tmpByte & (byte)ELowerActiveBeam.Beam5) == (byte)ELowerActiveBeam.Beam5)
            {
                bcmd.BeamReport[0].BFZone[4].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[4].LocationID;
                bcmd.BeamReport[0].BFZone[4].IsActiveLive = true;
            }

            if ((tmpByte & (byte)ELowerActiveBeam.Beam6) == (byte)ELowerActiveBeam.Beam6)
            {
                bcmd.BeamReport[0].BFZone[5].LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[5].LocationID;
                bcmd.BeamReport[0].BFZone[5].IsActiveLive = true;
            }

            // One hexadecimal byte holds two bits per speaker, presence in the lower bit and
            // clipping in the upper. For example, "C1" gives 0xC1: speaker 1 gets 1 from bit 0x01,
            // speaker 4 gets 2 because clipping 0x80 takes priority over presence 0x40, and
            // speakers 2 and 3 get 0.
            tmpByte = Convert.ToByte(vals[(int)EMeterIndex.SpeakerStatus], 16);
            byte lvl = 0;

            // Spkr1/2 audio status indicators
            if ((tmpByte & (byte)ESpeakerPresence.Spkr1Clipping) == (byte)ESpeakerPresence.Spkr1Clipping)
            {
                lvl = 2;
            }
            else if ((tmpByte & (byte)ESpeakerPresence.Spkr1Presence) == (byte)ESpeakerPresence.Spkr1Presence)
            {
                lvl = 1;
            }

            // AudioPresence slots 1 to 4 correspond to BMA360DanteSpeaker[0] to [3], in the same
            // order as meter slots 5 to 8.
            acmd.AudioPresence[1] = new CAudioPresence
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].LocationID,
                PresenceValue = lvl
            };

            // This reset is needed because each speaker test assigns lvl only when a bit matches;
            // without it, the previous speaker's state would carry over to a silent speaker.
            lvl = 0;

            if ((tmpByte & (byte)ESpeakerPresence.Spkr2Clipping) == (byte)ESpeakerPresence.Spkr2Clipping)
            {
                lvl = 2;
            }
            else if ((tmpByte & (byte)ESpeakerPresence.Spkr2Presence) == (byte)ESpeakerPresence.Spkr2Presence)
            {
                lvl = 1;
            }

            acmd.AudioPresence[2] = new CAudioPresence
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].LocationID,
                PresenceValue = lvl
            };

            // Spkr3/4 audio status indicators
            lvl = 0;

            if ((tmpByte & (byte)ESpeakerPresence.Spkr3Clipping) == (byte)ESpeakerPresence.Spkr3Clipping)
            {
                lvl = 2;
            }
            else if ((tmpByte & (byte)ESpeakerPresence.Spkr3Presence) == (byte)ESpeakerPresence.Spkr3Presence)
            {
                lvl = 1;
            }

            acmd.AudioPresence[3] = new CAudioPresence
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].LocationID,
                PresenceValue = lvl
            };

            lvl = 0;

            if ((tmpByte & (byte)ESpeakerPresence.Spkr4Clipping) == (byte)ESpeakerPresence.Spkr4Clipping)
            {
                lvl = 2;
            }
            else if ((tmpByte & (byte)ESpeakerPresence.Spkr4Presence) == (byte)ESpeakerPresence.Spkr4Presence)
            {
                lvl = 1;
            }

            acmd.AudioPresence[4] = new CAudioPresence
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].LocationID,
                PresenceValue = lvl
            };

            // Calc AEC reference audio status
            tmpByte = Convert.ToByte(vals[(int)EMeterIndex.AecReferenceStatus]);
            // The AEC reference status is parsed in decimal, like the microphone status, and
            // presence is reset because it still holds the microphone's result.
            presence = 0;

            if ((tmpByte & (byte)EAecRefPresence.AecRefClipping) == (byte)EAecRefPresence.AecRefClipping)
            {
                presence = 2;
            }
            else if ((tmpByte & (byte)EAecRefPresence.AecRefPresence) == (byte)EAecRefPresence.AecRefPresence)
            {
                presence = 1;
            }

            // Slot 5 is the last of the six allocated presence entries.
            acmd.AudioPresence[5] = new CAudioPresence
            {
                LocationID = _Dev.BMA360DanteDeviceProps.BMA360DAECReference.LocationID,
                PresenceValue = presence
            };
        }

        /// <summary>
        /// "0" and "1" are matched exactly first. Any other text goes to Convert.ToBoolean, which
        /// accepts "True" and "False" in any letter case, returns false for null and throws
        /// FormatException for anything else, such as "yes" or " 1".
        /// </summary>
        private static bool StringToBoolean(string val)
        {
            if (val == "0")
            {
                return false;
            }

            if (val == "1")
            {
                return true;
            }
            else
            {
                return Convert.ToBoolean(val, _Culture);
            }
        }

        #endregion

        #region Enums, Structs, and Classes

        /// <summary>
        /// Marks a command as the first or last of a file transfer
        /// </summary>
        public enum EFirstLastCommand : byte
        {
            /// <summary>
            /// Neither means an ordinary command with no file-transfer framing.
            /// </summary>
            Neither = 0,
            /// <summary>
            /// First and Last are passed unchanged by CommandTranslator.TranslateCommand to
            /// CommandMap.CommandForCommand, where Neither is the default.
            /// </summary>
            First   = 1,
            Last    = 2,
        }

        /// <summary>
        /// Helper enum for Meter commands
        /// </summary>
        private enum EMeterIndex
        {
            /// <summary>
            /// Each value is a position in the list given to SetupMeters. Position 0 and position
            /// 11 are not read there, so the list needs at least 17 entries.
            /// </summary>
            BmaPreGain              = 1,
            BmaPostGain             = 2,
            BmaPostProcessing       = 3,
            BmaErl                  = 4,
            BmaErle                 = 5,
            Speaker1PostGain        = 6,
            Speaker2PostGain        = 7,
            Speaker3PostGain        = 8,
            Speaker4PostGain        = 9,
            AecReferencePostGain    = 10,
            /// <summary>
            /// Fields 12 and 16 are parsed in decimal; fields 13, 14 and 15 are parsed as
            /// hexadecimal.
            /// </summary>
            MicAudioStatus          = 12,
            ActiveBeamStatus7_12    = 13,
            ActiveBeamStatus1_6     = 14,
            SpeakerStatus           = 15,
            AecReferenceStatus      = 16,
        }

        /// <summary>
        /// Helper enum for mic beam active status
        /// </summary>
        [Flags]
        private enum EUpperActiveBeam : byte
        {
            /// <summary>
            /// Six bits cover beams 7 to 12; bits 0x40 and 0x80 of the field are never tested.
            /// </summary>
            Beam7     = 0x01,
            Beam8     = 0x02,
            Beam9     = 0x04,
            Beam10    = 0x08,
            Beam11    = 0x10,
            Beam12    = 0x20,
        }

        /// <summary>
        /// Helper enum for mic beam active status
        /// </summary>
        [Flags]
        private enum ELowerActiveBeam : byte
        {
            /// <summary>
            /// The same bit layout as EUpperActiveBeam, here covering beams 1 to 6.
            /// </summary>
            Beam1     = 0x01,
            Beam2     = 0x02,
            Beam3     = 0x04,
            Beam4     = 0x08,
            Beam5     = 0x10,
            Beam6     = 0x20,
        }

        /// <summary>
        /// Speaker Audio status indicators
        /// </summary>
        [Flags]
        private enum ESpeakerPresence : byte
        {
            /// <summary>
            /// Each speaker uses an adjacent pair of bits, presence below clipping, so the eight
            /// flags fill the whole byte.
            /// </summary>
            Spkr1Presence   = 0x01,
            Spkr1Clipping   = 0x02,
            Spkr2Presence   = 0x04,
            Spkr2Clipping   = 0x08,
            Spkr3Presence   = 0x10,
            Spkr3Clipping   = 0x20,
            Spkr4Presence   = 0x40,
            Spkr4Clipping   = 0x80,
        }

        /// <summary>
        /// Mic presence status indicators
        /// </summary>
        [Flags]
        private enum EMicPresence : byte
        {
            /// <summary>
            /// SetupMeters tests only MicPresence and MicClipping; the Second flags are declared
            /// but never read by it.
            /// </summary>
            MicPresence     = 0x01,
            MicClipping     = 0x02,
            SecondPresence  = 0x04,
            SecondClipping  = 0x08,
        }

        /// <summary>
        /// AEC Reference presence status indicators
        /// </summary>
        [Flags]
        private enum EAecRefPresence : byte
        {
            /// <summary>
            /// SetupMeters tests clipping first, so 0x03 reports 2.
            /// </summary>
            AecRefPresence  = 0x01,
            AecRefClipping  = 0x02
        }

        #endregion
    }
}
