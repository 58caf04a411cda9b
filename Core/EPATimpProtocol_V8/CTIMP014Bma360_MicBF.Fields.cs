/*
 * Defines the private backing struct for a record that holds a mode byte, twelve each of zone,
 * mute, beam-width and talker-height bytes, four strings, twenty-four decimal X and Y fields, an
 * ID and two labels. Alongside it are validators for the last three Y fields, the ID and the two
 * label strings. Each validator only returns a bool and leaves storage untouched, so the caller
 * decides whether to keep a value. OnPropertyChanged raises PropertyChanged only while
 * _SendNotification is true.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
	{
		/// <summary>
		/// Declaration order is the marshalled layout with 1-byte packing, so inserting or
		/// reordering fields shifts the offset of every later field.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		private struct STIMP014Bma360_MicBF
		{
			public byte TIMP014Bma360_MicBF_BF_BF_MODE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_1;
			public byte TIMP014Bma360_MicBF_BF_ZONE_2;
			public byte TIMP014Bma360_MicBF_BF_ZONE_3;
			public byte TIMP014Bma360_MicBF_BF_ZONE_4;
			public byte TIMP014Bma360_MicBF_BF_ZONE_5;
			public byte TIMP014Bma360_MicBF_BF_ZONE_6;
			public byte TIMP014Bma360_MicBF_BF_ZONE_7;
			public byte TIMP014Bma360_MicBF_BF_ZONE_8;
			public byte TIMP014Bma360_MicBF_BF_ZONE_9;
			public byte TIMP014Bma360_MicBF_BF_ZONE_10;
			public byte TIMP014Bma360_MicBF_BF_ZONE_11;
			public byte TIMP014Bma360_MicBF_BF_ZONE_12;
			public byte TIMP014Bma360_MicBF_BF_ZONE_1_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_2_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_3_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_4_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_5_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_6_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_7_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_8_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_9_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_10_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_11_MUTE;
			public byte TIMP014Bma360_MicBF_BF_ZONE_12_MUTE;
			public string TIMP014Bma360_MicBF_BF_MUTE_ON;
			public string TIMP014Bma360_MicBF_BF_MUTE_OFF;
			public string TIMP014Bma360_MicBF_BF_SER_NUMBER;
			public string TIMP014Bma360_MicBF_BF_PCB_NUMBER;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11;
			public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11;
			public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12;
			/// <summary>
			/// Decimal fields can hold fractional values such as 12.34, which the Y validators
			/// accept in 0.01 steps.
			/// </summary>
			public decimal TIMP014Bma360_MicBF_BF_X_1;
			public decimal TIMP014Bma360_MicBF_BF_X_2;
			public decimal TIMP014Bma360_MicBF_BF_X_3;
			public decimal TIMP014Bma360_MicBF_BF_X_4;
			public decimal TIMP014Bma360_MicBF_BF_X_5;
			public decimal TIMP014Bma360_MicBF_BF_X_6;
			public decimal TIMP014Bma360_MicBF_BF_X_7;
			public decimal TIMP014Bma360_MicBF_BF_X_8;
			public decimal TIMP014Bma360_MicBF_BF_X_9;
			public decimal TIMP014Bma360_MicBF_BF_X_10;
			public decimal TIMP014Bma360_MicBF_BF_X_11;
			public decimal TIMP014Bma360_MicBF_BF_X_12;
			public decimal TIMP014Bma360_MicBF_BF_Y_1;
			public decimal TIMP014Bma360_MicBF_BF_Y_2;
			public decimal TIMP014Bma360_MicBF_BF_Y_3;
			public decimal TIMP014Bma360_MicBF_BF_Y_4;
			public decimal TIMP014Bma360_MicBF_BF_Y_5;
			public decimal TIMP014Bma360_MicBF_BF_Y_6;
			public decimal TIMP014Bma360_MicBF_BF_Y_7;
			public decimal TIMP014Bma360_MicBF_BF_Y_8;
			public decimal TIMP014Bma360_MicBF_BF_Y_9;
			public decimal TIMP014Bma360_MicBF_BF_Y_10;
			public decimal TIMP014Bma360_MicBF_BF_Y_11;
			public decimal TIMP014Bma360_MicBF_BF_Y_12;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}


		/// <summary>
		/// Scales by 1000 and converts to long, so the range test is -75000 to 75000 on the scaled
		/// value, that is -75 to 75 inclusive; 75.1 scales to 75100 and fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_10( decimal timp014bma360_micbf_bf_y_10  )
		{
			bool result = true;
			if ( System.Convert.ToInt64( timp014bma360_micbf_bf_y_10 * 1000 ) < System.Convert.ToInt64( -75000000e-3M ) || System.Convert.ToInt64( timp014bma360_micbf_bf_y_10 * 1000 ) > System.Convert.ToInt64( 75000000e-3M ) )
			{
				result = false;
			}
			else if ( System.Convert.ToInt64( timp014bma360_micbf_bf_y_10 * 1000 ) % System.Convert.ToInt64( 10000e-3M ) != 0 && timp014bma360_micbf_bf_y_10 != 75000e-3M )
			{
				// Reached when the scaled value is not a multiple of 10, that is, off the 0.01
				// grid: 12.345 becomes 12345 with remainder 5 and fails, while 12.34 becomes 12340
				// and passes.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same limits as Y_10: -75 scales to -75000, equals the lower bound and passes, while
		/// -75.01 scales to -75010 and fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_11( decimal timp014bma360_micbf_bf_y_11  )
		{
			bool result = true;
			if ( System.Convert.ToInt64( timp014bma360_micbf_bf_y_11 * 1000 ) < System.Convert.ToInt64( -75000000e-3M ) || System.Convert.ToInt64( timp014bma360_micbf_bf_y_11 * 1000 ) > System.Convert.ToInt64( 75000000e-3M ) )
			{
				result = false;
			}
			else if ( System.Convert.ToInt64( timp014bma360_micbf_bf_y_11 * 1000 ) % System.Convert.ToInt64( 10000e-3M ) != 0 && timp014bma360_micbf_bf_y_11 != 75000e-3M )
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014Bma360_MicBF_BF_Y_12( decimal timp014bma360_micbf_bf_y_12  )
		{
			bool result = true;
			// Convert.ToInt64 rounds the scaled value to the nearest integer, half to even, before
			// both checks, so 12.3456 becomes 12346, leaves remainder 6 and fails.
			if ( System.Convert.ToInt64( timp014bma360_micbf_bf_y_12 * 1000 ) < System.Convert.ToInt64( -75000000e-3M ) || System.Convert.ToInt64( timp014bma360_micbf_bf_y_12 * 1000 ) > System.Convert.ToInt64( 75000000e-3M ) )
			{
				result = false;
			}
			else if ( System.Convert.ToInt64( timp014bma360_micbf_bf_y_12 * 1000 ) % System.Convert.ToInt64( 10000e-3M ) != 0 && timp014bma360_micbf_bf_y_12 != 75000e-3M )
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Accepts every uint from 0 to 4294967040 inclusive; 4294967041 and above fail.
		/// </summary>
		protected bool IsValidID( uint id  )
		{
			bool result = true;
			if ( id < 0 || id > 4294967040 )
			{
				result = false;
			}
			else if ( id % 1 != 0 && id != 4294967040 )
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Null fails, as does any string over 255 characters; the empty string is accepted, and
		/// 255 characters is the longest that passes.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel  )
		{
			bool result = true;
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Same rule as RmrLabel: a 256-character value fails, and null is caught before Length is
		/// read because || short-circuits.
		/// </summary>
		protected bool IsValidRmrType( string rmrtype  )
		{
			bool result = true;
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				result = false;
			}
			return result;
		}


	    public virtual event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Subscribers are notified only when at least one is attached and _SendNotification is
	    /// true; otherwise the call does nothing.
	    /// </summary>
	    protected virtual void OnPropertyChanged(string name)
	    {
	        if(PropertyChanged != null && _SendNotification)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	        }
	    }
	}
}
