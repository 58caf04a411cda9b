/*
 * Holds one compressor block's nine settings, plus an ID and two label strings, in a single
 * private struct. It clamps and checks each value as it is set, and can write the settings out as
 * comma-separated config lines, a macro line or a fixed-width command payload, or read them back
 * from such a payload. Each numeric setter follows the same path: skip if the value is unchanged,
 * clamp it to the parameter's range, check its step, store it only if it passes, then raise
 * PropertyChanged while notifications are on. Static members give each parameter its number, which
 * sets its order in every output, and its field width in the payload. SetEPACommandPayload must
 * read fields in the same order GetEPACommandPayload writes them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	// Class        : CTIMP014ProcessingCOMPRESSOR
	// File Name    : CTIMP014ProcessingCOMPRESSOR.cs
	// Description  : Summary: TIMP014 Processing Compressor
	public class CTIMP014ProcessingCOMPRESSOR : INotifyPropertyChanged
	{
		#region private types

		/// <summary>
		/// Backing record for all twelve values, laid out sequentially with 1-byte packing. The
		/// class keeps a single instance of it, and Equals compares that instance field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014ProcessingCOMPRESSOR
		{
			// TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE: When set to 1 the compressor enables all instances of compressors
			public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
			/// <summary>
			/// Group number; the setter clamps it to 0 through 4.
			/// </summary>
			public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
			/// <summary>
			/// Post gain; the setter clamps it to 0 through 20 and the validator accepts only
			/// multiples of 0.5.
			/// </summary>
			public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
			// TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD: Compression threshold in dB. Levels below this will not be suppressed.
			public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
			// TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK: Compressor attack rate. This is actually the strength
			public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
			// TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO: Compressor ratio. Note: 20:1 is effectively very high.
			public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			/// <summary>
			/// Release; kept within 100 through 2000 in whole steps, with a default of 500.
			/// </summary>
			public ushort TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
			/// <summary>
			/// Delay on/off flag; clamped to 0 through 2, like the compressor enable flag.
			/// </summary>
			public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			/// <summary>
			/// Delay; clamped to 0 through 250 and accepted only in steps of 0.5.
			/// </summary>
			public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
			/// <summary>
			/// Identifier written as the second field of each config line and of the group config
			/// string; the command payload does not include it.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Label text, limited to 255 characters by the validator; the struct leaves it null
			/// until the constructor sets it.
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// Type text, under the same non-null, 255-character rule as RmrLabel.
			/// </summary>
			public string RmrType;
		}
		#endregion
    
		#region public constructor

		/// <summary>
		/// Default constructor: runs SetDefaultValues through the normal setters, so every value
		/// starts inside its valid range (ratio 1, release 500, attack 10.0) instead of the
		/// struct's zeroed state, where ratio 0 and release 0 would be out of range.
		/// </summary>
		public CTIMP014ProcessingCOMPRESSOR()
		{
			// The struct's strings start as null; once they are set to empty here, the RmrLabel =
			// "" and RmrType = "" calls in SetDefaultValues see no change and store nothing.
			_TIMP014ProcessingCOMPRESSOR.RmrLabel = string.Empty;
			_TIMP014ProcessingCOMPRESSOR.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: sets up defaults through this(), then copies the other instance
		/// through SetValues. A null argument throws NullReferenceException as soon as SetValues
		/// reads its first property.
		/// </summary>
		public CTIMP014ProcessingCOMPRESSOR(CTIMP014ProcessingCOMPRESSOR timp014processingcompressor):this()
		{
			SetValues(timp014processingcompressor);
		}

		~CTIMP014ProcessingCOMPRESSOR()
		{
		}

		#endregion

		#region public properties

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE
		// Description         : Summary: When set to 1 the compressor enables all instances of compressors
		public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
			}
			set
			{
				// Only a value that differs from the stored one is clamped and checked; an equal
				// value goes straight to the notification step.
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE )
				{
                    byte default_value = value;

		            // Values above 2 are pulled down to 2, so setting 5 stores 2.
		            if ( default_value > 2 )
		            {
		                default_value = 2;
		            }

		            if ( default_value < 0 )
		            {
		                default_value = 0;
		            }

					// The value is stored only if the validator accepts it; a rejected value
					// leaves the previous one in place.
					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE )

				// While notifications are on, each set call raises the event, even when the value
				// was equal or rejected, so listeners can get events that carry no change.
				if ( _SendNotification == true )
				{
					// The name passed must match the property name exactly, because listeners use
					// it to tell which value changed.
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP
		public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP )
				{
                    byte default_value = value;

		            // Clamped to at most 4, so setting 9 stores 4.
		            if ( default_value > 4 )
		            {
		                default_value = 4;
		            }

		            if ( default_value < 0 )
		            {
		                default_value = 0;
		            }

					// The validator accepts 0 through 4, so after clamping any byte is stored.
					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
		public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN )
				{
                    decimal default_value = value;

		            // Upper bound 20.000 (20000 at scale 3) and lower bound 0.000; for example, 25
		            // becomes 20.000 and is stored with three decimal places.
		            if ( default_value > new decimal(20000, 0, 0, false, 3) )
		            {
		                default_value = new decimal(20000, 0, 0, false, 3);
		            }

		            if ( default_value < new decimal(0, 0, 0, false, 3) )
		            {
		                default_value = new decimal(0, 0, 0, false, 3);
		            }

					// The validator also requires a multiple of 0.5: 12.5 is stored, while 12.3 is
					// rejected and the old gain is kept.
					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
		// Description         : Summary: Compression threshold in dB. Levels below this will not be suppressed.
		public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD )
				{
                    decimal default_value = value;

		            // Clamped into -60.000 through 20.000 (60000 at scale 3 with the sign flag set
		            // is -60); for example, -75 becomes -60.000.
		            if ( default_value > new decimal(20000, 0, 0, false, 3) )
		            {
		                default_value = new decimal(20000, 0, 0, false, 3);
		            }

		            if ( default_value < new decimal(60000, 0, 0, true, 3) )
		            {
		                default_value = new decimal(60000, 0, 0, true, 3);
		            }

					// The same 0.5 step applies: -12.5 gives -12500 % 500 = 0 and is stored; -12.4
					// gives -12400 % 500 = -400 and is rejected.
					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK
		// Description         : Summary: Compressor attack rate. This is actually the strength
		public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK )
				{
                    decimal default_value = value;

		            // Clamped into 0 through 100; for example, 150 becomes 100.000.
		            if ( default_value > new decimal(100000, 0, 0, false, 3) )
		            {
		                default_value = new decimal(100000, 0, 0, false, 3);
		            }

		            if ( default_value < new decimal(0, 0, 0, false, 3) )
		            {
		                default_value = new decimal(0, 0, 0, false, 3);
		            }

					// Accepted only in steps of 0.5, so 37.5 is stored and 37.2 is rejected.
					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
		// Description         : Summary: Compressor ratio. Note: 20:1 is effectively very high.
		public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO )
				{
                    byte default_value = value;

		            // Clamped into 1 through 20, so 0 becomes 1 and 30 becomes 20; every whole
		            // number in that range then passes the validator.
		            if ( default_value > 20 )
		            {
		                default_value = 20;
		            }

		            if ( default_value < 1 )
		            {
		                default_value = 1;
		            }

					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE
		public ushort TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE )
				{
                    ushort default_value = value;

		            // Clamped into 100 through 2000, so 50 becomes 100 and 2500 becomes 2000.
		            if ( default_value > 2000 )
		            {
		                default_value = 2000;
		            }

		            if ( default_value < 100 )
		            {
		                default_value = 100;
		            }

					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
		public byte TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE )
				{
                    byte default_value = value;

		            // Clamped to at most 2, like the compressor enable flag.
		            if ( default_value > 2 )
		            {
		                default_value = 2;
		            }

		            if ( default_value < 0 )
		            {
		                default_value = 0;
		            }

					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY
		public decimal TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY )
				{
                    decimal default_value = value;

		            // Clamped into 0 through 250; for example, 300 becomes 250.000.
		            if ( default_value > new decimal(250000, 0, 0, false, 3) )
		            {
		                default_value = new decimal(250000, 0, 0, false, 3);
		            }

		            if ( default_value < new decimal(0, 0, 0, false, 3) )
		            {
		                default_value = new decimal(0, 0, 0, false, 3);
		            }

					// Accepted only in steps of 0.5: 2.5 is stored, while 2.25 gives 2250 % 500 =
					// 250 and is rejected.
					if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY = default_value;
					} // if ( IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : ID
		public uint ID
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.ID;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.ID )
				{
                    uint default_value = value;

		            // The upper bound 4294967040 is 255 below uint.MaxValue, so any larger ID is
		            // clamped down to it.
		            if ( default_value > 4294967040 )
		            {
		                default_value = 4294967040;
		            }

		            if ( default_value < 0 )
		            {
		                default_value = 0;
		            }

					if ( IsValidID( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.ID = default_value;
					} // if ( IsValidID( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.ID )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "ID" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : RmrLabel
		public string RmrLabel
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.RmrLabel;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.RmrLabel )
				{
                    string default_value = value;

					// Strings are neither clamped nor truncated; null or text longer than 255
					// characters is rejected and the previous text is kept.
					if ( IsValidRmrLabel( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.RmrLabel = default_value;
					} // if ( IsValidRmrLabel( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.RmrLabel )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "RmrLabel" );
				} // if ( _SendNotification == true )
			}
		}

		// Class or struct name: CTIMP014ProcessingCOMPRESSOR
		// File Name           : CTIMP014ProcessingCOMPRESSOR.cs
		// Method Name         : RmrType
		public string RmrType
		{
			get
			{
				return _TIMP014ProcessingCOMPRESSOR.RmrType;
			}
			set
			{
				if ( value != _TIMP014ProcessingCOMPRESSOR.RmrType )
				{
                    string default_value = value;

					// Same rule as RmrLabel: null or more than 255 characters is rejected and not
					// stored.
					if ( IsValidRmrType( default_value ) == true )
					{
						_TIMP014ProcessingCOMPRESSOR.RmrType = default_value;
					} // if ( IsValidRmrType( default_value ) == true )
				} // if ( value != _TIMP014ProcessingCOMPRESSOR.RmrType )

				if ( _SendNotification == true )
				{
					OnPropertyChanged( "RmrType" );
				} // if ( _SendNotification == true )
			}
		}

		/// <summary>
		/// Parameter number 1 is the enable value's position in the config lines, the macro switch
		/// and the payload order.
		/// </summary>
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Field width 3 is passed to C1Packet when this value is packed or unpacked; the nine
		/// widths add up to the length GetEPAPayloadLength reports.
		/// </summary>
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		/// <summary>
		/// The nine compressor parameters carry consecutive property identifiers, 808 through 816,
		/// in parameter-number order.
		/// </summary>
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
		{
			get
			{
				return 808;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
		{
			get
			{
				return 809;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
		{
			get
			{
				return 810;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
		{
			get
			{
				return 811;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
		{
			get
			{
				return 812;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
		{
			get
			{
				return 813;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
		{
			get
			{
				return 8;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
		{
			get
			{
				return 814;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return 8;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID
		{
			get
			{
				return 815;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber
		{
			get
			{
				return 9;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
		{
			get
			{
				return 8;
			}
		}
		public static uint TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_PropertyID
		{
			get
			{
				return 816;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0. They are not among the
		/// nine numbered parameters, and ID adds nothing to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrLabel and RmrType use identifiers 65538 and 65539, apart from the 808 to 816 run of
		/// the compressor parameters.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}
		#endregion

		#region public methods

		/// <summary>
		/// Assigns each default through its setter, so each one is clamped, checked and announced.
		/// The decimal defaults have scale 1 (0.0 and 10.0), and the config output prints them that
		/// way until other values are set.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = 0;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP = 0;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = new decimal(0, 0, 0, false, 1);
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = new decimal(0, 0, 0, false, 1);
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = new decimal(100, 0, 0, false, 1);
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = 500;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY = new decimal(0, 0, 0, false, 1);
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies in parameter order through the setters, so each value is clamped and checked
		/// again, and each raises its own PropertyChanged unless notifications are off. Turning
		/// them off first gives a silent bulk copy.
		/// </summary>
		public void SetValues(CTIMP014ProcessingCOMPRESSOR timp014processingcompressor)
		{
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY = timp014processingcompressor.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
			ID = timp014processingcompressor.ID;
			RmrLabel = timp014processingcompressor.RmrLabel;
			RmrType = timp014processingcompressor.RmrType;
		}

		/// <summary>
		/// Compares all twelve stored fields directly, without the getters. Decimals compare by
		/// value, so 10.0 equals 10.000, strings compare by content, and an instance of a derived
		/// class also passes the type check.
		/// </summary>
		public override bool Equals(object other)
		{
			// If parameter is null return false.
			if ( other  == null)
			{
				return false;
			}

			// If parameter cannot be cast to CTIMP014ProcessingCOMPRESSOR return false.
			if (!(other is CTIMP014ProcessingCOMPRESSOR))
			{
				return false;
            }

			return (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
				&& (this._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY)
				&& (this._TIMP014ProcessingCOMPRESSOR.ID == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.ID)
				&& (this._TIMP014ProcessingCOMPRESSOR.RmrLabel == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.RmrLabel)
				&& (this._TIMP014ProcessingCOMPRESSOR.RmrType == ((CTIMP014ProcessingCOMPRESSOR)other)._TIMP014ProcessingCOMPRESSOR.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE )
				|| IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY( _TIMP014ProcessingCOMPRESSOR.TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY )
				|| IsValidID( _TIMP014ProcessingCOMPRESSOR.ID )
				|| IsValidRmrLabel( _TIMP014ProcessingCOMPRESSOR.RmrLabel )
				|| IsValidRmrType( _TIMP014ProcessingCOMPRESSOR.RmrType );
		}

		/// <summary>
		/// Builds the prefix "3,&lt;ID&gt;," and passes it on; for example, ID 7 gives "3,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string block_beginning = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(block_beginning, ref configString );
		}

		/// <summary>
		/// Appends nine CRLF-ended lines, one per parameter in number order, each as
		/// "&lt;beginning&gt;3,&lt;n&gt;,&lt;value&gt;"; with prefix "3,7," and enable 1 the first
		/// line is "3,7,3,1,1". Text already in configString is kept, and decimals print with their
		/// stored scale under the current culture, so the default attack shows as 10.0.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)8, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)9, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
		}

		/// <summary>
		/// Replaces configString rather than appending to it, giving "3,&lt;ID&gt;", for example
		/// "3,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)3, ID);
		}

		/// <summary>
		/// Clears macrostring first, then fills it only when subBlockNumber is 3 and
		/// parameterNumber is 1 through 9, as "&lt;prefix&gt;,&lt;value&gt;". For example, prefix
		/// "M", sub-block 3, parameter 6 and ratio 4 give "M,4"; any other combination leaves the
		/// string empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string basic_string = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			if ( subBlockNumber == 3 )
			{
				switch ( parameterNumber )
				{
					case 1: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE); 
						break;
					}
					case 2: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP); 
						break;
					}
					case 3: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN); 
						break;
					}
					case 4: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD); 
						break;
					}
					case 5: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK); 
						break;
					}
					case 6: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO); 
						break;
					}
					case 7: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE); 
						break;
					}
					case 8: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE); 
						break;
					}
					case 9: 
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY); 
						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds the widths 3+5+6+7+7+6+8+3+8 plus 0 for ID, giving "53", the same total of widths
		/// that GetEPACommandPayload passes to C1Packet.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint sum = TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize + TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",sum);
		}

		/// <summary>
		/// Appends the nine values in parameter-number order, giving C1Packet each value, its field
		/// width and the length of its ToString text; ID and the two strings are left out.
		/// SetEPACommandPayload relies on exactly this order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length );
		}

		/// <summary>
		/// Decodes the nine values in the same order, with payload_size as one running ref counter
		/// that starts at 0 and is shared by all nine calls. Each result goes through its setter
		/// and is clamped and checked there. Convert throws OverflowException for a number outside
		/// the byte or ushort range, such as 300 for a byte field, before any clamping; fields
		/// decoded before the failure keep their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payload_size = 0;
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = ( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = ( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = ( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = System.Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize ) );
			TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY = ( C1Packet.ConvertStringToNumber( payload, ref payload_size, TIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize ) );
		}

		/// <summary>
		/// Sets the flag read by every setter and by OnPropertyChanged. Turning it back on raises
		/// no event for changes made while it was off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region private methods
		/// <summary>
		/// Accepts 0 through 2, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ENABLE( byte timp014processingcompressor_compressor_enable )
		{
			bool is_valid = true;

			// maximum value
			if ( timp014processingcompressor_compressor_enable < 0
				|| timp014processingcompressor_compressor_enable > 2 )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( timp014processingcompressor_compressor_enable % 1 ) != 0
				&& timp014processingcompressor_compressor_enable != 2 )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Accepts 0 through 4, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_GROUP( byte timp014processingcompressor_compressor_group )
		{
			bool is_valid = true;

			// maximum value
			if ( timp014processingcompressor_compressor_group < 0
				|| timp014processingcompressor_compressor_group > 4 )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( timp014processingcompressor_compressor_group % 1 ) != 0
				&& timp014processingcompressor_compressor_group != 4 )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Multiplies the gain by 1000 and converts to Int64, so the range and step checks work on
		/// whole numbers: bounds 0 through 20000 (0 to 20) and step 500 (0.5). For example, 7.5
		/// gives 7500 % 500 = 0 and is accepted; 7.3 gives 7300 % 500 = 300 and is rejected.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN( decimal timp014processingcompressor_compressor_post_gain )
		{
			bool is_valid = true;

			// maximum value
			if ( Convert.ToInt64( timp014processingcompressor_compressor_post_gain * 1000 ) < Convert.ToInt64( new decimal(0, 0, 0, false, 3) )
				|| Convert.ToInt64( timp014processingcompressor_compressor_post_gain * 1000 ) > Convert.ToInt64( new decimal(20000000, 0, 0, false, 3) ) )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( Convert.ToInt64( timp014processingcompressor_compressor_post_gain * 1000 ) % Convert.ToInt64( new decimal(500000, 0, 0, false, 3) ) ) != 0
				&& timp014processingcompressor_compressor_post_gain != new decimal(20000, 0, 0, false, 3) )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Same scaling: bounds -60000 through 20000 (-60 to 20) and step 500. A negative value off
		/// the step leaves a negative remainder, which is also non-zero and so rejected.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD( decimal timp014processingcompressor_compressor_threshold )
		{
			bool is_valid = true;

			// maximum value
			if ( Convert.ToInt64( timp014processingcompressor_compressor_threshold * 1000 ) < Convert.ToInt64( new decimal(60000000, 0, 0, true, 3) )
				|| Convert.ToInt64( timp014processingcompressor_compressor_threshold * 1000 ) > Convert.ToInt64( new decimal(20000000, 0, 0, false, 3) ) )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( Convert.ToInt64( timp014processingcompressor_compressor_threshold * 1000 ) % Convert.ToInt64( new decimal(500000, 0, 0, false, 3) ) ) != 0
				&& timp014processingcompressor_compressor_threshold != new decimal(20000, 0, 0, false, 3) )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Same scaling: bounds 0 through 100000 (0 to 100) and step 500; for example, 99.5 is
		/// accepted and 99.9 is rejected.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_ATTACK( decimal timp014processingcompressor_compressor_attack )
		{
			bool is_valid = true;

			// maximum value
			if ( Convert.ToInt64( timp014processingcompressor_compressor_attack * 1000 ) < Convert.ToInt64( new decimal(0, 0, 0, false, 3) )
				|| Convert.ToInt64( timp014processingcompressor_compressor_attack * 1000 ) > Convert.ToInt64( new decimal(100000000, 0, 0, false, 3) ) )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( Convert.ToInt64( timp014processingcompressor_compressor_attack * 1000 ) % Convert.ToInt64( new decimal(500000, 0, 0, false, 3) ) ) != 0
				&& timp014processingcompressor_compressor_attack != new decimal(100000, 0, 0, false, 3) )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Accepts whole ratios from 1 through 20; 0 and anything above 20 fail.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RATIO( byte timp014processingcompressor_compressor_ratio )
		{
			bool is_valid = true;

			// maximum value
			if ( timp014processingcompressor_compressor_ratio < 1
				|| timp014processingcompressor_compressor_ratio > 20 )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( ( timp014processingcompressor_compressor_ratio - 1 ) % 1 ) != 0
				&& timp014processingcompressor_compressor_ratio != 20 )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Accepts 100 through 2000; 99 and 2001 fail.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_RELEASE( ushort timp014processingcompressor_compressor_release )
		{
			bool is_valid = true;

			// maximum value
			if ( timp014processingcompressor_compressor_release < 100
				|| timp014processingcompressor_compressor_release > 2000 )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( ( timp014processingcompressor_compressor_release - 100 ) % 1 ) != 0
				&& timp014processingcompressor_compressor_release != 2000 )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Accepts 0 through 2, like the compressor enable check.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE( byte timp014processingcompressor_compressor_delay_enable )
		{
			bool is_valid = true;

			// maximum value
			if ( timp014processingcompressor_compressor_delay_enable < 0
				|| timp014processingcompressor_compressor_delay_enable > 2 )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( timp014processingcompressor_compressor_delay_enable % 1 ) != 0
				&& timp014processingcompressor_compressor_delay_enable != 2 )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Same scaling: bounds 0 through 250000 (0 to 250) and step 500; 2.25 gives 2250 % 500 =
		/// 250 and is rejected.
		/// </summary>
		protected bool IsValidTIMP014ProcessingCOMPRESSOR_COMPRESSOR_DELAY( decimal timp014processingcompressor_compressor_delay )
		{
			bool is_valid = true;

			// maximum value
			if ( Convert.ToInt64( timp014processingcompressor_compressor_delay * 1000 ) < Convert.ToInt64( new decimal(0, 0, 0, false, 3) )
				|| Convert.ToInt64( timp014processingcompressor_compressor_delay * 1000 ) > Convert.ToInt64( new decimal(250000000, 0, 0, false, 3) ) )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( Convert.ToInt64( timp014processingcompressor_compressor_delay * 1000 ) % Convert.ToInt64( new decimal(500000, 0, 0, false, 3) ) ) != 0
				&& timp014processingcompressor_compressor_delay != new decimal(250000, 0, 0, false, 3) )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Accepts any ID up to 4294967040.
		/// </summary>
		protected bool IsValidID( uint id )
		{
			bool is_valid = true;

			// maximum value
			if ( id < 0
				|| id > 4294967040 )
			{
				is_valid = false;
			}
			// valid increment, with maximum value exception
			else if ( ( id % 1 ) != 0
				&& id != 4294967040 )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Rejects null and text longer than 255 characters; empty text is accepted.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool is_valid = true;

			// maximum period string length
			if ( rmrlabel == null || ( rmrlabel.Length < 0 ) || ( rmrlabel.Length > 255 ) )
			{
				is_valid = false;
			}

			return is_valid;
		}

		/// <summary>
		/// Same rule as for RmrLabel: null fails, and lengths 0 through 255 pass.
		/// </summary>
		protected bool IsValidRmrType( string rmrtype )
		{
			bool is_valid = true;

			// maximum period string length
			if ( rmrtype == null || ( rmrtype.Length < 0 ) || ( rmrtype.Length > 255 ) )
			{
				is_valid = false;
			}

			return is_valid;
		}
		#endregion

		#region public events
		/// <summary>
		/// Raised through OnPropertyChanged with the name of the property that was set.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region private event handlers
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on. The setters
		/// check the flag as well, so either check alone stops the event.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if ( PropertyChanged != null )
			{
				if ( _SendNotification == true )
				{
					PropertyChanged( this, new PropertyChangedEventArgs( name ) );
				} // if ( _SendNotification == true )
			} // if (PropertyChanged != null)
		}
		#endregion

		#region private Data Members
		// Private member data variables for each value in the structure
		// are names so that they reflect the names of the associated properties.
		private STIMP014ProcessingCOMPRESSOR _TIMP014ProcessingCOMPRESSOR;

		// list of unknown nodes in the current XML file being processed
		protected List<XElement> _UnknownNodes = new List<XElement>();

		// list of unknown attributes in the current XML file being processed
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Starts true, so the setter calls made by the constructor also reach OnPropertyChanged;
		/// no handler can be attached at that point, so they raise nothing.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion
	}
}
