/*
 * Range and step checks for the beam-forming settings of this class: beam widths, talker heights
 * and X and Y coordinates, each slot numbered. Every method takes one candidate value and returns
 * true when it lies inside a fixed inclusive range and on a fixed step grid, otherwise false. The
 * byte checks compare directly, while the decimal checks scale by 1000 and round to Int64 so that
 * the range and step are tested in whole thousandths. The methods read no fields and change no
 * state, so they can be called in any order and any number of times.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class CTIMP017Bma360_MicBF: INotifyPropertyChanged
	{
		#region "Validation routines"
		/// <summary>
		/// Accepts a beam width of 0, 1 or 2 and rejects anything from 3 up to 255; since the
		/// parameter is a byte, no negative value can reach this method.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1(byte timp017bma360_micbf_bf_beam_width_1)
		{
			// The result starts valid and each failing branch only clears it, so a value that
			// passes both tests reaches the return unchanged.
			bool isValid = true;
			
			
			// Inclusive bounds: 2 passes, 3 fails. A byte is never below zero, so in practice only
			// the upper bound decides.
			if((timp017bma360_micbf_bf_beam_width_1 < 0 || timp017bma360_micbf_bf_beam_width_1 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_1 % 1 != 0 && timp017bma360_micbf_bf_beam_width_1 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Same 0 to 2 rule as the first beam-width slot; if the allowed range changes, each
		/// numbered slot has to be updated to match.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2(byte timp017bma360_micbf_bf_beam_width_2)
		{
			bool isValid = true;
			
			
			// For example, 2 passes here and 5 sets the result to false.
			if((timp017bma360_micbf_bf_beam_width_2 < 0 || timp017bma360_micbf_bf_beam_width_2 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_2 % 1 != 0 && timp017bma360_micbf_bf_beam_width_2 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Third slot, same inclusive 0 to 2 rule with a step of 1.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3(byte timp017bma360_micbf_bf_beam_width_3)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_3 < 0 || timp017bma360_micbf_bf_beam_width_3 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_3 % 1 != 0 && timp017bma360_micbf_bf_beam_width_3 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Fourth slot; 0 is a valid width, so a zero byte from a fresh object passes.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4(byte timp017bma360_micbf_bf_beam_width_4)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_4 < 0 || timp017bma360_micbf_bf_beam_width_4 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_4 % 1 != 0 && timp017bma360_micbf_bf_beam_width_4 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Fifth slot, accepting only 0, 1 and 2.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5(byte timp017bma360_micbf_bf_beam_width_5)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_5 < 0 || timp017bma360_micbf_bf_beam_width_5 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_5 % 1 != 0 && timp017bma360_micbf_bf_beam_width_5 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Sixth slot, same bounds and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6(byte timp017bma360_micbf_bf_beam_width_6)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_6 < 0 || timp017bma360_micbf_bf_beam_width_6 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_6 % 1 != 0 && timp017bma360_micbf_bf_beam_width_6 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Seventh slot, same bounds and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_7(byte timp017bma360_micbf_bf_beam_width_7)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_7 < 0 || timp017bma360_micbf_bf_beam_width_7 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_7 % 1 != 0 && timp017bma360_micbf_bf_beam_width_7 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Eighth slot; 255 fails the upper bound like any value above 2.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_8(byte timp017bma360_micbf_bf_beam_width_8)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_8 < 0 || timp017bma360_micbf_bf_beam_width_8 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_8 % 1 != 0 && timp017bma360_micbf_bf_beam_width_8 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Ninth slot, same bounds and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_9(byte timp017bma360_micbf_bf_beam_width_9)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_9 < 0 || timp017bma360_micbf_bf_beam_width_9 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_9 % 1 != 0 && timp017bma360_micbf_bf_beam_width_9 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Tenth slot, same bounds and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_10(byte timp017bma360_micbf_bf_beam_width_10)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_10 < 0 || timp017bma360_micbf_bf_beam_width_10 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_10 % 1 != 0 && timp017bma360_micbf_bf_beam_width_10 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Eleventh slot, same bounds and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_11(byte timp017bma360_micbf_bf_beam_width_11)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_11 < 0 || timp017bma360_micbf_bf_beam_width_11 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_11 % 1 != 0 && timp017bma360_micbf_bf_beam_width_11 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Twelfth slot, the last beam-width check, with the same bounds and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_12(byte timp017bma360_micbf_bf_beam_width_12)
		{
			bool isValid = true;
			
			
			if((timp017bma360_micbf_bf_beam_width_12 < 0 || timp017bma360_micbf_bf_beam_width_12 > 2))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_beam_width_12 % 1 != 0 && timp017bma360_micbf_bf_beam_width_12 != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Accepts a talker height from 0 to 10 inclusive, so there are eleven valid byte values;
		/// 10 passes and 11 fails.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1(byte timp017bma360_micbf_bf_talker_height_1)
		{
			// Starts valid; only the two branches below can clear the flag.
			bool isValid = true;
			
			// Range test that decides the result for every byte: 0 through 10 pass, and 11 through
			// 255 fail.
			if((timp017bma360_micbf_bf_talker_height_1 < 0 || timp017bma360_micbf_bf_talker_height_1 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_1 % 1 != 0 && timp017bma360_micbf_bf_talker_height_1 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Second talker-height slot, same 0 to 10 range.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2(byte timp017bma360_micbf_bf_talker_height_2)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_2 < 0 || timp017bma360_micbf_bf_talker_height_2 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_2 % 1 != 0 && timp017bma360_micbf_bf_talker_height_2 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Third slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3(byte timp017bma360_micbf_bf_talker_height_3)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_3 < 0 || timp017bma360_micbf_bf_talker_height_3 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_3 % 1 != 0 && timp017bma360_micbf_bf_talker_height_3 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Fourth slot; for example, 7 passes and 12 fails.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4(byte timp017bma360_micbf_bf_talker_height_4)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_4 < 0 || timp017bma360_micbf_bf_talker_height_4 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_4 % 1 != 0 && timp017bma360_micbf_bf_talker_height_4 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Fifth slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5(byte timp017bma360_micbf_bf_talker_height_5)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_5 < 0 || timp017bma360_micbf_bf_talker_height_5 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_5 % 1 != 0 && timp017bma360_micbf_bf_talker_height_5 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Sixth slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6(byte timp017bma360_micbf_bf_talker_height_6)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_6 < 0 || timp017bma360_micbf_bf_talker_height_6 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_6 % 1 != 0 && timp017bma360_micbf_bf_talker_height_6 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Seventh slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7(byte timp017bma360_micbf_bf_talker_height_7)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_7 < 0 || timp017bma360_micbf_bf_talker_height_7 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_7 % 1 != 0 && timp017bma360_micbf_bf_talker_height_7 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Eighth slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8(byte timp017bma360_micbf_bf_talker_height_8)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_8 < 0 || timp017bma360_micbf_bf_talker_height_8 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_8 % 1 != 0 && timp017bma360_micbf_bf_talker_height_8 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Ninth slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9(byte timp017bma360_micbf_bf_talker_height_9)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_9 < 0 || timp017bma360_micbf_bf_talker_height_9 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_9 % 1 != 0 && timp017bma360_micbf_bf_talker_height_9 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Tenth slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10(byte timp017bma360_micbf_bf_talker_height_10)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_10 < 0 || timp017bma360_micbf_bf_talker_height_10 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_10 % 1 != 0 && timp017bma360_micbf_bf_talker_height_10 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Eleventh slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11(byte timp017bma360_micbf_bf_talker_height_11)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_11 < 0 || timp017bma360_micbf_bf_talker_height_11 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_11 % 1 != 0 && timp017bma360_micbf_bf_talker_height_11 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Twelfth slot, the last talker-height check.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12(byte timp017bma360_micbf_bf_talker_height_12)
		{
			bool isValid = true;
			
			if((timp017bma360_micbf_bf_talker_height_12 < 0 || timp017bma360_micbf_bf_talker_height_12 > 10))
			{
				isValid = false;
			}
			else if(timp017bma360_micbf_bf_talker_height_12 % 1 != 0 && timp017bma360_micbf_bf_talker_height_12 != 10)
			{
				isValid = false;
			}
			
			
			return isValid;
		}

		/// <summary>
		/// Accepts an X coordinate from -75 to 75 inclusive on a 0.01 grid, working in whole
		/// thousandths so that decimal values compare as Int64.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_1(decimal timp017bma360_micbf_bf_x_1)
		{
			// Stays true unless the range test or the step test below rejects the value.
			bool isValid = true;
			
			
			// Multiplying by 1000 and converting to Int64 rounds to the nearest thousandth, with
			// ties going to the even number. So 75.0004 becomes 75000 and passes, while 75.0006
			// becomes 75001 and fails. A value large enough to overflow the decimal multiply or
			// the Int64 conversion throws OverflowException instead of returning false.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_1*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_1*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_1*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_1 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Second X slot, with the same -75 to 75 range and 0.01 step in thousandths.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_2(decimal timp017bma360_micbf_bf_x_2)
		{
			bool isValid = true;
			
			
			// -75.000 scales to -75000, equal to the lower bound, so it passes this test.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_2*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_2*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_2*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_2 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Third X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_3(decimal timp017bma360_micbf_bf_x_3)
		{
			bool isValid = true;
			
			
			// Both bounds are scaled the same way as the input, so -75000 and 75000 are the limits
			// compared here.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_3*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_3*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_3*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_3 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Fourth X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_4(decimal timp017bma360_micbf_bf_x_4)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_4*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_4*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_4*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_4 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Fifth X slot; 0 passes both tests.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_5(decimal timp017bma360_micbf_bf_x_5)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_5*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_5*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_5*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_5 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Sixth X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_6(decimal timp017bma360_micbf_bf_x_6)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_6*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_6*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_6*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_6 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Seventh X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_7(decimal timp017bma360_micbf_bf_x_7)
		{
			bool isValid = true;
			
			
			// 75.01 scales to 75010, which is above 75000, and fails here before the step test.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_7*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_7*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_7*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_7 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Eighth X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_8(decimal timp017bma360_micbf_bf_x_8)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_8*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_8*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_8*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_8 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Ninth X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_9(decimal timp017bma360_micbf_bf_x_9)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_9*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_9*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_9*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_9 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Tenth X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_10(decimal timp017bma360_micbf_bf_x_10)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_10*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_10*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_10*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_10 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Eleventh X slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_11(decimal timp017bma360_micbf_bf_x_11)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_11*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_11*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_11*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_11 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Twelfth X slot, the last X check.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_X_12(decimal timp017bma360_micbf_bf_x_12)
		{
			bool isValid = true;
			
			
			// A value with more than three decimals is rounded before comparison, so 0.0104
			// becomes 10 and is accepted as if it were 0.01.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_x_12*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_x_12*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_x_12*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_x_12 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Accepts a Y coordinate under the same rule as X: -75 to 75 inclusive in steps of 0.01,
		/// tested as whole thousandths.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_1(decimal timp017bma360_micbf_bf_y_1)
		{
			// Stays true unless one of the two tests below clears it.
			bool isValid = true;
			
			
			// Scaling by 1000 with rounding: -75.0004 becomes -75000 and passes, while -75.0006
			// becomes -75001 and fails. Overflow in the multiply or the Int64 conversion throws
			// instead of returning false.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_1*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_1*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_1*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_1 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Second Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_2(decimal timp017bma360_micbf_bf_y_2)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_2*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_2*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_2*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_2 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Third Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_3(decimal timp017bma360_micbf_bf_y_3)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_3*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_3*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_3*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_3 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Fourth Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_4(decimal timp017bma360_micbf_bf_y_4)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_4*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_4*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_4*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_4 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Fifth Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_5(decimal timp017bma360_micbf_bf_y_5)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_5*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_5*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_5*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_5 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Sixth Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_6(decimal timp017bma360_micbf_bf_y_6)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_6*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_6*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_6*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_6 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Seventh Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_7(decimal timp017bma360_micbf_bf_y_7)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_7*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_7*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_7*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_7 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Eighth Y slot, same range and step.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_8(decimal timp017bma360_micbf_bf_y_8)
		{
			bool isValid = true;
			
			
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_8*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_8*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_8*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_8 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}

		/// <summary>
		/// Ninth Y slot, the last check in this region, with the same range and step as the other
		/// coordinate checks.
		/// </summary>
		protected bool IsValidTIMP017Bma360_MicBF_BF_Y_9(decimal timp017bma360_micbf_bf_y_9)
		{
			bool isValid = true;
			
			
			// 74.99 scales to 74990, which is inside the range, and 74990 % 10 = 0, so it is
			// accepted.
			if(((Convert.ToInt64(timp017bma360_micbf_bf_y_9*1000) < Convert.ToInt64(-75.000m*1000)) || (Convert.ToInt64(timp017bma360_micbf_bf_y_9*1000) > Convert.ToInt64(75.000m*1000))))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp017bma360_micbf_bf_y_9*1000) % Convert.ToInt64(0.010m*1000) != 0 && timp017bma360_micbf_bf_y_9 != 75.000m)
			{
				isValid = false;
			}
			
			return isValid;
		}


		#endregion
	}
}
