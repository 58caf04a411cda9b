/*
 * Fills this object's fields from one flat text payload and offers range checks for those values.
 * SetEPACommandPayload walks the payload with a single cursor. Numeric fields are read through
 * C1Packet.ConvertStringToNumber, which gets the cursor by reference. Four text fields are cut at
 * fixed widths of 200, 200, 13 and 13 characters. Each read starts where the previous one left the
 * cursor, so the order of assignments is the order of fields in the payload. The IsValid methods
 * each test one value against fixed bounds, and their text limits equal the widths the parser
 * cuts.
 */
using System;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8 {
	public partial class CTIMP013Bma360_MicBF: INotifyPropertyChanged {
		/// <summary>
		/// Parses the whole payload in one pass, starting at character 0. Each assignment happens
		/// as soon as its field is read. If a call throws partway, the fields already read keep
		/// their new values and the later ones keep their old values. Examples are Convert.ToByte
		/// on a number above 255, or Substring past the end of a short payload. This method calls
		/// none of the IsValid methods below.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload ) {
			// The shared cursor. It starts at 0 and moves only through the ref calls below and
			// through the explicit additions after each fixed-width text field.
			int pos = 0;
			// Each byte field is read with its own _MaxParameterSize limit and then narrowed by
			// Convert.ToByte. That call throws OverflowException for a number outside 0 to 255.
			TIMP013Bma360_MicBF_BF_BF_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_BF_MODE_MaxParameterSize ) );
			TIMP013Bma360_MicBF_BF_ZONE_1 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_ZONE_1_MaxParameterSize ) );
			TIMP013Bma360_MicBF_BF_ZONE_2 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_ZONE_2_MaxParameterSize ) );
			TIMP013Bma360_MicBF_BF_ZONE_3 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_ZONE_3_MaxParameterSize ) );
			TIMP013Bma360_MicBF_BF_ZONE_4 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_ZONE_4_MaxParameterSize ) );
			TIMP013Bma360_MicBF_BF_ZONE_5 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_ZONE_5_MaxParameterSize ) );
			TIMP013Bma360_MicBF_BF_ZONE_6 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, TIMP013Bma360_MicBF_BF_ZONE_6_MaxParameterSize ) );
			// Zones 7 to 12 use properties without the class-name prefix, but they are read from
			// the same cursor in the same way. Renaming them leaves the layout alone; reordering
			// these lines would shift every later field.
			BF_ZONE_7 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_7_MaxParameterSize ) );
			BF_ZONE_8 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_8_MaxParameterSize ) );
			BF_ZONE_9 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_9_MaxParameterSize ) );
			BF_ZONE_10 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_10_MaxParameterSize ) );
			BF_ZONE_11 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_11_MaxParameterSize ) );
			BF_ZONE_12 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_12_MaxParameterSize ) );
			// The twelve mute values follow directly after the twelve zone values and are narrowed
			// to a byte in the same way.
			BF_ZONE_1_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_1_MUTE_MaxParameterSize ) );
			BF_ZONE_2_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_2_MUTE_MaxParameterSize ) );
			BF_ZONE_3_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_3_MUTE_MaxParameterSize ) );
			BF_ZONE_4_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_4_MUTE_MaxParameterSize ) );
			BF_ZONE_5_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_5_MUTE_MaxParameterSize ) );
			BF_ZONE_6_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_6_MUTE_MaxParameterSize ) );
			BF_ZONE_7_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_7_MUTE_MaxParameterSize ) );
			BF_ZONE_8_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_8_MUTE_MaxParameterSize ) );
			BF_ZONE_9_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_9_MUTE_MaxParameterSize ) );
			BF_ZONE_10_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_10_MUTE_MaxParameterSize ) );
			BF_ZONE_11_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_11_MUTE_MaxParameterSize ) );
			BF_ZONE_12_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_ZONE_12_MUTE_MaxParameterSize ) );
			// Text fields have a fixed width. Substring takes exactly 200 characters and
			// Trim('\0') strips NUL padding from both ends, but pos still advances by the full
			// 200, not by the trimmed length. Substring throws ArgumentOutOfRangeException if
			// fewer than 200 characters remain from pos.
			TIMP013Bma360_MicBF_BF_MUTE_ON = payload.Substring( pos, 200 ).Trim( '\0' ); pos += 200;
			// Same 200-character slot as the previous field. It starts where that slot ended,
			// which is the first text offset plus 200.
			TIMP013Bma360_MicBF_BF_MUTE_OFF = payload.Substring( pos, 200 ).Trim( '\0' ); pos += 200;
			// A 13-character slot. Example: a slot holding ABC followed by ten NUL characters
			// yields ABC, and pos still grows by 13, which keeps the next field aligned.
			TIMP013Bma360_MicBF_BF_SER_NUMBER = payload.Substring( pos, 13 ).Trim( '\0' ); pos += 13;
			// Last text slot. After it the cursor is 426 characters past where the text fields
			// began (200 + 200 + 13 + 13).
			TIMP013Bma360_MicBF_BF_PCB_NUMBER = payload.Substring( pos, 13 ).Trim( '\0' ); pos += 13;
			// Numeric reading resumes here, right after the 426 text characters, for the twelve
			// beam widths.
			BF_BEAM_WIDTH_1 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_1_MaxParameterSize ) );
			BF_BEAM_WIDTH_2 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_2_MaxParameterSize ) );
			BF_BEAM_WIDTH_3 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_3_MaxParameterSize ) );
			BF_BEAM_WIDTH_4 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_4_MaxParameterSize ) );
			BF_BEAM_WIDTH_5 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_5_MaxParameterSize ) );
			BF_BEAM_WIDTH_6 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_6_MaxParameterSize ) );
			BF_BEAM_WIDTH_7 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_7_MaxParameterSize ) );
			BF_BEAM_WIDTH_8 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_8_MaxParameterSize ) );
			BF_BEAM_WIDTH_9 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_9_MaxParameterSize ) );
			BF_BEAM_WIDTH_10 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_10_MaxParameterSize ) );
			BF_BEAM_WIDTH_11 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_11_MaxParameterSize ) );
			BF_BEAM_WIDTH_12 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_BEAM_WIDTH_12_MaxParameterSize ) );
			// Talker heights are also narrowed to a byte. IsValidBF_TALKER_HEIGHT_1 to _10 below
			// bound them to 0 to 10, a wider range than the zones use.
			BF_TALKER_HEIGHT_1 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_1_MaxParameterSize ) );
			BF_TALKER_HEIGHT_2 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_2_MaxParameterSize ) );
			BF_TALKER_HEIGHT_3 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_3_MaxParameterSize ) );
			BF_TALKER_HEIGHT_4 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_4_MaxParameterSize ) );
			BF_TALKER_HEIGHT_5 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_5_MaxParameterSize ) );
			BF_TALKER_HEIGHT_6 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_6_MaxParameterSize ) );
			BF_TALKER_HEIGHT_7 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_7_MaxParameterSize ) );
			BF_TALKER_HEIGHT_8 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_8_MaxParameterSize ) );
			BF_TALKER_HEIGHT_9 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_9_MaxParameterSize ) );
			BF_TALKER_HEIGHT_10 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_10_MaxParameterSize ) );
			BF_TALKER_HEIGHT_11 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_11_MaxParameterSize ) );
			BF_TALKER_HEIGHT_12 = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref pos, BF_TALKER_HEIGHT_12_MaxParameterSize ) );
			// The X and Y values are stored without Convert.ToByte, so this method puts no byte
			// limit on them. Their range depends only on what ConvertStringToNumber returns and on
			// the property types.
			BF_X_1 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_1_MaxParameterSize );
			BF_X_2 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_2_MaxParameterSize );
			BF_X_3 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_3_MaxParameterSize );
			BF_X_4 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_4_MaxParameterSize );
			BF_X_5 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_5_MaxParameterSize );
			BF_X_6 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_6_MaxParameterSize );
			BF_X_7 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_7_MaxParameterSize );
			BF_X_8 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_8_MaxParameterSize );
			BF_X_9 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_9_MaxParameterSize );
			BF_X_10 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_10_MaxParameterSize );
			BF_X_11 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_11_MaxParameterSize );
			BF_X_12 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_X_12_MaxParameterSize );
			// The Y values come after all twelve X values rather than alternating with them. All
			// twelve X values therefore appear in the payload before any Y value.
			BF_Y_1 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_1_MaxParameterSize );
			BF_Y_2 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_2_MaxParameterSize );
			BF_Y_3 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_3_MaxParameterSize );
			BF_Y_4 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_4_MaxParameterSize );
			BF_Y_5 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_5_MaxParameterSize );
			BF_Y_6 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_6_MaxParameterSize );
			BF_Y_7 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_7_MaxParameterSize );
			BF_Y_8 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_8_MaxParameterSize );
			BF_Y_9 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_9_MaxParameterSize );
			BF_Y_10 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_10_MaxParameterSize );
			BF_Y_11 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_11_MaxParameterSize );
			// Final read. pos is not returned or checked afterwards, so any characters after this
			// field are ignored.
			BF_Y_12 = C1Packet.ConvertStringToNumber( payload, ref pos, BF_Y_12_MaxParameterSize );
		}
		/// <summary>
		/// Only stores the flag in _SendNotification. Calling it with no argument stores true;
		/// passing false stores false.
		/// </summary>
		public virtual void SetSendNotification( bool send = true ) {
			_SendNotification = send;
		}
		/// <summary>
		/// Accepts 1 to 4 inclusive. The range test rejects 0 and 5. The step test counts in steps
		/// of 1 from the lower bound 1, and every whole number minus 1 leaves remainder 0 when
		/// divided by 1. So any value that passes the range test, such as 3, ends as true.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_BF_MODE( byte timp013bma360_micbf_bf_bf_mode ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_bf_mode < 1 || timp013bma360_micbf_bf_bf_mode > 4 ) {
				validValue = false;
			} else {
				// Worked case: (3 - 1) % 1 = 0, so 3 passes. The != 4 clause would also let the
				// upper bound through on its own.
				if ( ( timp013bma360_micbf_bf_bf_mode - 1 ) % 1 != 0 && timp013bma360_micbf_bf_bf_mode != 4 ) {
				validValue = false;
				}
			}
			// validValue starts true and is only ever cleared, so a value is accepted unless one
			// of the tests above rejects it.
			return validValue;
		}
		/// <summary>
		/// Accepts 0, 1 and 2. A byte is never below 0, so only the upper bound rejects anything; 3
		/// or 255 returns false. The step test counts in steps of 1 from 0, so every value in range
		/// passes it. Zones 2 to 12 repeat this shape.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_ZONE_1( byte timp013bma360_micbf_bf_zone_1 ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_zone_1 < 0 || timp013bma360_micbf_bf_zone_1 > 2 ) {
				validValue = false;
			} else {
				if ( timp013bma360_micbf_bf_zone_1 % 1 != 0 && timp013bma360_micbf_bf_zone_1 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Same 0 to 2 rule for zone 2: 0 returns true, 3 returns false.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_ZONE_2( byte timp013bma360_micbf_bf_zone_2 ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_zone_2 < 0 || timp013bma360_micbf_bf_zone_2 > 2 ) {
				validValue = false;
			} else {
				if ( timp013bma360_micbf_bf_zone_2 % 1 != 0 && timp013bma360_micbf_bf_zone_2 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Zone 3 follows the same bounds: 1 returns true, 200 returns false.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_ZONE_3( byte timp013bma360_micbf_bf_zone_3 ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_zone_3 < 0 || timp013bma360_micbf_bf_zone_3 > 2 ) {
				validValue = false;
			} else {
				if ( timp013bma360_micbf_bf_zone_3 % 1 != 0 && timp013bma360_micbf_bf_zone_3 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidTIMP013Bma360_MicBF_BF_ZONE_4( byte timp013bma360_micbf_bf_zone_4 ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_zone_4 < 0 || timp013bma360_micbf_bf_zone_4 > 2 ) {
				validValue = false;
			} else {
				if ( timp013bma360_micbf_bf_zone_4 % 1 != 0 && timp013bma360_micbf_bf_zone_4 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Zone 5: the upper bound 2 is itself valid, both through the range test and through the
		/// != 2 clause.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_ZONE_5( byte timp013bma360_micbf_bf_zone_5 ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_zone_5 < 0 || timp013bma360_micbf_bf_zone_5 > 2 ) {
				validValue = false;
			} else {
				if ( timp013bma360_micbf_bf_zone_5 % 1 != 0 && timp013bma360_micbf_bf_zone_5 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidTIMP013Bma360_MicBF_BF_ZONE_6( byte timp013bma360_micbf_bf_zone_6 ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_zone_6 < 0 || timp013bma360_micbf_bf_zone_6 > 2 ) {
				validValue = false;
			} else {
				if ( timp013bma360_micbf_bf_zone_6 % 1 != 0 && timp013bma360_micbf_bf_zone_6 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Zones 7 to 12 have the same bounds as zones 1 to 6. These method names match the
		/// unprefixed properties that SetEPACommandPayload fills.
		/// </summary>
		protected bool IsValidBF_ZONE_7( byte bf_zone_7 ) {
			bool validValue = true;
			if ( bf_zone_7 < 0 || bf_zone_7 > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_7 % 1 != 0 && bf_zone_7 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_8( byte bf_zone_8 ) {
			bool validValue = true;
			if ( bf_zone_8 < 0 || bf_zone_8 > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_8 % 1 != 0 && bf_zone_8 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Zone 9: 2 passes, 4 fails at the range test, and the step test never runs for it.
		/// </summary>
		protected bool IsValidBF_ZONE_9( byte bf_zone_9 ) {
			bool validValue = true;
			if ( bf_zone_9 < 0 || bf_zone_9 > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_9 % 1 != 0 && bf_zone_9 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_10( byte bf_zone_10 ) {
			bool validValue = true;
			if ( bf_zone_10 < 0 || bf_zone_10 > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_10 % 1 != 0 && bf_zone_10 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_11( byte bf_zone_11 ) {
			bool validValue = true;
			if ( bf_zone_11 < 0 || bf_zone_11 > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_11 % 1 != 0 && bf_zone_11 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Last zone check, same 0 to 2 rule; for example 255 returns false.
		/// </summary>
		protected bool IsValidBF_ZONE_12( byte bf_zone_12 ) {
			bool validValue = true;
			if ( bf_zone_12 < 0 || bf_zone_12 > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_12 % 1 != 0 && bf_zone_12 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Mute flags use the same 0 to 2 range as the zones, so 2 is accepted as well as 0 and 1,
		/// and 3 fails.
		/// </summary>
		protected bool IsValidBF_ZONE_1_MUTE( byte bf_zone_1_mute ) {
			bool validValue = true;
			if ( bf_zone_1_mute < 0 || bf_zone_1_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_1_mute % 1 != 0 && bf_zone_1_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_2_MUTE( byte bf_zone_2_mute ) {
			bool validValue = true;
			if ( bf_zone_2_mute < 0 || bf_zone_2_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_2_mute % 1 != 0 && bf_zone_2_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Zone 3 mute: 0 returns true, 10 returns false.
		/// </summary>
		protected bool IsValidBF_ZONE_3_MUTE( byte bf_zone_3_mute ) {
			bool validValue = true;
			if ( bf_zone_3_mute < 0 || bf_zone_3_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_3_mute % 1 != 0 && bf_zone_3_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_4_MUTE( byte bf_zone_4_mute ) {
			bool validValue = true;
			if ( bf_zone_4_mute < 0 || bf_zone_4_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_4_mute % 1 != 0 && bf_zone_4_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_5_MUTE( byte bf_zone_5_mute ) {
			bool validValue = true;
			if ( bf_zone_5_mute < 0 || bf_zone_5_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_5_mute % 1 != 0 && bf_zone_5_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_6_MUTE( byte bf_zone_6_mute ) {
			bool validValue = true;
			if ( bf_zone_6_mute < 0 || bf_zone_6_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_6_mute % 1 != 0 && bf_zone_6_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_7_MUTE( byte bf_zone_7_mute ) {
			bool validValue = true;
			if ( bf_zone_7_mute < 0 || bf_zone_7_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_7_mute % 1 != 0 && bf_zone_7_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Zone 8 mute, same three accepted values.
		/// </summary>
		protected bool IsValidBF_ZONE_8_MUTE( byte bf_zone_8_mute ) {
			bool validValue = true;
			if ( bf_zone_8_mute < 0 || bf_zone_8_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_8_mute % 1 != 0 && bf_zone_8_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_9_MUTE( byte bf_zone_9_mute ) {
			bool validValue = true;
			if ( bf_zone_9_mute < 0 || bf_zone_9_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_9_mute % 1 != 0 && bf_zone_9_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_10_MUTE( byte bf_zone_10_mute ) {
			bool validValue = true;
			if ( bf_zone_10_mute < 0 || bf_zone_10_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_10_mute % 1 != 0 && bf_zone_10_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_ZONE_11_MUTE( byte bf_zone_11_mute ) {
			bool validValue = true;
			if ( bf_zone_11_mute < 0 || bf_zone_11_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_11_mute % 1 != 0 && bf_zone_11_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Last mute check; any byte above 2 returns false.
		/// </summary>
		protected bool IsValidBF_ZONE_12_MUTE( byte bf_zone_12_mute ) {
			bool validValue = true;
			if ( bf_zone_12_mute < 0 || bf_zone_12_mute > 2 ) {
				validValue = false;
			} else {
				if ( bf_zone_12_mute % 1 != 0 && bf_zone_12_mute != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Rejects null and any string longer than 200 characters. An empty string passes, because
		/// Length is never negative. The 200 matches the slot width SetEPACommandPayload reads, so
		/// a value that parser produced after trimming NULs is never null and never longer than
		/// 200, and it always passes.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_MUTE_ON( string timp013bma360_micbf_bf_mute_on ) {
			bool validValue = true;
			// The null test comes first so that || short-circuits before Length is read, which
			// avoids a NullReferenceException.
			if ( timp013bma360_micbf_bf_mute_on == null || timp013bma360_micbf_bf_mute_on.Length < 0 || timp013bma360_micbf_bf_mute_on.Length > 200 ) {
				validValue = false;
			}
			return validValue;
		}
		/// <summary>
		/// Same rule for the second 200-character text value: exactly 200 characters returns true,
		/// 201 returns false.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_MUTE_OFF( string timp013bma360_micbf_bf_mute_off ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_mute_off == null || timp013bma360_micbf_bf_mute_off.Length < 0 || timp013bma360_micbf_bf_mute_off.Length > 200 ) {
				validValue = false;
			}
			return validValue;
		}
		/// <summary>
		/// Limit 13, matching the 13-character slot in the parser. A 13-character string passes; 14
		/// characters or null fails.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_SER_NUMBER( string timp013bma360_micbf_bf_ser_number ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_ser_number == null || timp013bma360_micbf_bf_ser_number.Length < 0 || timp013bma360_micbf_bf_ser_number.Length > 13 ) {
				validValue = false;
			}
			return validValue;
		}
		/// <summary>
		/// Same 13-character limit for the other 13-wide text value. Trimmed slot contents from the
		/// parser always fit.
		/// </summary>
		protected bool IsValidTIMP013Bma360_MicBF_BF_PCB_NUMBER( string timp013bma360_micbf_bf_pcb_number ) {
			bool validValue = true;
			if ( timp013bma360_micbf_bf_pcb_number == null || timp013bma360_micbf_bf_pcb_number.Length < 0 || timp013bma360_micbf_bf_pcb_number.Length > 13 ) {
				validValue = false;
			}
			return validValue;
		}
		/// <summary>
		/// Beam widths use the same 0 to 2 range as zones and mutes: 2 passes, 3 fails.
		/// </summary>
		protected bool IsValidBF_BEAM_WIDTH_1( byte bf_beam_width_1 ) {
			bool validValue = true;
			if ( bf_beam_width_1 < 0 || bf_beam_width_1 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_1 % 1 != 0 && bf_beam_width_1 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_2( byte bf_beam_width_2 ) {
			bool validValue = true;
			if ( bf_beam_width_2 < 0 || bf_beam_width_2 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_2 % 1 != 0 && bf_beam_width_2 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_3( byte bf_beam_width_3 ) {
			bool validValue = true;
			if ( bf_beam_width_3 < 0 || bf_beam_width_3 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_3 % 1 != 0 && bf_beam_width_3 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_4( byte bf_beam_width_4 ) {
			bool validValue = true;
			if ( bf_beam_width_4 < 0 || bf_beam_width_4 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_4 % 1 != 0 && bf_beam_width_4 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_5( byte bf_beam_width_5 ) {
			bool validValue = true;
			if ( bf_beam_width_5 < 0 || bf_beam_width_5 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_5 % 1 != 0 && bf_beam_width_5 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Beam width 6: 1 returns true, 7 returns false.
		/// </summary>
		protected bool IsValidBF_BEAM_WIDTH_6( byte bf_beam_width_6 ) {
			bool validValue = true;
			if ( bf_beam_width_6 < 0 || bf_beam_width_6 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_6 % 1 != 0 && bf_beam_width_6 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_7( byte bf_beam_width_7 ) {
			bool validValue = true;
			if ( bf_beam_width_7 < 0 || bf_beam_width_7 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_7 % 1 != 0 && bf_beam_width_7 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_8( byte bf_beam_width_8 ) {
			bool validValue = true;
			if ( bf_beam_width_8 < 0 || bf_beam_width_8 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_8 % 1 != 0 && bf_beam_width_8 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_9( byte bf_beam_width_9 ) {
			bool validValue = true;
			if ( bf_beam_width_9 < 0 || bf_beam_width_9 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_9 % 1 != 0 && bf_beam_width_9 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_10( byte bf_beam_width_10 ) {
			bool validValue = true;
			if ( bf_beam_width_10 < 0 || bf_beam_width_10 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_10 % 1 != 0 && bf_beam_width_10 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_BEAM_WIDTH_11( byte bf_beam_width_11 ) {
			bool validValue = true;
			if ( bf_beam_width_11 < 0 || bf_beam_width_11 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_11 % 1 != 0 && bf_beam_width_11 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Last beam width check, same bounds as the other eleven.
		/// </summary>
		protected bool IsValidBF_BEAM_WIDTH_12( byte bf_beam_width_12 ) {
			bool validValue = true;
			if ( bf_beam_width_12 < 0 || bf_beam_width_12 > 2 ) {
				validValue = false;
			} else {
				if ( bf_beam_width_12 % 1 != 0 && bf_beam_width_12 != 2 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Talker heights allow 0 to 10 inclusive: 10 passes, 11 fails. The step test counts in
		/// steps of 1 from 0, so all eleven values from 0 to 10 are accepted.
		/// </summary>
		protected bool IsValidBF_TALKER_HEIGHT_1( byte bf_talker_height_1 ) {
			bool validValue = true;
			// With a byte argument the < 0 half is never true, so values from 11 to 255 are the
			// only ones rejected.
			if ( bf_talker_height_1 < 0 || bf_talker_height_1 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_1 % 1 != 0 && bf_talker_height_1 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_2( byte bf_talker_height_2 ) {
			bool validValue = true;
			if ( bf_talker_height_2 < 0 || bf_talker_height_2 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_2 % 1 != 0 && bf_talker_height_2 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_3( byte bf_talker_height_3 ) {
			bool validValue = true;
			if ( bf_talker_height_3 < 0 || bf_talker_height_3 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_3 % 1 != 0 && bf_talker_height_3 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_4( byte bf_talker_height_4 ) {
			bool validValue = true;
			if ( bf_talker_height_4 < 0 || bf_talker_height_4 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_4 % 1 != 0 && bf_talker_height_4 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Talker height 5: 7 returns true, 12 returns false.
		/// </summary>
		protected bool IsValidBF_TALKER_HEIGHT_5( byte bf_talker_height_5 ) {
			bool validValue = true;
			if ( bf_talker_height_5 < 0 || bf_talker_height_5 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_5 % 1 != 0 && bf_talker_height_5 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_6( byte bf_talker_height_6 ) {
			bool validValue = true;
			if ( bf_talker_height_6 < 0 || bf_talker_height_6 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_6 % 1 != 0 && bf_talker_height_6 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_7( byte bf_talker_height_7 ) {
			bool validValue = true;
			if ( bf_talker_height_7 < 0 || bf_talker_height_7 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_7 % 1 != 0 && bf_talker_height_7 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_8( byte bf_talker_height_8 ) {
			bool validValue = true;
			if ( bf_talker_height_8 < 0 || bf_talker_height_8 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_8 % 1 != 0 && bf_talker_height_8 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		protected bool IsValidBF_TALKER_HEIGHT_9( byte bf_talker_height_9 ) {
			bool validValue = true;
			if ( bf_talker_height_9 < 0 || bf_talker_height_9 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_9 % 1 != 0 && bf_talker_height_9 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
		/// <summary>
		/// Last check in the file, same 0 to 10 rule: 0 and 10 pass, 11 fails.
		/// </summary>
		protected bool IsValidBF_TALKER_HEIGHT_10( byte bf_talker_height_10 ) {
			bool validValue = true;
			if ( bf_talker_height_10 < 0 || bf_talker_height_10 > 10 ) {
				validValue = false;
			} else {
				if ( bf_talker_height_10 % 1 != 0 && bf_talker_height_10 != 10 ) {
				validValue = false;
				}
			}
			return validValue;
		}
	}
}
