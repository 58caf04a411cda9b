/*
 * Turns the current values of the parameters this partial class holds into comma-separated macro
 * text, and reports how many bytes a full parameter payload may take. GetEPAMacroString selects
 * one property by a sub-block number and a parameter number, then appends that property's value
 * after a prefix the caller supplies. GetEPAPayloadLength adds up the per-parameter maximum sizes
 * that the class exposes. Both methods hand back their result through a ref string rather than a
 * return value, so the caller's variable is overwritten on every call. Neither method assigns
 * class state or calls the other, so they can be used independently and in any order.
 */
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.ComponentModel.Design;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Looks the parameter up by number and writes prefix, a comma and the value's text into
        /// macrostring. Only sub-block 8 has entries, so any other sub-block, or a parameter number
        /// without a case, leaves macrostring empty. Callers can therefore treat an empty result as
        /// meaning that no parameter matched. A null prefix formats as an empty string, which gives
        /// text that starts with the comma. The method is virtual, so a derived class can replace
        /// the mapping.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first so that every path that matches no case, including the
            // whole branch for sub-blocks other than 8, returns an empty string instead of
            // whatever the caller passed in.
            macrostring = string.Empty;

            // Only sub-block 8 is mapped here, and parameter numbers are meaningful only inside
            // it; the same number under another sub-block produces nothing.
            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    // Each case interpolates one property, so its text is whatever that property's
                    // default string conversion yields. For example, the prefix "SET" with a mode
                    // value of 2 would give "SET,2".
                    case 1:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BF_MODE}";
                        break;
                    // Parameters 2 to 13 are zones 1 to 12, so the zone index is the parameter
                    // number minus 1; parameter 7, for example, selects ZONE_6.
                    case 2:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_1}";
                        break;
                    case 3:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_2}";
                        break;
                    case 4:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_3}";
                        break;
                    case 5:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_4}";
                        break;
                    case 6:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_5}";
                        break;
                    case 7:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_6}";
                        break;
                    case 8:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_7}";
                        break;
                    case 9:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_8}";
                        break;
                    case 10:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_9}";
                        break;
                    case 11:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_10}";
                        break;
                    case 12:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_11}";
                        break;
                    case 13:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_12}";
                        break;
                    // Parameters 14 to 25 are the per-zone mute values, and the zone index is the
                    // parameter number minus 13; parameter 20, for example, selects ZONE_7_MUTE.
                    case 14:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_1_MUTE}";
                        break;
                    case 15:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_2_MUTE}";
                        break;
                    case 16:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_3_MUTE}";
                        break;
                    case 17:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_4_MUTE}";
                        break;
                    case 18:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_5_MUTE}";
                        break;
                    case 19:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_6_MUTE}";
                        break;
                    case 20:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_7_MUTE}";
                        break;
                    case 21:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_8_MUTE}";
                        break;
                    case 22:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_9_MUTE}";
                        break;
                    case 23:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_10_MUTE}";
                        break;
                    case 24:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_11_MUTE}";
                        break;
                    case 25:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_ZONE_12_MUTE}";
                        break;
                    // Parameters 26 and 27 carry the two mute values that are not tied to a single
                    // zone, MUTE_ON and MUTE_OFF.
                    case 26:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_MUTE_ON}";
                        break;
                    case 27:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_MUTE_OFF}";
                        break;
                    // Numbering resumes at 30 after a gap. Parameters 28 and 29 match no case and
                    // yield an empty string. Beam widths use the index parameter number minus 29,
                    // so parameter 35 selects BEAM_WIDTH_6.
                    case 30:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1}";
                        break;
                    case 31:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2}";
                        break;
                    case 32:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3}";
                        break;
                    case 33:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4}";
                        break;
                    case 34:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5}";
                        break;
                    case 35:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6}";
                        break;
                    case 36:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7}";
                        break;
                    case 37:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8}";
                        break;
                    case 38:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9}";
                        break;
                    case 39:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10}";
                        break;
                    case 40:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11}";
                        break;
                    case 41:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12}";
                        break;
                    // Talker heights 1 to 12 occupy parameters 42 to 53 and use the index
                    // parameter number minus 41; parameter 47, for example, selects
                    // TALKER_HEIGHT_6.
                    case 42:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1}";
                        break;
                    case 43:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2}";
                        break;
                    case 44:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3}";
                        break;
                    case 45:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4}";
                        break;
                    case 46:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5}";
                        break;
                    case 47:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6}";
                        break;
                    case 48:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7}";
                        break;
                    case 49:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8}";
                        break;
                    case 50:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9}";
                        break;
                    case 51:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10}";
                        break;
                    case 52:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11}";
                        break;
                    case 53:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12}";
                        break;
                    // X values occupy parameters 54 to 65 and use the index parameter number minus
                    // 53; parameter 60, for example, selects X_7.
                    case 54:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_1}";
                        break;
                    case 55:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_2}";
                        break;
                    case 56:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_3}";
                        break;
                    case 57:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_4}";
                        break;
                    case 58:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_5}";
                        break;
                    case 59:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_6}";
                        break;
                    case 60:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_7}";
                        break;
                    case 61:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_8}";
                        break;
                    case 62:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_9}";
                        break;
                    case 63:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_10}";
                        break;
                    case 64:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_11}";
                        break;
                    case 65:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_X_12}";
                        break;
                    // Y values occupy parameters 66 to 77 and use the index parameter number minus
                    // 65, ending at 77 with Y_12. Every higher number falls through to the default
                    // case.
                    case 66:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_1}";
                        break;
                    case 67:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_2}";
                        break;
                    case 68:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_3}";
                        break;
                    case 69:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_4}";
                        break;
                    case 70:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_5}";
                        break;
                    case 71:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_6}";
                        break;
                    case 72:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_7}";
                        break;
                    case 73:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_8}";
                        break;
                    case 74:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_9}";
                        break;
                    case 75:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_10}";
                        break;
                    case 76:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_11}";
                        break;
                    case 77:
                        macrostring = $"{prefix}" + "," + $"{TIMP017Bma360_MicBF_BF_Y_12}";
                        break;
                    // Numbers with no case, including 0, 28, 29 and anything above 77, leave the
                    // empty string that was set at the start. No exception is raised, so a wrong
                    // number shows up only as empty text.
                    default:
                        break;
                };
            };
        }
        /// <summary>
        /// Writes the sum of the maximum sizes of all 78 listed parameters into payloadLength as
        /// decimal text. The sum is a fixed bound built from the class's size members; it is not
        /// the length of any macro string that GetEPAMacroString produces. It includes SER_NUMBER,
        /// PCB_NUMBER and ID, which have no case in GetEPAMacroString, so the figure covers more
        /// parameters than can be turned into macro text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is held as a uint. Any parameter added to the set must also have its
            // MaxParameterSize added to this expression, or the reported length will fall short of
            // the real payload bound. Removing a term has the opposite effect and understates the
            // payload.
            uint length = TIMP017Bma360_MicBF_BF_BF_MODE_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_1_MaxParameterSize
                + TIMP017Bma360_MicBF_BF_ZONE_2_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_3_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_4_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_5_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_6_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_7_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_8_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_9_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_10_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_11_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_12_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize + TIMP017Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize + TIMP017Bma360_MicBF_BF_MUTE_ON_MaxParameterSize + TIMP017Bma360_MicBF_BF_MUTE_OFF_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_SER_NUMBER_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_PCB_NUMBER_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize + TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_1_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_2_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_3_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_4_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_X_5_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_6_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_7_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_8_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_9_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_X_10_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_11_MaxParameterSize + TIMP017Bma360_MicBF_BF_X_12_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_Y_1_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_2_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_3_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_4_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_Y_5_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_6_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_7_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_8_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_9_MaxParameterSize
                    + TIMP017Bma360_MicBF_BF_Y_10_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_11_MaxParameterSize + TIMP017Bma360_MicBF_BF_Y_12_MaxParameterSize + ID_MaxParameterSize;
            // Interpolating a uint yields plain digits with no group separators or sign; for
            // example, a total of 312 is handed back to the caller as "312".
            payloadLength = $"{length}";
        }
    }
}
