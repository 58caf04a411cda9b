/*
 * Keeps one block of settings (an enable byte limited to 0..2, ten decimal gains limited to
 * -12..12, a uint ID and two strings of up to 255 characters) and converts them to and from
 * several text forms. Every write goes through a property setter that clamps, validates, stores
 * and then raises PropertyChanged unless notifications are off. That includes writes made by the
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload. Static getters give each
 * field a parameter number, a maximum size and a property ID, and the EPA string methods tag
 * output with block 6 and parameters 1 to 11. GetEPACommandPayload writes the eleven values
 * through C1Packet in the order SetEPACommandPayload reads them.
 */
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Raises PropertyChanged with the property name passed as a plain string, so renaming a
	/// property without changing that string would leave subscribers that match on the name without
	/// the event.
	/// </summary>
	public class CHUD001HOutput_LineGRAPHICEQ : System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// All property values live in this one private struct, which Equals compares directly and
		/// the setters update in place; because the struct is held in a field, assigning one of its
		/// members writes into this instance's own copy.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001HOutput_LineGRAPHICEQ
		{
			/// <summary>
			/// Backing value for the enable property; its setter keeps it within 0 to 2.
			/// </summary>
			public byte HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
			/// <summary>
			/// First of ten decimal gains; each setter keeps its gain between -12 and 12 and stores
			/// the decimal with the scale it arrived with, which later shows up in the text output.
			/// </summary>
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
			public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
			/// <summary>
			/// Written only into the prefixes of the EPA config strings, not as a parameter line;
			/// its setter caps it at 4294967040.
			/// </summary>
			public uint ID;
			/// <summary>
			/// In the struct's default state this is null, which is why the constructor assigns it
			/// before anything reads it; the setter accepts at most 255 characters.
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// Same 255-character limit as RmrLabel; neither string appears in the config strings
			/// or the payloads built below.
			/// </summary>
			public string RmrType;
		} // SHUD001HOutput_LineGRAPHICEQ

		/// <summary>
		/// The single instance of the settings struct; every getter reads from it and every setter
		/// writes into it.
		/// </summary>
		private SHUD001HOutput_LineGRAPHICEQ _HUD001HOutput_LineGRAPHICEQ;
		/// <summary>
		/// Neither SetValues nor Equals touches these two lists, so a copy made with the copy
		/// constructor starts with empty lists and equality ignores their content.
		/// </summary>
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

		/// <summary>
		/// Checked both by each setter and by OnPropertyChanged; it is true by default, so a new
		/// instance raises events as soon as it has subscribers.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Struct fields start at zero here, and SetDefaultValues then writes every field through
		/// its setter.
		/// </summary>
		public CHUD001HOutput_LineGRAPHICEQ()
		{
			// Setting both strings to empty first makes them equal the empty values that
			// SetDefaultValues assigns, so those two setters skip the store and only notify.
			_HUD001HOutput_LineGRAPHICEQ.RmrLabel = string.Empty;
			_HUD001HOutput_LineGRAPHICEQ.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor's own body. Each setter call raises PropertyChanged, but no outside
			// handler can be attached yet at this point.
			SetDefaultValues();
		} // CHUD001HOutput_LineGRAPHICEQ

		/// <summary>
		/// Runs the default constructor first, then copies the source's values through the setters;
		/// a null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CHUD001HOutput_LineGRAPHICEQ(CHUD001HOutput_LineGRAPHICEQ hud001houtput_linegraphiceq) : this()
		{
			SetValues(hud001houtput_linegraphiceq);
		} // CHUD001HOutput_LineGRAPHICEQ (2)

		~CHUD001HOutput_LineGRAPHICEQ()
		{
		} // ~CHUD001HOutput_LineGRAPHICEQ

		public byte HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
			} // get
			set
			{
				// Only a value different from the stored one goes through clamp, validation and
				// store; an equal value leaves the field alone. Either way the notification below
				// still fires.
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
				{
					byte temp = value;
					// Values above 2 become 2, so setting 5 stores 2.
					if(temp>2) temp = 2;
					if(temp<0) temp = 0;
					// After clamping, the value lies in 0..2, which the validator accepts, so on
					// this path the store always happens.
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE = temp;
					}
				}
				// Raised even when the value was equal to the stored one or was rejected, so
				// listeners can receive a change event although nothing changed.
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
			} // get
			set
			{
				// Same clamp, validate, store and notify sequence as the enable property, with
				// decimal bounds of -12 and 12.
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
				{
					decimal temp = value;
					// Setting 15.5 stores 12.000m. The stored value keeps three decimal places, so
					// its text form is 12.000, not 15.5 or 12.
					if(temp > 12.000m) temp = 12.000m;
					// Setting -20 stores -12.000m.
					if(temp < -12.000m) temp = -12.000m;
					// Clamped values always lie in -12..12. A fractional value such as 3.5 also
					// passes, because the validator's step test works on a value truncated to int.
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
				{
					decimal temp = value;
					// Setting 12.5 stores 12.000m, while a value already inside the range, such as
					// -7.25, keeps both its digits and its scale.
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
			} // get
			set
			{
				// Setting 0 while 0.0m is stored compares equal as decimals and skips the store,
				// so the stored scale stays 0.0; the notification is still raised.
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
				{
					decimal temp = value;
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
				{
					decimal temp = value;
					// Setting 12.5 stores 12.000m. Because clamping happens first, the validation
					// call that follows cannot reject the value.
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
			} // get
			set
			{
				// If 12.000m is stored and 12 is set, the two decimals compare equal, so 12.000m
				// stays and its six-character text form does not change.
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
				{
					decimal temp = value;
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
				{
					decimal temp = value;
					if(temp > 12.000m) temp = 12.000m;
					// Setting -12.0001 stores -12.000m, whose text form -12.000 is seven
					// characters long.
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
				{
					decimal temp = value;
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					// An in-range value such as 11.99 is stored exactly as given, with no rounding
					// to a step.
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
				{
					decimal temp = value;
					// Setting 12.0 stores 12.0m unchanged, since 12.0 is not above 12.000; its
					// text form is 12.0.
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
				{
					decimal temp = value;
					// Setting 100 stores 12.000m and raises a change event named after GAIN_9.
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9

		public decimal HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
			} // get
			set
			{
				// Last of the gains; the static getters below give it parameter number 11 and
				// property ID 2837.
				if(value != _HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
				{
					decimal temp = value;
					if(temp > 12.000m) temp = 12.000m;
					if(temp < -12.000m) temp = -12.000m;
					if(IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10");
				}
			} // set
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10

		public uint ID
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.ID;
			} // get
			set
			{
				// ID feeds only the prefixes of the EPA config strings; it is not read or written
				// by the command payload methods.
				if(value != _HUD001HOutput_LineGRAPHICEQ.ID)
				{
					uint temp = value;
					// Values above 4294967040 are lowered to it, so setting uint.MaxValue,
					// 4294967295, stores 4294967040.
					if(temp > 4294967040) temp = 4294967040;
					if(temp < 0) temp = 0;
					// The clamped value always passes IsValidID, so this store is reached for
					// every differing value.
					if(IsValidID(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.ID = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			} // set
		} // Property: ID

		public string RmrLabel
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.RmrLabel;
			} // get
			set
			{
				// Comparison is by string content, so assigning an equal string held in another
				// instance skips the store.
				if(value != _HUD001HOutput_LineGRAPHICEQ.RmrLabel)
				{
					string temp = value;
					// A null or a string longer than 255 characters fails this check, so the old
					// label stays, yet the notification below is still raised.
					if(IsValidRmrLabel(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.RmrLabel = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			} // set
		} // Property: RmrLabel

		public string RmrType
		{
			get
			{
				return _HUD001HOutput_LineGRAPHICEQ.RmrType;
			} // get
			set
			{
				if(value != _HUD001HOutput_LineGRAPHICEQ.RmrType)
				{
					string temp = value;
					// Same rule as RmrLabel: the empty string and anything up to 255 characters
					// are accepted, while null or 256 characters leave the stored type unchanged.
					if(IsValidRmrType(temp))
					{
						_HUD001HOutput_LineGRAPHICEQ.RmrType = temp;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			} // set
		} // Property: RmrType

		/// <summary>
		/// Parameter number 1 is the number used for the enable value in GetEPAConfigString and in
		/// the GetEPAMacroString switch.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
		/// <summary>
		/// Three characters for the enable value; GetEPAPayloadLength adds it up, and both payload
		/// methods pass it to C1Packet.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
		/// <summary>
		/// 11*256+11 is 2827; the gain IDs below use the same 11*256 base and step the added part
		/// from 12 to 21.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID
		{
			get
			{
				return 11*256+11;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID

		/// <summary>
		/// Gain parameter numbers run from 2 for GAIN_1 up to 11 for GAIN_10, always one above the
		/// gain's index.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
		{
			get
			{
				return 2;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
		/// <summary>
		/// Six characters per gain; the ten gains together add 60 to the payload length.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
		/// <summary>
		/// 11*256+12 is 2828, one above the enable's ID.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID
		{
			get
			{
				return 11*256+12;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
		{
			get
			{
				return 3;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID
		{
			get
			{
				return 11*256+13;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
		{
			get
			{
				return 4;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID
		{
			get
			{
				return 11*256+14;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
		{
			get
			{
				return 5;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID
		{
			get
			{
				return 11*256+15;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID
		{
			get
			{
				return 11*256+16;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
		{
			get
			{
				return 7;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID
		{
			get
			{
				return 11*256+17;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
		{
			get
			{
				return 8;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID
		{
			get
			{
				return 11*256+18;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
		{
			get
			{
				return 9;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID
		{
			get
			{
				return 11*256+19;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID

		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
		{
			get
			{
				return 10;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID
		{
			get
			{
				return 11*256+20;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID

		/// <summary>
		/// GAIN_10 has the highest parameter number, 11, matching the last line of
		/// GetEPAConfigString and the last case of the macro switch.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
		{
			get
			{
				return 11;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
		{
			get
			{
				return 6;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
		/// <summary>
		/// 11*256+21 is 2837, the last ID in the run that starts at 2827.
		/// </summary>
		public static uint HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID
		{
			get
			{
				return 11*256+21;
			} // get
		} // Property: HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID

		/// <summary>
		/// ID has parameter number 0 and maximum size 0, so it adds nothing to the payload length
		/// and has no case in the macro switch.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			} // get
		} // Property: ID_ParameterNumber
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			} // get
		} // Property: ID_MaxParameterSize
		public static uint ID_PropertyID
		{
			get
			{
				// 21*256+104 is 5480.
				return 21*256+104;
			} // get
		} // Property: ID_PropertyID

		/// <summary>
		/// The strings also have parameter number 0 and size 0, and none of the EPA string methods
		/// writes them.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			} // get
		} // Property: RmrLabel_ParameterNumber
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			} // get
		} // Property: RmrLabel_MaxParameterSize
		public static uint RmrLabel_PropertyID
		{
			get
			{
				// 1*65536+2 is 65538; RmrType's ID below is 65539.
				return 1*65536+2;
			} // get
		} // Property: RmrLabel_PropertyID

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			} // get
		} // Property: RmrType_ParameterNumber
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			} // get
		} // Property: RmrType_MaxParameterSize
		public static uint RmrType_PropertyID
		{
			get
			{
				return 1*65536+3;
			} // get
		} // Property: RmrType_PropertyID


		/// <summary>
		/// Assigns defaults through the setters, so each assignment can raise PropertyChanged. It
		/// leaves the enable at 0, every gain at 0.0m, ID at 0 and both strings empty. A derived
		/// override replaces these defaults, including during construction.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE = 0; // 0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = 0.0m; // 0.0
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = 0.0m; // 0.0
			// During construction ID is already 0, so this assignment only raises a notification.
			ID = 0; // 0
			RmrLabel = "";
			RmrType = "";
		} // SetDefaultValues

		/// <summary>
		/// Copies field by field through the setters, so the source's values are clamped and
		/// validated again and each copy raises its own notification. The unknown-node lists and
		/// the notification flag are not copied.
		/// </summary>
		public void SetValues(CHUD001HOutput_LineGRAPHICEQ hud001houtput_linegraphiceq)
		{	
			// A null argument throws NullReferenceException here, before any field has changed.
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9;
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = hud001houtput_linegraphiceq.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10;
			// A source ID is already within the setter's cap, so it copies unchanged.
			ID = hud001houtput_linegraphiceq.ID;
			// Strings are copied by reference; since string instances cannot be changed, the two
			// objects still cannot affect each other's labels.
			RmrLabel = hud001houtput_linegraphiceq.RmrLabel;
			RmrType = hud001houtput_linegraphiceq.RmrType;
		} // SetValues

		/// <summary>
		/// Returns false for null or for any object that is neither this class nor a subclass;
		/// otherwise it compares the stored fields directly, not through the properties.
		/// </summary>
		public override bool Equals(object other)
		{
			// Decimals compare by value, so 0.0m equals 0m despite different text forms, and
			// strings compare by content; the first mismatch ends the evaluation.
			return (other is CHUD001HOutput_LineGRAPHICEQ) &&
				(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
				&& (_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
				&& (_HUD001HOutput_LineGRAPHICEQ.ID == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.ID)
				&& (_HUD001HOutput_LineGRAPHICEQ.RmrLabel == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.RmrLabel)
				&& (_HUD001HOutput_LineGRAPHICEQ.RmrType == ((CHUD001HOutput_LineGRAPHICEQ)other)._HUD001HOutput_LineGRAPHICEQ.RmrType);
		} // Equals

		public override int GetHashCode()
		{
			return base.GetHashCode();
		} // GetHashCode

		/// <summary>
		/// Joins the per-field checks with ||, so the result is true as soon as one stored field
		/// passes its check, and the later checks are then not evaluated.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9)
				|| IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(_HUD001HOutput_LineGRAPHICEQ.HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10)
				|| IsValidID(_HUD001HOutput_LineGRAPHICEQ.ID)
				|| IsValidRmrLabel(_HUD001HOutput_LineGRAPHICEQ.RmrLabel)
				|| IsValidRmrType(_HUD001HOutput_LineGRAPHICEQ.RmrType)
			;
		} // IsValid

		/// <summary>
		/// Builds the prefix from block 6 and ID, and hands it to the overload below, which appends
		/// one line per parameter to configString.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 3 the prefix is 6,3, including the trailing comma.
			string configBeginning = string.Format("{0},{1},", 6, ID);
			GetEPAConfigString(configBeginning, ref configString);
		} // GetEPAConfigString

		/// <summary>
		/// Appends rather than replaces, so configString accumulates across calls; string
		/// concatenation treats a null configString as empty. Each line is the prefix, block 6, the
		/// parameter number and the value, ended by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// With prefix 6,3, and enable 0, this line is 6,3,6,1,0 followed by CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
			// Gains print with their stored scale and the current culture's decimal separator, so
			// a default gain gives 6,3,6,2,0.0 under a culture that uses a point.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 2, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 3, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 4, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 5, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 6, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 7, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 8, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 9, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 10, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
			// Only the enable and the ten gains are written; ID appears only in the prefix, and
			// the strings are not written at all.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 11, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
		} // GetEPAConfigString

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString. With ID 3 the result is 6,3
		/// with no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 6, ID);
		} // GetEPAGroupConfigString

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a block number other than 6, or a parameter number outside 1..11,
			// returns an empty string.
			macrostring = "";
			if(subBlockNumber == 6)
			{
				// The case numbers match the ParameterNumber getters above; keep the two in step
				// if a parameter is added or renumbered.
				switch(parameterNumber)
				{
					case 1: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE
					{
						// With prefix P and enable 1 the result is P,1.
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE'
					case 2: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1
					{
						// Gains keep their stored scale, so with GAIN_1 at 12.000m the result is
						// P,12.000.
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1'
					case 3: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2'
					case 4: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3'
					case 5: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4'
					case 6: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5'
					case 7: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6'
					case 8: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7'
					case 9: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8'
					case 10: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9'
					// Parameter 11 is GAIN_10. With no default case, 12 or higher leaves the empty
					// string set above.
					case 11: // HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10
					{
						macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10);
						break;
					} // 'HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10'
				} // switch on parameterNumber 
			} // if right subBlockNumber
		} // GetEPAMacroString

		/// <summary>
		/// Sums the maximum sizes of the enable, the ten gains and ID: 3 + 10*6 + 0 = 63, returned
		/// as the text 63. The result does not depend on the current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadL = HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
				+ HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
				+ ID_MaxParameterSize
			;
			payloadLength = string.Format("{0}", payloadL);
		} // GetEPAPayloadLength

		/// <summary>
		/// Appends the eleven values in parameter order 1 to 11. SetEPACommandPayload reads them
		/// back in that same order, so any reordering here must be matched there.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each call gets the value, its maximum size and the length of the value's ToString
			// form; the default enable 0 passes length 1, and a gain of 0.0m passes length 3.
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10.ToString().Length);
		} // GetEPACommandPayload

		/// <summary>
		/// Reads the eleven values back from payload in parameter order; ID and the strings keep
		/// their current values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The same index variable is passed by ref to each ConvertStringToNumber call, which
			// lets each read continue from where the previous one stopped.
			int index = 0;
			// Convert.ToByte throws OverflowException for a number below 0 or above 255. In range,
			// the setter then clamps, so 7 stores 2. A throw here or on a later line leaves every
			// field assigned before it already changed.
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize));
			// Each gain goes through its setter, so a read value of 20 is stored as 12.000m and a
			// change event is raised.
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize);
			HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize);
		} // SetEPACommandPayload

		/// <summary>
		/// Turning this off silences every setter's notification; turning it back on does not
		/// replay the changes made in between.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		} // SetSendNotification

		/// <summary>
		/// Accepts 0 through 2 inclusive. The step test after the range test takes the value modulo
		/// 1, so every in-range byte passes.
		/// </summary>
		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE(byte hud001houtput_linegraphiceq_graphiceq_enable)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_enable < 0
				|| hud001houtput_linegraphiceq_graphiceq_enable > 2)
			{
				valid = false;
			}
			else if(((hud001houtput_linegraphiceq_graphiceq_enable - 0) % 1 != 0)
				&& (hud001houtput_linegraphiceq_graphiceq_enable != 2))
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_ENABLE

		/// <summary>
		/// Accepts -12 through 12 inclusive. The step test truncates to int before taking % 1, so
		/// any in-range value is valid, fractional ones like 3.5 included.
		/// </summary>
		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1(decimal hud001houtput_linegraphiceq_graphiceq_gain_1)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_1 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_1 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_1 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_1 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_1

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2(decimal hud001houtput_linegraphiceq_graphiceq_gain_2)
		{
			bool valid = true;
			// Same bounds and step test as the GAIN_1 check; -12.0 itself is inside the range and
			// passes.
			if(hud001houtput_linegraphiceq_graphiceq_gain_2 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_2 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_2 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_2 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_2

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3(decimal hud001houtput_linegraphiceq_graphiceq_gain_3)
		{
			bool valid = true;
			// Bounds compare by decimal value, so 12.000m and 12m both equal the upper bound and
			// pass.
			if(hud001houtput_linegraphiceq_graphiceq_gain_3 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_3 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_3 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_3 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_3

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4(decimal hud001houtput_linegraphiceq_graphiceq_gain_4)
		{
			bool valid = true;
			// A value such as -12.0001 fails here; the setters never pass such a value on because
			// they clamp first.
			if(hud001houtput_linegraphiceq_graphiceq_gain_4 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_4 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_4 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_4 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_4

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5(decimal hud001houtput_linegraphiceq_graphiceq_gain_5)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_5 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_5 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_5 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_5 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_5

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6(decimal hud001houtput_linegraphiceq_graphiceq_gain_6)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_6 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_6 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_6 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_6 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_6

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7(decimal hud001houtput_linegraphiceq_graphiceq_gain_7)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_7 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_7 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_7 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_7 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_7

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8(decimal hud001houtput_linegraphiceq_graphiceq_gain_8)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_8 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_8 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_8 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_8 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_8

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9(decimal hud001houtput_linegraphiceq_graphiceq_gain_9)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_9 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_9 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_9 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_9 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_9

		protected bool IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10(decimal hud001houtput_linegraphiceq_graphiceq_gain_10)
		{
			bool valid = true;
			if(hud001houtput_linegraphiceq_graphiceq_gain_10 < -12.0m
				|| hud001houtput_linegraphiceq_graphiceq_gain_10 > 12.0m)
			{
				valid = false;
			}
			else if((decimal)(int)(hud001houtput_linegraphiceq_graphiceq_gain_10 - (-12.0m)) % 1 != 0
				&& (int)hud001houtput_linegraphiceq_graphiceq_gain_10 != 12.0m)
			{
				valid = false;
			}
			return valid;
		} // IsValidHUD001HOutput_LineGRAPHICEQ_GRAPHICEQ_GAIN_10

		/// <summary>
		/// Accepts 0 through 4294967040. A uint is never negative, so only the upper bound can
		/// reject; 4294967295 is invalid, and the setter lowers it before this check.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if(id < 0
				|| id > 4294967040)
			{
				valid = false;
			}
			else if(((id - 0) % 1 != 0)
				&& (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		} // IsValidID

		/// <summary>
		/// Rejects null and strings longer than 255 characters. The empty string is valid, which
		/// lets SetDefaultValues assign it.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if((rmrlabel == null) 
				|| (rmrlabel.Length < 0)
				|| (rmrlabel.Length > 255 ))
			{
				valid = false;
			}
			return valid;
		} // IsValidRmrLabel

		/// <summary>
		/// Same rule as IsValidRmrLabel: 255 characters pass, while 256 characters or null fail.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if((rmrtype == null) 
				|| (rmrtype.Length < 0)
				|| (rmrtype.Length > 255 ))
			{
				valid = false;
			}
			return valid;
		} // IsValidRmrType

		/// <summary>
		/// Virtual event; OnPropertyChanged raises it with this instance as the sender.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so subclasses that call OnPropertyChanged directly are also
			// silenced while notifications are off; with no subscribers nothing happens.
			if ((PropertyChanged != null)&&(_SendNotification))
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		} // OnPropertyChanged
	} // CHUD001HOutput_LineGRAPHICEQ
} // EPATimpProtocol_V8
