/*
 * Serializes the beam-forming message parameters of CTIMP014Bma360_MicBF into one text payload by
 * appending field after field in a fixed order. Most numeric fields go through
 * C1Packet.ConvertNumberToString, together with a per-field MaxParameterSize value and the length
 * of the value's own text. Four fields are concatenated directly. The fields, size limits and
 * property-change support are defined in other parts of this partial class. This part only reads
 * them, so the payload reflects whatever values they hold at the moment of the call.
 */
namespace EPATimpProtocol_V8
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
using PelreTix;

        // **************************************************************************************************
        //
        // DESCRIPTION: Defines the TIMP BEAM FORMING message parameters
        //
        // **************************************************************************************************
        public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
        {
            /// <summary>
            /// Appends to payload instead of replacing it, so any text the caller passes in stays
            /// as a prefix and the fields follow directly after it; a null payload starts as empty,
            /// because C# string concatenation treats null as an empty string. The 77 fields are
            /// written in a fixed sequence: mode, twelve zone values, twelve zone mutes, four
            /// directly appended fields, then twelve each of beam width, talker height, X and Y.
            /// This method adds no separator between calls, so each field's offset depends on the
            /// widths of all earlier fields. Being virtual, a derived class may replace this
            /// layout.
            /// </summary>
            public virtual void GetEPACommandPayload(ref string payload)
            {
                // Each converted field passes three arguments: the value, its MaxParameterSize
                // limit, and the character count of the value's default ToString text. For
                // example, a mode of 3 gives "3" with length 1, and a value of 120 gives length 3.
                // A negative value such as -5 counts its minus sign, giving length 2. How the
                // limit and the length shape the emitted text is decided inside
                // ConvertNumberToString.
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BF_MODE, TIMP014Bma360_MicBF_BF_BF_MODE_MaxParameterSize,TIMP014Bma360_MicBF_BF_BF_MODE.ToString().Length);
                // Zones 1 through 12 follow in ascending order, each with its own size limit.
                // Adding, removing or reordering a line here moves every later field in the
                // payload.
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_1, TIMP014Bma360_MicBF_BF_ZONE_1_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_1.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_2, TIMP014Bma360_MicBF_BF_ZONE_2_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_2.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_3, TIMP014Bma360_MicBF_BF_ZONE_3_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_3.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_4, TIMP014Bma360_MicBF_BF_ZONE_4_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_4.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_5, TIMP014Bma360_MicBF_BF_ZONE_5_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_5.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_6, TIMP014Bma360_MicBF_BF_ZONE_6_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_6.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_7, TIMP014Bma360_MicBF_BF_ZONE_7_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_7.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_8, TIMP014Bma360_MicBF_BF_ZONE_8_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_8.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_9, TIMP014Bma360_MicBF_BF_ZONE_9_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_9.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_10, TIMP014Bma360_MicBF_BF_ZONE_10_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_10.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_11, TIMP014Bma360_MicBF_BF_ZONE_11_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_11.ToString().Length);
                // Zone 12 is the last zone value, and the mute block begins right after it with
                // nothing between them, so the boundary is known only by counting fields.
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_12, TIMP014Bma360_MicBF_BF_ZONE_12_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_12.ToString().Length);
                // The twelve per-zone mute values come after all twelve zone values instead of
                // being interleaved with them. They follow ascending zone order again and use the
                // same conversion call with their own size limits.
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_1_MUTE, TIMP014Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_1_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_2_MUTE, TIMP014Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_2_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_3_MUTE, TIMP014Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_3_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_4_MUTE, TIMP014Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_4_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_5_MUTE, TIMP014Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_5_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_6_MUTE, TIMP014Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_6_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_7_MUTE, TIMP014Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_7_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_8_MUTE, TIMP014Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_8_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_9_MUTE, TIMP014Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_9_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_10_MUTE, TIMP014Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_10_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_11_MUTE, TIMP014Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_11_MUTE.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_ZONE_12_MUTE, TIMP014Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize,TIMP014Bma360_MicBF_BF_ZONE_12_MUTE.ToString().Length);
                // These four fields skip ConvertNumberToString. Each is concatenated as it is
                // through its string form, with no MaxParameterSize applied here, so its part of
                // the payload is exactly as long as that text. A change in its length shifts the
                // position of every field after it.
                payload += (TIMP014Bma360_MicBF_BF_MUTE_ON);
                payload += (TIMP014Bma360_MicBF_BF_MUTE_OFF);
                // The serial and PCB numbers are appended the same unconverted way, serial first.
                // They sit between the mute-on/mute-off pair and the beam-width block.
                payload += (TIMP014Bma360_MicBF_BF_SER_NUMBER);
                payload += (TIMP014Bma360_MicBF_BF_PCB_NUMBER);
                // Beam widths for zones 1 through 12 start the second half of the payload and
                // reuse the converted pattern, each paired with its own BEAM_WIDTH
                // MaxParameterSize constant.
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize,TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12.ToString().Length);
                // Talker heights for zones 1 through 12 follow the beam widths in the same
                // ascending order. Each value's text length is measured at call time, so a height
                // whose text is 1500 passes a length argument of 4.
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10.ToString().Length);
                payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize,TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12.ToString().Length);
              // X values for zones 1 through 12 follow the talker heights. A value of 0 yields the
              // text "0" and a length argument of 1, so zero still goes through the conversion and
              // is not skipped.
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_1, TIMP014Bma360_MicBF_BF_X_1_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_1.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_2, TIMP014Bma360_MicBF_BF_X_2_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_2.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_3, TIMP014Bma360_MicBF_BF_X_3_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_3.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_4, TIMP014Bma360_MicBF_BF_X_4_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_4.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_5, TIMP014Bma360_MicBF_BF_X_5_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_5.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_6, TIMP014Bma360_MicBF_BF_X_6_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_6.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_7, TIMP014Bma360_MicBF_BF_X_7_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_7.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_8, TIMP014Bma360_MicBF_BF_X_8_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_8.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_9, TIMP014Bma360_MicBF_BF_X_9_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_9.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_10, TIMP014Bma360_MicBF_BF_X_10_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_10.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_11, TIMP014Bma360_MicBF_BF_X_11_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_11.ToString().Length);
              // X of zone 12 is followed directly by Y of zone 1, so the X and Y blocks are told
              // apart only by position in the sequence.
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_X_12, TIMP014Bma360_MicBF_BF_X_12_MaxParameterSize,TIMP014Bma360_MicBF_BF_X_12.ToString().Length);
              // Y values for zones 1 through 12 close the payload, each converted with its own
              // size limit.
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_1, TIMP014Bma360_MicBF_BF_Y_1_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_1.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_2, TIMP014Bma360_MicBF_BF_Y_2_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_2.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_3, TIMP014Bma360_MicBF_BF_Y_3_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_3.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_4, TIMP014Bma360_MicBF_BF_Y_4_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_4.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_5, TIMP014Bma360_MicBF_BF_Y_5_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_5.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_6, TIMP014Bma360_MicBF_BF_Y_6_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_6.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_7, TIMP014Bma360_MicBF_BF_Y_7_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_7.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_8, TIMP014Bma360_MicBF_BF_Y_8_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_8.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_9, TIMP014Bma360_MicBF_BF_Y_9_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_9.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_10, TIMP014Bma360_MicBF_BF_Y_10_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_10.ToString().Length);
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_11, TIMP014Bma360_MicBF_BF_Y_11_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_11.ToString().Length);
              // When this line returns, payload holds the caller's original text followed by all
              // 77 fields. Nothing here sends the text or adds a length, header or checksum, so
              // any framing must happen in the caller.
              payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBF_BF_Y_12, TIMP014Bma360_MicBF_BF_Y_12_MaxParameterSize,TIMP014Bma360_MicBF_BF_Y_12.ToString().Length);
            }
        }
}
