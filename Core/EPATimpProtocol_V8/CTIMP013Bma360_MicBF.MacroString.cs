/*
 * Turns the beamformer settings stored on this partial class into text for a device protocol, in
 * three separate ways that do not call one another. GetEPAMacroString picks one setting by
 * sub-block and parameter number and writes it after a caller-supplied prefix. GetEPAPayloadLength
 * adds up the maximum sizes declared for the whole block. GetEPACommandPayload appends every
 * setting, in a fixed order, to a string the caller passes in. The methods keep no state of their
 * own and only read fields and size constants declared elsewhere in the class, so adding a setting
 * means updating the switch, the size sum and the append sequence to keep them in step.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public partial class CTIMP013Bma360_MicBF : INotifyPropertyChanged
	{
		/// <summary>
		/// Looks up one setting by its address and returns it through the ref parameter as
		/// "prefix,value"; the sub-block and parameter numbers do not appear in the result. For
		/// example, with prefix "P", sub-block 8, parameter 30 and BF_BEAM_WIDTH_1 equal to 45,
		/// macrostring becomes "P,45". An address with no match leaves an empty string, not null,
		/// so callers can test for empty to detect a parameter this lookup does not serve.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Reset first, so the early return and every unmatched case hand back an empty string
			// instead of whatever text the caller passed in.
			macrostring = string.Empty;
			string s = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 8 is served; for any other sub-block the result stays empty, e.g.
			// sub-block 7 with parameter 1 gives "".
			if (subBlockNumber != 8)
				return;
			// Parameter numbers run in groups: 1 is the mode, 2–13 the twelve zones, 14–25 the
			// twelve zone mutes, and 26 and 27 the mute on and off values. After that come 30–41
			// beam widths, 42–53 talker heights, 54–65 X and 66–77 Y, one per zone in zone order.
			// Numbers 0, 28, 29 and anything above 77 have no case and fall to default.
			switch(parameterNumber)
			{
				case 1:
					// Every case uses the same "{0},{1}" pattern, so the value's own ToString
					// decides its text; a change to the separator or layout has to be repeated in
					// each case.
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_BF_MODE);
				break;
				case 2:
					// Zones: zone n is parameter n + 1, so parameter 2 reads zone 1 and parameter
					// 13 reads zone 12.
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_ZONE_1);
				break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_ZONE_2);
				break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_ZONE_3);
				break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_ZONE_4);
				break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_ZONE_5);
				break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_ZONE_6);
				break;
				case 8:
					// From zone 7 on, the field names drop the class-name prefix that zones 1–6
					// carry, and the lookup handles both naming forms the same way.
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_7);
				break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_8);
				break;
				case 10:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_9);
				break;
				case 11:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_10);
				break;
				case 12:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_11);
				break;
				case 13:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_12);
				break;
				case 14:
					// Zone mutes: zone n is parameter 13 + n, so parameter 20 reads
					// BF_ZONE_7_MUTE.
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_1_MUTE);
				break;
				case 15:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_2_MUTE);
				break;
				case 16:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_3_MUTE);
				break;
				case 17:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_4_MUTE);
				break;
				case 18:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_5_MUTE);
				break;
				case 19:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_6_MUTE);
				break;
				case 20:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_7_MUTE);
				break;
				case 21:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_8_MUTE);
				break;
				case 22:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_9_MUTE);
				break;
				case 23:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_10_MUTE);
				break;
				case 24:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_11_MUTE);
				break;
				case 25:
					macrostring = string.Format("{0},{1}", prefix, BF_ZONE_12_MUTE);
				break;
				case 26:
					// Parameters 26 and 27 are single whole-block values rather than per-zone
					// ones. They are the last entries before the unserved numbers 28 and 29.
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_MUTE_ON);
				break;
				case 27:
					macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicBF_BF_MUTE_OFF);
				break;
				case 30:
					// Beam widths start at 30, so zone n is parameter 29 + n; parameter 41 reads
					// BF_BEAM_WIDTH_12.
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_1);
				break;
				case 31:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_2);
				break;
				case 32:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_3);
				break;
				case 33:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_4);
				break;
				case 34:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_5);
				break;
				case 35:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_6);
				break;
				case 36:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_7);
				break;
				case 37:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_8);
				break;
				case 38:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_9);
				break;
				case 39:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_10);
				break;
				case 40:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_11);
				break;
				case 41:
					macrostring = string.Format("{0},{1}", prefix, BF_BEAM_WIDTH_12);
				break;
				case 42:
					// Talker heights: zone n is parameter 41 + n, e.g. 47 − 41 = 6 selects
					// BF_TALKER_HEIGHT_6.
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_1);
				break;
				case 43:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_2);
				break;
				case 44:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_3);
				break;
				case 45:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_4);
				break;
				case 46:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_5);
				break;
				case 47:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_6);
				break;
				case 48:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_7);
				break;
				case 49:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_8);
				break;
				case 50:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_9);
				break;
				case 51:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_10);
				break;
				case 52:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_11);
				break;
				case 53:
					macrostring = string.Format("{0},{1}", prefix, BF_TALKER_HEIGHT_12);
				break;
				case 54:
					// X values: zone n is parameter 53 + n, e.g. 60 selects BF_X_7.
					macrostring = string.Format("{0},{1}", prefix, BF_X_1);
				break;
				case 55:
					macrostring = string.Format("{0},{1}", prefix, BF_X_2);
				break;
				case 56:
					macrostring = string.Format("{0},{1}", prefix, BF_X_3);
				break;
				case 57:
					macrostring = string.Format("{0},{1}", prefix, BF_X_4);
				break;
				case 58:
					macrostring = string.Format("{0},{1}", prefix, BF_X_5);
				break;
				case 59:
					macrostring = string.Format("{0},{1}", prefix, BF_X_6);
				break;
				case 60:
					macrostring = string.Format("{0},{1}", prefix, BF_X_7);
				break;
				case 61:
					macrostring = string.Format("{0},{1}", prefix, BF_X_8);
				break;
				case 62:
					macrostring = string.Format("{0},{1}", prefix, BF_X_9);
				break;
				case 63:
					macrostring = string.Format("{0},{1}", prefix, BF_X_10);
				break;
				case 64:
					macrostring = string.Format("{0},{1}", prefix, BF_X_11);
				break;
				case 65:
					macrostring = string.Format("{0},{1}", prefix, BF_X_12);
				break;
				case 66:
					// Y values: zone n is parameter 65 + n; 77, the highest number handled,
					// selects BF_Y_12.
					macrostring = string.Format("{0},{1}", prefix, BF_Y_1);
				break;
				case 67:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_2);
				break;
				case 68:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_3);
				break;
				case 69:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_4);
				break;
				case 70:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_5);
				break;
				case 71:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_6);
				break;
				case 72:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_7);
				break;
				case 73:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_8);
				break;
				case 74:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_9);
				break;
				case 75:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_10);
				break;
				case 76:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_11);
				break;
				case 77:
					macrostring = string.Format("{0},{1}", prefix, BF_Y_12);
				break;
				// Unmatched numbers keep the empty string set at the top, and no exception is
				// raised.
				default: 
					break;
			}
		}
		/// <summary>
		/// Reports the size of the whole block as a decimal string through the ref parameter,
		/// replacing whatever it held before. The value is the sum of each field's declared maximum
		/// size, not the length of a payload actually built, so it does not change with the current
		/// setting values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums 78 size terms: mode, twelve zones, twelve zone mutes, mute on and off,
			// SER_NUMBER, PCB_NUMBER, twelve each of beam width, talker height, X and Y, and
			// finally ID. The arithmetic is uint, so in the default unchecked context a total
			// above uint.MaxValue would wrap rather than throw.
			uint MacroPayloadLength = TIMP013Bma360_MicBF_BF_BF_MODE_MaxParameterSize + TIMP013Bma360_MicBF_BF_ZONE_1_MaxParameterSize + TIMP013Bma360_MicBF_BF_ZONE_2_MaxParameterSize + TIMP013Bma360_MicBF_BF_ZONE_3_MaxParameterSize + TIMP013Bma360_MicBF_BF_ZONE_4_MaxParameterSize + TIMP013Bma360_MicBF_BF_ZONE_5_MaxParameterSize + TIMP013Bma360_MicBF_BF_ZONE_6_MaxParameterSize + BF_ZONE_7_MaxParameterSize + BF_ZONE_8_MaxParameterSize + BF_ZONE_9_MaxParameterSize + BF_ZONE_10_MaxParameterSize + BF_ZONE_11_MaxParameterSize + BF_ZONE_12_MaxParameterSize + BF_ZONE_1_MUTE_MaxParameterSize + BF_ZONE_2_MUTE_MaxParameterSize + BF_ZONE_3_MUTE_MaxParameterSize + BF_ZONE_4_MUTE_MaxParameterSize + BF_ZONE_5_MUTE_MaxParameterSize + BF_ZONE_6_MUTE_MaxParameterSize + BF_ZONE_7_MUTE_MaxParameterSize + BF_ZONE_8_MUTE_MaxParameterSize + BF_ZONE_9_MUTE_MaxParameterSize + BF_ZONE_10_MUTE_MaxParameterSize + BF_ZONE_11_MUTE_MaxParameterSize + BF_ZONE_12_MUTE_MaxParameterSize + TIMP013Bma360_MicBF_BF_MUTE_ON_MaxParameterSize + TIMP013Bma360_MicBF_BF_MUTE_OFF_MaxParameterSize + TIMP013Bma360_MicBF_BF_SER_NUMBER_MaxParameterSize + TIMP013Bma360_MicBF_BF_PCB_NUMBER_MaxParameterSize + BF_BEAM_WIDTH_1_MaxParameterSize + BF_BEAM_WIDTH_2_MaxParameterSize + BF_BEAM_WIDTH_3_MaxParameterSize + BF_BEAM_WIDTH_4_MaxParameterSize + BF_BEAM_WIDTH_5_MaxParameterSize + BF_BEAM_WIDTH_6_MaxParameterSize + BF_BEAM_WIDTH_7_MaxParameterSize + BF_BEAM_WIDTH_8_MaxParameterSize + BF_BEAM_WIDTH_9_MaxParameterSize + BF_BEAM_WIDTH_10_MaxParameterSize + BF_BEAM_WIDTH_11_MaxParameterSize + BF_BEAM_WIDTH_12_MaxParameterSize + BF_TALKER_HEIGHT_1_MaxParameterSize + BF_TALKER_HEIGHT_2_MaxParameterSize + BF_TALKER_HEIGHT_3_MaxParameterSize + BF_TALKER_HEIGHT_4_MaxParameterSize + BF_TALKER_HEIGHT_5_MaxParameterSize + BF_TALKER_HEIGHT_6_MaxParameterSize + BF_TALKER_HEIGHT_7_MaxParameterSize + BF_TALKER_HEIGHT_8_MaxParameterSize + BF_TALKER_HEIGHT_9_MaxParameterSize + BF_TALKER_HEIGHT_10_MaxParameterSize + BF_TALKER_HEIGHT_11_MaxParameterSize + BF_TALKER_HEIGHT_12_MaxParameterSize + BF_X_1_MaxParameterSize + BF_X_2_MaxParameterSize + BF_X_3_MaxParameterSize + BF_X_4_MaxParameterSize + BF_X_5_MaxParameterSize + BF_X_6_MaxParameterSize + BF_X_7_MaxParameterSize + BF_X_8_MaxParameterSize + BF_X_9_MaxParameterSize + BF_X_10_MaxParameterSize + BF_X_11_MaxParameterSize + BF_X_12_MaxParameterSize + BF_Y_1_MaxParameterSize + BF_Y_2_MaxParameterSize + BF_Y_3_MaxParameterSize + BF_Y_4_MaxParameterSize + BF_Y_5_MaxParameterSize + BF_Y_6_MaxParameterSize + BF_Y_7_MaxParameterSize + BF_Y_8_MaxParameterSize + BF_Y_9_MaxParameterSize + BF_Y_10_MaxParameterSize + BF_Y_11_MaxParameterSize + BF_Y_12_MaxParameterSize + ID_MaxParameterSize;
			// "{0}" yields plain decimal digits with no padding or grouping, e.g. a total of 312
			// becomes "312".
			payloadLength=string.Format("{0}", MacroPayloadLength);
		}
		/// <summary>
		/// Adds every setting to the existing content of payload rather than replacing it, so a
		/// caller wanting only this block must start from an empty string. A null payload behaves
		/// like an empty one under C# string concatenation. The order is mode, zones 1–12, zone
		/// mutes 1–12, mute on and off, SER_NUMBER, PCB_NUMBER, and then beam widths, talker
		/// heights, X and Y for zones 1–12. Anything that reads the block by position depends on
		/// this order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each numeric field is passed to C1Packet.ConvertNumberToString along with its
			// declared maximum size and the character count of its current decimal text. For
			// example, a value of 7 passes length 1 and 120 passes length 3. The length is
			// recomputed on every call, so it always matches the live value.
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_BF_MODE, TIMP013Bma360_MicBF_BF_BF_MODE_MaxParameterSize, TIMP013Bma360_MicBF_BF_BF_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_ZONE_1, TIMP013Bma360_MicBF_BF_ZONE_1_MaxParameterSize, TIMP013Bma360_MicBF_BF_ZONE_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_ZONE_2, TIMP013Bma360_MicBF_BF_ZONE_2_MaxParameterSize, TIMP013Bma360_MicBF_BF_ZONE_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_ZONE_3, TIMP013Bma360_MicBF_BF_ZONE_3_MaxParameterSize, TIMP013Bma360_MicBF_BF_ZONE_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_ZONE_4, TIMP013Bma360_MicBF_BF_ZONE_4_MaxParameterSize, TIMP013Bma360_MicBF_BF_ZONE_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_ZONE_5, TIMP013Bma360_MicBF_BF_ZONE_5_MaxParameterSize, TIMP013Bma360_MicBF_BF_ZONE_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicBF_BF_ZONE_6, TIMP013Bma360_MicBF_BF_ZONE_6_MaxParameterSize, TIMP013Bma360_MicBF_BF_ZONE_6.ToString().Length);
			// Zones 7–12 continue the same pattern as zones 1–6 despite their shorter field names,
			// and they keep the same zone order as the size terms in GetEPAPayloadLength.
			payload += C1Packet.ConvertNumberToString(BF_ZONE_7, BF_ZONE_7_MaxParameterSize, BF_ZONE_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_8, BF_ZONE_8_MaxParameterSize, BF_ZONE_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_9, BF_ZONE_9_MaxParameterSize, BF_ZONE_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_10, BF_ZONE_10_MaxParameterSize, BF_ZONE_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_11, BF_ZONE_11_MaxParameterSize, BF_ZONE_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_12, BF_ZONE_12_MaxParameterSize, BF_ZONE_12.ToString().Length);
			// Zone mutes follow directly after the twelve zone values, starting with zone 1.
			payload += C1Packet.ConvertNumberToString(BF_ZONE_1_MUTE, BF_ZONE_1_MUTE_MaxParameterSize, BF_ZONE_1_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_2_MUTE, BF_ZONE_2_MUTE_MaxParameterSize, BF_ZONE_2_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_3_MUTE, BF_ZONE_3_MUTE_MaxParameterSize, BF_ZONE_3_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_4_MUTE, BF_ZONE_4_MUTE_MaxParameterSize, BF_ZONE_4_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_5_MUTE, BF_ZONE_5_MUTE_MaxParameterSize, BF_ZONE_5_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_6_MUTE, BF_ZONE_6_MUTE_MaxParameterSize, BF_ZONE_6_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_7_MUTE, BF_ZONE_7_MUTE_MaxParameterSize, BF_ZONE_7_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_8_MUTE, BF_ZONE_8_MUTE_MaxParameterSize, BF_ZONE_8_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_9_MUTE, BF_ZONE_9_MUTE_MaxParameterSize, BF_ZONE_9_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_10_MUTE, BF_ZONE_10_MUTE_MaxParameterSize, BF_ZONE_10_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_11_MUTE, BF_ZONE_11_MUTE_MaxParameterSize, BF_ZONE_11_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_ZONE_12_MUTE, BF_ZONE_12_MUTE_MaxParameterSize, BF_ZONE_12_MUTE.ToString().Length);
			// These four fields are concatenated directly instead of going through
			// ConvertNumberToString. Each one enters as its own text at whatever length it has,
			// with no maximum-size argument involved.
			payload += TIMP013Bma360_MicBF_BF_MUTE_ON;
			payload += TIMP013Bma360_MicBF_BF_MUTE_OFF;
			payload += TIMP013Bma360_MicBF_BF_SER_NUMBER;
			payload += TIMP013Bma360_MicBF_BF_PCB_NUMBER;
			// Per-field conversion resumes here. From this point each group of twelve is appended
			// in zone order, beam widths first.
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_1, BF_BEAM_WIDTH_1_MaxParameterSize, BF_BEAM_WIDTH_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_2, BF_BEAM_WIDTH_2_MaxParameterSize, BF_BEAM_WIDTH_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_3, BF_BEAM_WIDTH_3_MaxParameterSize, BF_BEAM_WIDTH_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_4, BF_BEAM_WIDTH_4_MaxParameterSize, BF_BEAM_WIDTH_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_5, BF_BEAM_WIDTH_5_MaxParameterSize, BF_BEAM_WIDTH_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_6, BF_BEAM_WIDTH_6_MaxParameterSize, BF_BEAM_WIDTH_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_7, BF_BEAM_WIDTH_7_MaxParameterSize, BF_BEAM_WIDTH_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_8, BF_BEAM_WIDTH_8_MaxParameterSize, BF_BEAM_WIDTH_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_9, BF_BEAM_WIDTH_9_MaxParameterSize, BF_BEAM_WIDTH_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_10, BF_BEAM_WIDTH_10_MaxParameterSize, BF_BEAM_WIDTH_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_11, BF_BEAM_WIDTH_11_MaxParameterSize, BF_BEAM_WIDTH_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_BEAM_WIDTH_12, BF_BEAM_WIDTH_12_MaxParameterSize, BF_BEAM_WIDTH_12.ToString().Length);
			// Talker heights follow the twelve beam widths, zone 1 first, with the same conversion
			// arguments.
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_1, BF_TALKER_HEIGHT_1_MaxParameterSize, BF_TALKER_HEIGHT_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_2, BF_TALKER_HEIGHT_2_MaxParameterSize, BF_TALKER_HEIGHT_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_3, BF_TALKER_HEIGHT_3_MaxParameterSize, BF_TALKER_HEIGHT_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_4, BF_TALKER_HEIGHT_4_MaxParameterSize, BF_TALKER_HEIGHT_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_5, BF_TALKER_HEIGHT_5_MaxParameterSize, BF_TALKER_HEIGHT_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_6, BF_TALKER_HEIGHT_6_MaxParameterSize, BF_TALKER_HEIGHT_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_7, BF_TALKER_HEIGHT_7_MaxParameterSize, BF_TALKER_HEIGHT_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_8, BF_TALKER_HEIGHT_8_MaxParameterSize, BF_TALKER_HEIGHT_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_9, BF_TALKER_HEIGHT_9_MaxParameterSize, BF_TALKER_HEIGHT_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_10, BF_TALKER_HEIGHT_10_MaxParameterSize, BF_TALKER_HEIGHT_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_11, BF_TALKER_HEIGHT_11_MaxParameterSize, BF_TALKER_HEIGHT_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_TALKER_HEIGHT_12, BF_TALKER_HEIGHT_12_MaxParameterSize, BF_TALKER_HEIGHT_12.ToString().Length);
			// X values for zones 1–12 follow the talker heights.
			payload += C1Packet.ConvertNumberToString(BF_X_1, BF_X_1_MaxParameterSize, BF_X_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_2, BF_X_2_MaxParameterSize, BF_X_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_3, BF_X_3_MaxParameterSize, BF_X_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_4, BF_X_4_MaxParameterSize, BF_X_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_5, BF_X_5_MaxParameterSize, BF_X_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_6, BF_X_6_MaxParameterSize, BF_X_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_7, BF_X_7_MaxParameterSize, BF_X_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_8, BF_X_8_MaxParameterSize, BF_X_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_9, BF_X_9_MaxParameterSize, BF_X_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_10, BF_X_10_MaxParameterSize, BF_X_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_11, BF_X_11_MaxParameterSize, BF_X_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_X_12, BF_X_12_MaxParameterSize, BF_X_12.ToString().Length);
			// Y values for zones 1–12 close the sequence.
			payload += C1Packet.ConvertNumberToString(BF_Y_1, BF_Y_1_MaxParameterSize, BF_Y_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_2, BF_Y_2_MaxParameterSize, BF_Y_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_3, BF_Y_3_MaxParameterSize, BF_Y_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_4, BF_Y_4_MaxParameterSize, BF_Y_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_5, BF_Y_5_MaxParameterSize, BF_Y_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_6, BF_Y_6_MaxParameterSize, BF_Y_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_7, BF_Y_7_MaxParameterSize, BF_Y_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_8, BF_Y_8_MaxParameterSize, BF_Y_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_9, BF_Y_9_MaxParameterSize, BF_Y_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_10, BF_Y_10_MaxParameterSize, BF_Y_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BF_Y_11, BF_Y_11_MaxParameterSize, BF_Y_11.ToString().Length);
			// BF_Y_12 is the last field appended. Anything that must follow the block is left for
			// the caller to add after this method returns.
			payload += C1Packet.ConvertNumberToString(BF_Y_12, BF_Y_12_MaxParameterSize, BF_Y_12.ToString().Length);
		}
	}
}
