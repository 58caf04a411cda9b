/*
 * Turns a parameter address in the microphone beamforming subblock into a macro string, and totals
 * the largest payload that subblock can need. GetEPAMacroString takes a subblock and parameter
 * number, picks the matching class member and writes "prefix,value" through its ref argument. Any
 * address it does not recognise gives an empty string. GetEPAPayloadLength adds the maximum size
 * of every listed parameter plus ID and returns the total as decimal text through its ref
 * argument. Neither method assigns any member, and neither needs the other to run first.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the macro text for one parameter. The caller's string is always overwritten:
        /// first with string.Empty, then, for a known address, with prefix, one comma, and the
        /// member's formatted value. The output contains neither subBlockNumber nor
        /// parameterNumber; they only choose which member is read. There is no trailing comma, and
        /// prefix is inserted exactly as given. For example, prefix "P" with subblock 8 and
        /// parameter 1 gives "P," followed by the formatted BF_MODE value. Callers tell "not
        /// handled" from a result by checking for an empty string.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // attention, naming acording to spec MUST BE USED

            // default if macostring refers to a single parameter
            macrostring = string.Empty;

            String macroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subblock 8 is resolved. For any other subblock number, including 0, the method
            // returns with macrostring still empty.
            if(subBlockNumber==8 )
            {
                // Parameter numbers fall into fixed runs, and each run of twelve maps to indices 1
                // to 12 by one subtraction. Zones are 2–13 (index = p − 1) and zone mutes are
                // 14–25 (p − 13). Beam widths are 30–41 (p − 29), talker heights 42–53 (p − 41), X
                // 54–65 (p − 53) and Y 66–77 (p − 65). Numbers 28 and 29, 0, and anything above 77
                // have no case, so they leave the empty default. Adding a parameter means adding a
                // case here and, if it has a size, a term in GetEPAPayloadLength.
                switch (parameterNumber)
                {
                    // Parameter 1 is the only mode entry. It maps straight to BF_MODE and is not
                    // part of any numbered run.
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BF_MODE);
                        break;
                    // Start of the zone run. Parameter p selects ZONE_(p − 1), so 2 gives ZONE_1
                    // and 13 gives ZONE_12. Example: p = 7 gives 7 − 1 = 6, so ZONE_6 is used.
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_1);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_2);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_3);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_4);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_5);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_6);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_7);
                        break;
                    case 9:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_8);
                        break;
                    case 10:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_9);
                        break;
                    case 11:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_10);
                        break;
                    case 12:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_11);
                        break;
                    case 13:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_12);
                        break;
                    // Start of the zone mute run. Parameter p selects ZONE_(p − 13)_MUTE, so 14
                    // gives ZONE_1_MUTE and 25 gives ZONE_12_MUTE. Example: p = 20 gives 20 − 13 =
                    // 7, matching case 20 below.
                    case 14:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_1_MUTE);
                        break;
                    case 15:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_2_MUTE);
                        break;
                    case 16:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_3_MUTE);
                        break;
                    case 17:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_4_MUTE);
                        break;
                    case 18:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_5_MUTE);
                        break;
                    case 19:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_6_MUTE);
                        break;
                    case 20:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_7_MUTE);
                        break;
                    case 21:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_8_MUTE);
                        break;
                    case 22:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_9_MUTE);
                        break;
                    case 23:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_10_MUTE);
                        break;
                    case 24:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_11_MUTE);
                        break;
                    case 25:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_ZONE_12_MUTE);
                        break;
                    // Parameters 26 and 27 are single entries for the global mute on and mute off
                    // members. They do not belong to a run of twelve.
                    case 26:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_MUTE_ON);
                        break;
                    case 27:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_MUTE_OFF);
                        break;
                    // Start of the beam width run after the unhandled gap at 28 and 29. Parameter
                    // p selects BEAM_WIDTH_(p − 29), so 30 gives BEAM_WIDTH_1 and 41 gives
                    // BEAM_WIDTH_12. Example: p = 35 gives 35 − 29 = 6.
                    case 30:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1);
                        break;
                    case 31:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2);
                        break;
                    case 32:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3);
                        break;
                    case 33:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4);
                        break;
                    case 34:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5);
                        break;
                    case 35:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6);
                        break;
                    case 36:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7);
                        break;
                    case 37:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8);
                        break;
                    case 38:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9);
                        break;
                    case 39:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10);
                        break;
                    case 40:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11);
                        break;
                    case 41:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12);
                        break;
                    // Start of the talker height run. Parameter p selects TALKER_HEIGHT_(p − 41),
                    // so 42 gives TALKER_HEIGHT_1 and 53 gives TALKER_HEIGHT_12. Example: p = 45
                    // gives 45 − 41 = 4, so TALKER_HEIGHT_4 is used.
                    case 42:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1);
                        break;
                    case 43:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2);
                        break;
                    case 44:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3);
                        break;
                    case 45:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4);
                        break;
                    case 46:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5);
                        break;
                    case 47:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6);
                        break;
                    case 48:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7);
                        break;
                    case 49:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8);
                        break;
                    case 50:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9);
                        break;
                    case 51:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10);
                        break;
                    case 52:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11);
                        break;
                    case 53:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12);
                        break;
                    // Start of the X run. Parameter p selects X_(p − 53), so 54 gives X_1 and 65
                    // gives X_12. Example: p = 60 gives 60 − 53 = 7, so X_7 is used.
                    case 54:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_1);
                        break;
                    case 55:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_2);
                        break;
                    case 56:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_3);
                        break;
                    case 57:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_4);
                        break;
                    case 58:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_5);
                        break;
                    case 59:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_6);
                        break;
                    case 60:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_7);
                        break;
                    case 61:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_8);
                        break;
                    case 62:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_9);
                        break;
                    case 63:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_10);
                        break;
                    case 64:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_11);
                        break;
                    case 65:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_X_12);
                        break;
                    // Start of the Y run, the last one handled. Parameter p selects Y_(p − 65), so
                    // 66 gives Y_1 and 77 gives Y_12. Example: p = 70 gives 70 − 65 = 5. Any
                    // number above 77 falls out of the switch and leaves macrostring empty.
                    case 66:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_1);
                        break;
                    case 67:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_2);
                        break;
                    case 68:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_3);
                        break;
                    case 69:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_4);
                        break;
                    case 70:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_5);
                        break;
                    case 71:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_6);
                        break;
                    case 72:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_7);
                        break;
                    case 73:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_8);
                        break;
                    case 74:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_9);
                        break;
                    case 75:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_10);
                        break;
                    case 76:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_11);
                        break;
                    case 77:
                        macrostring = String.Format("{0},{1}", prefix, TIMP014Bma360_MicBF_BF_Y_12);
                        break;
                }

            }
        }
        /// <summary>
        /// Reports the worst-case payload size as decimal text through the ref argument,
        /// overwriting whatever the caller passed in. The result does not depend on any input, so
        /// repeated calls give the same text as long as the size members give the same values.
        /// </summary>
        virtual public void GetEPAPayloadLength(ref String payloadLength)
        {
            /*
            add the MaxLegth of all EPA TIMP Paramters, including all subblocks and all paramters
            Subblock MIC Beamforming
            */
            UInt32 lengthAcc;
            // Sums 78 size terms in the same order as the macro cases. It also includes SER_NUMBER
            // and PCB_NUMBER, which GetEPAMacroString never emits, and ID, which has no parameter
            // number. The accumulator is UInt32, so in the default unchecked context a sum beyond
            // 4,294,967,295 wraps around instead of throwing. When adding or removing a parameter,
            // this list must change too, or the reported length will be wrong by that member's
            // size.
            lengthAcc = 0             // payload length acc
                + TIMP014Bma360_MicBF_BF_BF_MODE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_1_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_2_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_3_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_4_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_5_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_6_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_7_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_8_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_9_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_10_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_11_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_12_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_MUTE_ON_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_MUTE_OFF_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_SER_NUMBER_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_PCB_NUMBER_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_1_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_2_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_3_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_4_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_5_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_6_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_7_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_8_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_9_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_10_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_11_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_X_12_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_1_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_2_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_3_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_4_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_5_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_6_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_7_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_8_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_9_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_10_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_11_MaxParameterSize
                + TIMP014Bma360_MicBF_BF_Y_12_MaxParameterSize
                + ID_MaxParameterSize
                ;
            // The "{0}" format writes the unsigned total as plain digits with no sign and no
            // grouping separators. For example, a total of 412 becomes "412".
            payloadLength = string.Format("{0}", lengthAcc);
        }
    }


}
