/*
 * Builds the outgoing command text for a beamformer device object by appending its current
 * settings to a string the caller supplies. The single method reads the class's fields in a fixed
 * order: the mode, twelve zone values, twelve zone mute values, four values appended as they are,
 * then twelve entries each for beam width, talker height, X and Y. Seventy-three of the 77 values
 * go through C1Packet.ConvertNumberToString together with a matching _MaxParameterSize field. The
 * order of the lines fixes the order of values in the payload, so moving a line moves that value
 * in the output.
 */
namespace EPATimpProtocol_V8
{
    using System.ComponentModel;
    using PelreTix;

    public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
    {
        #region Command Payload
        /// <summary>
        /// Appends to payload rather than replacing it. Whatever the caller put in first stays as a
        /// prefix, and calling twice on the same variable writes every value twice. Strings are
        /// immutable, so each += builds a new string and rebinds the local; the ref parameter is
        /// what lets the caller's variable see the final result. If the caller passes null, the
        /// first += treats it as empty under C# string concatenation rules. No argument besides
        /// payload is read, so all content comes from the instance's field values at the moment of
        /// the call.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //Beamformer Mode = Mode of operation - Direction finding only;Direction finding and enhanced mono; Enhanced double mono; Enhanced Stereo
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BF_MODE, TIMP017Bma360_MicBF_BF_BF_MODE_MaxParameterSize, TIMP017Bma360_MicBF_BF_BF_MODE.ToString().Length);
            //Zone 1-12 precalculated enhanced beamformer coefficients
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_1, TIMP017Bma360_MicBF_BF_ZONE_1_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_1.ToString().Length);//Zone1-12
            // Each call passes three things: the value, its own maximum size field, and the
            // character count of the value's default ToString() text. For example, if the zone 2
            // value is the integer 42, the third argument is 2. For -7 it is also 2, since the
            // minus sign counts. Whatever text the converter returns is appended unchanged.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_2, TIMP017Bma360_MicBF_BF_ZONE_2_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_3, TIMP017Bma360_MicBF_BF_ZONE_3_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_4, TIMP017Bma360_MicBF_BF_ZONE_4_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_5, TIMP017Bma360_MicBF_BF_ZONE_5_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_6, TIMP017Bma360_MicBF_BF_ZONE_6_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_7, TIMP017Bma360_MicBF_BF_ZONE_7_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_8, TIMP017Bma360_MicBF_BF_ZONE_8_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_9, TIMP017Bma360_MicBF_BF_ZONE_9_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_10, TIMP017Bma360_MicBF_BF_ZONE_10_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_10.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_11, TIMP017Bma360_MicBF_BF_ZONE_11_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_11.ToString().Length);
            // Counting appends from zero, the mode is entry 0, zone N is entry N and zone N mute
            // is entry 12 + N. Zone 12 is therefore entry 12, and zone 12 mute is entry 24.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_12, TIMP017Bma360_MicBF_BF_ZONE_12_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_12.ToString().Length);
            //Zone 1-12 MUTE precalculated enhanced beamformer coefficients
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_1_MUTE, TIMP017Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_1_MUTE.ToString().Length);//Zone1-12
            // Each mute entry reads its own _MaxParameterSize field, not the one of the plain zone
            // with the same number, so the two sizes can differ without any change to this method.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_2_MUTE, TIMP017Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_2_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_3_MUTE, TIMP017Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_3_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_4_MUTE, TIMP017Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_4_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_5_MUTE, TIMP017Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_5_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_6_MUTE, TIMP017Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_6_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_7_MUTE, TIMP017Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_7_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_8_MUTE, TIMP017Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_8_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_9_MUTE, TIMP017Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_9_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_10_MUTE, TIMP017Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_10_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_11_MUTE, TIMP017Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_11_MUTE.ToString().Length);
            // Entry 24, the last converted value before the four values that are appended
            // directly.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_ZONE_12_MUTE, TIMP017Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize, TIMP017Bma360_MicBF_BF_ZONE_12_MUTE.ToString().Length);
            //MUTE ON or MUTE OFF ; Serial Number; PCB Number
            payload += TIMP017Bma360_MicBF_BF_MUTE_ON;
            // Like the mute-on line above it, this value skips ConvertNumberToString and gets no
            // size argument, so its text goes in at whatever length it has. If it is not a string,
            // concatenation uses its ToString() result, and a null value adds nothing at all.
            payload += TIMP017Bma360_MicBF_BF_MUTE_OFF;
            // Entry 27 in the append order. No fixed width is applied here, so a longer or shorter
            // value on this line shifts the character position of every value after it within the
            // payload string.
            payload += TIMP017Bma360_MicBF_BF_SER_NUMBER;
            // Entry 28, the last of the directly appended values; the beam width block starts at
            // entry 29.
            payload += TIMP017Bma360_MicBF_BF_PCB_NUMBER;
            //Beam Width
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1.ToString().Length);
            // Beam width entries occupy entries 29 to 40, with beam width N at entry 28 + N, so
            // this second one is entry 30.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11.ToString().Length);
            // Entry 40; talker height 1 follows at entry 41.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12.ToString().Length);
            //Talker Height
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1.ToString().Length);
            // Talker heights take entries 41 to 52, with height N at entry 40 + N. As for every
            // converted field, the third argument is recomputed from ToString() at call time, so
            // it follows the current value rather than any stored length.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11.ToString().Length);
            // Entry 52, closing the talker height block.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12.ToString().Length);
            //X region_1~12
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_1, TIMP017Bma360_MicBF_BF_X_1_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_1.ToString().Length);
            // The X and Y values go through the same ConvertNumberToString as the fields above.
            // Their ToString() length comes from the same culture-dependent text as the other
            // fields.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_2, TIMP017Bma360_MicBF_BF_X_2_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_2.ToString().Length);
            // X values take entries 53 to 64, with X N at entry 52 + N, so this third one is entry
            // 55.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_3, TIMP017Bma360_MicBF_BF_X_3_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_4, TIMP017Bma360_MicBF_BF_X_4_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_5, TIMP017Bma360_MicBF_BF_X_5_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_6, TIMP017Bma360_MicBF_BF_X_6_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_7, TIMP017Bma360_MicBF_BF_X_7_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_8, TIMP017Bma360_MicBF_BF_X_8_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_9, TIMP017Bma360_MicBF_BF_X_9_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_10, TIMP017Bma360_MicBF_BF_X_10_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_10.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_11, TIMP017Bma360_MicBF_BF_X_11_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_11.ToString().Length);
            // Entry 64, the last X value. The Y block that follows uses the same twelve indexes in
            // the same order.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_X_12, TIMP017Bma360_MicBF_BF_X_12_MaxParameterSize, TIMP017Bma360_MicBF_BF_X_12.ToString().Length);
            //Y region_1~12
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_1, TIMP017Bma360_MicBF_BF_Y_1_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_1.ToString().Length);
            // Y values take entries 65 to 76, with Y N at entry 64 + N. Region N's X and Y are
            // therefore twelve entries apart; for example, X 2 is entry 54 and Y 2 is entry 66.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_2, TIMP017Bma360_MicBF_BF_Y_2_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_3, TIMP017Bma360_MicBF_BF_Y_3_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_4, TIMP017Bma360_MicBF_BF_Y_4_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_5, TIMP017Bma360_MicBF_BF_Y_5_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_6, TIMP017Bma360_MicBF_BF_Y_6_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_7, TIMP017Bma360_MicBF_BF_Y_7_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_8, TIMP017Bma360_MicBF_BF_Y_8_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_9, TIMP017Bma360_MicBF_BF_Y_9_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_10, TIMP017Bma360_MicBF_BF_Y_10_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_10.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_11, TIMP017Bma360_MicBF_BF_Y_11_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_11.ToString().Length);
            // Entry 76 and the final append, making 77 values in all, 73 of them through
            // ConvertNumberToString. Adding a field after this line lengthens the payload without
            // moving any earlier value.
            payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicBF_BF_Y_12, TIMP017Bma360_MicBF_BF_Y_12_MaxParameterSize, TIMP017Bma360_MicBF_BF_Y_12.ToString().Length);
        }
        #endregion
    }
}
