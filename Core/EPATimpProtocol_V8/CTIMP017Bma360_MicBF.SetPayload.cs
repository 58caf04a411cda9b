/*
 * Decodes a fixed-layout text payload into this class's beamforming properties, and provides range
 * checks for several of those values. SetEPACommandPayload walks one running offset through the
 * payload in a fixed order. Most fields are read through C1Packet.ConvertStringToNumber, and four
 * text fields are cut out at fixed widths. Because every field starts where the previous one
 * ended, the order of reads is the wire layout itself. The protected IsValid methods each test one
 * candidate value against a fixed range or length limit. SetSendNotification only stores a flag in
 * _SendNotification.
 */
using System;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Set EPA Command Payload Byte Array to set exported variables
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Single cursor into the payload string, shared by every read below; it starts at the
            // first character and is passed by ref so each numeric read can move it past the field
            // it consumed.
            int nOffsetPayloadPointer = 0;

            // The mode is the first field, so the payload must begin with it. The converter takes
            // the current offset and this field's maximum size, and the result is narrowed to a
            // byte. Convert.ToByte throws OverflowException if the number lies outside 0 to 255.
            // Moving this line or any line below shifts where every later field is read from.
            TIMP017Bma360_MicBF_BF_BF_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BF_MODE_MaxParameterSize));

            // Twelve zone bytes follow the mode, read strictly in order 1 to 12. Each read
            // continues from the offset the previous one left behind, and each is bounded by its
            // own _MaxParameterSize constant.
            TIMP017Bma360_MicBF_BF_ZONE_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_1_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_2_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_3_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_4_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_5_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_6_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_7 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_7_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_8 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_8_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_9 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_9_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_10 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_10_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_11 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_11_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_12 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_12_MaxParameterSize));

            // Twelve zone mute bytes follow the last zone value. They use the same byte conversion
            // and the same shared offset, so their position depends on the sizes of all fields
            // read before them.
            TIMP017Bma360_MicBF_BF_ZONE_1_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_2_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_3_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_4_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_5_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_6_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_7_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_8_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_9_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_10_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_11_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_ZONE_12_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize));

            // First fixed-width text field: exactly 200 characters are taken from the current
            // offset, and NUL characters are then stripped from both ends. For example, "ABC"
            // followed by 197 NULs becomes "ABC". String.Substring throws
            // ArgumentOutOfRangeException if fewer than 200 characters remain, so a short payload
            // stops decoding here.
            TIMP017Bma360_MicBF_BF_MUTE_ON = payload.Substring(nOffsetPayloadPointer, 200).Trim('\0');

            // The text fields are not read through the converter, so the offset has to be advanced
            // by hand. The step equals the Substring width, so the next field starts right after
            // this one, whatever its trimmed length.
            nOffsetPayloadPointer += 200;

            // Second 200-character NUL-padded text field, read from the position left after the
            // first.
            TIMP017Bma360_MicBF_BF_MUTE_OFF = payload.Substring(nOffsetPayloadPointer, 200).Trim('\0');

            // Advance past the second text field. The two text fields together move the offset by
            // 400 characters.
            nOffsetPayloadPointer += 200;

            // 13-character NUL-padded text field; for example, an 8-character value arrives with 5
            // trailing NULs, and Trim removes them.
            TIMP017Bma360_MicBF_BF_SER_NUMBER = payload.Substring(nOffsetPayloadPointer, 13).Trim('\0');

            // Advance by the same width as the Substring above. If the offset was p before the
            // first text field, it is p + 413 here.
            nOffsetPayloadPointer += 13;

            // Second 13-character text field, cut and trimmed the same way.
            TIMP017Bma360_MicBF_BF_PCB_NUMBER = payload.Substring(nOffsetPayloadPointer, 13).Trim('\0');

            // After this step the four text fields have moved the offset by 200 + 200 + 13 + 13 =
            // 426 characters, and numeric decoding resumes.
            nOffsetPayloadPointer += 13;

            // Twelve beam width bytes, in order 1 to 12, read through the converter again, so the
            // offset is once more advanced by the reads themselves.
            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize));

            // Twelve talker height bytes follow the beam widths. They use the same byte narrowing,
            // so a value above 255 throws as well.
            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize));

            TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize));

            // The X values are assigned straight from the converter with no Convert.ToByte, so
            // they keep the converter's result type and are not limited to 0 to 255.
            TIMP017Bma360_MicBF_BF_X_1 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_1_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_2 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_2_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_3 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_3_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_4 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_4_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_5 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_5_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_6 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_6_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_7 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_7_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_8 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_8_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_9 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_9_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_10 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_10_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_11 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_11_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_X_12 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_X_12_MaxParameterSize);

            // Twelve Y values follow the twelve X values and are likewise stored without
            // narrowing.
            TIMP017Bma360_MicBF_BF_Y_1 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_1_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_2 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_2_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_3 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_3_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_4 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_4_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_5 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_5_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_6 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_6_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_7 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_7_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_8 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_8_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_9 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_9_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_10 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_10_MaxParameterSize);

            TIMP017Bma360_MicBF_BF_Y_11 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_11_MaxParameterSize);

            // Last field read. Any characters after it are ignored, and the method returns nothing
            // about how far it got. An exception part way through leaves the properties already
            // assigned holding their new values.
            TIMP017Bma360_MicBF_BF_Y_12 = C1Packet.ConvertStringToNumber(payload, ref nOffsetPayloadPointer, TIMP017Bma360_MicBF_BF_Y_12_MaxParameterSize);

        }
        /// <summary>
        /// Update Interface for sending notification to subscriber
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Only records the flag. The default argument means a call with no arguments sets
            // _SendNotification to true.
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts mode values 1, 2, 3 and 4 and rejects everything else. For example, 0 and 5
        /// return false, and 3 returns true.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_BF_MODE(byte timp017bma360_micbf_bf_bf_mode)
        {
            // The result starts as true, so each test below can only clear it.
            bool IsItValid = true;
            
            // Range gate: any value below 1 or above 4 is rejected here, and the else branch is
            // not reached.
            if ((timp017bma360_micbf_bf_bf_mode < 1) || (timp017bma360_micbf_bf_bf_mode > 4))
            {                           
                IsItValid = false;
            }
            else
            {
                // For each in-range value from 1 to 4, this second test leaves the flag true, so
                // the range gate alone decides the result.
                if ((timp017bma360_micbf_bf_bf_mode - 1) % 1 != 0 && timp017bma360_micbf_bf_bf_mode != 4)
                {
                    IsItValid = false;             
                }
            }
            // Single exit, returning the flag as the branches above left it.
            return IsItValid;
        }

        /// <summary>
        /// Accepts zone values 0, 1 and 2. For example, 2 returns true, and 3 through 255 return
        /// false.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_1(byte timp017bma360_micbf_bf_zone_1)
        {
            // Starts true; only a failed test below clears it.
            bool IsItValid = true;
            
            // A byte is never below 0, so in practice this rejects exactly the values 3 through
            // 255.
            if ((timp017bma360_micbf_bf_zone_1 < 0) || (timp017bma360_micbf_bf_zone_1 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                // For 0, 1 and 2 this test never clears the flag, so the result follows the range
                // check alone.
                if (timp017bma360_micbf_bf_zone_1 % 1 != 0 && timp017bma360_micbf_bf_zone_1 != 2)
                {
                    IsItValid = false;             
                }
            }
            // Returns the flag as left by the range test.
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule as zone 1, applied to zone 2. A value of 1 passes and 4 fails.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_2(byte timp017bma360_micbf_bf_zone_2)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_2 < 0) || (timp017bma360_micbf_bf_zone_2 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_2 % 1 != 0 && timp017bma360_micbf_bf_zone_2 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 3.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_3(byte timp017bma360_micbf_bf_zone_3)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_3 < 0) || (timp017bma360_micbf_bf_zone_3 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_3 % 1 != 0 && timp017bma360_micbf_bf_zone_3 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 4. For example, 0 returns true.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_4(byte timp017bma360_micbf_bf_zone_4)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_4 < 0) || (timp017bma360_micbf_bf_zone_4 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_4 % 1 != 0 && timp017bma360_micbf_bf_zone_4 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 5.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_5(byte timp017bma360_micbf_bf_zone_5)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_5 < 0) || (timp017bma360_micbf_bf_zone_5 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_5 % 1 != 0 && timp017bma360_micbf_bf_zone_5 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 6. A value of 255 fails the upper bound.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_6(byte timp017bma360_micbf_bf_zone_6)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_6 < 0) || (timp017bma360_micbf_bf_zone_6 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_6 % 1 != 0 && timp017bma360_micbf_bf_zone_6 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 7.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_7(byte timp017bma360_micbf_bf_zone_7)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_7 < 0) || (timp017bma360_micbf_bf_zone_7 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_7 % 1 != 0 && timp017bma360_micbf_bf_zone_7 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 8.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_8(byte timp017bma360_micbf_bf_zone_8)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_8 < 0) || (timp017bma360_micbf_bf_zone_8 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_8 % 1 != 0 && timp017bma360_micbf_bf_zone_8 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 9.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_9(byte timp017bma360_micbf_bf_zone_9)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_9 < 0) || (timp017bma360_micbf_bf_zone_9 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_9 % 1 != 0 && timp017bma360_micbf_bf_zone_9 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 10. For example, 2 returns true and 3 returns false.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_10(byte timp017bma360_micbf_bf_zone_10)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_10 < 0) || (timp017bma360_micbf_bf_zone_10 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_10 % 1 != 0 && timp017bma360_micbf_bf_zone_10 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 11.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_11(byte timp017bma360_micbf_bf_zone_11)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_11 < 0) || (timp017bma360_micbf_bf_zone_11 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_11 % 1 != 0 && timp017bma360_micbf_bf_zone_11 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to zone 12, the last zone value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_12(byte timp017bma360_micbf_bf_zone_12)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_12 < 0) || (timp017bma360_micbf_bf_zone_12 > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_12 % 1 != 0 && timp017bma360_micbf_bf_zone_12 != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Zone mute values share the zone rule: 0, 1 and 2 pass, and anything from 3 up fails. For
        /// example, 1 returns true.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_1_MUTE(byte timp017bma360_micbf_bf_zone_1_mute)
        {
            bool IsItValid = true;
            
            // Rejects any mute value above 2; the else branch below then cannot change the outcome
            // for 0 to 2.
            if ((timp017bma360_micbf_bf_zone_1_mute < 0) || (timp017bma360_micbf_bf_zone_1_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_1_mute % 1 != 0 && timp017bma360_micbf_bf_zone_1_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            // Returns true only when the range test did not clear the flag.
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 2 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_2_MUTE(byte timp017bma360_micbf_bf_zone_2_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_2_mute < 0) || (timp017bma360_micbf_bf_zone_2_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_2_mute % 1 != 0 && timp017bma360_micbf_bf_zone_2_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 3 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_3_MUTE(byte timp017bma360_micbf_bf_zone_3_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_3_mute < 0) || (timp017bma360_micbf_bf_zone_3_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_3_mute % 1 != 0 && timp017bma360_micbf_bf_zone_3_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 4 mute value. For example, 3 returns false.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_4_MUTE(byte timp017bma360_micbf_bf_zone_4_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_4_mute < 0) || (timp017bma360_micbf_bf_zone_4_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_4_mute % 1 != 0 && timp017bma360_micbf_bf_zone_4_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 5 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_5_MUTE(byte timp017bma360_micbf_bf_zone_5_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_5_mute < 0) || (timp017bma360_micbf_bf_zone_5_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_5_mute % 1 != 0 && timp017bma360_micbf_bf_zone_5_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 6 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_6_MUTE(byte timp017bma360_micbf_bf_zone_6_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_6_mute < 0) || (timp017bma360_micbf_bf_zone_6_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_6_mute % 1 != 0 && timp017bma360_micbf_bf_zone_6_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 7 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_7_MUTE(byte timp017bma360_micbf_bf_zone_7_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_7_mute < 0) || (timp017bma360_micbf_bf_zone_7_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_7_mute % 1 != 0 && timp017bma360_micbf_bf_zone_7_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 8 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_8_MUTE(byte timp017bma360_micbf_bf_zone_8_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_8_mute < 0) || (timp017bma360_micbf_bf_zone_8_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_8_mute % 1 != 0 && timp017bma360_micbf_bf_zone_8_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 9 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_9_MUTE(byte timp017bma360_micbf_bf_zone_9_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_9_mute < 0) || (timp017bma360_micbf_bf_zone_9_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_9_mute % 1 != 0 && timp017bma360_micbf_bf_zone_9_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 10 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_10_MUTE(byte timp017bma360_micbf_bf_zone_10_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_10_mute < 0) || (timp017bma360_micbf_bf_zone_10_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_10_mute % 1 != 0 && timp017bma360_micbf_bf_zone_10_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 11 mute value.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_11_MUTE(byte timp017bma360_micbf_bf_zone_11_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_11_mute < 0) || (timp017bma360_micbf_bf_zone_11_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_11_mute % 1 != 0 && timp017bma360_micbf_bf_zone_11_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 0-to-2 rule, applied to the zone 12 mute value, the last of the byte checks.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_ZONE_12_MUTE(byte timp017bma360_micbf_bf_zone_12_mute)
        {
            bool IsItValid = true;
            
            if ((timp017bma360_micbf_bf_zone_12_mute < 0) || (timp017bma360_micbf_bf_zone_12_mute > 2))
            {                           
                IsItValid = false;
            }
            else
            {
                if (timp017bma360_micbf_bf_zone_12_mute % 1 != 0 && timp017bma360_micbf_bf_zone_12_mute != 2)
                {
                    IsItValid = false;             
                }
            }
            return IsItValid;
        }

        /// <summary>
        /// Accepts any non-null string of at most 200 characters, including the empty string. A
        /// value decoded by SetEPACommandPayload always fits, because it comes from a 200-character
        /// Substring that Trim can only shorten.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_MUTE_ON(string timp017bma360_micbf_bf_mute_on)
        {
            bool IsItValid = true;
            
            // The null test comes first, so the Length reads after it never run on a null
            // reference; a 201-character string fails the last test.
            if ((timp017bma360_micbf_bf_mute_on == null) || (timp017bma360_micbf_bf_mute_on.Length < 0) || (timp017bma360_micbf_bf_mute_on.Length > 200))
            {                           
                IsItValid = false;
            }
            // True unless one of the tests above cleared the flag.
            return IsItValid;
        }

        /// <summary>
        /// Same rule as the first 200-character text field: null fails, and lengths 0 to 200 pass.
        /// For example, a 200-character value passes and a 201-character value fails.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_MUTE_OFF(string timp017bma360_micbf_bf_mute_off)
        {
            bool IsItValid = true;
            
            // The null check short-circuits the || chain before Length is read.
            if ((timp017bma360_micbf_bf_mute_off == null) || (timp017bma360_micbf_bf_mute_off.Length < 0) || (timp017bma360_micbf_bf_mute_off.Length > 200))
            {                           
                IsItValid = false;
            }
            return IsItValid;
        }

        /// <summary>
        /// Limit of 13 characters, which matches the width SetEPACommandPayload cuts for this
        /// field. A 13-character string passes, and a 14-character string or null fails.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_SER_NUMBER(string timp017bma360_micbf_bf_ser_number)
        {
            bool IsItValid = true;
            
            // Null is rejected before Length is read; the empty string passes.
            if ((timp017bma360_micbf_bf_ser_number == null) || (timp017bma360_micbf_bf_ser_number.Length < 0) || (timp017bma360_micbf_bf_ser_number.Length > 13))
            {                           
                IsItValid = false;
            }
            return IsItValid;
        }

        /// <summary>
        /// Same 13-character limit as the previous text field, matching the width cut during
        /// decoding. For example, an empty string returns true.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicBF_BF_PCB_NUMBER(string timp017bma360_micbf_bf_pcb_number)
        {
            bool IsItValid = true;
            
            // The tests run left to right, and the first true one stops the chain and clears the
            // flag.
            if ((timp017bma360_micbf_bf_pcb_number == null) || (timp017bma360_micbf_bf_pcb_number.Length < 0) || (timp017bma360_micbf_bf_pcb_number.Length > 13))
            {                           
                IsItValid = false;
            }
            return IsItValid;
        }

    }
} //namespace EPATimpProtocol_V8 
