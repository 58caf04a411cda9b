/*
 * Holds one graphic equalizer block, an enable flag plus ten band gains, with an ID and two label
 * strings, and moves these values to and from the text formats used elsewhere. All values live in
 * one private struct, and every public property setter writes to it. Each setter clamps the value,
 * runs a per-field validator, and then raises PropertyChanged if notifications are on. The static
 * ParameterNumber and MaxParameterSize constants tie the properties to their positions in the
 * config lines, the macro switch and the fixed-width payload. GetEPACommandPayload writes the
 * payload and SetEPACommandPayload reads it back, and the two must list fields in the same order.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// Raises PropertyChanged through OnPropertyChanged, which fires only while _SendNotification
	/// is true and a handler is attached. Because of this, values set during construction raise no
	/// events.
	/// </summary>
	public class CTIMP014Output_LineGRAPHICEQ : System.ComponentModel.INotifyPropertyChanged
	{
		// local variables
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014Output_LineGRAPHICEQ
		{
			/// <summary>
			/// Sequential layout with Pack = 1 keeps the fields in declaration order with no
			/// padding. The enable flag is a single byte, and the ten gains are decimals kept in
			/// the range -12 to 12 by the setters.
			/// </summary>
			public byte TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
			public decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
			/// <summary>
			/// Kept between 0 and 4294967040 by the ID setter. ID is not part of the command
			/// payload, but it is written into the config string headers.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Both strings are set to "" in the constructor, so they are never null after
			/// construction. The setters also reject null, which keeps them non-null.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Held by value. Setters assign through this field directly, so they change the stored
		/// struct in place and do not work on a copy.
		/// </summary>
		STIMP014Output_LineGRAPHICEQ _TIMP014Output_LineGRAPHICEQ;
		
		// unknown node / attribute containers
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		// controls whether or not to call OnPropertyChanged events
		protected bool _SendNotification = true;

		// constructor
		public CTIMP014Output_LineGRAPHICEQ() 
		{
			// These two assignments make the strings non-null before SetDefaultValues runs any
			// setter or any override of it.
			_TIMP014Output_LineGRAPHICEQ.RmrLabel = "";
			_TIMP014Output_LineGRAPHICEQ.RmrType = "";
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body. No handler can be attached yet, so the default
			// assignments raise no events.
			SetDefaultValues();
		}

		// copy constructor
		public CTIMP014Output_LineGRAPHICEQ(CTIMP014Output_LineGRAPHICEQ timp014output_linegraphiceq) : this()
		{
			// this() first sets defaults, and then every value is copied through the public
			// setters, so the copy goes through the same clamping and validation. A null argument
			// throws NullReferenceException on the first property read. Unknown XML nodes and
			// attributes are not copied.
			SetValues(timp014output_linegraphiceq);
		}


		// destructor 
		~CTIMP014Output_LineGRAPHICEQ ()
		{
		}

		// class properties
		public Byte TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE
		{

			// Returns the stored byte without any conversion.
			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
			}
			set
			{
				// The value is only stored when it differs from the current one. The notification
				// below still fires even when the value is equal or rejected.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
				{
					Byte val = value;
					// Values above 2 become 2, so 200 is stored as 2. A byte can never be below 0,
					// so the lower clamp never changes anything.
					if (val > 2)
					{ val = 2; }
					if (val < 0)
					{ val = 0; }
					// After clamping, the validator accepts anything from 0 to 2, so the new value
					// is always stored.
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = val;
					}
				}
				// This is the first of two checks on _SendNotification. OnPropertyChanged checks
				// the flag again before it invokes handlers.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
			}
			set
			{
				// Decimal comparison is numeric, so 0.0m equals 0m. Setting 0.0m over a stored 0
				// does not change the stored scale, which means ToString still gives "0" and not
				// "0.0".
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
				{
					Decimal val = value;
					// Clamping keeps the literal's scale. For example, 15 is stored as 12.000m,
					// whose ToString is "12.000" (length 6), while an input of exactly 12 keeps
					// the text "12".
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					// Once the value is clamped to between -12 and 12, this check passes, so the
					// clamped value is stored.
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = val;
					}
				}
				// Setting the same value, or a value the validator rejects, still raises
				// PropertyChanged for this name while notifications are on.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
			}
			set
			{
				// Follows the same rules as band 1: values are clamped to -12.000 to 12.000,
				// stored only when they differ numerically, and a notification is raised either
				// way.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
			}
			set
			{
				// Follows the same clamp, compare and notify pattern as the other bands. The
				// stored decimal keeps the scale of whatever value was last assigned.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
			}
			set
			{
				// Follows the same pattern as band 1. For example, -20 is stored as -12.000m.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
			}
			set
			{
				// Follows the same pattern as band 1. This is band 5, written as parameter number
				// 6 in the config and payload.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
			}
			set
			{
				// Follows the same clamp, compare and notify pattern as band 1.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
			}
			set
			{
				// Follows the same clamp, compare and notify pattern as band 1.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
			}
			set
			{
				// Follows the same clamp, compare and notify pattern as band 1.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
			}
			set
			{
				// Follows the same clamp, compare and notify pattern as band 1.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9");
				}
			}
		}
		public Decimal TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
			}
			set
			{
				// Follows the same pattern as band 1. This is the last field that
				// GetEPACommandPayload writes and SetEPACommandPayload reads.
				if (value != _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
				{
					Decimal val = value;
					if (val > 12.000m)
					{ val = 12.000m; }
					if (val < -12.000m)
					{ val = -12.000m; }
					if (IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(val))
					{
						_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10");
				}
			}
		}
		public UInt32 ID
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.ID;
			}
			set
			{
				if (value != _TIMP014Output_LineGRAPHICEQ.ID)
				{
					UInt32 val = value;
					// Values above 4294967040 are lowered to it. A UInt32 cannot be negative, so
					// the lower clamp never changes anything.
					if (val > 4294967040)
					{ val = 4294967040; }
					if (val < 0)
					{ val = 0; }
					// After clamping, IsValidID accepts the value, so any clamped ID is stored.
					if (IsValidID(val))
					{
						_TIMP014Output_LineGRAPHICEQ.ID = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.RmrLabel;
			}
			set
			{
				// String != compares by value, so assigning an equal string stores nothing but
				// still notifies.
				if (value != _TIMP014Output_LineGRAPHICEQ.RmrLabel)
				{
					String val = value;
					// A null value, or one longer than 255 characters, is rejected and the old
					// label stays in place. For example, a 300-character string leaves RmrLabel
					// unchanged.
					if (IsValidRmrLabel(val))
					{
						_TIMP014Output_LineGRAPHICEQ.RmrLabel = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public String RmrType
		{

			get
			{
				return _TIMP014Output_LineGRAPHICEQ.RmrType;
			}
			set
			{
				// This uses the same rules as RmrLabel: null or more than 255 characters keeps the
				// old value, and the notification fires regardless.
				if (value != _TIMP014Output_LineGRAPHICEQ.RmrType)
				{
					String val = value;
					if (IsValidRmrType(val))
					{
						_TIMP014Output_LineGRAPHICEQ.RmrType = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
		{
			// This is the parameter number written for the enable flag in GetEPAConfigString and
			// matched by case 1 in GetEPAMacroString.
			get { return 1; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
		{
			// This is the width of the enable field in the command payload, passed to both
			// ConvertNumberToString and ConvertStringToNumber.
			get { return 3; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID
		{
			// Property IDs run from 418 for the enable flag through 428 for gain 10, one per
			// parameter.
			get { return 418; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
		{
			// Gain n uses parameter number n + 1, so gain 1 is 2 and gain 10 is 11. These are the
			// same numbers used in the config lines and macro cases.
			get { return 2; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
		{
			// Each gain takes 6 characters in the payload. With the enable flag's 3, the total is
			// 3 + 10 × 6 = 63.
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID
		{
			// This follows the enable flag's 418 in the same consecutive run of property IDs.
			get { return 419; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
		{
			get { return 3; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID
		{
			get { return 420; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
		{
			get { return 4; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID
		{
			get { return 421; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
		{
			get { return 5; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID
		{
			get { return 422; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID
		{
			get { return 423; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
		{
			get { return 7; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID
		{
			get { return 424; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
		{
			get { return 8; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID
		{
			get { return 425; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
		{
			get { return 9; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID
		{
			get { return 426; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
		{
			get { return 10; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID
		{
			get { return 427; }
		}
		///Constants for TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
		{
			get { return 11; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
		{
			get { return 6; }
		}
		public static UInt32 TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID
		{
			get { return 428; }
		}
		///Constants for ID
		public static UInt32 ID_ParameterNumber
		{
			// A parameter number of 0 keeps ID out of the numbered config lines and the macro
			// switch.
			get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
			// This adds 0 to the sum in GetEPAPayloadLength, so the total stays at 63.
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			// This ID lies outside the 418 to 428 run used by the equalizer fields.
			get { return 5480; }
		}
		///Constants for RmrLabel
		public static UInt32 RmrLabel_ParameterNumber
		{
			// RmrLabel has no parameter number or payload width, and it is not written by any of
			// the EPA string methods.
			get { return 0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
			// RmrLabel and RmrType use 65538 and 65539, next to each other.
			get { return 65538; }
		}
		///Constants for RmrType
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		//methods
		virtual public void SetDefaultValues()
		{
			// Defaults are applied through the setters, so they are clamped, validated and
			// announced like any other assignment.
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = 0;
			// This numerically equals the stored default 0, so no assignment happens and the
			// stored value keeps scale 0.
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = 0.0m;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = 0.0m;
			// Setting 0 over the initial 0 stores nothing and only raises a notification if
			// handlers are attached.
			ID = 0;
			// The constructor has already set these to "", so these two assignments change nothing
			// on a new instance.
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies each public value through its setter, so every copy raises PropertyChanged while
		/// notifications are on. The source must not be null.
		/// </summary>
		public void SetValues(CTIMP014Output_LineGRAPHICEQ timp014output_linegraphiceq)
		{
			// The enable flag is copied first and the ID and the two strings last. Handlers see
			// the changes in this order.
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = timp014output_linegraphiceq.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
			// The ID is copied like the other fields. Unknown nodes and attributes are not
			// included.
			ID = timp014output_linegraphiceq.ID;
			RmrLabel = timp014output_linegraphiceq.RmrLabel;
			RmrType = timp014output_linegraphiceq.RmrType;
		}

		public override bool Equals(object other)
		{
			// This compares the raw struct fields of both objects. Decimals are compared
			// numerically, so 12 and 12.000 count as equal, and strings are compared by value.
			// Unknown nodes and attributes are not part of the comparison.
			return other is CTIMP014Output_LineGRAPHICEQ &&
				   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
&&			   _TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
&&			   _TIMP014Output_LineGRAPHICEQ.ID == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.ID
&&			   _TIMP014Output_LineGRAPHICEQ.RmrLabel == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.RmrLabel
&&			   _TIMP014Output_LineGRAPHICEQ.RmrType == ((CTIMP014Output_LineGRAPHICEQ)other)._TIMP014Output_LineGRAPHICEQ.RmrType;
		}

		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}

		virtual public bool IsValid()
		{
			return IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
|| IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(_TIMP014Output_LineGRAPHICEQ.TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
|| IsValidID(_TIMP014Output_LineGRAPHICEQ.ID)
|| IsValidRmrLabel(_TIMP014Output_LineGRAPHICEQ.RmrLabel)
|| IsValidRmrType(_TIMP014Output_LineGRAPHICEQ.RmrType)
;
		}

		/// <summary>
		/// Builds the prefix "6,&lt;ID&gt;," and appends all numbered config lines through the
		/// overload below. For example, ID 7 gives a prefix of "6,7,".
		/// </summary>
		virtual public void GetEPAConfigString(ref String configString)
		{
			// String.Format uses the current culture. The decimal gains in the lines below
			// therefore use that culture's decimal separator.
			String configBeginning = String.Format("{0},{1},", (ushort)6, ID);
			// Appends to configString and does not replace it, so the caller must clear it when a
			// fresh string is wanted.
			GetEPAConfigString(configBeginning, ref configString);
		}
		virtual public void GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Parameter numbers written here must match the *_ParameterNumber constants and the
			// cases in GetEPAMacroString. Otherwise a parser keyed on those numbers will
			// assign values to the wrong band.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
			// This writes the gain's current decimal text. A gain of -3.5 on ID 7 gives
			// "6,7,6,2,-3.5\r\n".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)8, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)9, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)10, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
			// Gain 10 is the last config line. ID and the two strings get no line of their own.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)11, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
		}
		virtual public void GetEPAGroupConfigString(ref String configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString rather than appending
			// to it. The result for ID 7 is "6,7", with no trailing comma.
			configString = String.Format("{0},{1}", (ushort)6, ID);
		}
		virtual public void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			// macrostring is cleared first, so a sub-block other than 6, or a parameter number
			// outside 1 to 11, returns an empty string.
			macrostring = String.Empty;
			String pre = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 6 is handled. This matches the 6 written in every config line.
			if (subBlockNumber == 6)
			{
				switch (parameterNumber)
				{
					// Each case uses the matching *_ParameterNumber value. The result is
					// "prefix,value", so prefix "M" with the enable flag at 2 gives "M,2".
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
						break;
					case 2:
						// This gives the prefix plus the text of gain 1. For example, prefix "M"
						// with a gain of -3 gives "M,-3".
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
						break;
					case 8:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
						break;
					case 9:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
						break;
					case 10:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
						break;
					case 11:
						macrostring = String.Format("{0},{1}", prefix, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
						break;
					// Any other parameter number, including 0, leaves macrostring empty.
					default:
						break;
				}
			}
		}
		virtual public void GetEPAPayloadLength(ref String payloadLength)
		{
			// payloadLength is reset before the result is written, so any earlier content is
			// replaced.
			payloadLength = "";
			// The sum is 3 + 10 × 6 + 0 = 63, so payloadLength becomes "63".
			UInt32 payloadLen = TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize + TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadLen);
		}
		/// <summary>
		/// Appends to payload without clearing it. Fields go in the same order
		/// SetEPACommandPayload reads them: the enable flag first, then gains 1 to 10. ID,
		/// RmrLabel and RmrType are not part of the payload. Each field is padded or sized to its
		/// MaxParameterSize, and the current text length of the value is passed alongside it.
		/// </summary>
		virtual public void GetEPACommandPayload(ref String payload)
		{
			// The third argument is the length of the value's text: 1 for enable values 0 to 2.
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE.ToString().Length);
			// The length comes from decimal.ToString and depends on the stored scale. For example,
			// 12.000m gives 6, 12m gives 2, and -3.5m gives 4.
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9.ToString().Length);
			// Gain 10 is the last field appended, and it is also the last one read by
			// SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10.ToString().Length);
		}
		virtual public void SetEPACommandPayload(String payload)
		{
			// indx is the read position in payload. Each ConvertStringToNumber call advances it
			// through the ref parameter, so the fields must be read in the same order they were
			// written.
			int indx = 0;
			// Convert.ToByte throws OverflowException for values outside 0 to 255. A value from 3
			// to 255 converts, and the setter then clamps it to 2.
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize));
			// The result goes through the gain setter, so a decoded value outside -12 to 12 is
			// clamped.
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize);
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize);
			// Reading stops after gain 10. ID and the strings are not part of the payload and keep
			// their current values.
			TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize);
		}
		/// <summary>
		/// Calling this with no argument turns notifications on. Passing false stops
		/// PropertyChanged events from every setter until notifications are turned on again.
		/// </summary>
		virtual public void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_ENABLE(Byte timp014output_linegraphiceq_graphiceq_enable)
		{
			bool isValid = true;
			// A byte is never negative and always has a zero remainder by 1, so the result depends
			// only on the upper bound: 0, 1 and 2 pass, and 3 or more fails.
			if ((timp014output_linegraphiceq_graphiceq_enable < 0) || (timp014output_linegraphiceq_graphiceq_enable > 2))
			{
				isValid = false;
			}
			else if ((timp014output_linegraphiceq_graphiceq_enable % 1 != 0) && (timp014output_linegraphiceq_graphiceq_enable != 2.00))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(Decimal timp014output_linegraphiceq_graphiceq_gain_1)
		{
			bool isValid = true;
			// Only the range test decides the result. The cast to Int32 truncates, so the
			// remainder by 1 in the next test is always 0. For example, 2.5 and -11.75 both pass,
			// while 12.001 fails the range test.
			if ((timp014output_linegraphiceq_graphiceq_gain_1 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_1 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_1 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_1 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(Decimal timp014output_linegraphiceq_graphiceq_gain_2)
		{
			bool isValid = true;
			// Uses the same rule as band 1: any decimal from -12 to 12 inclusive passes.
			if ((timp014output_linegraphiceq_graphiceq_gain_2 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_2 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_2 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_2 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(Decimal timp014output_linegraphiceq_graphiceq_gain_3)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_3 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_3 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_3 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_3 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(Decimal timp014output_linegraphiceq_graphiceq_gain_4)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_4 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_4 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_4 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_4 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(Decimal timp014output_linegraphiceq_graphiceq_gain_5)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_5 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_5 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_5 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_5 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(Decimal timp014output_linegraphiceq_graphiceq_gain_6)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_6 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_6 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_6 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_6 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(Decimal timp014output_linegraphiceq_graphiceq_gain_7)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_7 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_7 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_7 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_7 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(Decimal timp014output_linegraphiceq_graphiceq_gain_8)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_8 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_8 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_8 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_8 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(Decimal timp014output_linegraphiceq_graphiceq_gain_9)
		{
			bool isValid = true;
			if ((timp014output_linegraphiceq_graphiceq_gain_9 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_9 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_9 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_9 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Output_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(Decimal timp014output_linegraphiceq_graphiceq_gain_10)
		{
			bool isValid = true;
			// Uses the same rule as band 1: any decimal from -12 to 12 inclusive passes, and
			// values outside that range fail.
			if ((timp014output_linegraphiceq_graphiceq_gain_10 < -12.000m) || (timp014output_linegraphiceq_graphiceq_gain_10 > 12.000m))
			{
				isValid = false;
			}
			else if (((Int32)timp014output_linegraphiceq_graphiceq_gain_10 - (-12)) % 1 != 0 && ((Int32)timp014output_linegraphiceq_graphiceq_gain_10 != 12.000m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			// Only values above 4294967040 fail. The setter clamps to that limit first, so any
			// value it passes in is accepted.
			if ((id < 0) || (id > 4294967040))
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040.00))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool isValid = true;
			// Null or a length above 255 fails. A string's length is never negative, so an empty
			// string passes.
			if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;		
			}
			return isValid;
		}
		protected bool IsValidRmrType(String rmrtype)
		{
			bool isValid = true;
			// Uses the same rule as RmrLabel: null or more than 255 characters fails, and an empty
			// string passes.
			if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;		
			}
			return isValid;
		}
		
		// event handlers
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name) 
		{
			// Raises the event only when a handler is attached and notifications are on. This
			// repeats the flag check made in each setter.
			if (PropertyChanged != null && _SendNotification)
			{
				// The sender is this instance and the argument carries the property name.
				// SetDefaultValues and SetValues raise one event for each assignment.
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
