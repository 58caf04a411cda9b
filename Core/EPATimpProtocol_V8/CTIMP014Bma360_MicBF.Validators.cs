/*
 * Range and step checks for a group of numbered settings, each returning true when one candidate
 * value is acceptable and false otherwise. Byte inputs are checked against an inclusive upper
 * bound of 2 or 10. Decimal inputs are scaled by 1000 into a whole Int64 count of thousandths,
 * checked against ±75000, then required to be a multiple of 10 thousandths, that is, of 0.01. Each
 * method starts from true, lets either of two tests clear it, and returns it without reading or
 * changing any field. Because the methods share no state, each can be called alone and in any
 * order, and the same input always gives the same answer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;



namespace EPATimpProtocol_V8
{
	public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
	{
		/// <summary>
		/// Accepts a byte in the inclusive range 0 to 2. The bound test runs first and the step
		/// test sees only values that passed it, so one failing test is enough to return false.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_1(byte timp014bma360_micbf_bf_beam_width_1)
		{
			// Starting from true means the input counts as valid unless one of the two tests below
			// rejects it.
			bool result = true;
			// A byte cannot be negative, so only the upper bound decides here: 2 passes and 3
			// fails.
			if(timp014bma360_micbf_bf_beam_width_1 < 0 || timp014bma360_micbf_bf_beam_width_1 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_1 % 1 != 0 && timp014bma360_micbf_bf_beam_width_1 != 2)
			{
				// This assignment runs only for a value that is not a multiple of the step 1.
				// Every byte is a whole number, so the method returns true exactly for 0, 1 and 2,
				// and false for 3 through 255.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same bounds as the first beam width check: 1 returns true and 200 returns false.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_2(byte timp014bma360_micbf_bf_beam_width_2)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_2 < 0 || timp014bma360_micbf_bf_beam_width_2 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_2 % 1 != 0 && timp014bma360_micbf_bf_beam_width_2 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive; 255, the largest byte, is rejected by the upper bound.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_3(byte timp014bma360_micbf_bf_beam_width_3)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_3 < 0 || timp014bma360_micbf_bf_beam_width_3 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_3 % 1 != 0 && timp014bma360_micbf_bf_beam_width_3 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 2 range; 0 itself passes, since the lower bound is inclusive.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_4(byte timp014bma360_micbf_bf_beam_width_4)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_4 < 0 || timp014bma360_micbf_bf_beam_width_4 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_4 % 1 != 0 && timp014bma360_micbf_bf_beam_width_4 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive, so 2 passes and 4 fails the upper bound.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_5(byte timp014bma360_micbf_bf_beam_width_5)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_5 < 0 || timp014bma360_micbf_bf_beam_width_5 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_5 % 1 != 0 && timp014bma360_micbf_bf_beam_width_5 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 2 check, and its answer depends on nothing but the argument.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_6(byte timp014bma360_micbf_bf_beam_width_6)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_6 < 0 || timp014bma360_micbf_bf_beam_width_6 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_6 % 1 != 0 && timp014bma360_micbf_bf_beam_width_6 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2; for example, 2 passes and 5 fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_7(byte timp014bma360_micbf_bf_beam_width_7)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_7 < 0 || timp014bma360_micbf_bf_beam_width_7 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_7 % 1 != 0 && timp014bma360_micbf_bf_beam_width_7 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 2 check, with 1 accepted and 3 rejected.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_8(byte timp014bma360_micbf_bf_beam_width_8)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_8 < 0 || timp014bma360_micbf_bf_beam_width_8 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_8 % 1 != 0 && timp014bma360_micbf_bf_beam_width_8 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 2 check; any value above 2 fails before the step test is reached.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_9(byte timp014bma360_micbf_bf_beam_width_9)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_9 < 0 || timp014bma360_micbf_bf_beam_width_9 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_9 % 1 != 0 && timp014bma360_micbf_bf_beam_width_9 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive; 10 fails the upper bound.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_10(byte timp014bma360_micbf_bf_beam_width_10)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_10 < 0 || timp014bma360_micbf_bf_beam_width_10 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_10 % 1 != 0 && timp014bma360_micbf_bf_beam_width_10 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 2 check as the other beam widths.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_11(byte timp014bma360_micbf_bf_beam_width_11)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_11 < 0 || timp014bma360_micbf_bf_beam_width_11 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_11 % 1 != 0 && timp014bma360_micbf_bf_beam_width_11 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 2 inclusive; 0 and 2, the two edges, both return true.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_12(byte timp014bma360_micbf_bf_beam_width_12)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_beam_width_12 < 0 || timp014bma360_micbf_bf_beam_width_12 > 2)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_beam_width_12 % 1 != 0 && timp014bma360_micbf_bf_beam_width_12 != 2)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts a byte from 0 to 10 inclusive in steps of 1. For example, 10 returns true and 11
		/// returns false.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1(byte timp014bma360_micbf_bf_talker_height_1)
		{
			bool result = true;
			// With a byte argument only the upper bound can fail, so the valid set is exactly the
			// eleven values 0 through 10.
			if(timp014bma360_micbf_bf_talker_height_1 < 0 || timp014bma360_micbf_bf_talker_height_1 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_1 % 1 != 0 && timp014bma360_micbf_bf_talker_height_1 != 10)
			{
				// The step is 1, so every whole byte that reaches this test is a multiple of it.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 10 range; 7 passes and 12 fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2(byte timp014bma360_micbf_bf_talker_height_2)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_2 < 0 || timp014bma360_micbf_bf_talker_height_2 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_2 % 1 != 0 && timp014bma360_micbf_bf_talker_height_2 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 10 inclusive; 0 passes, since the lower bound is inclusive.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3(byte timp014bma360_micbf_bf_talker_height_3)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_3 < 0 || timp014bma360_micbf_bf_talker_height_3 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_3 % 1 != 0 && timp014bma360_micbf_bf_talker_height_3 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 10 check, and 255 is rejected by the upper bound.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4(byte timp014bma360_micbf_bf_talker_height_4)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_4 < 0 || timp014bma360_micbf_bf_talker_height_4 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_4 % 1 != 0 && timp014bma360_micbf_bf_talker_height_4 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 10; for example, 5 passes and 20 fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5(byte timp014bma360_micbf_bf_talker_height_5)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_5 < 0 || timp014bma360_micbf_bf_talker_height_5 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_5 % 1 != 0 && timp014bma360_micbf_bf_talker_height_5 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 10 check as the other talker heights.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6(byte timp014bma360_micbf_bf_talker_height_6)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_6 < 0 || timp014bma360_micbf_bf_talker_height_6 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_6 % 1 != 0 && timp014bma360_micbf_bf_talker_height_6 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 10 inclusive; 10 passes and 11 fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7(byte timp014bma360_micbf_bf_talker_height_7)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_7 < 0 || timp014bma360_micbf_bf_talker_height_7 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_7 % 1 != 0 && timp014bma360_micbf_bf_talker_height_7 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 10 range, with the result decided by the first test alone.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8(byte timp014bma360_micbf_bf_talker_height_8)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_8 < 0 || timp014bma360_micbf_bf_talker_height_8 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_8 % 1 != 0 && timp014bma360_micbf_bf_talker_height_8 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 10; 3 passes and 100 fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9(byte timp014bma360_micbf_bf_talker_height_9)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_9 < 0 || timp014bma360_micbf_bf_talker_height_9 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_9 % 1 != 0 && timp014bma360_micbf_bf_talker_height_9 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 10 check; 1 and 9 both return true.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10(byte timp014bma360_micbf_bf_talker_height_10)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_10 < 0 || timp014bma360_micbf_bf_talker_height_10 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_10 % 1 != 0 && timp014bma360_micbf_bf_talker_height_10 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts 0 to 10 inclusive; 15 is rejected.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11(byte timp014bma360_micbf_bf_talker_height_11)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_11 < 0 || timp014bma360_micbf_bf_talker_height_11 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_11 % 1 != 0 && timp014bma360_micbf_bf_talker_height_11 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same 0 to 10 check as the other talker heights.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12(byte timp014bma360_micbf_bf_talker_height_12)
		{
			bool result = true;
			if(timp014bma360_micbf_bf_talker_height_12 < 0 || timp014bma360_micbf_bf_talker_height_12 > 10)
			{
				result = false;
			}
			else if(timp014bma360_micbf_bf_talker_height_12 % 1 != 0 && timp014bma360_micbf_bf_talker_height_12 != 10)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts a decimal from −75 to 75 inclusive, given to two decimal places after rounding
		/// to thousandths. The 75.000 comparison lets a value equal to 75 skip the step test.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_1(decimal timp014bma360_micbf_bf_x_1)
		{
			// Multiplying by 1000 happens before any test. If the resulting thousandths are beyond
			// the Int64 range, as for 10000000000000000, Convert.ToInt64 throws OverflowException
			// instead of returning false.
			bool result = true;
			// Convert.ToInt64 rounds the scaled value to the nearest whole number, sending exact
			// halves to the even neighbour. So 75.0004 becomes 75000 and passes, 75.0005 becomes
			// 75000 and passes, and 75.0006 becomes 75001 and fails; −75.01 becomes −75010 and
			// fails the lower bound.
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_1 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_1 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_1 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_1 != 75.000m)
			{
				// The thousandths must be a multiple of 10, a step of 0.01. For example, 12.34
				// gives 12340 and passes, while 12.345 gives 12345, remainder 5, and fails. The
				// remainder keeps the sign of the left side, so −12.345 gives −5 and also fails.
				// Rounding comes first, so 0.0004 becomes 0 and passes.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; −0.5 gives −500 thousandths and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_2(decimal timp014bma360_micbf_bf_x_2)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_2 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_2 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_2 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_2 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks as the first X method; 74.99 gives 74990 and is accepted.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_3(decimal timp014bma360_micbf_bf_x_3)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_3 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_3 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_3 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_3 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 0.005 gives 5 thousandths, which is not a multiple of 10, so it fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_4(decimal timp014bma360_micbf_bf_x_4)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_4 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_4 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_4 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_4 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; −75 gives −75000, which equals the lower bound and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_5(decimal timp014bma360_micbf_bf_x_5)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_5 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_5 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_5 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_5 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 0.0044 rounds to 4 thousandths and fails the step test.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_6(decimal timp014bma360_micbf_bf_x_6)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_6 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_6 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_6 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_6 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 75.0004 rounds to 75000 thousandths and is accepted even though it exceeds
		/// 75.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_7(decimal timp014bma360_micbf_bf_x_7)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_7 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_7 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_7 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_7 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; 0.0025 scales to 2.5, rounds to 2, and fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_8(decimal timp014bma360_micbf_bf_x_8)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_8 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_8 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_8 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_8 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 30.1 gives 30100 and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_9(decimal timp014bma360_micbf_bf_x_9)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_9 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_9 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_9 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_9 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 75.01 gives 75010 and fails the upper bound.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_10(decimal timp014bma360_micbf_bf_x_10)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_10 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_10 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_10 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_10 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; 0 is accepted.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_11(decimal timp014bma360_micbf_bf_x_11)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_11 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_11 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_11 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_11 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; −0.001 gives −1, whose remainder −1 is not zero, so it fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_X_12(decimal timp014bma360_micbf_bf_x_12)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_x_12 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_x_12 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_x_12 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_x_12 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts a decimal from −75 to 75 inclusive in steps of 0.01, measured on thousandths
		/// rounded by Convert.ToInt64. The method uses the same arithmetic as the X checks, so the
		/// rounding, sign and overflow cases there apply here unchanged.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_1(decimal timp014bma360_micbf_bf_y_1)
		{
			bool result = true;
			// −75.0004 rounds to −75000 thousandths and stays inside the range, while −75.0006
			// rounds to −75001 and fails.
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_1 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_1 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_1 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_1 != 75.000m)
			{
				// The step test rejects any value whose rounded thousandths are not a multiple of
				// 10. For example, 1.239 gives 1239 and fails, while 1.24 gives 1240 and passes.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; 50.05 gives 50050 and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_2(decimal timp014bma360_micbf_bf_y_2)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_2 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_2 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_2 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_2 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 0.001 gives 1 thousandth and fails the step test.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_3(decimal timp014bma360_micbf_bf_y_3)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_3 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_3 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_3 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_3 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 75 gives 75000 and is accepted.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_4(decimal timp014bma360_micbf_bf_y_4)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_4 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_4 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_4 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_4 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; −10.5 gives −10500 and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_5(decimal timp014bma360_micbf_bf_y_5)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_5 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_5 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_5 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_5 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 80 gives 80000 and fails the upper bound.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_6(decimal timp014bma360_micbf_bf_y_6)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_6 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_6 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_6 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_6 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks; 0.0015 scales to 1.5, rounds to 2, and fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_7(decimal timp014bma360_micbf_bf_y_7)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_7 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_7 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_7 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_7 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same ±75 range and 0.01 step; −74.99 gives −74990 and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_8(decimal timp014bma360_micbf_bf_y_8)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_8 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_8 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_8 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_8 != 75.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same checks as the other Y methods; 12.3405 scales to 12340.5, rounds to the even 12340,
		/// and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_9(decimal timp014bma360_micbf_bf_y_9)
		{
			bool result = true;
			if(Convert.ToInt64(timp014bma360_micbf_bf_y_9 * 1000) < Convert.ToInt64(-75000.000m) || Convert.ToInt64(timp014bma360_micbf_bf_y_9 * 1000) > Convert.ToInt64(75000.000m))
			{
				result = false;
			}
			else if(Convert.ToInt64(timp014bma360_micbf_bf_y_9 * 1000) % Convert.ToInt64(10.000m) != 0 && timp014bma360_micbf_bf_y_9 != 75.000m)
			{
				result = false;
			}
			return result;
		}
	}
}
